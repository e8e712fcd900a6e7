/*
 * Edits a plate as a caption label plus four text boxes, and converts it to and from one
 * space-separated string. SetPlaque splits a stored string into them and GetPlaque joins them back
 * in the same order, so the two round-trip. IsValidPlaque checks each box's trimmed length. All
 * three rely on InitializeComponent, called from the constructor, having created the boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.UserControls
{
	public class ucCarPlaque : Controls.ucBase
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.TableLayoutPanel tbl;
		public System.Windows.Forms.Label LabelName;
		public ALSARIA.Controls.sTextBox txt1;
		private ALSARIA.Controls.sToolTip toolTip;
		public ALSARIA.Controls.sTextBox txt2;
		public ALSARIA.Controls.sTextBox txt4;
		public System.Windows.Forms.Label label1;
		public ALSARIA.Controls.sTextBox txt3;
		private System.Windows.Forms.Panel pnlNumbers;
		private System.Windows.Forms.TableLayoutPanel tblNumbers;

		public void Init()
		{
			Common_BLL.DomainBll domainBll = new ALSARIA.Common_BLL.DomainBll(Static.UserStatic.CurrentUser);
		}

		public void SetPlaque(string p)
		{
			// Clears only the four boxes; the caption keeps its text.
			if (string.IsNullOrEmpty(p))
			{
				this.txt3.Text = (this.txt4.Text = (this.txt2.Text = (this.txt1.Text = "")));
				return;
			}
			try
			{
				// Five parts are expected, caption first; with fewer, indexing throws, the error
				// is shown, and boxes already filled keep their new text.
				List<string> list = p.Split(new char[]
				{
					' '
				}).ToList<string>();
				this.LabelName.Text = list[0];
				this.txt1.Text = list[1];
				this.txt2.Text = list[2];
				this.txt3.Text = list[3];
				this.txt4.Text = list[4];
			}
			catch (Exception ex)
			{
				ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
			}
		}

		public string GetPlaque()
		{
			// Caption "A" with boxes "12", "345", "B", "67" gives "A 12 345 B 67", the form
			// SetPlaque reads.
			string text = this.LabelName.Text + " " + this.txt1.Text.Trim() + " " + this.txt2.Text.Trim() + " " + this.txt3.Text.Trim() + " " + this.txt4.Text.Trim();
			return text;
		}

		public bool IsValidPlaque()
		{
			// Required trimmed lengths are 2, 3, 1 or 3, and 2, all within each box's MaxLength.
			return !string.IsNullOrEmpty(this.txt1.Text) && !string.IsNullOrEmpty(this.txt2.Text) && !string.IsNullOrEmpty(this.txt3.Text) && !string.IsNullOrEmpty(this.txt4.Text) && this.txt1.Text.Trim().Length != 0 && this.txt2.Text.Trim().Length != 0 && this.txt3.Text.Trim().Length != 0 && this.txt4.Text.Trim().Length != 0 && this.txt1.Text.Trim().Length == 2 && this.txt2.Text.Trim().Length == 3 && (this.txt3.Text.Trim().Length == 1 || this.txt3.Text.Trim().Length == 3) && this.txt4.Text.Trim().Length == 2;
		}

		public ucCarPlaque()
		{
			this.components = null;
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tbl = new System.Windows.Forms.TableLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.txt1 = new ALSARIA.Controls.sTextBox();
			this.pnlNumbers = new System.Windows.Forms.Panel();
			this.tblNumbers = new System.Windows.Forms.TableLayoutPanel();
			this.txt4 = new ALSARIA.Controls.sTextBox();
			this.txt3 = new ALSARIA.Controls.sTextBox();
			this.txt2 = new ALSARIA.Controls.sTextBox();
			this.LabelName = new System.Windows.Forms.Label();
			this.toolTip = new ALSARIA.Controls.sToolTip();
			this.tbl.SuspendLayout();
			this.pnlNumbers.SuspendLayout();
			this.tblNumbers.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbl
			// 
			this.tbl.ColumnCount = 4;
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tbl.Controls.Add(this.label1, 3, 0);
			this.tbl.Controls.Add(this.txt1, 1, 0);
			this.tbl.Controls.Add(this.pnlNumbers, 2, 0);
			this.tbl.Controls.Add(this.LabelName, 0, 0);
			this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbl.Location = new System.Drawing.Point(0, 0);
			this.tbl.Margin = new System.Windows.Forms.Padding(0);
			this.tbl.Name = "tbl";
			this.tbl.RowCount = 1;
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl.Size = new System.Drawing.Size(280, 26);
			this.tbl.TabIndex = 1;
			this.toolTip.SetToolTip(this.tbl, "");
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Blue;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Font = new System.Drawing.Font("", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 26);
			this.label1.TabIndex = 6;
			this.label1.Tag = "";
			this.label1.Text = "";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt1
			// 
			this.txt1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt1.HelpIndex = null;
			this.txt1.Location = new System.Drawing.Point(190, 0);
			this.txt1.Margin = new System.Windows.Forms.Padding(0);
			this.txt1.MaxLength = 2;
			this.txt1.Multiline = true;
			this.txt1.Name = "txt1";
			this.txt1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txt1.ShowlblClear = false;
			this.txt1.Size = new System.Drawing.Size(50, 26);
			this.txt1.TabIndex = 0;
			this.txt1.Tag = "";
			this.txt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt1.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			this.txt1.WaterMark = "";
			// 
			// pnlNumbers
			// 
			this.pnlNumbers.Controls.Add(this.tblNumbers);
			this.pnlNumbers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNumbers.Location = new System.Drawing.Point(35, 0);
			this.pnlNumbers.Margin = new System.Windows.Forms.Padding(0);
			this.pnlNumbers.Name = "pnlNumbers";
			this.pnlNumbers.Size = new System.Drawing.Size(155, 26);
			this.pnlNumbers.TabIndex = 1;
			// 
			// tblNumbers
			// 
			this.tblNumbers.ColumnCount = 3;
			this.tblNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
			this.tblNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tblNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tblNumbers.Controls.Add(this.txt4, 2, 0);
			this.tblNumbers.Controls.Add(this.txt3, 1, 0);
			this.tblNumbers.Controls.Add(this.txt2, 0, 0);
			this.tblNumbers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblNumbers.Location = new System.Drawing.Point(0, 0);
			this.tblNumbers.Margin = new System.Windows.Forms.Padding(0);
			this.tblNumbers.Name = "tblNumbers";
			this.tblNumbers.RowCount = 1;
			this.tblNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblNumbers.Size = new System.Drawing.Size(155, 26);
			this.tblNumbers.TabIndex = 2;
			// 
			// txt4
			// 
			this.txt4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt4.HelpIndex = null;
			this.txt4.Location = new System.Drawing.Point(0, 0);
			this.txt4.Margin = new System.Windows.Forms.Padding(0);
			this.txt4.MaxLength = 2;
			this.txt4.Multiline = true;
			this.txt4.Name = "txt4";
			this.txt4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txt4.ShowlblClear = false;
			this.txt4.Size = new System.Drawing.Size(48, 26);
			this.txt4.TabIndex = 2;
			this.txt4.Tag = "";
			this.txt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt4.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			this.txt4.WaterMark = "";
			// 
			// txt3
			// 
			this.txt3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt3.HelpIndex = null;
			this.txt3.Location = new System.Drawing.Point(48, 0);
			this.txt3.Margin = new System.Windows.Forms.Padding(0);
			this.txt3.MaxLength = 3;
			this.txt3.Multiline = true;
			this.txt3.Name = "txt3";
			this.txt3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txt3.ShowlblClear = false;
			this.txt3.Size = new System.Drawing.Size(38, 26);
			this.txt3.TabIndex = 1;
			this.txt3.Tag = "";
			this.txt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt3.WaterMark = "";
			// 
			// txt2
			// 
			this.txt2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt2.HelpIndex = null;
			this.txt2.Location = new System.Drawing.Point(86, 0);
			this.txt2.Margin = new System.Windows.Forms.Padding(0);
			this.txt2.MaxLength = 3;
			this.txt2.Multiline = true;
			this.txt2.Name = "txt2";
			this.txt2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txt2.ShowlblClear = false;
			this.txt2.Size = new System.Drawing.Size(69, 26);
			this.txt2.TabIndex = 0;
			this.txt2.Tag = "";
			this.txt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt2.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			this.txt2.WaterMark = "";
			// 
			// LabelName
			// 
			this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelName.Location = new System.Drawing.Point(240, 0);
			this.LabelName.Margin = new System.Windows.Forms.Padding(0);
			this.LabelName.Name = "LabelName";
			this.LabelName.Size = new System.Drawing.Size(40, 26);
			this.LabelName.TabIndex = 6;
			this.LabelName.Tag = "";
			this.LabelName.Text = "";
			this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ucCarPlaque
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.tbl);
			this.MinimumSize = new System.Drawing.Size(280, 26);
			this.Name = "ucCarPlaque";
			this.Size = new System.Drawing.Size(280, 26);
			this.tbl.ResumeLayout(false);
			this.tbl.PerformLayout();
			this.pnlNumbers.ResumeLayout(false);
			this.tblNumbers.ResumeLayout(false);
			this.tblNumbers.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
