/*
 * A WinForms dialog for entering or editing one Bargeh cost bill and its BargehDetail lines. The
 * MyObject setter copies a loaded bill into the header controls and into lstBargehDetail.
 * RefreshDG then rebuilds the grid from that list, and the grid toolbar's New, Edit and Delete
 * buttons change the list through frmProjectCostBillItemAdd. Saving runs CheckFormFields, builds a
 * new Bargeh from the controls and hands it to ProjectCostBll together with the line list, inside
 * a transaction opened by btnSave_Click. The ForEdit flag chooses between Add and Update, sets the
 * window title and decides whether closing asks to save.
 */
using ALSARIA.Controls.MessageForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Trade.Control;
using ALSARIA.Trade.Project_BLL;
using ALSARIA.Trade.Project_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using Bargeh = ALSARIA.Entity.Bargeh;

namespace ALSARIA.Trade.Project.OperationFolder.ProjectCostFolder;

public partial class frmProjectCostBillAdd : ALSARIA.Controls.frmBaseNew
{

	#region DataSource
	/// <summary>
	/// Grid rows are rebuilt from lstBargehDetail on every RefreshDG, one row per detail and in
	/// list order, so a grid row index is also the index of its detail in the list.
	/// </summary>
	private List<CostBillItemView> _dataSource;
	#endregion

	#region BLL
	private VahedBll _vahedBLL;
	private KalaBll _kalaBLL;
	#endregion
	private bool forEdit=false;
	private Bargeh my_Object;
	/// <summary>
	/// The bill lines being edited in memory; they reach the database only through Save.
	/// </summary>
	private List<BargehDetail> lstBargehDetail=new List<BargehDetail>();

	#region Constructor
	/// <summary>
	/// Builds the toolbars, grid columns and lookups; it does not set MyObject, so a new bill
	/// starts with an empty line list.
	/// </summary>
	public frmProjectCostBillAdd(bool forEdit)
	{
		frmProjectCoding_InitializeComponent();
		List<ToolbarButton> buttons = new List<ToolbarButton>();
		// F2 and Escape are bound both here as toolbar shortcuts and in frmBarge_KeyDown.
		buttons.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = Keys.F2.ToString() });
		buttons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_Click, Shortcut = Keys.Escape.ToString() });
		ucToolbar_Buttons.Init(buttons, false, "");

		buttons = new List<ToolbarButton>();
		buttons.Add(new ToolbarButton { Type = ButtonType.New, Click = btnNew_Click, DisplayStyle = ButtonDisplayStyle.Image });
		buttons.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btnEdit_Click, DisplayStyle = ButtonDisplayStyle.Image });
		buttons.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnDelete_Click, DisplayStyle = ButtonDisplayStyle.Image });
		ucToolbar_Grid.Init(buttons, false, "");
		lstBargehDetail = new List<BargehDetail>();
		ForEdit = forEdit;
		_vahedBLL = new VahedBll(UserStatic.CurrentUser);
		_kalaBLL = new KalaBll(UserStatic.CurrentUser);
		ucGrid_Property.DG.KeyPress += new KeyPressEventHandler(dgvBala_KeyPress);
		ucGrid_Property.DG.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(dgvItems_RowDoubleClick);
		ucGrid_Property.DG.SelectionChanged += dgProjectCostItem_SelectionChanged;
		List<IntializeGrid> lstColumnView = new List<IntializeGrid>();
		lstColumnView.Add(new IntializeGrid { NameEnglishCol = "RowNumber", NameFarsiCol = "ردیف" });
		lstColumnView.Add(new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کدکالا" });
		lstColumnView.Add(new IntializeGrid { NameEnglishCol = "Kal_Title", NameFarsiCol = "شرح کالا" });
		lstColumnView.Add(new IntializeGrid { NameEnglishCol = "Quantity", NameFarsiCol = "تعداد/مقدار" });
		lstColumnView.Add(new IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "مبلغ واحد" });
		lstColumnView.Add(new IntializeGrid { NameEnglishCol = "Sum", NameFarsiCol = "مبلغ کل",SumCol = true});
		lstColumnView.Add(new IntializeGrid { NameEnglishCol = "Taf_Code_Hazineh", NameFarsiCol = "کد", ColumnFormat = "ctCodeAndTitle" });
		lstColumnView.Add(new IntializeGrid { NameEnglishCol = "Taf_Title_Hazineh", NameFarsiCol = "هزینه",SumCol =true});
		lstColumnView.Add(new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "توضیحات" });
		// Every column gets the same width of 100.
		foreach (IntializeGrid item in lstColumnView)
			item.Width = 100;
		ucGrid_Property.Initialize(lstColumnView);
		ucProject_Cycle.Initialize();
		ucOrganization_Property.Initialize();
		// Replaces the list loaded from resources in the designer, so the needs lookup offers only
		// these four account kinds.
		ucTafsili_Property.NoeHesabTafsiliList = new List<NoeHesab>();
		ucTafsili_Property.NoeHesabTafsiliList.Add(NoeHesab.PeydayeshParament);
		ucTafsili_Property.NoeHesabTafsiliList.Add(NoeHesab.DoreatTolid);
		ucTafsili_Property.NoeHesabTafsiliList.Add(NoeHesab.PardakhtHa);
		ucTafsili_Property.NoeHesabTafsiliList.Add(NoeHesab.Piymankar);
	}

	/// <summary>
	/// The chained constructor runs first, so all controls exist before the MyObject setter fills
	/// them from the loaded bill.
	/// </summary>
	public frmProjectCostBillAdd(bool forEdit, int id) : this(forEdit)
	{
		using (HesabdariDBDataContext db = this.GetDb())
		{
			this.MyObject = new ProjectCostBll(CurrentUser).GetByID(id, db);
		}
	}
	#endregion

	#region Functions
	void dgvItems_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
	{
		// With no current row, a double-click acts as New; otherwise it edits the clicked line.
		if (ucGrid_Property.CurrentRow() == null)
		{
			ucToolbar_Grid.Button(ButtonType.New).PerformClick();
		}
		else
		{
			ucToolbar_Grid.Button(ButtonType.Edit).PerformClick();
		}
	}

	void dgProjectCostItem_SelectionChanged(object sender, EventArgs e)
	{
		if (ucGrid_Property.CurrentRow() == null)
		{
		}
	}

	/// <summary>
	/// The title changes with the mode, and FormClosing reads the backing field to decide whether
	/// to ask about unsaved lines.
	/// </summary>
	public override bool ForEdit { get => forEdit; set { forEdit = value; this.Text = value == true ? "ویرایش حواله" : "ثبت حواله جدید "; } }

	public Bargeh MyObject
    {
        get
        {
            return my_Object;
        }

        set
        {
            my_Object = value;
            // A null value resets the form for a new bill: today's date, an empty code and no
            // lines, with the grid refreshed.
            if (value == null)
            {
                ucMat_Code.Mat_ID = 0;
                ucAutoCode.txtCode.Clear();
                ucDate.SetIntegerDate(PersianNowDate.NowInt());
				ucProjectProp.MyPlanningProgram = null;
				ucProjectProp.MyPlanningProgramDetail = null;
                ucTafsili_Property.MyTafsili = null;
                txtSharh.Text = string.Empty;
                lstBargehDetail = new List<BargehDetail>();
                RefreshDG();
                finalizeDg();
            }
            else
            {
                ucMat_Code.Mat_ID = value.Mat_ID;
                ucAutoCode.txtCode.Text = value.Code.ToString();
                ucDate.SetIntegerDate(value.Tarikh);
                ucTafsili_Property.SetTafsili(value.Taf_ID_Moshtari);
                txtSharh.Text = value.Sharh;
                ucProject_Cycle.drp.SelectedValue = value.FC_ID;
                ucOrganization_Property.drp.SelectedValue = value.Pro_ID_VahedMali;
				ucProjectProp.SetPlanningProgram(value.PP_ID);
				ucProjectProp.SetPlanningProgramDetail(value.PPI_ID);
				// Each detail is passed through Clones.Clone, and the results are kept in a fresh
				// list that the grid toolbar edits.
				lstBargehDetail = new List<BargehDetail>();
                foreach (BargehDetail item in value.BargehDetails.ToList())
                {
                    lstBargehDetail.Add(ALSARIA.Utility.Clones.Clone(item));
                }
                RefreshDG();
                finalizeDg();
            }
        }
    }
    #endregion

    #region private methods

    /// <summary>
    /// Recreates the list if it is null, so callers always get a list object.
    /// </summary>
    private List<BargehDetail> LstBargehDetailG => lstBargehDetail ?? (lstBargehDetail = new List<BargehDetail>());

    /// <summary>
    /// Turns each detail into a CostBillItemView, using one database context for all the code and
    /// name lookups.
    /// </summary>
    public void RefreshDG()
	{
		var tafBLL = new HesabhayeTafsiliBll(CurrentUser);
		_dataSource = new List<CostBillItemView>();
		int row = 1;
		CostBillItemView item = null;
		using (HesabdariDBDataContext db = this.GetDb())
		{
			foreach (var i in this.LstBargehDetailG)
			{
				item = new CostBillItemView
				{
					RowNumber = row++,
					Kal_ID = i.Kal_ID.GetValueOrDefault(),
					Quantity = (int)i.Tedad,
					Price = (decimal)i.Mablagh,
					Sum = (decimal)i.Mablagh * (int)i.Tedad,
					Description = i.SharheRadif
				};

				// A detail with no Taf_ID_Khadamat is looked up with id 0 through
				// GetValueOrDefault.
				item.Taf_Code_Hazineh = tafBLL.GetCodeByID(i.Taf_ID_Khadamat.GetValueOrDefault(), db).ToString();
				item.Taf_Title_Hazineh = tafBLL.GetNameByID(i.Taf_ID_Khadamat.GetValueOrDefault(), db);
				// Only details whose Dom_ID_Noe equals 666 take their code and title from the
				// goods BLL; the rest show no code and their own Title, or an empty string.
				if (i.Dom_ID_Noe == 666)
				{
					item.Kal_Code = _kalaBLL.GetCodeByID(i.Kal_ID.GetValueOrDefault(), db);
					item.Kal_Title = _kalaBLL.GetNameByID(i.Kal_ID.GetValueOrDefault(), db);
				}
				else
				{
					item.Kal_Code = "";
					item.Kal_Title = i.Title ?? "";
				}
				_dataSource.Add(item);
			};
		}
		ucGrid_Property.DataSource = _dataSource;
		// Selects the last row after a refresh, which is the line just added by New.
		if (ucGrid_Property.DataSource!=null && ucGrid_Property.DG.RowCount>0)
		{
			ucGrid_Property.DG.MoveToRowIndex(ucGrid_Property.DG.RowCount - 1);
		}
	}

	/// <summary>
	/// Checks run in this order; the first one that fails shows its message, usually focuses the
	/// control and returns false.
	/// </summary>
	public override bool CheckFormFields()
	{

		SettingStatic staticSetting = new SettingStatic();
		if (ucProject_Cycle.drp.SelectedValue == null)
		{
			OkErrorMessage.ShowMessage("دوره مالی انتخاب نشده است.");
			ucProject_Cycle.drp.Focus();
			return false;
		}

		if (ucOrganization_Property.drp.SelectedValue == null)
		{
			OkErrorMessage.ShowMessage("واحد مالی انتخاب نشده است.");
			ucOrganization_Property.drp.Focus();
			return false;
		}

		if (ucProjectProp.MyPlanningProgram == null)
		{
			OkErrorMessage.ShowMessage("برنامه  ریزی انتخاب نشده است.");
			ucProjectProp.Focus();
			return false;
		}

		if (ucTafsili_Property.MyTafsili == null)
		{
			OkErrorMessage.ShowMessage("نیز مورد تقاضا انتخاب نشده است.");
			ucTafsili_Property.Focus();
			return false;
		}

		if (!ucDate.IsValidDate())
		{
			OkErrorMessage.ShowMessage("تاریخ حواله نامعتبر است.");
			return false;
		}
		// The date must fall in the selected cycle's year: a cycle whose Code is 1402 accepts only
		// dates whose GetIntegerYear is 1402.
		if (ucProject_Cycle.SelectedYear.Code != ucDate.GetIntegerYear())
		{
			OkErrorMessage.ShowMessage("تاریخ حواله باید در سال مالی جاری باشد");
			return false;
		}

		if (!this.LstBargehDetailG.Any<BargehDetail>())
		{
			OkErrorMessage.ShowMessage("هیچ موردی برای این حواله انبار یافت نشد.");
			return false;
		}
		return true;
	}


	/// <summary>
	/// Returns false when validation or the BLL call fails; the caller then rolls back the
	/// transaction it opened.
	/// </summary>
	private bool Save(HesabdariDBDataContext Db)
	{
		if (!CheckFormFields())
		{
			return false;
		}
		// A fresh Bargeh keeps only the ID and Mat_ID of the current object; every other field is
		// taken again from the controls.
		my_Object = new Bargeh
		{
			ID = my_Object != null ? my_Object.ID : 0,
			Mat_ID = (my_Object != null ? my_Object.Mat_ID : 0),

		};




		my_Object.Taf_ID_Moshtari = ucTafsili_Property.MyTafsili.ID;
		my_Object.FC_ID = Types.ToInt(ucProject_Cycle.drp.SelectedValue.ToString());
		my_Object.Pro_ID_VahedMali = Types.ToInt(ucOrganization_Property.drp.SelectedValue);
		// In edit mode the code comes from the text box; for a new bill a checked auto-code box
		// sends 0, and otherwise the typed integer is used.
		my_Object.Code = ForEdit == true ? Types.ToInt(ucAutoCode.txtCode.Text.Trim()) : (ucAutoCode.chkAutoCode.Checked == true ? 0 : ucAutoCode.txtCode.IntegerValue);
		my_Object.PP_ID = ucProjectProp.MyPlanningProgram.ID;
		if(ucProjectProp.MyPlanningProgramDetail != null)
		{
			my_Object.PPI_ID = ucProjectProp.MyPlanningProgramDetail.ID;
		}
		else
		{
			my_Object.PPI_ID = null;
		}
		my_Object.Tarikh = ucDate.GetIntegerDate();
		my_Object.Sharh = txtSharh.Text.Trim();

	

		ProjectCostBll projectCostBll = new ProjectCostBll(CurrentUser);
		if (ForEdit == false)
		{
			if (projectCostBll.Add(my_Object,LstBargehDetailG,Db))
			{
				Changed = true;
				OkInfoMessage.ShowMessage();
			}
			else
			{
				OkErrorMessage.ShowMessage(projectCostBll.LastOperationResult);
				return false;
			}
	
		}
		else
		{
			
			// Update receives the result of Clones.Clone on my_Object, whereas Add receives
			// my_Object itself.
			if (projectCostBll.Update(ALSARIA.Utility.Clones.Clone( my_Object),LstBargehDetailG, Db))
			{
				Changed = true;
				OkInfoMessage.ShowMessage();

			}
			else
			{
				OkErrorMessage.ShowMessage(projectCostBll.LastOperationResult);
				return false;
			}

		}
		// After a successful save the form is in edit mode, so later saves update, and the closing
		// prompt in FormClosing is skipped.
		ForEdit = true;
		return true;
	}
	

	private void LoadFormInfo()
	{

	}

    #endregion

    #region Events
	void btnNew_Click(object sender, EventArgs e)
	{

		// The item dialog is opened in new mode; its MyObject is appended to the list only when it
		// returns OK.
		frmProjectCostBillItemAdd frm = new frmProjectCostBillItemAdd(false);
		if (frm.ShowDialog() == DialogResult.OK)
		{
			this.LstBargehDetailG.Add(frm.MyObject);
			RefreshDG();
			finalizeDg();
			ucGrid_Property.Focus();
		}
	}
	void btnSave_Click(object sender, EventArgs e)
	{
		using (HesabdariDBDataContext db = this.GetDb())
		{
			// The whole save runs in one transaction on this context: commit on success, rollback
			// on a false result or on an exception.
			Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction dbTran = db.Database.BeginTransaction();
			try
			{
				if (Save(db) == true)
				{
					dbTran.Commit();
				}
				else
				{
					dbTran.Rollback();
					return;
				}
			}
			catch (Exception ex)
			{
				dbTran.Rollback();
				OkErrorMessage.ShowMessage(ex);
				return;
			}
		}
		// The form closes with OK only after a commit; failures return early and leave it open.
		this.DialogResult= DialogResult.OK;
        Close();
	}

	void frmProjectCoding_Load(object sender, EventArgs e)
	{
		CheckMahdoodiat();
		if (!ForEdit)
		{
			// A new bill defaults to today's date; in edit mode the date set by MyObject is kept.
			ucDate.SetIntegerDate(PersianNowDate.NowInt());
		}
		else
		{
		}
		LoadFormInfo();
	}

	void frmProjectCoding_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Asks only for a new, unsaved bill that already has lines.
		if (LstBargehDetailG != null && (LstBargehDetailG.Any<BargehDetail>() == true) && !forEdit)
		{
			DialogResult r = YesNoMessage.ShowMessage("تغییرات حواله کالا ذخیره نشده است. آیا مایلید ذخیره گردد؟", "بعدا ذخیره می کنم");
			if (r == DialogResult.Yes)
			{
				ucToolbar_Buttons.Button(ButtonType.Save).PerformClick();
				// If the save did not switch the form to edit mode, it failed, so closing is
				// cancelled and the user can correct it.
				if (!forEdit)
				{
					e.Cancel = true;
				}
			}
		}
	}

	void btnEdit_Click(object sender, EventArgs e)
	{
		if (LstBargehDetailG == null || (LstBargehDetailG.Any<BargehDetail>() == false) || ucGrid_Property.CurrentRow() == null)
		{
			return;
		}
		// Relies on the grid rows being in list order, as RefreshDG builds them.
		BargehDetail obj = LstBargehDetailG[ucGrid_Property.DG.CurrentRow.RowIndex];
		if (obj != null)
		{
			frmProjectCostBillItemAdd frm = new frmProjectCostBillItemAdd(true);
			frm.MyObject = obj;
            if (frm.ShowDialog() == DialogResult.OK)
			{
                // The edited detail replaces the original at the same index, and the grid is then
                // rebuilt.
                LstBargehDetailG[ucGrid_Property.DG.CurrentRow.RowIndex] = frm.MyObject;
				RefreshDG();
				finalizeDg();
			}
		}
		ucGrid_Property.Focus();
	}

	void btnDelete_Click(object sender, EventArgs e)
	{
		if (LstBargehDetailG == null || (LstBargehDetailG.Any<BargehDetail>() == false)  || ucGrid_Property.CurrentRow() == null || ucGrid_Property.DataSource == null)
		{
			return;
		}
		if (YesNoMessage.ShowMessage("آیا مورد جاری حذف گردد؟", "خیر") == DialogResult.Yes)
		{
			// Uses the current row index to pick the detail, then removes that detail from the
			// list.
			BargehDetail obj = LstBargehDetailG[ucGrid_Property.DG.CurrentRow.RowIndex];
			LstBargehDetailG.Remove(obj);
			RefreshDG();
			finalizeDg();
		}
		ucGrid_Property.Focus();
	}

	private void btnDetailSummery_Click(object sender, EventArgs e)
	{
		if (ucGrid_Property.CurrentRow() == null)
		{
		}
		else
		{
		}
	}

	private void frmBarge_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F2)
		{
			ucToolbar_Buttons.Button(ButtonType.Save).PerformClick();
		}
		else if (e.KeyCode == Keys.F3)
		{
		}
		else if (e.KeyCode == Keys.F4)
		{
		}
		else if (e.KeyCode == Keys.Escape)
		{
			ucToolbar_Buttons.Button(ButtonType.Exit).PerformClick();
		}
		else if (e.KeyCode == Keys.Delete && ucGrid_Property.DG.Focused)
		{
		}
		else if (e.Control && e.KeyCode == Keys.P)
		{

		}
		else if (e.KeyCode == Keys.F10)
		{
         
		}
	}

	void btnExit_Click(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.Cancel;
		Close();
	}
	
	/// <summary>
	/// Any key typed in the grid returns focus to the grid control.
	/// </summary>
	private void dgvBala_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '+')
		{
      
		}
		ucGrid_Property.Focus();
	}

	public override void CheckMahdoodiat()
	{
	
	}

	private void ucAutoCode_btnDeleteClicked(object sender, EventArgs e)
	{
		// Deleting is offered only for a saved bill; in new mode there is nothing in the database
		// to remove.
		if (!ForEdit)
		{
			OkErrorMessage.ShowMessage("هیچ چیزی برای حذف وجود ندارد.");
		}
		else
		{
			DialogResult r = YesNoMessage.ShowMessage("آیا از حذف این مستند اطمینان دارید؟", "خیر");
			if (r != DialogResult.Yes)
   return;
			using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
			{
				ProjectCostBll projectCostBll = new ProjectCostBll(CurrentUser);
				Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction dbTran = db.Database.BeginTransaction();
				try
				{
					// Deletes by the loaded bill's ID in its own transaction; a false result shows
					// the BLL's LastOperationResult.
					if (projectCostBll.Delete(MyObject.ID, db) == true)
					{
						dbTran.Commit();
					}
					else
					{
						dbTran.Rollback();
						OkErrorMessage.ShowMessage(projectCostBll.LastOperationResult);
						return;
					}
				}
				catch (Exception ex)
				{
					dbTran.Rollback();
					OkErrorMessage.ShowMessage(ex.Message);
					return;
				}

			}
			Changed = true;
			// After a successful delete the form resets through the MyObject setter and switches
			// back to new mode.
			MyObject = null;
			ForEdit = false;
			ucAutoCode.txtCode.Text = "";
			CheckMahdoodiat();
			LoadFormInfo();
		}
	}

    private void finalizeDg()
    {

    }

	#endregion
}
