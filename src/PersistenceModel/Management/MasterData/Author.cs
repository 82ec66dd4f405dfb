/*
 * A persistent person record for the authoring program: first name, surname, a principal string
 * and four independent role flags.
 */
using DevExpress.Xpo;
using Sfb.Persistence.Base;

namespace PersistenceModel.Management.MasterData
{
    /// <summary>
    /// A person's roles in the authoring program.
    /// </summary>
    public class Author : BasePersistentObject
    {
        public Author(Session session) : base(session)
        {
        }

        /// <summary>
        /// Either name may be null, and no property here combines them into a full name.
        /// </summary>
        private string fFirstname;
        public string Firstname
        {
            get { return fFirstname; }
            set { SetPropertyValue(nameof(Firstname), ref fFirstname, value); }
        }

        private string fSurname;
        public string Surname
        {
            get { return fSurname; }
            set { SetPropertyValue(nameof(Surname), ref fSurname, value); }
        }

        /// <summary>
        /// A free string. Nothing here enforces its format or uniqueness.
        /// </summary>
        private string fPrincipal;
        public string Principal
        {
            get { return fPrincipal; }
            set { SetPropertyValue(nameof(Principal), ref fPrincipal, value); }
        }

        /// <summary>
        /// IsAuthor, IsService, IsAuditor and IsAdmin are separate booleans, so one person can hold
        /// any combination, including none. All start false.
        /// </summary>
        private bool fIsAuthor;
        public bool IsAuthor
        {
            get { return fIsAuthor; }
            set { SetPropertyValue(nameof(IsAuthor), ref fIsAuthor, value); }
        }

        private bool fIsService;
        public bool IsService
        {
            get { return fIsService; }
            set { SetPropertyValue(nameof(IsService), ref fIsService, value); }
        }

        private bool fIsAuditor;
        public bool IsAuditor
        {
            get { return fIsAuditor; }
            set { SetPropertyValue(nameof(IsAuditor), ref fIsAuditor, value); }
        }

        private bool fIsAdmin;
        public bool IsAdmin
        {
            get { return fIsAdmin; }
            set { SetPropertyValue(nameof(IsAdmin), ref fIsAdmin, value); }
        }
    }
}
