/*
 * Shows support items in a grid, loaded through SupportItemBll and filtered by the support chosen
 * in B_ServerPower and the user picked in ucKarbaranPanelSearch. The constructor registers the
 * toolbar buttons and grid columns. Keyboard shortcuts and grid double-click call PerformClick on
 * those same toolbar buttons, so each action runs through one handler. Every data operation opens
 * its own context from GetDb inside a using block. Edit and copy load the record for the grid's
 * current "ID" before opening FrmSupportItemAdd, and reload the grid when the dialog reports a
 * change.
 */
using HI.ControlUtility;
using ALSARIA.Trade.Control.Model;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Support_BLL;
using ALSARIA.UserControls;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Support_BLL.models;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Common_BLL;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.Export;

namespace ALSARIA.Support
{
    public partial class FrmSupportItemView : ALSARIA.Controls.frmBaseView
    {
        #region Definition
        /// <summary>
        /// Last fetched rows. If a fetch throws, the previous list is kept; it becomes an empty
        /// list only when it is still null, so the grid is never bound to null.
        /// </summary>
        List<SupportItemView> DtaSupportItemView;
        /// <summary>
        /// When null, closing the form skips the confirmation prompt entirely; when set, the user
        /// is asked before it is interrupted.
        /// </summary>
        Thread ThreadGetListView;
        /// <summary>
        /// Closing prompts only while this is false and ThreadGetListView is set.
        /// </summary>
        bool Is_Close = false;

        /// <summary>
        /// Signatures match LblNumberOfRow_UpdateDgDone and RefreshDgChengedValues below.
        /// </summary>
        private delegate void UpdateDgDoneHandler(int i, bool Done);
        private delegate void RefreshDgChangedHandler(string s, bool Done);

        #endregion
        #region Form

        public FrmSupportItemView()
        {
            // Must run first, because ucToolbar and dg are created there.
            InitializeComponent();

            List<ToolbarButton> listToolbarButton = new List<ToolbarButton>();
            // The shortcut strings are given to the toolbar; dg_KeyDown separately maps the same
            // keys to these buttons.
            listToolbarButton.Add(new ToolbarButton() { Type = ButtonType.Add, Shortcut = "F2", Click = btnAdd_Click });
            listToolbarButton.Add(new ToolbarButton() { Type = ButtonType.Edit, Shortcut = "F3", Click = btnEdit_Click });
            listToolbarButton.Add(new ToolbarButton() { Type = ButtonType.Delete, Shortcut = "Delete", Click = btnDelete_Click });
            listToolbarButton.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = "F5", Click = btnRefresh_Click });
            listToolbarButton.Add(new ToolbarButton() { Type = ButtonType.Copy, Shortcut = "Ctrl+C", Click = btnCopy_Click });
            listToolbarButton.Add(new ToolbarButton() { Type = ButtonType.Print, Click = btnprint_Click });
            ucToolbar.Init(listToolbarButton, true, "");

            // Handlers go on the inner DG control of the wrapper, not on dg itself.
            dg.DG.DoubleClick += dg_DoubleClick;
            dg.DG.SelectionChanged += dg_SelectionChanged;

            List<IntializeGrid> listIntializeGrid = new List<IntializeGrid>();
            // NameEnglishCol names a property of SupportItemView and NameFarsiCol is the header
            // shown for it.
            listIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "CodeSupportID", NameFarsiCol = "کد پشتیبان" });
            listIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "ItemName", NameFarsiCol = "نام پشتیبان" });
            listIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "LastDate", NameFarsiCol = "تاریخ اخرین پشتیبان" });
            // NotificationDate is the only column that sets SumCol to false.
            listIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "NotificationDate", NameFarsiCol = "تاریخ اعلان فعال سازی", SumCol=false });
            listIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "NotificationTime", NameFarsiCol = "زمان اعلان فعال سازی" });
            listIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "TotalNotification", NameFarsiCol = "کل اعلان" });
            listIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "BackUpSavePath", NameFarsiCol = "مسیر ذخیره پشتیبان" });
            listIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "RestorePath", NameFarsiCol = "مسیر ارجاع پشتیبان" });
            listIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "UserInitBackupActive", NameFarsiCol = "نام کاربر" });

            foreach (var item in listIntializeGrid)
            {
                // Every column is given a width of 100 before the grid is initialized.
                item.Width = 100;
            }

            dg.Initialize(listIntializeGrid);

        }
        public override void RefreshDG()
        {
            SupportItemBll bll = new SupportItemBll(UserStatic.CurrentUser);
         
            // Stays 0 when no support is selected, and 0 is passed to GetListView as the support
            // filter.
            int Mysupportcodeid = 0;
            if (B_ServerPower.MySupport != null)
            {
               Mysupportcodeid = B_ServerPower.MySupport.ID;
            }

            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // SelectedValue is converted with Types.ToInt; its designer default is 0.
                    DtaSupportItemView = bll.GetListView(Mysupportcodeid, Types.ToInt(ucKarbaranPanelSearch.SelectedValue), db);
                }
            }
            catch (Exception Ex)
            {
                OkErrorMessage.ShowMessage(Ex);
            }

            if ((DtaSupportItemView == null))
            {
                DtaSupportItemView = new List<SupportItemView>();
            }
            // ToList gives the grid a new list instance on each refresh.
            dg.DataSource = DtaSupportItemView.ToList();
        }
        /// <summary>
        /// Empty; the Load handler calls it before the first RefreshDG.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        #endregion
        #region Events
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmSupportItemAdd Frm = new FrmSupportItemAdd(FormActionType.Insert);
            // The grid is reloaded only when the add dialog returns OK.
            if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                RefreshDG();
            }
            Frm.Dispose();
        }
        private void chjasnewcontrol_MinMaxHour_CheckedChanged(object sender, EventArgs e)
        {
            // Both date pickers are enabled or disabled together with the checkbox, and they start
            // disabled in the designer.
            ucDateFrom.Enabled = ucDateTo.Enabled = chkDate.Checked;
            if (chkDate.Checked)
            {
                ucDateFrom.Focus();
            }
        }
        private void SupportItemView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();

        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Without a current row there is no ID to load, so nothing happens.
            if (dg.CurrentRow() == null)
                return;
            FrmSupportItemAdd Frm = new FrmSupportItemAdd(FormActionType.Update);
            SupportItemBll bll = new SupportItemBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
            {
                Frm.MyObject = bll.GetByID(Types.ToInt(dg.GetCurrentCode("ID")), db);
            }
            // Set after MyObject, once the context that loaded the record has been disposed.
            Frm.ForEdit = true;
            Frm.ShowDialog();
            // Refreshes when the dialog sets Changed, even if it closes with a result other than
            // OK.
            if (Frm.Changed || Frm.DialogResult == DialogResult.OK)
            {
                RefreshDG();
            }
            Frm.Dispose();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow() == null)
                return;
            // Anything other than Yes cancels the delete.
            if (YesNoMessage.ShowMessage("آیا از حذف این مورد اطمینان دارید؟", "تأیید") != DialogResult.Yes)
                return;
            SupportItemBll bll = new SupportItemBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The delete runs inside a transaction on the same context that is passed to
                // bll.Delete.
                Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction trans = db.Database.BeginTransaction();
                try
                {
                    bll.Delete(Types.ToInt(dg.GetCurrentCode("ID")), db);
                    // Commit happens before RefreshDG, so the reload, which opens its own context,
                    // sees the row already removed.
                    trans.Commit();
                    RefreshDG();
                }
                catch (Exception Ex)
                {
                    // On failure the transaction is rolled back and the error is shown; the grid
                    // keeps its old rows.
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(Ex);
                    return;
                }
            }

        }

        /// <summary>
        /// Each key is tested separately, so only the branch matching e.KeyCode runs.
        /// </summary>
        private void dg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Add).PerformClick();

            }
            if (e.KeyCode == Keys.F3)
            {
                ucToolbar.Button(ButtonType.Edit).PerformClick();

            }
            if (e.KeyCode == Keys.Delete)
            {
                ucToolbar.Button(ButtonType.Delete).PerformClick();

            }
            if (e.KeyCode == Keys.F5)
            {
                ucToolbar.Button(ButtonType.Refresh).PerformClick();

            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter opens edit only while the grid has focus and the form is not in ForSearch
                // mode.
                if (dg.Focused)
                {
                    if (this.ForSearch)
                    { return; }
                    ucToolbar.Button(ButtonType.Edit).PerformClick();
                }

            }
            if (e.KeyCode == Keys.C && e.Control)
            {
                ucToolbar.Button(ButtonType.Copy).PerformClick();
            }
        }
        /// <summary>
        /// Routed through the Edit button, so the same no-row guard in btnEdit_Click applies.
        /// </summary>
        private void dg_DoubleClick(object sender, EventArgs e)
        {
            ucToolbar.Button(ButtonType.Edit).PerformClick();
        }
        private void dg_SelectionChanged(object sender, EventArgs e)
        {
            if (dg.DataSource == null || dg.CurrentRow() == null)
                return;

        }
        private void RefreshDgChengedValues(string val, bool done)
        {

        }
        private void LblNumberOfRow_UpdateDgDone(int i, bool Done)
        {

        }
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow() == null)
                return;
            // A copy opens the Insert form, unlike edit, which uses Update.
            FrmSupportItemAdd Frm = new FrmSupportItemAdd(FormActionType.Insert);
            SupportItemBll bll = new SupportItemBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                ALSARIA.Entity.SupportItem objProductPricingSpecial = bll.GetByID(Types.ToInt(dg.GetCurrentCode("ID")), db);
                Frm.MyObject = objProductPricingSpecial;
            }
            // ForEdit false together with ID reset to 0 hands the dialog the loaded record as a
            // new, unsaved item.
            Frm.ForEdit = false;
            Frm.MyObject.ID = 0;
            Frm.ShowDialog();
            if (Frm.Changed || Frm.DialogResult == DialogResult.OK)
            {
                RefreshDG();
            }
            Frm.Dispose();
        }
        private void SupportItemView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ThreadGetListView == null)
                return;
            if (this.Is_Close == false)
            {
                // Yes lets the close continue after interrupting the thread; No cancels it.
                if (YesNoMessage.ShowMessage("آیا برای قطع اطمینان دارید؟", "تأیید") == DialogResult.Yes)
                {
                    try
                    {
                        // Any exception from Interrupt is ignored, and the form still closes.
                        ThreadGetListView.Interrupt();
                    }
                    catch
                    { }
                }
                else
                {
                    // Keeps the form open and leaves the thread running.
                    e.Cancel = true;
                }
            }
        }
        #endregion

        private void btnprint_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow() == null)
                return;


            // The selected row's ID is passed to MatterBll.HasCirculation.
            int ObjectId = Types.ToInt(dg.GetCurrentCode("ID"));

            WorkflowManagement_BLL.MatterBll bll = new WorkflowManagement_BLL.MatterBll(UserStatic.CurrentUser);


            using (HesabdariDBDataContext db = GetDb())
            {

                // When circulation exists, a message is shown and the handler returns; otherwise
                // it returns once the context is disposed.
                if (bll.HasCirculation(ObjectId,db))
                {
                    OkErrorMessage.ShowMessage("برای این پشتیبان گردش ایجاد شده است");
                    return;
                }
            }
        }
    }

 
}
