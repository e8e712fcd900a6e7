// Reads and writes the FastReport .frx layout format (XML, one element per object, properties as attributes).
// Text that is not such XML is kept as the report's script text with an empty layout.
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
    internal static class FrxSerializer
    {
        public static void Read(Report report, string text)
        {
            XDocument document;
            try
            {
                document = XDocument.Parse(text, LoadOptions.None);
            }
            catch (XmlException)
            {
                report.ScriptText = text;
                return;
            }
            var root = document.Root;
            if (root == null || root.Name.LocalName != "Report")
            {
                report.ScriptText = text;
                return;
            }
            ReadAttributes(report, root);
            foreach (var element in root.Elements())
            {
                if (element.Name.LocalName == "ScriptText")
                {
                    report.ScriptText = element.Value;
                }
                else if (element.Name.LocalName == "Dictionary")
                {
                    ReadAttributes(report.Dictionary, element);
                    foreach (var child in element.Elements())
                    {
                        ReadObject(child, report.Dictionary);
                    }
                }
                else
                {
                    ReadObject(element, report);
                }
            }
        }

        private static void ReadAttributes(Base obj, XElement element)
        {
            foreach (var attribute in element.Attributes())
            {
                obj.SetAttribute(attribute.Name.LocalName, attribute.Value);
            }
        }

        private static void ReadObject(XElement element, Base parent)
        {
            var obj = Create(element.Name.LocalName, parent);
            obj.TypeName = element.Name.LocalName;
            ReadAttributes(obj, element);
            obj.Parent = parent;
            foreach (var child in element.Elements())
            {
                ReadObject(child, obj);
            }
        }

        private static Base Create(string name, Base parent)
        {
            switch (name)
            {
                case "ReportPage": return new ReportPage();
                case "TableObject": return new TableObject();
                case "TableRow": return new TableRow();
                case "TableColumn": return new TableColumn();
                case "TableCell": return new TableCell();
                case "TextObject": return new TextObject();
                case "DataBand": return new DataBand();
                case "TableDataSource": return new TableDataSource();
                case "BusinessObjectDataSource": return new BusinessObjectDataSource();
                case "Column": return new Column();
                case "Parameter": return new Parameter();
                case "CommandParameter": return new CommandParameter();
            }
            var connectionType = RegisteredObjects.FindConnection(name);
            if (connectionType != null)
            {
                return (Base)Activator.CreateInstance(connectionType);
            }
            if (name.EndsWith("DataConnection", StringComparison.Ordinal))
            {
                return new UnknownDataConnection();
            }
            if (name.EndsWith("Band", StringComparison.Ordinal))
            {
                return new BandBase();
            }
            return new ReportComponentBase();
        }

        public static string Write(Report report)
        {
            var root = new XElement("Report");
            WriteAttributes(report, root);
            if (!string.IsNullOrEmpty(report.ScriptText))
            {
                root.Add(new XElement("ScriptText", new XCData(report.ScriptText)));
            }
            foreach (var child in report.Children)
            {
                root.Add(WriteObject(child));
            }
            var document = new XDocument(new XDeclaration("1.0", "utf-8", null), root);
            return document.Declaration + Environment.NewLine + document.ToString();
        }

        private static void WriteAttributes(Base obj, XElement element)
        {
            foreach (var pair in obj.Attributes)
            {
                element.SetAttributeValue(pair.Key, pair.Value);
            }
        }

        private static XElement WriteObject(Base obj)
        {
            var element = new XElement(obj.TypeName);
            WriteAttributes(obj, element);
            var business = obj as BusinessObjectDataSource;
            if (business != null && business.Reference != null && !business.Children.Any())
            {
                var table = business.GetData();
                foreach (System.Data.DataColumn column in table.Columns)
                {
                    element.Add(new XElement("Column", new XAttribute("Name", column.ColumnName), new XAttribute("DataType", column.DataType.FullName)));
                }
            }
            foreach (var child in obj.Children)
            {
                element.Add(WriteObject(child));
            }
            return element;
        }
    }
}
