namespace ALSARIA.Finance.Coding.FinancialCoding
{
    partial class FrmJadvalFareeView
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
            this.Dgl = new ALSARIA.UserControls.ucGridJanusProperty();
            this.cTollBar = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // Dgl
            // 
            this.Dgl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgl.DataSource = null;
            this.Dgl.Location = new System.Drawing.Point(0, 34);
            this.Dgl.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Dgl.Name = "Dgl";
            this.Dgl.NextControlForSendingFocuse = null;
            this.Dgl.PrintSettings = null;
            this.Dgl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Dgl.ShowColumnHeader = true;
            this.Dgl.ShowFilterBar = true;
            this.Dgl.ShowGroupBox = false;
            this.Dgl.ShowGroupTotal = false;
            this.Dgl.ShowLblSelectAll = false;
            this.Dgl.ShowRowHeader = true;
            this.Dgl.ShowToolBar = true;
            this.Dgl.ShowTotalRow = false;
            this.Dgl.Size = new System.Drawing.Size(476, 329);
            this.Dgl.TabIndex = 22;
            // 
            // cTollBar
            // 
            this.cTollBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.cTollBar.Location = new System.Drawing.Point(0, 0);
            this.cTollBar.Margin = new System.Windows.Forms.Padding(0);
            this.cTollBar.Name = "cTollBar";
            this.cTollBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cTollBar.Size = new System.Drawing.Size(476, 34);
            this.cTollBar.TabIndex = 43;
            // 
            // FrmJadvalFareeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 364);
            this.Controls.Add(this.Dgl);
            this.Controls.Add(this.cTollBar);
            this.Name = "FrmJadvalFareeView";
            this.Text = "FrmJadvalFareeView";
            this.Load += new System.EventHandler(this.frmJadvalFareeView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmJadvalFareeView_KeyDown);
            this.ResumeLayout(false);

        }

        private ALSARIA.UserControls.ucGridJanusProperty Dgl;
        private ALSARIA.UserControls.ucToolbarProperty cTollBar;
    }
}
