/*
 * A Windows Forms screen that lists production-product rows for a chosen finance cycle,
 * organization, warehouse and set of product groups, and turns the rows the user selects into a
 * reception store document. The form's Shown event and every filter change click the toolbar's
 * search button, which runs RefreshDG; RefreshDG loads DataList through
 * ProductionProductReceptionBll and binds a copy of it to the grid. The recalculation button reads
 * the Selected rows of that same DataList, builds a StoreDocument and opens it in
 * frmStoreDocumentReceptionAdd, reloading the list only when that dialog returns OK.
 */
#region 

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Store.Document;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;


#endregion

namespace ALSARIA.Store.Reception
{
	public class frmProductionProductReception : frmBaseView
	{
		private IContainer components = null;
		private ucToolbarProperty toolbar;
		private ucGridJanusProperty grid;
		private TableLayoutPanel tableLayoutPanel1;
		private ucFinance_CycleProperty ucFinanceCycle;
		private ucOrganizationProperty ucOrganization;
		private ucCheckedListBox chkGroupKala;
		private sComboBox cmbAnbar;
		private Label lblAnbar;

		#region Constructor

		public frmProductionProductReception()
		{
			InitializeComponent();
			// The F2 and F5 handlers find these buttons by the name "btnReCalc" and by
			// ButtonType.Search, so renaming either breaks those shortcuts.
			toolbar.Init(new List<ToolbarButton>
			{
				new ToolbarButton
				{
					Type = ButtonType.Search,
					Shortcut = "Q",
					Click = btnSearch_Click
				},
				new ToolbarButton
				{
					Type = ButtonType.OtherButton,
					Title = "محاسبه مجدد",
					Name = "btnReCalc",
					Image = Images.Png(ImageType.Material4024),
					Shortcut = "R",
					Click = btnReCalc_Click
				}
			}, true, "");

			grid.DG.DoubleClick += Grid_DoubleClick;
			grid.Initialize(new ProductionProductReceptionBll(CurrentUser).InitGrid());
			grid.btnSelectAll.Click += btnSelectAll_Click;
			ucFinanceCycle.Initialize();
			ucOrganization.Initialize();
			// The context is used only to fill the warehouse combo and the group list, and it is
			// disposed before any event handlers are attached.
			using (var db = GetDb())
			{
				cmbAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(db);
				cmbAnbar.ValueMember = "ID";
				cmbAnbar.DisplayMember = "Title";

				var ProductGroupList = new GroohKalaBll(CurrentUser).GetAllView(db);
				var GroupKalaViews = new List<SearchView>();
				// Every product group starts checked and is shown as "Code - Title".
				foreach (var ProductGroup in ProductGroupList)
				{
					GroupKalaViews.Add(new SearchView
					{
						ID = ProductGroup.ID,
						Selected = true,
						Title = ProductGroup.Code + " - " + ProductGroup.Title
					});
				}

				chkGroupKala.Initialize(GroupKalaViews, "ID", "Title", "لیست گروه محصولات");
			}

			chkGroupKala.btnSelect.PerformClick();
			// Handlers are attached only after the combos are filled, so binding cmbAnbar's
			// DataSource does not start a search; the first search comes from Shown.
			Shown += frmProductionProductReception_Shown;
			ucFinanceCycle.SelectedIndexChanged += ucFinanceCycle_SelectedIndexChanged;
			ucOrganization.SelectedIndexChanged += ucOrganization_SelectedIndexChanged;
			cmbAnbar.SelectedValueChanged += cmbAnbar_SelectedValueChanged;
		}

		private void Grid_DoubleClick(object a, System.EventArgs c)
		{
			if (grid.CurrentRow() == null)
			{
				return;
			}
			if (this.ForSearch)
			{
				return;
			}
		}

		private void frmProductionProductReception_Load(object a, System.EventArgs c)
		{
			CheckMahdoodiat();
		}

		#endregion

		#region Refresh

		/// <summary>
		/// Holds the rows from the last RefreshDG; btnReCalc_Click and btnSelectAll_Click read it,
		/// and it is null until the first load.
		/// </summary>
		List<ProductionProductReceptionView> DataList;

		public override void RefreshDG()
		{
			// Checks run in a fixed order: finance cycle, then organization, then warehouse. Only
			// the first missing one is reported, and the grid is left unchanged.
			if (ucFinanceCycle.SelectedValue == null)
			{
				OkErrorMessage.ShowMessage("سال مالی را انتخاب کنید");
				return;
			}

			if (ucOrganization.SelectedValue == null)
			{
				OkErrorMessage.ShowMessage("واحد مالی را انتخاب کنید");
				return;
			}

			if (cmbAnbar.SelectedValue == null)
			{
				OkErrorMessage.ShowMessage("انبار مورد نظر را انتخاب کنید");
				return;
			}

			// The grid is cleared before loading, so a failed load does not leave old rows on
			// screen.
			grid.DataSource = null;
			var GroupKalaList = chkGroupKala.CheckedItemsInt;
			var Blog = new ProductionProductReceptionBll(CurrentUser);
			try
			{
				using (var db = GetDb())
				{
					DataList = Blog.GetListView(Types.ToInt(ucFinanceCycle.SelectedValue), Types.ToInt(ucOrganization.SelectedValue), Types.ToInt(cmbAnbar.SelectedValue), GroupKalaList, db);
				}
			}
			catch (System.Exception ex)
			{
				OkErrorMessage.ShowMessage(ex);
				DataList = null;
			}

			if (DataList == null) DataList = new List<ProductionProductReceptionView>();
			grid.DataSource = DataList.ToList();
			grid.ClearGroup();
			// Rows are grouped again on every refresh, because ClearGroup removes any grouping the
			// user changed.
			grid.AddGroup("کالا");
		}

		public override void CheckMahdoodiat()
		{
		}

		#endregion

		#region Functions

		private void frmProductionProductReception_KeyDown(object a, KeyEventArgs c)
		{
			// F2 runs recalculation, F5 runs search and Escape closes the form. F3, Delete and
			// Enter are caught but do nothing.
			switch (c.KeyCode)
			{
				case Keys.F2:
					toolbar.Button("btnReCalc").PerformClick();
					break;
				case Keys.F3:
					break;
				case Keys.Delete:
					break;
				case Keys.F5:
					toolbar.Button(ButtonType.Search).PerformClick();
					break;
				case Keys.Escape:
					Close();
					break;
				case Keys.Enter:
					break;
				default:
					return;
			}
		}

		private void btnSearch_Click(object a, System.EventArgs c)
		{
			RefreshDG();
		}

		#endregion

		private void btnReCalc_Click(object a, System.EventArgs c)
		{
			// A null list, an empty list, or a list with no Selected row all give the same
			// message.
			if (DataList == null || DataList.Count == 0)
			{
				OkErrorMessage.ShowMessage("هیچ آیتمی انتخاب نشده است");
				return;
			}
			if (DataList.Where(d=>d.Selected).Count() == 0)
			{
				OkErrorMessage.ShowMessage("هیچ آیتمی انتخاب نشده است");
				return;
			}

			// The document takes its date and time from the first selected row. If the selected
			// rows have more than one distinct Tarikh, the current Persian date and time are used
			// instead. For example, two rows that share a Tarikh but have different Saat keep the
			// first row's Saat.
			var FirstRecord = DataList.Where(d => d.Selected).ToList()[0];
			int Tarikh = FirstRecord.Tarikh;
			int Saat = FirstRecord.Saat;
			if (DataList.Where(d=>d.Selected).Select(s => s.Tarikh).Distinct()
				.Count() > 1)
			{
				Tarikh = PersianNowDate.NowInt();
				Saat = PersianNowDate.NowTimeInt();
			}

			var Faktor = new StoreDocument()
			{
				FC_ID = Types.ToInt(ucFinanceCycle.SelectedValue),
				Pro_ID_VahedMali = Types.ToInt(ucOrganization.SelectedValue),
				Pro_ID_Anbar = Types.ToInt(cmbAnbar.SelectedValue),
				Tarikh = Tarikh,
				Saat = Saat,
				Mat_ID = 0,
				Dom_ID_RowType = 902,
				StoreDocumentItems = new List<StoreDocumentItem>()
			};
			// Each selected row becomes one document item, linked back to its source row through a
			// single reference whose ProductDetail_ID is the row's ID.
			foreach (var item in DataList.Where(d => d.Selected))
			{
				var t = new StoreDocumentItem
				{
					Kal_ID = item.Kal_ID,
					Quantity = item.Quantity,
					Price = item.Price,
					Pro_ID_Unit = item.Pro_ID_Unit,
					Dom_ID_Restoration = item.Dom_ID_RestorationCode,
					StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>()
				};
				t.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID
				{
					ProductDetail_ID = item.ID
				});
				Faktor.StoreDocumentItems.Add(t);
			}

			var frm = new frmStoreDocumentReceptionAdd(false, StoreReceiptType.ReceiptProductionProduct);
			frm.MyObject = Faktor;
			// The list is reloaded only on OK. The dialog is disposed in every case.
			if (frm.ShowDialog() == DialogResult.OK)
			{
				RefreshDG();
			}
			frm.Dispose();
		}

		#region SelectAll

		/// <summary>
		/// Sets Selected on every grid data row to the checkbox state, then rebinds a fresh copy of
		/// DataList so the grid shows the change.
		/// </summary>
		private void btnSelectAll_Click(object a, System.EventArgs c)
		{
			if (grid.DataSource == null)
			{
				return;
			}

			var list = grid.GetDataRows<ProductionProductReceptionView>();
			foreach (var item in list)
			{
				item.Selected = grid.btnSelectAll.Checked;
			}

			grid.DataSource = DataList.ToList();
		}

		#endregion

		#region Designer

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
			toolbar = new ucToolbarProperty();
			grid = new ucGridJanusProperty();
			tableLayoutPanel1 = new TableLayoutPanel();
			lblAnbar = new Label();
			cmbAnbar = new sComboBox();
			chkGroupKala = new ucCheckedListBox();
			ucFinanceCycle = new ucFinance_CycleProperty();
			ucOrganization = new ucOrganizationProperty();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			// 
			// toolbar
			// 
			toolbar.Dock = DockStyle.Bottom;
			toolbar.Location = new Point(0, 479);
			toolbar.Margin = new Padding(0);
			toolbar.Name = "toolbar";
			toolbar.RightToLeft = RightToLeft.Yes;
			toolbar.Size = new Size(784, 32);
			toolbar.TabIndex = 45;
			// 
			// grid
			// 
			tableLayoutPanel1.SetColumnSpan(grid, 4);
			grid.DataSource = null;
			grid.Dock = DockStyle.Fill;
			grid.Location = new Point(3, 132);
			grid.Margin = new Padding(3, 4, 3, 4);
			grid.Name = "grid";
			grid.NextControlForSendingFocuse = null;
			grid.PrintSettings = null;
			grid.RightToLeft = RightToLeft.Yes;
			grid.ShowColumnHeader = true;
			grid.ShowFilterBar = true;
			grid.ShowGroupBox = true;
			grid.ShowGroupTotal = true;
			grid.ShowLblSelectAll = true;
			grid.ShowRowHeader = true;
			grid.ShowToolBar = true;
			grid.ShowTotalRow = true;
			grid.Size = new Size(778, 343);
			grid.TabIndex = 46;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 4;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
			tableLayoutPanel1.Controls.Add(lblAnbar, 0, 2);
			tableLayoutPanel1.Controls.Add(cmbAnbar, 1, 2);
			tableLayoutPanel1.Controls.Add(chkGroupKala, 3, 0);
			tableLayoutPanel1.Controls.Add(grid, 0, 4);
			tableLayoutPanel1.Controls.Add(ucFinanceCycle, 0, 0);
			tableLayoutPanel1.Controls.Add(ucOrganization, 0, 1);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 5;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanel1.Size = new Size(784, 479);
			tableLayoutPanel1.TabIndex = 47;
			// 
			// lblAnbar
			// 
			lblAnbar.Dock = DockStyle.Fill;
			lblAnbar.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
			lblAnbar.Location = new Point(667, 64);
			lblAnbar.Name = "lblAnbar";
			lblAnbar.Size = new Size(114, 32);
			lblAnbar.TabIndex = 53;
			lblAnbar.Tag = "";
			lblAnbar.Text = "انبار";
			lblAnbar.TextAlign = ContentAlignment.MiddleRight;
			// 
			// cmbAnbar
			// 
			cmbAnbar.DisplayMember = "Title";
			cmbAnbar.Dock = DockStyle.Fill;
			cmbAnbar.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbAnbar.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
			cmbAnbar.FormattingEnabled = true;
			cmbAnbar.Location = new Point(367, 67);
			cmbAnbar.Name = "cmbAnbar";
			cmbAnbar.Size = new Size(294, 26);
			cmbAnbar.TabIndex = 52;
			cmbAnbar.Tag = "";
			cmbAnbar.ValueMember = "ID";
			// 
			// chkGroupKala
			// 
			chkGroupKala.CheckedItemsInt = new List<int>();
			chkGroupKala.CheckedItemsString = "";
			chkGroupKala.Dock = DockStyle.Fill;
			chkGroupKala.Location = new Point(0, 0);
			chkGroupKala.Margin = new Padding(0);
			chkGroupKala.Name = "chkGroupKala";
			chkGroupKala.RightToLeft = RightToLeft.Yes;
			tableLayoutPanel1.SetRowSpan(chkGroupKala, 4);
			chkGroupKala.SaveSetting = false;
			chkGroupKala.Size = new Size(250, 128);
			chkGroupKala.TabIndex = 51;
			chkGroupKala.Title = "گروه محصولات";
			// 
			// ucFinanceCycle
			// 
			ucFinanceCycle.AddBlankRow = false;
			tableLayoutPanel1.SetColumnSpan(ucFinanceCycle, 2);
			ucFinanceCycle.DisplayMember = "";
			ucFinanceCycle.Dock = DockStyle.Fill;
			ucFinanceCycle.LableText = "سال مالی";
			ucFinanceCycle.Location = new Point(367, 3);
			ucFinanceCycle.Name = "ucFinanceCycle";
			ucFinanceCycle.RightToLeft = RightToLeft.Yes;
			ucFinanceCycle.SaveSetting = true;
			ucFinanceCycle.SelectedValue = null;
			ucFinanceCycle.SelectedYear = null;
			ucFinanceCycle.Size = new Size(414, 26);
			ucFinanceCycle.TabIndex = 48;
			// 
			// ucOrganization
			// 
			ucOrganization.AddBlankRow = false;
			tableLayoutPanel1.SetColumnSpan(ucOrganization, 2);
			ucOrganization.Dock = DockStyle.Fill;
			ucOrganization.LableText = "واحد مالی";
			ucOrganization.Location = new Point(367, 35);
			ucOrganization.Name = "ucOrganization";
			ucOrganization.RightToLeft = RightToLeft.Yes;
			ucOrganization.SaveSetting = true;
			ucOrganization.SelectedOrganization = null;
			ucOrganization.SelectedValue = null;
			ucOrganization.Size = new Size(414, 26);
			ucOrganization.TabIndex = 49;
			// 
			// frmProductionProductReception
			// 
			AutoScaleDimensions = new SizeF(7F, 16F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(784, 511);
			Controls.Add(tableLayoutPanel1);
			Controls.Add(toolbar);
			Name = "frmProductionProductReception";
			Text = "رسید محصولات تولیدی";
			Load += frmProductionProductReception_Load;
			KeyDown += frmProductionProductReception_KeyDown;
			tableLayoutPanel1.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion

		#region Finance_Cycle

		/// <summary>
		/// The first load happens when the form is shown, through the same search button the user
		/// clicks.
		/// </summary>
		private void frmProductionProductReception_Shown(object s, System.EventArgs a)
		{
			toolbar.Button(ButtonType.Search).PerformClick();
		}

		/// <summary>
		/// Changing the finance cycle reruns the search, and with it RefreshDG's filter checks.
		/// </summary>
		private void ucFinanceCycle_SelectedIndexChanged()
		{
			toolbar.Button(ButtonType.Search).PerformClick();
		}

		#endregion

		#region Mahal

		private void ucOrganization_SelectedIndexChanged()
		{
			toolbar.Button(ButtonType.Search).PerformClick();
		}

		/// <summary>
		/// A warehouse change reloads the list at once.
		/// </summary>
		private void cmbAnbar_SelectedValueChanged(object s, System.EventArgs a)
		{
			toolbar.Button(ButtonType.Search).PerformClick();
		}

		#endregion
	}
}
