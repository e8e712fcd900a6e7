namespace ALSARIA.Trade.Contractor.OperationFolder
{
    partial class frmContractItemView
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
            this.gG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // gG
            // 
            this.gG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gG.Name = "gG";
            this.gG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gG.ShowColumnHeader = true;
            this.gG.ShowTotalRow = true;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(784, 34);
            // 
            // frmContractItemView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 480);
            this.Controls.Add(this.gG);
            this.Controls.Add(this.ucToolbar);
            this.KeyPreview = true;
            this.Name = "frmContractItemView";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "اقلام قرارداد";
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty gG;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
    }
}
