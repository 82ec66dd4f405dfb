// Stand-in for CommonWPFLib.Helper.MediaHelper (WPF media player): plays nothing; records the source and whether it plays.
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

        public bool IsPlaying { get; private set; }

        public bool ShowVideo { get; private set; }

        public void Play(bool showVideo)
        {
            ShowVideo = showVideo;
            IsPlaying = Source != null;
        }

        public void Stop()
        {
            IsPlaying = false;
        }
    }
}
