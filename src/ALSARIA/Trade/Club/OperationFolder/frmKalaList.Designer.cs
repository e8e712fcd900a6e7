namespace ALSARIA.Trade.Club.OperationFolder
{
    partial class frmKalaList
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
            this.ucBarghirItemsToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGridDetailkala = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // ucBarghirItemsToolbar1
            // 
            this.ucBarghirItemsToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucBarghirItemsToolbar1.Location = new System.Drawing.Point(0, 0);
            this.ucBarghirItemsToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucBarghirItemsToolbar1.Name = "ucBarghirItemsToolbar1";
            this.ucBarghirItemsToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBarghirItemsToolbar1.Size = new System.Drawing.Size(541, 34);
            this.ucBarghirItemsToolbar1.TabIndex = 19;
            // 
            // ucGridDetailkala
            // 
            this.ucGridDetailkala.DataSource = null;
            this.ucGridDetailkala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridDetailkala.Location = new System.Drawing.Point(0, 34);
            this.ucGridDetailkala.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGridDetailkala.Name = "ucGridDetailkala";
            this.ucGridDetailkala.NextControlForSendingFocuse = null;
            this.ucGridDetailkala.PrintSettings = null;
            this.ucGridDetailkala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridDetailkala.ShowColumnHeader = true;
            this.ucGridDetailkala.ShowFilterBar = true;
            this.ucGridDetailkala.ShowGroupBox = true;
            this.ucGridDetailkala.ShowGroupTotal = true;
            this.ucGridDetailkala.ShowLblSelectAll = false;
            this.ucGridDetailkala.ShowRowHeader = true;
            this.ucGridDetailkala.ShowToolBar = true;
            this.ucGridDetailkala.ShowTotalRow = true;
            this.ucGridDetailkala.Size = new System.Drawing.Size(541, 360);
            this.ucGridDetailkala.TabIndex = 46;
            // 
            // frmKalaList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(541, 394);
            this.Controls.Add(this.ucGridDetailkala);
            this.Controls.Add(this.ucBarghirItemsToolbar1);
            this.Name = "frmKalaList";
            this.Text = "";
            this.Load += new System.EventHandler(this.frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty ucBarghirItemsToolbar1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridDetailkala;
    }
}
