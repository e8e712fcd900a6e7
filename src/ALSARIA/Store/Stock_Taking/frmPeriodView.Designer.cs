using ALSARIA.UserControls;
namespace ALSARIA.Store.Stock_Taking
{
    partial class FrmPeriodView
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
            if (disposing && ( components != null ))
            {
                this.components.Dispose();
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
            this.gridPeriods = new ucGridJanusProperty();
            this.toolbar = new ucToolbarProperty();
            this.SuspendLayout();
            // 
            // gridPeriods
            // 
            this.gridPeriods.DataSource = null;
            this.gridPeriods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPeriods.Location = new System.Drawing.Point( 0, 34 );
            this.gridPeriods.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.gridPeriods.Name = "uChart";
            this.gridPeriods.NextControlForSendingFocuse = null;
            this.gridPeriods.PrintSettings = null;
            this.gridPeriods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridPeriods.ShowColumnHeader = true;
            this.gridPeriods.ShowFilterBar = true;
            this.gridPeriods.ShowGroupBox = true;
            this.gridPeriods.ShowGroupTotal = false;
            this.gridPeriods.ShowLblSelectAll = false;
            this.gridPeriods.ShowRowHeader = true;
            this.gridPeriods.ShowToolBar = true;
            this.gridPeriods.ShowTotalRow = false;
            this.gridPeriods.Size = new System.Drawing.Size( 654, 428 );
            this.gridPeriods.TabIndex = 33;
            // 
            // toolbar
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbar.Location = new System.Drawing.Point( 0, 0 );
            this.toolbar.Margin = new System.Windows.Forms.Padding( 0 );
            this.toolbar.Name = "ucToolbarProperty1";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size( 654, 34 );
            this.toolbar.TabIndex = 43;
            // 
            // frmBaseView1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 16F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 654, 462 );
            this.Controls.Add( this.gridPeriods );
            this.Controls.Add( this.toolbar );
            this.MinimumSize = new System.Drawing.Size( 670, 500 );
            this.Name = "frmBaseView1";
            this.Text = "فرم";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.FrmPeriodView_FormClosed );
            this.Load += new System.EventHandler( this.FrmPeriodView_Load );
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.FrmPeriodView_KeyDown );
            this.ResumeLayout( false );

        }

        #endregion
        private ucGridJanusProperty gridPeriods;
        private ucToolbarProperty toolbar;

    }
}
