/*
 * A Windows Forms window that sets the thread's UI culture to fa-IR and then lays out one
 * ucBoothProperty control in InitializeComponent.
 */
using System.Windows.Forms;

namespace ALSARIA.Trade.Base
{
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucBoothProperty ucBoothProperty1;

        public Form1()
        {
            // Runs before InitializeComponent, so the form and its control are created under the
            // fa-IR UI culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fa-IR");
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucBoothProperty1 = new ALSARIA.UserControls.ucBoothProperty();
            this.SuspendLayout();
            // 
            // ucBoothProperty1
            // 
            this.ucBoothProperty1.btnText = "«‘Ã«—";
            this.ucBoothProperty1.ChangedBooth = false;
            this.ucBoothProperty1.lblText = "";
            this.ucBoothProperty1.Location = new System.Drawing.Point(187, 212);
            this.ucBoothProperty1.lstColumnsSize = new int[] {
        85,
        120,
        54};
            this.ucBoothProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucBoothProperty1.MyBooth = null;
            this.ucBoothProperty1.Name = "ucBoothProperty1";
            this.ucBoothProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBoothProperty1.Size = new System.Drawing.Size(427, 26);
            this.ucBoothProperty1.TabIndex = 23;
            this.ucBoothProperty1.txtText = "";
            this.ucBoothProperty1.txtWaterMarkText = "»« ﬂœ ﬂ«„« ﬂŒ œ";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ucBoothProperty1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }
    }
}
