using System;
using System.IO;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DirectorApp.Helper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DirectorApp.Tests
{
    /// <summary>
    /// Points the default data layer at a fresh temporary data file and drops XpoHelper's shared unit of work.
    /// </summary>
    internal static class TestData
    {
        public static string NewDataFile()
        {
            var file = Path.Combine(Path.GetTempPath(), "director-test-" + Guid.NewGuid().ToString("N") + ".xml");
            XpoDefault.DataLayer = XpoDefault.GetDataLayer("Data Source=" + file, AutoCreateOption.DatabaseAndSchema);
            typeof(XpoHelper).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            return file;
        }
    }
}
