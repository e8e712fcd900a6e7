namespace ALSARIA.Trade.Contractor.BaseFolder
{
    partial class frmCompanyAdd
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOtherPropertyDropdown = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.ucOtherProperty = new ALSARIA.UserControls.ucOtherProperty();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblContractorType = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new ALSARIA.Controls.sTextBox();
            this.ucCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.txtTitle = new ALSARIA.Controls.sTextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblLegalName = new System.Windows.Forms.Label();
            this.txtLegalName = new ALSARIA.Controls.sTextBox();
            this.txtPhone = new ALSARIA.Controls.sTextBox();
            this.txtFax = new ALSARIA.Controls.sTextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.cmbContractorType = new ALSARIA.Controls.sComboBox();
            this.lblPostalCode = new System.Windows.Forms.Label();
            this.txtPostalCode = new ALSARIA.Controls.sTextBox();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtWebsite = new ALSARIA.Controls.sTextBox();
            this.txtEmail = new ALSARIA.Controls.sTextBox();
            this.ucTafsiliProperty = new ALSARIA.UserControls.ucTafsiliProperty();
            this.grpLegal = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbResponsibilityType = new ALSARIA.Controls.sComboBox();
            this.lblResponsibilityType = new System.Windows.Forms.Label();
            this.lblNationalCode = new System.Windows.Forms.Label();
            this.txtNationalCode = new ALSARIA.Controls.sTextBox();
            this.lblEcoCode = new System.Windows.Forms.Label();
            this.txtRegistrationNumber = new ALSARIA.Controls.sTextBox();
            this.txtEcoCode = new ALSARIA.Controls.sTextBox();
            this.lblRegistrationNumber = new System.Windows.Forms.Label();
            this.lblGrade = new System.Windows.Forms.Label();
            this.cmbGrade = new ALSARIA.Controls.sComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.chkStatus = new ALSARIA.Controls.sCheckBox();
            this.ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.tabPageAccounting = new System.Windows.Forms.TabPage();
            this.pnlAccounting = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.grpAccountItem = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccountItemProperty = new ALSARIA.UserControls.ucAccountItemProperty();
            this.ucMoin = new ALSARIA.UserControls.ucMoinProperty();
            this.ddlAccounting = new ALSARIA.Controls.ucDropDownList();
            this.lblBranchCode = new System.Windows.Forms.Label();
            this.txtBranchCode = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpLegal.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageAccounting.SuspendLayout();
            this.pnlAccounting.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.grpAccountItem.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tableLayoutPanel1.Controls.Add(this.ucOtherPropertyDropdown, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucOtherProperty, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblPhone, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblContractorType, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAddress, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtAddress, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.ucCode, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLegalName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtLegalName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPhone, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtFax, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblFax, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.cmbContractorType, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPostalCode, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtPostalCode, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblWebsite, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblEmail, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtWebsite, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtEmail, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliProperty, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpLegal, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblStatus, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkStatus, 4, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(756, 470);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucOtherPropertyDropdown
            // 
            this.ucOtherPropertyDropdown.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOtherPropertyDropdown, 2);
            this.ucOtherPropertyDropdown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOtherPropertyDropdown.Location = new System.Drawing.Point(370, 261);
            this.ucOtherPropertyDropdown.lstColumnsSize = new int[] { 150 };
            this.ucOtherPropertyDropdown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOtherPropertyDropdown.Name = "ucOtherPropertyDropdown";
            this.ucOtherPropertyDropdown.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOtherPropertyDropdown.SelectedValue = 0;
            this.ucOtherPropertyDropdown.ShowAddButton = true;
            this.ucOtherPropertyDropdown.ShowDeleteButton = false;
            this.ucOtherPropertyDropdown.ShowEditButton = false;
            this.ucOtherPropertyDropdown.Size = new System.Drawing.Size(382, 26);
            this.ucOtherPropertyDropdown.TabIndex = 35;
            // 
            // ucOtherProperty
            // 
            this.ucOtherProperty.Changed = false;
            this.ucOtherProperty.ChangedOtherProperties = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOtherProperty, 5);
            this.ucOtherProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOtherProperty.lblText = "";
            this.ucOtherProperty.Location = new System.Drawing.Point(3, 293);
            this.ucOtherProperty.lstColumnsSize = new int[] { 150, 100, 50 };
            this.ucOtherProperty.MyOtherProperties = null;
            this.ucOtherProperty.Name = "ucOtherProperty";
            this.ucOtherProperty.Noe = ALSARIA.Enums.NoeRadifProperties.شهر;
            this.ucOtherProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOtherProperty.Size = new System.Drawing.Size(750, 26);
            this.ucOtherProperty.TabIndex = 8;
            this.ucOtherProperty.txtText = "";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(609, 418);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(144, 52);
            this.lblDescription.TabIndex = 31;
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPhone
            // 
            this.lblPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPhone.Location = new System.Drawing.Point(609, 322);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(144, 32);
            this.lblPhone.TabIndex = 32;
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblContractorType
            // 
            this.lblContractorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContractorType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContractorType.Location = new System.Drawing.Point(609, 96);
            this.lblContractorType.Name = "lblContractorType";
            this.lblContractorType.Size = new System.Drawing.Size(144, 32);
            this.lblContractorType.TabIndex = 3;
            this.lblContractorType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            this.lblAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAddress.Location = new System.Drawing.Point(609, 386);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(144, 32);
            this.lblAddress.TabIndex = 17;
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtAddress, 4);
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.HelpIndex = null;
            this.txtAddress.Location = new System.Drawing.Point(3, 389);
            this.txtAddress.MaxLength = 200;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAddress.Size = new System.Drawing.Size(600, 26);
            this.txtAddress.TabIndex = 13;
            this.txtAddress.WaterMark = "";
            // 
            // ucCode
            // 
            this.ucCode.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucCode, 2);
            this.ucCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCode.Location = new System.Drawing.Point(3, 2);
            this.ucCode.lstColumnsSize = new int[] { 120, 100, 70 };
            this.ucCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucCode.Name = "ucCode";
            this.ucCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCode.ShowDeleteButton = true;
            this.ucCode.ShowEditButton = false;
            this.ucCode.Size = new System.Drawing.Size(354, 28);
            this.ucCode.TabIndex = 0;
            this.ucCode.txtText = "";
            this.ucCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucAutoCodeProperty_btnDeleteClicked);
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new System.Drawing.Point(369, 3);
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(234, 26);
            this.txtTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Location = new System.Drawing.Point(609, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(144, 32);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLegalName
            // 
            this.lblLegalName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLegalName.Location = new System.Drawing.Point(609, 32);
            this.lblLegalName.Name = "lblLegalName";
            this.lblLegalName.Size = new System.Drawing.Size(144, 32);
            this.lblLegalName.TabIndex = 12;
            this.lblLegalName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLegalName
            // 
            this.txtLegalName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLegalName.HelpIndex = null;
            this.txtLegalName.Location = new System.Drawing.Point(369, 35);
            this.txtLegalName.MaxLength = 100;
            this.txtLegalName.Multiline = true;
            this.txtLegalName.Name = "txtLegalName";
            this.txtLegalName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLegalName.Size = new System.Drawing.Size(234, 26);
            this.txtLegalName.TabIndex = 2;
            this.txtLegalName.WaterMark = "";
            // 
            // txtPhone
            // 
            this.txtPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhone.HelpIndex = null;
            this.txtPhone.Location = new System.Drawing.Point(369, 325);
            this.txtPhone.MaxLength = 30;
            this.txtPhone.Multiline = true;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPhone.Size = new System.Drawing.Size(234, 26);
            this.txtPhone.TabIndex = 9;
            this.txtPhone.WaterMark = "";
            // 
            // txtFax
            // 
            this.txtFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFax.HelpIndex = null;
            this.txtFax.Location = new System.Drawing.Point(3, 325);
            this.txtFax.MaxLength = 30;
            this.txtFax.Multiline = true;
            this.txtFax.Name = "txtFax";
            this.txtFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFax.Size = new System.Drawing.Size(234, 26);
            this.txtFax.TabIndex = 10;
            this.txtFax.WaterMark = "";
            // 
            // lblFax
            // 
            this.lblFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFax.Location = new System.Drawing.Point(243, 322);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(114, 32);
            this.lblFax.TabIndex = 33;
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 4);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 421);
            this.txtDescription.MaxLength = 3000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(600, 46);
            this.txtDescription.TabIndex = 14;
            this.txtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.None;
            // 
            // cmbContractorType
            // 
            this.cmbContractorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbContractorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContractorType.FormattingEnabled = true;
            this.cmbContractorType.Location = new System.Drawing.Point(369, 99);
            this.cmbContractorType.Name = "cmbContractorType";
            this.cmbContractorType.Size = new System.Drawing.Size(234, 26);
            this.cmbContractorType.TabIndex = 4;
            // 
            // lblPostalCode
            // 
            this.lblPostalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPostalCode.Location = new System.Drawing.Point(243, 258);
            this.lblPostalCode.Name = "lblPostalCode";
            this.lblPostalCode.Size = new System.Drawing.Size(114, 32);
            this.lblPostalCode.TabIndex = 16;
            this.lblPostalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPostalCode.HelpIndex = null;
            this.txtPostalCode.Location = new System.Drawing.Point(3, 261);
            this.txtPostalCode.MaxLength = 30;
            this.txtPostalCode.Multiline = true;
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPostalCode.Size = new System.Drawing.Size(234, 26);
            this.txtPostalCode.TabIndex = 7;
            this.txtPostalCode.WaterMark = "";
            // 
            // lblWebsite
            // 
            this.lblWebsite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWebsite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebsite.Location = new System.Drawing.Point(609, 354);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(144, 32);
            this.lblWebsite.TabIndex = 6;
            this.lblWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmail
            // 
            this.lblEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmail.Location = new System.Drawing.Point(243, 354);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(114, 32);
            this.lblEmail.TabIndex = 6;
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWebsite
            // 
            this.txtWebsite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWebsite.HelpIndex = null;
            this.txtWebsite.Location = new System.Drawing.Point(369, 357);
            this.txtWebsite.MaxLength = 50;
            this.txtWebsite.Multiline = true;
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWebsite.Size = new System.Drawing.Size(234, 26);
            this.txtWebsite.TabIndex = 11;
            // 
            // txtEmail
            // 
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.HelpIndex = null;
            this.txtEmail.Location = new System.Drawing.Point(3, 357);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Multiline = true;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEmail.Size = new System.Drawing.Size(234, 26);
            this.txtEmail.TabIndex = 12;
            // 
            // ucTafsiliProperty
            // 
            this.ucTafsiliProperty.Changed = false;
            this.ucTafsiliProperty.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliProperty, 5);
            this.ucTafsiliProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty.FC_ID = 0;
            this.ucTafsiliProperty.lblText = "";
            this.ucTafsiliProperty.Location = new System.Drawing.Point(3, 66);
            this.ucTafsiliProperty.lstColumnsSize = new int[] { 150, 100, 50 };
            this.ucTafsiliProperty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucTafsiliProperty.MyBankAccount = null;
            this.ucTafsiliProperty.MyCompany = null;
            this.ucTafsiliProperty.MyCost = null;
            this.ucTafsiliProperty.MyPeople = null;
            this.ucTafsiliProperty.MySandoogh = null;
            this.ucTafsiliProperty.MyService = null;
            this.ucTafsiliProperty.MyTafsili = null;
            this.ucTafsiliProperty.Name = "ucTafsiliProperty";
            this.ucTafsiliProperty.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.همه;
            this.ucTafsiliProperty.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.همه;
            this.ucTafsiliProperty.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty.ShowRemind = false;
            this.ucTafsiliProperty.Size = new System.Drawing.Size(750, 28);
            this.ucTafsiliProperty.TabIndex = 3;
            this.ucTafsiliProperty.ToDate = 0;
            this.ucTafsiliProperty.txtText = "";
            // 
            // grpLegal
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpLegal, 5);
            this.grpLegal.Controls.Add(this.tableLayoutPanel2);
            this.grpLegal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLegal.Location = new System.Drawing.Point(3, 131);
            this.grpLegal.Name = "grpLegal";
            this.grpLegal.Size = new System.Drawing.Size(750, 124);
            this.grpLegal.TabIndex = 5;
            this.grpLegal.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.cmbResponsibilityType, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblResponsibilityType, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNationalCode, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtNationalCode, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblEcoCode, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtRegistrationNumber, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtEcoCode, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblRegistrationNumber, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblGrade, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbGrade, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchCode, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtBranchCode, 3, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(744, 102);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // cmbResponsibilityType
            // 
            this.cmbResponsibilityType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbResponsibilityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResponsibilityType.FormattingEnabled = true;
            this.cmbResponsibilityType.Location = new System.Drawing.Point(360, 3);
            this.cmbResponsibilityType.Name = "cmbResponsibilityType";
            this.cmbResponsibilityType.Size = new System.Drawing.Size(231, 26);
            this.cmbResponsibilityType.TabIndex = 0;
            // 
            // lblResponsibilityType
            // 
            this.lblResponsibilityType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResponsibilityType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblResponsibilityType.Location = new System.Drawing.Point(597, 0);
            this.lblResponsibilityType.Name = "lblResponsibilityType";
            this.lblResponsibilityType.Size = new System.Drawing.Size(144, 32);
            this.lblResponsibilityType.TabIndex = 6;
            this.lblResponsibilityType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNationalCode
            // 
            this.lblNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNationalCode.Location = new System.Drawing.Point(597, 32);
            this.lblNationalCode.Name = "lblNationalCode";
            this.lblNationalCode.Size = new System.Drawing.Size(144, 32);
            this.lblNationalCode.TabIndex = 16;
            this.lblNationalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNationalCode
            // 
            this.txtNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNationalCode.HelpIndex = null;
            this.txtNationalCode.Location = new System.Drawing.Point(360, 35);
            this.txtNationalCode.MaxLength = 30;
            this.txtNationalCode.Multiline = true;
            this.txtNationalCode.Name = "txtNationalCode";
            this.txtNationalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNationalCode.Size = new System.Drawing.Size(231, 26);
            this.txtNationalCode.TabIndex = 2;
            this.txtNationalCode.WaterMark = "";
            // 
            // lblEcoCode
            // 
            this.lblEcoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEcoCode.Location = new System.Drawing.Point(240, 32);
            this.lblEcoCode.Name = "lblEcoCode";
            this.lblEcoCode.Size = new System.Drawing.Size(114, 32);
            this.lblEcoCode.TabIndex = 16;
            this.lblEcoCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRegistrationNumber
            // 
            this.txtRegistrationNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegistrationNumber.HelpIndex = null;
            this.txtRegistrationNumber.Location = new System.Drawing.Point(360, 67);
            this.txtRegistrationNumber.MaxLength = 50;
            this.txtRegistrationNumber.Multiline = true;
            this.txtRegistrationNumber.Name = "txtRegistrationNumber";
            this.txtRegistrationNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRegistrationNumber.Size = new System.Drawing.Size(231, 26);
            this.txtRegistrationNumber.TabIndex = 4;
            this.txtRegistrationNumber.WaterMark = "";
            // 
            // txtEcoCode
            // 
            this.txtEcoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEcoCode.HelpIndex = null;
            this.txtEcoCode.Location = new System.Drawing.Point(3, 35);
            this.txtEcoCode.MaxLength = 30;
            this.txtEcoCode.Multiline = true;
            this.txtEcoCode.Name = "txtEcoCode";
            this.txtEcoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEcoCode.Size = new System.Drawing.Size(231, 26);
            this.txtEcoCode.TabIndex = 3;
            this.txtEcoCode.WaterMark = "";
            // 
            // lblRegistrationNumber
            // 
            this.lblRegistrationNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRegistrationNumber.Location = new System.Drawing.Point(597, 64);
            this.lblRegistrationNumber.Name = "lblRegistrationNumber";
            this.lblRegistrationNumber.Size = new System.Drawing.Size(144, 32);
            this.lblRegistrationNumber.TabIndex = 20;
            this.lblRegistrationNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGrade
            // 
            this.lblGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGrade.Location = new System.Drawing.Point(240, 0);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Size = new System.Drawing.Size(114, 32);
            this.lblGrade.TabIndex = 2;
            this.lblGrade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGrade
            // 
            this.cmbGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrade.FormattingEnabled = true;
            this.cmbGrade.Location = new System.Drawing.Point(3, 3);
            this.cmbGrade.Name = "cmbGrade";
            this.cmbGrade.Size = new System.Drawing.Size(231, 26);
            this.cmbGrade.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Location = new System.Drawing.Point(243, 32);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(114, 32);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkStatus
            // 
            this.chkStatus.Checked = true;
            this.chkStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkStatus.Location = new System.Drawing.Point(143, 35);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(94, 26);
            this.chkStatus.TabIndex = 1;
            this.chkStatus.TabStop = false;
            this.chkStatus.UseVisualStyleBackColor = true;
            // 
            // ucToolbarProperty
            // 
            this.ucToolbarProperty.Changed = false;
            this.ucToolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty.Location = new System.Drawing.Point(0, 505);
            this.ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty.Size = new System.Drawing.Size(770, 32);
            this.ucToolbarProperty.TabIndex = 42;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageGeneral);
            this.tabMain.Controls.Add(this.tabPageAccounting);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(770, 505);
            this.tabMain.TabIndex = 43;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageGeneral.Controls.Add(this.tableLayoutPanel1);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(762, 476);
            this.tabPageGeneral.TabIndex = 0;
            // 
            // tabPageAccounting
            // 
            this.tabPageAccounting.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAccounting.Controls.Add(this.pnlAccounting);
            this.tabPageAccounting.Controls.Add(this.ddlAccounting);
            this.tabPageAccounting.Location = new System.Drawing.Point(4, 25);
            this.tabPageAccounting.Name = "tabPageAccounting";
            this.tabPageAccounting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAccounting.Size = new System.Drawing.Size(762, 476);
            this.tabPageAccounting.TabIndex = 1;
            // 
            // pnlAccounting
            // 
            this.pnlAccounting.Controls.Add(this.tableLayoutPanel3);
            this.pnlAccounting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAccounting.Location = new System.Drawing.Point(3, 23);
            this.pnlAccounting.Name = "pnlAccounting";
            this.pnlAccounting.Size = new System.Drawing.Size(756, 450);
            this.pnlAccounting.TabIndex = 51;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.grpAccountItem, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.ucMoin, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(756, 450);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // grpAccountItem
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.grpAccountItem, 2);
            this.grpAccountItem.Controls.Add(this.tableLayoutPanel4);
            this.grpAccountItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAccountItem.Location = new System.Drawing.Point(3, 35);
            this.grpAccountItem.Name = "grpAccountItem";
            this.grpAccountItem.Size = new System.Drawing.Size(750, 54);
            this.grpAccountItem.TabIndex = 56;
            this.grpAccountItem.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.ucAccountItemProperty, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(744, 32);
            this.tableLayoutPanel4.TabIndex = 16;
            // 
            // ucAccountItemProperty
            // 
            this.ucAccountItemProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccountItemProperty.Location = new System.Drawing.Point(5, 3);
            this.ucAccountItemProperty.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.ucAccountItemProperty.MyAccountItem = null;
            this.ucAccountItemProperty.Name = "ucAccountItemProperty";
            this.ucAccountItemProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAccountItemProperty.ShowGroupAccountItemDropdown = true;
            this.ucAccountItemProperty.Size = new System.Drawing.Size(734, 26);
            this.ucAccountItemProperty.TabIndex = 9;
            // 
            // ucMoin
            // 
            this.ucMoin.Changed = false;
            this.ucMoin.ChangedMoin = false;
            this.tableLayoutPanel3.SetColumnSpan(this.ucMoin, 2);
            this.ucMoin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMoin.lblText = "";
            this.ucMoin.Location = new System.Drawing.Point(3, 3);
            this.ucMoin.lstColumnsSize = new int[] { 115, 100, 50 };
            this.ucMoin.MyMoin = null;
            this.ucMoin.Name = "ucMoin";
            this.ucMoin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMoin.Size = new System.Drawing.Size(750, 26);
            this.ucMoin.TabIndex = 16;
            this.ucMoin.txtText = "";
            // 
            // ddlAccounting
            // 
            this.ddlAccounting.BackColor = System.Drawing.Color.Transparent;
            this.ddlAccounting.Dock = System.Windows.Forms.DockStyle.Top;
            this.ddlAccounting.Location = new System.Drawing.Point(3, 3);
            this.ddlAccounting.Name = "ddlAccounting";
            this.ddlAccounting.Size = new System.Drawing.Size(756, 20);
            this.ddlAccounting.SubControl = "pnlAccounting";
            this.ddlAccounting.TabIndex = 50;
            // 
            // lblBranchCode
            // 
            this.lblBranchCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchCode.Location = new System.Drawing.Point(240, 64);
            this.lblBranchCode.Name = "lblBranchCode";
            this.lblBranchCode.Size = new System.Drawing.Size(114, 32);
            this.lblBranchCode.TabIndex = 16;
            this.lblBranchCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBranchCode
            // 
            this.txtBranchCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBranchCode.HelpIndex = null;
            this.txtBranchCode.Location = new System.Drawing.Point(3, 67);
            this.txtBranchCode.MaxLength = 30;
            this.txtBranchCode.Multiline = true;
            this.txtBranchCode.Name = "txtBranchCode";
            this.txtBranchCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranchCode.Size = new System.Drawing.Size(231, 26);
            this.txtBranchCode.TabIndex = 3;
            this.txtBranchCode.WaterMark = "";
            // 
            // frmCompanyAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 537);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.ucToolbarProperty);
            this.Name = "frmCompanyAdd";
            this.Load += new System.EventHandler(this.frmCompanyAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCompanyAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpLegal.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageAccounting.ResumeLayout(false);
            this.pnlAccounting.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.grpAccountItem.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sCheckBox chkStatus;
        private System.Windows.Forms.Label lblDescription;
        private ALSARIA.Controls.sComboBox cmbResponsibilityType;
        private System.Windows.Forms.Label lblResponsibilityType;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblContractorType;
        private ALSARIA.Controls.sTextBox txtRegistrationNumber;
        private System.Windows.Forms.Label lblRegistrationNumber;
        private System.Windows.Forms.Label lblAddress;
        private ALSARIA.Controls.sTextBox txtAddress;
        private ALSARIA.UserControls.ucAutoCodeProperty ucCode;
        private ALSARIA.Controls.sTextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblLegalName;
        private ALSARIA.Controls.sTextBox txtLegalName;
        private ALSARIA.Controls.sTextBox txtEcoCode;
        private System.Windows.Forms.Label lblNationalCode;
        private ALSARIA.Controls.sTextBox txtPhone;
        private ALSARIA.Controls.sTextBox txtFax;
        private System.Windows.Forms.Label lblFax;
        private ALSARIA.Controls.sTextBox txtDescription;
        private System.Windows.Forms.Label lblGrade;
        private ALSARIA.Controls.sComboBox cmbContractorType;
        private ALSARIA.Controls.sComboBox cmbGrade;
        private System.Windows.Forms.Label lblPostalCode;
        private ALSARIA.Controls.sTextBox txtPostalCode;
        private System.Windows.Forms.Label lblEcoCode;
        private ALSARIA.Controls.sTextBox txtNationalCode;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblWebsite;
        private System.Windows.Forms.Label lblEmail;
        private ALSARIA.Controls.sTextBox txtWebsite;
        private ALSARIA.Controls.sTextBox txtEmail;
        private System.Windows.Forms.GroupBox grpLegal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty;
        private ALSARIA.UserControls.ucOtherProperty ucOtherProperty;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;
        private ALSARIA.UserControls.ucOtherPropertyDropdown ucOtherPropertyDropdown;
        private ALSARIA.Controls.sTabPage tabMain;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageAccounting;
        private System.Windows.Forms.Panel pnlAccounting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox grpAccountItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private ALSARIA.UserControls.ucAccountItemProperty ucAccountItemProperty;
        private ALSARIA.UserControls.ucMoinProperty ucMoin;
        private ALSARIA.Controls.ucDropDownList ddlAccounting;
        private System.Windows.Forms.Label lblBranchCode;
        private ALSARIA.Controls.sTextBox txtBranchCode;
    }
}
