// Stand-in for System.Windows.Window (WPF): no native window; records whether it is shown and its size.
namespace System.Windows
{
    public class Window
    {
        public bool IsVisible { get; private set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public void Show()
        {
            IsVisible = true;
        }

        public void Hide()
        {
            IsVisible = false;
        }
    }
}
