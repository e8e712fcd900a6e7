namespace ALSARIA.Store.Base.Forms
{
    partial class frmStoreReceiptCaptionView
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
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucMainGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucMainGrid
            // 
            this.ucMainGrid.DataSource = null;
            this.ucMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMainGrid.Location = new System.Drawing.Point( 0, 31 );
            this.ucMainGrid.Name = "ucMainGrid";
            this.ucMainGrid.NextControlForSendingFocuse = null;
            this.ucMainGrid.PrintSettings = null;
            this.ucMainGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMainGrid.ShowColumnHeader = true;
            this.ucMainGrid.ShowFilterBar = true;
            this.ucMainGrid.ShowGroupBox = true;
            this.ucMainGrid.ShowGroupTotal = true;
            this.ucMainGrid.ShowLblSelectAll = false;
            this.ucMainGrid.ShowRowHeader = true;
            this.ucMainGrid.ShowToolBar = true;
            this.ucMainGrid.ShowTotalRow = true;
            this.ucMainGrid.Size = new System.Drawing.Size( 638, 438 );
            this.ucMainGrid.TabIndex = 43;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Location = new System.Drawing.Point( 0, 0 );
            this.ucToolbar.Margin = new System.Windows.Forms.Padding( 0 );
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size( 638, 31 );
            this.ucToolbar.TabIndex = 44;
            // 
            // frmStoreReceiptCaptionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 16F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 638, 469 );
            this.Controls.Add( this.ucMainGrid );
            this.Controls.Add( this.ucToolbar );
            this.Name = "frmStoreReceiptCaptionView";
            this.Text = "سرفصل قبض انبار";
            this.Load += new System.EventHandler( this.form_Load );
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.form_KeyDown );
            this.ResumeLayout( false );

        }

        #endregion

        private UserControls.ucGridJanusProperty ucMainGrid;
        private UserControls.ucToolbarProperty ucToolbar;
    }
}
