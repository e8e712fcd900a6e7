/*
 * Loads purchase-return invoices into a Janus grid and keeps them filtered and in sync as staff
 * work with them. RefreshDG checks the year, organization and user selections, stores them in
 * fields, and starts a background thread. That thread fills MainDataSource and marshals back to
 * bindData on the UI thread. FilterDatagrid derives the visible list from MainDataSource each time
 * a filter control changes. Add, edit, voucher and delete actions patch single rows through
 * RefreshWithIds instead of reloading everything. Ids reported through DataManager are queued in
 * LstDeldServerChange and reloaded when LoadDataManager runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
using ALSARIA.Purchase_BLL;
using ALSARIA.Static;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Utility;
using ALSARIA.Trade.Base;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using _Types = ALSARIA.Utility.Types;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.EntityView;
using ALSARIA.Entity;
using ALSARIA.ReportGenerator;
using ALSARIA.Treasury_BLL;
using ALSARIA.Purchase_BLL.Models;

namespace ALSARIA.Purchase.BargashtAzKharid
{
    using Controls = ALSARIA.Controls; // ALSARIA.Purchase.Controls (034 Controls) would hide it
    public partial class frmBargashtAzKharidView : frmBaseView
    {
        #region Constructors and Dispose
        public frmBargashtAzKharidView()
        {
            InitializeComponent();

            #region Tooibar8
            // The voucher actions only appear as a Menu button's children, and that button is
            // added only when the Community system is active.
            var ShowButtonsSanadPayani = new List<ToolbarButton>
                                {
                                    new ToolbarButton {Type=ButtonType.SanadOpen,Shortcut="",Click=libtnOpenVoucher_Click},
                                    new ToolbarButton {Type=ButtonType.SanadYek,Shortcut="",Click=libntDeleteVoucher_Click},
                                    new ToolbarButton { Type = ButtonType.SanadPayaniRecipt, Shortcut = "", Click = libtnViewVoucher_Click },
                                };
            var TypeBtns = new List<ToolbarButton>
                               {
                                     new ToolbarButton {Type=ButtonType.Add,Shortcut="F2",Click=AddToolstripButton1_Click},
                                     new ToolbarButton {Type=ButtonType.Edit,Shortcut="F8",Click=EditToolbarButton_Click},
                                     new ToolbarButton {Type=ButtonType.Delete,Shortcut="F7",Click=DeleteToolbarButton_Click},
                                     new ToolbarButton {Type=ButtonType.Refresh,Shortcut="F5",Click=RefreshToolbarButton_Click},
                                     new ToolbarButton {Type=ButtonType.Print,Shortcut="Ctrl+P",Click=btnPrin_Click},
                                     new ToolbarButton {Type=ButtonType.Options,Shortcut="",Click=libntSorati_Click},
                                };
            if (IsActiveSystem(SystemsType.Community))
                TypeBtns.Add(new ToolbarButton { Type = ButtonType.Menu, LstChild = ShowButtonsSanadPayani });

            // The numeric string is passed to the toolbar as it stands.
            toolbarCtrl.Init(TypeBtns, true, "655,6739,7300,6742,6740,6738,4998");
            toolbarCtrl.SetTitle(ButtonType.Options, "گزینه های بیشتر");
            #endregion

            // The grid layout comes from the business layer, so the column keys used below ("ID",
            // "BargehCode", "Sanad_Code") must exist in that layout.
            ucGridJanusProperty1.Initialize(new FactorBargashtAzKharidBll(ALSARIA.Static.UserStatic.CurrentUser).InitGrid());
            ucGridJanusProperty1.DG.LinkClicked += new ColumnActionEventHandler(grdView_LinkClicked);
            ucGridJanusProperty1.DG.DoubleClick += DG_DoubleClick;
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            // Created before subscribing, because DataManager_OnDataChanged adds to this list as
            // soon as the subscription is live. The subscription is removed again in FormClosing.
            LstDeldServerChange = new List<int>();
            DataManager.OnDataChanged += DataManager_OnDataChanged;
        }

        void grdView_LinkClicked(object sender, ColumnActionEventArgs e)
        {
            // Only the BargehCode column reacts. The row's Sanad_Code goes to ViewNote, and any
            // index of zero or more is written back into the row's BargehCode cell.
            if (e.Column.Key == "BargehCode")
            {
                long codeSanad = Types.ToLong(ucGridJanusProperty1.GetCurrentCode("Sanad_Code"));
                int index = ViewNote(codeSanad);
                if (index >= 0)
                    ucGridJanusProperty1.SetCellValue("BargehCode", index);
            }
        }

        /// <summary>
        /// Issues a voucher from the current invoice's ID. On success only that row is reloaded, so
        /// its BargehCode and status show up without a full refresh.
        /// </summary>
        void libtnOpenVoucher_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null) return;
            int codeBarge = Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID"));
            if (new GeneralMeyhod(CurrentUser).VoucherIssue(codeBarge, NoeBargeh.BargashtAzKharid))
                RefreshWithIds(new List<int> { codeBarge });
        }

        void libntDeleteVoucher_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null) return;
            // BargehCode is the voucher reference here. A value of zero or less means the row has
            // no voucher yet.
            int code = Types.ToInt(ucGridJanusProperty1.GetCurrentCode("BargehCode"));
            if (code <= 0) { OkErrorMessage.ShowMessage("سند حسابداری یافت نشد"); return; }
            // A confirmed voucher delete triggers a full RefreshDG, not a single-row reload.
            if (DeleteVoucher(code) == DialogResult.OK)
                RefreshDG();
        }

        void libtnViewVoucher_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null) return;
            int codeBarge = Types.ToInt(ucGridJanusProperty1.GetCurrentCode("BargehCode"));
            if (codeBarge <= 0) { OkErrorMessage.ShowMessage("سند حسابداری یافت نشد"); return; }
            ViewVoucher(codeBarge);
        }

        /// <summary>
        /// Collects ids from CustomerReceipt events only. The id must arrive as a boxed int for the
        /// cast to work, and an id already in the list is not added again.
        /// </summary>
        void DataManager_OnDataChanged(DataManagerType type, DataManagerDetailType detailType, object id)
        {
            if (type == DataManagerType.CustomerReceipt)
            {
                int changedId = (int)id;
                if (!LstDeldServerChange.Any(a => a == changedId)) LstDeldServerChange.Add(changedId);
            }
        }

        /// <summary>
        /// Reloads only the queued ids. The queue is cleared inside RefreshWithIds and bindData
        /// once their rows are applied.
        /// </summary>
        public override void LoadDataManager()
        {
            if (LstDeldServerChange.Any()) RefreshWithIds(LstDeldServerChange);
        }
        #endregion

        #region Fields
        /// <summary>
        /// Ids changed elsewhere that still need reloading into this grid.
        /// </summary>
        List<int> LstDeldServerChange = null;
        /// <summary>
        /// Full result of the last background load, before any client-side filtering.
        /// RefreshWithIds and delete patch it in place.
        /// </summary>
        List<FactorBargashAzKharidView> MainDataSource;
        /// <summary>
        /// The list FilterDatagrid last bound to the grid. It stays null until the first load, and
        /// btnPrin_Click checks for that.
        /// </summary>
        List<FactorBargashAzKharidView> _LstFilteredDataSource;
        Thread MainThread;

        /// <summary>
        /// Set by RefreshDG on the UI thread and read by ThreadGetAsyncFactores. They must be
        /// assigned before the thread starts.
        /// </summary>
        List<int> lstYear, lstUsers, lstOrganization;
        /// <summary>
        /// Stays false until Load finishes its setup, so selection-change events fired during
        /// initialization do not start a load.
        /// </summary>
        bool IsRefreshing = false;
        /// <summary>
        /// Date bounds in the integer form returned by ucDate.GetIntegerDate. RefreshDG sets 0 and
        /// 200000000 when the date filter is off.
        /// </summary>
        int dateFrom = 0, dateTo = 0;
        #endregion

        #region Event

        #region sharedevent

        /// <summary>
        /// فیلتر دیتاگرید
        /// </summary>
        void FilterDatagrid()
        {
            // Cleared first, so an early return before any load leaves printing disabled.
            _LstFilteredDataSource = null;
            if (MainDataSource == null) return;
            // The row position is saved here and restored after rebinding, so filtering keeps the
            // cursor near the same place.
            int index = ucGridJanusProperty1.GetRowIndex();

            _LstFilteredDataSource = MainDataSource.ToList();
            if (chkAmount.Checked)
            {
                // The lower bound always applies while the amount box is ticked. The upper bound
                // from txtCodeTafsili applies only when it is above zero. For example, with totals
                // 50, 150 and 300, a lower bound of 100 and an upper bound of 200 leave 150; with
                // the upper bound at 0, both 150 and 300 remain.
                _LstFilteredDataSource = _LstFilteredDataSource.Where(a => a.JamFactor >= txtAmount.DecimalValue).ToList();
                decimal price = txtCodeTafsili.DecimalValue;
                if (price > 0)
                    _LstFilteredDataSource = _LstFilteredDataSource.Where(a => a.JamFactor <= price).ToList();
            }
            if (tbQuery.TextLength > 0)
                switch (cmbFitoring.SelectedIndex)
                {
                    // Index 0 keeps rows whose Code equals the search box's integer value, so this
                    // option needs an exact number.
                    case 0:
                        _LstFilteredDataSource = _LstFilteredDataSource.
    Where(a => a.Code == tbQuery.IntegerValue).
    ToList();
                        break;
                    // Index 1 is a substring match on the code's text: "12" matches both 1203 and
                    // 512.
                    case 1:
                        _LstFilteredDataSource = _LstFilteredDataSource.
                            Where(a => a.Taf_Code_Moshtari.ToString().Contains(tbQuery.Text))
                            .ToList();
                        break;
                    // string.Contains compares ordinally, so this title match is case-sensitive.
                    case 2:
                        _LstFilteredDataSource = _LstFilteredDataSource.
                            Where(a => a.Taf_Title_Moshtari.Contains(tbQuery.Text))
                            .ToList();
                        break;
                    // Rows with a null Sharh are skipped rather than compared.
                    case 3:
                        _LstFilteredDataSource = _LstFilteredDataSource.
    Where(a => a.Sharh != null && a.Sharh.Contains(tbQuery.Text))
    .ToList();
                        break;
                }
            // Index 0 keeps every status except 101. Index 1 keeps only 100, and index 2 only 103.
            // Any other index, including -1 when nothing is selected, keeps only 102.
            if (cmbFilter.SelectedIndex == 0)
                _LstFilteredDataSource = _LstFilteredDataSource.Where(a => a.Dom_ID_Vaziat != 101).ToList();
            else if (cmbFilter.SelectedIndex == 1)
                _LstFilteredDataSource = _LstFilteredDataSource.Where(a => a.Dom_ID_Vaziat == 100).ToList();
            else if (cmbFilter.SelectedIndex == 2)
                _LstFilteredDataSource = _LstFilteredDataSource.Where(a => a.Dom_ID_Vaziat == 103).ToList();
            else
                _LstFilteredDataSource = _LstFilteredDataSource.Where(a => a.Dom_ID_Vaziat == 102).ToList();

            // IsNozooli chooses descending or ascending ID order. The result is always sorted by
            // ID, so rows patched by RefreshWithIds also land in ID order.
            if (IsNozooli == true)
                _LstFilteredDataSource = _LstFilteredDataSource.OrderByDescending(a => a.ID).ToList();
            else _LstFilteredDataSource = _LstFilteredDataSource.OrderBy(a => a.ID).ToList();


            // A copy is bound, so later edits to _LstFilteredDataSource do not change the grid's
            // list.
            ucGridJanusProperty1.DataSource = _LstFilteredDataSource.ToList();
            ucGridJanusProperty1.MoveToRowIndex(index);
        }

        /// <summary>
        /// دکمه اضافه جدید
        /// </summary>
        void AddToolstripButton1_Click(object sender, EventArgs e)
        {
            // A refresh also happens when the dialog was not closed with OK but reports Changed.
            // This covers invoices saved before the dialog was cancelled.
            using (var frm = new frmBargashtAzKharidAdd(false))
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                    RefreshWithIds(frm.LstInsertedId);
        }

        void frmMoveOutView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) //OK
                toolbarCtrl.Button(ButtonType.Add).PerformClick();

            // Editing is reached here through F3 and through the F8 toolbar shortcut. Printing is
            // reached through Shift+P and through the Ctrl+P shortcut.
            if (e.KeyCode == Keys.F3)//Edit
                toolbarCtrl.Button(ButtonType.Edit).PerformClick();

            if (e.KeyCode == Keys.Delete)//Delete
                toolbarCtrl.Button(ButtonType.Delete).PerformClick();

            if (e.KeyCode == Keys.F5) //OK
                toolbarCtrl.Button(ButtonType.Refresh).PerformClick();

            if (e.KeyCode == Keys.Escape)
                Close();

            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Shift)
                toolbarCtrl.Button(ButtonType.Print).PerformClick();

            if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the editor only while the grid has focus, and not when the form is
                // in search mode (ForSearch).
                if (ucGridJanusProperty1.Focused)
                {
                    if (ForSearch) return;
                    toolbarCtrl.Button(ButtonType.Edit).PerformClick();
                }
            }
        }
        #endregion
        #region CmbFitoringtSelectedChange
        void frmReceiptView_Load(object sender, EventArgs e)
        {
            // Permissions are applied first, so the Refresh button's enabled state is final before
            // it is clicked below.
            CheckMahdoodiat();
            // Setting these indexes runs FilterDatagrid, which returns at once because
            // MainDataSource is still null.
            cmbFilter.SelectedIndex = 0;
            cmbFitoring.SelectedIndex = 0;
            // RefreshDG returns immediately while IsRefreshing is false, so it must be set before
            // the click.
            IsRefreshing = true;
            toolbarCtrl.Button(ButtonType.Refresh).PerformClick();
        }
        void EditToolbarButton_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null) return;
            FactorBargashtAzKharidBll fb = new FactorBargashtAzKharidBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (frmBargashtAzKharidAdd frm = new frmBargashtAzKharidAdd(true))
            {
                // The context is disposed before the dialog opens, so the dialog works with an
                // object already loaded by GetByID.
                using (HesabdariDBDataContext db = GetDb())
                    frm.MyObject = fb.GetByID
                        (Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID")), db);
                frm.ForEdit = true;

                // Only the ids the dialog reports in LstInsertedId are reloaded into the grid.
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                    RefreshWithIds(frm.LstInsertedId);
            }
        }


        #endregion
        #region Grid
        private void DG_DoubleClick(object sender, EventArgs e)
        {
            toolbarCtrl.Button(ButtonType.Edit).PerformClick();
        }
        #endregion
        #region buttons
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null) return;
            frmBargashtAzKharidAdd frm = new frmBargashtAzKharidAdd(false);
            FactorBargashtAzKharidBll fb = new FactorBargashtAzKharidBll(ALSARIA.Static.UserStatic.CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
                frm.MyObject = fb.GetByID
                    (Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID")), db);


            frm.ForEdit = false;
            frm.MyObject.ID = 0;

            if (frm.ShowDialog() == DialogResult.OK)
                RefreshWithIds(frm.LstInsertedId);
            frm.Dispose();
        }

        private void frmBargashtAzKharidView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the loader thread if it is still running. Thread.Interrupt only takes effect
            // while the thread is blocked in a wait, sleep or join, and any exception from the
            // call is ignored.
            if (MainThread != null && MainThread.IsAlive)
            {
                try
                {
                    MainThread.Interrupt();
                }
                catch { }
            }
            // The lists and grid source are released, and GC.GetTotalMemory(true) forces a
            // collection before returning.
            MainDataSource = _LstFilteredDataSource = null;
            ucGridJanusProperty1.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        #endregion
        public override void RefreshWithIds(List<int> lstIds)
        {
            // A null or empty id list does nothing, and nothing is done before MainDataSource has
            // been loaded.
            if (lstIds == null || !lstIds.Any() || MainDataSource == null) return;

            int index = ucGridJanusProperty1.GetRowIndex();
            var bll = new FactorBargashtAzKharidBll(CurrentUser);

            using (var con = GetCnn())
            {
                // Only rows for the given ids are fetched, with no year, organization, user or
                // date restriction.
                var lstCustomers = bll.GetAllView(null, null, null, lstIds, 0, 0, con);
                if (lstCustomers != null && lstCustomers.Count > 0)
                {
                    foreach (FactorBargashAzKharidView factorBargashAzKharidView in lstCustomers)
                    {
                        // Each fetched row replaces its old copy at the same position, or is added
                        // at the end if it is new. For example, with MainDataSource IDs [5, 7, 9]
                        // and fetched rows 7 and 12, row 7 is replaced at index 1 and row 12 is
                        // appended, giving [5, 7, 9, 12]. Ids that return no row keep their old
                        // entry.
                        int index1 =
                            MainDataSource.FindIndex(a => a.ID == factorBargashAzKharidView.ID);

                        MainDataSource.Remove(
                            MainDataSource.FirstOrDefault(a => a.ID == factorBargashAzKharidView.ID));

                        if (index1 < 0)
                        {
                            MainDataSource.Add(factorBargashAzKharidView);
                        }
                        else
                        {
                            MainDataSource.Insert(index1, factorBargashAzKharidView);
                        }
                    }
                    ucGridJanusProperty1.DataSource = MainDataSource.ToList();
                    // FilterDatagrid rebinds at once, so the unfiltered binding just above is
                    // replaced by the filtered and sorted list.
                    FilterDatagrid();
                    LstDeldServerChange = new List<int>();

                    ucGridJanusProperty1.MoveToRowIndex(index);
                }
            }
        }
        /// <summary>
        /// دکمه بروزرسانی
        /// </summary>
        public override void RefreshDG()
        {
            // Also stops selection-change events from reloading before Load has run.
            if (!IsRefreshing) return;
            ucGridJanusProperty1.DataSource = null;

            // The grid is already cleared here, so a failed check leaves it empty until the next
            // successful refresh.
            if (ucFinance_CycleProperty1.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی وارد نشده است");
                return;
            }
            if (ucOrganizationProperty1.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("سازمان مالی وارد نشده است");
                return;
            }
            if (ucpKarbaran.DataSource == null)
            {
                OkErrorMessage.ShowMessage("کاربر فاکتور فروش وارد نشده است");
                return;
            }

            lstYear = new List<int> { ucFinance_CycleProperty1.SelectedYear.ID };
            lstOrganization = new List<int> { ucOrganizationProperty1.SelectedOrganization.ID };
            // A positive selected user limits the load to that user. With none selected, admins
            // get an empty list, which is passed as the user filter. Other users are stopped with
            // a message.
            if (Types.ToInt(ucpKarbaran.SelectedValue) > 0)
                lstUsers = new List<int> { Types.ToInt(ucpKarbaran.SelectedValue) };
            else
            {
                if (CurrentUser.IsAdmin)
                    lstUsers = new List<int>();
                else
                {
                    OkErrorMessage.ShowMessage("کاربر فاکتور فروش وارد نشده است");
                    return;
                }
            }

            dateFrom = chkDate.Checked ? ucDate1.GetIntegerDate() : 0;
            dateTo = chkDate.Checked ? ucDate2.GetIntegerDate() : 200000000;

            // Refresh stays disabled until bindData re-enables it, so a second load cannot start
            // while one is running.
            toolbarCtrl.Button(ButtonType.Refresh).Enabled = false;
            ucGridJanusProperty1.ShowLoading();

            // The load runs on a background thread, so closing the form does not wait for it.
            MainThread = new Thread(ThreadGetAsyncFactores);
            MainThread.IsBackground = true;
            MainThread.Start();
        }
        void ThreadGetAsyncFactores()
        {
            FactorBargashtAzKharidBll bll = new FactorBargashtAzKharidBll(UserStatic.CurrentUser);
            try
            {
                using (var con = GetCnn())
                {
                    // This runs off the UI thread. It reads the fields RefreshDG just set and
                    // writes MainDataSource.
                    MainDataSource = bll.GetAllView(lstYear, lstOrganization, lstUsers, null, dateFrom, dateTo, con);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown through Invoke on the UI thread. MainDataSource becomes an
                // empty list only if nothing was loaded before, otherwise the earlier data is kept
                // and bound again.
                try
                {
                    Invoke(new Controls.frmBase.delVoid(() => OkErrorMessage.ShowMessage(ex)));
                }
                catch (ObjectDisposedException) { return; }
                catch (InvalidOperationException) { return; }
                catch (ThreadInterruptedException) { return; }
                if (MainDataSource == null)
                    MainDataSource = new List<FactorBargashAzKharidView>();
            }
            // bindData must run on the UI thread because it touches controls.
            try
            {
                ucGridJanusProperty1.Invoke(new Controls.frmBase.delVoid(bindData));
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
            catch (ThreadInterruptedException) { }
        }
        void bindData()
        {
            // This status-101 exclusion is bound first, then replaced by FilterDatagrid's result a
            // few lines later.
            ucGridJanusProperty1.DataSource = MainDataSource.Where(a => a.Dom_ID_Vaziat != 101).ToList();
            // A full load already holds every queued change, so the queue is cleared.
            LstDeldServerChange = new List<int>();
            FilterDatagrid();
            ucGridJanusProperty1.HideLoading();
            toolbarCtrl.Button(ButtonType.Refresh).Enabled = true;
        }
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> mahdoodiat;

            var mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            MahdoodiatNameIsAllowedView view;
            using (HesabdariDBDataContext db = GetDb())
            {
                // Permission entries are matched by control name. A missing entry or one with
                // IsAllowed false hides and disables the matching toolbar button.
                mahdoodiat = mahdoodiatBll.GetMahdoodiatView(OperationSystem.FactorBargashtAzKharidView, db);
            }

            //اضافه کردن
            view = mahdoodiat.FirstOrDefault(a => a.Name.Equals("btnAdd"));
            toolbarCtrl.Button(ButtonType.Add).Enabled = toolbarCtrl.Button(ButtonType.Add).Visible = view != null && view.IsAllowed;
            //حذف
            view = mahdoodiat.FirstOrDefault(a => a.Name.Equals("btnDel"));
            toolbarCtrl.Button(ButtonType.Delete).Enabled = toolbarCtrl.Button(ButtonType.Delete).Visible = view != null && view.IsAllowed;
            //چاپ
            view = mahdoodiat.FirstOrDefault(a => a.Name.Equals("btnChap1"));
            toolbarCtrl.Button(ButtonType.Print).Enabled = toolbarCtrl.Button(ButtonType.Print).Visible = view != null && view.IsAllowed;
            //نوع فاکتور 
            view = mahdoodiat.FirstOrDefault(a => a.Name.Equals("cmbNoeForosh"));


            //بروز رسانی اطلاعات
            view = mahdoodiat.FirstOrDefault(a => a.Name.Equals("btnRefresh"));
            // If Refresh is denied, the PerformClick calls on it in Load and in the selection
            // handlers do nothing.
            toolbarCtrl.Button(ButtonType.Refresh).Enabled = toolbarCtrl.Button(ButtonType.Refresh).Visible = view != null && view.IsAllowed;
        }
        #endregion

        #region Fitoring
        /// <summary>
        /// aknowledge refresh when search textbox has changed
        /// </summary>
        void grdViewSearch_TextChanged(object sender, EventArgs e)
        {
            FilterDatagrid();
        }
        #endregion

        void btnPrin_Click(object sender, EventArgs e)
        {
            // Printing is blocked until a load has run at least once.
            if (_LstFilteredDataSource == null) return;
            Print(true);
        }
        void Print(bool IsNamayesh)
        {
            // Prints exactly what the grid shows: the filtered, sorted list bound by
            // FilterDatagrid.
            _LstFilteredDataSource = (List<FactorBargashAzKharidView>)ucGridJanusProperty1.DataSource;


            using (FrmSelectReport f = new FrmSelectReport(ReportType.FactorBargashtAzKharid))

                if (f.ShowDialog() == DialogResult.OK)
                {
                    int idReport = f.SelectedId;
                    using (FrmReportPreview frm = new FrmReportPreview(idReport, _LstFilteredDataSource, "لیست فاکتورهای برگشت از خرید", null))
                        frm.ShowDialog();
                }
        }

        void incNext_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null || ucGridJanusProperty1.DG.RowCount == 0) return;

            var bll = new FactorBargashtAzKharidBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                if (!bll.OpenSanadFromBargheh(db))
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
            }

            int code = Types.ToInt(ucGridJanusProperty1.GetCurrentCode("BargehCode"));
            if (code == 0) return;
        }

        #region event

        void RefreshToolbarButton_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        void DeleteToolbarButton_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null) return;

            int id = Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID"));
            var daryaftBll = new BargehDaryaftBll(UserStatic.CurrentUser);
            var message = new StringBuilder();
            using (HesabdariDBDataContext db = GetDb())
            {
                // Before asking for confirmation, rows linked to this invoice are counted by
                // detail type 44, 45 and 46, along with the cheque-turnover entries of each row,
                // and the counts are shown in the warning.
                List<DaryaftPardakht> lstDaryaftPardakht = daryaftBll.GetByCodeBargehParent(id, db);
                int countNoe44 = 0;
                int countNoe45 = 0;
                int countNoe46 = 0;
                int countGardeshChek = 0;
                if (lstDaryaftPardakht != null)
                {
                    countNoe44 = lstDaryaftPardakht.Where(a => a.Dom_ID_NoeDetail == 44).Count();
                    countNoe45 = lstDaryaftPardakht.Where(a => a.Dom_ID_NoeDetail == 45).Count();
                    countNoe46 = lstDaryaftPardakht.Where(a => a.Dom_ID_NoeDetail == 46).Count();

                    var gardesheChekBll = new GardesheChekBll(UserStatic.CurrentUser);
                    foreach (DaryaftPardakht item in lstDaryaftPardakht)
                        countGardeshChek += gardesheChekBll.GetGardeshChek(item.ID, db).Count;
                }
                message.Append("این فاکتور دارای اطلاعات وابسته زیر است :");
                message.Append(Environment.NewLine);
                message.Append(string.Format("تعداد ردیف های نوع 46 : {0}", countNoe46));
                message.Append(Environment.NewLine);
                message.Append(string.Format("تعداد ردیف های نوع 44 : {0}", countNoe44));
                message.Append(Environment.NewLine);
                message.Append(string.Format("تعداد گردش چک : {0}", countGardeshChek));
                message.Append(Environment.NewLine);
                message.Append(string.Format("تعداد ردیف های نوع 45 : {0}", countNoe45));
                message.Append(Environment.NewLine);
                message.Append("آیا از حذف فاکتور اطمینان دارید؟");
            }
            // Nothing is deleted unless the user answers Yes.
            if (YesNoMessage.ShowMessage("هشدار", message.ToString(), "توجه") != DialogResult.Yes)
                return;

            int index = ucGridJanusProperty1.GetRowIndex();
            var bll = new FactorBargashtAzKharidBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The delete runs in a transaction that is committed only when bll.Delete reports
                // success, and rolled back on a false result or an exception.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(id, db))
                    {
                        transaction.Commit();
                        // After a commit, the row leaves the cached list and the grid is rebound
                        // through FilterDatagrid.
                        MainDataSource.Remove(MainDataSource.FirstOrDefault(a => a.ID == id));
                        FilterDatagrid();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            ucGridJanusProperty1.MoveToRowIndex(index);
            // Other views listening for CustomerReceipt changes receive this id, and so does this
            // form's own handler.
            DataManager.RaiseDataEvent(DataManagerType.CustomerReceipt, DataManagerDetailType.Delete, id);
        }

        void libntSorati_Click(object sender, EventArgs e)
        {
            // A current data row is required, although the renumbering itself uses only the
            // selected year and organization.
            if (ucGridJanusProperty1.DG.CurrentRow == null || ucGridJanusProperty1.DG.CurrentRow.DataRow == null) return;
            if (YesNoMessage.ShowMessage("کدهای فاکتورهای برگشت از خرید مرتب سازی شوند؟", "توجه") != DialogResult.Yes)
                return;

            var bll = new FactorBargashtAzKharidBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    // The renumbering runs inside a transaction and is committed only when Sort
                    // returns true. A full refresh follows so the new codes are loaded.
                    if (bll.Sort(Types.ToInt(ucFinance_CycleProperty1.SelectedValue), Types.ToInt(ucOrganizationProperty1.SelectedValue), db))
                        transaction.Commit();
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            toolbarCtrl.Button(ButtonType.Refresh).PerformClick();
        }


        void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterDatagrid();
        }
        #endregion

        private void frmBargashtAzKharidView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsubscribed here so DataManager no longer calls into a closed form.
            DataManager.OnDataChanged -= DataManager_OnDataChanged;
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables the date pickers. The dates take effect on the next refresh, not
            // through FilterDatagrid.
            ucDate1.Enabled = ucDate2.Enabled = chkDate.Checked;
            if (chkDate.Checked)
                ucDate1.Focus();
        }

        void cmbFitoring_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterDatagrid();
        }
        void chkAmount_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box does not re-filter. The amount bounds apply the next time
            // FilterDatagrid runs, for example after a text change in either box.
            txtAmount.Enabled = txtCodeTafsili.Enabled = chkAmount.Checked;
            if (chkAmount.Checked)
                txtAmount.Focus();
        }

        void tbSearch_TextChanged(object sender, EventArgs e)
        {
            FilterDatagrid();
        }

        void txtPrice_TextChanged(object sender, EventArgs e)
        {
            FilterDatagrid();
        }

        void tbQuery_TextChanged(object sender, EventArgs e)
        {
            FilterDatagrid();
        }

        void ucDate2_textchanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changing year, user or organization reloads from the database once Load has set
        /// IsRefreshing. The three handlers below work the same way.
        /// </summary>
        void ucFinance_CycleProperty1_SelectedIndexChanged()
        {
            if (!IsRefreshing) return;
            toolbarCtrl.Button(ButtonType.Refresh).PerformClick();
        }

        void ucpKarbaran_SelectedIndexChanged()
        {
            if (!IsRefreshing) return;
            toolbarCtrl.Button(ButtonType.Refresh).PerformClick();
        }

        private void ucOrganizationProperty1_SelectedIndexChanged()
        {
            if (!IsRefreshing) return;
            toolbarCtrl.Button(ButtonType.Refresh).PerformClick();
        }
    }
}
