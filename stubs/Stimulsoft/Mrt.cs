// Reads and writes the report template (.mrt) as plain XML: the dictionary's databases, SQL sources with their
// parameters and columns, business objects with their columns, variables, and the pages with their watermark.
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    internal static class MrtSerializer
    {
        public static void Read(StiReport report, string text)
        {
            var root = XDocument.Parse(text).Root;
            if (root == null || root.Name.LocalName != "StiSerializer")
            {
                throw new FormatException("Not a report template.");
            }
            report.Reset();
            report.ReportName = (string)root.Element("ReportName") ?? report.ReportName;
            var dictionary = root.Element("Dictionary");
            if (dictionary != null)
            {
                foreach (var e in Items(dictionary, "Databases"))
                {
                    report.Dictionary.Databases.Add(new StiSqlDatabase((string)e.Element("Name"), (string)e.Element("ConnectionString")) { Alias = (string)e.Element("Alias") });
                }
                foreach (var e in Items(dictionary, "DataSources"))
                {
                    var source = new StiSqlSource
                    {
                        Name = (string)e.Element("Name"),
                        Alias = (string)e.Element("Alias"),
                        NameInSource = (string)e.Element("NameInSource"),
                        SqlCommand = (string)e.Element("SqlCommand")
                    };
                    ReadColumns(e, source.Columns);
                    foreach (var p in Items(e, "Parameters"))
                    {
                        source.Parameters.Add(new StiDataParameter { Name = (string)p.Attribute("Name"), Value = (string)p.Attribute("Value"), Type = (int?)p.Attribute("Type") ?? 0, Size = (int?)p.Attribute("Size") ?? 0 });
                    }
                    report.Dictionary.DataSources.Add(source);
                }
                foreach (var e in Items(dictionary, "BusinessObjects"))
                {
                    var businessObject = new StiBusinessObject((string)e.Element("Category") ?? "", (string)e.Element("Name"), (string)e.Element("Alias"), null);
                    ReadColumns(e, businessObject.Columns);
                    report.Dictionary.BusinessObjects.Add(businessObject);
                }
                foreach (var e in Items(dictionary, "Variables"))
                {
                    var type = TypeOf((string)e.Attribute("Type"));
                    report.Dictionary.Variables.Add(new StiVariable
                    {
                        Name = (string)e.Attribute("Name"),
                        Alias = (string)e.Attribute("Alias"),
                        Key = (string)e.Attribute("Key"),
                        Category = (string)e.Attribute("Category") ?? "",
                        Type = type,
                        ValueObject = (string)e.Attribute("Value")
                    });
                }
            }
            // Only the page's name and watermark are read; any components inside the page element
            // are ignored. Stimulsoft, by contrast, loads each page's bands and components, so
            // pages saved back from this stub come out without them.
            foreach (var e in Items(root, "Pages"))
            {
                var page = new StiPage { Name = e.Name.LocalName };
                var watermark = e.Element("Watermark");
                if (watermark != null)
                {
                    page.Watermark.Text = (string)watermark.Element("Text") ?? "";
                    page.Watermark.Angle = (float?)watermark.Element("Angle") ?? 45;
                }
                report.Pages.Add(page);
            }
        }

        private static System.Collections.Generic.IEnumerable<XElement> Items(XElement parent, string list)
        {
            var e = parent.Element(list);
            return e == null ? Enumerable.Empty<XElement>() : e.Elements();
        }

        private static Type TypeOf(string name)
        {
            return string.IsNullOrEmpty(name) ? typeof(string) : (Type.GetType(name, false) ?? typeof(string));
        }

        private static void ReadColumns(XElement parent, StiDataColumnsCollection columns)
        {
            foreach (var c in Items(parent, "Columns"))
            {
                columns.Add(new StiDataColumn
                {
                    Name = (string)c.Attribute("Name"),
                    NameInSource = (string)c.Attribute("NameInSource") ?? (string)c.Attribute("Name"),
                    Alias = (string)c.Attribute("Alias"),
                    Type = TypeOf((string)c.Attribute("Type"))
                });
            }
        }

        private static XElement List(string name, System.Collections.Generic.IEnumerable<XElement> items)
        {
            var list = items.ToList();
            return new XElement(name, new XAttribute("isList", "true"), new XAttribute("count", list.Count), list);
        }

        private static XElement Columns(StiDataColumnsCollection columns)
        {
            return List("Columns", columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""),
                new XAttribute("NameInSource", c.NameInSource ?? c.Name ?? ""),
                new XAttribute("Type", (c.Type ?? typeof(string)).FullName))));
        }

        public static string Write(StiReport report)
        {
            var d = report.Dictionary;
            var root = new XElement("StiSerializer",
                new XAttribute("version", "1.02"), new XAttribute("type", "Net"), new XAttribute("application", "StiReport"),
                new XElement("ReportName", report.ReportName),
                new XElement("Dictionary",
                    List("Databases", d.Databases.Select(db => new XElement("Database",
                        new XElement("Name", db.Name ?? ""),
                        new XElement("Alias", db.Alias ?? db.Name ?? ""),
                        new XElement("ConnectionString", (db as StiSqlDatabase)?.ConnectionString ?? "")))),
                    List("DataSources", d.DataSources.OfType<StiSqlSource>().Select(s => new XElement("DataSource",
                        new XElement("Name", s.Name ?? ""),
                        new XElement("Alias", s.Alias ?? s.Name ?? ""),
                        new XElement("NameInSource", s.NameInSource ?? ""),
                        new XElement("SqlCommand", s.SqlCommand ?? ""),
                        Columns(s.Columns),
                        List("Parameters", s.Parameters.Select(p => new XElement("Parameter",
                            new XAttribute("Name", p.Name ?? ""), new XAttribute("Value", p.Value ?? ""),
                            new XAttribute("Type", p.Type), new XAttribute("Size", p.Size))))))),
                    List("BusinessObjects", d.BusinessObjects.Select(b => new XElement("BusinessObject",
                        new XElement("Category", b.Category ?? ""),
                        new XElement("Name", b.Name ?? ""),
                        new XElement("Alias", b.Alias ?? b.Name ?? ""),
                        Columns(b.Columns)))),
                    List("Variables", d.Variables.Select(v => new XElement("Variable",
                        new XAttribute("Name", v.Name ?? ""),
                        new XAttribute("Alias", v.Alias ?? v.Name ?? ""),
                        new XAttribute("Key", v.Key ?? ""),
                        new XAttribute("Category", v.Category ?? ""),
                        new XAttribute("Type", (v.Type ?? typeof(string)).FullName),
                        new XAttribute("Value", v.ValueObject?.ToString() ?? ""))))),
                List("Pages", report.Pages.Select((p, i) => new XElement(XmlConvert.EncodeLocalName(string.IsNullOrEmpty(p.Name) ? "Page" + (i + 1) : p.Name),
                    new XElement("Watermark", new XElement("Text", p.Watermark.Text ?? ""), new XElement("Angle", p.Watermark.Angle))))));
            return new XDocument(new XDeclaration("1.0", "utf-8", null), root).ToString();
        }
    }
}
