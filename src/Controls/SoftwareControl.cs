using DevExpress.Xpo;
using PersistenceModel.Management.Software;

namespace DirectorApp.Controls
{
    /// <summary>
    /// The stored software products (Maintainance page: add3, save3, delete3).
    /// </summary>
    public class SoftwareControl : ObjectGridControl
    {
        public SoftwareControl()
            : base(typeof(SoftwareProduct), null, MainForm.Instance.add3, MainForm.Instance.save3, MainForm.Instance.delete3,
                "Title", "Version", "FullTitle", "ProcessName", "ProcessStart", "WorkingDir", "ExecutablePath",
                "ColorDepth", "DesktopWidth", "DesktopHeight", "Fullscreen")
        {
        }

        protected override XPBaseObject CreateObject(Session session)
        {
            return new SoftwareProduct(session) { Title = "New Software Product" };
        }
    }
}
