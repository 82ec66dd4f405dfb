using System;
using System.Diagnostics;
using System.IO;

namespace CommonLib.Helper
{
    /// <summary>
    /// Read-only memory stream that reports, while it is read, the percentage read and the
    /// bytes per second since the first read.
    /// </summary>
    public class ProgressMemoryStream : MemoryStream
    {
        private readonly Stopwatch watch = new Stopwatch();
        private int lastPercent = -1;

        public event EventHandler<GenericEventArgs<int, double>> PercentageChanged;

        public ProgressMemoryStream(byte[] buffer) : base(buffer, false)
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            watch.Start();
            var read = base.Read(buffer, offset, count);
            var percent = Length == 0 ? 100 : (int) (Position * 100 / Length);

            if (percent != lastPercent)
            {
                lastPercent = percent;
                var speed = Position / Math.Max(watch.Elapsed.TotalSeconds, 0.001);
                PercentageChanged?.Invoke(this, new GenericEventArgs<int, double>(percent, speed));
            }
            return read;
        }
    }
}
