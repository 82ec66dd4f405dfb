/*
 * Writes log lines into a DevExpress MemoEdit, a control that other threads may not change
 * directly.
 */
using System;
using DevExpress.XtraEditors;

namespace Sfb.Shared.Logging
{
    /// <summary>
    /// Appends each message as a line to a memo, through the memo's thread.
    /// </summary>
    public class LogTargetMemoEdit : LogTarget
    {
        public MemoEdit Console { get; set; }

        public override void Write(LogLevel level, string category, string message, Exception exception)
        {
            var memo = Console;
            if (memo == null || memo.IsDisposed)
                return;

            var line = Format(level, category, message, exception) + Environment.NewLine;
            // BeginInvoke queues the append on the memo's thread without waiting. The memo may be
            // disposed before the append runs, so it checks again.
            Action append = () =>
            {
                if (!memo.IsDisposed)
                    memo.Text += line;
            };
            if (memo.InvokeRequired)
                memo.BeginInvoke(append);
            else
                append();
        }
    }
}
