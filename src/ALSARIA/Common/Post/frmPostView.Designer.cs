namespace ALSARIA.Common.Post
{
    partial class frmPostView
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
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucKarbaran = new ALSARIA.UserControls.ucKarbaranProperty();
            this.chkVisibleAllUser = new ALSARIA.Controls.sCheckBox();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(674, 31);
            this.ucToolbar.TabIndex = 40;
            // 
            // ucGrid
            // 
            this.ucGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGrid.Changed = false;
            this.ucGrid.DataSource = null;
            this.ucGrid.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid.Location = new System.Drawing.Point(0, 69);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = false;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = false;
            this.ucGrid.Size = new System.Drawing.Size(674, 430);
            this.ucGrid.TabIndex = 41;
            // 
            // ucKarbaran
            // 
            this.ucKarbaran.AddBlankRow = true;
            this.ucKarbaran.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucKarbaran.Changed = false;
            this.ucKarbaran.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKarbaran.Location = new System.Drawing.Point(409, 34);
            this.ucKarbaran.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKarbaran.Name = "ucKarbaran";
            this.ucKarbaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbaran.SelectedIndex = -1;
            this.ucKarbaran.SelectedItem = null;
            this.ucKarbaran.SelectedText = "";
            this.ucKarbaran.SelectedValue = 0;
            this.ucKarbaran.Size = new System.Drawing.Size(252, 28);
            this.ucKarbaran.TabIndex = 42;
            this.ucKarbaran.SelectedIndexChanged += new ALSARIA.UserControls.ucKarbaranProperty.delSelectedIndexChanged(this.ucKarbaran_SelectedIndexChanged);
            // 
            // chkVisibleAllUser
            // 
            this.chkVisibleAllUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVisibleAllUser.CheckedVisibleControl = null;
            this.chkVisibleAllUser.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkVisibleAllUser.Location = new System.Drawing.Point(220, 34);
            this.chkVisibleAllUser.Name = "chkVisibleAllUser";
            this.chkVisibleAllUser.Size = new System.Drawing.Size(168, 26);
            this.chkVisibleAllUser.TabIndex = 43;
            this.chkVisibleAllUser.Tag = "";
            this.chkVisibleAllUser.Text = "";
            this.chkVisibleAllUser.UseVisualStyleBackColor = true;
            // 
            // frmPostView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 499);
            this.Controls.Add(this.chkVisibleAllUser);
            this.Controls.Add(this.ucKarbaran);
            this.Controls.Add(this.ucGrid);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmPostView";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmBlogView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBlogView_KeyDown);
            this.ResumeLayout(false);

        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private ALSARIA.UserControls.ucKarbaranProperty ucKarbaran;
        private ALSARIA.Controls.sCheckBox chkVisibleAllUser;
    }
}
