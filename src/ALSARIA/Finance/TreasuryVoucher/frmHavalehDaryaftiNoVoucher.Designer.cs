namespace ALSARIA.Finance.TreasuryVoucher
{
    partial class frmHavalehDaryaftiNoVoucher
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
            this.tollStripButtonProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grdResult = new ALSARIA.UserControls.ucGridJanusProperty();
            this.organizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.fyC_Year = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucTarikhAzElaProperty1 = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tollStripButtonProperty1
            // 
            this.tollStripButtonProperty1.Changed = false;
            this.tollStripButtonProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tollStripButtonProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tollStripButtonProperty1.Location = new System.Drawing.Point(0, 473);
            this.tollStripButtonProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.tollStripButtonProperty1.Name = "tollStripButtonProperty1";
            this.tollStripButtonProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tollStripButtonProperty1.Size = new System.Drawing.Size(827, 31);
            this.tollStripButtonProperty1.TabIndex = 39;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grdResult, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.organizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.fyC_Year, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzElaProperty1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(827, 473);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // grdResult
            // 
            this.grdResult.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.grdResult, 3);
            this.grdResult.DataSource = null;
            this.grdResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResult.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grdResult.Location = new System.Drawing.Point(4, 99);
            this.grdResult.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdResult.Name = "grdResult";
            this.grdResult.NextControlForSendingFocuse = null;
            this.grdResult.PrintSettings = null;
            this.grdResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdResult.ShowColumnHeader = true;
            this.grdResult.ShowFilterBar = true;
            this.grdResult.ShowGroupBox = true;
            this.grdResult.ShowGroupTotal = true;
            this.grdResult.ShowLblSelectAll = true;
            this.grdResult.ShowRowHeader = true;
            this.grdResult.ShowToolBar = true;
            this.grdResult.ShowTotalRow = false;
            this.grdResult.Size = new System.Drawing.Size(819, 371);
            this.grdResult.TabIndex = 43;
            // 
            // organizationProperty1
            // 
            this.organizationProperty1.AddBlankRow = false;
            this.organizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.organizationProperty1, 2);
            this.organizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.organizationProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.organizationProperty1.LableText = "سازمان";
            this.organizationProperty1.Location = new System.Drawing.Point(361, 35);
            this.organizationProperty1.lstColumnsSize = new int[] { 100 };
            this.organizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.organizationProperty1.Name = "organizationProperty1";
            this.organizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.organizationProperty1.SelectedOrganization = null;
            this.organizationProperty1.SelectedValue = null;
            this.organizationProperty1.Size = new System.Drawing.Size(462, 26);
            this.organizationProperty1.TabIndex = 46;
            this.organizationProperty1.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.organizationProperty1_SelectedIndexChanged);
            // 
            // fyC_Year
            // 
            this.fyC_Year.AddBlankRow = false;
            this.fyC_Year.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.fyC_Year, 2);
            this.fyC_Year.DisplayMember = "";
            this.fyC_Year.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fyC_Year.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.fyC_Year.LableText = "سال مالی";
            this.fyC_Year.Location = new System.Drawing.Point(361, 3);
            this.fyC_Year.lstColumnsSize = new int[] { 100 };
            this.fyC_Year.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fyC_Year.Name = "fyC_Year";
            this.fyC_Year.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fyC_Year.SelectedValue = null;
            this.fyC_Year.SelectedYear = null;
            this.fyC_Year.Size = new System.Drawing.Size(462, 26);
            this.fyC_Year.TabIndex = 45;
            this.fyC_Year.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.yearProperty1_SelectedIndexChanged);
            // 
            // ucTarikhAzElaProperty1
            // 
            this.ucTarikhAzElaProperty1.Changed = false;
            this.ucTarikhAzElaProperty1.ChkChecked = false;
            this.ucTarikhAzElaProperty1.ChkText = "محدودیت تاریخ";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzElaProperty1, 2);
            this.ucTarikhAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzElaProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzElaProperty1.Location = new System.Drawing.Point(360, 67);
            this.ucTarikhAzElaProperty1.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            this.ucTarikhAzElaProperty1.Name = "ucTarikhAzElaProperty1";
            this.ucTarikhAzElaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzElaProperty1.Size = new System.Drawing.Size(464, 26);
            this.ucTarikhAzElaProperty1.TabIndex = 54;
            // 
            // frmHavalehDaryaftiNoVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 504);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tollStripButtonProperty1);
            this.Name = "frmHavalehDaryaftiNoVoucher";
            this.Text = "صدور سند حسابداری حواله دریافتی";
            this.Shown += new System.EventHandler(this.frmProductDocument_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVoucherSettings_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty tollStripButtonProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty grdResult;
        private ALSARIA.UserControls.ucOrganizationProperty organizationProperty1;
        private ALSARIA.UserControls.ucFinance_CycleProperty fyC_Year;
        private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzElaProperty1;
    }
}
