namespace ALSARIA.Trade.BargehTax
{
    partial class frmReadyToSendToTax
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTarikhAzEla = new ALSARIA.UserControls.ucTarikhAzElaHorizontalProperty();
            this.ucListCheckedList1 = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucOragnization1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_Cycle1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.datagList = new ALSARIA.UserControls.ucGridJanusProperty();
            this.Toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzEla, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucListCheckedList1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOragnization1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.datagList, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(771, 436);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ucTarikhAzEla
            // 
            this.ucTarikhAzEla.Changed = false;
            this.ucTarikhAzEla.ChkChecked = false;
            this.ucTarikhAzEla.ChkText = "محدودیت تاریخ";
            this.ucTarikhAzEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzEla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzEla.Location = new System.Drawing.Point(454, 67);
            this.ucTarikhAzEla.lstColumnsSize = new int[] { 130, 40, 140, 40, 140 };
            this.ucTarikhAzEla.Name = "ucTarikhAzEla";
            this.ucTarikhAzEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucTarikhAzEla, 2);
            this.ucTarikhAzEla.Size = new System.Drawing.Size(314, 58);
            this.ucTarikhAzEla.TabIndex = 57;
            // 
            // ucListCheckedList1
            // 
            this.ucListCheckedList1.Changed = false;
            this.ucListCheckedList1.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucListCheckedList1.CheckedItemsString = "";
            this.ucListCheckedList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucListCheckedList1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucListCheckedList1.Location = new System.Drawing.Point(51, 0);
            this.ucListCheckedList1.Margin = new System.Windows.Forms.Padding(0);
            this.ucListCheckedList1.Name = "ucListCheckedList1";
            this.ucListCheckedList1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucListCheckedList1, 4);
            this.ucListCheckedList1.SaveSetting = true;
            this.ucListCheckedList1.Size = new System.Drawing.Size(400, 128);
            this.ucListCheckedList1.TabIndex = 56;
            this.ucListCheckedList1.Title = "نوع الگو";
            // 
            // ucOragnization1
            // 
            this.ucOragnization1.AddBlankRow = true;
            this.ucOragnization1.Changed = false;
            this.ucOragnization1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOragnization1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOragnization1.LableText = "سازمان";
            this.ucOragnization1.Location = new System.Drawing.Point(455, 35);
            this.ucOragnization1.lstColumnsSize = new int[1];
            this.ucOragnization1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOragnization1.Name = "ucOragnization1";
            this.ucOragnization1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOragnization1.SaveSetting = true;
            this.ucOragnization1.SelectedOrganization = null;
            this.ucOragnization1.SelectedValue = null;
            this.ucOragnization1.Size = new System.Drawing.Size(312, 26);
            this.ucOragnization1.TabIndex = 30;
            this.ucOragnization1.SelectedIndexChanged += this.cmbGard_SelectedIndexChanged;
            // 
            // ucFinance_Cycle1
            // 
            this.ucFinance_Cycle1.AddBlankRow = false;
            this.ucFinance_Cycle1.Changed = false;
            this.ucFinance_Cycle1.DisplayMember = "";
            this.ucFinance_Cycle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_Cycle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_Cycle1.LableText = "سال مالی";
            this.ucFinance_Cycle1.Location = new System.Drawing.Point(455, 3);
            this.ucFinance_Cycle1.lstColumnsSize = new int[1];
            this.ucFinance_Cycle1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_Cycle1.Name = "ucFinance_Cycle1";
            this.ucFinance_Cycle1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle1.SaveSetting = true;
            this.ucFinance_Cycle1.SelectedValue = null;
            this.ucFinance_Cycle1.SelectedYear = null;
            this.ucFinance_Cycle1.Size = new System.Drawing.Size(312, 26);
            this.ucFinance_Cycle1.TabIndex = 29;
            this.ucFinance_Cycle1.SelectedIndexChanged += this.cbExtra_SelectedChangeCommit;
            // 
            // datagList
            // 
            this.datagList.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.datagList, 3);
            this.datagList.DataSource = null;
            this.datagList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datagList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.datagList.Location = new System.Drawing.Point(4, 131);
            this.datagList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.datagList.Name = "datagList";
            this.datagList.NextControlForSendingFocuse = null;
            this.datagList.PrintSettings = null;
            this.datagList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.datagList.ShowColumnHeader = true;
            this.datagList.ShowFilterBar = true;
            this.datagList.ShowGroupBox = true;
            this.datagList.ShowGroupTotal = true;
            this.datagList.ShowLblSelectAll = true;
            this.datagList.ShowRowHeader = true;
            this.datagList.ShowToolBar = true;
            this.datagList.ShowTotalRow = true;
            this.datagList.Size = new System.Drawing.Size(763, 302);
            this.datagList.TabIndex = 19;
            // 
            // Toolbar
            // 
            this.Toolbar.Changed = false;
            this.Toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Toolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Toolbar.Location = new System.Drawing.Point(0, 436);
            this.Toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.Toolbar.Name = "Toolbar";
            this.Toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Toolbar.Size = new System.Drawing.Size(771, 31);
            this.Toolbar.TabIndex = 38;
            // 
            // frmReadyToSendToTax
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(771, 467);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Toolbar);
            this.Name = "frmReadyToSendToTax";
            this.Text = "صورتحساب های آماده ارسال به سازمان امور مالیاتی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBargeh_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBargeh_FormClosed);
            this.Load += new System.EventHandler(this.frmBargeh_Load);
            this.Shown += new System.EventHandler(this.chkTulz_CheckedChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBargeh_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty datagList;
        private ALSARIA.UserControls.ucOrganizationProperty ucOragnization1;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_Cycle1;
        private ALSARIA.UserControls.ucToolbarProperty Toolbar;
        private ALSARIA.UserControls.ucCheckedListBox ucListCheckedList1;
        private ALSARIA.UserControls.ucTarikhAzElaHorizontalProperty ucTarikhAzEla;
    }
}
