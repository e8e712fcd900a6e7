/*
 * Empty placeholder form with an 800x450 client area, font-based scaling, and a component
 * container that is freed when the form is disposed.
 */
using System.Windows.Forms;

namespace ALSARIA.ReportGenerator
{
	public class Form1 : Form
	{
		private System.ComponentModel.IContainer components;

		public Form1()
		{
			InitializeComponent();
		}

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Form1";
        }
	}
}
