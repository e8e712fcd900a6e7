/*
 * Shows a filterable grid of KarbarPermissionView rows and lets the user add, edit and delete them
 * through FrmKarbarPermissionAdd and KarbarPermissionBll. The constructor builds the grid, the two
 * filter combos and the toolbar. The user picker and both combos call RefreshDG on every change,
 * which reads all three filters and rebinds the grid. Keyboard shortcuts and grid double-click
 * press toolbar buttons, so they run the same handlers as a click. The lst field holds the last
 * fetched rows, and ForSearch decides whether Enter and double-click open the edit form.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Users_BLL;
using ALSARIA.Users_BLL.models;
using ALSARIA.Users.Properties;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Users.KarbarPermissionFolder
{
    /// <summary>
    /// FrmKarbarPermissionView Class
    /// </summary>
    public partial class FrmKarbarPermissionView : frmBaseView
    {
        /// <summary>
        /// Last rows fetched by RefreshDG; the grid is bound to a ToList copy of it, so clearing or
        /// nulling this list leaves the grid's current data alone.
        /// </summary>
        private List<KarbarPermissionView> lst;

        public FrmKarbarPermissionView(bool forSearch)
        {
            InitializeComponent();
            // InitControls uses the designer-created controls, so it must run after
            // InitializeComponent.
            InitControls(forSearch);
        }

        private void InitControls(bool forSearch)
        {
            // Grid columns are set up from KarbarPermissionBll.Init before any data is bound.
            ucGrid.Initialize(new KarbarPermissionBll(CurrentUser).Init());

            // One connection serves both lookup queries and is closed when the using block ends.
            using (var conn = GetCnn())
            {
                var lstType = new Common_BLL.DomainBll(UserStatic.CurrentUser).GetByDom_ID(819, conn);
                // An entry with ID -1 goes first in each combo's list; RefreshDG passes that -1
                // unchanged to GetAllView as the type or role filter.
                lstType.Insert(0, new Entity.Domain()
                {
                    ID = -1,
                    Title = "همه"
                });
                cmbType.DataSource = lstType;

                // Roles are read as ID and Title only, and the role with ID 1 is left out of the
                // choices.
                var lstRole = new RoleBll(CurrentUser).GetList<IDCodeTitleView>("ID, Title", conn).Where(_ => _.ID != 1).ToList();
                lstRole.Insert(0, new IDCodeTitleView() {ID = -1, Title = "همه"});
                cmbRole.DataSource = lstRole;
            }

            ucGrid.DG.DoubleClick += DG_DoubleClick;

            // Each button gets its handler and a shortcut; the form's KeyDown sends the same keys
            // to these buttons.
            var lstT = new List<ALSARIA.UserControls.ToolbarButton>();
            lstT.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Add, Click = btnAdd_Click, Shortcut = Keys.F2 });
            lstT.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Edit, Click = btnEdit_Click, Shortcut = Keys.F3 });
            lstT.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Delete, Click = btnDelete_Click, Shortcut = Keys.Delete });
            lstT.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Refresh, Click = btnRefresh_Click, Shortcut = Keys.F5 });

            ucToolbar.Init(lstT);

            // KeyDown and DG_DoubleClick read ForSearch to decide whether Enter or a double-click
            // opens the edit form.
            ForSearch = forSearch;
        }
        public void LoadDataForDGThread()
        {

        }

        public override void RefreshDG()
        {
            var bll = new KarbarPermissionBll(UserStatic.CurrentUser);
            // The previous list is emptied before the query, but the grid keeps showing its own
            // copy until the new one is bound.
            if (lst != null) lst.Clear();
            try
            {
                using (var conn = GetCnn())
                {
                    // With no user picked, ID 0 is sent; both combo values go through ToInt, and
                    // the type value is cast to KarbarPermissionType even when it is the -1 entry.
                    lst = bll.GetAllView(ucKarbarProperty1.MyKarbar == null ? 0 : ucKarbarProperty1.MyKarbar.ID,
                        cmbRole.SelectedValue.ToInt(), (KarbarPermissionType)(cmbType.SelectedValue.ToInt()), conn);
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is shown and lst becomes an empty list, so the binding
                // below never sees null and the grid ends up empty.
                OkErrorMessage.ShowMessage(ex);
                lst = new List<KarbarPermissionView>();
            }
            ucGrid.DataSource = lst.ToList();
        }

        #region add Edit Del

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmKarbarPermissionAdd(false, 0);
            // The add form is prefilled with the picked user and the selected type, which may be
            // the -1 entry.
            if (ucKarbarProperty1.MyKarbar != null)
                frm.SetUser(ucKarbarProperty1.MyKarbar.ID);
            if (cmbType.SelectedValue != null)
                frm.SetType(cmbType.SelectedValue.ToInt());
            // The grid is reloaded only when the dialog returns OK.
            if (frm.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Nothing happens without bound data or a current row; the row's ID column picks the
            // record to edit.
            if (ucGrid.DataSource == null) return;
            if (ucGrid.CurrentRow() == null) return;
            var id = ucGrid.GetCurrentCode("ID").ToInt();
            var frm = new FrmKarbarPermissionAdd(true, id);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;
            // Nothing is deleted unless the user answers Yes.
            if (YesNoMessage.ShowMessage("در صورت حذف ،با فیش قبلی که ایجاد شده است تفاوت به و وجود می آید","ادامه عملیات") != DialogResult.Yes) return;
            var id = ucGrid.GetCurrentCode("ID").ToInt();
            var db = Global.GetDB();
            var bll = new KarbarPermissionBll(UserStatic.CurrentUser);
            // The delete runs in a transaction on a context from Global.GetDB and is committed
            // before the grid reloads; any exception rolls it back and shows only the exception's
            // message.
            var trans = db.Database.BeginTransaction();
            try
            {
                bll.Delete(id, db);
                trans.Commit();
                RefreshDG();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                OkErrorMessage.ShowMessage("", ex.Message);

            }

        }
        #endregion

        #region Events
        void FrmKarbarPermissionView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ALSARIA.UserControls.ButtonType.Add).PerformClick();
            }

            if (e.KeyCode == Keys.F3)
            {
                ucToolbar.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
            }

            if (e.KeyCode == Keys.Delete)
            {
                // Delete acts only while the grid itself has focus, so the key does not remove a
                // row when focus is on another control.
                if (ucGrid.DG.Focused)
                    ucToolbar.Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
            }

            if (e.KeyCode == Keys.F5)
            {
                ucToolbar.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();

            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the edit form only when the grid has focus and the form is not in
                // search mode.
                if (ucGrid.Focused)
                {
                    if (!ForSearch)
                    {
                        ucToolbar.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
                    }
                }
            }
        }
        void DG_DoubleClick(object sender, EventArgs e)
        {
            // In search mode a double-click does nothing here; otherwise it opens the edit form
            // for the current row.
            if (ForSearch)
            {
            }
            else
                ucToolbar.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
        }


        private void FrmKarbarPermissionView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Row references are dropped from both the field and the grid, then
            // GetTotalMemory(true) forces a collection before it returns.
            lst = null;
            ucGrid.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        #endregion



        private void ShowAllData()
        {
            // Rebinds a fresh copy of the cached rows without querying, and returns early if
            // nothing has been fetched yet.
            if (lst == null) return;
            ucGrid.DataSource = lst.ToList();
        }

        private void btnSetPermit_Click(object sender, EventArgs e)
        {
            if (ucGrid.DataSource == null) return;
            if (ucGrid.CurrentRow() == null) return;
            // The current row's ID is passed to FrmRoleItem, which is shown modally.
            var liD = ucGrid.GetCurrentCode("ID").ToInt();
            
            var frmPermission = new RoleItemFolder.FrmRoleItem(liD);
            frmPermission.ShowDialog();
        }
        public override void CheckMahdoodiat()
        {
        }
        private void FrmKarbarPermissionView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // Data loads on open only when a user is already set and a type is selected; otherwise
            // the grid stays empty until a filter changes or Refresh is pressed.
            if (ucKarbarProperty1.MyKarbar != null && cmbType.SelectedValue!=null)
                ucToolbar.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();

        }

        private void ucKarbarProperty1_KarbarChanged()
        {
            // Picking another user reruns the full query, as Filter_Changed does for both combos.
            RefreshDG();
        }
        private void Filter_Changed(object sender, EventArgs e)
        {
            RefreshDG();
        }
    }
}
