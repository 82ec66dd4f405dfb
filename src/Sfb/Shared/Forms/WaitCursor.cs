/*
 * Shows the wait cursor while an instance lives, typically in a using block, and restores it on
 * Dispose. With a control, the control's Cursor is set and later put back; without one,
 * Cursor.Current is set and later returned to its earlier value.
 */
using System;
using System.Windows.Forms;

namespace Sfb.Shared.Forms
{
    /// <summary>
    /// Shows the wait cursor (on the control, if one is given) until disposed.
    /// </summary>
    public class WaitCursor : IDisposable
    {
        private readonly Control control;
        private readonly Cursor previous;

        public WaitCursor() : this(null)
        {
        }

        public WaitCursor(Control control)
        {
            this.control = control;
            previous = control?.Cursor ?? Cursor.Current;
            if (control != null)
            {
                control.Cursor = Cursors.WaitCursor;
            }

            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            if (control != null)
            {
                control.Cursor = previous;
            }

            // With a control, Cursor.Current goes to Default rather than the saved value, since
            // previous holds the control's own cursor.
            Cursor.Current = control == null ? previous : Cursors.Default;
        }
    }
}
