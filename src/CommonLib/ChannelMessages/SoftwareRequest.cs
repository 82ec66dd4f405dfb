namespace CommonLib.ChannelMessages
{
    public enum SoftwareStatus
    {
        Pause,
        Resume,
        Continue,
        End
    }

    /// <summary>
    /// Asks for, or reports, a change of the course software's run state.
    /// </summary>
    public class SoftwareRequest
    {
        public SoftwareStatus SoftwareStatus { get; set; }
        public int CourseOid { get; set; }
    }
}
