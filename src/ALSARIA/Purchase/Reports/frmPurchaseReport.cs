/*
 * Loads a purchase report on a background thread, keeps the whole result in one list and shows a
 * filtered, sorted copy in the grid. RefreshDG checks the cycle, organization and user selectors
 * and stores the query parameters in fields. It then disables Refresh and starts
 * LoadDataForDGThread, which queries through PurchaseReportBll and hands LoadData back to the UI
 * thread. LoadData runs Filters and turns Refresh back on. Filters rebuilds the shown list from
 * lstPurchaseReport in memory whenever an amount, the search text or the status choice changes.
 * Toolbar buttons, shortcut keys and grid double-click lead to add, edit, delete and voucher
 * actions, and CheckMahdoodiat shows or hides those buttons by the user's permissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Purchase_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Utility.Params;
using Microsoft.EntityFrameworkCore.Storage;
using static ALSARIA.Controls.MessageForms.OkErrorMessage;


namespace ALSARIA.Purchase.Reports
{
    /// <summary>
    /// فرم گزارش خرید
    /// </summary>
    public partial class frmPurchaseReport : frmBaseView
    {
        #region متغیر ها
        /// <summary>
        /// لیست گزارش خرید
        /// </summary>
        private List<PurchaseReportModelView> lstPurchaseReport;
        /// <summary>
        /// لیست فیلتر شده گزارش خرید
        /// </summary>
        private List<PurchaseReportModelView> lstPurchaseReportFilter;
        /// <summary>
        /// نخ جستجوی رکوردها
        /// </summary>
        private Thread thrSearch;
        /// <summary>
        /// نخ بارگذاری رکوردها
        /// </summary>
        private Thread thrSave;
        /// <summary>
        /// از تاریخ انتخاب شده
        /// </summary>
        private int fromRemainDate;

        /// <summary>
        /// تا تاریخ انتخاب شده
        /// </summary>
        private int toRemainDate;
        /// <summary>
        /// سال های مالی انتخاب شده
        /// </summary>
        private List<int> lstDateRanges;
        /// <summary>
        /// سازمان های انتخاب شده
        /// </summary>
        private List<int> lstOrganizationIDs;

        /// <summary>
        /// کاربران انتخاب شده
        /// </summary>
        private List<int> lstUsers;


        #endregion

        #region رخداد ها
        /// <summary>
        /// ثبت رخداد ها
        /// </summary>
        public frmPurchaseReport()
        {
            // InitializeComponent must come first, since dg, toolbarProperty and the selectors are
            // created there; the grid then receives its setup from PurchaseReportBll.Init.
            InitializeComponent();
            dg.Initialize(new PurchaseReportBll(UserStatic.CurrentUser).Init());
            // Double-click goes through the Edit toolbar button's PerformClick instead of calling
            // btnEdit_Click directly, so both paths use the same button.
            dg.DG.DoubleClick += DG_DoubleClick;
            // Each toolbar entry pairs a ButtonType with its handler; toolbarProperty.Init builds
            // the buttons from this list, and later code looks them up by type through
            // toolbarProperty.Button.
            List<ToolbarButton> toolbarButtons = new();
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.AddNew, Click = btnAdd_Click });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = btnEdit_Click });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = btnDelete_Click });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = btnRefresh_Click });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.IssueTicket, Shortcut = "", Click = btnIssueTicket_Click });
            toolbarProperty.Init(toolbarButtons);
            ucFinance_CycleProperty.Initialize();
            ucOrganizationProperty.Initialize();
        }

        /// <summary>
        /// صدور سند بازرگانی
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnIssueTicket_Click(object a, EventArgs b)
        {
            // Without a current row there is no invoice to issue a voucher for.
            if (dg.CurrentRow() == null)
            {
                return;
            }
            // The current row's code, converted to int, is the invoice passed to VoucherIssue
            // together with the DctKharid kind.
            int Faktor = dg.GetCurrentCode().ToInt();
            if (new Trade.Base.GeneralMeyhod(CurrentUser).VoucherIssue(Faktor, Enums.NoeBargeh.DctKharid))
            {
                // Only after VoucherIssue returns true is that single ID refreshed, instead of
                // reloading the whole list.
                RefreshWithIds(new List<int>() { Faktor });
            }
        }

        /// <summary>
        /// رفرش لیست
        /// </summary>
        private void LoadData()
        {
            // Runs on the UI thread through dg.Invoke. The first assignment hides Saved rows, but
            // Filters is called right after and rebuilds lstPurchaseReportFilter and dg.DataSource
            // from lstPurchaseReport. The grid therefore ends up showing whatever Filters
            // produces.
            dg.DataSource = lstPurchaseReportFilter = lstPurchaseReport.Where(data => data.Dom_ID_Vaziat != (int)Enums.BargehVaziat.Saved).ToList();
            Filters();
            dg.HideLoading();
            // Turns Refresh back on after RefreshDG turned it off; this is the end of the load
            // sequence.
            toolbarProperty.Button(ButtonType.Refresh).Enabled = true;
        }

        /// <summary>
        /// لود کردن اطلاعات گرید در نخ اصلی
        /// </summary>
        public void LoadDataForDGThread()
        {
            // Runs on the thrSave worker thread and reads the parameter fields that RefreshDG set
            // before starting it, so those fields must be filled before Start.
            PurchaseReportBll bll = new(UserStatic.CurrentUser);
            if (lstPurchaseReport != null)
            {
                // Empties the earlier result in place before the query result replaces the
                // reference.
                lstPurchaseReport.Clear();
            }
            try
            {
                // The connection exists only for the query and is disposed when the using block
                // ends.
                using (System.Data.SqlClient.SqlConnection cnn = GetCnn())
                {
                    lstPurchaseReport = bll.GetAllView(lstDateRanges, lstOrganizationIDs, lstUsers, fromRemainDate, toRemainDate, cnn);
                }
            }
            catch (Exception ex)
            {
                // This is a worker thread, so the error message is shown through Invoke on the
                // form; if Invoke itself throws, for example after the form is gone, that
                // exception is swallowed.
                try
                {
                    Invoke(delegate
                    {
                        ShowMessage(ex);
                    });
                }
                catch { }
            }
            // After a failed query the list is made empty rather than null, so LoadData and
            // Filters still run and the grid shows no rows.
            if (lstPurchaseReport == null)
            {
                lstPurchaseReport = new List<PurchaseReportModelView>();
            }
            // LoadData is marshalled to the grid's thread only while the form is not disposing;
            // exceptions from Invoke are ignored, and in that case Refresh stays disabled.
            if (!Disposing)
            {
                try
                {
                    dg.Invoke(LoadData);

                }
                catch { }
            }
        }

        /// <summary>
        /// رفرش لیست
        /// </summary>
        public override void RefreshDG()
        {
            // The grid is cleared before validation, so if a check fails the grid stays empty and
            // Refresh keeps its current state.
            dg.DataSource = null;
            if (ucFinance_CycleProperty.SelectedYear == null)
            {
                ShowMessage(params_frmPurchaseReport.strSelectfinancialYear);
                return;
            }
            if (ucOrganizationProperty.SelectedOrganization == null)
            {
                ShowMessage(params_Buy.strSelectOrg);
                return;
            }
            // The user selector is checked for a data source, not for a chosen value; choosing no
            // user is allowed.
            if (ucKarbaranProperty1.DataSource == null)
            {
                ShowMessage(params_Buy.strSelectVisitor);
                return;
            }
            lstDateRanges = new List<int>() { ucFinance_CycleProperty.SelectedYear.ID };
            lstOrganizationIDs = new List<int>() { ucOrganizationProperty.SelectedOrganization.ID };
            // IDs of 0 or less are dropped, so such an organization is passed to the query as an
            // empty list.
            lstOrganizationIDs = lstOrganizationIDs.Where(a => a > 0).ToList();
            // A selected user ID above 0 becomes a one-item list; otherwise an empty list is
            // passed.
            if (ucKarbaranProperty1.SelectedValue.ToInt() > 0)
            {
                lstUsers = new List<int>() { ucKarbaranProperty1.SelectedValue.ToInt() };
            }
            else
            {
                lstUsers = new List<int>();
            }
            // With the range unchecked, the bounds are 0 and 200000000. With it checked, both come
            // from the date controls as integers; after frm_Load both are today's
            // PersianNowDate.NowInt, which gives a one-day range.
            fromRemainDate = chkRangeDate.Checked ? ucDateAzTarikh.GetIntegerDate() : 0;
            toRemainDate = chkRangeDate.Checked ? ucDateTatarikh.GetIntegerDate() : 200000000;
            // Refresh stays disabled until LoadData re-enables it, so this button cannot start a
            // second load while one is running.
            toolbarProperty.Button(ButtonType.Refresh).Enabled = false;
            dg.ShowLoading();
            // A background thread does not keep the process alive if the form or app closes during
            // the query.
            thrSave = new Thread(LoadDataForDGThread)
            {
                IsBackground = true
            };
            thrSave.Start();
        }
        /// <summary>
        /// بررسی محدودیت های کاربر برای نمايش منوها
        /// </summary>
        public override void CheckMahdoodiat()
        {
            // The permission list is read with a short-lived DbContext that is disposed before the
            // buttons are set.
            ALSARIA.Authentication_BLL.MahdoodiatBll Mahdbll = new(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> lstMahdoodiat;
            using (Entity.HesabdariDBDataContext db = GetDb())
            {
                lstMahdoodiat = Mahdbll.GetMahdoodiatView(Enums.OperationSystem.Hesabdari, db);
            }
            MahdoodiatNameIsAllowedView view;
            // For each operation, the matching button is visible and enabled only if an entry with
            // that ID exists and IsAllowed is true; a missing entry hides the button.
            view = lstMahdoodiat.FirstOrDefault(a => a.ID.Equals((int)ALSARIA.Authentication_BLL.Enums.OperationalTasks.ViraystanGightKharid));
            toolbarProperty.Button(ButtonType.AddNew).Enabled = toolbarProperty.Button(ButtonType.AddNew).Visible = view != null && view.IsAllowed;
            view = lstMahdoodiat.FirstOrDefault(a => a.ID.Equals((int)ALSARIA.Authentication_BLL.Enums.OperationalTasks.VirayeshGightKHarid));
            toolbarProperty.Button(ButtonType.Edit).Enabled = toolbarProperty.Button(ButtonType.Edit).Visible = view != null && view.IsAllowed;
            view = lstMahdoodiat.FirstOrDefault(a => a.ID.Equals((int)ALSARIA.Authentication_BLL.Enums.OperationalTasks.HazfGightKharid));
            toolbarProperty.Button(ButtonType.Delete).Enabled = toolbarProperty.Button(ButtonType.Delete).Visible = view != null && view.IsAllowed;
            view = lstMahdoodiat.FirstOrDefault(a => a.ID.Equals((int)ALSARIA.Authentication_BLL.Enums.OperationalTasks.LoadGightKharid));
            toolbarProperty.Button(ButtonType.Refresh).Enabled = toolbarProperty.Button(ButtonType.Refresh).Visible = view != null && view.IsAllowed;
        }

        /// <summary>
        /// فیلتر کردن داده ها
        /// </summary>
        private void Filters()
        {
            // Before the first load finishes the list is null; change events from the selectors
            // call this and must do nothing.
            if (lstPurchaseReport is null)
            {
                return;
            }
            lstPurchaseReportFilter = new List<PurchaseReportModelView>();
            // Filtering works on a copy, so lstPurchaseReport keeps the full query result for
            // later filter changes.
            lstPurchaseReportFilter = lstPurchaseReport.ToList();
            // The lower bound from txtMablagh always applies when the box is checked; the upper
            // bound applies only above 0. Example: from 1000 and to 0 keeps JamFactor >= 1000,
            // while to 5000 keeps 1000 through 5000.
            if (chkJamFactor.Checked)
            {
                lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.JamFactor >= txtMablagh.DecimalValue).ToList();
                decimal ddd = txtMablaghTa.DecimalValue;
                if (ddd > 0)
                {
                    lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.JamFactor <= ddd).ToList();
                }
            }
            if (txtSearchCode.TextLength > 0)
            {
                // The index of cmbSearchcode picks the field. Index 0 and index 4 compare numbers
                // exactly, and index 4 also skips rows whose visitor code is 0. The other cases do
                // a substring match on text. An index outside 0 to 6 applies no search filter.
                switch (cmbSearchcode.SelectedIndex)
                {
                    case 0:
                        lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.Code == txtSearchCode.IntegerValue).ToList();
                        break;
                    case 1:
                        lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.Taf_Code_Moshtari.ToString().Contains(txtSearchCode.Text)).ToList();
                        break;
                    case 2:
                        lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.Taf_Title_Moshtari.Contains(txtSearchCode.Text)).ToList();
                        break;
                    case 3:
                        lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.Sharh != null && a.Sharh.Contains(txtSearchCode.Text)).ToList();
                        break;
                    case 4:
                        lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.Taf_Code_Visitor != 0 && a.Taf_Code_Visitor == txtSearchCode.LongValue).ToList();
                        break;
                    case 5:
                        lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.Taf_Title_Visitor != null && a.Taf_Title_Visitor.Contains(txtSearchCode.Text)).ToList();
                        break;
                    case 6:
                        lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.Tavasot != null && a.Tavasot.Contains(txtSearchCode.Text)).ToList();
                        break;
                }
            }
            // Status index 0 hides Saved rows, 1 keeps Final_OK, 2 keeps OmitAgain, and any other
            // index, including -1, keeps TaeedVaArsalShode.
            if (cmbShenase.SelectedIndex == 0)
            {
                lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.Dom_ID_Vaziat != (int)Enums.BargehVaziat.Saved).ToList();
            }
            else if (cmbShenase.SelectedIndex == 1)
            {
                lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.Dom_ID_Vaziat == (int)Enums.BargehVaziat.Final_OK).ToList();
            }
            else if (cmbShenase.SelectedIndex == 2)
            {
                lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.Dom_ID_Vaziat == (int)Enums.BargehVaziat.OmitAgain).ToList();
            }
            else
            {
                lstPurchaseReportFilter = lstPurchaseReportFilter.Where(a => a.Dom_ID_Vaziat == (int)Enums.BargehVaziat.TaeedVaArsalShode).ToList();
            }
            // IsNozooli, taken from the base form, decides whether ID order is descending or
            // ascending.
            if (IsNozooli)
            {
                lstPurchaseReportFilter = lstPurchaseReportFilter.OrderByDescending(a => a.ID).ToList();
            }
            else
            {
                lstPurchaseReportFilter = lstPurchaseReportFilter.OrderBy(a => a.ID).ToList();
            }
            // The grid gets its own list instance, separate from lstPurchaseReportFilter.
            dg.DataSource = lstPurchaseReportFilter.ToList();
        }

        /// <summary>
        /// لود شدن فرم
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void frm_Load(object a, EventArgs b)
        {
            // Setting these indexes raises their change events; Filters returns at once because
            // nothing has loaded yet, and cmbSearchcode moves focus to the search box.
            cmbShenase.SelectedIndex = 0;
            cmbSearchcode.SelectedIndex = 0;
            CheckMahdoodiat();
            LoadSetting();
            // Both dates start at today. Checking chkRangeDate then raises CheckedChanged, which
            // enables the date controls that the designer left disabled. Load does not fetch data;
            // that happens on Refresh.
            ucDateAzTarikh.SetIntegerDate(PersianNowDate.NowInt());
            ucDateTatarikh.SetIntegerDate(PersianNowDate.NowInt());
            chkRangeDate.Checked = true;
        }

        /// <summary>
        /// لود کردن تنظیمات
        /// </summary>
        private void LoadSetting()
        {
        }

        /// <summary>
        /// کلیک شدن روی دکمه بازخوانی
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnRefresh_Click(object a, EventArgs b)
        {
            RefreshDG();
        }

        /// <summary>
        /// شخصی سازی قسمت این تاریخ تا
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void chkRangeDate_CheckedChanged(object a, EventArgs b)
        {
            // Date values are read only on the next RefreshDG; changing them here does not reload
            // the grid.
            ucDateAzTarikh.Enabled = ucDateTatarikh.Enabled = chkRangeDate.Checked;
            if (chkRangeDate.Checked)
            {
                ucDateAzTarikh.Focus();
            }
        }

        /// <summary>
        /// شخصی سازی قسمت از مبلغ تا
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void chkJamFactor_CheckedChanged(object a, EventArgs b)
        {
            // Toggling the box only enables the amount fields; it does not call Filters, so the
            // amount filter takes effect on the next amount, search or status change.
            txtMablagh.Enabled = txtMablaghTa.Enabled = chkJamFactor.Checked;
            if (chkJamFactor.Checked)
            {
                txtMablagh.Focus();
            }
        }

        /// <summary>
        /// تغییر مقدار توسط کاربر
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txtSearchCode_TextChanged(object a, EventArgs b)
        {
            // Each keystroke re-filters the loaded list in memory, without going to the database.
            Filters();
        }

        /// <summary>
        /// تغییر مقدار از مبلغ توسط کاربر
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txtMablagh_TextChanged(object a, EventArgs b)
        {
            Filters();
        }

        /// <summary>
        /// تغییر مقدار تا مبلغ توسط کاربر
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txtMablaghTa_TextChanged(object a, EventArgs b)
        {
            Filters();
        }

        /// <summary>
        /// ثبت فاکتور خرید جدید
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnAdd_Click(object a, EventArgs b)
        {
            // Reloads when the dialog returns OK, or when it reports Changed even if it was closed
            // another way.
            FactorKharid.frmFactorKharidAdd frm = new(false);
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// ویرایش فاکتور خرید
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnEdit_Click(object a, EventArgs b)
        {
            // The bound row object is cast to PurchaseReportModelView; only its ID is used to load
            // the full record.
            if (dg.DG.CurrentRow is null || dg.DG.CurrentRow.DataRow is null)
            {
                return;
            }
            PurchaseReportModelView row = (PurchaseReportModelView)dg.DG.CurrentRow.DataRow;
            if (row is null)
            {
                return;
            }
            FactorKharidBll bll = new(UserStatic.CurrentUser);
            FactorKharid.frmFactorKharidAdd frm = new(true);
            // The record is loaded in a DbContext that is disposed before the dialog opens, so the
            // dialog gets an object whose context is already closed.
            using (Entity.HesabdariDBDataContext db = GetDb())
            {
                Entity.Bargeh BargehGereftePardakht = bll.GetByID(row.ID, db);
                frm.MyObject = BargehGereftePardakht;
            }
            // These flags are set after MyObject and before ShowDialog, so they are in place when
            // the dialog shows.
            frm.IsPrint = true;
            frm.ForEdit = true;
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// حذف فاکتور خرید
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnDelete_Click(object a, EventArgs b)
        {
            if (dg.DG.CurrentRow is null || dg.DG.CurrentRow.DataRow is null)
            {
                return;
            }
            PurchaseReportModelView row = (PurchaseReportModelView)dg.DG.CurrentRow.DataRow;
            if (row is null)
            {
                return;
            }
            // Nothing is deleted unless the user answers Yes to the confirmation.
            if (YesNoMessage.ShowMessage(params_Buy.strAreYouSure, params_Buy.strWarningEdit) != DialogResult.Yes)
            {
                return;
            }
            FactorKharidBll bll = new(UserStatic.CurrentUser);
            using (Entity.HesabdariDBDataContext db = GetDb())
            {
                // The delete runs in one transaction: it is committed and the grid reloaded when
                // Delete returns true. If Delete returns false, the transaction is rolled back and
                // LastOperationResult is shown; an exception also rolls back.
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(row.ID, db))
                    {
                        transaction.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ShowMessage(ex);
                    return;
                }
            }
        }

        /// <summary>
        /// کلید میان بر
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void frm_KeyDown(object a, KeyEventArgs b)
        {
            // Each key goes through the matching toolbar button; the checks are separate ifs, and
            // Escape calls Close, which raises FormClosing.
            if (b.KeyCode == Keys.F2)
            {
                //Add
                toolbarProperty.Button(ButtonType.AddNew).PerformClick();
            }
            if (b.KeyCode == Keys.F3)
            {
                //Edit
                toolbarProperty.Button(ButtonType.Edit).PerformClick();
            }
            if (b.KeyCode == Keys.Delete)
            {
                //Delete
                toolbarProperty.Button(ButtonType.Delete).PerformClick();
            }
            if (b.KeyCode == Keys.F5)
            {
                //Refresh
                toolbarProperty.Button(ButtonType.Refresh).PerformClick();
            }
            if (b.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// دبل کلیک بر روی گرید
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void DG_DoubleClick(object a, EventArgs b)
        {
            toolbarProperty.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// تغییر وضعیت انتخاب شده
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void cmbShenase_SelectedIndexChanged(object a, EventArgs b)
        {
            Filters();
        }

        /// <summary>
        /// خروج از تاریخ پایان
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void ucDateTatarikh_Leave(object a, EventArgs b)
        {
        }

        /// <summary>
        /// خروج از تاریخ شروع
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void ucDateAzTarikh_Leave(object a, EventArgs b)
        {
        }

        /// <summary>
        /// انتخاب فیلد جستجو
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void cmbSearchcode_SelectedIndexChanged(object a, EventArgs b)
        {
            // After a search field is chosen, focus moves to the search box so typing starts
            // filtering right away.
            txtSearchCode.Focus();
        }

        /// <summary>
        /// بسته شدن فرم
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void frm_FormClosing(object a, FormClosingEventArgs b)
        {
            // When thrSearch is set, the user is asked to confirm; a Yes interrupts it, and a No
            // cancels the close.
            if (thrSearch != null)
            {
                if (YesNoMessage.ShowMessage(params_Buy.strCloseWhenLoading, params_Buy.strWarningEdit) == DialogResult.Yes)
                {
                    thrSearch.Interrupt();
                }
                else
                {
                    b.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// بسته شده فرم
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void frm_FormClosed(object a, FormClosedEventArgs b)
        {
            try
            {
                // Threads that are still alive are interrupted; Thread.Interrupt only takes effect
                // when the thread blocks in a wait, sleep or join, and any exception here is
                // ignored.
                if (thrSave != null && thrSave.IsAlive)
                {
                    thrSave.Interrupt();
                }
            }
            catch { }
            try
            {
                if (thrSearch != null && thrSearch.IsAlive)
                {
                    thrSearch.Interrupt();
                }
            }
            catch { }
            // References to both lists and to the grid's data are dropped; GC.GetTotalMemory(true)
            // forces a collection before returning a size that is discarded.
            lstPurchaseReportFilter = lstPurchaseReport = null;
            dg.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        #endregion
    }
}
