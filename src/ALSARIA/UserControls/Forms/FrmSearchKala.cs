/*
 * A goods picker dialog: it loads every goods record from the database into a grid, and the user
 * confirms one row, or several checked rows in multi-select mode. The constructor builds the grid
 * columns and toolbar. On load, the grid is filled when ForSearch is set. The OK button, grid
 * double-click, Enter and F7 all go through btnOk_Click, which records the selection and closes
 * with DialogResult.OK, while Escape closes with Cancel.
 */
namespace ALSARIA.UserControls.Forms
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using ALSARIA.Base.Goods_BLL;
	using ALSARIA.Controls;
	using ALSARIA.Controls.MessageForms;
	using ALSARIA.Entity;
	using ALSARIA.EntityView;
	using ALSARIA.Resource;
	using ALSARIA.Static;
	using ALSARIA.UserControls;

	public class FrmSearchKala : ALSARIA.Controls.FrmBaseSearch
	{
		/// <summary>
		/// Goods list filled by RefreshDG; it is the grid's data source, and btnOk_Click reads the
		/// checked rows from it in multi-select mode, so it stays null until the first refresh.
		/// </summary>
		private List<ALSARIA.EntityView.SearchView> lstKala = null;
		private System.ComponentModel.IContainer components = null;
		private ALSARIA.UserControls.ucGridJanusProperty ucGrid1;
		private ALSARIA.UserControls.ucToolbarProperty ucToolbar1;

		#region _
		public FrmSearchKala() : this(false)
		{
		}

		public FrmSearchKala(bool multiSelect) : base()
		{
			// Must run first, because InitGridAndToolbar uses the ucGrid1 and ucToolbar1 instances
			// created here.
			this.InitializeComponent();
			this.lstKala = null;
			this.ForSearch = true;
			this.InitGridAndToolbar();
			this.MultiSelect = multiSelect;
		}

		private void InitGridAndToolbar()
		{
			List<ALSARIA.EntityView.IntializeGrid> list = new List<ALSARIA.EntityView.IntializeGrid>();
			// The only editable column; in multi-select mode btnOk_Click collects the SearchView
			// items whose Selected flag is true.
			list.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = frm_string_component.enm_Ctrl_GridKala.p1_col_Selected, SumCol = false, ColumnType = ALSARIA.Enums.JanusColumnType.CheckBox, CanEdit = true });
			list.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Child", NameFarsiCol = frm_string_component.enm_Ctrl_GridKala.p1_col_Child, SumCol = false });
			list.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Name", NameFarsiCol = frm_string_component.enm_Ctrl_GridKala.p1_col_Name, SumCol = false });

            foreach (IntializeGrid ig in list)
            {
                ig.Width = 100;
            }
            ucGrid1.Initialize(list);
            // Double-click clicks the OK button, so every way of confirming shares the same
            // validation.
            ucGrid1.DG.DoubleClick += DG_DoubleClick;

			List<ALSARIA.UserControls.ToolbarButton> toolbarButtons = new List<ALSARIA.UserControls.ToolbarButton>();
			toolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Refresh, Shortcut = "F5", Click = btnRefresh_Click });
			toolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.OK, Shortcut = "F7", Click = btnOk_Click });
			// F5 and F7 are also handled directly in frmSelectKala_KeyDown.
			ucToolbar1.Init(toolbarButtons, true, "HI_App");
		}
		#endregion

		#region Public


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<SearchView> _lstSelectedObjects;
		public List<SearchView> lstSelectedObjects
		{
			get
			{
				return _lstSelectedObjects;
			}
			set
			{
				_lstSelectedObjects = value;
			}
		}

		public override void RefreshDG()
		{
			ALSARIA.Base.Goods_BLL.KalaBll bll = new ALSARIA.Base.Goods_BLL.KalaBll(UserStatic.CurrentUser);
			using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
			{

				// ToList runs the query inside the using block, before the data context is
				// disposed, so the grid binds to plain in-memory SearchView objects.
				lstKala = db.kalas.Select(x => new ALSARIA.EntityView.SearchView { ID = x.ID, Code = int.Parse(x.Code), Title = x.Name }).ToList(); ;
			}
			ucGrid1.DataSource = lstKala;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region _

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.RefreshDG();
		}

		private void frmSelectKala_Load(object sender, EventArgs e)
		{
			this.CheckMahdoodiat();
			// The OK button is shown and enabled only in search mode; the Enter and F7 handlers
			// check ForSearch as well.
			ucToolbar1.Button(ALSARIA.UserControls.ButtonType.OK).Visible = ucToolbar1.Button(ALSARIA.UserControls.ButtonType.OK).Enabled
			   = ForSearch;
			if (this.ForSearch)
			{
				this.RefreshDG();
			}
			else
			{
			}
		}

		private void frmSelectKala_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape cancels at any time; Enter confirms only while the grid has focus; Delete, F2
			// and F3 are caught and do nothing.
			if (e.KeyCode == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
			else if (e.KeyCode == Keys.Enter && ucGrid1.Focused)
			{
				if (this.ForSearch)
				{
					ucToolbar1.Button(ALSARIA.UserControls.ButtonType.OK).PerformClick();
				}
				else
				{
				}
			}
			else if (e.KeyCode == Keys.F7 && this.ForSearch)
			{
				ucToolbar1.Button(ALSARIA.UserControls.ButtonType.OK).PerformClick();
			}
			else if (e.KeyCode == Keys.Delete && ucGrid1.Focused)
			{
				return;
			}
			else if (e.KeyCode == Keys.F2)
			{
				return;
			}
			else if (e.KeyCode == Keys.F3)
			{
				return;
			}
			else if (e.KeyCode == Keys.F5)
			{
				ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.MultiSelect)
			{
				// For example, with three rows of which two are checked, two objects and their two
				// IDs are stored; with none checked an error is shown and the dialog stays open.
				this.lstSelectedObjects = this.lstKala.Where(a => a.Selected == true).ToList();
				this.lstSelectedID = this.lstSelectedObjects.Select(a => a.ID).ToList();
				if (this.lstSelectedID.Count == 0)
				{
					ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("Please Select at list one item");
					return;
				}
			}
			else // single select
			{
				// With no current row the method returns without a message and the dialog stays
				// open.
				if (ucGrid1.DG.CurrentRow == null || ucGrid1.DG.CurrentRow.DataRow == null)
				{
					return;
				}
				var x = (ALSARIA.EntityView.SearchView)ucGrid1.DG.CurrentRow.DataRow;
				if (x == null)
				{
					OkErrorMessage.ShowMessage("ЁчфСЈ Ёрь ЄЁ");
					return;
				}
				else
				{
					this.CurrentID = x.ID;
				}
			}
			// Reached only when a valid selection has been stored by one of the branches above.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void DG_DoubleClick(object sender, EventArgs e)
		{
			if (this.ForSearch)
			{
				ucToolbar1.Button(ALSARIA.UserControls.ButtonType.OK).PerformClick();
			}
			else
			{

			}
		}
		#endregion

		private void InitializeComponent()
		{
			this.ucGrid1 = new ALSARIA.UserControls.ucGridJanusProperty();
			this.ucToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
			this.SuspendLayout();
			// 
			// ucGrid1
			// 
			this.ucGrid1.DataSource = null;
			this.ucGrid1.Dock = DockStyle.Fill;
			this.ucGrid1.Location = new Point(0, 0);
			this.ucGrid1.Margin = new Padding(3, 6, 3, 6);
			this.ucGrid1.Name = "ucGrid1";
			this.ucGrid1.NextControlForSendingFocuse = null;
			this.ucGrid1.PrintSettings = null;
			this.ucGrid1.RightToLeft = RightToLeft.Yes;
			this.ucGrid1.ShowColumnHeader = true;
			this.ucGrid1.ShowFilterBar = true;
			this.ucGrid1.ShowGroupBox = false;
			this.ucGrid1.ShowGroupTotal = false;
			this.ucGrid1.ShowLblSelectAll = false;
			this.ucGrid1.ShowRowHeader = true;
			this.ucGrid1.ShowToolBar = true;
			this.ucGrid1.ShowTotalRow = false;
			this.ucGrid1.Size = new Size(518, 325);
			this.ucGrid1.TabIndex = 23;
			// 
			// ucToolbar1
			// 
			this.ucToolbar1.Dock = DockStyle.Bottom;
			this.ucToolbar1.Location = new Point(0, 325);
			this.ucToolbar1.Margin = new Padding(0);
			this.ucToolbar1.Name = "ucToolbar1";
			this.ucToolbar1.RightToLeft = RightToLeft.Yes;
			this.ucToolbar1.Size = new Size(518, 32);
			this.ucToolbar1.TabIndex = 44;
			// 
			// FrmSearchKala
			// 
			this.AutoScaleDimensions = new SizeF(7F, 16F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(518, 357);
			this.Controls.Add(this.ucGrid1);
			this.Controls.Add(this.ucToolbar1);
			this.Name = "FrmSearchKala";
			this.Text = "Search";
			this.Load += new EventHandler(this.frmSelectKala_Load);
			this.KeyDown += new KeyEventHandler(this.frmSelectKala_KeyDown);
			this.ResumeLayout(false);
		}
	}
}
