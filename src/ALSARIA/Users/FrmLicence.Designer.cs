namespace ALSARIA.Users
{
    partial class FrmLicence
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
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.grpLicenceType = new System.Windows.Forms.GroupBox();
            this.tlpLicenceType = new System.Windows.Forms.TableLayoutPanel();
            this.cbNoeGhofl = new ALSARIA.Controls.sComboBox();
            this.tbStandardLicence = new System.Windows.Forms.Panel();
            this.tlpStandardLicence = new System.Windows.Forms.TableLayoutPanel();
            this.txtFirstName = new ALSARIA.Controls.sTextBox();
            this.chkIsClient = new ALSARIA.Controls.sCheckBox();
            this.txtNationalCode = new ALSARIA.Controls.sTextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblNationalCode = new System.Windows.Forms.Label();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new ALSARIA.Controls.sTextBox();
            this.txtSerialNumber = new ALSARIA.Controls.sTextBox();
            this.txtWSName = new ALSARIA.Controls.sTextBox();
            this.lblNoeGhofl = new System.Windows.Forms.Label();
            this.chkActiveSingleOrganization = new ALSARIA.Controls.sCheckBox();
            this.grpServer = new System.Windows.Forms.GroupBox();
            this.tlpServer = new System.Windows.Forms.TableLayoutPanel();
            this.tbLogin = new System.Windows.Forms.Panel();
            this.tlpLogin = new System.Windows.Forms.TableLayoutPanel();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUserName = new ALSARIA.Controls.sTextBox();
            this.txtPassword = new ALSARIA.Controls.sTextBox();
            this.chkAuthenticationType = new ALSARIA.Controls.sCheckBox();
            this.txtServerName = new ALSARIA.Controls.sTextBox();
            this.lblDbName = new System.Windows.Forms.Label();
            this.lblServerName = new System.Windows.Forms.Label();
            this.txtDbName = new ALSARIA.Controls.sTextBox();
            this.grpToken = new System.Windows.Forms.GroupBox();
            this.txtToken = new ALSARIA.Controls.sTextBox();
            this.pnlBrowse = new System.Windows.Forms.Panel();
            this.tlpBrowse = new System.Windows.Forms.TableLayoutPanel();
            this.lblLicenceFile = new System.Windows.Forms.Label();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.grpDates = new System.Windows.Forms.GroupBox();
            this.tlpDates = new System.Windows.Forms.TableLayoutPanel();
            this.lblInstallDate = new System.Windows.Forms.Label();
            this.dtInstallDate = new ALSARIA.UserControls.ucDateTime();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.dtEndDate = new ALSARIA.UserControls.ucDateTime();
            this.tlpStartupForm = new System.Windows.Forms.TableLayoutPanel();
            this.cbStartupForm = new ALSARIA.Controls.sComboBox();
            this.lblStartupForm = new System.Windows.Forms.Label();
            this.tlpActivation = new System.Windows.Forms.TableLayoutPanel();
            this.cbActivation = new ALSARIA.Controls.sComboBox();
            this.lblActivation = new System.Windows.Forms.Label();
            this.tlpClientCount = new System.Windows.Forms.TableLayoutPanel();
            this.ClientCount = new ALSARIA.Controls.sTextBox();
            this.lblClientCount = new System.Windows.Forms.Label();
            this.toolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.tabSystems = new System.Windows.Forms.TabPage();
            this.flowSystems = new System.Windows.Forms.TableLayoutPanel();
            this.tlpMain.SuspendLayout();
            this.grpLicenceType.SuspendLayout();
            this.tlpLicenceType.SuspendLayout();
            this.tbStandardLicence.SuspendLayout();
            this.tlpStandardLicence.SuspendLayout();
            this.grpServer.SuspendLayout();
            this.tlpServer.SuspendLayout();
            this.tbLogin.SuspendLayout();
            this.tlpLogin.SuspendLayout();
            this.grpToken.SuspendLayout();
            this.pnlBrowse.SuspendLayout();
            this.tlpBrowse.SuspendLayout();
            this.grpDates.SuspendLayout();
            this.tlpDates.SuspendLayout();
            this.tlpStartupForm.SuspendLayout();
            this.tlpActivation.SuspendLayout();
            this.tlpClientCount.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabSystems.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Controls.Add(this.grpLicenceType, 1, 5);
            this.tlpMain.Controls.Add(this.chkActiveSingleOrganization, 1, 1);
            this.tlpMain.Controls.Add(this.grpServer, 0, 5);
            this.tlpMain.Controls.Add(this.grpToken, 0, 6);
            this.tlpMain.Controls.Add(this.pnlBrowse, 0, 0);
            this.tlpMain.Controls.Add(this.grpDates, 0, 4);
            this.tlpMain.Controls.Add(this.tlpStartupForm, 0, 1);
            this.tlpMain.Controls.Add(this.tlpActivation, 0, 2);
            this.tlpMain.Controls.Add(this.tlpClientCount, 1, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 3);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 8;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(673, 494);
            this.tlpMain.TabIndex = 0;
            // 
            // grpLicenceType
            // 
            this.grpLicenceType.Controls.Add(this.tlpLicenceType);
            this.grpLicenceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLicenceType.Location = new System.Drawing.Point(3, 209);
            this.grpLicenceType.Name = "grpLicenceType";
            this.grpLicenceType.Size = new System.Drawing.Size(331, 224);
            this.grpLicenceType.TabIndex = 1;
            this.grpLicenceType.TabStop = false;
            this.grpLicenceType.Text = "Licence type";
            // 
            // tlpLicenceType
            // 
            this.tlpLicenceType.ColumnCount = 2;
            this.tlpLicenceType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpLicenceType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLicenceType.Controls.Add(this.cbNoeGhofl, 1, 0);
            this.tlpLicenceType.Controls.Add(this.tbStandardLicence, 0, 1);
            this.tlpLicenceType.Controls.Add(this.lblNoeGhofl, 0, 0);
            this.tlpLicenceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLicenceType.Location = new System.Drawing.Point(3, 19);
            this.tlpLicenceType.Name = "tlpLicenceType";
            this.tlpLicenceType.RowCount = 2;
            this.tlpLicenceType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpLicenceType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpLicenceType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLicenceType.Size = new System.Drawing.Size(325, 202);
            this.tlpLicenceType.TabIndex = 0;
            // 
            // cbNoeGhofl
            // 
            this.cbNoeGhofl.DisplayMember = global::ALSARIA.Entity.Config.Properties.Title;
            this.cbNoeGhofl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbNoeGhofl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNoeGhofl.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbNoeGhofl.FormattingEnabled = true;
            this.cbNoeGhofl.Location = new System.Drawing.Point(3, 3);
            this.cbNoeGhofl.Name = "cbNoeGhofl";
            this.cbNoeGhofl.Size = new System.Drawing.Size(189, 26);
            this.cbNoeGhofl.TabIndex = 26;
            this.cbNoeGhofl.ValueMember = global::ALSARIA.Entity.Config.Properties.ID;
            this.cbNoeGhofl.SelectedValueChanged += new System.EventHandler(this.cbNoeGhofl_SelectedValueChanged);
            // 
            // tbStandardLicence
            // 
            this.tlpLicenceType.SetColumnSpan(this.tbStandardLicence, 2);
            this.tbStandardLicence.Controls.Add(this.tlpStandardLicence);
            this.tbStandardLicence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbStandardLicence.Enabled = false;
            this.tbStandardLicence.Location = new System.Drawing.Point(3, 35);
            this.tbStandardLicence.Name = "tbStandardLicence";
            this.tbStandardLicence.Size = new System.Drawing.Size(319, 164);
            this.tbStandardLicence.TabIndex = 25;
            this.tbStandardLicence.Visible = false;
            // 
            // tlpStandardLicence
            // 
            this.tlpStandardLicence.ColumnCount = 2;
            this.tlpStandardLicence.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpStandardLicence.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStandardLicence.Controls.Add(this.txtFirstName, 1, 0);
            this.tlpStandardLicence.Controls.Add(this.chkIsClient, 0, 4);
            this.tlpStandardLicence.Controls.Add(this.txtNationalCode, 1, 2);
            this.tlpStandardLicence.Controls.Add(this.lblSerialNumber, 0, 3);
            this.tlpStandardLicence.Controls.Add(this.lblNationalCode, 0, 2);
            this.tlpStandardLicence.Controls.Add(this.lblFirstName, 0, 0);
            this.tlpStandardLicence.Controls.Add(this.lblLastName, 0, 1);
            this.tlpStandardLicence.Controls.Add(this.txtLastName, 1, 1);
            this.tlpStandardLicence.Controls.Add(this.txtSerialNumber, 1, 3);
            this.tlpStandardLicence.Controls.Add(this.txtWSName, 1, 4);
            this.tlpStandardLicence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpStandardLicence.Location = new System.Drawing.Point(0, 0);
            this.tlpStandardLicence.Name = "tlpStandardLicence";
            this.tlpStandardLicence.RowCount = 6;
            this.tlpStandardLicence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpStandardLicence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpStandardLicence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpStandardLicence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpStandardLicence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpStandardLicence.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStandardLicence.Size = new System.Drawing.Size(319, 164);
            this.tlpStandardLicence.TabIndex = 0;
            // 
            // txtFirstName
            // 
            this.txtFirstName.DisabledReplacePersianChar = false;
            this.txtFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFirstName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFirstName.HelpIndex = null;
            this.txtFirstName.Location = new System.Drawing.Point(3, 3);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Multiline = true;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFirstName.Size = new System.Drawing.Size(183, 26);
            this.txtFirstName.TabIndex = 0;
            // 
            // chkIsClient
            // 
            this.chkIsClient.Checked = true;
            this.chkIsClient.CheckedVisibleControl = null;
            this.chkIsClient.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsClient.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkIsClient.Location = new System.Drawing.Point(189, 128);
            this.chkIsClient.Margin = new System.Windows.Forms.Padding(0);
            this.chkIsClient.Name = "chkIsClient";
            this.chkIsClient.Size = new System.Drawing.Size(130, 32);
            this.chkIsClient.TabIndex = 2;
            this.chkIsClient.TabStop = false;
            this.chkIsClient.Text = "Client";
            this.chkIsClient.UseVisualStyleBackColor = true;
            this.chkIsClient.CheckedChanged += new System.EventHandler(this.chkIsClient_CheckedChanged);
            // 
            // txtNationalCode
            // 
            this.txtNationalCode.DisabledReplacePersianChar = false;
            this.txtNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNationalCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtNationalCode.HelpIndex = null;
            this.txtNationalCode.Location = new System.Drawing.Point(3, 67);
            this.txtNationalCode.MaxLength = 10;
            this.txtNationalCode.Multiline = true;
            this.txtNationalCode.Name = "txtNationalCode";
            this.txtNationalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNationalCode.Size = new System.Drawing.Size(183, 26);
            this.txtNationalCode.TabIndex = 2;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSerialNumber.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSerialNumber.Location = new System.Drawing.Point(192, 96);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(124, 32);
            this.lblSerialNumber.TabIndex = 24;
            this.lblSerialNumber.Text = "Serial number";
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNationalCode
            // 
            this.lblNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNationalCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNationalCode.Location = new System.Drawing.Point(192, 64);
            this.lblNationalCode.Name = "lblNationalCode";
            this.lblNationalCode.Size = new System.Drawing.Size(124, 32);
            this.lblNationalCode.TabIndex = 24;
            this.lblNationalCode.Text = "National code";
            this.lblNationalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFirstName
            // 
            this.lblFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFirstName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFirstName.Location = new System.Drawing.Point(192, 0);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(124, 32);
            this.lblFirstName.TabIndex = 24;
            this.lblFirstName.Text = "First name";
            this.lblFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLastName
            // 
            this.lblLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLastName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblLastName.Location = new System.Drawing.Point(192, 32);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(124, 32);
            this.lblLastName.TabIndex = 24;
            this.lblLastName.Text = "Last name";
            this.lblLastName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLastName
            // 
            this.txtLastName.DisabledReplacePersianChar = false;
            this.txtLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtLastName.HelpIndex = null;
            this.txtLastName.Location = new System.Drawing.Point(3, 35);
            this.txtLastName.MaxLength = 50;
            this.txtLastName.Multiline = true;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLastName.Size = new System.Drawing.Size(183, 26);
            this.txtLastName.TabIndex = 1;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.DisabledReplacePersianChar = false;
            this.txtSerialNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSerialNumber.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSerialNumber.HelpIndex = null;
            this.txtSerialNumber.Location = new System.Drawing.Point(3, 99);
            this.txtSerialNumber.MaxLength = 14;
            this.txtSerialNumber.Multiline = true;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSerialNumber.ShowlblClear = false;
            this.txtSerialNumber.Size = new System.Drawing.Size(183, 26);
            this.txtSerialNumber.TabIndex = 2;
            // 
            // txtWSName
            // 
            this.txtWSName.DisabledReplacePersianChar = false;
            this.txtWSName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWSName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtWSName.HelpIndex = null;
            this.txtWSName.Location = new System.Drawing.Point(3, 131);
            this.txtWSName.MaxLength = 14;
            this.txtWSName.Multiline = true;
            this.txtWSName.Name = "txtWSName";
            this.txtWSName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWSName.ShowlblClear = false;
            this.txtWSName.Size = new System.Drawing.Size(183, 26);
            this.txtWSName.TabIndex = 2;
            // 
            // lblNoeGhofl
            // 
            this.lblNoeGhofl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoeGhofl.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNoeGhofl.Location = new System.Drawing.Point(198, 0);
            this.lblNoeGhofl.Name = "lblNoeGhofl";
            this.lblNoeGhofl.Size = new System.Drawing.Size(124, 32);
            this.lblNoeGhofl.TabIndex = 24;
            this.lblNoeGhofl.Text = "Lock type";
            this.lblNoeGhofl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkActiveSingleOrganization
            // 
            this.chkActiveSingleOrganization.CheckedVisibleControl = null;
            this.chkActiveSingleOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkActiveSingleOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkActiveSingleOrganization.Location = new System.Drawing.Point(0, 36);
            this.chkActiveSingleOrganization.Margin = new System.Windows.Forms.Padding(0);
            this.chkActiveSingleOrganization.Name = "chkActiveSingleOrganization";
            this.chkActiveSingleOrganization.Size = new System.Drawing.Size(337, 38);
            this.chkActiveSingleOrganization.TabIndex = 2;
            this.chkActiveSingleOrganization.TabStop = false;
            this.chkActiveSingleOrganization.Text = "Single organization";
            this.chkActiveSingleOrganization.UseVisualStyleBackColor = true;
            // 
            // grpServer
            // 
            this.grpServer.Controls.Add(this.tlpServer);
            this.grpServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpServer.Location = new System.Drawing.Point(340, 209);
            this.grpServer.Name = "grpServer";
            this.grpServer.Size = new System.Drawing.Size(330, 224);
            this.grpServer.TabIndex = 0;
            this.grpServer.TabStop = false;
            this.grpServer.Text = "Server";
            // 
            // tlpServer
            // 
            this.tlpServer.ColumnCount = 2;
            this.tlpServer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpServer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpServer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpServer.Controls.Add(this.tbLogin, 0, 3);
            this.tlpServer.Controls.Add(this.chkAuthenticationType, 0, 2);
            this.tlpServer.Controls.Add(this.txtServerName, 1, 0);
            this.tlpServer.Controls.Add(this.lblDbName, 0, 1);
            this.tlpServer.Controls.Add(this.lblServerName, 0, 0);
            this.tlpServer.Controls.Add(this.txtDbName, 1, 1);
            this.tlpServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpServer.Location = new System.Drawing.Point(3, 19);
            this.tlpServer.Name = "tlpServer";
            this.tlpServer.RowCount = 4;
            this.tlpServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpServer.Size = new System.Drawing.Size(324, 202);
            this.tlpServer.TabIndex = 0;
            // 
            // tbLogin
            // 
            this.tlpServer.SetColumnSpan(this.tbLogin, 2);
            this.tbLogin.Controls.Add(this.tlpLogin);
            this.tbLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLogin.Enabled = false;
            this.tbLogin.Location = new System.Drawing.Point(3, 99);
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Size = new System.Drawing.Size(318, 100);
            this.tbLogin.TabIndex = 1;
            this.tbLogin.Visible = false;
            // 
            // tlpLogin
            // 
            this.tlpLogin.ColumnCount = 2;
            this.tlpLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLogin.Controls.Add(this.lblUserName, 0, 0);
            this.tlpLogin.Controls.Add(this.lblPassword, 0, 1);
            this.tlpLogin.Controls.Add(this.txtUserName, 1, 0);
            this.tlpLogin.Controls.Add(this.txtPassword, 1, 1);
            this.tlpLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLogin.Location = new System.Drawing.Point(0, 0);
            this.tlpLogin.Name = "tlpLogin";
            this.tlpLogin.RowCount = 3;
            this.tlpLogin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpLogin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpLogin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLogin.Size = new System.Drawing.Size(318, 100);
            this.tlpLogin.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblUserName.Location = new System.Drawing.Point(221, 0);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(94, 32);
            this.lblUserName.TabIndex = 24;
            this.lblUserName.Text = "User name";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPassword
            // 
            this.lblPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassword.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPassword.Location = new System.Drawing.Point(221, 32);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(94, 32);
            this.lblPassword.TabIndex = 24;
            this.lblPassword.Text = "Password";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserName
            // 
            this.txtUserName.DisabledReplacePersianChar = false;
            this.txtUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUserName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtUserName.HelpIndex = null;
            this.txtUserName.Location = new System.Drawing.Point(3, 3);
            this.txtUserName.MaxLength = 50;
            this.txtUserName.Multiline = true;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUserName.Size = new System.Drawing.Size(212, 26);
            this.txtUserName.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.DisabledReplacePersianChar = false;
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassword.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPassword.HelpIndex = null;
            this.txtPassword.Location = new System.Drawing.Point(3, 35);
            this.txtPassword.MaxLength = 50;
            this.txtPassword.Multiline = true;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPassword.Size = new System.Drawing.Size(212, 26);
            this.txtPassword.TabIndex = 1;
            // 
            // chkAuthenticationType
            // 
            this.chkAuthenticationType.Checked = true;
            this.chkAuthenticationType.CheckedVisibleControl = null;
            this.chkAuthenticationType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tlpServer.SetColumnSpan(this.chkAuthenticationType, 2);
            this.chkAuthenticationType.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAuthenticationType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkAuthenticationType.Location = new System.Drawing.Point(150, 64);
            this.chkAuthenticationType.Margin = new System.Windows.Forms.Padding(0);
            this.chkAuthenticationType.Name = "chkAuthenticationType";
            this.chkAuthenticationType.Size = new System.Drawing.Size(174, 32);
            this.chkAuthenticationType.TabIndex = 2;
            this.chkAuthenticationType.TabStop = false;
            this.chkAuthenticationType.Text = "Windows authentication";
            this.chkAuthenticationType.UseVisualStyleBackColor = true;
            this.chkAuthenticationType.CheckedChanged += new System.EventHandler(this.chkAuthenticationType_CheckedChanged);
            // 
            // txtServerName
            // 
            this.txtServerName.DisabledReplacePersianChar = false;
            this.txtServerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServerName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtServerName.HelpIndex = null;
            this.txtServerName.Location = new System.Drawing.Point(3, 3);
            this.txtServerName.MaxLength = 50;
            this.txtServerName.Multiline = true;
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtServerName.Size = new System.Drawing.Size(218, 26);
            this.txtServerName.TabIndex = 0;
            // 
            // lblDbName
            // 
            this.lblDbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDbName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDbName.Location = new System.Drawing.Point(227, 32);
            this.lblDbName.Name = "lblDbName";
            this.lblDbName.Size = new System.Drawing.Size(94, 32);
            this.lblDbName.TabIndex = 24;
            this.lblDbName.Text = "Database";
            this.lblDbName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblServerName
            // 
            this.lblServerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblServerName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblServerName.Location = new System.Drawing.Point(227, 0);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(94, 32);
            this.lblServerName.TabIndex = 24;
            this.lblServerName.Text = "Server name";
            this.lblServerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDbName
            // 
            this.txtDbName.DisabledReplacePersianChar = false;
            this.txtDbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDbName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDbName.HelpIndex = null;
            this.txtDbName.Location = new System.Drawing.Point(3, 35);
            this.txtDbName.MaxLength = 50;
            this.txtDbName.Multiline = true;
            this.txtDbName.Name = "txtDbName";
            this.txtDbName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDbName.Size = new System.Drawing.Size(218, 26);
            this.txtDbName.TabIndex = 1;
            // 
            // grpToken
            // 
            this.tlpMain.SetColumnSpan(this.grpToken, 2);
            this.grpToken.Controls.Add(this.txtToken);
            this.grpToken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpToken.Location = new System.Drawing.Point(3, 439);
            this.grpToken.Name = "grpToken";
            this.grpToken.Size = new System.Drawing.Size(667, 49);
            this.grpToken.TabIndex = 27;
            this.grpToken.TabStop = false;
            this.grpToken.Text = "Token";
            // 
            // txtToken
            // 
            this.txtToken.DisabledReplacePersianChar = false;
            this.txtToken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtToken.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtToken.HelpIndex = null;
            this.txtToken.Location = new System.Drawing.Point(3, 19);
            this.txtToken.MaxLength = 500;
            this.txtToken.Multiline = true;
            this.txtToken.Name = "txtToken";
            this.txtToken.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtToken.Size = new System.Drawing.Size(661, 27);
            this.txtToken.TabIndex = 0;
            // 
            // pnlBrowse
            // 
            this.tlpMain.SetColumnSpan(this.pnlBrowse, 2);
            this.pnlBrowse.Controls.Add(this.tlpBrowse);
            this.pnlBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBrowse.Location = new System.Drawing.Point(3, 3);
            this.pnlBrowse.Name = "pnlBrowse";
            this.pnlBrowse.Size = new System.Drawing.Size(667, 30);
            this.pnlBrowse.TabIndex = 28;
            // 
            // tlpBrowse
            // 
            this.tlpBrowse.ColumnCount = 3;
            this.tlpBrowse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpBrowse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpBrowse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBrowse.Controls.Add(this.lblLicenceFile, 0, 0);
            this.tlpBrowse.Controls.Add(this.lblFilePath, 2, 0);
            this.tlpBrowse.Controls.Add(this.btnBrowse, 1, 0);
            this.tlpBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBrowse.Location = new System.Drawing.Point(0, 0);
            this.tlpBrowse.Name = "tlpBrowse";
            this.tlpBrowse.RowCount = 1;
            this.tlpBrowse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBrowse.Size = new System.Drawing.Size(667, 30);
            this.tlpBrowse.TabIndex = 0;
            // 
            // lblLicenceFile
            // 
            this.lblLicenceFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLicenceFile.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblLicenceFile.Location = new System.Drawing.Point(570, 0);
            this.lblLicenceFile.Name = "lblLicenceFile";
            this.lblLicenceFile.Size = new System.Drawing.Size(94, 30);
            this.lblLicenceFile.TabIndex = 24;
            this.lblLicenceFile.Text = "Licence file";
            this.lblLicenceFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFilePath
            // 
            this.lblFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilePath.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFilePath.Location = new System.Drawing.Point(3, 0);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(511, 30);
            this.lblFilePath.TabIndex = 24;
            this.lblFilePath.Text = "...";
            this.lblFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBrowse.Location = new System.Drawing.Point(520, 3);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(44, 24);
            this.btnBrowse.TabIndex = 0;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // grpDates
            // 
            this.tlpMain.SetColumnSpan(this.grpDates, 2);
            this.grpDates.Controls.Add(this.tlpDates);
            this.grpDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDates.Location = new System.Drawing.Point(3, 149);
            this.grpDates.Name = "grpDates";
            this.grpDates.Size = new System.Drawing.Size(667, 54);
            this.grpDates.TabIndex = 29;
            this.grpDates.TabStop = false;
            this.grpDates.Text = "Dates";
            // 
            // tlpDates
            // 
            this.tlpDates.ColumnCount = 5;
            this.tlpDates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpDates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpDates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpDates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpDates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDates.Controls.Add(this.lblInstallDate, 0, 0);
            this.tlpDates.Controls.Add(this.dtInstallDate, 1, 0);
            this.tlpDates.Controls.Add(this.lblEndDate, 2, 0);
            this.tlpDates.Controls.Add(this.dtEndDate, 3, 0);
            this.tlpDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDates.Location = new System.Drawing.Point(3, 19);
            this.tlpDates.Name = "tlpDates";
            this.tlpDates.RowCount = 1;
            this.tlpDates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDates.Size = new System.Drawing.Size(661, 32);
            this.tlpDates.TabIndex = 0;
            // 
            // lblInstallDate
            // 
            this.lblInstallDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInstallDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblInstallDate.Location = new System.Drawing.Point(544, 0);
            this.lblInstallDate.Name = "lblInstallDate";
            this.lblInstallDate.Size = new System.Drawing.Size(114, 32);
            this.lblInstallDate.TabIndex = 24;
            this.lblInstallDate.Text = "Install date";
            this.lblInstallDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtInstallDate
            // 
            this.dtInstallDate.Changed = false;
            this.dtInstallDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtInstallDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtInstallDate.Location = new System.Drawing.Point(345, 3);
            this.dtInstallDate.lstColumnsSize = new int[] { 120, 70 };
            this.dtInstallDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtInstallDate.Name = "dtInstallDate";
            this.dtInstallDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtInstallDate.Size = new System.Drawing.Size(192, 26);
            this.dtInstallDate.TabIndex = 25;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEndDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblEndDate.Location = new System.Drawing.Point(224, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(114, 32);
            this.lblEndDate.TabIndex = 24;
            this.lblEndDate.Text = "End date";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtEndDate
            // 
            this.dtEndDate.Changed = false;
            this.dtEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtEndDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtEndDate.Location = new System.Drawing.Point(25, 3);
            this.dtEndDate.lstColumnsSize = new int[] { 120, 70 };
            this.dtEndDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtEndDate.Size = new System.Drawing.Size(192, 26);
            this.dtEndDate.TabIndex = 25;
            // 
            // tlpStartupForm
            // 
            this.tlpStartupForm.ColumnCount = 2;
            this.tlpStartupForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpStartupForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStartupForm.Controls.Add(this.cbStartupForm, 1, 0);
            this.tlpStartupForm.Controls.Add(this.lblStartupForm, 0, 0);
            this.tlpStartupForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpStartupForm.Location = new System.Drawing.Point(340, 39);
            this.tlpStartupForm.Name = "tlpStartupForm";
            this.tlpStartupForm.RowCount = 1;
            this.tlpStartupForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStartupForm.Size = new System.Drawing.Size(330, 32);
            this.tlpStartupForm.TabIndex = 30;
            // 
            // cbStartupForm
            // 
            this.cbStartupForm.DisplayMember = global::ALSARIA.Entity.Config.Properties.Title;
            this.cbStartupForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbStartupForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartupForm.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbStartupForm.FormattingEnabled = true;
            this.cbStartupForm.Location = new System.Drawing.Point(3, 3);
            this.cbStartupForm.Name = "cbStartupForm";
            this.cbStartupForm.Size = new System.Drawing.Size(224, 26);
            this.cbStartupForm.TabIndex = 26;
            this.cbStartupForm.ValueMember = global::ALSARIA.Entity.Config.Properties.ID;
            this.cbStartupForm.SelectedValueChanged += new System.EventHandler(this.cbNoeGhofl_SelectedValueChanged);
            // 
            // lblStartupForm
            // 
            this.lblStartupForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStartupForm.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblStartupForm.Location = new System.Drawing.Point(233, 0);
            this.lblStartupForm.Name = "lblStartupForm";
            this.lblStartupForm.Size = new System.Drawing.Size(94, 32);
            this.lblStartupForm.TabIndex = 24;
            this.lblStartupForm.Text = "Startup form";
            this.lblStartupForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpActivation
            // 
            this.tlpActivation.ColumnCount = 2;
            this.tlpActivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpActivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpActivation.Controls.Add(this.cbActivation, 1, 0);
            this.tlpActivation.Controls.Add(this.lblActivation, 0, 0);
            this.tlpActivation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpActivation.Location = new System.Drawing.Point(340, 77);
            this.tlpActivation.Name = "tlpActivation";
            this.tlpActivation.RowCount = 1;
            this.tlpActivation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpActivation.Size = new System.Drawing.Size(330, 30);
            this.tlpActivation.TabIndex = 30;
            // 
            // cbActivation
            // 
            this.cbActivation.DisplayMember = global::ALSARIA.Entity.Config.Properties.Title;
            this.cbActivation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbActivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActivation.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbActivation.FormattingEnabled = true;
            this.cbActivation.Location = new System.Drawing.Point(3, 3);
            this.cbActivation.Name = "cbActivation";
            this.cbActivation.Size = new System.Drawing.Size(224, 26);
            this.cbActivation.TabIndex = 26;
            this.cbActivation.ValueMember = global::ALSARIA.Entity.Config.Properties.ID;
            this.cbActivation.SelectedValueChanged += new System.EventHandler(this.cbNoeGhofl_SelectedValueChanged);
            // 
            // lblActivation
            // 
            this.lblActivation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActivation.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblActivation.Location = new System.Drawing.Point(233, 0);
            this.lblActivation.Name = "lblActivation";
            this.lblActivation.Size = new System.Drawing.Size(94, 30);
            this.lblActivation.TabIndex = 24;
            this.lblActivation.Text = "Activation";
            this.lblActivation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpClientCount
            // 
            this.tlpClientCount.ColumnCount = 3;
            this.tlpClientCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpClientCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpClientCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpClientCount.Controls.Add(this.ClientCount, 1, 0);
            this.tlpClientCount.Controls.Add(this.lblClientCount, 0, 0);
            this.tlpClientCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpClientCount.Location = new System.Drawing.Point(2, 76);
            this.tlpClientCount.Margin = new System.Windows.Forms.Padding(2);
            this.tlpClientCount.Name = "tlpClientCount";
            this.tlpClientCount.RowCount = 1;
            this.tlpClientCount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpClientCount.Size = new System.Drawing.Size(333, 32);
            this.tlpClientCount.TabIndex = 31;
            // 
            // ClientCount
            // 
            this.ClientCount.DisabledReplacePersianChar = false;
            this.ClientCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientCount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ClientCount.HelpIndex = null;
            this.ClientCount.Location = new System.Drawing.Point(136, 3);
            this.ClientCount.MaxLength = 50;
            this.ClientCount.Multiline = true;
            this.ClientCount.Name = "ClientCount";
            this.ClientCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ClientCount.Size = new System.Drawing.Size(74, 26);
            this.ClientCount.TabIndex = 1;
            this.ClientCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ClientCount.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            // 
            // lblClientCount
            // 
            this.lblClientCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClientCount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblClientCount.Location = new System.Drawing.Point(216, 0);
            this.lblClientCount.Name = "lblClientCount";
            this.lblClientCount.Size = new System.Drawing.Size(114, 32);
            this.lblClientCount.TabIndex = 24;
            this.lblClientCount.Text = "Client count";
            this.lblClientCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolbarProperty
            // 
            this.toolbarProperty.Changed = false;
            this.toolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbarProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarProperty.Location = new System.Drawing.Point(0, 529);
            this.toolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty.Name = "toolbarProperty";
            this.toolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty.Size = new System.Drawing.Size(687, 32);
            this.toolbarProperty.TabIndex = 38;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabSettings);
            this.tabControl.Controls.Add(this.tabSystems);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeftLayout = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(687, 529);
            this.tabControl.TabIndex = 39;
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.SystemColors.Control;
            this.tabSettings.Controls.Add(this.tlpMain);
            this.tabSettings.Location = new System.Drawing.Point(4, 25);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(679, 500);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.Text = "Settings";
            // 
            // tabSystems
            // 
            this.tabSystems.BackColor = System.Drawing.SystemColors.Control;
            this.tabSystems.Controls.Add(this.flowSystems);
            this.tabSystems.Location = new System.Drawing.Point(4, 25);
            this.tabSystems.Name = "tabSystems";
            this.tabSystems.Padding = new System.Windows.Forms.Padding(3);
            this.tabSystems.Size = new System.Drawing.Size(679, 500);
            this.tabSystems.TabIndex = 1;
            this.tabSystems.Text = "Systems";
            // 
            // flowSystems
            // 
            this.flowSystems.ColumnCount = 4;
            this.flowSystems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.flowSystems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.flowSystems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.flowSystems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.flowSystems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowSystems.Location = new System.Drawing.Point(3, 3);
            this.flowSystems.Name = "flowSystems";
            this.flowSystems.RowCount = 10;
            this.flowSystems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.flowSystems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.flowSystems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.flowSystems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.flowSystems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.flowSystems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.flowSystems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.flowSystems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.flowSystems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.flowSystems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.flowSystems.Size = new System.Drawing.Size(673, 494);
            this.flowSystems.TabIndex = 0;
            // 
            // FrmLicence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 561);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.toolbarProperty);
            this.Name = "FrmLicence";
            this.Text = "Licence";
            this.tlpMain.ResumeLayout(false);
            this.grpLicenceType.ResumeLayout(false);
            this.tlpLicenceType.ResumeLayout(false);
            this.tbStandardLicence.ResumeLayout(false);
            this.tlpStandardLicence.ResumeLayout(false);
            this.tlpStandardLicence.PerformLayout();
            this.grpServer.ResumeLayout(false);
            this.tlpServer.ResumeLayout(false);
            this.tlpServer.PerformLayout();
            this.tbLogin.ResumeLayout(false);
            this.tlpLogin.ResumeLayout(false);
            this.tlpLogin.PerformLayout();
            this.grpToken.ResumeLayout(false);
            this.grpToken.PerformLayout();
            this.pnlBrowse.ResumeLayout(false);
            this.tlpBrowse.ResumeLayout(false);
            this.grpDates.ResumeLayout(false);
            this.tlpDates.ResumeLayout(false);
            this.tlpStartupForm.ResumeLayout(false);
            this.tlpActivation.ResumeLayout(false);
            this.tlpClientCount.ResumeLayout(false);
            this.tlpClientCount.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabSystems.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.GroupBox grpServer;
        private System.Windows.Forms.TableLayoutPanel tlpServer;
        private ALSARIA.Controls.sTextBox txtServerName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblDbName;
        private System.Windows.Forms.Label lblServerName;
        private ALSARIA.Controls.sTextBox txtDbName;
        private ALSARIA.Controls.sTextBox txtUserName;
        private ALSARIA.Controls.sTextBox txtPassword;
        public ALSARIA.Controls.sCheckBox chkAuthenticationType;
        private System.Windows.Forms.Panel tbLogin;
        private System.Windows.Forms.TableLayoutPanel tlpLogin;
        private ALSARIA.Controls.sTextBox txtToken;
        private System.Windows.Forms.GroupBox grpLicenceType;
        private System.Windows.Forms.TableLayoutPanel tlpLicenceType;
        private ALSARIA.Controls.sTextBox txtFirstName;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.Label lblNationalCode;
        private ALSARIA.Controls.sTextBox txtNationalCode;
        private System.Windows.Forms.Label lblLastName;
        private ALSARIA.Controls.sTextBox txtLastName;
        private System.Windows.Forms.GroupBox grpToken;
        private System.Windows.Forms.Panel pnlBrowse;
        private System.Windows.Forms.TableLayoutPanel tlpBrowse;
        private System.Windows.Forms.Label lblLicenceFile;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.Button btnBrowse;
        private ALSARIA.UserControls.ucToolbarProperty toolbarProperty;
        private System.Windows.Forms.Label lblInstallDate;
        private ALSARIA.UserControls.ucDateTime dtInstallDate;
        private System.Windows.Forms.Label lblEndDate;
        private ALSARIA.UserControls.ucDateTime dtEndDate;
        private System.Windows.Forms.GroupBox grpDates;
        private System.Windows.Forms.TableLayoutPanel tlpDates;
        private System.Windows.Forms.Panel tbStandardLicence;
        private System.Windows.Forms.TableLayoutPanel tlpStandardLicence;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.TabPage tabSystems;
        private System.Windows.Forms.TableLayoutPanel flowSystems;
        private ALSARIA.Controls.sComboBox cbNoeGhofl;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblNoeGhofl;
        private ALSARIA.Controls.sTextBox txtSerialNumber;
        public ALSARIA.Controls.sCheckBox chkIsClient;
        private ALSARIA.Controls.sTextBox txtWSName;
        private System.Windows.Forms.TableLayoutPanel tlpStartupForm;
        private ALSARIA.Controls.sComboBox cbStartupForm;
        private System.Windows.Forms.Label lblStartupForm;
        public ALSARIA.Controls.sCheckBox chkActiveSingleOrganization;
        private System.Windows.Forms.TableLayoutPanel tlpActivation;
        private ALSARIA.Controls.sComboBox cbActivation;
        private System.Windows.Forms.Label lblActivation;
        private System.Windows.Forms.TableLayoutPanel tlpClientCount;
        private ALSARIA.Controls.sTextBox ClientCount;
        private System.Windows.Forms.Label lblClientCount;
    }
}
