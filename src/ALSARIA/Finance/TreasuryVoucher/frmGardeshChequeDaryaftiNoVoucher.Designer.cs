namespace ALSARIA.Finance.TreasuryVoucher
{
    partial class frmGardeshChequeDaryaftiNoVoucher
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
            this.ucGridJanus = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucOrgainzation = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFC = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucTarikhAzEla = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 473);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(827, 31);
            this.ucToolbar.TabIndex = 39;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanus, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrgainzation, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFC, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzEla, 0, 2);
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
            // ucGridJanus
            // 
            this.ucGridJanus.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanus, 3);
            this.ucGridJanus.DataSource = null;
            this.ucGridJanus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanus.Location = new System.Drawing.Point(4, 99);
            this.ucGridJanus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanus.Name = "ucGridJanus";
            this.ucGridJanus.NextControlForSendingFocuse = null;
            this.ucGridJanus.PrintSettings = null;
            this.ucGridJanus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanus.ShowColumnHeader = true;
            this.ucGridJanus.ShowFilterBar = true;
            this.ucGridJanus.ShowGroupBox = true;
            this.ucGridJanus.ShowGroupTotal = true;
            this.ucGridJanus.ShowLblSelectAll = true;
            this.ucGridJanus.ShowRowHeader = true;
            this.ucGridJanus.ShowToolBar = true;
            this.ucGridJanus.ShowTotalRow = true;
            this.ucGridJanus.Size = new System.Drawing.Size(819, 371);
            this.ucGridJanus.TabIndex = 43;
            // 
            // ucOrgainzation
            // 
            this.ucOrgainzation.AddBlankRow = false;
            this.ucOrgainzation.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrgainzation, 2);
            this.ucOrgainzation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrgainzation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrgainzation.LableText = "سازمان";
            this.ucOrgainzation.Location = new System.Drawing.Point(361, 35);
            this.ucOrgainzation.lstColumnsSize = new int[] { 100 };
            this.ucOrgainzation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrgainzation.Name = "ucOrgainzation";
            this.ucOrgainzation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrgainzation.SelectedOrganization = null;
            this.ucOrgainzation.SelectedValue = null;
            this.ucOrgainzation.Size = new System.Drawing.Size(462, 26);
            this.ucOrgainzation.TabIndex = 46;
            this.ucOrgainzation.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrgainzation_SelectedIndexChanged);
            // 
            // ucFC
            // 
            this.ucFC.AddBlankRow = false;
            this.ucFC.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFC, 2);
            this.ucFC.DisplayMember = "";
            this.ucFC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFC.LableText = "سال مالی";
            this.ucFC.Location = new System.Drawing.Point(361, 3);
            this.ucFC.lstColumnsSize = new int[] { 100 };
            this.ucFC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFC.Name = "ucFC";
            this.ucFC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFC.SelectedValue = null;
            this.ucFC.SelectedYear = null;
            this.ucFC.Size = new System.Drawing.Size(462, 26);
            this.ucFC.TabIndex = 45;
            this.ucFC.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFC_SelectedIndexChanged);
            // 
            // ucTarikhAzEla
            // 
            this.ucTarikhAzEla.Changed = false;
            this.ucTarikhAzEla.ChkChecked = false;
            this.ucTarikhAzEla.ChkText = "تاريخ";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzEla, 2);
            this.ucTarikhAzEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzEla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzEla.Location = new System.Drawing.Point(360, 67);
            this.ucTarikhAzEla.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            this.ucTarikhAzEla.Name = "ucTarikhAzEla";
            this.ucTarikhAzEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzEla.Size = new System.Drawing.Size(464, 26);
            this.ucTarikhAzEla.TabIndex = 54;
            // 
            // frmGardeshChequeDaryaftiNoVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 504);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmGardeshChequeDaryaftiNoVoucher";
            this.Text = "فهرست گردش های چک دریافتی بدون سند";
            this.Shown += new System.EventHandler(this.frmGardeshChequeDaryaftiNoVoucher_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGardeshChequeDaryaftiNoVoucher_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanus;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrgainzation;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFC;
        private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzEla;
    }
}
