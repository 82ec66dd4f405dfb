/*
 * Hosts tabbed editors for a title, introduction, success text and failure text.
 */
using DevExpress.XtraEditors;

namespace DirectorApp.Controls
{
    public partial class TestContentControl : XtraUserControl
    {
        public TestContentControl()
        {
            InitializeComponent();
        }
    }
}
