namespace ALSARIA.Finance.GeneralAccounting
{
    partial class frmVoucherReferenceView
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uctbrMain = new ALSARIA.UserControls.ucToolbarProperty();
            this.dgrdViewInfo = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // uctbrMain
            // 
            this.uctbrMain.Changed = false;
            this.uctbrMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uctbrMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uctbrMain.Location = new System.Drawing.Point(0, 457);
            this.uctbrMain.Margin = new System.Windows.Forms.Padding(0);
            this.uctbrMain.Name = "uctbrMain";
            this.uctbrMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uctbrMain.Size = new System.Drawing.Size(727, 38);
            this.uctbrMain.TabIndex = 41;
            // 
            // dgrdViewInfo
            // 
            this.dgrdViewInfo.Changed = false;
            this.dgrdViewInfo.DataSource = null;
            this.dgrdViewInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrdViewInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dgrdViewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgrdViewInfo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.dgrdViewInfo.Name = "dgrdViewInfo";
            this.dgrdViewInfo.NextControlForSendingFocuse = null;
            this.dgrdViewInfo.PrintSettings = null;
            this.dgrdViewInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgrdViewInfo.ShowColumnHeader = true;
            this.dgrdViewInfo.ShowFilterBar = true;
            this.dgrdViewInfo.ShowGroupBox = false;
            this.dgrdViewInfo.ShowGroupTotal = true;
            this.dgrdViewInfo.ShowLblSelectAll = false;
            this.dgrdViewInfo.ShowRowHeader = true;
            this.dgrdViewInfo.ShowToolBar = false;
            this.dgrdViewInfo.ShowTotalRow = false;
            this.dgrdViewInfo.Size = new System.Drawing.Size(727, 457);
            this.dgrdViewInfo.TabIndex = 42;
            // 
            // frmVoucherReferenceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 495);
            this.Controls.Add(this.dgrdViewInfo);
            this.Controls.Add(this.uctbrMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmVoucherReferenceView";
            this.Text = "ارجاعات ردیف سند";
            this.Load += new System.EventHandler(this.frmFinDocumentsView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFinDocumentsView_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty uctbrMain;
        private ALSARIA.UserControls.ucGridJanusProperty dgrdViewInfo;
    }
}
