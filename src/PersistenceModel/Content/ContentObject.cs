using DevExpress.Xpo;
using Sfb.Persistence.Base;

namespace PersistenceModel.Content
{
    /// <summary>
    /// Part of a course's content tree: its name and its place among its siblings.
    /// </summary>
    public abstract class ContentObject : BasePersistentObject
    {
        protected ContentObject(Session session) : base(session)
        {
        }

        private string fContentName;
        public string ContentName
        {
            get { return fContentName; }
            set { SetPropertyValue(nameof(ContentName), ref fContentName, value); }
        }

        private int fOrder;
        public int Order
        {
            get { return fOrder; }
            set { SetPropertyValue(nameof(Order), ref fOrder, value); }
        }
    }
}
