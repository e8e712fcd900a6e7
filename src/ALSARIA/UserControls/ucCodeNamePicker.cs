// Written for ALSARIA: what the code-and-name pickers of OtherProperties rows written from their callers
// (ucAnbarProperty, ucGroohHazinehProperty) share. A code typed in the box or a row chosen in the search list
// becomes Picked; laid out like the other uc*Property pickers (label, code box, search button, name).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.UserControls.Forms;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// A subclass supplies lookup by ID and by code, the search rows, and the OnPicked hook. The
    /// base class handles layout, typing, the search dialog and Ctrl+Z undo.
    /// </summary>
    public abstract class ucCodeNamePicker : ucBase
    {
        public TableLayoutPanel tbl;
        public Label LabelName;
        public sTextBox txtCode;
        public sButton btnSearch;
        public Label lblName;

        protected ucCodeNamePicker(string title, string name)
        {
            InitializeComponent(title, name);
            history = new List<int>();
        }

        /// <summary>The row of this kind with the ID or the code (null if none).</summary>
        protected abstract OtherProperty GetByID(int id);
        /// <summary>
        /// Called with txtCode.IntegerValue when the typed code differs from the current row's
        /// code.
        /// </summary>
        protected abstract OtherProperty GetByCode(int code);
        /// <summary>The rows the search list shows, with the name of the column that holds their titles.</summary>
        protected abstract System.Collections.IEnumerable GetSearchList(out string titleColumn);
        /// <summary>Raised after a row is picked (the kind's own flag and event).</summary>
        protected abstract void OnPicked();

        /// <summary>
        /// The columns are label 100, code 100, button 55, and the name takes the rest: 332 - 255 =
        /// 77 pixels at the default size. The SearchFor event of the box and the Space key both
        /// open the same search as the button.
        /// </summary>
        private void InitializeComponent(string title, string name)
        {
            tbl = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = new Padding(0), ColumnCount = 4, RowCount = 1, Name = "tbl" };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            LabelName = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "LabelName", Text = title, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            txtCode = new sTextBox { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "txtCode", MaxLength = 15, ValidationCheck = ValidationStates.Integer, TabIndex = 1 };
            btnSearch = new sButton { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "btnSearch", Text = title, TabStop = false };
            lblName = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblName", Text = "--", AutoEllipsis = true, ForeColor = System.Drawing.Color.MediumBlue, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(lblName, 3, 0);
            btnSearch.Click += btnSearch_Click;
            txtCode.Leave += txtCode_Leave;
            txtCode.KeyDown += txtCode_KeyDown;
            txtCode.SearchFor += (s, e) => btnSearch.PerformClick();
            Controls.Add(tbl);
            Name = name;
            Size = new System.Drawing.Size(332, 28);
        }

        private OtherProperty _picked;
        /// <summary>
        /// The picked row. Null clears the code and name and shows the warning icon, without raising
        /// the kind's event.
        /// </summary>
        protected OtherProperty Picked
        {
            get { return _picked; }
            set
            {
                // The field is assigned first, so OnPicked and later reads already see the new
                // row.
                _picked = value;
                // The null path returns before Changed and OnPicked. Clearing therefore raises no
                // event and leaves Changed as it was.
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Images.Png(ImageType.warning);
                    return;
                }
                txtCode.Text = value.Code.ToString();
                lblName.Text = value.Name;
                lblName.Image = Images.Png(ImageType.confirm);
                // Set on every non-null assignment, even when the same row is assigned again.
                Changed = true;
                OnPicked();
            }
        }

        /// <summary>Loads the row by ID (0 or null clears it).</summary>
        protected void SetPicked(int? id)
        {
            // Null becomes 0, so null, 0 and negative IDs all clear the row. SetPicked(5) also
            // clears it when GetByID(5) returns null.
            Picked = id.GetValueOrDefault() <= 0 ? null : GetByID(id.Value);
        }

        public string LabelText
        {
            get { return LabelName.Text; }
            set { LabelName.Text = value; }
        }
        [DefaultValue("--")]
        public string lblText
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }
        public string btnText
        {
            get { return btnSearch.Text; }
            set { btnSearch.Text = value; }
        }
        public string txtText
        {
            get { return txtCode.Text; }
            set { txtCode.Text = value; }
        }
        [DefaultValue("")]
        public string txtWaterMarkText
        {
            get { return txtCode.WaterMark; }
            // A null value becomes the empty string.
            set { txtCode.WaterMark = value ?? ""; }
        }

        private int[] columnsSize;
        /// <summary>Widths of the label, code and button columns.</summary>
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return columnsSize; }
            set
            {
                columnsSize = value;
                if (value == null) return;
                // Only the first three entries are applied, and the name column stays
                // percent-sized. For example {80, 90} sets the label to 80 and the code to 90,
                // while the button keeps 55.
                for (int i = 0; i < 3 && i < value.Length; i++)
                {
                    tbl.ColumnStyles[i].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[i].Width = value[i];
                }
            }
        }

        /// <summary>
        /// After each add this points one past the last entry; Ctrl+Z steps it back.
        /// </summary>
        private int historyIndex;
        private readonly List<int> history;

        private void AddToHistory()
        {
            // Records the row about to be replaced. Nothing is recorded when no row is picked.
            // Entries are never removed.
            if (Picked == null) return;
            history.Add(Picked.ID);
            historyIndex = history.Count;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string titleColumn;
            var lst = GetSearchList(out titleColumn);
            var cols = new List<IntializeGrid> {
                new IntializeGrid{ NameEnglishCol="Code",NameFarsiCol="کد",Width=50 },
                new IntializeGrid{ NameEnglishCol=titleColumn,NameFarsiCol="نام",Width=150 }
            };
            // The search form is disposed when the method ends.
            using var frm = new FrmSearch(cols, lst, LabelText, "Code", titleColumn);
            frm.SetFrmAlign(frm, this, Width - LabelName.Width);
            frm.txtWidth = txtCode.Width;
            frm.LastKeyPressed = txtCode.GetLastPressedKey();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The old row is recorded before the new one is loaded. A cancelled dialog changes
                // nothing.
                AddToHistory();
                SetPicked(frm.CurrentID);
            }
        }

        /// <summary>An empty box clears the row; other text is looked up as a code.</summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty.
            if (txtCode.Text.Trim().Length == 0)
            {
                Picked = null;
                return;
            }
            // When the code matches the current row, nothing happens: no lookup, no history entry
            // and no repeat of OnPicked. For example, with code 12 picked, the text " 12 " is
            // skipped.
            if (Picked != null && Picked.Code.ToString() == txtCode.Text.Trim())
                return;
            AddToHistory();
            // When no row has that code, the result is null, which clears the picker and shows the
            // warning icon.
            Picked = GetByCode(txtCode.IntegerValue);
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            // With history [3, 7] and index 2, the first Ctrl+Z loads 7 and the second loads 3; a
            // third does nothing because the index is 0. Undo itself adds no entry.
            if (e.Control && e.KeyCode == Keys.Z && history.Any() && historyIndex > 0)
            {
                historyIndex--;
                SetPicked(history[historyIndex]);
            }
            else if (e.KeyCode == Keys.Space)
                btnSearch.PerformClick();
        }
    }
}
