/*
 * Lists account header stage records in a grid and lets the user add, edit, copy or delete them,
 * or pick one when the form is opened for search. The constructor sets up the grid and binds
 * toolbar buttons to the handlers below. Keys, double-clicks and the Load event all act by calling
 * PerformClick on those buttons, so each action has one handler. Each data operation makes its own
 * business object and a short-lived database context, and any dialog that returns OK calls
 * RefreshDG to rebind _baseViewEntity.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Finance.ManagementAccounting.BaseFolder
{
    public partial class frmAccountHeaderStageView : frmBaseView
    {
        /// <summary>
        /// Rows bound to the grid; RefreshDG replaces this list on each reload and leaves it
        /// non-null afterwards.
        /// </summary>
        private List<AccountHeaderStageView> _baseViewEntity;

        public frmAccountHeaderStageView(bool forSearch)
            : base()
        {
            InitializeComponent();

            // Used here only to get the grid's column setup from InitGrid; the data handlers below
            // each build their own business object.
            AccountHeaderStageBll currentBll = new AccountHeaderStageBll(CurrentUser);

            ucGridJanusProperty1.Initialize(currentBll.InitGrid());
            ucGridJanusProperty1.DG.RowDoubleClick += ucGridJanusProperty1DoubleClick;

            List<ToolbarButton> lstToolbarButtons = new List<ToolbarButton>();
            lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.btnNew, Click = btnNew_Click, Shortcut = "F2" });
            lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.btnEdit, Click = btnEdit_Click, Shortcut = "F3" });
            lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.btnDelete, Click = bntDelete_Click, Shortcut = "Delete" });
            lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.btnRefresh, Click = btnrefresh_Click, Shortcut = "F5" });
            // The copy handler sits in the btnShowAllRecords slot with shortcut F7, while the
            // KeyDown handler separately sends F7 to the exit button when ForSearch is true.
            lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.btnShowAllRecords, Click = btnCopy_Click, Shortcut = "F7" });
            // Exit hands the selection back through btnOk_Click; Load hides and disables it unless
            // ForSearch is true.
            lstToolbarButtons.Add(new ToolbarButton { Type = ButtonType.btnExit, Click = btnOk_Click });
            ucToolbarProperty1.Init(lstToolbarButtons, true, "");

            // Set before Load runs, because Load reads it to decide the exit button's state.
            ForSearch = forSearch;
        }

        // دبل کلیک روی گرید
        private void ucGridJanusProperty1DoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            // In search mode a double-click picks the row and closes the form; otherwise it opens
            // the row for editing.
            if (ForSearch)
                ucToolbarProperty1.Button(ButtonType.btnExit).PerformClick();
            else
                ucToolbarProperty1.Button(ButtonType.btnEdit).PerformClick();
        }

        #region CheckRestriction ...

        public override void CheckMahdoodiat()
        {
        }

        #endregion

        // بروزرسانی داده های گرید
        public override void RefreshDG()
        {
            AccountHeaderStageBll business = new AccountHeaderStageBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext dbcontext = GetDb())
            {
                try
                {
                    // If the query throws, the error is shown and the list is cleared, so the grid
                    // still binds to an empty list rather than null.
                    _baseViewEntity = business.GetAllView(dbcontext);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    _baseViewEntity = null;
                }
            }

            if (_baseViewEntity == null)
                _baseViewEntity = new List<AccountHeaderStageView>();

            ucGridJanusProperty1.DataSource = _baseViewEntity;
        }

        #region CommandHandler ...
        private void frmSuoDoleMdiView_Load(object sender, EventArgs e)
        {
            // Chained assignment: Enabled takes ForSearch and Visible takes that same value, so
            // exit appears and works only in search mode.
            ucToolbarProperty1.Button(ButtonType.btnExit).Visible = (ucToolbarProperty1.Button(ButtonType.btnExit).Enabled = this.ForSearch);

            CheckMahdoodiat();

            // Data is first loaded through the refresh button, after the restriction check, the
            // same path F5 takes.
            ucToolbarProperty1.Button(ButtonType.btnRefresh).PerformClick();
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmAccountHeaderStageAdd frm = new frmAccountHeaderStageAdd(false);

            // The add form is opened with false; the grid reloads only when it returns OK, and the
            // form is disposed either way.
            if (frm.ShowDialog() == DialogResult.OK)
                RefreshDG();
            frm.Dispose();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)   //خالی بودن گرید
                return;

            frmAccountHeaderStageAdd frm = new frmAccountHeaderStageAdd(true);
            AccountHeaderStageBll currentBll = new AccountHeaderStageBll(UserStatic.CurrentUser);

            // The record is read with a context that is disposed before the dialog opens, and the
            // form opened with true receives it through MyObject.
            using (HesabdariDBDataContext dbcontext = GetDb())
                frm.MyObject = currentBll.GetByID(Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID")), dbcontext);

            if (frm.ShowDialog() == DialogResult.OK)
                RefreshDG();
            frm.Dispose();
        }

        private void bntDelete_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)   //خالی بودن گرید
                return;

            if (YesNoMessage.ShowMessage("آیا مطمئن به حذف رکورد موردنظر هستید؟") != DialogResult.Yes)
                return;

            AccountHeaderStageBll currentBll = new AccountHeaderStageBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext dbcontext = GetDb())
            {
                // The delete runs inside an explicit transaction, so a refused or failed delete is
                // rolled back before the message is shown.
                IDbContextTransaction trans = dbcontext.Database.BeginTransaction();

                try
                {
                    if (!currentBll.Delete(Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID")), dbcontext))
                    {
                        trans.Rollback();
                        // Delete returned false, so LastOperationResult holds the reason;
                        // returning here skips the grid reload.
                        OkErrorMessage.ShowMessage(currentBll.LastOperationResult);
                        return;
                    }
                    else
                        trans.Commit(); ;
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    // An exception also rolls back and returns, so RefreshDG below runs only after
                    // a commit.
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }

            RefreshDG();
        }

        private void frmSuoDoleMdiView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter && ucGridJanusProperty1.DG.Focused)
            {
                // Enter acts only while the grid has focus and mirrors the double-click: select in
                // search mode, edit otherwise.
                if (ForSearch)
                    ucToolbarProperty1.Button(ButtonType.btnExit).PerformClick();
                else
                    ucToolbarProperty1.Button(ButtonType.btnEdit).PerformClick();
            }

            else if (e.KeyCode == Keys.F7 && ForSearch)
                ucToolbarProperty1.Button(ButtonType.btnExit).PerformClick();

            else if (e.KeyCode == Keys.Delete)
                ucToolbarProperty1.Button(ButtonType.btnDelete).PerformClick();
            else if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.btnNew).PerformClick();
            else if (e.KeyCode == Keys.F3)
                ucToolbarProperty1.Button(ButtonType.btnEdit).PerformClick();
            else if (e.KeyCode == Keys.F5)
                ucToolbarProperty1.Button(ButtonType.btnRefresh).PerformClick();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no current row, the form still closes with OK, but CurrentID is set to 0.
            CurrentID = Types.ToInt(ucGridJanusProperty1.CurrentRow() != null ? ucGridJanusProperty1.GetCurrentCode("ID") : "0");
            DialogResult = DialogResult.OK;
            Close();
        }

        // Copy
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)   //خالی بودن گرید
                return;

            frmAccountHeaderStageAdd frm = new frmAccountHeaderStageAdd(false);
            AccountHeaderStageBll currentBll = new AccountHeaderStageBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext dbcontext = GetDb())
            {
                OtherProperty myobject = currentBll.GetByID(Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID")), dbcontext);
                // ID is zeroed before the loaded record goes to a form opened like btnNew, so the
                // copy keeps the source's fields but not its ID.
                myobject.ID = 0;
                frm.MyObject = myobject;
            }
            if (frm.ShowDialog() == DialogResult.OK)
                RefreshDG();
            frm.Dispose();
        }
        #endregion
    }
}
