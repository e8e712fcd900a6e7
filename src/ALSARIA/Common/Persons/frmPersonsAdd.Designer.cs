namespace ALSARIA.Common.Persons
{
    partial class frmPersonsAdd : ALSARIA.Controls.frmBaseNew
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonsAdd));
            this.grbInformations = new System.Windows.Forms.GroupBox();
            this.tblInformation = new System.Windows.Forms.TableLayoutPanel();
            this.ucArea = new ALSARIA.UserControls.ucAreaProperty();
            this.clstMovazeBime = new ALSARIA.UserControls.ucCheckedListBox();
            this.chkHaveNextInfo = new ALSARIA.Controls.sCheckBox();
            this.lblMobileError = new System.Windows.Forms.Label();
            this.lblPhone1 = new System.Windows.Forms.Label();
            this.txtPhone1 = new ALSARIA.Controls.sTextBox();
            this.lblPostalCode = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtFax = new ALSARIA.Controls.sTextBox();
            this.txtMobile = new ALSARIA.Controls.sTextBox();
            this.ucGroohAshkhas = new ALSARIA.UserControls.ucGroohAshkhasProperty();
            this.cmbCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.txtName = new ALSARIA.Controls.sTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblFamilyName = new System.Windows.Forms.Label();
            this.txtFamilName = new ALSARIA.Controls.sTextBox();
            this.lblPhone2 = new System.Windows.Forms.Label();
            this.txtPhone2 = new ALSARIA.Controls.sTextBox();
            this.txtPostalCode = new ALSARIA.Controls.sTextBox();
            this.txtAddress = new ALSARIA.Controls.sTextBox();
            this.lblNoeBimeGozar = new System.Windows.Forms.Label();
            this.cmbNoeShakhs = new ALSARIA.Controls.sComboBox();
            this.cmbBimegozar = new ALSARIA.Controls.sComboBox();
            this.lblLastEshterak = new System.Windows.Forms.Label();
            this.lblShobe = new System.Windows.Forms.Label();
            this.txtLastEshterak = new ALSARIA.Controls.sTextBox();
            this.txtShobe = new ALSARIA.Controls.sTextBox();
            this.txtIssuePlace = new ALSARIA.Controls.sTextBox();
            this.lblIssuePlace = new System.Windows.Forms.Label();
            this.txtIssueDate = new ALSARIA.Controls.sTextBox();
            this.lblIssueDate = new System.Windows.Forms.Label();
            this.cmbLegalState = new ALSARIA.Controls.sComboBox();
            this.lblLegalState = new System.Windows.Forms.Label();
            this.txtBirthPlace = new ALSARIA.Controls.sTextBox();
            this.lblBirthPlace = new System.Windows.Forms.Label();
            this.dtpBirthDate = new ALSARIA.UserControls.ucDate();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.lblShenasname = new System.Windows.Forms.Label();
            this.txtShenasname = new ALSARIA.Controls.sTextBox();
            this.lblCodeEghtesadi = new System.Windows.Forms.Label();
            this.txtCodeEghtesadi = new ALSARIA.Controls.sTextBox();
            this.lblNationalCode = new System.Windows.Forms.Label();
            this.txtNationalCode = new ALSARIA.Controls.sTextBox();
            this.lblOldCode = new System.Windows.Forms.Label();
            this.txtOldCode = new ALSARIA.Controls.sTextBox();
            this.txtEshterak = new ALSARIA.Controls.sTextBox();
            this.lblEshterak = new System.Windows.Forms.Label();
            this.txtLastBedehkary = new ALSARIA.Controls.sTextBox();
            this.lblLastBedehkary = new System.Windows.Forms.Label();
            this.lblNoteBimegozar = new System.Windows.Forms.Label();
            this.txtNoteBimegozar = new ALSARIA.Controls.sTextBox();
            this.oucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tabControl = new ALSARIA.Controls.sTabPage();
            this.tbiGeneralInfo = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grbSharh = new System.Windows.Forms.GroupBox();
            this.tlpSharh = new System.Windows.Forms.TableLayoutPanel();
            this.lblEmail = new System.Windows.Forms.Label();
            this.cmbSharhType = new ALSARIA.Controls.sComboBox();
            this.lblSharhType = new System.Windows.Forms.Label();
            this.txtEmail = new ALSARIA.Controls.sTextBox();
            this.tbiAccountInfo = new System.Windows.Forms.TabPage();
            this.pnlHesabdarie = new System.Windows.Forms.Panel();
            this.tlpHesabdarie = new System.Windows.Forms.TableLayoutPanel();
            this.grbAccountItem = new System.Windows.Forms.GroupBox();
            this.tlpAccountItem = new System.Windows.Forms.TableLayoutPanel();
            this.aucAccount = new ALSARIA.UserControls.ucAccountItemProperty();
            this.ucMoinSelector = new ALSARIA.UserControls.ucMoinProperty();
            this.ucHesabdarieToggel = new ALSARIA.Controls.ucDropDownList();
            this.tbiHesabdary = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.chkGroupTafsily = new ALSARIA.Controls.sCheckBox();
            this.ucTafsiliSelector = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucProperty = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.tbiAddition = new System.Windows.Forms.TabPage();
            this.AddPhone = new ALSARIA.Common.uc.ucPhoneNumberManager();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbLocationInfo = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.grbAddressInfo = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.ucLocation = new ALSARIA.UserControls.ucLocationProperty();
            this.ucRoute = new ALSARIA.UserControls.ucRouteProperty();
            this.grbGuildBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGuild = new ALSARIA.UserControls.ucGuildProperty();
            this.grbDanaBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliInfo = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsiliInfoAccount = new ALSARIA.UserControls.ucTafsiliProperty();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tblManageActiveButtonAlarms = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveReports = new System.Windows.Forms.SaveFileDialog();
            this.Toolbox = new ALSARIA.UserControls.ucToolbarProperty();
            this.grbInformations.SuspendLayout();
            this.tblInformation.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tbiGeneralInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grbSharh.SuspendLayout();
            this.tlpSharh.SuspendLayout();
            this.tbiAccountInfo.SuspendLayout();
            this.pnlHesabdarie.SuspendLayout();
            this.tlpHesabdarie.SuspendLayout();
            this.grbAccountItem.SuspendLayout();
            this.tlpAccountItem.SuspendLayout();
            this.tbiHesabdary.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tbiAddition.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbLocationInfo.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.grbAddressInfo.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.grbGuildBox.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.grbDanaBox.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbInformations
            // 
            this.grbInformations.Controls.Add(this.tblInformation);
            this.grbInformations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbInformations.Font = new System.Drawing.Font("Vazir", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grbInformations.Location = new System.Drawing.Point(3, 3);
            this.grbInformations.Name = "grbInformations";
            this.grbInformations.Size = new System.Drawing.Size(798, 475);
            this.grbInformations.TabIndex = 0;
            this.grbInformations.TabStop = false;
            this.grbInformations.Text = "اطلاعات";
            // 
            // tblInformation
            // 
            this.tblInformation.ColumnCount = 6;
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblInformation.Controls.Add(this.ucArea, 0, 8);
            this.tblInformation.Controls.Add(this.clstMovazeBime, 4, 0);
            this.tblInformation.Controls.Add(this.chkHaveNextInfo, 2, 0);
            this.tblInformation.Controls.Add(this.lblMobileError, 0, 13);
            this.tblInformation.Controls.Add(this.lblPhone1, 0, 2);
            this.tblInformation.Controls.Add(this.txtPhone1, 1, 2);
            this.tblInformation.Controls.Add(this.lblPostalCode, 0, 6);
            this.tblInformation.Controls.Add(this.lblAddress, 0, 11);
            this.tblInformation.Controls.Add(this.lblFax, 0, 9);
            this.tblInformation.Controls.Add(this.lblMobile, 0, 10);
            this.tblInformation.Controls.Add(this.txtFax, 1, 9);
            this.tblInformation.Controls.Add(this.txtMobile, 1, 10);
            this.tblInformation.Controls.Add(this.ucGroohAshkhas, 0, 3);
            this.tblInformation.Controls.Add(this.cmbCode, 0, 0);
            this.tblInformation.Controls.Add(this.txtName, 1, 1);
            this.tblInformation.Controls.Add(this.lblName, 0, 1);
            this.tblInformation.Controls.Add(this.lblFamilyName, 2, 1);
            this.tblInformation.Controls.Add(this.txtFamilName, 3, 1);
            this.tblInformation.Controls.Add(this.lblPhone2, 2, 6);
            this.tblInformation.Controls.Add(this.txtPhone2, 3, 6);
            this.tblInformation.Controls.Add(this.txtPostalCode, 1, 6);
            this.tblInformation.Controls.Add(this.txtAddress, 1, 13);
            this.tblInformation.Controls.Add(this.lblNoeBimeGozar, 2, 11);
            this.tblInformation.Controls.Add(this.cmbNoeShakhs, 1, 11);
            this.tblInformation.Controls.Add(this.cmbBimegozar, 3, 11);
            this.tblInformation.Controls.Add(this.lblLastEshterak, 0, 12);
            this.tblInformation.Controls.Add(this.lblShobe, 2, 12);
            this.tblInformation.Controls.Add(this.txtLastEshterak, 1, 12);
            this.tblInformation.Controls.Add(this.txtShobe, 3, 12);
            this.tblInformation.Controls.Add(this.txtIssuePlace, 5, 5);
            this.tblInformation.Controls.Add(this.lblIssuePlace, 4, 5);
            this.tblInformation.Controls.Add(this.txtIssueDate, 5, 6);
            this.tblInformation.Controls.Add(this.lblIssueDate, 4, 6);
            this.tblInformation.Controls.Add(this.cmbLegalState, 5, 11);
            this.tblInformation.Controls.Add(this.lblLegalState, 4, 11);
            this.tblInformation.Controls.Add(this.txtBirthPlace, 3, 5);
            this.tblInformation.Controls.Add(this.lblBirthPlace, 2, 5);
            this.tblInformation.Controls.Add(this.dtpBirthDate, 1, 5);
            this.tblInformation.Controls.Add(this.lblBirthDate, 0, 5);
            this.tblInformation.Controls.Add(this.lblShenasname, 0, 7);
            this.tblInformation.Controls.Add(this.txtShenasname, 1, 7);
            this.tblInformation.Controls.Add(this.lblCodeEghtesadi, 2, 7);
            this.tblInformation.Controls.Add(this.txtCodeEghtesadi, 3, 7);
            this.tblInformation.Controls.Add(this.lblNationalCode, 4, 7);
            this.tblInformation.Controls.Add(this.txtNationalCode, 5, 7);
            this.tblInformation.Controls.Add(this.lblOldCode, 2, 4);
            this.tblInformation.Controls.Add(this.txtOldCode, 3, 4);
            this.tblInformation.Controls.Add(this.txtEshterak, 5, 4);
            this.tblInformation.Controls.Add(this.lblEshterak, 4, 4);
            this.tblInformation.Controls.Add(this.txtLastBedehkary, 1, 4);
            this.tblInformation.Controls.Add(this.lblLastBedehkary, 0, 4);
            this.tblInformation.Controls.Add(this.lblNoteBimegozar, 4, 12);
            this.tblInformation.Controls.Add(this.txtNoteBimegozar, 5, 12);
            this.tblInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblInformation.Location = new System.Drawing.Point(3, 19);
            this.tblInformation.Name = "tblInformation";
            this.tblInformation.RowCount = 14;
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblInformation.Size = new System.Drawing.Size(792, 453);
            this.tblInformation.TabIndex = 0;
            // 
            // ucArea
            // 
            this.ucArea.btnText = "Button";
            this.ucArea.Changed = false;
            this.ucArea.ChangedArea = false;
            this.tblInformation.SetColumnSpan(this.ucArea, 6);
            this.ucArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArea.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucArea.lblText = "";
            this.ucArea.Location = new System.Drawing.Point(3, 259);
            this.ucArea.lstColumnsSize = new int[] {
        150,
        100,
        50};
            this.ucArea.MyArea = null;
            this.ucArea.Name = "ucArea";
            this.ucArea.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucArea.Size = new System.Drawing.Size(786, 26);
            this.ucArea.TabIndex = 17;
            this.ucArea.txtText = "";
            this.ucArea.txtWaterMarkText = "محله";
            // 
            // clstMovazeBime
            // 
            this.clstMovazeBime.Changed = false;
            this.clstMovazeBime.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("clstMovazeBime.CheckedItemsInt")));
            this.clstMovazeBime.CheckedItemsString = "";
            this.tblInformation.SetColumnSpan(this.clstMovazeBime, 2);
            this.clstMovazeBime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clstMovazeBime.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.clstMovazeBime.Location = new System.Drawing.Point(0, 0);
            this.clstMovazeBime.Margin = new System.Windows.Forms.Padding(0);
            this.clstMovazeBime.Name = "clstMovazeBime";
            this.clstMovazeBime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tblInformation.SetRowSpan(this.clstMovazeBime, 4);
            this.clstMovazeBime.Size = new System.Drawing.Size(248, 128);
            this.clstMovazeBime.TabIndex = 35;
            this.clstMovazeBime.Title = "موضوع بیمه";
            // 
            // chkHaveNextInfo
            // 
            this.chkHaveNextInfo.Checked = true;
            this.chkHaveNextInfo.CheckedVisibleControl = null;
            this.chkHaveNextInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHaveNextInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkHaveNextInfo.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkHaveNextInfo.Location = new System.Drawing.Point(418, 3);
            this.chkHaveNextInfo.Name = "chkHaveNextInfo";
            this.chkHaveNextInfo.Size = new System.Drawing.Size(94, 26);
            this.chkHaveNextInfo.TabIndex = 1;
            this.chkHaveNextInfo.TabStop = false;
            this.chkHaveNextInfo.Tag = "0";
            this.chkHaveNextInfo.Text = "ادامه اطلاعات";
            this.chkHaveNextInfo.UseVisualStyleBackColor = true;
            // 
            // lblMobileError
            // 
            this.lblMobileError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobileError.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMobileError.Location = new System.Drawing.Point(645, 416);
            this.lblMobileError.Name = "lblMobileError";
            this.lblMobileError.Size = new System.Drawing.Size(144, 37);
            this.lblMobileError.TabIndex = 31;
            this.lblMobileError.Tag = "0";
            this.lblMobileError.Text = "*پیش شماره تلفن تماس صحیح نمی باشد";
            this.lblMobileError.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPhone1
            // 
            this.lblPhone1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPhone1.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPhone1.Location = new System.Drawing.Point(645, 64);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Size = new System.Drawing.Size(144, 32);
            this.lblPhone1.TabIndex = 1;
            this.lblPhone1.Tag = "0";
            this.lblPhone1.Text = "~ماره تلفن تماس 1";
            this.lblPhone1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPhone1
            // 
            this.tblInformation.SetColumnSpan(this.txtPhone1, 3);
            this.txtPhone1.DisabledReplacePersianChar = false;
            this.txtPhone1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhone1.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPhone1.HelpIndex = null;
            this.txtPhone1.Location = new System.Drawing.Point(251, 67);
            this.txtPhone1.MaxLength = 100;
            this.txtPhone1.Multiline = true;
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPhone1.Size = new System.Drawing.Size(388, 26);
            this.txtPhone1.TabIndex = 3;
            this.txtPhone1.Tag = "1";
            this.txtPhone1.ValidationCheck = ALSARIA.Controls.ValidationStates.NullInput;
            this.txtPhone1.WaterMark = "102535";
            // 
            // lblPostalCode
            // 
            this.lblPostalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPostalCode.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPostalCode.Location = new System.Drawing.Point(645, 192);
            this.lblPostalCode.Name = "lblPostalCode";
            this.lblPostalCode.Size = new System.Drawing.Size(144, 32);
            this.lblPostalCode.TabIndex = 34;
            this.lblPostalCode.Tag = "0";
            this.lblPostalCode.Text = "~کد پستی~";
            this.lblPostalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            this.lblAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAddress.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAddress.Location = new System.Drawing.Point(645, 352);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(144, 32);
            this.lblAddress.TabIndex = 3;
            this.lblAddress.Tag = "0";
            this.lblAddress.Text = "آدرس";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFax
            // 
            this.lblFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFax.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFax.Location = new System.Drawing.Point(645, 288);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(144, 32);
            this.lblFax.TabIndex = 8;
            this.lblFax.Tag = "0";
            this.lblFax.Text = "فکس";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMobile
            // 
            this.lblMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobile.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMobile.Location = new System.Drawing.Point(645, 320);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(144, 32);
            this.lblMobile.TabIndex = 17;
            this.lblMobile.Tag = "0";
            this.lblMobile.Text = "شماره همراه";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFax
            // 
            this.tblInformation.SetColumnSpan(this.txtFax, 5);
            this.txtFax.DisabledReplacePersianChar = false;
            this.txtFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFax.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFax.HelpIndex = null;
            this.txtFax.Location = new System.Drawing.Point(3, 291);
            this.txtFax.MaxLength = 200;
            this.txtFax.Multiline = true;
            this.txtFax.Name = "txtFax";
            this.txtFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFax.Size = new System.Drawing.Size(636, 26);
            this.txtFax.TabIndex = 18;
            this.txtFax.Tag = "1";
            this.txtFax.WaterMark = "";
            // 
            // txtMobile
            // 
            this.tblInformation.SetColumnSpan(this.txtMobile, 5);
            this.txtMobile.DisabledReplacePersianChar = false;
            this.txtMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobile.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMobile.HelpIndex = null;
            this.txtMobile.Location = new System.Drawing.Point(3, 323);
            this.txtMobile.MaxLength = 200;
            this.txtMobile.Multiline = true;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMobile.Size = new System.Drawing.Size(636, 26);
            this.txtMobile.TabIndex = 19;
            this.txtMobile.Tag = "1";
            this.txtMobile.WaterMark = "";
            // 
            // ucGroohAshkhas
            // 
            this.ucGroohAshkhas.btnText = "Button";
            this.ucGroohAshkhas.Changed = false;
            this.ucGroohAshkhas.ChangedGroohAshkhas = false;
            this.tblInformation.SetColumnSpan(this.ucGroohAshkhas, 4);
            this.ucGroohAshkhas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohAshkhas.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGroohAshkhas.LabelText = "گروه اشخاص";
            this.ucGroohAshkhas.lblText = "";
            this.ucGroohAshkhas.Location = new System.Drawing.Point(252, 99);
            this.ucGroohAshkhas.lstColumnsSize = new int[] {
        150,
        100,
        50};
            this.ucGroohAshkhas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGroohAshkhas.MyGroohAshkhas = null;
            this.ucGroohAshkhas.Name = "ucGroohAshkhas";
            this.ucGroohAshkhas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohAshkhas.Size = new System.Drawing.Size(536, 26);
            this.ucGroohAshkhas.TabIndex = 4;
            this.ucGroohAshkhas.txtText = "";
            this.ucGroohAshkhas.txtWaterMarkText = "محله";
            // 
            // cmbCode
            // 
            this.cmbCode.Changed = false;
            this.tblInformation.SetColumnSpan(this.cmbCode, 2);
            this.cmbCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCode.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbCode.LabelText = "کد";
            this.cmbCode.Location = new System.Drawing.Point(518, 3);
            this.cmbCode.lstColumnsSize = new int[] {
        150,
        70,
        70};
            this.cmbCode.Name = "cmbCode";
            this.cmbCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbCode.ShowDeleteButton = false;
            this.cmbCode.ShowEditButton = false;
            this.cmbCode.ShowOtherButton = false;
            this.cmbCode.Size = new System.Drawing.Size(271, 26);
            this.cmbCode.TabIndex = 0;
            this.cmbCode.txtText = "";
            this.cmbCode.txtWaterMarkText = "محله";
            // 
            // txtName
            // 
            this.txtName.DisabledReplacePersianChar = false;
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtName.HelpIndex = null;
            this.txtName.Location = new System.Drawing.Point(518, 35);
            this.txtName.MaxLength = 100;
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(121, 26);
            this.txtName.TabIndex = 1;
            this.txtName.Tag = "1";
            this.txtName.WaterMark = "";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblName.Location = new System.Drawing.Point(645, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(144, 32);
            this.lblName.TabIndex = 2;
            this.lblName.Tag = "0";
            this.lblName.Text = "نام";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFamilyName
            // 
            this.lblFamilyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFamilyName.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFamilyName.Location = new System.Drawing.Point(378, 32);
            this.lblFamilyName.Name = "lblFamilyName";
            this.lblFamilyName.Size = new System.Drawing.Size(134, 32);
            this.lblFamilyName.TabIndex = 12;
            this.lblFamilyName.Tag = "0";
            this.lblFamilyName.Text = "نام خانوادگی";
            this.lblFamilyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFamilName
            // 
            this.txtFamilName.DisabledReplacePersianChar = false;
            this.txtFamilName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFamilName.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFamilName.HelpIndex = null;
            this.txtFamilName.Location = new System.Drawing.Point(251, 35);
            this.txtFamilName.MaxLength = 100;
            this.txtFamilName.Multiline = true;
            this.txtFamilName.Name = "txtFamilName";
            this.txtFamilName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFamilName.Size = new System.Drawing.Size(121, 26);
            this.txtFamilName.TabIndex = 2;
            this.txtFamilName.Tag = "1";
            this.txtFamilName.WaterMark = "";
            this.txtFamilName.TextChanged += new System.EventHandler(this.txtFamilName_TextChanged);
            // 
            // lblPhone2
            // 
            this.lblPhone2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPhone2.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPhone2.Location = new System.Drawing.Point(378, 192);
            this.lblPhone2.Name = "lblPhone2";
            this.lblPhone2.Size = new System.Drawing.Size(134, 32);
            this.lblPhone2.TabIndex = 33;
            this.lblPhone2.Tag = "0";
            this.lblPhone2.Text = "شماره تلفن تماس 2";
            this.lblPhone2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPhone2
            // 
            this.txtPhone2.DisabledReplacePersianChar = false;
            this.txtPhone2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhone2.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPhone2.HelpIndex = null;
            this.txtPhone2.Location = new System.Drawing.Point(251, 195);
            this.txtPhone2.MaxLength = 30;
            this.txtPhone2.Multiline = true;
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPhone2.Size = new System.Drawing.Size(121, 26);
            this.txtPhone2.TabIndex = 12;
            this.txtPhone2.Tag = "2";
            this.txtPhone2.WaterMark = "";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.DisabledReplacePersianChar = false;
            this.txtPostalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPostalCode.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPostalCode.HelpIndex = null;
            this.txtPostalCode.Location = new System.Drawing.Point(518, 195);
            this.txtPostalCode.MaxLength = 30;
            this.txtPostalCode.Multiline = true;
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPostalCode.Size = new System.Drawing.Size(121, 26);
            this.txtPostalCode.TabIndex = 11;
            this.txtPostalCode.Tag = "2";
            this.txtPostalCode.WaterMark = "";
            // 
            // txtAddress
            // 
            this.txtAddress.AcceptsReturn = true;
            this.tblInformation.SetColumnSpan(this.txtAddress, 5);
            this.txtAddress.DisabledReplacePersianChar = false;
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAddress.HelpIndex = null;
            this.txtAddress.Location = new System.Drawing.Point(3, 419);
            this.txtAddress.MaxLength = 3000;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAddress.Size = new System.Drawing.Size(636, 31);
            this.txtAddress.TabIndex = 26;
            this.txtAddress.Tag = "1";
            this.txtAddress.ValidationCheck = ALSARIA.Controls.ValidationStates.NullInput;
            this.txtAddress.WaterMark = "آدرس کامل";
            // 
            // lblNoeBimeGozar
            // 
            this.lblNoeBimeGozar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoeBimeGozar.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNoeBimeGozar.Location = new System.Drawing.Point(378, 352);
            this.lblNoeBimeGozar.Name = "lblNoeBimeGozar";
            this.lblNoeBimeGozar.Size = new System.Drawing.Size(134, 32);
            this.lblNoeBimeGozar.TabIndex = 29;
            this.lblNoeBimeGozar.Tag = "0";
            this.lblNoeBimeGozar.Text = "نوع بیمه گذار";
            this.lblNoeBimeGozar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbNoeShakhs
            // 
            this.cmbNoeShakhs.DisplayMember = "Title";
            this.cmbNoeShakhs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbNoeShakhs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNoeShakhs.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbNoeShakhs.FormattingEnabled = true;
            this.cmbNoeShakhs.Location = new System.Drawing.Point(518, 355);
            this.cmbNoeShakhs.Name = "cmbNoeShakhs";
            this.cmbNoeShakhs.Size = new System.Drawing.Size(121, 26);
            this.cmbNoeShakhs.TabIndex = 20;
            this.cmbNoeShakhs.Tag = "1";
            this.cmbNoeShakhs.ValueMember = "ID";
            // 
            // cmbBimegozar
            // 
            this.cmbBimegozar.DisplayMember = "Title";
            this.cmbBimegozar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBimegozar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBimegozar.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbBimegozar.FormattingEnabled = true;
            this.cmbBimegozar.Location = new System.Drawing.Point(251, 355);
            this.cmbBimegozar.Name = "cmbBimegozar";
            this.cmbBimegozar.Size = new System.Drawing.Size(121, 26);
            this.cmbBimegozar.TabIndex = 21;
            this.cmbBimegozar.Tag = "1";
            this.cmbBimegozar.ValueMember = "ID";
            // 
            // lblLastEshterak
            // 
            this.lblLastEshterak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLastEshterak.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblLastEshterak.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLastEshterak.Location = new System.Drawing.Point(645, 384);
            this.lblLastEshterak.Name = "lblLastEshterak";
            this.lblLastEshterak.Size = new System.Drawing.Size(144, 32);
            this.lblLastEshterak.TabIndex = 6;
            this.lblLastEshterak.Tag = "0";
            this.lblLastEshterak.Text = "آخرین اشتراک";
            this.lblLastEshterak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblShobe
            // 
            this.lblShobe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShobe.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShobe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblShobe.Location = new System.Drawing.Point(378, 384);
            this.lblShobe.Name = "lblShobe";
            this.lblShobe.Size = new System.Drawing.Size(134, 32);
            this.lblShobe.TabIndex = 6;
            this.lblShobe.Tag = "0";
            this.lblShobe.Text = "شعبه";
            this.lblShobe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLastEshterak
            // 
            this.txtLastEshterak.DisabledReplacePersianChar = false;
            this.txtLastEshterak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastEshterak.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtLastEshterak.HelpIndex = null;
            this.txtLastEshterak.Location = new System.Drawing.Point(518, 387);
            this.txtLastEshterak.MaxLength = 50;
            this.txtLastEshterak.Multiline = true;
            this.txtLastEshterak.Name = "txtLastEshterak";
            this.txtLastEshterak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLastEshterak.Size = new System.Drawing.Size(121, 26);
            this.txtLastEshterak.TabIndex = 23;
            this.txtLastEshterak.Tag = "1";
            this.txtLastEshterak.WaterMark = "کد اشتراک آخر بیمه گر";
            // 
            // txtShobe
            // 
            this.txtShobe.DisabledReplacePersianChar = false;
            this.txtShobe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShobe.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtShobe.HelpIndex = null;
            this.txtShobe.Location = new System.Drawing.Point(251, 387);
            this.txtShobe.MaxLength = 50;
            this.txtShobe.Multiline = true;
            this.txtShobe.Name = "txtShobe";
            this.txtShobe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShobe.Size = new System.Drawing.Size(121, 26);
            this.txtShobe.TabIndex = 24;
            this.txtShobe.Tag = "1";
            this.txtShobe.WaterMark = "نام شعبه بیمه گر";
            // 
            // txtIssuePlace
            // 
            this.txtIssuePlace.DisabledReplacePersianChar = false;
            this.txtIssuePlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIssuePlace.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtIssuePlace.HelpIndex = null;
            this.txtIssuePlace.Location = new System.Drawing.Point(3, 163);
            this.txtIssuePlace.MaxLength = 30;
            this.txtIssuePlace.Multiline = true;
            this.txtIssuePlace.Name = "txtIssuePlace";
            this.txtIssuePlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIssuePlace.Size = new System.Drawing.Size(122, 26);
            this.txtIssuePlace.TabIndex = 10;
            this.txtIssuePlace.Tag = "2";
            this.txtIssuePlace.WaterMark = "";
            // 
            // lblIssuePlace
            // 
            this.lblIssuePlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIssuePlace.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblIssuePlace.Location = new System.Drawing.Point(131, 160);
            this.lblIssuePlace.Name = "lblIssuePlace";
            this.lblIssuePlace.Size = new System.Drawing.Size(114, 32);
            this.lblIssuePlace.TabIndex = 16;
            this.lblIssuePlace.Tag = "0";
            this.lblIssuePlace.Text = "محل صدور";
            this.lblIssuePlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIssueDate
            // 
            this.txtIssueDate.DisabledReplacePersianChar = false;
            this.txtIssueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIssueDate.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtIssueDate.HelpIndex = null;
            this.txtIssueDate.Location = new System.Drawing.Point(3, 195);
            this.txtIssueDate.MaxLength = 30;
            this.txtIssueDate.Multiline = true;
            this.txtIssueDate.Name = "txtIssueDate";
            this.txtIssueDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIssueDate.Size = new System.Drawing.Size(122, 26);
            this.txtIssueDate.TabIndex = 13;
            this.txtIssueDate.Tag = "2";
            this.txtIssueDate.WaterMark = "";
            // 
            // lblIssueDate
            // 
            this.lblIssueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIssueDate.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblIssueDate.Location = new System.Drawing.Point(131, 192);
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.Size = new System.Drawing.Size(114, 32);
            this.lblIssueDate.TabIndex = 32;
            this.lblIssueDate.Tag = "0";
            this.lblIssueDate.Text = "تاریخ صدور";
            this.lblIssueDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLegalState
            // 
            this.cmbLegalState.DisplayMember = "Title";
            this.cmbLegalState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLegalState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLegalState.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbLegalState.FormattingEnabled = true;
            this.cmbLegalState.Location = new System.Drawing.Point(3, 355);
            this.cmbLegalState.Name = "cmbLegalState";
            this.cmbLegalState.Size = new System.Drawing.Size(122, 26);
            this.cmbLegalState.TabIndex = 22;
            this.cmbLegalState.Tag = "1";
            this.cmbLegalState.ValueMember = "ID";
            // 
            // lblLegalState
            // 
            this.lblLegalState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLegalState.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblLegalState.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLegalState.Location = new System.Drawing.Point(131, 352);
            this.lblLegalState.Name = "lblLegalState";
            this.lblLegalState.Size = new System.Drawing.Size(114, 32);
            this.lblLegalState.TabIndex = 30;
            this.lblLegalState.Tag = "0";
            this.lblLegalState.Text = "وضعیت حقوقی";
            this.lblLegalState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBirthPlace
            // 
            this.txtBirthPlace.DisabledReplacePersianChar = false;
            this.txtBirthPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBirthPlace.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtBirthPlace.HelpIndex = null;
            this.txtBirthPlace.Location = new System.Drawing.Point(251, 163);
            this.txtBirthPlace.MaxLength = 50;
            this.txtBirthPlace.Multiline = true;
            this.txtBirthPlace.Name = "txtBirthPlace";
            this.txtBirthPlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBirthPlace.Size = new System.Drawing.Size(121, 26);
            this.txtBirthPlace.TabIndex = 9;
            this.txtBirthPlace.Tag = "1";
            this.txtBirthPlace.WaterMark = "";
            // 
            // lblBirthPlace
            // 
            this.lblBirthPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBirthPlace.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBirthPlace.Location = new System.Drawing.Point(378, 160);
            this.lblBirthPlace.Name = "lblBirthPlace";
            this.lblBirthPlace.Size = new System.Drawing.Size(134, 32);
            this.lblBirthPlace.TabIndex = 20;
            this.lblBirthPlace.Tag = "0";
            this.lblBirthPlace.Text = "محل تولد";
            this.lblBirthPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtpBirthDate.Changed = false;
            this.dtpBirthDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtpBirthDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpBirthDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtpBirthDate.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtpBirthDate.Location = new System.Drawing.Point(518, 163);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.Padding = new System.Windows.Forms.Padding(1);
            this.dtpBirthDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpBirthDate.Size = new System.Drawing.Size(121, 26);
            this.dtpBirthDate.TabIndex = 8;
            this.dtpBirthDate.Tag = "2";
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBirthDate.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBirthDate.Location = new System.Drawing.Point(645, 160);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(144, 32);
            this.lblBirthDate.TabIndex = 16;
            this.lblBirthDate.Tag = "0";
            this.lblBirthDate.Text = "تاریخ تولد";
            this.lblBirthDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblShenasname
            // 
            this.lblShenasname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShenasname.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShenasname.Location = new System.Drawing.Point(645, 224);
            this.lblShenasname.Name = "lblShenasname";
            this.lblShenasname.Size = new System.Drawing.Size(144, 32);
            this.lblShenasname.TabIndex = 33;
            this.lblShenasname.Tag = "0";
            this.lblShenasname.Text = "شماره شناسنامه";
            this.lblShenasname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShenasname
            // 
            this.txtShenasname.DisabledReplacePersianChar = false;
            this.txtShenasname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShenasname.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtShenasname.HelpIndex = null;
            this.txtShenasname.Location = new System.Drawing.Point(518, 227);
            this.txtShenasname.MaxLength = 30;
            this.txtShenasname.Multiline = true;
            this.txtShenasname.Name = "txtShenasname";
            this.txtShenasname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShenasname.Size = new System.Drawing.Size(121, 26);
            this.txtShenasname.TabIndex = 14;
            this.txtShenasname.Tag = "2";
            this.txtShenasname.WaterMark = "";
            // 
            // lblCodeEghtesadi
            // 
            this.lblCodeEghtesadi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCodeEghtesadi.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCodeEghtesadi.Location = new System.Drawing.Point(378, 224);
            this.lblCodeEghtesadi.Name = "lblCodeEghtesadi";
            this.lblCodeEghtesadi.Size = new System.Drawing.Size(134, 32);
            this.lblCodeEghtesadi.TabIndex = 18;
            this.lblCodeEghtesadi.Tag = "0";
            this.lblCodeEghtesadi.Text = "کد اقتصادی";
            this.lblCodeEghtesadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodeEghtesadi
            // 
            this.txtCodeEghtesadi.DisabledReplacePersianChar = false;
            this.txtCodeEghtesadi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodeEghtesadi.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCodeEghtesadi.HelpIndex = null;
            this.txtCodeEghtesadi.Location = new System.Drawing.Point(251, 227);
            this.txtCodeEghtesadi.MaxLength = 14;
            this.txtCodeEghtesadi.Multiline = true;
            this.txtCodeEghtesadi.Name = "txtCodeEghtesadi";
            this.txtCodeEghtesadi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeEghtesadi.Size = new System.Drawing.Size(121, 26);
            this.txtCodeEghtesadi.TabIndex = 15;
            this.txtCodeEghtesadi.Tag = "2";
            this.txtCodeEghtesadi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodeEghtesadi.ValidationCheck = ALSARIA.Controls.ValidationStates.NumberInput;
            this.txtCodeEghtesadi.WaterMark = "کد اقتصادی";
            // 
            // lblNationalCode
            // 
            this.lblNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNationalCode.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNationalCode.Location = new System.Drawing.Point(131, 224);
            this.lblNationalCode.Name = "lblNationalCode";
            this.lblNationalCode.Size = new System.Drawing.Size(114, 32);
            this.lblNationalCode.TabIndex = 18;
            this.lblNationalCode.Tag = "0";
            this.lblNationalCode.Text = "کد ملی";
            this.lblNationalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNationalCode
            // 
            this.txtNationalCode.DisabledReplacePersianChar = false;
            this.txtNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNationalCode.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtNationalCode.HelpIndex = null;
            this.txtNationalCode.Location = new System.Drawing.Point(3, 227);
            this.txtNationalCode.MaxLength = 10;
            this.txtNationalCode.Multiline = true;
            this.txtNationalCode.Name = "txtNationalCode";
            this.txtNationalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNationalCode.Size = new System.Drawing.Size(122, 26);
            this.txtNationalCode.TabIndex = 16;
            this.txtNationalCode.Tag = "2";
            this.txtNationalCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNationalCode.ValidationCheck = ALSARIA.Controls.ValidationStates.NumberInput;
            this.txtNationalCode.WaterMark = "عدد";
            // 
            // lblOldCode
            // 
            this.lblOldCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOldCode.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblOldCode.Location = new System.Drawing.Point(378, 128);
            this.lblOldCode.Name = "lblOldCode";
            this.lblOldCode.Size = new System.Drawing.Size(134, 32);
            this.lblOldCode.TabIndex = 16;
            this.lblOldCode.Tag = "0";
            this.lblOldCode.Text = "کد قدیم";
            this.lblOldCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOldCode
            // 
            this.txtOldCode.DisabledReplacePersianChar = false;
            this.txtOldCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOldCode.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtOldCode.HelpIndex = null;
            this.txtOldCode.Location = new System.Drawing.Point(251, 131);
            this.txtOldCode.MaxLength = 30;
            this.txtOldCode.Multiline = true;
            this.txtOldCode.Name = "txtOldCode";
            this.txtOldCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOldCode.Size = new System.Drawing.Size(121, 26);
            this.txtOldCode.TabIndex = 6;
            this.txtOldCode.Tag = "2";
            this.txtOldCode.WaterMark = "";
            // 
            // txtEshterak
            // 
            this.txtEshterak.DisabledReplacePersianChar = false;
            this.txtEshterak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEshterak.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtEshterak.HelpIndex = null;
            this.txtEshterak.Location = new System.Drawing.Point(3, 131);
            this.txtEshterak.MaxLength = 11;
            this.txtEshterak.Multiline = true;
            this.txtEshterak.Name = "txtEshterak";
            this.txtEshterak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEshterak.Size = new System.Drawing.Size(122, 26);
            this.txtEshterak.TabIndex = 7;
            this.txtEshterak.Tag = "2";
            this.txtEshterak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEshterak.ValidationCheck = ALSARIA.Controls.ValidationStates.NumberInput;
            this.txtEshterak.WaterMark = "عدد";
            // 
            // lblEshterak
            // 
            this.lblEshterak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEshterak.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblEshterak.Location = new System.Drawing.Point(131, 128);
            this.lblEshterak.Name = "lblEshterak";
            this.lblEshterak.Size = new System.Drawing.Size(114, 32);
            this.lblEshterak.TabIndex = 18;
            this.lblEshterak.Tag = "0";
            this.lblEshterak.Text = "شماره اشتراک";
            this.lblEshterak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLastBedehkary
            // 
            this.txtLastBedehkary.DisabledReplacePersianChar = false;
            this.txtLastBedehkary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastBedehkary.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtLastBedehkary.HelpIndex = null;
            this.txtLastBedehkary.Location = new System.Drawing.Point(518, 131);
            this.txtLastBedehkary.MaxLength = 30;
            this.txtLastBedehkary.Multiline = true;
            this.txtLastBedehkary.Name = "txtLastBedehkary";
            this.txtLastBedehkary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLastBedehkary.Size = new System.Drawing.Size(121, 26);
            this.txtLastBedehkary.TabIndex = 5;
            this.txtLastBedehkary.Tag = "2";
            this.txtLastBedehkary.WaterMark = "";
            // 
            // lblLastBedehkary
            // 
            this.lblLastBedehkary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLastBedehkary.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblLastBedehkary.Location = new System.Drawing.Point(645, 128);
            this.lblLastBedehkary.Name = "lblLastBedehkary";
            this.lblLastBedehkary.Size = new System.Drawing.Size(144, 32);
            this.lblLastBedehkary.TabIndex = 16;
            this.lblLastBedehkary.Tag = "0";
            this.lblLastBedehkary.Text = "آخرین بدهکاری سابقه ای";
            this.lblLastBedehkary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNoteBimegozar
            // 
            this.lblNoteBimegozar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoteBimegozar.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNoteBimegozar.Location = new System.Drawing.Point(131, 384);
            this.lblNoteBimegozar.Name = "lblNoteBimegozar";
            this.lblNoteBimegozar.Size = new System.Drawing.Size(114, 32);
            this.lblNoteBimegozar.TabIndex = 14;
            this.lblNoteBimegozar.Tag = "0";
            this.lblNoteBimegozar.Text = "یادداشت شفاهی بیمه گر";
            this.lblNoteBimegozar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNoteBimegozar
            // 
            this.txtNoteBimegozar.DisabledReplacePersianChar = false;
            this.txtNoteBimegozar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNoteBimegozar.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtNoteBimegozar.HelpIndex = null;
            this.txtNoteBimegozar.Location = new System.Drawing.Point(3, 387);
            this.txtNoteBimegozar.MaxLength = 50;
            this.txtNoteBimegozar.Multiline = true;
            this.txtNoteBimegozar.Name = "txtNoteBimegozar";
            this.txtNoteBimegozar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNoteBimegozar.Size = new System.Drawing.Size(122, 26);
            this.txtNoteBimegozar.TabIndex = 25;
            this.txtNoteBimegozar.Tag = "1";
            this.txtNoteBimegozar.WaterMark = "";
            // 
            // oucOrganizationProperty1
            // 
            this.oucOrganizationProperty1.AddBlankRow = false;
            this.oucOrganizationProperty1.Changed = false;
            this.tlpSharh.SetColumnSpan(this.oucOrganizationProperty1, 2);
            this.oucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oucOrganizationProperty1.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.oucOrganizationProperty1.LableText = "شرکت";
            this.oucOrganizationProperty1.Location = new System.Drawing.Point(519, 3);
            this.oucOrganizationProperty1.lstColumnsSize = new int[] {
        150};
            this.oucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oucOrganizationProperty1.Name = "oucOrganizationProperty1";
            this.oucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.oucOrganizationProperty1.SelectedOrganization = null;
            this.oucOrganizationProperty1.SelectedValue = null;
            this.oucOrganizationProperty1.Size = new System.Drawing.Size(269, 26);
            this.oucOrganizationProperty1.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tbiGeneralInfo);
            this.tabControl.Controls.Add(this.tbiAccountInfo);
            this.tabControl.Controls.Add(this.tbiHesabdary);
            this.tabControl.Controls.Add(this.tbiAddition);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("Vazir", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tabControl.ImageList = this.imageList1;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.MinimumSize = new System.Drawing.Size(768, 509);
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeftLayout = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(818, 586);
            this.tabControl.TabIndex = 0;
            this.tabControl.Click += new System.EventHandler(this.tabControl_Click);
            // 
            // tbiGeneralInfo
            // 
            this.tbiGeneralInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tbiGeneralInfo.Controls.Add(this.tableLayoutPanel1);
            this.tbiGeneralInfo.ImageIndex = 2;
            this.tbiGeneralInfo.Location = new System.Drawing.Point(4, 25);
            this.tbiGeneralInfo.Name = "tbiGeneralInfo";
            this.tbiGeneralInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tbiGeneralInfo.Size = new System.Drawing.Size(810, 557);
            this.tbiGeneralInfo.TabIndex = 0;
            this.tbiGeneralInfo.Text = "اطلاعات کلی";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grbSharh, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grbInformations, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(804, 551);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grbSharh
            // 
            this.grbSharh.Controls.Add(this.tlpSharh);
            this.grbSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbSharh.Font = new System.Drawing.Font("Vazir", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grbSharh.Location = new System.Drawing.Point(3, 484);
            this.grbSharh.Name = "grbSharh";
            this.grbSharh.Size = new System.Drawing.Size(798, 64);
            this.grbSharh.TabIndex = 1;
            this.grbSharh.TabStop = false;
            this.grbSharh.Text = "یادداشت";
            // 
            // tlpSharh
            // 
            this.tlpSharh.ColumnCount = 6;
            this.tlpSharh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpSharh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSharh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpSharh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSharh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpSharh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSharh.Controls.Add(this.oucOrganizationProperty1, 0, 0);
            this.tlpSharh.Controls.Add(this.lblEmail, 4, 0);
            this.tlpSharh.Controls.Add(this.cmbSharhType, 3, 0);
            this.tlpSharh.Controls.Add(this.lblSharhType, 2, 0);
            this.tlpSharh.Controls.Add(this.txtEmail, 5, 0);
            this.tlpSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSharh.Location = new System.Drawing.Point(3, 19);
            this.tlpSharh.Name = "tlpSharh";
            this.tlpSharh.RowCount = 2;
            this.tlpSharh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSharh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSharh.Size = new System.Drawing.Size(792, 42);
            this.tlpSharh.TabIndex = 0;
            // 
            // lblEmail
            // 
            this.lblEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmail.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblEmail.Location = new System.Drawing.Point(131, 0);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(114, 32);
            this.lblEmail.TabIndex = 4;
            this.lblEmail.Tag = "0";
            this.lblEmail.Text = "ایمیل";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSharhType
            // 
            this.cmbSharhType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSharhType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSharhType.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSharhType.FormattingEnabled = true;
            this.cmbSharhType.Items.AddRange(new object[] {
            "مورد 1",
            "مورد 2",
            "مورد 3"});
            this.cmbSharhType.Location = new System.Drawing.Point(251, 3);
            this.cmbSharhType.Name = "cmbSharhType";
            this.cmbSharhType.Size = new System.Drawing.Size(121, 26);
            this.cmbSharhType.TabIndex = 1;
            this.cmbSharhType.Tag = "1";
            // 
            // lblSharhType
            // 
            this.lblSharhType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharhType.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSharhType.Location = new System.Drawing.Point(378, 0);
            this.lblSharhType.Name = "lblSharhType";
            this.lblSharhType.Size = new System.Drawing.Size(134, 32);
            this.lblSharhType.TabIndex = 4;
            this.lblSharhType.Tag = "0";
            this.lblSharhType.Text = "نوع";
            this.lblSharhType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.DisabledReplacePersianChar = false;
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtEmail.HelpIndex = null;
            this.txtEmail.Location = new System.Drawing.Point(3, 3);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Multiline = true;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEmail.Size = new System.Drawing.Size(122, 26);
            this.txtEmail.TabIndex = 25;
            this.txtEmail.Tag = "1";
            this.txtEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEmail.ValidationCheck = ALSARIA.Controls.ValidationStates.EmailInput;
            this.txtEmail.WaterMark = "@";
            // 
            // tbiAccountInfo
            // 
            this.tbiAccountInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tbiAccountInfo.Controls.Add(this.pnlHesabdarie);
            this.tbiAccountInfo.Controls.Add(this.ucHesabdarieToggel);
            this.tbiAccountInfo.Location = new System.Drawing.Point(4, 25);
            this.tbiAccountInfo.Name = "tbiAccountInfo";
            this.tbiAccountInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tbiAccountInfo.Size = new System.Drawing.Size(810, 557);
            this.tbiAccountInfo.TabIndex = 2;
            this.tbiAccountInfo.Text = "حساب";
            // 
            // pnlHesabdarie
            // 
            this.pnlHesabdarie.Controls.Add(this.tlpHesabdarie);
            this.pnlHesabdarie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHesabdarie.Location = new System.Drawing.Point(3, 23);
            this.pnlHesabdarie.Name = "pnlHesabdarie";
            this.pnlHesabdarie.Size = new System.Drawing.Size(804, 531);
            this.pnlHesabdarie.TabIndex = 50;
            // 
            // tlpHesabdarie
            // 
            this.tlpHesabdarie.ColumnCount = 2;
            this.tlpHesabdarie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpHesabdarie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHesabdarie.Controls.Add(this.grbAccountItem, 0, 1);
            this.tlpHesabdarie.Controls.Add(this.ucMoinSelector, 0, 0);
            this.tlpHesabdarie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHesabdarie.Location = new System.Drawing.Point(0, 0);
            this.tlpHesabdarie.Name = "tlpHesabdarie";
            this.tlpHesabdarie.RowCount = 3;
            this.tlpHesabdarie.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpHesabdarie.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpHesabdarie.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHesabdarie.Size = new System.Drawing.Size(804, 531);
            this.tlpHesabdarie.TabIndex = 0;
            // 
            // grbAccountItem
            // 
            this.tlpHesabdarie.SetColumnSpan(this.grbAccountItem, 2);
            this.grbAccountItem.Controls.Add(this.tlpAccountItem);
            this.grbAccountItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbAccountItem.Location = new System.Drawing.Point(3, 35);
            this.grbAccountItem.Name = "grbAccountItem";
            this.grbAccountItem.Size = new System.Drawing.Size(798, 54);
            this.grbAccountItem.TabIndex = 56;
            this.grbAccountItem.TabStop = false;
            this.grbAccountItem.Text = "حساب";
            // 
            // tlpAccountItem
            // 
            this.tlpAccountItem.ColumnCount = 1;
            this.tlpAccountItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAccountItem.Controls.Add(this.aucAccount, 0, 0);
            this.tlpAccountItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAccountItem.Location = new System.Drawing.Point(3, 19);
            this.tlpAccountItem.Name = "tlpAccountItem";
            this.tlpAccountItem.RowCount = 2;
            this.tlpAccountItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpAccountItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAccountItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAccountItem.Size = new System.Drawing.Size(792, 32);
            this.tlpAccountItem.TabIndex = 16;
            // 
            // aucAccount
            // 
            this.aucAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aucAccount.Location = new System.Drawing.Point(5, 3);
            this.aucAccount.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.aucAccount.MyAccountItem = null;
            this.aucAccount.Name = "aucAccount";
            this.aucAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.aucAccount.ShowGroupAccountItemDropdown = false;
            this.aucAccount.Size = new System.Drawing.Size(782, 26);
            this.aucAccount.TabIndex = 9;
            // 
            // ucMoinSelector
            // 
            this.ucMoinSelector.btnText = "Button";
            this.ucMoinSelector.Changed = false;
            this.ucMoinSelector.ChangedMoin = false;
            this.tlpHesabdarie.SetColumnSpan(this.ucMoinSelector, 2);
            this.ucMoinSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMoinSelector.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucMoinSelector.LabelText = "معین";
            this.ucMoinSelector.lblText = "";
            this.ucMoinSelector.Location = new System.Drawing.Point(3, 3);
            this.ucMoinSelector.lstColumnsSize = new int[] {
        115,
        100,
        50};
            this.ucMoinSelector.MyMoin = null;
            this.ucMoinSelector.Name = "ucMoinSelector";
            this.ucMoinSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMoinSelector.Size = new System.Drawing.Size(798, 26);
            this.ucMoinSelector.TabIndex = 16;
            this.ucMoinSelector.txtText = "";
            this.ucMoinSelector.txtWaterMarkText = "محله";
            this.ucMoinSelector.MoinChanged += new ALSARIA.UserControls.ucMoinProperty.delMoinChanged(this.ucMoinSelector_MoinChanged);
            // 
            // ucHesabdarieToggel
            // 
            this.ucHesabdarieToggel.BackColor = System.Drawing.Color.Transparent;
            this.ucHesabdarieToggel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucHesabdarieToggel.Location = new System.Drawing.Point(3, 3);
            this.ucHesabdarieToggel.Name = "ucHesabdarieToggel";
            this.ucHesabdarieToggel.Size = new System.Drawing.Size(804, 20);
            this.ucHesabdarieToggel.SubControl = "pnlHesabdarie";
            this.ucHesabdarieToggel.TabIndex = 49;
            this.ucHesabdarieToggel.Title = "اطلاعات حسابداری";
            this.ucHesabdarieToggel.TitleDropedDown = "اطلاعات حسابداری";
            // 
            // tbiHesabdary
            // 
            this.tbiHesabdary.BackColor = System.Drawing.SystemColors.Control;
            this.tbiHesabdary.Controls.Add(this.tableLayoutPanel4);
            this.tbiHesabdary.Location = new System.Drawing.Point(4, 25);
            this.tbiHesabdary.Name = "tbiHesabdary";
            this.tbiHesabdary.Padding = new System.Windows.Forms.Padding(3);
            this.tbiHesabdary.Size = new System.Drawing.Size(810, 557);
            this.tbiHesabdary.TabIndex = 4;
            this.tbiHesabdary.Text = "حسابداری";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.chkGroupTafsily, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.ucTafsiliSelector, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.ucProperty, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(804, 551);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // chkGroupTafsily
            // 
            this.chkGroupTafsily.CheckedVisibleControl = null;
            this.tableLayoutPanel4.SetColumnSpan(this.chkGroupTafsily, 2);
            this.chkGroupTafsily.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkGroupTafsily.Font = new System.Drawing.Font("Vazir", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkGroupTafsily.Location = new System.Drawing.Point(650, 3);
            this.chkGroupTafsily.Name = "chkGroupTafsily";
            this.chkGroupTafsily.Size = new System.Drawing.Size(151, 26);
            this.chkGroupTafsily.TabIndex = 48;
            this.chkGroupTafsily.TabStop = false;
            this.chkGroupTafsily.Tag = "0";
            this.chkGroupTafsily.Text = "تجمیع تفصیل ها";
            this.chkGroupTafsily.UseVisualStyleBackColor = true;
            // 
            // ucTafsiliSelector
            // 
            this.ucTafsiliSelector.AI_ID_Moin = 0;
            this.ucTafsiliSelector.btnText = "Button";
            this.ucTafsiliSelector.Changed = false;
            this.ucTafsiliSelector.ChangedTafsili = false;
            this.tableLayoutPanel4.SetColumnSpan(this.ucTafsiliSelector, 2);
            this.ucTafsiliSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliSelector.FC_ID = 0;
            this.ucTafsiliSelector.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliSelector.LabelText = "تفصیل حسابداری";
            this.ucTafsiliSelector.lblText = "";
            this.ucTafsiliSelector.Location = new System.Drawing.Point(3, 67);
            this.ucTafsiliSelector.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucTafsiliSelector.MyBankAccount = null;
            this.ucTafsiliSelector.MyCompany = null;
            this.ucTafsiliSelector.MyCost = null;
            this.ucTafsiliSelector.MyPeople = null;
            this.ucTafsiliSelector.MySandoogh = null;
            this.ucTafsiliSelector.MyService = null;
            this.ucTafsiliSelector.MyTafsili = null;
            this.ucTafsiliSelector.Name = "ucTafsiliSelector";
            this.ucTafsiliSelector.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Default;
            this.ucTafsiliSelector.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Default;
            this.ucTafsiliSelector.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliSelector.NoeHesabTafsiliList")));
            this.ucTafsiliSelector.Pro_ID_VahedMali = 0;
            this.ucTafsiliSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliSelector.ShowRemind = false;
            this.ucTafsiliSelector.Size = new System.Drawing.Size(798, 26);
            this.ucTafsiliSelector.TabIndex = 47;
            this.ucTafsiliSelector.ToDate = 0;
            this.ucTafsiliSelector.txtText = "";
            this.ucTafsiliSelector.txtWaterMarkText = "محله";
            // 
            // ucProperty
            // 
            this.ucProperty.Changed = false;
            this.tableLayoutPanel4.SetColumnSpan(this.ucProperty, 2);
            this.ucProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProperty.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucProperty.LabelText = "مانده حساب";
            this.ucProperty.Location = new System.Drawing.Point(4, 35);
            this.ucProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucProperty.Name = "ucProperty";
            this.ucProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProperty.SelectedValue = 0;
            this.ucProperty.ShowAddButton = true;
            this.ucProperty.ShowDeleteButton = false;
            this.ucProperty.ShowEditButton = false;
            this.ucProperty.Size = new System.Drawing.Size(796, 26);
            this.ucProperty.TabIndex = 46;
            // 
            // tbiAddition
            // 
            this.tbiAddition.BackColor = System.Drawing.SystemColors.Control;
            this.tbiAddition.Controls.Add(this.AddPhone);
            this.tbiAddition.Location = new System.Drawing.Point(4, 25);
            this.tbiAddition.Name = "tbiAddition";
            this.tbiAddition.Padding = new System.Windows.Forms.Padding(3);
            this.tbiAddition.Size = new System.Drawing.Size(810, 557);
            this.tbiAddition.TabIndex = 3;
            this.tbiAddition.Text = "متفرقه";
            // 
            // AddPhone
            // 
            this.AddPhone.Changed = false;
            this.AddPhone.Dock = System.Windows.Forms.DockStyle.Top;
            this.AddPhone.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AddPhone.Location = new System.Drawing.Point(3, 3);
            this.AddPhone.Name = "AddPhone";
            this.AddPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddPhone.Size = new System.Drawing.Size(804, 192);
            this.AddPhone.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.gbLocationInfo);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(810, 557);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "مکان";
            // 
            // gbLocationInfo
            // 
            this.gbLocationInfo.Controls.Add(this.tableLayoutPanel3);
            this.gbLocationInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbLocationInfo.Location = new System.Drawing.Point(3, 3);
            this.gbLocationInfo.Name = "gbLocationInfo";
            this.gbLocationInfo.Size = new System.Drawing.Size(804, 551);
            this.gbLocationInfo.TabIndex = 0;
            this.gbLocationInfo.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.grbAddressInfo, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.grbGuildBox, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.grbDanaBox, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(798, 529);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // grbAddressInfo
            // 
            this.grbAddressInfo.Controls.Add(this.tableLayoutPanel5);
            this.grbAddressInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbAddressInfo.Location = new System.Drawing.Point(3, 3);
            this.grbAddressInfo.Name = "grbAddressInfo";
            this.grbAddressInfo.Size = new System.Drawing.Size(792, 124);
            this.grbAddressInfo.TabIndex = 0;
            this.grbAddressInfo.TabStop = false;
            this.grbAddressInfo.Text = "اطلاعات منطقه";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.ucLocation, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.ucRoute, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(786, 102);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // ucLocation
            // 
            this.ucLocation.btnText = "Button";
            this.ucLocation.Changed = false;
            this.ucLocation.ChangedLocation = false;
            this.tableLayoutPanel5.SetColumnSpan(this.ucLocation, 2);
            this.ucLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLocation.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucLocation.LabelText = "منظقه";
            this.ucLocation.lblText = "";
            this.ucLocation.Location = new System.Drawing.Point(3, 35);
            this.ucLocation.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucLocation.MyLocation = null;
            this.ucLocation.Name = "ucLocation";
            this.ucLocation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucLocation.Size = new System.Drawing.Size(780, 26);
            this.ucLocation.TabIndex = 1;
            this.ucLocation.txtText = "";
            this.ucLocation.txtWaterMarkText = "محله";
            // 
            // ucRoute
            // 
            this.ucRoute.btnText = "Button";
            this.ucRoute.Changed = false;
            this.ucRoute.ChangedRoute = false;
            this.tableLayoutPanel5.SetColumnSpan(this.ucRoute, 2);
            this.ucRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRoute.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucRoute.lblText = "";
            this.ucRoute.Location = new System.Drawing.Point(3, 3);
            this.ucRoute.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucRoute.MyRoute = null;
            this.ucRoute.Name = "ucRoute";
            this.ucRoute.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucRoute.Size = new System.Drawing.Size(780, 26);
            this.ucRoute.TabIndex = 0;
            this.ucRoute.txtText = "";
            this.ucRoute.txtWaterMarkText = "محله";
            // 
            // grbGuildBox
            // 
            this.grbGuildBox.Controls.Add(this.tableLayoutPanel6);
            this.grbGuildBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbGuildBox.Location = new System.Drawing.Point(3, 243);
            this.grbGuildBox.Name = "grbGuildBox";
            this.grbGuildBox.Size = new System.Drawing.Size(792, 283);
            this.grbGuildBox.TabIndex = 2;
            this.grbGuildBox.TabStop = false;
            this.grbGuildBox.Text = "اطلاعات صنف";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.ucGuild, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 8;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(786, 261);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // ucGuild
            // 
            this.ucGuild.btnText = "Button";
            this.ucGuild.Changed = false;
            this.ucGuild.ChangedGuild = false;
            this.tableLayoutPanel6.SetColumnSpan(this.ucGuild, 2);
            this.ucGuild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGuild.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGuild.lblText = "";
            this.ucGuild.Location = new System.Drawing.Point(3, 3);
            this.ucGuild.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucGuild.MyGuild = null;
            this.ucGuild.Name = "ucGuild";
            this.ucGuild.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGuild.Size = new System.Drawing.Size(780, 26);
            this.ucGuild.TabIndex = 0;
            this.ucGuild.txtText = "";
            this.ucGuild.txtWaterMarkText = "محله";
            // 
            // grbDanaBox
            // 
            this.grbDanaBox.Controls.Add(this.tableLayoutPanel7);
            this.grbDanaBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbDanaBox.Location = new System.Drawing.Point(3, 133);
            this.grbDanaBox.Name = "grbDanaBox";
            this.grbDanaBox.Size = new System.Drawing.Size(792, 84);
            this.grbDanaBox.TabIndex = 1;
            this.grbDanaBox.TabStop = false;
            this.grbDanaBox.Text = "تفصیل دانا";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.ucTafsiliInfo, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.ucTafsiliInfoAccount, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(786, 62);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // ucTafsiliInfo
            // 
            this.ucTafsiliInfo.AI_ID_Moin = 0;
            this.ucTafsiliInfo.btnText = "Button";
            this.ucTafsiliInfo.Changed = false;
            this.ucTafsiliInfo.ChangedTafsili = false;
            this.tableLayoutPanel7.SetColumnSpan(this.ucTafsiliInfo, 2);
            this.ucTafsiliInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliInfo.FC_ID = 0;
            this.ucTafsiliInfo.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliInfo.LabelText = "تفصیل دانا";
            this.ucTafsiliInfo.lblText = "";
            this.ucTafsiliInfo.Location = new System.Drawing.Point(3, 3);
            this.ucTafsiliInfo.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucTafsiliInfo.MyBankAccount = null;
            this.ucTafsiliInfo.MyCompany = null;
            this.ucTafsiliInfo.MyCost = null;
            this.ucTafsiliInfo.MyPeople = null;
            this.ucTafsiliInfo.MySandoogh = null;
            this.ucTafsiliInfo.MyService = null;
            this.ucTafsiliInfo.MyTafsili = null;
            this.ucTafsiliInfo.Name = "ucTafsiliInfo";
            this.ucTafsiliInfo.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Default;
            this.ucTafsiliInfo.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Default;
            this.ucTafsiliInfo.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliInfo.NoeHesabTafsiliList")));
            this.ucTafsiliInfo.Pro_ID_VahedMali = 0;
            this.ucTafsiliInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliInfo.ShowRemind = false;
            this.ucTafsiliInfo.Size = new System.Drawing.Size(780, 26);
            this.ucTafsiliInfo.TabIndex = 0;
            this.ucTafsiliInfo.ToDate = 0;
            this.ucTafsiliInfo.txtText = "";
            this.ucTafsiliInfo.txtWaterMarkText = "محله";
            // 
            // ucTafsiliInfoAccount
            // 
            this.ucTafsiliInfoAccount.AI_ID_Moin = 0;
            this.ucTafsiliInfoAccount.btnText = "Button";
            this.ucTafsiliInfoAccount.Changed = false;
            this.ucTafsiliInfoAccount.ChangedTafsili = false;
            this.tableLayoutPanel7.SetColumnSpan(this.ucTafsiliInfoAccount, 2);
            this.ucTafsiliInfoAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliInfoAccount.FC_ID = 0;
            this.ucTafsiliInfoAccount.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliInfoAccount.LabelText = "تفصیل ارجاع به حساب";
            this.ucTafsiliInfoAccount.lblText = "";
            this.ucTafsiliInfoAccount.Location = new System.Drawing.Point(3, 35);
            this.ucTafsiliInfoAccount.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucTafsiliInfoAccount.MyBankAccount = null;
            this.ucTafsiliInfoAccount.MyCompany = null;
            this.ucTafsiliInfoAccount.MyCost = null;
            this.ucTafsiliInfoAccount.MyPeople = null;
            this.ucTafsiliInfoAccount.MySandoogh = null;
            this.ucTafsiliInfoAccount.MyService = null;
            this.ucTafsiliInfoAccount.MyTafsili = null;
            this.ucTafsiliInfoAccount.Name = "ucTafsiliInfoAccount";
            this.ucTafsiliInfoAccount.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Default;
            this.ucTafsiliInfoAccount.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Default;
            this.ucTafsiliInfoAccount.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliInfoAccount.NoeHesabTafsiliList")));
            this.ucTafsiliInfoAccount.Pro_ID_VahedMali = 0;
            this.ucTafsiliInfoAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliInfoAccount.ShowRemind = false;
            this.ucTafsiliInfoAccount.Size = new System.Drawing.Size(780, 26);
            this.ucTafsiliInfoAccount.TabIndex = 1;
            this.ucTafsiliInfoAccount.ToDate = 0;
            this.ucTafsiliInfoAccount.txtText = "";
            this.ucTafsiliInfoAccount.txtWaterMarkText = "محله";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "01197_at_Group_16x16x32.png");
            this.imageList1.Images.SetKeyName(1, "work.ico");
            this.imageList1.Images.SetKeyName(2, "60042_computer_icon.png");
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.84512F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.9899F));
            this.tableLayoutPanel2.Controls.Add(this.tblManageActiveButtonAlarms, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tblManageActiveButtonAlarms
            // 
            this.tblManageActiveButtonAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblManageActiveButtonAlarms.Font = new System.Drawing.Font("B Koodak", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tblManageActiveButtonAlarms.Location = new System.Drawing.Point(3, 0);
            this.tblManageActiveButtonAlarms.Name = "tblManageActiveButtonAlarms";
            this.tblManageActiveButtonAlarms.Size = new System.Drawing.Size(60, 100);
            this.tblManageActiveButtonAlarms.TabIndex = 12;
            this.tblManageActiveButtonAlarms.Text = "فعال سازی";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Files Document |*.xlsx";
            this.openFileDialog1.Title = "فایل را انتخاب کنید";
            // 
            // saveReports
            // 
            this.saveReports.Filter = "TABLE Document |*.xls";
            this.saveReports.Title = "فایل را انتخاب کنید";
            // 
            // Toolbox
            // 
            this.Toolbox.Changed = false;
            this.Toolbox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Toolbox.Font = new System.Drawing.Font("Vazir", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Toolbox.Location = new System.Drawing.Point(0, 586);
            this.Toolbox.Margin = new System.Windows.Forms.Padding(0);
            this.Toolbox.Name = "Toolbox";
            this.Toolbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Toolbox.Size = new System.Drawing.Size(818, 34);
            this.Toolbox.TabIndex = 0;
            // 
            // frmPersonsAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(818, 620);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.Toolbox);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(826, 640);
            this.Name = "frmPersonsAdd";
            this.Text = "افزودن شخص جدید";
            this.Load += new System.EventHandler(this.frmPersonsAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCodingsubAdd_KeyDown);
            this.grbInformations.ResumeLayout(false);
            this.tblInformation.ResumeLayout(false);
            this.tblInformation.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tbiGeneralInfo.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grbSharh.ResumeLayout(false);
            this.tlpSharh.ResumeLayout(false);
            this.tlpSharh.PerformLayout();
            this.tbiAccountInfo.ResumeLayout(false);
            this.pnlHesabdarie.ResumeLayout(false);
            this.tlpHesabdarie.ResumeLayout(false);
            this.grbAccountItem.ResumeLayout(false);
            this.tlpAccountItem.ResumeLayout(false);
            this.tbiHesabdary.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tbiAddition.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gbLocationInfo.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.grbAddressInfo.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.grbGuildBox.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.grbDanaBox.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.Controls.sTabPage tabControl;
        private System.Windows.Forms.TabPage tbiGeneralInfo;
        private ALSARIA.UserControls.ucToolbarProperty Toolbox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grbInformations;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label tblManageActiveButtonAlarms;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.GroupBox grbSharh;
        private System.Windows.Forms.TableLayoutPanel tlpSharh;
        private System.Windows.Forms.Label lblEmail;
        private ALSARIA.Controls.sComboBox cmbSharhType;
        private System.Windows.Forms.Label lblSharhType;
        private ALSARIA.Controls.sTextBox txtEmail;
        private System.Windows.Forms.TabPage tbiAccountInfo;
        private System.Windows.Forms.Panel pnlHesabdarie;
        private System.Windows.Forms.GroupBox grbAccountItem;
        private System.Windows.Forms.TableLayoutPanel tlpAccountItem;
        private System.Windows.Forms.TabPage tbiHesabdary;
        private System.Windows.Forms.TabPage tbiAddition;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliSelector;
        private ALSARIA.UserControls.ucOtherPropertyDropdown ucProperty;
        private ALSARIA.Controls.sCheckBox chkGroupTafsily;
        private ALSARIA.UserControls.ucDate dtpBirthDate;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.Label lblBirthPlace;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveReports;
        private System.Windows.Forms.TableLayoutPanel tblInformation;
        private System.Windows.Forms.Label lblMobileError;
        private System.Windows.Forms.Label lblPhone1;
        private ALSARIA.Controls.sTextBox txtPhone1;
        private System.Windows.Forms.Label lblPostalCode;
        private System.Windows.Forms.Label lblAddress;
        private ALSARIA.Controls.sTextBox txtNationalCode;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label lblMobile;
        private ALSARIA.Controls.sTextBox txtShobe;
        private System.Windows.Forms.Label lblShobe;
        private ALSARIA.Controls.sTextBox txtLastEshterak;
        private System.Windows.Forms.Label lblLastEshterak;
        private ALSARIA.Controls.sTextBox txtShenasname;
        private System.Windows.Forms.Label lblLastBedehkary;
        private ALSARIA.Controls.sTextBox txtLastBedehkary;
        private ALSARIA.Controls.sTextBox txtNoteBimegozar;
        private System.Windows.Forms.Label lblNoteBimegozar;
        private ALSARIA.UserControls.ucOrganizationProperty oucOrganizationProperty1;
        private ALSARIA.UserControls.ucGroohAshkhasProperty ucGroohAshkhas;
        private System.Windows.Forms.ImageList imageList1;
        private ALSARIA.UserControls.ucAutoCodeProperty cmbCode;
        private ALSARIA.Controls.sTextBox txtFamilName;
        private System.Windows.Forms.Label lblFamilyName;
        private System.Windows.Forms.Label lblEshterak;
        private ALSARIA.Controls.sTextBox txtEshterak;
        private ALSARIA.Controls.sTextBox txtPhone2;
        private ALSARIA.Controls.sTextBox txtCodeEghtesadi;
        private System.Windows.Forms.Label lblLegalState;
        private ALSARIA.Controls.sComboBox cmbLegalState;
        private ALSARIA.Controls.sTextBox txtPostalCode;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox gbLocationInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox grbAddressInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private ALSARIA.UserControls.ucLocationProperty ucLocation;
        private ALSARIA.UserControls.ucRouteProperty ucRoute;
        private ALSARIA.UserControls.ucAreaProperty ucArea;
        private ALSARIA.UserControls.ucCheckedListBox clstMovazeBime;
        private ALSARIA.Controls.sCheckBox chkHaveNextInfo;
        private ALSARIA.Controls.sComboBox cmbNoeShakhs;
        private System.Windows.Forms.GroupBox grbGuildBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private ALSARIA.UserControls.ucGuildProperty ucGuild;
        private System.Windows.Forms.GroupBox grbDanaBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliInfo;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliInfoAccount;
        private ALSARIA.Controls.sComboBox cmbBimegozar;
        private System.Windows.Forms.Label lblNoeBimeGozar;
        private ALSARIA.Controls.sTextBox txtName;
        private ALSARIA.Controls.sTextBox txtMobile;
        private ALSARIA.Controls.sTextBox txtFax;
        private ALSARIA.Controls.sTextBox txtAddress;
        private ALSARIA.Controls.sTextBox txtOldCode;
        private ALSARIA.Controls.sTextBox txtIssueDate;
        private System.Windows.Forms.Label lblIssuePlace;
        private System.Windows.Forms.Label lblIssueDate;
        private System.Windows.Forms.Label lblOldCode;
        private ALSARIA.Controls.sTextBox txtBirthPlace;
        private ALSARIA.Controls.sTextBox txtIssuePlace;
        private System.Windows.Forms.Label lblPhone2;
        private System.Windows.Forms.Label lblNationalCode;
        private System.Windows.Forms.Label lblShenasname;
        private System.Windows.Forms.Label lblCodeEghtesadi;
        private ALSARIA.UserControls.ucMoinProperty ucMoinSelector;
        private ALSARIA.UserControls.ucAccountItemProperty aucAccount;
        private System.Windows.Forms.TableLayoutPanel tlpHesabdarie;
        private ALSARIA.Common.uc.ucPhoneNumberManager AddPhone;
        private ALSARIA.Controls.ucDropDownList ucHesabdarieToggel;
    }
}
