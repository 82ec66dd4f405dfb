using System.Windows.Forms;
using CommonFormsLib.Controls;
using DevExpress.XtraEditors;

namespace DirectorApp.Controls
{
    /// <summary>
    /// The automation code console of the current course.
    /// </summary>
    public class ConsoleControl : XtraUserControl
    {
        public ConsoleControl()
        {
            Controls.Add(new AutomationCodeControl { Dock = DockStyle.Fill, Course = MainForm.Instance.Course });
        }
    }
}
