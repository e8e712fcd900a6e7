namespace ALSARIA.Store.Draft
{
    partial class frmDeductionProjectDraft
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
            this.grdData = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStore = new System.Windows.Forms.Label();
            this.cmbStore = new ALSARIA.Controls.sComboBox();
            this.txtGroups = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucFinanceYear1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganization1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbarProperty
            // 
            this.toolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbarProperty.Location = new System.Drawing.Point(0, 479);
            this.toolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty.Name = "toolbarProperty";
            this.toolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty.Size = new System.Drawing.Size(784, 32);
            this.toolbarProperty.TabIndex = 45;
            // 
            // grdData
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdData, 4);
            this.grdData.DataSource = null;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.Location = new System.Drawing.Point(3, 132);
            this.grdData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdData.Name = "grdData";
            this.grdData.NextControlForSendingFocuse = null;
            this.grdData.PrintSettings = null;
            this.grdData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdData.ShowColumnHeader = true;
            this.grdData.ShowFilterBar = true;
            this.grdData.ShowGroupBox = true;
            this.grdData.ShowGroupTotal = true;
            this.grdData.ShowLblSelectAll = true;
            this.grdData.ShowRowHeader = true;
            this.grdData.ShowToolBar = true;
            this.grdData.ShowTotalRow = true;
            this.grdData.Size = new System.Drawing.Size(778, 343);
            this.grdData.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.Controls.Add(this.lblStore, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbStore, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtGroups, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.grdData, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceYear1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 479);
            this.tableLayoutPanel1.TabIndex = 47;
            // 
            // lblStore
            // 
            this.lblStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStore.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStore.Location = new System.Drawing.Point(667, 64);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(114, 32);
            this.lblStore.TabIndex = 53;
            this.lblStore.Text = "انبار";
            this.lblStore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbStore
            // 
            this.cmbStore.DisplayMember = "Title";
            this.cmbStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.Location = new System.Drawing.Point(367, 67);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(294, 26);
            this.cmbStore.TabIndex = 52;
            this.cmbStore.ValueMember = "ID";
            // 
            // txtGroups
            // 
            this.txtGroups.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.txtGroups.CheckedItemsString = "";
            this.txtGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGroups.Location = new System.Drawing.Point(0, 0);
            this.txtGroups.Margin = new System.Windows.Forms.Padding(0);
            this.txtGroups.Name = "txtGroups";
            this.txtGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.txtGroups, 4);
            this.txtGroups.SaveSetting = false;
            this.txtGroups.Size = new System.Drawing.Size(250, 128);
            this.txtGroups.TabIndex = 51;
            this.txtGroups.Title = "گروه کالایی";
            // 
            // ucFinanceYear1
            // 
            this.ucFinanceYear1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinanceYear1, 2);
            this.ucFinanceYear1.DisplayMember = "";
            this.ucFinanceYear1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinanceYear1.LableText = "سال مالی";
            this.ucFinanceYear1.Location = new System.Drawing.Point(367, 3);
            this.ucFinanceYear1.Name = "ucFinanceYear1";
            this.ucFinanceYear1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinanceYear1.SaveSetting = true;
            this.ucFinanceYear1.SelectedValue = null;
            this.ucFinanceYear1.SelectedYear = null;
            this.ucFinanceYear1.Size = new System.Drawing.Size(414, 26);
            this.ucFinanceYear1.TabIndex = 48;
            // 
            // ucOrganization1
            // 
            this.ucOrganization1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization1, 2);
            this.ucOrganization1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization1.LableText = "واحد سازمانی";
            this.ucOrganization1.Location = new System.Drawing.Point(367, 35);
            this.ucOrganization1.Name = "ucOrganization1";
            this.ucOrganization1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization1.SaveSetting = true;
            this.ucOrganization1.SelectedOrganization = null;
            this.ucOrganization1.SelectedValue = null;
            this.ucOrganization1.Size = new System.Drawing.Size(414, 26);
            this.ucOrganization1.TabIndex = 49;
            // 
            // frmDeductionProjectDraft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolbarProperty);
            this.Name = "frmDeductionProjectDraft";
            this.Text = "پیش نویس کسورات پروژه";
            this.Load += new System.EventHandler(this.frmDeductionProjectDraft_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDeductionProjectDraft_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty toolbarProperty;
        private ALSARIA.UserControls.ucGridJanusProperty grdData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinanceYear1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization1;
        private ALSARIA.UserControls.ucCheckedListBox txtGroups;
        private ALSARIA.Controls.sComboBox cmbStore;
        private System.Windows.Forms.Label lblStore;
    }
}
