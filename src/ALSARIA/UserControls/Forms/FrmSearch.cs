// Written for ALSARIA from its callers (the uc*Property pickers): the search list a picker opens. It shows
// the rows given with the columns given, filters them by the text typed (in the two named columns), and
// hands back the ID of the chosen row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Utility;

namespace ALSARIA.UserControls.Forms
{
    /// <summary>
    /// The rows are held in a list, Filter rebinds the grid to the matching subset, and Accept
    /// records the current row and its ID and sets DialogResult.
    /// </summary>
    public class FrmSearch : FrmBaseSearch
    {
        private readonly List<object> rows;
        private readonly string column1, column2;
        public sTextBox txtSearch;
        public DataGridView dg;

        public FrmSearch(List<IntializeGrid> columns, IEnumerable data, string title, string column1, string column2)
        {
            this.column1 = column1;
            this.column2 = column2;
            // The rows are collected into a list once, and null data gives an empty list.
            rows = data == null ? new List<object>() : data.Cast<object>().ToList();
            Text = title;
            Size = new System.Drawing.Size(500, 400);
            KeyPreview = true;
            txtSearch = new sTextBox { Dock = DockStyle.Top };
            dg = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
            // With AutoGenerateColumns off, only these columns appear; each binds by
            // NameEnglishCol, takes its header from NameFarsiCol and falls back to width 100 when
            // Width is not positive, and null columns give none.
            foreach (var c in columns ?? new List<IntializeGrid>())
                dg.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.NameEnglishCol, Name = c.NameEnglishCol, HeaderText = c.NameFarsiCol, Width = c.Width > 0 ? c.Width : 100 });
            // Adding the Fill grid before the Top-docked text box lets the text box take its strip
            // first while the grid fills the rest.
            Controls.Add(dg);
            Controls.Add(txtSearch);
            txtSearch.TextChanged += (s, e) => Filter();
            // Double-clicking the header gives RowIndex -1, which is ignored.
            dg.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Accept(); };
            KeyDown += FrmSearch_KeyDown;
            Load += (s, e) =>
            {
                // The width is applied only when positive, and a null LastKeyPressed becomes empty
                // text.
                if (txtWidth > 0) txtSearch.Width = txtWidth;
                txtSearch.Text = LastKeyPressed ?? "";
                Filter();
            };
            // Fills the grid with all rows before the form loads.
            Filter();
        }

        /// <summary>The ID of the chosen row (0 when none).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentID { get; private set; }

        /// <summary>The chosen row itself.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object CurrentRow { get; private set; }

        private static string Value(object row, string name)
        {
            // Finds the property ignoring case, so "code" matches Code; a null name or a missing
            // property yields null.
            var p = name == null ? null : TypeDescriptor.GetProperties(row).Find(name, true);
            return p == null ? null : Convert.ToString(p.GetValue(row));
        }

        private void Filter()
        {
            string t = (txtSearch.Text ?? "").Trim();
            // Empty trimmed text shows every row; otherwise a row stays when either column's text
            // contains t, case-sensitively, so "12" keeps Code "1203".
            dg.DataSource = rows.Where(r => t.Length == 0
                || (Value(r, column1) ?? "").Contains(t) || (Value(r, column2) ?? "").Contains(t)).ToList();
        }

        /// <summary>Takes the current row of the list and closes with OK.</summary>
        public void Accept()
        {
            // With no current row, nothing is taken and the form stays open.
            if (dg.CurrentRow == null || dg.CurrentRow.DataBoundItem == null)
                return;
            CurrentRow = dg.CurrentRow.DataBoundItem;
            // Reads the property named ID, in any case, from the chosen row.
            CurrentID = Types.ToInt(Value(CurrentRow, "ID"));
            DialogResult = DialogResult.OK;
        }

        private void FrmSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Accept();
                // Marking Enter handled keeps it from being processed further once Accept has run.
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
            else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && txtSearch.Focused && dg.Rows.Count > 0)
            {
                // Arrow keys pressed while typing move the grid's current row: it starts at 0 with
                // no current cell and otherwise moves by one, so Up on row 0 gives -1, which the
                // next line clamps back to 0.
                int i = dg.CurrentCell == null ? 0 : dg.CurrentCell.RowIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                i = Math.Max(0, Math.Min(dg.Rows.Count - 1, i));
                dg.CurrentCell = dg.Rows[i].Cells[0];
                e.Handled = true;
            }
        }
    }
}
