using System;

namespace ALSARIA.Finance.Coding.AccountControlForms
{
    partial class frmAccountDependencyTaf4
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if ( disposing && ( components != null ) ) {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container( );
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmAccountDependencyTaf4 ) );
            this.tlBase = new System.Windows.Forms.TableLayoutPanel( );
            this.ucAccount = new ALSARIA.UserControls.ucGridJanusProperty( );
            this.cmbAccountParts = new ALSARIA.Controls.sComboBox( );
            this.toolStrip1 = new System.Windows.Forms.ToolStrip( );
            this.BtnAddTaf4 = new ALSARIA.Controls.sToolbarButton( );
            this.BtnMen = new ALSARIA.Controls.sToolbarButton( );
            this.BtnCancel = new ALSARIA.Controls.sToolbarButton( );
            this.tlBase.SuspendLayout( );
            this.toolStrip1.SuspendLayout( );
            this.SuspendLayout( );
            this.tlBase.ColumnCount = 1;
            this.tlBase.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tlBase.Controls.Add( this.ucAccount, 0, 1 );
            this.tlBase.Controls.Add( this.cmbAccountParts, 0, 0 );
            this.tlBase.Controls.Add( this.toolStrip1, 0, 2 );
            this.tlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBase.Location = new System.Drawing.Point( 0, 0 );
            this.tlBase.Name = "tlBase";
            this.tlBase.RowCount = 3;
            this.tlBase.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.tlBase.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tlBase.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
            this.tlBase.Size = new System.Drawing.Size( 220, 200 );
            this.tlBase.TabIndex = 10;
            this.ucAccount.Changed = false;
            this.ucAccount.DataSource = null;
            this.ucAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccount.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ( (byte)( 178 ) ) );
            this.ucAccount.Location = new System.Drawing.Point( 0, 26 );
            this.ucAccount.Margin = new System.Windows.Forms.Padding( 0 );
            this.ucAccount.Name = "ucAccount";
            this.ucAccount.NextControlForSendingFocuse = null;
            this.ucAccount.PrintSettings = null;
            this.ucAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAccount.ShowColumnHeader = true;
            this.ucAccount.ShowFilterBar = true;
            this.ucAccount.ShowGroupBox = false;
            this.ucAccount.ShowGroupTotal = false;
            this.ucAccount.ShowLblSelectAll = false;
            this.ucAccount.ShowRowHeader = false;
            this.ucAccount.ShowToolBar = false;
            this.ucAccount.ShowTotalRow = false;
            this.ucAccount.Size = new System.Drawing.Size( 220, 148 );
            this.ucAccount.TabIndex = 13;
            this.cmbAccountParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAccountParts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountParts.Kind_Control = ALSARIA.Controls.HIControls.Normal;
            this.cmbAccountParts.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ( (byte)( 178 ) ) );
            this.cmbAccountParts.FormattingEnabled = true;
            this.cmbAccountParts.Location = new System.Drawing.Point( 0, 0 );
            this.cmbAccountParts.Margin = new System.Windows.Forms.Padding( 0 );
            this.cmbAccountParts.Name = "cmbAccountParts";
            this.cmbAccountParts.Size = new System.Drawing.Size( 220, 24 );
            this.cmbAccountParts.TabIndex = 11;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "toolStrip1.BackgroundImage" ) ) );
            this.toolStrip1.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ( (byte)( 178 ) ) );
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size( 24, 24 );
            this.toolStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] { this.BtnAddTaf4, this.BtnMen, this.BtnCancel } );
            this.toolStrip1.Location = new System.Drawing.Point( 0, 174 );
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding( 0, 0, 10, 0 );
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size( 220, 26 );
            this.toolStrip1.TabIndex = 11;
            this.BtnAddTaf4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnAddTaf4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAddTaf4.Margin = new System.Windows.Forms.Padding( 0 );
            this.BtnAddTaf4.Name = "BtnAddTaf4";
            this.BtnAddTaf4.Size = new System.Drawing.Size( 23, 26 );
            this.BtnAddTaf4.ThemeIconID = "";
            this.BtnAddTaf4.ToolTipText = "اضافه کردن واحد تفصیل";
            this.BtnAddTaf4.Click += new System.EventHandler(this.BtnAddTaf4_Click);
            this.BtnMen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnMen.Image = ( (System.Drawing.Image)( resources.GetObject( "BtnMen.Image" ) ) );
            this.BtnMen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnMen.Margin = new System.Windows.Forms.Padding( 0 );
            this.BtnMen.Name = "BtnMen";
            this.BtnMen.Size = new System.Drawing.Size( 28, 26 );
            this.BtnMen.ThemeIconID = "";
            this.BtnMen.ToolTipText = "ثبت و بستن";
            this.BtnMen.Click += new System.EventHandler(this.BtnMen_Click);
            this.BtnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCancel.Margin = new System.Windows.Forms.Padding( 0 );
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size( 23, 26 );
            this.BtnCancel.ThemeIconID = "";
            this.BtnCancel.ToolTipText = "انصراف";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 16F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size( 220, 200 );
            this.Controls.Add( this.tlBase );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAccountDependencyTaf4";
            this.SaveFormLocation = false;
            this.ShowIcon = false;
            this.Text = "تعیین محل";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAccountDependencyTaf4_KeyDown);
            this.tlBase.ResumeLayout( false );
            this.tlBase.PerformLayout( );
            this.toolStrip1.ResumeLayout( false );
            this.toolStrip1.PerformLayout( );
            this.ResumeLayout( false );
        }
        private System.Windows.Forms.TableLayoutPanel tlBase;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private ALSARIA.Controls.sToolbarButton BtnMen;
        private ALSARIA.Controls.sToolbarButton BtnCancel;
        private ALSARIA.Controls.sComboBox cmbAccountParts;
        private ALSARIA.UserControls.ucGridJanusProperty ucAccount;
        private ALSARIA.Controls.sToolbarButton BtnAddTaf4;
    }
}
