using System.Linq;
using System.Windows.Forms;

namespace CommonFormsLib.Components
{
    /// <summary>
    /// Holds an RtfEdit; Rtf is that editor's text (kept here while there is no editor).
    /// </summary>
    public class RtfEditControl : UserControl
    {
        private string rtf;

        public string Rtf
        {
            get { return Edit?.Rtf ?? rtf; }
            set
            {
                rtf = value;
                if (Edit != null)
                {
                    Edit.Rtf = value;
                }
            }
        }

        private RtfEdit Edit
        {
            get { return Controls.OfType<RtfEdit>().FirstOrDefault(); }
        }
    }
}
