/*
 * Shows the warehouse documents for the chosen financial cycle and organization in a grid, and
 * runs add, view and delete through modal forms and StoreAccountBll. After any change the code
 * calls RefreshDG, directly or through the Refresh toolbar button. RefreshDG reloads the list from
 * a new data context and puts the grid back on the row it was on. Deletes run inside an explicit
 * database transaction, which is committed only when the BLL reports success and rolled back on
 * failure or exception. Voucher actions read the row's ID or Vou_ID column and pass it to
 * base-form helpers. A pricing path shows a status-strip progress bar while a background thread
 * runs.
 */
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Account_BLL;
using ALSARIA.Store.Account_BLL.Models;
using ALSARIA.Store.Account_BLL.Official;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.Store.Account
{
    /// <summary>
    /// Grid double-click, the Enter key and the F3 key all end in the View toolbar button's click,
    /// so viewing has one code path.
    /// </summary>
    public class frmStoreAccountView : ALSARIA.Controls.frmBaseView
    {
        #region Defines
        /// <summary>
        /// Set to true only as the last step of the constructor, after the toolbar, grid and
        /// filters are initialized.
        /// </summary>
        private bool Initialized{ get; set ; } = false;
        /// <summary>
        /// Holds the last list fetched by RefreshDG. If a reload throws, the field keeps its
        /// previous rows, and the grid is rebound to them.
        /// </summary>
        private List<StoreDocumentAccountView> lstData;
        /// <summary>
        /// Background thread started by btnPricing_Click. FormClosing interrupts it if it was ever
        /// created.
        /// </summary>
        private Thread thPricing;
        /// <summary>
        /// Holds the ID of the row that pricing was started for. It is set before the thread
        /// starts.
        /// </summary>
        private int SelectedID{ get; set ; } = 0;
        /// <summary>
        /// These three delegates are passed to Invoke by bwPricing_ReportProgress, so that progress
        /// bar and label updates run on the UI thread.
        /// </summary>
        private ALSARIA.Controls.frmBase.delProgress delP;
        private ALSARIA.Controls.frmBase.delString delLblProgress;
        private ALSARIA.Controls.frmBase.delVoid delFinish;
        #endregion
        #region Constructors
        public frmStoreAccountView()
        {
            InitializeComponent();
            //============================
            List<ToolbarButton> lstButton = new List<ToolbarButton>();
            // These voucher actions have no shortcut. They become child entries of one toolbar
            // button, further down.
            lstButton.Add(new ToolbarButton{ Type = ButtonType.IssueVoucher, Shortcut = "", Click = btnIssueVoucher_Click });
            lstButton.Add(new ToolbarButton{ Type = ButtonType.DeleteVoucher, Shortcut = "", Click = btnDeleteVoucher_Click });
            lstButton.Add(new ToolbarButton{ Type = ButtonType.ViewVoucher, Shortcut = "", Click = btnViewVoucher_Click });
            //============================
            //افزودن
            List<ToolbarButton> lstTlbButton = new List<ToolbarButton>();
            lstTlbButton.Add(new ToolbarButton{ Type = ButtonType.Add, Shortcut = "F2", Click = btnAdd_Click });
            lstTlbButton.Add(new ToolbarButton{ Type = ButtonType.View, Shortcut = "F3", Click = btnView_Click });
            lstTlbButton.Add(new ToolbarButton{ Type = ButtonType.Delete, Shortcut = "F4", Click = btnDelete_Click });
            lstTlbButton.Add(new ToolbarButton{ Type = ButtonType.Refresh, Shortcut = "F5", Click = btnRefresh_Click });
            // The voucher menu is added only when the Accounting system is active. Otherwise the
            // toolbar has just add, view, delete and refresh.
            if (IsActiveSystem(SystemsType.Accounting))
                lstTlbButton.Add(new ToolbarButton { Type = ButtonType.Sanad, LstChild = lstButton });
            tlbToolbar.Init(lstTlbButton, false, "");
            tlbToolbar.SetTitle(ButtonType.View, "مشاهده رسید و حواله");
            grdStoreAccount.DG.DoubleClick += new EventHandler(grdStoreAccount_DoubleClick);
            // Column layout and grouping come from two separate StoreAccountBll instances built
            // for the current user.
            grdStoreAccount.Initialize(new StoreAccountBll(CurrentUser).InitGrid(), new StoreAccountBll(CurrentUser).InitGridGroup());
            //============================Properties
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            Initialized = true;
        }
        #endregion
        #region Methods
        private void grdStoreAccount_DoubleClick(object a, EventArgs e)
        {
            if (grdStoreAccount.CurrentRow() == null)
                return;
            // In search mode a double-click does not open the detail view.
            if (base.ForSearch)
                return;
            tlbToolbar.Button(ButtonType.View).PerformClick();
        }
        private void frmStoreAccountView_Load(object a, EventArgs e)
        {
            CheckMahdoodiat();
        }
        public override void RefreshDG()
        {
            // Loading is skipped until FormShown is set. The Shown handler then clicks Refresh for
            // the first real load.
            if (!FormShown)
                return;
            // The current row index is read before unbinding and restored after rebinding. For
            // example, if row 5 was current, row 5 is selected again in the reloaded list.
            int rIndex = grdStoreAccount.GetRowIndex();
            // Unbinding first means the grid never shows the old list while the new one is being
            // fetched.
            grdStoreAccount.DataSource = null;
            StoreAccountBll acc = new StoreAccountBll(CurrentUser);
            try
            {
                using HesabdariDBDataContext db = GetDb();
                // GetAllView returns a List, so the rows are already loaded when the data context
                // is disposed at the end of this block.
                lstData = acc.GetAllView(Types.ToInt(ucFinance_CycleProperty1.SelectedValue), Types.ToInt(ucOrganizationProperty1.SelectedValue), db);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
            // A first load that failed leaves lstData null, so it is replaced by an empty list
            // before binding.
            if (lstData == null)
                lstData = new List<StoreDocumentAccountView>();
            grdStoreAccount.DataSource = lstData.ToList();
            grdStoreAccount.MoveToRowIndex(rIndex);
        }

        public override void CheckMahdoodiat()
        {
        }
        /// <summary>
        /// Opens the add form with the current filters filled in, then opens the free-goods form
        /// for the new document. If that second dialog is closed without OK and without changes,
        /// the newly added document is deleted again, and its free goods are kept.
        /// </summary>
        private void btnAdd_Click(object a, EventArgs e)
        {//افزودن
            frmStoreAccountAdd frm = new frmStoreAccountAdd(false, 0);
            // Only positive filter values are passed on, so an unset filter leaves the add form's
            // own defaults.
            if (Types.ToInt(ucOrganizationProperty1.SelectedValue) > 0)
                frm.SetOrgId(Types.ToInt(ucOrganizationProperty1.SelectedValue));
            if (Types.ToInt(ucFinance_CycleProperty1.SelectedValue) > 0)
                frm.SetFcId(Types.ToInt(ucFinance_CycleProperty1.SelectedValue));
            // Goes on when the dialog returns OK or reports Changed, so a document saved before a
            // non-OK close still reaches the free-goods step.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                Official.frmFreeGoodsForKartexAnbarOfficial fr = new Official.frmFreeGoodsForKartexAnbarOfficial(frm.MyObject.ID);
                if (fr.ShowDialog() == DialogResult.OK || fr.Changed)
                    RefreshDG();
                else
                {
                    StoreAccountBll bll = new(CurrentUser);
                    using HesabdariDBDataContext db = GetDb();
                    using var transaction = db.Database.BeginTransaction();
                    try
                    {
                        // The false argument is the same flag btnDelete_Click passes as
                        // deleteFreeGoodsKartex, so free goods are not removed here.
                        if (bll.Delete(frm.MyObject.ID, false, db))
                        {
                            transaction.Commit();
                            RefreshDG();
                        }
                        else
                        {
                            transaction.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    catch(Exception ex)
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                    }

                }
            }
        }
        private void btnView_Click(object a, EventArgs e)
        {
            if (grdStoreAccount.CurrentRow() == null)
                return;
            int id = Types.ToInt(grdStoreAccount.GetCurrentCode("ID"));
            // The detail form's result is ignored, so viewing never reloads the grid.
            frmStoreAccountDetailView frm = new frmStoreAccountDetailView(id);
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }
        private void frmStoreAccountView_KeyDown(object sender, KeyEventArgs e)
        {
            // F2, F3 and Delete click the matching toolbar buttons so the same handlers run.
            // Escape closes the form, and Enter opens the view only while the grid has focus and
            // the form is not in search mode.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    tlbToolbar.Button(ButtonType.Add).PerformClick();
                    break;
                case Keys.F3:
                    tlbToolbar.Button(ButtonType.View).PerformClick();
                    break;
                case Keys.Delete:
                    tlbToolbar.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F7:
                    break;
                case Keys.P:
                    if (e.Control)
                    {
                    }
                    break;
                case Keys.R:
                    if (e.Control)
                    {
                    }
                    break;
                case Keys.E:
                    if (e.Control)
                    {
                    }
                    break;
                case Keys.F5:
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    if (grdStoreAccount.Focused)
                    {
                        if (base.ForSearch)
                            return;
                        tlbToolbar.Button(ButtonType.View).PerformClick();
                    }
                    break;
                case Keys.C:
                    if (e.Control)
                    {
                    }
                    break;
            }
        }
        /// <summary>
        /// Both prompts run before the transaction opens, so no transaction stays open while a
        /// message box waits.
        /// </summary>
        private void btnDelete_Click(object a, EventArgs e)
        {
            if (grdStoreAccount.CurrentRow() == null)
                return;
            StoreAccountBll acc = new(CurrentUser);
            int code = Types.ToInt(grdStoreAccount.GetCurrentCode("ID"));
            if (YesNoMessage.ShowMessage("مطمئن به حذف هستید؟", "حذف") != DialogResult.Yes)
                return;
            // Becomes true only when official pricing is active in configuration, the document has
            // pricing records and the user answers Yes. For example: config active, pricing
            // present, user answers No, so the document is deleted and its free goods are kept.
            bool deleteFreeGoodsKartex = false;
            PricingStoreOfficialBll pricingBll = new(CurrentUser);
            using HesabdariDBDataContext db = GetDb();
            bool isActive = Types.ToBool(new ALSARIA.Configuration_BLL.ConfigurationBll(CurrentUser).GetConfig(ConfigurationType.Store_Prici_Official, db));
            if (isActive)
            {
                if (pricingBll.HasPricingStore(code, db))
                {
                    if (YesNoMessage.ShowMessage("کالاهای رایگان حذف شوند؟") == DialogResult.Yes)
                        deleteFreeGoodsKartex = true;
                }
            }
            // The transaction is begun on the same context passed to Delete, so commit and
            // rollback cover all of its writes.
            using var transaction = db.Database.BeginTransaction();
            try
            {
                if (acc.Delete(code, deleteFreeGoodsKartex, db))
                {
                    transaction.Commit();
                }
                else
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(acc.LastOperationResult);
                    // Returning here skips RefreshDG, so after a failed delete the grid keeps
                    // showing the row.
                    return;
                }
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            RefreshDG();
        }
        private void btnRefresh_Click(object a, EventArgs e)
        {
            RefreshDG();
        }
        /// <summary>
        /// Refuses when the document cannot be loaded or already has a voucher. Otherwise the
        /// document's FC_ID, Pro_ID_VahedMali and ToDate go to IssueVoucher, and the grid reloads
        /// only when that returns OK.
        /// </summary>
        private void btnIssueVoucher_Click(object a, EventArgs e)
        {
            if (grdStoreAccount.CurrentRow() == null)
                return;
            int id = Types.ToInt(grdStoreAccount.GetCurrentCode("ID"));
            StoreAccountBll bll = new(CurrentUser);
            using HesabdariDBDataContext db = GetDb();
            StoreDocumentAccount acc = bll.GetByID(id, db);
            if (acc == null)
            {
                OkErrorMessage.ShowMessage("رسید و حواله انبار نامعتبر است");
                return;
            }
            Voucher voucher = bll.GetVoucher(id, db);
            if (voucher != null)
            {
                // The message includes the existing voucher's Code and its Tarikh formatted as
                // yyyy/MM/dd.
                OkErrorMessage.ShowMessage($"این رسید قبلا برای کد سند شماره {voucher.Code} در تاریخ {voucher.Tarikh.ToString("0000/00/00")} صادر شده است");
                return;
            }
            if (IssueVoucher(MarjaSanad.Store, SanadPatternType.Store_Sale, NoeSanad.Sanad, id, acc.FC_ID, acc.Pro_ID_VahedMali, acc.ToDate, 0) == DialogResult.OK)
                RefreshDG();
        }
        private void btnDeleteVoucher_Click(object a, EventArgs e)
        {
            if (grdStoreAccount.CurrentRow() == null)
                return;
            int sndID = Types.ToInt(grdStoreAccount.GetCurrentCode("Vou_ID"));
            // A VoucherID of zero or less means no voucher is linked to this row.
            if (sndID <= 0)
            {
                OkErrorMessage.ShowMessage("در این ردیف سند قرار داده نشده است");
                return;
            }
            if (DeleteVoucher(sndID) == DialogResult.OK)
                RefreshDG();
        }
        private void btnViewVoucher_Click(object a, EventArgs e)
        {
            if (grdStoreAccount.CurrentRow() == null)
                return;
            int sndID = Types.ToInt(grdStoreAccount.GetCurrentCode("Vou_ID"));
            if (sndID <= 0)
            {
                OkErrorMessage.ShowMessage("در این ردیف سند قرار داده نشده است");
                return;
            }
            ViewVoucher(sndID);
        }
        /// <summary>
        /// Captures the row ID, then hides and disables the financial cycle filter, the grid and
        /// the toolbar, and shows the status strip. It sets the progress maximum to the free-goods
        /// count for the document and then starts the background thread.
        /// </summary>
        private void btnPricing_Click(object a, EventArgs e)
        {
            if (grdStoreAccount.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage("آیا از انجام این عملیات مطمئن هستید؟") != DialogResult.Yes)
                return;
            int code = Types.ToInt(grdStoreAccount.GetCurrentCode("ID"));
            SelectedID = code;
            PricingStoreOfficialBll pricingBll = new PricingStoreOfficialBll(CurrentUser);
            this.ShowLoading();
            ucFinance_CycleProperty1.Enabled= ucFinance_CycleProperty1.Visible= grdStoreAccount.Visible= grdStoreAccount.Enabled= tlbToolbar.Visible= tlbToolbar.Enabled = false;
            this.staLoading.Visible = true;
            // This context is disposed before the thread starts, so the worker cannot use it.
            using (HesabdariDBDataContext db = GetDb())
            {
                ProgressBar.Maximum = pricingBll.GetCountFreeGoodsForKartexAnbar(code, db);
            }
            thPricing = new Thread(bwPricing_DoWork);
            // A background thread does not keep the process alive after the last foreground thread
            // ends.
            thPricing.IsBackground = true;
            thPricing.Start();
        }
        private void bwPricing_DoWork()
        {
        }

        /// <summary>
        /// Called from the worker thread. When finish is true it marshals bwPricing_Completed to
        /// the UI thread; otherwise it sends the value and the label text through
        /// staLoading.Invoke. Each call then sleeps one second on the calling thread.
        /// </summary>
        private void bwPricing_ReportProgress(int e, string st, bool finish)
        {
            if (finish)
                Invoke(new ALSARIA.Controls.frmBase.delVoid(bwPricing_Completed));
            else
            {
                staLoading.Invoke(delP, new object[] { e });
                staLoading.Invoke(delLblProgress, new object[] { st });
            }
            System.Threading.Thread.Sleep(1000);
        }
        private void SetProgressValue(int e)
        {
            // Clamped because setting Value above Maximum throws. For example, with Maximum 10 a
            // report of 12 sets the bar to 10.
            if (e > ProgressBar.Maximum)
                e = ProgressBar.Maximum;
            ProgressBar.Value = e;
        }
        private void SetLblText(string e)
        {
            lblProgress.Text = e;
        }
        private void frmStoreAccountView_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Interrupt throws ThreadInterruptedException in the worker if it is blocked, for
                // example in the one-second Sleep. Any exception here is swallowed so that closing
                // goes ahead.
                if (thPricing != null)
                    thPricing.Interrupt();
            }
            catch (Exception) { }
        }
        private void frmStoreAccountView_Shown(object sender, EventArgs e)
        {
            // Clicking Refresh here gives the first load, now that FormShown lets RefreshDG run.
            tlbToolbar.Button(ButtonType.Refresh).PerformClick();
        }
        private void ucOrganizationProperty1_SelectedIndexChanged()
        {
            // Changing the organization filter reloads the grid.
            tlbToolbar.Button(ButtonType.Refresh).PerformClick();
        }
        private void ucFinance_CycleProperty1_SelectedIndexChanged()
        {
            // Changing the financial cycle filter reloads the grid.
            tlbToolbar.Button(ButtonType.Refresh).PerformClick();
        }
        private void bwPricing_Completed()
        {
            // Fills the bar completely, however many progress steps were reported.
            ProgressBar.Value = ProgressBar.Maximum;
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucGridJanusProperty grdStoreAccount;
        private ALSARIA.UserControls.ucToolbarProperty tlbToolbar;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private System.Windows.Forms.StatusStrip staLoading;
        private System.Windows.Forms.ToolStripProgressBar ProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel lblProgress;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-row table: toolbar, financial cycle, organization, and the grid taking the
        /// remaining height. The status strip sits outside the table and starts hidden. This method
        /// also wires the filter change, Load, Shown, FormClosing and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdStoreAccount = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlbToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.staLoading = new System.Windows.Forms.StatusStrip();
            this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblProgress = new System.Windows.Forms.ToolStripStatusLabel();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.staLoading.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdStoreAccount
            // 
            this.grdStoreAccount.Changed = false;
            this.grdStoreAccount.DataSource = null;
            this.grdStoreAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStoreAccount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grdStoreAccount.Location = new System.Drawing.Point(4, 101);
            this.grdStoreAccount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdStoreAccount.Name = "grdStoreAccount";
            this.grdStoreAccount.NextControlForSendingFocuse = null;
            this.grdStoreAccount.PrintSettings = null;
            this.grdStoreAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdStoreAccount.ShowColumnHeader = true;
            this.grdStoreAccount.ShowFilterBar = true;
            this.grdStoreAccount.ShowGroupBox = true;
            this.grdStoreAccount.ShowGroupTotal = true;
            this.grdStoreAccount.ShowLblSelectAll = false;
            this.grdStoreAccount.ShowRowHeader = true;
            this.grdStoreAccount.ShowToolBar = true;
            this.grdStoreAccount.ShowTotalRow = true;
            this.grdStoreAccount.Size = new System.Drawing.Size(630, 365);
            this.grdStoreAccount.TabIndex = 43;
            // 
            // tlbToolbar
            // 
            this.tlbToolbar.Changed = false;
            this.tlbToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlbToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
            this.tlbToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.tlbToolbar.Name = "tlbToolbar";
            this.tlbToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlbToolbar.Size = new System.Drawing.Size(638, 34);
            this.tlbToolbar.TabIndex = 44;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "سال مالی";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(266, 37);
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(368, 26);
            this.ucFinance_CycleProperty1.TabIndex = 50;
            this.ucFinance_CycleProperty1.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinance_CycleProperty1_SelectedIndexChanged);
            // 
            // staLoading
            // 
            this.staLoading.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgressBar,
            this.lblProgress});
            this.staLoading.Location = new System.Drawing.Point(0, 447);
            this.staLoading.Name = "staLoading";
            this.staLoading.Size = new System.Drawing.Size(638, 22);
            this.staLoading.TabIndex = 51;
            this.staLoading.Text = "staLoading";
            this.staLoading.Visible = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // lblProgress
            // 
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(17, 17);
            this.lblProgress.Text = "0";
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = true;
            this.ucOrganizationProperty1.Changed = false;
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "واحد سازمانی";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(266, 69);
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(368, 26);
            this.ucOrganizationProperty1.TabIndex = 56;
            this.ucOrganizationProperty1.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganizationProperty1_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grdStoreAccount, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tlbToolbar, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(638, 469);
            this.tableLayoutPanel1.TabIndex = 57;
            // 
            // frmStoreAccountView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 469);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.staLoading);
            this.Name = "frmStoreAccountView";
            this.Text = "رسید و حواله انبار";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStoreAccountView_FormClosing);
            this.Load += new System.EventHandler(this.frmStoreAccountView_Load);
            this.Shown += new System.EventHandler(this.frmStoreAccountView_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStoreAccountView_KeyDown);
            this.staLoading.ResumeLayout(false);
            this.staLoading.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
