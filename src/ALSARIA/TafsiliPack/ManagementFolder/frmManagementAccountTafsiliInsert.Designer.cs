namespace ALSARIA.TafsiliPack.ManagementFolder
{
    partial class frmManagementAccountTafsiliInsert
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManagementAccountTafsiliInsert));
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.tlpSearch = new System.Windows.Forms.TableLayoutPanel();
            this.chcNature = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucSalCombo = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucSalComboForSearch = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganizationCombo = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucgridBaseView = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.gbSearch.SuspendLayout();
            this.tlpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.tlpSearch);
            this.gbSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSearch.Location = new System.Drawing.Point(0, 0);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(713, 152);
            this.gbSearch.TabIndex = 28;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "جستجو";
            // 
            // tlpSearch
            // 
            this.tlpSearch.ColumnCount = 3;
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.Controls.Add(this.chcNature, 1, 0);
            this.tlpSearch.Controls.Add(this.ucSalCombo, 0, 0);
            this.tlpSearch.Controls.Add(this.ucSalComboForSearch, 0, 1);
            this.tlpSearch.Controls.Add(this.ucOrganizationCombo, 0, 2);
            this.tlpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSearch.Location = new System.Drawing.Point(3, 19);
            this.tlpSearch.Name = "tlpSearch";
            this.tlpSearch.RowCount = 4;
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSearch.Size = new System.Drawing.Size(707, 130);
            this.tlpSearch.TabIndex = 29;
            // 
            // chcNature
            // 
            this.chcNature.Changed = false;
            this.chcNature.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("chcNature.CheckedItemsInt")));
            this.chcNature.CheckedItemsString = "";
            this.chcNature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chcNature.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chcNature.Location = new System.Drawing.Point(157, 0);
            this.chcNature.Margin = new System.Windows.Forms.Padding(0);
            this.chcNature.Name = "chcNature";
            this.chcNature.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlpSearch.SetRowSpan(this.chcNature, 4);
            this.chcNature.Size = new System.Drawing.Size(200, 130);
            this.chcNature.TabIndex = 27;
            this.chcNature.Title = "عنوان گزارش";
            // 
            // ucSalCombo
            // 
            this.ucSalCombo.AddBlankRow = false;
            this.ucSalCombo.Changed = false;
            this.ucSalCombo.DisplayMember = "";
            this.ucSalCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSalCombo.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucSalCombo.LableText = "از سال مالی:";
            this.ucSalCombo.Location = new System.Drawing.Point(361, 3);
            this.ucSalCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucSalCombo.Name = "ucSalCombo";
            this.ucSalCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSalCombo.SelectedValue = null;
            this.ucSalCombo.SelectedYear = null;
            this.ucSalCombo.Size = new System.Drawing.Size(342, 26);
            this.ucSalCombo.TabIndex = 29;
            // 
            // ucSalComboForSearch
            // 
            this.ucSalComboForSearch.AddBlankRow = false;
            this.ucSalComboForSearch.Changed = false;
            this.ucSalComboForSearch.DisplayMember = "";
            this.ucSalComboForSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSalComboForSearch.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucSalComboForSearch.LableText = "به سال مالی:";
            this.ucSalComboForSearch.Location = new System.Drawing.Point(361, 35);
            this.ucSalComboForSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucSalComboForSearch.Name = "ucSalComboForSearch";
            this.ucSalComboForSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSalComboForSearch.SelectedValue = null;
            this.ucSalComboForSearch.SelectedYear = null;
            this.ucSalComboForSearch.Size = new System.Drawing.Size(342, 26);
            this.ucSalComboForSearch.TabIndex = 29;
            // 
            // ucOrganizationCombo
            // 
            this.ucOrganizationCombo.AddBlankRow = false;
            this.ucOrganizationCombo.Changed = false;
            this.ucOrganizationCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationCombo.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucOrganizationCombo.LableText = "واحد مالی:";
            this.ucOrganizationCombo.Location = new System.Drawing.Point(361, 67);
            this.ucOrganizationCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationCombo.Name = "ucOrganizationCombo";
            this.ucOrganizationCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationCombo.SelectedOrganization = null;
            this.ucOrganizationCombo.SelectedValue = null;
            this.ucOrganizationCombo.Size = new System.Drawing.Size(342, 26);
            this.ucOrganizationCombo.TabIndex = 30;
            // 
            // ucgridBaseView
            // 
            this.ucgridBaseView.Changed = false;
            this.ucgridBaseView.DataSource = null;
            this.ucgridBaseView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucgridBaseView.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucgridBaseView.Location = new System.Drawing.Point(0, 152);
            this.ucgridBaseView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucgridBaseView.Name = "ucgridBaseView";
            this.ucgridBaseView.NextControlForSendingFocuse = null;
            this.ucgridBaseView.PrintSettings = null;
            this.ucgridBaseView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucgridBaseView.ShowColumnHeader = true;
            this.ucgridBaseView.ShowFilterBar = true;
            this.ucgridBaseView.ShowGroupBox = true;
            this.ucgridBaseView.ShowGroupTotal = true;
            this.ucgridBaseView.ShowLblSelectAll = true;
            this.ucgridBaseView.ShowRowHeader = true;
            this.ucgridBaseView.ShowToolBar = true;
            this.ucgridBaseView.ShowTotalRow = true;
            this.ucgridBaseView.Size = new System.Drawing.Size(713, 285);
            this.ucgridBaseView.TabIndex = 29;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 437);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(713, 34);
            this.ucToolbar.TabIndex = 45;
            // 
            // frmManagementAccountTafsiliInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 471);
            this.Controls.Add(this.ucgridBaseView);
            this.Controls.Add(this.ucToolbar);
            this.Controls.Add(this.gbSearch);
            this.Name = "frmManagementAccountTafsiliInsert";
            this.Text = "ثبت مانده تفضیلی حسابداری مدیریت";
            this.Load += new System.EventHandler(this.frmManagementAccountTafsiliInsert_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.gbSearch.ResumeLayout(false);
            this.tlpSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.TableLayoutPanel tlpSearch;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucSalCombo;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucSalComboForSearch;
        private ALSARIA.UserControls.ucGridJanusProperty ucgridBaseView;
        private ALSARIA.UserControls.ucCheckedListBox chcNature;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationCombo;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
    }
}
