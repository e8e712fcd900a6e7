namespace ALSARIA.Trade.Contractor.RreportFolder
{
    partial class frmContractReport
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
            this.tlb = new ALSARIA.UserControls.ucToolbarProperty();
            this.grdContract = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // tlb
            // 
            this.tlb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlb.Location = new System.Drawing.Point(0, 431);
            this.tlb.Margin = new System.Windows.Forms.Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(714, 30);
            this.tlb.TabIndex = 2;
            // 
            // grdContract
            // 
            this.grdContract.DataSource = null;
            this.grdContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContract.Location = new System.Drawing.Point(0, 0);
            this.grdContract.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdContract.Name = "grdContract";
            this.grdContract.NextControlForSendingFocuse = null;
            this.grdContract.PrintSettings = null;
            this.grdContract.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdContract.ShowColumnHeader = true;
            this.grdContract.ShowFilterBar = true;
            this.grdContract.ShowGroupBox = true;
            this.grdContract.ShowGroupTotal = true;
            this.grdContract.ShowLblSelectAll = false;
            this.grdContract.ShowRowHeader = true;
            this.grdContract.ShowToolBar = true;
            this.grdContract.ShowTotalRow = true;
            this.grdContract.Size = new System.Drawing.Size(714, 431);
            this.grdContract.TabIndex = 20;
            // 
            // frmContractReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 461);
            this.Controls.Add(this.grdContract);
            this.Controls.Add(this.tlb);
            this.Name = "frmContractReport";
            this.Text = "frmContractReport";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContractReport_KeyDown);
            this.ResumeLayout(false);
        }

        public ALSARIA.UserControls.ucToolbarProperty tlb;
        private ALSARIA.UserControls.ucGridJanusProperty grdContract;
    }
}
