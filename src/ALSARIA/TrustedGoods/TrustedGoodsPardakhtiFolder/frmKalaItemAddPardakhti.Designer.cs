namespace ALSARIA.TrustedGoods.TrustedGoodsPardakhtiFolder
{
	partial class frmKalaItemAddPardakhti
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

		// <summary>
		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		// </summary>
		private void InitializeComponent()
		{
			this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
			this.ucKalaItemAdd = new ALSARIA.Trade.Base.ucKalaItemAdd();
			this.SuspendLayout();
			// 
			// ucToolbarProperty1
			// 
			this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 445);
			this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
			this.ucToolbarProperty1.Name = "ucToolbarProperty1";
			this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
			this.ucToolbarProperty1.TabIndex = 41;
			// 
			// ucKalaItemAdd
			// 
			this.ucKalaItemAdd.ActionType = ALSARIA.Enums.FormActionType._ADD;
			this.ucKalaItemAdd.Changed = false;
			this.ucKalaItemAdd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucKalaItemAdd.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ucKalaItemAdd.Location = new System.Drawing.Point(0, 0);
			this.ucKalaItemAdd.Name = "ucKalaItemAdd";
			this.ucKalaItemAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucKalaItemAdd.Size = new System.Drawing.Size(784, 445);
			this.ucKalaItemAdd.TabIndex = 42;
			this.ucKalaItemAdd.Taf_ID_Moshtari = 0;
			this.ucKalaItemAdd.TedeKalaForAlarm = 0;
			// 
			// frmKalaItemAddPardakhti
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(784, 479);
			this.Controls.Add(this.ucKalaItemAdd);
			this.Controls.Add(this.ucToolbarProperty1);
			this.Name = "frmKalaItemAddPardakhti";
			this.Text = "افزودن قلم";
			this.Shown += new System.EventHandler(this.frmKalaItemAddPardakhti_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
			this.ResumeLayout(false);

		}
		private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
		private ALSARIA.Trade.Base.ucKalaItemAdd ucKalaItemAdd;
	}
}
