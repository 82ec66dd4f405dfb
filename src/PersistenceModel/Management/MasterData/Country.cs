/*
 * Persists a country as CountryName, CountryCode3 and Citizenship strings, and owns a collection
 * of IpRange objects. Each setter goes through XPO's SetPropertyValue, so a changed value is
 * written on the next commit.
 */
using DevExpress.Xpo;
using PersistenceModel.Management.Location;
using Sfb.Persistence.Base;

namespace PersistenceModel.Management.MasterData
{
    public class Country : BasePersistentObject
    {
        public Country(Session session) : base(session)
        {
        }

        private string fCountryName;
        public string CountryName
        {
            get { return fCountryName; }
            set { SetPropertyValue(nameof(CountryName), ref fCountryName, value); }
        }

        private string fCountryCode3;
        public string CountryCode3
        {
            get { return fCountryCode3; }
            set { SetPropertyValue(nameof(CountryCode3), ref fCountryCode3, value); }
        }

        private string fCitizenship;
        public string Citizenship
        {
            get { return fCitizenship; }
            set { SetPropertyValue(nameof(Citizenship), ref fCitizenship, value); }
        }

        /// <summary>
        /// Aggregated makes the IpRange objects parts of the country, so deleting the country
        /// deletes them with it.
        /// </summary>
        [Association("Country-IpRanges"), Aggregated]
        public XPCollection<IpRange> IpRanges => GetCollection<IpRange>(nameof(IpRanges));
    }
}
