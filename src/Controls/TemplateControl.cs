/*
 * Passes ObjectGridControl the Template type, a null second argument, the main form's three
 * maintenance bar items and the columns Oid and Name, and supplies new templates through
 * CreateObject.
 */
using DevExpress.Xpo;
using PersistenceModel.Management.Software;

namespace DirectorApp.Controls
{
    /// <summary>
    /// The stored templates (Maintainance page: addMaintenanceItem, saveMaintenanceItem, deleteMaintenanceItem).
    /// </summary>
    public class TemplateControl : ObjectGridControl
    {
        public TemplateControl()
            : base(typeof(Template), null, MainForm.Instance.addMaintenanceItem, MainForm.Instance.saveMaintenanceItem, MainForm.Instance.deleteMaintenanceItem, "Oid", "Name")
        {
        }

        protected override XPBaseObject CreateObject(Session session)
        {
            // New templates get this placeholder name until the user renames them.
            return new Template(session) { Name = "New Template" };
        }
    }
}
