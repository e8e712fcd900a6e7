namespace ALSARIA.Trade.RealEstate
{
    partial class frmSearchApplicantByRobotDetail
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
            this.dgvConsider = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbar.Location = new System.Drawing.Point(0, 527);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(784, 34);
            this.toolbar.TabIndex = 45;
            // 
            // dgvConsider
            // 
            this.dgvConsider.DataSource = null;
            this.dgvConsider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConsider.Location = new System.Drawing.Point(0, 0);
            this.dgvConsider.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgvConsider.Name = "dgvConsider";
            this.dgvConsider.NextControlForSendingFocuse = null;
            this.dgvConsider.PrintSettings = null;
            this.dgvConsider.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvConsider.ShowColumnHeader = true;
            this.dgvConsider.ShowFilterBar = true;
            this.dgvConsider.ShowGroupBox = true;
            this.dgvConsider.ShowGroupTotal = true;
            this.dgvConsider.ShowLblSelectAll = false;
            this.dgvConsider.ShowRowHeader = true;
            this.dgvConsider.ShowToolBar = true;
            this.dgvConsider.ShowTotalRow = true;
            this.dgvConsider.Size = new System.Drawing.Size(784, 527);
            this.dgvConsider.TabIndex = 41;
            // 
            // frmSearchApplicantByRobotDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dgvConsider);
            this.Controls.Add(this.toolbar);
            this.Name = "frmSearchApplicantByRobotDetail";
            this.Text = "Applicant search details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchSolar_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchSolar_KeyDown);
            this.ResumeLayout(false);

        }

        private ALSARIA.UserControls.ucToolbarProperty toolbar;
        private ALSARIA.UserControls.ucGridJanusProperty dgvConsider;
    }
}
