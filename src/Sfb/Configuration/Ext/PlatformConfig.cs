using System.Configuration;

namespace Sfb.Configuration.Ext
{
    public static class PlatformConfig
    {
        /// <summary>
        /// The configured target (appSettings "Target"); it names the connection string of the data file.
        /// </summary>
        public static string Target
        {
            get { return ConfigurationManager.AppSettings["Target"]; }
        }
    }
}
