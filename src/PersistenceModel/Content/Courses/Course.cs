/*
 * The root of the content tree. A Course owns its Modules and its per-language CourseMembers
 * through aggregated associations, so deleting a course deletes them too. Its SoftwareProduct is a
 * plain reference, not part of an association. The other fields are a name, a department, a log
 * level as text, four mode flags and a screenshot image.
 */
using System.Drawing;
using DevExpress.Xpo;
using PersistenceModel.Content.Modules;
using PersistenceModel.Management.Software;
using Sfb.Persistence.Base;

namespace PersistenceModel.Content.Courses
{
    public class Course : BasePersistentObject
    {
        public Course(Session session) : base(session)
        {
        }

        /// <summary>
        /// Course derives from BasePersistentObject, not ContentObject, so it declares its own
        /// ContentName and has no Order.
        /// </summary>
        private string fContentName;
        public string ContentName
        {
            get { return fContentName; }
            set { SetPropertyValue(nameof(ContentName), ref fContentName, value); }
        }

        private SoftwareProduct fSoftwareProduct;
        public SoftwareProduct SoftwareProduct
        {
            get { return fSoftwareProduct; }
            set { SetPropertyValue(nameof(SoftwareProduct), ref fSoftwareProduct, value); }
        }

        private string fDepartment;
        public string Department
        {
            get { return fDepartment; }
            set { SetPropertyValue(nameof(Department), ref fDepartment, value); }
        }

        private string fLogLevel;
        public string LogLevel
        {
            get { return fLogLevel; }
            set { SetPropertyValue(nameof(LogLevel), ref fLogLevel, value); }
        }

        /// <summary>
        /// GuideMe, QuizMe, Freeplay and TestMe are independent flags. Nothing here keeps them
        /// exclusive or requires any of them to be set.
        /// </summary>
        private bool fGuideMe;
        public bool GuideMe
        {
            get { return fGuideMe; }
            set { SetPropertyValue(nameof(GuideMe), ref fGuideMe, value); }
        }

        private bool fQuizMe;
        public bool QuizMe
        {
            get { return fQuizMe; }
            set { SetPropertyValue(nameof(QuizMe), ref fQuizMe, value); }
        }

        private bool fFreeplay;
        public bool Freeplay
        {
            get { return fFreeplay; }
            set { SetPropertyValue(nameof(Freeplay), ref fFreeplay, value); }
        }

        private bool fTestMe;
        public bool TestMe
        {
            get { return fTestMe; }
            set { SetPropertyValue(nameof(TestMe), ref fTestMe, value); }
        }

        private Image fScreenshot;
        public Image Screenshot
        {
            get { return fScreenshot; }
            set { SetPropertyValue(nameof(Screenshot), ref fScreenshot, value); }
        }

        /// <summary>
        /// Modules and members load lazily on first access to these collections.
        /// </summary>
        [Association("Course-Modules"), Aggregated]
        public XPCollection<Module> Modules => GetCollection<Module>(nameof(Modules));

        [Association("Course-CourseMembers"), Aggregated]
        public XPCollection<CourseMember> CourseMembers => GetCollection<CourseMember>(nameof(CourseMembers));
    }
}
