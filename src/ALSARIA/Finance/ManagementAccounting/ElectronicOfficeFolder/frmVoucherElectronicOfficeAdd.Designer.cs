namespace ALSARIA.Finance.ManagementAccounting.ElectronicOfficeFolder
{
    partial class frmVoucherElectronicOfficeAdd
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTrackingCode1 = new ALSARIA.UserControls.ucTrackingCode();
            this.ucFromDate = new ALSARIA.UserControls.ucDate();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.mtxtTrackingCode = new ALSARIA.Controls.sTextBox();
            this.lblTrackingCode = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.mtxttxtDescription = new ALSARIA.Controls.sTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.ucToDate = new ALSARIA.UserControls.ucDate();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(484, 284);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTrackingCode1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucFromDate, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFromDate, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.mtxtTrackingCode, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblTrackingCode, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.mtxttxtDescription, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblToDate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucToDate, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(478, 262);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTrackingCode1
            // 
            this.ucTrackingCode1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTrackingCode1, 2);
            this.ucTrackingCode1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTrackingCode1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTrackingCode1.Location = new System.Drawing.Point(175, 3);
            this.ucTrackingCode1.Mat_ID = 0L;
            this.ucTrackingCode1.Name = "ucTrackingCode1";
            this.ucTrackingCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode1.Size = new System.Drawing.Size(300, 26);
            this.ucTrackingCode1.TabIndex = 0;
            this.ucTrackingCode1.txtText = "";
            // 
            // ucFromDate
            // 
            this.ucFromDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucFromDate.Changed = false;
            this.ucFromDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucFromDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFromDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucFromDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFromDate.Location = new System.Drawing.Point(209, 99);
            this.ucFromDate.Name = "ucFromDate";
            this.ucFromDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucFromDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFromDate.Size = new System.Drawing.Size(146, 26);
            this.ucFromDate.TabIndex = 3;
            this.ucFromDate.Tag = "";
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(4, 67);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 120 };
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(470, 26);
            this.ucOrganizationProperty1.TabIndex = 2;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(4, 35);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] { 120 };
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(470, 26);
            this.ucFinance_CycleProperty1.TabIndex = 1;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFromDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFromDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.Location = new System.Drawing.Point(361, 96);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(114, 32);
            this.lblFromDate.TabIndex = 4;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtxtTrackingCode
            // 
            this.mtxtTrackingCode.DisabledReplacePersianChar = false;
            this.mtxtTrackingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtxtTrackingCode.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mtxtTrackingCode.HelpIndex = null;
            this.mtxtTrackingCode.Location = new System.Drawing.Point(3, 163);
            this.mtxtTrackingCode.MaxLength = 100;
            this.mtxtTrackingCode.Multiline = true;
            this.mtxtTrackingCode.Name = "mtxtTrackingCode";
            this.mtxtTrackingCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxtTrackingCode.Size = new System.Drawing.Size(352, 26);
            this.mtxtTrackingCode.TabIndex = 5;
            this.mtxtTrackingCode.Tag = "";
            this.mtxtTrackingCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Normal;
            this.mtxtTrackingCode.WaterMark = "";
            // 
            // lblTrackingCode
            // 
            this.lblTrackingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTrackingCode.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTrackingCode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTrackingCode.Location = new System.Drawing.Point(361, 160);
            this.lblTrackingCode.Name = "lblTrackingCode";
            this.lblTrackingCode.Size = new System.Drawing.Size(114, 32);
            this.lblTrackingCode.TabIndex = 4;
            this.lblTrackingCode.Tag = "";
            this.lblTrackingCode.Text = "";
            this.lblTrackingCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.Location = new System.Drawing.Point(361, 192);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(114, 32);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtxttxtDescription
            // 
            this.mtxttxtDescription.AcceptsReturn = true;
            this.mtxttxtDescription.DisabledReplacePersianChar = false;
            this.mtxttxtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtxttxtDescription.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mtxttxtDescription.HelpIndex = null;
            this.mtxttxtDescription.Location = new System.Drawing.Point(3, 195);
            this.mtxttxtDescription.MaxLength = 100;
            this.mtxttxtDescription.Multiline = true;
            this.mtxttxtDescription.Name = "mtxttxtDescription";
            this.mtxttxtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxttxtDescription.Size = new System.Drawing.Size(352, 64);
            this.mtxttxtDescription.TabIndex = 6;
            this.mtxttxtDescription.Tag = "";
            this.mtxttxtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.Normal;
            this.mtxttxtDescription.WaterMark = "";
            // 
            // lblToDate
            // 
            this.lblToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblToDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblToDate.Location = new System.Drawing.Point(361, 128);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(114, 32);
            this.lblToDate.TabIndex = 4;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucToDate
            // 
            this.ucToDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucToDate.Changed = false;
            this.ucToDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucToDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucToDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucToDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToDate.Location = new System.Drawing.Point(209, 131);
            this.ucToDate.Name = "ucToDate";
            this.ucToDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucToDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToDate.Size = new System.Drawing.Size(146, 26);
            this.ucToDate.TabIndex = 4;
            this.ucToDate.Tag = "";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 284);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(484, 34);
            this.ucToolbarProperty1.TabIndex = 1;
            // 
            // frmVoucherElectronicOfficeAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 318);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Name = "frmVoucherElectronicOfficeAdd";
            this.Text = "";
            this.Load += new System.EventHandler(this.VoucherElectronicOfficeAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBaseNew_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTextBox mtxtTrackingCode;
        private ALSARIA.Controls.sTextBox mtxttxtDescription;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblTrackingCode;
        private System.Windows.Forms.Label lblDescription;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private System.Windows.Forms.Label lblToDate;
        private ALSARIA.UserControls.ucDate ucFromDate;
        private ALSARIA.UserControls.ucDate ucToDate;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode1;
    }
}
