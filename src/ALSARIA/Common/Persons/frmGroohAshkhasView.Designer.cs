namespace ALSARIA.Common.Persons
{
    partial class frmGroohAshkhasView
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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tv = new ALSARIA.Controls.sTreeView();
            this.Toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 424);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(730, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 20;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(72, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // tv
            // 
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tv.HideSelection = false;
            this.tv.ItemHeight = 24;
            this.tv.Location = new System.Drawing.Point(0, 34);
            this.tv.Name = "tv";
            this.tv.RightToLeftLayout = true;
            this.tv.Size = new System.Drawing.Size(730, 390);
            this.tv.TabIndex = 21;
            this.tv.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseDoubleClick);
            // 
            // Toolbar
            // 
            this.Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Toolbar.Location = new System.Drawing.Point(0, 0);
            this.Toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.Toolbar.Name = "Toolbar";
            this.Toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Toolbar.Size = new System.Drawing.Size(730, 34);
            this.Toolbar.TabIndex = 44;
            // 
            // frmGroohAshkhasView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(730, 446);
            this.Controls.Add(this.tv);
            this.Controls.Add(this.Toolbar);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmGroohAshkhasView";
            this.Text = "frmGroohAshkhasView";
            this.Load += new System.EventHandler(this.frmGroohAshkhasList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGroohAshkhasView_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private ALSARIA.Controls.sTreeView tv;
        private ALSARIA.UserControls.ucToolbarProperty Toolbar;
    }
}
