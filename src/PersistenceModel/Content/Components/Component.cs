/*
 * A content node between a Unit and its Steps. It belongs to one Unit through Unit-Components and
 * owns its Steps through Component-Steps.
 */
using DevExpress.Xpo;
using PersistenceModel.Content.Steps;
using PersistenceModel.Content.Units;

namespace PersistenceModel.Content.Components
{
    /// <summary>
    /// A topic or a test of a unit.
    /// </summary>
    public class Component : ContentObject
    {
        public Component(Session session) : base(session)
        {
        }

        private Unit fUnit;
        [Association("Unit-Components")]
        public Unit Unit
        {
            get { return fUnit; }
            set { SetPropertyValue(nameof(Unit), ref fUnit, value); }
        }

        /// <summary>
        /// Aggregated, so XPO deletes the steps together with the component.
        /// </summary>
        [Association("Component-Steps"), Aggregated]
        public XPCollection<Step> Steps => GetCollection<Step>(nameof(Steps));
    }
}
