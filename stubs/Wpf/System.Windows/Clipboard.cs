// Stand-in for System.Windows.Clipboard (WPF): hands on to the Windows Forms clipboard.
namespace System.Windows
{
    public static class Clipboard
    {
        public static void SetText(string text)
        {
            System.Windows.Forms.Clipboard.SetText(text);
        }
    }
}
