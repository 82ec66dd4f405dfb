/*
 * The content node under a Component. It carries language-independent settings and owns its
 * per-language StepMembers and its Actions; both associations are aggregated, so they are deleted
 * with the step. GetLanguage picks the member for one language. OrderedName builds a display label
 * from the inherited Order and ContentName.
 */
using System.Drawing;
using System.Linq;
using CommonLib.Enums;
using DevExpress.Xpo;
using PersistenceModel.Content.Components;
using Action = PersistenceModel.Content.Actions.Action;

namespace PersistenceModel.Content.Steps
{
    /// <summary>
    /// An instruction or exercise of a topic/test, with its content per language.
    /// </summary>
    public class Step : ContentObject
    {
        public Step(Session session) : base(session)
        {
        }

        private Component fComponent;
        [Association("Component-Steps")]
        public Component Component
        {
            get { return fComponent; }
            set { SetPropertyValue(nameof(Component), ref fComponent, value); }
        }

        private string fInit;
        public string Init
        {
            get { return fInit; }
            set { SetPropertyValue(nameof(Init), ref fInit, value); }
        }

        private string fTidyUp;
        public string TidyUp
        {
            get { return fTidyUp; }
            set { SetPropertyValue(nameof(TidyUp), ref fTidyUp, value); }
        }

        private Image fScreenshot;
        public Image Screenshot
        {
            get { return fScreenshot; }
            set { SetPropertyValue(nameof(Screenshot), ref fScreenshot, value); }
        }

        private Anchor fAnchor;
        public Anchor Anchor
        {
            get { return fAnchor; }
            set { SetPropertyValue(nameof(Anchor), ref fAnchor, value); }
        }

        /// <summary>
        /// NmeaStatus, NmeaStartPos and NmeaEndPos are stored as given. Nothing here checks that
        /// the start comes before the end.
        /// </summary>
        private NmeaMode fNmeaStatus;
        public NmeaMode NmeaStatus
        {
            get { return fNmeaStatus; }
            set { SetPropertyValue(nameof(NmeaStatus), ref fNmeaStatus, value); }
        }

        private int fNmeaStartPos;
        public int NmeaStartPos
        {
            get { return fNmeaStartPos; }
            set { SetPropertyValue(nameof(NmeaStartPos), ref fNmeaStartPos, value); }
        }

        private int fNmeaEndPos;
        public int NmeaEndPos
        {
            get { return fNmeaEndPos; }
            set { SetPropertyValue(nameof(NmeaEndPos), ref fNmeaEndPos, value); }
        }

        private bool fEnableSkip;
        public bool EnableSkip
        {
            get { return fEnableSkip; }
            set { SetPropertyValue(nameof(EnableSkip), ref fEnableSkip, value); }
        }

        private bool fEnableSequence;
        public bool EnableSequence
        {
            get { return fEnableSequence; }
            set { SetPropertyValue(nameof(EnableSequence), ref fEnableSequence, value); }
        }

        /// <summary>
        /// The name with the one-based position, e.g. "2 - Open the file".
        /// </summary>
        [NonPersistent]
        public string OrderedName => string.Format("{0} - {1}", Order + 1, ContentName);

        /// <summary>
        /// Deleting the step deletes its members, and through StepMember's own aggregated
        /// MediaItems, their media items as well.
        /// </summary>
        [Association("Step-StepMembers"), Aggregated]
        public XPCollection<StepMember> StepMembers => GetCollection<StepMember>(nameof(StepMembers));

        [Association("Step-Actions"), Aggregated]
        public XPCollection<Action> Actions => GetCollection<Action>(nameof(Actions));

        /// <summary>
        /// The member of the given language, or null.
        /// </summary>
        public StepMember GetLanguage(Language language)
        {
            // Scans the members in collection order and returns the first one with a matching
            // Language. If two members share a language, the later one is never returned.
            return StepMembers.FirstOrDefault(m => m.Language == language);
        }
    }
}
