// Stand-in for Stimulsoft.Report.Render.StiPreviewControl (a rendered report shown as grids: variables, then
// one grid per source) and Stimulsoft.Report.Design.StiDesignerControl (the report's dictionary listed, and its
// template text to edit and apply).
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Render
{
    /// <summary>
    /// Shows a report as read-only grids. Setting Report renders the report if it has not been
    /// rendered yet. It then adds one tab for the rendered variables, titled with the first page's
    /// watermark text when that text is set, and one tab per rendered table. The designer lists the
    /// dictionary as a tree beside the template text, and Apply loads that text back into the
    /// report. Stimulsoft's viewer shows laid-out report pages instead, and its designer edits them
    /// visually.
    /// </summary>
    public class StiPreviewControl : UserControl
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ToolStrip toolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private StiReport report;

        public StiPreviewControl()
        {
            toolbar.Visible = StiOptions.Viewer.Windows.ShowToolbar;
            toolbar.Items.Add("Refresh", null, (s, e) => Report = report?.Render());
            Controls.Add(tabs);
            Controls.Add(toolbar);
        }

        public StiReport Report
        {
            get { return report; }
            set
            {
                report = value;
                tabs.TabPages.Clear();
                if (report == null)
                {
                    return;
                }
                if (!report.IsRendered)
                {
                    report.Render();
                }
                var variables = new DataTable("Variables");
                variables.Columns.Add("Name");
                variables.Columns.Add("Value");
                foreach (var v in report.RenderedVariables)
                {
                    variables.Rows.Add(v.Key, Convert.ToString(v.Value));
                }
                string watermark = report.Pages.Count > 0 ? report.Pages[0].Watermark.Text : null;
                AddGrid(string.IsNullOrEmpty(watermark) ? variables.TableName : watermark, variables);
                foreach (var table in report.RenderedTables)
                {
                    AddGrid(table.TableName, table);
                }
            }
        }

        private void AddGrid(string title, DataTable table)
        {
            var page = new TabPage(title);
            page.Controls.Add(new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                DataSource = table
            });
            tabs.TabPages.Add(page);
        }
    }
}

namespace Stimulsoft.Report.Design
{
    public class StiDesignerControl : UserControl
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 240 };
        private readonly TextBox editor = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        private StiReport report;

        public StiDesignerControl()
        {
            var toolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            toolbar.Items.Add("Apply", null, (s, e) => Apply());
            toolbar.Items.Add("Preview", null, (s, e) =>
            {
                if (report == null)
                {
                    return;
                }
                var form = new Form { Text = report.ReportName, Width = 800, Height = 600 };
                form.Controls.Add(new Render.StiPreviewControl { Dock = DockStyle.Fill, Report = report.Render() });
                form.Show(this);
            });
            Controls.Add(editor);
            Controls.Add(tree);
            Controls.Add(toolbar);
        }

        public StiReport Report
        {
            get { return report; }
            set
            {
                report = value;
                Refresh();
            }
        }

        /// <summary>Reads the edited template text back into the report.</summary>
        public void Apply()
        {
            if (report == null)
            {
                return;
            }
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(editor.Text)))
            {
                report.Load(stream);
            }
            Refresh();
        }

        /// <summary>Shows the report's dictionary and template again.</summary>
        public override void Refresh()
        {
            tree.Nodes.Clear();
            editor.Text = report == null ? "" : report.SaveToString();
            if (report != null)
            {
                var d = report.Dictionary;
                var variables = tree.Nodes.Add("Variables");
                foreach (StiVariable v in d.Variables)
                {
                    variables.Nodes.Add(v.Name + " : " + (v.Type?.Name ?? ""));
                }
                var sources = tree.Nodes.Add("Data Sources");
                foreach (StiDataSource s in d.DataSources)
                {
                    var node = sources.Nodes.Add(s.Name);
                    foreach (StiDataColumn c in s.Columns)
                    {
                        node.Nodes.Add(c.Name);
                    }
                }
                var objects = tree.Nodes.Add("Business Objects");
                foreach (StiBusinessObject b in d.BusinessObjects)
                {
                    var node = objects.Nodes.Add(b.Name);
                    foreach (StiDataColumn c in b.Columns)
                    {
                        node.Nodes.Add(c.Name + " : " + (c.Type?.Name ?? ""));
                    }
                }
                tree.ExpandAll();
            }
            base.Refresh();
        }

        /// <summary>Repaints after the dictionary changed in code.</summary>
        public new void Update()
        {
            Refresh();
            base.Update();
        }
    }
}
