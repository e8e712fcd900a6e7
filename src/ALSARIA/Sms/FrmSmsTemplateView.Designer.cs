using ALSARIA.UserControls;

namespace ALSARIA.Sms
{
    partial class FrmSmsTemplateView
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
            ucToolbar = new ucToolbarProperty();
            ucGrid = new ucGridJanusProperty();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucToolbar.Location = new System.Drawing.Point(0, 0);
            ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbar.Size = new System.Drawing.Size(690, 32);
            ucToolbar.TabIndex = 38;
            // 
            // ucGrid
            // 
            ucGrid.Changed = false;
            ucGrid.DataSource = null;
            ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            ucGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucGrid.Location = new System.Drawing.Point(0, 32);
            ucGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucGrid.Name = "ucGrid";
            ucGrid.NextControlForSendingFocuse = null;
            ucGrid.PrintSettings = null;
            ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucGrid.ShowColumnHeader = true;
            ucGrid.ShowFilterBar = true;
            ucGrid.ShowGroupBox = true;
            ucGrid.ShowGroupTotal = false;
            ucGrid.ShowLblSelectAll = false;
            ucGrid.ShowRowHeader = true;
            ucGrid.ShowToolBar = true;
            ucGrid.ShowTotalRow = false;
            ucGrid.Size = new System.Drawing.Size(690, 451);
            ucGrid.TabIndex = 39;
            // 
            // frmSmsTemplateView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(690, 483);
            Controls.Add(ucGrid);
            Controls.Add(ucToolbar);
            Name = "frmSmsTemplateView";
            Text = "تعاریف پیامک";
            Load += frmSmsTemplateView_Load;
            KeyDown += frmSmsTemplateView_KeyDown;
            ResumeLayout(false);
        }

        #endregion

        private ucToolbarProperty ucToolbar;
        private ucGridJanusProperty ucGrid;
    }
}
