/*
 * A content item attached to one Step through the Step-Actions association, given a default name
 * when newly created.
 */
using DevExpress.Xpo;
using PersistenceModel.Content.Steps;

namespace PersistenceModel.Content.Actions
{
    public class Action : ContentObject
    {
        public Action(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // XPO calls AfterConstruction only for new objects, not for loaded ones, so stored
            // names are kept.
            ContentName = "New Action";
        }

        private Step fStep;
        [Association("Step-Actions")]
        public Step Step
        {
            get { return fStep; }
            set { SetPropertyValue(nameof(Step), ref fStep, value); }
        }
    }
}
