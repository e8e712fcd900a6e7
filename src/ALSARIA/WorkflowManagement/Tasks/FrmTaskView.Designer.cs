namespace ALSARIA.WorkflowManagement.Tasks;

partial class FrmTaskView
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
        this.grd = new ALSARIA.UserControls.ucGridJanusProperty();
        this.Toolbar = new ALSARIA.UserControls.ucToolbarProperty();
        this.SuspendLayout();
        // 
        // grd
        // 
        this.grd.DataSource = null;
        this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grd.Location = new System.Drawing.Point(0, 39);
        this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.grd.Name = "grd";
        this.grd.NextControlForSendingFocuse = null;
        this.grd.PrintSettings = null;
        this.grd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.grd.ShowColumnHeader = true;
        this.grd.ShowFilterBar = true;
        this.grd.ShowGroupBox = true;
        this.grd.ShowGroupTotal = false;
        this.grd.ShowLblSelectAll = false;
        this.grd.ShowRowHeader = true;
        this.grd.ShowToolBar = true;
        this.grd.ShowTotalRow = false;
        this.grd.Size = new System.Drawing.Size(475, 341);
        this.grd.TabIndex = 11;
        // 
        // Toolbar
        // 
        this.Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
        this.Toolbar.Location = new System.Drawing.Point(0, 0);
        this.Toolbar.Margin = new System.Windows.Forms.Padding(0);
        this.Toolbar.Name = "Toolbar";
        this.Toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.Toolbar.Size = new System.Drawing.Size(475, 39);
        this.Toolbar.TabIndex = 44;
        // 
        // FrmTaskView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(475, 380);
        this.Controls.Add(this.grd);
        this.Controls.Add(this.Toolbar);
        this.Name = "FrmTaskView";
        this.Text = "FrmTaskView";
        this.Load += new System.EventHandler(this.FrmTaskView_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTaskView_KeyDown);
        this.ResumeLayout(false);
    }

    private ALSARIA.UserControls.ucGridJanusProperty grd;
    private ALSARIA.UserControls.ucToolbarProperty Toolbar;
}
