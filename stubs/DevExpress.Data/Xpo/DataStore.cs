// Stand-in for DevExpress.Xpo's data layer (XpoDefault, IDataLayer, the data store): keeps all objects in one XML file.
//
// Data file format (one XML file, UTF-8), read when the data layer is made, written whole on each commit:
//
//   <Data>
//     <Object Type="PersistenceModel.Management.MasterData.Author" Oid="1">
//       <Prop Name="Firstname">Ada</Prop>
//       <Prop Name="IsAdmin">true</Prop>
//     </Object>
//     <Object Type="PersistenceModel.Management.MasterData.Customer" Oid="1">
//       <Prop Name="UserName">admin</Prop>
//       <Prop Name="Author">1</Prop>
//     </Object>
//   </Data>
//
// - Type is the full name of the object's own (most derived) class; Oid is its key, unique per class
//   (a new object gets 1 + the highest Oid of its class).
// - One <Prop> per persistent property; a property left out (or null) reads back as its default.
// - References to other persistent objects: the Oid of the referenced object (looked up among the
//   objects of the property's type and its subclasses).
// - Enums by name (flags comma-separated), bool as true/false, numbers in invariant culture,
//   DateTime as round-trip text (ToString("o")), byte[] as base64, System.Drawing.Image as base64 of a PNG.
// - Association collections are not written: they are found from the reference on the other side.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption
    {
        DatabaseAndSchema
    }

    public enum SortingDirection
    {
        Ascending,
        Descending
    }
}

namespace DevExpress.Xpo
{
    public interface IDataLayer
    {
    }

    public static class XpoDefault
    {
        public static IDataLayer DataLayer { get; set; }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new DataStore(connectionString);
        }
    }

    /// <summary>One stored object: its class name, Oid, property texts and a version bumped on each write.</summary>
    internal class Record
    {
        public string Type;
        public int Oid;
        public int Version;
        public Dictionary<string, string> Values = new Dictionary<string, string>();
    }

    internal class DataStore : IDataLayer
    {
        private readonly string path;
        private readonly Dictionary<string, Dictionary<int, Record>> records = new Dictionary<string, Dictionary<int, Record>>();
        private readonly Dictionary<string, int> lastOids = new Dictionary<string, int>();
        public readonly object Lock = new object();

        public DataStore(string connectionString)
        {
            if (connectionString == null)
                return;
            var source = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            if (!source.Success)
                throw new ArgumentException("Connection string without Data Source: " + connectionString);
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, source.Groups[1].Value.Trim());
            if (!File.Exists(path))
                return;
            foreach (var element in XDocument.Load(path).Root.Elements("Object"))
            {
                var record = new Record {Type = (string) element.Attribute("Type"), Oid = (int) element.Attribute("Oid")};
                foreach (var prop in element.Elements("Prop"))
                    record.Values[(string) prop.Attribute("Name")] = prop.Value;
                Table(record.Type)[record.Oid] = record;
            }
        }

        private Dictionary<int, Record> Table(string type)
        {
            Dictionary<int, Record> table;
            if (!records.TryGetValue(type, out table))
                records[type] = table = new Dictionary<int, Record>();
            return table;
        }

        /// <summary>The stored records of the type and its subclasses (records are replaced on commit, never changed).</summary>
        public List<Record> Select(Type type)
        {
            lock (Lock)
                return records.Where(t => t.Value.Count > 0 && type.IsAssignableFrom(ClassInfo.FindType(t.Key)))
                    .SelectMany(t => t.Value.Values).ToList();
        }

        public Record Get(Type type, int oid)
        {
            lock (Lock)
                return records.Where(t => t.Value.ContainsKey(oid) && type.IsAssignableFrom(ClassInfo.FindType(t.Key)))
                    .Select(t => t.Value[oid]).FirstOrDefault();
        }

        /// <summary>1 + the highest Oid the class has had in this store (so a deleted object's Oid is not given again).</summary>
        public int NextOid(Type type)
        {
            int last;
            lastOids.TryGetValue(type.FullName, out last);
            var table = Table(type.FullName);
            return Math.Max(last, table.Count == 0 ? 0 : table.Keys.Max()) + 1;
        }

        /// <summary>Writes records and deletions in one go, then the file.</summary>
        public void Commit(IEnumerable<Record> written, IEnumerable<Record> deleted)
        {
            lock (Lock)
                Write(written, deleted);
        }

        private void Write(IEnumerable<Record> written, IEnumerable<Record> deleted)
        {
            foreach (var r in deleted)
            {
                int last;
                lastOids.TryGetValue(r.Type, out last);
                lastOids[r.Type] = Math.Max(last, r.Oid);
                Table(r.Type).Remove(r.Oid);
            }
            foreach (var r in written)
            {
                Record old;
                r.Version = Table(r.Type).TryGetValue(r.Oid, out old) ? old.Version + 1 : 1;
                Table(r.Type)[r.Oid] = r;
            }
            if (path == null)
                return;
            var doc = new XElement("Data", records.OrderBy(t => t.Key, StringComparer.Ordinal).SelectMany(t => t.Value.Values.OrderBy(r => r.Oid))
                .Select(r => new XElement("Object", new XAttribute("Type", r.Type), new XAttribute("Oid", r.Oid),
                    r.Values.Select(v => new XElement("Prop", new XAttribute("Name", v.Key), v.Value)))));
            var dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            var tmp = path + ".tmp";
            doc.Save(tmp);
            if (File.Exists(path))
                File.Delete(path);
            File.Move(tmp, path);
        }

        public static string ToText(object value)
        {
            if (value == null)
                return null;
            var obj = value as XPBaseObject;
            if (obj != null)
                return Convert.ToString(obj.ClassInfo.GetKey(obj), CultureInfo.InvariantCulture);
            if (value is byte[])
                return Convert.ToBase64String((byte[]) value);
            if (value is Image)
            {
                using (var stream = new MemoryStream())
                {
                    ((Image) value).Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    return Convert.ToBase64String(stream.ToArray());
                }
            }
            if (value is DateTime)
                return ((DateTime) value).ToString("o", CultureInfo.InvariantCulture);
            if (value is bool)
                return (bool) value ? "true" : "false";
            if (value is double)
                return ((double) value).ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Reads a text back as a value of the type; references come back as their Oid (int).</summary>
        public static object FromText(string text, Type type)
        {
            if (text == null)
                return null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (typeof(XPBaseObject).IsAssignableFrom(type))
                return int.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(string))
                return text;
            if (type == typeof(byte[]))
                return Convert.FromBase64String(text);
            if (typeof(Image).IsAssignableFrom(type))
                return text.Length == 0 ? null : Image.FromStream(new MemoryStream(Convert.FromBase64String(text)));
            if (type.IsEnum)
                return Enum.Parse(type, text);
            if (type == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
