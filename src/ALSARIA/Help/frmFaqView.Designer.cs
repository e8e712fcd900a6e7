using Cryptography.Utilities;

namespace ALSARIA.Help
{
    partial class frmFaqView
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
            this.ucToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.vGridPlus = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Changed = false;
            this.ucToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar1.Font = new System.Drawing.Font(ResourceLoader.DecodeResourceString(262), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar1.Name = ResourceLoader.DecodeResourceString(1678);
            this.ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(674, 31);
            this.ucToolbar1.TabIndex = 40;
            // 
            // vGridPlus
            // 
            this.vGridPlus.Changed = false;
            this.vGridPlus.DataSource = null;
            this.vGridPlus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridPlus.Font = new System.Drawing.Font(ResourceLoader.DecodeResourceString(262), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.vGridPlus.Location = new System.Drawing.Point(0, 31);
            this.vGridPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vGridPlus.Name = ResourceLoader.DecodeResourceString(808);
            this.vGridPlus.NextControlForSendingFocuse = null;
            this.vGridPlus.PrintSettings = null;
            this.vGridPlus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.vGridPlus.ShowColumnHeader = true;
            this.vGridPlus.ShowFilterBar = true;
            this.vGridPlus.ShowGroupBox = false;
            this.vGridPlus.ShowGroupTotal = false;
            this.vGridPlus.ShowLblSelectAll = false;
            this.vGridPlus.ShowRowHeader = true;
            this.vGridPlus.ShowToolBar = true;
            this.vGridPlus.ShowTotalRow = false;
            this.vGridPlus.Size = new System.Drawing.Size(674, 468);
            this.vGridPlus.TabIndex = 41;
            // 
            // frmFaqView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 499);
            this.Controls.Add(this.vGridPlus);
            this.Controls.Add(this.ucToolbar1);
            this.Name = ResourceLoader.DecodeResourceString(1700);
            this.Text = ResourceLoader.DecodeResourceString(1724);
            this.Load += new System.EventHandler(this.frmFaqView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFaqView_KeyDown);
            this.ResumeLayout(false);

        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar1;
        private ALSARIA.UserControls.ucGridJanusProperty vGridPlus;
    }
}
