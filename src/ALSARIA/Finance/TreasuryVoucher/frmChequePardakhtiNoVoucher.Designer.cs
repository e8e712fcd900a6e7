namespace ALSARIA.Finance.TreasuryVoucher
{
    partial class frmChequePardakhtiNoVoucher
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucOvsf = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucTarikhAzEla1 = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 473);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(827, 31);
            this.ucToolbar.TabIndex = 39;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOvsf, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucCycle, 0, 0);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(827, 473);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // ucGrid
            // 
            this.ucGrid.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrid, 3);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid.Location = new System.Drawing.Point(4, 99);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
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
            this.ucGrid.ShowTotalRow = false;
            this.ucGrid.Size = new System.Drawing.Size(819, 371);
            this.ucGrid.TabIndex = 43;
            // 
            // ucOvsf
            // 
            this.ucOvsf.AddBlankRow = false;
            this.ucOvsf.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOvsf, 2);
            this.ucOvsf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOvsf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOvsf.LableText = "دستگاه";
            this.ucOvsf.Location = new System.Drawing.Point(361, 35);
            this.ucOvsf.lstColumnsSize = new int[] { 100 };
            this.ucOvsf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOvsf.Name = "ucOvsf";
            this.ucOvsf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOvsf.SelectedOrganization = null;
            this.ucOvsf.SelectedValue = null;
            this.ucOvsf.Size = new System.Drawing.Size(462, 26);
            this.ucOvsf.TabIndex = 46;
            this.ucOvsf.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.AutoSearch);
            // 
            // ucCycle
            // 
            this.ucCycle.AddBlankRow = false;
            this.ucCycle.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucCycle, 2);
            this.ucCycle.DisplayMember = "";
            this.ucCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCycle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCycle.LableText = "سال مالی";
            this.ucCycle.Location = new System.Drawing.Point(361, 3);
            this.ucCycle.lstColumnsSize = new int[] { 100 };
            this.ucCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCycle.Name = "ucCycle";
            this.ucCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCycle.SelectedValue = null;
            this.ucCycle.SelectedYear = null;
            this.ucCycle.Size = new System.Drawing.Size(462, 26);
            this.ucCycle.TabIndex = 45;
            this.ucCycle.TabIndexChanged += new System.EventHandler(this.ucFinance_CycleProperty1_TabIndexChanged);
            // 
            // ucTarikhAzEla1
            // 
            this.ucTarikhAzEla1.Changed = false;
            this.ucTarikhAzEla1.ChkChecked = false;
            this.ucTarikhAzEla1.ChkText = "محدودیت تاریخ";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzEla1, 2);
            this.ucTarikhAzEla1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzEla1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzEla1.Location = new System.Drawing.Point(360, 67);
            this.ucTarikhAzEla1.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            this.ucTarikhAzEla1.Name = "ucTarikhAzEla1";
            this.ucTarikhAzEla1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzEla1.Size = new System.Drawing.Size(464, 26);
            this.ucTarikhAzEla1.TabIndex = 54;
            // 
            // frmChequePardakhtiNoVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 504);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmChequePardakhtiNoVoucher";
            this.Text = "صدور سند پرداخت";
            this.Shown += new System.EventHandler(this.frmChequePardakhtiNoVoucher_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private ALSARIA.UserControls.ucOrganizationProperty ucOvsf;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucCycle;
        private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzEla1;
    }
}
