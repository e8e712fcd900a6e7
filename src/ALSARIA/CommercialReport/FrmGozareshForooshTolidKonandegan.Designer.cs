using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.CommercialReport
{
    public class FrmGozareshForooshTolidKonandegan : ALSARIA.Controls.frmBaseView
    {

        public FrmGozareshForooshTolidKonandegan()
        {

            InitializeComponent();

            ucToolbar.Init(new List<ALSARIA.UserControls.ToolbarButton>()
                {
                    new ALSARIA.UserControls.ToolbarButton(){Type = ALSARIA.UserControls.ButtonType.Search,
                        Shortcut = "ctrl+F",Click= btnSearch_Click},
                    new ALSARIA.UserControls.ToolbarButton(){Type = ALSARIA.UserControls.ButtonType.Report,
                        Shortcut = "ctrl+P",Click= btnReport_Click},
                    new ALSARIA.UserControls.ToolbarButton(){Type = ALSARIA.UserControls.ButtonType.Exit,
                        Shortcut = "escape", Click=btnExit_Click}
                }, true, "");

            var gridColumns = new List<ALSARIA.EntityView.IntializeGrid>()
            {
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="CommodityName", NameFarsiCol="نام کالا",SumCol=false}, 
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="CommodityCode", NameFarsiCol="کد کالا",SumCol=false}, 
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="CommodityUnit", NameFarsiCol="واحد کالا",SumCol=false}, 
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="CountReceipt", NameFarsiCol="تعدادفروش",SumCol=true},
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="WeightReceipt", NameFarsiCol="وزن فروش",SumCol=true},
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="PriceGrowTotal", NameFarsiCol="قیمت فروش",SumCol=true},
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="CommissionExcise", NameFarsiCol="کمیسیون قبض انبار",SumCol=true},
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="Commission", NameFarsiCol="کمیسیون حواله",SumCol=true},
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="StampDuty", NameFarsiCol="مالیات تمبر",SumCol=true},
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="ValueAddedTax", NameFarsiCol="مالیات برارزش افزوده",SumCol=true},
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="NetReceipt", NameFarsiCol="خالص قابل پرداخت حواله فروش",SumCol=true},
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="Paied", NameFarsiCol="مبلغ پرداخت شده به تولیدکننده",SumCol=true},
                new ALSARIA.EntityView.IntializeGrid(){ NameEnglishCol="RemainingDue", NameFarsiCol="مبلغ مانده بدهی به تولید کننده",SumCol=true},
            };

            foreach (var column in gridColumns)
            {
                column.Width = 100;
            }

            ucGrid.Initialize(gridColumns);

            using (HesabdariDBDataContext db = GetDb())
            {
                cmbReportType.DataSource = new ReportGenerator_BLL.ReportGeneratorBll(UserStatic.CurrentUser).GetAllView(ReportType.GozareshForooshTolidKonandegan, db);

            }

            ucFinanceCycle.Initialize();
            ucOrganization.Initialize();
        }

        #region CheckMahdoodiat 
        /// <summary>
        /// توسط این متد برسی میگردد که آیا کاربر جاری در حال لاگین مجاز به استفاده از ابزارهای فرم جاری هست یا خیر
        /// </summary>
        private void Frm_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// توسط این متد برسی میگردد که آیا کاربر جاری در حال لاگین مجاز به استفاده از ابزارهای فرم جاری هست یا خیر
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<ALSARIA.EntityView.MahdoodiatNameIsAllowedView> mahdodiatList;
            var mahdoodiatBll = new Authentication_BLL.MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                mahdodiatList = mahdoodiatBll.GetMahdoodiatView(OperationSystem.REP_MANUFACTURERS_SALE_REPORT, db);
            }
            var f = mahdodiatList.FirstOrDefault(s => s.Name.Equals(REP_MANUFACTURERS_SALE_REPORT.GozareshForooshTolidKonandeganView.ToString()));
            ucToolbar.Button(ALSARIA.UserControls.ButtonType.Search).Enabled = ucToolbar.Button(ALSARIA.UserControls.ButtonType.Search).Visible = (f != null && f.IsAllowed);
            f = mahdodiatList.FirstOrDefault(s => s.Name.Equals(REP_MANUFACTURERS_SALE_REPORT.GozareshForooshTolidKonandeganPrint.ToString()));
            ucToolbar.Button(ALSARIA.UserControls.ButtonType.Report).Enabled = ucToolbar.Button(ALSARIA.UserControls.ButtonType.Report).Visible = (f != null && f.IsAllowed);
        }

        #endregion
        #region RefreshDG
        /// <summary>
        /// تازه سازي گريد و نمايش اطلاعات بر حسب گزينه هاي انتخاب شده كاربر
        /// </summary>
        public override void RefreshDG()
        {

            var bll = new CommercialReport_BLL.GozareshForooshTolidKonandeganBll(UserStatic.CurrentUser);

            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    lstReport = bll.GetListView(ALSARIA.Utility.Types.ToInt(ucFinanceCycle.SelectedValue), ALSARIA.Utility.Types.ToInt(ucOrganization.SelectedValue), ucTafsili.MyTafsili.ID, db);
                }
            }
            catch (Exception ex)
            {
                lstReport = null;
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }

            if (lstReport == null)
                lstReport = new List<ALSARIA.EntityView.GozareshForooshTolidKonandeganView>();

            ucGrid.DataSource = lstReport.ToList();
        }
        #endregion

        #region btnExit_Click
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (ucTafsili.MyTafsili == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا تفصیلی گزارش را مشخص کنید");
                return;
            }
            RefreshDG();
        }
        private void btnReport_Click(object sender, EventArgs e)
        {
            if (cmbReportType.DataSource == null || cmbReportType.SelectedValue == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("لطفا گزارشی جهت نمایش انتخاب نمایید");
                return;
            }

            if (lstReport == null)
                return;

            Dictionary<string, object> rptParams = new Dictionary<string, object>();

            if (ucTafsili.MyTafsili != null)
            {
                rptParams.Add("TafsiliID", ucTafsili.MyTafsili.ID);
                rptParams.Add("Code", ucTafsili.MyTafsili.Code);
                rptParams.Add("Title", ucTafsili.MyTafsili.Title);
            }
            var frm = new ALSARIA.ReportGenerator.FrmReportPreview(ALSARIA.Utility.Types.ToInt(cmbReportType.SelectedValue.ToString()), lstReport, "نمایش گزارش لیست مرجوعی", rptParams);
            frm.ShowDialog();
        }
        #region Key_down
        private void Frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ucToolbar.Button(ALSARIA.UserControls.ButtonType.Search).PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control == true)
            {
                ucToolbar.Button(ALSARIA.UserControls.ButtonType.Report).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ALSARIA.UserControls.ButtonType.Exit).PerformClick();
            }
        }

        #endregion

        private void ucTafsili_TafsiliChanged()
        {
            if (ucTafsili.MyTafsili != null)
            {
                ucToolbar.Button(ALSARIA.UserControls.ButtonType.Search).PerformClick();
            }
        }

        #region FormClosed
        /// <summary>️
        /// پاک کردن دیتا سورس گرید
        /// آزاد سازی حافظه اشغال شده توسط گرید
        /// </summary>
        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            lstReport = null;
            this.ucGrid.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        #endregion

        #region dispose


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region windows designer generated code



        #region InitializeComponent
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGozareshForooshTolidKonandegan));
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.lblReportType = new System.Windows.Forms.Label();
            this.cmbReportType = new ALSARIA.Controls.sComboBox();
            this.ucTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGrid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrid, 2);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Location = new System.Drawing.Point(3, 132);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(596, 267);
            this.ucGrid.TabIndex = 55;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucToolbar, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblReportType, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbReportType, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsili, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(602, 443);
            this.tableLayoutPanel1.TabIndex = 57;
            // 
            // ucToolbar
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucToolbar, 2);
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Location = new System.Drawing.Point(0, 403);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(602, 34);
            this.ucToolbar.TabIndex = 80;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = true;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization, 2);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganization.LableText = "واحد سازمانی";
            this.ucOrganization.Location = new System.Drawing.Point(198, 35);
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(400, 26);
            this.ucOrganization.TabIndex = 77;
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinanceCycle, 2);
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFinanceCycle.LableText = "دوره مالی";
            this.ucFinanceCycle.Location = new System.Drawing.Point(198, 3);
            this.ucFinanceCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinanceCycle.Name = "ucFinanceCycle";
            this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new System.Drawing.Size(400, 26);
            this.ucFinanceCycle.TabIndex = 76;
            // 
            // lblReportType
            // 
            this.lblReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReportType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblReportType.Location = new System.Drawing.Point(485, 96);
            this.lblReportType.Name = "label6";
            this.lblReportType.Size = new System.Drawing.Size(114, 32);
            this.lblReportType.TabIndex = 75;
            this.lblReportType.Tag = "";
            this.lblReportType.Text = "نوع گزارش :";
            this.lblReportType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbReportType
            // 
            this.cmbReportType.DisplayMember = "Title";
            this.cmbReportType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReportType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbReportType.FormattingEnabled = true;
            this.cmbReportType.Location = new System.Drawing.Point(200, 99);
            this.cmbReportType.Name = "cmbReportType";
            this.cmbReportType.Size = new System.Drawing.Size(279, 26);
            this.cmbReportType.TabIndex = 74;
            this.cmbReportType.Tag = "خروجی به اکسل";
            this.cmbReportType.ValueMember = "ID";
            // 
            // ucTafsili
            // 
            this.ucTafsili.btnText = "";
            this.ucTafsili.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsili, 2);
            this.ucTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili.LabelText = "تفصیلی :";
            this.ucTafsili.lblText = "";
            this.ucTafsili.Location = new System.Drawing.Point(4, 67);
            this.ucTafsili.lstColumnsSize = new int[] {
        120,
        100,
        30};
            this.ucTafsili.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsili.MyBankAccount = null;
            this.ucTafsili.MyCompany = null;
            this.ucTafsili.MyCost = null;
            this.ucTafsili.MyPeople = null;
            this.ucTafsili.MySandoogh = null;
            this.ucTafsili.MyService = null;
            this.ucTafsili.MyTafsili = null;
            this.ucTafsili.Name = "ucTafsili";
            this.ucTafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.test;
            this.ucTafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.test;
            this.ucTafsili.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("sPanel3.NoeHesabTafsiliList")));
            this.ucTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili.Size = new System.Drawing.Size(594, 26);
            this.ucTafsili.TabIndex = 57;
            this.ucTafsili.txtText = "";
            this.ucTafsili.txtWaterMarkText = "کد یا نام";
            this.ucTafsili.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsili_TafsiliChanged);
            // 
            // FrmGozareshForooshTolidKonandegan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 443);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmGozareshForooshTolidKonandegan";
            this.Text = "گزارش فروش تولید کنندگان";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region declaration
        private System.Collections.Generic.List<ALSARIA.EntityView.GozareshForooshTolidKonandeganView> lstReport;

        private System.ComponentModel.IContainer components = null;

        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili;
        private ALSARIA.Controls.sComboBox cmbReportType;
        private System.Windows.Forms.Label lblReportType;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinanceCycle;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
    }
}
#endregion
