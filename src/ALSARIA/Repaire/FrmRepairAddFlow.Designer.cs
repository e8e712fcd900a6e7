namespace ALSARIA.Repaire
{
    partial class FrmRepairAddFlow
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// کنترل ها را تعریف می کند
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 338);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(525, 34);
            this.ucToolbarProperty1.TabIndex = 44;
            // 
            // FrmRepairAddFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 372);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmRepairAddFlow";
            this.Text = "FrmRepairAddFlow";
            this.Load += new System.EventHandler(this.FrmRepairAddFlow_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
    }
}
