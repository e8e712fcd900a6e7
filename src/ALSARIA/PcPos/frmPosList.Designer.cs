namespace ALSARIA.PcPos
{
    partial class frmPosList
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
            this.dg = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(595, 32);
            this.toolbar.TabIndex = 38;
            // 
            // dg
            // 
            this.dg.DataSource = null;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 32);
            this.dg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.dg.Size = new System.Drawing.Size(595, 368);
            this.dg.TabIndex = 39;
            // 
            // frmPosList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 400);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.toolbar);
            this.Name = "frmPosList";
            this.Text = "frmPosList";
            this.Load += new System.EventHandler(this.frmList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmList_KeyDown);
            this.ResumeLayout(false);

        }

        private ALSARIA.UserControls.ucToolbarProperty toolbar;
        private ALSARIA.UserControls.ucGridJanusProperty dg;
    }
}
