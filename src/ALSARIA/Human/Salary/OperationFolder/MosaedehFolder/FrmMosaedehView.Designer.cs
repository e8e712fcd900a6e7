namespace ALSARIA.Human.Salary.OperationFolder.MosaedehFolder
{
    partial class FrmMosaedehView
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
            this.GrpFilter = new System.Windows.Forms.GroupBox();
            this.TlpFilter = new System.Windows.Forms.TableLayoutPanel();
            this.TlpDate = new System.Windows.Forms.TableLayoutPanel();
            this.LblTa = new System.Windows.Forms.Label();
            this.ChkDate = new ALSARIA.Controls.sCheckBox();
            this.FromDate = new ALSARIA.UserControls.ucDate();
            this.ToDate = new ALSARIA.UserControls.ucDate();
            this.TlpSearch = new System.Windows.Forms.TableLayoutPanel();
            this.LblSearch = new System.Windows.Forms.Label();
            this.TxtSearch = new ALSARIA.Controls.sTextBox();
            this.CboSearchField = new ALSARIA.Controls.sComboBox();
            this.CboPersonel = new ALSARIA.Controls.sComboBox();
            this.CboVaziat = new ALSARIA.Controls.sComboBox();
            this.GridMain = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ToolbarMain = new ALSARIA.UserControls.ucToolbarProperty();
            this.GrpFilter.SuspendLayout();
            this.TlpFilter.SuspendLayout();
            this.TlpDate.SuspendLayout();
            this.TlpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpFilter
            // 
            this.GrpFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpFilter.Controls.Add(this.TlpFilter);
            this.GrpFilter.Location = new System.Drawing.Point(0, 34);
            this.GrpFilter.Name = "GrpFilter";
            this.GrpFilter.Size = new System.Drawing.Size(784, 95);
            this.GrpFilter.TabIndex = 18;
            this.GrpFilter.TabStop = false;
            this.GrpFilter.Text = "";
            // 
            // TlpFilter
            // 
            this.TlpFilter.ColumnCount = 3;
            this.TlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 490F));
            this.TlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.TlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TlpFilter.Controls.Add(this.TlpDate, 0, 0);
            this.TlpFilter.Controls.Add(this.TlpSearch, 0, 1);
            this.TlpFilter.Controls.Add(this.CboPersonel, 1, 1);
            this.TlpFilter.Controls.Add(this.CboVaziat, 1, 0);
            this.TlpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TlpFilter.Location = new System.Drawing.Point(3, 19);
            this.TlpFilter.Name = "TlpFilter";
            this.TlpFilter.RowCount = 2;
            this.TlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TlpFilter.Size = new System.Drawing.Size(778, 73);
            this.TlpFilter.TabIndex = 1;
            // 
            // TlpDate
            // 
            this.TlpDate.ColumnCount = 4;
            this.TlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TlpDate.Controls.Add(this.LblTa, 2, 0);
            this.TlpDate.Controls.Add(this.ChkDate, 0, 0);
            this.TlpDate.Controls.Add(this.FromDate, 1, 0);
            this.TlpDate.Controls.Add(this.ToDate, 3, 0);
            this.TlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TlpDate.Location = new System.Drawing.Point(288, 0);
            this.TlpDate.Margin = new System.Windows.Forms.Padding(0);
            this.TlpDate.Name = "TlpDate";
            this.TlpDate.RowCount = 1;
            this.TlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpDate.Size = new System.Drawing.Size(490, 36);
            this.TlpDate.TabIndex = 3;
            // 
            // LblTa
            // 
            this.LblTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTa.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LblTa.Location = new System.Drawing.Point(203, 0);
            this.LblTa.Name = "LblTa";
            this.LblTa.Size = new System.Drawing.Size(54, 36);
            this.LblTa.TabIndex = 2;
            this.LblTa.Tag = "";
            this.LblTa.Text = "";
            this.LblTa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChkDate
            // 
            this.ChkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ChkDate.Location = new System.Drawing.Point(413, 3);
            this.ChkDate.Name = "ChkDate";
            this.ChkDate.Size = new System.Drawing.Size(74, 30);
            this.ChkDate.TabIndex = 0;
            this.ChkDate.Tag = "";
            this.ChkDate.Text = "";
            this.ChkDate.UseVisualStyleBackColor = true;
            this.ChkDate.CheckedChanged += new System.EventHandler(this.ChkDate_CheckedChanged);
            // 
            // FromDate
            // 
            this.FromDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.FromDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.FromDate.Enabled = false;
            this.FromDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FromDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FromDate.Location = new System.Drawing.Point(263, 3);
            this.FromDate.Name = "FromDate";
            this.FromDate.Padding = new System.Windows.Forms.Padding(1);
            this.FromDate.Size = new System.Drawing.Size(144, 26);
            this.FromDate.TabIndex = 1;
            this.FromDate.Tag = "";
            this.FromDate.Leave += new System.EventHandler(this.FromDate_Leave);
            // 
            // ToDate
            // 
            this.ToDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ToDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ToDate.Enabled = false;
            this.ToDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ToDate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ToDate.Location = new System.Drawing.Point(53, 3);
            this.ToDate.Name = "ToDate";
            this.ToDate.Padding = new System.Windows.Forms.Padding(1);
            this.ToDate.Size = new System.Drawing.Size(144, 26);
            this.ToDate.TabIndex = 3;
            this.ToDate.Tag = "";
            this.ToDate.Leave += new System.EventHandler(this.ToDate_Leave);
            // 
            // TlpSearch
            // 
            this.TlpSearch.ColumnCount = 3;
            this.TlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TlpSearch.Controls.Add(this.LblSearch, 0, 0);
            this.TlpSearch.Controls.Add(this.TxtSearch, 2, 0);
            this.TlpSearch.Controls.Add(this.CboSearchField, 1, 0);
            this.TlpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TlpSearch.Location = new System.Drawing.Point(288, 36);
            this.TlpSearch.Margin = new System.Windows.Forms.Padding(0);
            this.TlpSearch.Name = "TlpSearch";
            this.TlpSearch.RowCount = 1;
            this.TlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpSearch.Size = new System.Drawing.Size(490, 37);
            this.TlpSearch.TabIndex = 4;
            // 
            // LblSearch
            // 
            this.LblSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblSearch.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LblSearch.Location = new System.Drawing.Point(413, 0);
            this.LblSearch.Name = "LblSearch";
            this.LblSearch.Size = new System.Drawing.Size(74, 37);
            this.LblSearch.TabIndex = 5;
            this.LblSearch.Tag = "";
            this.LblSearch.Text = "";
            this.LblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtSearch
            // 
            this.TxtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtSearch.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TxtSearch.HelpIndex = null;
            this.TxtSearch.Location = new System.Drawing.Point(3, 3);
            this.TxtSearch.Multiline = true;
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(254, 26);
            this.TxtSearch.TabIndex = 4;
            this.TxtSearch.Tag = "";
            this.TxtSearch.WaterMark = "";
            this.TxtSearch.TextChanged += new System.EventHandler(this.TxtSearch_TextChanged);
            // 
            // CboSearchField
            // 
            this.CboSearchField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CboSearchField.DisplayMember = "";
            this.CboSearchField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboSearchField.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CboSearchField.FormattingEnabled = true;
            this.CboSearchField.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.CboSearchField.Location = new System.Drawing.Point(263, 3);
            this.CboSearchField.Name = "CboSearchField";
            this.CboSearchField.Size = new System.Drawing.Size(144, 26);
            this.CboSearchField.TabIndex = 0;
            this.CboSearchField.Tag = "";
            this.CboSearchField.SelectedIndexChanged += new System.EventHandler(this.CboSearchField_SelectedIndexChanged);
            // 
            // CboPersonel
            // 
            this.CboPersonel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CboPersonel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboPersonel.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CboPersonel.FormattingEnabled = true;
            this.CboPersonel.Location = new System.Drawing.Point(106, 39);
            this.CboPersonel.Name = "CboPersonel";
            this.CboPersonel.Size = new System.Drawing.Size(179, 26);
            this.CboPersonel.TabIndex = 5;
            this.CboPersonel.Tag = "";
            this.CboPersonel.SelectedIndexChanged += new System.EventHandler(this.CboPersonel_SelectedIndexChanged);
            // 
            // CboVaziat
            // 
            this.CboVaziat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CboVaziat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboVaziat.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CboVaziat.FormattingEnabled = true;
            this.CboVaziat.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.CboVaziat.Location = new System.Drawing.Point(106, 3);
            this.CboVaziat.Name = "CboVaziat";
            this.CboVaziat.Size = new System.Drawing.Size(179, 26);
            this.CboVaziat.TabIndex = 8;
            this.CboVaziat.Tag = "";
            this.CboVaziat.SelectedIndexChanged += new System.EventHandler(this.CboVaziat_SelectedIndexChanged);
            // 
            // GridMain
            // 
            this.GridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridMain.DataSource = null;
            this.GridMain.Location = new System.Drawing.Point(0, 134);
            this.GridMain.Margin = new System.Windows.Forms.Padding(3, 17, 3, 17);
            this.GridMain.Name = "GridMain";
            this.GridMain.NextControlForSendingFocuse = null;
            this.GridMain.PrintSettings = null;
            this.GridMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridMain.ShowColumnHeader = true;
            this.GridMain.ShowFilterBar = true;
            this.GridMain.ShowGroupBox = true;
            this.GridMain.ShowGroupTotal = true;
            this.GridMain.ShowLblSelectAll = false;
            this.GridMain.ShowRowHeader = true;
            this.GridMain.ShowToolBar = true;
            this.GridMain.ShowTotalRow = true;
            this.GridMain.Size = new System.Drawing.Size(784, 378);
            this.GridMain.TabIndex = 29;
            // 
            // ToolbarMain
            // 
            this.ToolbarMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolbarMain.Location = new System.Drawing.Point(0, 0);
            this.ToolbarMain.Margin = new System.Windows.Forms.Padding(0);
            this.ToolbarMain.Name = "ToolbarMain";
            this.ToolbarMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolbarMain.Size = new System.Drawing.Size(784, 38);
            this.ToolbarMain.TabIndex = 31;
            // 
            // FrmMosaedehView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 512);
            this.Controls.Add(this.ToolbarMain);
            this.Controls.Add(this.GridMain);
            this.Controls.Add(this.GrpFilter);
            this.Name = "FrmMosaedehView";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmMosaedehView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMosaedehView_KeyDown);
            this.GrpFilter.ResumeLayout(false);
            this.TlpFilter.ResumeLayout(false);
            this.TlpDate.ResumeLayout(false);
            this.TlpSearch.ResumeLayout(false);
            this.TlpSearch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GrpFilter;
        private System.Windows.Forms.TableLayoutPanel TlpFilter;
        private ALSARIA.Controls.sComboBox CboVaziat;
        private System.Windows.Forms.TableLayoutPanel TlpDate;
        private System.Windows.Forms.Label LblTa;
        private ALSARIA.Controls.sCheckBox ChkDate;
        private ALSARIA.UserControls.ucDate FromDate;
        private ALSARIA.UserControls.ucDate ToDate;
        private System.Windows.Forms.TableLayoutPanel TlpSearch;
        private System.Windows.Forms.Label LblSearch;
        private ALSARIA.Controls.sTextBox TxtSearch;
        private ALSARIA.Controls.sComboBox CboSearchField;
        private ALSARIA.Controls.sComboBox CboPersonel;
        private ALSARIA.UserControls.ucGridJanusProperty GridMain;
        private ALSARIA.UserControls.ucToolbarProperty ToolbarMain;
    }
}
