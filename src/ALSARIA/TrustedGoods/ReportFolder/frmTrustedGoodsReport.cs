/*
 * Shows a trusted-goods report for one chosen financial cycle and one organization, optionally
 * limited to a date range, as either increases or decreases. The constructor builds the toolbar
 * and sets up the grid and both selectors. RefreshDG checks the selections, copies the filter
 * values into fields and starts a background thread. That thread, LoadDataForDGThread, fills lst
 * and hands control back to the UI thread through loadDetailDg. On Load, the permission lookup
 * decides which toolbar buttons are shown and enabled. Once construction has finished, changing
 * the cycle or the organization starts a new search.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Linq.Expressions;
using ALSARIA.UserControls;
using ALSARIA.Trade.Base;
using ALSARIA.TrustedGoods_BLL;

namespace ALSARIA.TrustedGoods.ReportFolder
{
    public class frmTrustedGoodsReport : frmBaseView
    {
        #region Constants Values
        /// <summary>
        /// Stays false until the end of the constructor, so selector change events raised while the
        /// selectors are being initialized do not start a search.
        /// </summary>
        bool IsFirstLoad;
        /// <summary>
        /// Written by the worker thread and read on the UI thread by loadDetailDg; replaced on
        /// every load.
        /// </summary>
        List<TrustedGoods_BLL.Models.TrustedGoodsReport> lst;
        bool IsFirstRun = false;
        Thread t1;
        /// <summary>
        /// The filter fields are set by RefreshDG before the thread starts, so the worker never
        /// reads the controls themselves.
        /// </summary>
        int fromDate;
        int toDate;
        List<int> lstFinancialCycle;
        List<int> lstSelectedOrganization;
        NoeBargeh noeBargeh;
        #endregion
        #region Initialize
        public frmTrustedGoodsReport()
        {
            IsFirstLoad = false;
            components = null;
            InitializeComponent();
            List<ToolbarButton> lstTlb = new List<ToolbarButton>();
            lstTlb.Add(new ToolbarButton() { Type = ButtonType.NewSearch, Shortcut = "F5", Click = tlb_Click });
            lstTlb.Add(new ToolbarButton() { Type = ButtonType.Back, Shortcut = "", Click = btnOk_Click });
            lstTlb.Add(new ToolbarButton() { Type = ButtonType.Exit, Shortcut = "Esc", Click = btnOk_Click });
            tlb.Init(lstTlb, true, "");

            // The grid is configured from the business layer's Init result before any data is
            // bound.
            btkj1.Initialize(new TrustedGoodsReportBll(UserStatic.CurrentUser).Init());
            btkj1.DG.DoubleClick +=new EventHandler(DG_DoubleClick);

            ucFinanceCycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            
            IsFirstLoad = true;

        }
        #endregion
        #region Methods


        /// <summary>
        /// Runs on the UI thread through Invoke. It binds a copy of lst, hides the loading
        /// indicator and re-enables the search button that RefreshDG disabled.
        /// </summary>
        private void loadDetailDg()
        {

            btkj1.DataSource = lst.ToList();
            btkj1.HideLoading();
            tlb.Button(ButtonType.NewSearch).Enabled = true;
            IsFirstRun = true;

        }
        /// <summary>
        /// Runs on the worker thread started by RefreshDG, using the filter fields copied there.
        /// </summary>
        public void LoadDataForDGThread()
        {
            TrustedGoodsReportBll _bllTrustedGoodsReport = new TrustedGoodsReportBll(UserStatic.CurrentUser);


            // The grid holds a copy made by ToList, so clearing the old list does not empty the
            // rows already shown.
            if (lst != null)
                lst.Clear();

            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    lst = _bllTrustedGoodsReport.GetListView(lstFinancialCycle, lstSelectedOrganization, fromDate, toDate, noeBargeh,db);

                }
            }
            catch (Exception ex)
            {
                try
                {

                    // The error is shown through Invoke because this code runs off the UI thread;
                    // the inner catch discards failures, for example when the form's handle is
                    // already gone.
                    Invoke(new delVoid(() =>
                         OkErrorMessage.ShowMessage(ex)));
                }
                catch { }
                // Keeps lst non-null after a failed query, so loadDetailDg can call ToList and
                // show an empty grid.
                if (lst == null)
                    lst = new List<TrustedGoods_BLL.Models.TrustedGoodsReport>();
            }
            // Skips updating the grid if the form was closed while the query ran.
            if (Disposing || IsDisposed)
                return;
            btkj1.Invoke(new delVoid(loadDetailDg));

         


        }

        /// <summary>
        /// The grid is cleared first, so a search that stops at validation leaves it empty.
        /// </summary>
        public override void RefreshDG()
        {
            btkj1.DataSource = null;

            if (ucFinanceCycleProperty1.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage("دوره مالی را انتخاب نمایید");
                return;
            }

            if (ucOrganizationProperty1.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage("شرکت یا کارخانه را انتخاب نمایید");
                return;
            }

            lstFinancialCycle = new List<int>() { ucFinanceCycleProperty1.SelectedYear.ID };
            lstSelectedOrganization = new List<int>() { ucOrganizationProperty1.SelectedOrganization.ID };
            // With the box unchecked, 0 and 200000000 are passed instead of the two picker values.
            fromDate = chkPeriodDate.Checked ? UcDate1.GetIntegerDate() : 0;
            toDate = chkPeriodDate.Checked ? UcDate2.GetIntegerDate() : 200000000;
            // rbset1 is labeled Decrease; any other selection means Increase.
            if (rbset1.Checked)
                noeBargeh = Enums.NoeBargeh.Decrease;
            else
                noeBargeh = Enums.NoeBargeh.Increase;

            // Stays disabled while the thread runs, so a second search cannot start; only
            // loadDetailDg enables it again.
            tlb.Button(ButtonType.NewSearch).Enabled = false;
            btkj1.ShowLoading();
            t1 = new Thread(LoadDataForDGThread);
            t1.IsBackground = true;
            t1.Start();


        }
        /// <summary>
        /// A button is shown and enabled only when its permission entry exists and is allowed; a
        /// missing entry hides it.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> l;
            var bll = new MahdoodiatBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                l = bll.GetMahdoodiatView(Enums.OperationSystem.BackOffice, db);
            }
            var c = l.FirstOrDefault(a => a.ID == 1657);
            tlb.Button(ButtonType.NewSearch).Enabled =
            tlb.Button(ButtonType.NewSearch).Visible = c != null && c.IsAllowed;
            c = l.FirstOrDefault(a => a.ID == 1658);
            tlb.Button(ButtonType.Back).Enabled =
            tlb.Button(ButtonType.Back).Visible = c != null && c.IsAllowed;
        }
        #endregion
        #region Events
 

        /// <summary>
        /// Load runs after the constructor, so the permission check sets the final toolbar state.
        /// </summary>
        private void frmSupplierReceivabilityReport_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void chkPeriodDate_CheckedChanged(object sender, EventArgs e)
        {
            UcDate1.Enabled = UcDate2.Enabled = chkPeriodDate.Checked;
            if (chkPeriodDate.Checked)
                UcDate1.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
             
        }

        

        private void tlb_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Routes the shortcuts through the toolbar buttons, so keys and clicks use the same
        /// handler.
        /// </summary>
        private void frmSupplierReceivabilityReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                tlb.Button(ButtonType.NewSearch).PerformClick();
            if (e.KeyCode == Keys.Escape)
                tlb.Button(ButtonType.Exit).PerformClick();

        }





        private void frmSupplierReceivabilityReport_FormClosing(object sender, FormClosingEventArgs e)
        {
             
        }

        /// <summary>
        /// Exceptions from aborting the worker are discarded; the list and the grid binding are
        /// then released and a full collection is forced twice.
        /// </summary>
        private void frmSupplierReceivabilityReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                t1.Abort();
            }
            catch { }

            lst = null;
            btkj1.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        /// <summary>
        /// Reruns the search when the financial cycle changes, but only after construction has
        /// finished.
        /// </summary>
        private void SetCheckIncome()
        {
            if (IsFirstLoad)
                tlb.Button(ButtonType.NewSearch).PerformClick();
        }
        private void SetCheckOutcome()
        {
            if (IsFirstLoad)
                tlb.Button(ButtonType.NewSearch).PerformClick();
        }

    

        /// <summary>
        /// Shared by both radio buttons; clears the grid so the rows shown never disagree with the
        /// selected type before a new search.
        /// </summary>
        private void rbset1_CheckedChanged(object sender, EventArgs e)
        {
            btkj1.DataSource = null;
        }

        #endregion

        private void DG_DoubleClick(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ucFinance_CycleProperty ucFinanceCycleProperty1;
        private ucOrganizationProperty ucOrganizationProperty1;
        private ucGridJanusProperty btkj1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private sCheckBox chkPeriodDate;
        private ucDate UcDate1;
        private ucDate UcDate2;
        private ucToolbarProperty tlb;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel3;
        private sRadioButton rbset1;
        private sRadioButton rbset2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets rbset1 as checked by default, so Decrease is the starting type, and disables both
        /// date pickers until the period box is checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucFinanceCycleProperty1 = new ucFinance_CycleProperty();
            this.ucOrganizationProperty1 = new ucOrganizationProperty();
            this.btkj1 = new ucGridJanusProperty();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label1 = new Label();
            this.chkPeriodDate = new sCheckBox();
            this.UcDate1 = new ucDate();
            this.UcDate2 = new ucDate();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.rbset1 = new sRadioButton();
            this.rbset2 = new sRadioButton();
            this.tlb = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btkj1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 2, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(854, 452);
            this.tableLayoutPanel1.TabIndex = 49;
            // 
            // ucFinanceCycleProperty1
            // 
            this.ucFinanceCycleProperty1.AddBlankRow = false;
            this.ucFinanceCycleProperty1.DisplayMember = "";
            this.ucFinanceCycleProperty1.Dock = DockStyle.Fill;
            this.ucFinanceCycleProperty1.LableText = "Financial cycle";
            this.ucFinanceCycleProperty1.Location = new Point(607, 3);
            this.ucFinanceCycleProperty1.lstColumnsSize = new int[1];
            this.ucFinanceCycleProperty1.Name = "ucFinanceCycleProperty1";
            this.ucFinanceCycleProperty1.RightToLeft = RightToLeft.Yes;
            this.ucFinanceCycleProperty1.SelectedValue = null;
            this.ucFinanceCycleProperty1.SelectedYear = null;
            this.ucFinanceCycleProperty1.Size = new Size(244, 26);
            this.ucFinanceCycleProperty1.TabIndex = 31;
            this.ucFinanceCycleProperty1.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(this.SetCheckIncome);
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Dock = DockStyle.Fill;
            this.ucOrganizationProperty1.LableText = "Organization";
            this.ucOrganizationProperty1.Location = new Point(607, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[1];
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new Size(244, 26);
            this.ucOrganizationProperty1.TabIndex = 30;
            this.ucOrganizationProperty1.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(this.SetCheckOutcome);
            // 
            // btkj1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btkj1, 4);
            this.btkj1.DataSource = null;
            this.btkj1.Dock = DockStyle.Fill;
            this.btkj1.Location = new Point(3, 67);
            this.btkj1.Name = "btkj1";
            this.btkj1.NextControlForSendingFocuse = null;
            this.btkj1.PrintSettings = null;
            this.btkj1.RightToLeft = RightToLeft.Yes;
            this.btkj1.ShowColumnHeader = true;
            this.btkj1.ShowFilterBar = true;
            this.btkj1.ShowGroupBox = true;
            this.btkj1.ShowGroupTotal = true;
            this.btkj1.ShowLblSelectAll = false;
            this.btkj1.ShowRowHeader = true;
            this.btkj1.ShowToolBar = true;
            this.btkj1.ShowTotalRow = true;
            this.btkj1.Size = new Size(848, 382);
            this.btkj1.TabIndex = 19;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkPeriodDate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.UcDate1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.UcDate2, 3, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(204, 0);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(400, 32);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(133, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(54, 32);
            this.label1.TabIndex = 2;
            this.label1.Text = "To";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkPeriodDate
            // 
            this.chkPeriodDate.Dock = DockStyle.Fill;
            this.chkPeriodDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chkPeriodDate.Location = new Point(323, 3);
            this.chkPeriodDate.Name = "chkPeriodDate";
            this.chkPeriodDate.Size = new Size(74, 26);
            this.chkPeriodDate.TabIndex = 0;
            this.chkPeriodDate.Text = "From";
            this.chkPeriodDate.UseVisualStyleBackColor = true;
            this.chkPeriodDate.CheckedChanged += new EventHandler(this.chkPeriodDate_CheckedChanged);
            // 
            // UcDate1
            // 
            this.UcDate1.BackColor = Color.LightSlateGray;
            this.UcDate1.Cursor = Cursors.IBeam;
            this.UcDate1.Dock = DockStyle.Fill;
            this.UcDate1.Enabled = false;
            this.UcDate1.ErrorColor = Color.FromArgb(255, 0, 0);
            this.UcDate1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.UcDate1.Location = new Point(193, 3);
            this.UcDate1.Name = "UcDate1";
            this.UcDate1.Padding = new Padding(1);
            this.UcDate1.Size = new Size(124, 26);
            this.UcDate1.TabIndex = 1;
            // 
            // UcDate2
            // 
            this.UcDate2.BackColor = Color.LightSlateGray;
            this.UcDate2.Cursor = Cursors.IBeam;
            this.UcDate2.Dock = DockStyle.Fill;
            this.UcDate2.Enabled = false;
            this.UcDate2.ErrorColor = Color.FromArgb(255, 0, 0);
            this.UcDate2.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.UcDate2.Location = new Point(3, 3);
            this.UcDate2.Name = "UcDate2";
            this.UcDate2.Padding = new Padding(1);
            this.UcDate2.Size = new Size(124, 26);
            this.UcDate2.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.tableLayoutPanel1.SetRowSpan(this.groupBox1, 2);
            this.groupBox1.Size = new Size(194, 58);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Type";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.rbset1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rbset2, 1, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new Size(188, 36);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // rbset1
            // 
            this.rbset1.Checked = true;
            this.rbset1.Dock = DockStyle.Fill;
            this.rbset1.Location = new Point(97, 3);
            this.rbset1.Name = "rbset1";
            this.rbset1.Size = new Size(88, 30);
            this.rbset1.TabIndex = 1;
            this.rbset1.TabStop = true;
            this.rbset1.Text = "Decrease";
            this.rbset1.UseVisualStyleBackColor = true;
            this.rbset1.CheckedChanged += new EventHandler(this.rbset1_CheckedChanged);
            // 
            // rbset2
            // 
            this.rbset2.Dock = DockStyle.Fill;
            this.rbset2.Location = new Point(3, 3);
            this.rbset2.Name = "rbset2";
            this.rbset2.Size = new Size(88, 30);
            this.rbset2.TabIndex = 0;
            this.rbset2.Text = "Increase";
            this.rbset2.UseVisualStyleBackColor = true;
            this.rbset2.CheckedChanged += new EventHandler(this.rbset1_CheckedChanged);
            // 
            // tlb
            // 
            this.tlb.Dock = DockStyle.Bottom;
            this.tlb.Location = new Point(0, 452);
            this.tlb.Margin = new Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = RightToLeft.Yes;
            this.tlb.Size = new Size(854, 34);
            this.tlb.TabIndex = 50;
            // 
            // frmTrustedGoodsReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(854, 486);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tlb);
            this.MinimumSize = new Size(870, 525);
            this.Name = "frmTrustedGoodsReport";
            this.Text = "Trusted goods report";
            this.FormClosing += new FormClosingEventHandler(this.frmSupplierReceivabilityReport_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.frmSupplierReceivabilityReport_FormClosed);
            this.Load += new EventHandler(this.frmSupplierReceivabilityReport_Load);
            this.KeyDown += new KeyEventHandler(this.frmSupplierReceivabilityReport_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
 
}
