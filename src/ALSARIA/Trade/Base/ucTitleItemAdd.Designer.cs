using System.ComponentModel;
using System.Windows.Forms;

namespace ALSARIA.Trade.Base
{
    partial class ucTitleItemAdd
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer

        private IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTitleItemAdd));
            this.ucVisitor = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsiliArzeshAfzoodeh = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.tlpMablagheNahaei = new System.Windows.Forms.TableLayoutPanel();
            this.lblMablagheNahaei = new System.Windows.Forms.Label();
            this.txtMablagheNahaei = new ALSARIA.Controls.sTextBox();
            this.tlpVisitor = new System.Windows.Forms.TableLayoutPanel();
            this.txtMablagheVisitor = new ALSARIA.Controls.sTextBox();
            this.lblMablagheVisitor = new System.Windows.Forms.Label();
            this.lblDarsadeVisitor = new System.Windows.Forms.Label();
            this.txtDarsadeVisitor = new ALSARIA.Controls.sTextBox();
            this.tlpTakhfif = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliTakhfif = new ALSARIA.UserControls.ucTafsiliComboProperty();
            this.txtMablagheTakhfif = new ALSARIA.Controls.sTextBox();
            this.lblMablagheTakhfif = new System.Windows.Forms.Label();
            this.lblDarsadeTakhfif = new System.Windows.Forms.Label();
            this.txtDarsadeTakhfif = new ALSARIA.Controls.sTextBox();
            this.tlpMablagh = new System.Windows.Forms.TableLayoutPanel();
            this.btnKeyboard = new ALSARIA.Controls.sButton();
            this.txtMablagh = new ALSARIA.Controls.sTextBox();
            this.lblAveragePrice = new System.Windows.Forms.Label();
            this.lblMablagheKol = new System.Windows.Forms.Label();
            this.txtMablagheKol = new ALSARIA.Controls.sTextBox();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.lblSharh = new System.Windows.Forms.Label();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.tlpTedad = new System.Windows.Forms.TableLayoutPanel();
            this.ucTedad = new ALSARIA.UserControls.ucTextBox();
            this.lblTedad = new System.Windows.Forms.Label();
            this.tlpArzeshAfzoodeh = new System.Windows.Forms.TableLayoutPanel();
            this.txtMablaghArzeshAfzoodeh = new ALSARIA.Controls.sTextBox();
            this.lblMablaghArzeshAfzoodeh = new System.Windows.Forms.Label();
            this.lblDarsadeArzeshAfzoodeh = new System.Windows.Forms.Label();
            this.txtDarsadeArzeshAfzoodeh = new ALSARIA.Controls.sTextBox();
            this.txtCode = new ALSARIA.Controls.sTextBox();
            this.txtTitle = new ALSARIA.Controls.sTextBox();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.tpOther = new System.Windows.Forms.TabPage();
            this.tlpOther = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliHazinehVisitor = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucUnit = new ALSARIA.UserControls.ucVahedPropertyDropDownList();
            this.tlpMain.SuspendLayout();
            this.tlpMablagheNahaei.SuspendLayout();
            this.tlpVisitor.SuspendLayout();
            this.tlpTakhfif.SuspendLayout();
            this.tlpMablagh.SuspendLayout();
            this.tlpTedad.SuspendLayout();
            this.tlpArzeshAfzoodeh.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpOther.SuspendLayout();
            this.tlpOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucVisitor
            // 
            this.ucVisitor.AI_ID_Moin = 0;
            this.ucVisitor.btnText = "";
            this.ucVisitor.Changed = false;
            this.ucVisitor.ChangedTafsili = false;
            this.ucVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVisitor.FC_ID = 0;
            this.ucVisitor.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucVisitor.LabelText = "طرف حساب";
            this.ucVisitor.lblText = "";
            this.ucVisitor.Location = new System.Drawing.Point(354, 3);
            this.ucVisitor.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.ucVisitor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucVisitor.MyBankAccount = null;
            this.ucVisitor.MyCompany = null;
            this.ucVisitor.MyCost = null;
            this.ucVisitor.MyPeople = null;
            this.ucVisitor.MySandoogh = null;
            this.ucVisitor.MyService = null;
            this.ucVisitor.MyTafsili = null;
            this.ucVisitor.Name = "ucVisitor";
            this.ucVisitor.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.تفصیلی;
            this.ucVisitor.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.تفصیلی;
            this.ucVisitor.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("n2obgjWk99.NoeHesabTafsiliList"));
            this.ucVisitor.Pro_ID_VahedMali = 0;
            this.ucVisitor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucVisitor.ShowRemind = false;
            this.ucVisitor.Size = new System.Drawing.Size(412, 26);
            this.ucVisitor.TabIndex = 0;
            this.ucVisitor.ToDate = 0;
            this.ucVisitor.txtText = "";
            this.ucVisitor.txtWaterMarkText = "";
            // 
            // ucTafsiliArzeshAfzoodeh
            // 
            this.ucTafsiliArzeshAfzoodeh.AI_ID_Moin = 0;
            this.ucTafsiliArzeshAfzoodeh.btnText = "";
            this.ucTafsiliArzeshAfzoodeh.Changed = false;
            this.ucTafsiliArzeshAfzoodeh.ChangedTafsili = false;
            this.ucTafsiliArzeshAfzoodeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliArzeshAfzoodeh.FC_ID = 0;
            this.ucTafsiliArzeshAfzoodeh.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliArzeshAfzoodeh.LabelText = "تفصیلی خدمت";
            this.ucTafsiliArzeshAfzoodeh.lblText = "";
            this.ucTafsiliArzeshAfzoodeh.Location = new System.Drawing.Point(354, 3);
            this.ucTafsiliArzeshAfzoodeh.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.ucTafsiliArzeshAfzoodeh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliArzeshAfzoodeh.MyBankAccount = null;
            this.ucTafsiliArzeshAfzoodeh.MyCompany = null;
            this.ucTafsiliArzeshAfzoodeh.MyCost = null;
            this.ucTafsiliArzeshAfzoodeh.MyPeople = null;
            this.ucTafsiliArzeshAfzoodeh.MySandoogh = null;
            this.ucTafsiliArzeshAfzoodeh.MyService = null;
            this.ucTafsiliArzeshAfzoodeh.MyTafsili = null;
            this.ucTafsiliArzeshAfzoodeh.Name = "ucTafsiliArzeshAfzoodeh";
            this.ucTafsiliArzeshAfzoodeh.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("esYb8DtAiE.NoeHesabTafsiliList"));
            this.ucTafsiliArzeshAfzoodeh.Pro_ID_VahedMali = 0;
            this.ucTafsiliArzeshAfzoodeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliArzeshAfzoodeh.ShowRemind = false;
            this.ucTafsiliArzeshAfzoodeh.Size = new System.Drawing.Size(412, 26);
            this.ucTafsiliArzeshAfzoodeh.TabIndex = 0;
            this.ucTafsiliArzeshAfzoodeh.ToDate = 0;
            this.ucTafsiliArzeshAfzoodeh.txtText = "";
            this.ucTafsiliArzeshAfzoodeh.txtWaterMarkText = "";
            this.ucTafsiliArzeshAfzoodeh.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsiliArzeshAfzoodeh_TafsiliChanged);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lblTitle, 0, 1);
            this.tlpMain.Controls.Add(this.lblCode, 0, 0);
            this.tlpMain.Controls.Add(this.tlpMablagheNahaei, 1, 8);
            this.tlpMain.Controls.Add(this.tlpVisitor, 0, 6);
            this.tlpMain.Controls.Add(this.tlpTakhfif, 0, 4);
            this.tlpMain.Controls.Add(this.tlpMablagh, 1, 3);
            this.tlpMain.Controls.Add(this.lblMablagh, 0, 3);
            this.tlpMain.Controls.Add(this.lblSharh, 0, 7);
            this.tlpMain.Controls.Add(this.txtSharh, 1, 7);
            this.tlpMain.Controls.Add(this.tlpTedad, 1, 2);
            this.tlpMain.Controls.Add(this.lblTedad, 0, 2);
            this.tlpMain.Controls.Add(this.tlpArzeshAfzoodeh, 0, 5);
            this.tlpMain.Controls.Add(this.txtCode, 1, 0);
            this.tlpMain.Controls.Add(this.txtTitle, 1, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 3);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 10;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(770, 294);
            this.tlpMain.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(603, 32);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(164, 32);
            this.lblTitle.TabIndex = 59;
            this.lblTitle.Tag = "000";
            this.lblTitle.Text = "کد خدمت";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCode
            // 
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCode.Location = new System.Drawing.Point(603, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(164, 32);
            this.lblCode.TabIndex = 58;
            this.lblCode.Tag = "000";
            this.lblCode.Text = "کد کالا";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpMablagheNahaei
            // 
            this.tlpMablagheNahaei.ColumnCount = 3;
            this.tlpMablagheNahaei.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMablagheNahaei.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpMablagheNahaei.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMablagheNahaei.Controls.Add(this.lblMablagheNahaei, 1, 0);
            this.tlpMablagheNahaei.Controls.Add(this.txtMablagheNahaei, 2, 0);
            this.tlpMablagheNahaei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMablagheNahaei.Location = new System.Drawing.Point(0, 256);
            this.tlpMablagheNahaei.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMablagheNahaei.Name = "tlpMablagheNahaei";
            this.tlpMablagheNahaei.RowCount = 1;
            this.tlpMablagheNahaei.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablagheNahaei.Size = new System.Drawing.Size(600, 32);
            this.tlpMablagheNahaei.TabIndex = 8;
            // 
            // lblMablagheNahaei
            // 
            this.lblMablagheNahaei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagheNahaei.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablagheNahaei.Location = new System.Drawing.Point(228, 0);
            this.lblMablagheNahaei.Name = "lblMablagheNahaei";
            this.lblMablagheNahaei.Size = new System.Drawing.Size(144, 32);
            this.lblMablagheNahaei.TabIndex = 51;
            this.lblMablagheNahaei.Tag = "000";
            this.lblMablagheNahaei.Text = "ارزش افزوده با مالیات";
            this.lblMablagheNahaei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMablagheNahaei
            // 
            this.txtMablagheNahaei.DisabledReplacePersianChar = false;
            this.txtMablagheNahaei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablagheNahaei.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablagheNahaei.HelpIndex = null;
            this.txtMablagheNahaei.Location = new System.Drawing.Point(3, 3);
            this.txtMablagheNahaei.MaxLength = 24;
            this.txtMablagheNahaei.Multiline = true;
            this.txtMablagheNahaei.Name = "txtMablagheNahaei";
            this.txtMablagheNahaei.ReadOnly = true;
            this.txtMablagheNahaei.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagheNahaei.Size = new System.Drawing.Size(219, 26);
            this.txtMablagheNahaei.TabIndex = 0;
            this.txtMablagheNahaei.TabStop = false;
            this.txtMablagheNahaei.Tag = "Number";
            this.txtMablagheNahaei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagheNahaei.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablagheNahaei.WaterMark = "";
            // 
            // tlpVisitor
            // 
            this.tlpVisitor.ColumnCount = 5;
            this.tlpMain.SetColumnSpan(this.tlpVisitor, 2);
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpVisitor.Controls.Add(this.ucVisitor, 0, 0);
            this.tlpVisitor.Controls.Add(this.txtMablagheVisitor, 2, 0);
            this.tlpVisitor.Controls.Add(this.lblMablagheVisitor, 3, 0);
            this.tlpVisitor.Controls.Add(this.lblDarsadeVisitor, 1, 0);
            this.tlpVisitor.Controls.Add(this.txtDarsadeVisitor, 4, 0);
            this.tlpVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVisitor.Location = new System.Drawing.Point(0, 192);
            this.tlpVisitor.Margin = new System.Windows.Forms.Padding(0);
            this.tlpVisitor.Name = "tlpVisitor";
            this.tlpVisitor.RowCount = 1;
            this.tlpVisitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVisitor.Size = new System.Drawing.Size(770, 32);
            this.tlpVisitor.TabIndex = 6;
            // 
            // txtMablagheVisitor
            // 
            this.txtMablagheVisitor.DisabledReplacePersianChar = false;
            this.txtMablagheVisitor.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablagheVisitor.HelpIndex = null;
            this.txtMablagheVisitor.Location = new System.Drawing.Point(143, 3);
            this.txtMablagheVisitor.MaxLength = 19;
            this.txtMablagheVisitor.Multiline = true;
            this.txtMablagheVisitor.Name = "txtMablagheVisitor";
            this.txtMablagheVisitor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagheVisitor.Size = new System.Drawing.Size(154, 26);
            this.txtMablagheVisitor.TabIndex = 1;
            this.txtMablagheVisitor.Tag = "Number";
            this.txtMablagheVisitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagheVisitor.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablagheVisitor.WaterMark = "تخفیف مازاد";
            this.txtMablagheVisitor.TextChanged += new System.EventHandler(this.txtMablagheVisitor_TextChanged);
            this.txtMablagheVisitor.Leave += new System.EventHandler(this.txtMablagheVisitor_Leave);
            // 
            // lblMablagheVisitor
            // 
            this.lblMablagheVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagheVisitor.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablagheVisitor.Location = new System.Drawing.Point(83, 0);
            this.lblMablagheVisitor.Name = "lblMablagheVisitor";
            this.lblMablagheVisitor.Size = new System.Drawing.Size(54, 32);
            this.lblMablagheVisitor.TabIndex = 14;
            this.lblMablagheVisitor.Tag = "000";
            this.lblMablagheVisitor.Text = "مبلغ";
            this.lblMablagheVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDarsadeVisitor
            // 
            this.lblDarsadeVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDarsadeVisitor.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDarsadeVisitor.Location = new System.Drawing.Point(303, 0);
            this.lblDarsadeVisitor.Name = "lblDarsadeVisitor";
            this.lblDarsadeVisitor.Size = new System.Drawing.Size(44, 32);
            this.lblDarsadeVisitor.TabIndex = 12;
            this.lblDarsadeVisitor.Tag = "000";
            this.lblDarsadeVisitor.Text = "درصد";
            this.lblDarsadeVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDarsadeVisitor
            // 
            this.txtDarsadeVisitor.DisabledReplacePersianChar = false;
            this.txtDarsadeVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDarsadeVisitor.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDarsadeVisitor.HelpIndex = null;
            this.txtDarsadeVisitor.Location = new System.Drawing.Point(3, 3);
            this.txtDarsadeVisitor.MaxLength = 5;
            this.txtDarsadeVisitor.Multiline = true;
            this.txtDarsadeVisitor.Name = "txtDarsadeVisitor";
            this.txtDarsadeVisitor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDarsadeVisitor.Size = new System.Drawing.Size(74, 26);
            this.txtDarsadeVisitor.TabIndex = 2;
            this.txtDarsadeVisitor.Tag = "Number";
            this.txtDarsadeVisitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDarsadeVisitor.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtDarsadeVisitor.WaterMark = "درصد ویزیتور";
            this.txtDarsadeVisitor.TextChanged += new System.EventHandler(this.txtDarsadeVisitor_TextChanged);
            this.txtDarsadeVisitor.Leave += new System.EventHandler(this.txtDarsadeVisitor_Leave);
            // 
            // tlpTakhfif
            // 
            this.tlpTakhfif.ColumnCount = 5;
            this.tlpMain.SetColumnSpan(this.tlpTakhfif, 2);
            this.tlpTakhfif.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTakhfif.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTakhfif.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpTakhfif.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpTakhfif.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpTakhfif.Controls.Add(this.ucTafsiliTakhfif, 0, 0);
            this.tlpTakhfif.Controls.Add(this.txtMablagheTakhfif, 2, 0);
            this.tlpTakhfif.Controls.Add(this.lblMablagheTakhfif, 3, 0);
            this.tlpTakhfif.Controls.Add(this.lblDarsadeTakhfif, 1, 0);
            this.tlpTakhfif.Controls.Add(this.txtDarsadeTakhfif, 4, 0);
            this.tlpTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTakhfif.Location = new System.Drawing.Point(0, 128);
            this.tlpTakhfif.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTakhfif.Name = "tlpTakhfif";
            this.tlpTakhfif.RowCount = 1;
            this.tlpTakhfif.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTakhfif.Size = new System.Drawing.Size(770, 32);
            this.tlpTakhfif.TabIndex = 4;
            // 
            // ucTafsiliTakhfif
            // 
            this.ucTafsiliTakhfif.AddBlankRow = false;
            this.ucTafsiliTakhfif.Changed = false;
            this.ucTafsiliTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliTakhfif.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliTakhfif.LabelText = "تفصیلی تخفیف سطری";
            this.ucTafsiliTakhfif.Location = new System.Drawing.Point(354, 3);
            this.ucTafsiliTakhfif.lstColumnsSize = new int[] {
        170};
            this.ucTafsiliTakhfif.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliTakhfif.Name = "ucTafsiliTakhfif";
            this.ucTafsiliTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliTakhfif.SelectedValue = 0L;
            this.ucTafsiliTakhfif.Size = new System.Drawing.Size(412, 26);
            this.ucTafsiliTakhfif.TabIndex = 0;
            // 
            // txtMablagheTakhfif
            // 
            this.txtMablagheTakhfif.DisabledReplacePersianChar = false;
            this.txtMablagheTakhfif.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablagheTakhfif.HelpIndex = null;
            this.txtMablagheTakhfif.Location = new System.Drawing.Point(143, 3);
            this.txtMablagheTakhfif.MaxLength = 19;
            this.txtMablagheTakhfif.Multiline = true;
            this.txtMablagheTakhfif.Name = "txtMablagheTakhfif";
            this.txtMablagheTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagheTakhfif.Size = new System.Drawing.Size(154, 26);
            this.txtMablagheTakhfif.TabIndex = 1;
            this.txtMablagheTakhfif.Tag = "Number";
            this.txtMablagheTakhfif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagheTakhfif.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablagheTakhfif.WaterMark = "تخفیف مازاد";
            this.txtMablagheTakhfif.TextChanged += new System.EventHandler(this.Mablagh_TextChanged);
            this.txtMablagheTakhfif.Leave += new System.EventHandler(this.txtMablagh_Leave);
            // 
            // lblMablagheTakhfif
            // 
            this.lblMablagheTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagheTakhfif.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablagheTakhfif.Location = new System.Drawing.Point(83, 0);
            this.lblMablagheTakhfif.Name = "lblMablagheTakhfif";
            this.lblMablagheTakhfif.Size = new System.Drawing.Size(54, 32);
            this.lblMablagheTakhfif.TabIndex = 14;
            this.lblMablagheTakhfif.Tag = "000";
            this.lblMablagheTakhfif.Text = "مبلغ";
            this.lblMablagheTakhfif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDarsadeTakhfif
            // 
            this.lblDarsadeTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDarsadeTakhfif.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDarsadeTakhfif.Location = new System.Drawing.Point(303, 0);
            this.lblDarsadeTakhfif.Name = "lblDarsadeTakhfif";
            this.lblDarsadeTakhfif.Size = new System.Drawing.Size(44, 32);
            this.lblDarsadeTakhfif.TabIndex = 12;
            this.lblDarsadeTakhfif.Tag = "000";
            this.lblDarsadeTakhfif.Text = "درصد";
            this.lblDarsadeTakhfif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDarsadeTakhfif
            // 
            this.txtDarsadeTakhfif.DisabledReplacePersianChar = false;
            this.txtDarsadeTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDarsadeTakhfif.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDarsadeTakhfif.HelpIndex = null;
            this.txtDarsadeTakhfif.Location = new System.Drawing.Point(3, 3);
            this.txtDarsadeTakhfif.MaxLength = 5;
            this.txtDarsadeTakhfif.Multiline = true;
            this.txtDarsadeTakhfif.Name = "txtDarsadeTakhfif";
            this.txtDarsadeTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDarsadeTakhfif.Size = new System.Drawing.Size(74, 26);
            this.txtDarsadeTakhfif.TabIndex = 2;
            this.txtDarsadeTakhfif.Tag = "Number";
            this.txtDarsadeTakhfif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDarsadeTakhfif.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtDarsadeTakhfif.WaterMark = "درصد ویزیتور";
            this.txtDarsadeTakhfif.TextChanged += new System.EventHandler(this.Darsad_TextChanged);
            this.txtDarsadeTakhfif.Leave += new System.EventHandler(this.txtDarsadeTakhfif_Leave);
            // 
            // tlpMablagh
            // 
            this.tlpMablagh.ColumnCount = 5;
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpMablagh.Controls.Add(this.btnKeyboard, 1, 0);
            this.tlpMablagh.Controls.Add(this.txtMablagh, 0, 0);
            this.tlpMablagh.Controls.Add(this.lblAveragePrice, 2, 0);
            this.tlpMablagh.Controls.Add(this.lblMablagheKol, 3, 0);
            this.tlpMablagh.Controls.Add(this.txtMablagheKol, 4, 0);
            this.tlpMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMablagh.Location = new System.Drawing.Point(0, 96);
            this.tlpMablagh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMablagh.Name = "tlpMablagh";
            this.tlpMablagh.RowCount = 1;
            this.tlpMablagh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablagh.Size = new System.Drawing.Size(600, 32);
            this.tlpMablagh.TabIndex = 3;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKeyboard.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnKeyboard.Location = new System.Drawing.Point(404, 0);
            this.btnKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(36, 32);
            this.btnKeyboard.TabIndex = 53;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.Tag = "Number";
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKeyboard.ThemeIconID = "numpad";
            this.btnKeyboard.UseVisualStyleBackColor = true;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // txtMablagh
            // 
            this.txtMablagh.DisabledReplacePersianChar = false;
            this.txtMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablagh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new System.Drawing.Point(443, 3);
            this.txtMablagh.MaxLength = 19;
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagh.Size = new System.Drawing.Size(154, 26);
            this.txtMablagh.TabIndex = 0;
            this.txtMablagh.Tag = "Number";
            this.txtMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablagh.WaterMark = "تخفیف مازاد";
            this.txtMablagh.TextChanged += new System.EventHandler(this.Mablagh_TextChanged);
            this.txtMablagh.Leave += new System.EventHandler(this.txtMablagh_Leave);
            // 
            // lblAveragePrice
            // 
            this.lblAveragePrice.AutoEllipsis = true;
            this.lblAveragePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAveragePrice.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblAveragePrice.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblAveragePrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAveragePrice.Location = new System.Drawing.Point(273, 0);
            this.lblAveragePrice.Name = "lblAveragePrice";
            this.lblAveragePrice.Size = new System.Drawing.Size(128, 32);
            this.lblAveragePrice.TabIndex = 52;
            this.lblAveragePrice.Tag = "Number";
            this.lblAveragePrice.Text = "##.##";
            this.lblAveragePrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAveragePrice.Visible = false;
            // 
            // lblMablagheKol
            // 
            this.lblMablagheKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagheKol.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablagheKol.Location = new System.Drawing.Point(223, 0);
            this.lblMablagheKol.Name = "lblMablagheKol";
            this.lblMablagheKol.Size = new System.Drawing.Size(44, 32);
            this.lblMablagheKol.TabIndex = 51;
            this.lblMablagheKol.Tag = "000";
            this.lblMablagheKol.Text = "تعداد";
            this.lblMablagheKol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMablagheKol
            // 
            this.txtMablagheKol.DisabledReplacePersianChar = false;
            this.txtMablagheKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablagheKol.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablagheKol.HelpIndex = null;
            this.txtMablagheKol.Location = new System.Drawing.Point(3, 3);
            this.txtMablagheKol.MaxLength = 24;
            this.txtMablagheKol.Multiline = true;
            this.txtMablagheKol.Name = "txtMablagheKol";
            this.txtMablagheKol.ReadOnly = true;
            this.txtMablagheKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagheKol.Size = new System.Drawing.Size(214, 26);
            this.txtMablagheKol.TabIndex = 1;
            this.txtMablagheKol.TabStop = false;
            this.txtMablagheKol.Tag = "Number";
            this.txtMablagheKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagheKol.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablagheKol.WaterMark = "";
            this.txtMablagheKol.TextChanged += new System.EventHandler(this.txtMablagheKol_TextChanged);
            this.txtMablagheKol.Leave += new System.EventHandler(this.txtMablagheKol_Leave);
            // 
            // lblMablagh
            // 
            this.lblMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablagh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMablagh.Location = new System.Drawing.Point(603, 96);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(164, 32);
            this.lblMablagh.TabIndex = 9;
            this.lblMablagh.Tag = "000";
            this.lblMablagh.Text = "مقدار تخفیف";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSharh.Location = new System.Drawing.Point(603, 224);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(164, 32);
            this.lblSharh.TabIndex = 25;
            this.lblSharh.Tag = "000";
            this.lblSharh.Text = "توضیحات";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSharh
            // 
            this.txtSharh.DisabledReplacePersianChar = false;
            this.txtSharh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 227);
            this.txtSharh.MaxLength = 200;
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(594, 26);
            this.txtSharh.TabIndex = 7;
            this.txtSharh.Tag = "000";
            this.txtSharh.WaterMark = "";
            // 
            // tlpTedad
            // 
            this.tlpTedad.ColumnCount = 2;
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTedad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTedad.Controls.Add(this.ucUnit, 1, 0);
            this.tlpTedad.Controls.Add(this.ucTedad, 0, 0);
            this.tlpTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTedad.Location = new System.Drawing.Point(0, 64);
            this.tlpTedad.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTedad.Name = "tlpTedad";
            this.tlpTedad.RowCount = 1;
            this.tlpTedad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTedad.Size = new System.Drawing.Size(600, 32);
            this.tlpTedad.TabIndex = 2;
            // 
            // ucTedad
            // 
            this.ucTedad.Changed = false;
            this.ucTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTedad.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTedad.Location = new System.Drawing.Point(459, 3);
            this.ucTedad.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTedad.Name = "ucTedad";
            this.ucTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTedad.Size = new System.Drawing.Size(137, 26);
            this.ucTedad.TabIndex = 0;
            this.ucTedad.Tag = "Number";
            // 
            // lblTedad
            // 
            this.lblTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedad.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTedad.Location = new System.Drawing.Point(603, 64);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new System.Drawing.Size(164, 32);
            this.lblTedad.TabIndex = 7;
            this.lblTedad.Tag = "000";
            this.lblTedad.Text = "واحد مالی";
            this.lblTedad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpArzeshAfzoodeh
            // 
            this.tlpArzeshAfzoodeh.ColumnCount = 5;
            this.tlpMain.SetColumnSpan(this.tlpArzeshAfzoodeh, 2);
            this.tlpArzeshAfzoodeh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpArzeshAfzoodeh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpArzeshAfzoodeh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpArzeshAfzoodeh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpArzeshAfzoodeh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpArzeshAfzoodeh.Controls.Add(this.ucTafsiliArzeshAfzoodeh, 0, 0);
            this.tlpArzeshAfzoodeh.Controls.Add(this.txtMablaghArzeshAfzoodeh, 2, 0);
            this.tlpArzeshAfzoodeh.Controls.Add(this.lblMablaghArzeshAfzoodeh, 3, 0);
            this.tlpArzeshAfzoodeh.Controls.Add(this.lblDarsadeArzeshAfzoodeh, 1, 0);
            this.tlpArzeshAfzoodeh.Controls.Add(this.txtDarsadeArzeshAfzoodeh, 4, 0);
            this.tlpArzeshAfzoodeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpArzeshAfzoodeh.Location = new System.Drawing.Point(0, 160);
            this.tlpArzeshAfzoodeh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpArzeshAfzoodeh.Name = "tlpArzeshAfzoodeh";
            this.tlpArzeshAfzoodeh.RowCount = 1;
            this.tlpArzeshAfzoodeh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpArzeshAfzoodeh.Size = new System.Drawing.Size(770, 32);
            this.tlpArzeshAfzoodeh.TabIndex = 5;
            // 
            // txtMablaghArzeshAfzoodeh
            // 
            this.txtMablaghArzeshAfzoodeh.DisabledReplacePersianChar = false;
            this.txtMablaghArzeshAfzoodeh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablaghArzeshAfzoodeh.HelpIndex = null;
            this.txtMablaghArzeshAfzoodeh.Location = new System.Drawing.Point(143, 3);
            this.txtMablaghArzeshAfzoodeh.MaxLength = 19;
            this.txtMablaghArzeshAfzoodeh.Multiline = true;
            this.txtMablaghArzeshAfzoodeh.Name = "txtMablaghArzeshAfzoodeh";
            this.txtMablaghArzeshAfzoodeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablaghArzeshAfzoodeh.Size = new System.Drawing.Size(154, 26);
            this.txtMablaghArzeshAfzoodeh.TabIndex = 1;
            this.txtMablaghArzeshAfzoodeh.Tag = "Number";
            this.txtMablaghArzeshAfzoodeh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablaghArzeshAfzoodeh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablaghArzeshAfzoodeh.WaterMark = "تخفیف مازاد";
            this.txtMablaghArzeshAfzoodeh.TextChanged += new System.EventHandler(this.Mablagh_TextChanged);
            this.txtMablaghArzeshAfzoodeh.Leave += new System.EventHandler(this.txtMablaghArzeshAfzoodeh_Leave);
            // 
            // lblMablaghArzeshAfzoodeh
            // 
            this.lblMablaghArzeshAfzoodeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablaghArzeshAfzoodeh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablaghArzeshAfzoodeh.Location = new System.Drawing.Point(83, 0);
            this.lblMablaghArzeshAfzoodeh.Name = "lblMablaghArzeshAfzoodeh";
            this.lblMablaghArzeshAfzoodeh.Size = new System.Drawing.Size(54, 32);
            this.lblMablaghArzeshAfzoodeh.TabIndex = 14;
            this.lblMablaghArzeshAfzoodeh.Tag = "000";
            this.lblMablaghArzeshAfzoodeh.Text = "مبلغ";
            this.lblMablaghArzeshAfzoodeh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDarsadeArzeshAfzoodeh
            // 
            this.lblDarsadeArzeshAfzoodeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDarsadeArzeshAfzoodeh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDarsadeArzeshAfzoodeh.Location = new System.Drawing.Point(303, 0);
            this.lblDarsadeArzeshAfzoodeh.Name = "lblDarsadeArzeshAfzoodeh";
            this.lblDarsadeArzeshAfzoodeh.Size = new System.Drawing.Size(44, 32);
            this.lblDarsadeArzeshAfzoodeh.TabIndex = 12;
            this.lblDarsadeArzeshAfzoodeh.Tag = "000";
            this.lblDarsadeArzeshAfzoodeh.Text = "درصد";
            this.lblDarsadeArzeshAfzoodeh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDarsadeArzeshAfzoodeh
            // 
            this.txtDarsadeArzeshAfzoodeh.DisabledReplacePersianChar = false;
            this.txtDarsadeArzeshAfzoodeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDarsadeArzeshAfzoodeh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDarsadeArzeshAfzoodeh.HelpIndex = null;
            this.txtDarsadeArzeshAfzoodeh.Location = new System.Drawing.Point(3, 3);
            this.txtDarsadeArzeshAfzoodeh.MaxLength = 5;
            this.txtDarsadeArzeshAfzoodeh.Multiline = true;
            this.txtDarsadeArzeshAfzoodeh.Name = "txtDarsadeArzeshAfzoodeh";
            this.txtDarsadeArzeshAfzoodeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDarsadeArzeshAfzoodeh.Size = new System.Drawing.Size(74, 26);
            this.txtDarsadeArzeshAfzoodeh.TabIndex = 2;
            this.txtDarsadeArzeshAfzoodeh.Tag = "Number";
            this.txtDarsadeArzeshAfzoodeh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDarsadeArzeshAfzoodeh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtDarsadeArzeshAfzoodeh.WaterMark = "درصد ویزیتور";
            this.txtDarsadeArzeshAfzoodeh.TextChanged += new System.EventHandler(this.Darsad_TextChanged);
            this.txtDarsadeArzeshAfzoodeh.Leave += new System.EventHandler(this.txtDarsadeArzeshAfzoodeh_Leave);
            // 
            // txtCode
            // 
            this.txtCode.DisabledReplacePersianChar = false;
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new System.Drawing.Point(449, 3);
            this.txtCode.MaxLength = 200;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size(148, 26);
            this.txtCode.TabIndex = 0;
            this.txtCode.Tag = "000";
            this.txtCode.WaterMark = "";
            // 
            // txtTitle
            // 
            this.txtTitle.DisabledReplacePersianChar = false;
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new System.Drawing.Point(3, 35);
            this.txtTitle.MaxLength = 200;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(594, 26);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.Tag = "000";
            this.txtTitle.WaterMark = "";
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpMain);
            this.tabMain.Controls.Add(this.tpOther);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(784, 327);
            this.tabMain.TabIndex = 0;
            // 
            // tpMain
            // 
            this.tpMain.BackColor = System.Drawing.SystemColors.Control;
            this.tpMain.Controls.Add(this.tlpMain);
            this.tpMain.Location = new System.Drawing.Point(4, 23);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(776, 300);
            this.tpMain.TabIndex = 0;
            this.tpMain.Text = "مشخصات اصلی کالا";
            // 
            // tpOther
            // 
            this.tpOther.BackColor = System.Drawing.SystemColors.Control;
            this.tpOther.Controls.Add(this.tlpOther);
            this.tpOther.Location = new System.Drawing.Point(4, 23);
            this.tpOther.Name = "tpOther";
            this.tpOther.Padding = new System.Windows.Forms.Padding(3);
            this.tpOther.Size = new System.Drawing.Size(776, 300);
            this.tpOther.TabIndex = 1;
            this.tpOther.Text = "سایر مشخصات";
            // 
            // tlpOther
            // 
            this.tlpOther.ColumnCount = 2;
            this.tlpOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOther.Controls.Add(this.ucTafsiliHazinehVisitor, 0, 0);
            this.tlpOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOther.Location = new System.Drawing.Point(3, 3);
            this.tlpOther.Margin = new System.Windows.Forms.Padding(0);
            this.tlpOther.Name = "tlpOther";
            this.tlpOther.RowCount = 5;
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpOther.Size = new System.Drawing.Size(770, 294);
            this.tlpOther.TabIndex = 6;
            // 
            // ucTafsiliHazinehVisitor
            // 
            this.ucTafsiliHazinehVisitor.AI_ID_Moin = 0;
            this.ucTafsiliHazinehVisitor.btnText = "";
            this.ucTafsiliHazinehVisitor.Changed = false;
            this.ucTafsiliHazinehVisitor.ChangedTafsili = false;
            this.tlpOther.SetColumnSpan(this.ucTafsiliHazinehVisitor, 2);
            this.ucTafsiliHazinehVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliHazinehVisitor.FC_ID = 0;
            this.ucTafsiliHazinehVisitor.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliHazinehVisitor.LabelText = "تفصیلی هزینه های ویزیتور";
            this.ucTafsiliHazinehVisitor.lblText = "";
            this.ucTafsiliHazinehVisitor.Location = new System.Drawing.Point(3, 3);
            this.ucTafsiliHazinehVisitor.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.ucTafsiliHazinehVisitor.MyBankAccount = null;
            this.ucTafsiliHazinehVisitor.MyCompany = null;
            this.ucTafsiliHazinehVisitor.MyCost = null;
            this.ucTafsiliHazinehVisitor.MyPeople = null;
            this.ucTafsiliHazinehVisitor.MySandoogh = null;
            this.ucTafsiliHazinehVisitor.MyService = null;
            this.ucTafsiliHazinehVisitor.MyTafsili = null;
            this.ucTafsiliHazinehVisitor.Name = "ucTafsiliHazinehVisitor";
            this.ucTafsiliHazinehVisitor.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.تخفیف;
            this.ucTafsiliHazinehVisitor.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.تخفیف;
            this.ucTafsiliHazinehVisitor.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("UH4bBcceBv.NoeHesabTafsiliList"));
            this.ucTafsiliHazinehVisitor.Pro_ID_VahedMali = 0;
            this.ucTafsiliHazinehVisitor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliHazinehVisitor.ShowRemind = false;
            this.ucTafsiliHazinehVisitor.Size = new System.Drawing.Size(764, 26);
            this.ucTafsiliHazinehVisitor.TabIndex = 13;
            this.ucTafsiliHazinehVisitor.ToDate = 0;
            this.ucTafsiliHazinehVisitor.txtText = "";
            this.ucTafsiliHazinehVisitor.txtWaterMarkText = "تفصیلی هزینه های ویزیتور";
            // 
            // ucUnit
            // 
            this.ucUnit.AddBlankRow = false;
            this.ucUnit.Changed = false;
            this.ucUnit.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucUnit.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucUnit.LabelText = "واحد فروش";
            this.ucUnit.Location = new System.Drawing.Point(186, 3);
            this.ucUnit.lstColumnsSize = new int[] {
        0};
            this.ucUnit.Name = "ucUnit";
            this.ucUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucUnit.SelectedValue = 0;
            this.ucUnit.ShowAddButton = true;
            this.ucUnit.Size = new System.Drawing.Size(266, 26);
            this.ucUnit.TabIndex = 60;
            // 
            // ucTitleItemAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabMain);
            this.Name = "ucTitleItemAdd";
            this.Size = new System.Drawing.Size(784, 327);
            this.Load += new System.EventHandler(this.ucTitleItemAdd_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpMablagheNahaei.ResumeLayout(false);
            this.tlpMablagheNahaei.PerformLayout();
            this.tlpVisitor.ResumeLayout(false);
            this.tlpVisitor.PerformLayout();
            this.tlpTakhfif.ResumeLayout(false);
            this.tlpTakhfif.PerformLayout();
            this.tlpMablagh.ResumeLayout(false);
            this.tlpMablagh.PerformLayout();
            this.tlpTedad.ResumeLayout(false);
            this.tlpArzeshAfzoodeh.ResumeLayout(false);
            this.tlpArzeshAfzoodeh.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpOther.ResumeLayout(false);
            this.tlpOther.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ALSARIA.UserControls.ucTafsiliProperty ucVisitor;

        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliArzeshAfzoodeh;

        private TableLayoutPanel tlpMain;

        private ALSARIA.Controls.sTextBox txtSharh;

        private Label lblTedad;

        private Label lblMablagh;

        private Label lblSharh;

        private TableLayoutPanel tlpTedad;

        private ALSARIA.UserControls.ucTextBox ucTedad;

        private TableLayoutPanel tlpMablagh;

        private TableLayoutPanel tlpTakhfif;

        private ALSARIA.Controls.sTextBox txtDarsadeTakhfif;

        private Label lblMablagheTakhfif;

        private ALSARIA.Controls.sTextBox txtMablagheTakhfif;

        private Label lblDarsadeTakhfif;

        private TableLayoutPanel tlpVisitor;

        private ALSARIA.Controls.sTextBox txtMablagheVisitor;

        private Label lblMablagheVisitor;

        private Label lblDarsadeVisitor;

        private ALSARIA.Controls.sTextBox txtDarsadeVisitor;

        private Label lblMablagheKol;

        private ALSARIA.Controls.sTextBox txtMablagheKol;

        private TableLayoutPanel tlpMablagheNahaei;

        private Label lblMablagheNahaei;

        private ALSARIA.Controls.sTextBox txtMablagheNahaei;

        private TableLayoutPanel tlpArzeshAfzoodeh;

        private ALSARIA.Controls.sTextBox txtMablaghArzeshAfzoodeh;

        private Label lblMablaghArzeshAfzoodeh;

        private Label lblDarsadeArzeshAfzoodeh;

        private ALSARIA.Controls.sTextBox txtDarsadeArzeshAfzoodeh;

        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliHazinehVisitor;

        private Label lblAveragePrice;

        public ALSARIA.Controls.sButton btnKeyboard;

        private ALSARIA.UserControls.ucTafsiliComboProperty ucTafsiliTakhfif;

        private Label lblTitle;

        private Label lblCode;

        private ALSARIA.Controls.sTextBox txtCode;

        private ALSARIA.Controls.sTextBox txtTitle;

        private ALSARIA.Controls.sTextBox txtMablagh;

        private ALSARIA.Controls.sTabPage tabMain;

        private TabPage tpMain;

        private TabPage tpOther;

        private TableLayoutPanel tlpOther;

        private ALSARIA.UserControls.ucVahedPropertyDropDownList ucUnit;
    }
}
