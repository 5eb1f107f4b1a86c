// Stand-in for DevExpress XPO, written from this program's calls: a small object store, not a SQL mapper.
// All rows are kept in memory and written to the XML file the connection string names on every commit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { None, DatabaseAndSchema, SchemaOnly, SchemaAlreadyExists }
}

namespace DevExpress.Xpo
{
    public interface IDataLayer { }

    /// <summary>One stored object: its class name and its values as invariant strings.</summary>
    internal class Row
    {
        public string ClassName;
        public Dictionary<string, string> Values = new Dictionary<string, string>();
    }

    internal class InMemoryDataLayer : IDataLayer
    {
        readonly string file;
        // root class name -> key string -> row
        readonly Dictionary<string, Dictionary<string, Row>> tables = new Dictionary<string, Dictionary<string, Row>>();

        public InMemoryDataLayer(string file)
        {
            this.file = file;
            if (file != null && File.Exists(file))
                foreach (var o in XDocument.Load(file).Root.Elements("Object"))
                {
                    var row = new Row { ClassName = (string)o.Attribute("Class") };
                    foreach (var v in o.Elements("Value"))
                        row.Values[(string)v.Attribute("Name")] = v.Value;
                    Table((string)o.Attribute("Root"))[(string)o.Attribute("Key")] = row;
                }
        }

        Dictionary<string, Row> Table(string root)
        {
            if (!tables.TryGetValue(root, out var t))
                tables[root] = t = new Dictionary<string, Row>();
            return t;
        }

        public Row Get(string root, string key)
        {
            lock (tables)
                return Table(root).TryGetValue(key, out var row) ? row : null;
        }

        public List<KeyValuePair<string, Row>> All(string root)
        {
            lock (tables)
                return Table(root).ToList();
        }

        public void Write(IEnumerable<Tuple<string, string, Row>> changes)
        {
            lock (tables)
            {
                foreach (var c in changes)
                    if (c.Item3 == null) Table(c.Item1).Remove(c.Item2);
                    else Table(c.Item1)[c.Item2] = c.Item3;
                if (file == null) return;
                var doc = new XElement("Store",
                    from t in tables from r in t.Value
                    select new XElement("Object", new XAttribute("Root", t.Key), new XAttribute("Key", r.Key), new XAttribute("Class", r.Value.ClassName),
                        from v in r.Value.Values select new XElement("Value", new XAttribute("Name", v.Key), v.Value)));
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                doc.Save(file);
            }
        }
    }

    public static class XpoDefault
    {
        static Session session;
        public static IDataLayer DataLayer { get; set; }

        public static Session Session
        {
            get { return session ?? (session = new Session(DataLayer)); }
            set { session = value; }
        }

        /// <summary>Only the InMemoryDataStore provider: "XpoProvider=InMemoryDataStore;Data Source=&lt;file&gt;.xml".</summary>
        public static IDataLayer GetDataLayer(string connectionString, DB.AutoCreateOption autoCreateOption)
        {
            // Only the XpoProvider and Data Source keys are read, and autoCreateOption is ignored;
            // DevExpress also picks SQL database providers from XpoProvider and uses the option to
            // decide whether to create the database or schema.
            var parts = connectionString.Split(';').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                .ToDictionary(p => p[0].Trim(), p => p[1].Trim(), StringComparer.OrdinalIgnoreCase);
            if (!parts.TryGetValue("XpoProvider", out var provider) || provider != "InMemoryDataStore")
                throw new NotSupportedException("Only XpoProvider=InMemoryDataStore is supported: " + connectionString);
            parts.TryGetValue("Data Source", out var file);
            if (!string.IsNullOrEmpty(file) && !Path.IsPathRooted(file))
                file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            return new InMemoryDataLayer(string.IsNullOrEmpty(file) ? null : file);
        }
    }
}
