/*
 * Persists a media service's name, service name, location, enabled flag and a ';'-separated
 * gateway list, and hands those gateways out one after another through GetNextGateway.
 */
using DevExpress.Xpo;
using Sfb.Persistence.Base;

namespace Sfb.Persistence.Infrastructure
{
    /// <summary>
    /// A media server; its gateways are base URLs, separated by ';', used in turn.
    /// </summary>
    public class DistributedMediaService : BasePersistentObject
    {
        /// <summary>
        /// The round-robin position is a plain field, so it is not saved. It starts at 0 for each
        /// new or loaded instance and is not shared between instances of the same row.
        /// </summary>
        private int nextGateway;

        public DistributedMediaService(Session session) : base(session)
        {
        }

        private string fName;
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }

        private string fServiceName;
        public string ServiceName
        {
            get { return fServiceName; }
            set { SetPropertyValue(nameof(ServiceName), ref fServiceName, value); }
        }

        private string fLocation;
        public string Location
        {
            get { return fLocation; }
            set { SetPropertyValue(nameof(Location), ref fLocation, value); }
        }

        private bool fEnabled;
        public bool Enabled
        {
            get { return fEnabled; }
            set { SetPropertyValue(nameof(Enabled), ref fEnabled, value); }
        }

        private string fGateways;
        public string Gateways
        {
            get { return fGateways; }
            set { SetPropertyValue(nameof(Gateways), ref fGateways, value); }
        }

        /// <summary>
        /// The next of the stored gateways (round robin), or an empty string when there is none.
        /// </summary>
        public string GetNextGateway()
        {
            // Empty parts are dropped, so "a;;b;" gives two gateways, and a null Gateways gives
            // none.
            var gateways = (Gateways ?? "").Split(new[] {';'}, System.StringSplitOptions.RemoveEmptyEntries);
            if (gateways.Length == 0)
            {
                return string.Empty;
            }
            // The modulo keeps the index valid if Gateways shrank since the last call. For
            // example, with 3 gateways and nextGateway 3 this returns index 0, and the next call
            // returns index 1.
            nextGateway %= gateways.Length;
            // Trim strips spaces around each entry, so " a; b" gives "a" and then "b", while the
            // stored string keeps the spaces.
            return gateways[nextGateway++].Trim();
        }
    }
}
