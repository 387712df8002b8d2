// Plain stand-in for the DordaVia web service's database: tables of attribute rows, one XML file per table in the data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace WebService
{
    public class Table
    {
        public string Name;
        public string Key;
        public int Next = 1;
        public Dictionary<string, string> Defaults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public List<Dictionary<string, string>> Rows = new List<Dictionary<string, string>>();
    }

    public class Store
    {
        readonly string _folder;
        readonly Dictionary<string, Table> _tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        public readonly object Lock = new object();

        public Store(string folder, string seedFile)
        {
            _folder = folder;
            Directory.CreateDirectory(folder);
            bool empty = Directory.GetFiles(folder, "*.xml").Length == 0;
            XmlDocument doc = new XmlDocument();
            if (empty)
            {
                doc.Load(seedFile);
            }
            else
            {
                doc.LoadXml("<seed/>");
                foreach (string file in Directory.GetFiles(folder, "*.xml"))
                {
                    XmlDocument one = new XmlDocument();
                    one.Load(file);
                    doc.DocumentElement.AppendChild(doc.ImportNode(one.DocumentElement, true));
                }
            }
            foreach (XmlElement t in doc.DocumentElement.SelectNodes("table"))
            {
                Table table = new Table { Name = t.GetAttribute("name"), Key = t.GetAttribute("key") };
                XmlElement defaults = (XmlElement)t.SelectSingleNode("defaults");
                if (defaults != null) foreach (XmlAttribute a in defaults.Attributes) table.Defaults[a.Name] = a.Value;
                foreach (XmlElement r in t.SelectNodes("row"))
                {
                    Dictionary<string, string> row = new Dictionary<string, string>(table.Defaults, StringComparer.OrdinalIgnoreCase);
                    foreach (XmlAttribute a in r.Attributes) row[a.Name] = empty ? Relative(a.Value) : a.Value;
                    table.Rows.Add(row);
                }
                int next;
                table.Next = int.TryParse(t.GetAttribute("next"), out next) ? next : 1;
                foreach (Dictionary<string, string> row in table.Rows)
                {
                    int id;
                    if (table.Key != "" && row.ContainsKey(table.Key) && int.TryParse(row[table.Key], out id) && id >= table.Next) table.Next = id + 1;
                }
                _tables[table.Name] = table;
                if (empty) Save(table);
            }
        }

        // "{now-30m}" / "{now+365d}" in seed values become times relative to the first start; "{noon+1d}" is midday of that day, as operation dates are stored.
        static string Relative(string value)
        {
            return Regex.Replace(value, @"\{(now|noon)([+-]\d+)([mhd])\}", m =>
            {
                int n = int.Parse(m.Groups[2].Value);
                TimeSpan span = m.Groups[3].Value == "m" ? TimeSpan.FromMinutes(n) : m.Groups[3].Value == "h" ? TimeSpan.FromHours(n) : TimeSpan.FromDays(n);
                return (m.Groups[1].Value == "noon" ? DateTime.UtcNow.Date.AddHours(12) : DateTime.UtcNow).Add(span).ToString("yyyy-MM-ddTHH:mm:ss");
            });
        }

        public Table this[string name]
        {
            get
            {
                Table t;
                if (!_tables.TryGetValue(name, out t))
                {
                    t = new Table { Name = name, Key = "" };
                    _tables[name] = t;
                }
                return t;
            }
        }

        public void Save(Table table)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            string file = Path.Combine(_folder, table.Name + ".xml");
            using (XmlWriter w = XmlWriter.Create(file + ".tmp", settings))
            {
                w.WriteComment(" Plain stand-in for the DordaVia web service's data: table " + table.Name + " ");
                w.WriteStartElement("table");
                w.WriteAttributeString("name", table.Name);
                w.WriteAttributeString("key", table.Key);
                w.WriteAttributeString("next", table.Next.ToString(CultureInfo.InvariantCulture));
                w.WriteStartElement("defaults");
                foreach (KeyValuePair<string, string> c in table.Defaults) w.WriteAttributeString(c.Key, c.Value);
                w.WriteEndElement();
                foreach (Dictionary<string, string> row in table.Rows)
                {
                    w.WriteStartElement("row");
                    foreach (KeyValuePair<string, string> c in row) w.WriteAttributeString(c.Key, c.Value);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            if (File.Exists(file)) File.Delete(file);
            File.Move(file + ".tmp", file);
        }

        public static string Norm(string name)
        {
            return name.Replace("_", "").ToLowerInvariant();
        }

        // pReportedBy -> Reported_By, pAircraftId -> Aircraft_ID: the callers' column style for a column no row has yet.
        public static string Snake(string param)
        {
            string s = Regex.Replace(param.Length > 1 && param[0] == 'p' && char.IsUpper(param[1]) ? param.Substring(1) : param, "(?<=[a-z0-9])(?=[A-Z])", "_");
            return s.EndsWith("_Id") ? s.Substring(0, s.Length - 3) + "_ID" : s;
        }

        // Finds the table's column for a parameter name (pClientGroupId -> Client_Group_ID), or null.
        public static string Column(Table table, string param)
        {
            string n = Norm(param.Length > 1 && param[0] == 'p' && char.IsUpper(param[1]) ? param.Substring(1) : param);
            IEnumerable<string> columns = table.Defaults.Keys.Concat(table.Rows.SelectMany(r => r.Keys));
            return columns.FirstOrDefault(c => Norm(c) == n);
        }
    }
}
