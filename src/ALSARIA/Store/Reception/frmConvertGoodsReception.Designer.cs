namespace ALSARIA.Store.Reception
{
    partial class frmConvertGoodsReception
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConvertGoodsReception));
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAnbar = new ALSARIA.Controls.sComboBox();
            this.ucTitlesForSearch = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucFc1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 479);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 32);
            this.ucToolbarProperty1.TabIndex = 45;
            // 
            // ucGridJanusProperty1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 4);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(3, 132);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(778, 343);
            this.ucGridJanusProperty1.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbAnbar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucTitlesForSearch, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucFc1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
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
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(667, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 32);
            this.label1.TabIndex = 53;
            this.label1.Tag = "";
            this.label1.Text = "خلاصه مستندات : ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DisplayMember = "Title";
            this.cmbAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(367, 67);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(294, 26);
            this.cmbAnbar.TabIndex = 52;
            this.cmbAnbar.Tag = "فروشگاه برگشت";
            this.cmbAnbar.ValueMember = "ID";
            // 
            // ucTitlesForSearch
            // 
            this.ucTitlesForSearch.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucTitlesForSearch.CheckedItemsInt")));
            this.ucTitlesForSearch.CheckedItemsString = "";
            this.ucTitlesForSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTitlesForSearch.Location = new System.Drawing.Point(0, 0);
            this.ucTitlesForSearch.Margin = new System.Windows.Forms.Padding(0);
            this.ucTitlesForSearch.Name = "ucTitlesForSearch";
            this.ucTitlesForSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucTitlesForSearch, 4);
            this.ucTitlesForSearch.SaveSetting = false;
            this.ucTitlesForSearch.Size = new System.Drawing.Size(250, 128);
            this.ucTitlesForSearch.TabIndex = 51;
            this.ucTitlesForSearch.Title = "جستجو در عنوان ثبت شده";
            // 
            // ucFc1
            // 
            this.ucFc1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFc1, 2);
            this.ucFc1.DisplayMember = "";
            this.ucFc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFc1.LableText = "سال مالی :";
            this.ucFc1.Location = new System.Drawing.Point(367, 3);
            this.ucFc1.Name = "ucFc1";
            this.ucFc1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFc1.SaveSetting = true;
            this.ucFc1.SelectedValue = null;
            this.ucFc1.SelectedYear = null;
            this.ucFc1.Size = new System.Drawing.Size(414, 26);
            this.ucFc1.TabIndex = 48;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.LableText = "شرکت : ";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(367, 35);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SaveSetting = true;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(414, 26);
            this.ucOrganizationProperty1.TabIndex = 49;
            // 
            // frmConvertGoodsReception
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmConvertGoodsReception";
            this.Text = "تبدیل وارد با حواله";
            this.Load += new System.EventHandler(this.frmBaseRuleView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStoreReceiptInputs_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private UserControls.ucFinance_CycleProperty ucFc1;
        private UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private UserControls.ucCheckedListBox ucTitlesForSearch;
        private Controls.sComboBox cmbAnbar;
        private System.Windows.Forms.Label label1;
    }
}
