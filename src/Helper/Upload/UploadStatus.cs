/*
 * States an upload can be in: waiting, uploading, complete, failed or canceled.
 */
namespace DirectorApp.Helper.Upload
{
    public enum UploadStatus
    {
        Waiting,
        Uploading,
        Complete,
        Error,
        Canceled
    }
}
