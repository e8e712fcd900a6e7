namespace ALSARIA.IndustrialAccounting.Report
{
	partial class FrmKartTolid
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    this.ucTolidInfo1 = new ALSARIA.IndustrialAccounting.uc.ucTolidInfo();
		    this.ucTolidProperty1 = new ALSARIA.IndustrialAccounting.uc.ucTolidProperty();
		    this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
		    this.SuspendLayout();
		    // 
		    // ucTolidInfo1
		    // 
		    this.ucTolidInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.ucTolidInfo1.Location = new System.Drawing.Point(0, 26);
		    this.ucTolidInfo1.MyObject = null;
		    this.ucTolidInfo1.Name = "ucTolidInfo1";
		    this.ucTolidInfo1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		    this.ucTolidInfo1.ShowToolbars = false;
		    this.ucTolidInfo1.Size = new System.Drawing.Size(609, 349);
		    this.ucTolidInfo1.TabIndex = 8;
		    // 
		    // ucTolidProperty1
		    // 
		    this.ucTolidProperty1.btnText = "شماره تولید:";
		    this.ucTolidProperty1.ChangedTolid = false;
		    this.ucTolidProperty1.Dock = System.Windows.Forms.DockStyle.Top;
		    this.ucTolidProperty1.lblText = "";
		    this.ucTolidProperty1.Location = new System.Drawing.Point(0, 0);
		    this.ucTolidProperty1.MyTolid = null;
		    this.ucTolidProperty1.Name = "ucTolidProperty1";
		    this.ucTolidProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		    this.ucTolidProperty1.Size = new System.Drawing.Size(609, 26);
		    this.ucTolidProperty1.TabIndex = 7;
		    this.ucTolidProperty1.txtText = "";
		    this.ucTolidProperty1.txtWaterMarkText = "(همه)";
		    this.ucTolidProperty1.TolidChanged += new ALSARIA.IndustrialAccounting.uc.ucTolidProperty.delTolidChanged(this.ucTolidProperty1_TolidChangeFinish);
		    // 
		    // ucToolbarProperty1
		    // 
		    this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
		    this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 375);
		    this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
		    this.ucToolbarProperty1.Name = "ucToolbarProperty1";
		    this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		    this.ucToolbarProperty1.Size = new System.Drawing.Size(609, 34);
		    this.ucToolbarProperty1.TabIndex = 44;
		    // 
		    // FrmKartTolid
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(609, 409);
		    this.Controls.Add(this.ucTolidInfo1);
		    this.Controls.Add(this.ucToolbarProperty1);
		    this.Controls.Add(this.ucTolidProperty1);
		    this.Name = "FrmKartTolid";
		    this.Text = "کارت تولید";
		    this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
		    this.ResumeLayout(false);

		}

		#endregion

		private uc.ucTolidInfo ucTolidInfo1;
		private uc.ucTolidProperty ucTolidProperty1;
		private UserControls.ucToolbarProperty ucToolbarProperty1;
	}
}
