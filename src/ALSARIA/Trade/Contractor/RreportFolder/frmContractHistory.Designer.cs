namespace ALSARIA.Trade.Contractor.RreportFolder
{
    partial class frmContractHistory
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
            // frmContractHistory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 480);
            this.Controls.Add(this.gG);
            this.KeyPreview = true;
            this.Name = "frmContractHistory";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تاریخچه قرارداد";
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty gG;
    }
}
