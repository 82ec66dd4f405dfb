using DevExpress.Xpo;
using PersistenceModel.Management.MasterData;

namespace DirectorApp.Controls
{
    /// <summary>
    /// The stored publishers (Maintainance page: add3, save3, delete3).
    /// </summary>
    public class PublisherControl : ObjectGridControl
    {
        public PublisherControl()
            : base(typeof(Publisher), null, MainForm.Instance.add3, MainForm.Instance.save3, MainForm.Instance.delete3, "Oid", "Name")
        {
        }

        protected override XPBaseObject CreateObject(Session session)
        {
            return new Publisher(session) { Name = "New Publisher" };
        }
    }
}
