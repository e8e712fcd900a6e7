using ALSARIA.UserControls;

namespace ALSARIA.Sms
{
    partial class frmSmsView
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
            ucToolbar1 = new ucToolbarProperty();
            dataGridViewEx1 = new ucGridJanusProperty();
            SuspendLayout();
            // 
            // ucToolbar1
            // 
            ucToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            ucToolbar1.Location = new System.Drawing.Point(0, 0);
            ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            ucToolbar1.Name = "ucToolbar";
            ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbar1.Size = new System.Drawing.Size(487, 32);
            ucToolbar1.TabIndex = 38;
            // 
            // dataGridViewEx1
            // 
            dataGridViewEx1.DataSource = null;
            dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewEx1.Location = new System.Drawing.Point(0, 32);
            dataGridViewEx1.Name = "ucGrid";
            dataGridViewEx1.NextControlForSendingFocuse = null;
            dataGridViewEx1.PrintSettings = null;
            dataGridViewEx1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewEx1.ShowColumnHeader = true;
            dataGridViewEx1.ShowFilterBar = true;
            dataGridViewEx1.ShowGroupBox = false;
            dataGridViewEx1.ShowGroupTotal = false;
            dataGridViewEx1.ShowLblSelectAll = false;
            dataGridViewEx1.ShowRowHeader = true;
            dataGridViewEx1.ShowToolBar = true;
            dataGridViewEx1.ShowTotalRow = false;
            dataGridViewEx1.Size = new System.Drawing.Size(487, 317);
            dataGridViewEx1.TabIndex = 39;
            // 
            // frmSmsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(487, 349);
            Controls.Add(dataGridViewEx1);
            Controls.Add(ucToolbar1);
            Name = "frmSmsView";
            Text = "پیامک";
            Load += frmSmsView_Load;
            KeyDown += frmSmsView_KeyDown;
            ResumeLayout(false);
        }

        #endregion

        private ucToolbarProperty ucToolbar1;
        private ucGridJanusProperty dataGridViewEx1;
    }
}
