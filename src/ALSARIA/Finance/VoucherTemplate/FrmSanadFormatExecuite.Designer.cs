namespace ALSARIA.Finance.VoucherTemplate
{
    partial class FrmSanadFormatExecuite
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

        private void InitializeComponent()
        {
            this.tbcSanadFormat = new ALSARIA.Controls.sTabPage();
            this.tabParam = new System.Windows.Forms.TabPage();
            this.ucgrdParam = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tabDT = new System.Windows.Forms.TabPage();
            this.ucrgvDT = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tabDebug = new System.Windows.Forms.TabPage();
            this.rtbQuery = new System.Windows.Forms.RichTextBox();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpParams = new System.Windows.Forms.TableLayoutPanel();
            this.ucrgvUserParam = new ALSARIA.UserControls.ucGridJanusProperty();
            this.grpUserParam = new System.Windows.Forms.GroupBox();
            this.grpParam = new System.Windows.Forms.GroupBox();
            this.tbcSanadFormat.SuspendLayout();
            this.tabParam.SuspendLayout();
            this.tabDT.SuspendLayout();
            this.tabDebug.SuspendLayout();
            this.tlpParams.SuspendLayout();
            this.grpUserParam.SuspendLayout();
            this.grpParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcSanadFormat
            // 
            this.tbcSanadFormat.Controls.Add(this.tabParam);
            this.tbcSanadFormat.Controls.Add(this.tabDT);
            this.tbcSanadFormat.Controls.Add(this.tabDebug);
            this.tbcSanadFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSanadFormat.Location = new System.Drawing.Point(0, 0);
            this.tbcSanadFormat.Name = "tbcSanadFormat";
            this.tbcSanadFormat.RightToLeftLayout = true;
            this.tbcSanadFormat.SelectedIndex = 0;
            this.tbcSanadFormat.Size = new System.Drawing.Size(550, 365);
            this.tbcSanadFormat.TabIndex = 0;
            // 
            // tabParam
            // 
            this.tabParam.BackColor = System.Drawing.SystemColors.Control;
            this.tabParam.Controls.Add(this.tlpParams);
            this.tabParam.Location = new System.Drawing.Point(4, 25);
            this.tabParam.Name = "tabParam";
            this.tabParam.Padding = new System.Windows.Forms.Padding(3);
            this.tabParam.Size = new System.Drawing.Size(542, 336);
            this.tabParam.TabIndex = 0;
            this.tabParam.Text = "Parameters";
            // 
            // ucgrdParam
            // 
            this.ucgrdParam.DataSource = null;
            this.ucgrdParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucgrdParam.Location = new System.Drawing.Point(3, 19);
            this.ucgrdParam.Name = "ucgrdParam";
            this.ucgrdParam.NextControlForSendingFocuse = null;
            this.ucgrdParam.PrintSettings = null;
            this.ucgrdParam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucgrdParam.ShowColumnHeader = true;
            this.ucgrdParam.ShowFilterBar = false;
            this.ucgrdParam.ShowGroupBox = false;
            this.ucgrdParam.ShowGroupTotal = false;
            this.ucgrdParam.ShowLblSelectAll = false;
            this.ucgrdParam.ShowRowHeader = true;
            this.ucgrdParam.ShowToolBar = true;
            this.ucgrdParam.ShowTotalRow = false;
            this.ucgrdParam.Size = new System.Drawing.Size(524, 137);
            this.ucgrdParam.TabIndex = 11;
            // 
            // tabDT
            // 
            this.tabDT.BackColor = System.Drawing.SystemColors.Control;
            this.tabDT.Controls.Add(this.ucrgvDT);
            this.tabDT.Location = new System.Drawing.Point(4, 25);
            this.tabDT.Name = "tabDT";
            this.tabDT.Padding = new System.Windows.Forms.Padding(3);
            this.tabDT.Size = new System.Drawing.Size(542, 336);
            this.tabDT.TabIndex = 1;
            this.tabDT.Text = "Result";
            // 
            // ucrgvDT
            // 
            this.ucrgvDT.DataSource = null;
            this.ucrgvDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucrgvDT.Location = new System.Drawing.Point(3, 3);
            this.ucrgvDT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucrgvDT.Name = "ucrgvDT";
            this.ucrgvDT.NextControlForSendingFocuse = null;
            this.ucrgvDT.PrintSettings = null;
            this.ucrgvDT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucrgvDT.ShowColumnHeader = true;
            this.ucrgvDT.ShowFilterBar = true;
            this.ucrgvDT.ShowGroupBox = false;
            this.ucrgvDT.ShowGroupTotal = false;
            this.ucrgvDT.ShowLblSelectAll = false;
            this.ucrgvDT.ShowRowHeader = true;
            this.ucrgvDT.ShowToolBar = true;
            this.ucrgvDT.ShowTotalRow = true;
            this.ucrgvDT.Size = new System.Drawing.Size(536, 330);
            this.ucrgvDT.TabIndex = 11;
            // 
            // tabDebug
            // 
            this.tabDebug.BackColor = System.Drawing.SystemColors.Control;
            this.tabDebug.Controls.Add(this.rtbQuery);
            this.tabDebug.Location = new System.Drawing.Point(4, 25);
            this.tabDebug.Name = "tabDebug";
            this.tabDebug.Padding = new System.Windows.Forms.Padding(3);
            this.tabDebug.Size = new System.Drawing.Size(542, 336);
            this.tabDebug.TabIndex = 2;
            this.tabDebug.Text = "Debug";
            // 
            // rtbQuery
            // 
            this.rtbQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbQuery.Location = new System.Drawing.Point(3, 3);
            this.rtbQuery.Name = "rtbQuery";
            this.rtbQuery.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtbQuery.Size = new System.Drawing.Size(536, 330);
            this.rtbQuery.TabIndex = 0;
            this.rtbQuery.Text = "";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 365);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(550, 34);
            this.ucToolbar.TabIndex = 44;
            // 
            // tlpParams
            // 
            this.tlpParams.ColumnCount = 1;
            this.tlpParams.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpParams.Controls.Add(this.grpUserParam, 0, 1);
            this.tlpParams.Controls.Add(this.grpParam, 0, 0);
            this.tlpParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpParams.Location = new System.Drawing.Point(3, 3);
            this.tlpParams.Name = "tlpParams";
            this.tlpParams.RowCount = 2;
            this.tlpParams.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpParams.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpParams.Size = new System.Drawing.Size(536, 330);
            this.tlpParams.TabIndex = 12;
            // 
            // ucrgvUserParam
            // 
            this.ucrgvUserParam.DataSource = null;
            this.ucrgvUserParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucrgvUserParam.Location = new System.Drawing.Point(3, 19);
            this.ucrgvUserParam.Name = "ucrgvUserParam";
            this.ucrgvUserParam.NextControlForSendingFocuse = null;
            this.ucrgvUserParam.PrintSettings = null;
            this.ucrgvUserParam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucrgvUserParam.ShowColumnHeader = true;
            this.ucrgvUserParam.ShowFilterBar = false;
            this.ucrgvUserParam.ShowGroupBox = false;
            this.ucrgvUserParam.ShowGroupTotal = false;
            this.ucrgvUserParam.ShowLblSelectAll = false;
            this.ucrgvUserParam.ShowRowHeader = true;
            this.ucrgvUserParam.ShowToolBar = true;
            this.ucrgvUserParam.ShowTotalRow = false;
            this.ucrgvUserParam.Size = new System.Drawing.Size(524, 137);
            this.ucrgvUserParam.TabIndex = 11;
            // 
            // grpUserParam
            // 
            this.grpUserParam.Controls.Add(this.ucrgvUserParam);
            this.grpUserParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUserParam.Location = new System.Drawing.Point(3, 168);
            this.grpUserParam.Name = "grpUserParam";
            this.grpUserParam.Size = new System.Drawing.Size(530, 159);
            this.grpUserParam.TabIndex = 12;
            this.grpUserParam.TabStop = false;
            this.grpUserParam.Text = "User Parameters";
            // 
            // grpParam
            // 
            this.grpParam.Controls.Add(this.ucgrdParam);
            this.grpParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpParam.Location = new System.Drawing.Point(3, 3);
            this.grpParam.Name = "grpParam";
            this.grpParam.Size = new System.Drawing.Size(530, 159);
            this.grpParam.TabIndex = 13;
            this.grpParam.TabStop = false;
            this.grpParam.Text = "Parameters";
            // 
            // FrmSanadFormatExecuite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 399);
            this.Controls.Add(this.tbcSanadFormat);
            this.Controls.Add(this.ucToolbar);
            this.Name = "FrmSanadFormatExecuite";
            this.Text = "Execute Voucher Template";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSanadFormatExecuite_KeyDown);
            this.tbcSanadFormat.ResumeLayout(false);
            this.tabParam.ResumeLayout(false);
            this.tabDT.ResumeLayout(false);
            this.tabDebug.ResumeLayout(false);
            this.tlpParams.ResumeLayout(false);
            this.grpUserParam.ResumeLayout(false);
            this.grpParam.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ALSARIA.Controls.sTabPage tbcSanadFormat;
        private System.Windows.Forms.TabPage tabParam;
        private System.Windows.Forms.TabPage tabDT;
        private System.Windows.Forms.TabPage tabDebug;
        private System.Windows.Forms.RichTextBox rtbQuery;
        private ALSARIA.UserControls.ucGridJanusProperty ucgrdParam;
        private ALSARIA.UserControls.ucGridJanusProperty ucrgvDT;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tlpParams;
        private ALSARIA.UserControls.ucGridJanusProperty ucrgvUserParam;
        private System.Windows.Forms.GroupBox grpUserParam;
        private System.Windows.Forms.GroupBox grpParam;
    }
}
