using System.Security.Cryptography;
using System.Text;
using DevExpress.Xpo;
using Sfb.Persistence.Base;

namespace PersistenceModel.Management.MasterData
{
    /// <summary>
    /// A user who can log in; the password is kept only as its hash.
    /// </summary>
    public class Customer : BasePersistentObject
    {
        public Customer(Session session) : base(session)
        {
        }

        private string fUserName;
        public string UserName
        {
            get { return fUserName; }
            set { SetPropertyValue(nameof(UserName), ref fUserName, value); }
        }

        private string fPasswordHash;
        public string PasswordHash
        {
            get { return fPasswordHash; }
            set { SetPropertyValue(nameof(PasswordHash), ref fPasswordHash, value); }
        }

        // The names are the Author's, where the Authors view edits them; they are not stored twice.
        [NonPersistent]
        public string Firstname => Author?.Firstname;

        [NonPersistent]
        public string Surname => Author?.Surname;

        [NonPersistent]
        public string Principal => Author?.Principal;

        private Author fAuthor;
        public Author Author
        {
            get { return fAuthor; }
            set { SetPropertyValue(nameof(Author), ref fAuthor, value); }
        }

        [NonPersistent]
        public string FullName => (Firstname + " " + Surname).Trim();

        /// <summary>
        /// SHA-256 of the password's UTF-8 bytes, as lowercase hex.
        /// </summary>
        public static string HashPassword(string password)
        {
            using (var sha = SHA256.Create())
            {
                var hex = new StringBuilder();
                foreach (var b in sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? "")))
                {
                    hex.Append(b.ToString("x2"));
                }
                return hex.ToString();
            }
        }

        public bool CheckPassword(string password)
        {
            return PasswordHash != null && PasswordHash == HashPassword(password);
        }
    }
}
