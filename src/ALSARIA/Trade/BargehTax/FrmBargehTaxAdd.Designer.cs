namespace ALSARIA.Trade.BargehTax
{
    partial class FrmBargehTaxAdd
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
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTrackingCode1 = new ALSARIA.UserControls.ucTrackingCode();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.cmbPatternType = new ALSARIA.Controls.sComboBox();
            this.lblTaxSettlementType = new System.Windows.Forms.Label();
            this.cmbTaxSettlementType = new ALSARIA.Controls.sComboBox();
            this.lblCustomerType = new System.Windows.Forms.Label();
            this.cmbCustomerType = new ALSARIA.Controls.sComboBox();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.lblElectronicInvoicing = new System.Windows.Forms.Label();
            this.cmbElectronicInvoicing = new ALSARIA.Controls.sComboBox();
            this.lblBillType = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lblPatternType = new System.Windows.Forms.Label();
            this.cmbBillType = new ALSARIA.Controls.sComboBox();
            this.cmbCurrency = new ALSARIA.Controls.sComboBox();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.ucTarikh = new ALSARIA.UserControls.ucDateTime();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 467);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(824, 34);
            this.ucToolbar.TabIndex = 45;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.Controls.Add(this.ucTrackingCode1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbPatternType, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTaxSettlementType, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cmbTaxSettlementType, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomerType, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbCustomerType, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblWarning, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblElectronicInvoicing, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbElectronicInvoicing, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblBillType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrency, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPatternType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbBillType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbCurrency, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikh, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikh, 4, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(818, 445);
            this.tableLayoutPanel1.TabIndex = 46;
            // 
            // ucTrackingCode1
            // 
            this.ucTrackingCode1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTrackingCode1, 2);
            this.ucTrackingCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingCode1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTrackingCode1.Location = new System.Drawing.Point(4, 73);
            this.ucTrackingCode1.lstColumnsSize = new int[] { 110, 100 };
            this.ucTrackingCode1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTrackingCode1.Mat_ID = 0L;
            this.ucTrackingCode1.Name = "ucTrackingCode1";
            this.ucTrackingCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode1.Size = new System.Drawing.Size(352, 26);
            this.ucTrackingCode1.TabIndex = 51;
            this.ucTrackingCode1.txtText = "کد رهگیری";
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.Enabled = false;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "سال مالی";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(4, 105);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] { 110 };
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(352, 26);
            this.ucFinance_CycleProperty1.TabIndex = 50;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Enabled = false;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "واحد مالی";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(4, 137);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 110 };
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SaveSetting = true;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(352, 26);
            this.ucOrganizationProperty1.TabIndex = 49;
            // 
            // cmbPatternType
            // 
            this.cmbPatternType.DisplayMember = "Title";
            this.cmbPatternType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPatternType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatternType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbPatternType.FormattingEnabled = true;
            this.cmbPatternType.Location = new System.Drawing.Point(371, 105);
            this.cmbPatternType.Name = "cmbPatternType";
            this.cmbPatternType.Size = new System.Drawing.Size(244, 26);
            this.cmbPatternType.TabIndex = 48;
            this.cmbPatternType.ValueMember = "ID";
            // 
            // lblTaxSettlementType
            // 
            this.lblTaxSettlementType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaxSettlementType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTaxSettlementType.Location = new System.Drawing.Point(621, 198);
            this.lblTaxSettlementType.Name = "lblTaxSettlementType";
            this.lblTaxSettlementType.Size = new System.Drawing.Size(194, 32);
            this.lblTaxSettlementType.TabIndex = 47;
            this.lblTaxSettlementType.Text = "روش تسویه";
            this.lblTaxSettlementType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTaxSettlementType
            // 
            this.cmbTaxSettlementType.DisplayMember = "Title";
            this.cmbTaxSettlementType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTaxSettlementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxSettlementType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbTaxSettlementType.FormattingEnabled = true;
            this.cmbTaxSettlementType.Location = new System.Drawing.Point(371, 201);
            this.cmbTaxSettlementType.Name = "cmbTaxSettlementType";
            this.cmbTaxSettlementType.Size = new System.Drawing.Size(244, 26);
            this.cmbTaxSettlementType.TabIndex = 48;
            this.cmbTaxSettlementType.ValueMember = "ID";
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustomerType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCustomerType.Location = new System.Drawing.Point(621, 166);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Size = new System.Drawing.Size(194, 32);
            this.lblCustomerType.TabIndex = 47;
            this.lblCustomerType.Text = "نوع خریدار";
            this.lblCustomerType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCustomerType
            // 
            this.cmbCustomerType.DisplayMember = "Title";
            this.cmbCustomerType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomerType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbCustomerType.FormattingEnabled = true;
            this.cmbCustomerType.Location = new System.Drawing.Point(371, 169);
            this.cmbCustomerType.Name = "cmbCustomerType";
            this.cmbCustomerType.Size = new System.Drawing.Size(244, 26);
            this.cmbCustomerType.TabIndex = 48;
            this.cmbCustomerType.ValueMember = "ID";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 4);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 265);
            this.txtDescription.MaxLength = 1000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(612, 177);
            this.txtDescription.TabIndex = 52;
            this.txtDescription.WaterMark = "";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(621, 262);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(194, 183);
            this.lblDescription.TabIndex = 47;
            this.lblDescription.Text = "توضیحات";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWarning
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblWarning, 5);
            this.lblWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarning.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(3, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(812, 70);
            this.lblWarning.TabIndex = 47;
            this.lblWarning.Text = "لطفا قبل از ثبت، اطلاعات صورتحساب را بررسی کنید";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblElectronicInvoicing
            // 
            this.lblElectronicInvoicing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblElectronicInvoicing.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblElectronicInvoicing.Location = new System.Drawing.Point(621, 134);
            this.lblElectronicInvoicing.Name = "lblElectronicInvoicing";
            this.lblElectronicInvoicing.Size = new System.Drawing.Size(194, 32);
            this.lblElectronicInvoicing.TabIndex = 47;
            this.lblElectronicInvoicing.Text = "موضوع صورتحساب";
            this.lblElectronicInvoicing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbElectronicInvoicing
            // 
            this.cmbElectronicInvoicing.DisplayMember = "Title";
            this.cmbElectronicInvoicing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbElectronicInvoicing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbElectronicInvoicing.Enabled = false;
            this.cmbElectronicInvoicing.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbElectronicInvoicing.FormattingEnabled = true;
            this.cmbElectronicInvoicing.Location = new System.Drawing.Point(371, 137);
            this.cmbElectronicInvoicing.Name = "cmbElectronicInvoicing";
            this.cmbElectronicInvoicing.Size = new System.Drawing.Size(244, 26);
            this.cmbElectronicInvoicing.TabIndex = 48;
            this.cmbElectronicInvoicing.ValueMember = "ID";
            // 
            // lblBillType
            // 
            this.lblBillType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBillType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBillType.Location = new System.Drawing.Point(621, 70);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(194, 32);
            this.lblBillType.TabIndex = 47;
            this.lblBillType.Text = "نوع صورتحساب";
            this.lblBillType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCurrency.Location = new System.Drawing.Point(253, 166);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(104, 32);
            this.lblCurrency.TabIndex = 47;
            this.lblCurrency.Text = "نوع ارز";
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPatternType
            // 
            this.lblPatternType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPatternType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPatternType.Location = new System.Drawing.Point(621, 102);
            this.lblPatternType.Name = "lblPatternType";
            this.lblPatternType.Size = new System.Drawing.Size(194, 32);
            this.lblPatternType.TabIndex = 47;
            this.lblPatternType.Text = "الگوی صورتحساب";
            this.lblPatternType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBillType
            // 
            this.cmbBillType.DisplayMember = "Title";
            this.cmbBillType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBillType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbBillType.FormattingEnabled = true;
            this.cmbBillType.Location = new System.Drawing.Point(371, 73);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(244, 26);
            this.cmbBillType.TabIndex = 48;
            this.cmbBillType.ValueMember = "ID";
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.DisplayMember = "Title";
            this.cmbCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.Enabled = false;
            this.cmbCurrency.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbCurrency.FormattingEnabled = true;
            this.cmbCurrency.Location = new System.Drawing.Point(3, 169);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(244, 26);
            this.cmbCurrency.TabIndex = 48;
            this.cmbCurrency.ValueMember = "ID";
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(253, 198);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(104, 32);
            this.lblTarikh.TabIndex = 47;
            this.lblTarikh.Text = "تاریخ";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTarikh
            // 
            this.ucTarikh.Changed = false;
            this.ucTarikh.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTarikh.Enabled = false;
            this.ucTarikh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikh.Location = new System.Drawing.Point(36, 201);
            this.ucTarikh.lstColumnsSize = new int[] { 130, 72 };
            this.ucTarikh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTarikh.Name = "ucTarikh";
            this.ucTarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikh.Size = new System.Drawing.Size(210, 26);
            this.ucTarikh.TabIndex = 53;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(824, 467);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات صورتحساب مالیاتی";
            // 
            // FrmBargehTaxAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 501);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(840, 440);
            this.Name = "FrmBargehTaxAdd";
            this.Text = "ثبت صورتحساب مالیاتی";
            this.Load += new System.EventHandler(this.frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTaxSettlementType;
        private System.Windows.Forms.Label lblCustomerType;
        private ALSARIA.Controls.sComboBox cmbTaxSettlementType;
        private ALSARIA.Controls.sComboBox cmbCustomerType;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode1;
        private System.Windows.Forms.GroupBox groupBox1;
        public ALSARIA.Controls.sTextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Label lblElectronicInvoicing;
        private ALSARIA.Controls.sComboBox cmbElectronicInvoicing;
        private System.Windows.Forms.Label lblBillType;
        private System.Windows.Forms.Label lblPatternType;
        private System.Windows.Forms.Label lblCurrency;
        private ALSARIA.Controls.sComboBox cmbPatternType;
        private ALSARIA.Controls.sComboBox cmbBillType;
        private ALSARIA.Controls.sComboBox cmbCurrency;
        private System.Windows.Forms.Label lblTarikh;
        private ALSARIA.UserControls.ucDateTime ucTarikh;
    }
}
