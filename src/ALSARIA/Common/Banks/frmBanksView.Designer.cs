namespace ALSARIA.Common.Banks
{
    partial class frmBanksView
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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ucGridJP = new ALSARIA.UserControls.ucGridJanusProperty();
            this.Toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 451);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(686, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(72, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // ucGridJP
            // 
            this.ucGridJP.DataSource = null;
            this.ucGridJP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJP.Location = new System.Drawing.Point(0, 34);
            this.ucGridJP.Name = "ucGridJP";
            this.ucGridJP.NextControlForSendingFocuse = null;
            this.ucGridJP.PrintSettings = null;
            this.ucGridJP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJP.ShowColumnHeader = true;
            this.ucGridJP.ShowFilterBar = true;
            this.ucGridJP.ShowGroupBox = true;
            this.ucGridJP.ShowGroupTotal = true;
            this.ucGridJP.ShowLblSelectAll = false;
            this.ucGridJP.ShowRowHeader = true;
            this.ucGridJP.ShowToolBar = true;
            this.ucGridJP.ShowTotalRow = true;
            this.ucGridJP.Size = new System.Drawing.Size(686, 417);
            this.ucGridJP.TabIndex = 3;
            // 
            // Toolbar
            // 
            this.Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Toolbar.Location = new System.Drawing.Point(0, 0);
            this.Toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.Toolbar.Name = "Toolbar";
            this.Toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Toolbar.Size = new System.Drawing.Size(686, 34);
            this.Toolbar.TabIndex = 43;
            // 
            // frmBanksView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(686, 473);
            this.Controls.Add(this.ucGridJP);
            this.Controls.Add(this.Toolbar);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmBanksView";
            this.Text = "لیست بانک ها";
            this.Load += new System.EventHandler(this.frmBanksView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBanksView_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJP;
        private ALSARIA.UserControls.ucToolbarProperty Toolbar;
    }
}
