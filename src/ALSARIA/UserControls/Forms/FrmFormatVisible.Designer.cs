using ALSARIA.EntityView;

using ALSARIA.UserControls_BLL;



using System.ComponentModel;


using System.Drawing;



using System.Windows.Forms;

using ALSARIA.Controls;



namespace ALSARIA.UserControls.Forms

{
    public partial class FrmFormatVisible : frmBaseNew

    {

        private System.ComponentModel.IContainer components = null;



        #region DesinerCode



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

            this.ucBtn = new ALSARIA.UserControls.ucToolbarProperty();

            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();



            this.SuspendLayout();





            this.ucBtn.Dock = System.Windows.Forms.DockStyle.Bottom;

            this.ucBtn.Location = new System.Drawing.Point(0, 274);

            this.ucBtn.Margin = new System.Windows.Forms.Padding(0);

            this.ucBtn.Name = ResourceStrings.UserControlsStrings.Get(204276);

            this.ucBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            this.ucBtn.Size = new System.Drawing.Size(410, 32);

            this.ucBtn.TabIndex = 22;
            

            this.ucGrid.DataSource = null;

            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;

            this.ucGrid.Location = new System.Drawing.Point(0, 0);

            this.ucGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);

            this.ucGrid.Name = ResourceStrings.UserControlsStrings.Get(16352);

            this.ucGrid.NextControlForSendingFocuse = null;

            this.ucGrid.PrintSettings = null;

            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            this.ucGrid.ShowColumnHeader = true;

            this.ucGrid.ShowFilterBar = true;

            this.ucGrid.ShowGroupBox = false;

            this.ucGrid.ShowGroupTotal = false;

            this.ucGrid.ShowLblSelectAll = false;

            this.ucGrid.ShowRowHeader = true;

            this.ucGrid.ShowToolBar = false;

            this.ucGrid.ShowTotalRow = false;

            this.ucGrid.Size = new System.Drawing.Size(410, 274);

            this.ucGrid.TabIndex = 23;





            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.ClientSize = new System.Drawing.Size(410, 306);

            this.Controls.Add(this.ucGrid);

            this.Controls.Add(this.ucBtn);

            this.MinimumSize = new System.Drawing.Size(426, 345);

            this.Name = ResourceStrings.UserControlsStrings.Get(204316);

            this.Text = ResourceStrings.UserControlsStrings.Get(204352);

            this.KeyDown += new System.Windows.Forms.KeyEventHandler(FrmFormatVisible_KeyDown);

            this.ResumeLayout(false);

        }



        private ALSARIA.UserControls.ucToolbarProperty ucBtn;

        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;



        #endregion

    }

}
