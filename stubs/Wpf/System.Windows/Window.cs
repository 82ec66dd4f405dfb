// Stand-in for System.Windows.Window (WPF): no native window; keeps its size.
namespace System.Windows
{
    public class Window
    {
        public double Width { get; set; }

        public double Height { get; set; }

        public void Show()
        {
        }

        public void Hide()
        {
        }
    }
}
