namespace ALSARIA.Store.Base.Forms
{
    partial class frmStoreDraftCaptionView
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridHeding = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarSearch = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGridHeding
            // 
            this.ucGridHeding.DataSource = null;
            this.ucGridHeding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridHeding.Location = new System.Drawing.Point(0, 31);
            this.ucGridHeding.Name = "ucGridHeding";
            this.ucGridHeding.NextControlForSendingFocuse = null;
            this.ucGridHeding.PrintSettings = null;
            this.ucGridHeding.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridHeding.ShowColumnHeader = true;
            this.ucGridHeding.ShowFilterBar = true;
            this.ucGridHeding.ShowGroupBox = true;
            this.ucGridHeding.ShowGroupTotal = true;
            this.ucGridHeding.ShowLblSelectAll = false;
            this.ucGridHeding.ShowRowHeader = true;
            this.ucGridHeding.ShowToolBar = true;
            this.ucGridHeding.ShowTotalRow = true;
            this.ucGridHeding.Size = new System.Drawing.Size(638, 438);
            this.ucGridHeding.TabIndex = 43;
            // 
            // ucToolbarSearch
            // 
            this.ucToolbarSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarSearch.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarSearch.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarSearch.Name = "ucToolbarSearch";
            this.ucToolbarSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarSearch.Size = new System.Drawing.Size(638, 31);
            this.ucToolbarSearch.TabIndex = 44;
            // 
            // frmStoreDraftCaptionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 469);
            this.Controls.Add(this.ucGridHeding);
            this.Controls.Add(this.ucToolbarSearch);
            this.Name = "frmStoreDraftCaptionView";
            this.Text = "تعریف سرفصل حواله انبار";
            this.Load += new System.EventHandler(this.frmStoreDraftView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStoreDraftView_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion
        private ALSARIA.UserControls.ucGridJanusProperty ucGridHeding;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarSearch;
    }
}
