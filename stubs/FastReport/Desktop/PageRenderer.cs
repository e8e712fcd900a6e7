// Draws a prepared report (title, parameters, one grid per data source, watermark) onto plain A4 pages; the
// image and PDF exports and printing use these pages.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace FastReport
{
    internal static class PageRenderer
    {
        private const float PageWidthInch = 210f / 25.4f;
        private const float PageHeightInch = 297f / 25.4f;
        private const float MarginInch = 0.5f;

        /// <summary>
        /// Draws none of the layout's bands or objects: each page shows the title, the parameters
        /// and each data source as a text grid on A4 at the given dpi, whereas FastReport renders
        /// the designed report.
        /// </summary>
        public static List<Bitmap> Render(PreparedReport report, int dpi)
        {
            var pages = new List<Bitmap>();
            var lines = Layout(report);
            using (var titleFont = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold, GraphicsUnit.Point))
            using (var font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular, GraphicsUnit.Point))
            using (var boldFont = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold, GraphicsUnit.Point))
            {
                int width = (int)(PageWidthInch * dpi);
                int height = (int)(PageHeightInch * dpi);
                float margin = MarginInch * dpi;
                float lineHeight = font.SizeInPoints / 72f * dpi * 1.6f;
                int index = 0;
                do
                {
                    var bitmap = new Bitmap(width, height);
                    bitmap.SetResolution(dpi, dpi);
                    using (var g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.White);
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        DrawWatermark(g, report.Watermark, width, height, dpi);
                        float y = margin;
                        while (index < lines.Count && y + lineHeight <= height - margin * 2)
                        {
                            var line = lines[index++];
                            var lineFont = line.Kind == LineKind.Title ? titleFont : (line.Kind == LineKind.Header ? boldFont : font);
                            float cellWidth = (width - 2 * margin) / Math.Max(1, line.Cells.Length);
                            for (int c = 0; c < line.Cells.Length; c++)
                            {
                                var rect = new RectangleF(margin + c * cellWidth, y, cellWidth - 4, lineHeight);
                                g.DrawString(line.Cells[c] ?? "", lineFont, Brushes.Black, rect, new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter });
                            }
                            if (line.Kind == LineKind.Header)
                            {
                                g.DrawLine(Pens.Gray, margin, y + lineHeight - 2, width - margin, y + lineHeight - 2);
                            }
                            y += line.Kind == LineKind.Title ? lineHeight * 1.8f : lineHeight;
                        }
                        g.DrawString((pages.Count + 1).ToString(), font, Brushes.Gray, width / 2f, height - margin);
                    }
                    pages.Add(bitmap);
                }
                while (index < lines.Count);
            }
            return pages;
        }

        private static void DrawWatermark(Graphics g, string text, int width, int height, int dpi)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            var state = g.Save();
            using (var font = new Font(FontFamily.GenericSansSerif, 36, FontStyle.Bold, GraphicsUnit.Point))
            using (var brush = new SolidBrush(Color.FromArgb(60, Color.Gray)))
            {
                g.TranslateTransform(width / 2f, height / 2f);
                g.RotateTransform(-45);
                var size = g.MeasureString(text, font);
                g.DrawString(text, font, brush, -size.Width / 2, -size.Height / 2);
            }
            g.Restore(state);
        }

        private enum LineKind { Title, Header, Text }

        private class Line
        {
            public LineKind Kind;
            public string[] Cells;
        }

        private static List<Line> Layout(PreparedReport report)
        {
            var lines = new List<Line> { new Line { Kind = LineKind.Title, Cells = new[] { report.Title } } };
            foreach (var parameter in report.Parameters.Where(p => p.Value != null && !(p.Value is Image) && !(p.Value is byte[])))
            {
                lines.Add(new Line { Kind = LineKind.Text, Cells = new[] { parameter.Key, Convert.ToString(parameter.Value) } });
            }
            foreach (var table in report.Tables)
            {
                lines.Add(new Line { Kind = LineKind.Text, Cells = new[] { "" } });
                lines.Add(new Line { Kind = LineKind.Title, Cells = new[] { table.TableName } });
                var columns = table.Columns.Cast<DataColumn>().Where(c => c.DataType != typeof(object) && c.DataType != typeof(byte[])).ToList();
                lines.Add(new Line { Kind = LineKind.Header, Cells = columns.Select(c => c.ColumnName).ToArray() });
                foreach (DataRow row in table.Rows)
                {
                    lines.Add(new Line { Kind = LineKind.Text, Cells = columns.Select(c => Convert.ToString(row[c])).ToArray() });
                }
            }
            return lines;
        }
    }
}
