namespace ALSARIA.CallCenter.Campaign
{
    using System.ComponentModel;

    partial class frmCampaignView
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
            this.btnToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGrid1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            //
            // btnToolbar
            //
            this.btnToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnToolbar.Location = new System.Drawing.Point(0, 0);
            this.btnToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.btnToolbar.Name = "btnToolbar";
            this.btnToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnToolbar.Size = new System.Drawing.Size(648, 36);
            this.btnToolbar.TabIndex = 47;
            //
            // ucGrid1
            //
            this.ucGrid1.DataSource = null;
            this.ucGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid1.Location = new System.Drawing.Point(0, 36);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.NextControlForSendingFocuse = null;
            this.ucGrid1.PrintSettings = null;
            this.ucGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid1.ShowColumnHeader = true;
            this.ucGrid1.ShowFilterBar = true;
            this.ucGrid1.ShowGroupBox = true;
            this.ucGrid1.ShowGroupTotal = true;
            this.ucGrid1.ShowLblSelectAll = false;
            this.ucGrid1.ShowRowHeader = true;
            this.ucGrid1.ShowToolBar = true;
            this.ucGrid1.ShowTotalRow = false;
            this.ucGrid1.Size = new System.Drawing.Size(648, 416);
            this.ucGrid1.TabIndex = 48;
            //
            // frmCampaignView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 452);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.btnToolbar);
            this.Name = "frmCampaignView";
            this.Text = "مشاهده کمپین ها";
            this.Load += new System.EventHandler(this.ucFrmCampaignView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucFrmCampaignView_KeyDown);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty btnToolbar;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid1;
    }
}
