/*
 * Result of a media upload: a success flag, named as it stands, and an error message.
 */
namespace CommonLib.Services
{
    public class UploadResult
    {
        public bool Susccessfull { get; set; }

        public string ErrorMessage { get; set; }
    }
}
