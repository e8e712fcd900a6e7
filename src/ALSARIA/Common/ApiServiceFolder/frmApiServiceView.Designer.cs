namespace ALSARIA.Common.ApiServiceFolder
{
    partial class frmApiServiceView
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
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGrid
            // 
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Location = new System.Drawing.Point(0, 34);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = false;
            this.ucGrid.ShowGroupTotal = false;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = false;
            this.ucGrid.Size = new System.Drawing.Size(598, 387);
            this.ucGrid.TabIndex = 12;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(598, 34);
            this.ucToolbar.TabIndex = 43;
            // 
            // frmApiServiceView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(598, 421);
            this.Controls.Add(this.ucGrid);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmApiServiceView";
            this.Load += new System.EventHandler(this.frmOwnerView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOwnerView_KeyDown);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
    }
}
