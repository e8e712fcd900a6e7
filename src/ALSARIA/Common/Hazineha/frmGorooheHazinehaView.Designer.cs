namespace ALSARIA.Common.Hazineha
{
    partial class frmGorooheHazinehaView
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
            this.grd_GDooheHazine = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tb_DataAddEditDel = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // grd_GDooheHazine
            // 
            this.grd_GDooheHazine.DataSource = null;
            this.grd_GDooheHazine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_GDooheHazine.Location = new System.Drawing.Point(0, 34);
            this.grd_GDooheHazine.Name = "grd_GDooheHazine";
            this.grd_GDooheHazine.NextControlForSendingFocuse = null;
            this.grd_GDooheHazine.PrintSettings = null;
            this.grd_GDooheHazine.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd_GDooheHazine.ShowColumnHeader = true;
            this.grd_GDooheHazine.ShowFilterBar = true;
            this.grd_GDooheHazine.ShowGroupBox = false;
            this.grd_GDooheHazine.ShowGroupTotal = false;
            this.grd_GDooheHazine.ShowLblSelectAll = false;
            this.grd_GDooheHazine.ShowRowHeader = true;
            this.grd_GDooheHazine.ShowToolBar = true;
            this.grd_GDooheHazine.ShowTotalRow = false;
            this.grd_GDooheHazine.Size = new System.Drawing.Size(598, 387);
            this.grd_GDooheHazine.TabIndex = 12;
            // 
            // tb_DataAddEditDel
            // 
            this.tb_DataAddEditDel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tb_DataAddEditDel.Location = new System.Drawing.Point(0, 0);
            this.tb_DataAddEditDel.Margin = new System.Windows.Forms.Padding(0);
            this.tb_DataAddEditDel.Name = "tb_DataAddEditDel";
            this.tb_DataAddEditDel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_DataAddEditDel.Size = new System.Drawing.Size(598, 34);
            this.tb_DataAddEditDel.TabIndex = 43;
            // 
            // frmGorooheHazinehaView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(598, 421);
            this.Controls.Add(this.grd_GDooheHazine);
            this.Controls.Add(this.tb_DataAddEditDel);
            this.Name = "frmGorooheHazinehaView";
            this.Text = "frmGorooheHazinehaView";
            this.Load += new System.EventHandler(this.frmBaseAddEdit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBaseView_KeyDown);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucGridJanusProperty grd_GDooheHazine;
        private ALSARIA.UserControls.ucToolbarProperty tb_DataAddEditDel;
    }
}
