namespace ALSARIA.Store.Reception
{
    partial class frmAdditionReception
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private UserControls.ucFinance_CycleProperty ucFinance_Cycle;
        private UserControls.ucOrganizationProperty ucOrganization;
        private UserControls.ucCheckedListBox ucCheckedListBox1;
        private Controls.sComboBox cmbPro_ID_Anbar;
        private System.Windows.Forms.Label lblPro_ID_Anbar;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdditionReception));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbPro_ID_Anbar = new ALSARIA.Controls.sComboBox();
            this.ucCheckedListBox1 = new ALSARIA.UserControls.ucCheckedListBox();
            this.lblPro_ID_Anbar = new System.Windows.Forms.Label();
            this.ucFinance_Cycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 479);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(784, 32);
            this.ucToolbar.TabIndex = 45;
            // 
            // ucGrid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrid, 4);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Location = new System.Drawing.Point(3, 132);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = true;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(778, 343);
            this.ucGrid.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.Controls.Add(this.lblPro_ID_Anbar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbPro_ID_Anbar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucCheckedListBox1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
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
            // cmbPro_ID_Anbar
            // 
            this.cmbPro_ID_Anbar.DisplayMember = "Namayeshi";
            this.cmbPro_ID_Anbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPro_ID_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPro_ID_Anbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbPro_ID_Anbar.FormattingEnabled = true;
            this.cmbPro_ID_Anbar.Location = new System.Drawing.Point(367, 67);
            this.cmbPro_ID_Anbar.Name = "cmbPro_ID_Anbar";
            this.cmbPro_ID_Anbar.Size = new System.Drawing.Size(294, 26);
            this.cmbPro_ID_Anbar.TabIndex = 52;
            this.cmbPro_ID_Anbar.Tag = "";
            this.cmbPro_ID_Anbar.ValueMember = "ID";
            // 
            // ucCheckedListBox1
            // 
            this.ucCheckedListBox1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucCheckedListBox1.CheckedItemsInt")));
            this.ucCheckedListBox1.CheckedItemsString = "";
            this.ucCheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckedListBox1.Location = new System.Drawing.Point(0, 0);
            this.ucCheckedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ucCheckedListBox1.Name = "ucCheckedListBox1";
            this.ucCheckedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucCheckedListBox1, 4);
            this.ucCheckedListBox1.SaveSetting = false;
            this.ucCheckedListBox1.Size = new System.Drawing.Size(250, 128);
            this.ucCheckedListBox1.TabIndex = 51;
            this.ucCheckedListBox1.Title = "نوع رسید";
            // 
            // lblPro_ID_Anbar
            // 
            this.lblPro_ID_Anbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPro_ID_Anbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPro_ID_Anbar.Location = new System.Drawing.Point(667, 64);
            this.lblPro_ID_Anbar.Name = "lblPro_ID_Anbar";
            this.lblPro_ID_Anbar.Size = new System.Drawing.Size(114, 32);
            this.lblPro_ID_Anbar.TabIndex = 53;
            this.lblPro_ID_Anbar.Tag = "E";
            this.lblPro_ID_Anbar.Text = "انبار :";
            this.lblPro_ID_Anbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucFinance_Cycle
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_Cycle, 2);
            this.ucFinance_Cycle.AddBlankRow = false;
            this.ucFinance_Cycle.DisplayMember = "";
            this.ucFinance_Cycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_Cycle.LableText = "سال مالی :";
            this.ucFinance_Cycle.Location = new System.Drawing.Point(367, 3);
            this.ucFinance_Cycle.Name = "ucFinance_Cycle";
            this.ucFinance_Cycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle.SaveSetting = true;
            this.ucFinance_Cycle.SelectedValue = null;
            this.ucFinance_Cycle.SelectedYear = null;
            this.ucFinance_Cycle.Size = new System.Drawing.Size(414, 26);
            this.ucFinance_Cycle.TabIndex = 48;
            // 
            // ucOrganization
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization, 2);
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.LableText = "واحد مالی :";
            this.ucOrganization.Location = new System.Drawing.Point(367, 35);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SaveSetting = true;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(414, 26);
            this.ucOrganization.TabIndex = 49;
            // 
            // frmAdditionReception
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmAdditionReception";
            this.Text = "رسید انبار بابت پرسنلی جدید";
            this.Load += new System.EventHandler(this.frmAdditionReception_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAdditionReception_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
