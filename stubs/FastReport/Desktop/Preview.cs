// Stand-in for FastReport.Preview.PreviewControl: shows a prepared report plainly, the parameters and one grid
// per data source in tabs, with a toolbar to print or save it as PDF.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        private readonly ToolStrip toolbar;
        private readonly TabControl tabs;
        private Report report;

        public PreviewControl()
        {
            tabs = new TabControl { Dock = DockStyle.Fill };
            toolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            toolbar.Items.Add("Print", null, (s, e) => report?.Print());
            toolbar.Items.Add("PDF", null, (s, e) => SavePdf());
            Controls.Add(tabs);
            Controls.Add(toolbar);
        }

        public bool ToolbarVisible
        {
            get { return toolbar.Visible; }
            set { toolbar.Visible = value; }
        }

        public Report Report => report;

        /// <summary>The tab pages shown: "Parameters" first, then one per data source.</summary>
        public TabControl.TabPageCollection Pages => tabs.TabPages;

        /// <summary>
        /// Shows the parameters and data sources as grids in tabs, not the rendered pages that
        /// FastReport's PreviewControl displays.
        /// </summary>
        internal void Display(Report report)
        {
            this.report = report;
            var prepared = report.PreparedPages;
            tabs.TabPages.Clear();
            var parameters = new DataTable("Parameters");
            parameters.Columns.Add("Name");
            parameters.Columns.Add("Value");
            foreach (var p in prepared.Parameters)
            {
                parameters.Rows.Add(p.Key, Convert.ToString(p.Value));
            }
            AddGrid(string.IsNullOrEmpty(prepared.Watermark) ? "Parameters" : prepared.Watermark, parameters);
            foreach (var table in prepared.Tables)
            {
                AddGrid(table.TableName, table);
            }
        }

        private void AddGrid(string title, DataTable table)
        {
            var page = new TabPage(title);
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
                DataSource = table
            };
            page.Controls.Add(grid);
            tabs.TabPages.Add(page);
        }

        private void SavePdf()
        {
            if (report == null)
            {
                return;
            }
            using (var dialog = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = (report.PreparedPages?.Title ?? "Report") + ".pdf" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    report.Export(new Export.Pdf.PDFExport(), dialog.FileName);
                }
            }
        }
    }
}
