namespace ALSARIA.Store.Report.Automatic
{
public partial class FrmKartexAnbarAutomatic : ALSARIA.Controls.frmBaseView
{
	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKartexAnbarAutomatic));
		this.tlpTitr = new System.Windows.Forms.TableLayoutPanel();
		this.lblTitr = new System.Windows.Forms.Label();
		this.lblSubTitr = new System.Windows.Forms.Label();
		this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
		this.UCtoMain = new ALSARIA.UserControls.ucGridJanusProperty();
		this.UCtoDetail = new ALSARIA.UserControls.ucGridJanusProperty();
		this.chbPakonIJ = new ALSARIA.Controls.sCheckBox();
		this.gbJaryan = new System.Windows.Forms.GroupBox();
		this.tlpJaryan = new System.Windows.Forms.TableLayoutPanel();
		this.rbJariHameh = new ALSARIA.Controls.sRadioButton();
		this.rbJariMoshtari = new ALSARIA.Controls.sRadioButton();
		this.rbJariForoosh = new ALSARIA.Controls.sRadioButton();
		this.gbForoosh = new System.Windows.Forms.GroupBox();
		this.tlpOrder = new System.Windows.Forms.TableLayoutPanel();
		this.rbForooshBarName = new ALSARIA.Controls.sRadioButton();
		this.rbForooshBaKala = new ALSARIA.Controls.sRadioButton();
		this.gbSalKhodkar = new System.Windows.Forms.GroupBox();
		this.tlbSalKhodkar = new System.Windows.Forms.TableLayoutPanel();
		this.rbAsVoroodBeKardex = new ALSARIA.Controls.sRadioButton();
		this.rbAsSalValue = new ALSARIA.Controls.sRadioButton();
		this.rbSalJari = new ALSARIA.Controls.sRadioButton();
		this.rbVoroodValue = new ALSARIA.Controls.sRadioButton();
		this.rbKhorojValue = new ALSARIA.Controls.sRadioButton();
		this.rbVoroodKhorojJari = new ALSARIA.Controls.sRadioButton();
		this.chbMoveDesign = new ALSARIA.Controls.sCheckBox();
		this.chbFilter = new ALSARIA.Controls.sCheckBox();
		this.chbMoveRizJariNadarad = new ALSARIA.Controls.sCheckBox();
		this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
		this.lblToSarresidDate = new System.Windows.Forms.Label();
		this.lblFromSarresidDate = new System.Windows.Forms.Label();
		this.DateToDate = new ALSARIA.UserControls.ucDate();
		this.DateFromDate = new ALSARIA.UserControls.ucDate();
		this.chbMizHarcheHST = new ALSARIA.Controls.sCheckBox();
		this.chbMizHarcheSTD = new ALSARIA.Controls.sCheckBox();
		this.chbMoveNashodeHa = new ALSARIA.Controls.sCheckBox();
		this.tlpMoshtari = new System.Windows.Forms.TableLayoutPanel();
		this.UCCustomer = new ALSARIA.UserControls.ucGroohAshkhasProperty();
		this.UCCustomerAccount = new ALSARIA.UserControls.ucGroohAshkhasProperty();
		this.tlpCity = new System.Windows.Forms.TableLayoutPanel();
		this.UCGrohKalaNegative = new ALSARIA.UserControls.ucGroohKalaProperty();
		this.UCGroohKala = new ALSARIA.UserControls.ucGroohKalaProperty();
		this.tlpAnbar = new System.Windows.Forms.TableLayoutPanel();
		this.UCAnbar2 = new ALSARIA.UserControls.ucAnbarProperty();
		this.UCAnbar = new ALSARIA.UserControls.ucAnbarProperty();
		this.tlpMin = new System.Windows.Forms.TableLayoutPanel();
		this.UCTafsili2 = new ALSARIA.UserControls.ucTafsiliProperty();
		this.UCTafsili1 = new ALSARIA.UserControls.ucTafsiliProperty();
		this.tlpKala = new System.Windows.Forms.TableLayoutPanel();
		this.UCKala2 = new ALSARIA.UserControls.ucKalaProperty();
		this.UCKala1 = new ALSARIA.UserControls.ucKalaProperty();
		this.tcMain = new ALSARIA.Controls.sTabPage();
		this.tpMainFilter = new System.Windows.Forms.TabPage();
		this.tlpSecondFilter = new System.Windows.Forms.TableLayoutPanel();
		this.cboSiri2TU = new ALSARIA.Controls.sCheckBox();
		this.tlpTimeFilter = new System.Windows.Forms.TableLayoutPanel();
		this.timeToDate = new ALSARIA.UserControls.ucTime();
		this.lblto = new System.Windows.Forms.Label();
		this.lblmokammeLine = new System.Windows.Forms.Label();
		this.timeFromDate = new ALSARIA.UserControls.ucTime();
		this.ucCheckedDispatchType = new ALSARIA.UserControls.ucCheckedListBox();
		this.lstKala = new System.Windows.Forms.ListBox();
		this.ucEndKala = new ALSARIA.UserControls.ucKalaProperty();
		this.UCAsnadMali = new ALSARIA.UserControls.ucFinance_CycleProperty();
		this.ucOrg = new ALSARIA.UserControls.ucOrganizationProperty();
		this.chbNotEndKala = new ALSARIA.Controls.sCheckBox();
		this.tlpChamds = new System.Windows.Forms.TableLayoutPanel();
		this.ucChamd2Txt = new ALSARIA.Controls.sTextBox();
		this.lblChamd1Txt = new System.Windows.Forms.Label();
		this.lblChamd2Txt = new System.Windows.Forms.Label();
		this.ucChamd1Txt = new ALSARIA.Controls.sTextBox();
		this.tlpFilterBar = new System.Windows.Forms.TableLayoutPanel();
		this.ucChamd2 = new ALSARIA.Controls.sComboBox();
		this.ucChamd1 = new ALSARIA.Controls.sComboBox();
		this.tpMainSecondFilter = new System.Windows.Forms.TabPage();
		this.ucUpDownButtonProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
		this.tlpTitr.SuspendLayout();
		this.tlpMain.SuspendLayout();
		this.gbJaryan.SuspendLayout();
		this.tlpJaryan.SuspendLayout();
		this.gbForoosh.SuspendLayout();
		this.tlpOrder.SuspendLayout();
		this.gbSalKhodkar.SuspendLayout();
		this.tlbSalKhodkar.SuspendLayout();
		this.tlpDate.SuspendLayout();
		this.tlpMoshtari.SuspendLayout();
		this.tlpCity.SuspendLayout();
		this.tlpAnbar.SuspendLayout();
		this.tlpMin.SuspendLayout();
		this.tlpKala.SuspendLayout();
		this.tcMain.SuspendLayout();
		this.tpMainFilter.SuspendLayout();
		this.tlpSecondFilter.SuspendLayout();
		this.tlpTimeFilter.SuspendLayout();
		this.tlpChamds.SuspendLayout();
		this.tlpFilterBar.SuspendLayout();
		this.tpMainSecondFilter.SuspendLayout();
		this.SuspendLayout();
		// 
		// tlpTitr
		// 
		this.tlpTitr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.tlpTitr.ColumnCount = 4;
		this.tlpTitr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.71218F));
		this.tlpTitr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.66421F));
		this.tlpTitr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.51661F));
		this.tlpTitr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.10701F));
		this.tlpTitr.Controls.Add(this.lblTitr, 0, 0);
		this.tlpTitr.Location = new System.Drawing.Point(0, 0);
		this.tlpTitr.Name = "tlpTitr";
		this.tlpTitr.RowCount = 1;
		this.tlpTitr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpTitr.Size = new System.Drawing.Size(200, 100);
		this.tlpTitr.TabIndex = 0;
		// 
		// lblTitr
		// 
		this.lblTitr.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblTitr.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.lblTitr.Location = new System.Drawing.Point(3, 0);
		this.lblTitr.Name = "lblTitr";
		this.lblTitr.Size = new System.Drawing.Size(29, 100);
		this.lblTitr.TabIndex = 0;
		this.lblTitr.Tag = "N";
		this.lblTitr.Text = "گزارش";
		this.lblTitr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// lblSubTitr
		// 
		this.lblSubTitr.AutoEllipsis = true;
		this.lblSubTitr.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblSubTitr.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Bold);
		this.lblSubTitr.ForeColor = System.Drawing.Color.MediumBlue;
		this.lblSubTitr.Location = new System.Drawing.Point(3, 0);
		this.lblSubTitr.Name = "lblSubTitr";
		this.lblSubTitr.Size = new System.Drawing.Size(271, 32);
		this.lblSubTitr.TabIndex = 3;
		this.lblSubTitr.Tag = "B";
		this.lblSubTitr.Text = "کاردکس‌های انبار، شامل مقادیر گردش - جمع گردشها - سال (خُردکل) - مانده به تفکیک " +
    "انبار می باشد";
		this.lblSubTitr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// tlpMain
		// 
		this.tlpMain.ColumnCount = 1;
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpMain.Controls.Add(this.UCtoMain, 0, 0);
		this.tlpMain.Controls.Add(this.UCtoDetail, 0, 1);
		this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpMain.Location = new System.Drawing.Point(3, 3);
		this.tlpMain.Name = "tlpMain";
		this.tlpMain.RowCount = 2;
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMain.Size = new System.Drawing.Size(770, 492);
		this.tlpMain.TabIndex = 61;
		// 
		// UCtoMain
		// 
		this.UCtoMain.DataSource = null;
		this.UCtoMain.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCtoMain.Location = new System.Drawing.Point(3, 4);
		this.UCtoMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.UCtoMain.Name = "UCtoMain";
		this.UCtoMain.NextControlForSendingFocuse = null;
		this.UCtoMain.PrintSettings = null;
		this.UCtoMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCtoMain.ShowColumnHeader = true;
		this.UCtoMain.ShowFilterBar = true;
		this.UCtoMain.ShowGroupBox = true;
		this.UCtoMain.ShowGroupTotal = true;
		this.UCtoMain.ShowLblSelectAll = false;
		this.UCtoMain.ShowRowHeader = true;
		this.UCtoMain.ShowToolBar = true;
		this.UCtoMain.ShowTotalRow = true;
		this.UCtoMain.Size = new System.Drawing.Size(764, 238);
		this.UCtoMain.TabIndex = 17;
		// 
		// UCtoDetail
		// 
		this.UCtoDetail.DataSource = null;
		this.UCtoDetail.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCtoDetail.Location = new System.Drawing.Point(3, 250);
		this.UCtoDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.UCtoDetail.Name = "UCtoDetail";
		this.UCtoDetail.NextControlForSendingFocuse = null;
		this.UCtoDetail.PrintSettings = null;
		this.UCtoDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCtoDetail.ShowColumnHeader = true;
		this.UCtoDetail.ShowFilterBar = true;
		this.UCtoDetail.ShowGroupBox = true;
		this.UCtoDetail.ShowGroupTotal = true;
		this.UCtoDetail.ShowLblSelectAll = false;
		this.UCtoDetail.ShowRowHeader = true;
		this.UCtoDetail.ShowToolBar = true;
		this.UCtoDetail.ShowTotalRow = true;
		this.UCtoDetail.Size = new System.Drawing.Size(764, 238);
		this.UCtoDetail.TabIndex = 18;
		// 
		// chbPakonIJ
		// 
		this.chbPakonIJ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.chbPakonIJ.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.chbPakonIJ.Location = new System.Drawing.Point(3, 3);
		this.chbPakonIJ.Name = "chbPakonIJ";
		this.chbPakonIJ.Size = new System.Drawing.Size(189, 26);
		this.chbPakonIJ.TabIndex = 59;
		this.chbPakonIJ.Tag = "N";
		this.chbPakonIJ.Text = "نمایش کد و نام مجزا";
		this.chbPakonIJ.UseVisualStyleBackColor = true;
		this.chbPakonIJ.Visible = false;
		// 
		// gbJaryan
		// 
		this.gbJaryan.Controls.Add(this.tlpJaryan);
		this.gbJaryan.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gbJaryan.Location = new System.Drawing.Point(3, 3);
		this.gbJaryan.Name = "gbJaryan";
		this.tlpSecondFilter.SetRowSpan(this.gbJaryan, 2);
		this.gbJaryan.Size = new System.Drawing.Size(279, 58);
		this.gbJaryan.TabIndex = 57;
		this.gbJaryan.TabStop = false;
		this.gbJaryan.Text = "نوع جریان";
		// 
		// tlpJaryan
		// 
		this.tlpJaryan.ColumnCount = 4;
		this.tlpJaryan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
		this.tlpJaryan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
		this.tlpJaryan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
		this.tlpJaryan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
		this.tlpJaryan.Controls.Add(this.rbJariHameh, 0, 0);
		this.tlpJaryan.Controls.Add(this.rbJariMoshtari, 2, 0);
		this.tlpJaryan.Controls.Add(this.rbJariForoosh, 1, 0);
		this.tlpJaryan.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpJaryan.Location = new System.Drawing.Point(3, 19);
		this.tlpJaryan.Name = "tlpJaryan";
		this.tlpJaryan.RowCount = 1;
		this.tlpJaryan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpJaryan.Size = new System.Drawing.Size(273, 36);
		this.tlpJaryan.TabIndex = 2;
		// 
		// rbJariHameh
		// 
		this.rbJariHameh.Checked = true;
		this.rbJariHameh.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rbJariHameh.Location = new System.Drawing.Point(136, 3);
		this.rbJariHameh.Name = "rbJariHameh";
		this.rbJariHameh.Size = new System.Drawing.Size(134, 30);
		this.rbJariHameh.TabIndex = 0;
		this.rbJariHameh.TabStop = true;
		this.rbJariHameh.Text = "همه";
		this.rbJariHameh.UseVisualStyleBackColor = true;
		this.rbJariHameh.CheckedChanged += new System.EventHandler(this.rbJariHameh_CheckedChanged);
		// 
		// rbJariMoshtari
		// 
		this.rbJariMoshtari.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rbJariMoshtari.Location = new System.Drawing.Point(-64, 3);
		this.rbJariMoshtari.Name = "rbJariMoshtari";
		this.rbJariMoshtari.Size = new System.Drawing.Size(94, 30);
		this.rbJariMoshtari.TabIndex = 1;
		this.rbJariMoshtari.Text = "فقط مشتری";
		this.rbJariMoshtari.UseVisualStyleBackColor = true;
		this.rbJariMoshtari.Visible = false;
		this.rbJariMoshtari.CheckedChanged += new System.EventHandler(this.rbJariMoshtari_CheckedChanged);
		// 
		// rbJariForoosh
		// 
		this.rbJariForoosh.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rbJariForoosh.Location = new System.Drawing.Point(36, 3);
		this.rbJariForoosh.Name = "rbJariForoosh";
		this.rbJariForoosh.Size = new System.Drawing.Size(94, 30);
		this.rbJariForoosh.TabIndex = 1;
		this.rbJariForoosh.Text = "فقط فروش";
		this.rbJariForoosh.UseVisualStyleBackColor = true;
		this.rbJariForoosh.Visible = false;
		this.rbJariForoosh.CheckedChanged += new System.EventHandler(this.rbJariForoosh_CheckedChatnged);
		// 
		// gbForoosh
		// 
		this.gbForoosh.Controls.Add(this.tlpOrder);
		this.gbForoosh.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gbForoosh.Location = new System.Drawing.Point(573, 335);
		this.gbForoosh.Name = "gbForoosh";
		this.gbForoosh.Size = new System.Drawing.Size(194, 54);
		this.gbForoosh.TabIndex = 56;
		this.gbForoosh.TabStop = false;
		// 
		// tlpOrder
		// 
		this.tlpOrder.ColumnCount = 2;
		this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpOrder.Controls.Add(this.rbForooshBarName, 0, 0);
		this.tlpOrder.Controls.Add(this.rbForooshBaKala, 1, 0);
		this.tlpOrder.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpOrder.Location = new System.Drawing.Point(3, 19);
		this.tlpOrder.Name = "tlpOrder";
		this.tlpOrder.RowCount = 1;
		this.tlpOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpOrder.Size = new System.Drawing.Size(188, 32);
		this.tlpOrder.TabIndex = 2;
		// 
		// rbForooshBarName
		// 
		this.rbForooshBarName.Checked = true;
		this.rbForooshBarName.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rbForooshBarName.Location = new System.Drawing.Point(97, 3);
		this.rbForooshBarName.Name = "rbForooshBarName";
		this.rbForooshBarName.Size = new System.Drawing.Size(88, 26);
		this.rbForooshBarName.TabIndex = 1;
		this.rbForooshBarName.TabStop = true;
		this.rbForooshBarName.Text = "بر اساس نام";
		this.rbForooshBarName.UseVisualStyleBackColor = true;
		this.rbForooshBarName.CheckedChanged += new System.EventHandler(this.rbForooshBarName_CheckedChanged);
		// 
		// rbForooshBaKala
		// 
		this.rbForooshBaKala.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rbForooshBaKala.Location = new System.Drawing.Point(3, 3);
		this.rbForooshBaKala.Name = "rbForooshBaKala";
		this.rbForooshBaKala.Size = new System.Drawing.Size(88, 26);
		this.rbForooshBaKala.TabIndex = 0;
		this.rbForooshBaKala.Text = "بر اساس کالا";
		this.rbForooshBaKala.UseVisualStyleBackColor = true;
		this.rbForooshBaKala.CheckedChanged += new System.EventHandler(this.rbForooshBaKala_CheckedChanged);
		// 
		// gbSalKhodkar
		// 
		this.tlpSecondFilter.SetColumnSpan(this.gbSalKhodkar, 2);
		this.gbSalKhodkar.Controls.Add(this.tlbSalKhodkar);
		this.gbSalKhodkar.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gbSalKhodkar.Location = new System.Drawing.Point(3, 335);
		this.gbSalKhodkar.Name = "gbSalKhodkar";
		this.gbSalKhodkar.Size = new System.Drawing.Size(564, 54);
		this.gbSalKhodkar.TabIndex = 55;
		this.gbSalKhodkar.TabStop = false;
		this.gbSalKhodkar.Visible = false;
		// 
		// tlbSalKhodkar
		// 
		this.tlbSalKhodkar.ColumnCount = 7;
		this.tlbSalKhodkar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
		this.tlbSalKhodkar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
		this.tlbSalKhodkar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
		this.tlbSalKhodkar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
		this.tlbSalKhodkar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
		this.tlbSalKhodkar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
		this.tlbSalKhodkar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlbSalKhodkar.Controls.Add(this.rbAsVoroodBeKardex, 5, 0);
		this.tlbSalKhodkar.Controls.Add(this.rbAsSalValue, 0, 0);
		this.tlbSalKhodkar.Controls.Add(this.rbSalJari, 4, 0);
		this.tlbSalKhodkar.Controls.Add(this.rbVoroodValue, 1, 0);
		this.tlbSalKhodkar.Controls.Add(this.rbKhorojValue, 3, 0);
		this.tlbSalKhodkar.Controls.Add(this.rbVoroodKhorojJari, 2, 0);
		this.tlbSalKhodkar.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlbSalKhodkar.Location = new System.Drawing.Point(3, 19);
		this.tlbSalKhodkar.Name = "tlbSalKhodkar";
		this.tlbSalKhodkar.RowCount = 1;
		this.tlbSalKhodkar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlbSalKhodkar.Size = new System.Drawing.Size(558, 32);
		this.tlbSalKhodkar.TabIndex = 67;
		// 
		// rbAsVoroodBeKardex
		// 
		this.rbAsVoroodBeKardex.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rbAsVoroodBeKardex.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.rbAsVoroodBeKardex.Location = new System.Drawing.Point(21, 3);
		this.rbAsVoroodBeKardex.Name = "rbAsVoroodBeKardex";
		this.rbAsVoroodBeKardex.Size = new System.Drawing.Size(74, 26);
		this.rbAsVoroodBeKardex.TabIndex = 59;
		this.rbAsVoroodBeKardex.Text = "طبق کاردکس";
		this.rbAsVoroodBeKardex.UseVisualStyleBackColor = true;
		this.rbAsVoroodBeKardex.Visible = false;
		this.rbAsVoroodBeKardex.CheckedChanged += new System.EventHandler(this.rbAsVoroodBeKardex_CheckedChanged);
		// 
		// rbAsSalValue
		// 
		this.rbAsSalValue.Checked = true;
		this.rbAsSalValue.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rbAsSalValue.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.rbAsSalValue.Location = new System.Drawing.Point(481, 3);
		this.rbAsSalValue.Name = "rbAsSalValue";
		this.rbAsSalValue.Size = new System.Drawing.Size(74, 26);
		this.rbAsSalValue.TabIndex = 1;
		this.rbAsSalValue.TabStop = true;
		this.rbAsSalValue.Text = "برچسب سال";
		this.rbAsSalValue.UseVisualStyleBackColor = true;
		this.rbAsSalValue.CheckedChanged += new System.EventHandler(this.rbAsSalValue_CheckedChanged);
		// 
		// rbSalJari
		// 
		this.rbSalJari.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rbSalJari.Enabled = false;
		this.rbSalJari.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.rbSalJari.Location = new System.Drawing.Point(101, 3);
		this.rbSalJari.Name = "rbSalJari";
		this.rbSalJari.Size = new System.Drawing.Size(114, 26);
		this.rbSalJari.TabIndex = 58;
		this.rbSalJari.Text = "فقط سال جاری";
		this.rbSalJari.UseVisualStyleBackColor = true;
		this.rbSalJari.Visible = false;
		this.rbSalJari.CheckedChanged += new System.EventHandler(this.rbSalJari_CheckedChanged);
		// 
		// rbVoroodValue
		// 
		this.rbVoroodValue.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rbVoroodValue.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.rbVoroodValue.Location = new System.Drawing.Point(381, 3);
		this.rbVoroodValue.Name = "rbVoroodValue";
		this.rbVoroodValue.Size = new System.Drawing.Size(94, 26);
		this.rbVoroodValue.TabIndex = 0;
		this.rbVoroodValue.Text = "براساس ورود";
		this.rbVoroodValue.UseVisualStyleBackColor = true;
		this.rbVoroodValue.CheckedChanged += new System.EventHandler(this.rbVoroodValue_CheckedChanged);
		// 
		// rbKhorojValue
		// 
		this.rbKhorojValue.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rbKhorojValue.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.rbKhorojValue.Location = new System.Drawing.Point(221, 3);
		this.rbKhorojValue.Name = "rbKhorojValue";
		this.rbKhorojValue.Size = new System.Drawing.Size(74, 26);
		this.rbKhorojValue.TabIndex = 57;
		this.rbKhorojValue.Text = "براساس خروج";
		this.rbKhorojValue.UseVisualStyleBackColor = true;
		this.rbKhorojValue.CheckedChanged += new System.EventHandler(this.rbKhorojValue_CheckedChanged);
		// 
		// rbVoroodKhorojJari
		// 
		this.rbVoroodKhorojJari.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rbVoroodKhorojJari.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.rbVoroodKhorojJari.Location = new System.Drawing.Point(301, 3);
		this.rbVoroodKhorojJari.Name = "rbVoroodKhorojJari";
		this.rbVoroodKhorojJari.Size = new System.Drawing.Size(74, 26);
		this.rbVoroodKhorojJari.TabIndex = 39;
		this.rbVoroodKhorojJari.Text = "ورود و خروج";
		this.rbVoroodKhorojJari.UseVisualStyleBackColor = true;
		this.rbVoroodKhorojJari.CheckedChanged += new System.EventHandler(this.rbVoroodKhorojJari_CheckedChanged);
		// 
		// chbMoveDesign
		// 
		this.chbMoveDesign.Dock = System.Windows.Forms.DockStyle.Fill;
		this.chbMoveDesign.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.chbMoveDesign.Location = new System.Drawing.Point(573, 201);
		this.chbMoveDesign.Name = "chbMoveDesign";
		this.chbMoveDesign.Size = new System.Drawing.Size(194, 28);
		this.chbMoveDesign.TabIndex = 4;
		this.chbMoveDesign.Tag = "N";
		this.chbMoveDesign.Text = "گزارش کارمزد پیمانکاری";
		this.chbMoveDesign.UseVisualStyleBackColor = true;
		this.chbMoveDesign.CheckedChanged += new System.EventHandler(this.chbMoveDesign_CheckedChanged);
		// 
		// chbFilter
		// 
		this.chbFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
		this.chbFilter.Dock = System.Windows.Forms.DockStyle.Fill;
		this.chbFilter.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.chbFilter.Location = new System.Drawing.Point(573, 133);
		this.chbFilter.Name = "chbFilter";
		this.chbFilter.Size = new System.Drawing.Size(194, 28);
		this.chbFilter.TabIndex = 0;
		this.chbFilter.Tag = "N";
		this.chbFilter.Text = "گزارش کارمزد انبارداری";
		this.chbFilter.UseVisualStyleBackColor = false;
		this.chbFilter.CheckedChanged += new System.EventHandler(this.chbFilter_CheckedChanged);
		// 
		// chbMoveRizJariNadarad
		// 
		this.chbMoveRizJariNadarad.Dock = System.Windows.Forms.DockStyle.Fill;
		this.chbMoveRizJariNadarad.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.chbMoveRizJariNadarad.Location = new System.Drawing.Point(573, 167);
		this.chbMoveRizJariNadarad.Name = "chbMoveRizJariNadarad";
		this.chbMoveRizJariNadarad.Size = new System.Drawing.Size(194, 28);
		this.chbMoveRizJariNadarad.TabIndex = 2;
		this.chbMoveRizJariNadarad.Tag = "N";
		this.chbMoveRizJariNadarad.Text = "نمایش حرکات ریز جاری";
		this.chbMoveRizJariNadarad.UseVisualStyleBackColor = true;
		this.chbMoveRizJariNadarad.CheckedChanged += new System.EventHandler(this.chbMoveRizJariNadarad_CheckedChanged);
		// 
		// tlpDate
		// 
		this.tlpDate.ColumnCount = 5;
		this.tlpSecondFilter.SetColumnSpan(this.tlpDate, 2);
		this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
		this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
		this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
		this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
		this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpDate.Controls.Add(this.lblToSarresidDate, 0, 0);
		this.tlpDate.Controls.Add(this.lblFromSarresidDate, 2, 0);
		this.tlpDate.Controls.Add(this.DateToDate, 1, 0);
		this.tlpDate.Controls.Add(this.DateFromDate, 3, 0);
		this.tlpDate.Controls.Add(this.chbPakonIJ, 4, 0);
		this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpDate.Enabled = false;
		this.tlpDate.Location = new System.Drawing.Point(0, 64);
		this.tlpDate.Margin = new System.Windows.Forms.Padding(0);
		this.tlpDate.Name = "tlpDate";
		this.tlpDate.RowCount = 1;
		this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpDate.Size = new System.Drawing.Size(570, 34);
		this.tlpDate.TabIndex = 11;
		// 
		// lblToSarresidDate
		// 
		this.lblToSarresidDate.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblToSarresidDate.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.lblToSarresidDate.Location = new System.Drawing.Point(523, 0);
		this.lblToSarresidDate.Name = "lblToSarresidDate";
		this.lblToSarresidDate.Size = new System.Drawing.Size(44, 34);
		this.lblToSarresidDate.TabIndex = 5;
		this.lblToSarresidDate.Tag = "N";
		this.lblToSarresidDate.Text = "تا تاریخ:";
		this.lblToSarresidDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// lblFromSarresidDate
		// 
		this.lblFromSarresidDate.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblFromSarresidDate.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.lblFromSarresidDate.Location = new System.Drawing.Point(343, 0);
		this.lblFromSarresidDate.Name = "lblFromSarresidDate";
		this.lblFromSarresidDate.Size = new System.Drawing.Size(44, 34);
		this.lblFromSarresidDate.TabIndex = 9;
		this.lblFromSarresidDate.Tag = "N";
		this.lblFromSarresidDate.Text = "از تاریخ:";
		this.lblFromSarresidDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// DateToDate
		// 
		this.DateToDate.BackColor = System.Drawing.Color.LightSlateGray;
		this.DateToDate.Cursor = System.Windows.Forms.Cursors.IBeam;
		this.DateToDate.Dock = System.Windows.Forms.DockStyle.Left;
		this.DateToDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.DateToDate.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.DateToDate.Location = new System.Drawing.Point(393, 3);
		this.DateToDate.Name = "DateToDate";
		this.DateToDate.Padding = new System.Windows.Forms.Padding(1);
		this.DateToDate.Size = new System.Drawing.Size(124, 28);
		this.DateToDate.TabIndex = 0;
		this.DateToDate.Tag = "1377/01/01";
		// 
		// DateFromDate
		// 
		this.DateFromDate.BackColor = System.Drawing.Color.LightSlateGray;
		this.DateFromDate.Cursor = System.Windows.Forms.Cursors.IBeam;
		this.DateFromDate.Dock = System.Windows.Forms.DockStyle.Left;
		this.DateFromDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.DateFromDate.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.DateFromDate.Location = new System.Drawing.Point(213, 3);
		this.DateFromDate.Name = "DateFromDate";
		this.DateFromDate.Padding = new System.Windows.Forms.Padding(1);
		this.DateFromDate.Size = new System.Drawing.Size(124, 28);
		this.DateFromDate.TabIndex = 1;
		this.DateFromDate.Tag = "1377/01/01";
		// 
		// chbMizHarcheHST
		// 
		this.chbMizHarcheHST.Dock = System.Windows.Forms.DockStyle.Fill;
		this.chbMizHarcheHST.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.chbMizHarcheHST.Location = new System.Drawing.Point(573, 235);
		this.chbMizHarcheHST.Name = "chbMizHarcheHST";
		this.chbMizHarcheHST.Size = new System.Drawing.Size(194, 28);
		this.chbMizHarcheHST.TabIndex = 6;
		this.chbMizHarcheHST.Tag = "N";
		this.chbMizHarcheHST.Text = "مانده براساس میزان در هر حواله";
		this.chbMizHarcheHST.UseVisualStyleBackColor = true;
		this.chbMizHarcheHST.CheckedChanged += new System.EventHandler(this.chbMizHarcheHST_CheckedChanged);
		// 
		// chbMizHarcheSTD
		// 
		this.chbMizHarcheSTD.Dock = System.Windows.Forms.DockStyle.Fill;
		this.chbMizHarcheSTD.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.chbMizHarcheSTD.Location = new System.Drawing.Point(573, 269);
		this.chbMizHarcheSTD.Name = "chbMizHarcheSTD";
		this.chbMizHarcheSTD.Size = new System.Drawing.Size(194, 28);
		this.chbMizHarcheSTD.TabIndex = 8;
		this.chbMizHarcheSTD.Tag = "N";
		this.chbMizHarcheSTD.Text = "مانده یک جا در قیمت تمام شده";
		this.chbMizHarcheSTD.UseVisualStyleBackColor = true;
		this.chbMizHarcheSTD.CheckedChanged += new System.EventHandler(this.chbMizHarcheSTD_CheckedChanged);
		// 
		// chbMoveNashodeHa
		// 
		this.chbMoveNashodeHa.Dock = System.Windows.Forms.DockStyle.Fill;
		this.chbMoveNashodeHa.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.chbMoveNashodeHa.Location = new System.Drawing.Point(573, 67);
		this.chbMoveNashodeHa.Name = "chbMoveNashodeHa";
		this.chbMoveNashodeHa.Size = new System.Drawing.Size(194, 28);
		this.chbMoveNashodeHa.TabIndex = 10;
		this.chbMoveNashodeHa.Tag = "N";
		this.chbMoveNashodeHa.Text = "عدم نمایش حرکت و مانده هارا";
		this.chbMoveNashodeHa.UseVisualStyleBackColor = true;
		this.chbMoveNashodeHa.CheckedChanged += new System.EventHandler(this.chbMoveNashodeHa_CheckedChanged);
		// 
		// tlpMoshtari
		// 
		this.tlpSecondFilter.SetColumnSpan(this.tlpMoshtari, 2);
		this.tlpMoshtari.ColumnCount = 2;
		this.tlpMoshtari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpMoshtari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpMoshtari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMoshtari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMoshtari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMoshtari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMoshtari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMoshtari.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMoshtari.Controls.Add(this.UCCustomer, 0, 0);
		this.tlpMoshtari.Controls.Add(this.UCCustomerAccount, 1, 0);
		this.tlpMoshtari.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpMoshtari.Enabled = false;
		this.tlpMoshtari.Location = new System.Drawing.Point(3, 201);
		this.tlpMoshtari.Name = "tlpMoshtari";
		this.tlpMoshtari.RowCount = 1;
		this.tlpMoshtari.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpMoshtari.Size = new System.Drawing.Size(564, 28);
		this.tlpMoshtari.TabIndex = 64;
		// 
		// UCCustomer
		// 
		this.UCCustomer.btnText = "";
		this.UCCustomer.ChangedGroohAshkhas = false;
		this.UCCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCCustomer.LabelText = "نام:";
		this.UCCustomer.lblText = "";
		this.UCCustomer.Location = new System.Drawing.Point(283, 1);
		this.UCCustomer.lstColumnsSize = new int[] {
		50,
		100,
		30};
		this.UCCustomer.Margin = new System.Windows.Forms.Padding(1);
		this.UCCustomer.MyGroohAshkhas = null;
		this.UCCustomer.Name = "UCCustomer";
		this.UCCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCCustomer.Size = new System.Drawing.Size(280, 26);
		this.UCCustomer.TabIndex = 62;
		this.UCCustomer.txtText = "";
		this.UCCustomer.txtWaterMarkText = "جستجو";
		// 
		// UCCustomerAccount
		// 
		this.UCCustomerAccount.btnText = "";
		this.UCCustomerAccount.ChangedGroohAshkhas = false;
		this.UCCustomerAccount.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCCustomerAccount.LabelText = "کد حساب:";
		this.UCCustomerAccount.lblText = "";
		this.UCCustomerAccount.Location = new System.Drawing.Point(1, 1);
		this.UCCustomerAccount.lstColumnsSize = new int[] {
		50,
		100,
		30};
		this.UCCustomerAccount.Margin = new System.Windows.Forms.Padding(1);
		this.UCCustomerAccount.MyGroohAshkhas = null;
		this.UCCustomerAccount.Name = "UCCustomerAccount";
		this.UCCustomerAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCCustomerAccount.Size = new System.Drawing.Size(280, 26);
		this.UCCustomerAccount.TabIndex = 62;
		this.UCCustomerAccount.txtText = "";
		this.UCCustomerAccount.txtWaterMarkText = "جستجو";
		// 
		// tlpCity
		// 
		this.tlpSecondFilter.SetColumnSpan(this.tlpCity, 2);
		this.tlpCity.ColumnCount = 2;
		this.tlpCity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpCity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpCity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpCity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpCity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpCity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpCity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpCity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpCity.Controls.Add(this.UCGrohKalaNegative, 0, 0);
		this.tlpCity.Controls.Add(this.UCGroohKala, 1, 0);
		this.tlpCity.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpCity.Enabled = false;
		this.tlpCity.Location = new System.Drawing.Point(3, 133);
		this.tlpCity.Name = "tlpCity";
		this.tlpCity.RowCount = 1;
		this.tlpCity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpCity.Size = new System.Drawing.Size(564, 28);
		this.tlpCity.TabIndex = 62;
		// 
		// UCGrohKalaNegative
		// 
		this.UCGrohKalaNegative.btnText = "";
		this.UCGrohKalaNegative.ChangedGroohKala = false;
		this.UCGrohKalaNegative.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCGrohKalaNegative.LabelText = "نام:";
		this.UCGrohKalaNegative.lblText = "";
		this.UCGrohKalaNegative.Location = new System.Drawing.Point(283, 1);
		this.UCGrohKalaNegative.lstColumnsSize = new int[] {
		50,
		100,
		30};
		this.UCGrohKalaNegative.Margin = new System.Windows.Forms.Padding(1);
		this.UCGrohKalaNegative.MyGroohKala = null;
		this.UCGrohKalaNegative.Name = "UCGrohKalaNegative";
		this.UCGrohKalaNegative.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCGrohKalaNegative.Size = new System.Drawing.Size(280, 26);
		this.UCGrohKalaNegative.TabIndex = 62;
		this.UCGrohKalaNegative.txtText = "";
		this.UCGrohKalaNegative.txtWaterMarkText = "جستجو";
		// 
		// UCGroohKala
		// 
		this.UCGroohKala.btnText = "";
		this.UCGroohKala.ChangedGroohKala = false;
		this.UCGroohKala.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCGroohKala.LabelText = "کد گروه:";
		this.UCGroohKala.lblText = "";
		this.UCGroohKala.Location = new System.Drawing.Point(1, 1);
		this.UCGroohKala.lstColumnsSize = new int[] {
		50,
		100,
		30};
		this.UCGroohKala.Margin = new System.Windows.Forms.Padding(1);
		this.UCGroohKala.MyGroohKala = null;
		this.UCGroohKala.Name = "UCGroohKala";
		this.UCGroohKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCGroohKala.Size = new System.Drawing.Size(280, 26);
		this.UCGroohKala.TabIndex = 62;
		this.UCGroohKala.txtText = "";
		this.UCGroohKala.txtWaterMarkText = "جستجو";
		// 
		// tlpAnbar
		// 
		this.tlpSecondFilter.SetColumnSpan(this.tlpAnbar, 2);
		this.tlpAnbar.ColumnCount = 2;
		this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpAnbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpAnbar.Controls.Add(this.UCAnbar2, 0, 0);
		this.tlpAnbar.Controls.Add(this.UCAnbar, 1, 0);
		this.tlpAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpAnbar.Enabled = false;
		this.tlpAnbar.Location = new System.Drawing.Point(3, 269);
		this.tlpAnbar.Name = "tlpAnbar";
		this.tlpAnbar.RowCount = 1;
		this.tlpAnbar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpAnbar.Size = new System.Drawing.Size(564, 28);
		this.tlpAnbar.TabIndex = 66;
		// 
		// UCAnbar2
		// 
		this.UCAnbar2.btnText = "";
		this.UCAnbar2.ChangedAnbar = false;
		this.UCAnbar2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCAnbar2.LabelText = "نام:";
		this.UCAnbar2.lblText = "";
		this.UCAnbar2.Location = new System.Drawing.Point(283, 1);
		this.UCAnbar2.lstColumnsSize = new int[] {
		50,
		100,
		30};
		this.UCAnbar2.Margin = new System.Windows.Forms.Padding(1);
		this.UCAnbar2.MyAnbar = null;
		this.UCAnbar2.Name = "UCAnbar2";
		this.UCAnbar2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCAnbar2.Size = new System.Drawing.Size(280, 26);
		this.UCAnbar2.TabIndex = 62;
		this.UCAnbar2.txtText = "";
		this.UCAnbar2.txtWaterMarkText = "جستجو";
		// 
		// UCAnbar
		// 
		this.UCAnbar.btnText = "";
		this.UCAnbar.ChangedAnbar = false;
		this.UCAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCAnbar.LabelText = "کد انبار:";
		this.UCAnbar.lblText = "";
		this.UCAnbar.Location = new System.Drawing.Point(1, 1);
		this.UCAnbar.lstColumnsSize = new int[] {
		50,
		100,
		30};
		this.UCAnbar.Margin = new System.Windows.Forms.Padding(1);
		this.UCAnbar.MyAnbar = null;
		this.UCAnbar.Name = "UCAnbar";
		this.UCAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCAnbar.Size = new System.Drawing.Size(280, 26);
		this.UCAnbar.TabIndex = 62;
		this.UCAnbar.txtText = "";
		this.UCAnbar.txtWaterMarkText = "جستجو";
		// 
		// tlpMin
		// 
		this.tlpSecondFilter.SetColumnSpan(this.tlpMin, 2);
		this.tlpMin.ColumnCount = 2;
		this.tlpMin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpMin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpMin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMin.Controls.Add(this.UCTafsili2, 0, 0);
		this.tlpMin.Controls.Add(this.UCTafsili1, 1, 0);
		this.tlpMin.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpMin.Enabled = false;
		this.tlpMin.Location = new System.Drawing.Point(3, 235);
		this.tlpMin.Name = "tlpMin";
		this.tlpMin.RowCount = 1;
		this.tlpMin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpMin.Size = new System.Drawing.Size(564, 28);
		this.tlpMin.TabIndex = 65;
		// 
		// UCTafsili2
		// 
		this.UCTafsili2.btnText = "";
		this.UCTafsili2.ChangedTafsili = false;
		this.UCTafsili2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCTafsili2.LabelText = "نام:";
		this.UCTafsili2.lblText = "";
		this.UCTafsili2.Location = new System.Drawing.Point(283, 1);
		this.UCTafsili2.lstColumnsSize = new int[] {
		50,
		100,
		30};
		this.UCTafsili2.Margin = new System.Windows.Forms.Padding(1);
		this.UCTafsili2.MyBankAccount = null;
		this.UCTafsili2.MyCompany = null;
		this.UCTafsili2.MyCost = null;
		this.UCTafsili2.MyPeople = null;
		this.UCTafsili2.MySandoogh = null;
		this.UCTafsili2.MyService = null;
		this.UCTafsili2.MyTafsili = null;
		this.UCTafsili2.Name = "UCTafsili2";
		this.UCTafsili2.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("UCTafsili2.NoeHesabTafsiliList")));
		this.UCTafsili2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCTafsili2.Size = new System.Drawing.Size(280, 26);
		this.UCTafsili2.TabIndex = 0;
		this.UCTafsili2.txtText = "";
		this.UCTafsili2.txtWaterMarkText = "جستجو";
		// 
		// UCTafsili1
		// 
		this.UCTafsili1.btnText = "";
		this.UCTafsili1.ChangedTafsili = false;
		this.UCTafsili1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCTafsili1.LabelText = "کد تفصیلی:";
		this.UCTafsili1.lblText = "";
		this.UCTafsili1.Location = new System.Drawing.Point(1, 1);
		this.UCTafsili1.lstColumnsSize = new int[] {
		50,
		100,
		30};
		this.UCTafsili1.Margin = new System.Windows.Forms.Padding(1);
		this.UCTafsili1.MyBankAccount = null;
		this.UCTafsili1.MyCompany = null;
		this.UCTafsili1.MyCost = null;
		this.UCTafsili1.MyPeople = null;
		this.UCTafsili1.MySandoogh = null;
		this.UCTafsili1.MyService = null;
		this.UCTafsili1.MyTafsili = null;
		this.UCTafsili1.Name = "UCTafsili1";
		this.UCTafsili1.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("UCTafsili1.NoeHesabTafsiliList")));
		this.UCTafsili1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCTafsili1.Size = new System.Drawing.Size(280, 26);
		this.UCTafsili1.TabIndex = 0;
		this.UCTafsili1.txtText = "";
		this.UCTafsili1.txtWaterMarkText = "جستجو";
		// 
		// tlpKala
		// 
		this.tlpSecondFilter.SetColumnSpan(this.tlpKala, 2);
		this.tlpKala.ColumnCount = 2;
		this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpKala.Controls.Add(this.UCKala2, 0, 0);
		this.tlpKala.Controls.Add(this.UCKala1, 1, 0);
		this.tlpKala.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpKala.Enabled = false;
		this.tlpKala.Location = new System.Drawing.Point(3, 167);
		this.tlpKala.Name = "tlpKala";
		this.tlpKala.RowCount = 1;
		this.tlpKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpKala.Size = new System.Drawing.Size(564, 28);
		this.tlpKala.TabIndex = 63;
		// 
		// UCKala2
		// 
		this.UCKala2.btnText = "";
		this.UCKala2.ChangedKala = false;
		this.UCKala2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCKala2.LabelText = "نام:";
		this.UCKala2.lblText = "";
		this.UCKala2.Location = new System.Drawing.Point(283, 1);
		this.UCKala2.lstColumnsSize = new int[] {
		50,
		100,
		30};
		this.UCKala2.Margin = new System.Windows.Forms.Padding(1);
		this.UCKala2.MyKala = null;
		this.UCKala2.Name = "UCKala2";
		this.UCKala2.Pro_ID_Color = 0;
		this.UCKala2.Pro_ID_Size = 0;
		this.UCKala2.Restoration_ID = 0;
		this.UCKala2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCKala2.Size = new System.Drawing.Size(280, 26);
		this.UCKala2.TabIndex = 62;
		this.UCKala2.txtText = "";
		this.UCKala2.txtWaterMarkText = "جستجو";
		// 
		// UCKala1
		// 
		this.UCKala1.btnText = "";
		this.UCKala1.ChangedKala = false;
		this.UCKala1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.UCKala1.LabelText = "کد کالا:";
		this.UCKala1.lblText = "";
		this.UCKala1.Location = new System.Drawing.Point(1, 1);
		this.UCKala1.lstColumnsSize = new int[] {
		50,
		100,
		30};
		this.UCKala1.Margin = new System.Windows.Forms.Padding(1);
		this.UCKala1.MyKala = null;
		this.UCKala1.Name = "UCKala1";
		this.UCKala1.Pro_ID_Color = 0;
		this.UCKala1.Pro_ID_Size = 0;
		this.UCKala1.Restoration_ID = 0;
		this.UCKala1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCKala1.Size = new System.Drawing.Size(280, 26);
		this.UCKala1.TabIndex = 62;
		this.UCKala1.txtText = "";
		this.UCKala1.txtWaterMarkText = "جستجو";
		// 
		// tcMain
		// 
		this.tcMain.Controls.Add(this.tpMainFilter);
		this.tcMain.Controls.Add(this.tpMainSecondFilter);
		this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tcMain.Location = new System.Drawing.Point(0, 0);
		this.tcMain.Name = "tcMain";
		this.tcMain.RightToLeftLayout = true;
		this.tcMain.SelectedIndex = 0;
		this.tcMain.Size = new System.Drawing.Size(784, 527);
		this.tcMain.TabIndex = 67;
		// 
		// tpMainFilter
		// 
		this.tpMainFilter.BackColor = System.Drawing.SystemColors.Control;
		this.tpMainFilter.Controls.Add(this.tlpSecondFilter);
		this.tpMainFilter.Location = new System.Drawing.Point(4, 25);
		this.tpMainFilter.Name = "tpMainFilter";
		this.tpMainFilter.Padding = new System.Windows.Forms.Padding(3);
		this.tpMainFilter.Size = new System.Drawing.Size(776, 498);
		this.tpMainFilter.TabIndex = 0;
		this.tpMainFilter.Text = "فیلتر اصلی";
		// 
		// tlpSecondFilter
		// 
		this.tlpSecondFilter.ColumnCount = 3;
		this.tlpSecondFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
		this.tlpSecondFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpSecondFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpSecondFilter.Controls.Add(this.tlpAnbar, 1, 8);
		this.tlpSecondFilter.Controls.Add(this.chbMizHarcheSTD, 0, 8);
		this.tlpSecondFilter.Controls.Add(this.gbSalKhodkar, 1, 10);
		this.tlpSecondFilter.Controls.Add(this.gbForoosh, 0, 10);
		this.tlpSecondFilter.Controls.Add(this.tlpMoshtari, 1, 6);
		this.tlpSecondFilter.Controls.Add(this.tlpMin, 1, 7);
		this.tlpSecondFilter.Controls.Add(this.chbMizHarcheHST, 0, 7);
		this.tlpSecondFilter.Controls.Add(this.tlpCity, 1, 4);
		this.tlpSecondFilter.Controls.Add(this.chbMoveNashodeHa, 0, 2);
		this.tlpSecondFilter.Controls.Add(this.tlpDate, 1, 2);
		this.tlpSecondFilter.Controls.Add(this.tlpKala, 1, 5);
		this.tlpSecondFilter.Controls.Add(this.chbMoveDesign, 0, 6);
		this.tlpSecondFilter.Controls.Add(this.chbFilter, 0, 4);
		this.tlpSecondFilter.Controls.Add(this.chbMoveRizJariNadarad, 0, 5);
		this.tlpSecondFilter.Controls.Add(this.gbJaryan, 2, 0);
		this.tlpSecondFilter.Controls.Add(this.cboSiri2TU, 0, 3);
		this.tlpSecondFilter.Controls.Add(this.tlpTimeFilter, 1, 3);
		this.tlpSecondFilter.Controls.Add(this.ucCheckedDispatchType, 0, 11);
		this.tlpSecondFilter.Controls.Add(this.lstKala, 1, 12);
		this.tlpSecondFilter.Controls.Add(this.ucEndKala, 1, 11);
		this.tlpSecondFilter.Controls.Add(this.UCAsnadMali, 0, 0);
		this.tlpSecondFilter.Controls.Add(this.ucOrg, 0, 1);
		this.tlpSecondFilter.Controls.Add(this.chbNotEndKala, 0, 9);
		this.tlpSecondFilter.Controls.Add(this.tlpChamds, 1, 9);
		this.tlpSecondFilter.Controls.Add(this.tlpFilterBar, 2, 9);
		this.tlpSecondFilter.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpSecondFilter.Location = new System.Drawing.Point(3, 3);
		this.tlpSecondFilter.Name = "tlpSecondFilter";
		this.tlpSecondFilter.RowCount = 14;
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
		this.tlpSecondFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
		this.tlpSecondFilter.Size = new System.Drawing.Size(770, 492);
		this.tlpSecondFilter.TabIndex = 67;
		// 
		// cboSiri2TU
		// 
		this.cboSiri2TU.Dock = System.Windows.Forms.DockStyle.Fill;
		this.cboSiri2TU.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.cboSiri2TU.Location = new System.Drawing.Point(573, 101);
		this.cboSiri2TU.Name = "cboSiri2TU";
		this.cboSiri2TU.Size = new System.Drawing.Size(194, 26);
		this.cboSiri2TU.TabIndex = 10;
		this.cboSiri2TU.Tag = "N";
		this.cboSiri2TU.Text = "تفکیک بر اساس سطح تأیید";
		this.cboSiri2TU.UseVisualStyleBackColor = true;
		this.cboSiri2TU.CheckedChanged += new System.EventHandler(this.cboSiri2TU_CheckedChanged);
		// 
		// tlpTimeFilter
		// 
		this.tlpTimeFilter.ColumnCount = 5;
		this.tlpTimeFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
		this.tlpTimeFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
		this.tlpTimeFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
		this.tlpTimeFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
		this.tlpTimeFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpTimeFilter.Controls.Add(this.timeToDate, 1, 0);
		this.tlpTimeFilter.Controls.Add(this.lblto, 0, 0);
		this.tlpTimeFilter.Controls.Add(this.lblmokammeLine, 2, 0);
		this.tlpTimeFilter.Controls.Add(this.timeFromDate, 3, 0);
		this.tlpTimeFilter.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpTimeFilter.Enabled = false;
		this.tlpTimeFilter.Location = new System.Drawing.Point(285, 98);
		this.tlpTimeFilter.Margin = new System.Windows.Forms.Padding(0);
		this.tlpTimeFilter.Name = "tlpTimeFilter";
		this.tlpTimeFilter.RowCount = 1;
		this.tlpTimeFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpTimeFilter.Size = new System.Drawing.Size(285, 32);
		this.tlpTimeFilter.TabIndex = 11;
		// 
		// timeToDate
		// 
		this.timeToDate.BackColor = System.Drawing.Color.LightSlateGray;
		this.timeToDate.Cursor = System.Windows.Forms.Cursors.IBeam;
		this.timeToDate.Dock = System.Windows.Forms.DockStyle.Fill;
		this.timeToDate.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.timeToDate.Location = new System.Drawing.Point(28, 3);
		this.timeToDate.Name = "timeToDate";
		this.timeToDate.Padding = new System.Windows.Forms.Padding(1);
		this.timeToDate.SendTab = true;
		this.timeToDate.Size = new System.Drawing.Size(74, 26);
		this.timeToDate.TabIndex = 2;
		this.timeToDate.Tag = "1377/01/01";
		// 
		// lblto
		// 
		this.lblto.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblto.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.lblto.Location = new System.Drawing.Point(238, 0);
		this.lblto.Name = "lblto";
		this.lblto.Size = new System.Drawing.Size(44, 32);
		this.lblto.TabIndex = 5;
		this.lblto.Tag = "N";
		this.lblto.Text = "تا ساعت:";
		this.lblto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// lblmokammeLine
		// 
		this.lblmokammeLine.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblmokammeLine.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.lblmokammeLine.Location = new System.Drawing.Point(108, 0);
		this.lblmokammeLine.Name = "lblmokammeLine";
		this.lblmokammeLine.Size = new System.Drawing.Size(44, 32);
		this.lblmokammeLine.TabIndex = 9;
		this.lblmokammeLine.Tag = "N";
		this.lblmokammeLine.Text = "از ساعت:";
		this.lblmokammeLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// timeFromDate
		// 
		this.timeFromDate.BackColor = System.Drawing.Color.LightSlateGray;
		this.timeFromDate.Cursor = System.Windows.Forms.Cursors.IBeam;
		this.timeFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
		this.timeFromDate.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.timeFromDate.Location = new System.Drawing.Point(158, 3);
		this.timeFromDate.Name = "timeFromDate";
		this.timeFromDate.Padding = new System.Windows.Forms.Padding(1);
		this.timeFromDate.SendTab = true;
		this.timeFromDate.Size = new System.Drawing.Size(74, 26);
		this.timeFromDate.TabIndex = 1;
		this.timeFromDate.Tag = "1377/01/01";
		// 
		// ucCheckedDispatchType
		// 
		this.ucCheckedDispatchType.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedDispatchType.CheckedItemsInt")));
		this.ucCheckedDispatchType.CheckedItemsString = "";
		this.ucCheckedDispatchType.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ucCheckedDispatchType.Location = new System.Drawing.Point(570, 392);
		this.ucCheckedDispatchType.Margin = new System.Windows.Forms.Padding(0);
		this.ucCheckedDispatchType.Name = "ucCheckedDispatchType";
		this.ucCheckedDispatchType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.tlpSecondFilter.SetRowSpan(this.ucCheckedDispatchType, 3);
		this.ucCheckedDispatchType.SaveSetting = false;
		this.ucCheckedDispatchType.Size = new System.Drawing.Size(200, 100);
		this.ucCheckedDispatchType.TabIndex = 68;
		this.ucCheckedDispatchType.Title = "نوع سند در حواله:";
		// 
		// lstKala
		// 
		this.lstKala.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lstKala.FormattingEnabled = true;
		this.lstKala.ItemHeight = 16;
		this.lstKala.Location = new System.Drawing.Point(288, 427);
		this.lstKala.Name = "lstKala";
		this.tlpSecondFilter.SetRowSpan(this.lstKala, 2);
		this.lstKala.Size = new System.Drawing.Size(279, 62);
		this.lstKala.TabIndex = 71;
		// 
		// ucEndKala
		// 
		this.ucEndKala.btnText = "";
		this.ucEndKala.ChangedKala = false;
		this.ucEndKala.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ucEndKala.LabelText = "کد کالای پایان:";
		this.ucEndKala.lblText = "";
		this.ucEndKala.Location = new System.Drawing.Point(288, 394);
		this.ucEndKala.lstColumnsSize = new int[] {
		80,
		100,
		30};
		this.ucEndKala.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.ucEndKala.MyKala = null;
		this.ucEndKala.Name = "ucEndKala";
		this.ucEndKala.Pro_ID_Color = 0;
		this.ucEndKala.Pro_ID_Size = 0;
		this.ucEndKala.Restoration_ID = 0;
		this.ucEndKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.ucEndKala.Size = new System.Drawing.Size(279, 28);
		this.ucEndKala.TabIndex = 69;
		this.ucEndKala.txtText = "";
		this.ucEndKala.txtWaterMarkText = "جستجو";
		this.ucEndKala.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.ucEndKala_KalaChanged);
		// 
		// UCAsnadMali
		// 
		this.UCAsnadMali.AddBlankRow = false;
		this.tlpSecondFilter.SetColumnSpan(this.UCAsnadMali, 2);
		this.UCAsnadMali.DisplayMember = "";
		this.UCAsnadMali.Dock = System.Windows.Forms.DockStyle.Left;
		this.UCAsnadMali.LableText = "سال مالی:";
		this.UCAsnadMali.Location = new System.Drawing.Point(386, 3);
		this.UCAsnadMali.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.UCAsnadMali.Name = "UCAsnadMali";
		this.UCAsnadMali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.UCAsnadMali.SelectedValue = null;
		this.UCAsnadMali.SelectedYear = null;
		this.UCAsnadMali.Size = new System.Drawing.Size(380, 26);
		this.UCAsnadMali.TabIndex = 58;
		// 
		// ucOrg
		// 
		this.ucOrg.AddBlankRow = true;
		this.tlpSecondFilter.SetColumnSpan(this.ucOrg, 2);
		this.ucOrg.Dock = System.Windows.Forms.DockStyle.Left;
		this.ucOrg.LableText = "پروژه:";
		this.ucOrg.Location = new System.Drawing.Point(386, 35);
		this.ucOrg.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.ucOrg.Name = "ucOrg";
		this.ucOrg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.ucOrg.SelectedOrganization = null;
		this.ucOrg.SelectedValue = null;
		this.ucOrg.Size = new System.Drawing.Size(380, 26);
		this.ucOrg.TabIndex = 59;
		// 
		// chbNotEndKala
		// 
		this.chbNotEndKala.Dock = System.Windows.Forms.DockStyle.Fill;
		this.chbNotEndKala.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.chbNotEndKala.Location = new System.Drawing.Point(573, 303);
		this.chbNotEndKala.Name = "chbNotEndKala";
		this.chbNotEndKala.Size = new System.Drawing.Size(194, 26);
		this.chbNotEndKala.TabIndex = 8;
		this.chbNotEndKala.Tag = "N";
		this.chbNotEndKala.Text = "کد کالای تا نامحدود";
		this.chbNotEndKala.UseVisualStyleBackColor = true;
		this.chbNotEndKala.CheckedChanged += new System.EventHandler(this.chbNotEndKala_CheckedChanged);
		// 
		// tlpChamds
		// 
		this.tlpChamds.ColumnCount = 4;
		this.tlpChamds.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
		this.tlpChamds.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpChamds.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
		this.tlpChamds.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpChamds.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpChamds.Controls.Add(this.ucChamd2Txt, 0, 0);
		this.tlpChamds.Controls.Add(this.lblChamd1Txt, 0, 0);
		this.tlpChamds.Controls.Add(this.lblChamd2Txt, 2, 0);
		this.tlpChamds.Controls.Add(this.ucChamd1Txt, 3, 0);
		this.tlpChamds.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpChamds.Enabled = false;
		this.tlpChamds.Location = new System.Drawing.Point(285, 300);
		this.tlpChamds.Margin = new System.Windows.Forms.Padding(0);
		this.tlpChamds.Name = "tlpChamds";
		this.tlpChamds.RowCount = 1;
		this.tlpChamds.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpChamds.Size = new System.Drawing.Size(285, 32);
		this.tlpChamds.TabIndex = 11;
		// 
		// ucChamd2Txt
		// 
		this.ucChamd2Txt.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.ucChamd2Txt.HelpIndex = null;
		this.ucChamd2Txt.Location = new System.Drawing.Point(146, 3);
		this.ucChamd2Txt.Multiline = true;
		this.ucChamd2Txt.Name = "ucChamd2Txt";
		this.ucChamd2Txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.ucChamd2Txt.Size = new System.Drawing.Size(86, 26);
		this.ucChamd2Txt.TabIndex = 23;
		this.ucChamd2Txt.Tag = "1377/01/01";
		this.ucChamd2Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.ucChamd2Txt.ValidationCheck = ALSARIA.Controls.ValidationStates.NumberOnlyForInteger;
		this.ucChamd2Txt.WaterMark = "";
		// 
		// lblChamd1Txt
		// 
		this.lblChamd1Txt.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblChamd1Txt.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.lblChamd1Txt.Location = new System.Drawing.Point(238, 0);
		this.lblChamd1Txt.Name = "lblChamd1Txt";
		this.lblChamd1Txt.Size = new System.Drawing.Size(44, 32);
		this.lblChamd1Txt.TabIndex = 5;
		this.lblChamd1Txt.Tag = "N";
		this.lblChamd1Txt.Text = "چمد اول تا:";
		this.lblChamd1Txt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// lblChamd2Txt
		// 
		this.lblChamd2Txt.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblChamd2Txt.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.lblChamd2Txt.Location = new System.Drawing.Point(96, 0);
		this.lblChamd2Txt.Name = "lblChamd2Txt";
		this.lblChamd2Txt.Size = new System.Drawing.Size(44, 32);
		this.lblChamd2Txt.TabIndex = 9;
		this.lblChamd2Txt.Tag = "N";
		this.lblChamd2Txt.Text = "چمد دوم تا:";
		this.lblChamd2Txt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ucChamd1Txt
		// 
		this.ucChamd1Txt.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.ucChamd1Txt.HelpIndex = null;
		this.ucChamd1Txt.Location = new System.Drawing.Point(4, 3);
		this.ucChamd1Txt.Multiline = true;
		this.ucChamd1Txt.Name = "ucChamd1Txt";
		this.ucChamd1Txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.ucChamd1Txt.Size = new System.Drawing.Size(86, 26);
		this.ucChamd1Txt.TabIndex = 23;
		this.ucChamd1Txt.Tag = "1377/01/01";
		this.ucChamd1Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.ucChamd1Txt.ValidationCheck = ALSARIA.Controls.ValidationStates.NumberOnlyForInteger;
		this.ucChamd1Txt.WaterMark = "";
		// 
		// tlpFilterBar
		// 
		this.tlpFilterBar.ColumnCount = 2;
		this.tlpFilterBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpFilterBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tlpFilterBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpFilterBar.Controls.Add(this.ucChamd2, 0, 0);
		this.tlpFilterBar.Controls.Add(this.ucChamd1, 1, 0);
		this.tlpFilterBar.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpFilterBar.Location = new System.Drawing.Point(1, 301);
		this.tlpFilterBar.Margin = new System.Windows.Forms.Padding(1);
		this.tlpFilterBar.Name = "tlpFilterBar";
		this.tlpFilterBar.RowCount = 1;
		this.tlpFilterBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tlpFilterBar.Size = new System.Drawing.Size(283, 30);
		this.tlpFilterBar.TabIndex = 74;
		// 
		// ucChamd2
		// 
		this.ucChamd2.DisplayMember = "Name_Fa";
		this.ucChamd2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ucChamd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ucChamd2.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.ucChamd2.FormattingEnabled = true;
		this.ucChamd2.Location = new System.Drawing.Point(145, 3);
		this.ucChamd2.Name = "ucChamd2";
		this.ucChamd2.Size = new System.Drawing.Size(135, 26);
		this.ucChamd2.TabIndex = 72;
		this.ucChamd2.Tag = "N";
		this.ucChamd2.ValueMember = "Code";
		// 
		// ucChamd1
		// 
		this.ucChamd1.DisplayMember = "Name_Fa";
		this.ucChamd1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ucChamd1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ucChamd1.Font = new System.Drawing.Font("B Yekan", 11.25F);
		this.ucChamd1.FormattingEnabled = true;
		this.ucChamd1.Location = new System.Drawing.Point(3, 3);
		this.ucChamd1.Name = "ucChamd1";
		this.ucChamd1.Size = new System.Drawing.Size(136, 26);
		this.ucChamd1.TabIndex = 73;
		this.ucChamd1.Tag = "N";
		this.ucChamd1.ValueMember = "Code";
		// 
		// tpMainSecondFilter
		// 
		this.tpMainSecondFilter.BackColor = System.Drawing.SystemColors.Control;
		this.tpMainSecondFilter.Controls.Add(this.tlpMain);
		this.tpMainSecondFilter.Location = new System.Drawing.Point(4, 25);
		this.tpMainSecondFilter.Name = "tpMainSecondFilter";
		this.tpMainSecondFilter.Padding = new System.Windows.Forms.Padding(3);
		this.tpMainSecondFilter.Size = new System.Drawing.Size(776, 498);
		this.tpMainSecondFilter.TabIndex = 1;
		this.tpMainSecondFilter.Text = "فیتر کمکی";
		// 
		// ucUpDownButtonProperty1
		// 
		this.ucUpDownButtonProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.ucUpDownButtonProperty1.Location = new System.Drawing.Point(0, 527);
		this.ucUpDownButtonProperty1.Margin = new System.Windows.Forms.Padding(0);
		this.ucUpDownButtonProperty1.Name = "ucUpDownButtonProperty1";
		this.ucUpDownButtonProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.ucUpDownButtonProperty1.Size = new System.Drawing.Size(784, 34);
		this.ucUpDownButtonProperty1.TabIndex = 84;
		// 
		// FrmKartexAnbarAutomatic
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(784, 561);
		this.Controls.Add(this.tcMain);
		this.Controls.Add(this.ucUpDownButtonProperty1);
		this.MinimumSize = new System.Drawing.Size(800, 600);
		this.Name = "FrmKartexAnbarAutomatic";
		this.Text = "گزارش کاردکس انبارها";
		this.Load += new System.EventHandler(this.FrmKartexAnbarAutomatic_Load);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmKartexAnbarAutomatic_KeyDown);
		this.tlpTitr.ResumeLayout(false);
		this.tlpMain.ResumeLayout(false);
		this.gbJaryan.ResumeLayout(false);
		this.tlpJaryan.ResumeLayout(false);
		this.gbForoosh.ResumeLayout(false);
		this.tlpOrder.ResumeLayout(false);
		this.gbSalKhodkar.ResumeLayout(false);
		this.tlbSalKhodkar.ResumeLayout(false);
		this.tlpDate.ResumeLayout(false);
		this.tlpMoshtari.ResumeLayout(false);
		this.tlpCity.ResumeLayout(false);
		this.tlpAnbar.ResumeLayout(false);
		this.tlpMin.ResumeLayout(false);
		this.tlpKala.ResumeLayout(false);
		this.tcMain.ResumeLayout(false);
		this.tpMainFilter.ResumeLayout(false);
		this.tlpSecondFilter.ResumeLayout(false);
		this.tlpTimeFilter.ResumeLayout(false);
		this.tlpChamds.ResumeLayout(false);
		this.tlpChamds.PerformLayout();
		this.tlpFilterBar.ResumeLayout(false);
		this.tpMainSecondFilter.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	#endregion
}
}
