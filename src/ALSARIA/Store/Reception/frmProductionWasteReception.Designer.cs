namespace ALSARIA.Store.Reception
{
  public partial class frmProductionWasteReception
  {
    private System.ComponentModel.IContainer components = null;

    private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;
    private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty;
    private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty;
    private ALSARIA.UserControls.ucCheckedListBox txtbtngroupTitleSearch;
    private ALSARIA.Controls.sComboBox cmbAnbar;
    private System.Windows.Forms.Label label15;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductionWasteReception));
      ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
      ucGridJanusProperty = new ALSARIA.UserControls.ucGridJanusProperty();
      tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      label15 = new System.Windows.Forms.Label();
      cmbAnbar = new ALSARIA.Controls.sComboBox();
      txtbtngroupTitleSearch = new ALSARIA.UserControls.ucCheckedListBox();
      ucFinance_CycleProperty = new ALSARIA.UserControls.ucFinance_CycleProperty();
      ucOrganizationProperty = new ALSARIA.UserControls.ucOrganizationProperty();
      tableLayoutPanel1.SuspendLayout();
      SuspendLayout();
      // 
      // ucToolbarProperty
      // 
      ucToolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
      ucToolbarProperty.Location = new System.Drawing.Point(0, 479);
      ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
      ucToolbarProperty.Name = "ucToolbarProperty";
      ucToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      ucToolbarProperty.Size = new System.Drawing.Size(784, 32);
      ucToolbarProperty.TabIndex = 45;
      // 
      // ucGridJanusProperty
      // 
      ucGridJanusProperty.DataSource = null;
      ucGridJanusProperty.Dock = System.Windows.Forms.DockStyle.Fill;
      ucGridJanusProperty.Location = new System.Drawing.Point(3, 132);
      ucGridJanusProperty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      ucGridJanusProperty.Name = "ucGridJanusProperty";
      ucGridJanusProperty.NextControlForSendingFocuse = null;
      ucGridJanusProperty.PrintSettings = null;
      ucGridJanusProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      ucGridJanusProperty.ShowColumnHeader = true;
      ucGridJanusProperty.ShowFilterBar = true;
      ucGridJanusProperty.ShowGroupBox = true;
      ucGridJanusProperty.ShowGroupTotal = true;
      ucGridJanusProperty.ShowLblSelectAll = true;
      ucGridJanusProperty.ShowRowHeader = true;
      ucGridJanusProperty.ShowToolBar = true;
      ucGridJanusProperty.ShowTotalRow = true;
      ucGridJanusProperty.Size = new System.Drawing.Size(778, 343);
      ucGridJanusProperty.TabIndex = 46;
      tableLayoutPanel1.SetColumnSpan(ucGridJanusProperty, 4);
      // 
      // tableLayoutPanel1
      // 
      tableLayoutPanel1.ColumnCount = 4;
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
      tableLayoutPanel1.Controls.Add(label15, 0, 2);
      tableLayoutPanel1.Controls.Add(cmbAnbar, 1, 2);
      tableLayoutPanel1.Controls.Add(txtbtngroupTitleSearch, 3, 0);
      tableLayoutPanel1.Controls.Add(ucGridJanusProperty, 0, 4);
      tableLayoutPanel1.Controls.Add(ucFinance_CycleProperty, 0, 0);
      tableLayoutPanel1.Controls.Add(ucOrganizationProperty, 0, 1);
      tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 5;
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      tableLayoutPanel1.Size = new System.Drawing.Size(784, 479);
      tableLayoutPanel1.TabIndex = 47;
      // 
      // label15
      // 
      label15.Dock = System.Windows.Forms.DockStyle.Fill;
      label15.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
      label15.Location = new System.Drawing.Point(667, 64);
      label15.Name = "label15";
      label15.Size = new System.Drawing.Size(114, 32);
      label15.TabIndex = 53;
      label15.Tag = "";
      label15.Text = "انبار :";
      label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cmbAnbar
      // 
      cmbAnbar.DisplayMember = "Title";
      cmbAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
      cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cmbAnbar.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
      cmbAnbar.FormattingEnabled = true;
      cmbAnbar.Location = new System.Drawing.Point(367, 67);
      cmbAnbar.Name = "cmbAnbar";
      cmbAnbar.Size = new System.Drawing.Size(294, 26);
      cmbAnbar.TabIndex = 52;
      cmbAnbar.Tag = "";
      cmbAnbar.ValueMember = "ID";
      // 
      // txtbtngroupTitleSearch
      // 
      txtbtngroupTitleSearch.CheckedItemsInt = (System.Collections.Generic.List<int>)resources.GetObject("txtbtngroupTitleSearch.CheckedItemsInt");
      txtbtngroupTitleSearch.CheckedItemsString = "";
      txtbtngroupTitleSearch.Dock = System.Windows.Forms.DockStyle.Fill;
      txtbtngroupTitleSearch.Location = new System.Drawing.Point(0, 0);
      txtbtngroupTitleSearch.Margin = new System.Windows.Forms.Padding(0);
      txtbtngroupTitleSearch.Name = "txtbtngroupTitleSearch";
      txtbtngroupTitleSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      tableLayoutPanel1.SetRowSpan(txtbtngroupTitleSearch, 4);
      txtbtngroupTitleSearch.SaveSetting = false;
      txtbtngroupTitleSearch.Size = new System.Drawing.Size(250, 128);
      txtbtngroupTitleSearch.TabIndex = 51;
      txtbtngroupTitleSearch.Title = "گروه كالا :";
      // 
      // ucFinance_CycleProperty1
      // 
      ucFinance_CycleProperty.AddBlankRow = false;
      tableLayoutPanel1.SetColumnSpan(ucFinance_CycleProperty, 2);
      ucFinance_CycleProperty.DisplayMember = "";
      ucFinance_CycleProperty.Dock = System.Windows.Forms.DockStyle.Fill;
      ucFinance_CycleProperty.LableText = "دوره :";
      ucFinance_CycleProperty.Location = new System.Drawing.Point(367, 3);
      ucFinance_CycleProperty.Name = "ucFinance_CycleProperty1";
      ucFinance_CycleProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      ucFinance_CycleProperty.SaveSetting = true;
      ucFinance_CycleProperty.SelectedValue = null;
      ucFinance_CycleProperty.SelectedYear = null;
      ucFinance_CycleProperty.Size = new System.Drawing.Size(414, 26);
      ucFinance_CycleProperty.TabIndex = 48;
      // 
      // ucOrganizationProperty1
      // 
      ucOrganizationProperty.AddBlankRow = false;
      tableLayoutPanel1.SetColumnSpan(ucOrganizationProperty, 2);
      ucOrganizationProperty.Dock = System.Windows.Forms.DockStyle.Fill;
      ucOrganizationProperty.LableText = "واحد مالی :";
      ucOrganizationProperty.Location = new System.Drawing.Point(367, 35);
      ucOrganizationProperty.Name = "ucOrganizationProperty1";
      ucOrganizationProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      ucOrganizationProperty.SaveSetting = true;
      ucOrganizationProperty.SelectedOrganization = null;
      ucOrganizationProperty.SelectedValue = null;
      ucOrganizationProperty.Size = new System.Drawing.Size(414, 26);
      ucOrganizationProperty.TabIndex = 49;
      // 
      // frmProductionWasteReception
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(784, 511);
      Controls.Add(tableLayoutPanel1);
      Controls.Add(ucToolbarProperty);
      Name = "frmProductionWasteReception";
      Text = "فرم دریافت ضایعات تولید";
      Load += ProductionWasteReception_Load;
      KeyDown += frmProductionWasteReception_KeyDown;
      tableLayoutPanel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
