using System;
using System.Threading;
using DevExpress.XtraBars;

namespace Sfb.Shared.Logging
{
    /// <summary>
    /// Shows the last message as the caption of a status bar item, on the thread the target was made on.
    /// </summary>
    public class LogTargetStatusBox : LogTarget
    {
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        private readonly Thread thread = Thread.CurrentThread;

        public BarStaticItem Output { get; set; }

        public override void Write(LogLevel level, string category, string message, Exception exception)
        {
            var item = Output;
            if (item == null)
                return;

            if (context == null || Thread.CurrentThread == thread)
                item.Caption = message;
            else
                context.Post(m => item.Caption = (string)m, message);
        }
    }
}
