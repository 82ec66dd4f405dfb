/*
 * Persists a publisher's name and logo image. Each setter goes through XPO's SetPropertyValue,
 * which marks the object changed only when the value differs, so an edit is saved on the next
 * commit.
 */
using System.Drawing;
using DevExpress.Xpo;
using Sfb.Persistence.Base;

namespace PersistenceModel.Management.MasterData
{
    public class Publisher : BasePersistentObject
    {
        public Publisher(Session session) : base(session)
        {
        }

        private string fName;
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }

        private Image fLogo;
        public Image Logo
        {
            get { return fLogo; }
            set { SetPropertyValue(nameof(Logo), ref fLogo, value); }
        }
    }
}
