// Stand-in for CommonWPFLib.Helper.MediaHelper (WPF media player): plays nothing; keeps the source.
using System;

namespace CommonWPFLib.Helper
{
    public class MediaHelper
    {
        public static MediaHelper Instance { get; } = new MediaHelper();

        /// <summary>
        /// Never raised: the stand-in plays nothing, so only Stop ends a preview.
        /// </summary>
        public event EventHandler MediaEnded;

        public bool AudioEnabled { get; set; }

        public Uri Source { get; set; }

        public void Play(bool showVideo)
        {
        }

        public void Stop()
        {
        }
    }
}
