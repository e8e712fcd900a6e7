namespace ALSARIA.Sale.FactorForoosh
{
    partial class frmDaryaftAdd2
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
            this.ucDaryaft1 = new ALSARIA.Trade.Base.ucDaryaft();
            this.SuspendLayout();
            // 
            // ucDaryaft1
            // 
            this.ucDaryaft1.Changed = false;
            this.ucDaryaft1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDaryaft1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDaryaft1.ForEdit = false;
            this.ucDaryaft1.Location = new System.Drawing.Point(0, 0);
            this.ucDaryaft1.Name = "ucDaryaft1";
            this.ucDaryaft1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDaryaft1.Size = new System.Drawing.Size(658, 423);
            this.ucDaryaft1.TabIndex = 2;
            // 
            // frmDaryaftAdd2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 423);
            this.Controls.Add(this.ucDaryaft1);
            this.Name = "frmDaryaftAdd2";
            this.Text = "دریافت";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDaryaftAdd2_KeyDown);
            this.ResumeLayout(false);
        }

        private ALSARIA.Trade.Base.ucDaryaft ucDaryaft1;
    }
}
