namespace ALSARIA.Purchase.Reports
{
    partial class frmPurchaseReport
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganizationProperty = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_CycleProperty = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.dg = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucKarbaranProperty1 = new ALSARIA.UserControls.ucKarbaranProperty();
            this.tlpMablagh = new System.Windows.Forms.TableLayoutPanel();
            this.txtMablagh = new ALSARIA.Controls.sTextBox();
            this.lblMablaghTa = new System.Windows.Forms.Label();
            this.chkJamFactor = new ALSARIA.Controls.sCheckBox();
            this.txtMablaghTa = new ALSARIA.Controls.sTextBox();
            this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
            this.lblTarikhTa = new System.Windows.Forms.Label();
            this.chkRangeDate = new ALSARIA.Controls.sCheckBox();
            this.ucDateAzTarikh = new ALSARIA.UserControls.ucDate();
            this.ucDateTatarikh = new ALSARIA.UserControls.ucDate();
            this.tlpSearch = new System.Windows.Forms.TableLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearchCode = new ALSARIA.Controls.sTextBox();
            this.cmbSearchcode = new ALSARIA.Controls.sComboBox();
            this.cmbShenase = new ALSARIA.Controls.sComboBox();
            this.toolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpMain.SuspendLayout();
            this.tlpMablagh.SuspendLayout();
            this.tlpDate.SuspendLayout();
            this.tlpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.ucOrganizationProperty, 0, 1);
            this.tlpMain.Controls.Add(this.ucFinance_CycleProperty, 0, 0);
            this.tlpMain.Controls.Add(this.dg, 0, 3);
            this.tlpMain.Controls.Add(this.ucKarbaranProperty1, 2, 0);
            this.tlpMain.Controls.Add(this.tlpMablagh, 1, 1);
            this.tlpMain.Controls.Add(this.tlpDate, 1, 0);
            this.tlpMain.Controls.Add(this.tlpSearch, 0, 2);
            this.tlpMain.Controls.Add(this.cmbShenase, 2, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 4;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(844, 511);
            this.tlpMain.TabIndex = 1;
            // 
            // ucOrganizationProperty
            // 
            this.ucOrganizationProperty.AddBlankRow = true;
            this.ucOrganizationProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty.LableText = "";
            this.ucOrganizationProperty.Location = new System.Drawing.Point(598, 35);
            this.ucOrganizationProperty.lstColumnsSize = new int[1];
            this.ucOrganizationProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty.Name = "ucOrganizationProperty";
            this.ucOrganizationProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty.SaveSetting = true;
            this.ucOrganizationProperty.SelectedOrganization = null;
            this.ucOrganizationProperty.SelectedValue = null;
            this.ucOrganizationProperty.Size = new System.Drawing.Size(242, 26);
            this.ucOrganizationProperty.TabIndex = 30;
            // 
            // ucFinance_CycleProperty
            // 
            this.ucFinance_CycleProperty.AddBlankRow = false;
            this.ucFinance_CycleProperty.DisplayMember = "";
            this.ucFinance_CycleProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty.LableText = "";
            this.ucFinance_CycleProperty.Location = new System.Drawing.Point(598, 3);
            this.ucFinance_CycleProperty.lstColumnsSize = new int[1];
            this.ucFinance_CycleProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty.Name = "ucFinance_CycleProperty";
            this.ucFinance_CycleProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty.SaveSetting = true;
            this.ucFinance_CycleProperty.SelectedValue = null;
            this.ucFinance_CycleProperty.SelectedYear = null;
            this.ucFinance_CycleProperty.Size = new System.Drawing.Size(242, 26);
            this.ucFinance_CycleProperty.TabIndex = 29;
            // 
            // dg
            // 
            this.tlpMain.SetColumnSpan(this.dg, 4);
            this.dg.DataSource = null;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(4, 99);
            this.dg.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dg.Name = "dg";
            this.dg.NextControlForSendingFocuse = null;
            this.dg.PrintSettings = null;
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.ShowColumnHeader = true;
            this.dg.ShowFilterBar = true;
            this.dg.ShowGroupBox = true;
            this.dg.ShowGroupTotal = true;
            this.dg.ShowLblSelectAll = false;
            this.dg.ShowRowHeader = true;
            this.dg.ShowToolBar = true;
            this.dg.ShowTotalRow = true;
            this.dg.Size = new System.Drawing.Size(836, 409);
            this.dg.TabIndex = 19;
            // 
            // ucKarbaranProperty1
            // 
            this.ucKarbaranProperty1.AddBlankRow = true;
            this.ucKarbaranProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKarbaranProperty1.Location = new System.Drawing.Point(8, 3);
            this.ucKarbaranProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKarbaranProperty1.Name = "ucKarbaranProperty1";
            this.ucKarbaranProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbaranProperty1.SelectedIndex = -1;
            this.ucKarbaranProperty1.SelectedItem = null;
            this.ucKarbaranProperty1.SelectedText = "";
            this.ucKarbaranProperty1.SelectedValue = 0;
            this.ucKarbaranProperty1.Size = new System.Drawing.Size(182, 26);
            this.ucKarbaranProperty1.TabIndex = 11;
            // 
            // tlpMablagh
            // 
            this.tlpMablagh.ColumnCount = 4;
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMablagh.Controls.Add(this.txtMablagh, 1, 0);
            this.tlpMablagh.Controls.Add(this.lblMablaghTa, 2, 0);
            this.tlpMablagh.Controls.Add(this.chkJamFactor, 0, 0);
            this.tlpMablagh.Controls.Add(this.txtMablaghTa, 3, 0);
            this.tlpMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMablagh.Location = new System.Drawing.Point(194, 32);
            this.tlpMablagh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMablagh.Name = "tlpMablagh";
            this.tlpMablagh.RowCount = 1;
            this.tlpMablagh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablagh.Size = new System.Drawing.Size(400, 32);
            this.tlpMablagh.TabIndex = 6;
            // 
            // txtMablagh
            // 
            this.txtMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablagh.Enabled = false;
            this.txtMablagh.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new System.Drawing.Point(193, 3);
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagh.Size = new System.Drawing.Size(124, 26);
            this.txtMablagh.TabIndex = 3;
            this.txtMablagh.Tag = "";
            this.txtMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablagh.WaterMark = "";
            this.txtMablagh.TextChanged += new System.EventHandler(this.txtMablagh_TextChanged);
            // 
            // lblMablaghTa
            // 
            this.lblMablaghTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablaghTa.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablaghTa.Location = new System.Drawing.Point(133, 0);
            this.lblMablaghTa.Name = "lblMablaghTa";
            this.lblMablaghTa.Size = new System.Drawing.Size(54, 32);
            this.lblMablaghTa.TabIndex = 2;
            this.lblMablaghTa.Tag = "";
            this.lblMablaghTa.Text = "";
            this.lblMablaghTa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkJamFactor
            // 
            this.chkJamFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkJamFactor.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkJamFactor.Location = new System.Drawing.Point(323, 3);
            this.chkJamFactor.Name = "chkJamFactor";
            this.chkJamFactor.Size = new System.Drawing.Size(74, 26);
            this.chkJamFactor.TabIndex = 0;
            this.chkJamFactor.Tag = "";
            this.chkJamFactor.Text = "";
            this.chkJamFactor.UseVisualStyleBackColor = true;
            this.chkJamFactor.CheckedChanged += new System.EventHandler(this.chkJamFactor_CheckedChanged);
            // 
            // txtMablaghTa
            // 
            this.txtMablaghTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablaghTa.Enabled = false;
            this.txtMablaghTa.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablaghTa.HelpIndex = null;
            this.txtMablaghTa.Location = new System.Drawing.Point(3, 3);
            this.txtMablaghTa.Multiline = true;
            this.txtMablaghTa.Name = "txtMablaghTa";
            this.txtMablaghTa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablaghTa.Size = new System.Drawing.Size(124, 26);
            this.txtMablaghTa.TabIndex = 4;
            this.txtMablaghTa.Tag = "";
            this.txtMablaghTa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablaghTa.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablaghTa.WaterMark = "";
            this.txtMablaghTa.TextChanged += new System.EventHandler(this.txtMablaghTa_TextChanged);
            // 
            // tlpDate
            // 
            this.tlpDate.ColumnCount = 4;
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpDate.Controls.Add(this.lblTarikhTa, 2, 0);
            this.tlpDate.Controls.Add(this.chkRangeDate, 0, 0);
            this.tlpDate.Controls.Add(this.ucDateAzTarikh, 1, 0);
            this.tlpDate.Controls.Add(this.ucDateTatarikh, 3, 0);
            this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDate.Location = new System.Drawing.Point(194, 0);
            this.tlpDate.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDate.Name = "tlpDate";
            this.tlpDate.RowCount = 1;
            this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Size = new System.Drawing.Size(400, 32);
            this.tlpDate.TabIndex = 3;
            // 
            // lblTarikhTa
            // 
            this.lblTarikhTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikhTa.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikhTa.Location = new System.Drawing.Point(133, 0);
            this.lblTarikhTa.Name = "lblTarikhTa";
            this.lblTarikhTa.Size = new System.Drawing.Size(54, 32);
            this.lblTarikhTa.TabIndex = 2;
            this.lblTarikhTa.Tag = "";
            this.lblTarikhTa.Text = "";
            this.lblTarikhTa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkRangeDate
            // 
            this.chkRangeDate.BackColor = System.Drawing.Color.FromArgb(235, 245, 255);
            this.chkRangeDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRangeDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkRangeDate.Location = new System.Drawing.Point(323, 3);
            this.chkRangeDate.Name = "chkRangeDate";
            this.chkRangeDate.Size = new System.Drawing.Size(74, 26);
            this.chkRangeDate.TabIndex = 0;
            this.chkRangeDate.Tag = "";
            this.chkRangeDate.Text = "";
            this.chkRangeDate.UseVisualStyleBackColor = false;
            this.chkRangeDate.CheckedChanged += new System.EventHandler(this.chkRangeDate_CheckedChanged);
            // 
            // ucDateAzTarikh
            // 
            this.ucDateAzTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateAzTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateAzTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateAzTarikh.Enabled = false;
            this.ucDateAzTarikh.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateAzTarikh.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateAzTarikh.Location = new System.Drawing.Point(193, 3);
            this.ucDateAzTarikh.Name = "ucDateAzTarikh";
            this.ucDateAzTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateAzTarikh.Size = new System.Drawing.Size(124, 26);
            this.ucDateAzTarikh.TabIndex = 1;
            this.ucDateAzTarikh.Tag = "";
            this.ucDateAzTarikh.Leave += new System.EventHandler(this.ucDateAzTarikh_Leave);
            // 
            // ucDateTatarikh
            // 
            this.ucDateTatarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateTatarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateTatarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateTatarikh.Enabled = false;
            this.ucDateTatarikh.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateTatarikh.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateTatarikh.Location = new System.Drawing.Point(3, 3);
            this.ucDateTatarikh.Name = "ucDateTatarikh";
            this.ucDateTatarikh.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateTatarikh.Size = new System.Drawing.Size(124, 26);
            this.ucDateTatarikh.TabIndex = 3;
            this.ucDateTatarikh.Tag = "";
            this.ucDateTatarikh.Leave += new System.EventHandler(this.ucDateTatarikh_Leave);
            // 
            // tlpSearch
            // 
            this.tlpSearch.ColumnCount = 3;
            this.tlpMain.SetColumnSpan(this.tlpSearch, 2);
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSearch.Controls.Add(this.lblSearch, 0, 0);
            this.tlpSearch.Controls.Add(this.txtSearchCode, 2, 0);
            this.tlpSearch.Controls.Add(this.cmbSearchcode, 1, 0);
            this.tlpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSearch.Location = new System.Drawing.Point(194, 64);
            this.tlpSearch.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSearch.Name = "tlpSearch";
            this.tlpSearch.RowCount = 1;
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.Size = new System.Drawing.Size(650, 32);
            this.tlpSearch.TabIndex = 4;
            // 
            // lblSearch
            // 
            this.lblSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearch.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSearch.Location = new System.Drawing.Point(573, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(74, 32);
            this.lblSearch.TabIndex = 5;
            this.lblSearch.Tag = "";
            this.lblSearch.Text = "";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchCode.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSearchCode.HelpIndex = null;
            this.txtSearchCode.Location = new System.Drawing.Point(3, 3);
            this.txtSearchCode.Multiline = true;
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.Size = new System.Drawing.Size(394, 26);
            this.txtSearchCode.TabIndex = 4;
            this.txtSearchCode.Tag = "";
            this.txtSearchCode.WaterMark = "";
            this.txtSearchCode.TextChanged += new System.EventHandler(this.txtSearchCode_TextChanged);
            // 
            // cmbSearchcode
            // 
            this.cmbSearchcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSearchcode.DisplayMember = "";
            this.cmbSearchcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchcode.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSearchcode.FormattingEnabled = true;
            this.cmbSearchcode.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cmbSearchcode.Location = new System.Drawing.Point(403, 3);
            this.cmbSearchcode.Name = "cmbSearchcode";
            this.cmbSearchcode.Size = new System.Drawing.Size(164, 26);
            this.cmbSearchcode.TabIndex = 0;
            this.cmbSearchcode.Tag = "";
            this.cmbSearchcode.SelectedIndexChanged += new System.EventHandler(this.cmbSearchcode_SelectedIndexChanged);
            // 
            // cmbShenase
            // 
            this.cmbShenase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbShenase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShenase.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbShenase.FormattingEnabled = true;
            this.cmbShenase.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.cmbShenase.Location = new System.Drawing.Point(7, 35);
            this.cmbShenase.Name = "cmbShenase";
            this.cmbShenase.Size = new System.Drawing.Size(184, 26);
            this.cmbShenase.TabIndex = 8;
            this.cmbShenase.Tag = "";
            this.cmbShenase.SelectedIndexChanged += new System.EventHandler(this.cmbShenase_SelectedIndexChanged);
            // 
            // toolbarProperty
            // 
            this.toolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbarProperty.Location = new System.Drawing.Point(0, 511);
            this.toolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty.Name = "toolbarProperty";
            this.toolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty.Size = new System.Drawing.Size(844, 31);
            this.toolbarProperty.TabIndex = 38;
            // 
            // frmPurchaseReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(844, 542);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.toolbarProperty);
            this.Name = "frmPurchaseReport";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_FormClosed);
            this.Load += new System.EventHandler(this.frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.tlpMain.ResumeLayout(false);
            this.tlpMablagh.ResumeLayout(false);
            this.tlpMablagh.PerformLayout();
            this.tlpDate.ResumeLayout(false);
            this.tlpSearch.ResumeLayout(false);
            this.tlpSearch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.TableLayoutPanel tlpMablagh;
        private ALSARIA.Controls.sTextBox txtMablagh;
        private System.Windows.Forms.Label lblMablaghTa;
        private ALSARIA.Controls.sCheckBox chkJamFactor;
        private ALSARIA.Controls.sTextBox txtMablaghTa;
        private System.Windows.Forms.TableLayoutPanel tlpDate;
        private System.Windows.Forms.Label lblTarikhTa;
        private ALSARIA.Controls.sCheckBox chkRangeDate;
        private ALSARIA.UserControls.ucDate ucDateAzTarikh;
        private ALSARIA.UserControls.ucDate ucDateTatarikh;
        private System.Windows.Forms.TableLayoutPanel tlpSearch;
        private System.Windows.Forms.Label lblSearch;
        private ALSARIA.Controls.sTextBox txtSearchCode;
        private ALSARIA.Controls.sComboBox cmbSearchcode;
        private ALSARIA.Controls.sComboBox cmbShenase;
        private ALSARIA.UserControls.ucKarbaranProperty ucKarbaranProperty1;
        private ALSARIA.UserControls.ucGridJanusProperty dg;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty;
        private ALSARIA.UserControls.ucToolbarProperty toolbarProperty;
    }
}
