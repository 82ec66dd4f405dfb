using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sfb.Shared.Forms
{
    public static class Forms
    {
        /// <summary>
        /// Places the Windows Forms window with the given handle into bounds on screen; a handle
        /// that is no Windows Forms window is left alone.
        /// </summary>
        public static void MoveWindowToMonitor(Screen screen, IntPtr handle, Rectangle bounds)
        {
            if (Control.FromHandle(handle) is Form form)
            {
                form.WindowState = FormWindowState.Normal;
                form.Bounds = bounds;
            }
        }
    }
}
