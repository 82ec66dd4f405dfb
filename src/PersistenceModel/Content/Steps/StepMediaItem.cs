using DevExpress.Xpo;
using Sfb.Persistence.Base;

namespace PersistenceModel.Content.Steps
{
    /// <summary>
    /// A media file of a step member. On the media servers the file is named by the item's Oid
    /// and the uploaded file's extension.
    /// </summary>
    public class StepMediaItem : BasePersistentObject
    {
        /// <summary>
        /// Folder of the media files on a media server.
        /// </summary>
        public const string MediaFolder = "media";

        public StepMediaItem(Session session) : base(session)
        {
        }

        private StepMember fStepMember;
        [Association("StepMember-MediaItems")]
        public StepMember StepMember
        {
            get { return fStepMember; }
            set { SetPropertyValue(nameof(StepMember), ref fStepMember, value); }
        }

        private string fOriginFileName;
        public string OriginFileName
        {
            get { return fOriginFileName; }
            set { SetPropertyValue(nameof(OriginFileName), ref fOriginFileName, value); }
        }

        private string fFileTypeExtension;
        public string FileTypeExtension
        {
            get { return fFileTypeExtension; }
            set { SetPropertyValue(nameof(FileTypeExtension), ref fFileTypeExtension, value); }
        }

        private long fFileSizeOnUpload;
        public long FileSizeOnUpload
        {
            get { return fFileSizeOnUpload; }
            set { SetPropertyValue(nameof(FileSizeOnUpload), ref fFileSizeOnUpload, value); }
        }

        private string fNotices;
        public string Notices
        {
            get { return fNotices; }
            set { SetPropertyValue(nameof(Notices), ref fNotices, value); }
        }

        /// <summary>
        /// True when the item is its member's active media item.
        /// </summary>
        [NonPersistent]
        public bool IsActive => StepMember != null && StepMember.ActiveMediaItem == this;

        /// <summary>
        /// Name of the file on the media servers, e.g. "42.wmv"; null before an upload.
        /// </summary>
        [NonPersistent]
        public string FileName => string.IsNullOrEmpty(FileTypeExtension) ? null : Oid + FileTypeExtension;

        [NonPersistent]
        public string RelativePath => MediaFolder;

        [NonPersistent]
        public string FullRelativePath => FileName == null ? null : RelativePath + "/" + FileName;

        [NonPersistent]
        public string MediaUri => FullRelativePath;

        /// <summary>
        /// Forgets the uploaded file.
        /// </summary>
        public void ResetFileData()
        {
            OriginFileName = null;
            FileTypeExtension = null;
            FileSizeOnUpload = 0;
        }

        /// <summary>
        /// Address of the item's file on the given gateway (a base URL).
        /// </summary>
        public string GetMediaUrl(string gateway)
        {
            return (gateway ?? "").TrimEnd('/') + "/" + FullRelativePath;
        }
    }
}
