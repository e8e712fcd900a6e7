// Stand-in for the Janus control suite: GridEXExporter writes a GridEX stand-in's shown rows as an Excel
// 2003 XML workbook (SpreadsheetML), which Excel and LibreOffice open.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Janus.Windows.GridEX.Export
{
    public class GridEXExporter : Component
    {
        public GridEXExporter() { IncludeHeaders = true; SheetName = "Sheet1"; }

        public GridEXExporter(IContainer container) : this() { container?.Add(this); }

        public Janus.Windows.GridEX.GridEX GridEX { get; set; }
        public string SheetName { get; set; }
        public bool IncludeHeaders { get; set; }
        /// <summary>
        /// Export never reads this flag in this stub, so cells get no formatting beyond the bold
        /// header row, unlike the Janus exporter, which uses it to carry the grid's cell format
        /// styles into the file.
        /// </summary>
        public bool IncludeFormatStyle { get; set; }
        public ExportMode ExportMode { get; set; }

        /// <summary>Writes the visible columns of the shown (or selected) records, with a header row.</summary>
        public void Export(Stream stream)
        {
            if (GridEX == null) throw new InvalidOperationException("GridEX is not set.");
            var grid = GridEX;
            var columns = grid.RootTable.Columns.Where(c => c.Visible).OrderBy(c => c.Position).ToList();
            var rows = ExportMode == ExportMode.SelectedRows
                ? grid.SelectedItems.Select(i => i.GetRow()).Where(r => r.RowType == RowType.Record).ToArray()
                : grid.GetDataRows();
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            using (var w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("", "Workbook", ss);
                w.WriteAttributeString("xmlns", "ss", null, ss);
                w.WriteStartElement("", "Styles", ss);
                w.WriteStartElement("", "Style", ss);
                w.WriteAttributeString("ss", "ID", ss, "h");
                w.WriteStartElement("", "Font", ss);
                w.WriteAttributeString("ss", "Bold", ss, "1");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteStartElement("", "Worksheet", ss);
                w.WriteAttributeString("ss", "Name", ss, string.IsNullOrEmpty(SheetName) ? "Sheet1" : SheetName);
                w.WriteStartElement("", "Table", ss);
                foreach (var c in columns)
                {
                    w.WriteStartElement("", "Column", ss);
                    w.WriteAttributeString("ss", "Width", ss, Math.Max(20, c.Width * 3 / 4).ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }
                if (IncludeHeaders)
                {
                    w.WriteStartElement("", "Row", ss);
                    foreach (var c in columns) WriteCell(w, ss, c.Caption ?? c.Key, false, "h");
                    w.WriteEndElement();
                }
                foreach (var row in rows)
                {
                    w.WriteStartElement("", "Row", ss);
                    foreach (var c in columns)
                    {
                        var value = row.Cells[c].Value;
                        bool number = value is int || value is long || value is short || value is byte || value is decimal
                                      || value is double || value is float;
                        if (number && !c.HasValueList && string.IsNullOrEmpty(c.FormatString))
                            WriteCell(w, ss, Convert.ToString(value, CultureInfo.InvariantCulture), true, null);
                        else if (value is bool)
                            WriteCell(w, ss, (bool)value ? "1" : "0", true, null);
                        else
                            WriteCell(w, ss, row.Cells[c].Text, false, null);
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        private static void WriteCell(XmlWriter w, string ss, string text, bool number, string style)
        {
            w.WriteStartElement("", "Cell", ss);
            if (style != null) w.WriteAttributeString("ss", "StyleID", ss, style);
            w.WriteStartElement("", "Data", ss);
            w.WriteAttributeString("ss", "Type", ss, number ? "Number" : "String");
            w.WriteString(text ?? "");
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}
