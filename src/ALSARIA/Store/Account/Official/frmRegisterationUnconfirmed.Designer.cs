namespace ALSARIA.Store.Account.Official;

partial class frmRegisterationUnconfirmed
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
        this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
        this.grdResult = new ALSARIA.UserControls.ucGridJanusProperty();
        this.lblTitle = new System.Windows.Forms.Label();
        this.grpDraft = new System.Windows.Forms.GroupBox();
        this.tlpDraft = new System.Windows.Forms.TableLayoutPanel();
        this.lblDraftRequestToDepartment = new System.Windows.Forms.Label();
        this.lblDraftSaleReturn = new System.Windows.Forms.Label();
        this.lblDraftSale = new System.Windows.Forms.Label();
        this.lblDraftRequestSelfConsume = new System.Windows.Forms.Label();
        this.lblDraftForGiftFund = new System.Windows.Forms.Label();
        this.lblDraftAccidentRestoration = new System.Windows.Forms.Label();
        this.lblDraftLoanGiving = new System.Windows.Forms.Label();
        this.lblDraftAtmosphereDestroyer = new System.Windows.Forms.Label();
        this.lblDraftGoodsDeficiency = new System.Windows.Forms.Label();
        this.cmbDraftRequestToDepartment = new ALSARIA.Controls.sComboBox();
        this.cmbDraftSaleReturn = new ALSARIA.Controls.sComboBox();
        this.cmbDraftSale = new ALSARIA.Controls.sComboBox();
        this.cmbDraftRequestSelfConsume = new ALSARIA.Controls.sComboBox();
        this.cmbDraftForGiftFund = new ALSARIA.Controls.sComboBox();
        this.cmbDraftAccidentRestoration = new ALSARIA.Controls.sComboBox();
        this.cmbDraftLoanGiving = new ALSARIA.Controls.sComboBox();
        this.cmbDraftAtmosphereDestroyer = new ALSARIA.Controls.sComboBox();
        this.cmbDraftGoodsDeficiency = new ALSARIA.Controls.sComboBox();
        this.grpReceipt = new System.Windows.Forms.GroupBox();
        this.tlpReceipt = new System.Windows.Forms.TableLayoutPanel();
        this.lblReceiptRequestSelfDemand = new System.Windows.Forms.Label();
        this.lblReceiptRequestToDepartment = new System.Windows.Forms.Label();
        this.lblReceiptBuyInvoice = new System.Windows.Forms.Label();
        this.lblReceiptBuyReturn = new System.Windows.Forms.Label();
        this.lblReceiptRequestFromDepartment = new System.Windows.Forms.Label();
        this.lblReceiptRequestAtmospress = new System.Windows.Forms.Label();
        this.lblReceiptReceiveStock = new System.Windows.Forms.Label();
        this.lblReceiptReceiveGiftFund = new System.Windows.Forms.Label();
        this.lblReceiptGoodsDeficiency = new System.Windows.Forms.Label();
        this.lblReceiptInitialBalance = new System.Windows.Forms.Label();
        this.cmbReceiptRequestSelfDemand = new ALSARIA.Controls.sComboBox();
        this.cmbReceiptRequestToDepartment = new ALSARIA.Controls.sComboBox();
        this.cmbReceiptBuyInvoice = new ALSARIA.Controls.sComboBox();
        this.cmbReceiptBuyReturn = new ALSARIA.Controls.sComboBox();
        this.cmbReceiptRequestFromDepartment = new ALSARIA.Controls.sComboBox();
        this.cmbReceiptRequestAtmospress = new ALSARIA.Controls.sComboBox();
        this.cmbReceiptReceiveStock = new ALSARIA.Controls.sComboBox();
        this.cmbReceiptReceiveGiftFund = new ALSARIA.Controls.sComboBox();
        this.cmbReceiptGoodsDeficiency = new ALSARIA.Controls.sComboBox();
        this.cmbReceiptInitialBalance = new ALSARIA.Controls.sComboBox();
        this.lblDraftConsumeComplete = new System.Windows.Forms.Label();
        this.cmbDraftConsumeComplete = new ALSARIA.Controls.sComboBox();
        this.tlpMain.SuspendLayout();
        this.grpDraft.SuspendLayout();
        this.tlpDraft.SuspendLayout();
        this.grpReceipt.SuspendLayout();
        this.tlpReceipt.SuspendLayout();
        this.SuspendLayout();
        // 
        // ucToolbar
        // 
        this.ucToolbar.Changed = false;
        this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.ucToolbar.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ucToolbar.Location = new System.Drawing.Point(0, 569);
        this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
        this.ucToolbar.Name = ResourceStrings.StoreAccountStrings.Get(634);
        this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucToolbar.Size = new System.Drawing.Size(826, 32);
        this.ucToolbar.TabIndex = 44;
        // 
        // tlpMain
        // 
        this.tlpMain.ColumnCount = 2;
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlpMain.Controls.Add(this.grdResult, 0, 2);
        this.tlpMain.Controls.Add(this.lblTitle, 0, 0);
        this.tlpMain.Controls.Add(this.grpDraft, 1, 1);
        this.tlpMain.Controls.Add(this.grpReceipt, 0, 1);
        this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpMain.Location = new System.Drawing.Point(0, 0);
        this.tlpMain.Name = ResourceStrings.StoreAccountStrings.Get(666);
        this.tlpMain.RowCount = 3;
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 350F));
        this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlpMain.Size = new System.Drawing.Size(826, 569);
        this.tlpMain.TabIndex = 45;
        // 
        // grdResult
        // 
        this.grdResult.Changed = false;
        this.tlpMain.SetColumnSpan(this.grdResult, 2);
        this.grdResult.DataSource = null;
        this.grdResult.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdResult.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.grdResult.Location = new System.Drawing.Point(4, 385);
        this.grdResult.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.grdResult.Name = ResourceStrings.StoreAccountStrings.Get(3696);
        this.grdResult.NextControlForSendingFocuse = null;
        this.grdResult.PrintSettings = null;
        this.grdResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.grdResult.ShowColumnHeader = true;
        this.grdResult.ShowFilterBar = false;
        this.grdResult.ShowGroupBox = false;
        this.grdResult.ShowGroupTotal = true;
        this.grdResult.ShowLblSelectAll = false;
        this.grdResult.ShowRowHeader = true;
        this.grdResult.ShowToolBar = false;
        this.grdResult.ShowTotalRow = true;
        this.grdResult.Size = new System.Drawing.Size(818, 181);
        this.grdResult.TabIndex = 54;
        // 
        // lblTitle
        // 
        this.tlpMain.SetColumnSpan(this.lblTitle, 2);
        this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitle.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTitle.Location = new System.Drawing.Point(3, 0);
        this.lblTitle.Name = ResourceStrings.StoreAccountStrings.Get(1124);
        this.lblTitle.Size = new System.Drawing.Size(820, 32);
        this.lblTitle.TabIndex = 46;
        this.lblTitle.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblTitle.Text = ResourceStrings.StoreAccountStrings.Get(3718);
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // grpDraft
        // 
        this.grpDraft.Controls.Add(this.tlpDraft);
        this.grpDraft.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grpDraft.Location = new System.Drawing.Point(3, 35);
        this.grpDraft.Name = ResourceStrings.StoreAccountStrings.Get(3792);
        this.grpDraft.Size = new System.Drawing.Size(407, 344);
        this.grpDraft.TabIndex = 46;
        this.grpDraft.TabStop = false;
        this.grpDraft.Text = ResourceStrings.StoreAccountStrings.Get(3814);
        // 
        // tlpDraft
        // 
        this.tlpDraft.ColumnCount = 2;
        this.tlpDraft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
        this.tlpDraft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlpDraft.Controls.Add(this.lblDraftRequestToDepartment, 0, 0);
        this.tlpDraft.Controls.Add(this.lblDraftSaleReturn, 0, 1);
        this.tlpDraft.Controls.Add(this.lblDraftSale, 0, 2);
        this.tlpDraft.Controls.Add(this.lblDraftRequestSelfConsume, 0, 3);
        this.tlpDraft.Controls.Add(this.lblDraftForGiftFund, 0, 4);
        this.tlpDraft.Controls.Add(this.lblDraftAccidentRestoration, 0, 5);
        this.tlpDraft.Controls.Add(this.lblDraftLoanGiving, 0, 6);
        this.tlpDraft.Controls.Add(this.lblDraftAtmosphereDestroyer, 0, 7);
        this.tlpDraft.Controls.Add(this.lblDraftGoodsDeficiency, 0, 8);
        this.tlpDraft.Controls.Add(this.cmbDraftRequestToDepartment, 1, 0);
        this.tlpDraft.Controls.Add(this.cmbDraftSaleReturn, 1, 1);
        this.tlpDraft.Controls.Add(this.cmbDraftSale, 1, 2);
        this.tlpDraft.Controls.Add(this.cmbDraftRequestSelfConsume, 1, 3);
        this.tlpDraft.Controls.Add(this.cmbDraftForGiftFund, 1, 4);
        this.tlpDraft.Controls.Add(this.cmbDraftAccidentRestoration, 1, 5);
        this.tlpDraft.Controls.Add(this.cmbDraftLoanGiving, 1, 6);
        this.tlpDraft.Controls.Add(this.cmbDraftAtmosphereDestroyer, 1, 7);
        this.tlpDraft.Controls.Add(this.cmbDraftGoodsDeficiency, 1, 8);
        this.tlpDraft.Controls.Add(this.lblDraftConsumeComplete, 0, 9);
        this.tlpDraft.Controls.Add(this.cmbDraftConsumeComplete, 1, 9);
        this.tlpDraft.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpDraft.Location = new System.Drawing.Point(3, 19);
        this.tlpDraft.Name = ResourceStrings.StoreAccountStrings.Get(3878);
        this.tlpDraft.RowCount = 12;
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpDraft.Size = new System.Drawing.Size(401, 322);
        this.tlpDraft.TabIndex = 45;
        // 
        // lblDraftRequestToDepartment
        // 
        this.lblDraftRequestToDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDraftRequestToDepartment.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDraftRequestToDepartment.Location = new System.Drawing.Point(154, 0);
        this.lblDraftRequestToDepartment.Name = ResourceStrings.StoreAccountStrings.Get(3916);
        this.lblDraftRequestToDepartment.Size = new System.Drawing.Size(244, 32);
        this.lblDraftRequestToDepartment.TabIndex = 2;
        this.lblDraftRequestToDepartment.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblDraftRequestToDepartment.Text = ResourceStrings.StoreAccountStrings.Get(3934);
        this.lblDraftRequestToDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblDraftSaleReturn
        // 
        this.lblDraftSaleReturn.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDraftSaleReturn.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDraftSaleReturn.Location = new System.Drawing.Point(154, 32);
        this.lblDraftSaleReturn.Name = ResourceStrings.StoreAccountStrings.Get(3966);
        this.lblDraftSaleReturn.Size = new System.Drawing.Size(244, 32);
        this.lblDraftSaleReturn.TabIndex = 2;
        this.lblDraftSaleReturn.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblDraftSaleReturn.Text = ResourceStrings.StoreAccountStrings.Get(3984);
        this.lblDraftSaleReturn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblDraftSale
        // 
        this.lblDraftSale.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDraftSale.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDraftSale.Location = new System.Drawing.Point(154, 64);
        this.lblDraftSale.Name = ResourceStrings.StoreAccountStrings.Get(4026);
        this.lblDraftSale.Size = new System.Drawing.Size(244, 32);
        this.lblDraftSale.TabIndex = 2;
        this.lblDraftSale.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblDraftSale.Text = ResourceStrings.StoreAccountStrings.Get(4044);
        this.lblDraftSale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblDraftRequestSelfConsume
        // 
        this.lblDraftRequestSelfConsume.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDraftRequestSelfConsume.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDraftRequestSelfConsume.Location = new System.Drawing.Point(154, 96);
        this.lblDraftRequestSelfConsume.Name = ResourceStrings.StoreAccountStrings.Get(4112);
        this.lblDraftRequestSelfConsume.Size = new System.Drawing.Size(244, 32);
        this.lblDraftRequestSelfConsume.TabIndex = 2;
        this.lblDraftRequestSelfConsume.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblDraftRequestSelfConsume.Text = ResourceStrings.StoreAccountStrings.Get(4130);
        this.lblDraftRequestSelfConsume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblDraftForGiftFund
        // 
        this.lblDraftForGiftFund.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDraftForGiftFund.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDraftForGiftFund.Location = new System.Drawing.Point(154, 128);
        this.lblDraftForGiftFund.Name = ResourceStrings.StoreAccountStrings.Get(4178);
        this.lblDraftForGiftFund.Size = new System.Drawing.Size(244, 32);
        this.lblDraftForGiftFund.TabIndex = 2;
        this.lblDraftForGiftFund.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblDraftForGiftFund.Text = ResourceStrings.StoreAccountStrings.Get(4196);
        this.lblDraftForGiftFund.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblDraftAccidentRestoration
        // 
        this.lblDraftAccidentRestoration.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDraftAccidentRestoration.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDraftAccidentRestoration.Location = new System.Drawing.Point(154, 160);
        this.lblDraftAccidentRestoration.Name = ResourceStrings.StoreAccountStrings.Get(4232);
        this.lblDraftAccidentRestoration.Size = new System.Drawing.Size(244, 32);
        this.lblDraftAccidentRestoration.TabIndex = 2;
        this.lblDraftAccidentRestoration.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblDraftAccidentRestoration.Text = ResourceStrings.StoreAccountStrings.Get(4250);
        this.lblDraftAccidentRestoration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblDraftLoanGiving
        // 
        this.lblDraftLoanGiving.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDraftLoanGiving.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDraftLoanGiving.Location = new System.Drawing.Point(154, 192);
        this.lblDraftLoanGiving.Name = ResourceStrings.StoreAccountStrings.Get(4290);
        this.lblDraftLoanGiving.Size = new System.Drawing.Size(244, 32);
        this.lblDraftLoanGiving.TabIndex = 2;
        this.lblDraftLoanGiving.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblDraftLoanGiving.Text = ResourceStrings.StoreAccountStrings.Get(4308);
        this.lblDraftLoanGiving.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblDraftAtmosphereDestroyer
        // 
        this.lblDraftAtmosphereDestroyer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDraftAtmosphereDestroyer.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDraftAtmosphereDestroyer.Location = new System.Drawing.Point(154, 224);
        this.lblDraftAtmosphereDestroyer.Name = ResourceStrings.StoreAccountStrings.Get(4356);
        this.lblDraftAtmosphereDestroyer.Size = new System.Drawing.Size(244, 32);
        this.lblDraftAtmosphereDestroyer.TabIndex = 2;
        this.lblDraftAtmosphereDestroyer.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblDraftAtmosphereDestroyer.Text = ResourceStrings.StoreAccountStrings.Get(4374);
        this.lblDraftAtmosphereDestroyer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblDraftGoodsDeficiency
        // 
        this.lblDraftGoodsDeficiency.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDraftGoodsDeficiency.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDraftGoodsDeficiency.Location = new System.Drawing.Point(154, 256);
        this.lblDraftGoodsDeficiency.Name = ResourceStrings.StoreAccountStrings.Get(4416);
        this.lblDraftGoodsDeficiency.Size = new System.Drawing.Size(244, 32);
        this.lblDraftGoodsDeficiency.TabIndex = 2;
        this.lblDraftGoodsDeficiency.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblDraftGoodsDeficiency.Text = ResourceStrings.StoreAccountStrings.Get(4434);
        this.lblDraftGoodsDeficiency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // cmbDraftRequestToDepartment
        // 
        this.cmbDraftRequestToDepartment.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbDraftRequestToDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbDraftRequestToDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDraftRequestToDepartment.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbDraftRequestToDepartment.FormattingEnabled = true;
        this.cmbDraftRequestToDepartment.Location = new System.Drawing.Point(3, 3);
        this.cmbDraftRequestToDepartment.Name = ResourceStrings.StoreAccountStrings.Get(4486);
        this.cmbDraftRequestToDepartment.Size = new System.Drawing.Size(145, 26);
        this.cmbDraftRequestToDepartment.TabIndex = 53;
        this.cmbDraftRequestToDepartment.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbDraftRequestToDepartment.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbDraftSaleReturn
        // 
        this.cmbDraftSaleReturn.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbDraftSaleReturn.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbDraftSaleReturn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDraftSaleReturn.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbDraftSaleReturn.FormattingEnabled = true;
        this.cmbDraftSaleReturn.Location = new System.Drawing.Point(3, 35);
        this.cmbDraftSaleReturn.Name = ResourceStrings.StoreAccountStrings.Get(4514);
        this.cmbDraftSaleReturn.Size = new System.Drawing.Size(145, 26);
        this.cmbDraftSaleReturn.TabIndex = 53;
        this.cmbDraftSaleReturn.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbDraftSaleReturn.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbDraftSale
        // 
        this.cmbDraftSale.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbDraftSale.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbDraftSale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDraftSale.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbDraftSale.FormattingEnabled = true;
        this.cmbDraftSale.Location = new System.Drawing.Point(3, 67);
        this.cmbDraftSale.Name = ResourceStrings.StoreAccountStrings.Get(4558);
        this.cmbDraftSale.Size = new System.Drawing.Size(145, 26);
        this.cmbDraftSale.TabIndex = 53;
        this.cmbDraftSale.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbDraftSale.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbDraftRequestSelfConsume
        // 
        this.cmbDraftRequestSelfConsume.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbDraftRequestSelfConsume.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbDraftRequestSelfConsume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDraftRequestSelfConsume.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbDraftRequestSelfConsume.FormattingEnabled = true;
        this.cmbDraftRequestSelfConsume.Location = new System.Drawing.Point(3, 99);
        this.cmbDraftRequestSelfConsume.Name = ResourceStrings.StoreAccountStrings.Get(4592);
        this.cmbDraftRequestSelfConsume.Size = new System.Drawing.Size(145, 26);
        this.cmbDraftRequestSelfConsume.TabIndex = 53;
        this.cmbDraftRequestSelfConsume.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbDraftRequestSelfConsume.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbDraftForGiftFund
        // 
        this.cmbDraftForGiftFund.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbDraftForGiftFund.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbDraftForGiftFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDraftForGiftFund.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbDraftForGiftFund.FormattingEnabled = true;
        this.cmbDraftForGiftFund.Location = new System.Drawing.Point(3, 131);
        this.cmbDraftForGiftFund.Name = ResourceStrings.StoreAccountStrings.Get(4628);
        this.cmbDraftForGiftFund.Size = new System.Drawing.Size(145, 26);
        this.cmbDraftForGiftFund.TabIndex = 53;
        this.cmbDraftForGiftFund.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbDraftForGiftFund.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbDraftAccidentRestoration
        // 
        this.cmbDraftAccidentRestoration.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbDraftAccidentRestoration.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbDraftAccidentRestoration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDraftAccidentRestoration.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbDraftAccidentRestoration.FormattingEnabled = true;
        this.cmbDraftAccidentRestoration.Location = new System.Drawing.Point(3, 163);
        this.cmbDraftAccidentRestoration.Name = ResourceStrings.StoreAccountStrings.Get(4672);
        this.cmbDraftAccidentRestoration.Size = new System.Drawing.Size(145, 26);
        this.cmbDraftAccidentRestoration.TabIndex = 53;
        this.cmbDraftAccidentRestoration.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbDraftAccidentRestoration.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbDraftLoanGiving
        // 
        this.cmbDraftLoanGiving.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbDraftLoanGiving.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbDraftLoanGiving.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDraftLoanGiving.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbDraftLoanGiving.FormattingEnabled = true;
        this.cmbDraftLoanGiving.Location = new System.Drawing.Point(3, 195);
        this.cmbDraftLoanGiving.Name = ResourceStrings.StoreAccountStrings.Get(4712);
        this.cmbDraftLoanGiving.Size = new System.Drawing.Size(145, 26);
        this.cmbDraftLoanGiving.TabIndex = 53;
        this.cmbDraftLoanGiving.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbDraftLoanGiving.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbDraftAtmosphereDestroyer
        // 
        this.cmbDraftAtmosphereDestroyer.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbDraftAtmosphereDestroyer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbDraftAtmosphereDestroyer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDraftAtmosphereDestroyer.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbDraftAtmosphereDestroyer.FormattingEnabled = true;
        this.cmbDraftAtmosphereDestroyer.Location = new System.Drawing.Point(3, 227);
        this.cmbDraftAtmosphereDestroyer.Name = ResourceStrings.StoreAccountStrings.Get(4764);
        this.cmbDraftAtmosphereDestroyer.Size = new System.Drawing.Size(145, 26);
        this.cmbDraftAtmosphereDestroyer.TabIndex = 53;
        this.cmbDraftAtmosphereDestroyer.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbDraftAtmosphereDestroyer.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbDraftGoodsDeficiency
        // 
        this.cmbDraftGoodsDeficiency.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbDraftGoodsDeficiency.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbDraftGoodsDeficiency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDraftGoodsDeficiency.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbDraftGoodsDeficiency.FormattingEnabled = true;
        this.cmbDraftGoodsDeficiency.Location = new System.Drawing.Point(3, 259);
        this.cmbDraftGoodsDeficiency.Name = ResourceStrings.StoreAccountStrings.Get(4818);
        this.cmbDraftGoodsDeficiency.Size = new System.Drawing.Size(145, 26);
        this.cmbDraftGoodsDeficiency.TabIndex = 53;
        this.cmbDraftGoodsDeficiency.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbDraftGoodsDeficiency.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // grpReceipt
        // 
        this.grpReceipt.Controls.Add(this.tlpReceipt);
        this.grpReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grpReceipt.Location = new System.Drawing.Point(416, 35);
        this.grpReceipt.Name = ResourceStrings.StoreAccountStrings.Get(644);
        this.grpReceipt.Size = new System.Drawing.Size(407, 344);
        this.grpReceipt.TabIndex = 46;
        this.grpReceipt.TabStop = false;
        this.grpReceipt.Text = ResourceStrings.StoreAccountStrings.Get(4870);
        // 
        // tlpReceipt
        // 
        this.tlpReceipt.ColumnCount = 2;
        this.tlpReceipt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
        this.tlpReceipt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlpReceipt.Controls.Add(this.lblReceiptRequestSelfDemand, 0, 0);
        this.tlpReceipt.Controls.Add(this.lblReceiptRequestToDepartment, 0, 1);
        this.tlpReceipt.Controls.Add(this.lblReceiptBuyInvoice, 0, 2);
        this.tlpReceipt.Controls.Add(this.lblReceiptBuyReturn, 0, 3);
        this.tlpReceipt.Controls.Add(this.lblReceiptRequestFromDepartment, 0, 4);
        this.tlpReceipt.Controls.Add(this.lblReceiptRequestAtmospress, 0, 5);
        this.tlpReceipt.Controls.Add(this.lblReceiptReceiveStock, 0, 6);
        this.tlpReceipt.Controls.Add(this.lblReceiptReceiveGiftFund, 0, 7);
        this.tlpReceipt.Controls.Add(this.lblReceiptGoodsDeficiency, 0, 8);
        this.tlpReceipt.Controls.Add(this.lblReceiptInitialBalance, 0, 9);
        this.tlpReceipt.Controls.Add(this.cmbReceiptRequestSelfDemand, 1, 0);
        this.tlpReceipt.Controls.Add(this.cmbReceiptRequestToDepartment, 1, 1);
        this.tlpReceipt.Controls.Add(this.cmbReceiptBuyInvoice, 1, 2);
        this.tlpReceipt.Controls.Add(this.cmbReceiptBuyReturn, 1, 3);
        this.tlpReceipt.Controls.Add(this.cmbReceiptRequestFromDepartment, 1, 4);
        this.tlpReceipt.Controls.Add(this.cmbReceiptRequestAtmospress, 1, 5);
        this.tlpReceipt.Controls.Add(this.cmbReceiptReceiveStock, 1, 6);
        this.tlpReceipt.Controls.Add(this.cmbReceiptReceiveGiftFund, 1, 7);
        this.tlpReceipt.Controls.Add(this.cmbReceiptGoodsDeficiency, 1, 8);
        this.tlpReceipt.Controls.Add(this.cmbReceiptInitialBalance, 1, 9);
        this.tlpReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpReceipt.Location = new System.Drawing.Point(3, 19);
        this.tlpReceipt.Name = ResourceStrings.StoreAccountStrings.Get(2422);
        this.tlpReceipt.RowCount = 11;
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tlpReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tlpReceipt.Size = new System.Drawing.Size(401, 322);
        this.tlpReceipt.TabIndex = 45;
        // 
        // lblReceiptRequestSelfDemand
        // 
        this.lblReceiptRequestSelfDemand.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblReceiptRequestSelfDemand.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblReceiptRequestSelfDemand.Location = new System.Drawing.Point(204, 0);
        this.lblReceiptRequestSelfDemand.Name = ResourceStrings.StoreAccountStrings.Get(1084);
        this.lblReceiptRequestSelfDemand.Size = new System.Drawing.Size(194, 32);
        this.lblReceiptRequestSelfDemand.TabIndex = 2;
        this.lblReceiptRequestSelfDemand.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblReceiptRequestSelfDemand.Text = ResourceStrings.StoreAccountStrings.Get(4930);
        this.lblReceiptRequestSelfDemand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblReceiptRequestToDepartment
        // 
        this.lblReceiptRequestToDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblReceiptRequestToDepartment.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblReceiptRequestToDepartment.Location = new System.Drawing.Point(204, 32);
        this.lblReceiptRequestToDepartment.Name = ResourceStrings.StoreAccountStrings.Get(2530);
        this.lblReceiptRequestToDepartment.Size = new System.Drawing.Size(194, 32);
        this.lblReceiptRequestToDepartment.TabIndex = 2;
        this.lblReceiptRequestToDepartment.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblReceiptRequestToDepartment.Text = ResourceStrings.StoreAccountStrings.Get(4984);
        this.lblReceiptRequestToDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblReceiptBuyInvoice
        // 
        this.lblReceiptBuyInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblReceiptBuyInvoice.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblReceiptBuyInvoice.Location = new System.Drawing.Point(204, 64);
        this.lblReceiptBuyInvoice.Name = ResourceStrings.StoreAccountStrings.Get(5006);
        this.lblReceiptBuyInvoice.Size = new System.Drawing.Size(194, 32);
        this.lblReceiptBuyInvoice.TabIndex = 2;
        this.lblReceiptBuyInvoice.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblReceiptBuyInvoice.Text = ResourceStrings.StoreAccountStrings.Get(5022);
        this.lblReceiptBuyInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblReceiptBuyReturn
        // 
        this.lblReceiptBuyReturn.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblReceiptBuyReturn.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblReceiptBuyReturn.Location = new System.Drawing.Point(204, 96);
        this.lblReceiptBuyReturn.Name = ResourceStrings.StoreAccountStrings.Get(5060);
        this.lblReceiptBuyReturn.Size = new System.Drawing.Size(194, 32);
        this.lblReceiptBuyReturn.TabIndex = 2;
        this.lblReceiptBuyReturn.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblReceiptBuyReturn.Text = ResourceStrings.StoreAccountStrings.Get(5076);
        this.lblReceiptBuyReturn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblReceiptRequestFromDepartment
        // 
        this.lblReceiptRequestFromDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblReceiptRequestFromDepartment.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblReceiptRequestFromDepartment.Location = new System.Drawing.Point(204, 128);
        this.lblReceiptRequestFromDepartment.Name = ResourceStrings.StoreAccountStrings.Get(5118);
        this.lblReceiptRequestFromDepartment.Size = new System.Drawing.Size(194, 32);
        this.lblReceiptRequestFromDepartment.TabIndex = 2;
        this.lblReceiptRequestFromDepartment.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblReceiptRequestFromDepartment.Text = ResourceStrings.StoreAccountStrings.Get(5134);
        this.lblReceiptRequestFromDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblReceiptRequestAtmospress
        // 
        this.lblReceiptRequestAtmospress.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblReceiptRequestAtmospress.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblReceiptRequestAtmospress.Location = new System.Drawing.Point(204, 160);
        this.lblReceiptRequestAtmospress.Name = ResourceStrings.StoreAccountStrings.Get(5174);
        this.lblReceiptRequestAtmospress.Size = new System.Drawing.Size(194, 32);
        this.lblReceiptRequestAtmospress.TabIndex = 2;
        this.lblReceiptRequestAtmospress.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblReceiptRequestAtmospress.Text = ResourceStrings.StoreAccountStrings.Get(5190);
        this.lblReceiptRequestAtmospress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblReceiptReceiveStock
        // 
        this.lblReceiptReceiveStock.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblReceiptReceiveStock.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblReceiptReceiveStock.Location = new System.Drawing.Point(204, 192);
        this.lblReceiptReceiveStock.Name = ResourceStrings.StoreAccountStrings.Get(5236);
        this.lblReceiptReceiveStock.Size = new System.Drawing.Size(194, 32);
        this.lblReceiptReceiveStock.TabIndex = 2;
        this.lblReceiptReceiveStock.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblReceiptReceiveStock.Text = ResourceStrings.StoreAccountStrings.Get(5252);
        this.lblReceiptReceiveStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblReceiptReceiveGiftFund
        // 
        this.lblReceiptReceiveGiftFund.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblReceiptReceiveGiftFund.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblReceiptReceiveGiftFund.Location = new System.Drawing.Point(204, 224);
        this.lblReceiptReceiveGiftFund.Name = ResourceStrings.StoreAccountStrings.Get(5286);
        this.lblReceiptReceiveGiftFund.Size = new System.Drawing.Size(194, 32);
        this.lblReceiptReceiveGiftFund.TabIndex = 2;
        this.lblReceiptReceiveGiftFund.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblReceiptReceiveGiftFund.Text = ResourceStrings.StoreAccountStrings.Get(5302);
        this.lblReceiptReceiveGiftFund.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblReceiptGoodsDeficiency
        // 
        this.lblReceiptGoodsDeficiency.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblReceiptGoodsDeficiency.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblReceiptGoodsDeficiency.Location = new System.Drawing.Point(204, 256);
        this.lblReceiptGoodsDeficiency.Name = ResourceStrings.StoreAccountStrings.Get(5340);
        this.lblReceiptGoodsDeficiency.Size = new System.Drawing.Size(194, 32);
        this.lblReceiptGoodsDeficiency.TabIndex = 2;
        this.lblReceiptGoodsDeficiency.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblReceiptGoodsDeficiency.Text = ResourceStrings.StoreAccountStrings.Get(5358);
        this.lblReceiptGoodsDeficiency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblReceiptInitialBalance
        // 
        this.lblReceiptInitialBalance.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblReceiptInitialBalance.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblReceiptInitialBalance.Location = new System.Drawing.Point(204, 288);
        this.lblReceiptInitialBalance.Name = ResourceStrings.StoreAccountStrings.Get(5404);
        this.lblReceiptInitialBalance.Size = new System.Drawing.Size(194, 32);
        this.lblReceiptInitialBalance.TabIndex = 2;
        this.lblReceiptInitialBalance.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblReceiptInitialBalance.Text = ResourceStrings.StoreAccountStrings.Get(5422);
        this.lblReceiptInitialBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // cmbReceiptRequestSelfDemand
        // 
        this.cmbReceiptRequestSelfDemand.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbReceiptRequestSelfDemand.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbReceiptRequestSelfDemand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbReceiptRequestSelfDemand.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbReceiptRequestSelfDemand.FormattingEnabled = true;
        this.cmbReceiptRequestSelfDemand.Location = new System.Drawing.Point(3, 3);
        this.cmbReceiptRequestSelfDemand.Name = ResourceStrings.StoreAccountStrings.Get(5484);
        this.cmbReceiptRequestSelfDemand.Size = new System.Drawing.Size(195, 26);
        this.cmbReceiptRequestSelfDemand.TabIndex = 53;
        this.cmbReceiptRequestSelfDemand.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbReceiptRequestSelfDemand.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbReceiptRequestToDepartment
        // 
        this.cmbReceiptRequestToDepartment.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbReceiptRequestToDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbReceiptRequestToDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbReceiptRequestToDepartment.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbReceiptRequestToDepartment.FormattingEnabled = true;
        this.cmbReceiptRequestToDepartment.Location = new System.Drawing.Point(3, 35);
        this.cmbReceiptRequestToDepartment.Name = ResourceStrings.StoreAccountStrings.Get(5526);
        this.cmbReceiptRequestToDepartment.Size = new System.Drawing.Size(195, 26);
        this.cmbReceiptRequestToDepartment.TabIndex = 53;
        this.cmbReceiptRequestToDepartment.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbReceiptRequestToDepartment.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbReceiptBuyInvoice
        // 
        this.cmbReceiptBuyInvoice.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbReceiptBuyInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbReceiptBuyInvoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbReceiptBuyInvoice.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbReceiptBuyInvoice.FormattingEnabled = true;
        this.cmbReceiptBuyInvoice.Location = new System.Drawing.Point(3, 67);
        this.cmbReceiptBuyInvoice.Name = ResourceStrings.StoreAccountStrings.Get(5566);
        this.cmbReceiptBuyInvoice.Size = new System.Drawing.Size(195, 26);
        this.cmbReceiptBuyInvoice.TabIndex = 53;
        this.cmbReceiptBuyInvoice.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbReceiptBuyInvoice.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbReceiptBuyReturn
        // 
        this.cmbReceiptBuyReturn.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbReceiptBuyReturn.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbReceiptBuyReturn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbReceiptBuyReturn.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbReceiptBuyReturn.FormattingEnabled = true;
        this.cmbReceiptBuyReturn.Location = new System.Drawing.Point(3, 99);
        this.cmbReceiptBuyReturn.Name = ResourceStrings.StoreAccountStrings.Get(5620);
        this.cmbReceiptBuyReturn.Size = new System.Drawing.Size(195, 26);
        this.cmbReceiptBuyReturn.TabIndex = 53;
        this.cmbReceiptBuyReturn.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbReceiptBuyReturn.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbReceiptRequestFromDepartment
        // 
        this.cmbReceiptRequestFromDepartment.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbReceiptRequestFromDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbReceiptRequestFromDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbReceiptRequestFromDepartment.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbReceiptRequestFromDepartment.FormattingEnabled = true;
        this.cmbReceiptRequestFromDepartment.Location = new System.Drawing.Point(3, 131);
        this.cmbReceiptRequestFromDepartment.Name = ResourceStrings.StoreAccountStrings.Get(5664);
        this.cmbReceiptRequestFromDepartment.Size = new System.Drawing.Size(195, 26);
        this.cmbReceiptRequestFromDepartment.TabIndex = 53;
        this.cmbReceiptRequestFromDepartment.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbReceiptRequestFromDepartment.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbReceiptRequestAtmospress
        // 
        this.cmbReceiptRequestAtmospress.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbReceiptRequestAtmospress.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbReceiptRequestAtmospress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbReceiptRequestAtmospress.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbReceiptRequestAtmospress.FormattingEnabled = true;
        this.cmbReceiptRequestAtmospress.Location = new System.Drawing.Point(3, 163);
        this.cmbReceiptRequestAtmospress.Name = ResourceStrings.StoreAccountStrings.Get(5704);
        this.cmbReceiptRequestAtmospress.Size = new System.Drawing.Size(195, 26);
        this.cmbReceiptRequestAtmospress.TabIndex = 53;
        this.cmbReceiptRequestAtmospress.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbReceiptRequestAtmospress.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbReceiptReceiveStock
        // 
        this.cmbReceiptReceiveStock.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbReceiptReceiveStock.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbReceiptReceiveStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbReceiptReceiveStock.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbReceiptReceiveStock.FormattingEnabled = true;
        this.cmbReceiptReceiveStock.Location = new System.Drawing.Point(3, 195);
        this.cmbReceiptReceiveStock.Name = ResourceStrings.StoreAccountStrings.Get(5744);
        this.cmbReceiptReceiveStock.Size = new System.Drawing.Size(195, 26);
        this.cmbReceiptReceiveStock.TabIndex = 53;
        this.cmbReceiptReceiveStock.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbReceiptReceiveStock.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbReceiptReceiveGiftFund
        // 
        this.cmbReceiptReceiveGiftFund.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbReceiptReceiveGiftFund.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbReceiptReceiveGiftFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbReceiptReceiveGiftFund.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbReceiptReceiveGiftFund.FormattingEnabled = true;
        this.cmbReceiptReceiveGiftFund.Location = new System.Drawing.Point(3, 227);
        this.cmbReceiptReceiveGiftFund.Name = ResourceStrings.StoreAccountStrings.Get(5792);
        this.cmbReceiptReceiveGiftFund.Size = new System.Drawing.Size(195, 26);
        this.cmbReceiptReceiveGiftFund.TabIndex = 53;
        this.cmbReceiptReceiveGiftFund.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbReceiptReceiveGiftFund.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbReceiptGoodsDeficiency
        // 
        this.cmbReceiptGoodsDeficiency.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbReceiptGoodsDeficiency.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbReceiptGoodsDeficiency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbReceiptGoodsDeficiency.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbReceiptGoodsDeficiency.FormattingEnabled = true;
        this.cmbReceiptGoodsDeficiency.Location = new System.Drawing.Point(3, 259);
        this.cmbReceiptGoodsDeficiency.Name = ResourceStrings.StoreAccountStrings.Get(5834);
        this.cmbReceiptGoodsDeficiency.Size = new System.Drawing.Size(195, 26);
        this.cmbReceiptGoodsDeficiency.TabIndex = 53;
        this.cmbReceiptGoodsDeficiency.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbReceiptGoodsDeficiency.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // cmbReceiptInitialBalance
        // 
        this.cmbReceiptInitialBalance.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbReceiptInitialBalance.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbReceiptInitialBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbReceiptInitialBalance.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbReceiptInitialBalance.FormattingEnabled = true;
        this.cmbReceiptInitialBalance.Location = new System.Drawing.Point(3, 291);
        this.cmbReceiptInitialBalance.Name = ResourceStrings.StoreAccountStrings.Get(5898);
        this.cmbReceiptInitialBalance.Size = new System.Drawing.Size(195, 26);
        this.cmbReceiptInitialBalance.TabIndex = 53;
        this.cmbReceiptInitialBalance.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbReceiptInitialBalance.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // lblDraftConsumeComplete
        // 
        this.lblDraftConsumeComplete.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDraftConsumeComplete.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDraftConsumeComplete.Location = new System.Drawing.Point(154, 288);
        this.lblDraftConsumeComplete.Name = ResourceStrings.StoreAccountStrings.Get(5952);
        this.lblDraftConsumeComplete.Size = new System.Drawing.Size(244, 32);
        this.lblDraftConsumeComplete.TabIndex = 2;
        this.lblDraftConsumeComplete.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
        this.lblDraftConsumeComplete.Text = ResourceStrings.StoreAccountStrings.Get(5970);
        this.lblDraftConsumeComplete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // cmbDraftConsumeComplete
        // 
        this.cmbDraftConsumeComplete.DisplayMember = ResourceStrings.StoreAccountStrings.Get(4472);
        this.cmbDraftConsumeComplete.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbDraftConsumeComplete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDraftConsumeComplete.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbDraftConsumeComplete.FormattingEnabled = true;
        this.cmbDraftConsumeComplete.Location = new System.Drawing.Point(3, 291);
        this.cmbDraftConsumeComplete.Name = ResourceStrings.StoreAccountStrings.Get(6012);
        this.cmbDraftConsumeComplete.Size = new System.Drawing.Size(145, 26);
        this.cmbDraftConsumeComplete.TabIndex = 53;
        this.cmbDraftConsumeComplete.Tag = ResourceStrings.StoreAccountStrings.Get(1026);
        this.cmbDraftConsumeComplete.ValueMember = ResourceStrings.StoreAccountStrings.Get(1468);
        // 
        // frmRegisterationUnconfirmed
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(826, 601);
        this.Controls.Add(this.tlpMain);
        this.Controls.Add(this.ucToolbar);
        this.Name = ResourceStrings.StoreAccountStrings.Get(6066);
        this.Text = ResourceStrings.StoreAccountStrings.Get(6124);
        this.Shown += new System.EventHandler(this.frmRegisterationUnconfirmed_Shown);
        this.tlpMain.ResumeLayout(false);
        this.grpDraft.ResumeLayout(false);
        this.tlpDraft.ResumeLayout(false);
        this.grpReceipt.ResumeLayout(false);
        this.tlpReceipt.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
    private System.Windows.Forms.TableLayoutPanel tlpMain;
    private System.Windows.Forms.GroupBox grpReceipt;
    private System.Windows.Forms.GroupBox grpDraft;
    private System.Windows.Forms.TableLayoutPanel tlpReceipt;
    private System.Windows.Forms.TableLayoutPanel tlpDraft;
    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.Label lblDraftRequestToDepartment;
    private System.Windows.Forms.Label lblDraftSaleReturn;
    private System.Windows.Forms.Label lblDraftSale;
    private System.Windows.Forms.Label lblDraftRequestSelfConsume;
    private System.Windows.Forms.Label lblDraftForGiftFund;
    private System.Windows.Forms.Label lblDraftAccidentRestoration;
    private System.Windows.Forms.Label lblDraftLoanGiving;
    private System.Windows.Forms.Label lblReceiptRequestSelfDemand;
    private System.Windows.Forms.Label lblReceiptRequestToDepartment;
    private System.Windows.Forms.Label lblReceiptBuyInvoice;
    private System.Windows.Forms.Label lblReceiptBuyReturn;
    private System.Windows.Forms.Label lblReceiptRequestFromDepartment;
    private System.Windows.Forms.Label lblReceiptRequestAtmospress;
    private System.Windows.Forms.Label lblReceiptReceiveStock;
    private System.Windows.Forms.Label lblReceiptReceiveGiftFund;
    private System.Windows.Forms.Label lblDraftAtmosphereDestroyer;
    private System.Windows.Forms.Label lblDraftGoodsDeficiency;
    private System.Windows.Forms.Label lblReceiptGoodsDeficiency;
    private System.Windows.Forms.Label lblReceiptInitialBalance;
    private ALSARIA.Controls.sComboBox cmbDraftRequestToDepartment;
    private ALSARIA.Controls.sComboBox cmbDraftSaleReturn;
    private ALSARIA.Controls.sComboBox cmbDraftSale;
    private ALSARIA.Controls.sComboBox cmbDraftRequestSelfConsume;
    private ALSARIA.Controls.sComboBox cmbDraftForGiftFund;
    private ALSARIA.Controls.sComboBox cmbDraftAccidentRestoration;
    private ALSARIA.Controls.sComboBox cmbDraftLoanGiving;
    private ALSARIA.Controls.sComboBox cmbDraftAtmosphereDestroyer;
    private ALSARIA.Controls.sComboBox cmbDraftGoodsDeficiency;
    private ALSARIA.Controls.sComboBox cmbReceiptRequestSelfDemand;
    private ALSARIA.Controls.sComboBox cmbReceiptRequestToDepartment;
    private ALSARIA.Controls.sComboBox cmbReceiptBuyInvoice;
    private ALSARIA.Controls.sComboBox cmbReceiptBuyReturn;
    private ALSARIA.Controls.sComboBox cmbReceiptRequestFromDepartment;
    private ALSARIA.Controls.sComboBox cmbReceiptRequestAtmospress;
    private ALSARIA.Controls.sComboBox cmbReceiptReceiveStock;
    private ALSARIA.Controls.sComboBox cmbReceiptReceiveGiftFund;
    private ALSARIA.Controls.sComboBox cmbReceiptGoodsDeficiency;
    private ALSARIA.Controls.sComboBox cmbReceiptInitialBalance;
    private ALSARIA.UserControls.ucGridJanusProperty grdResult;
    private System.Windows.Forms.Label lblDraftConsumeComplete;
    private ALSARIA.Controls.sComboBox cmbDraftConsumeComplete;
}
