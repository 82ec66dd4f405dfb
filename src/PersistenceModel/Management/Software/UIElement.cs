/*
 * Persists a named node of a tree. Each element points to its Parent and owns its Children through
 * one association, so setting Parent adds the element to that parent's Children.
 */
using DevExpress.Xpo;
using Sfb.Persistence.Base;

namespace PersistenceModel.Management.Software
{
    /// <summary>
    /// An element of a software product's user interface; the elements form a tree.
    /// </summary>
    public class UIElement : BasePersistentObject
    {
        public UIElement(Session session) : base(session)
        {
        }

        private string fName;
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }

        private UIElement fParent;
        [Association("UIElement-Children")]
        public UIElement Parent
        {
            get { return fParent; }
            set { SetPropertyValue(nameof(Parent), ref fParent, value); }
        }

        /// <summary>
        /// Aggregated, so deleting an element deletes its whole subtree. A root is an element whose
        /// Parent is null.
        /// </summary>
        [Association("UIElement-Children"), Aggregated]
        public XPCollection<UIElement> Children => GetCollection<UIElement>(nameof(Children));
    }
}
