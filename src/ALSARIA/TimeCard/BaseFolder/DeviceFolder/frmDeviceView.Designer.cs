namespace ALSARIA.TimeCard.BaseFolder.DeviceFolder
{
    partial class frmDeviceView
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucDG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucDG
            // 
            this.ucDG.Changed = false;
            this.ucDG.DataSource = null;
            this.ucDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDG.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucDG.Location = new System.Drawing.Point(0, 34);
            this.ucDG.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.ucDG.Name = "ucDG";
            this.ucDG.NextControlForSendingFocuse = null;
            this.ucDG.PrintSettings = null;
            this.ucDG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDG.ShowColumnHeader = true;
            this.ucDG.ShowFilterBar = true;
            this.ucDG.ShowGroupBox = true;
            this.ucDG.ShowGroupTotal = true;
            this.ucDG.ShowLblSelectAll = false;
            this.ucDG.ShowRowHeader = true;
            this.ucDG.ShowToolBar = true;
            this.ucDG.ShowTotalRow = true;
            this.ucDG.Size = new System.Drawing.Size(801, 445);
            this.ucDG.TabIndex = 26;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Changed = false;
            this.ucToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucToolbar1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(801, 34);
            this.ucToolbar1.TabIndex = 43;
            // 
            // frmDeviceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 479);
            this.Controls.Add(this.ucDG);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "frmDeviceView";
            this.Text = "?????? ???????";
            this.Load += new System.EventHandler(this.frmGroupView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBaseViewtwo_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty ucDG;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar1;
    }
}
