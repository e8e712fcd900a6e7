/*
 * Creates or edits one project addition record, a Bargeh that the business layer handles as
 * NoeBargeh.AdditionProject. Header fields come from the cycle, unit, date, project, tafsili and
 * description controls. Detail rows live in an in-memory BargehDetail list that RefreshDG projects
 * into grid rows. Setting MyObject fills the controls from a stored record. Saving runs
 * CheckFormFields, then SaveClick builds a new Bargeh and passes it with the detail list to
 * AdditionProjectBll Add or Update inside the transaction that btnSave_Click opens. ForEdit
 * selects the window title, how the code is read, which permission gates Save, and whether the
 * draft and voucher actions may run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.StoreRequest_BLL.Models;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Project_BLL;
using ALSARIA.Store.Document;
using ALSARIA.StoreRequest.AdditionFolder;

namespace ALSARIA.Trade.Project.OperationFolder.AdditionProjectFolder
{
    public partial class frmAdditionProjectAdd : frmBaseNew
    {
        /// <summary>
        /// Backing field for ForEdit; false means the record on screen has not been stored yet.
        /// </summary>
        private bool _ForEdit = false;

        /// <summary>
        /// Rebuilt on every RefreshDG in the same order as MyDetailedObject, so grid row index N
        /// always refers to list item N.
        /// </summary>
        private List<StoreAdditionDetailView> MyDataSource;

        /// <summary>
        /// Lookup helpers created once in the constructor and reused by RefreshDG for unit names.
        /// </summary>
        VahedBll vahedbll;
        KalaBll kalaBll;

        private int MinRow;
        private int MinColumn;

        /// <summary>
        /// Calls InitializeComponent first because every later step touches designer controls, and
        /// the ForEdit setter writes the window title.
        /// </summary>
        public frmAdditionProjectAdd(bool forEdit)
            : base()
        {
            MinRow = 5;
            MinColumn = 2;
            InitializeComponent();
            List<ToolbarButton> lst = new List<ToolbarButton>();
            // Save and Close are also reachable through F2 and Esc in
            // frmAdditionProjectAdd_KeyDown, which clicks these same toolbar buttons.
            lst.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" });
            lst.Add(new ToolbarButton() { Type = ButtonType.Close, Click = btnClose_Click, Shortcut = "Esc" });
            ucToolbar.Init(lst, true, "");

            // Starts with an empty detail list so add, edit and delete work before any record is
            // loaded.
            _MyDetailedObject = new List<BargehDetail>();
            ForEdit = forEdit;

            vahedbll = new VahedBll(UserStatic.CurrentUser);
            kalaBll = new KalaBll(UserStatic.CurrentUser);

            // Grid shortcuts: double-click adds or edits a row, and typing '+' adds one.
            ucGrid.DG.KeyPress += new KeyPressEventHandler(DG_KeyPress);
            ucGrid.DG.DoubleClick += DG_DoubleClick;
            ucGrid.DG.SelectionChanged += DG_SelectionChanged;

            // English column names must match StoreAdditionDetailView property names; the SumCol
            // columns (Tedad, Mablagh, Jam) feed the grid's total row.
            List<IntializeGrid> lstInt = new List<IntializeGrid>();
            lstInt.Add(new IntializeGrid() { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد فنی" });
            lstInt.Add(new IntializeGrid() { NameEnglishCol = "Radif", NameFarsiCol = "ردیف" });
            lstInt.Add(new IntializeGrid() { NameEnglishCol = "Kal_Name", NameFarsiCol = "عنوان کالا" });
            lstInt.Add(new IntializeGrid() { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد", SumCol = true });
            lstInt.Add(new IntializeGrid() { NameEnglishCol = "Pro_Title_Color", NameFarsiCol = "رنگ" });
            lstInt.Add(new IntializeGrid() { NameEnglishCol = "Pro_Title_Size", NameFarsiCol = "سایز" });
            lstInt.Add(new IntializeGrid() { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true });
            lstInt.Add(new IntializeGrid() { NameEnglishCol = "Jam", NameFarsiCol = "مبلغ ردیف", SumCol = true });
            lstInt.Add(new IntializeGrid() { NameEnglishCol = "NameAnbar", NameFarsiCol = "نام انبار" });

            // Every column gets the same fixed width of 100.
            foreach (IntializeGrid item in lstInt)
            {
                item.Width = 100;
            }

            ucGrid.Initialize(lstInt);

            InitForm();

            ucFinance_Cycle.Initialize();
            ucOrganization.Initialize();

            // When focus leaves the grid it moves on to the description box.
            ucGrid.NextControlForSendingFocuse = new List<System.Windows.Forms.Control>();
            ucGrid.NextControlForSendingFocuse.Add(txtSharh);


            // Replaces the account-kind list loaded from resources with a single kind,
            // NoeHesab.MoadianKol.
            ucTafsili_PVend.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsili_PVend.NoeHesabTafsiliList.Add(NoeHesab.MoadianKol);

        }

        /// <summary>
        /// Runs the basic constructor first, then loads the record through the MyObject setter,
        /// which fills every control. ForEdit keeps whatever the caller passed in; this constructor
        /// does not change it.
        /// </summary>
        public frmAdditionProjectAdd(bool forEdit, int ID)
            : this(forEdit)
        {
            using (var dbc = GetDb())
            {
                MyObject = new AdditionProjectBll(UserStatic.CurrentUser).GetByID(ID, dbc);
            }


        }

        /// <summary>
        /// Builds two drop-down groups on ucAutoCode: store draft actions (issue, cancel, view) and
        /// accounting voucher actions (issue, cancel, view).
        /// </summary>
        void InitForm()
        {
            #region ucToolbar
            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton()
            {
                Image = Images.Png(ImageType.BuildingTrade),
                Title = "حواله انبار",
                LstChild = new List<ToolbarButton>()
                {
                new ToolbarButton () { Image=Images.Png (ImageType.Front), Title="صدور حواله",  Click =btnIssuetHavaleBargeh_Click },
                new ToolbarButton () { Image=Images.Png(ImageType.Remove), Title="ابطال حواله",  Click =btnDeleteHavaleBargeh_Click },
                new ToolbarButton () { Image=Images.Png(ImageType.StatusRed), Title="مشاهده حواله "   ,  Click =btnViewHavaleBargeh_Click }
             }
            });

            lst.Add(new ToolbarButton()
            {

                Image = Images.Png(ImageType.PelakIcon),
                Title = "پیوست",
                LstChild = new List<ToolbarButton>()
                {
                new ToolbarButton () { Image=Images.Png (ImageType.pellak_safhe_eval), Title="صدور",  Click =btnIssueVoucher_Click },
                new ToolbarButton () { Image=Images.Png (ImageType.Remove), Title="ابطال سند",  Click =btnDeleteVoucher_Click },
                new ToolbarButton () { Image=Images.Png (ImageType.pellak_safhe_akhar), Title="رویت ",  Click =ViewVoucherForm_Click }
             }
            });
            ucAutoCode.Init(lst);
            #endregion

        }

        /// <summary>
        /// Runs only for a saved record with a positive ID. That ID and NoeBargeh.AdditionProject
        /// are passed to VoucherIssue.
        /// </summary>
        private void btnIssueVoucher_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null || MyObject.ID <= 0) return;
            int MoadianKolId = MyObject.ID;

            if (new GeneralMeyhod(CurrentUser).VoucherIssue(MoadianKolId, NoeBargeh.AdditionProject))
            {
            }
        }
        /// <summary>
        /// Looks up the voucher linked to this record and stops with a message if none exists. The
        /// lookup context is disposed before DeleteVoucher runs with the voucher's ID.
        /// </summary>
        private void btnDeleteVoucher_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null || MyObject.ID <= 0) return;

            //بدست آوردن شماره سند مورد نظر از جدول بارجه
            int VoucherID = 0;
            using (var dbc = GetDb())
            {
                var barhe = new AdditionProjectBll(CurrentUser).GetVoucher(MyObject.ID, dbc);
                if (barhe == null)
                {
                    OkErrorMessage.ShowMessage("سند حسابداری برای این فاکتور صادر نشده است");
                    return;
                }
                VoucherID = barhe.ID;
            }
            if (DeleteVoucher(VoucherID) == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Same lookup as btnDeleteVoucher_Click, but a found voucher is opened with ViewVoucher
        /// instead of being deleted.
        /// </summary>
        private void ViewVoucherForm_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null || MyObject.ID <= 0) return;

            //بدست آوردن شماره سند مورد نظر از جدول بارجه
            int VoucherID = 0;
            using (var dbc = GetDb())
            {
                var bargeh = new AdditionProjectBll(CurrentUser).GetVoucher(MyObject.ID, dbc);
                if (bargeh == null)
                {
                    OkErrorMessage.ShowMessage("سند حسابداری برای این فاکتور صادر نشده است");
                    return;
                }
                VoucherID = bargeh.ID;
            }
            ViewVoucher(VoucherID);

        }

        /// <summary>
        /// Unlike the voucher handlers, this check does not require a positive ID, only edit mode
        /// and a loaded record. The record ID goes to CreateDraftOrReceptionBargeh.
        /// </summary>
        private void btnIssuetHavaleBargeh_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null) return;

            bool res = false;

            using (var dbc = GetDb())
                res = new StoreDocumentCreator(CurrentUser).CreateDraftOrReceptionBargeh(MyObject.ID, dbc);

            if (res)
            {
            }
        }

        /// <summary>
        /// Asks StoreDocumentCreator to cancel the store draft for this record ID and shows a
        /// success message only when it returns true.
        /// </summary>
        private void btnDeleteHavaleBargeh_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null) return;

            bool res = false;

            using (var dbc = GetDb())
                res = new StoreDocumentCreator(CurrentUser).DeleteDraftOrReceptionBargeh(MyObject.ID, dbc);

            if (res)
            {
                OkInfoMessage.ShowMessage();
            }

        }

        /// <summary>
        /// Opens the store draft tied to this record through StoreDocumentCreator, using a context
        /// that lives only for the call.
        /// </summary>
        private void btnViewHavaleBargeh_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null) return;

            using (var dbc = GetDb())
            {
                new StoreDocumentCreator(CurrentUser).ViewDraftOrReceptionBargeh(MyObject.ID, dbc);
            }
        }

        /// <summary>
        /// Besides storing the flag, the setter switches the window caption between the edit title
        /// and the new-record title.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return _ForEdit;
            }
            set
            {
                _ForEdit = value;
                Text = (value == true) ? "ویرایش پروژه" : "مشخصات پروژه جدید";
            }
        }

        Bargeh _MyObject;
        /// <summary>
        /// The setter drives the whole form. Null resets every header control and empties the
        /// detail list. A record writes its header values into the controls and copies its details
        /// into the working list.
        /// </summary>
        public Bargeh MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;

                // The clear path sets the date to 0 and the time to now. The Load handler later
                // replaces the date with today for new records.
                if (value == null)
                {
                    ucAutoCode.txtCode.Clear();
                    ucDate.dtTarikh.SetIntegerDate(0);
                    ucDate.txtSaat.Text = PersianNowDate.nowTime();
                    UcProjectProperty_PVend.MyPlanningProgram = null;
                    ucTafsili_PVend.MyTafsili = null;
                    txtSharh.Text = string.Empty;
                    _MyDetailedObject = new List<BargehDetail>();
                    RefreshDG();
                    return;
                }

                ucAutoCode.txtCode.Text = value.Code.ToString();
                ucDate.dtTarikh.SetIntegerDate(value.Tarikh);
                ucDate.txtSaat.SetShortTime(value.Saat);

                Common_BLL.HesabhayeTafsiliBll bll = new Common_BLL.HesabhayeTafsiliBll(UserStatic.CurrentUser);

                // The project is set before its detail row, which SetPlanningProgramDetail may
                // depend on.
                UcProjectProperty_PVend.SetPlanningProgram(value.PP_ID);
                UcProjectProperty_PVend.SetPlanningProgramDetail(value.PPI_ID);
                ucTafsili_PVend.SetTafsili(value.Taf_ID_Moshtari);

                txtSharh.Text = value.Sharh;

                // The drop-downs are selected by value, so FC_ID and Pro_ID_VahedMali must match
                // values in the lists loaded by Initialize.
                ucFinance_Cycle.drp.SelectedValue = value.FC_ID;
                ucOrganization.drp.SelectedValue = value.Pro_ID_VahedMali;

                // Each detail is added through Clone, so grid edits change the list's items and
                // not the entries of value.BargehDetails until the next save.
                _MyDetailedObject = new List<BargehDetail>();
                foreach (var item in value.BargehDetails.ToList())
                {
                    MyDetailedObject.Add(item.Clone());
                }

                RefreshDG();

            }
        }

        private List<BargehDetail> _MyDetailedObject;
        /// <summary>
        /// Lazy getter that never returns null; it recreates an empty list if the field was
        /// cleared.
        /// </summary>
        private List<BargehDetail> MyDetailedObject
        {
            get
            {
                if (_MyDetailedObject == null)
                    _MyDetailedObject = new List<BargehDetail>();
                return _MyDetailedObject;
            }
        }


        /// <summary>
        /// Loads the size and color title lists only when at least one row refers to them, each
        /// with its own short-lived context. Then it builds one view row per detail.
        /// </summary>
        public void RefreshDG()
        {

            MyDataSource = new List<StoreAdditionDetailView>();
            List<IDCodeTitleView> LstPro_Color = new List<IDCodeTitleView>();
            List<IDCodeTitleView> LstPro_Size = new List<IDCodeTitleView>();

            if (MyDetailedObject.Where(a => a.Pro_ID_Size > 0).Any())
            {
                using (var dbc = GetDb())
                {
                    LstPro_Size = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Size).GetCodeTitleView(dbc);
                }
            }

            if (MyDetailedObject.Where(a => a.Pro_ID_Color > 0).Any())
            {
                using (var dbc = GetDb())
                {
                    LstPro_Color = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Color).GetCodeTitleView(dbc);
                }
            }


            // Row numbers start at 1 and follow list order, so after a delete the remaining rows
            // are renumbered.
            int radif = 1;

            AnbarBll anbarBll = new AnbarBll(CurrentUser);

            using (var Context = GetDb())
            {
                foreach (var item in _MyDetailedObject)
                {
                    // Jam is Mablagh × Tedad × Meghdar1 × Meghdar2; for example 1000 × 3 × 2 × 1.5
                    // = 9000. Unit names are looked up only for Kala-type rows with a non-null
                    // quantity for that unit. Color and size titles are read from the lists loaded
                    // above.
                    MyDataSource.Add(new StoreAdditionDetailView()
                    {
                        Kal_ID = item.Kal_ID ?? 0,
                        Kal_Code = kalaBll.GetCodeByID(item.Kal_ID ?? 0, Context),
                        Radif = radif++,
                        Mablagh = item.Mablagh,
                        MeghdarVahedMotevaset = item.TedadVahedMotevaset ?? 0,
                        MeghdarVahedBozorg = item.TedadVahedBozorg ?? 0,
                        NameAnbar = item.Pro_ID_Anbar == null ? string.Empty : anbarBll.GetNameByID((int)item.Pro_ID_Anbar, Context) + " مجازی ردیف " + item.Pro_ID_Anbar + " ",
                        Kal_Name = kalaBll.GetNameByID(item.Kal_ID ?? 0, Context),
                        NameVahedBozorg = item.TedadVahedBozorg != null && item.Dom_ID_Noe == (int)BaseCodeGenerated.KalaType.Kala ? vahedbll.GetName(vahedbll.GetByID(kalaBll.GetByID((int)item.Kal_ID, Context).Pro_ID_VahedBozorg ?? 0, Context)) : string.Empty,
                        NameVahedMotevaset = item.TedadVahedMotevaset != null && item.Dom_ID_Noe == (int)BaseCodeGenerated.KalaType.Kala ? vahedbll.GetName(vahedbll.GetByID(kalaBll.GetByID((int)item.Kal_ID, Context).Pro_ID_VahedMotevaset ?? 0, Context)) : string.Empty,
                        Sharh = item.SharheRadif,
                        Tool = item.Meghdar1,
                        Arz = item.Meghdar2,
                        Tedad = item.Tedad,
                        Jam = (item.Mablagh * (decimal)item.Tedad * (decimal)item.Meghdar1 * (decimal)item.Meghdar2),
                        Pro_Title_Color = item.Pro_ID_Color > 0 ? LstPro_Color.FirstOrDefault(c => c.ID == item.Pro_ID_Color).Title : "",
                        Pro_Title_Size = item.Pro_ID_Size > 0 ? LstPro_Size.FirstOrDefault(c => c.ID == item.Pro_ID_Size).Title : ""
                    });
                }
            }

            // After rebinding, the grid moves to the last row, so a newly added item ends up
            // selected.
            ucGrid.DataSource = MyDataSource;
            if (ucGrid.DataSource != null && ucGrid.DG.RowCount > 0)
            {
                ucGrid.DG.MoveToRowIndex(ucGrid.DG.RowCount - 1);
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure after showing a
        /// message. Some checks also move focus to the field that failed.
        /// </summary>
        public bool CheckFormFields()
        {

            SettingStatic st = new SettingStatic();


            if (ucFinance_Cycle.drp.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("لطفا دوره مالی را انتخاب کنید");
                ucFinance_Cycle.drp.Focus();
                return false;
            }

            if (ucOrganization.drp.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("لطفا واحد مالی را انتخاب کنید");
                ucOrganization.drp.Focus();
                return false;
            }

            if (ucDate.dtTarikh.IsValidDate() == false)
            {
                OkErrorMessage.ShowMessage("لطفا تاریخ را به طور صحیح پر کنید");
                return false;
            }

            // Runs only after the date passes IsValidDate. The year of the chosen financial cycle
            // must equal the year of the entered date.
            if (ucFinance_Cycle.SelectedYear.Code != ucDate.dtTarikh.GetIntegerYear())
            {
                OkErrorMessage.ShowMessage("سال قبض با تاریخ درج شده شرکت تطبیق ندارد");
                return false;
            }


            if (UcProjectProperty_PVend.MyPlanningProgram == null)
            {
                UcProjectProperty_PVend.Focus();
                OkErrorMessage.ShowMessage("پروژه انتخاب نشده است");
                return false;
            }

            if (ucTafsili_PVend.MyTafsili == null)
            {
                ucTafsili_PVend.Focus();
                OkErrorMessage.ShowMessage("طرف تفصیلی انتخاب نشده است");
                return false;
            }

            // At least one detail row is required; an empty list blocks saving.
            if (!MyDetailedObject.Any())
            {
                OkErrorMessage.ShowMessage("لطفا حداقل یک ردیف به الفبا و اعداد وارد نمایید");
                return false;
            }


            return true;
        }

        /// <summary>
        /// Returns false on validation or business-layer failure, and btnSave_Click then rolls back
        /// its transaction.
        /// </summary>
        private bool SaveClick(HesabdariDBDataContext dbc)
        {
            if (!CheckFormFields())
            {
                return false;
            }
            else
            {
                // Replaces the loaded record with a new Bargeh that keeps only ID and Mat_ID.
                // Every other header field is written from the controls below; fields not set here
                // are not carried over.
                _MyObject = new Bargeh()
                {
                    ID = MyObject != null ? MyObject.ID : 0,
                    Mat_ID = (MyObject != null ? MyObject.Mat_ID : 0),
                };
                // In edit mode the code shown is parsed from the text. For a new record, a checked
                // auto-code box sends 0; otherwise the typed integer is used.
                MyObject.Code = ForEdit ? ucAutoCode.txtCode.Text.Trim().ToInt() : (ucAutoCode.chkAutoCode.Checked == true ? 0 : ucAutoCode.txtCode.IntegerValue);
                MyObject.Tarikh = ucDate.dtTarikh.GetIntegerDate();
                MyObject.Saat = (int)ucDate.txtSaat.GetShortTime();

                MyObject.PP_ID = UcProjectProperty_PVend.MyPlanningProgram.ID;

                // The project detail is optional, and PPI_ID is assigned only when one is chosen.
                if (UcProjectProperty_PVend.MyPlanningProgramDetail != null)
                {
                    MyObject.PPI_ID = UcProjectProperty_PVend.MyPlanningProgramDetail.ID;
                }

                MyObject.Taf_ID_Moshtari = ucTafsili_PVend.MyTafsili.ID;
                MyObject.Sharh = txtSharh.Text.Trim();

                AdditionProjectBll bllAccess = new AdditionProjectBll(UserStatic.CurrentUser);
                SettingStatic Setting = new SettingStatic();
                ALSARIA.Entity.Setting setting = new ALSARIA.Entity.Setting();

                // The selected values are converted through their string form to int.
                MyObject.FC_ID = ucFinance_Cycle.drp.SelectedValue.ToString().ToInt();
                MyObject.Pro_ID_VahedMali = ucOrganization.drp.SelectedValue.ToString().ToInt();


                // A new record goes to Add and an existing one to Update with a clone. Either way
                // the detail list is passed as it stands in the form.
                if (!ForEdit)
                {
                    if (bllAccess.Add(MyObject, MyDetailedObject, dbc))
                    {
                        Changed = true;
                        OkInfoMessage.ShowMessage();
                    }
                    else
                    {
                        OkErrorMessage.ShowMessage(bllAccess.LastOperationResult);
                        return false;
                    }
                }
                else
                {
                    if (bllAccess.Update(MyObject.Clone(), MyDetailedObject, dbc))
                    {
                        Changed = true;
                        OkInfoMessage.ShowMessage();
                    }
                    else
                    {
                        OkErrorMessage.ShowMessage(bllAccess.LastOperationResult);
                        return false;
                    }
                }
                // After a successful save the form switches to edit mode. The next save then
                // updates, and closing no longer asks about unsaved rows.
                ForEdit = true;
                return true;
            }
        }

        private void CalculateOjratVAvarez()
        {

        }

        /// <summary>
        /// Opens the item dialog for a new row. If a Kala-type row with the same Kal_ID already
        /// exists, the user must confirm the duplicate. The dialog's object is cloned before it is
        /// added to the list.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            frmKalaItemAddAddition frm = new frmKalaItemAddAddition(false, 0);
            DialogResult res = frm.ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {

                var kalaExists = MyDetailedObject.FirstOrDefault(a => a.Dom_ID_Noe == (int)BaseCodeGenerated.KalaType.Kala && a.Kal_ID == frm.MyObject.Kal_ID);
                if (kalaExists != null)
                {
                    if (YesNoMessage.ShowMessage("این کالا در رکورد وجود دارد" + Environment.NewLine + "آیا از اضافه کردن آن اطمینان دارید؟", "کالا تکراری") == DialogResult.Yes)
                    {

                    }
                    else return;

                }


                MyDetailedObject.Add(frm.MyObject.Clone());

                RefreshDG();
            }
            ucGrid.Focus();
        }

        /// <summary>
        /// Closes with Cancel. frmBase_FormClosing can still stop the close for an unsaved new
        /// record.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// One context and one transaction cover the whole save. On success it commits and closes
        /// with OK. A false result or an exception rolls back, and the exception's message is
        /// shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            using (var dbc = GetDb())
            {
                IDbContextTransaction transaction = dbc.Database.BeginTransaction();
                try
                {
                    if (SaveClick(dbc))
                    {
                        transaction.Commit();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        transaction.Rollback();
                        return;
                    }

                }
                catch (Exception exc)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exc.Message);
                    return;
                }

            }

        }

        /// <summary>
        /// Checks the save permission first, because it depends on ForEdit. A new record starts
        /// with the current date and time.
        /// </summary>
        private void frmAdditionProjectAdd_Load(object sender, EventArgs e)
        {

            CheckMahdoodiat();
            if (ForEdit == false)
            {
                ucDate.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucDate.txtSaat.Text = PersianNowDate.nowTime();
            }
            else
            {
            }

            CalculateOjratVAvarez();

        }

        /// <summary>
        /// Asks before closing only when the record is new and has at least one detail row. Any
        /// answer other than Yes cancels the close.
        /// </summary>
        private void frmBase_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

            if (_MyDetailedObject != null && _MyDetailedObject.Any() && ForEdit == false)
            {
                if (YesNoMessage.ShowMessage("آیا مایل به خروج بدون ذخیره سازی هستید؟", "هشدار") != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Uses the grid's row index as the list index, which holds because RefreshDG builds rows
        /// in list order. The dialog gets the item itself, and on OK its returned object replaces
        /// that slot.
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (_MyDetailedObject == null || !_MyDetailedObject.Any() || ucGrid.CurrentRow() == null)
                return;
            var item = MyDetailedObject[ucGrid.DG.CurrentRow.RowIndex];
            if (item != null)
            {
                frmKalaItemAddAddition frm = new frmKalaItemAddAddition(true, 0);
                frm.MyObject = item;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    MyDetailedObject[ucGrid.DG.CurrentRow.RowIndex] = frm.MyObject;
                    RefreshDG();
                }
            }
            ucGrid.Focus();
        }

        /// <summary>
        /// After confirmation, List.Remove drops the first entry equal to the item at the current
        /// row index, then the grid is rebuilt.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (_MyDetailedObject == null || !_MyDetailedObject.Any() || ucGrid.CurrentRow() == null || ucGrid.DataSource == null) return;
            if (YesNoMessage.ShowMessage("آیا مایل به حذف هستید", "حذف") == DialogResult.Yes)
            {
                var item_remove = MyDetailedObject[ucGrid.DG.CurrentRow.RowIndex];
                MyDetailedObject.Remove(item_remove);
                RefreshDG();
            }
            ucGrid.Focus();
        }

        /// <summary>
        /// With no current row a double-click adds an item; otherwise it edits the selected one.
        /// </summary>
        void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
                btn_Add.PerformClick();
            else
                btn_Edit.PerformClick();
        }

        /// <summary>
        /// F2 saves, F4 edits the current row, F6 opens the project search, and Esc closes. Delete
        /// removes a row only while the grid has focus.
        /// </summary>
        private void frmAdditionProjectAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F3)
            {
                return;
            }
            if (e.KeyCode == Keys.F4)
            {
                btn_Edit.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F6)
            {
                UcProjectProperty_PVend.btnSearch.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Close).PerformClick();

                return;
            }
            if (e.KeyCode == Keys.Delete && ucGrid.DG.Focused)
            {
                btn_Delete.PerformClick();
                return;
            }
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.P)
                {

                    return;
                }

            }
            else
            {
                if (e.KeyCode == Keys.F10)
                {

                    return;
                }
            }
        }

        /// <summary>
        /// '+' adds a row, and focus returns to the grid after any key press in it.
        /// </summary>
        private void DG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                btn_Add.PerformClick();
            }
            ucGrid.Focus();
        }

        private void DG_SelectionChanged(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
            {

            }
        }

        private void txtInvoiceNumber_Leave_1(object sender, EventArgs e)
        {
            if (txtInvoiceNumber.Text.Length < 1)
            {

            }
        }

        #region btns

        /// <summary>
        /// Deletes the whole stored record. A new record is refused with a message, and the user
        /// must confirm. The delete runs in its own transaction, which is rolled back on a false
        /// result or an exception.
        /// </summary>
        private void ucAutoCode_btnDeleteClicked(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage("این سند هنوز ذخیره نگردیده است");
                return;
            }


            if (YesNoMessage.ShowMessage("آیا مایل به حذف این سند هستید", "حذف") != System.Windows.Forms.DialogResult.Yes)
                return;

            using (HesabdariDBDataContext dbc = GetDb())
            {
                AdditionProjectBll bllAccess = new AdditionProjectBll(UserStatic.CurrentUser);
                IDbContextTransaction transaction = dbc.Database.BeginTransaction();
                try
                {
                    if (bllAccess.Delete(MyObject.ID, dbc))
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bllAccess.LastOperationResult);
                        return;
                    }
                }
                catch (Exception exc)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exc.Message);
                    return;
                }
            }

            // After a successful delete the form resets to a blank new record. Clearing MyObject
            // empties the controls, and ForEdit false restores the new-record title.
            Changed = true;
            MyObject = null;
            ForEdit = false;
            ucAutoCode.txtCode.Text = "";
            CalculateOjratVAvarez();
        }


        /// <summary>
        /// Shows a picker limited to project addition records. The chosen record is loaded through
        /// MyObject and the form switches to edit mode.
        /// </summary>
        private void ucAutoCode_btnEditClicked(object sender, EventArgs e)
        {
            frmSelectBargeh frm1 = new frmSelectBargeh(NoeBargeh.AdditionProject);
            if (frm1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                AdditionProjectBll bllAccess = new AdditionProjectBll(UserStatic.CurrentUser);
                using (var dbc = GetDb())
                {
                    MyObject = bllAccess.GetByID(frm1.SelectedId, dbc);
                }
                ForEdit = true;
            }
        }

        #endregion

        /// <summary>
        /// Reads the permission list for OperationSystem.Administrator and picks the edit or new
        /// entry according to ForEdit. Save is enabled and visible only when that entry exists and
        /// IsAllowed is true; a missing entry hides it.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll mBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> lst;
            using (var dbc = GetDb())
            {
                lst = mBll.GetMahdoodiatView(OperationSystem.Administrator, dbc);
            }
            var mahdodiayAdd = ForEdit ? lst.FirstOrDefault(a => a.Name.Equals("Wh_UI_Trade_OperationFolder_frmManageOmoorFolder_NewOperation_Edit")) : lst.FirstOrDefault(a => a.Name.Equals("Wh_UI_Trade_OperationFolder_frmManageOmoorFolder_NewOperation_New"));

            ucToolbar.Button(ButtonType.Save).Enabled = ucToolbar.Button(ButtonType.Save).Visible = mahdodiayAdd != null && mahdodiayAdd.IsAllowed ? true : false;
        }
    }
}
