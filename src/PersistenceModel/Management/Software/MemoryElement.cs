/*
 * Persists a Name/Value string pair that belongs to one SoftwareProduct.
 */
using DevExpress.Xpo;
using Sfb.Persistence.Base;

namespace PersistenceModel.Management.Software
{
    /// <summary>
    /// A named value a software product's automation keeps.
    /// </summary>
    public class MemoryElement : BasePersistentObject
    {
        public MemoryElement(Session session) : base(session)
        {
        }

        private SoftwareProduct fSoftwareProduct;
        /// <summary>
        /// This is the single end of SoftwareProduct-MemoryElements. Setting it adds the element to
        /// that product's MemoryElements, and because that collection is aggregated, deleting the
        /// product deletes the element too.
        /// </summary>
        [Association("SoftwareProduct-MemoryElements")]
        public SoftwareProduct SoftwareProduct
        {
            get { return fSoftwareProduct; }
            set { SetPropertyValue(nameof(SoftwareProduct), ref fSoftwareProduct, value); }
        }

        private string fName;
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }

        private string fValue;
        public string Value
        {
            get { return fValue; }
            set { SetPropertyValue(nameof(Value), ref fValue, value); }
        }
    }
}
