using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Sms
{
    public partial class frmEmailServerView
    {

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarP1 = new ucToolbarProperty();
            this.dgMailServer = new ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // ucToolbarP1
            // 
            this.ucToolbarP1.Changed = false;
            this.ucToolbarP1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarP1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarP1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarP1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarP1.Name = "ucToolbarP1";
            this.ucToolbarP1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarP1.Size = new System.Drawing.Size(487, 32);
            this.ucToolbarP1.TabIndex = 38;
            // 
            // dgMailServer
            // 
            this.dgMailServer.Changed = false;
            this.dgMailServer.DataSource = null;
            this.dgMailServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMailServer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dgMailServer.Location = new System.Drawing.Point(0, 32);
            this.dgMailServer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgMailServer.Name = "dgMailServer";
            this.dgMailServer.NextControlForSendingFocuse = null;
            this.dgMailServer.PrintSettings = null;
            this.dgMailServer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgMailServer.ShowColumnHeader = true;
            this.dgMailServer.ShowFilterBar = true;
            this.dgMailServer.ShowGroupBox = false;
            this.dgMailServer.ShowGroupTotal = false;
            this.dgMailServer.ShowLblSelectAll = false;
            this.dgMailServer.ShowRowHeader = true;
            this.dgMailServer.ShowToolBar = true;
            this.dgMailServer.ShowTotalRow = false;
            this.dgMailServer.Size = new System.Drawing.Size(487, 317);
            this.dgMailServer.TabIndex = 39;
            // 
            // frmEmailServerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 349);
            this.Controls.Add(this.dgMailServer);
            this.Controls.Add(this.ucToolbarP1);
            this.Name = "frmEmailServerView";
            this.Text = "سرورهای ایمیل";
            this.Load += new System.EventHandler(this.frmPaziresheSMSView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPaziresheSMSView_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion
        private ucToolbarProperty ucToolbarP1;
        private ucGridJanusProperty dgMailServer;
    }
}
