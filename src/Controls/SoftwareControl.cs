/*
 * Passes ObjectGridControl the SoftwareProduct type, a null second argument and the main form's
 * three maintenance bar items. The columns cover title and version, how the process is started,
 * and desktop size, color depth and fullscreen, but not Oid.
 */
using DevExpress.Xpo;
using PersistenceModel.Management.Software;

namespace DirectorApp.Controls
{
    /// <summary>
    /// The stored software products (Maintainance page: addMaintenanceItem, saveMaintenanceItem, deleteMaintenanceItem).
    /// </summary>
    public class SoftwareControl : ObjectGridControl
    {
        public SoftwareControl()
            : base(typeof(SoftwareProduct), null, MainForm.Instance.addMaintenanceItem, MainForm.Instance.saveMaintenanceItem, MainForm.Instance.deleteMaintenanceItem,
                "Title", "Version", "FullTitle", "ProcessName", "ProcessStart", "WorkingDir", "ExecutablePath",
                "ColorDepth", "DesktopWidth", "DesktopHeight", "Fullscreen")
        {
        }

        protected override XPBaseObject CreateObject(Session session)
        {
            // New products get this placeholder Title.
            return new SoftwareProduct(session) { Title = "New Software Product" };
        }
    }
}
