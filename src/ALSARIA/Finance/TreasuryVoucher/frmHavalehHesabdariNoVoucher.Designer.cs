namespace ALSARIA.Finance.TreasuryVoucher
{
    partial class frmHavalehHesabdariNoVoucher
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

        private void InitializeComponent()
        {
            this.toolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridJanus = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_Cycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucTarikhAzEla = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbarProperty
            // 
            this.toolbarProperty.Changed = false;
            this.toolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbarProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarProperty.Location = new System.Drawing.Point(0, 473);
            this.toolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty.Name = "toolbarProperty";
            this.toolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty.Size = new System.Drawing.Size(827, 31);
            this.toolbarProperty.TabIndex = 39;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanus, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle, 0, 0);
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
            this.ucGridJanus.ShowTotalRow = false;
            this.ucGridJanus.Size = new System.Drawing.Size(819, 371);
            this.ucGridJanus.TabIndex = 43;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization, 2);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "دستگاه";
            this.ucOrganization.Location = new System.Drawing.Point(361, 35);
            this.ucOrganization.lstColumnsSize = new int[] { 100 };
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(462, 26);
            this.ucOrganization.TabIndex = 46;
            this.ucOrganization.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganization_SelectedIndexChanged);
            // 
            // ucFinance_Cycle
            // 
            this.ucFinance_Cycle.AddBlankRow = false;
            this.ucFinance_Cycle.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_Cycle, 2);
            this.ucFinance_Cycle.DisplayMember = "";
            this.ucFinance_Cycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_Cycle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_Cycle.LableText = "سال مالی";
            this.ucFinance_Cycle.Location = new System.Drawing.Point(361, 3);
            this.ucFinance_Cycle.lstColumnsSize = new int[] { 100 };
            this.ucFinance_Cycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_Cycle.Name = "ucFinance_Cycle";
            this.ucFinance_Cycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle.SelectedValue = null;
            this.ucFinance_Cycle.SelectedYear = null;
            this.ucFinance_Cycle.Size = new System.Drawing.Size(462, 26);
            this.ucFinance_Cycle.TabIndex = 45;
            this.ucFinance_Cycle.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinance_Cycle_SelectedIndexChanged);
            // 
            // ucTarikhAzEla
            // 
            this.ucTarikhAzEla.Changed = false;
            this.ucTarikhAzEla.ChkChecked = false;
            this.ucTarikhAzEla.ChkText = "تاریخ درخواست";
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
            // frmHavalehHesabdariNoVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 504);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolbarProperty);
            this.Name = "frmHavalehHesabdariNoVoucher";
            this.Text = "حواله حسابداری";
            this.Shown += new System.EventHandler(this.frmBardashtLayehHesabdari_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPardakhtHavalehHesabdari_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty toolbarProperty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanus;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_Cycle;
        private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzEla;
    }
}
