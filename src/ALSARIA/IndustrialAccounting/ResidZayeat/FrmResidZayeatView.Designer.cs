namespace ALSARIA.IndustrialAccounting.ResidZayeat
{
    partial class FrmResidZayeatView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucgrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucgrid
            // 
            this.ucgrid.DataSource = null;
            this.ucgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucgrid.Location = new System.Drawing.Point(0, 34);
            this.ucgrid.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.ucgrid.Name = "ucgrid";
            this.ucgrid.NextControlForSendingFocuse = null;
            this.ucgrid.PrintSettings = null;
            this.ucgrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucgrid.ShowColumnHeader = true;
            this.ucgrid.ShowFilterBar = true;
            this.ucgrid.ShowGroupBox = true;
            this.ucgrid.ShowGroupTotal = true;
            this.ucgrid.ShowLblSelectAll = false;
            this.ucgrid.ShowRowHeader = true;
            this.ucgrid.ShowToolBar = true;
            this.ucgrid.ShowTotalRow = true;
            this.ucgrid.Size = new System.Drawing.Size(784, 528);
            this.ucgrid.TabIndex = 25;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(784, 34);
            this.ucToolbar.TabIndex = 43;
            // 
            // FrmResidZayeatView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.ucgrid);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmResidZayeatView";
            this.Text = "FrmResidZayeatView";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAddress_FormClosed);
            this.Load += new System.EventHandler(this.FrmAddressTreeView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAddressTreeView_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty ucgrid;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
    }
}
