/*
 * One language version of a Step: text fields, an audio title with raw audio bytes, and a set of
 * StepMediaItems. The member owns MediaItems through the aggregated StepMember-MediaItems
 * association. ActiveMediaItem is a separate plain reference, which StepMediaItem.IsActive
 * compares with the item itself.
 */
using CommonLib.Enums;
using DevExpress.Xpo;
using Sfb.Persistence.Base;

namespace PersistenceModel.Content.Steps
{
    /// <summary>
    /// A step's content in one language.
    /// </summary>
    public class StepMember : BasePersistentObject
    {
        public StepMember(Session session) : base(session)
        {
        }

        private Step fStep;
        [Association("Step-StepMembers")]
        public Step Step
        {
            get { return fStep; }
            set { SetPropertyValue(nameof(Step), ref fStep, value); }
        }

        private Language fLanguage;
        public Language Language
        {
            get { return fLanguage; }
            set { SetPropertyValue(nameof(Language), ref fLanguage, value); }
        }

        private string fTitle;
        public string Title
        {
            get { return fTitle; }
            set { SetPropertyValue(nameof(Title), ref fTitle, value); }
        }

        private string fDescription;
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue(nameof(Description), ref fDescription, value); }
        }

        private string fNotices;
        public string Notices
        {
            get { return fNotices; }
            set { SetPropertyValue(nameof(Notices), ref fNotices, value); }
        }

        private string fAudioTitle;
        public string AudioTitle
        {
            get { return fAudioTitle; }
            set { SetPropertyValue(nameof(AudioTitle), ref fAudioTitle, value); }
        }

        /// <summary>
        /// Holds the whole audio content as one in-memory byte array, or null until it is set.
        /// </summary>
        private byte[] fAudioStream;
        public byte[] AudioStream
        {
            get { return fAudioStream; }
            set { SetPropertyValue(nameof(AudioStream), ref fAudioStream, value); }
        }

        /// <summary>
        /// Set independently of MediaItems. Nothing here checks that the chosen item belongs to
        /// this member's collection.
        /// </summary>
        private StepMediaItem fActiveMediaItem;
        public StepMediaItem ActiveMediaItem
        {
            get { return fActiveMediaItem; }
            set { SetPropertyValue(nameof(ActiveMediaItem), ref fActiveMediaItem, value); }
        }

        /// <summary>
        /// Aggregated, so media items are deleted with the member.
        /// </summary>
        [Association("StepMember-MediaItems"), Aggregated]
        public XPCollection<StepMediaItem> MediaItems => GetCollection<StepMediaItem>(nameof(MediaItems));
    }
}
