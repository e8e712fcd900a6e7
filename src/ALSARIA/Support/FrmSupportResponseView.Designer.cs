namespace ALSARIA.Support
{
    partial class FrmSupportResponseView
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
            this.ucGridItems = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGridItems
            // 
            this.ucGridItems.DataSource = null;
            this.ucGridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridItems.Location = new System.Drawing.Point(0, 32);
            this.ucGridItems.Name = "ucGridItems";
            this.ucGridItems.NextControlForSendingFocuse = null;
            this.ucGridItems.PrintSettings = null;
            this.ucGridItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridItems.ShowColumnHeader = true;
            this.ucGridItems.ShowFilterBar = true;
            this.ucGridItems.ShowGroupBox = true;
            this.ucGridItems.ShowGroupTotal = true;
            this.ucGridItems.ShowLblSelectAll = false;
            this.ucGridItems.ShowRowHeader = true;
            this.ucGridItems.ShowToolBar = true;
            this.ucGridItems.ShowTotalRow = true;
            this.ucGridItems.Size = new System.Drawing.Size(757, 447);
            this.ucGridItems.TabIndex = 21;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(757, 32);
            this.ucToolbar.TabIndex = 38;
            // 
            // FrmSupportResponseView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(757, 479);
            this.Controls.Add(this.ucGridItems);
            this.Controls.Add(this.ucToolbar);
            this.Name = "FrmSupportResponseView";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSupportItem_FormClosing);
            this.Load += new System.EventHandler(this.frmSupportItem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInsurance_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty ucGridItems;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
    }
}
