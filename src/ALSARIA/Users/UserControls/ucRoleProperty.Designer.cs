using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;

namespace ALSARIA.Users.UserControls;

public class ucRoleProperty : ucBase
{
	public delegate void delRoleChanged();

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _ChangedRole;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private delRoleChanged RoleChangedEvent;

	private int _UndoCount;

	private List<int> _MyList;

	private IContainer components = null;

	public System.Windows.Forms.TableLayoutPanel tbl;

	public ALSARIA.Controls.sButton btnSearch;

	public System.Windows.Forms.Label LabelName;

	public System.Windows.Forms.Label lblName;

	public bool ChangedRole
	{
		get
		{
			return _ChangedRole;
		}
		set
		{
			_ChangedRole = value;
		}
	}

	public event delRoleChanged RoleChanged
	{
		add
		{
			delRoleChanged delRoleChanged = RoleChangedEvent;
			delRoleChanged delRoleChanged2;
			do
			{
				delRoleChanged2 = delRoleChanged;
				delRoleChanged delRoleChanged3 = (delRoleChanged)Delegate.Combine(delRoleChanged2, value);
				delRoleChanged = Interlocked.CompareExchange(ref RoleChangedEvent, delRoleChanged3, delRoleChanged2);
			}
			while ((object)delRoleChanged != delRoleChanged2);
		}
		remove
		{
			delRoleChanged delRoleChanged = RoleChangedEvent;
			delRoleChanged delRoleChanged2;
			do
			{
				delRoleChanged2 = delRoleChanged;
				delRoleChanged delRoleChanged3 = (delRoleChanged)Delegate.Remove(delRoleChanged2, value);
				delRoleChanged = Interlocked.CompareExchange(ref RoleChangedEvent, delRoleChanged3, delRoleChanged2);
			}
			while ((object)delRoleChanged != delRoleChanged2);
		}
	}

	public ucRoleProperty()
	{
		InitializeComponent();
		LabelName.Text = "عنوان نقش";
		btnSearch.Text = "جستجو ...";
		lblName.Text = "--";
		ChangedRole = false;
		_MyList = new List<int>();
	}

	private void AddCurrentRoleToList()
	{
		if (MyRole != null)
		{
			SavedRole = MyRole;
			_MyList.Add(MyRole.ID);
			_UndoCount = _MyList.Count;
		}
	}

	private Role SavedRole { get; set; }

	private Role _MyRole;

	public Role MyRole
	{
		get
		{
			return _MyRole;
		}
		set
		{
			_MyRole = value;
			if (value == null)
			{
				lblName.Text = string.Empty;
				lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType._24X24_None);
			}
			else
			{
				if (RoleChangedEvent != null)
				{
					RoleChangedEvent();
				}
				ChangedRole = true;
				lblName.Text = value.Title;
				lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.NONE_128X128_Role_User2);
			}
		}
	}

	[DefaultValue("عنوان نقش")]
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

	protected override void OnPaint(PaintEventArgs e)
	{
		if (lstColumnsSize != null)
		{
			tbl.ColumnStyles[0].Width = lstColumnsSize[0];
			tbl.ColumnStyles[1].Width = lstColumnsSize[1];
		}
		base.OnPaint(e);
	}

	[DefaultValue(typeof(int[]), "100,100,55")]
	public int[] lstColumnsSize
	{
		get
		{
			return _myVar;
		}
		set
		{
			_myVar = value;
			if (value != null)
			{
				tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
				tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
				tbl.ColumnStyles[3].SizeType = SizeType.Percent;
				tbl.ColumnStyles[0].Width = value[0];
				tbl.ColumnStyles[1].Width = value[1];
			}
		}
	}

	private int[] _myVar;

	private void btnSearch_Click(object sender, EventArgs e)
	{
		List<ALSARIA.EntityView.IntializeGrid> list = new List<ALSARIA.EntityView.IntializeGrid>();
		list.Add(new ALSARIA.EntityView.IntializeGrid
		{
			NameEnglishCol = "Title",
			NameFarsiCol = "عنوان نقش",
			Width = 100
		});
		HesabdariDBDataContext db = GetDb();

		try
		{
			List<Role> roles = new ALSARIA.Users_BLL.RoleBll(ALSARIA.Static.UserStatic.CurrentUser).GetAll(db);
			ALSARIA.UserControls.Forms.FrmSearch frmSearch = new ALSARIA.UserControls.Forms.FrmSearch(list, roles, "Title", "عنوان نقش", "Title");
			frmSearch.SetFrmAlign(frmSearch, this, Width - LabelName.Width);
			if (frmSearch.ShowDialog() == DialogResult.OK)
			{
				MyRole = new ALSARIA.Users_BLL.RoleBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(frmSearch.CurrentID, db);
				SendKeys.Send("{TAB}");
			}
		}
		finally
		{
			((IDisposable)db)?.Dispose();
		}
	}

	private void btnReset_Click(object sender, EventArgs e)
	{
	}

	private void ucRoleProperty_DoubleClick(object sender, EventArgs e)
	{
		btnSearch.PerformClick();
	}

	private void ucRoleProperty_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.Control && e.KeyCode == Keys.Z && _MyList.Any())
		{
			if (_UndoCount == 0)
			{
				return;
			}
			_UndoCount--;
			HesabdariDBDataContext db = GetDb();
			try
			{
				MyRole = new ALSARIA.Users_BLL.RoleBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(_MyList[_UndoCount], db);
			}
			finally
			{
				((IDisposable)db)?.Dispose();
			}
		}
		if (e.KeyCode == Keys.Space)
		{
			btnSearch.PerformClick();
		}
	}

	public void SetRole(int ID)
	{
		HesabdariDBDataContext db = GetDb();
		try
		{
			MyRole = new ALSARIA.Users_BLL.RoleBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(ID, db);
		}
		finally
		{
			((IDisposable)db)?.Dispose();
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ucRoleProperty));
		tbl = new System.Windows.Forms.TableLayoutPanel();
		btnSearch = new ALSARIA.Controls.sButton();
		LabelName = new System.Windows.Forms.Label();
		lblName = new System.Windows.Forms.Label();
		tbl.SuspendLayout();
		SuspendLayout();
		tbl.ColumnCount = 3;
		tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 100f));
		tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 55f));
		tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));
		tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 20f));
		tbl.Controls.Add(btnSearch, 1, 0);
		tbl.Controls.Add(LabelName, 0, 0);
		tbl.Controls.Add(lblName, 2, 0);
		tbl.Dock = DockStyle.Fill;
		tbl.Location = new System.Drawing.Point(0, 0);
		tbl.Margin = new System.Windows.Forms.Padding(0);
		tbl.Name = "tbl";
		tbl.RowCount = 1;
		tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100f));
		tbl.Size = new System.Drawing.Size(373, 28);
		tbl.TabIndex = 1;
		btnSearch.Dock = DockStyle.Fill;
		btnSearch.Font = new Font("B Yekan", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
		btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
		btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
		btnSearch.Location = new System.Drawing.Point(218, 0);
		btnSearch.Margin = new System.Windows.Forms.Padding(0);
		btnSearch.Name = "btnSearch";
		btnSearch.Size = new System.Drawing.Size(55, 28);
		btnSearch.TabIndex = 2;
		btnSearch.TabStop = false;
		btnSearch.Tag = "3,2";
		btnSearch.Text = "انتخاب";
		btnSearch.TextAlign = ContentAlignment.MiddleRight;
		btnSearch.ThemeIconID = "FabButton";
		btnSearch.UseVisualStyleBackColor = true;
		btnSearch.Click += btnSearch_Click;
		LabelName.Dock = DockStyle.Fill;
		LabelName.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
		LabelName.Location = new System.Drawing.Point(273, 0);
		LabelName.Margin = new System.Windows.Forms.Padding(0);
		LabelName.Name = "LabelName";
		LabelName.Size = new System.Drawing.Size(100, 28);
		LabelName.TabIndex = 6;
		LabelName.Tag = "2,2";
		LabelName.Text = "--";
		LabelName.TextAlign = ContentAlignment.MiddleRight;
		lblName.AutoEllipsis = true;
		lblName.Dock = DockStyle.Fill;
		lblName.Font = new Font("B Yekan", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
		lblName.ForeColor = Color.MediumBlue;
		lblName.Image = (Image)resources.GetObject("lblName.Image");
		lblName.ImageAlign = ContentAlignment.MiddleRight;
		lblName.Location = new System.Drawing.Point(0, 0);
		lblName.Margin = new System.Windows.Forms.Padding(0);
		lblName.Name = "lblName";
		lblName.Size = new System.Drawing.Size(218, 28);
		lblName.TabIndex = 4;
		lblName.Tag = "1,2";
		lblName.Text = "--";
		lblName.TextAlign = ContentAlignment.MiddleLeft;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(tbl);
		Name = "ucRoleProperty";
		RightToLeft = RightToLeft.Yes;
		Size = new System.Drawing.Size(373, 28);
		tbl.ResumeLayout(false);
		ResumeLayout(false);
	}
}
