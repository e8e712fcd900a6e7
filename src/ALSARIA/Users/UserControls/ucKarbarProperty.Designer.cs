using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ALSARIA.Controls;
using System.Diagnostics;
using ALSARIA.UserControls.Forms;

namespace ALSARIA.Users.UserControls
{
	public class ucKarbarProperty : ALSARIA.Controls.ucBase
	{
		public delegate void delKarbarChanged();

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _ChangedKarbar;

		private int DocUndoItemIndex;

		private List<int> lstDocUndo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ALSARIA.Entity.Karbar _MyKarbar;

		private ALSARIA.Entity.Karbar _myKarbar;

		private int[] msColumnSize;

		private IContainer components;

		public TableLayoutPanel tbl;

		public ALSARIA.Controls.sButton btnSearch;

		public Label LabelName;

		public Label lblName;

		public ALSARIA.Controls.sTextBox txtUserName;

		[DebuggerNonUserCode]
		public ucKarbarProperty()
		{
			this.components = null;
			InitializeComponent();
			this.LabelName.Text = "Name";
			this.btnSearch.Text = "Search";
			this.lblName.Text = "--";
			this.ChangedKarbar = false;
			this.lstDocUndo = new List<int>();
		}

		private void ClearMyKarbarState()
		{
			if (this.MyKarbar != null)
			{
				this._MyKarbar = MyKarbar;
				this.lstDocUndo.Add(MyKarbar.ID);
				this.DocUndoItemIndex = lstDocUndo.Count;
			}
		}

		public bool ChangedKarbar
		{
			[DebuggerNonUserCode]
			get
			{
				return this._ChangedKarbar;
			}
			[DebuggerNonUserCode]
			set
			{
				this._ChangedKarbar = value;
			}
		}

		public event delKarbarChanged KarbarChanged;

		public ALSARIA.Entity.Karbar MyKarbar
		{
			[DebuggerNonUserCode]
			get
			{
				return this._myKarbar;
			}
			set
			{
				this._myKarbar = value;
				if (value == null)
				{
					txtUserName.Text = string.Empty;
					lblName.Text = string.Empty;
					lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.NoImage);
					return;
				}
				if (KarbarChanged != null)
				{
					KarbarChanged();
				}
				this.ChangedKarbar = true;
				using (ALSARIA.Entity.HesabdariDBDataContext db = base.GetDb())
				{
					ALSARIA.Entity.Tafsili tafsili = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(value.Taf_ID.GetValueOrDefault(), db);
					txtUserName.Text = value.Name.ToString();
					lblName.Text = (tafsili != null ? tafsili.Title : string.Empty) + " - " + value.Semat;
				}
				lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.User);
			}
		}

		[DefaultValue("\u0646\u0627\u0645 \u06A9\u0627\u0631\u0628\u0631")]
		public string LabelText
		{
			get
			{
				return this.LabelName.Text;
			}
			set
			{
				this.LabelName.Text = value;
			}
		}

		[DefaultValue("--")]
		public string lblText
		{
			get
			{
				return this.lblName.Text;
			}
			set
			{
				this.lblName.Text = value;
			}
		}

		[DefaultValue(" ")]
		public string btnText
		{
			get
			{
				return this.btnSearch.Text;
			}
			set
			{
				this.btnSearch.Text = value;
			}
		}

		public string txtText
		{
			get
			{
				return this.txtUserName.Text;
			}
			set
			{
				this.txtUserName.Text = value;
			}
		}

		[DefaultValue(" ")]
		public string txtWaterMarkText
		{
			get
			{
				return this.txtUserName.WaterMark;
			}
			set
			{
				this.txtUserName.WaterMark = value;
			}
		}

		[DebuggerNonUserCode]
		protected override void OnPaint(PaintEventArgs e)
		{
			if (this.lstColumnsSize != null)
			{
				this.tbl.ColumnStyles[0].Width = this.lstColumnsSize[0];
				this.tbl.ColumnStyles[1].Width = this.lstColumnsSize[1];
				this.tbl.ColumnStyles[2].Width = this.lstColumnsSize[2];
			}
			base.OnPaint(e);
		}

		[DefaultValue(typeof(int[]), "100,100,55")]
		public int[] lstColumnsSize
		{
			[DebuggerNonUserCode]
			get
			{
				return this.msColumnSize;
			}
			set
			{
				this.msColumnSize = value;
				if (value != null)
				{
					this.tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
					this.tbl.ColumnStyles[1].SizeType = SizeType.Absolute;
					this.tbl.ColumnStyles[2].SizeType = SizeType.Absolute;
					this.tbl.ColumnStyles[3].SizeType = SizeType.Percent;
					this.tbl.ColumnStyles[0].Width = value[0];
					this.tbl.ColumnStyles[1].Width = value[1];
					this.tbl.ColumnStyles[2].Width = value[2];
				}
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			List<ALSARIA.EntityView.IntializeGrid> list = new List<ALSARIA.EntityView.IntializeGrid>();
			ALSARIA.EntityView.IntializeGrid obj = new ALSARIA.EntityView.IntializeGrid
			{
				NameEnglishCol = "ID",
				NameFarsiCol = "\u06A9\u062F",
				Width = 100
			};
			list.Add(obj);
			ALSARIA.EntityView.IntializeGrid obj2 = new ALSARIA.EntityView.IntializeGrid
			{
				NameEnglishCol = "UserName",
				NameFarsiCol = "\u0646\u0627\u0645 \u06A9\u0627\u0631\u0628\u0631\u06CC",
				Width = 100
			};
			list.Add(obj2);
			using (ALSARIA.Entity.HesabdariDBDataContext db = base.GetDb())
			{
				List<ALSARIA.Users_BLL.models.UserNamePasswordHintView> getLoginNames = new ALSARIA.Users_BLL.KarbarBll(ALSARIA.Static.UserStatic.CurrentUser).GetLoginNames(false, ALSARIA.Enums.LoginMediaType.Default, db);
				FrmSearch frmSearch = new FrmSearch(list, getLoginNames, "\u0646\u0627\u0645 \u06A9\u0627\u0631\u0628\u0631\u06CC", "UserName", "ID");
				frmSearch.SetFrmAlign(frmSearch, this, base.Width - this.LabelName.Width);
				frmSearch.txtWidth = this.txtUserName.Width;
				frmSearch.LastKeyPressed = this.txtUserName.GetLastPressedKey();
				if (frmSearch.ShowDialog() == DialogResult.OK)
				{
					this.MyKarbar = new ALSARIA.Users_BLL.KarbarBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(frmSearch.CurrentID, db);
					SendKeys.Send("{TAB}");
				}
			}
		}

		private void txtCode_Leaved(object sender, EventArgs e)
		{
			if (txtUserName.Text.Length == 0)
			{
				MyKarbar = null;
				return;
			}
			ClearMyKarbarState();
			using (ALSARIA.Entity.HesabdariDBDataContext db = base.GetDb())
			{
				MyKarbar = new ALSARIA.Users_BLL.KarbarBll(ALSARIA.Static.UserStatic.CurrentUser).GetByUserName(txtUserName.Text, db);
			}
		}

		private void _SearchInvoke(object sender, EventArgs e)
		{
			btnSearch.PerformClick();
		}

		private void ucKarbarProperty_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Z && lstDocUndo.Any())
			{
				if (DocUndoItemIndex == 0)
				{
					return;
				}
				DocUndoItemIndex--;
				using (ALSARIA.Entity.HesabdariDBDataContext db = base.GetDb())
				{
					MyKarbar = new ALSARIA.Users_BLL.KarbarBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(lstDocUndo[DocUndoItemIndex], db);
				}
			}
			if (e.KeyCode == Keys.Space && !e.Control)
			{
				btnSearch.PerformClick();
			}
			if (e.Control && e.KeyCode == Keys.Space)
			{
				btnSearch.PerformClick();
			}
		}

		public void SetKarbar(int ID)
		{
			using (ALSARIA.Entity.HesabdariDBDataContext db = base.GetDb())
			{
				MyKarbar = new ALSARIA.Users_BLL.KarbarBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(ID, db);
			}
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ucKarbarProperty));
			this.tbl = new TableLayoutPanel();
			this.btnSearch = new ALSARIA.Controls.sButton();
			this.LabelName = new Label();
			this.lblName = new Label();
			this.txtUserName = new ALSARIA.Controls.sTextBox();
			this.tbl.SuspendLayout();
			base.SuspendLayout();
			this.tbl.ColumnCount = 4;
			this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
			this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
			this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55f));
			this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			this.tbl.Controls.Add(this.btnSearch, 2, 0);
			this.tbl.Controls.Add(this.LabelName, 0, 0);
			this.tbl.Controls.Add(this.lblName, 3, 0);
			this.tbl.Controls.Add(this.txtUserName, 1, 0);
			this.tbl.Dock = DockStyle.Fill;
			this.tbl.Location = new Point(0, 0);
			this.tbl.Margin = new Padding(0);
			this.tbl.Name = "tbl";
			this.tbl.RowCount = 1;
			this.tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tbl.Size = new Size(373, 28);
			this.tbl.TabIndex = 1;
			this.btnSearch.Dock = DockStyle.Fill;
			this.btnSearch.Font = new Font("B Yekan", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
			this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSearch.Location = new Point(118, 0);
			this.btnSearch.Margin = new Padding(0);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(55, 28);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.TabStop = false;
			this.btnSearch.Tag = "3";
			this.btnSearch.Text = "\u062C\u0633\u062A\u0648";
			this.btnSearch.TextAlign = ContentAlignment.MiddleRight;
			this.btnSearch.ThemeIconID = "rqatl21p3eaMvd2siGxfzA";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new EventHandler(btnSearch_Click);
			this.LabelName.Dock = DockStyle.Fill;
			this.LabelName.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.LabelName.Location = new Point(273, 0);
			this.LabelName.Margin = new Padding(0);
			this.LabelName.Name = "LabelName";
			this.LabelName.Size = new Size(100, 28);
			this.LabelName.TabIndex = 6;
			this.LabelName.Tag = "2";
			this.LabelName.Text = "--";
			this.LabelName.TextAlign = ContentAlignment.MiddleRight;
			this.lblName.AutoEllipsis = true;
			this.lblName.Dock = DockStyle.Fill;
			this.lblName.Font = new Font("B Yekan", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.lblName.ForeColor = Color.MediumBlue;
			this.lblName.Image = (Image)resources.GetObject("lblName.Image");
			this.lblName.ImageAlign = ContentAlignment.MiddleRight;
			this.lblName.Location = new Point(0, 0);
			this.lblName.Margin = new Padding(0);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(118, 28);
			this.lblName.TabIndex = 4;
			this.lblName.Tag = "0";
			this.lblName.Text = "--";
			this.lblName.TextAlign = ContentAlignment.MiddleLeft;
			this.txtUserName.Dock = DockStyle.Fill;
			this.txtUserName.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.txtUserName.HelpIndex = null;
			this.txtUserName.Location = new Point(173, 0);
			this.txtUserName.Margin = new Padding(0);
			this.txtUserName.MaxLength = 15;
			this.txtUserName.Multiline = true;
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.RightToLeft = RightToLeft.Yes;
			this.txtUserName.Size = new Size(100, 28);
			this.txtUserName.TabIndex = 1;
			this.txtUserName.Tag = "1";
			this.txtUserName.WaterMark = "\u0646\u0627\u0645 \u06A9\u0627\u0631\u0628\u0631\u06CC";
			this.txtUserName.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(_SearchInvoke);
			this.txtUserName.KeyDown += new KeyEventHandler(ucKarbarProperty_KeyDown);
			this.txtUserName.Leave += new EventHandler(txtCode_Leaved);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.tbl);
			base.Name = "ucKarbarProperty";
			this.RightToLeft = RightToLeft.Yes;
			base.Size = new Size(373, 28);
			this.tbl.ResumeLayout(false);
			this.tbl.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
