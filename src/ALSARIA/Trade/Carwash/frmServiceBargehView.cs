/*
 * Lists service loading records in a grid and lets the user add, edit, delete, settle, print and
 * send SMS for the selected row. The constructor builds the toolbar, binds the grid's columns from
 * BargehServiceBll and initializes the cycle and organization pickers. When the form is shown,
 * both dates are set to today, the date filter is switched on, and LoadInformation fills the grid
 * from GetListView. Row actions read the current row's "Fkbargeh" code. Add and edit open
 * frmServiceBargehAdd modally and reload on OK, while delete and settle run their business call
 * inside a database transaction that commits and reloads on success or rolls back and shows the
 * reason.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using App.ReceiptPrinting;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Sms;
using ALSARIA.Static;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.Carwash
{
    /// <summary>
    /// Inherits frmBaseView, which supplies GetDb and CurrentUser, and holds the grid, toolbar,
    /// pickers and date controls declared in the Designer region.
    /// </summary>
    public class frmServiceBargehView : frmBaseView
    {
        #region Variables

        /// <summary>
        /// Becomes true only as the last step of the constructor, after the toolbar, grid and
        /// pickers are ready.
        /// </summary>
        bool IsLoaded;

        /// <summary>
        /// Holds the list last bound to the grid; LoadInformation replaces it on each call, with an
        /// empty list when loading fails.
        /// </summary>
        List<BargehServiceView> SearchResult = default;

        #endregion

        #region Constructors

        public frmServiceBargehView()
        {
            this.IsLoaded = false;
            this.SearchResult = null;
            this.components = null;
            this.InitializeComponent();

            #region Setting ToolBar

            // Toolbar shortcuts are F9 add, F5 edit, F4 delete and F8 refresh; the custom SMS
            // button has no shortcut.
            var toolBarButtons = new List<ToolbarButton>();

            //add
            toolBarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Add,
                Shortcut = "F9",
                Click = this.add_Click,
            });

            //edit
            toolBarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Edit,
                Shortcut = "F5",
                Click = this.Edit_Click,
            });

            //del
            toolBarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Delete,
                Shortcut = "F4",
                Click = this.Delete_Click,
            });

            //Refresh
            toolBarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Refresh,
                Shortcut = "F8",
                Click = this.btnRefresh_Click,
            });

            //SendSms
            toolBarButtons.Add(new ToolbarButton()
            {
                Type = ButtonType.Custom,
                Title = "&ارسال اس ام اس",
                Name = "sms",
                Click = this.btnSendSms_Click,
                Image = Images.Png(ImageType.Chat),
            });

            this.ToolBar.Init(toolBarButtons, true, "");

            #endregion

            #region Init Grid

            // Two separate BargehServiceBll instances supply the grid's initial data and its
            // column settings.
            this.GridManager.Initialize(
                gridData: new BargehServiceBll(CurrentUser).InitGrid(),
                gridSetting: new BargehServiceBll(CurrentUser).InitGridColumnSet());

            // A double-click goes through the Edit toolbar button, so it runs exactly what
            // pressing Edit runs.
            this.GridManager.DG.DoubleClick += this.Grid_DoubleClick;


            #endregion

            // LoadInformation reads both pickers' SelectedValue, so they must be initialized
            // before the first load on Shown.
            this.CmbCycle.Initialize();
            this.CmbOrgan.Initialize();

            this.IsLoaded = true;
        }



        #endregion

        #region Methods

        /// <summary>
        /// خواندن اطلاعات
        /// </summary>
        private void LoadInformation()
        {
            // When the date check box is clear, both bounds stay 0 and are passed to GetListView
            // unchanged.
            int azTarikh = 0;
            int taTarikh = 0;

            if (this.chkFromDate.Checked)
            {
                // Both bounds come from the pickers only while the check box is ticked, so a range
                // the user typed is ignored once it is cleared.
                azTarikh = this.dateFrom.GetIntegerDate();
                taTarikh = this.dateTo.GetIntegerDate();
            }

            try
            {
                using (var db = GetDb())
                {
                    // The database context lives only for this query and is disposed when the
                    // using block ends.
                    this.SearchResult = new BargehServiceBll(CurrentUser).GetListView(
                        fkCycle: this.CmbCycle.SelectedValue.ToInt(),
                        fkfaaliatOrgan: this.CmbOrgan.SelectedValue.ToInt(),
                        azTarikh: azTarikh,
                        taTarikh: taTarikh,
                        db: db);
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the grid is given an empty list instead of the
                // previous results.
                OkErrorMessage.ShowMessage(ex);
                this.SearchResult = new List<BargehServiceView>();
            }

            // This runs after both the success path and the catch, so the grid is rebound either
            // way.
            this.GridManager.DataSource = this.SearchResult;
        }

        #endregion

        #region Event

        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            // Clicking the Edit toolbar button programmatically runs Edit_Click with the row
            // currently selected.
            this.ToolBar.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// Handles the Shown event of the frmHavaleView control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="EventArgs" /> instance containing the event data.
        /// </param>
        private void frmHavaleView_Shown(object sender, EventArgs e)
        {
            //فرمت تاریخ
            dateFrom.SetIntegerDate(PersianNowDate.NowInt());
            // Although named for another form, this handler is wired to this form's Shown event in
            // InitializeComponent.
            dateTo.SetIntegerDate(PersianNowDate.NowInt());

            // Ticking the box enables both date pickers through chkFromDate_CheckedChanged when
            // the value changes, so the first load covers today to today.
            this.chkFromDate.Checked = true;

            // The first load happens here rather than in the constructor, after the default date
            // range is set.
            this.LoadInformation();
        }

        /// <summary>
        /// مشاهده یا تغییر یک بارگیری خدماتی
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Preview_Click(object sender, EventArgs e)
        {
            //اگر داده ای وجود ندارد
            if (this.GridManager.DataSource.IsNull()) return;

            var currentRow = this.GridManager.CurrentRow();

            //اگر داده ای در گرید نباشد
            if (currentRow.IsNull())
                return;

            // A positive code opens that record for editing; zero or a negative value opens the
            // form for a new record instead.
            var id = this.GridManager.GetCurrentCode("Fkbargeh").ToInt();

            if (id > 0)
                this.Edit_Click(null, null);
            else
                this.add_Click(null, null);
        }

        /// <summary>
        /// تعریف یک بارگیری خدماتی جدید
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void add_Click(object sender, EventArgs e)
        {
            using (var frm = new frmServiceBargehAdd(false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    this.LoadInformation();
            }
        }

        /// <summary>
        /// تغییر یک بارگیری خدماتی
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Edit_Click(object sender, EventArgs e)
        {
            //اگر داده ای وجود ندارد
            if (this.GridManager.DataSource.IsNull()) return;

            var currentRow = this.GridManager.CurrentRow();

            //اگر داده ای در گرید نباشد
            if (currentRow.IsNull())
                return;

            var id = this.GridManager.GetCurrentCode("Fkbargeh").ToInt();

            // Passing true with the id opens the add form in edit mode for that record; the grid
            // reloads only when it returns OK.
            using (var frm = new frmServiceBargehAdd(true, id))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                { this.LoadInformation(); }
            }
        }

        /// <summary>
        /// پرینت کردن
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Print_Click(object sender, EventArgs e)
        {
            //اگر داده ای وجود ندارد
            if (this.GridManager.DataSource.IsNull()) return;

            var currentRow = this.GridManager.CurrentRow();

            //اگر داده ای در گرید نباشد
            if (currentRow.IsNull())
                return;

            var id = this.GridManager.GetCurrentCode("Fkbargeh").ToInt();
            // A row whose code is zero or negative is rejected with a message before anything is
            // printed.
            if (!(id > 0))
            {
                OkErrorMessage.ShowMessage("لطفا یک ردیف معتبر انتخاب کنید");
                return;
            }

            this.Print(id);
        }

        /// <summary>
        /// Handles the Click event of the btnRefresh control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="EventArgs" /> instance containing the event data.
        /// </param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadInformation();
        }

        /// <summary>
        /// تسویه یک بارگیری خدماتی
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Settle_Click(object sender, EventArgs e)
        {
            //اگر داده ای وجود ندارد
            if (this.GridManager.DataSource.IsNull()) return;

            var currentRow = this.GridManager.CurrentRow();

            //اگر داده ای در گرید نباشد
            if (currentRow.IsNull())
                return;

            // The user confirms before the id is read or any database work starts.
            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;

            var id = this.GridManager.GetCurrentCode("Fkbargeh").ToInt();

            using (var db = GetDb())
            {
                // The transaction spans the status change so it can be undone if UpdateStatus
                // reports failure or throws.
                var tran = db.Database.BeginTransaction();

                try
                {
                    var blService = new BargehServiceBll(CurrentUser);

                    // On success the change is committed before the info message and the reload;
                    // LoadInformation opens its own context.
                    if (blService.UpdateStatus(id: id, status: VaziatBargeh.Tasfieh, db: db))
                    {
                        tran.Commit();

                        OkInfoMessage.ShowMessage();
                        this.LoadInformation();
                    }
                    else
                    {
                        // A false result is rolled back, the business layer's reason is shown, and
                        // the method returns so no print is offered.
                        tran.Rollback();

                        OkErrorMessage.ShowMessage(blService.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are rolled back and shown, and the print prompt is skipped.
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }


            // The receipt prompt is reached only after a committed settlement.
            if (YesNoMessage.ShowMessage("آیا مایل به چاپ رسید مربوطه هستبد؟") != DialogResult.Yes) return;

            this.Print(id);
        }

        /// <summary>
        /// چاپ
        /// </summary>
        /// <param name="id">بارگیری خدماتی انتخاب شده</param>
        private void Print(int id)
        {
            var key = "";
            var ShowLine = true;

            var setStatic = new SettingStatic();

            using (var db = GetDb())
            {
                // The stored setting controls whether the receipt prints its lines.
                var setting1 = setStatic.GetUserSetting(name: "ShowLinesReceipt", key: key, type: "bool", db: db);
                // Lines show by default. They are hidden only when a stored value differs from
                // that exact text.
                if (setting1 != null && setting1.Value != "بله") ShowLine = false;

                var manager = new CarwashReportPrinter(CurrentUser);
                // The printer receives the same context, so work it does through that context
                // commits after it returns or rolls back if it throws.
                var tran = db.Database.BeginTransaction();
                try
                {
                    manager.PrintAttachmentReport(id, ShowLine, db);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();

                    // Print errors are shown to the user and not rethrown, so callers such as
                    // Settle_Click finish normally.
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// حذف یک بارگیری خدماتی
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Delete_Click(object sender, EventArgs e)
        {
            //اگر داده ای وجود ندارد
            if (this.GridManager.DataSource.IsNull()) return;

            var currentRow = this.GridManager.CurrentRow();

            //اگر داده ای در گرید نباشد
            if (currentRow.IsNull())
                return;

            var id = this.GridManager.GetCurrentCode("Fkbargeh").ToInt();
            // Unlike Print_Click, a non-positive code returns silently, before the confirmation is
            // shown.
            if (!(id > 0)) return;

            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;

            using (var db = GetDb())
            {
                var tran = db.Database.BeginTransaction();

                try
                {
                    var blService = new BargehServiceBll(CurrentUser);

                    // Delete runs inside the transaction; true commits it, shows the info message
                    // and reloads the grid.
                    if (blService.Delete(id, db))
                    {
                        tran.Commit();

                        OkInfoMessage.ShowMessage();
                        this.LoadInformation();
                    }
                    else
                    {
                        // When Delete returns false, the work is rolled back and the business
                        // layer's reason is shown.
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(blService.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions roll back the delete and show the error; the grid is left as it
                    // was.
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        private void frmServiceBargehView_KeyDown(object sender, KeyEventArgs e)
        {
            // Form keys map F2 to Add, F5 to Refresh, Delete to Delete and Escape to closing the
            // form, each through its toolbar button except Escape.
            if (e.KeyCode == Keys.F2)
                this.ToolBar.Button(ButtonType.Add).PerformClick();
            else if (e.KeyCode == Keys.F5)
                this.ToolBar.Button(ButtonType.Refresh).PerformClick();
            else if (e.KeyCode == Keys.Delete)
                this.ToolBar.Button(ButtonType.Delete).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                this.btnClosed_Click(null, null);
        }

        private void chkFromDate_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment enables or disables both date pickers together, and focus
            // moves to the start date only when they are enabled.
            this.dateFrom.Enabled = this.dateTo.Enabled = this.chkFromDate.Checked;
            if (this.chkFromDate.Checked)
                this.dateFrom.Focus();
        }

        #endregion

        private void btnClosed_Click(object sender, EventArgs e)
        {
            // Closing sets DialogResult to Cancel so a caller that shows this form as a dialog
            // gets Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Send Sms MessageBox
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            // Only the current row is checked here; unlike the other row actions, the DataSource
            // is not checked first.
            var currentRow = this.GridManager.CurrentRow();
            //اگر داده ای در گرید نباشد
            if (currentRow.IsNull())
                return;

            //فاکتور بارنامه خدماتی
            var fkBargeh = this.GridManager.GetCurrentCode("Fkbargeh").ToInt();

            var bll = new BargehServiceBll(CurrentUser);

            // The record code is passed to the SMS form as the parameter "pFkBargeh", tagged with
            // the Bargeh_Service reference type below.
            var parameterSms = new List<KeyValue>();
            //فاکتور bargeh_Service
            parameterSms.Add(new KeyValue
            {
                Key = "pFkBargeh",
                Value = fkBargeh
            });


            string moshTel = default;
            using (var db = GetDb())
            {
                // The customer's phone is looked up for the selected record and used as the SMS
                // form's mobile number.
                moshTel = bll.GetTelMoshtari(fkBargeh: fkBargeh, db: db);
            }

            var frm = new frmSendCustomSms(refrenceType: SmsReferenceType.Bargeh_Service,
                mobileNumber: moshTel,
                lstParam: parameterSms);
            // The SMS form is shown modally, and its result is not used.
            frm.ShowDialog();
        }
        #endregion

        #region Designer

        /// <summary>
        /// The components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid wrapper that supplies DataSource, CurrentRow and GetCurrentCode to the row actions
        /// and is bound by LoadInformation.
        /// </summary>
        private ALSARIA.UserControls.ucGridJanusProperty GridManager;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.UserControls.ucToolbarProperty ToolBar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucFinance_CycleProperty CmbCycle;
        private ALSARIA.UserControls.ucOrganizationProperty CmbOrgan;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Switches the date filter on and off; LoadInformation reads the dates only while it is
        /// ticked.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkFromDate;
        private ALSARIA.UserControls.ucDate dateFrom;
        private ALSARIA.UserControls.ucDate dateTo;

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called with disposing true and
            // the container exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GridManager = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ToolBar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.CmbCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.CmbOrgan = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.chkFromDate = new ALSARIA.Controls.sCheckBox();
            this.dateFrom = new ALSARIA.UserControls.ucDate();
            this.dateTo = new ALSARIA.UserControls.ucDate();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridManager
            // 
            this.GridManager.DataSource = null;
            this.GridManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridManager.Location = new System.Drawing.Point(3, 107);
            this.GridManager.Name = "GridManager";
            this.GridManager.NextControlForSendingFocuse = null;
            this.GridManager.PrintSettings = null;
            this.GridManager.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridManager.ShowColumnHeader = true;
            this.GridManager.ShowFilterBar = true;
            this.GridManager.ShowGroupBox = false;
            this.GridManager.ShowGroupTotal = true;
            this.GridManager.ShowLblSelectAll = false;
            this.GridManager.ShowRowHeader = true;
            this.GridManager.ShowToolBar = true;
            this.GridManager.ShowTotalRow = true;
            this.GridManager.Size = new System.Drawing.Size(756, 350);
            this.GridManager.TabIndex = 20;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ToolBar, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.GridManager, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(762, 460);
            this.tableLayoutPanel2.TabIndex = 21;
            // 
            // ToolBar
            // 
            this.ToolBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Margin = new System.Windows.Forms.Padding(0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolBar.Size = new System.Drawing.Size(762, 34);
            this.ToolBar.TabIndex = 21;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.CmbCycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.CmbOrgan, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 37);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(756, 64);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // CmbCycle
            // 
            this.CmbCycle.AddBlankRow = false;
            this.CmbCycle.DisplayMember = "";
            this.CmbCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CmbCycle.LableText = "سال مالی:";
            this.CmbCycle.Location = new System.Drawing.Point(409, 2);
            this.CmbCycle.lstColumnsSize = new int[] {
        100};
            this.CmbCycle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CmbCycle.Name = "CmbCycle";
            this.CmbCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CmbCycle.SelectedValue = null;
            this.CmbCycle.SelectedYear = null;
            this.CmbCycle.Size = new System.Drawing.Size(344, 28);
            this.CmbCycle.TabIndex = 35;
            // 
            // CmbOrgan
            // 
            this.CmbOrgan.AddBlankRow = false;
            this.CmbOrgan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CmbOrgan.LableText = "واحد تجاری:";
            this.CmbOrgan.Location = new System.Drawing.Point(409, 34);
            this.CmbOrgan.lstColumnsSize = new int[] {
        100};
            this.CmbOrgan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CmbOrgan.Name = "CmbOrgan";
            this.CmbOrgan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CmbOrgan.SelectedValue = null;
            this.CmbOrgan.SelectedOrganization = null;
            this.CmbOrgan.Size = new System.Drawing.Size(344, 28);
            this.CmbOrgan.TabIndex = 34;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.chkFromDate, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.dateFrom, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.dateTo, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(406, 32);
            this.tableLayoutPanel3.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(139, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 32);
            this.label2.TabIndex = 2;
            this.label2.Tag = "RH";
            this.label2.Text = "تا تاریخ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkFromDate
            // 
            this.chkFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFromDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkFromDate.Location = new System.Drawing.Point(329, 3);
            this.chkFromDate.Name = "chkFromDate";
            this.chkFromDate.Size = new System.Drawing.Size(74, 26);
            this.chkFromDate.TabIndex = 0;
            this.chkFromDate.Tag = "RH";
            this.chkFromDate.Text = "از تاریخ";
            this.chkFromDate.UseVisualStyleBackColor = true;
            this.chkFromDate.CheckedChanged += new System.EventHandler(this.chkFromDate_CheckedChanged);
            // 
            // dateFrom
            // 
            this.dateFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.dateFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateFrom.Enabled = false;
            this.dateFrom.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dateFrom.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateFrom.Location = new System.Drawing.Point(199, 3);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Padding = new System.Windows.Forms.Padding(1);
            this.dateFrom.Size = new System.Drawing.Size(124, 26);
            this.dateFrom.TabIndex = 1;
            this.dateFrom.Tag = "REquired";
            // 
            // dateTo
            // 
            this.dateTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.dateTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTo.Enabled = false;
            this.dateTo.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dateTo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateTo.Location = new System.Drawing.Point(9, 3);
            this.dateTo.Name = "dateTo";
            this.dateTo.Padding = new System.Windows.Forms.Padding(1);
            this.dateTo.Size = new System.Drawing.Size(124, 26);
            this.dateTo.TabIndex = 3;
            this.dateTo.Tag = "REquired";
            // 
            // frmServiceBargehView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 460);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "frmServiceBargehView";
            this.Text = "فهرست بارگیری های خدماتی";
            this.Shown += new System.EventHandler(this.frmHavaleView_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmServiceBargehView_KeyDown);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
