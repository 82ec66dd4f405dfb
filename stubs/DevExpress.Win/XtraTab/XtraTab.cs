// Stand-in for DevExpress.XtraTab (XtraTabControl, XtraTabPage): WinForms tab control and pages.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Left, Right, Bottom }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>
        /// Stored only, and headers stay on top here, unlike DevExpress, which moves them to the
        /// side given.
        /// </summary>
        public TabHeaderLocation HeaderLocation { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                int index = TabPages.IndexOf(value);
                if (index >= 0)
                    SelectedIndex = index;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class XtraTabPage : TabPage
    {
    }
}
