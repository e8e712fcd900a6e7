namespace ALSARIA.IndustrialAccounting.MahalTolid
{
    partial class FrmMahalTolidView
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
            this.grdList = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.DataSource = null;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.Location = new System.Drawing.Point(0, 34);
            this.grdList.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grdList.Name = "grdList";
            this.grdList.NextControlForSendingFocuse = null;
            this.grdList.PrintSettings = null;
            this.grdList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdList.ShowColumnHeader = true;
            this.grdList.ShowFilterBar = true;
            this.grdList.ShowGroupBox = true;
            this.grdList.ShowGroupTotal = false;
            this.grdList.ShowLblSelectAll = false;
            this.grdList.ShowRowHeader = true;
            this.grdList.ShowToolBar = true;
            this.grdList.ShowTotalRow = false;
            this.grdList.Size = new System.Drawing.Size(679, 367);
            this.grdList.TabIndex = 21;
            // 
            // toolbar
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(679, 34);
            this.toolbar.TabIndex = 43;
            // 
            // FrmMahalTolidView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 401);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.toolbar);
            this.Name = "FrmMahalTolidView";
            this.Text = "FrmMahalTolidView";
            this.Load += new System.EventHandler(this.FrmMahalTolidView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMahalTolidView_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty grdList;
        private ALSARIA.UserControls.ucToolbarProperty toolbar;
    }
}
