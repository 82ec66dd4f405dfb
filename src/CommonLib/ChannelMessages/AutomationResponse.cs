namespace CommonLib.ChannelMessages
{
    /// <summary>
    /// A line of automation code recorded on the remote machine.
    /// </summary>
    public class AutomationResponse
    {
        public string Message { get; set; }
    }
}
