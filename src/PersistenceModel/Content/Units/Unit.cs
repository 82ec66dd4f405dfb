/*
 * The level between Module and Component. A Unit belongs to one Module through Module-Units and
 * owns its Components through an aggregated association, so they are deleted with it.
 */
using DevExpress.Xpo;
using PersistenceModel.Content.Components;
using PersistenceModel.Content.Modules;

namespace PersistenceModel.Content.Units
{
    public class Unit : ContentObject
    {
        public Unit(Session session) : base(session)
        {
        }

        private Module fModule;
        [Association("Module-Units")]
        public Module Module
        {
            get { return fModule; }
            set { SetPropertyValue(nameof(Module), ref fModule, value); }
        }

        [Association("Unit-Components"), Aggregated]
        public XPCollection<Component> Components => GetCollection<Component>(nameof(Components));
    }
}
