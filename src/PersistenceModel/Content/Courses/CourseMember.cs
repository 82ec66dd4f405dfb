/*
 * One language edition of a Course, linked through Course-CourseMembers, with its Language, a
 * CourseStatus and a video switch.
 */
using CommonLib.Enums;
using DevExpress.Xpo;
using Sfb.Persistence.Base;

namespace PersistenceModel.Content.Courses
{
    /// <summary>
    /// A course in one language, as listed in the catalog.
    /// </summary>
    public class CourseMember : BasePersistentObject
    {
        public CourseMember(Session session) : base(session)
        {
        }

        private Course fCourse;
        [Association("Course-CourseMembers")]
        public Course Course
        {
            get { return fCourse; }
            set { SetPropertyValue(nameof(Course), ref fCourse, value); }
        }

        /// <summary>
        /// Nothing here stops two members of the same course from having the same Language.
        /// </summary>
        private Language fLanguage;
        public Language Language
        {
            get { return fLanguage; }
            set { SetPropertyValue(nameof(Language), ref fLanguage, value); }
        }

        /// <summary>
        /// Holds the enum's default value until it is set.
        /// </summary>
        private CourseStatus fStatus;
        public CourseStatus Status
        {
            get { return fStatus; }
            set { SetPropertyValue(nameof(Status), ref fStatus, value); }
        }

        /// <summary>
        /// False for new members until set.
        /// </summary>
        private bool fIsVideoContentEnabled;
        public bool IsVideoContentEnabled
        {
            get { return fIsVideoContentEnabled; }
            set { SetPropertyValue(nameof(IsVideoContentEnabled), ref fIsVideoContentEnabled, value); }
        }
    }
}
