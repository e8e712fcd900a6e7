namespace ALSARIA.CallCenter.Campaign
{
    using System.ComponentModel;

    partial class frmDashboard
    {
        private IContainer components = null;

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
            this.SuspendLayout();
            //
            // frmDashboard
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 452);
            this.Name = "frmDashboard";
            this.Text = "داشبورد مدیریت";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ucFrmDashboard_FormClosing);
            this.Load += new System.EventHandler(this.ucFrmDashboard_Load);
            this.Shown += new System.EventHandler(this.frmDashboard_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucFrmDashboard_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
