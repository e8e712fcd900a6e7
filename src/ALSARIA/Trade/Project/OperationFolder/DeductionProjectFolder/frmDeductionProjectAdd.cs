/*
 * Runs a Windows form that records a deduction sheet (a Bargeh) linked to a planning program, a
 * customer-type counterparty, a finance cycle and an organization unit, together with goods rows
 * kept as BargehDetail objects. The editable rows live in the Items list, and RefreshDG rebuilds
 * the grid's view rows from it after every add, edit or delete. Assigning MyObject fills or clears
 * the controls and reloads Items. The Save button opens a transaction and calls SaveForm, which
 * first runs CheckFormFields and then hands the header and Items to DeductionProjectBll. Toolbar
 * submenus on the code control issue, view or delete related documents, but only for a sheet that
 * is already loaded for editing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Drawing;
using ALSARIA.Utility;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;
using System.Collections.Generic;
using ALSARIA.Trade.Base_BLL;
using System.Linq;
using ALSARIA.Resource;
using ALSARIA.Trade.Project_BLL;
using ALSARIA.Trade.Project_BLL.Models;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Trade.Base;
using ALSARIA.Static;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder;

public partial class frmDeductionProjectAdd : frmBaseNew
{
    /// <summary>
    /// View rows bound to the grid, rebuilt from scratch by each RefreshDG call. The two BLL
    /// helpers below are created once in the constructor and reused to resolve goods codes, goods
    /// names and unit names.
    /// </summary>
    List<StoreDeductionDetailView> dataSource;
    VahedBll comVahed;
    KalaBll comKala;

    #region " Propertise "
    /// <summary>
    /// Backing field for ForEdit. FormClosing reads this field directly instead of going through
    /// the property.
    /// </summary>
    bool forEdit = false;
    public bool ForEdit
    {
        // Every assignment also retitles the window, so switching between new and edit mode is
        // visible to the user.
        set
        {
            forEdit = value;
            this.Text = value ? "ویرایش برگه - ثبت کسورات" : "ثبت برگه ثبت کسورات";
        }
        get
        {
            return forEdit;
        }
    }
    /// <summary>
    /// Backing field. SaveForm writes to it directly so that the setter's control-refresh logic
    /// does not run during a save.
    /// </summary>
    Bargeh _MyObject;
    public Bargeh MyObject
    {
        get { return _MyObject; }
        set
        {
            _MyObject = value;
            // Clear mode resets the code, date, program, counterparty, description and rows. The
            // finance cycle and organization dropdowns keep their current selections.
            if (value == null)//Clear Mode
            {
                Prp_Auto_Code_Hesab.txtCode.Clear();
                // The date is set to 0 here; the Load handler fills in today's date only when the
                // form is not in edit mode.
                ucShamsiDate1.dtTarikh.SetIntegerDate(0);
                ucShamsiDate1.txtSaat.Text = PersianNowDate.nowTime();
                ucProjectProperty1.MyPlanningProgram = null;
                ucPrpTafsiliMohasebe.MyTafsili = null;
                NumbaredTxt_Sharh.Text = string.Empty;


                // Starting a fresh list, rather than clearing the old one, drops every row before
                // RefreshDG empties the grid.
                _Items = new List<BargehDetail>();
                RefreshDG();

            }
            else
            {
                // Edit mode copies each stored header field into its control, including the short
                // time value and the dropdown selections.
                Prp_Auto_Code_Hesab.txtCode.Text = value.Code.ToString();
                ucShamsiDate1.dtTarikh.SetIntegerDate(value.Tarikh);
                ucShamsiDate1.txtSaat.SetShortTime(value.Saat);
                HesabhayeTafsiliBll tafBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                //در صورت ویرایش ، با توجه به شماره برنامه و ای دی ردیف ، مرکز کنترل و برنامه فعالیت ردیف را نمایش میدهد
                ucProjectProperty1.SetPlanningProgram(value.PP_ID);
                // Selects the specific program row after the program itself has been set.
                ucProjectProperty1.SetPlanningProgramDetail(value.PPI_ID);

                ucPrpTafsiliMohasebe.SetTafsili(value.Taf_ID_Moshtari);
                NumbaredTxt_Sharh.Text = value.Sharh;
                ucDRP_Finance_Cycle_WithOutWaterMark1.drp.SelectedValue = value.FC_ID;
                ucOrganizationProperty1.drp.SelectedValue = value.Pro_ID_VahedMali;


                // Items receives the Clone() of each stored detail rather than the detail objects
                // themselves, so later grid edits act on those returned objects.
                _Items = new List<BargehDetail>();
                foreach (var item in value.BargehDetails.ToList())
                {
                    Items.Add(item.Clone());
                }
                RefreshDG();
            }
        }
    }
    #endregion

    #region " Constructor "
    /// <summary>
    /// The constructor order matters: InitializeComponent must create the controls before the
    /// toolbar, grid columns and dropdowns are set up, and ForEdit's setter needs the form to exist
    /// before it changes the title.
    /// </summary>
    public frmDeductionProjectAdd(bool forEdit)
    {
        InitializeComponent();

        // Save is bound to F2 and Return to Escape. The same keys are also routed by hand in the
        // KeyDown handler.
        ToolbarButton btnSave = new ToolbarButton()
        {
            Type = ButtonType.Save,
            Click = btnSave_Click,
            Shortcut = Keys.F2.ToString()
        };
        ToolbarButton btnReturn = new ToolbarButton()
        {
            Type = ButtonType.Return,
            Click = btnReturn_Click,
            Shortcut = Keys.Escape.ToString()
        };
        List<ToolbarButton> buttons = new List<ToolbarButton> { btnSave, btnReturn };


        toolBar.Init(buttons, true, "");
        _Items = new List<ALSARIA.Entity.BargehDetail>();
        ForEdit = forEdit;
        comKala = new KalaBll(UserStatic.CurrentUser);
        comVahed = new VahedBll(UserStatic.CurrentUser);
        // Wires keyboard, double-click and selection events on the inner grid control, not on the
        // wrapper.
        dataGridList.DG.KeyPress += DG_KeyPress;
        dataGridList.DG.DoubleClick += dataGridList_DoubleClick;
        dataGridList.DG.SelectionChanged += dataGridList_DG_CurrentRowChanged;

        // Each column name must match a property of StoreDeductionDetailView for binding to work.
        // Only the unit-count column is summed in the total row, and the ForEach loop gives every
        // column a width of 100 before Initialize runs.
        List<IntializeGrid> columns = new List<IntializeGrid> {
                new IntializeGrid {NameEnglishCol = "RadifRow", NameFarsiCol = "ردیف" },
                new IntializeGrid {NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا" },
                new IntializeGrid {NameEnglishCol = "Kal_Name", NameFarsiCol = "نام کالا" },
                new IntializeGrid {NameEnglishCol = "MeghdarVahedMotevaset", NameFarsiCol = "تعدادواحد",SumCol=true },
                new IntializeGrid {NameEnglishCol = "NameVahedMotevaset", NameFarsiCol = "واحد "},
                new IntializeGrid {NameEnglishCol = "MeghdarVahedBozorg", NameFarsiCol = "تعدادواحد بزرگ" },
                new IntializeGrid {NameEnglishCol = "NameVahedBozorg", NameFarsiCol = "واحد بزرگ"  },
            }; columns.ForEach(delegate (IntializeGrid a) { a.Width = 100; });
        dataGridList.Initialize(columns);




        ButtunSettings();
        ucDRP_Finance_Cycle_WithOutWaterMark1.Initialize();
        ucOrganizationProperty1.Initialize();




        // When focus leaves the grid, it moves on to the description box.
        dataGridList.NextControlForSendingFocuse = new List<System.Windows.Forms.Control>();
        dataGridList.NextControlForSendingFocuse.Add(NumbaredTxt_Sharh);



        // Restricts the counterparty picker to accounts of the customer type only.
        ucPrpTafsiliMohasebe.NoeHesabTafsiliList = new List<NoeHesab>();
        ucPrpTafsiliMohasebe.NoeHesabTafsiliList.Add(NoeHesab.Moshtari);
    }

    /// <summary>
    /// Chains to the base constructor first, so all controls are ready before the MyObject setter
    /// fills them from the record with the given ID. The database context is disposed once loading
    /// is done.
    /// </summary>
    public frmDeductionProjectAdd(bool forEdit, int ID) : this(forEdit)
    {
        using (HesabdariDBDataContext db = GetDb())
        {
            MyObject = new DeductionProjectBll(UserStatic.CurrentUser).GetByID(ID, db);
        }
    }
    #endregion

    #region "Methods"
    /// <summary>
    /// Attaches two submenus to the code control. The first submenu's items call the btnHavale
    /// handlers, which use StoreDocumentCreator, and the second submenu's items call the btnVoucher
    /// handlers.
    /// </summary>
    private void ButtunSettings()
    {
        List<ToolbarButton> buttons = new List<ToolbarButton> {

                new ToolbarButton{Image=Images.Png(ImageType.SystemTax),Title="تولید سند مصرف قطعی",LstChild=new List<ToolbarButton>{
                    new ToolbarButton{Image=Images.Png(ImageType.DocumentWrite),Title="تولید سند",Click=btnHavale_Click},
                    new ToolbarButton{Image=Images.Png(ImageType.DocumentSee),Title="مشاهده سند",Click=btnHavaleSee_Click},
                    new ToolbarButton{Image=Images.Png(ImageType.Delete),Title="حذف سند",Click=btnHavaleDelete_Click},
                }},
                new ToolbarButton{Image=Images.Png(ImageType.Attachment),Title="سند حواله انبار",LstChild=new List<ToolbarButton>{
                    new ToolbarButton{Image=Images.Png(ImageType.Write),Title="تولید ",Click=btnVoucherWrite_Click},
                    new ToolbarButton{Image=Images.Png(ImageType.See),Title="مشاهده ",Click=btnVoucherSee_Click},
                    new ToolbarButton{Image=Images.Png(ImageType.Erase),Title="حذف ",Click=btnVoucherDelete_Click},
                }},
            };

        Prp_Auto_Code_Hesab.Init(buttons);
    }

    private void FormButtons()
    {
    }

    /// <summary>
    /// Runs only for a sheet that is saved and loaded, with an ID greater than 0. It asks
    /// GeneralMeyhod to issue the voucher for this sheet type; the success branch does nothing
    /// else.
    /// </summary>
    private void btnVoucherWrite_Click(object sender, EventArgs e)
    {
        if (ForEdit && MyObject != null && MyObject.ID > 0)
        {
            int ID = MyObject.ID;
            if (new GeneralMeyhod(CurrentUser).VoucherIssue(ID, NoeBargeh.DeductionProject))
            {
                //توليد موفقیت آمیز بود
            }
        }
    }

    /// <summary>
    /// Same guard as voucher issue: edit mode, a loaded object and a positive ID.
    /// </summary>
    private void btnVoucherSee_Click(object sender, EventArgs e)
    {
        if (!ForEdit || !(MyObject != null) || !(MyObject.ID > 0))
        {
            return;
        }
        // Finds the voucher linked to this sheet inside a short-lived context. If there is none,
        // an error is shown and nothing further happens.
        int VID = 0;
        using (var db = GetDb())
        {
            Voucher objVoucher = new DeductionProjectBll(CurrentUser).GetVoucher(MyObject.ID, db);

            if (objVoucher == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("سند مورد نظر یافت نشد");
                return;
            }

            VID = objVoucher.ID;
        }

        if (DeleteVoucher(VID) == DialogResult.OK)
        {
            //سند مربوطه با موفقیت حذف گردید
        }
    }

    /// <summary>
    /// Same guard and voucher lookup as the handler above; the ID found is then passed to
    /// ViewVoucher.
    /// </summary>
    private void btnVoucherDelete_Click(object sender, EventArgs e)
    {
        if (!ForEdit || !(MyObject != null) || !(MyObject.ID > 0))
        {
            return;
        }
        int VID = 0;
        using (var db = GetDb())
        {
            Voucher objVoucher = new DeductionProjectBll(CurrentUser).GetVoucher(MyObject.ID, db);

            if (objVoucher == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("سند مورد نظر یافت نشد");
                return;
            }

            VID = objVoucher.ID;
        }
        ViewVoucher(VID);
    }

    /// <summary>
    /// Unlike the voucher handlers, this guard does not check that the ID is positive. The store
    /// document is created through StoreDocumentCreator inside its own context.
    /// </summary>
    private void btnHavale_Click(object sender, EventArgs e)
    {
        if (!ForEdit || !(MyObject != null))
        {
            return;
        }
        bool result = false;
        using (var db = GetDb())
        {
            result = new Store.Document.StoreDocumentCreator(CurrentUser).CreateDraftOrReceptionBargeh(MyObject.ID, db);
        }

        if (result)
        {
            //سند لازم با موفقیت تولید گردید
        }
    }

    /// <summary>
    /// Opens the draft or reception document for the current sheet; no result is checked.
    /// </summary>
    private void btnHavaleSee_Click(object sender, EventArgs e)
    {
        if (!ForEdit || !(MyObject != null))
        {
            return;
        }

        using (var db = GetDb())
        {
            new Store.Document.StoreDocumentCreator(CurrentUser).ViewDraftOrReceptionBargeh(MyObject.ID, db);
        }
    }

    /// <summary>
    /// A success message is shown only when StoreDocumentCreator reports that the deletion
    /// succeeded.
    /// </summary>
    private void btnHavaleDelete_Click(object sender, EventArgs e)
    {
        if (!ForEdit || !(MyObject != null))
        {
            return;
        }
        bool result = false;
        using (var db = GetDb())
        {
            result = new Store.Document.StoreDocumentCreator(CurrentUser).DeleteDraftOrReceptionBargeh(MyObject.ID, db);
        }

        if (result)
        {
            //مربوطه با موفقیت حذف سند 
            MessageForms.OkInfoMessage.ShowMessage();
        }
    }

    #endregion

    #region "Grid"
    private void dataGridList_DG_CurrentRowChanged(object sender, EventArgs e)
    {
        if (dataGridList.CurrentRow() == null)
        {
            return;
        }
    }
    /// <summary>
    /// Creates the list on first access if it is null, so callers never get null back.
    /// </summary>
    private List<ALSARIA.Entity.BargehDetail> Items
    {
        get
        {
            if (_Items == null)
            {
                _Items = new List<ALSARIA.Entity.BargehDetail>();
            }
            return _Items;
        }
    }
    private List<ALSARIA.Entity.BargehDetail> _Items;
    /// <summary>
    /// Rebuilds every grid row from Items. Because rows are added in Items order, grid row index i
    /// always corresponds to Items[i], and the edit and delete handlers rely on this.
    /// </summary>
    public void RefreshDG()
    {
        dataSource = new List<StoreDeductionDetailView>();
        List<IDCodeTitleView> Colors = new List<IDCodeTitleView>();
        List<IDCodeTitleView> Sizes = new List<IDCodeTitleView>();

        // The size and color lookup lists are fetched only when at least one row has a positive ID
        // for them, and each fetch uses its own context.
        if (Items.Where(b => b.Pro_ID_Size != null && b.Pro_ID_Size > 0).Any())
        {
            using (var db = GetDb())
            {
                Sizes = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Size).GetCodeTitleView(db);
            }
        }

        if (Items.Where(b => b.Pro_ID_Color != null && b.Pro_ID_Color > 0).Any())
        {
            using (var db = GetDb())
            {
                Colors = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Color).GetCodeTitleView(db); ;
            }
        }

        // A single context is shared by all per-row lookups. Radif numbers start at 1; for
        // example, three items get Radif 1, 2 and 3.
        AnbarBll anbarBll = new AnbarBll(CurrentUser);
        int counter = 1;
        using (var db = GetDb())
        {
            foreach (var item in Items)
            {
                // Null counts become 0 in the view. A unit name is left empty when its count is
                // null; otherwise the goods record's unit ID is resolved to a unit name. The store
                // text joins the store name, a fixed label and the store ID.
                dataSource.Add(new StoreDeductionDetailView
                {
                    Kal_ID = item.Kal_ID ?? 0,
                    Kal_Code = comKala.GetCodeByID(item.Kal_ID ?? 0, db),
                    Radif = counter++,
                    MeghdarVahedMotevaset = item.TedadVahedMotevaset ?? 0,
                    MeghdarVahedBozorg = item.TedadVahedBozorg ?? 0,
                    NameAnbar = item.Pro_ID_Anbar != null ? anbarBll.GetNameByID(item.Pro_ID_Anbar.Value, db) + " با کد انبار " + item.Pro_ID_Anbar.Value.ToString() + " " : "",
                    Kal_Name = comKala.GetNameByID(item.Kal_ID ?? 0, db),
                    NameVahedBozorg = item.TedadVahedBozorg == null ? "" : comVahed.GetName(comVahed.GetByID(comKala.GetByID(item.Kal_ID.Value, db).Pro_ID_VahedBozorg.GetValueOrDefault(), db)),
                    NameVahedMotevaset = item.TedadVahedMotevaset == null ? "" : comVahed.GetName(comVahed.GetByID(comKala.GetByID(item.Kal_ID.Value, db).Pro_ID_VahedMotevaset.GetValueOrDefault(), db)),
                    Sharh = item.SharheRadif,
                    Tool = item.Meghdar1,
                    Arz = item.Meghdar2,
                    Tedad = item.Tedad,
                    Pro_Title_Color = (item.Pro_ID_Color ?? 0) > 0 ? Colors.FirstOrDefault(c => c.ID == item.Pro_ID_Color).Title : "",
                    Pro_Title_Size = (item.Pro_ID_Size ?? 0) > 0 ? Sizes.FirstOrDefault(c => c.ID == item.Pro_ID_Size).Title : "",
                });
            }
        }

        // After binding, the cursor moves to the last row, so with three rows it lands on index 2,
        // which is usually the row just added.
        dataGridList.DataSource = dataSource;
        if (dataGridList.DataSource != null && dataGridList.DG.RowCount > 0)
        {
            dataGridList.DG.MoveToRowIndex(dataGridList.DG.RowCount - 1);
        }

    }
    #endregion

    #region "Save & New"
    /// <summary>
    /// Each check stops at the first failure, shows its message and in most cases focuses the bad
    /// control. The order is: finance cycle, organization, valid date, year match, program,
    /// counterparty, and at least one row.
    /// </summary>
    public bool CheckFormFields()
    {
        SettingStatic setting = new SettingStatic();
        if (ucDRP_Finance_Cycle_WithOutWaterMark1.drp.SelectedValue == null)
        {
            MessageForms.OkErrorMessage.ShowMessage(Str_Farsi.W1176);
            ucDRP_Finance_Cycle_WithOutWaterMark1.drp.Focus();
            return false;
        }

        if (ucOrganizationProperty1.drp.SelectedValue == null)
        {
            MessageForms.OkErrorMessage.ShowMessage(Str_Farsi.W1242);
            ucOrganizationProperty1.drp.Focus();
            return false;
        }

        if (!ucShamsiDate1.dtTarikh.IsValidDate())
        {
            MessageForms.OkErrorMessage.ShowMessage(Str_Farsi.W1436);
            return false;
        }

        // The cycle's Code must equal the date's integer year. For example, a cycle with Code 1402
        // and a date in year 1403 is rejected.
        if (ucDRP_Finance_Cycle_WithOutWaterMark1.SelectedYear.Code != ucShamsiDate1.dtTarikh.GetIntegerYear())
        {
            MessageForms.OkErrorMessage.ShowMessage(Str_Farsi.W1476);
            return false;
        }

        if (ucProjectProperty1.MyPlanningProgram == null)
        {
            ucProjectProperty1.Focus();
            MessageForms.OkErrorMessage.ShowMessage("لطفا برنامه فعالیت مورد نظر را انتخاب کنید");
            return false;
        }

        if (ucPrpTafsiliMohasebe.MyTafsili == null)
        {
            ucPrpTafsiliMohasebe.Focus();
            MessageForms.OkErrorMessage.ShowMessage("لطفا طرف حساب را انتخاب کنید");
            return false;
        }

        if (!Items.Any())
        {
            MessageForms.OkErrorMessage.ShowMessage("لطفا کالا مورد نظر برای پرداخت تسویه را مشخص کنید");
            return false;
        }

        return true;
    }
    /// <summary>
    /// Runs inside the caller's transaction and returns false on a validation or BLL failure so the
    /// caller can roll back. A success message is shown here, before the caller commits.
    /// </summary>
    bool SaveForm(HesabdariDBDataContext db)
    {
        if (!CheckFormFields())
        {
            return false;
        }
        // Builds a new header that keeps only the ID and Mat_ID of the previous object. Every
        // other field is taken from the controls. An ID of 0 means the sheet has not been saved
        // yet.
        _MyObject = new Bargeh
        {
            ID = MyObject != null ? MyObject.ID : 0,
            Mat_ID = MyObject != null ? MyObject.Mat_ID : 0,
        };
        // In edit mode the code comes from the text box. For a new sheet it is 0 when auto-code is
        // checked, and otherwise the typed integer.
        MyObject.Code = ForEdit ? Types.ToInt(Prp_Auto_Code_Hesab.txtCode.Text.Trim())
            : (Prp_Auto_Code_Hesab.chkAutoCode.Checked) ? 0 : (int)Prp_Auto_Code_Hesab.txtCode.IntegerValue;
        MyObject.Tarikh = ucShamsiDate1.dtTarikh.GetIntegerDate();
        MyObject.Saat = (int)ucShamsiDate1.txtSaat.GetShortTime();
        MyObject.PP_ID = ucProjectProperty1.MyPlanningProgram.ID;

        // PPI_ID is assigned only when a program row is selected; otherwise the new header keeps
        // its default value.
        if (ucProjectProperty1.MyPlanningProgramDetail != null)
        {
            MyObject.PPI_ID = ucProjectProperty1.MyPlanningProgramDetail.ID;
        }

        MyObject.Taf_ID_Moshtari = ucPrpTafsiliMohasebe.MyTafsili.ID;

        MyObject.Sharh = (NumbaredTxt_Sharh.Text.Trim());
        DeductionProjectBll objGosko = new DeductionProjectBll(ALSARIA.Static.UserStatic.CurrentUser);
        SettingStatic setting = new SettingStatic();
        Setting objectSetting = new Setting();


        // These lines rely on CheckFormFields having already rejected a null selection in either
        // dropdown.
        MyObject.FC_ID = (Types.ToInt(ucDRP_Finance_Cycle_WithOutWaterMark1.drp.SelectedValue.ToString()));
        MyObject.Pro_ID_VahedMali = (Types.ToInt(ucOrganizationProperty1.drp.SelectedValue.ToString()));




        // Add is used for new sheets and Update for edits. Update receives MyObject.Clone()
        // together with the current Items.
        if (ForEdit == false)
        {
            if (objGosko.Add(MyObject, Items, db))
            {
                this.Changed = true;
                MessageForms.OkInfoMessage.ShowMessage();
            }
            else
            {
                MessageForms.OkErrorMessage.ShowMessage(objGosko.LastOperationResult);
                return false;
            }

        }
        else
        {
            if (objGosko.Update(MyObject.Clone(), Items, db))
            {
                this.Changed = true;
                MessageForms.OkInfoMessage.ShowMessage();
            }
            else
            {
                MessageForms.OkErrorMessage.ShowMessage(objGosko.LastOperationResult);
                return false;
            }
        }
        // After a successful save the form switches to edit mode. That changes the title and stops
        // the unsaved-rows prompt when closing.
        ForEdit = true;
        return true;
    }


    #endregion

    #region "Grid buttons"
    /// <summary>
    /// Opens the goods-row dialog in add mode and appends the result only when the user confirms
    /// with OK; the grid gets focus afterwards in either case.
    /// </summary>
    private void btnshowDialog_Click(object sender, EventArgs e)
    {
        ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder.frmKalaItemAddDeduction _frmsyKala = new ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder.frmKalaItemAddDeduction(false);


        DialogResult _dilog = _frmsyKala.ShowDialog();
        if (_dilog == DialogResult.OK)
        {
            // If a row with the same goods ID and a Dom_ID_Noe of 666 already exists, the user is
            // asked before adding. Any answer other than Yes leaves without adding anything.
            if (Items.FirstOrDefault(a => a.Dom_ID_Noe == 666 && a.Kal_ID == _frmsyKala.MyObject.Kal_ID.Value) != null)
            {
                if (MessageForms.YesNoMessage.ShowMessage("شما قبلا این کالا را ثبت کرده" + Environment.NewLine + "آیا مایل به جمع تعدادها هستید؟", "") != DialogResult.Yes)
                    return;
            }
            Items.Add(_frmsyKala.MyObject.Clone());
            RefreshDG();
        }
        dataGridList.Focus();
    }

    /// <summary>
    /// All work shares one context and one transaction. The transaction commits and the form closes
    /// with OK only when SaveForm succeeds; a false result or an exception rolls it back and leaves
    /// the form open.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        using (HesabdariDBDataContext db = GetDb())
        {
            Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction dbcc = db.Database.BeginTransaction();
            try
            {
                if (SaveForm(db))
                {
                    dbcc.Commit();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    dbcc.Rollback();
                    return;
                }
            }
            catch (Exception ex)
            {
                dbcc.Rollback();
                MessageForms.OkErrorMessage.ShowMessage(ex);
                return;
            }
        }
    }
    /// <summary>
    /// For a new sheet the date and time are set to now. Edit mode keeps the values that the
    /// MyObject setter already placed in the controls.
    /// </summary>
    private void frmDeductionProjectAdd_Load(object sender, EventArgs e)
    {
        CheckMahdoodiat();
        if (!ForEdit)
        {
            ucShamsiDate1.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
            ucShamsiDate1.txtSaat.Text = PersianNowDate.nowTime();
        }
        else
        {

        }
        FormButtons();
    }

    /// <summary>
    /// Asks for confirmation only when there are unsaved rows in new mode. Answering anything but
    /// Yes cancels the close.
    /// </summary>
    private void frmDeductionProjectAdd_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (Items != null && Items.Any() && !forEdit)
        {
            if (MessageForms.YesNoMessage.ShowMessage(@"آیا بازهم مایل به خروج هستید. تغییر احتمالی در سند فعلی ذخیره نخواهد شد", "") != System.Windows.Forms.DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }
    }
    /// <summary>
    /// Does nothing when there are no rows or no current row. The selected item is found by grid
    /// row index, which is valid only because RefreshDG keeps the grid in the same order as Items.
    /// </summary>
    private void btnEditRow_Click(object sender, EventArgs e)
    {
        if (!(Items != null && Items.Any()))
            return;
        if (dataGridList.CurrentRow() == null)
        {
            return;
        }
        var selectedItem = Items[dataGridList.DG.CurrentRow.RowIndex];
        if (selectedItem != null)
        {
            ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder.frmKalaItemAddDeduction _frmsyKala = new ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder.frmKalaItemAddDeduction(true);
            _frmsyKala.MyObject = selectedItem;
            DialogResult _dilog = _frmsyKala.ShowDialog();
            if (_dilog == DialogResult.OK)
            {
                // On OK the dialog's object replaces the item at the same index, and the grid is
                // rebuilt.
                Items[dataGridList.DG.CurrentRow.RowIndex] = _frmsyKala.MyObject;
                RefreshDG();
            }
        }
        dataGridList.Focus();
    }

    /// <summary>
    /// Requires at least one row, a current row and a bound data source. The row is removed only
    /// after the user answers Yes.
    /// </summary>
    private void btnDeleteRow_Click(object sender, EventArgs e)
    {
        if (!(Items != null && Items.Any() && dataGridList.CurrentRow() != null) || dataGridList.DataSource == null)
            return;
        if (MessageForms.YesNoMessage.ShowMessage("آیا مایل به حذف هستید", "") == System.Windows.Forms.DialogResult.Yes)
        {
            var selectedItem = Items[dataGridList.DG.CurrentRow.RowIndex];
            Items.Remove(selectedItem);
            RefreshDG();
        }
        dataGridList.Focus();
    }
    /// <summary>
    /// Double-clicking opens the add dialog when no row is current, and the edit dialog otherwise.
    /// </summary>
    private void dataGridList_DoubleClick(object sender, EventArgs e)
    {
        if (dataGridList.CurrentRow() == null)
        {
            btnshowDialog.PerformClick();
        }
        else
        {
            btnEditRow.PerformClick();
        }
    }

    /// <summary>
    /// The shortcuts are F2 save, F4 edit row, F6 program search, Escape return, and Delete for
    /// removing a row, but only while the grid itself has focus. F3, Ctrl+P and F10 have empty
    /// branches.
    /// </summary>
    private void frmDeductionProjectAdd_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
        {
            toolBar.Button(ButtonType.Save).PerformClick();
        }
        else if (e.KeyCode == Keys.F3)
        {

        }
        else if (e.KeyCode == Keys.F4)
        {
            btnEditRow.PerformClick();
        }
        else if (e.KeyCode == Keys.F6)
        {
            ucProjectProperty1.btnSearch.PerformClick();
        }
        else if (e.KeyCode == Keys.Escape)
        {
            toolBar.Button(ButtonType.Return).PerformClick();
        }
        else if (e.KeyCode == Keys.Delete && dataGridList.DG.Focused)
        {
            btnDeleteRow.PerformClick();
        }
        else if (e.Control)
        {
            if (e.KeyCode == Keys.P)
            {

            }
        }
        else if (e.KeyCode == Keys.F10)
        {
        }
    }

    private void btnReturn_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// Typing '+' in the grid opens the add dialog. Any other key press still puts focus back on
    /// the grid.
    /// </summary>
    void DG_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '+')
        {
            btnshowDialog.PerformClick();
        }
        dataGridList.Focus();

    }

    private void NumbaredTxt_Hesab_Leave(object sender, EventArgs e)
    {
        if (NumbaredTxt_Hesab.Text.Length < 1)
            return;
    }
    #endregion


    public override void CheckMahdoodiat()
    {
    }

    /// <summary>
    /// Deletion is allowed only for a sheet loaded in edit mode, and only after the user confirms.
    /// It runs in its own transaction, which commits only when DeductionProjectBll reports success.
    /// </summary>
    private void Prp_Auto_Code_Hesab_btnDeleteClicked(object sender, EventArgs e)
    {
        if (ForEdit == false)
        {
            MessageForms.OkErrorMessage.ShowMessage("حذف در حالت ذخیره کردن صورت نمی گیرد");
            return;
        }
        if (MessageForms.YesNoMessage.ShowMessage("آیا مطمئن هستید؟", "حذف برگه ثبت کسورات") != System.Windows.Forms.DialogResult.Yes)
            return;

        using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
        {
            DeductionProjectBll objGosko = new DeductionProjectBll(UserStatic.CurrentUser);

            Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction newDbContextTransaction = db.Database.BeginTransaction();
            try
            {
                if (objGosko.Delete(MyObject.ID, db) == true)
                {
                    newDbContextTransaction.Commit();
                }
                else
                {
                    newDbContextTransaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(objGosko.LastOperationResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                newDbContextTransaction.Rollback();
                MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                return;
            }
        }
        // Assigning null to MyObject runs the clear path of its setter; setting ForEdit to false
        // then retitles the form for a new entry.
        this.Changed = true;
        MyObject = null;
        ForEdit = false;
        Prp_Auto_Code_Hesab.txtCode.Text = "";
        CheckMahdoodiat();

        FormButtons();
    }

    /// <summary>
    /// Lets the user pick an existing deduction sheet. On OK it loads that sheet through the
    /// MyObject setter and then switches to edit mode.
    /// </summary>
    private void Prp_Auto_Code_Hesab_btnEditClicked(object sender, EventArgs e)
    {
        frmSelectBargeh frm = new frmSelectBargeh(NoeBargeh.DeductionProject);
        if (frm.ShowDialog() != DialogResult.OK)
        {
            return;
        }
        DeductionProjectBll objGosko = new DeductionProjectBll(UserStatic.CurrentUser);
        using (var db = GetDb())
        {
            MyObject = objGosko.GetByID(frm.SelectedId, db);
        }
        ForEdit = true;
    }
}
