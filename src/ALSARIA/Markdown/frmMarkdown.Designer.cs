namespace ALSARIA.Markdown
{
    partial class frmMarkdown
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
            this.ucMarkdowm1 = new ucMarkdowm();
            this.SuspendLayout();
            // 
            // ucMarkdowm1
            // 
            this.ucMarkdowm1.Changed = false;
            this.ucMarkdowm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMarkdowm1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucMarkdowm1.Location = new System.Drawing.Point(0, 0);
            this.ucMarkdowm1.MdText = "";
            this.ucMarkdowm1.Name = nameof(ucMarkdowm1);
            this.ucMarkdowm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMarkdowm1.Size = new System.Drawing.Size(675, 479);
            this.ucMarkdowm1.TabIndex = 2;
            // 
            // frmMarkdown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 479);
            this.Controls.Add(this.ucMarkdowm1);
            this.Name = nameof(frmMarkdown);
            this.Text = "Markdown";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMarkdown_KeyDown);
            this.ResumeLayout(false);
        }

        private ucMarkdowm ucMarkdowm1;
    }
}
