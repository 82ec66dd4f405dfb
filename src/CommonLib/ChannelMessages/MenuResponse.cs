namespace CommonLib.ChannelMessages
{
    public enum ContentType
    {
        Admin,
        Module,
        Navigate,
        Topic,
        Unit,
        Close,
        Quit
    }

    /// <summary>
    /// Reports a menu choice made in the course software.
    /// </summary>
    public class MenuResponse
    {
        public ContentType ContentType { get; set; }
        public string ContentStatus { get; set; }
        public string Message { get; set; }
    }
}
