/*
 * Three labelled text editors stacked 26 pixels apart: an editable name and read-only created and
 * last-modified lines. The editors are public fields so the step editor can write and read them
 * directly, and each one stretches with the control's width.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DirectorApp.Controls
{
    /// <summary>
    /// Name and audit line of the content shown in the course manager; the step editor fills and
    /// reads these editors.
    /// </summary>
    public class ContentInfoControl : XtraUserControl
    {
        public TextEdit name = new TextEdit();
        public TextEdit createdByAuthor = new TextEdit();
        public TextEdit lastModifiedByAuthor = new TextEdit();

        public ContentInfoControl()
        {
            Size = new System.Drawing.Size(506, 84);
            AddRow("Name", name, 6);
            AddRow("Created", createdByAuthor, 32);
            AddRow("Last Modified", lastModifiedByAuthor, 58);
            createdByAuthor.Properties.ReadOnly = true;
            lastModifiedByAuthor.Properties.ReadOnly = true;
        }

        private void AddRow(string caption, TextEdit edit, int top)
        {
            Controls.Add(new LabelControl { Text = caption, Left = 6, Top = top + 3, Width = 90 });
            // Editors start at x=100, after the 90-pixel label; the label sits 3 pixels lower so
            // its text lines up with the editor's.
            edit.SetBounds(100, top, 400, 20);
            edit.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            Controls.Add(edit);
        }
    }
}
