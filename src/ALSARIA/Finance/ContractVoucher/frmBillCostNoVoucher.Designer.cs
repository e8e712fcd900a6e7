namespace ALSARIA.Finance.ContractVoucher;

partial class frmBillCostNoVoucher
{
    private System.ComponentModel.IContainer components = null;
    private ALSARIA.UserControls.ucToolbarProperty toolbar;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
    private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
    private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
    private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzElaProperty1;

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
        this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
        this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
        this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
        this.ucTarikhAzElaProperty1 = new ALSARIA.UserControls.ucTarikhAzElaProperty();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // toolbar
        // 
        this.toolbar.Changed = false;
        this.toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.toolbar.Font = new System.Drawing.Font("IRANSans(FaNum) Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.toolbar.Location = new System.Drawing.Point(0, 473);
        this.toolbar.Margin = new System.Windows.Forms.Padding(0);
        this.toolbar.Name = "toolbar";
        this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toolbar.Size = new System.Drawing.Size(827, 31);
        this.toolbar.TabIndex = 39;
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 3;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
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
        // ucGridJanusProperty1
        // 
        this.ucGridJanusProperty1.Changed = false;
        this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 3);
        this.ucGridJanusProperty1.DataSource = null;
        this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucGridJanusProperty1.Font = new System.Drawing.Font("IRANSans(FaNum) Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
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
        this.ucGridJanusProperty1.Size = new System.Drawing.Size(819, 371);
        this.ucGridJanusProperty1.TabIndex = 43;
        // 
        // ucOrganizationProperty1
        // 
        this.ucOrganizationProperty1.AddBlankRow = false;
        this.ucOrganizationProperty1.Changed = false;
        this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
        this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucOrganizationProperty1.Font = new System.Drawing.Font("IRANSans(FaNum) Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ucOrganizationProperty1.LableText = "سازمان";
        this.ucOrganizationProperty1.Location = new System.Drawing.Point(361, 35);
        this.ucOrganizationProperty1.lstColumnsSize = new int[] {
        100};
        this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
        this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucOrganizationProperty1.SelectedOrganization = null;
        this.ucOrganizationProperty1.SelectedValue = null;
        this.ucOrganizationProperty1.Size = new System.Drawing.Size(462, 26);
        this.ucOrganizationProperty1.TabIndex = 46;
        this.ucOrganizationProperty1.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganizationProperty1_SelectedIndexChanged);
        // 
        // ucFinance_CycleProperty1
        // 
        this.ucFinance_CycleProperty1.AddBlankRow = false;
        this.ucFinance_CycleProperty1.Changed = false;
        this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
        this.ucFinance_CycleProperty1.DisplayMember = "";
        this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucFinance_CycleProperty1.Font = new System.Drawing.Font("IRANSans(FaNum) Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ucFinance_CycleProperty1.LableText = "سال مالی";
        this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(361, 3);
        this.ucFinance_CycleProperty1.lstColumnsSize = new int[] {
        100};
        this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
        this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucFinance_CycleProperty1.SelectedValue = null;
        this.ucFinance_CycleProperty1.SelectedYear = null;
        this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(462, 26);
        this.ucFinance_CycleProperty1.TabIndex = 45;
        this.ucFinance_CycleProperty1.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinance_CycleProperty1_SelectedIndexChanged);
        // 
        // ucTarikhAzElaProperty1
        // 
        this.ucTarikhAzElaProperty1.Changed = false;
        this.ucTarikhAzElaProperty1.ChkChecked = false;
        this.ucTarikhAzElaProperty1.ChkText = "محدودیت";
        this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzElaProperty1, 2);
        this.ucTarikhAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucTarikhAzElaProperty1.Font = new System.Drawing.Font("IRANSans(FaNum) Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ucTarikhAzElaProperty1.Location = new System.Drawing.Point(360, 67);
        this.ucTarikhAzElaProperty1.lstColumnsSize = new int[] {
        100,
        40,
        140,
        40,
        140};
        this.ucTarikhAzElaProperty1.Name = "ucTarikhAzElaProperty1";
        this.ucTarikhAzElaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucTarikhAzElaProperty1.Size = new System.Drawing.Size(464, 26);
        this.ucTarikhAzElaProperty1.TabIndex = 54;
        // 
        // frmBillCostNoVoucher
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(827, 504);
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.toolbar);
        this.Name = "frmBillCostNoVoucher";
        this.Text = "لیست سند های هزینه جاری بدون سند حسابداری";
        this.Shown += new System.EventHandler(this.frmBillCostNoVoucher_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBillCostNoVoucher_KeyDown);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

}
