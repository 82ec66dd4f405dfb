/*
 * A persistent object with no fields of its own, carrying only its base's Oid and audit fields.
 */
using DevExpress.Xpo;
using Sfb.Persistence.Base;

namespace PersistenceModel.Management.Software
{
    public class Document : BasePersistentObject
    {
        public Document(Session session) : base(session)
        {
        }
    }
}
