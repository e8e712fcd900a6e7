/*
 * Shows a grid of payment records (cheque, transfer and cash) for one fiscal year, organization
 * and user, and lets the user create, edit, copy, delete and report on them. RefreshDG checks the
 * header selectors, then starts a background thread (GetData) that fills lstData from
 * BargehPardakhtBll.GetAllView and marshals back to the UI thread through Invoke. FixYearRow then
 * derives the displayed list lstData2 from lstData using the local filter controls (type, amount,
 * text search, user, status, date). Edits, inserts and DataManager notifications re-fetch only the
 * affected IDs through RefreshWithIds, which splices them into lstData at their old positions
 * before refiltering. Toolbar button visibility is driven by the per-user permission lists read in
 * CheckMahdoodiat.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.ReportGenerator;
using ALSARIA.Static;
using ALSARIA.Treasury.ChequePardakhti;
using ALSARIA.Treasury.HavaleyePardakhti;
using ALSARIA.Treasury.PardakhtForms;
using ALSARIA.Treasury_BLL;
using ALSARIA.Treasury_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.UserControls.Forms;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.Treasury
{
    /// <summary>
    /// Toolbar, grid and filter wiring happens in the constructor; data is first loaded when Load
    /// clicks the Refresh button, after formIsLoad is set.
    /// </summary>
    public class frmPardakhtView : frmBaseView
    {
        #region Variable

        #region LstDataManagerId
        /// <summary>
        /// Record IDs reported by DataManager since the last reload; LoadDataManager passes them to
        /// RefreshWithIds, and each full or partial reload replaces the list with an empty one.
        /// </summary>
        private List<int> lstDataManagerId = null;
        #endregion

        #region Toolbar buttons
        /// <summary>
        /// The four buttons below are looked up by name after tscToolBar.Init, so they are only
        /// non-null once the constructor has run past that call.
        /// </summary>
        private ToolStripButton btnChequeNew;
        private ToolStripButton btnVajheNaghdNew;
        private ToolStripButton btnHavalehNew;
        private ToolStripButton btnRasGiri;
        #endregion

        /// <summary>
        /// Stays false until Load has finished its setup, so the header selectors' change events do
        /// not trigger a refresh while the form is still initializing.
        /// </summary>
        private bool formIsLoad = false;
        /// <summary>
        /// Full result of the last database read, unfiltered by the local controls; RefreshWithIds
        /// and btnDelete_Click edit it in place.
        /// </summary>
        private List<BargehDaryaftPardakhtView2> lstData;
        /// <summary>
        /// Filtered copy of lstData built by FixYearRow and bound to the grid; null until the first
        /// filter pass, which btnExcel_Click uses as its "nothing loaded" test.
        /// </summary>
        private List<BargehDaryaftPardakhtView2> lstData2;
        private List<int> lstAllRowCount = null;
        /// <summary>
        /// Integer date bounds passed to GetAllView; RefreshDG sets them to the chosen dates, or to
        /// 0 and 200000000 when the date checkbox is off.
        /// </summary>
        private int Date1 = 0;
        private int Date2 = 0;
        /// <summary>
        /// Single-element lists built by RefreshDG from the header selectors and read by GetData on
        /// the worker thread; an empty workspaceCodes is used for an admin with no user selected.
        /// </summary>
        private List<int> activeYearCodes;
        private List<int> sourceCodes;
        private List<int> workspaceCodes;
        /// <summary>
        /// The thread that reads the list from the database
        /// </summary>
        private Thread t1;
        /// <summary>
        /// Sum of Mablagh over the rows currently shown, recomputed on every FixYearRow pass.
        /// </summary>
        private decimal remainingBalance = 0;
        #endregion

        #region Controls
        private IContainer components = null;
        private TableLayoutPanel tlpMablagh;
        private sTextBox txtFromMablagh;
        private Label lblToMablagh;
        private sCheckBox chkMablagh;
        private sTextBox txtToMablagh;
        private TableLayoutPanel tlpDate;
        private Label lblToDate;
        private sCheckBox chkDate;
        private ucDate uscDate1;
        private ucDate uscDate2;
        private TableLayoutPanel tlpSearch;
        private Label lblSearch;
        private sTextBox txtSearch;
        private sComboBox cboSearchOption;
        private TableLayoutPanel tlpNoeDetail;
        private sRadioButton rdoHavaleh;
        private sRadioButton rdoAll;
        private sRadioButton rdoCheque;
        private sRadioButton rdoVajheNaghd;
        private sComboBox cboSearchMesl;
        private ucGridJanusProperty dgvPardakht;
        private TableLayoutPanel tlpMain;
        private ucFinance_CycleProperty uscYear;
        private ucOrganizationProperty uscSazman;
        private ucKarbaranProperty uscKarbaran;
        private ucToolbarProperty tscToolBar;
        #endregion

        #region Constructor
        /// <summary>
        /// forSearch marks the form as a picker: double-click and Enter then do not open the edit
        /// form.
        /// </summary>
        public frmPardakhtView(bool forSearch)
        {
            InitializeComponent();

            this.ForSearch = forSearch;

            #region Make and initlize toolbar buttons
            // These three entries form the print-voucher dropdown; it is added to the toolbar only
            // when the accounting system is active, otherwise the voucher handlers have no button.
            List<ToolbarButton> lstPrintButtons = new List<ToolbarButton>();
            lstPrintButtons.Add(new ToolbarButton
            {
                Type = ButtonType.PrintSanad,
                Shortcut = "",
                Click = btnVoucherIssue_Click
            });
            lstPrintButtons.Add(new ToolbarButton
            {
                Type = ButtonType.PrintSanadRizEteebar,
                Shortcut = "",
                Click = btnVoucherDelete_Click
            });
            lstPrintButtons.Add(new ToolbarButton
            {
                Type = ButtonType.PrintSanadJamEtebar,
                Shortcut = "",
                Click = btnVoucherView_Click
            });

            // The Name values given to the custom buttons must match the strings used with
            // tscToolBar.Button after Init, or those fields come back unresolved.
            List<ToolbarButton> lstButton = new List<ToolbarButton>();
            lstButton.Add(new ToolbarButton
            {
                Type = ButtonType.Other,
                Title = "چک پرداختی",
                Name = "btnChequePardakhti",
                Image = Images.Png(ImageType.AddFile),
                Click = btnChequeNew_Click,
                Shortcut = "Shift+F2"
            });

            lstButton.Add(new ToolbarButton
            {
                Type = ButtonType.Other,
                Title = "وجه نقد پرداختی",
                Name = "btnVajheNaghdPardakhti",
                Image = Images.Png(ImageType.AddMoney),
                Click = btnVajheNaghdNew_Click,
                Shortcut = "Shift+F3"
            });

            lstButton.Add(new ToolbarButton
            {
                Type = ButtonType.Other,
                Title = "حواله پرداختی",
                Name = "btnHavalehPardakhti",
                Image = Images.Png(ImageType.Transfer),
                Click = btnHavalehNew_Click,
                Shortcut = "Shift+F4"
            });

            lstButton.Add(new ToolbarButton { Type = ButtonType.View, Shortcut = "F3", Click = btnEdit_Click });
            lstButton.Add(new ToolbarButton { Type = ButtonType.Delete, Shortcut = "Del", Click = btnDelete_Click });
            lstButton.Add(new ToolbarButton { Type = ButtonType.Refresh, Shortcut = "F5", Click = btnRefresh_Click });
            lstButton.Add(new ToolbarButton { Type = ButtonType.Excel, Shortcut = "Ctrl+P", Click = btnExcel_Click });
            lstButton.Add(new ToolbarButton { Type = ButtonType.Copy, Shortcut = "Ctrl+C", Click = btnCopy_Click });

            lstButton.Add(new ToolbarButton
            {
                Type = ButtonType.Other,
                Title = "راس گیری چک",
                Name = "btnRasGiriChek",
                Image = Images.Png(ImageType.Calculator),
                Click = btnRasGiri_Click,
                Shortcut = ""
            });

            // The print dropdown depends on the accounting system being active; the other buttons
            // are always created and later shown or hidden by CheckMahdoodiat.
            if (base.IsActiveSystem(SystemsType.Hesabdari))
            {
                lstButton.Add(new ToolbarButton
                {
                    Type = ButtonType.Print3,
                    LstChild = lstPrintButtons
                });
            }

            // Each search-setting entry calls GetSearchSetting with one payment type, which
            // re-sorts the stored records of that type and then reloads.
            List<ToolbarButton> lstButtonSetting = new List<ToolbarButton>();
            lstButtonSetting.Add(new ToolbarButton
            {
                Type = ButtonType.Other,
                Title = ProjectResource.Payment_SearchSetting(),
                Name = ProjectResource.Payment_SearchSetting(),
                Image = Images.Png(ImageType.Spread_436),
                Click = btnChequeSearchSetting_Click
            });
            lstButtonSetting.Add(new ToolbarButton
            {
                Type = ButtonType.Other,
                Title = ProjectResource.Recived_SearchSetting(),
                Name = ProjectResource.Recived_SearchSetting(),
                Image = Images.Png(ImageType.Spread_436),
                Click = btnHavalehSearchSetting_Click
            });
            lstButtonSetting.Add(new ToolbarButton
            {
                Type = ButtonType.Other,
                Title = ProjectResource.Rebate_SearchSetting(),
                Name = ProjectResource.Rebate_SearchSetting(),
                Image = Images.Png(ImageType.Spread_436),
                Click = btnVajheNaghdSearchSetting_Click
            });

            lstButton.Add(new ToolbarButton
            {
                Type = ButtonType.Setting,
                Title = ProjectResource.SearchSetting(),
                Name = ProjectResource.SearchSetting(),
                Image = Images.Png(ImageType.Spread_436),
                LstChild = lstButtonSetting
            });

            // Init must run before the Button lookups below, because those lookups find the
            // buttons it creates.
            tscToolBar.Init(lstButton, true, "Label");

            btnChequeNew = (ToolStripButton)tscToolBar.Button("btnChequePardakhti");
            btnVajheNaghdNew = (ToolStripButton)tscToolBar.Button("btnVajheNaghdPardakhti");
            btnHavalehNew = (ToolStripButton)tscToolBar.Button("btnHavalehPardakhti");
            btnRasGiri = (ToolStripButton)tscToolBar.Button("btnRasGiriChek");
            #endregion

            #region Grid events
            ((Control)dgvPardakht.DG).DoubleClick += new System.EventHandler(this.dgvPardakht_DoubleClick);
            dgvPardakht.DG.SelectionChanged += new System.EventHandler(this.dgvPardakht_SelectionChanged);
            dgvPardakht.DG.LinkClicked += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dgvPardakht_LinkClicked);
            #endregion

            // Column layout comes from the business layer, so the grid keys used later (gn_ID,
            // Mat_ID, attachment and note columns) must exist in that definition.
            dgvPardakht.Initialize(new BargehPardakhtBll(UserStatic.CurrentUser).InitGrid());
            uscYear.Initialize();
            uscSazman.Initialize();

            // The handler only collects IDs; they are applied when LoadDataManager is called, not
            // at event time.
            lstDataManagerId = new List<int>();
            DataManager.OnDataChanged += new DataManager.delActiveForm(DataManager_OnDataChanged);
        }
        #endregion

        #region Voucher
        /// <summary>
        /// Issues the accounting voucher for the current record; on success only that record is
        /// re-fetched, so the grid shows its new voucher data without a full reload.
        /// </summary>
        private void btnVoucherIssue_Click(object a, EventArgs b)
        {
            if (dgvPardakht.CurrentRow() == null)
                return;

            int id = Types.ToInt(dgvPardakht.GetCurrentCode(BargehDaryaftPardakhtView2.gn_ID));

            if (new ALSARIA.Trade.Base.GeneralMeyhod(base.CurrentUser).VoucherIssue(id, NoeBargehDaryaftPardakht.AllBargehSanad))
            {
                this.RefreshWithIds(new List<int>() { id });
            }
        }

        /// <summary>
        /// The slip's voucher (BargehPardakhtBll.GetVoucher; the row's Mat_ID is its own matter, not a voucher); none
        /// issued means there is nothing to delete and an error message is shown instead.
        /// </summary>
        private void btnVoucherDelete_Click(object a, EventArgs b)
        {
            if (dgvPardakht.CurrentRow() == null)
                return;

            int matId;
            using (var db = GetDb())
                matId = new BargehPardakhtBll(CurrentUser).GetVoucher(Types.ToInt(dgvPardakht.GetCurrentCode(BargehDaryaftPardakhtView2.gn_ID)), db)?.ID ?? 0;
            if (matId <= 0)
            {
                OkErrorMessage.ShowMessage("سند وارد نشده است");
            }
            else if (base.DeleteVoucher(matId) == DialogResult.OK)
            {
                // A full reload follows here, unlike issuing, which re-fetches a single row.
                RefreshDG();
            }
        }

        /// <summary>
        /// Opens the linked voucher read-only; the same check as deletion applies.
        /// </summary>
        private void btnVoucherView_Click(object a, EventArgs b)
        {
            if (dgvPardakht.CurrentRow() == null)
                return;

            int matId;
            using (var db = GetDb())
                matId = new BargehPardakhtBll(CurrentUser).GetVoucher(Types.ToInt(dgvPardakht.GetCurrentCode(BargehDaryaftPardakhtView2.gn_ID)), db)?.ID ?? 0;
            if (matId <= 0)
            {
                OkErrorMessage.ShowMessage("سند وارد نشده است");
            }
            else
            {
                base.ViewVoucher(matId);
            }
        }
        #endregion

        #region DataManager_OnDataChanged
        /// <summary>
        /// Keeps only the three payment-related notification types and adds the ID once; for
        /// example, two events for ID 42 leave a single 42 in the list. value is cast straight to
        /// int, so these events must carry an integer ID.
        /// </summary>
        private void DataManager_OnDataChanged(DataManagerType a, DataManagerDetailType b, object value)
        {
            if (a != DataManagerType.DaryaftPardakht_NotInsertedPayment &&
               a != DataManagerType.DaryaftPardakht_NotInsertedReceive &&
               a != DataManagerType.DaryaftPardakht_NotInsertedRebate)
                return;

            int id = (int)value;
            if (!lstDataManagerId.Any(f => f == id))
            {
                lstDataManagerId.Add(id);
            }
        }
        #endregion

        #region LoadDataManager
        /// <summary>
        /// When no IDs are pending nothing is re-fetched; otherwise RefreshWithIds reloads them and
        /// clears the list.
        /// </summary>
        public override void LoadDataManager()
        {
            if (lstDataManagerId.Any())
            {
                RefreshWithIds(lstDataManagerId);
            }
        }
        #endregion

        #region dgvPardakht_DoubleClick
        /// <summary>
        /// Routes double-click through the View button so its permission-based Enabled state
        /// applies the same way as from the toolbar.
        /// </summary>
        private void dgvPardakht_DoubleClick(object a, EventArgs b)
        {
            if (dgvPardakht.CurrentRow() == null)
                return;
            if (ForSearch)
                return;

            tscToolBar.Button(ButtonType.View).PerformClick();
        }
        #endregion

        #region RefreshDG
        /// <summary>
        /// Runs on the UI thread through Invoke at the end of GetData. It binds lstData without
        /// Edit_Sabt rows, clears pending DataManager IDs because the data is now fresh, applies
        /// all local filters through FixYearRow, then removes the loading overlay and re-enables
        /// Refresh, which RefreshDG disabled.
        /// </summary>
        private void InvokeChangedRow()
        {
            dgvPardakht.DataSource = lstData.Where(f => (f.Dom_ID_Vaziat) != (short)Enums.DaryaftPardakhtVaziat.Edit_Sabt).ToList();
            lstDataManagerId = new List<int>();
            FixYearRow();
            dgvPardakht.HideLoading();
            ((ToolStripButton)this.tscToolBar.Button(ALSARIA.UserControls.ButtonType.Refresh)).Enabled = true;
        }

        /// <summary>
        /// Runs on the worker thread t1 started by RefreshDG and reads the fields that RefreshDG
        /// set just before starting it.
        /// </summary>
        private void GetData()
        {
            BargehPardakhtBll bll = new BargehPardakhtBll(UserStatic.CurrentUser);
            try
            {
                using (SqlConnection cnn = base.GetCnn())
                {
                    // Passes all filter lists and both date bounds; matIds is null because this is
                    // a full load rather than a by-ID refresh.
                    lstData = bll.GetAllView(yearCodes: activeYearCodes, sazCodes: sourceCodes, cycleCodes: workspaceCodes, matIds: null, intFromDate: Date1, intToDate: Date2, cnn: cnn);
                }
            }
            catch (Exception ex)
            {
                // The error is shown through Invoke because this code is off the UI thread; any
                // failure of Invoke itself is swallowed.
                try
                {
                    base.Invoke(new frmBase.delVoid(delegate { OkErrorMessage.ShowMessage(ex); }));
                }
                catch { }
            }

            // After a failed read lstData becomes an empty list, so the grid is cleared and the
            // rest of the code never sees null here.
            if (lstData == null)
                lstData = new List<BargehDaryaftPardakhtView2>();

            try
            {
                // Always marshals back, even after an error, so the loading overlay is hidden and
                // Refresh is re-enabled; a failing Invoke is ignored.
                dgvPardakht.Invoke(new frmBase.delVoid(InvokeChangedRow));
            }
            catch { };
        }

        /// <summary>
        /// Validates the header selectors, turns them into ID lists and date bounds, then hands the
        /// read to a background thread. The grid is cleared first, so if a check fails and returns
        /// early the grid stays empty.
        /// </summary>
        public override void RefreshDG()
        {
            dgvPardakht.DataSource = null;

            if (uscYear.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("سال مالی");
                return;
            }
            if (uscSazman.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("سازمان");
                return;
            }
            if (uscKarbaran.DataSource == null)
            {
                OkErrorMessage.ShowMessage("کاربر");
                return;
            }

            activeYearCodes = new List<int>() { uscYear.SelectedYear.ID };
            sourceCodes = new List<int>() { uscSazman.SelectedOrganization.ID };

            // A positive user selection restricts the query to that one user; with no selection
            // only an admin may continue, with an empty list, and anyone else gets an error and no
            // load.
            if (Types.ToInt(uscKarbaran.SelectedValue) > 0)
            {
                workspaceCodes = new List<int>() { Types.ToInt(uscKarbaran.SelectedValue) };
            }
            else
            {
                if (CurrentUser.IsAdmin)
                {
                    workspaceCodes = new List<int>();
                }
                else
                {
                    OkErrorMessage.ShowMessage("کاربر");
                    return;
                }
            }

            // The date bounds come from the pickers only when the checkbox is on; otherwise they
            // span 0 to 200000000.
            this.Date1 = chkDate.Checked ? uscDate1.GetIntegerDate() : 0;
            this.Date2 = chkDate.Checked ? uscDate2.GetIntegerDate() : 200000000;

            ((ToolStripButton)this.tscToolBar.Button(ALSARIA.UserControls.ButtonType.Refresh)).Enabled = false;

            this.dgvPardakht.ShowLoading();
            // Each refresh replaces t1, so FormClosed can only reach the most recently started
            // thread.
            t1 = new Thread(GetData);
            t1.Start();
        }
        #endregion

        #region RefreshWithIds
        /// <summary>
        /// Refreshes the with ids.
        /// </summary>
        /// <param name="lstIds">The LST ids.</param>
        public override void RefreshWithIds(List<int> lstIds)
        {
            // Null or empty input does nothing.
            if (lstIds == null || !lstIds.Any())
            { return; }

            // The current row index is saved so the cursor can return to the same position after
            // rebinding.
            int swq = dgvPardakht.GetRowIndex();
            BargehPardakhtBll bll = new BargehPardakhtBll(base.CurrentUser);

            using (SqlConnection cnn = base.GetCnn())
            {
                // Queries by ID only: the year, organization, user and date arguments are left
                // empty, so a refreshed row comes back even if it no longer matches the header
                // filters.
                List<BargehDaryaftPardakhtView2> lstv = bll.GetAllView(
                    yearCodes: null,
                       sazCodes: null,
                       cycleCodes: null,
                       matIds: lstIds,
                       intFromDate: 0,
                       intToDate: 0,
                       cnn: cnn);

                // An empty result changes nothing, so a record deleted elsewhere stays in lstData
                // here.
                if (lstv != null && lstv.Count > 0)
                {
                    foreach (BargehDaryaftPardakhtView2 a in lstv)
                    {
                        var ww = a;
                        // Each fresh row replaces its old copy at the same index; with lstData IDs
                        // [5, 7, 9] and a refresh of 7, loc is 1, the old 7 is removed and the new
                        // one inserted at 1, so the order stays [5, 7, 9]. A new ID such as 12
                        // gives loc -1 and is appended.
                        int loc = lstData.FindIndex(delegate (BargehDaryaftPardakhtView2 oR)
                        {
                            return oR.ID == ww.ID;
                        });

                        lstData.Remove(lstData.FirstOrDefault(delegate (BargehDaryaftPardakhtView2 ee)
                        {
                            return ee.ID == ww.ID;
                        }));
                        if (loc < 0)
                        { lstData.Add(a); }
                        else
                        { lstData.Insert(loc, a); }
                    }

                    // The unfiltered list is bound first and FixYearRow then rebinds the filtered
                    // copy.
                    dgvPardakht.DataSource = lstData.ToList();
                    FixYearRow();
                    this.lstDataManagerId = new List<int>();

                    dgvPardakht.MoveToRowIndex(swq);
                }
            }
        }
        #endregion

        #region CheckMahdoodiat
        /// <summary>
        /// Reads the permission entries for the cash, cheque and transfer payment operations and
        /// shows or hides toolbar buttons from them. A button enabled here is also made visible,
        /// and a denied one is both disabled and hidden.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> lstMahdoodiatNaghd;
            List<MahdoodiatNameIsAllowedView> lstMahdoodiatCheque;
            List<MahdoodiatNameIsAllowedView> lstMahdoodiatHavaleh;

            MahdoodiatBll mahBll = new MahdoodiatBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
            {
                lstMahdoodiatNaghd = mahBll.GetMahdoodiatView(OperationSystem.VajhehNaghdPardakhti, db);
                lstMahdoodiatCheque = mahBll.GetMahdoodiatView(OperationSystem.ChequePardakhti, db);
                lstMahdoodiatHavaleh = mahBll.GetMahdoodiatView(OperationSystem.HavalehPardakhti, db);
            }

            // Shared actions need the permission in all three lists; a single denial in any of
            // them hides the button.
            bool isAllowedInAll(string name) =>
                IsAllowed(lstMahdoodiatNaghd, name) &&
                IsAllowed(lstMahdoodiatCheque, name) &&
                IsAllowed(lstMahdoodiatHavaleh, name);

            // Each New button depends only on its own operation's list.
            btnVajheNaghdNew.Enabled = btnVajheNaghdNew.Visible = IsAllowed(lstMahdoodiatNaghd, "جدید-insert");
            btnChequeNew.Enabled = btnChequeNew.Visible = IsAllowed(lstMahdoodiatCheque, "جدید-insert");
            btnHavalehNew.Enabled = btnHavalehNew.Visible = IsAllowed(lstMahdoodiatHavaleh, "جدید-insert");

            // Copy is hidden when either the cheque or the cash New button is hidden; it is never
            // re-enabled here once hidden. (Available: their Visible reads false until the list is shown.)
            if (!btnChequeNew.Available || !btnVajheNaghdNew.Available)
            {
                tscToolBar.Button(ButtonType.Copy).Enabled = tscToolBar.Button(ButtonType.Copy).Visible = false;
            }

            bool use = isAllowedInAll("حذف-delete");
            tscToolBar.Button(ButtonType.Delete).Enabled = tscToolBar.Button(ButtonType.Delete).Visible = use;

            use = isAllowedInAll("چاپ سند-PrintDocument");
            // The Excel/report button is tied to the print-document permission.
            tscToolBar.Button(ButtonType.Excel).Enabled = tscToolBar.Button(ButtonType.Excel).Visible = use;

            use = isAllowedInAll("مشاهده-view");
            // Refresh is tied to the view permission.
            tscToolBar.Button(ButtonType.Refresh).Enabled = tscToolBar.Button(ButtonType.Refresh).Visible = use;

            // The cheque-tallying button depends only on the cheque list.
            btnRasGiri.Enabled = btnRasGiri.Visible = IsAllowed(lstMahdoodiatCheque, "راس گیری-rasgiri");
        }

        /// <summary>
        /// An entry missing from the list counts as denied; names are compared with an exact,
        /// case-sensitive match.
        /// </summary>
        private static bool IsAllowed(List<MahdoodiatNameIsAllowedView> lst, string name)
        {
            var item = lst.FirstOrDefault(a => a.Name.Equals(name));
            return item != null && item.IsAllowed;
        }
        #endregion

        #region frmPardakhtView_Load
        /// <summary>
        /// Order matters here: permissions are applied first, the date pickers default to the last
        /// seven days, and formIsLoad is set only after cboSearchMesl is assigned, so its change
        /// event runs FixYearRow while lstData is still null and returns at once. The refresh that
        /// follows starts the first load.
        /// </summary>
        private void frmPardakhtView_Load(object a, EventArgs b)
        {
            CheckMahdoodiat();
            uscDate1.SetIntegerDate(PersianNowDate.AddToDateInt(PersianNowDate.NowInt(), -7));
            uscDate2.SetIntegerDate(PersianNowDate.NowInt());
            cboSearchMesl.SelectedIndex = 0;
            formIsLoad = true;
            tscToolBar.Button(ButtonType.Refresh).PerformClick();
            // This is set after the refresh was started, but the data arrives asynchronously, so
            // the first filter pass already sees index 0.
            cboSearchOption.SelectedIndex = 0;
        }
        #endregion

        #region chkDate_CheckedChanged
        /// <summary>
        /// Turning the date filter on or off refetches from the database, because the date bounds
        /// are sent to the query; editing a date only refilters locally, on Leave.
        /// </summary>
        private void chkDate_CheckedChanged(object a, EventArgs b)
        {
            uscDate1.Enabled = uscDate2.Enabled = chkDate.Checked;
            if (chkDate.Checked)
            {
                uscDate1.Focus();
            }
            RefreshDG();
        }

        /// <summary>
        /// Unlike the date checkbox, this neither refetches nor refilters; the amount filter takes
        /// effect on the next text change in either amount box or another filter event.
        /// </summary>
        private void chkMablagh_CheckedChanged(object a, EventArgs b)
        {
            txtFromMablagh.Enabled = txtToMablagh.Enabled = chkMablagh.Checked;
            if (chkMablagh.Checked)
            {
                txtFromMablagh.Focus();
            }
        }
        #endregion

        #region FixYearRow
        /// <summary>
        /// Rebuilds lstData2 from lstData by applying, in order, the type, amount, text, user,
        /// status and date filters, then sums the amounts, sorts and rebinds. Every filter
        /// control's change handler calls it, and so do loads and partial refreshes. The current
        /// row index is restored afterward.
        /// </summary>
        private void FixYearRow()
        {
            lstData2 = null;
            if (lstData == null)
                return;

            int s = dgvPardakht.GetRowIndex();

            lstData2 = lstData.ToList();

            // With rdoAll checked none of these three filters apply.
            if (rdoCheque.Checked)
            {
                lstData2 = lstData2.Where(f => f.Dom_ID_NoeDetail == (short)NoeDetailDaryaftPardakht.Cheque).ToList();
            }
            if (rdoHavaleh.Checked)
            {
                lstData2 = lstData2.Where(f => f.Dom_ID_NoeDetail == (short)NoeDetailDaryaftPardakht.Havaleh).ToList();
            }
            if (rdoVajheNaghd.Checked)
            {
                lstData2 = lstData2.Where(f => f.Dom_ID_NoeDetail == (short)NoeDetailDaryaftPardakht.Vajheh_Naghd).ToList();
            }

            // The lower bound always applies; the upper bound only when positive. For example,
            // from 1000 and to 0 keeps every amount of 1000 or more, while to 5000 keeps 1000
            // through 5000.
            if (chkMablagh.Checked)
            {
                decimal toMablagh = txtToMablagh.DecimalValue;
                lstData2 = lstData2.Where(f => f.Mablagh >= txtFromMablagh.DecimalValue).ToList();

                if (toMablagh > 0)
                {
                    lstData2 = lstData2.Where(f => f.Mablagh <= toMablagh).ToList();
                }
            }

            if (txtSearch.TextLength > 0)
            {
                // The case numbers follow the item order of cboSearchOption: 0 is an exact Code
                // match, 1 and 3 are substring matches on a code's text, 2 and 4 are
                // case-sensitive title matches, and 5 and 6 ignore case and skip null values.
                switch (cboSearchOption.SelectedIndex)
                {
                    case 0:
                        // IntegerValue is compared with Code, so text that is not a number matches
                        // only codes equal to whatever IntegerValue returns for it.
                        lstData2 = lstData2.Where(f => f.Code == txtSearch.IntegerValue).ToList();
                        break;
                    case 1:
                        lstData2 = lstData2.Where(f => f.Taf_Code_Debit.ToString().Contains(txtSearch.Text)).ToList();
                        break;
                    case 2:
                        lstData2 = lstData2.Where(f => f.Taf_Title_Debit.Contains(txtSearch.Text)).ToList();
                        break;
                    case 3:
                        lstData2 = lstData2.Where(f => f.Taf_Code_Credit.ToString().Contains(txtSearch.Text)).ToList();
                        break;
                    case 4:
                        lstData2 = lstData2.Where(f => f.Taf_Title_Credit.Contains(txtSearch.Text)).ToList();
                        break;
                    case 5:
                        lstData2 = lstData2.Where(f => f.Sharh != null && f.Sharh.ToLower().Contains(txtSearch.Text.ToLower())).ToList();
                        break;
                    case 6:
                        lstData2 = lstData2.Where(f => f.ShomarehSanad != null && f.ShomarehSanad.ToLower().Contains(txtSearch.Text.ToLower())).ToList();
                        break;
                }
            }
            // Index 0 is the blank row added by uscKarbaran, so the creator filter applies only
            // when a real user is selected.
            if (uscKarbaran.SelectedIndex > 0)
            {
                int workspacecode = Types.ToInt(uscKarbaran.SelectedValue.ToString());

                if (workspacecode > 0)
                {
                    lstData2 = lstData2.Where(f => f.Kat_ID_Creator == workspacecode).ToList();
                }
            }
            // The indexes follow the item order of cboSearchMesl: 0 hides Edit_Sabt rows, 1 keeps
            // AddToNotebook, 2 PassFromNotebook, and any other index Tain_Shodeh.
            if (cboSearchMesl.SelectedIndex == 0)
            {
                lstData2 = lstData2.Where(f => f.Dom_ID_Vaziat != (short)Enums.DaryaftPardakhtVaziat.Edit_Sabt).ToList();
            }
            else if (cboSearchMesl.SelectedIndex == 1)
            {
                lstData2 = lstData2.Where(f => f.Dom_ID_Vaziat == (short)Enums.DaryaftPardakhtVaziat.AddToNotebook).ToList();
            }
            else if (cboSearchMesl.SelectedIndex == 2)
            {
                lstData2 = lstData2.Where(f => f.Dom_ID_Vaziat == (short)Enums.DaryaftPardakhtVaziat.PassFromNotebook).ToList();
            }
            else
            {
                lstData2 = lstData2.Where(f => f.Dom_ID_Vaziat == (short)Enums.DaryaftPardakhtVaziat.Tain_Shodeh).ToList();
            }

            // The date range is checked again locally, so a date edit takes effect without a new
            // query once the picker loses focus.
            if (chkDate.Checked)
            {
                lstData2 = lstData2.Where(delegate (BargehDaryaftPardakhtView2 ss)
                {
                    return ss.Tarikh >= uscDate1.GetIntegerDate() && ss.Tarikh <= uscDate2.GetIntegerDate();
                }).ToList();
            }

            // The total is taken before sorting and covers exactly the rows about to be shown.
            remainingBalance = lstData2.Sum(f => f.Mablagh);
            // When IsNozooli is true rows are sorted by Code descending; otherwise they keep the
            // order of lstData.
            lstData2 = this.IsNozooli ? lstData2.OrderByDescending(f => f.Code).ToList() : lstData2;
            // A new list instance is bound, so later edits to lstData2 do not change the grid's
            // source.
            dgvPardakht.DataSource = lstData2.ToList();
            dgvPardakht.MoveToRowIndex(s);
        }
        #endregion

        #region Filter events
        /// <summary>
        /// The handlers below only refilter the loaded data and never query the database.
        /// </summary>
        private void txtSearch_TextChanged(object a, EventArgs b)
        {
            FixYearRow();
        }

        private void txtFromMablagh_TextChanged(object a, EventArgs b)
        {
            FixYearRow();
        }

        private void txtToMablagh_TextChanged(object a, EventArgs b)
        {
            FixYearRow();
        }

        private void uscDate1_Leave(object a, EventArgs b)
        {
            FixYearRow();
        }

        private void uscDate2_Leave(object a, EventArgs b)
        {
            FixYearRow();
        }

        private void rdoAll_CheckedChanged(object sender, EventArgs e)
        {
            FixYearRow();
        }

        private void rdoCheque_CheckedChanged(object sender, EventArgs e)
        {
            FixYearRow();
        }

        private void rdoVajheNaghd_CheckedChanged(object sender, EventArgs e)
        {
            FixYearRow();
        }

        private void rdoHavaleh_CheckedChanged(object sender, EventArgs e)
        {
            FixYearRow();
        }

        private void cboSearchMesl_SelectedIndexChanged(object sender, EventArgs e)
        {
            FixYearRow();
        }
        #endregion

        #region btnEdit_Click
        /// <summary>
        /// Loads the record by ID through BargehDaryaftBll and opens the add/edit form that matches
        /// its detail type, in edit mode (true). A record with Bar_ID set is refused, and a missing
        /// record is reported as deleted.
        /// </summary>
        private void btnEdit_Click(object a, EventArgs b)
        {
            if (dgvPardakht.CurrentRow() == null)
                return;

            BargehDaryaftBll bll = new BargehDaryaftBll(UserStatic.CurrentUser);
            int id = Types.ToInt(dgvPardakht.GetCurrentCode(BargehDaryaftPardakhtView2.gn_ID));

            DaryaftPardakht obj = null;
            using (var db = GetDb())
            {
                obj = bll.GetByID(id, db);
            }

            if (obj == null)
            {
                OkErrorMessage.ShowMessage("سند حذف شده است");
                return;
            }

            if (obj.Bar_ID != null)
            {
                OkErrorMessage.ShowMessage("این سند قبلا از طریق این بخش تایید شده لذا جهت اصلاح آن امکان پذیر نمی باشد");
            }
            else
            {
                // When the current row's status code is 103 or 102 the user must confirm before
                // the edit form opens.
                if (Types.ToInt(dgvPardakht.GetCurrentCode(BargehDaryaftPardakhtView2.gn_Dom_ID_Vaziat)) == 103 || Types.ToInt(dgvPardakht.GetCurrentCode(BargehDaryaftPardakhtView2.gn_Dom_ID_Vaziat)) == 102)
                {
                    if (YesNoMessage.ShowMessage("سند در وضعیت مردودی یا رجوعی قرار دارد . آیا برای ایصلاح آن اطمینان دارید ؟", ProjectResource.Yes()) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Dom_ID_NoeDetail.Value throws if the record has no detail type; a type outside
                // the three cases opens nothing.
                switch ((NoeDetailDaryaftPardakht)obj.Dom_ID_NoeDetail.Value)
                {
                    case NoeDetailDaryaftPardakht.Cheque:
                        using (frmChekPardakhtiAdd frmchAdd = new frmChekPardakhtiAdd(true) { MyObject = obj })
                        {
                            // The list refreshes when the form returns OK or reports Changed, so
                            // changes saved before a cancel still appear.
                            if (frmchAdd.ShowDialog() == DialogResult.OK || frmchAdd.Changed)
                            {
                                SaveCheque(frmchAdd);
                                RefreshWithIds(frmchAdd.LstInsertedId);
                                FixYearRow();
                            }
                        }
                        break;
                    case NoeDetailDaryaftPardakht.Havaleh:
                        using (var s = new ALSARIA.Trade.Base.frmHavalehAdd(NoeBargehDaryaftPardakht.SaierPardakhtiha, true) { MyObject = obj })
                        {
                            if (s.ShowDialog() == DialogResult.OK || s.Changed)
                            {
                                RefreshWithIds(s.LstInsertedId);
                                FixYearRow();
                            }
                        }
                        break;
                    case NoeDetailDaryaftPardakht.Vajheh_Naghd:
                        using (frmVajheNaghdPardakhtAdd frmVajhAdd = new frmVajheNaghdPardakhtAdd(true) { MyObject = obj })
                        {
                            if (frmVajhAdd.ShowDialog() == DialogResult.OK || frmVajhAdd.Changed)
                            {
                                RefreshWithIds(frmVajhAdd.LstInsertedId);
                                FixYearRow();
                            }
                        }
                        break;
                }
            }
        }
        #endregion

        #region btnDelete_Click
        /// <summary>
        /// A Tain_Shodeh record cannot be deleted. Otherwise the record is loaded, confirmed,
        /// deleted in a transaction, removed from lstData and announced through DataManager.
        /// </summary>
        private void btnDelete_Click(object a, EventArgs b)
        {
            if (dgvPardakht.CurrentRow() == null)
                return;

            if (Types.ToShort(dgvPardakht.GetCurrentCode(BargehDaryaftPardakhtView2.gn_Dom_ID_Vaziat)) == (short)DaryaftPardakhtVaziat.Tain_Shodeh)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.SanadGhateeShodeh);
                return;
            }

            int id = Types.ToInt(dgvPardakht.GetCurrentCode(BargehDaryaftPardakhtView2.gn_ID));
            BargehPardakhtBll bll = new BargehPardakhtBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext hesabdariDbContext = GetDb())
            {
                var obj = bll.GetByID(id, hesabdariDbContext);

                if (obj == null)
                {
                    OkErrorMessage.ShowMessage("سند حذف شده است");
                    return;
                }
                //پیغام تایید حذف
                StringBuilder sb = new StringBuilder();
                var obj2 = bll.GetByID(id, hesabdariDbContext);

                // For a cheque record the confirmation text includes the number of cheque
                // movements that will be deleted along with it; for other types the dialog has no
                // detail text.
                if (obj2.Dom_ID_NoeDetail == (short)NoeDetailDaryaftPardakht.Cheque)
                {
                    List<GardesheChek> lstChek = bll.GetGardeshChek(id, hesabdariDbContext);
                    sb.Append("توجه:این سند مربوط به چک های پرداختی می باشد.");
                    sb.Append(Environment.NewLine);
                    sb.Append(string.Format("{0} عدد چک پرداختی و ریز عملیات مربوط به آن نیز حذف می شود.", lstChek.Count));
                    sb.Append(Environment.NewLine);
                    sb.Append("آیا مطمئن به حذف هستید؟");
                }

                if (YesNoMessage.ShowMessage(ProjectResource.Delete(), sb.ToString(), ProjectResource.Yes()) !=
                    DialogResult.Yes)
                    return;

                int index = dgvPardakht.GetRowIndex();

                // Commit happens only when Delete reports success; on failure or an exception the
                // transaction is rolled back and the grid is left unchanged.
                var tran = hesabdariDbContext.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(id, true, (NoeDetailDaryaftPardakht)obj.Dom_ID_NoeDetail.Value, hesabdariDbContext))
                    {
                        tran.Commit();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }

                // Only the local copy is updated, without a query, and the rebind shows lstData
                // without the local filters.
                lstData.Remove(lstData.FirstOrDefault(delegate (BargehDaryaftPardakhtView2 rr)
                {
                    return rr.ID == id;
                }));
                dgvPardakht.DataSource = lstData.ToList();
                // The event type follows the detail type: cheque raises NotInsertedPayment, cash
                // NotInsertedRebate, and anything else NotInsertedReceive; these are the three
                // types DataManager_OnDataChanged collects.
                if (obj2.Dom_ID_NoeDetail == (short)NoeDetailDaryaftPardakht.Cheque)
                {
                    DataManager.RaiseDataEvent(DataManagerType.DaryaftPardakht_NotInsertedPayment,
                        DataManagerDetailType.DaryaftPardakht_AddorEdit, id);
                }
                else
                {
                    if (obj2.Dom_ID_NoeDetail == (short)NoeDetailDaryaftPardakht.Vajheh_Naghd)
                    {
                        DataManager.RaiseDataEvent(DataManagerType.DaryaftPardakht_NotInsertedRebate,
                            DataManagerDetailType.DaryaftPardakht_AddorEdit, id);
                    }
                    else
                    {
                        DataManager.RaiseDataEvent(DataManagerType.DaryaftPardakht_NotInsertedReceive,
                            DataManagerDetailType.DaryaftPardakht_AddorEdit, id);
                    }
                }
                // The cursor returns to the saved index, which now points at the row after the
                // deleted one.
                dgvPardakht.MoveToRowIndex(index);
            }
        }
        #endregion

        #region btnRefresh_Click
        private void btnRefresh_Click(object a, EventArgs b)
        {
            RefreshDG();
        }
        #endregion

        #region frmPardakhtView_KeyDown
        /// <summary>
        /// Each shortcut triggers the matching toolbar button through PerformClick instead of
        /// calling the handler, so the button's state applies. F3 with Shift adds cash and without
        /// Shift opens the current record.
        /// </summary>
        private void frmPardakhtView_KeyDown(object a, KeyEventArgs b)
        {
            switch (b.KeyCode)
            {
                case Keys.F2:
                    if (b.Shift)
                    {
                        btnChequeNew.PerformClick();
                    }
                    break;

                case Keys.F3:
                    if (b.Shift)
                    {
                        btnVajheNaghdNew.PerformClick();
                    }
                    else
                    {
                        tscToolBar.Button(ButtonType.View).PerformClick();
                    }
                    break;

                case Keys.F4:
                    if (b.Shift)
                    {
                        btnHavalehNew.PerformClick();
                    }
                    break;

                case Keys.Delete:
                    tscToolBar.Button(ButtonType.Delete).PerformClick();
                    break;

                case Keys.P:
                    if (b.Control)
                    {
                        tscToolBar.Button(ButtonType.Excel).PerformClick();
                    }
                    break;

                case Keys.F5:
                    tscToolBar.Button(ButtonType.Refresh).PerformClick();
                    break;

                case Keys.Escape:
                    {
                        this.Close();
                        break;
                    }
                // Enter opens the current record only while the grid has focus and the form is not
                // a picker.
                case Keys.Enter:
                    {
                        if (dgvPardakht.Focused)
                        {
                            if (ForSearch)
                                return;

                            tscToolBar.Button(ButtonType.View).PerformClick();
                        }
                        break;
                    }
                case Keys.C:
                    if (b.Control)
                    {
                        tscToolBar.Button(ButtonType.Copy).PerformClick();
                    }
                    break;
            }
        }
        #endregion

        #region New
        /// <summary>
        /// The New handlers open their add form in create mode (false) and re-fetch whatever IDs it
        /// reports in LstInsertedId; RefreshWithIds ignores an empty list.
        /// </summary>
        private void btnChequeNew_Click(object a, EventArgs b)
        {
            using (var s = new frmChekPardakhtiAdd(false))
            {
                if (s.ShowDialog() == DialogResult.OK || s.Changed)
                {
                    SaveCheque(s);
                    RefreshWithIds(s.LstInsertedId);
                }
            }
        }

        private void btnVajheNaghdNew_Click(object a, EventArgs b)
        {
            using (var s = new frmVajheNaghdPardakhtAdd(false))
            {
                if (s.ShowDialog() == DialogResult.OK || s.Changed)
                {
                    RefreshWithIds(s.LstInsertedId);
                }
            }
        }

        private void btnHavalehNew_Click(object a, EventArgs b)
        {
            using (var s = new ALSARIA.Trade.Base.frmHavalehAdd(NoeBargehDaryaftPardakht.SaierPardakhtiha, false))
            {
                if (s.ShowDialog() == DialogResult.OK || s.Changed)
                {
                    RefreshWithIds(s.LstInsertedId);
                }
            }
        }

        /// <summary>
        /// Stores the paid cheque its dialog built (New, Copy and Edit): the dialog only builds it, as an invoice's payments
        /// (003 ucPardakht) keep theirs until the invoice is saved. Its id becomes the dialog's inserted id the list refreshes by.
        /// An edit's dialog rebuilds the cheque from its boxes (keeping only id, code, matter and state), so the boxes' values
        /// go onto the stored cheque, which keeps its fiscal year, unit, creator, payee and the rest.
        /// </summary>
        private void SaveCheque(frmChekPardakhtiAdd frm)
        {
            var bll = new BargehPardakhtBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    var c = frm.MyObject;
                    var cheque = frm.ForEdit ? bll.GetByID(c.ID, db) : c;
                    if (frm.ForEdit)
                        db.Entry(cheque).CurrentValues.SetValues(new { c.Taf_ID_BestanKar, c.Mablagh, c.Sharh, c.ShebaCode, c.ShomarehSanad, c.Tarikh, c.TarikhSodoor });
                    if (frm.ForEdit ? bll.Update(cheque, NoeDetailDaryaftPardakht.Chek, db) : bll.Add(cheque, NoeDetailDaryaftPardakht.Chek, db))
                        frm.LstInsertedId.Add(cheque.ID);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
        }
        #endregion

        #region dgvPardakht_SelectionChanged
        private void dgvPardakht_SelectionChanged(object a, EventArgs b)
        {
            if (dgvPardakht.DataSource == null || dgvPardakht.CurrentRow() == null)
                return;
        }
        #endregion

        #region btnExcel_Click
        private void btnExcel_Click(object a, EventArgs b)
        {
            if (lstData2 == null)
                return;

            ShowReport(true);
        }

        /// <summary>
        /// The report uses the list currently bound to the grid, so it follows every local filter;
        /// the cast assumes the grid's source is a List of BargehDaryaftPardakhtView2, which
        /// FixYearRow always binds.
        /// </summary>
        private void ShowReport(bool showPreview)
        {
            lstData2 = (List<BargehDaryaftPardakhtView2>)dgvPardakht.DataSource;

            FrmSelectReport frmsel = new FrmSelectReport(ReportType.List_BargehDaryaftPardakht);
            if (frmsel.ShowDialog() == DialogResult.OK)
            {
                var reportId = frmsel.SelectedId;

                FrmReportPreview frm = new FrmReportPreview(reportId,
                    (IEnumerable)lstData2, "لیست دریافت و پرداخت", null);
                frm.ShowDialog();
            }
        }
        #endregion

        private void frmPardakhtView_Shown(object a, EventArgs b)
        {
            dgvPardakht.Focus();
        }

        #region btnRasGiri_Click
        /// <summary>
        /// The business check RasGiriChekDaryafti runs first, and a failure shows its message and
        /// stops. Then the IDs of rows marked Selected in the grid are passed to the tallying form;
        /// with none selected a message is shown instead.
        /// </summary>
        private void btnRasGiri_Click(object a, EventArgs b)
        {
            if (dgvPardakht.DataSource == null || dgvPardakht.CurrentRow() == null)
                return;

            BargehPardakhtBll bll = new BargehPardakhtBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                if (!bll.RasGiriChekDaryafti(db))
                {
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    return;
                }
            }

            List<int> lstIds = dgvPardakht.GetDataRows<BargehDaryaftPardakhtView2>()
                .Where(f => f.Selected)
                .Select(f => f.ID)
                .ToList();

            if (!lstIds.Any())
            {
                OkErrorMessage.ShowMessage("هیچ چکی انتخاب نشده است");
            }
            else
            {
                frmRasGiriChek frm = new frmRasGiriChek(false, lstIds);
                frm.ShowDialog();
            }
        }
        #endregion

        #region btnCopy_Click
        /// <summary>
        /// Loads the current record, clears its identity fields and opens the matching add form in
        /// create mode, so saving stores a new record based on the old one's values.
        /// </summary>
        private void btnCopy_Click(object a, EventArgs b)
        {
            if (dgvPardakht.CurrentRow() == null)
                return;

            BargehDaryaftBll bll = new BargehDaryaftBll(UserStatic.CurrentUser);
            int id = Types.ToInt(dgvPardakht.GetCurrentCode(BargehDaryaftPardakhtView2.gn_ID));

            DaryaftPardakht obj = null;
            using (var db = GetDb())
            {
                obj = bll.GetByID(id, db);
            }

            if (obj == null)
            {
                OkErrorMessage.ShowMessage("سند حذف شده است");
                return;
            }

            // Clearing Bar_ID, ID, Mat_ID and Code lets the add form treat the object as unsaved,
            // with no voucher, and be given a new code.
            obj.Bar_ID = null;
            obj.ID = 0;
            obj.Mat_ID = 0;
            obj.Code = 0;

            switch ((NoeDetailDaryaftPardakht)obj.Dom_ID_NoeDetail.Value)
            {
                case NoeDetailDaryaftPardakht.Cheque:
                    frmChekPardakhtiAdd frm = new frmChekPardakhtiAdd(false) { MyObject = obj };
                    if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                    {
                        SaveCheque(frm);
                        RefreshWithIds(frm.LstInsertedId);
                        FixYearRow();
                    }
                    break;
                case NoeDetailDaryaftPardakht.Havaleh:
                    var frm2 = new ALSARIA.Trade.Base.frmHavalehAdd(NoeBargehDaryaftPardakht.SaierPardakhtiha, false) { MyObject = obj };
                    if (frm2.ShowDialog() == DialogResult.OK || frm2.Changed)
                    {
                        RefreshWithIds(frm2.LstInsertedId);
                        FixYearRow();
                    }
                    break;
                case NoeDetailDaryaftPardakht.Vajheh_Naghd:
                    frmVajheNaghdPardakhtAdd frm3 = new frmVajheNaghdPardakhtAdd(false) { MyObject = obj };
                    if (frm3.ShowDialog() == DialogResult.OK || frm3.Changed)
                    {
                        RefreshWithIds(frm3.LstInsertedId);
                        FixYearRow();
                    }
                    break;
            }
        }
        #endregion

        #region frmPardakhtView_FormClosed
        /// <summary>
        /// Interrupts the load thread if it is still running; Thread.Interrupt only takes effect
        /// when the thread blocks in a wait, sleep or join, and any exception from it is ignored.
        /// The lists are then released and GetTotalMemory(true) forces a full collection.
        /// </summary>
        private void frmPardakhtView_FormClosed(object a, FormClosedEventArgs b)
        {
            if (t1 != null && t1.IsAlive)
            {
                try { t1.Interrupt(); }
                catch { }
            }

            dgvPardakht.DataSource = null;
            lstData = null;
            lstData2 = null;
            lstAllRowCount = null;

            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        #endregion

        #region Header filters
        /// <summary>
        /// These three run only after Load has set formIsLoad; each reloads from the database
        /// because year, organization and user are all sent to the query.
        /// </summary>
        private void uscYear_SelectedIndexChanged()
        {
            if (formIsLoad)
            {
                tscToolBar.Button(ButtonType.Refresh).PerformClick();
            }
        }

        private void uscSazman_SelectedIndexChanged()
        {
            if (formIsLoad)
            {
                tscToolBar.Button(ButtonType.Refresh).PerformClick();
            }
        }

        private void uscKarbaran_SelectedIndexChanged()
        {
            if (formIsLoad)
            {
                tscToolBar.Button(ButtonType.Refresh).PerformClick();
            }
        }
        #endregion

        #region dgvPardakht_LinkClicked
        /// <summary>
        /// Link cells open the record's attachments or its note.
        /// </summary>
        private void dgvPardakht_LinkClicked(object a, Janus.Windows.GridEX.ColumnActionEventArgs b)
        {
            if (dgvPardakht.CurrentRow() == null)
                return;
            if (b.Column.Key == "DaryaftPardakht_Attachment")
            {
                // The attachment form opens only when this cell's value is positive.
                int code = Types.ToInt(dgvPardakht.GetCurrentCode("DaryaftPardakht_Attachment"));

                if (code <= 0)
                    return;

                int id = Types.ToInt(dgvPardakht.GetCurrentCode(BargehDaryaftPardakhtView2.gn_ID));

                DaryaftPardakht obj = null;
                using (var cnn = base.GetDb())
                {
                    obj = new DaryaftPardakhtBll(base.CurrentUser,
                        NoeBargehDaryaftPardakht.AllBargehSanad).GetByID(id, cnn);
                }
                if (obj == null)
                {
                    OkErrorMessage.ShowMessage("سند مورد نظر پیدا نشد");
                    return;
                }
                AttachmentType type = AttachmentType.BargehDaryaftPardakht;

                // The attachment category depends on the detail type: cheque and cash have their
                // own, transfer uses the general one, and an unknown type stops with a message.
                switch ((NoeDetailDaryaftPardakht)obj.Dom_ID_NoeDetail.Value)
                {
                    case NoeDetailDaryaftPardakht.Cheque:
                        type = AttachmentType.BargehDaryaftPardakht_Cheque;
                        break;
                    case NoeDetailDaryaftPardakht.Havaleh:
                        type = AttachmentType.BargehDaryaftPardakht;
                        break;
                    case NoeDetailDaryaftPardakht.Vajheh_Naghd:
                        type = AttachmentType.BargehDaryaftPardakht_Naghd;
                        break;
                    default:
                        OkErrorMessage.ShowMessage("نوع جزئیات سند شناسایی نشد");
                        return;
                }
                frmAttachment frmAtt = new frmAttachment(enumAttachmentType: type, code: id);
                frmAtt.ShowDialog();
            }
            else if (b.Column.Key == "txtNote_Peyvast")
            {
                // ViewNote returns an int; only values of 0 or more are written back into the note
                // cell, and anything below 0 leaves it unchanged.
                long id = Types.ToLong(dgvPardakht.GetCurrentCode("txtNote_Peyvast_id"));
                int s = ViewNote(id);
                if (s >= 0)
                    dgvPardakht.SetCellValue("txtNote_Peyvast", s);
            }
        }
        #endregion

        #region btnSearchSetting_Click
        private void btnChequeSearchSetting_Click(object a, EventArgs b)
        {
            GetSearchSetting(NoeDetailDaryaftPardakht.Cheque);
        }

        private void btnHavalehSearchSetting_Click(object a, EventArgs b)
        {
            GetSearchSetting(NoeDetailDaryaftPardakht.Havaleh);
        }

        private void btnVajheNaghdSearchSetting_Click(object a, EventArgs b)
        {
            GetSearchSetting(NoeDetailDaryaftPardakht.Vajheh_Naghd);
        }

        /// <summary>
        /// Does nothing on an empty grid. After confirmation it re-sorts the stored records of the
        /// given type for the selected year and organization inside a transaction, committing only
        /// when Sort succeeds, then reloads so the new order appears.
        /// </summary>
        private void GetSearchSetting(NoeDetailDaryaftPardakht searchType)
        {
            if (dgvPardakht.DG.DataSource == null || dgvPardakht.DG.RecordCount == 0)
                return;

            DialogResult res = YesNoMessage.ShowMessage("تمام ترتیبات این صفحه برابر ترتیبات انتخابی شما تنظبم خواهد شد. آیا موافق هستید؟", ProjectResource.Yes());
            if (res != DialogResult.Yes)
                return;

            BargehPardakhtBll bargehDaryaftPardakhtBLL = new BargehPardakhtBll(base.CurrentUser);
            using (HesabdariDBDataContext db = base.GetDb())
            {
                var tran = db.Database.BeginTransaction();
                try
                {
                    if (bargehDaryaftPardakhtBLL.Sort(Types.ToInt(uscYear.SelectedValue), Types.ToInt(uscSazman.SelectedValue), searchType, db))
                    {
                        tran.Commit();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(bargehDaryaftPardakhtBLL.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            tscToolBar.Button(ButtonType.Refresh).PerformClick();
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer container's components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The item order set here is what FixYearRow relies on: the four cboSearchMesl items map
        /// to status indexes 0 to 3, and the seven cboSearchOption items to switch cases 0 to 6.
        /// uscKarbaran's AddBlankRow makes index 0 the blank entry that the user filter skips, and
        /// the date pickers and amount boxes start disabled until their checkboxes are ticked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPardakhtView));
            this.cboSearchMesl = new ALSARIA.Controls.sComboBox();
            this.tlpSearch = new System.Windows.Forms.TableLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new ALSARIA.Controls.sTextBox();
            this.cboSearchOption = new ALSARIA.Controls.sComboBox();
            this.tlpMablagh = new System.Windows.Forms.TableLayoutPanel();
            this.txtToMablagh = new ALSARIA.Controls.sTextBox();
            this.lblToMablagh = new System.Windows.Forms.Label();
            this.chkMablagh = new ALSARIA.Controls.sCheckBox();
            this.txtFromMablagh = new ALSARIA.Controls.sTextBox();
            this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
            this.lblToDate = new System.Windows.Forms.Label();
            this.chkDate = new ALSARIA.Controls.sCheckBox();
            this.uscDate1 = new ALSARIA.UserControls.ucDate();
            this.uscDate2 = new ALSARIA.UserControls.ucDate();
            this.tlpNoeDetail = new System.Windows.Forms.TableLayoutPanel();
            this.rdoHavaleh = new ALSARIA.Controls.sRadioButton();
            this.rdoAll = new ALSARIA.Controls.sRadioButton();
            this.rdoCheque = new ALSARIA.Controls.sRadioButton();
            this.rdoVajheNaghd = new ALSARIA.Controls.sRadioButton();
            this.dgvPardakht = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.uscKarbaran = new ALSARIA.UserControls.ucKarbaranProperty();
            this.uscSazman = new ALSARIA.UserControls.ucOrganizationProperty();
            this.uscYear = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tscToolBar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpSearch.SuspendLayout();
            this.tlpMablagh.SuspendLayout();
            this.tlpDate.SuspendLayout();
            this.tlpNoeDetail.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboSearchMesl
            // 
            this.cboSearchMesl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSearchMesl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchMesl.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboSearchMesl.FormattingEnabled = true;
            this.cboSearchMesl.Items.AddRange(new object[] {
            "همه",
            "در دفتر",
            "رجوعی",
            "مردودی"});
            this.cboSearchMesl.Location = new System.Drawing.Point(608, 99);
            this.cboSearchMesl.Name = "cboSearchMesl";
            this.cboSearchMesl.Size = new System.Drawing.Size(244, 26);
            this.cboSearchMesl.TabIndex = 9;
            this.cboSearchMesl.Tag = "Search";
            this.cboSearchMesl.SelectedIndexChanged += new System.EventHandler(this.cboSearchMesl_SelectedIndexChanged);
            // 
            // tlpSearch
            // 
            this.tlpSearch.ColumnCount = 3;
            this.tlpMain.SetColumnSpan(this.tlpSearch, 2);
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSearch.Controls.Add(this.lblSearch, 0, 0);
            this.tlpSearch.Controls.Add(this.txtSearch, 2, 0);
            this.tlpSearch.Controls.Add(this.cboSearchOption, 1, 0);
            this.tlpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSearch.Location = new System.Drawing.Point(5, 96);
            this.tlpSearch.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSearch.Name = "tlpSearch";
            this.tlpSearch.RowCount = 1;
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.Size = new System.Drawing.Size(600, 32);
            this.tlpSearch.TabIndex = 2;
            // 
            // lblSearch
            // 
            this.lblSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearch.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSearch.Location = new System.Drawing.Point(523, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(74, 32);
            this.lblSearch.TabIndex = 5;
            this.lblSearch.Tag = "Label";
            this.lblSearch.Text = "جستجو";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSearch.HelpIndex = null;
            this.txtSearch.Location = new System.Drawing.Point(3, 3);
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(369, 26);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Tag = "Search";
            this.txtSearch.WaterMark = "جستجو";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // cboSearchOption
            // 
            this.cboSearchOption.DisplayMember = "Title";
            this.cboSearchOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSearchOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchOption.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cboSearchOption.FormattingEnabled = true;
            this.cboSearchOption.Items.AddRange(new object[] {
            "کد",
            "کد تفصیلی بدهکار",
            "عنوان تفصیلی بدهکار",
            "کد تفصیلی بستانکار",
            "عنوان تفصیلی بستانکار",
            "شرح",
            "شماره سند"});
            this.cboSearchOption.Location = new System.Drawing.Point(378, 3);
            this.cboSearchOption.Name = "cboSearchOption";
            this.cboSearchOption.Size = new System.Drawing.Size(139, 26);
            this.cboSearchOption.TabIndex = 0;
            this.cboSearchOption.Tag = "Search";
            // 
            // tlpMablagh
            // 
            this.tlpMablagh.ColumnCount = 4;
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMablagh.Controls.Add(this.txtToMablagh, 3, 0);
            this.tlpMablagh.Controls.Add(this.lblToMablagh, 2, 0);
            this.tlpMablagh.Controls.Add(this.chkMablagh, 0, 0);
            this.tlpMablagh.Controls.Add(this.txtFromMablagh, 1, 0);
            this.tlpMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMablagh.Location = new System.Drawing.Point(185, 64);
            this.tlpMablagh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMablagh.Name = "tlpMablagh";
            this.tlpMablagh.RowCount = 1;
            this.tlpMablagh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablagh.Size = new System.Drawing.Size(420, 32);
            this.tlpMablagh.TabIndex = 1;
            // 
            // txtToMablagh
            // 
            this.txtToMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtToMablagh.Enabled = false;
            this.txtToMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtToMablagh.HelpIndex = null;
            this.txtToMablagh.Location = new System.Drawing.Point(3, 3);
            this.txtToMablagh.Multiline = true;
            this.txtToMablagh.Name = "txtToMablagh";
            this.txtToMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtToMablagh.Size = new System.Drawing.Size(134, 26);
            this.txtToMablagh.TabIndex = 2;
            this.txtToMablagh.Tag = "Value";
            this.txtToMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtToMablagh.WaterMark = "";
            this.txtToMablagh.TextChanged += new System.EventHandler(this.txtToMablagh_TextChanged);
            // 
            // lblToMablagh
            // 
            this.lblToMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToMablagh.Location = new System.Drawing.Point(143, 0);
            this.lblToMablagh.Name = "lblToMablagh";
            this.lblToMablagh.Size = new System.Drawing.Size(54, 32);
            this.lblToMablagh.TabIndex = 2;
            this.lblToMablagh.Tag = "Label";
            this.lblToMablagh.Text = "تا";
            this.lblToMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMablagh
            // 
            this.chkMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkMablagh.Location = new System.Drawing.Point(343, 3);
            this.chkMablagh.Name = "chkMablagh";
            this.chkMablagh.Size = new System.Drawing.Size(74, 26);
            this.chkMablagh.TabIndex = 0;
            this.chkMablagh.Tag = "Label";
            this.chkMablagh.Text = "مبلغ از";
            this.chkMablagh.UseVisualStyleBackColor = true;
            this.chkMablagh.CheckedChanged += new System.EventHandler(this.chkMablagh_CheckedChanged);
            // 
            // txtFromMablagh
            // 
            this.txtFromMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFromMablagh.Enabled = false;
            this.txtFromMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFromMablagh.HelpIndex = null;
            this.txtFromMablagh.Location = new System.Drawing.Point(203, 3);
            this.txtFromMablagh.Multiline = true;
            this.txtFromMablagh.Name = "txtFromMablagh";
            this.txtFromMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFromMablagh.Size = new System.Drawing.Size(134, 26);
            this.txtFromMablagh.TabIndex = 1;
            this.txtFromMablagh.Tag = "Value";
            this.txtFromMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFromMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtFromMablagh.WaterMark = "";
            this.txtFromMablagh.TextChanged += new System.EventHandler(this.txtFromMablagh_TextChanged);
            // 
            // tlpDate
            // 
            this.tlpDate.ColumnCount = 4;
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDate.Controls.Add(this.lblToDate, 2, 0);
            this.tlpDate.Controls.Add(this.chkDate, 0, 0);
            this.tlpDate.Controls.Add(this.uscDate1, 1, 0);
            this.tlpDate.Controls.Add(this.uscDate2, 3, 0);
            this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDate.Location = new System.Drawing.Point(185, 32);
            this.tlpDate.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDate.Name = "tlpDate";
            this.tlpDate.RowCount = 1;
            this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Size = new System.Drawing.Size(420, 32);
            this.tlpDate.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDate.Location = new System.Drawing.Point(143, 0);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(54, 32);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Tag = "Label";
            this.lblToDate.Text = "تا";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDate
            // 
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkDate.Location = new System.Drawing.Point(343, 3);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(74, 26);
            this.chkDate.TabIndex = 0;
            this.chkDate.Tag = "Label";
            this.chkDate.Text = "تاریخ از";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // uscDate1
            // 
            this.uscDate1.BackColor = System.Drawing.Color.LightSlateGray;
            this.uscDate1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uscDate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uscDate1.Enabled = false;
            this.uscDate1.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uscDate1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uscDate1.Location = new System.Drawing.Point(203, 3);
            this.uscDate1.Name = "uscDate1";
            this.uscDate1.Padding = new System.Windows.Forms.Padding(1);
            this.uscDate1.Size = new System.Drawing.Size(134, 26);
            this.uscDate1.TabIndex = 1;
            this.uscDate1.Tag = "Value";
            this.uscDate1.Leave += new System.EventHandler(this.uscDate1_Leave);
            // 
            // uscDate2
            // 
            this.uscDate2.BackColor = System.Drawing.Color.LightSlateGray;
            this.uscDate2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uscDate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uscDate2.Enabled = false;
            this.uscDate2.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uscDate2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uscDate2.Location = new System.Drawing.Point(3, 3);
            this.uscDate2.Name = "uscDate2";
            this.uscDate2.Padding = new System.Windows.Forms.Padding(1);
            this.uscDate2.Size = new System.Drawing.Size(134, 26);
            this.uscDate2.TabIndex = 2;
            this.uscDate2.Tag = "Value";
            this.uscDate2.Leave += new System.EventHandler(this.uscDate2_Leave);
            // 
            // tlpNoeDetail
            // 
            this.tlpNoeDetail.ColumnCount = 4;
            this.tlpMain.SetColumnSpan(this.tlpNoeDetail, 2);
            this.tlpNoeDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpNoeDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpNoeDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpNoeDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpNoeDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpNoeDetail.Controls.Add(this.rdoHavaleh, 3, 0);
            this.tlpNoeDetail.Controls.Add(this.rdoAll, 0, 0);
            this.tlpNoeDetail.Controls.Add(this.rdoCheque, 1, 0);
            this.tlpNoeDetail.Controls.Add(this.rdoVajheNaghd, 2, 0);
            this.tlpNoeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNoeDetail.Location = new System.Drawing.Point(5, 0);
            this.tlpNoeDetail.Margin = new System.Windows.Forms.Padding(0);
            this.tlpNoeDetail.Name = "tlpNoeDetail";
            this.tlpNoeDetail.RowCount = 1;
            this.tlpNoeDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNoeDetail.Size = new System.Drawing.Size(600, 32);
            this.tlpNoeDetail.TabIndex = 30;
            // 
            // rdoHavaleh
            // 
            this.rdoHavaleh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoHavaleh.Image = ((System.Drawing.Image)(resources.GetObject("rdoHavaleh.Image")));
            this.rdoHavaleh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoHavaleh.Location = new System.Drawing.Point(3, 3);
            this.rdoHavaleh.Name = "rdoHavaleh";
            this.rdoHavaleh.Size = new System.Drawing.Size(144, 26);
            this.rdoHavaleh.TabIndex = 26;
            this.rdoHavaleh.Tag = "Label";
            this.rdoHavaleh.Text = "حواله";
            this.rdoHavaleh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoHavaleh.UseVisualStyleBackColor = true;
            this.rdoHavaleh.CheckedChanged += new System.EventHandler(this.rdoHavaleh_CheckedChanged);
            // 
            // rdoAll
            // 
            this.rdoAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoAll.Location = new System.Drawing.Point(453, 3);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(144, 26);
            this.rdoAll.TabIndex = 28;
            this.rdoAll.Tag = "Label";
            this.rdoAll.Text = "همه";
            this.rdoAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoAll_CheckedChanged);
            // 
            // rdoCheque
            // 
            this.rdoCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoCheque.Image = ((System.Drawing.Image)(resources.GetObject("rdoCheque.Image")));
            this.rdoCheque.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCheque.Location = new System.Drawing.Point(303, 3);
            this.rdoCheque.Name = "rdoCheque";
            this.rdoCheque.Size = new System.Drawing.Size(144, 26);
            this.rdoCheque.TabIndex = 27;
            this.rdoCheque.Tag = "Label";
            this.rdoCheque.Text = "چک";
            this.rdoCheque.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoCheque.UseVisualStyleBackColor = true;
            this.rdoCheque.CheckedChanged += new System.EventHandler(this.rdoCheque_CheckedChanged);
            // 
            // rdoVajheNaghd
            // 
            this.rdoVajheNaghd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoVajheNaghd.Image = ((System.Drawing.Image)(resources.GetObject("rdoVajheNaghd.Image")));
            this.rdoVajheNaghd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoVajheNaghd.Location = new System.Drawing.Point(153, 3);
            this.rdoVajheNaghd.Name = "rdoVajheNaghd";
            this.rdoVajheNaghd.Size = new System.Drawing.Size(144, 26);
            this.rdoVajheNaghd.TabIndex = 28;
            this.rdoVajheNaghd.Tag = "Label";
            this.rdoVajheNaghd.Text = "وجه نقد";
            this.rdoVajheNaghd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoVajheNaghd.UseVisualStyleBackColor = true;
            this.rdoVajheNaghd.CheckedChanged += new System.EventHandler(this.rdoVajheNaghd_CheckedChanged);
            // 
            // dgvPardakht
            // 
            this.tlpMain.SetColumnSpan(this.dgvPardakht, 4);
            this.dgvPardakht.DataSource = null;
            this.dgvPardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPardakht.Location = new System.Drawing.Point(3, 132);
            this.dgvPardakht.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvPardakht.Name = "dgvPardakht";
            this.dgvPardakht.NextControlForSendingFocuse = null;
            this.dgvPardakht.PrintSettings = null;
            this.dgvPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPardakht.ShowColumnHeader = true;
            this.dgvPardakht.ShowFilterBar = true;
            this.dgvPardakht.ShowGroupBox = true;
            this.dgvPardakht.ShowGroupTotal = true;
            this.dgvPardakht.ShowLblSelectAll = false;
            this.dgvPardakht.ShowRowHeader = true;
            this.dgvPardakht.ShowToolBar = true;
            this.dgvPardakht.ShowTotalRow = true;
            this.dgvPardakht.Size = new System.Drawing.Size(849, 395);
            this.dgvPardakht.TabIndex = 28;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 420F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.uscKarbaran, 0, 2);
            this.tlpMain.Controls.Add(this.uscSazman, 0, 1);
            this.tlpMain.Controls.Add(this.uscYear, 0, 0);
            this.tlpMain.Controls.Add(this.cboSearchMesl, 0, 3);
            this.tlpMain.Controls.Add(this.tlpSearch, 1, 3);
            this.tlpMain.Controls.Add(this.tlpNoeDetail, 1, 0);
            this.tlpMain.Controls.Add(this.tlpMablagh, 1, 2);
            this.tlpMain.Controls.Add(this.dgvPardakht, 0, 4);
            this.tlpMain.Controls.Add(this.tlpDate, 1, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 31);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 5;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(855, 531);
            this.tlpMain.TabIndex = 29;
            // 
            // uscKarbaran
            // 
            this.uscKarbaran.AddBlankRow = true;
            this.uscKarbaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uscKarbaran.Location = new System.Drawing.Point(608, 67);
            this.uscKarbaran.Name = "uscKarbaran";
            this.uscKarbaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uscKarbaran.SelectedIndex = -1;
            this.uscKarbaran.SelectedItem = null;
            this.uscKarbaran.SelectedText = "";
            this.uscKarbaran.SelectedValue = 0;
            this.uscKarbaran.Size = new System.Drawing.Size(244, 26);
            this.uscKarbaran.TabIndex = 35;
            this.uscKarbaran.SelectedIndexChanged += new ALSARIA.UserControls.ucKarbaranProperty.delSelectedIndexChanged(this.uscKarbaran_SelectedIndexChanged);
            // 
            // uscSazman
            // 
            this.uscSazman.AddBlankRow = false;
            this.uscSazman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uscSazman.LableText = "سازمان";
            this.uscSazman.Location = new System.Drawing.Point(608, 35);
            this.uscSazman.lstColumnsSize = new int[1];
            this.uscSazman.Name = "uscSazman";
            this.uscSazman.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uscSazman.SelectedOrganization = null;
            this.uscSazman.SelectedValue = null;
            this.uscSazman.Size = new System.Drawing.Size(244, 26);
            this.uscSazman.TabIndex = 34;
            this.uscSazman.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.uscSazman_SelectedIndexChanged);
            // 
            // uscYear
            // 
            this.uscYear.AddBlankRow = false;
            this.uscYear.DisplayMember = "";
            this.uscYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uscYear.LableText = "سال مالی";
            this.uscYear.Location = new System.Drawing.Point(608, 3);
            this.uscYear.lstColumnsSize = new int[1];
            this.uscYear.Name = "uscYear";
            this.uscYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uscYear.SelectedValue = null;
            this.uscYear.SelectedYear = null;
            this.uscYear.Size = new System.Drawing.Size(244, 26);
            this.uscYear.TabIndex = 33;
            this.uscYear.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.uscYear_SelectedIndexChanged);
            // 
            // tscToolBar
            // 
            this.tscToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.tscToolBar.Location = new System.Drawing.Point(0, 0);
            this.tscToolBar.Margin = new System.Windows.Forms.Padding(0);
            this.tscToolBar.Name = "tscToolBar";
            this.tscToolBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tscToolBar.Size = new System.Drawing.Size(855, 31);
            this.tscToolBar.TabIndex = 41;
            // 
            // frmPardakhtView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 562);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.tscToolBar);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmPardakhtView";
            this.Text = "لیست پرداخت ها";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPardakhtView_FormClosed);
            this.Load += new System.EventHandler(this.frmPardakhtView_Load);
            this.Shown += new System.EventHandler(this.frmPardakhtView_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPardakhtView_KeyDown);
            this.tlpSearch.ResumeLayout(false);
            this.tlpSearch.PerformLayout();
            this.tlpMablagh.ResumeLayout(false);
            this.tlpMablagh.PerformLayout();
            this.tlpDate.ResumeLayout(false);
            this.tlpNoeDetail.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
