namespace ALSARIA.Sale.FactorForoosh
{
    partial class frmCustomerClub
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
            this.ucWallet1 = new ucWallet();
            this.SuspendLayout();
            // 
            // ucWallet1
            // 
            this.ucWallet1.Changed = false;
            this.ucWallet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWallet1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucWallet1.ForEdit = false;
            this.ucWallet1.Location = new System.Drawing.Point(0, 0);
            this.ucWallet1.Name = "ucWallet1";
            this.ucWallet1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucWallet1.Size = new System.Drawing.Size(685, 509);
            this.ucWallet1.TabIndex = 0;
            // 
            // frmCustomerClub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 509);
            this.Controls.Add(this.ucWallet1);
            this.Name = "frmCustomerClub";
            this.Text = "Customer Club";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.ResumeLayout(false);
        }

        private ucWallet ucWallet1;
    }
}
