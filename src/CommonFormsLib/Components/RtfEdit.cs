using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace CommonFormsLib.Components
{
    /// <summary>
    /// Rich text editor used inside RtfEditControl.
    /// </summary>
    public class RtfEdit : RichTextBox
    {
        public RtfEdit(IContainer container)
        {
            container?.Add(this);
        }

        public RichEditViewType ActiveViewType { get; set; }
    }
}
