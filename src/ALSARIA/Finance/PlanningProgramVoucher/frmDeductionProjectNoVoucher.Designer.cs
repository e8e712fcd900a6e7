namespace ALSARIA.Finance.PlanningProgramVoucher
{
    partial class frmDeductionProjectNoVoucher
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridJanusProperty = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucOrganizationProperty = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_CycleProperty = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucTarikhAzElaProperty = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzElaProperty, 0, 2);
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
            // ucGridJanusProperty
            // 
            this.ucGridJanusProperty.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty, 3);
            this.ucGridJanusProperty.DataSource = null;
            this.ucGridJanusProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanusProperty.Location = new System.Drawing.Point(4, 99);
            this.ucGridJanusProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanusProperty.Name = "ucGridJanusProperty";
            this.ucGridJanusProperty.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty.PrintSettings = null;
            this.ucGridJanusProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty.ShowColumnHeader = true;
            this.ucGridJanusProperty.ShowFilterBar = true;
            this.ucGridJanusProperty.ShowGroupBox = true;
            this.ucGridJanusProperty.ShowGroupTotal = true;
            this.ucGridJanusProperty.ShowLblSelectAll = true;
            this.ucGridJanusProperty.ShowRowHeader = true;
            this.ucGridJanusProperty.ShowToolBar = true;
            this.ucGridJanusProperty.ShowTotalRow = false;
            this.ucGridJanusProperty.Size = new System.Drawing.Size(777, 364);
            this.ucGridJanusProperty.TabIndex = 43;
            // 
            // ucOrganizationProperty
            // 
            this.ucOrganizationProperty.AddBlankRow = false;
            this.ucOrganizationProperty.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty, 2);
            this.ucOrganizationProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty.LableText = "مرکز مالی";
            this.ucOrganizationProperty.Location = new System.Drawing.Point(319, 35);
            this.ucOrganizationProperty.lstColumnsSize = new int[] { 100 };
            this.ucOrganizationProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty.Name = "ucOrganizationProperty";
            this.ucOrganizationProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty.SelectedOrganization = null;
            this.ucOrganizationProperty.SelectedValue = null;
            this.ucOrganizationProperty.Size = new System.Drawing.Size(462, 26);
            this.ucOrganizationProperty.TabIndex = 46;
            this.ucOrganizationProperty.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganizationProperty_SelectedIndexChanged);
            // 
            // ucFinance_CycleProperty
            // 
            this.ucFinance_CycleProperty.AddBlankRow = false;
            this.ucFinance_CycleProperty.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty, 2);
            this.ucFinance_CycleProperty.DisplayMember = "";
            this.ucFinance_CycleProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleProperty.LableText = "سال مالی";
            this.ucFinance_CycleProperty.Location = new System.Drawing.Point(319, 3);
            this.ucFinance_CycleProperty.lstColumnsSize = new int[] { 100 };
            this.ucFinance_CycleProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty.Name = "ucFinance_CycleProperty";
            this.ucFinance_CycleProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty.SelectedValue = null;
            this.ucFinance_CycleProperty.SelectedYear = null;
            this.ucFinance_CycleProperty.Size = new System.Drawing.Size(462, 26);
            this.ucFinance_CycleProperty.TabIndex = 45;
            this.ucFinance_CycleProperty.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinance_CycleProperty_SelectedIndexChanged);
            // 
            // ucTarikhAzElaProperty
            // 
            this.ucTarikhAzElaProperty.Changed = false;
            this.ucTarikhAzElaProperty.ChkChecked = false;
            this.ucTarikhAzElaProperty.ChkText = "تاریخ";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzElaProperty, 2);
            this.ucTarikhAzElaProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzElaProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzElaProperty.Location = new System.Drawing.Point(318, 67);
            this.ucTarikhAzElaProperty.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            this.ucTarikhAzElaProperty.Name = "ucTarikhAzElaProperty";
            this.ucTarikhAzElaProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzElaProperty.Size = new System.Drawing.Size(464, 26);
            this.ucTarikhAzElaProperty.TabIndex = 54;
            // 
            // ucToolbarProperty
            // 
            this.ucToolbarProperty.Changed = false;
            this.ucToolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty.Location = new System.Drawing.Point(0, 466);
            this.ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty.Size = new System.Drawing.Size(785, 31);
            this.ucToolbarProperty.TabIndex = 42;
            // 
            // frmDeductionProjectNoVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 497);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty);
            this.Name = "frmDeductionProjectNoVoucher";
            this.Text = "سند حسابداری قرارداد های فاقد سند ویا سند متمرکز";
            this.Shown += new System.EventHandler(this.FrmLoadShow);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty;
        private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzElaProperty;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;
    }
}
