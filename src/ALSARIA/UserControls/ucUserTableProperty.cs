// The user-table picker 102 FrmRepairStructureDetailAdd holds (the stored query a combo-box field of a control
// structure reads); no file held it. Written from its caller: a caption, the list of UserTable rows
// (UserTableBll.GetAll) to pick from, the picked table's name, and a button that reloads the list.
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// Picks one UserTable row from a drop-down list filled by UserTableBll.GetAll, which shows
    /// each row's Title and is keyed by its ID. The picked row's Name appears in the label beside
    /// the list. The list is filled on load and refilled by the button, and each fill reselects the
    /// row with the current ID. While the code itself replaces the data source it raises the
    /// loading flag, so the selection handler does not set ChangedUserTable for those swaps. A pick
    /// by the user, or a set of MyUserTable, sets the flag, and the caller clears it.
    /// </summary>
    public class ucUserTableProperty : ucBase
    {
        private readonly Label lblCaption = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly ComboBox cmbUserTable = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Label lblName = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly Button btnSearch = new Button { Dock = DockStyle.Fill, Text = "..." };
        private bool loading;

        public ucUserTableProperty()
        {
            // With RightToLeft on, column 0 (the caption, 90 wide) sits at the right edge. The
            // button takes 30, and the list and the name label split the rest evenly at 50 percent
            // each.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 1, RightToLeft = RightToLeft.Yes };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.Controls.Add(lblCaption, 0, 0);
            table.Controls.Add(cmbUserTable, 1, 0);
            table.Controls.Add(btnSearch, 2, 0);
            table.Controls.Add(lblName, 3, 0);
            Controls.Add(table);
            cmbUserTable.DisplayMember = "Title";
            cmbUserTable.ValueMember = "ID";
            cmbUserTable.SelectedIndexChanged += (s, e) =>
            {
                // Selection events raised while LoadList or the MyUserTable setter swaps the data
                // source are ignored, so a refill does not count as a change.
                if (loading) return;
                var picked = cmbUserTable.SelectedItem as UserTable;
                lblName.Text = picked == null ? string.Empty : picked.Name;
                ChangedUserTable = true;
            };
            // The current pick's ID is passed so the reload reselects the same table; it passes 0
            // when nothing is picked.
            btnSearch.Click += (s, e) => LoadList(MyUserTable == null ? 0 : MyUserTable.ID);
        }

        private void LoadList(int selectedId)
        {
            // In the designer, or with no current user, nothing is queried and the list keeps its
            // present contents.
            if (DesignMode || CurrentUser == null) return;
            List<UserTable> list;
            using (var db = GetDb())
                list = new UserTableBll(CurrentUser).GetAll(db);
            loading = true;
            cmbUserTable.DataSource = list;
            // When no row has selectedId, FirstOrDefault gives null, which leaves the list with no
            // selection, and the label is then cleared below.
            cmbUserTable.SelectedItem = list.FirstOrDefault(t => t.ID == selectedId);
            loading = false;
            // The label is refreshed here because the handler was muted during the swap.
            var picked = cmbUserTable.SelectedItem as UserTable;
            lblName.Text = picked == null ? string.Empty : picked.Name;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // If a caller set MyUserTable before load, the list holds just that one row. This call
            // replaces it with the full list and reselects the row by its ID.
            LoadList(MyUserTable == null ? 0 : MyUserTable.ID);
        }

        /// <summary>The picked user table, or null.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UserTable MyUserTable
        {
            // No separate field is kept, so the value exists only while a row is selected in the
            // list.
            get { return cmbUserTable.SelectedItem as UserTable; }
            set
            {
                if (value == null)
                {
                    // This runs without the loading flag, so the selection handler may also fire
                    // and set ChangedUserTable.
                    cmbUserTable.SelectedIndex = -1;
                    lblName.Text = string.Empty;
                    return;
                }
                var list = cmbUserTable.DataSource as List<UserTable>;
                // When the value's ID is not in the current list, for example before the first
                // load, the list becomes a one-item list of that value so it can be selected. The
                // next LoadList restores the full list.
                if (list == null || !list.Any(t => t.ID == value.ID))
                {
                    loading = true;
                    cmbUserTable.DataSource = new List<UserTable> { value };
                    loading = false;
                }
                // The list's own instance with the same ID is selected, so a different object for
                // the same table still matches an item.
                cmbUserTable.SelectedItem = ((List<UserTable>)cmbUserTable.DataSource).First(t => t.ID == value.ID);
                lblName.Text = value.Name;
                // This is set even when the same table is set again.
                ChangedUserTable = true;
            }
        }

        /// <summary>Set when a table is picked; the caller resets it.</summary>
        public bool ChangedUserTable { get; set; }

        public string LabelText { get { return lblCaption.Text; } set { lblCaption.Text = value; } }
        /// <summary>
        /// This is the name label beside the list, not the caption; the caption is LabelText.
        /// </summary>
        public string lblText { get { return lblName.Text; } set { lblName.Text = value; } }
        public string btnText { get { return btnSearch.Text; } set { btnSearch.Text = value; } }

        /// <summary>Widths of the picker's list columns (ID, title, name).</summary>
        public int[] lstColumnsSize { get; set; }
    }
}
