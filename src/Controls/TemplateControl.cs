using DevExpress.Xpo;
using PersistenceModel.Management.Software;

namespace DirectorApp.Controls
{
    /// <summary>
    /// The stored templates (Maintainance page: add3, save3, delete3).
    /// </summary>
    public class TemplateControl : ObjectGridControl
    {
        public TemplateControl()
            : base(typeof(Template), null, MainForm.Instance.add3, MainForm.Instance.save3, MainForm.Instance.delete3, "Oid", "Name")
        {
        }

        protected override XPBaseObject CreateObject(Session session)
        {
            return new Template(session) { Name = "New Template" };
        }
    }
}
