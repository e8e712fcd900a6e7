namespace ALSARIA.CallCenter.Campaign
{
    partial class frmCampaignItemView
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
            this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCampaign = new System.Windows.Forms.Label();
            this.cmbCampaign = new ALSARIA.Controls.sComboBox();
            this.grdMain = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblResultType = new System.Windows.Forms.Label();
            this.cmbResultType = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.Changed = false;
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbar.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(737, 36);
            this.toolbar.TabIndex = 47;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.Controls.Add(this.lblCampaign, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCampaign, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.grdMain, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblResultType, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbResultType, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 36);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(737, 416);
            this.tableLayoutPanel1.TabIndex = 50;
            // 
            // lblCampaign
            // 
            this.lblCampaign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCampaign.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCampaign.Location = new System.Drawing.Point(640, 0);
            this.lblCampaign.Name = "lblCampaign";
            this.lblCampaign.Size = new System.Drawing.Size(94, 32);
            this.lblCampaign.TabIndex = 51;
            this.lblCampaign.Text = "کمپین";
            this.lblCampaign.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCampaign
            // 
            this.cmbCampaign.DisplayMember = "Title";
            this.cmbCampaign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCampaign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampaign.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbCampaign.FormattingEnabled = true;
            this.cmbCampaign.Location = new System.Drawing.Point(303, 3);
            this.cmbCampaign.Name = "cmbCampaign";
            this.cmbCampaign.Size = new System.Drawing.Size(331, 26);
            this.cmbCampaign.TabIndex = 50;
            this.cmbCampaign.ValueMember = "ID";
            this.cmbCampaign.SelectedValueChanged += new System.EventHandler(this.cmbAccountInCampaign_SelectedValueChanged);
            // 
            // grdMain
            // 
            this.grdMain.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.grdMain, 4);
            this.grdMain.DataSource = null;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grdMain.Location = new System.Drawing.Point(4, 35);
            this.grdMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdMain.Name = "grdMain";
            this.grdMain.NextControlForSendingFocuse = null;
            this.grdMain.PrintSettings = null;
            this.grdMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdMain.ShowColumnHeader = true;
            this.grdMain.ShowFilterBar = true;
            this.grdMain.ShowGroupBox = true;
            this.grdMain.ShowGroupTotal = true;
            this.grdMain.ShowLblSelectAll = false;
            this.grdMain.ShowRowHeader = true;
            this.grdMain.ShowToolBar = true;
            this.grdMain.ShowTotalRow = false;
            this.grdMain.Size = new System.Drawing.Size(729, 378);
            this.grdMain.TabIndex = 48;
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel7});
            this.ssMain.Location = new System.Drawing.Point(0, 430);
            this.ssMain.Name = "ssMain";
            this.ssMain.Size = new System.Drawing.Size(737, 22);
            this.ssMain.TabIndex = 51;
            this.ssMain.Text = "ssMain";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(17, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(17, 17);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(17, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(17, 17);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(17, 17);
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(17, 17);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(17, 17);
            // 
            // lblResultType
            // 
            this.lblResultType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResultType.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblResultType.Location = new System.Drawing.Point(203, 0);
            this.lblResultType.Name = "lblResultType";
            this.lblResultType.Size = new System.Drawing.Size(94, 32);
            this.lblResultType.TabIndex = 51;
            this.lblResultType.Text = "نتیجه تماس";
            this.lblResultType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbResultType
            // 
            this.cmbResultType.DisplayMember = "Title";
            this.cmbResultType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbResultType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResultType.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbResultType.FormattingEnabled = true;
            this.cmbResultType.Location = new System.Drawing.Point(3, 3);
            this.cmbResultType.Name = "cmbResultType";
            this.cmbResultType.Size = new System.Drawing.Size(194, 26);
            this.cmbResultType.TabIndex = 50;
            this.cmbResultType.ValueMember = "ID";
            this.cmbResultType.SelectedValueChanged += new System.EventHandler(this.cmbAccountInCampaign_SelectedValueChanged);
            // 
            // frmCampaignItemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 452);
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolbar);
            this.Name = "frmCampaignItemView";
            this.Text = "آیتم های کمپین";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCampaignItemList_FormClosing);
            this.Load += new System.EventHandler(this.frmCampaignItemList_Load);
            this.Shown += new System.EventHandler(this.frmCampaignItemList_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCampaignItemList_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ALSARIA.UserControls.ucToolbarProperty toolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCampaign;
        private ALSARIA.Controls.sComboBox cmbCampaign;
        private ALSARIA.UserControls.ucGridJanusProperty grdMain;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.Label lblResultType;
        private ALSARIA.Controls.sComboBox cmbResultType;
    }
}
