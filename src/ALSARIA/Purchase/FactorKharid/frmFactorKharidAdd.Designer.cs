namespace ALSARIA.Purchase.FactorKharid
{
	public partial class frmFactorKharidAdd : ALSARIA.Controls.frmBaseNew
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFactorKharidAdd));
            this.tbSetting = new System.Windows.Forms.TableLayoutPanel();
            this.UCG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.grp_BodyFooter = new System.Windows.Forms.GroupBox();
            this.tbBodyFooter = new System.Windows.Forms.TableLayoutPanel();
            this.txtLess = new ALSARIA.Controls.sTextBox();
            this.lblLess = new System.Windows.Forms.Label();
            this.lblSumPerDiscount = new System.Windows.Forms.Label();
            this.txtPerDisc = new ALSARIA.Controls.sTextBox();
            this.textBox10_ = new ALSARIA.Controls.sTextBox();
            this.txtDescrDisc_ = new ALSARIA.Controls.sTextBox();
            this.lblDiscription = new System.Windows.Forms.Label();
            this.txtMaliatSum = new ALSARIA.Controls.sTextBox();
            this.lblDiscription2 = new System.Windows.Forms.Label();
            this.textBox1 = new ALSARIA.Controls.sTextBox();
            this.lblPerMaliat = new System.Windows.Forms.Label();
            this.chkPNo = new ALSARIA.Controls.sCheckBox();
            this.lblDiscription_ = new System.Windows.Forms.Label();
            this.lblSumPerMaliat = new System.Windows.Forms.Label();
            this.lblSumMaliat = new System.Windows.Forms.Label();
            this.txtPerMaliat = new ALSARIA.Controls.sTextBox();
            this.txtDiscAmount = new ALSARIA.Controls.sTextBox();
            this.lblPerDisc_ = new System.Windows.Forms.Label();
            this.lblMaliat = new System.Windows.Forms.Label();
            this.txtDescrMaliat = new ALSARIA.Controls.sTextBox();
            this.tbLblMabParMarjoo = new System.Windows.Forms.TableLayoutPanel();
            this.txtMabParMarjooEn = new ALSARIA.Controls.sTextBox();
            this.lblMabParMarjooEn = new System.Windows.Forms.Label();
            this.txtMabParMarjoo = new ALSARIA.Controls.sTextBox();
            this.tbLblMabParDaryafti = new System.Windows.Forms.TableLayoutPanel();
            this.txtMabParDaryaftiEn = new ALSARIA.Controls.sTextBox();
            this.lblMabParDaryaftiEn = new System.Windows.Forms.Label();
            this.txtMabParDaryafti = new ALSARIA.Controls.sTextBox();
            this.tbLblSumMabParKol = new System.Windows.Forms.TableLayoutPanel();
            this.btnGSumMaliat = new ALSARIA.Controls.sButton();
            this.btnGSumDisc = new ALSARIA.Controls.sButton();
            this.btnSumMaliat = new ALSARIA.Controls.sButton();
            this.btnSumDisc = new ALSARIA.Controls.sButton();
            this.txtSumMabParKolEn = new ALSARIA.Controls.sButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTozihat = new System.Windows.Forms.Label();
            this.txtTozihat = new ALSARIA.Controls.sTextBox();
            this.tbDate = new System.Windows.Forms.TableLayoutPanel();
            this.tbDateSal = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliDate = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtDateSalEnd = new ALSARIA.Controls.sTextBox();
            this.txtDateSalStart = new ALSARIA.Controls.sTextBox();
            this.chkDate = new ALSARIA.Controls.sCheckBox();
            this.ucDT = new ALSARIA.UserControls.ucDateTime();
            this.UCC = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.tbLabelMoin = new System.Windows.Forms.TableLayoutPanel();
            this.lblStatistic = new System.Windows.Forms.Label();
            this.txtStatistic = new ALSARIA.Controls.sTextBox();
            this.lblMainMoin = new System.Windows.Forms.Label();
            this.UCMP_1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.mnuPlus_minus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelKeys1 = new ALSARIA.Controls.sPanelKeys();
            this.btn_removeStNo = new ALSARIA.Controls.sButton();
            this.btn_AddStNoRow = new ALSARIA.Controls.sButton();
            this.btnEditStNo = new ALSARIA.Controls.sButton();
            this.btn_Pardakht = new ALSARIA.Controls.sButton();
            this.btn_AddFactorWithStNo = new ALSARIA.Controls.sButton();
            this.btn_AddStNo = new ALSARIA.Controls.sButton();
            this.btnFactorsDetail = new ALSARIA.Controls.sButton();
            this.btnEdit = new ALSARIA.Controls.sButton();
            this.btnNew = new ALSARIA.Controls.sButton();
            this.TabPages = new ALSARIA.Controls.sTabPage();
            this.TP_TabSetting = new System.Windows.Forms.TabPage();
            this.tpOther = new System.Windows.Forms.TabPage();
            this.tbOthers = new System.Windows.Forms.TableLayoutPanel();
            this.ORG = new ALSARIA.UserControls.ucOrganizationProperty();
            this.CM = new ALSARIA.UserControls.ucTafsiliProperty();
            this.SR = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucMP = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucBP = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tbFactorShomareh = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoeFactor = new System.Windows.Forms.Label();
            this.txtNoeFactor = new ALSARIA.Controls.sTextBox();
            this.ucTC = new ALSARIA.UserControls.ucTrackingCode();
            this.TP_TabAddKala = new System.Windows.Forms.TabPage();
            this.tbModal = new System.Windows.Forms.TableLayoutPanel();
            this.ucgModal = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarModal = new ALSARIA.UserControls.ucToolbarProperty();
            this.TP_TabPardakhtHa = new System.Windows.Forms.TabPage();
            this.ucmpP = new ALSARIA.Trade.Base.ucPardakht();
            this.tltUCG = new System.Windows.Forms.ToolTip(this.components);
            this.btnAddSource = new ALSARIA.Controls.sButton();
            this.tbSetting.SuspendLayout();
            this.grp_BodyFooter.SuspendLayout();
            this.tbBodyFooter.SuspendLayout();
            this.tbLblMabParMarjoo.SuspendLayout();
            this.tbLblMabParDaryafti.SuspendLayout();
            this.tbLblSumMabParKol.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tbDate.SuspendLayout();
            this.tbDateSal.SuspendLayout();
            this.tbLabelMoin.SuspendLayout();
            this.mnuPlus_minus.SuspendLayout();
            this.panelKeys1.SuspendLayout();
            this.TabPages.SuspendLayout();
            this.TP_TabSetting.SuspendLayout();
            this.tpOther.SuspendLayout();
            this.tbOthers.SuspendLayout();
            this.tbFactorShomareh.SuspendLayout();
            this.TP_TabAddKala.SuspendLayout();
            this.tbModal.SuspendLayout();
            this.TP_TabPardakhtHa.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSetting
            // 
            this.tbSetting.ColumnCount = 4;
            this.tbSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tbSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tbSetting.Controls.Add(this.UCG, 0, 3);
            this.tbSetting.Controls.Add(this.grp_BodyFooter, 0, 5);
            this.tbSetting.Controls.Add(this.tbLblSumMabParKol, 0, 2);
            this.tbSetting.Controls.Add(this.tableLayoutPanel1, 0, 4);
            this.tbSetting.Controls.Add(this.tbDate, 0, 1);
            this.tbSetting.Controls.Add(this.ucDT, 3, 1);
            this.tbSetting.Controls.Add(this.UCC, 2, 0);
            this.tbSetting.Controls.Add(this.tbLabelMoin, 2, 2);
            this.tbSetting.Controls.Add(this.lblMainMoin, 2, 1);
            this.tbSetting.Controls.Add(this.UCMP_1, 0, 0);
            this.tbSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSetting.Location = new System.Drawing.Point(3, 3);
            this.tbSetting.Name = "tbSetting";
            this.tbSetting.RowCount = 6;
            this.tbSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tbSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tbSetting.Size = new System.Drawing.Size(946, 653);
            this.tbSetting.TabIndex = 0;
            // 
            // UCG
            // 
            this.UCG.Changed = false;
            this.tbSetting.SetColumnSpan(this.UCG, 4);
            this.UCG.DataSource = null;
            this.UCG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCG.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.UCG.Location = new System.Drawing.Point(4, 105);
            this.UCG.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCG.Name = "UCG";
            this.UCG.NextControlForSendingFocuse = null;
            this.UCG.PrintSettings = null;
            this.UCG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UCG.ShowColumnHeader = true;
            this.UCG.ShowFilterBar = false;
            this.UCG.ShowGroupBox = false;
            this.UCG.ShowGroupTotal = true;
            this.UCG.ShowLblSelectAll = false;
            this.UCG.ShowRowHeader = true;
            this.UCG.ShowToolBar = true;
            this.UCG.ShowTotalRow = true;
            this.UCG.Size = new System.Drawing.Size(938, 373);
            this.UCG.TabIndex = 6;
            // 
            // grp_BodyFooter
            // 
            this.tbSetting.SetColumnSpan(this.grp_BodyFooter, 4);
            this.grp_BodyFooter.Controls.Add(this.tbBodyFooter);
            this.grp_BodyFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_BodyFooter.Location = new System.Drawing.Point(3, 516);
            this.grp_BodyFooter.Name = "grp_BodyFooter";
            this.grp_BodyFooter.Size = new System.Drawing.Size(940, 134);
            this.grp_BodyFooter.TabIndex = 8;
            this.grp_BodyFooter.TabStop = false;
            this.grp_BodyFooter.Text = "تخفیف - مالیات";
            // 
            // tbBodyFooter
            // 
            this.tbBodyFooter.ColumnCount = 7;
            this.tbBodyFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbBodyFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbBodyFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tbBodyFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbBodyFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tbBodyFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbBodyFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tbBodyFooter.Controls.Add(this.txtLess, 1, 2);
            this.tbBodyFooter.Controls.Add(this.lblLess, 0, 2);
            this.tbBodyFooter.Controls.Add(this.lblSumPerDiscount, 2, 2);
            this.tbBodyFooter.Controls.Add(this.txtPerDisc, 5, 3);
            this.tbBodyFooter.Controls.Add(this.textBox10_, 3, 2);
            this.tbBodyFooter.Controls.Add(this.txtDescrDisc_, 5, 1);
            this.tbBodyFooter.Controls.Add(this.lblDiscription, 6, 1);
            this.tbBodyFooter.Controls.Add(this.txtMaliatSum, 5, 2);
            this.tbBodyFooter.Controls.Add(this.lblDiscription2, 6, 3);
            this.tbBodyFooter.Controls.Add(this.textBox1, 5, 0);
            this.tbBodyFooter.Controls.Add(this.lblPerMaliat, 4, 0);
            this.tbBodyFooter.Controls.Add(this.chkPNo, 4, 1);
            this.tbBodyFooter.Controls.Add(this.lblDiscription_, 4, 2);
            this.tbBodyFooter.Controls.Add(this.lblSumPerMaliat, 4, 3);
            this.tbBodyFooter.Controls.Add(this.lblSumMaliat, 2, 3);
            this.tbBodyFooter.Controls.Add(this.txtPerMaliat, 3, 3);
            this.tbBodyFooter.Controls.Add(this.txtDiscAmount, 3, 1);
            this.tbBodyFooter.Controls.Add(this.lblPerDisc_, 2, 1);
            this.tbBodyFooter.Controls.Add(this.lblMaliat, 2, 0);
            this.tbBodyFooter.Controls.Add(this.txtDescrMaliat, 3, 0);
            this.tbBodyFooter.Controls.Add(this.tbLblMabParMarjoo, 0, 0);
            this.tbBodyFooter.Controls.Add(this.tbLblMabParDaryafti, 0, 1);
            this.tbBodyFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBodyFooter.Location = new System.Drawing.Point(3, 19);
            this.tbBodyFooter.Name = "tbBodyFooter";
            this.tbBodyFooter.RowCount = 5;
            this.tbBodyFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tbBodyFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tbBodyFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tbBodyFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tbBodyFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbBodyFooter.Size = new System.Drawing.Size(934, 112);
            this.tbBodyFooter.TabIndex = 0;
            // 
            // txtLess
            // 
            this.txtLess.DisabledReplacePersianChar = false;
            this.txtLess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLess.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtLess.HelpIndex = null;
            this.txtLess.Location = new System.Drawing.Point(656, 52);
            this.txtLess.Margin = new System.Windows.Forms.Padding(0);
            this.txtLess.Multiline = true;
            this.txtLess.Name = "txtLess";
            this.txtLess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLess.Size = new System.Drawing.Size(178, 26);
            this.txtLess.TabIndex = 2;
            this.txtLess.Tag = "Numeric";
            this.txtLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLess.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtLess.WaterMark = "تخفیف";
            this.txtLess.Leave += new System.EventHandler(this.txtLess_Leave);
            // 
            // lblLess
            // 
            this.lblLess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLess.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblLess.Location = new System.Drawing.Point(837, 52);
            this.lblLess.Name = "lblLess";
            this.lblLess.Size = new System.Drawing.Size(94, 26);
            this.lblLess.TabIndex = 0;
            this.lblLess.Tag = "Bold";
            this.lblLess.Text = "تخفیف قبل از فاکتور :";
            this.lblLess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSumPerDiscount
            // 
            this.lblSumPerDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumPerDiscount.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblSumPerDiscount.Location = new System.Drawing.Point(549, 52);
            this.lblSumPerDiscount.Name = "lblSumPerDiscount";
            this.lblSumPerDiscount.Size = new System.Drawing.Size(104, 26);
            this.lblSumPerDiscount.TabIndex = 0;
            this.lblSumPerDiscount.Tag = "Bold";
            this.lblSumPerDiscount.Text = "جمع ردیف ها :";
            this.lblSumPerDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPerDisc
            // 
            this.txtPerDisc.DisabledReplacePersianChar = false;
            this.txtPerDisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPerDisc.EnterColor = System.Drawing.Color.Yellow;
            this.txtPerDisc.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtPerDisc.HelpIndex = null;
            this.txtPerDisc.Location = new System.Drawing.Point(80, 78);
            this.txtPerDisc.Margin = new System.Windows.Forms.Padding(0);
            this.txtPerDisc.Multiline = true;
            this.txtPerDisc.Name = "txtPerDisc";
            this.txtPerDisc.ReadOnly = true;
            this.txtPerDisc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPerDisc.Size = new System.Drawing.Size(178, 26);
            this.txtPerDisc.TabIndex = 22;
            this.txtPerDisc.TabStop = false;
            this.txtPerDisc.Tag = "Numeric";
            this.txtPerDisc.Text = "0";
            this.txtPerDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerDisc.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtPerDisc.WaterMark = "";
            // 
            // textBox10_
            // 
            this.textBox10_.DisabledReplacePersianChar = false;
            this.textBox10_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox10_.EnterColor = System.Drawing.Color.Yellow;
            this.textBox10_.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.textBox10_.HelpIndex = null;
            this.textBox10_.Location = new System.Drawing.Point(368, 52);
            this.textBox10_.Margin = new System.Windows.Forms.Padding(0);
            this.textBox10_.Multiline = true;
            this.textBox10_.Name = "textBox10_";
            this.textBox10_.ReadOnly = true;
            this.textBox10_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox10_.Size = new System.Drawing.Size(178, 26);
            this.textBox10_.TabIndex = 0;
            this.textBox10_.TabStop = false;
            this.textBox10_.Tag = "Numeric";
            this.textBox10_.Text = "0";
            this.textBox10_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox10_.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.textBox10_.WaterMark = "";
            // 
            // txtDescrDisc_
            // 
            this.txtDescrDisc_.DisabledReplacePersianChar = false;
            this.txtDescrDisc_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescrDisc_.EnterColor = System.Drawing.Color.Yellow;
            this.txtDescrDisc_.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtDescrDisc_.HelpIndex = null;
            this.txtDescrDisc_.Location = new System.Drawing.Point(80, 26);
            this.txtDescrDisc_.Margin = new System.Windows.Forms.Padding(0);
            this.txtDescrDisc_.Multiline = true;
            this.txtDescrDisc_.Name = "txtDescrDisc_";
            this.txtDescrDisc_.ReadOnly = true;
            this.txtDescrDisc_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescrDisc_.Size = new System.Drawing.Size(178, 26);
            this.txtDescrDisc_.TabIndex = 7;
            this.txtDescrDisc_.TabStop = false;
            this.txtDescrDisc_.Tag = "Numeric";
            this.txtDescrDisc_.Text = "0";
            this.txtDescrDisc_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescrDisc_.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtDescrDisc_.WaterMark = "";
            // 
            // lblDiscription
            // 
            this.lblDiscription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscription.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.lblDiscription.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblDiscription.Location = new System.Drawing.Point(3, 26);
            this.lblDiscription.Name = "lblDiscription";
            this.lblDiscription.Size = new System.Drawing.Size(74, 26);
            this.lblDiscription.TabIndex = 18;
            this.lblDiscription.Tag = "RightLeftColoredBold";
            this.lblDiscription.Text = "درصدی:";
            this.lblDiscription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaliatSum
            // 
            this.txtMaliatSum.DisabledReplacePersianChar = false;
            this.txtMaliatSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMaliatSum.EnterColor = System.Drawing.Color.Yellow;
            this.txtMaliatSum.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtMaliatSum.HelpIndex = null;
            this.txtMaliatSum.Location = new System.Drawing.Point(80, 52);
            this.txtMaliatSum.Margin = new System.Windows.Forms.Padding(0);
            this.txtMaliatSum.Multiline = true;
            this.txtMaliatSum.Name = "txtMaliatSum";
            this.txtMaliatSum.ReadOnly = true;
            this.txtMaliatSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMaliatSum.Size = new System.Drawing.Size(178, 26);
            this.txtMaliatSum.TabIndex = 8;
            this.txtMaliatSum.TabStop = false;
            this.txtMaliatSum.Tag = "Numeric";
            this.txtMaliatSum.Text = "0";
            this.txtMaliatSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaliatSum.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtMaliatSum.WaterMark = "";
            // 
            // lblDiscription2
            // 
            this.lblDiscription2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscription2.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.lblDiscription2.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblDiscription2.Location = new System.Drawing.Point(3, 78);
            this.lblDiscription2.Name = "lblDiscription2";
            this.lblDiscription2.Size = new System.Drawing.Size(74, 26);
            this.lblDiscription2.TabIndex = 22;
            this.lblDiscription2.Tag = "RightLeftColoredBold";
            this.lblDiscription2.Text = "درصدی:";
            this.lblDiscription2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.DisabledReplacePersianChar = false;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.EnterColor = System.Drawing.Color.Yellow;
            this.textBox1.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.textBox1.HelpIndex = null;
            this.textBox1.Location = new System.Drawing.Point(80, 0);
            this.textBox1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox1.Size = new System.Drawing.Size(178, 26);
            this.textBox1.TabIndex = 0;
            this.textBox1.TabStop = false;
            this.textBox1.Tag = "Numeric";
            this.textBox1.Text = "0";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox1.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.textBox1.WaterMark = "";
            // 
            // lblPerMaliat
            // 
            this.lblPerMaliat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPerMaliat.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblPerMaliat.Location = new System.Drawing.Point(261, 0);
            this.lblPerMaliat.Name = "lblPerMaliat";
            this.lblPerMaliat.Size = new System.Drawing.Size(104, 26);
            this.lblPerMaliat.TabIndex = 1;
            this.lblPerMaliat.Tag = "Bold";
            this.lblPerMaliat.Text = "درصد مالیات :  ";
            this.lblPerMaliat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPNo
            // 
            this.chkPNo.AutoEllipsis = true;
            this.chkPNo.CheckedVisibleControl = null;
            this.chkPNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPNo.Font = new System.Drawing.Font("B Nazanin", 9.75F);
            this.chkPNo.Location = new System.Drawing.Point(261, 29);
            this.chkPNo.Name = "chkPNo";
            this.chkPNo.Size = new System.Drawing.Size(104, 20);
            this.chkPNo.TabIndex = 6;
            this.chkPNo.TabStop = false;
            this.chkPNo.Tag = "";
            this.chkPNo.Text = "بدون مالیات";
            this.chkPNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPNo.UseVisualStyleBackColor = true;
            this.chkPNo.CheckedChanged += new System.EventHandler(this.chkPNo_CheckedChanged);
            // 
            // lblDiscription_
            // 
            this.lblDiscription_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscription_.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblDiscription_.Location = new System.Drawing.Point(261, 52);
            this.lblDiscription_.Name = "lblDiscription_";
            this.lblDiscription_.Size = new System.Drawing.Size(104, 26);
            this.lblDiscription_.TabIndex = 22;
            this.lblDiscription_.Tag = "Bold";
            this.lblDiscription_.Text = "شرح مالیات :";
            this.lblDiscription_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSumPerMaliat
            // 
            this.lblSumPerMaliat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumPerMaliat.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblSumPerMaliat.Location = new System.Drawing.Point(261, 78);
            this.lblSumPerMaliat.Name = "lblSumPerMaliat";
            this.lblSumPerMaliat.Size = new System.Drawing.Size(104, 26);
            this.lblSumPerMaliat.TabIndex = 23;
            this.lblSumPerMaliat.Tag = "Bold";
            this.lblSumPerMaliat.Text = "جمع ردیف ها :";
            this.lblSumPerMaliat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSumMaliat
            // 
            this.lblSumMaliat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumMaliat.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblSumMaliat.Location = new System.Drawing.Point(549, 78);
            this.lblSumMaliat.Name = "lblSumMaliat";
            this.lblSumMaliat.Size = new System.Drawing.Size(104, 26);
            this.lblSumMaliat.TabIndex = 2;
            this.lblSumMaliat.Tag = "Bold";
            this.lblSumMaliat.Text = "";
            this.lblSumMaliat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPerMaliat
            // 
            this.txtPerMaliat.DisabledReplacePersianChar = false;
            this.txtPerMaliat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPerMaliat.EnterColor = System.Drawing.Color.Yellow;
            this.txtPerMaliat.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtPerMaliat.HelpIndex = null;
            this.txtPerMaliat.Location = new System.Drawing.Point(368, 78);
            this.txtPerMaliat.Margin = new System.Windows.Forms.Padding(0);
            this.txtPerMaliat.Multiline = true;
            this.txtPerMaliat.Name = "txtPerMaliat";
            this.txtPerMaliat.ReadOnly = true;
            this.txtPerMaliat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPerMaliat.Size = new System.Drawing.Size(178, 26);
            this.txtPerMaliat.TabIndex = 1;
            this.txtPerMaliat.TabStop = false;
            this.txtPerMaliat.Tag = "Numeric";
            this.txtPerMaliat.Text = "0";
            this.txtPerMaliat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerMaliat.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtPerMaliat.WaterMark = "";
            // 
            // txtDiscAmount
            // 
            this.txtDiscAmount.DisabledReplacePersianChar = false;
            this.txtDiscAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDiscAmount.EnterColor = System.Drawing.Color.Yellow;
            this.txtDiscAmount.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtDiscAmount.HelpIndex = null;
            this.txtDiscAmount.Location = new System.Drawing.Point(368, 26);
            this.txtDiscAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtDiscAmount.Multiline = true;
            this.txtDiscAmount.Name = "txtDiscAmount";
            this.txtDiscAmount.ReadOnly = true;
            this.txtDiscAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscAmount.Size = new System.Drawing.Size(178, 26);
            this.txtDiscAmount.TabIndex = 22;
            this.txtDiscAmount.TabStop = false;
            this.txtDiscAmount.Tag = "Numeric";
            this.txtDiscAmount.Text = "0";
            this.txtDiscAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscAmount.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtDiscAmount.WaterMark = "";
            // 
            // lblPerDisc_
            // 
            this.lblPerDisc_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPerDisc_.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblPerDisc_.Location = new System.Drawing.Point(549, 26);
            this.lblPerDisc_.Name = "lblPerDisc_";
            this.lblPerDisc_.Size = new System.Drawing.Size(104, 26);
            this.lblPerDisc_.TabIndex = 22;
            this.lblPerDisc_.Tag = "Bold";
            this.lblPerDisc_.Text = "مبلغ تخفیف جمعی :";
            this.lblPerDisc_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaliat
            // 
            this.lblMaliat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMaliat.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblMaliat.Location = new System.Drawing.Point(549, 0);
            this.lblMaliat.Name = "lblMaliat";
            this.lblMaliat.Size = new System.Drawing.Size(104, 26);
            this.lblMaliat.TabIndex = 10;
            this.lblMaliat.Tag = "Bold";
            this.lblMaliat.Text = "مالیات بر ارزش افزوده :";
            this.lblMaliat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescrMaliat
            // 
            this.txtDescrMaliat.DisabledReplacePersianChar = false;
            this.txtDescrMaliat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescrMaliat.EnterColor = System.Drawing.Color.Yellow;
            this.txtDescrMaliat.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtDescrMaliat.HelpIndex = null;
            this.txtDescrMaliat.Location = new System.Drawing.Point(368, 0);
            this.txtDescrMaliat.Margin = new System.Windows.Forms.Padding(0);
            this.txtDescrMaliat.Multiline = true;
            this.txtDescrMaliat.Name = "txtDescrMaliat";
            this.txtDescrMaliat.ReadOnly = true;
            this.txtDescrMaliat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescrMaliat.Size = new System.Drawing.Size(178, 26);
            this.txtDescrMaliat.TabIndex = 2;
            this.txtDescrMaliat.TabStop = false;
            this.txtDescrMaliat.Tag = "Numeric";
            this.txtDescrMaliat.Text = "0";
            this.txtDescrMaliat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescrMaliat.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtDescrMaliat.WaterMark = "";
            // 
            // tbLblMabParMarjoo
            // 
            this.tbLblMabParMarjoo.ColumnCount = 3;
            this.tbBodyFooter.SetColumnSpan(this.tbLblMabParMarjoo, 2);
            this.tbLblMabParMarjoo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbLblMabParMarjoo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbLblMabParMarjoo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLblMabParMarjoo.Controls.Add(this.txtMabParMarjooEn, 2, 0);
            this.tbLblMabParMarjoo.Controls.Add(this.lblMabParMarjooEn, 0, 0);
            this.tbLblMabParMarjoo.Controls.Add(this.txtMabParMarjoo, 1, 0);
            this.tbLblMabParMarjoo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLblMabParMarjoo.Location = new System.Drawing.Point(656, 0);
            this.tbLblMabParMarjoo.Margin = new System.Windows.Forms.Padding(0);
            this.tbLblMabParMarjoo.Name = "tbLblMabParMarjoo";
            this.tbLblMabParMarjoo.RowCount = 1;
            this.tbLblMabParMarjoo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLblMabParMarjoo.Size = new System.Drawing.Size(278, 26);
            this.tbLblMabParMarjoo.TabIndex = 0;
            // 
            // txtMabParMarjooEn
            // 
            this.txtMabParMarjooEn.DisabledReplacePersianChar = false;
            this.txtMabParMarjooEn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMabParMarjooEn.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtMabParMarjooEn.HelpIndex = null;
            this.txtMabParMarjooEn.Location = new System.Drawing.Point(0, 0);
            this.txtMabParMarjooEn.Margin = new System.Windows.Forms.Padding(0);
            this.txtMabParMarjooEn.MaxLength = 19;
            this.txtMabParMarjooEn.Multiline = true;
            this.txtMabParMarjooEn.Name = "txtMabParMarjooEn";
            this.txtMabParMarjooEn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMabParMarjooEn.Size = new System.Drawing.Size(128, 26);
            this.txtMabParMarjooEn.TabIndex = 1;
            this.txtMabParMarjooEn.Tag = "Numeric";
            this.txtMabParMarjooEn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMabParMarjooEn.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtMabParMarjooEn.WaterMark = "مبلغ با حروف";
            this.txtMabParMarjooEn.Leave += new System.EventHandler(this.txtMabParMarjoo_Leave);
            // 
            // lblMabParMarjooEn
            // 
            this.lblMabParMarjooEn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMabParMarjooEn.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblMabParMarjooEn.Location = new System.Drawing.Point(181, 0);
            this.lblMabParMarjooEn.Name = "lblMabParMarjooEn";
            this.lblMabParMarjooEn.Size = new System.Drawing.Size(94, 26);
            this.lblMabParMarjooEn.TabIndex = 3;
            this.lblMabParMarjooEn.Tag = "Bold";
            this.lblMabParMarjooEn.Text = "مبلغ مرجوعی :";
            this.lblMabParMarjooEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMabParMarjoo
            // 
            this.txtMabParMarjoo.DisabledReplacePersianChar = false;
            this.txtMabParMarjoo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMabParMarjoo.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtMabParMarjoo.HelpIndex = null;
            this.txtMabParMarjoo.Location = new System.Drawing.Point(128, 0);
            this.txtMabParMarjoo.Margin = new System.Windows.Forms.Padding(0);
            this.txtMabParMarjoo.MaxLength = 5;
            this.txtMabParMarjoo.Multiline = true;
            this.txtMabParMarjoo.Name = "txtMabParMarjoo";
            this.txtMabParMarjoo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMabParMarjoo.Size = new System.Drawing.Size(50, 26);
            this.txtMabParMarjoo.TabIndex = 0;
            this.txtMabParMarjoo.Tag = "Numeric";
            this.txtMabParMarjoo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMabParMarjoo.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtMabParMarjoo.WaterMark = "درصد";
            this.txtMabParMarjoo.Leave += new System.EventHandler(this.txtMabParMarjoo_Leave1);
            // 
            // tbLblMabParDaryafti
            // 
            this.tbLblMabParDaryafti.ColumnCount = 3;
            this.tbBodyFooter.SetColumnSpan(this.tbLblMabParDaryafti, 2);
            this.tbLblMabParDaryafti.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbLblMabParDaryafti.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbLblMabParDaryafti.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLblMabParDaryafti.Controls.Add(this.txtMabParDaryaftiEn, 2, 0);
            this.tbLblMabParDaryafti.Controls.Add(this.lblMabParDaryaftiEn, 0, 0);
            this.tbLblMabParDaryafti.Controls.Add(this.txtMabParDaryafti, 1, 0);
            this.tbLblMabParDaryafti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLblMabParDaryafti.Location = new System.Drawing.Point(656, 26);
            this.tbLblMabParDaryafti.Margin = new System.Windows.Forms.Padding(0);
            this.tbLblMabParDaryafti.Name = "tbLblMabParDaryafti";
            this.tbLblMabParDaryafti.RowCount = 1;
            this.tbLblMabParDaryafti.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLblMabParDaryafti.Size = new System.Drawing.Size(278, 26);
            this.tbLblMabParDaryafti.TabIndex = 1;
            // 
            // txtMabParDaryaftiEn
            // 
            this.txtMabParDaryaftiEn.DisabledReplacePersianChar = false;
            this.txtMabParDaryaftiEn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMabParDaryaftiEn.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtMabParDaryaftiEn.HelpIndex = null;
            this.txtMabParDaryaftiEn.Location = new System.Drawing.Point(0, 0);
            this.txtMabParDaryaftiEn.Margin = new System.Windows.Forms.Padding(0);
            this.txtMabParDaryaftiEn.MaxLength = 19;
            this.txtMabParDaryaftiEn.Multiline = true;
            this.txtMabParDaryaftiEn.Name = "txtMabParDaryaftiEn";
            this.txtMabParDaryaftiEn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMabParDaryaftiEn.Size = new System.Drawing.Size(128, 26);
            this.txtMabParDaryaftiEn.TabIndex = 1;
            this.txtMabParDaryaftiEn.Tag = "Numeric";
            this.txtMabParDaryaftiEn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMabParDaryaftiEn.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtMabParDaryaftiEn.WaterMark = "مبلغ با حروف";
            this.txtMabParDaryaftiEn.Leave += new System.EventHandler(this.txtMabParMarjoo_Leave);
            // 
            // lblMabParDaryaftiEn
            // 
            this.lblMabParDaryaftiEn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMabParDaryaftiEn.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblMabParDaryaftiEn.Location = new System.Drawing.Point(181, 0);
            this.lblMabParDaryaftiEn.Name = "lblMabParDaryaftiEn";
            this.lblMabParDaryaftiEn.Size = new System.Drawing.Size(94, 26);
            this.lblMabParDaryaftiEn.TabIndex = 3;
            this.lblMabParDaryaftiEn.Tag = "Bold";
            this.lblMabParDaryaftiEn.Text = "مبلغ دریافتی :";
            this.lblMabParDaryaftiEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMabParDaryafti
            // 
            this.txtMabParDaryafti.DisabledReplacePersianChar = false;
            this.txtMabParDaryafti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMabParDaryafti.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtMabParDaryafti.HelpIndex = null;
            this.txtMabParDaryafti.Location = new System.Drawing.Point(128, 0);
            this.txtMabParDaryafti.Margin = new System.Windows.Forms.Padding(0);
            this.txtMabParDaryafti.MaxLength = 5;
            this.txtMabParDaryafti.Multiline = true;
            this.txtMabParDaryafti.Name = "txtMabParDaryafti";
            this.txtMabParDaryafti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMabParDaryafti.Size = new System.Drawing.Size(50, 26);
            this.txtMabParDaryafti.TabIndex = 0;
            this.txtMabParDaryafti.Tag = "Numeric";
            this.txtMabParDaryafti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMabParDaryafti.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtMabParDaryafti.WaterMark = "درصد";
            this.txtMabParDaryafti.Leave += new System.EventHandler(this.txtMabParDaryafti_Leave);
            // 
            // tbLblSumMabParKol
            // 
            this.tbLblSumMabParKol.ColumnCount = 6;
            this.tbLblSumMabParKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tbLblSumMabParKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbLblSumMabParKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbLblSumMabParKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tbLblSumMabParKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tbLblSumMabParKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLblSumMabParKol.Controls.Add(this.btnGSumMaliat, 3, 0);
            this.tbLblSumMabParKol.Controls.Add(this.btnGSumDisc, 4, 0);
            this.tbLblSumMabParKol.Controls.Add(this.btnSumMaliat, 0, 0);
            this.tbLblSumMabParKol.Controls.Add(this.btnSumDisc, 2, 0);
            this.tbLblSumMabParKol.Controls.Add(this.txtSumMabParKolEn, 1, 0);
            this.tbLblSumMabParKol.Controls.Add(this.btnAddSource, 5, 0);
            this.tbLblSumMabParKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLblSumMabParKol.Location = new System.Drawing.Point(449, 67);
            this.tbLblSumMabParKol.Name = "tbLblSumMabParKol";
            this.tbLblSumMabParKol.RowCount = 1;
            this.tbLblSumMabParKol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLblSumMabParKol.Size = new System.Drawing.Size(494, 32);
            this.tbLblSumMabParKol.TabIndex = 4;
            // 
            // btnGSumMaliat
            // 
            this.btnGSumMaliat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGSumMaliat.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGSumMaliat.Image = ((System.Drawing.Image)(resources.GetObject("btnGSumMaliat.Image")));
            this.btnGSumMaliat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGSumMaliat.Location = new System.Drawing.Point(303, 3);
            this.btnGSumMaliat.Name = "btnGSumMaliat";
            this.btnGSumMaliat.Size = new System.Drawing.Size(64, 26);
            this.btnGSumMaliat.TabIndex = 5;
            this.btnGSumMaliat.TabStop = false;
            this.btnGSumMaliat.Tag = "Button";
            this.btnGSumMaliat.Text = "قبل از فاکتور";
            this.btnGSumMaliat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGSumMaliat.ThemeIconID = "PreFactor";
            this.btnGSumMaliat.UseVisualStyleBackColor = true;
            this.btnGSumMaliat.Click += new System.EventHandler(this.btnGSumMaliat_Click);
            // 
            // btnGSumDisc
            // 
            this.btnGSumDisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGSumDisc.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGSumDisc.Image = ((System.Drawing.Image)(resources.GetObject("btnGSumDisc.Image")));
            this.btnGSumDisc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGSumDisc.Location = new System.Drawing.Point(233, 3);
            this.btnGSumDisc.Name = "btnGSumDisc";
            this.btnGSumDisc.Size = new System.Drawing.Size(64, 26);
            this.btnGSumDisc.TabIndex = 3;
            this.btnGSumDisc.TabStop = false;
            this.btnGSumDisc.Tag = "Button";
            this.btnGSumDisc.Text = "قبل از تخفیف";
            this.btnGSumDisc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGSumDisc.ThemeIconID = "PreFactor";
            this.btnGSumDisc.UseVisualStyleBackColor = true;
            this.btnGSumDisc.Click += new System.EventHandler(this.btnGSumDisc_Click);
            // 
            // btnSumMaliat
            // 
            this.btnSumMaliat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSumMaliat.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSumMaliat.Image = ((System.Drawing.Image)(resources.GetObject("btnSumMaliat.Image")));
            this.btnSumMaliat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSumMaliat.Location = new System.Drawing.Point(437, 3);
            this.btnSumMaliat.Name = "btnSumMaliat";
            this.btnSumMaliat.Size = new System.Drawing.Size(54, 26);
            this.btnSumMaliat.TabIndex = 0;
            this.btnSumMaliat.TabStop = false;
            this.btnSumMaliat.Tag = "Button";
            this.btnSumMaliat.Text = "مالیات";
            this.btnSumMaliat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSumMaliat.ThemeIconID = "MaliatVA";
            this.tltUCG.SetToolTip(this.btnSumMaliat, "نمایش لیست سطر مالیات بر ارزش افزوده فاکتور ");
            this.btnSumMaliat.UseVisualStyleBackColor = true;
            this.btnSumMaliat.Click += new System.EventHandler(this.btnSumMaliat_Click);
            // 
            // btnSumDisc
            // 
            this.btnSumDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSumDisc.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSumDisc.Image = ((System.Drawing.Image)(resources.GetObject("btnSumDisc.Image")));
            this.btnSumDisc.Location = new System.Drawing.Point(373, 3);
            this.btnSumDisc.Name = "btnSumDisc";
            this.btnSumDisc.Size = new System.Drawing.Size(26, 26);
            this.btnSumDisc.TabIndex = 2;
            this.btnSumDisc.TabStop = false;
            this.btnSumDisc.Tag = "Button";
            this.btnSumDisc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSumDisc.ThemeIconID = "MaliatVA";
            this.tltUCG.SetToolTip(this.btnSumDisc, "");
            this.btnSumDisc.UseVisualStyleBackColor = true;
            this.btnSumDisc.Click += new System.EventHandler(this.btnSumDisc_Click);
            // 
            // txtSumMabParKolEn
            // 
            this.txtSumMabParKolEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSumMabParKolEn.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSumMabParKolEn.Image = ((System.Drawing.Image)(resources.GetObject("txtSumMabParKolEn.Image")));
            this.txtSumMabParKolEn.Location = new System.Drawing.Point(405, 3);
            this.txtSumMabParKolEn.Name = "txtSumMabParKolEn";
            this.txtSumMabParKolEn.Size = new System.Drawing.Size(26, 26);
            this.txtSumMabParKolEn.TabIndex = 1;
            this.txtSumMabParKolEn.TabStop = false;
            this.txtSumMabParKolEn.Tag = "Button";
            this.txtSumMabParKolEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtSumMabParKolEn.ThemeIconID = "MaliatVA";
            this.tltUCG.SetToolTip(this.txtSumMabParKolEn, "مبلغ پرداختی به صورت حروف");
            this.txtSumMabParKolEn.UseVisualStyleBackColor = true;
            this.txtSumMabParKolEn.Click += new System.EventHandler(this.txtSumMabParKolEn_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tbSetting.SetColumnSpan(this.tableLayoutPanel1, 4);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblTozihat, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTozihat, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 484);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(940, 26);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // lblTozihat
            // 
            this.lblTozihat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTozihat.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblTozihat.Location = new System.Drawing.Point(843, 0);
            this.lblTozihat.Name = "lblTozihat";
            this.lblTozihat.Size = new System.Drawing.Size(94, 26);
            this.lblTozihat.TabIndex = 4;
            this.lblTozihat.Tag = "Bold";
            this.lblTozihat.Text = "توضیحات :";
            this.lblTozihat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTozihat
            // 
            this.txtTozihat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTozihat.DisabledReplacePersianChar = false;
            this.txtTozihat.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtTozihat.HelpIndex = null;
            this.txtTozihat.Location = new System.Drawing.Point(1, 1);
            this.txtTozihat.Margin = new System.Windows.Forms.Padding(1);
            this.txtTozihat.Multiline = true;
            this.txtTozihat.Name = "txtTozihat";
            this.txtTozihat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTozihat.Size = new System.Drawing.Size(838, 24);
            this.txtTozihat.TabIndex = 0;
            this.txtTozihat.Tag = "Numeric";
            this.txtTozihat.WaterMark = "توضيحات ...";
            // 
            // tbDate
            // 
            this.tbDate.ColumnCount = 2;
            this.tbDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tbDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbDate.Controls.Add(this.tbDateSal, 1, 0);
            this.tbDate.Controls.Add(this.chkDate, 0, 0);
            this.tbDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDate.Location = new System.Drawing.Point(446, 32);
            this.tbDate.Margin = new System.Windows.Forms.Padding(0);
            this.tbDate.Name = "tbDate";
            this.tbDate.RowCount = 1;
            this.tbDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbDate.Size = new System.Drawing.Size(500, 32);
            this.tbDate.TabIndex = 2;
            // 
            // tbDateSal
            // 
            this.tbDateSal.ColumnCount = 3;
            this.tbDateSal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbDateSal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbDateSal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbDateSal.Controls.Add(this.ucTafsiliDate, 0, 0);
            this.tbDateSal.Controls.Add(this.txtDateSalEnd, 2, 0);
            this.tbDateSal.Controls.Add(this.txtDateSalStart, 1, 0);
            this.tbDateSal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDateSal.Enabled = false;
            this.tbDateSal.Location = new System.Drawing.Point(0, 0);
            this.tbDateSal.Margin = new System.Windows.Forms.Padding(0);
            this.tbDateSal.Name = "tbDateSal";
            this.tbDateSal.RowCount = 1;
            this.tbDateSal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbDateSal.Size = new System.Drawing.Size(390, 32);
            this.tbDateSal.TabIndex = 1;
            this.tbDateSal.Visible = false;
            // 
            // ucTafsiliDate
            // 
            this.ucTafsiliDate.AI_ID_Moin = 0;
            this.ucTafsiliDate.btnText = "";
            this.ucTafsiliDate.Changed = false;
            this.ucTafsiliDate.ChangedTafsili = false;
            this.ucTafsiliDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliDate.FC_ID = 0;
            this.ucTafsiliDate.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucTafsiliDate.LabelText = "";
            this.ucTafsiliDate.lblText = "";
            this.ucTafsiliDate.Location = new System.Drawing.Point(154, 3);
            this.ucTafsiliDate.lstColumnsSize = new int[] {
        0,
        80,
        40};
            this.ucTafsiliDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliDate.MyBankAccount = null;
            this.ucTafsiliDate.MyCompany = null;
            this.ucTafsiliDate.MyCost = null;
            this.ucTafsiliDate.MyPeople = null;
            this.ucTafsiliDate.MySandoogh = null;
            this.ucTafsiliDate.MyService = null;
            this.ucTafsiliDate.MyTafsili = null;
            this.ucTafsiliDate.Name = "ucTafsiliDate";
            this.ucTafsiliDate.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.SanadKol;
            this.ucTafsiliDate.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.SanadKol;
            this.ucTafsiliDate.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliDate.NoeHesabTafsiliList")));
            this.ucTafsiliDate.Pro_ID_VahedMali = 0;
            this.ucTafsiliDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliDate.ShowRemind = false;
            this.ucTafsiliDate.Size = new System.Drawing.Size(232, 26);
            this.ucTafsiliDate.TabIndex = 0;
            this.ucTafsiliDate.ToDate = 0;
            this.ucTafsiliDate.txtText = "";
            this.ucTafsiliDate.txtWaterMarkText = "";
            // 
            // txtDateSalEnd
            // 
            this.txtDateSalEnd.DisabledReplacePersianChar = false;
            this.txtDateSalEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDateSalEnd.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtDateSalEnd.HelpIndex = null;
            this.txtDateSalEnd.Location = new System.Drawing.Point(3, 3);
            this.txtDateSalEnd.Multiline = true;
            this.txtDateSalEnd.Name = "txtDateSalEnd";
            this.txtDateSalEnd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDateSalEnd.Size = new System.Drawing.Size(94, 26);
            this.txtDateSalEnd.TabIndex = 2;
            this.txtDateSalEnd.Tag = "Numeric";
            this.txtDateSalEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDateSalEnd.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtDateSalEnd.WaterMark = "مبلغ با حروف";
            // 
            // txtDateSalStart
            // 
            this.txtDateSalStart.DisabledReplacePersianChar = false;
            this.txtDateSalStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDateSalStart.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtDateSalStart.HelpIndex = null;
            this.txtDateSalStart.Location = new System.Drawing.Point(103, 3);
            this.txtDateSalStart.Multiline = true;
            this.txtDateSalStart.Name = "txtDateSalStart";
            this.txtDateSalStart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDateSalStart.Size = new System.Drawing.Size(44, 26);
            this.txtDateSalStart.TabIndex = 1;
            this.txtDateSalStart.Tag = "Numeric";
            this.txtDateSalStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDateSalStart.ValidationCheck = ((ALSARIA.Controls.ValidationStates)((ALSARIA.Controls.ValidationStates.NotChange | ALSARIA.Controls.ValidationStates.Default)));
            this.txtDateSalStart.WaterMark = "درصد";
            // 
            // chkDate
            // 
            this.chkDate.CheckedVisibleControl = null;
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDate.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDate.Location = new System.Drawing.Point(393, 3);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(104, 26);
            this.chkDate.TabIndex = 0;
            this.chkDate.Tag = "Bold";
            this.chkDate.Text = "تاریخ فاکتور:";
            this.chkDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // ucDT
            // 
            this.ucDT.Changed = false;
            this.ucDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDT.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucDT.Location = new System.Drawing.Point(4, 35);
            this.ucDT.lstColumnsSize = new int[] {
        140,
        70};
            this.ucDT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucDT.Name = "ucDT";
            this.ucDT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDT.Size = new System.Drawing.Size(212, 26);
            this.ucDT.TabIndex = 3;
            // 
            // UCC
            // 
            this.UCC.Changed = false;
            this.tbSetting.SetColumnSpan(this.UCC, 2);
            this.UCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCC.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.UCC.LabelText = "کد پيگيري:";
            this.UCC.Location = new System.Drawing.Point(3, 3);
            this.UCC.lstColumnsSize = new int[] {
        100,
        60,
        65};
            this.UCC.Name = "UCC";
            this.UCC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UCC.ShowDeleteButton = true;
            this.UCC.ShowEditButton = true;
            this.UCC.ShowOtherButton = true;
            this.UCC.Size = new System.Drawing.Size(314, 26);
            this.UCC.TabIndex = 1;
            this.UCC.txtText = "";
            this.UCC.txtWaterMarkText = "کد فاکتور لحاظ شود";
            this.UCC.btnEditClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnEditClicked(this.UCC_btnEditClicked);
            this.UCC.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.UCC_btnDeleteClicked);
            // 
            // tbLabelMoin
            // 
            this.tbLabelMoin.ColumnCount = 2;
            this.tbSetting.SetColumnSpan(this.tbLabelMoin, 2);
            this.tbLabelMoin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbLabelMoin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLabelMoin.Controls.Add(this.lblStatistic, 0, 0);
            this.tbLabelMoin.Controls.Add(this.txtStatistic, 1, 0);
            this.tbLabelMoin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLabelMoin.Location = new System.Drawing.Point(3, 67);
            this.tbLabelMoin.Name = "tbLabelMoin";
            this.tbLabelMoin.RowCount = 1;
            this.tbLabelMoin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLabelMoin.Size = new System.Drawing.Size(314, 32);
            this.tbLabelMoin.TabIndex = 5;
            // 
            // lblStatistic
            // 
            this.lblStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatistic.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblStatistic.Location = new System.Drawing.Point(217, 0);
            this.lblStatistic.Name = "lblStatistic";
            this.lblStatistic.Size = new System.Drawing.Size(94, 32);
            this.lblStatistic.TabIndex = 1;
            this.lblStatistic.Tag = "Bold";
            this.lblStatistic.Text = "حسابداری :";
            this.lblStatistic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStatistic
            // 
            this.txtStatistic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatistic.DisabledReplacePersianChar = false;
            this.txtStatistic.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtStatistic.HelpIndex = null;
            this.txtStatistic.Location = new System.Drawing.Point(3, 3);
            this.txtStatistic.Multiline = true;
            this.txtStatistic.Name = "txtStatistic";
            this.txtStatistic.Size = new System.Drawing.Size(208, 26);
            this.txtStatistic.TabIndex = 0;
            this.txtStatistic.Tag = "Numeric";
            this.txtStatistic.WaterMark = "توضیحات دکمه جزییات ...";
            this.txtStatistic.Leave += new System.EventHandler(this.txtStatistic_Leave);
            // 
            // lblMainMoin
            // 
            this.lblMainMoin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMainMoin.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblMainMoin.Location = new System.Drawing.Point(223, 32);
            this.lblMainMoin.Name = "lblMainMoin";
            this.lblMainMoin.Size = new System.Drawing.Size(94, 32);
            this.lblMainMoin.TabIndex = 0;
            this.lblMainMoin.Tag = "Bold";
            this.lblMainMoin.Text = "شماره فاکتور :";
            this.lblMainMoin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UCMP_1
            // 
            this.UCMP_1.AI_ID_Moin = 0;
            this.UCMP_1.btnText = "اطلاعات بيشتر …";
            this.UCMP_1.Changed = false;
            this.UCMP_1.ChangedTafsili = false;
            this.UCMP_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCMP_1.FC_ID = 0;
            this.UCMP_1.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.UCMP_1.LabelText = "نام شخص:";
            this.UCMP_1.lblText = "";
            this.UCMP_1.Location = new System.Drawing.Point(450, 3);
            this.UCMP_1.lstColumnsSize = new int[] {
        110,
        80,
        40};
            this.UCMP_1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCMP_1.MyBankAccount = null;
            this.UCMP_1.MyCompany = null;
            this.UCMP_1.MyCost = null;
            this.UCMP_1.MyPeople = null;
            this.UCMP_1.MySandoogh = null;
            this.UCMP_1.MyService = null;
            this.UCMP_1.MyTafsili = null;
            this.UCMP_1.Name = "UCMP_1";
            this.UCMP_1.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.SanadKol;
            this.UCMP_1.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.SanadKol;
            this.UCMP_1.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("UCMP_1.NoeHesabTafsiliList")));
            this.UCMP_1.Pro_ID_VahedMali = 0;
            this.UCMP_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UCMP_1.ShowRemind = false;
            this.UCMP_1.Size = new System.Drawing.Size(492, 26);
            this.UCMP_1.TabIndex = 0;
            this.UCMP_1.ToDate = 0;
            this.UCMP_1.txtText = "";
            this.UCMP_1.txtWaterMarkText = "جزييات ...";
            this.UCMP_1.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.UCMP_1_TafsiliChanged);
            // 
            // mnuPlus_minus
            // 
            this.mnuPlus_minus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.subToolStripMenuItem});
            this.mnuPlus_minus.Name = "mnuPlus_minus";
            this.mnuPlus_minus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mnuPlus_minus.Size = new System.Drawing.Size(113, 48);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.addToolStripMenuItem.Text = "جمع\\تفريق +";
            // 
            // subToolStripMenuItem
            // 
            this.subToolStripMenuItem.Name = "subToolStripMenuItem";
            this.subToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.subToolStripMenuItem.Text = "تفريق -";
            // 
            // panelKeys1
            // 
            this.panelKeys1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelKeys1.BackgroundImage")));
            this.panelKeys1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelKeys1.Controls.Add(this.btn_removeStNo);
            this.panelKeys1.Controls.Add(this.btn_AddStNoRow);
            this.panelKeys1.Controls.Add(this.btnEditStNo);
            this.panelKeys1.Controls.Add(this.btn_Pardakht);
            this.panelKeys1.Controls.Add(this.btn_AddFactorWithStNo);
            this.panelKeys1.Controls.Add(this.btn_AddStNo);
            this.panelKeys1.Controls.Add(this.btnFactorsDetail);
            this.panelKeys1.Controls.Add(this.btnEdit);
            this.panelKeys1.Controls.Add(this.btnNew);
            this.panelKeys1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelKeys1.Location = new System.Drawing.Point(0, 688);
            this.panelKeys1.Name = "panelKeys1";
            this.panelKeys1.Size = new System.Drawing.Size(960, 45);
            this.panelKeys1.TabIndex = 0;
            // 
            // btn_removeStNo
            // 
            this.btn_removeStNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_removeStNo.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_removeStNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_removeStNo.Location = new System.Drawing.Point(590, 7);
            this.btn_removeStNo.Name = "btn_removeStNo";
            this.btn_removeStNo.Size = new System.Drawing.Size(110, 31);
            this.btn_removeStNo.TabIndex = 12;
            this.btn_removeStNo.Tag = "Button";
            this.btn_removeStNo.Text = "حذف سری ساخت";
            this.btn_removeStNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_removeStNo.ThemeIconID = "DeleteStNo";
            this.btn_removeStNo.UseVisualStyleBackColor = true;
            this.btn_removeStNo.Click += new System.EventHandler(this.btn_removeStNo_Click);
            // 
            // btn_AddStNoRow
            // 
            this.btn_AddStNoRow.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_AddStNoRow.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddStNoRow.Image")));
            this.btn_AddStNoRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AddStNoRow.Location = new System.Drawing.Point(205, 7);
            this.btn_AddStNoRow.Name = "btn_AddStNoRow";
            this.btn_AddStNoRow.Size = new System.Drawing.Size(120, 31);
            this.btn_AddStNoRow.TabIndex = 1;
            this.btn_AddStNoRow.Tag = "Button";
            this.btn_AddStNoRow.Text = "افزودن سطر سری ساخت";
            this.btn_AddStNoRow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AddStNoRow.ThemeIconID = "DeleteStNo";
            this.btn_AddStNoRow.UseVisualStyleBackColor = true;
            this.btn_AddStNoRow.Click += new System.EventHandler(this.btn_AddStNoRow_Click);
            // 
            // btnEditStNo
            // 
            this.btnEditStNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditStNo.Enabled = false;
            this.btnEditStNo.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEditStNo.Image = ((System.Drawing.Image)(resources.GetObject("btnEditStNo.Image")));
            this.btnEditStNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditStNo.Location = new System.Drawing.Point(706, 7);
            this.btnEditStNo.Name = "btnEditStNo";
            this.btnEditStNo.Size = new System.Drawing.Size(110, 31);
            this.btnEditStNo.TabIndex = 4;
            this.btnEditStNo.Tag = "Button";
            this.btnEditStNo.Text = "ویرایش سریال فاکتور";
            this.btnEditStNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditStNo.ThemeIconID = "DeleteStNo";
            this.btnEditStNo.UseVisualStyleBackColor = true;
            this.btnEditStNo.Visible = false;
            this.btnEditStNo.Click += new System.EventHandler(this.btnEditStNo_Click);
            // 
            // btn_Pardakht
            // 
            this.btn_Pardakht.AutoSize = true;
            this.btn_Pardakht.ContextMenuStrip = this.mnuPlus_minus;
            this.btn_Pardakht.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_Pardakht.Image = ((System.Drawing.Image)(resources.GetObject("btn_Pardakht.Image")));
            this.btn_Pardakht.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Pardakht.Location = new System.Drawing.Point(422, 7);
            this.btn_Pardakht.Name = "btn_Pardakht";
            this.btn_Pardakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_Pardakht.Size = new System.Drawing.Size(117, 31);
            this.btn_Pardakht.TabIndex = 3;
            this.btn_Pardakht.Text = "پرداخت‌ها";
            this.btn_Pardakht.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Pardakht.ThemeIconID = null;
            this.btn_Pardakht.UseVisualStyleBackColor = true;
            this.btn_Pardakht.Click += new System.EventHandler(this.btn_Pardakht_Click);
            // 
            // btn_AddFactorWithStNo
            // 
            this.btn_AddFactorWithStNo.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_AddFactorWithStNo.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddFactorWithStNo.Image")));
            this.btn_AddFactorWithStNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AddFactorWithStNo.Location = new System.Drawing.Point(327, 7);
            this.btn_AddFactorWithStNo.Name = "btn_AddFactorWithStNo";
            this.btn_AddFactorWithStNo.Size = new System.Drawing.Size(93, 31);
            this.btn_AddFactorWithStNo.TabIndex = 2;
            this.btn_AddFactorWithStNo.Tag = "Button";
            this.btn_AddFactorWithStNo.Text = "جمع\\تفريق";
            this.btn_AddFactorWithStNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AddFactorWithStNo.ThemeIconID = "DeleteStNo";
            this.btn_AddFactorWithStNo.UseVisualStyleBackColor = true;
            this.btn_AddFactorWithStNo.Click += new System.EventHandler(this.btn_AddFactorWithStNo_Click);
            // 
            // btn_AddStNo
            // 
            this.btn_AddStNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddStNo.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_AddStNo.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddStNo.Image")));
            this.btn_AddStNo.Location = new System.Drawing.Point(921, 7);
            this.btn_AddStNo.Name = "btn_AddStNo";
            this.btn_AddStNo.Size = new System.Drawing.Size(34, 31);
            this.btn_AddStNo.TabIndex = 6;
            this.btn_AddStNo.Tag = "Button";
            this.btn_AddStNo.ThemeIconID = "DeleteStNo";
            this.btn_AddStNo.UseVisualStyleBackColor = true;
            this.btn_AddStNo.Click += new System.EventHandler(this.btn_AddStNo_Click);
            // 
            // btnFactorsDetail
            // 
            this.btnFactorsDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFactorsDetail.Enabled = false;
            this.btnFactorsDetail.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnFactorsDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnFactorsDetail.Image")));
            this.btnFactorsDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFactorsDetail.Location = new System.Drawing.Point(819, 7);
            this.btnFactorsDetail.Name = "btnFactorsDetail";
            this.btnFactorsDetail.Size = new System.Drawing.Size(96, 31);
            this.btnFactorsDetail.TabIndex = 5;
            this.btnFactorsDetail.Tag = "Button";
            this.btnFactorsDetail.Text = "پرداخت ها";
            this.btnFactorsDetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFactorsDetail.ThemeIconID = "DeleteStNo";
            this.btnFactorsDetail.UseVisualStyleBackColor = true;
            this.btnFactorsDetail.Visible = false;
            this.btnFactorsDetail.Click += new System.EventHandler(this.btnFactorsDetail_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(6, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(78, 31);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Tag = "Button";
            this.btnEdit.Text = "ذخیره";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.ThemeIconID = "Save";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Location = new System.Drawing.Point(85, 7);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(118, 31);
            this.btnNew.TabIndex = 0;
            this.btnNew.Tag = "Button";
            this.btnNew.Text = "تازه کردن فاکتور";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.ThemeIconID = "DeleteStNo";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // TabPages
            // 
            this.TabPages.Controls.Add(this.TP_TabSetting);
            this.TabPages.Controls.Add(this.tpOther);
            this.TabPages.Controls.Add(this.TP_TabAddKala);
            this.TabPages.Controls.Add(this.TP_TabPardakhtHa);
            this.TabPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPages.Location = new System.Drawing.Point(0, 0);
            this.TabPages.Name = "TabPages";
            this.TabPages.RightToLeftLayout = true;
            this.TabPages.SelectedIndex = 0;
            this.TabPages.Size = new System.Drawing.Size(960, 688);
            this.TabPages.TabIndex = 0;
            // 
            // TP_TabSetting
            // 
            this.TP_TabSetting.BackColor = System.Drawing.SystemColors.Control;
            this.TP_TabSetting.Controls.Add(this.tbSetting);
            this.TP_TabSetting.Location = new System.Drawing.Point(4, 25);
            this.TP_TabSetting.Name = "TP_TabSetting";
            this.TP_TabSetting.Padding = new System.Windows.Forms.Padding(3);
            this.TP_TabSetting.Size = new System.Drawing.Size(952, 659);
            this.TP_TabSetting.TabIndex = 0;
            this.TP_TabSetting.Text = "مشخصات فاکتور";
            // 
            // tpOther
            // 
            this.tpOther.BackColor = System.Drawing.SystemColors.Control;
            this.tpOther.Controls.Add(this.tbOthers);
            this.tpOther.Location = new System.Drawing.Point(4, 25);
            this.tpOther.Name = "tpOther";
            this.tpOther.Padding = new System.Windows.Forms.Padding(3);
            this.tpOther.Size = new System.Drawing.Size(952, 659);
            this.tpOther.TabIndex = 1;
            this.tpOther.Text = "سایر مشخصات";
            // 
            // tbOthers
            // 
            this.tbOthers.ColumnCount = 1;
            this.tbOthers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbOthers.Controls.Add(this.ORG, 0, 4);
            this.tbOthers.Controls.Add(this.CM, 0, 0);
            this.tbOthers.Controls.Add(this.SR, 0, 2);
            this.tbOthers.Controls.Add(this.ucMP, 0, 3);
            this.tbOthers.Controls.Add(this.ucBP, 0, 1);
            this.tbOthers.Controls.Add(this.tbFactorShomareh, 0, 6);
            this.tbOthers.Controls.Add(this.ucTC, 0, 5);
            this.tbOthers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOthers.Location = new System.Drawing.Point(3, 3);
            this.tbOthers.Name = "tbOthers";
            this.tbOthers.RowCount = 8;
            this.tbOthers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbOthers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbOthers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbOthers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbOthers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbOthers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbOthers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbOthers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbOthers.Size = new System.Drawing.Size(946, 653);
            this.tbOthers.TabIndex = 0;
            // 
            // ORG
            // 
            this.ORG.AddBlankRow = false;
            this.ORG.Changed = false;
            this.ORG.Dock = System.Windows.Forms.DockStyle.Left;
            this.ORG.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ORG.LableText = "سازمان:";
            this.ORG.Location = new System.Drawing.Point(505, 131);
            this.ORG.lstColumnsSize = new int[] {
        200};
            this.ORG.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ORG.Name = "ORG";
            this.ORG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ORG.SelectedOrganization = null;
            this.ORG.SelectedValue = null;
            this.ORG.Size = new System.Drawing.Size(437, 26);
            this.ORG.TabIndex = 32;
            // 
            // CM
            // 
            this.CM.AI_ID_Moin = 0;
            this.CM.btnText = "اطلاعات بيشتر …";
            this.CM.Changed = false;
            this.CM.ChangedTafsili = false;
            this.CM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CM.FC_ID = 0;
            this.CM.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.CM.LabelText = "نام شرکت:";
            this.CM.lblText = "";
            this.CM.Location = new System.Drawing.Point(4, 3);
            this.CM.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.CM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CM.MyBankAccount = null;
            this.CM.MyCompany = null;
            this.CM.MyCost = null;
            this.CM.MyPeople = null;
            this.CM.MySandoogh = null;
            this.CM.MyService = null;
            this.CM.MyTafsili = null;
            this.CM.Name = "CM";
            this.CM.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("CM.NoeHesabTafsiliList")));
            this.CM.Pro_ID_VahedMali = 0;
            this.CM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CM.ShowRemind = false;
            this.CM.Size = new System.Drawing.Size(938, 26);
            this.CM.TabIndex = 0;
            this.CM.ToDate = 0;
            this.CM.txtText = "";
            this.CM.txtWaterMarkText = "جزييات ...";
            // 
            // SR
            // 
            this.SR.AI_ID_Moin = 0;
            this.SR.btnText = "اطلاعات بيشتر …";
            this.SR.Changed = false;
            this.SR.ChangedTafsili = false;
            this.SR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SR.FC_ID = 0;
            this.SR.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.SR.LabelText = "پايه فروش فروشنده:";
            this.SR.lblText = "";
            this.SR.Location = new System.Drawing.Point(4, 67);
            this.SR.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.SR.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SR.MyBankAccount = null;
            this.SR.MyCompany = null;
            this.SR.MyCost = null;
            this.SR.MyPeople = null;
            this.SR.MySandoogh = null;
            this.SR.MyService = null;
            this.SR.MyTafsili = null;
            this.SR.Name = "SR";
            this.SR.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.SarmayeVaJari;
            this.SR.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("SR.NoeHesabTafsiliList")));
            this.SR.Pro_ID_VahedMali = 0;
            this.SR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SR.ShowRemind = false;
            this.SR.Size = new System.Drawing.Size(938, 26);
            this.SR.TabIndex = 2;
            this.SR.ToDate = 0;
            this.SR.txtText = "";
            this.SR.txtWaterMarkText = "جزييات ...";
            // 
            // ucMP
            // 
            this.ucMP.AI_ID_Moin = 0;
            this.ucMP.btnText = "اطلاعات بيشتر …";
            this.ucMP.Changed = false;
            this.ucMP.ChangedTafsili = false;
            this.ucMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMP.FC_ID = 0;
            this.ucMP.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucMP.LabelText = "مرکز هزینه:";
            this.ucMP.lblText = "";
            this.ucMP.Location = new System.Drawing.Point(4, 99);
            this.ucMP.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.ucMP.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucMP.MyBankAccount = null;
            this.ucMP.MyCompany = null;
            this.ucMP.MyCost = null;
            this.ucMP.MyPeople = null;
            this.ucMP.MySandoogh = null;
            this.ucMP.MyService = null;
            this.ucMP.MyTafsili = null;
            this.ucMP.Name = "ucMP";
            this.ucMP.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Hazine;
            this.ucMP.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Hazine;
            this.ucMP.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucMP.NoeHesabTafsiliList")));
            this.ucMP.Pro_ID_VahedMali = 0;
            this.ucMP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMP.ShowRemind = false;
            this.ucMP.Size = new System.Drawing.Size(938, 26);
            this.ucMP.TabIndex = 3;
            this.ucMP.ToDate = 0;
            this.ucMP.txtText = "";
            this.ucMP.txtWaterMarkText = "جزييات ...";
            // 
            // ucBP
            // 
            this.ucBP.AI_ID_Moin = 0;
            this.ucBP.btnText = "اطلاعات بيشتر …";
            this.ucBP.Changed = false;
            this.ucBP.ChangedTafsili = false;
            this.ucBP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBP.FC_ID = 0;
            this.ucBP.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucBP.LabelText = "پایه تفصیلی هزینه خرید :";
            this.ucBP.lblText = "";
            this.ucBP.Location = new System.Drawing.Point(4, 35);
            this.ucBP.lstColumnsSize = new int[] {
        200,
        120,
        40};
            this.ucBP.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucBP.MyBankAccount = null;
            this.ucBP.MyCompany = null;
            this.ucBP.MyCost = null;
            this.ucBP.MyPeople = null;
            this.ucBP.MySandoogh = null;
            this.ucBP.MyService = null;
            this.ucBP.MyTafsili = null;
            this.ucBP.Name = "ucBP";
            this.ucBP.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Hazine;
            this.ucBP.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucBP.NoeHesabTafsiliList")));
            this.ucBP.Pro_ID_VahedMali = 0;
            this.ucBP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBP.ShowRemind = false;
            this.ucBP.Size = new System.Drawing.Size(938, 26);
            this.ucBP.TabIndex = 1;
            this.ucBP.ToDate = 0;
            this.ucBP.txtText = "";
            this.ucBP.txtWaterMarkText = "جزييات ...";
            // 
            // tbFactorShomareh
            // 
            this.tbFactorShomareh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFactorShomareh.ColumnCount = 2;
            this.tbFactorShomareh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.31401F));
            this.tbFactorShomareh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.68599F));
            this.tbFactorShomareh.Controls.Add(this.lblNoeFactor, 0, 0);
            this.tbFactorShomareh.Controls.Add(this.txtNoeFactor, 1, 0);
            this.tbFactorShomareh.Enabled = false;
            this.tbFactorShomareh.Location = new System.Drawing.Point(3, 195);
            this.tbFactorShomareh.Name = "tbFactorShomareh";
            this.tbFactorShomareh.RowCount = 1;
            this.tbFactorShomareh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbFactorShomareh.Size = new System.Drawing.Size(414, 26);
            this.tbFactorShomareh.TabIndex = 4;
            this.tbFactorShomareh.Visible = false;
            // 
            // lblNoeFactor
            // 
            this.lblNoeFactor.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblNoeFactor.Location = new System.Drawing.Point(188, 0);
            this.lblNoeFactor.Name = "lblNoeFactor";
            this.lblNoeFactor.Size = new System.Drawing.Size(223, 26);
            this.lblNoeFactor.TabIndex = 0;
            this.lblNoeFactor.Tag = "Bold";
            this.lblNoeFactor.Text = "جدید فاکتور سری ساخت شماره";
            this.lblNoeFactor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNoeFactor
            // 
            this.txtNoeFactor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoeFactor.DisabledReplacePersianChar = false;
            this.txtNoeFactor.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtNoeFactor.HelpIndex = null;
            this.txtNoeFactor.Location = new System.Drawing.Point(1, 1);
            this.txtNoeFactor.Margin = new System.Windows.Forms.Padding(1);
            this.txtNoeFactor.Multiline = true;
            this.txtNoeFactor.Name = "txtNoeFactor";
            this.txtNoeFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNoeFactor.Size = new System.Drawing.Size(183, 24);
            this.txtNoeFactor.TabIndex = 0;
            this.txtNoeFactor.Tag = "Numeric";
            this.txtNoeFactor.WaterMark = "";
            // 
            // ucTC
            // 
            this.ucTC.Changed = false;
            this.ucTC.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTC.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucTC.Location = new System.Drawing.Point(575, 163);
            this.ucTC.lstColumnsSize = new int[] {
        200};
            this.ucTC.Mat_ID = 0;
            this.ucTC.Name = "ucTC";
            this.ucTC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTC.Size = new System.Drawing.Size(368, 26);
            this.ucTC.TabIndex = 33;
            this.ucTC.txtText = "0";
            // 
            // TP_TabAddKala
            // 
            this.TP_TabAddKala.BackColor = System.Drawing.SystemColors.Control;
            this.TP_TabAddKala.Controls.Add(this.tbModal);
            this.TP_TabAddKala.Location = new System.Drawing.Point(4, 25);
            this.TP_TabAddKala.Name = "TP_TabAddKala";
            this.TP_TabAddKala.Size = new System.Drawing.Size(952, 659);
            this.TP_TabAddKala.TabIndex = 3;
            this.TP_TabAddKala.Text = "افزودن کالا";
            // 
            // tbModal
            // 
            this.tbModal.ColumnCount = 1;
            this.tbModal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbModal.Controls.Add(this.ucgModal, 0, 1);
            this.tbModal.Controls.Add(this.ucToolbarModal, 0, 0);
            this.tbModal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbModal.Location = new System.Drawing.Point(0, 0);
            this.tbModal.Name = "tbModal";
            this.tbModal.RowCount = 2;
            this.tbModal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tbModal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbModal.Size = new System.Drawing.Size(952, 659);
            this.tbModal.TabIndex = 0;
            // 
            // ucgModal
            // 
            this.ucgModal.Changed = false;
            this.tbModal.SetColumnSpan(this.ucgModal, 4);
            this.ucgModal.DataSource = null;
            this.ucgModal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucgModal.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucgModal.Location = new System.Drawing.Point(4, 37);
            this.ucgModal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucgModal.Name = "ucgModal";
            this.ucgModal.NextControlForSendingFocuse = null;
            this.ucgModal.PrintSettings = null;
            this.ucgModal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucgModal.ShowColumnHeader = true;
            this.ucgModal.ShowFilterBar = false;
            this.ucgModal.ShowGroupBox = false;
            this.ucgModal.ShowGroupTotal = true;
            this.ucgModal.ShowLblSelectAll = false;
            this.ucgModal.ShowRowHeader = true;
            this.ucgModal.ShowToolBar = true;
            this.ucgModal.ShowTotalRow = true;
            this.ucgModal.Size = new System.Drawing.Size(944, 619);
            this.ucgModal.TabIndex = 44;
            // 
            // ucToolbarModal
            // 
            this.ucToolbarModal.Changed = false;
            this.ucToolbarModal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolbarModal.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucToolbarModal.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarModal.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarModal.Name = "ucToolbarModal";
            this.ucToolbarModal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarModal.Size = new System.Drawing.Size(952, 34);
            this.ucToolbarModal.TabIndex = 43;
            // 
            // TP_TabPardakhtHa
            // 
            this.TP_TabPardakhtHa.BackColor = System.Drawing.SystemColors.Control;
            this.TP_TabPardakhtHa.Controls.Add(this.ucmpP);
            this.TP_TabPardakhtHa.Location = new System.Drawing.Point(4, 25);
            this.TP_TabPardakhtHa.Name = "TP_TabPardakhtHa";
            this.TP_TabPardakhtHa.Padding = new System.Windows.Forms.Padding(3);
            this.TP_TabPardakhtHa.Size = new System.Drawing.Size(952, 659);
            this.TP_TabPardakhtHa.TabIndex = 4;
            this.TP_TabPardakhtHa.Text = "پرداخت ها";
            // 
            // ucmpP
            // 
            this.ucmpP.Changed = false;
            this.ucmpP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucmpP.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucmpP.ForEdit = false;
            this.ucmpP.Location = new System.Drawing.Point(3, 3);
            this.ucmpP.Name = "ucmpP";
            this.ucmpP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucmpP.Size = new System.Drawing.Size(946, 653);
            this.ucmpP.TabIndex = 1;
            // 
            // btnAddSource
            // 
            this.btnAddSource.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAddSource.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddSource.Location = new System.Drawing.Point(67, 3);
            this.btnAddSource.Name = "btnAddSource";
            this.btnAddSource.Size = new System.Drawing.Size(160, 26);
            this.btnAddSource.TabIndex = 3;
            this.btnAddSource.TabStop = false;
            this.btnAddSource.Tag = "Button";
            this.btnAddSource.Text = "افزودن از فاکتور دیگر";
            this.btnAddSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddSource.ThemeIconID = "PreFactor";
            this.btnAddSource.UseVisualStyleBackColor = true;
            this.btnAddSource.Click += new System.EventHandler(this.btnAddSource_Click);
            // 
            // frmFactorKharidAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(960, 733);
            this.Controls.Add(this.TabPages);
            this.Controls.Add(this.panelKeys1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(900, 726);
            this.Name = "frmFactorKharidAdd";
            this.Text = "فاکتور اوليه خريد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFactorSaderatAdd_FormClosing);
            this.Load += new System.EventHandler(this.FrmFactorSaderatAdd_Load);
            this.Shown += new System.EventHandler(this.FrmFactorSaderatAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFactorSaderatAdd_KeyDown);
            this.tbSetting.ResumeLayout(false);
            this.grp_BodyFooter.ResumeLayout(false);
            this.tbBodyFooter.ResumeLayout(false);
            this.tbBodyFooter.PerformLayout();
            this.tbLblMabParMarjoo.ResumeLayout(false);
            this.tbLblMabParMarjoo.PerformLayout();
            this.tbLblMabParDaryafti.ResumeLayout(false);
            this.tbLblMabParDaryafti.PerformLayout();
            this.tbLblSumMabParKol.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tbDate.ResumeLayout(false);
            this.tbDateSal.ResumeLayout(false);
            this.tbDateSal.PerformLayout();
            this.tbLabelMoin.ResumeLayout(false);
            this.tbLabelMoin.PerformLayout();
            this.mnuPlus_minus.ResumeLayout(false);
            this.panelKeys1.ResumeLayout(false);
            this.panelKeys1.PerformLayout();
            this.TabPages.ResumeLayout(false);
            this.TP_TabSetting.ResumeLayout(false);
            this.tpOther.ResumeLayout(false);
            this.tbOthers.ResumeLayout(false);
            this.tbFactorShomareh.ResumeLayout(false);
            this.tbFactorShomareh.PerformLayout();
            this.TP_TabAddKala.ResumeLayout(false);
            this.tbModal.ResumeLayout(false);
            this.TP_TabPardakhtHa.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
