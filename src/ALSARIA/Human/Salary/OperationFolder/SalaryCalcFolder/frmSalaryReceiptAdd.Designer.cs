#nullable disable
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.UserControls;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    public partial class frmSalaryReceiptAdd : frmBaseNew
    {
        #region member
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalaryReceiptAdd));
            this.components = new System.ComponentModel.Container();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.cmbPaymentType = new ALSARIA.Controls.sComboBox();
            this.grpAccountReport = new System.Windows.Forms.GroupBox();
            this.gridAccountReport = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolbarAccountReport = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucSupplier = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucServiceUnit = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucGrossAmount = new ALSARIA.UserControls.ucTafsiliProperty();
            this.trackingCode = new ALSARIA.UserControls.ucTrackingCode();
            this.ucServiceDescription = new ALSARIA.UserControls.ucTafsiliProperty();
            this.grpOtherColumns = new System.Windows.Forms.GroupBox();
            this.tlpOtherColumns = new System.Windows.Forms.TableLayoutPanel();
            this.grpCount = new System.Windows.Forms.GroupBox();
            this.tlpCount = new System.Windows.Forms.TableLayoutPanel();
            this.lblRequestedCount = new System.Windows.Forms.Label();
            this.txtRequestedCount = new ALSARIA.Controls.sTextBox();
            this.grpPrice = new System.Windows.Forms.GroupBox();
            this.tlpPrice = new System.Windows.Forms.TableLayoutPanel();
            this.lblUnitPrice = new System.Windows.Forms.Label();
            this.lblApprovedCount = new System.Windows.Forms.Label();
            this.txtApprovedCount = new ALSARIA.Controls.sTextBox();
            this.txtUnitPrice = new ALSARIA.Controls.sTextBox();
            this.grpAmount = new System.Windows.Forms.GroupBox();
            this.tlpAmount = new System.Windows.Forms.TableLayoutPanel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new ALSARIA.Controls.sTextBox();
            this.grpDelivery = new System.Windows.Forms.GroupBox();
            this.tlpDelivery = new System.Windows.Forms.TableLayoutPanel();
            this.grpDeliveryTime = new System.Windows.Forms.GroupBox();
            this.tlpDeliveryTime = new System.Windows.Forms.TableLayoutPanel();
            this.lblHour = new System.Windows.Forms.Label();
            this.lblMinute = new System.Windows.Forms.Label();
            this.txtHour = new ALSARIA.Controls.sTextBox();
            this.txtMinute = new ALSARIA.Controls.sTextBox();
            this.grpDeliverer = new System.Windows.Forms.GroupBox();
            this.tlpDeliverer = new System.Windows.Forms.TableLayoutPanel();
            this.lblDelivererPhone = new System.Windows.Forms.Label();
            this.txtDelivererPost = new ALSARIA.Controls.sTextBox();
            this.txtDelivererPhone = new ALSARIA.Controls.sTextBox();
            this.lblDelivererPost = new System.Windows.Forms.Label();
            this.lblDelivererPersonnelNo = new System.Windows.Forms.Label();
            this.lblDelivererName = new System.Windows.Forms.Label();
            this.txtDelivererPersonnelNo = new ALSARIA.Controls.sTextBox();
            this.txtDelivererName = new ALSARIA.Controls.sTextBox();
            this.grpReceiver = new System.Windows.Forms.GroupBox();
            this.tlpReceiver = new System.Windows.Forms.TableLayoutPanel();
            this.lblReceiverPersonnelNo = new System.Windows.Forms.Label();
            this.lblReceiverName = new System.Windows.Forms.Label();
            this.txtReceiverPersonnelNo = new ALSARIA.Controls.sTextBox();
            this.txtReceiverName = new ALSARIA.Controls.sTextBox();
            this.lblReceiverPhone = new System.Windows.Forms.Label();
            this.lblReceiverPost = new System.Windows.Forms.Label();
            this.txtReceiverPhone = new ALSARIA.Controls.sTextBox();
            this.txtReceiverPost = new ALSARIA.Controls.sTextBox();
            this.lblInactiveNotice = new System.Windows.Forms.Label();
            this.lblReceiptType = new System.Windows.Forms.Label();
            this.cmbReceiptType = new ALSARIA.Controls.sComboBox();
            this.toolbarMain = new ALSARIA.UserControls.ucToolbarProperty();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.tabPageItems = new System.Windows.Forms.TabPage();
            this.gridItems = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolbarItems = new ALSARIA.UserControls.ucToolbarProperty();
            this.tabPageList = new System.Windows.Forms.TabPage();
            this.gridList = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolbarList = new ALSARIA.UserControls.ucToolbarProperty();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.ucProject = new ALSARIA.Trade.Control.ucProjectProperty();
            this.ucContract = new ALSARIA.Trade.Control.ucContractProperty();
            this.tlpMain.SuspendLayout();
            this.grpAccountReport.SuspendLayout();
            this.grpOtherColumns.SuspendLayout();
            this.tlpOtherColumns.SuspendLayout();
            this.grpCount.SuspendLayout();
            this.tlpCount.SuspendLayout();
            this.grpPrice.SuspendLayout();
            this.tlpPrice.SuspendLayout();
            this.grpAmount.SuspendLayout();
            this.tlpAmount.SuspendLayout();
            this.grpDelivery.SuspendLayout();
            this.tlpDelivery.SuspendLayout();
            this.grpDeliveryTime.SuspendLayout();
            this.tlpDeliveryTime.SuspendLayout();
            this.grpDeliverer.SuspendLayout();
            this.tlpDeliverer.SuspendLayout();
            this.grpReceiver.SuspendLayout();
            this.tlpReceiver.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.tabPageItems.SuspendLayout();
            this.tabPageList.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 5;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpMain.Controls.Add(this.ucOrganization, 0, 1);
            this.tlpMain.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tlpMain.Controls.Add(this.lblPaymentType, 0, 2);
            this.tlpMain.Controls.Add(this.cmbPaymentType, 1, 2);
            this.tlpMain.Controls.Add(this.grpAccountReport, 0, 5);
            this.tlpMain.Controls.Add(this.ucSupplier, 3, 1);
            this.tlpMain.Controls.Add(this.ucServiceUnit, 3, 2);
            this.tlpMain.Controls.Add(this.ucGrossAmount, 3, 3);
            this.tlpMain.Controls.Add(this.trackingCode, 3, 0);
            this.tlpMain.Controls.Add(this.ucServiceDescription, 0, 4);
            this.tlpMain.Controls.Add(this.grpOtherColumns, 0, 6);
            this.tlpMain.Controls.Add(this.grpDelivery, 0, 7);
            this.tlpMain.Controls.Add(this.lblInactiveNotice, 4, 5);
            this.tlpMain.Controls.Add(this.lblReceiptType, 0, 3);
            this.tlpMain.Controls.Add(this.cmbReceiptType, 1, 3);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 3);
            this.tlpMain.Name = "ORG9gUT5rY";
            this.tlpMain.RowCount = 8;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tlpMain.Size = new System.Drawing.Size(770, 587);
            this.tlpMain.TabIndex = 0;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucOrganization, 2);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "واحد سازمانی هزینه کرد :";
            this.ucOrganization.Location = new System.Drawing.Point(412, 35);
            this.ucOrganization.lstColumnsSize = new int[] {110};
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "QpvC8rPclk";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(354, 26);
            this.ucOrganization.TabIndex = 38;
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.ucFinanceCycle.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucFinanceCycle, 2);
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinanceCycle.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinanceCycle.LableText = "سال مالی :";
            this.ucFinanceCycle.Location = new System.Drawing.Point(412, 3);
            this.ucFinanceCycle.lstColumnsSize = new int[] {110};
            this.ucFinanceCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinanceCycle.Name = "tjl9QNK4SK";
            this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new System.Drawing.Size(354, 26);
            this.ucFinanceCycle.TabIndex = 0;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPaymentType.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPaymentType.Location = new System.Drawing.Point(661, 64);
            this.lblPaymentType.Name = "h9m9sYOlnP";
            this.lblPaymentType.Size = new System.Drawing.Size(106, 32);
            this.lblPaymentType.TabIndex = 30;
            this.lblPaymentType.Tag = "1";
            this.lblPaymentType.Text = "شیوه پرداخت :";
            this.lblPaymentType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.DisplayMember = "Title";
            this.cmbPaymentType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentType.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbPaymentType.FormattingEnabled = true;
            this.cmbPaymentType.Location = new System.Drawing.Point(503, 67);
            this.cmbPaymentType.Name = "QH79jyFl3b";
            this.cmbPaymentType.Size = new System.Drawing.Size(152, 26);
            this.cmbPaymentType.TabIndex = 1;
            this.cmbPaymentType.Tag = "2";
            this.cmbPaymentType.ValueMember = "ID";
            // 
            // grpAccountReport
            // 
            this.tlpMain.SetColumnSpan(this.grpAccountReport, 4);
            this.grpAccountReport.Controls.Add(this.gridAccountReport);
            this.grpAccountReport.Controls.Add(this.toolbarAccountReport);
            this.grpAccountReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAccountReport.Location = new System.Drawing.Point(303, 163);
            this.grpAccountReport.Name = "lMNC9oaCiK";
            this.grpAccountReport.Size = new System.Drawing.Size(464, 111);
            this.grpAccountReport.TabIndex = 39;
            this.grpAccountReport.TabStop = false;
            this.grpAccountReport.Text = "گزارش موجودی حساب های مرتبط با جامع مالی";
            // 
            // gridAccountReport
            // 
            this.gridAccountReport.Changed = false;
            this.gridAccountReport.DataSource = null;
            this.gridAccountReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAccountReport.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridAccountReport.Location = new System.Drawing.Point(3, 51);
            this.gridAccountReport.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridAccountReport.Name = "CFbCPL388W";
            this.gridAccountReport.NextControlForSendingFocuse = null;
            this.gridAccountReport.PrintSettings = null;
            this.gridAccountReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridAccountReport.ShowColumnHeader = true;
            this.gridAccountReport.ShowFilterBar = false;
            this.gridAccountReport.ShowGroupBox = false;
            this.gridAccountReport.ShowGroupTotal = true;
            this.gridAccountReport.ShowLblSelectAll = true;
            this.gridAccountReport.ShowRowHeader = true;
            this.gridAccountReport.ShowToolBar = false;
            this.gridAccountReport.ShowTotalRow = true;
            this.gridAccountReport.Size = new System.Drawing.Size(458, 57);
            this.gridAccountReport.TabIndex = 33;
            // 
            // toolbarAccountReport
            // 
            this.toolbarAccountReport.Changed = false;
            this.toolbarAccountReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarAccountReport.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarAccountReport.Location = new System.Drawing.Point(3, 19);
            this.toolbarAccountReport.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarAccountReport.Name = "PllCbklvlv";
            this.toolbarAccountReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarAccountReport.Size = new System.Drawing.Size(458, 32);
            this.toolbarAccountReport.TabIndex = 2;
            // 
            // ucSupplier
            // 
            this.ucSupplier.AI_ID_Moin = 0;
            this.ucSupplier.btnText = "...";
            this.ucSupplier.Changed = false;
            this.ucSupplier.ChangedTafsili = false;
            this.tlpMain.SetColumnSpan(this.ucSupplier, 2);
            this.ucSupplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSupplier.FC_ID = 0;
            this.ucSupplier.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucSupplier.LabelText = "تامین کننده :";
            this.ucSupplier.lblText = "";
            this.ucSupplier.Location = new System.Drawing.Point(3, 35);
            this.ucSupplier.lstColumnsSize = new int[] {
        110,
        80,
        54};
            this.ucSupplier.MyBankAccount = null;
            this.ucSupplier.MyCompany = null;
            this.ucSupplier.MyCost = null;
            this.ucSupplier.MyPeople = null;
            this.ucSupplier.MySandoogh = null;
            this.ucSupplier.MyService = null;
            this.ucSupplier.MyTafsili = null;
            this.ucSupplier.Name = "GgBCNhrdcB";
            this.ucSupplier.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.NotSet;
            this.ucSupplier.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.NotSet;
            this.ucSupplier.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("GgBCNhrdcB.NoeHesabTafsiliList")));
            this.ucSupplier.Pro_ID_VahedMali = 0;
            this.ucSupplier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSupplier.ShowRemind = false;
            this.ucSupplier.Size = new System.Drawing.Size(404, 26);
            this.ucSupplier.TabIndex = 2;
            this.ucSupplier.ToDate = 0;
            this.ucSupplier.txtText = "";
            this.ucSupplier.txtWaterMarkText = "--*";
            // 
            // ucServiceUnit
            // 
            this.ucServiceUnit.AI_ID_Moin = 0;
            this.ucServiceUnit.btnText = "...";
            this.ucServiceUnit.Changed = false;
            this.ucServiceUnit.ChangedTafsili = false;
            this.tlpMain.SetColumnSpan(this.ucServiceUnit, 2);
            this.ucServiceUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucServiceUnit.FC_ID = 0;
            this.ucServiceUnit.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucServiceUnit.LabelText = "گزینه خدماتی با واحد :";
            this.ucServiceUnit.lblText = "";
            this.ucServiceUnit.Location = new System.Drawing.Point(3, 67);
            this.ucServiceUnit.lstColumnsSize = new int[] {
        110,
        80,
        54};
            this.ucServiceUnit.MyBankAccount = null;
            this.ucServiceUnit.MyCompany = null;
            this.ucServiceUnit.MyCost = null;
            this.ucServiceUnit.MyPeople = null;
            this.ucServiceUnit.MySandoogh = null;
            this.ucServiceUnit.MyService = null;
            this.ucServiceUnit.MyTafsili = null;
            this.ucServiceUnit.Name = "y1eCwv7pXr";
            this.ucServiceUnit.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Service;
            this.ucServiceUnit.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Service;
            this.ucServiceUnit.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("y1eCwv7pXr.NoeHesabTafsiliList")));
            this.ucServiceUnit.Pro_ID_VahedMali = 0;
            this.ucServiceUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucServiceUnit.ShowRemind = false;
            this.ucServiceUnit.Size = new System.Drawing.Size(404, 26);
            this.ucServiceUnit.TabIndex = 2;
            this.ucServiceUnit.ToDate = 0;
            this.ucServiceUnit.txtText = "";
            this.ucServiceUnit.txtWaterMarkText = "--*";
            // 
            // ucGrossAmount
            // 
            this.ucGrossAmount.AI_ID_Moin = 0;
            this.ucGrossAmount.btnText = "...";
            this.ucGrossAmount.Changed = false;
            this.ucGrossAmount.ChangedTafsili = false;
            this.tlpMain.SetColumnSpan(this.ucGrossAmount, 2);
            this.ucGrossAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrossAmount.FC_ID = 0;
            this.ucGrossAmount.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrossAmount.LabelText = "مبلغ ناخالص :";
            this.ucGrossAmount.lblText = "";
            this.ucGrossAmount.Location = new System.Drawing.Point(3, 99);
            this.ucGrossAmount.lstColumnsSize = new int[] {
        110,
        80,
        54};
            this.ucGrossAmount.MyBankAccount = null;
            this.ucGrossAmount.MyCompany = null;
            this.ucGrossAmount.MyCost = null;
            this.ucGrossAmount.MyPeople = null;
            this.ucGrossAmount.MySandoogh = null;
            this.ucGrossAmount.MyService = null;
            this.ucGrossAmount.MyTafsili = null;
            this.ucGrossAmount.Name = "gE0CkfNT0V";
            this.ucGrossAmount.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Service;
            this.ucGrossAmount.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Service;
            this.ucGrossAmount.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("gE0CkfNT0V.NoeHesabTafsiliList")));
            this.ucGrossAmount.Pro_ID_VahedMali = 0;
            this.ucGrossAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrossAmount.ShowRemind = false;
            this.ucGrossAmount.Size = new System.Drawing.Size(404, 26);
            this.ucGrossAmount.TabIndex = 2;
            this.ucGrossAmount.ToDate = 0;
            this.ucGrossAmount.txtText = "";
            this.ucGrossAmount.txtWaterMarkText = "--*";
            this.ucGrossAmount.Load += new System.EventHandler(this.ucGrossAmount_Load);
            // 
            // trackingCode
            // 
            this.trackingCode.Changed = false;
            this.tlpMain.SetColumnSpan(this.trackingCode, 2);
            this.trackingCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.trackingCode.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.trackingCode.LabelText = "کد رهگیری فهرست هزینه :";
            this.trackingCode.Location = new System.Drawing.Point(163, 3);
            this.trackingCode.lstColumnsSize = new int[] {
        110};
            this.trackingCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.trackingCode.Mat_ID = 0L;
            this.trackingCode.Name = "nBaCdpvtii";
            this.trackingCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trackingCode.Size = new System.Drawing.Size(243, 26);
            this.trackingCode.TabIndex = 40;
            this.trackingCode.txtText = "-";
            // 
            // ucServiceDescription
            // 
            this.ucServiceDescription.AI_ID_Moin = 0;
            this.ucServiceDescription.btnText = "...";
            this.ucServiceDescription.Changed = false;
            this.ucServiceDescription.ChangedTafsili = false;
            this.tlpMain.SetColumnSpan(this.ucServiceDescription, 5);
            this.ucServiceDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucServiceDescription.FC_ID = 0;
            this.ucServiceDescription.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucServiceDescription.LabelText = "شرح گزینه خدماتی :";
            this.ucServiceDescription.lblText = "";
            this.ucServiceDescription.Location = new System.Drawing.Point(3, 131);
            this.ucServiceDescription.lstColumnsSize = new int[] {
        110,
        100,
        54};
            this.ucServiceDescription.MyBankAccount = null;
            this.ucServiceDescription.MyCompany = null;
            this.ucServiceDescription.MyCost = null;
            this.ucServiceDescription.MyPeople = null;
            this.ucServiceDescription.MySandoogh = null;
            this.ucServiceDescription.MyService = null;
            this.ucServiceDescription.MyTafsili = null;
            this.ucServiceDescription.Name = "Y5g935lYD2";
            this.ucServiceDescription.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Service;
            this.ucServiceDescription.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Service;
            this.ucServiceDescription.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("Y5g935lYD2.NoeHesabTafsiliList")));
            this.ucServiceDescription.Pro_ID_VahedMali = 0;
            this.ucServiceDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucServiceDescription.ShowRemind = false;
            this.ucServiceDescription.Size = new System.Drawing.Size(764, 26);
            this.ucServiceDescription.TabIndex = 2;
            this.ucServiceDescription.ToDate = 0;
            this.ucServiceDescription.txtText = "";
            this.ucServiceDescription.txtWaterMarkText = "--*";
            // 
            // grpOtherColumns
            // 
            this.tlpMain.SetColumnSpan(this.grpOtherColumns, 5);
            this.grpOtherColumns.Controls.Add(this.tlpOtherColumns);
            this.grpOtherColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOtherColumns.Location = new System.Drawing.Point(3, 280);
            this.grpOtherColumns.Name = "fvHCiO3YxA";
            this.grpOtherColumns.Size = new System.Drawing.Size(764, 114);
            this.grpOtherColumns.TabIndex = 41;
            this.grpOtherColumns.TabStop = false;
            this.grpOtherColumns.Text = "اطلاعات سایر ستون های فهرست هزینه";
            // 
            // tlpOtherColumns
            // 
            this.tlpOtherColumns.ColumnCount = 3;
            this.tlpOtherColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOtherColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpOtherColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpOtherColumns.Controls.Add(this.grpCount, 0, 0);
            this.tlpOtherColumns.Controls.Add(this.grpPrice, 1, 0);
            this.tlpOtherColumns.Controls.Add(this.grpAmount, 2, 0);
            this.tlpOtherColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOtherColumns.Location = new System.Drawing.Point(3, 19);
            this.tlpOtherColumns.Name = "omTCIeD0KX";
            this.tlpOtherColumns.RowCount = 1;
            this.tlpOtherColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOtherColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOtherColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOtherColumns.Size = new System.Drawing.Size(758, 92);
            this.tlpOtherColumns.TabIndex = 0;
            // 
            // grpCount
            // 
            this.grpCount.Controls.Add(this.tlpCount);
            this.grpCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCount.Location = new System.Drawing.Point(509, 3);
            this.grpCount.Name = "OKu9oOcnyi";
            this.grpCount.Size = new System.Drawing.Size(246, 86);
            this.grpCount.TabIndex = 7;
            this.grpCount.TabStop = false;
            this.grpCount.Text = "تعداد";
            // 
            // tlpCount
            // 
            this.tlpCount.ColumnCount = 2;
            this.tlpCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCount.Controls.Add(this.lblRequestedCount, 0, 0);
            this.tlpCount.Controls.Add(this.txtRequestedCount, 1, 0);
            this.tlpCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCount.Location = new System.Drawing.Point(3, 19);
            this.tlpCount.Name = "G5e9rkIvTi";
            this.tlpCount.RowCount = 3;
            this.tlpCount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCount.Size = new System.Drawing.Size(240, 64);
            this.tlpCount.TabIndex = 0;
            // 
            // lblRequestedCount
            // 
            this.lblRequestedCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRequestedCount.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRequestedCount.Location = new System.Drawing.Point(143, 0);
            this.lblRequestedCount.Name = "lRm9yiPl98";
            this.lblRequestedCount.Size = new System.Drawing.Size(94, 32);
            this.lblRequestedCount.TabIndex = 30;
            this.lblRequestedCount.Tag = "1";
            this.lblRequestedCount.Text = "تعداد درخواست شده :";
            this.lblRequestedCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRequestedCount
            // 
            this.txtRequestedCount.DisabledReplacePersianChar = false;
            this.txtRequestedCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRequestedCount.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtRequestedCount.HelpIndex = null;
            this.txtRequestedCount.Location = new System.Drawing.Point(3, 3);
            this.txtRequestedCount.Multiline = true;
            this.txtRequestedCount.Name = "iX6CLLjkav";
            this.txtRequestedCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRequestedCount.Size = new System.Drawing.Size(134, 26);
            this.txtRequestedCount.TabIndex = 0;
            this.txtRequestedCount.Tag = "3";
            this.txtRequestedCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRequestedCount.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtRequestedCount.WaterMark = "0";
            this.txtRequestedCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtRequestedCount.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // grpPrice
            // 
            this.grpPrice.Controls.Add(this.tlpPrice);
            this.grpPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPrice.Location = new System.Drawing.Point(257, 3);
            this.grpPrice.Name = "u74968cvwr";
            this.grpPrice.Size = new System.Drawing.Size(246, 86);
            this.grpPrice.TabIndex = 5;
            this.grpPrice.TabStop = false;
            this.grpPrice.Text = "قیمت";
            // 
            // tlpPrice
            // 
            this.tlpPrice.ColumnCount = 2;
            this.tlpPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrice.Controls.Add(this.lblUnitPrice, 0, 1);
            this.tlpPrice.Controls.Add(this.lblApprovedCount, 0, 0);
            this.tlpPrice.Controls.Add(this.txtApprovedCount, 1, 0);
            this.tlpPrice.Controls.Add(this.txtUnitPrice, 1, 1);
            this.tlpPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrice.Location = new System.Drawing.Point(3, 19);
            this.tlpPrice.Name = "smG9D24Knh";
            this.tlpPrice.RowCount = 3;
            this.tlpPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrice.Size = new System.Drawing.Size(240, 64);
            this.tlpPrice.TabIndex = 0;
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnitPrice.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblUnitPrice.Location = new System.Drawing.Point(143, 32);
            this.lblUnitPrice.Name = "r099zm6qld";
            this.lblUnitPrice.Size = new System.Drawing.Size(94, 32);
            this.lblUnitPrice.TabIndex = 30;
            this.lblUnitPrice.Tag = "1";
            this.lblUnitPrice.Text = "مبلغ واحد :";
            this.lblUnitPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblApprovedCount
            // 
            this.lblApprovedCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApprovedCount.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblApprovedCount.Location = new System.Drawing.Point(143, 0);
            this.lblApprovedCount.Name = "lpoCvngOK3";
            this.lblApprovedCount.Size = new System.Drawing.Size(94, 32);
            this.lblApprovedCount.TabIndex = 30;
            this.lblApprovedCount.Tag = "1";
            this.lblApprovedCount.Text = "تعداد تایید شده :";
            this.lblApprovedCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtApprovedCount
            // 
            this.txtApprovedCount.DisabledReplacePersianChar = false;
            this.txtApprovedCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApprovedCount.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtApprovedCount.HelpIndex = null;
            this.txtApprovedCount.Location = new System.Drawing.Point(3, 3);
            this.txtApprovedCount.Multiline = true;
            this.txtApprovedCount.Name = "Yp4CEGvco9";
            this.txtApprovedCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtApprovedCount.Size = new System.Drawing.Size(134, 26);
            this.txtApprovedCount.TabIndex = 0;
            this.txtApprovedCount.Tag = "3";
            this.txtApprovedCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtApprovedCount.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtApprovedCount.WaterMark = "0";
            this.txtApprovedCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtApprovedCount.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.DisabledReplacePersianChar = false;
            this.txtUnitPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUnitPrice.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtUnitPrice.HelpIndex = null;
            this.txtUnitPrice.Location = new System.Drawing.Point(3, 35);
            this.txtUnitPrice.Multiline = true;
            this.txtUnitPrice.Name = "lcVCfBEX1K";
            this.txtUnitPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUnitPrice.Size = new System.Drawing.Size(134, 26);
            this.txtUnitPrice.TabIndex = 0;
            this.txtUnitPrice.Tag = "3";
            this.txtUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnitPrice.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtUnitPrice.WaterMark = "0";
            this.txtUnitPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtUnitPrice.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // grpAmount
            // 
            this.grpAmount.Controls.Add(this.tlpAmount);
            this.grpAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAmount.Location = new System.Drawing.Point(3, 3);
            this.grpAmount.Name = "oYjCAieSZ5";
            this.grpAmount.Size = new System.Drawing.Size(248, 86);
            this.grpAmount.TabIndex = 5;
            this.grpAmount.TabStop = false;
            this.grpAmount.Text = "مقدار";
            // 
            // tlpAmount
            // 
            this.tlpAmount.ColumnCount = 2;
            this.tlpAmount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpAmount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAmount.Controls.Add(this.lblTotal, 0, 0);
            this.tlpAmount.Controls.Add(this.txtTotal, 1, 0);
            this.tlpAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAmount.Location = new System.Drawing.Point(3, 19);
            this.tlpAmount.Name = "bX3CTITH0V";
            this.tlpAmount.RowCount = 3;
            this.tlpAmount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpAmount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpAmount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAmount.Size = new System.Drawing.Size(242, 64);
            this.tlpAmount.TabIndex = 0;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTotal.Location = new System.Drawing.Point(125, 0);
            this.lblTotal.Name = "UO1CHYhKnd";
            this.lblTotal.Size = new System.Drawing.Size(114, 32);
            this.lblTotal.TabIndex = 30;
            this.lblTotal.Tag = "1";
            this.lblTotal.Text = "(ريال) جمع كل :";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.DisabledReplacePersianChar = false;
            this.txtTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotal.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTotal.HelpIndex = null;
            this.txtTotal.Location = new System.Drawing.Point(3, 3);
            this.txtTotal.Multiline = true;
            this.txtTotal.Name = "X0HCZGZYQo";
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotal.Size = new System.Drawing.Size(116, 26);
            this.txtTotal.TabIndex = 0;
            this.txtTotal.Tag = "3";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtTotal.WaterMark = "0";
            this.txtTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtTotal.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // grpDelivery
            // 
            this.tlpMain.SetColumnSpan(this.grpDelivery, 5);
            this.grpDelivery.Controls.Add(this.tlpDelivery);
            this.grpDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDelivery.Location = new System.Drawing.Point(3, 400);
            this.grpDelivery.Name = "OF0Ce0HPQg";
            this.grpDelivery.Size = new System.Drawing.Size(764, 184);
            this.grpDelivery.TabIndex = 42;
            this.grpDelivery.TabStop = false;
            this.grpDelivery.Text = "اطلاعات تحویل موجودی";
            // 
            // tlpDelivery
            // 
            this.tlpDelivery.ColumnCount = 3;
            this.tlpDelivery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDelivery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpDelivery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpDelivery.Controls.Add(this.grpDeliveryTime, 0, 0);
            this.tlpDelivery.Controls.Add(this.grpDeliverer, 1, 0);
            this.tlpDelivery.Controls.Add(this.grpReceiver, 2, 0);
            this.tlpDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDelivery.Location = new System.Drawing.Point(3, 19);
            this.tlpDelivery.Name = "DPEC1ktR7d";
            this.tlpDelivery.RowCount = 1;
            this.tlpDelivery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDelivery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDelivery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDelivery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDelivery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDelivery.Size = new System.Drawing.Size(758, 162);
            this.tlpDelivery.TabIndex = 0;
            // 
            // grpDeliveryTime
            // 
            this.grpDeliveryTime.Controls.Add(this.tlpDeliveryTime);
            this.grpDeliveryTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDeliveryTime.Location = new System.Drawing.Point(509, 3);
            this.grpDeliveryTime.Name = "qph9O6cSB8";
            this.grpDeliveryTime.Size = new System.Drawing.Size(246, 90);
            this.grpDeliveryTime.TabIndex = 4;
            this.grpDeliveryTime.TabStop = false;
            this.grpDeliveryTime.Text = "زمان تحویل موجودی";
            // 
            // tlpDeliveryTime
            // 
            this.tlpDeliveryTime.ColumnCount = 2;
            this.tlpDeliveryTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpDeliveryTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDeliveryTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDeliveryTime.Controls.Add(this.lblHour, 0, 0);
            this.tlpDeliveryTime.Controls.Add(this.lblMinute, 0, 1);
            this.tlpDeliveryTime.Controls.Add(this.txtHour, 1, 0);
            this.tlpDeliveryTime.Controls.Add(this.txtMinute, 1, 1);
            this.tlpDeliveryTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDeliveryTime.Location = new System.Drawing.Point(3, 19);
            this.tlpDeliveryTime.Name = "DVv9KW9EHR";
            this.tlpDeliveryTime.RowCount = 3;
            this.tlpDeliveryTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDeliveryTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDeliveryTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDeliveryTime.Size = new System.Drawing.Size(240, 68);
            this.tlpDeliveryTime.TabIndex = 0;
            // 
            // lblHour
            // 
            this.lblHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHour.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblHour.Location = new System.Drawing.Point(143, 0);
            this.lblHour.Name = "rXD9YvRRHr";
            this.lblHour.Size = new System.Drawing.Size(94, 32);
            this.lblHour.TabIndex = 30;
            this.lblHour.Tag = "1";
            this.lblHour.Text = "ساعت از :";
            this.lblHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMinute
            // 
            this.lblMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMinute.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMinute.Location = new System.Drawing.Point(143, 32);
            this.lblMinute.Name = "EXq9R9QpRi";
            this.lblMinute.Size = new System.Drawing.Size(94, 32);
            this.lblMinute.TabIndex = 30;
            this.lblMinute.Tag = "1";
            this.lblMinute.Text = "دقیقه از :";
            this.lblMinute.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHour
            // 
            this.txtHour.DisabledReplacePersianChar = false;
            this.txtHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHour.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtHour.HelpIndex = null;
            this.txtHour.Location = new System.Drawing.Point(3, 3);
            this.txtHour.Multiline = true;
            this.txtHour.Name = "ygyCCjH62d";
            this.txtHour.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHour.Size = new System.Drawing.Size(134, 26);
            this.txtHour.TabIndex = 0;
            this.txtHour.Tag = "3";
            this.txtHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHour.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtHour.WaterMark = "0";
            this.txtHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtHour.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // txtMinute
            // 
            this.txtMinute.DisabledReplacePersianChar = false;
            this.txtMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMinute.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMinute.HelpIndex = null;
            this.txtMinute.Location = new System.Drawing.Point(3, 35);
            this.txtMinute.Multiline = true;
            this.txtMinute.Name = "fZ5CGX5T0N";
            this.txtMinute.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMinute.Size = new System.Drawing.Size(134, 26);
            this.txtMinute.TabIndex = 0;
            this.txtMinute.Tag = "3";
            this.txtMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinute.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtMinute.WaterMark = "0";
            this.txtMinute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtMinute.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // grpDeliverer
            // 
            this.grpDeliverer.Controls.Add(this.tlpDeliverer);
            this.grpDeliverer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeliverer.Location = new System.Drawing.Point(257, 3);
            this.grpDeliverer.Name = "DJSCmWe1Zx";
            this.grpDeliverer.Size = new System.Drawing.Size(246, 156);
            this.grpDeliverer.TabIndex = 4;
            this.grpDeliverer.TabStop = false;
            this.grpDeliverer.Text = "شخص تحویل دهنده";
            // 
            // tlpDeliverer
            // 
            this.tlpDeliverer.ColumnCount = 2;
            this.tlpDeliverer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpDeliverer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDeliverer.Controls.Add(this.lblDelivererPhone, 0, 2);
            this.tlpDeliverer.Controls.Add(this.txtDelivererPost, 1, 3);
            this.tlpDeliverer.Controls.Add(this.txtDelivererPhone, 1, 2);
            this.tlpDeliverer.Controls.Add(this.lblDelivererPost, 0, 3);
            this.tlpDeliverer.Controls.Add(this.lblDelivererPersonnelNo, 0, 0);
            this.tlpDeliverer.Controls.Add(this.lblDelivererName, 0, 1);
            this.tlpDeliverer.Controls.Add(this.txtDelivererPersonnelNo, 1, 0);
            this.tlpDeliverer.Controls.Add(this.txtDelivererName, 1, 1);
            this.tlpDeliverer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDeliverer.Location = new System.Drawing.Point(3, 19);
            this.tlpDeliverer.Name = "vGBCgwK2Q8";
            this.tlpDeliverer.RowCount = 5;
            this.tlpDeliverer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDeliverer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDeliverer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDeliverer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDeliverer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDeliverer.Size = new System.Drawing.Size(240, 134);
            this.tlpDeliverer.TabIndex = 0;
            // 
            // lblDelivererPhone
            // 
            this.lblDelivererPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDelivererPhone.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDelivererPhone.Location = new System.Drawing.Point(133, 64);
            this.lblDelivererPhone.Name = "IYnCJVCqJY";
            this.lblDelivererPhone.Size = new System.Drawing.Size(104, 32);
            this.lblDelivererPhone.TabIndex = 30;
            this.lblDelivererPhone.Tag = "1";
            this.lblDelivererPhone.Text = "تلفن :";
            this.lblDelivererPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDelivererPost
            // 
            this.txtDelivererPost.DisabledReplacePersianChar = false;
            this.txtDelivererPost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDelivererPost.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDelivererPost.HelpIndex = null;
            this.txtDelivererPost.Location = new System.Drawing.Point(3, 99);
            this.txtDelivererPost.Multiline = true;
            this.txtDelivererPost.Name = "twqCarc8L7";
            this.txtDelivererPost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDelivererPost.Size = new System.Drawing.Size(124, 26);
            this.txtDelivererPost.TabIndex = 0;
            this.txtDelivererPost.Tag = "3";
            this.txtDelivererPost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelivererPost.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtDelivererPost.WaterMark = "0";
            this.txtDelivererPost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtDelivererPost.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // txtDelivererPhone
            // 
            this.txtDelivererPhone.DisabledReplacePersianChar = false;
            this.txtDelivererPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDelivererPhone.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDelivererPhone.HelpIndex = null;
            this.txtDelivererPhone.Location = new System.Drawing.Point(3, 67);
            this.txtDelivererPhone.Multiline = true;
            this.txtDelivererPhone.Name = "P81Cc7D9Ii";
            this.txtDelivererPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDelivererPhone.Size = new System.Drawing.Size(124, 26);
            this.txtDelivererPhone.TabIndex = 0;
            this.txtDelivererPhone.Tag = "3";
            this.txtDelivererPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelivererPhone.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtDelivererPhone.WaterMark = "0";
            this.txtDelivererPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtDelivererPhone.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // lblDelivererPost
            // 
            this.lblDelivererPost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDelivererPost.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDelivererPost.Location = new System.Drawing.Point(133, 96);
            this.lblDelivererPost.Name = "HFZCXdxCiF";
            this.lblDelivererPost.Size = new System.Drawing.Size(104, 32);
            this.lblDelivererPost.TabIndex = 30;
            this.lblDelivererPost.Tag = "1";
            this.lblDelivererPost.Text = "سمت :";
            this.lblDelivererPost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDelivererPersonnelNo
            // 
            this.lblDelivererPersonnelNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDelivererPersonnelNo.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDelivererPersonnelNo.Location = new System.Drawing.Point(133, 0);
            this.lblDelivererPersonnelNo.Name = "K2pC3reD1u";
            this.lblDelivererPersonnelNo.Size = new System.Drawing.Size(104, 32);
            this.lblDelivererPersonnelNo.TabIndex = 30;
            this.lblDelivererPersonnelNo.Tag = "1";
            this.lblDelivererPersonnelNo.Text = "شماره پرسنلی :";
            this.lblDelivererPersonnelNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDelivererName
            // 
            this.lblDelivererName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDelivererName.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDelivererName.Location = new System.Drawing.Point(133, 32);
            this.lblDelivererName.Name = "jNyCWnJLcN";
            this.lblDelivererName.Size = new System.Drawing.Size(104, 32);
            this.lblDelivererName.TabIndex = 30;
            this.lblDelivererName.Tag = "1";
            this.lblDelivererName.Text = "نام و نام خانوادگی :";
            this.lblDelivererName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDelivererPersonnelNo
            // 
            this.txtDelivererPersonnelNo.DisabledReplacePersianChar = false;
            this.txtDelivererPersonnelNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDelivererPersonnelNo.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDelivererPersonnelNo.HelpIndex = null;
            this.txtDelivererPersonnelNo.Location = new System.Drawing.Point(3, 3);
            this.txtDelivererPersonnelNo.Multiline = true;
            this.txtDelivererPersonnelNo.Name = "QSbCQhCSjb";
            this.txtDelivererPersonnelNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDelivererPersonnelNo.Size = new System.Drawing.Size(124, 26);
            this.txtDelivererPersonnelNo.TabIndex = 0;
            this.txtDelivererPersonnelNo.Tag = "3";
            this.txtDelivererPersonnelNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelivererPersonnelNo.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtDelivererPersonnelNo.WaterMark = "0";
            this.txtDelivererPersonnelNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtDelivererPersonnelNo.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // txtDelivererName
            // 
            this.txtDelivererName.DisabledReplacePersianChar = false;
            this.txtDelivererName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDelivererName.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDelivererName.HelpIndex = null;
            this.txtDelivererName.Location = new System.Drawing.Point(3, 35);
            this.txtDelivererName.Multiline = true;
            this.txtDelivererName.Name = "UnNCjXx3t6";
            this.txtDelivererName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDelivererName.Size = new System.Drawing.Size(124, 26);
            this.txtDelivererName.TabIndex = 0;
            this.txtDelivererName.Tag = "3";
            this.txtDelivererName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelivererName.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtDelivererName.WaterMark = "0";
            this.txtDelivererName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtDelivererName.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // grpReceiver
            // 
            this.grpReceiver.Controls.Add(this.tlpReceiver);
            this.grpReceiver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpReceiver.Location = new System.Drawing.Point(3, 3);
            this.grpReceiver.Name = "WdXC2WRDwK";
            this.grpReceiver.Size = new System.Drawing.Size(248, 156);
            this.grpReceiver.TabIndex = 4;
            this.grpReceiver.TabStop = false;
            this.grpReceiver.Text = "شخص تحویل گیرنده";
            // 
            // tlpReceiver
            // 
            this.tlpReceiver.ColumnCount = 2;
            this.tlpReceiver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpReceiver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpReceiver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpReceiver.Controls.Add(this.lblReceiverPersonnelNo, 0, 0);
            this.tlpReceiver.Controls.Add(this.lblReceiverName, 0, 1);
            this.tlpReceiver.Controls.Add(this.txtReceiverPersonnelNo, 1, 0);
            this.tlpReceiver.Controls.Add(this.txtReceiverName, 1, 1);
            this.tlpReceiver.Controls.Add(this.lblReceiverPhone, 0, 2);
            this.tlpReceiver.Controls.Add(this.lblReceiverPost, 0, 3);
            this.tlpReceiver.Controls.Add(this.txtReceiverPhone, 1, 2);
            this.tlpReceiver.Controls.Add(this.txtReceiverPost, 1, 3);
            this.tlpReceiver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpReceiver.Location = new System.Drawing.Point(3, 19);
            this.tlpReceiver.Name = "Wy0CqxcS4W";
            this.tlpReceiver.RowCount = 5;
            this.tlpReceiver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpReceiver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpReceiver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpReceiver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpReceiver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpReceiver.Size = new System.Drawing.Size(242, 134);
            this.tlpReceiver.TabIndex = 0;
            // 
            // lblReceiverPersonnelNo
            // 
            this.lblReceiverPersonnelNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceiverPersonnelNo.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblReceiverPersonnelNo.Location = new System.Drawing.Point(145, 0);
            this.lblReceiverPersonnelNo.Name = "vx0Cp4mS93";
            this.lblReceiverPersonnelNo.Size = new System.Drawing.Size(94, 32);
            this.lblReceiverPersonnelNo.TabIndex = 30;
            this.lblReceiverPersonnelNo.Tag = "1";
            this.lblReceiverPersonnelNo.Text = "شماره شخصی :";
            this.lblReceiverPersonnelNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReceiverName
            // 
            this.lblReceiverName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceiverName.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblReceiverName.Location = new System.Drawing.Point(145, 32);
            this.lblReceiverName.Name = "QQVCFP8jco";
            this.lblReceiverName.Size = new System.Drawing.Size(94, 32);
            this.lblReceiverName.TabIndex = 30;
            this.lblReceiverName.Tag = "1";
            this.lblReceiverName.Text = "نام و نام خانوادگی :";
            this.lblReceiverName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceiverPersonnelNo
            // 
            this.txtReceiverPersonnelNo.DisabledReplacePersianChar = false;
            this.txtReceiverPersonnelNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverPersonnelNo.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtReceiverPersonnelNo.HelpIndex = null;
            this.txtReceiverPersonnelNo.Location = new System.Drawing.Point(3, 3);
            this.txtReceiverPersonnelNo.Multiline = true;
            this.txtReceiverPersonnelNo.Name = "UH4Cnqschh";
            this.txtReceiverPersonnelNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReceiverPersonnelNo.Size = new System.Drawing.Size(136, 26);
            this.txtReceiverPersonnelNo.TabIndex = 0;
            this.txtReceiverPersonnelNo.Tag = "3";
            this.txtReceiverPersonnelNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiverPersonnelNo.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtReceiverPersonnelNo.WaterMark = "0";
            this.txtReceiverPersonnelNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtReceiverPersonnelNo.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.DisabledReplacePersianChar = false;
            this.txtReceiverName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverName.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtReceiverName.HelpIndex = null;
            this.txtReceiverName.Location = new System.Drawing.Point(3, 35);
            this.txtReceiverName.Multiline = true;
            this.txtReceiverName.Name = "RfOClr9C0O";
            this.txtReceiverName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReceiverName.Size = new System.Drawing.Size(136, 26);
            this.txtReceiverName.TabIndex = 0;
            this.txtReceiverName.Tag = "3";
            this.txtReceiverName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiverName.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtReceiverName.WaterMark = "0";
            this.txtReceiverName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtReceiverName.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // lblReceiverPhone
            // 
            this.lblReceiverPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceiverPhone.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblReceiverPhone.Location = new System.Drawing.Point(145, 64);
            this.lblReceiverPhone.Name = "weECtmh0gO";
            this.lblReceiverPhone.Size = new System.Drawing.Size(94, 32);
            this.lblReceiverPhone.TabIndex = 30;
            this.lblReceiverPhone.Tag = "1";
            this.lblReceiverPhone.Text = "تلفن :";
            this.lblReceiverPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReceiverPost
            // 
            this.lblReceiverPost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceiverPost.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblReceiverPost.Location = new System.Drawing.Point(145, 96);
            this.lblReceiverPost.Name = "s12C0dTPse";
            this.lblReceiverPost.Size = new System.Drawing.Size(94, 32);
            this.lblReceiverPost.TabIndex = 30;
            this.lblReceiverPost.Tag = "1";
            this.lblReceiverPost.Text = "سمت :";
            this.lblReceiverPost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceiverPhone
            // 
            this.txtReceiverPhone.DisabledReplacePersianChar = false;
            this.txtReceiverPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverPhone.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtReceiverPhone.HelpIndex = null;
            this.txtReceiverPhone.Location = new System.Drawing.Point(3, 67);
            this.txtReceiverPhone.Multiline = true;
            this.txtReceiverPhone.Name = "yF2C4anO1Q";
            this.txtReceiverPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReceiverPhone.Size = new System.Drawing.Size(136, 26);
            this.txtReceiverPhone.TabIndex = 0;
            this.txtReceiverPhone.Tag = "3";
            this.txtReceiverPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiverPhone.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtReceiverPhone.WaterMark = "0";
            this.txtReceiverPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtReceiverPhone.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // txtReceiverPost
            // 
            this.txtReceiverPost.DisabledReplacePersianChar = false;
            this.txtReceiverPost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverPost.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtReceiverPost.HelpIndex = null;
            this.txtReceiverPost.Location = new System.Drawing.Point(3, 99);
            this.txtReceiverPost.Multiline = true;
            this.txtReceiverPost.Name = "YnfC7qpu1f";
            this.txtReceiverPost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReceiverPost.Size = new System.Drawing.Size(136, 26);
            this.txtReceiverPost.TabIndex = 0;
            this.txtReceiverPost.Tag = "3";
            this.txtReceiverPost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiverPost.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.CheckEmptyString | ALSARIA.Controls.ValidationStates.CheckProhebitedCharacters)));
            this.txtReceiverPost.WaterMark = "0";
            this.txtReceiverPost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Farahamat_MablaghAssignment_KeyUp);
            this.txtReceiverPost.Leave += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // lblInactiveNotice
            // 
            this.lblInactiveNotice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInactiveNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInactiveNotice.Font = new System.Drawing.Font("B Yagut", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblInactiveNotice.Location = new System.Drawing.Point(3, 160);
            this.lblInactiveNotice.Name = "EnGCSMuX0V";
            this.lblInactiveNotice.Size = new System.Drawing.Size(294, 117);
            this.lblInactiveNotice.TabIndex = 30;
            this.lblInactiveNotice.Tag = "";
            this.lblInactiveNotice.Text = "این قسمت فعال نمی باشد . چون انتقال در این فرم از نوع حسابداری است";
            this.lblInactiveNotice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReceiptType
            // 
            this.lblReceiptType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceiptType.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblReceiptType.Location = new System.Drawing.Point(661, 96);
            this.lblReceiptType.Name = "QloCs1eUrv";
            this.lblReceiptType.Size = new System.Drawing.Size(106, 32);
            this.lblReceiptType.TabIndex = 30;
            this.lblReceiptType.Tag = "1";
            this.lblReceiptType.Text = "نوع رسید :";
            this.lblReceiptType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbReceiptType
            // 
            this.cmbReceiptType.DisplayMember = "Title";
            this.cmbReceiptType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReceiptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiptType.Enabled = false;
            this.cmbReceiptType.Font = new System.Drawing.Font("B Yagut", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbReceiptType.FormattingEnabled = true;
            this.cmbReceiptType.Location = new System.Drawing.Point(411, 99);
            this.cmbReceiptType.Name = "aXsCoGbcob";
            this.cmbReceiptType.Size = new System.Drawing.Size(244, 26);
            this.cmbReceiptType.TabIndex = 1;
            this.cmbReceiptType.Tag = "2";
            this.cmbReceiptType.ValueMember = "ID";
            // 
            // toolbarMain
            // 
            this.toolbarMain.Changed = false;
            this.toolbarMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbarMain.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarMain.Location = new System.Drawing.Point(0, 622);
            this.toolbarMain.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarMain.Name = "Nxc9WnDHb2";
            this.toolbarMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarMain.Size = new System.Drawing.Size(784, 39);
            this.toolbarMain.TabIndex = 1;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageInfo);
            this.tabMain.Controls.Add(this.tabPageItems);
            this.tabMain.Controls.Add(this.tabPageList);
            this.tabMain.Controls.Add(this.tabPageSettings);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "dZYCuNe4ok";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(784, 622);
            this.tabMain.TabIndex = 40;
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageInfo.Controls.Add(this.tlpMain);
            this.tabPageInfo.Location = new System.Drawing.Point(4, 25);
            this.tabPageInfo.Name = "yC5ChqeRRi";
            this.tabPageInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfo.Size = new System.Drawing.Size(776, 593);
            this.tabPageInfo.TabIndex = 0;
            this.tabPageInfo.Text = "اطلاعات تائید هزینه";
            // 
            // tabPageItems
            // 
            this.tabPageItems.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageItems.Controls.Add(this.gridItems);
            this.tabPageItems.Controls.Add(this.toolbarItems);
            this.tabPageItems.Location = new System.Drawing.Point(4, 25);
            this.tabPageItems.Name = "VfcCMfrdNm";
            this.tabPageItems.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageItems.Size = new System.Drawing.Size(776, 593);
            this.tabPageItems.TabIndex = 2;
            this.tabPageItems.Text = "آیتم فهرست هزینه";
            // 
            // gridItems
            // 
            this.gridItems.Changed = false;
            this.gridItems.DataSource = null;
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridItems.Location = new System.Drawing.Point(3, 35);
            this.gridItems.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridItems.Name = "TqYCVjITbX";
            this.gridItems.NextControlForSendingFocuse = null;
            this.gridItems.PrintSettings = null;
            this.gridItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridItems.ShowColumnHeader = true;
            this.gridItems.ShowFilterBar = true;
            this.gridItems.ShowGroupBox = false;
            this.gridItems.ShowGroupTotal = false;
            this.gridItems.ShowLblSelectAll = false;
            this.gridItems.ShowRowHeader = true;
            this.gridItems.ShowToolBar = false;
            this.gridItems.ShowTotalRow = false;
            this.gridItems.Size = new System.Drawing.Size(770, 555);
            this.gridItems.TabIndex = 34;
            // 
            // toolbarItems
            // 
            this.toolbarItems.Changed = false;
            this.toolbarItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarItems.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarItems.Location = new System.Drawing.Point(3, 3);
            this.toolbarItems.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarItems.Name = "RhWCUOcXDe";
            this.toolbarItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarItems.Size = new System.Drawing.Size(770, 32);
            this.toolbarItems.TabIndex = 3;
            // 
            // tabPageList
            // 
            this.tabPageList.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageList.Controls.Add(this.gridList);
            this.tabPageList.Controls.Add(this.toolbarList);
            this.tabPageList.Location = new System.Drawing.Point(4, 25);
            this.tabPageList.Name = "OJHCBL2TNl";
            this.tabPageList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageList.Size = new System.Drawing.Size(776, 593);
            this.tabPageList.TabIndex = 3;
            this.tabPageList.Text = "نمایش فهرست هزینه";
            // 
            // gridList
            // 
            this.gridList.Changed = false;
            this.gridList.DataSource = null;
            this.gridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridList.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridList.Location = new System.Drawing.Point(3, 35);
            this.gridList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridList.Name = "KsgCx39KS7";
            this.gridList.NextControlForSendingFocuse = null;
            this.gridList.PrintSettings = null;
            this.gridList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridList.ShowColumnHeader = true;
            this.gridList.ShowFilterBar = true;
            this.gridList.ShowGroupBox = false;
            this.gridList.ShowGroupTotal = false;
            this.gridList.ShowLblSelectAll = false;
            this.gridList.ShowRowHeader = true;
            this.gridList.ShowToolBar = false;
            this.gridList.ShowTotalRow = false;
            this.gridList.Size = new System.Drawing.Size(770, 555);
            this.gridList.TabIndex = 33;
            // 
            // toolbarList
            // 
            this.toolbarList.Changed = false;
            this.toolbarList.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarList.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarList.Location = new System.Drawing.Point(3, 3);
            this.toolbarList.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarList.Name = "cZVC5n5rGq";
            this.toolbarList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarList.Size = new System.Drawing.Size(770, 32);
            this.toolbarList.TabIndex = 3;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSettings.Controls.Add(this.ucProject);
            this.tabPageSettings.Controls.Add(this.ucContract);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 25);
            this.tabPageSettings.Name = "TXXCrRy6Ef";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(776, 593);
            this.tabPageSettings.TabIndex = 4;
            this.tabPageSettings.Text = "تنظیمات اصلی فهرست هزینه";
            // 
            // ucProject
            // 
            this.ucProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucProject.btnText = "...";
            this.ucProject.ChangedPlanningProgram = false;
            this.ucProject.LabelText = "برنامه عملیاتی                ";
            this.ucProject.lblText = "";
            this.ucProject.Location = new System.Drawing.Point(3, 126);
            this.ucProject.lstColumnsSize = new int[] {
        160,
        100,
        50};
            this.ucProject.MyPlanningProgram = null;
            this.ucProject.MyPlanningProgramDetail = null;
            this.ucProject.Name = "OnbCOtip9l";
            this.ucProject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProject.ShowDetailRow = true;
            this.ucProject.Size = new System.Drawing.Size(770, 69);
            this.ucProject.TabIndex = 41;
            this.ucProject.txtText = "";
            this.ucProject.txtWaterMarkText = "صورت وضعیت مربوطه";
            // 
            // ucContract
            // 
            this.ucContract.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucContract.btnText = "...";
            this.ucContract.ChangedContract = false;
            this.ucContract.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucContract.LabelText = "قرار داد                         ";
            this.ucContract.lblText = "";
            this.ucContract.Location = new System.Drawing.Point(3, 3);
            this.ucContract.lstColumnsSize = new int[] {
        160,
        100,
        45};
            this.ucContract.MyContract = null;
            this.ucContract.Name = "GlJCy452ut";
            this.ucContract.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucContract.ShowDateTime = true;
            this.ucContract.Size = new System.Drawing.Size(770, 117);
            this.ucContract.TabIndex = 40;
            this.ucContract.txtText = "";
            this.ucContract.txtWaterMarkText = "صورت وضعیت مربوطه";
            // 
            // frmSalaryReceiptAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 661);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.toolbarMain);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(750, 500);
            this.Name = "frmSalaryReceiptAdd";
            this.Text = "ایجاد رسید خروج";
            this.Load += new System.EventHandler(this.frmSalaryReceiptAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalaryReceiptAdd_KeyDown);
            this.tlpMain.ResumeLayout(false);
            this.grpAccountReport.ResumeLayout(false);
            this.grpOtherColumns.ResumeLayout(false);
            this.tlpOtherColumns.ResumeLayout(false);
            this.grpCount.ResumeLayout(false);
            this.tlpCount.ResumeLayout(false);
            this.tlpCount.PerformLayout();
            this.grpPrice.ResumeLayout(false);
            this.tlpPrice.ResumeLayout(false);
            this.tlpPrice.PerformLayout();
            this.grpAmount.ResumeLayout(false);
            this.tlpAmount.ResumeLayout(false);
            this.tlpAmount.PerformLayout();
            this.grpDelivery.ResumeLayout(false);
            this.tlpDelivery.ResumeLayout(false);
            this.grpDeliveryTime.ResumeLayout(false);
            this.tlpDeliveryTime.ResumeLayout(false);
            this.tlpDeliveryTime.PerformLayout();
            this.grpDeliverer.ResumeLayout(false);
            this.tlpDeliverer.ResumeLayout(false);
            this.tlpDeliverer.PerformLayout();
            this.grpReceiver.ResumeLayout(false);
            this.tlpReceiver.ResumeLayout(false);
            this.tlpReceiver.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPageInfo.ResumeLayout(false);
            this.tabPageItems.ResumeLayout(false);
            this.tabPageList.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
