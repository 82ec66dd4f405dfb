/*
 * A persistent IPv4 range linked to a Country through Country-IpRanges. It holds the same start
 * and end values as an IpToCountry CSV row, in both text and numeric form.
 */
using DevExpress.Xpo;
using PersistenceModel.Management.MasterData;
using Sfb.Persistence.Base;

namespace PersistenceModel.Management.Location
{
    /// <summary>
    /// A range of IPv4 addresses located in one country.
    /// </summary>
    public class IpRange : BasePersistentObject
    {
        public IpRange(Session session) : base(session)
        {
        }

        private Country fCountry;
        [Association("Country-IpRanges")]
        public Country Country
        {
            get { return fCountry; }
            set { SetPropertyValue(nameof(Country), ref fCountry, value); }
        }

        /// <summary>
        /// Nothing here checks that the text and numeric forms agree or that the start is not above
        /// the end.
        /// </summary>
        private string fStartIPv4;
        public string StartIPv4
        {
            get { return fStartIPv4; }
            set { SetPropertyValue(nameof(StartIPv4), ref fStartIPv4, value); }
        }

        private string fEndIPv4;
        public string EndIPv4
        {
            get { return fEndIPv4; }
            set { SetPropertyValue(nameof(EndIPv4), ref fEndIPv4, value); }
        }

        /// <summary>
        /// Stored as long because IPv4 numbers reach 4294967295, which is beyond the range of int.
        /// </summary>
        private long fStartIPv4Number;
        public long StartIPv4Number
        {
            get { return fStartIPv4Number; }
            set { SetPropertyValue(nameof(StartIPv4Number), ref fStartIPv4Number, value); }
        }

        private long fEndIPv4Number;
        public long EndIPv4Number
        {
            get { return fEndIPv4Number; }
            set { SetPropertyValue(nameof(EndIPv4Number), ref fEndIPv4Number, value); }
        }
    }
}
