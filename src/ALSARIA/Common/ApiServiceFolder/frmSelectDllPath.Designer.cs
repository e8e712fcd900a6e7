namespace ALSARIA.Common.ApiServiceFolder
{
    partial class frmSelectDllPath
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
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.treeView = new ALSARIA.Controls.sTreeView();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(570, 350);
            this.treeView.TabIndex = 2;
            this.treeView.DoubleClick += new System.EventHandler(this.treeView_DoubleClick);
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 350);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(570, 34);
            this.ucToolbar.TabIndex = 45;
            // 
            // frmSelectDllPath
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(570, 384);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.ucToolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmSelectDllPath";
            this.Load += new System.EventHandler(this.frmSelectDLL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bindingSource;
        private ALSARIA.Controls.sTreeView treeView;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
    }
}
