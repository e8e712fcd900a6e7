using ALSARIA.Controls;
using ALSARIA.Resource;
using ALSARIA.UserControls;


namespace ALSARIA.ConfigurationForms
{
    public partial class frmCommonConfig:frmBaseView
    {
         private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.lblLogo = new System.Windows.Forms.Label();
            this.chkShowAccountBalance = new ALSARIA.Controls.sCheckBox();
            this.chkShowInvoiceDetails = new ALSARIA.Controls.sCheckBox();
            this.lblChangeLogo = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.chkShowSellerDetails = new ALSARIA.Controls.sCheckBox();
            this.lblStorekeeperMode = new System.Windows.Forms.Label();
            this.cmbStorekeeperMode = new ALSARIA.Controls.sComboBox();
            this.lblServicePlace = new System.Windows.Forms.Label();
            this.txtServicePlace = new ALSARIA.Controls.sTextBox();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.tpDataEntry = new System.Windows.Forms.TabPage();
            this.tlpDataEntry = new System.Windows.Forms.TableLayoutPanel();
            this.chkBudget002BeforeTafsil = new ALSARIA.Controls.sCheckBox();
            this.tpBudget = new System.Windows.Forms.TabPage();
            this.tlpBudget = new System.Windows.Forms.TableLayoutPanel();
            this.chkUseBudget = new ALSARIA.Controls.sCheckBox();
            this.cmbPorteNevisi = new ALSARIA.Controls.sComboBox();
            this.grpGeneral.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpDataEntry.SuspendLayout();
            this.tlpDataEntry.SuspendLayout();
            this.tpBudget.SuspendLayout();
            this.tlpBudget.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 553);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(741, 34);
            this.ucToolbar.TabIndex = 42;
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.tlpGeneral);
            this.grpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGeneral.Location = new System.Drawing.Point(3, 3);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(727, 518);
            this.grpGeneral.TabIndex = 43;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "تنظیمات عمومی";
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 5;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 120F));
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 180F));
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 120F));
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 180F));
            this.tlpGeneral.Controls.Add(this.lblLogo, 0, 0);
            this.tlpGeneral.Controls.Add(this.chkShowAccountBalance, 0, 1);
            this.tlpGeneral.Controls.Add(this.chkShowInvoiceDetails, 0, 2);
            this.tlpGeneral.Controls.Add(this.lblChangeLogo, 3, 0);
            this.tlpGeneral.Controls.Add(this.picLogo, 4, 0);
            this.tlpGeneral.Controls.Add(this.chkShowSellerDetails, 0, 3);
            this.tlpGeneral.Controls.Add(this.lblStorekeeperMode, 0, 4);
            this.tlpGeneral.Controls.Add(this.cmbStorekeeperMode, 1, 4);
            this.tlpGeneral.Controls.Add(this.lblServicePlace, 0, 5);
            this.tlpGeneral.Controls.Add(this.txtServicePlace, 1, 5);
            this.tlpGeneral.Controls.Add(this.cmbPorteNevisi, 1, 0);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(3, 19);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 10;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpGeneral.Size = new System.Drawing.Size(721, 496);
            this.tlpGeneral.TabIndex = 0;
            // 
            // lblLogo
            // 
            this.lblLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLogo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblLogo.Location = new System.Drawing.Point(604, 0);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(114, 32);
            this.lblLogo.TabIndex = 0;
            this.lblLogo.Tag = "0";
            this.lblLogo.Text = "آرم فاکتور :";
            this.lblLogo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShowAccountBalance
            // 
            this.chkShowAccountBalance.CheckedVisibleControl = null;
            this.tlpGeneral.SetColumnSpan(this.chkShowAccountBalance, 2);
            this.chkShowAccountBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowAccountBalance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.chkShowAccountBalance.Location = new System.Drawing.Point(424, 35);
            this.chkShowAccountBalance.Name = "chkShowAccountBalance";
            this.chkShowAccountBalance.Size = new System.Drawing.Size(294, 26);
            this.chkShowAccountBalance.TabIndex = 3;
            this.chkShowAccountBalance.TabStop = false;
            this.chkShowAccountBalance.Tag = "0";
            this.chkShowAccountBalance.Text = "نمایش شارژ حساب در فاکتور";
            this.chkShowAccountBalance.UseVisualStyleBackColor = true;
            // 
            // chkShowInvoiceDetails
            // 
            this.chkShowInvoiceDetails.CheckedVisibleControl = null;
            this.tlpGeneral.SetColumnSpan(this.chkShowInvoiceDetails, 2);
            this.chkShowInvoiceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowInvoiceDetails.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.chkShowInvoiceDetails.Location = new System.Drawing.Point(424, 67);
            this.chkShowInvoiceDetails.Name = "chkShowInvoiceDetails";
            this.chkShowInvoiceDetails.Size = new System.Drawing.Size(294, 26);
            this.chkShowInvoiceDetails.TabIndex = 3;
            this.chkShowInvoiceDetails.TabStop = false;
            this.chkShowInvoiceDetails.Tag = "0";
            this.chkShowInvoiceDetails.Text = "نمایش مشخصات فاکتور در فاکتور";
            this.chkShowInvoiceDetails.UseVisualStyleBackColor = true;
            // 
            // lblChangeLogo
            // 
            this.lblChangeLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChangeLogo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblChangeLogo.Location = new System.Drawing.Point(183, 0);
            this.lblChangeLogo.Name = "lblChangeLogo";
            this.lblChangeLogo.Size = new System.Drawing.Size(114, 32);
            this.lblChangeLogo.TabIndex = 0;
            this.lblChangeLogo.Tag = "0";
            this.lblChangeLogo.Text = "تغییر آرم";
            this.lblChangeLogo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblChangeLogo.Click += new System.EventHandler(this.lblChangeLogo_Click);
            this.lblChangeLogo.MouseEnter += new System.EventHandler(this.lblChangeLogo_MouseEnter);
            this.lblChangeLogo.MouseLeave += new System.EventHandler(this.lblChangeLogo_MouseLeave);
            // 
            // picLogo
            // 
            this.picLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.picLogo.Location = new System.Drawing.Point(77, 3);
            this.picLogo.Name = "picLogo";
            this.tlpGeneral.SetRowSpan(this.picLogo, 3);
            this.picLogo.Size = new System.Drawing.Size(100, 90);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 4;
            this.picLogo.TabStop = false;
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // chkShowSellerDetails
            // 
            this.chkShowSellerDetails.CheckedVisibleControl = null;
            this.tlpGeneral.SetColumnSpan(this.chkShowSellerDetails, 2);
            this.chkShowSellerDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowSellerDetails.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.chkShowSellerDetails.Location = new System.Drawing.Point(424, 99);
            this.chkShowSellerDetails.Name = "chkShowSellerDetails";
            this.chkShowSellerDetails.Size = new System.Drawing.Size(294, 26);
            this.chkShowSellerDetails.TabIndex = 3;
            this.chkShowSellerDetails.TabStop = false;
            this.chkShowSellerDetails.Tag = "0";
            this.chkShowSellerDetails.Text = "نمایش مشخصات فروشنده در فاکتور";
            this.chkShowSellerDetails.UseVisualStyleBackColor = true;
            // 
            // lblStorekeeperMode
            // 
            this.lblStorekeeperMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStorekeeperMode.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblStorekeeperMode.Location = new System.Drawing.Point(604, 128);
            this.lblStorekeeperMode.Name = "lblStorekeeperMode";
            this.lblStorekeeperMode.Size = new System.Drawing.Size(114, 32);
            this.lblStorekeeperMode.TabIndex = 0;
            this.lblStorekeeperMode.Tag = "0";
            this.lblStorekeeperMode.Text = "حالت انباردار :";
            this.lblStorekeeperMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbStorekeeperMode
            // 
            this.cmbStorekeeperMode.DisplayMember = "Name";
            this.cmbStorekeeperMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStorekeeperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStorekeeperMode.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbStorekeeperMode.FormattingEnabled = true;
            this.cmbStorekeeperMode.Items.AddRange(new object[] {
            "هیچکدام",
            "بدهکار و بستانکار",
            "کل"});
            this.cmbStorekeeperMode.Location = new System.Drawing.Point(424, 131);
            this.cmbStorekeeperMode.Name = "cmbStorekeeperMode";
            this.cmbStorekeeperMode.Size = new System.Drawing.Size(174, 26);
            this.cmbStorekeeperMode.TabIndex = 10;
            this.cmbStorekeeperMode.Tag = "2";
            this.cmbStorekeeperMode.ValueMember = "ID";
            // 
            // lblServicePlace
            // 
            this.lblServicePlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblServicePlace.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblServicePlace.Location = new System.Drawing.Point(604, 160);
            this.lblServicePlace.Name = "lblServicePlace";
            this.lblServicePlace.Size = new System.Drawing.Size(114, 32);
            this.lblServicePlace.TabIndex = 0;
            this.lblServicePlace.Tag = "0";
            this.lblServicePlace.Text = "نام محل فاکتور :";
            this.lblServicePlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtServicePlace
            // 
            this.tlpGeneral.SetColumnSpan(this.txtServicePlace, 4);
            this.txtServicePlace.DisabledReplacePersianChar = false;
            this.txtServicePlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServicePlace.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtServicePlace.HelpIndex = null;
            this.txtServicePlace.Location = new System.Drawing.Point(3, 163);
            this.txtServicePlace.MaxLength = 100;
            this.txtServicePlace.Multiline = true;
            this.txtServicePlace.Name = "txtServicePlace";
            this.txtServicePlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtServicePlace.ShowlblClear = false;
            this.txtServicePlace.Size = new System.Drawing.Size(595, 26);
            this.txtServicePlace.TabIndex = 2;
            this.txtServicePlace.Tag = "5";
            this.txtServicePlace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtServicePlace.WaterMark = "نام محل ارائه خدمات در فاکتور";
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpGeneral);
            this.tabMain.Controls.Add(this.tpDataEntry);
            this.tabMain.Controls.Add(this.tpBudget);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(741, 553);
            this.tabMain.TabIndex = 44;
            // 
            // tpGeneral
            // 
            this.tpGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tpGeneral.Controls.Add(this.grpGeneral);
            this.tpGeneral.Location = new System.Drawing.Point(4, 25);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(733, 524);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "عمومی";
            // 
            // tpDataEntry
            // 
            this.tpDataEntry.BackColor = System.Drawing.SystemColors.Control;
            this.tpDataEntry.Controls.Add(this.tlpDataEntry);
            this.tpDataEntry.Location = new System.Drawing.Point(4, 25);
            this.tpDataEntry.Name = "tpDataEntry";
            this.tpDataEntry.Padding = new System.Windows.Forms.Padding(3);
            this.tpDataEntry.Size = new System.Drawing.Size(733, 524);
            this.tpDataEntry.TabIndex = 2;
            this.tpDataEntry.Text = "ثبت اطلاعات";
            // 
            // tlpDataEntry
            // 
            this.tlpDataEntry.ColumnCount = 5;
            this.tlpDataEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 120F));
            this.tlpDataEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 180F));
            this.tlpDataEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpDataEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 120F));
            this.tlpDataEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 180F));
            this.tlpDataEntry.Controls.Add(this.chkBudget002BeforeTafsil, 0, 1);
            this.tlpDataEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDataEntry.Location = new System.Drawing.Point(3, 3);
            this.tlpDataEntry.Name = "tlpDataEntry";
            this.tlpDataEntry.RowCount = 9;
            this.tlpDataEntry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpDataEntry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpDataEntry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpDataEntry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpDataEntry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpDataEntry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpDataEntry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpDataEntry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpDataEntry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpDataEntry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpDataEntry.Size = new System.Drawing.Size(727, 518);
            this.tlpDataEntry.TabIndex = 2;
            // 
            // chkBudget002BeforeTafsil
            // 
            this.chkBudget002BeforeTafsil.CheckedVisibleControl = null;
            this.tlpDataEntry.SetColumnSpan(this.chkBudget002BeforeTafsil, 3);
            this.chkBudget002BeforeTafsil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBudget002BeforeTafsil.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.chkBudget002BeforeTafsil.Location = new System.Drawing.Point(303, 35);
            this.chkBudget002BeforeTafsil.Name = "chkBudget002BeforeTafsil";
            this.chkBudget002BeforeTafsil.Size = new System.Drawing.Size(421, 26);
            this.chkBudget002BeforeTafsil.TabIndex = 3;
            this.chkBudget002BeforeTafsil.TabStop = false;
            this.chkBudget002BeforeTafsil.Tag = "0";
            this.chkBudget002BeforeTafsil.Text = "بودجه2 کشور تا قبل از تفضیل حساب نمایش داده شود";
            this.chkBudget002BeforeTafsil.UseVisualStyleBackColor = true;
            // 
            // tpBudget
            // 
            this.tpBudget.BackColor = System.Drawing.SystemColors.Control;
            this.tpBudget.Controls.Add(this.tlpBudget);
            this.tpBudget.Location = new System.Drawing.Point(4, 25);
            this.tpBudget.Name = "tpBudget";
            this.tpBudget.Padding = new System.Windows.Forms.Padding(3);
            this.tpBudget.Size = new System.Drawing.Size(733, 524);
            this.tpBudget.TabIndex = 1;
            this.tpBudget.Text = "بودجه";
            // 
            // tlpBudget
            // 
            this.tlpBudget.ColumnCount = 5;
            this.tlpBudget.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 120F));
            this.tlpBudget.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 180F));
            this.tlpBudget.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpBudget.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 120F));
            this.tlpBudget.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 180F));
            this.tlpBudget.Controls.Add(this.chkUseBudget, 0, 0);
            this.tlpBudget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBudget.Location = new System.Drawing.Point(3, 3);
            this.tlpBudget.Name = "tlpBudget";
            this.tlpBudget.RowCount = 9;
            this.tlpBudget.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpBudget.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpBudget.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpBudget.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpBudget.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpBudget.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpBudget.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpBudget.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpBudget.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpBudget.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpBudget.Size = new System.Drawing.Size(727, 518);
            this.tlpBudget.TabIndex = 1;
            // 
            // chkUseBudget
            // 
            this.chkUseBudget.CheckedVisibleControl = null;
            this.tlpBudget.SetColumnSpan(this.chkUseBudget, 2);
            this.chkUseBudget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUseBudget.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.chkUseBudget.Location = new System.Drawing.Point(430, 3);
            this.chkUseBudget.Name = "chkUseBudget";
            this.chkUseBudget.Size = new System.Drawing.Size(294, 26);
            this.chkUseBudget.TabIndex = 3;
            this.chkUseBudget.TabStop = false;
            this.chkUseBudget.Tag = "0";
            this.chkUseBudget.Text = "استفاده از سیستم بودجه";
            this.chkUseBudget.UseVisualStyleBackColor = true;
            // 
            // cmbPorteNevisi
            // 
            this.cmbPorteNevisi.DisplayMember = "Name";
            this.cmbPorteNevisi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPorteNevisi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPorteNevisi.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbPorteNevisi.FormattingEnabled = true;
            this.cmbPorteNevisi.Items.AddRange(new object[] {
            "هیچکدام",
            "بدهکار و بستانکار",
            "کل"});
            this.cmbPorteNevisi.Location = new System.Drawing.Point(424, 3);
            this.cmbPorteNevisi.Name = "cmbPorteNevisi";
            this.cmbPorteNevisi.Size = new System.Drawing.Size(174, 26);
            this.cmbPorteNevisi.TabIndex = 10;
            this.cmbPorteNevisi.Tag = "2";
            this.cmbPorteNevisi.ValueMember = "ID";
            // 
            // frmCommonConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 587);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmCommonConfig";
            this.Text = "تنظیمات عمومی";
            this.Shown += new System.EventHandler(this.frmCommonConfig_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCommonConfig_KeyDown);
            this.grpGeneral.ResumeLayout(false);
            this.tlpGeneral.ResumeLayout(false);
            this.tlpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpDataEntry.ResumeLayout(false);
            this.tlpDataEntry.ResumeLayout(false);
            this.tpBudget.ResumeLayout(false);
            this.tlpBudget.ResumeLayout(false);
            this.ResumeLayout(false);

        }   

        private void btnClearLogo_Click(object sender, System.EventArgs e)
        {
              picLogo.Image=null;
        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        private System.Windows.Forms.Label lblLogo;
        private ALSARIA.Controls.sCheckBox chkShowAccountBalance;
        private ALSARIA.Controls.sCheckBox chkShowInvoiceDetails;
        private System.Windows.Forms.Label lblChangeLogo;
        private System.Windows.Forms.PictureBox picLogo;
        private ALSARIA.Controls.sTabPage tabMain;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.TabPage tpBudget;
        private System.Windows.Forms.TableLayoutPanel tlpBudget;
        private ALSARIA.Controls.sCheckBox chkUseBudget;
        private ALSARIA.Controls.sCheckBox chkShowSellerDetails;
        private System.Windows.Forms.TabPage tpDataEntry;
        private System.Windows.Forms.TableLayoutPanel tlpDataEntry;
        private ALSARIA.Controls.sCheckBox chkBudget002BeforeTafsil;
        private System.Windows.Forms.Label lblStorekeeperMode;
        private ALSARIA.Controls.sComboBox cmbStorekeeperMode;
        private System.Windows.Forms.Label lblServicePlace;
        private ALSARIA.Controls.sTextBox txtServicePlace;
        private ALSARIA.Controls.sComboBox cmbPorteNevisi;
    }
}
