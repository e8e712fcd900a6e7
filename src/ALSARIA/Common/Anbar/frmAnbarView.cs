/*
 * Lists warehouse records in a grid and routes toolbar buttons, shortcut keys and double-clicks to
 * add, edit, copy, delete, refresh or pick actions. Load calls RefreshDG, which first applies the
 * user's permissions through CheckMahdoodiat, then reloads anbarList from AnbarBll and binds it to
 * the grid. Add, edit and copy open frmAnbarAdd modally and reload the list only when that dialog
 * returns OK. In selection mode (ForSearch), Enter, double-click and F7 trigger Search, which puts
 * the current row's Name in CurrentCode and its ID in CurrentID and closes with OK; outside
 * selection mode, Enter and double-click trigger Edit instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;

namespace ALSARIA.Common.Anbar
{
    public partial class frmAnbarView : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// The last loaded list, replaced on every refresh; the header-click sort casts the grid's
        /// DataSource back to this element type.
        /// </summary>
        List<ALSARIA.Common_BLL.Models.AnbarView> anbarList;

        public frmAnbarView(bool forSearch)
        {
            InitializeComponent();
            List<IntializeGrid> gridColumns = new List<IntializeGrid>();
            gridColumns.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "شماره" });
            gridColumns.Add(new IntializeGrid() { NameEnglishCol = "Name", NameFarsiCol = "نام" });
            gridColumns.Add(new IntializeGrid() { NameEnglishCol = "Type", NameFarsiCol = "نوع" });

            // Every column gets the same width of 100 before the grid is initialized.
            foreach (var v in gridColumns)
            {
                v.Width = 100;
            }
            ucGrid.Initialize(gridColumns);
            ucGrid.DG.RowDoubleClick += DG_RowDoubleClick;

            List<ToolbarButton> toolBarButtons = new List<ToolbarButton>();
            toolBarButtons.Add(new ToolbarButton() { Type = ButtonType.Add, Click = btnAdd_Click, Shortcut = Keys.F2.ToString() });
            toolBarButtons.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = btnEdit_Click, Shortcut = Keys.F3.ToString() });
            toolBarButtons.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = btnDelete_Click, Shortcut = Keys.F5.ToString() });
            toolBarButtons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = btnRefresh_Click, Shortcut = Keys.F7.ToString() });
            toolBarButtons.Add(new ToolbarButton() { Type = ButtonType.Copy, Click = btnCopy_Click, Shortcut = (Keys.Control | Keys.C).ToString() });
            toolBarButtons.Add(new ToolbarButton() { Type = ButtonType.Search, Click = btnSearch_Click });
            // These shortcut strings belong to the toolbar; frm_KeyDown maps keys to buttons
            // separately.
            ucToolbar.Init(toolBarButtons, true, "");

            // The Search button's visibility depends on this flag but is set in the Load handler,
            // after RefreshDG.
            this.ForSearch = forSearch;
        }

        private void DG_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            if (ForSearch)
            {
                ucToolbar.Button(ButtonType.Search).PerformClick();
            }
            else
            {
                ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
        }

        /// <summary>
        /// Loads the user's permission entries for the AnbarDari system and looks up each action by
        /// name. An action whose entry is missing counts as not allowed, and its button is both
        /// hidden and disabled. Copy follows the Add permission, because a copy is saved as a new
        /// record. The Search button is never touched here.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> Mahdoodiats;
            using (var db = this.GetDb())
            {
                Mahdoodiats = new ALSARIA.Authentication_BLL.MahdoodiatBll(UserStatic.CurrentUser).GetMahdoodiatView(OperationSystem.AnbarDari, db);
            }
            MahdoodiatNameIsAllowedView MhdodiatAdd = Mahdoodiats.FirstOrDefault(a => a.Name.Equals("F2"));
            MahdoodiatNameIsAllowedView MhdodiatEdit = Mahdoodiats.FirstOrDefault(a => a.Name.Equals("F3"));
            MahdoodiatNameIsAllowedView MhdodiatDelete = Mahdoodiats.FirstOrDefault(a => a.Name.Equals("Delete"));
            MahdoodiatNameIsAllowedView MhdodiatRefresh = Mahdoodiats.FirstOrDefault(a => a.Name.Equals("F7"));
            bool allowAdd;
            // Chained assignment evaluated right to left: Visible is set first, then the same
            // value goes to allowAdd and then to Enabled.
            ucToolbar.Button(ButtonType.Add).Enabled = allowAdd = ucToolbar.Button(ButtonType.Add).Visible = MhdodiatAdd != null && MhdodiatAdd.IsAllowed;
            ucToolbar.Button(ButtonType.Copy).Visible = ucToolbar.Button(ButtonType.Copy).Enabled = allowAdd;
            ucToolbar.Button(ButtonType.Edit).Enabled = ucToolbar.Button(ButtonType.Edit).Visible = MhdodiatEdit != null && MhdodiatEdit.IsAllowed;
            ucToolbar.Button(ButtonType.Delete).Enabled = ucToolbar.Button(ButtonType.Delete).Visible = MhdodiatDelete != null && MhdodiatDelete.IsAllowed;
            ucToolbar.Button(ButtonType.Refresh).Enabled = ucToolbar.Button(ButtonType.Refresh).Visible = MhdodiatRefresh != null && MhdodiatRefresh.IsAllowed;
        }

        public override void RefreshDG()
        {
            // Permissions are rechecked on every reload, so the toolbar follows the user's current
            // rights. The context is disposed before binding, so GetAll must return an already
            // loaded list.
            CheckMahdoodiat();
            using (var db = this.GetDb())
            {
                anbarList = new ALSARIA.Common_BLL.AnbarBll(UserStatic.CurrentUser).GetAll(db);
            }
            ucGrid.DataSource = anbarList;
        }

        private void frmFBaankView_Load(object sender, EventArgs e)
        {
            RefreshDG();

            // Set after RefreshDG; CheckMahdoodiat leaves the Search button alone, so nothing
            // later overrides this.
            ucToolbar.Button(ButtonType.Search).Visible = ucToolbar.Button(ButtonType.Search).Enabled = ForSearch;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passed false here and by copy, but true by edit.
            frmAnbarAdd frm = new frmAnbarAdd(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no selected row the action does nothing.
            if (ucGrid.CurrentRow() == null)
            {
                return;
            }

            frmAnbarAdd frm = new frmAnbarAdd(true);
            // The record is looked up by the ID column's text, converted with Types.ToInt. The
            // context is closed before the dialog opens, so the dialog works on a detached object.
            using (var db = this.GetDb()) { frm.MyObject = new ALSARIA.Common_BLL.AnbarBll(UserStatic.CurrentUser).GetByID(Types.ToInt(ucGrid.GetCurrentCode("ID")), db); }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
            {
                return;
            }

            if (YesNoMessage.ShowMessage("آیا با حذف موافقت") != DialogResult.Yes)
            {
                return;
            }

            var anbarBll = new ALSARIA.Common_BLL.AnbarBll(UserStatic.CurrentUser);
            using (var db = this.GetDb())
            {
                // The delete is committed only when Delete returns true, and only then is the grid
                // reloaded. A false result rolls back and shows the BLL's LastOperationResult. An
                // exception also rolls back and shows its message.
                var transaction = db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    if (anbarBll.Delete(Types.ToInt(ucGrid.GetCurrentCode("ID")), db))
                    {
                        transaction.Commit();
                        committed = true;
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(((BLL)anbarBll).LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed) transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Each key is routed through its toolbar button's PerformClick, so keys and buttons share
        /// one handler per action.
        /// </summary>
        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter && ucGrid.DG.Focused)
            {
                if (ForSearch)
                {
                    ucToolbar.Button(ButtonType.Search).PerformClick();
                }
                else
                {
                    ucToolbar.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                ucToolbar.Button(ButtonType.Search).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                ucToolbar.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            }
        }

        /// <summary>
        /// One asc flag is shared by all columns and flips after each sort. For example, when asc
        /// is true, clicking the ID header turns IDs 3,1,2 into 1,2,3 and sets asc to false; a
        /// following click on the Name header then sorts names descending. Clicking the third
        /// column (Type) keeps the order but still rebinds the grid.
        /// </summary>
        private void ucGridAnbar_DG_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (ucGrid.DataSource == null) { return; }
            var newData = (List<ALSARIA.Common_BLL.Models.AnbarView>)ucGrid.DataSource;
            if (newData == null) { return; }
            switch (e.ColumnIndex)
            {
                case 0:
                    if (asc) { newData = newData.OrderBy(a => a.ID).ToList(); }
                    else { newData = newData.OrderByDescending(a => a.ID).ToList(); }
                    asc = !asc;
                    break;
                case 1:
                    if (asc) { newData = newData.OrderBy(a => a.Name).ToList(); }
                    else { newData = newData.OrderByDescending(a => a.Name).ToList(); }
                    asc = !asc;
                    break;
            }
            ucGrid.DataSource = newData;
        }

        
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
            {
                return;
            }

            frmAnbarAdd frm = new frmAnbarAdd(false);
            using (var db = this.GetDb())
            {
                var tmp = new ALSARIA.Common_BLL.AnbarBll(UserStatic.CurrentUser).GetByID(Types.ToInt(ucGrid.GetCurrentCode("ID")), db);
                // Zeroing ID means the object passed to the add dialog no longer carries the
                // source record's key.
                tmp.ID = 0;
                frm.MyObject = tmp;
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // CurrentCode receives the Name column, not a code. With no row selected, both values
            // are -1 and the dialog still closes with OK, so the caller must check for -1.
            CurrentCode = ucGrid.CurrentRow() != null ? Convert.ToString(ucGrid.GetCurrentCode("Name")) : "-1";
            CurrentID = Types.ToInt(ucGrid.CurrentRow() != null ? ucGrid.GetCurrentCode("ID") : "-1");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
