/*
 * A settable bag of remote-desktop session settings, with no logic: server and credentials,
 * desktop size and colour depth, display and reconnect flags, and clipboard, drive and audio
 * redirection.
 */
namespace CommonLib.DataTransferObject
{
    /// <summary>
    /// Settings of a remote-desktop session.
    /// </summary>
    public class DTORemoteConnection
    {
        public string Server { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int DesktopWidth { get; set; }
        public int DesktopHeight { get; set; }
        public int ColorDepth { get; set; }
        public bool FullScreen { get; set; }
        public bool SmartSizing { get; set; }
        public bool BitmapCaching { get; set; }
        public bool ConnectToConsole { get; set; }
        public bool DisplayConnectionBar { get; set; }
        public bool EnableAutoReconnect { get; set; }
        public bool EnableNotifications { get; set; }
        /// <summary>
        /// An int, unlike the bool flags around it.
        /// </summary>
        public int EnableWindowsKey { get; set; }
        public bool RedirectClipboard { get; set; }
        public bool RedirectDrives { get; set; }
        public AudioRedirection AudioRedirectionMode { get; set; }
    }
}
