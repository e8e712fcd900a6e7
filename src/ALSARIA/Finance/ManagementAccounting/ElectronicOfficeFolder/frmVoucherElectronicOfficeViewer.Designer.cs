namespace ALSARIA.Finance.ManagementAccounting.ElectronicOfficeFolder
{
    partial class frmVoucherElectronicOfficeViewer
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
            this.Toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.DGSetting = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.finance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoNew = new ALSARIA.Controls.sRadioButton();
            this.rdoDetail = new ALSARIA.Controls.sRadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Toolbar
            // 
            this.Toolbar.Changed = false;
            this.Toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Toolbar.Location = new System.Drawing.Point(0, 466);
            this.Toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.Toolbar.Name = "Toolbar";
            this.Toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Toolbar.Size = new System.Drawing.Size(618, 34);
            this.Toolbar.TabIndex = 42;
            // 
            // DGSetting
            // 
            this.DGSetting.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.DGSetting, 2);
            this.DGSetting.DataSource = null;
            this.DGSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGSetting.Location = new System.Drawing.Point(4, 127);
            this.DGSetting.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DGSetting.Name = "DGSetting";
            this.DGSetting.NextControlForSendingFocuse = null;
            this.DGSetting.PrintSettings = null;
            this.DGSetting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGSetting.ShowColumnHeader = true;
            this.DGSetting.ShowFilterBar = true;
            this.DGSetting.ShowGroupBox = true;
            this.DGSetting.ShowGroupTotal = true;
            this.DGSetting.ShowLblSelectAll = false;
            this.DGSetting.ShowRowHeader = true;
            this.DGSetting.ShowToolBar = true;
            this.DGSetting.ShowTotalRow = true;
            this.DGSetting.Size = new System.Drawing.Size(610, 336);
            this.DGSetting.TabIndex = 43;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.finance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.DGSetting, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(618, 466);
            this.tableLayoutPanel1.TabIndex = 44;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganizationProperty1.Enabled = false;
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(144, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 120 };
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(470, 26);
            this.ucOrganizationProperty1.TabIndex = 45;
            // 
            // finance_CycleProperty1
            // 
            this.finance_CycleProperty1.AddBlankRow = false;
            this.finance_CycleProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.finance_CycleProperty1, 2);
            this.finance_CycleProperty1.DisplayMember = "";
            this.finance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.finance_CycleProperty1.Enabled = false;
            this.finance_CycleProperty1.Location = new System.Drawing.Point(144, 3);
            this.finance_CycleProperty1.lstColumnsSize = new int[] { 120 };
            this.finance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.finance_CycleProperty1.Name = "finance_CycleProperty1";
            this.finance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.finance_CycleProperty1.SelectedValue = null;
            this.finance_CycleProperty1.SelectedYear = null;
            this.finance_CycleProperty1.Size = new System.Drawing.Size(470, 26);
            this.finance_CycleProperty1.TabIndex = 45;
            // 
            // groupBox3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox3, 2);
            this.groupBox3.Controls.Add(this.rdoNew);
            this.groupBox3.Controls.Add(this.rdoDetail);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 67);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(612, 54);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            // 
            // rdoNew
            // 
            this.rdoNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoNew.Location = new System.Drawing.Point(447, 18);
            this.rdoNew.Name = "rdoNew";
            this.rdoNew.Size = new System.Drawing.Size(110, 28);
            this.rdoNew.TabIndex = 1;
            this.rdoNew.UseVisualStyleBackColor = true;
            this.rdoNew.CheckedChanged += new System.EventHandler(this.rdoNew_CheckedChanged);
            // 
            // rdoDetail
            // 
            this.rdoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoDetail.Checked = true;
            this.rdoDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoDetail.Location = new System.Drawing.Point(295, 18);
            this.rdoDetail.Name = "rdoDetail";
            this.rdoDetail.Size = new System.Drawing.Size(110, 28);
            this.rdoDetail.TabIndex = 1;
            this.rdoDetail.TabStop = true;
            this.rdoDetail.UseVisualStyleBackColor = true;
            this.rdoDetail.CheckedChanged += new System.EventHandler(this.rdoNew_CheckedChanged);
            // 
            // frmVoucherElectronicOfficeViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(618, 500);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Toolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmVoucherElectronicOfficeViewer";
            this.Load += new System.EventHandler(this.frmVoucherElectronicOfficeViewer_Load);
            this.Shown += new System.EventHandler(this.frmVoucherElectronicOfficeViewer_Shown1);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.moeenProperty1_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ALSARIA.UserControls.ucToolbarProperty Toolbar;
        private ALSARIA.UserControls.ucGridJanusProperty DGSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucFinance_CycleProperty finance_CycleProperty1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private System.Windows.Forms.GroupBox groupBox3;
        private ALSARIA.Controls.sRadioButton rdoDetail;
        private ALSARIA.Controls.sRadioButton rdoNew;
    }
}
