namespace ALSARIA.Base.SettingManagement.uc
{
    partial class ucFactorForooshCarwash
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucFactorForooshCarwash));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlTop = new ALSARIA.Controls.sPanelTop();
            this.toolTip = new System.Windows.Forms.ToolTip(components);
            this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tafsiliDisc_Maaref = new ALSARIA.UserControls.ucAnbarProperty();
            this.tafsiliPerdakhteniCustomer = new ALSARIA.UserControls.ucTafsiliProperty();
            this.chkUseBankForPornt = new ALSARIA.Controls.sCheckBox();
            this.chkBankPayment = new ALSARIA.Controls.sCheckBox();
            this.chkCashPayment = new ALSARIA.Controls.sCheckBox();
            this.tafsiliCustomer_People = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tafsiliForoosh = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tafsiliMaaref = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tafsiliSanadKharid = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tabControl1 = new ALSARIA.Controls.sTabPage();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabWorking = new System.Windows.Forms.TabPage();
            this.grpWorking = new System.Windows.Forms.GroupBox();
            this.tblLayoutWorking = new System.Windows.Forms.TableLayoutPanel();
            this.lblCarWashHelp = new System.Windows.Forms.Label();
            this.chkCarwashType = new ALSARIA.Controls.sCheckBox();
            this.NoeHeader = new ALSARIA.Controls.sComboBox();
            this.cmbPrinter = new ALSARIA.Controls.sComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.tblLayoutUDF = new System.Windows.Forms.TableLayoutPanel();
            this.udfTextBox1 = new ALSARIA.Controls.sTextBox();
            this.lbludfTextBox1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeader_Title = new System.Windows.Forms.Label();
            this.btnWorkResetSettings = new ALSARIA.Controls.sButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tblCompanyInfo = new System.Windows.Forms.TableLayoutPanel();
            this.cmbOutlYear = new ALSARIA.Controls.sComboBox();
            this.tblNoeHeader = new System.Windows.Forms.TableLayoutPanel();
            this.dateMoshahede = new ALSARIA.UserControls.ucDate();
            this.label12 = new System.Windows.Forms.Label();
            this.sTextBox1 = new ALSARIA.Controls.sTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkFarsi = new ALSARIA.Controls.sCheckBox();
            this.chkEnglish = new ALSARIA.Controls.sCheckBox();
            this.lblOutl = new System.Windows.Forms.Label();
            this.txtOutl = new ALSARIA.Controls.sTextBox();
            this.pnlHeader.SuspendLayout();
            this.tblLayout.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabWorking.SuspendLayout();
            this.grpWorking.SuspendLayout();
            this.tblLayoutWorking.SuspendLayout();
            this.tblLayoutUDF.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tblCompanyInfo.SuspendLayout();
            this.tblNoeHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHeader.BackgroundImage")));
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Controls.Add(this.pnlTop);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(712, 40);
            this.pnlHeader.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(712, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "تعیین عوامل فروش مراکز شستشو و کارواش";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTop
            // 
            this.pnlTop.Location = new System.Drawing.Point(87, 40);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(200, 29);
            this.pnlTop.TabIndex = 35;
            // 
            // tblLayout
            // 
            this.tblLayout.ColumnCount = 3;
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayout.Controls.Add(this.txtOutl, 1, 9);
            this.tblLayout.Controls.Add(this.lblOutl, 0, 9);
            this.tblLayout.Controls.Add(this.tafsiliDisc_Maaref, 0, 5);
            this.tblLayout.Controls.Add(this.tafsiliPerdakhteniCustomer, 0, 4);
            this.tblLayout.Controls.Add(this.chkUseBankForPornt, 0, 8);
            this.tblLayout.Controls.Add(this.chkBankPayment, 0, 7);
            this.tblLayout.Controls.Add(this.chkCashPayment, 0, 6);
            this.tblLayout.Controls.Add(this.tafsiliCustomer_People, 0, 3);
            this.tblLayout.Controls.Add(this.tafsiliForoosh, 0, 0);
            this.tblLayout.Controls.Add(this.tafsiliMaaref, 0, 1);
            this.tblLayout.Controls.Add(this.tafsiliSanadKharid, 0, 2);
            this.tblLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayout.Location = new System.Drawing.Point(3, 3);
            this.tblLayout.Name = "tblLayout";
            this.tblLayout.RowCount = 15;
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayout.Size = new System.Drawing.Size(698, 458);
            this.tblLayout.TabIndex = 0;
            // 
            // tafsiliDisc_Maaref
            // 
            this.tafsiliDisc_Maaref.btnText = "...";
            this.tafsiliDisc_Maaref.ChangedAnbar = false;
            this.tblLayout.SetColumnSpan(this.tafsiliDisc_Maaref, 3);
            this.tafsiliDisc_Maaref.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliDisc_Maaref.LabelText = "سند تخفیف معرف";
            this.tafsiliDisc_Maaref.lblText = "";
            this.tafsiliDisc_Maaref.Location = new System.Drawing.Point(3, 163);
            this.tafsiliDisc_Maaref.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.tafsiliDisc_Maaref.MyAnbar = null;
            this.tafsiliDisc_Maaref.Name = "tafsiliDisc_Maaref";
            this.tafsiliDisc_Maaref.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliDisc_Maaref.Size = new System.Drawing.Size(692, 26);
            this.tafsiliDisc_Maaref.TabIndex = 61;
            this.tafsiliDisc_Maaref.txtText = "";
            this.tafsiliDisc_Maaref.txtWaterMarkText = "انتخاب کنید";
            this.tafsiliDisc_Maaref.AnbarChanged += new ALSARIA.UserControls.ucAnbarProperty.delAnbarChanged(this.OnTafsiliChanged);
            // 
            // tafsiliPerdakhteniCustomer
            // 
            this.tafsiliPerdakhteniCustomer.btnText = "...";
            this.tafsiliPerdakhteniCustomer.ChangedTafsili = false;
            this.tblLayout.SetColumnSpan(this.tafsiliPerdakhteniCustomer, 3);
            this.tafsiliPerdakhteniCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliPerdakhteniCustomer.LabelText = "حساب پرداختنی مشتری";
            this.tafsiliPerdakhteniCustomer.lblText = "";
            this.tafsiliPerdakhteniCustomer.Location = new System.Drawing.Point(3, 131);
            this.tafsiliPerdakhteniCustomer.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.tafsiliPerdakhteniCustomer.MyBankAccount = null;
            this.tafsiliPerdakhteniCustomer.MyCompany = null;
            this.tafsiliPerdakhteniCustomer.MyCost = null;
            this.tafsiliPerdakhteniCustomer.MyPeople = null;
            this.tafsiliPerdakhteniCustomer.MySandoogh = null;
            this.tafsiliPerdakhteniCustomer.MyService = null;
            this.tafsiliPerdakhteniCustomer.MyTafsili = null;
            this.tafsiliPerdakhteniCustomer.Name = "tafsiliPerdakhteniCustomer";
            this.tafsiliPerdakhteniCustomer.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Default;
            this.tafsiliPerdakhteniCustomer.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Default;
            this.tafsiliPerdakhteniCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliPerdakhteniCustomer.Size = new System.Drawing.Size(692, 26);
            this.tafsiliPerdakhteniCustomer.TabIndex = 62;
            this.tafsiliPerdakhteniCustomer.txtText = "";
            this.tafsiliPerdakhteniCustomer.txtWaterMarkText = "انتخاب کنید";
            this.tafsiliPerdakhteniCustomer.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.OnTafsiliChanged);
            // 
            // chkUseBankForPornt
            // 
            this.tblLayout.SetColumnSpan(this.chkUseBankForPornt, 2);
            this.chkUseBankForPornt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUseBankForPornt.Location = new System.Drawing.Point(301, 259);
            this.chkUseBankForPornt.Name = "chkUseBankForPornt";
            this.chkUseBankForPornt.Size = new System.Drawing.Size(394, 26);
            this.chkUseBankForPornt.TabIndex = 47;
            this.chkUseBankForPornt.Tag = "false";
            this.chkUseBankForPornt.Text = "استفاده از حساب بانک در بخش پورنت (خرید از صندوق)";
            this.chkUseBankForPornt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkUseBankForPornt.UseVisualStyleBackColor = true;
            // 
            // chkBankPayment
            // 
            this.tblLayout.SetColumnSpan(this.chkBankPayment, 2);
            this.chkBankPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBankPayment.Location = new System.Drawing.Point(301, 227);
            this.chkBankPayment.Name = "chkBankPayment";
            this.chkBankPayment.Size = new System.Drawing.Size(394, 26);
            this.chkBankPayment.TabIndex = 46;
            this.chkBankPayment.Tag = "false";
            this.chkBankPayment.Text = "نمایش قسمت بانک در بخش پرداخت اقساط سند خروج کالا";
            this.chkBankPayment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkBankPayment.UseVisualStyleBackColor = true;
            // 
            // chkCashPayment
            // 
            this.tblLayout.SetColumnSpan(this.chkCashPayment, 2);
            this.chkCashPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCashPayment.Location = new System.Drawing.Point(301, 195);
            this.chkCashPayment.Name = "chkCashPayment";
            this.chkCashPayment.Size = new System.Drawing.Size(394, 26);
            this.chkCashPayment.TabIndex = 45;
            this.chkCashPayment.Tag = "false";
            this.chkCashPayment.Text = "نمایش قسمت صندوق در بخش پرداخت اقساط سند خروج کالا";
            this.chkCashPayment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkCashPayment.UseVisualStyleBackColor = true;
            this.chkCashPayment.CheckedChanged += new System.EventHandler(this.chkKarmozdGereftan_CheckedChanged);
            // 
            // tafsiliCustomer_People
            // 
            this.tafsiliCustomer_People.btnText = "";
            this.tafsiliCustomer_People.ChangedTafsili = false;
            this.tblLayout.SetColumnSpan(this.tafsiliCustomer_People, 3);
            this.tafsiliCustomer_People.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliCustomer_People.LabelText = "طرف حساب فروشگاه";
            this.tafsiliCustomer_People.lblText = "";
            this.tafsiliCustomer_People.Location = new System.Drawing.Point(3, 99);
            this.tafsiliCustomer_People.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.tafsiliCustomer_People.MyBankAccount = null;
            this.tafsiliCustomer_People.MyCompany = null;
            this.tafsiliCustomer_People.MyCost = null;
            this.tafsiliCustomer_People.MyPeople = null;
            this.tafsiliCustomer_People.MySandoogh = null;
            this.tafsiliCustomer_People.MyService = null;
            this.tafsiliCustomer_People.MyTafsili = null;
            this.tafsiliCustomer_People.Name = "tafsiliCustomer_People";
            this.tafsiliCustomer_People.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Shakhs;
            this.tafsiliCustomer_People.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Shakhs;
            this.tafsiliCustomer_People.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliCustomer_People.Size = new System.Drawing.Size(692, 26);
            this.tafsiliCustomer_People.TabIndex = 44;
            this.tafsiliCustomer_People.txtText = "";
            this.tafsiliCustomer_People.txtWaterMarkText = "انتخاب کنید";
            this.tafsiliCustomer_People.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.OnTafsiliChanged);
            // 
            // tafsiliForoosh
            // 
            this.tafsiliForoosh.btnText = "...";
            this.tafsiliForoosh.ChangedTafsili = false;
            this.tblLayout.SetColumnSpan(this.tafsiliForoosh, 3);
            this.tafsiliForoosh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliForoosh.LabelText = "سند فروش";
            this.tafsiliForoosh.lblText = "";
            this.tafsiliForoosh.Location = new System.Drawing.Point(3, 3);
            this.tafsiliForoosh.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.tafsiliForoosh.MyBankAccount = null;
            this.tafsiliForoosh.MyCompany = null;
            this.tafsiliForoosh.MyCost = null;
            this.tafsiliForoosh.MyPeople = null;
            this.tafsiliForoosh.MySandoogh = null;
            this.tafsiliForoosh.MyService = null;
            this.tafsiliForoosh.MyTafsili = null;
            this.tafsiliForoosh.Name = "tafsiliForoosh";
            this.tafsiliForoosh.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Foroosh;
            this.tafsiliForoosh.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Foroosh;
            this.tafsiliForoosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliForoosh.Size = new System.Drawing.Size(692, 26);
            this.tafsiliForoosh.TabIndex = 39;
            this.tafsiliForoosh.txtText = "";
            this.tafsiliForoosh.txtWaterMarkText = "انتخاب کنید";
            this.tafsiliForoosh.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.OnTafsiliChanged);
            // 
            // tafsiliMaaref
            // 
            this.tafsiliMaaref.btnText = "...";
            this.tafsiliMaaref.ChangedTafsili = false;
            this.tblLayout.SetColumnSpan(this.tafsiliMaaref, 3);
            this.tafsiliMaaref.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliMaaref.LabelText = "معروف";
            this.tafsiliMaaref.lblText = "";
            this.tafsiliMaaref.Location = new System.Drawing.Point(3, 35);
            this.tafsiliMaaref.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.tafsiliMaaref.MyBankAccount = null;
            this.tafsiliMaaref.MyCompany = null;
            this.tafsiliMaaref.MyCost = null;
            this.tafsiliMaaref.MyPeople = null;
            this.tafsiliMaaref.MySandoogh = null;
            this.tafsiliMaaref.MyService = null;
            this.tafsiliMaaref.MyTafsili = null;
            this.tafsiliMaaref.Name = "tafsiliMaaref";
            this.tafsiliMaaref.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Sarfasl_Heading_People;
            this.tafsiliMaaref.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Sarfasl_Heading_People;
            this.tafsiliMaaref.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliMaaref.Size = new System.Drawing.Size(692, 26);
            this.tafsiliMaaref.TabIndex = 40;
            this.tafsiliMaaref.txtText = "";
            this.tafsiliMaaref.txtWaterMarkText = "انتخاب کنید";
            this.tafsiliMaaref.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.OnTafsiliChanged);
            // 
            // tafsiliSanadKharid
            // 
            this.tafsiliSanadKharid.btnText = "";
            this.tafsiliSanadKharid.ChangedTafsili = false;
            this.tblLayout.SetColumnSpan(this.tafsiliSanadKharid, 3);
            this.tafsiliSanadKharid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliSanadKharid.LabelText = "سند هزینه";
            this.tafsiliSanadKharid.lblText = "";
            this.tafsiliSanadKharid.Location = new System.Drawing.Point(3, 67);
            this.tafsiliSanadKharid.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.tafsiliSanadKharid.MyBankAccount = null;
            this.tafsiliSanadKharid.MyCompany = null;
            this.tafsiliSanadKharid.MyCost = null;
            this.tafsiliSanadKharid.MyPeople = null;
            this.tafsiliSanadKharid.MySandoogh = null;
            this.tafsiliSanadKharid.MyService = null;
            this.tafsiliSanadKharid.MyTafsili = null;
            this.tafsiliSanadKharid.Name = "tafsiliSanadKharid";
            this.tafsiliSanadKharid.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Default;
            this.tafsiliSanadKharid.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Default;
            this.tafsiliSanadKharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliSanadKharid.Size = new System.Drawing.Size(692, 26);
            this.tafsiliSanadKharid.TabIndex = 42;
            this.tafsiliSanadKharid.txtText = "";
            this.tafsiliSanadKharid.txtWaterMarkText = "انتخاب کنید";
            this.tafsiliSanadKharid.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.OnTafsiliChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabWorking);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(712, 491);
            this.tabControl1.TabIndex = 6;
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabGeneral.Controls.Add(this.tblLayout);
            this.tabGeneral.Location = new System.Drawing.Point(4, 23);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(704, 464);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "عمومی";
            // 
            // tabWorking
            // 
            this.tabWorking.BackColor = System.Drawing.SystemColors.Control;
            this.tabWorking.Controls.Add(this.grpWorking);
            this.tabWorking.Location = new System.Drawing.Point(4, 23);
            this.tabWorking.Name = "tabWorking";
            this.tabWorking.Padding = new System.Windows.Forms.Padding(3);
            this.tabWorking.Size = new System.Drawing.Size(704, 464);
            this.tabWorking.TabIndex = 1;
            this.tabWorking.Text = "عملیاتی";
            // 
            // grpWorking
            // 
            this.grpWorking.Controls.Add(this.tblLayoutWorking);
            this.grpWorking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpWorking.Location = new System.Drawing.Point(3, 3);
            this.grpWorking.Name = "grpWorking";
            this.grpWorking.Size = new System.Drawing.Size(698, 458);
            this.grpWorking.TabIndex = 0;
            this.grpWorking.TabStop = false;
            this.grpWorking.Text = "عملیات شستشو";
            // 
            // tblLayoutWorking
            // 
            this.tblLayoutWorking.ColumnCount = 4;
            this.tblLayoutWorking.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.39394F));
            this.tblLayoutWorking.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.48485F));
            this.tblLayoutWorking.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.57576F));
            this.tblLayoutWorking.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.54545F));
            this.tblLayoutWorking.Controls.Add(this.lblCarWashHelp, 0, 1);
            this.tblLayoutWorking.Controls.Add(this.chkCarwashType, 1, 0);
            this.tblLayoutWorking.Controls.Add(this.NoeHeader, 1, 1);
            this.tblLayoutWorking.Controls.Add(this.cmbPrinter, 1, 2);
            this.tblLayoutWorking.Controls.Add(this.lblPrinter, 0, 2);
            this.tblLayoutWorking.Controls.Add(this.tblLayoutUDF, 3, 1);
            this.tblLayoutWorking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayoutWorking.Location = new System.Drawing.Point(3, 18);
            this.tblLayoutWorking.Name = "tblLayoutWorking";
            this.tblLayoutWorking.RowCount = 8;
            this.tblLayoutWorking.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblLayoutWorking.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tblLayoutWorking.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutWorking.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutWorking.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutWorking.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblLayoutWorking.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblLayoutWorking.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tblLayoutWorking.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLayoutWorking.Size = new System.Drawing.Size(692, 437);
            this.tblLayoutWorking.TabIndex = 0;
            // 
            // lblCarWashHelp
            // 
            this.lblCarWashHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCarWashHelp.Font = new System.Drawing.Font("XB Zar", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCarWashHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCarWashHelp.Location = new System.Drawing.Point(527, 30);
            this.lblCarWashHelp.Name = "lblCarWashHelp";
            this.lblCarWashHelp.Size = new System.Drawing.Size(162, 37);
            this.lblCarWashHelp.TabIndex = 42;
            this.lblCarWashHelp.Text = "- زمانی انتخاب کنید که  انتخاب در قسمت ثبت شستشوی دستگاه به \"" +
    "مستقیم\"  یا \"سریعT\" تغییر کند";
            this.lblCarWashHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkCarwashType
            // 
            this.chkCarwashType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCarwashType.Location = new System.Drawing.Point(365, 3);
            this.chkCarwashType.Name = "chkCarwashType";
            this.chkCarwashType.Size = new System.Drawing.Size(156, 24);
            this.chkCarwashType.TabIndex = 36;
            this.chkCarwashType.Tag = "false";
            this.chkCarwashType.Text = "انتخاب سریع نوع شستشو";
            this.chkCarwashType.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkCarwashType.UseVisualStyleBackColor = true;
            this.chkCarwashType.CheckedChanged += new System.EventHandler(this.chkCarwashType_CheckedChanged);
            // 
            // NoeHeader
            // 
            this.NoeHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblLayoutWorking.SetColumnSpan(this.NoeHeader, 2);
            this.NoeHeader.DisplayMember = "Title";
            this.NoeHeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NoeHeader.Font = new System.Drawing.Font("XB Zar", 11.25F);
            this.NoeHeader.FormattingEnabled = true;
            this.NoeHeader.Location = new System.Drawing.Point(209, 33);
            this.NoeHeader.Name = "NoeHeader";
            this.NoeHeader.Size = new System.Drawing.Size(312, 26);
            this.NoeHeader.TabIndex = 16;
            this.NoeHeader.ValueMember = "ID";
            this.NoeHeader.SelectedIndexChanged += new System.EventHandler(this.OnControlStateChanged);
            // 
            // cmbPrinter
            // 
            this.tblLayoutWorking.SetColumnSpan(this.cmbPrinter, 3);
            this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinter.Font = new System.Drawing.Font("XB Zar", 11.25F);
            this.cmbPrinter.FormattingEnabled = true;
            this.cmbPrinter.Location = new System.Drawing.Point(64, 70);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new System.Drawing.Size(457, 26);
            this.cmbPrinter.TabIndex = 43;
            this.cmbPrinter.SelectedIndexChanged += new System.EventHandler(this.cmbPrinter_SelectedIndexChanged);
            // 
            // lblPrinter
            // 
            this.lblPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrinter.Font = new System.Drawing.Font("XB Zar", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPrinter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrinter.Location = new System.Drawing.Point(527, 67);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(162, 32);
            this.lblPrinter.TabIndex = 37;
            this.lblPrinter.Text = "چاپگر فاکتورها";
            this.lblPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tblLayoutUDF
            // 
            this.tblLayoutUDF.ColumnCount = 2;
            this.tblLayoutUDF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblLayoutUDF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutUDF.Controls.Add(this.udfTextBox1, 1, 0);
            this.tblLayoutUDF.Controls.Add(this.lbludfTextBox1, 0, 0);
            this.tblLayoutUDF.Location = new System.Drawing.Point(3, 33);
            this.tblLayoutUDF.Name = "tblLayoutUDF";
            this.tblLayoutUDF.RowCount = 1;
            this.tblLayoutUDF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutUDF.Size = new System.Drawing.Size(200, 31);
            this.tblLayoutUDF.TabIndex = 44;
            // 
            // udfTextBox1
            // 
            this.udfTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.udfTextBox1.Font = new System.Drawing.Font("XB Zar", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.udfTextBox1.HelpIndex = null;
            this.udfTextBox1.Location = new System.Drawing.Point(3, 3);
            this.udfTextBox1.MaxLength = 15;
            this.udfTextBox1.Multiline = true;
            this.udfTextBox1.Name = "udfTextBox1";
            this.udfTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.udfTextBox1.Size = new System.Drawing.Size(134, 25);
            this.udfTextBox1.TabIndex = 53;
            this.udfTextBox1.Tag = "int";
            this.udfTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udfTextBox1.ValidationCheck = ALSARIA.Controls.ValidationStates.ASCII;
            this.udfTextBox1.WaterMark = "پیش فاکتور";
            this.udfTextBox1.TextChanged += new System.EventHandler(this.sTextBox3_TextChanged);
            // 
            // lbludfTextBox1
            // 
            this.lbludfTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbludfTextBox1.Font = new System.Drawing.Font("XB Zar", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbludfTextBox1.Location = new System.Drawing.Point(143, 0);
            this.lbludfTextBox1.Name = "lbludfTextBox1";
            this.lbludfTextBox1.Size = new System.Drawing.Size(54, 31);
            this.lbludfTextBox1.TabIndex = 52;
            this.lbludfTextBox1.Tag = "label";
            this.lbludfTextBox1.Text = "UDF1 :";
            this.lbludfTextBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.lblHeader_Title, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // lblHeader_Title
            // 
            this.lblHeader_Title.AutoEllipsis = true;
            this.lblHeader_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader_Title.Font = new System.Drawing.Font("XB Zar", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader_Title.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblHeader_Title.Location = new System.Drawing.Point(203, 0);
            this.lblHeader_Title.Name = "lblHeader_Title";
            this.lblHeader_Title.Size = new System.Drawing.Size(630, 100);
            this.lblHeader_Title.TabIndex = 4;
            this.lblHeader_Title.Tag = "50";
            this.lblHeader_Title.Text = "* استفاده از امکانات چاپگر فاکتور";
            this.lblHeader_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnWorkResetSettings
            // 
            this.btnWorkResetSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWorkResetSettings.Font = new System.Drawing.Font("XB Zar", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnWorkResetSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnWorkResetSettings.Image")));
            this.btnWorkResetSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWorkResetSettings.Location = new System.Drawing.Point(637, 1);
            this.btnWorkResetSettings.Margin = new System.Windows.Forms.Padding(1);
            this.btnWorkResetSettings.Name = "btnWorkResetSettings";
            this.btnWorkResetSettings.Size = new System.Drawing.Size(198, 16);
            this.btnWorkResetSettings.TabIndex = 0;
            this.btnWorkResetSettings.TabStop = false;
            this.btnWorkResetSettings.Text = "بازنشانی تنظیمات";
            this.btnWorkResetSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWorkResetSettings.ThemeIconID = "-1";
            this.btnWorkResetSettings.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tblCompanyInfo
            // 
            this.tblCompanyInfo.ColumnCount = 2;
            this.tblCompanyInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.24409F));
            this.tblCompanyInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.75591F));
            this.tblCompanyInfo.Controls.Add(this.cmbOutlYear, 0, 0);
            this.tblCompanyInfo.Location = new System.Drawing.Point(0, 0);
            this.tblCompanyInfo.Name = "tblCompanyInfo";
            this.tblCompanyInfo.RowCount = 1;
            this.tblCompanyInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblCompanyInfo.Size = new System.Drawing.Size(200, 100);
            this.tblCompanyInfo.TabIndex = 0;
            // 
            // cmbOutlYear 
            // 
            this.cmbOutlYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOutlYear.DisplayMember = "Title";
            this.cmbOutlYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutlYear.Font = new System.Drawing.Font("XB Zar", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbOutlYear.FormattingEnabled = true;
            this.cmbOutlYear.Items.AddRange(new object[] {
            "null",
            "null"});
            this.cmbOutlYear.Location = new System.Drawing.Point(3, 3);
            this.cmbOutlYear.Name = "cmbOutlYear";
            this.cmbOutlYear.Size = new System.Drawing.Size(38, 26);
            this.cmbOutlYear.TabIndex = 11;
            this.cmbOutlYear.Tag = "true";
            this.cmbOutlYear.SelectedIndexChanged += new System.EventHandler(this.cmbOutlYear_SelectedIndexChanged);
            // 
            // tblNoeHeader
            // 
            this.tblNoeHeader.ColumnCount = 4;
            this.tblNoeHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tblNoeHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tblNoeHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tblNoeHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 169F));
            this.tblNoeHeader.Controls.Add(this.dateMoshahede, 3, 0);
            this.tblNoeHeader.Controls.Add(this.label12, 0, 0);
            this.tblNoeHeader.Controls.Add(this.sTextBox1, 1, 0);
            this.tblNoeHeader.Controls.Add(this.label13, 2, 0);
            this.tblNoeHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblNoeHeader.Location = new System.Drawing.Point(0, 0);
            this.tblNoeHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tblNoeHeader.Name = "tableLayoutPanel4";
            this.tblNoeHeader.RowCount = 1;
            this.tblNoeHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblNoeHeader.Size = new System.Drawing.Size(396, 31);
            this.tblNoeHeader.TabIndex = 12;
            this.tblNoeHeader.Visible = false;
            // 
            // dateMoshahede
            // 
            this.dateMoshahede.BackColor = System.Drawing.Color.LightSlateGray;
            this.dateMoshahede.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dateMoshahede.Enabled = false;
            this.dateMoshahede.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dateMoshahede.Font = new System.Drawing.Font("XB Zar", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateMoshahede.Location = new System.Drawing.Point(242, 1);
            this.dateMoshahede.Margin = new System.Windows.Forms.Padding(1);
            this.dateMoshahede.Name = "dateMoshahede";
            this.dateMoshahede.Padding = new System.Windows.Forms.Padding(1);
            this.dateMoshahede.Size = new System.Drawing.Size(139, 25);
            this.dateMoshahede.TabIndex = 53;
            this.dateMoshahede.Tag = "int";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("XB Zar", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 27);
            this.label12.TabIndex = 51;
            this.label12.Tag = "label";
            this.label12.Text = "مشاهده سند";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sTextBox1
            // 
            this.sTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sTextBox1.Font = new System.Drawing.Font("XB Zar", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sTextBox1.HelpIndex = null;
            this.sTextBox1.Location = new System.Drawing.Point(75, 1);
            this.sTextBox1.Margin = new System.Windows.Forms.Padding(1);
            this.sTextBox1.MaxLength = 15;
            this.sTextBox1.Multiline = true;
            this.sTextBox1.Name = "sTextBox1";
            this.sTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBox1.Size = new System.Drawing.Size(79, 25);
            this.sTextBox1.TabIndex = 52;
            this.sTextBox1.Tag = "int";
            this.sTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sTextBox1.ValidationCheck = ALSARIA.Controls.ValidationStates.ASCII;
            this.sTextBox1.WaterMark = "";
            this.sTextBox1.TextChanged += new System.EventHandler(this.OnSTextBoxTextChanged);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("XB Zar", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.Location = new System.Drawing.Point(158, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 27);
            this.label13.TabIndex = 54;
            this.label13.Tag = "label";
            this.label13.Text = "";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkFarsi
            // 
            this.chkFarsi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFarsi.Image = ((System.Drawing.Image)(resources.GetObject("chkFarsi.Image")));
            this.chkFarsi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkFarsi.Location = new System.Drawing.Point(245, 16);
            this.chkFarsi.Name = "chkFarsi";
            this.chkFarsi.Size = new System.Drawing.Size(207, 29);
            this.chkFarsi.TabIndex = 1;
            this.chkFarsi.Text = "نمایش به فارسی";
            this.chkFarsi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkFarsi.UseVisualStyleBackColor = true;
            this.chkFarsi.Visible = false;
            // 
            // chkEnglish
            // 
            this.chkEnglish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEnglish.Image = ((System.Drawing.Image)(resources.GetObject("chkEnglish.Image")));
            this.chkEnglish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnglish.Location = new System.Drawing.Point(458, 16);
            this.chkEnglish.Name = "chkEnglish";
            this.chkEnglish.Size = new System.Drawing.Size(240, 29);
            this.chkEnglish.TabIndex = 1;
            this.chkEnglish.Text = "سند انگلیسی";
            this.chkEnglish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkEnglish.UseVisualStyleBackColor = true;
            // 
            // lblOutl
            // 
            this.lblOutl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutl.Font = new System.Drawing.Font("XB Zar", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblOutl.Location = new System.Drawing.Point(501, 288);
            this.lblOutl.Name = "lblOutl";
            this.lblOutl.Size = new System.Drawing.Size(194, 32);
            this.lblOutl.TabIndex = 63;
            this.lblOutl.Text = "توضیحات";
            this.lblOutl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtOutl
            // 
            this.txtOutl.AcceptsReturn = true;
            this.tblLayout.SetColumnSpan(this.txtOutl, 2);
            this.txtOutl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutl.Font = new System.Drawing.Font("XB Zar", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtOutl.HelpIndex = null;
            this.txtOutl.Location = new System.Drawing.Point(3, 291);
            this.txtOutl.MaxLength = 2000;
            this.txtOutl.Multiline = true;
            this.txtOutl.Name = "txtOutl";
            this.txtOutl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tblLayout.SetRowSpan(this.txtOutl, 3);
            this.txtOutl.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOutl.Size = new System.Drawing.Size(492, 90);
            this.txtOutl.TabIndex = 64;
            this.txtOutl.Tag = "int";
            this.txtOutl.WaterMark = "انتخاب کنید";
            this.txtOutl.TextChanged += new System.EventHandler(this.txtOutl_TextChanged);
            // 
            // ucFactorForooshCarwash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnlHeader);
            this.Name = "ucFactorForooshCarwash";
            this.Size = new System.Drawing.Size(712, 531);
            this.Load += new System.EventHandler(this.UCCarwash_Setting_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ucSellFactoryRaw_PreviewKeyDown);
            this.pnlHeader.ResumeLayout(false);
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabWorking.ResumeLayout(false);
            this.grpWorking.ResumeLayout(false);
            this.tblLayoutWorking.ResumeLayout(false);
            this.tblLayoutUDF.ResumeLayout(false);
            this.tblLayoutUDF.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tblCompanyInfo.ResumeLayout(false);
            this.tblNoeHeader.ResumeLayout(false);
            this.tblNoeHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TableLayoutPanel tblLayout;
        private ALSARIA.Controls.sPanelTop pnlTop;
        private ALSARIA.Controls.sTabPage tabControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabWorking;
        private System.Windows.Forms.GroupBox grpWorking;
        private System.Windows.Forms.TableLayoutPanel tblLayoutWorking;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private ALSARIA.Controls.sButton btnWorkResetSettings;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TableLayoutPanel tblCompanyInfo;
        private ALSARIA.Controls.sComboBox cmbOutlYear;
        private System.Windows.Forms.TableLayoutPanel tblNoeHeader;
        private UserControls.ucDate dateMoshahede;
        private System.Windows.Forms.Label label12;
        private Controls.sTextBox sTextBox1;
        private Controls.sCheckBox chkCarwashType;
        private ALSARIA.UserControls.ucAnbarProperty tafsiliDisc_Maaref;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliPerdakhteniCustomer;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliForoosh;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliMaaref;
        private Controls.sComboBox NoeHeader;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliSanadKharid;
        private Controls.sTextBox udfTextBox1;
        private System.Windows.Forms.Label lbludfTextBox1;
        private System.Windows.Forms.Label lblCarWashHelp;
        private System.Windows.Forms.Label label13;
        private ALSARIA.Controls.sComboBox cmbPrinter;
        private ALSARIA.Controls.sCheckBox chkUseBankForPornt;
        private ALSARIA.Controls.sCheckBox chkBankPayment;
        private ALSARIA.Controls.sCheckBox chkCashPayment;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.TableLayoutPanel tblLayoutUDF;
        private System.Windows.Forms.Label lblHeader_Title;
        private Controls.sCheckBox chkFarsi;
        private Controls.sCheckBox chkEnglish;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliCustomer_People;
        private System.Windows.Forms.Label lblOutl;
        private ALSARIA.Controls.sTextBox txtOutl;
    }
}
