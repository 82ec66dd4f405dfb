/*
 * Passes ObjectGridControl the Publisher type, a null second argument, the main form's three
 * maintenance bar items and the columns Oid and Name, and supplies new publishers through
 * CreateObject.
 */
using DevExpress.Xpo;
using PersistenceModel.Management.MasterData;

namespace DirectorApp.Controls
{
    /// <summary>
    /// The stored publishers (Maintainance page: addMaintenanceItem, saveMaintenanceItem, deleteMaintenanceItem).
    /// </summary>
    public class PublisherControl : ObjectGridControl
    {
        public PublisherControl()
            : base(typeof(Publisher), null, MainForm.Instance.addMaintenanceItem, MainForm.Instance.saveMaintenanceItem, MainForm.Instance.deleteMaintenanceItem, "Oid", "Name")
        {
        }

        protected override XPBaseObject CreateObject(Session session)
        {
            // New publishers get this placeholder name until the user renames them.
            return new Publisher(session) { Name = "New Publisher" };
        }
    }
}
