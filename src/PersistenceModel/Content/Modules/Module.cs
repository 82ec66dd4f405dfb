/*
 * The level under Course in the content tree. A Module belongs to one Course through
 * Course-Modules and owns its Units, which XPO deletes with it because the association is
 * aggregated.
 */
using DevExpress.Xpo;
using PersistenceModel.Content.Courses;
using PersistenceModel.Content.Units;

namespace PersistenceModel.Content.Modules
{
    public class Module : ContentObject
    {
        public Module(Session session) : base(session)
        {
        }

        private Course fCourse;
        [Association("Course-Modules")]
        public Course Course
        {
            get { return fCourse; }
            set { SetPropertyValue(nameof(Course), ref fCourse, value); }
        }

        [Association("Module-Units"), Aggregated]
        public XPCollection<Unit> Units => GetCollection<Unit>(nameof(Units));
    }
}
