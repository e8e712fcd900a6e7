namespace ALSARIA.Finance.Coding.FinancialCoding
{
    partial class frmGroohHesabView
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
            this.grd = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.DataSource = null;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(0, 34);
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.NextControlForSendingFocuse = null;
            this.grd.PrintSettings = null;
            this.grd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd.ShowColumnHeader = true;
            this.grd.ShowFilterBar = true;
            this.grd.ShowGroupBox = false;
            this.grd.ShowGroupTotal = false;
            this.grd.ShowLblSelectAll = false;
            this.grd.ShowRowHeader = true;
            this.grd.ShowToolBar = true;
            this.grd.ShowTotalRow = false;
            this.grd.Size = new System.Drawing.Size(518, 352);
            this.grd.TabIndex = 20;
            // 
            // toolbar
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(518, 34);
            this.toolbar.TabIndex = 43;
            // 
            // frmGroohHesabView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 386);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.toolbar);
            this.Name = "frmGroohHesabView";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmCoding_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCoding_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty grd;
        private ALSARIA.UserControls.ucToolbarProperty toolbar;
    }
}
