// Stand-in for System.Windows.Interop.WindowInteropHelper (WPF): the stand-in Window has no native handle, so it answers IntPtr.Zero.
namespace System.Windows.Interop
{
    public class WindowInteropHelper
    {
        public WindowInteropHelper(Window window)
        {
        }

        public IntPtr EnsureHandle()
        {
            return IntPtr.Zero;
        }
    }
}
