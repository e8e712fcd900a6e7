namespace ALSARIA.Store.Draft
{
    partial class frmTransferStoreDraft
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
            this.Tlb_Commands = new ALSARIA.UserControls.ucToolbarProperty();
            this.GV_List = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAnbar = new System.Windows.Forms.Label();
            this.cmbAnbar = new ALSARIA.Controls.sComboBox();
            this.uclFiscalYear = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucyear = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucUnitPartitions = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tlb_Commands
            // 
            this.Tlb_Commands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Tlb_Commands.Location = new System.Drawing.Point(0, 479);
            this.Tlb_Commands.Margin = new System.Windows.Forms.Padding(0);
            this.Tlb_Commands.Name = "Tlb_Commands";
            this.Tlb_Commands.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Tlb_Commands.Size = new System.Drawing.Size(784, 32);
            this.Tlb_Commands.TabIndex = 45;
            // 
            // GV_List
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.GV_List, 4);
            this.GV_List.DataSource = null;
            this.GV_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_List.Location = new System.Drawing.Point(3, 132);
            this.GV_List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GV_List.Name = "GV_List";
            this.GV_List.NextControlForSendingFocuse = null;
            this.GV_List.PrintSettings = null;
            this.GV_List.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GV_List.ShowColumnHeader = true;
            this.GV_List.ShowFilterBar = true;
            this.GV_List.ShowGroupBox = true;
            this.GV_List.ShowGroupTotal = true;
            this.GV_List.ShowLblSelectAll = true;
            this.GV_List.ShowRowHeader = true;
            this.GV_List.ShowToolBar = true;
            this.GV_List.ShowTotalRow = true;
            this.GV_List.Size = new System.Drawing.Size(778, 343);
            this.GV_List.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.Controls.Add(this.lblAnbar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbAnbar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.uclFiscalYear, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.GV_List, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucyear, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucUnitPartitions, 0, 1);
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
            // lblAnbar
            // 
            this.lblAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAnbar.Location = new System.Drawing.Point(667, 64);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new System.Drawing.Size(114, 32);
            this.lblAnbar.TabIndex = 53;
            this.lblAnbar.Text = "انبار";
            this.lblAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DisplayMember = "Title";
            this.cmbAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(367, 67);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(294, 26);
            this.cmbAnbar.TabIndex = 52;
            this.cmbAnbar.ValueMember = "ID";
            // 
            // uclFiscalYear
            // 
            this.uclFiscalYear.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.uclFiscalYear.CheckedItemsString = "";
            this.uclFiscalYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uclFiscalYear.Location = new System.Drawing.Point(0, 0);
            this.uclFiscalYear.Margin = new System.Windows.Forms.Padding(0);
            this.uclFiscalYear.Name = "uclFiscalYear";
            this.uclFiscalYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.uclFiscalYear, 4);
            this.uclFiscalYear.SaveSetting = false;
            this.uclFiscalYear.Size = new System.Drawing.Size(250, 128);
            this.uclFiscalYear.TabIndex = 51;
            this.uclFiscalYear.Title = "گروه کالا";
            // 
            // ucyear
            // 
            this.ucyear.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucyear, 2);
            this.ucyear.DisplayMember = "";
            this.ucyear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucyear.LableText = "سال مالی";
            this.ucyear.Location = new System.Drawing.Point(367, 3);
            this.ucyear.Name = "ucyear";
            this.ucyear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucyear.SaveSetting = true;
            this.ucyear.SelectedValue = null;
            this.ucyear.SelectedYear = null;
            this.ucyear.Size = new System.Drawing.Size(414, 26);
            this.ucyear.TabIndex = 48;
            // 
            // ucUnitPartitions
            // 
            this.ucUnitPartitions.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucUnitPartitions, 2);
            this.ucUnitPartitions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUnitPartitions.LableText = "واحد مالی";
            this.ucUnitPartitions.Location = new System.Drawing.Point(367, 35);
            this.ucUnitPartitions.Name = "ucUnitPartitions";
            this.ucUnitPartitions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucUnitPartitions.SaveSetting = true;
            this.ucUnitPartitions.SelectedOrganization = null;
            this.ucUnitPartitions.SelectedValue = null;
            this.ucUnitPartitions.Size = new System.Drawing.Size(414, 26);
            this.ucUnitPartitions.TabIndex = 49;
            // 
            // frmTransferStoreDraft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Tlb_Commands);
            this.Name = "frmTransferStoreDraft";
            this.Text = "ترازسازی حواله های انتقال";
            this.Load += new System.EventHandler(this.Validate_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Keyboard_Enter);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty Tlb_Commands;
        private ALSARIA.UserControls.ucGridJanusProperty GV_List;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucyear;
        private ALSARIA.UserControls.ucOrganizationProperty ucUnitPartitions;
        private ALSARIA.UserControls.ucCheckedListBox uclFiscalYear;
        private ALSARIA.Controls.sComboBox cmbAnbar;
        private System.Windows.Forms.Label lblAnbar;
    }
}
