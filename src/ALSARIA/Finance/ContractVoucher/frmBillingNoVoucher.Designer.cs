namespace ALSARIA.Finance.ContractVoucher
{
    partial class frmBillingNoVoucher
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
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.uc_Finance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucTarikhAzEla1 = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.ucToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.uc_Finance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzEla1, 0, 2);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(785, 466);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 3);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(4, 99);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = true;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = false;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(777, 364);
            this.ucGridJanusProperty1.TabIndex = 43;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "Organization";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(319, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 100 };
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(462, 26);
            this.ucOrganizationProperty1.TabIndex = 46;
            this.ucOrganizationProperty1.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganizationProperty1_SelectedIndexChanged);
            // 
            // uc_Finance_CycleProperty1
            // 
            this.uc_Finance_CycleProperty1.AddBlankRow = false;
            this.uc_Finance_CycleProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.uc_Finance_CycleProperty1, 2);
            this.uc_Finance_CycleProperty1.DisplayMember = "";
            this.uc_Finance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_Finance_CycleProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uc_Finance_CycleProperty1.LableText = "Fiscal year";
            this.uc_Finance_CycleProperty1.Location = new System.Drawing.Point(319, 3);
            this.uc_Finance_CycleProperty1.lstColumnsSize = new int[] { 100 };
            this.uc_Finance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uc_Finance_CycleProperty1.Name = "uc_Finance_CycleProperty1";
            this.uc_Finance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_Finance_CycleProperty1.SelectedValue = null;
            this.uc_Finance_CycleProperty1.SelectedYear = null;
            this.uc_Finance_CycleProperty1.Size = new System.Drawing.Size(462, 26);
            this.uc_Finance_CycleProperty1.TabIndex = 45;
            this.uc_Finance_CycleProperty1.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.uc_Finance_CycleProperty1_SelectedIndexChanged);
            // 
            // ucTarikhAzEla1
            // 
            this.ucTarikhAzEla1.Changed = false;
            this.ucTarikhAzEla1.ChkChecked = false;
            this.ucTarikhAzEla1.ChkText = GridNames.DateFarsi;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzEla1, 2);
            this.ucTarikhAzEla1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzEla1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzEla1.Location = new System.Drawing.Point(318, 67);
            this.ucTarikhAzEla1.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            this.ucTarikhAzEla1.Name = "ucTarikhAzEla1";
            this.ucTarikhAzEla1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzEla1.Size = new System.Drawing.Size(464, 26);
            this.ucTarikhAzEla1.TabIndex = 54;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Changed = false;
            this.ucToolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar1.Location = new System.Drawing.Point(0, 466);
            this.ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(785, 31);
            this.ucToolbar1.TabIndex = 42;
            // 
            // frmBillingNoVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 497);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "frmBillingNoVoucher";
            this.Text = "Billings without voucher";
            this.Shown += new System.EventHandler(this.frmBillingNoVoucher_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private ALSARIA.UserControls.ucFinance_CycleProperty uc_Finance_CycleProperty1;
        private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzEla1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar1;
    }
}
