// Written for ALSARIA from its caller (ucTextBoxDropDownProperty): a drop-down list of the given texts,
// filtered by what is typed; SelectedText is the chosen text.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;

namespace ALSARIA.UserControls.Forms
{
    public class FrmTextBoxDropDownSearch : FrmBaseSearch
    {
        private readonly List<string> items;
        public sTextBox txtSearch;
        public ListBox lst;

        public FrmTextBoxDropDownSearch(List<string> items)
        {
            this.items = items ?? new List<string>();
            Size = new Size(300, 250);
            KeyPreview = true;
            txtSearch = new sTextBox { Dock = DockStyle.Top };
            lst = new ListBox { Dock = DockStyle.Fill };
            Controls.Add(lst);
            Controls.Add(txtSearch);
            txtSearch.TextChanged += (s, e) => Filter();
            lst.DoubleClick += (s, e) => Accept();
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { Accept(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) DialogResult = DialogResult.Cancel;
            };
            Filter();
        }

        /// <summary>The chosen text (null when none).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedText { get; private set; }

        /// <summary>Places frm under ctrl (height pixels below its top), as wide as width.</summary>
        public void SetFrmAlign(Form frm, Control ctrl, int width, int height)
        {
            Point p = ctrl.PointToScreen(new Point(0, height));
            frm.StartPosition = FormStartPosition.Manual;
            frm.Width = width;
            frm.Location = p;
        }

        private void Filter()
        {
            string t = (txtSearch.Text ?? "").Trim();
            lst.DataSource = items.Where(x => t.Length == 0 || (x ?? "").Contains(t)).ToList();
        }

        /// <summary>Takes the current text of the list and closes with OK.</summary>
        public void Accept()
        {
            if (lst.SelectedItem == null) return;
            SelectedText = (string)lst.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
