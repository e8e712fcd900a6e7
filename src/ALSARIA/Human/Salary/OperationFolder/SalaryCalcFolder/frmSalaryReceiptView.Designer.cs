namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    partial class frmSalaryReceiptView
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
            this.ToolbarCommand = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.wucCommandThisForm = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucOrganizationView1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.GrdMohasebeHoghooghView = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucFinance_CycleView1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmbmonths = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolbarCommand
            // 
            this.ToolbarCommand.Changed = false;
            this.ToolbarCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolbarCommand.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ToolbarCommand.Location = new System.Drawing.Point(0, 0);
            this.ToolbarCommand.Margin = new System.Windows.Forms.Padding(0);
            this.ToolbarCommand.Name = "ToolbarCommand";
            this.ToolbarCommand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolbarCommand.Size = new System.Drawing.Size(784, 34);
            this.ToolbarCommand.TabIndex = 20;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.wucCommandThisForm, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationView1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.GrdMohasebeHoghooghView, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleView1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMonth, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbmonths, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 528);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // wucCommandThisForm
            // 
            this.wucCommandThisForm.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.wucCommandThisForm, 4);
            this.wucCommandThisForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wucCommandThisForm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.wucCommandThisForm.Location = new System.Drawing.Point(0, 494);
            this.wucCommandThisForm.Margin = new System.Windows.Forms.Padding(0);
            this.wucCommandThisForm.Name = "wucCommandThisForm";
            this.wucCommandThisForm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wucCommandThisForm.Size = new System.Drawing.Size(784, 34);
            this.wucCommandThisForm.TabIndex = 38;
            // 
            // ucOrganizationView1
            // 
            this.ucOrganizationView1.AddBlankRow = false;
            this.ucOrganizationView1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationView1, 2);
            this.ucOrganizationView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationView1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationView1.LableText = "Organization";
            this.ucOrganizationView1.Location = new System.Drawing.Point(428, 35);
            this.ucOrganizationView1.lstColumnsSize = new int[] { 110 };
            this.ucOrganizationView1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationView1.Name = "ucOrganizationView1";
            this.ucOrganizationView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationView1.SelectedOrganization = null;
            this.ucOrganizationView1.SelectedValue = null;
            this.ucOrganizationView1.Size = new System.Drawing.Size(352, 26);
            this.ucOrganizationView1.TabIndex = 37;
            // 
            // GrdMohasebeHoghooghView
            // 
            this.GrdMohasebeHoghooghView.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.GrdMohasebeHoghooghView, 4);
            this.GrdMohasebeHoghooghView.DataSource = null;
            this.GrdMohasebeHoghooghView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdMohasebeHoghooghView.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.GrdMohasebeHoghooghView.Location = new System.Drawing.Point(4, 67);
            this.GrdMohasebeHoghooghView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GrdMohasebeHoghooghView.Name = "GrdMohasebeHoghooghView";
            this.GrdMohasebeHoghooghView.NextControlForSendingFocuse = null;
            this.GrdMohasebeHoghooghView.PrintSettings = null;
            this.GrdMohasebeHoghooghView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GrdMohasebeHoghooghView.ShowColumnHeader = true;
            this.GrdMohasebeHoghooghView.ShowFilterBar = true;
            this.GrdMohasebeHoghooghView.ShowGroupBox = true;
            this.GrdMohasebeHoghooghView.ShowGroupTotal = true;
            this.GrdMohasebeHoghooghView.ShowLblSelectAll = true;
            this.GrdMohasebeHoghooghView.ShowRowHeader = true;
            this.GrdMohasebeHoghooghView.ShowToolBar = true;
            this.GrdMohasebeHoghooghView.ShowTotalRow = true;
            this.GrdMohasebeHoghooghView.Size = new System.Drawing.Size(776, 424);
            this.GrdMohasebeHoghooghView.TabIndex = 32;
            // 
            // ucFinance_CycleView1
            // 
            this.ucFinance_CycleView1.AddBlankRow = false;
            this.ucFinance_CycleView1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleView1, 2);
            this.ucFinance_CycleView1.DisplayMember = "";
            this.ucFinance_CycleView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleView1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleView1.LableText = "Finance cycle";
            this.ucFinance_CycleView1.Location = new System.Drawing.Point(428, 3);
            this.ucFinance_CycleView1.lstColumnsSize = new int[] { 110 };
            this.ucFinance_CycleView1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleView1.Name = "ucFinance_CycleView1";
            this.ucFinance_CycleView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleView1.SelectedValue = null;
            this.ucFinance_CycleView1.SelectedYear = null;
            this.ucFinance_CycleView1.Size = new System.Drawing.Size(352, 26);
            this.ucFinance_CycleView1.TabIndex = 29;
            // 
            // lblMonth
            // 
            this.lblMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMonth.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMonth.Location = new System.Drawing.Point(317, 0);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(104, 32);
            this.lblMonth.TabIndex = 30;
            this.lblMonth.Tag = "lblMonth";
            this.lblMonth.Text = "Month";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbmonths
            // 
            this.cmbmonths.DisplayMember = "Title";
            this.cmbmonths.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbmonths.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbmonths.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbmonths.FormattingEnabled = true;
            this.cmbmonths.Location = new System.Drawing.Point(159, 3);
            this.cmbmonths.Name = "cmbmonths";
            this.cmbmonths.Size = new System.Drawing.Size(152, 26);
            this.cmbmonths.TabIndex = 31;
            this.cmbmonths.Tag = "cmbmonths";
            this.cmbmonths.ValueMember = "ID";
            this.cmbmonths.SelectedValueChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // frmSalaryReceiptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ToolbarCommand);
            this.Name = "frmSalaryReceiptView";
            this.Text = "Salary receipts";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFish_FormClosed);
            this.Load += new System.EventHandler(this.frmFish_Load);
            this.Shown += new System.EventHandler(this.ClearSelection_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFish_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ToolbarCommand;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty GrdMohasebeHoghooghView;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleView1;
        private System.Windows.Forms.Label lblMonth;
        private ALSARIA.Controls.sComboBox cmbmonths;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationView1;
        private ALSARIA.UserControls.ucToolbarProperty wucCommandThisForm;
    }
}
