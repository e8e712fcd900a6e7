/*
 * Single-row picker for a group record (OtherProperty), with a caption, a numeric code box, a
 * search button and a name label laid out in a four-column table. A record arrives through
 * SetGroohAshkhas, through the search dialog, or by typing a code and leaving the box. Each of
 * these assigns MyGroohAshkhas, whose setter refreshes the code and name display and raises
 * GroohAshkhasChanged. The search button records the outgoing record in MyActiveList so that
 * Ctrl+Z in the code box can step back through earlier choices. Each lookup opens and disposes its
 * own data context from GetDb.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.UserControls;

public class ucGroohAshkhasProperty : ucBase
{
	public delegate void delGroohAshkhasChanged();

	/// <summary>
	/// Set to true by every non-null assignment to MyGroohAshkhas; only the constructor sets it
	/// back to false here.
	/// </summary>
	private bool _ChangedGroohAshkhas;

	/// <summary>
	/// One past the next history entry Ctrl+Z will load: _HandleHistory sets it to the list count,
	/// so the first Ctrl+Z reads the last entry recorded.
	/// </summary>
	private int MyActiveIndex;

	private List<int> MyActiveList;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private OtherProperty _MyGroohAshkhas;

	private OtherProperty CurrentGroohAshkhas;

	private int[] _lstColumnsSize;

	private IContainer components;

	public TableLayoutPanel tbl;

	public sButton btnSearch;

	public Label LabelName;

	public sTextBox txtCode;

	public Label lblName;

	public bool ChangedGroohAshkhas
	{
		get
		{
			return _ChangedGroohAshkhas;
		}
		set
		{
			_ChangedGroohAshkhas = value;
		}
	}

	public OtherProperty MyGroohAshkhas
	{
		get
		{
			return CurrentGroohAshkhas;
		}
		// The backing field is set before the event fires, so handlers see the new record through
		// MyGroohAshkhas while txtCode and lblName still show the old one. A null assignment
		// clears the display and shows the empty icon, but it neither raises the event nor sets
		// ChangedGroohAshkhas.
		set
		{
			CurrentGroohAshkhas = value;
			if (value == null)
			{
				txtCode.Text = string.Empty;
				lblName.Text = string.Empty;
				lblName.Image = Images.Png(ImageType.sbt_x16);
				return;
			}
			if (this.GroohAshkhasChanged != null)
			{
				this.GroohAshkhasChanged();
			}
			ChangedGroohAshkhas = true;
			txtCode.Text = value.Code.ToString();
			lblName.Text = value.Name;
			lblName.Image = Images.Png(ImageType.PersonKhadamatEdit1);
		}
	}

	[DefaultValue("نام")]
	public string LabelText
	{
		get
		{
			return LabelName.Text;
		}
		set
		{
			LabelName.Text = value;
		}
	}

	[DefaultValue("--")]
	public string lblText
	{
		get
		{
			return lblName.Text;
		}
		set
		{
			lblName.Text = value;
		}
	}

	[DefaultValue(" ")]
	public string btnText
	{
		get
		{
			return btnSearch.Text;
		}
		set
		{
			btnSearch.Text = value;
		}
	}

	public string txtText
	{
		get
		{
			return txtCode.Text;
		}
		set
		{
			txtCode.Text = value;
		}
	}

	[DefaultValue(" ")]
	public string txtWaterMarkText
	{
		get
		{
			return txtCode.WaterMark;
		}
		set
		{
			txtCode.WaterMark = value;
		}
	}

	[DefaultValue(typeof(int[]), "100,100,55")]
	public int[] lstColumnsSize
	{
		get
		{
			return _lstColumnsSize;
		}
		// Expects at least three widths, one for each fixed column, and switches the fourth
		// column, holding lblName, to AutoSize. With the default 100,100,55 the caption and the
		// code box get 100 pixels each and the button gets 55.
		set
		{
			_lstColumnsSize = value;
			if (value != null)
			{
				tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
				tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
				tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
				tbl.ColumnStyles[3].SizeType = SizeType.AutoSize;
				tbl.ColumnStyles[0].Width = value[0];
				tbl.ColumnStyles[1].Width = value[1];
				tbl.ColumnStyles[2].Width = value[2];
			}
		}
	}

	public event delGroohAshkhasChanged GroohAshkhasChanged;

	public ucGroohAshkhasProperty()
	{
		components = null;
		InitializeComponent();
		// Overwrites the caption and button text set by InitializeComponent.
		LabelName.Text = "ucCustomerProperty.LabelName.Text";
		btnSearch.Text = "ucCustomerProperty.btnSearch.Text";
		lblName.Text = "--";
		ChangedGroohAshkhas = false;
		MyActiveList = new List<int>();
	}

	public void SetGroohAshkhas(int id)
	{
		using (HesabdariDBDataContext db = GetDb())
		{
			MyGroohAshkhas = new GroohAshkhasBll(UserStatic.CurrentUser).GetByID(id, db);
		}
	}

	/// <summary>
	/// Runs just before a search result replaces the current record, so the list holds the outgoing
	/// ID. For example, with current ID 7 a search that picks 9 leaves the list as [7] and the
	/// index at 1; Ctrl+Z then drops the index to 0 and reloads 7.
	/// </summary>
	private void _HandleHistory()
	{
		if (MyGroohAshkhas != null)
		{
			_MyGroohAshkhas = MyGroohAshkhas;
			MyActiveList.Add(MyGroohAshkhas.ID);
			MyActiveIndex = MyActiveList.Count;
		}
	}

	/// <summary>
	/// Reapplies the stored widths on each paint, so the three fixed columns keep their
	/// lstColumnsSize values even if ColumnStyles were changed elsewhere.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e)
	{
		if (lstColumnsSize != null)
		{
			tbl.ColumnStyles[0].Width = lstColumnsSize[0];
			tbl.ColumnStyles[1].Width = lstColumnsSize[1];
			tbl.ColumnStyles[2].Width = lstColumnsSize[2];
		}
		base.OnPaint(e);
	}

	private void btnSearch_Click(object sender, EventArgs e)
	{
		// The dialog is loaded by type name from another assembly with a single true argument; a
		// null form, or any result but OK, leaves the current record untouched.
		object[] parameters = new object[1] { true };
		using frmBaseView frmBaseView = (frmBaseView)new HIAssembly().LoadHIFormWithAssembly("HI.ngroohashkhas.frmGroohAshkhasView", "HI.UserControls", parameters);
		if (frmBaseView != null && frmBaseView.ShowDialog() == DialogResult.OK)
		{
			_HandleHistory();
			using (HesabdariDBDataContext db = GetDb())
			{
				// CurrentCode is converted to an int through its string form and then looked up by
				// ID, not by code.
				MyGroohAshkhas = new GroohAshkhasBll(UserStatic.CurrentUser).GetByID(frmBaseView.CurrentCode.ToString().ToInt(), db);
			}
			// Moves focus to the next control after a successful pick.
			SendKeys.Send("{TAB}");
		}
	}

	/// <summary>
	/// Empty text clears the selection; otherwise the typed number is looked up by code rather than
	/// by ID.
	/// </summary>
	private void txtCode_Leave(object sender, EventArgs e)
	{
		if (txtCode.Text.Length == 0)
		{
			MyGroohAshkhas = null;
			return;
		}
		using HesabdariDBDataContext db = GetDb();
		MyGroohAshkhas = new GroohAshkhasBll(UserStatic.CurrentUser).GetByCode(txtCode.IntegerValue, 0, db);
	}

	private void txtCode_SearchFor(object Control, EventArgs e)
	{
		btnSearch.PerformClick();
	}

	/// <summary>
	/// Wired only to txtCode.KeyDown, so these shortcuts act only while the code box has focus.
	/// Ctrl+Z does nothing until a search has recorded history and stops at index 0; stepping back
	/// never adds to the list.
	/// </summary>
	private void ucCustomerProperty_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.Control && e.KeyCode == Keys.Z && MyActiveList.Any())
		{
			if (MyActiveIndex == 0)
			{
				return;
			}
			MyActiveIndex--;
			using HesabdariDBDataContext db = GetDb();
			MyGroohAshkhas = new GroohAshkhasBll(UserStatic.CurrentUser).GetByID(MyActiveList[MyActiveIndex], db);
		}
		if (!e.Control && e.KeyCode == Keys.Space)
		{
			btnSearch.PerformClick();
		}
		// Space alone opens the search above; Ctrl+Space opens it here.
		if (e.Control && e.KeyCode == Keys.Space)
		{
			btnSearch.PerformClick();
		}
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
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGroohAshkhasProperty));
		this.tbl = new System.Windows.Forms.TableLayoutPanel();
		this.lblName = new System.Windows.Forms.Label();
		this.btnSearch = new ALSARIA.Controls.sButton();
		this.LabelName = new System.Windows.Forms.Label();
		this.txtCode = new ALSARIA.Controls.sTextBox();
		this.tbl.SuspendLayout();
		this.SuspendLayout();
// tbl
		this.tbl.ColumnCount = 4;
		this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
		this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
		this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
		this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tbl.Controls.Add(this.lblName, 3, 0);
		this.tbl.Controls.Add(this.btnSearch, 2, 0);
		this.tbl.Controls.Add(this.LabelName, 0, 0);
		this.tbl.Controls.Add(this.txtCode, 1, 0);
		this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tbl.Location = new System.Drawing.Point(0, 0);
		this.tbl.Margin = new System.Windows.Forms.Padding(0);
		this.tbl.Name = "tbl";
		this.tbl.RowCount = 1;
		this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tbl.Size = new System.Drawing.Size(332, 28);
		this.tbl.TabIndex = 2;
// lblName
		this.lblName.AutoEllipsis = true;
		this.lblName.AutoSize = true;
		this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblName.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
		this.lblName.ForeColor = System.Drawing.Color.MediumBlue;
		this.lblName.Image = ((System.Drawing.Image)(resources.GetObject("lblName.Image")));
		this.lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.lblName.Location = new System.Drawing.Point(0, 0);
		this.lblName.Margin = new System.Windows.Forms.Padding(0);
		this.lblName.Name = "lblName";
		this.lblName.Size = new System.Drawing.Size(77, 28);
		this.lblName.TabIndex = 7;
		this.lblName.Tag = "0";
		this.lblName.Text = "--";
		this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// btnSearch
		this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
		this.btnSearch.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
		this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
		this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnSearch.Location = new System.Drawing.Point(77, 0);
		this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
		this.btnSearch.Name = "btnSearch";
		this.btnSearch.Size = new System.Drawing.Size(55, 28);
		this.btnSearch.TabIndex = 2;
		this.btnSearch.TabStop = false;
		this.btnSearch.Tag = "0";
		this.btnSearch.Text = " ";
		this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnSearch.ThemeIconID = "2";
		this.btnSearch.UseVisualStyleBackColor = true;
		this.btnSearch.Click += new System.EventHandler(btnSearch_Click);
// LabelName
		this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
		this.LabelName.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
		this.LabelName.Location = new System.Drawing.Point(232, 0);
		this.LabelName.Margin = new System.Windows.Forms.Padding(0);
		this.LabelName.Name = "LabelName";
		this.LabelName.Size = new System.Drawing.Size(100, 28);
		this.LabelName.TabIndex = 6;
		this.LabelName.Tag = "0";
		this.LabelName.Text = "--";
		this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// txtCode
		this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
		this.txtCode.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
		this.txtCode.HelpIndex = null;
		this.txtCode.Location = new System.Drawing.Point(132, 0);
		this.txtCode.Margin = new System.Windows.Forms.Padding(0);
		this.txtCode.MaxLength = 15;
		this.txtCode.Multiline = true;
		this.txtCode.Name = "txtCode";
		this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.txtCode.Size = new System.Drawing.Size(100, 28);
		this.txtCode.TabIndex = 1;
		this.txtCode.Tag = "0";
		this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtCode.ValidationCheck = ValidationStates.Int;
		this.txtCode.WaterMark = " ";
		this.txtCode.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(txtCode_SearchFor);
		this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(ucCustomerProperty_KeyDown);
		this.txtCode.Leave += new System.EventHandler(txtCode_Leave);
// ucGroohAshkhasProperty
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
		this.Controls.Add(this.tbl);
		this.Name = "ucGroohAshkhasProperty";
		this.Size = new System.Drawing.Size(332, 28);
		this.tbl.ResumeLayout(false);
		this.tbl.PerformLayout();
		this.ResumeLayout(false);
}
}
