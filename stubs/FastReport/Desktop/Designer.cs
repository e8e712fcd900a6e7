// Stand-in for FastReport.Design.StandardDesigner.DesignerControl: the report's .frx text in an editor, with
// the data sources and parameters listed beside it; Save reads the text back into the report and writes it to
// the report's file.
using System;
using System.Linq;
using System.Windows.Forms;

namespace FastReport.Design.StandardDesigner
{
    public class DesignerControl : UserControl
    {
        private readonly TextBox editor;
        private readonly ListBox dictionary;
        private Report report;

        public DesignerControl()
        {
            editor = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, AcceptsTab = true, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9) };
            dictionary = new ListBox { Dock = DockStyle.Left, Width = 200 };
            var toolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            toolbar.Items.Add("Save", null, (s, e) => Save());
            toolbar.Items.Add("Preview", null, (s, e) =>
            {
                if (Apply())
                {
                    report.Show();
                }
            });
            Controls.Add(editor);
            Controls.Add(dictionary);
            Controls.Add(toolbar);
            editor.TextChanged += (s, e) => Modified = true;
        }

        public bool AskSave { get; set; } = true;
        public bool Modified { get; private set; }

        public Report Report
        {
            get { return report; }
            set
            {
                report = value;
                editor.Text = report == null ? "" : (report.ScriptText != null && report.Pages.Count == 0 && report.Dictionary.Children.Count == 0 ? report.ScriptText : report.SaveToString());
                Modified = false;
                FillDictionary();
            }
        }

        private void FillDictionary()
        {
            dictionary.Items.Clear();
            if (report == null)
            {
                return;
            }
            foreach (var source in report.Dictionary.DataSources)
            {
                dictionary.Items.Add(source.Name);
                foreach (var column in source.Columns)
                {
                    dictionary.Items.Add("    " + column.Name);
                }
            }
            foreach (var parameter in report.Dictionary.Parameters)
            {
                dictionary.Items.Add("[" + parameter.Name + "]");
            }
        }

        private bool Apply()
        {
            if (report == null)
            {
                return false;
            }
            report.LoadFromString(editor.Text);
            FillDictionary();
            return true;
        }

        /// <summary>Writes the edited layout back to the report and to its file.</summary>
        public bool Save()
        {
            if (!Apply())
            {
                return false;
            }
            if (!string.IsNullOrEmpty(report.FileName))
            {
                // Text kept only as script text, with no pages or dictionary objects, is written
                // to the file exactly as typed, which is also what the Report setter puts in the
                // editor; FastReport's designer saves the report's serialized layout instead.
                if (report.ScriptText != null && report.Pages.Count == 0 && report.Dictionary.Children.Count == 0)
                {
                    System.IO.File.WriteAllText(report.FileName, editor.Text);
                }
                else
                {
                    report.Save(report.FileName);
                }
            }
            Modified = false;
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && AskSave && Modified && report != null &&
                MessageBox.Show("Save the changes to the report?", "Report", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Save();
            }
            base.Dispose(disposing);
        }
    }
}
