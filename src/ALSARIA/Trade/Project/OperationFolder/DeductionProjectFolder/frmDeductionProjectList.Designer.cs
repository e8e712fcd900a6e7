namespace ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder
{
    partial class frmDeductionProjectList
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridJanus = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucKarbaran = new ALSARIA.UserControls.ucKarbaranProperty();
            this.tlpMojodi = new System.Windows.Forms.TableLayoutPanel();
            this.txtMojodiMin = new ALSARIA.Controls.sTextBox();
            this.lblMojodi = new System.Windows.Forms.Label();
            this.chkMojodi = new ALSARIA.Controls.sCheckBox();
            this.txtMojodiMax = new ALSARIA.Controls.sTextBox();
            this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.chkDate = new ALSARIA.Controls.sCheckBox();
            this.ucStartDate = new ALSARIA.UserControls.ucDate();
            this.ucEndDate = new ALSARIA.UserControls.ucDate();
            this.cmbStatus = new ALSARIA.Controls.sComboBox();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOranization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpMojodi.SuspendLayout();
            this.tlpDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucOranization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucCycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanus, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucKarbaran, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tlpMojodi, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tlpDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbStatus, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(844, 520);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // ucGridJanus
            // 
            this.ucGridJanus.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanus, 4);
            this.ucGridJanus.DataSource = null;
            this.ucGridJanus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanus.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanus.Location = new System.Drawing.Point(4, 99);
            this.ucGridJanus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanus.Name = "ucGridJanus";
            this.ucGridJanus.NextControlForSendingFocuse = null;
            this.ucGridJanus.PrintSettings = null;
            this.ucGridJanus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanus.ShowColumnHeader = true;
            this.ucGridJanus.ShowFilterBar = true;
            this.ucGridJanus.ShowGroupBox = true;
            this.ucGridJanus.ShowGroupTotal = true;
            this.ucGridJanus.ShowLblSelectAll = false;
            this.ucGridJanus.ShowRowHeader = true;
            this.ucGridJanus.ShowToolBar = true;
            this.ucGridJanus.ShowTotalRow = true;
            this.ucGridJanus.Size = new System.Drawing.Size(836, 418);
            this.ucGridJanus.TabIndex = 19;
            // 
            // ucKarbaran
            // 
            this.ucKarbaran.AddBlankRow = true;
            this.ucKarbaran.Changed = false;
            this.ucKarbaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKarbaran.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKarbaran.Location = new System.Drawing.Point(8, 3);
            this.ucKarbaran.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKarbaran.Name = "ucKarbaran";
            this.ucKarbaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbaran.SelectedIndex = -1;
            this.ucKarbaran.SelectedItem = null;
            this.ucKarbaran.SelectedText = "";
            this.ucKarbaran.SelectedValue = 0;
            this.ucKarbaran.Size = new System.Drawing.Size(132, 26);
            this.ucKarbaran.TabIndex = 11;
            this.ucKarbaran.Load += new System.EventHandler(this.ucKarbaran_Load);
            // 
            // tlpMojodi
            // 
            this.tlpMojodi.ColumnCount = 4;
            this.tlpMojodi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMojodi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMojodi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMojodi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMojodi.Controls.Add(this.txtMojodiMin, 1, 0);
            this.tlpMojodi.Controls.Add(this.lblMojodi, 2, 0);
            this.tlpMojodi.Controls.Add(this.chkMojodi, 0, 0);
            this.tlpMojodi.Controls.Add(this.txtMojodiMax, 3, 0);
            this.tlpMojodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMojodi.Location = new System.Drawing.Point(144, 32);
            this.tlpMojodi.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMojodi.Name = "tlpMojodi";
            this.tlpMojodi.RowCount = 1;
            this.tlpMojodi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMojodi.Size = new System.Drawing.Size(400, 32);
            this.tlpMojodi.TabIndex = 6;
            // 
            // txtMojodiMin
            // 
            this.txtMojodiMin.DisabledReplacePersianChar = false;
            this.txtMojodiMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMojodiMin.Enabled = false;
            this.txtMojodiMin.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMojodiMin.HelpIndex = null;
            this.txtMojodiMin.Location = new System.Drawing.Point(193, 3);
            this.txtMojodiMin.Multiline = true;
            this.txtMojodiMin.Name = "txtMojodiMin";
            this.txtMojodiMin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMojodiMin.Size = new System.Drawing.Size(124, 26);
            this.txtMojodiMin.TabIndex = 3;
            this.txtMojodiMin.Tag = "Input";
            this.txtMojodiMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMojodiMin.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMojodiMin.WaterMark = "";
            this.txtMojodiMin.TextChanged += new System.EventHandler(this.txtMojodiMin_TextChanged);
            // 
            // lblMojodi
            // 
            this.lblMojodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMojodi.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMojodi.Location = new System.Drawing.Point(133, 0);
            this.lblMojodi.Name = "lblMojodi";
            this.lblMojodi.Size = new System.Drawing.Size(54, 32);
            this.lblMojodi.TabIndex = 2;
            this.lblMojodi.Tag = "Label";
            this.lblMojodi.Text = "To";
            this.lblMojodi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMojodi
            // 
            this.chkMojodi.CheckedVisibleControl = null;
            this.chkMojodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMojodi.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkMojodi.Location = new System.Drawing.Point(323, 3);
            this.chkMojodi.Name = "chkMojodi";
            this.chkMojodi.Size = new System.Drawing.Size(74, 26);
            this.chkMojodi.TabIndex = 0;
            this.chkMojodi.Tag = "Label";
            this.chkMojodi.Text = "Balance";
            this.chkMojodi.UseVisualStyleBackColor = true;
            this.chkMojodi.CheckedChanged += new System.EventHandler(this.chkAdadi_CheckedChanged);
            // 
            // txtMojodiMax
            // 
            this.txtMojodiMax.DisabledReplacePersianChar = false;
            this.txtMojodiMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMojodiMax.Enabled = false;
            this.txtMojodiMax.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMojodiMax.HelpIndex = null;
            this.txtMojodiMax.Location = new System.Drawing.Point(3, 3);
            this.txtMojodiMax.Multiline = true;
            this.txtMojodiMax.Name = "txtMojodiMax";
            this.txtMojodiMax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMojodiMax.Size = new System.Drawing.Size(124, 26);
            this.txtMojodiMax.TabIndex = 4;
            this.txtMojodiMax.Tag = "Input";
            this.txtMojodiMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMojodiMax.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMojodiMax.WaterMark = "";
            this.txtMojodiMax.TextChanged += new System.EventHandler(this.txtMojodiMin_TextChanged);
            // 
            // tlpDate
            // 
            this.tlpDate.ColumnCount = 4;
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpDate.Controls.Add(this.lblDate, 2, 0);
            this.tlpDate.Controls.Add(this.chkDate, 0, 0);
            this.tlpDate.Controls.Add(this.ucStartDate, 1, 0);
            this.tlpDate.Controls.Add(this.ucEndDate, 3, 0);
            this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDate.Location = new System.Drawing.Point(144, 0);
            this.tlpDate.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDate.Name = "tlpDate";
            this.tlpDate.RowCount = 1;
            this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Size = new System.Drawing.Size(400, 32);
            this.tlpDate.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDate.Location = new System.Drawing.Point(133, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(54, 32);
            this.lblDate.TabIndex = 2;
            this.lblDate.Tag = "Label";
            this.lblDate.Text = "To";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDate
            // 
            this.chkDate.CheckedVisibleControl = null;
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDate.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDate.Location = new System.Drawing.Point(323, 3);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(74, 26);
            this.chkDate.TabIndex = 0;
            this.chkDate.Tag = "Label";
            this.chkDate.Text = "Date";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // ucStartDate
            // 
            this.ucStartDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucStartDate.Changed = false;
            this.ucStartDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStartDate.Enabled = false;
            this.ucStartDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucStartDate.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucStartDate.Location = new System.Drawing.Point(193, 3);
            this.ucStartDate.Name = "ucStartDate";
            this.ucStartDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucStartDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucStartDate.Size = new System.Drawing.Size(124, 26);
            this.ucStartDate.TabIndex = 1;
            this.ucStartDate.Tag = "Input";
            // 
            // ucEndDate
            // 
            this.ucEndDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucEndDate.Changed = false;
            this.ucEndDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEndDate.Enabled = false;
            this.ucEndDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucEndDate.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucEndDate.Location = new System.Drawing.Point(3, 3);
            this.ucEndDate.Name = "ucEndDate";
            this.ucEndDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucEndDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucEndDate.Size = new System.Drawing.Size(124, 26);
            this.ucEndDate.TabIndex = 3;
            this.ucEndDate.Tag = "Input";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "All",
            "State 100",
            "State 103",
            "State 102"});
            this.cmbStatus.Location = new System.Drawing.Point(7, 35);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(134, 26);
            this.cmbStatus.TabIndex = 8;
            this.cmbStatus.Tag = "Combo";
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(844, 34);
            this.ucToolbar.TabIndex = 43;
            // 
            // ucCycle
            // 
            this.ucCycle.AddBlankRow = false;
            this.ucCycle.Changed = false;
            this.ucCycle.DisplayMember = "";
            this.ucCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCycle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCycle.LableText = "Finance cycle";
            this.ucCycle.Location = new System.Drawing.Point(548, 3);
            this.ucCycle.lstColumnsSize = new int[] { 100 };
            this.ucCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCycle.Name = "ucCycle";
            this.ucCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCycle.SelectedValue = null;
            this.ucCycle.SelectedYear = null;
            this.ucCycle.Size = new System.Drawing.Size(292, 26);
            this.ucCycle.TabIndex = 21;
            // 
            // ucOranization
            // 
            this.ucOranization.AddBlankRow = false;
            this.ucOranization.Changed = false;
            this.ucOranization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOranization.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOranization.LableText = "Organization";
            this.ucOranization.Location = new System.Drawing.Point(548, 35);
            this.ucOranization.lstColumnsSize = new int[] { 100 };
            this.ucOranization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOranization.Name = "ucOranization";
            this.ucOranization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOranization.SaveSetting = true;
            this.ucOranization.SelectedOrganization = null;
            this.ucOranization.SelectedValue = null;
            this.ucOranization.Size = new System.Drawing.Size(292, 26);
            this.ucOranization.TabIndex = 22;
            // 
            // frmDeductionProjectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 554);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmDeductionProjectList";
            this.Text = "Deduction projects";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBarobarBardashtMojodi_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBarobarBardashtMojodi_FormClosed);
            this.Load += new System.EventHandler(this.frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBarobarBardashtMojodi_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpMojodi.ResumeLayout(false);
            this.tlpMojodi.PerformLayout();
            this.tlpDate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanus;
        private ALSARIA.UserControls.ucKarbaranProperty ucKarbaran;
        private System.Windows.Forms.TableLayoutPanel tlpMojodi;
        private ALSARIA.Controls.sTextBox txtMojodiMin;
        private System.Windows.Forms.Label lblMojodi;
        private ALSARIA.Controls.sCheckBox chkMojodi;
        private ALSARIA.Controls.sTextBox txtMojodiMax;
        private System.Windows.Forms.TableLayoutPanel tlpDate;
        private System.Windows.Forms.Label lblDate;
        private ALSARIA.Controls.sCheckBox chkDate;
        private ALSARIA.UserControls.ucDate ucStartDate;
        private ALSARIA.UserControls.ucDate ucEndDate;
        private ALSARIA.Controls.sComboBox cmbStatus;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucCycle;
        private ALSARIA.UserControls.ucOrganizationProperty ucOranization;
    }
}
