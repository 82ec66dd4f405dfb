namespace CommonLib.DataTransferObject
{
    /// <summary>
    /// Where the remote session's sound is played.
    /// </summary>
    public enum AudioRedirection
    {
        Local
    }
}
