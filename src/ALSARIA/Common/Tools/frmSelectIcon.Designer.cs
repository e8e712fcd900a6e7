namespace ALSARIA.Common.Tools
{
	partial class frmSelectIcon
	{
		private System.ComponentModel.IContainer components = null;
		private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
		private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
		private System.Windows.Forms.TableLayoutPanel contentHelp;
		private System.Windows.Forms.PictureBox picIcon;
		private ALSARIA.Controls.sTextBox txtIcon;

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
			this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
			this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
			this.contentHelp = new System.Windows.Forms.TableLayoutPanel();
			this.txtIcon = new ALSARIA.Controls.sTextBox();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.contentHelp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// ucToolbar
			// 
			this.ucToolbar.Changed = false;
			this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ucToolbar.Font = new System.Drawing.Font("Sahel", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ucToolbar.Location = new System.Drawing.Point(0, 321);
			this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
			this.ucToolbar.Name = "ucToolbar";
			this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucToolbar.Size = new System.Drawing.Size(415, 32);
			this.ucToolbar.TabIndex = 1;
			// 
			// ucGrid
			// 
			this.ucGrid.Changed = false;
			this.contentHelp.SetColumnSpan(this.ucGrid, 2);
			this.ucGrid.DataSource = null;
			this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucGrid.Font = new System.Drawing.Font("Sahel", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ucGrid.Location = new System.Drawing.Point(3, 52);
			this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ucGrid.Name = "ucGrid";
			this.ucGrid.NextControlForSendingFocuse = null;
			this.ucGrid.PrintSettings = null;
			this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ucGrid.ShowColumnHeader = true;
			this.ucGrid.ShowFilterBar = true;
			this.ucGrid.ShowGroupBox = false;
			this.ucGrid.ShowGroupTotal = false;
			this.ucGrid.ShowLblSelectAll = false;
			this.ucGrid.ShowRowHeader = true;
			this.ucGrid.ShowToolBar = true;
			this.ucGrid.ShowTotalRow = false;
			this.ucGrid.Size = new System.Drawing.Size(409, 265);
			this.ucGrid.TabIndex = 1;
			// 
			// contentHelp
			// 
			this.contentHelp.ColumnCount = 2;
			this.contentHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.contentHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.contentHelp.Controls.Add(this.txtIcon, 0, 1);
			this.contentHelp.Controls.Add(this.picIcon, 1, 0);
			this.contentHelp.Controls.Add(this.ucGrid, 0, 2);
			this.contentHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contentHelp.Location = new System.Drawing.Point(0, 0);
			this.contentHelp.Name = "contentHelp";
			this.contentHelp.RowCount = 3;
			this.contentHelp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.contentHelp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.contentHelp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.contentHelp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.contentHelp.Size = new System.Drawing.Size(415, 321);
			this.contentHelp.TabIndex = 0;
			// 
			// txtIcon
			// 
			this.txtIcon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtIcon.Font = new System.Drawing.Font("Sahel", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtIcon.HelpIndex = null;
			this.txtIcon.Location = new System.Drawing.Point(51, 19);
			this.txtIcon.MaxLength = 100;
			this.txtIcon.Multiline = true;
			this.txtIcon.Name = "txtIcon";
			this.txtIcon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtIcon.Size = new System.Drawing.Size(361, 26);
			this.txtIcon.TabIndex = 0;
			this.txtIcon.Tag = "013";
			this.txtIcon.ValidationCheck = ALSARIA.Controls.ValidationStates.Default;
			this.txtIcon.WaterMark = "جستجو ...";
			this.txtIcon.TextChanged += new System.EventHandler(this.txtIcon_TextChanged);
			// 
			// picIcon
			// 
			this.picIcon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picIcon.Location = new System.Drawing.Point(3, 3);
			this.picIcon.Name = "picIcon";
			this.contentHelp.SetRowSpan(this.picIcon, 2);
			this.picIcon.Size = new System.Drawing.Size(42, 42);
			this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picIcon.TabIndex = 43;
			this.picIcon.TabStop = false;
			// 
			// frmSelectIcon
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(415, 353);
			this.Controls.Add(this.contentHelp);
			this.Controls.Add(this.ucToolbar);
			this.Name = "frmSelectIcon";
			this.Text = "انتخاب آیکون";
			this.Shown += new System.EventHandler(this.frmSelectIcon_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelectIcon_KeyDown);
			this.contentHelp.ResumeLayout(false);
			this.contentHelp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
