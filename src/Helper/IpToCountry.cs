namespace DirectorApp.Helper
{
    /// <summary>
    /// One row of the IP-to-country CSV: an address range and the country it belongs to.
    /// </summary>
    public class IpToCountry
    {
        public string StartIPv4 { get; set; }
        public string EndIPv4 { get; set; }
        public long StartIPv4Number { get; set; }
        public long EndIPv4Number { get; set; }
        public string CountryCode { get; set; }
        public string Country { get; set; }
    }
}
