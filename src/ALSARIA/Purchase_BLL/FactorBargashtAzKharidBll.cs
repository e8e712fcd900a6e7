/*
 * Applies the business rules for Bargeh records of kind BargashtAzKharid: it builds the list
 * grid's columns, adds, updates and deletes records, lists them by filter, renumbers them, and
 * checks the voucher-issue right. Each write follows the same path. It checks the user's right,
 * the project unit, the fiscal cycle and its year, and each return line against the quantity of
 * the line it returns. It then stamps the entity through validate, numbers the attached
 * DaryaftPardakht rows, and passes a clone of the entity to BargashtAzKharidDal. All reads and
 * writes share the caller's HesabdariDBDataContext, or the SqlConnection when listing. A failed
 * check sets the inherited res message and throws HiException, so the first failing check ends the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Purchase_DAL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Treasury_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.Purchase_BLL.Models;
using System.Diagnostics;
using System.Data.SqlClient;
using ALSARIA.Controls_BLL;
using ALSARIA.EntityView;


namespace ALSARIA.Purchase_BLL
{
    public class FactorBargashtAzKharidBll : BargehBll
    {
        #region Fields

        #region Declarations
        /// <summary>
        /// One DAL instance per BLL, built in the constructor with the same user, and used by every
        /// data method below.
        /// </summary>
        BargashtAzKharidDal _bargashtAzKharidDal;
        public CustomSanad customSanad;
        public List<int> lstCustomSanad;

        #endregion

        #endregion
        /// <summary>
        /// Passes NoeBargeh.BargashtAzKharid to BargehBll, so the inherited helpers used below
        /// (FindFreeCode, ExistsCode, CheckSerial, SetGuid, GetByID) run against this record kind.
        /// </summary>
        public FactorBargashtAzKharidBll(CurrentUserView currentUser)
            : base(currentUser, ALSARIA.Enums.NoeBargeh.BargashtAzKharid)
        {
            _bargashtAzKharidDal = new BargashtAzKharidDal(currentUser);
        }

        #region Methods

        #region Percent
        /// <summary>
        /// The backing fields of the progress members are hidden from the debugger's variable
        /// windows. Only the public properties show there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Percent;
        public int Percent
        {
            get { return _Percent; }
            set { _Percent = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PercentString;
        public string PercentString
        {
            get { return _PercentString; }
            set { _PercentString = value; }
        }
        public bool DoneThread = false;
        /// <summary>
        /// The handler signature carries a percent value, a text and a done flag, matching Percent,
        /// PercentString and DoneThread.
        /// </summary>
        public delegate void delPercent(int p, string s, bool Done);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private delPercent _delPercent;
        /// <summary>
        /// The explicit accessors chain handlers into the private _delPercent field. Subscribing
        /// twice therefore adds the handler twice, and removing it takes off one copy.
        /// </summary>
        public event delPercent PercentChanged
        {
            add { _delPercent += value; }
            remove { _delPercent -= value; }
        }
        #endregion
        /// <summary>
        /// Builds the thirteen column definitions for the list grid. The first is an editable check
        /// box bound to IsSelected, and BargehIdentifier is shown as an underlined, centred link.
        /// The rest are plain text columns with Persian headers.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            #region List Columns
            List<IntializeGrid> lstColumns = new List<IntializeGrid>();
            lstColumns.Add(new IntializeGrid()
            {
                NameEnglishCol = "IsSelected",
                NameFarsiCol = "<<",
                ColumnType = JanusColumnType.CheckBox,
                CanEdit = true
            });
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "Code",
	NameFarsiCol = "شماره"
});
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "TarikhShamsi",
	NameFarsiCol = "تاریخ"
});
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "Saat",
	NameFarsiCol = "ساعت"
});
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "TableTafsiliCode",
	NameFarsiCol = "کد طرف حسابی"
});
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "TafsiliName",
	NameFarsiCol = "نام طرف حسابی"
});
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "NamePLGroup",
	NameFarsiCol = "گروه کالاهای ذخیره شده"
});
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "BargehIdentifier",
	NameFarsiCol = "کد حواله",
	ColumnType = ALSARIA.Enums.JanusColumnType.Link,
	FontUnderline = true,
	TextAlign = AlignType.Center
});
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "MatterIdentifierName",
	NameFarsiCol = "نام سند"
});
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "TafeslName",
	NameFarsiCol = "نام تفصیلی"
});
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "AnbarCode",
	NameFarsiCol = "شماره انبار"
});
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "AnbarName",
	NameFarsiCol = "نام انبار"
});
				lstColumns.Add(new IntializeGrid()
{
	NameEnglishCol = "ProjectName",
	NameFarsiCol = "پروژه"
});
			// Runs after every column is added, so each of the thirteen columns ends at width 100.
			// A width set in one of the initializers above would be overwritten here.
			foreach (IntializeGrid item in lstColumns)
            {
                item.Width = 100;
            }
            #endregion
            return lstColumns;
        }

        /// <summary>
        /// Saves a new record with its return lines and attached receipt/payment rows. It returns
        /// true on success and throws HiException on any failed rule. IDs and codes left at 0 are
        /// filled in, and non-zero ones must not already exist. Every check runs before the Matter
        /// is created and before anything is written through the DAL.
        /// </summary>
        public bool Add(Entity.Bargeh entity,
            List<BargehDetail> lstDetail, List<DaryaftPardakht> lstDaryaft, 
            HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(this.CurrentUser);
            // Needs the ایجاد right on TR_PURCHASE_BACK_FACTOR. This check comes before any other,
            // so a user without it gets no other message.
            if (!authenticationBll.UserAllowed(ALSARIA.Enums.TR_PURCHASE_BACK_FACTOR.ایجاد, db))
            {
                res.FarsiMessage = (FarsiMessages.UserCannotAdd);
                throw new HiException(res);
            }
            CheckCountOfLicenseType(db);
            // A project unit is required because codes, the Matter and the attached rows are all
            // scoped by Pro_ID_VahedMali.
            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = ("بخش پروژه مشخص نشده است");
                throw new HiException(res);
            }
            // An ID of 0 means "assign one", taken from FindFreeID. A caller-supplied ID is
            // accepted only if no record with it exists yet.
            if (entity.ID == 0)
                entity.ID = _bargashtAzKharidDal.FindFreeID(db);
            else
            {
                if (_bargashtAzKharidDal.Exists(entity.ID, db))
                {
                    res.FarsiMessage = (FarsiMessages.CodeTekrariAst);
                    throw new HiException(res);
                }
            }
            // Codes are unique within one fiscal cycle and project unit. A code of 0 gets the next
            // free code in that scope, and a given code is rejected when ExistsCode finds it
            // there.
            if (entity.Code == 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else
            {
                if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
                {
                    res.FarsiMessage = (FarsiMessages.CodeTekrariAst);
                    throw new HiException(res);
                }
            }
            // The project-system activation call is made only when a project is set (PP_ID > 0).
            // Its return value is not read here.
            if (entity.PP_ID > 0)
            {
                var systemActivationBll = new SystemActivationBll(this.CurrentUser);
                systemActivationBll.IsActiveProjectSystem(db);
            }
            Finance_CycleBll finance_CycleBll = new Finance_CycleBll(this.CurrentUser);

            // Writing needs an open fiscal cycle. The cycle BLL's own message is copied into res
            // so the user sees why it is closed.
            if (!finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            var finance_Cycle = finance_CycleBll.GetByID(entity.FC_ID, db);
            // The cycle's Code must equal the year of the record's Tarikh, so a record dated
            // outside its cycle's year is rejected.
            if (finance_Cycle.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = ("سال مالی با سال سند مطابقت ندارد");
                throw new HiException(res);
            }
            // Each receipt/payment row is checked against its own incoming FC_ID. Only later, in
            // the numbering loop, is that FC_ID overwritten with the record's cycle.
            if (lstDaryaft != null && lstDaryaft.Any())
            {
                foreach (var item in lstDaryaft)
                {
                    finance_Cycle = finance_CycleBll.GetByID(item.FC_ID, db);
                    if (finance_Cycle.Code != PersianNowDate.getYear(item.Tarikh))
                    {
                        res.FarsiMessage = ("سال مالی با سال سند دریافت/پرداخت مطابقت ندارد");
                        throw new HiException(res);
                    }
                }
            }

            var bargehDetailBll = new BargehDetailBll(CurrentUser);
            var i = 1;
            // lstDetail must not be null here, because foreach over null throws. The messages use
            // i, the 1-based row number.
            foreach (var item in lstDetail)
            {
                // Every return line must point through BD_ID to the original line it returns. A
                // null or 0 BD_ID stops the save.
                if (item.BD_ID.GetValueOrDefault() == 0)
                {
                    res.FarsiMessage = ("در  " + i + " بارگشت هیچ نوع تحویل از انبار/خرید مشخص نشده است");
                    throw new HiException(res);
                }
                //جمع تعداد برگشت 
                var bargehDetail = bargehDetailBll.GetByID(item.BD_ID.GetValueOrDefault(), db);
                // A single return line may not exceed the quantity of the original line it refers
                // to.
                if (item.Tedad > bargehDetail.Tedad)
                {
                    res.FarsiMessage = ("تعداد یا مقدار وارد شده برای " + i + " بار برگشت بدون سند  بیشتر از تعداد رسید میباشد");
                    throw new HiException(res);
                }
                // Adds what other returns already took from the same original line. The line's own
                // ID is passed with BD_ID. Example: original Tedad 10 with 7 already returned
                // means 4 more fails, since 11 > 10, while 3 passes.
                var sumBargashShodeh = _bargashtAzKharidDal.GetSumBargashShodeh(item.BD_ID.GetValueOrDefault(), item.ID, db);
                if (item.Tedad + sumBargashShodeh > bargehDetail.Tedad)
                {
                    res.FarsiMessage = ("جمع ورودی به انبار در برگشت true  برگشت بدون سند شماره  " + i + " از تعداد خرید بیشتر است.");
                    throw new HiException(res);
                }
                i++;
            }
            // validate fills in the user, times, type and status on the entity. It throws on a bad
            // date rather than returning false.
            if (!validate(entity))
                throw new HiException(res);
            MatterBll matterBll = new MatterBll(this.CurrentUser);
            // A new Matter of type BargashtHavalehAnbar is created in the same cycle and unit. Its
            // ID is stored on the record and later copied onto every receipt/payment row.
            entity.Mat_ID = matterBll.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.BargashtHavalehAnbar, db).ID;

            // The entity gets Clone() results of the caller's lines, not the list items
            // themselves. A null lstDetail here leaves an empty list.
            entity.BargehDetails = new List<BargehDetail>();
            if (lstDetail != null)
            {
                foreach (var item in lstDetail)
                {
                    entity.BargehDetails.Add(item.Clone());
                }
            }

            // CheckSerial runs after the lines are attached because it receives the whole entity.
            // Update calls it with true instead of false.
            CheckSerial(entity, false, db);
            var havalehHesabdariBll = new HavalehHesabdariBll(CurrentUser);
            var bargehDaryaftBill = new BargehDaryaftBll(CurrentUser);

            // Each counter is added to the value its FindFree call returns, so rows of the same
            // kind in one call get successive numbers. If FindFreeCode returns 20 for each of
            // three received cheques, they get 20, 21 and 22. The ID counter grows for every row,
            // including rows that already had an ID.
            var isFirstNoeDetailDaryaftPardakht = 0;
            var isFirstNoeDetailSsanad = 0;
            var isFirstNoeDetailSanadPrints = 0;
            var ncount = 0;
            var ncountHavale = 0;

            if (lstDaryaft != null)
            foreach (var item in lstDaryaft)
            {
                // Each row takes the record's cycle, unit, project, Con_ID and new Matter, and its
                // creditor account becomes the record's customer (Taf_ID_Moshtari). Caller values
                // for these fields are replaced.
                item.FC_ID = entity.FC_ID;
                item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
                item.PP_ID = entity.PP_ID;
                item.Con_ID = entity.Con_ID;
                item.Mat_ID = entity.Mat_ID;
                item.Taf_ID_BestanKar = entity.Taf_ID_Moshtari;
                // A row with no master type is treated as Daryaft.
                if (item.Dom_ID_NoeMaster <= 0)
                {
                    item.Dom_ID_NoeMaster = (short)ALSARIA.Enums.NoeBargehDaryaftPardakht.Daryaft;
                }

                if (item.ID == 0)
                {
                    item.ID = bargehDaryaftBill.FindFreeID(db) + isFirstNoeDetailDaryaftPardakht;
                }

                // Only Daryaft rows with Code 0 and HavalehHesabdari rows are numbered here.
                // Tamin, Mostaghel and SabtHesab rows keep the Code they arrived with, and so do
                // Daryaft rows of other detail types.
                switch ((NoeBargehDaryaftPardakht)item.Dom_ID_NoeMaster)
                {
                    case NoeBargehDaryaftPardakht.Daryaft:
                        if (item.Code == 0)
                        {
                            switch ((NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail)
                            {
                                // Received cheques are numbered in the cheque series. Those with
                                // no cheque state start as AnbashtehNashodeh.
                                case NoeDetailDaryaftPardakht.ChekDaryafti:
                                    item.Code = bargehDaryaftBill.FindFreeCode(entity.FC_ID,
                                        entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) +
                                                isFirstNoeDetailSsanad;
                                    if (item.Dom_ID_VaziatChek <= 0)
                                    {
                                        item.Dom_ID_VaziatChek = (short)VaziatGardeshChek.AnbashtehNashodeh;
                                    }
                                    isFirstNoeDetailSsanad++;
                                    break;
                                // Cash receipts use their own FindFreeCode series with the
                                // separate ncount offset.
                                case NoeDetailDaryaftPardakht.NaghdDaryaftShodeh:
                                    item.Code = bargehDaryaftBill.FindFreeCode(entity.FC_ID,
                                        entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) +
                                                ncount;
                                    ncount++;
                                    break;
                                // A print row reuses the code of an existing Daryaft/PrintSanad
                                // row linked to this record's ID, when that code is positive, so
                                // all print rows of one record share one code. Otherwise it takes
                                // a new code in the print series.
                                case NoeDetailDaryaftPardakht.PrintSanad:
                                    List<DaryaftPardakht> lstPrint = bargehDaryaftBill.GetByCodeParent(entity.ID, db);
                                    if (lstPrint != null && lstPrint.Any())
                                    {
                                        var firstOrDefault = lstPrint.FirstOrDefault(a => a.Dom_ID_NoeMaster == (short)NoeBargehDaryaftPardakht.Daryaft &&
                                            a.Dom_ID_NoeDetail == (short)NoeDetailDaryaftPardakht.PrintSanad);
                                        if (firstOrDefault != null && firstOrDefault.Code != 0 && firstOrDefault.Code >0)
                                        {
                                            item.Code = firstOrDefault.Code;
                                        }
                                        else
                                        {
                                            item.Code = bargehDaryaftBill.FindFreeCode(entity.FC_ID,
                                                entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail,
                                                db) + isFirstNoeDetailSanadPrints;
                                            isFirstNoeDetailSanadPrints++;
                                        }
                                    }
                                    else
                                    {
                                        item.Code = bargehDaryaftBill.FindFreeCode(entity.FC_ID,
                                            entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) +
                                                    isFirstNoeDetailSanadPrints;
                                        isFirstNoeDetailSanadPrints++;
                                    }
                                    break;
                            }
                        }
                        break;

                    case NoeBargehDaryaftPardakht.Tamin:
                        break;

                    case NoeBargehDaryaftPardakht.Mostaghel:
                        break;

                    // HavalehHesabdari rows are always given a new code from HavalehHesabdariBll's
                    // series, even if they arrived with a non-zero Code.
                    case NoeBargehDaryaftPardakht.HavalehHesabdari:
                        item.Code = havalehHesabdariBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali,
                            (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) + ncountHavale;
                        ncountHavale++;
                        break;

                    case NoeBargehDaryaftPardakht.SabtHesab:
                        break;
                }

                // Each row must pass the receipt/payment BLL's own validation after numbering.
                // Otherwise the whole save stops with a general message.
                if (!bargehDaryaftBill.validate(item))
                {
                    res.FarsiMessage = ("اطلاعات وارد شده در خصوص سند دریافت/پرداخت صحیح نمی باشد");
                    throw new HiException(res);
                }

                // Any cheque circulation the row arrived with is discarded. Only a received cheque
                // gets one new first entry (IsFirst) stamped with the current user, date and time.
                item.GardesheCheks = new List<GardesheChek>();
                var noedetail = item.Dom_ID_NoeDetail;
                if (noedetail == (int)NoeDetailDaryaftPardakht.ChekDaryafti)
                {
                    // The starting state follows the type of the debtor account. ChekVasool gives
                    // NaghedShodeBeHesabeBank, Sandogh gives AnbashtehNashodeh, and any other type
                    // gives VosoolNashodeh. A null Taf_ID_BedehKar is looked up as 0.
                    var tafsili = new HesabhayeTafsiliBll(CurrentUser).GetByID(item.Taf_ID_BedehKar.GetValueOrDefault(), db);
                    var gc = new GardesheChek()
                    {

                        Kar_ID = CurrentUser.ID,
                        Saat = PersianNowDate.NowTimeInt(),
                        TarikhSabt = PersianNowDate.NowInt(),
                        Tarikh = item.Tarikh,
                        DaryaftPardakht_ID = item.ID,
                        Taf_ID_BedehKar = item.Taf_ID_BedehKar,
                        Taf_ID_BestanKar = item.Taf_ID_BestanKar,
                        FC_ID = entity.FC_ID,
                        Pro_ID_VahedMali = entity.Pro_ID_VahedMali,
                        Mat_ID = entity.Mat_ID,
                        IsFirst = true
                    };
                    switch ((NoeHesab)tafsili.Dom_ID_Noe)
                    {
                        case NoeHesab.ChekVasool:
                            gc.Dom_ID_Vaziat = (short)VaziatGardeshChek.NaghedShodeBeHesabeBank;
                            break;

                        case NoeHesab.Sandogh:
                            gc.Dom_ID_Vaziat = (short)VaziatGardeshChek.AnbashtehNashodeh;
                            break;

                        default:
                            gc.Dom_ID_Vaziat = (short)VaziatGardeshChek.VosoolNashodeh;
                            break;
                    }
                    item.GardesheCheks.Add(gc.Clone());
                }


                isFirstNoeDetailDaryaftPardakht++;
            }

            // The rows are cloned onto the entity only after numbering and circulation are set, so
            // the clones carry the assigned IDs and codes.
            entity.DaryaftPardakhts = new List<DaryaftPardakht>();
            if (lstDaryaft != null)
            foreach (var item in lstDaryaft)
            {
                entity.DaryaftPardakhts.Add(item.Clone());
            }

            SetGuid(entity);
            // A clone of the fully prepared entity is written. UpdateAkharinFaaliat runs after the
            // write, and the success message is left in res for the caller.
            _bargashtAzKharidDal.Add(entity.Clone(), db);

            UpdateAkharinFaaliat(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod;

            return true;
        }

        /// <summary>
        /// Throws when Tarikh is not positive. It otherwise always returns true, so its false
        /// branch in callers is never taken. Kar_ID, Saat and Dom_ID_Noe are filled only when not
        /// positive. TarikhSabt, SaatSabt and Dom_ID_Vaziat are overwritten on every call, so an
        /// update also resets the registration date and time to now.
        /// </summary>
        private bool validate(ALSARIA.Entity.Bargeh a)
        {
            if (a.Tarikh <= 0)
            {
                LastOperationResult.FarsiMessage = (FarsiMessages.TarikhEshtebahAst);
                throw new HiException(res);
            }
            if (a.Kar_ID <= 0)
                a.Kar_ID = CurrentUser.ID;
            if (a.Saat <= 0)
                a.Saat = PersianNowDate.NowTimeInt();
            if (a.Dom_ID_Noe <= 0)
                a.Dom_ID_Noe = (short)NoeBargeh.BargashtAzKharid;
            a.TarikhSabt = PersianNowDate.NowInt();
            a.SaatSabt = PersianNowDate.NowTimeInt();
            a.Dom_ID_Vaziat = (short)VaziatBargeh.ThqngEshan;
            return true;
        }

        /// <summary>
        /// Replaces an existing record's lines and receipt/payment rows. It keeps the same rule
        /// checks as Add, except that the ID and Code must already be set. It refuses while an
        /// accounting voucher refers to the record. The stored state is captured as JSON before any
        /// change and passed to the DAL update, and the existing Mat_ID is reused rather than a new
        /// Matter being created.
        /// </summary>
        public bool Update(Entity.Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstDaryaft, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(this.CurrentUser);
            // Needs the ویرایش right instead of ایجاد.
            if (!authenticationBll.UserAllowed(ALSARIA.Enums.TR_PURCHASE_BACK_FACTOR.ویرایش, db))
            {
                res.FarsiMessage = (FarsiMessages.UserCannotAdd);
                throw new HiException(res);
            }
            CheckCountOfLicenseType(db);
            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = ("بخش پروژه مشخص نشده است");
                throw new HiException(res);
            }
            // Update never assigns an ID or code. A 0 ID, an ID not found in the DAL, or a 0 Code
            // each stops the call.
            if (entity.ID == 0)
            {
                res.FarsiMessage = (FarsiMessages.NoRecordFound);
                throw new HiException(res);
            }
            if (!_bargashtAzKharidDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (entity.Code == 0)
            {
                res.FarsiMessage = ("بدلیل عدم وجود شماره سند ،اصلاح مقدور نمی باشد");
                throw new HiException(res);
            }

            if (entity.PP_ID > 0)
            {
                var systemActivationBll = new SystemActivationBll(this.CurrentUser);
                systemActivationBll.IsActiveProjectSystem(db);
            }
            Finance_CycleBll finance_CycleBll = new Finance_CycleBll(this.CurrentUser);

            if (!finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            var finance_Cycle = finance_CycleBll.GetByID(entity.FC_ID, db);
            if (finance_Cycle.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = ("سال مالی با سال سند مطابقت ندارد");
                throw new HiException(res);
            }
            if (lstDaryaft != null && lstDaryaft.Any())
            {
                foreach (var item in lstDaryaft)
                {
                    finance_Cycle = finance_CycleBll.GetByID(item.FC_ID, db);
                    if (finance_Cycle.Code != PersianNowDate.getYear(item.Tarikh))
                    {
                        res.FarsiMessage = ("سال مالی با سال سند دریافت/پرداخت مطابقت ندارد");
                        throw new HiException(res);
                    }
                }
            }


            var bargehDetailBll = new BargehDetailBll(CurrentUser);
            var i = 1;
            // Same quantity rules as Add. Passing the line's own ID lets the already-returned sum
            // reflect this line's stored quantity being replaced.
            foreach (var item in lstDetail)
            {
                if (item.BD_ID.GetValueOrDefault() == 0)
                {
                    res.FarsiMessage = ("در  " + i + " بارگشت هیچ نوع تحویل از انبار/خرید مشخص نشده است");
                    throw new HiException(res);
                }
                //جمع تعداد برگشت 
                var bargehDetail = bargehDetailBll.GetByID(item.BD_ID.GetValueOrDefault(), db);
                if (item.Tedad > bargehDetail.Tedad)
                {
                    res.FarsiMessage = ("تعداد یا مقدار وارد شده برای " + i + " بار برگشت بدون سند  بیشتر از تعداد رسید میباشد");
                    throw new HiException(res);
                }
                var sumBargashShodeh = _bargashtAzKharidDal.GetSumBargashShodeh(item.BD_ID.GetValueOrDefault(), item.ID, db);
                if (item.Tedad + sumBargashShodeh > bargehDetail.Tedad)
                {
                    res.FarsiMessage = ("جمع ورودی به انبار در برگشت true  برگشت بدون سند شماره  " + i + " از تعداد خرید بیشتر است.");
                    throw new HiException(res);
                }
                i++;
            }
            if (!validate(entity))
                throw new HiException(res);
            var sanadBll = new ALSARIA.Finance.GeneralAccounting_BLL.VoucherBll(this.CurrentUser);
            // The inherited per-user edit/delete authorization runs after validate has already
            // stamped the entity, but before anything is written.
            base.CanEditOrDeleteAuthorizedUsers(entity.ID, db);
            ALSARIA.Finance.GeneralAccounting_BLL.VoucherRefrenceIDBll voucherRefrenceIDBll = new ALSARIA.Finance.GeneralAccounting_BLL.VoucherRefrenceIDBll(CurrentUser);
            var voucherRefrenceID = voucherRefrenceIDBll.GetByCodeBargeh(entity.ID, db);
            // A record with a general-accounting voucher (Vou_ID > 0) or a corporate-accounting
            // numbering entry cannot be edited until that voucher is removed.
            if (voucherRefrenceID != null && voucherRefrenceID.Vou_ID > 0)
            {
                res.FarsiMessage = "برای این حواله سند حسابداری صادر شده است." +
                    Environment.NewLine + "باید در ابتدا سند حسابداری حذف گردد";
                throw new HiException(res);
            }
            ALSARIA.Finance.CorporateAccounting_BLL.CodeDehiSanadBll codeDehiSanadBll = new ALSARIA.Finance.CorporateAccounting_BLL.CodeDehiSanadBll(CurrentUser);
            var SanadRefrenceID = codeDehiSanadBll.GetByBargeh_ID(entity.ID, db);

            if (SanadRefrenceID != null)
            {
                res.FarsiMessage = "برای این حواله سند حسابداری صادر شده است." +
                    Environment.NewLine + "باید در ابتدا سند حسابداری حذف گردد";
                throw new HiException(res);
            }

            // Both store checks are keyed by this record's ID. Their results are not read, so they
            // can stop the update only by throwing.
            var storeBLL = new ALSARIA.Store.Account_BLL.Referential.CommercialStoreBll(this.CurrentUser);
            storeBLL.CheckByBar_ID(entity.ID, db);
            var storeAccountBLL = new ALSARIA.Store.Account_BLL.StoreAccountBll(this.CurrentUser);
            storeAccountBLL.CheckByBar_ID(entity.ID, db);

            // The stored record is serialized before DeleteDetail, so the DAL update receives the
            // state as it was before this call.
            var oldJson = Json.ToJson(this.GetByID(entity.ID, db));
            var bargehDaryaftBill = new BargehDaryaftBll(CurrentUser);
            var havalehHesabdariBll = new HavalehHesabdariBll(CurrentUser);

            // Lines and rows are rebuilt only when the old lines were deleted. If DeleteDetail
            // returns false, the entity keeps whatever collections the caller set, lstDaryaft is
            // left unnumbered, and the print-row deletion and update below still run.
            if (_bargashtAzKharidDal.DeleteDetail(entity.ID, db))
            {
                entity.BargehDetails = new List<BargehDetail>();
                foreach (var item in lstDetail)
                {
                    entity.BargehDetails.Add(item.Clone());
                }

                CheckSerial(entity, true, db);

                // Offsets per series: ccountChekT for cash receipts, ccountFirstSanad for received
                // cheques, ccountDaryaft for print rows, and ccountHavalehBank for
                // HavalehHesabdari codes. countFirstDaryaftPardakht grows only for new rows,
                // unlike the ID counter in Add.
                int countFirstDaryaftPardakht = 0;
                int ccountFirstSanad = 0;
                int ccountDaryaft = 0;
                int ccountChekT = 0;
                int ccountHavalehBank = 0;

                #region دریافت پرداخت چک

                if (lstDaryaft != null)
                    foreach (var item in lstDaryaft)
                    {
                        item.FC_ID = entity.FC_ID;
                        item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
                        item.PP_ID = entity.PP_ID;
                        item.Con_ID = entity.Con_ID;
                        item.Mat_ID = entity.Mat_ID;
                        item.Taf_ID_BestanKar = entity.Taf_ID_Moshtari;
                        if (item.Dom_ID_NoeMaster <= 0)
                        {
                            item.Dom_ID_NoeMaster = (short)ALSARIA.Enums.NoeBargehDaryaftPardakht.Daryaft;
                        }

                        // Only new rows (ID 0) get an ID, validation before numbering, and a fresh
                        // first cheque-circulation entry. The starting state follows the same
                        // account-type rule as in Add.
                        if (item.ID == 0)
                        {
                            item.ID = bargehDaryaftBill.FindFreeID(db) + countFirstDaryaftPardakht;
                            if (!bargehDaryaftBill.validate(item))
                            {
                                res.FarsiMessage = ("اطلاعات وارد شده در خصوص سند دریافت/پرداخت صحیح نمی باشد");
                                throw new HiException(res);
                            }
                            item.GardesheCheks = new List<GardesheChek>();
                            var noedetail = item.Dom_ID_NoeDetail;
                            if (noedetail == (int)NoeDetailDaryaftPardakht.ChekDaryafti)
                            {
                                var tafsili = new HesabhayeTafsiliBll(CurrentUser).GetByID(item.Taf_ID_BedehKar.GetValueOrDefault(), db);
                                var gc = new GardesheChek()
                                {
                                    Kar_ID = CurrentUser.ID,
                                    Saat = PersianNowDate.NowTimeInt(),
                                    Tarikh = item.Tarikh,
                                    DaryaftPardakht_ID = item.ID,
                                    TarikhSabt = PersianNowDate.NowInt(),
                                    Taf_ID_BedehKar = item.Taf_ID_BedehKar,
                                    Taf_ID_BestanKar = item.Taf_ID_BestanKar,
                                    FC_ID = entity.FC_ID,
                                    Pro_ID_VahedMali = entity.Pro_ID_VahedMali,
                                    Mat_ID = entity.Mat_ID,
                                    IsFirst = true
                                };
                                switch ((NoeHesab)tafsili.Dom_ID_Noe)
                                {
                                    case NoeHesab.ChekVasool:
                                        gc.Dom_ID_Vaziat = (short)VaziatGardeshChek.NaghedShodeBeHesabeBank;
                                        break;

                                    case NoeHesab.Sandogh:
                                        gc.Dom_ID_Vaziat = (short)VaziatGardeshChek.AnbashtehNashodeh;
                                        break;

                                    default:
                                        gc.Dom_ID_Vaziat = (short)VaziatGardeshChek.VosoolNashodeh;
                                        break;
                                }
                                item.GardesheCheks.Add(gc.Clone());
                            }

                            countFirstDaryaftPardakht++;
                        }
                        else
                        {
                            // For an existing received cheque, the stored circulation is reloaded
                            // through GetGardeshChek and cloned onto the row. Existing rows of
                            // other types keep whatever GardesheCheks they arrived with.
                            var noedetail = item.Dom_ID_NoeDetail;
                            if (noedetail == (int)NoeDetailDaryaftPardakht.ChekDaryafti)
                            {
                                var gcChek = new GardesheChekBll(CurrentUser).GetGardeshChek(item.ID,
                                    db);
                                item.GardesheCheks = new List<GardesheChek>();
                                if (gcChek != null)
                                {
                                    foreach (var it in gcChek)
                                    {
                                        item.GardesheCheks.Add(it.Clone());
                                    }
                                }
                            }
                        }

                        switch ((NoeBargehDaryaftPardakht)item.Dom_ID_NoeMaster)
                        {
                            case NoeBargehDaryaftPardakht.Daryaft:

                                #region دریافت
                                // Daryaft rows with Code 0 are numbered as in Add. Here the cash
                                // series uses ccountChekT and the print series uses ccountDaryaft.
                                if (item.Code == 0)
                                {
                                    switch ((NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail)
                                    {
                                        case NoeDetailDaryaftPardakht.NaghdDaryaftShodeh:
                                            item.Code = bargehDaryaftBill.FindFreeCode(entity.FC_ID,
                                                entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) + ccountChekT;
                                            ccountChekT++;

                                            break;
                                        case NoeDetailDaryaftPardakht.ChekDaryafti:
                                            item.Code = bargehDaryaftBill.FindFreeCode(entity.FC_ID,
                                                entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) +
                                                        ccountFirstSanad;
                                            if (item.Dom_ID_VaziatChek <= 0)
                                            {
                                                item.Dom_ID_VaziatChek = (short)VaziatGardeshChek.AnbashtehNashodeh;
                                            }
                                            ccountFirstSanad++;
                                            break;
                                        case NoeDetailDaryaftPardakht.PrintSanad:
                                            List<DaryaftPardakht> lstPrint = bargehDaryaftBill.GetByCodeParent(entity.ID, db);
                                            if (lstPrint != null && lstPrint.Any())
                                            {
                                                var firstOrDefault = lstPrint.FirstOrDefault(a => a.Dom_ID_NoeMaster == (short)NoeBargehDaryaftPardakht.Daryaft &&
                                                        a.Dom_ID_NoeDetail == (short)NoeDetailDaryaftPardakht.PrintSanad);
                                                if (firstOrDefault != null && firstOrDefault.Code > 0)
                                                {
                                                    item.Code = firstOrDefault.Code;
                                                }
                                                else
                                                {
                                                    item.Code = bargehDaryaftBill.FindFreeCode(entity.FC_ID,
                                                        entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail,
                                                        db) + ccountDaryaft;
                                                    ccountDaryaft++;
                                                }
                                            }
                                            else
                                            {
                                                item.Code = bargehDaryaftBill.FindFreeCode(entity.FC_ID,
                                                    entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) +
                                                            ccountDaryaft;
                                                ccountDaryaft++;
                                            }
                                            break;

                                    }
                                }
                                else
                                {
                                    // An already numbered Daryaft row of any detail type that
                                    // lacks a cheque state is given AnbashtehNashodeh.
                                    if (item.Dom_ID_VaziatChek <= 0)
                                    {
                                        item.Dom_ID_VaziatChek = (short)VaziatGardeshChek.AnbashtehNashodeh;
                                    }
                                }
                                break;
                            #endregion

                            case NoeBargehDaryaftPardakht.Tamin:
                                break;

                            case NoeBargehDaryaftPardakht.Mostaghel:
                                break;

                            case NoeBargehDaryaftPardakht.HavalehHesabdari:

                                #region حواله حسابداری
                                // As in Add, HavalehHesabdari rows are renumbered on every update,
                                // even when they already had a code.
                                item.Code = havalehHesabdariBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) + ccountHavalehBank;
                                ccountHavalehBank++;
                                break;
                            #endregion

                            case NoeBargehDaryaftPardakht.SabtHesab:
                                break;
                        }
                    }

                entity.DaryaftPardakhts = new List<DaryaftPardakht>();
                if (lstDaryaft != null)
                foreach (var item in lstDaryaft)
                {

                    // validate runs once more on every row before cloning. Its boolean is not
                    // checked here, so only an exception it throws can stop the update.
                    bargehDaryaftBill.validate(item);
                    entity.DaryaftPardakhts.Add(item.Clone());
                }


                #endregion
            }

            // Every row found by GetByCodeBargehParent is deleted as a PrintSanad row, whether or
            // not the lines were rebuilt. A refused deletion stops the update with a message that
            // those print rows are already used in a final assessment or voucher.
            var lstParent = bargehDaryaftBill.GetByCodeBargehParent(entity.ID, db);
            if (lstParent != null)
            {
                foreach (var item in lstParent)
                {
                    bool del = bargehDaryaftBill.Delete(item.ID, false, false, NoeDetailDaryaftPardakht.PrintSanad, db);
                    if (!del)
                    {
                        res.FarsiMessage = (" واحد های چاپ دریافت/پرداخت از این حواله قبلا در  تشخیص قطعی و یا صدور سند حسابداری استفاده شده است.به همین دلیل امکان حذف پرینت دریافت / پرداخت با حواله برای این ردیف فراهم نیست .");
                        throw new HiException(res);
                    }
                }
            }

            SetGuid(entity);
            // Unlike Add, UpdateAkharinFaaliat runs before the DAL write. The method returns the
            // DAL's own result.
            UpdateAkharinFaaliat(entity, db);
            return _bargashtAzKharidDal.Update(oldJson, entity.Clone(), db);
        }




        /// <summary>
        /// The user-facing delete, which always checks the حذف right.
        /// </summary>
        public bool Delete(int Id, HesabdariDBDataContext db)
        {
            return Delete(Id, false, db);
        }

        /// <summary>
        /// Removes the record, its linked print rows, its Bargeh attachments and its lines.
        /// isFromFactor only skips the right check; every other rule still applies. Voucher
        /// references are checked by ID before the record is even loaded.
        /// </summary>
        public bool Delete(int id, bool isFromFactor, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(this.CurrentUser);
            if (!isFromFactor)
            {
                if (!authenticationBll.UserAllowed(ALSARIA.Enums.TR_PURCHASE_BACK_FACTOR.حذف, db))
                {
                    res.FarsiMessage = (FarsiMessages.UserCannotDelete);
                    throw new HiException(res);
                }
            }

            var voucherRefrenceIDBll = new ALSARIA.Finance.GeneralAccounting_BLL.VoucherRefrenceIDBll(this.CurrentUser);
            var voucherRefrenceID = voucherRefrenceIDBll.GetByCodeBargeh(id, db);
            if (voucherRefrenceID != null && voucherRefrenceID.Vou_ID > 0)
            {
                res.FarsiMessage = "برای این حواله سند حسابداری صادر شده است."
                    + Environment.NewLine
                    + "باید در ابتدا سند حسابداری حذف گردد";
                throw new HiException(res);
            }

            var codeDehiSanadBll= new ALSARIA.Finance.CorporateAccounting_BLL.CodeDehiSanadBll(this.CurrentUser);
            var SanadRefrenceID = codeDehiSanadBll.GetByBargeh_ID(id, db);

            if (SanadRefrenceID != null)
            {
                res.FarsiMessage = "برای این حواله سند حسابداری صادر شده است."
                    + Environment.NewLine
                    + "باید در ابتدا سند حسابداری حذف گردد";
                throw new HiException(res);
            }

            var currentEntity = this.GetByID(id, db);
            Finance_CycleBll finance_CycleBll = new Finance_CycleBll(this.CurrentUser);

            // The open-cycle check uses the stored record's FC_ID, because only the ID is passed
            // in.
            if (!finance_CycleBll.FinanceIsOpen(currentEntity.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            base.CanEditOrDeleteAuthorizedUsers(currentEntity.ID, db);

            var storeBLL = new ALSARIA.Store.Account_BLL.Referential.CommercialStoreBll(this.CurrentUser);
            storeBLL.CheckByBar_ID(id, db);
            var storeAccountBLL = new ALSARIA.Store.Account_BLL.StoreAccountBll(this.CurrentUser);
            storeAccountBLL.CheckByBar_ID(currentEntity.ID, db);

            // Snapshot of the stored record, passed to the DAL delete once all dependants are
            // gone.
            var oldJson = Json.ToJson(currentEntity);
            var bargehDaryaftBill = new BargehDaryaftBll(CurrentUser);

            // Linked print rows are deleted first, one at a time. The first one that cannot be
            // deleted stops the call, leaving the attachments, lines and header in place.
            var lstHavaleDaryaft = bargehDaryaftBill.GetByCodeBargehParent(id, db);
            foreach (var item in lstHavaleDaryaft)
            {
                bool del = bargehDaryaftBill.Delete(item.ID, false, false, NoeDetailDaryaftPardakht.PrintSanad, db);
                if (!del)
                {
                    res.FarsiMessage = (" واحد های چاپ دریافت/پرداخت از این حواله قبلا در  تشخیص قطعی و یا صدور سند حسابداری استفاده شده است.به همین دلیل امکان حذف پرینت دریافت / پرداخت با حواله برای این ردیف فراهم نیست .");
                    throw new HiException(res);
                }

            }
            var attachmentBll = new AttachmentBll(this.CurrentUser);
            // Attachments go before the lines and the header. The result of DeleteDetail is not
            // read, and the method returns the header delete's result.
            attachmentBll.Delete(ALSARIA.Enums.AttachmentType.Bargeh, id, db);
            _bargashtAzKharidDal.DeleteDetail(id, db);
            return _bargashtAzKharidDal.Delete(oldJson, id, db);
        }

        /// <summary>
        /// Lists records for the grid. It needs the نمایش right, checked through the SqlConnection
        /// overload, and the filters are passed through to the DAL.
        /// </summary>
        public List<FactorBargashAzKharidView> GetAllView(List<int> lstFC_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, List<int> lstIds,
           int sDate, int eDate, SqlConnection cnn)
        {
            var authenticationBll = new AuthenticationBll(this.CurrentUser);
            if (!authenticationBll.UserAllowed(ALSARIA.Enums.TR_PURCHASE_BACK_FACTOR.نمایش, cnn))
            {
                res.FarsiMessage = (FarsiMessages.UserCannotView);
                throw new HiException(res);
            }
            // Null filter lists become empty lists, so the DAL never receives null. sDate and
            // eDate are passed on unchanged.
            if (lstFC_IDs == null)
                lstFC_IDs = new List<int>();
            if (lstOrg_IDs == null)
                lstOrg_IDs = new List<int>();
            if (lstUser_IDs == null)
                lstUser_IDs = new List<int>();
            if (lstIds == null)
                lstIds = new List<int>();

             
            // Any exception from the activation check is swallowed and the flag stays false, so
            // listing still works when that check fails.
            var purchaseVoucherIsActive = false;
            try
            {
                purchaseVoucherIsActive = new SystemActivationBll(this.CurrentUser).IsActivePurchaseVoucherSystem(cnn);
            }
            catch
            {

            }

            return _bargashtAzKharidDal.GetAllView(lstFC_IDs, lstOrg_IDs, lstUser_IDs, lstIds, sDate, eDate,
                purchaseVoucherIsActive, cnn);
        }


        /// <summary>
        /// The purchase-invoice lines picked for return (frmSelectItemsForBack's SelectedIds), with their properties.
        /// </summary>
        public List<BargehDetail> GetDetails(List<int> ids, HesabdariDBDataContext db)
        {
            // A null ids list is sent to the DAL as an empty list.
            return _bargashtAzKharidDal.GetDetails(ids ?? new List<int>(), db);
        }

        /// <summary>
        /// Renumbers the purchase returns of the fiscal cycle and financial unit 1, 2, ... in the order of their date,
        /// time and ID (the list's "sort codes" option).
        /// </summary>
        public bool Sort(int fcId, int proIdVahedMali, HesabdariDBDataContext db)
        {
            // No right is checked here; renumbering is left entirely to the DAL within the given
            // cycle and unit.
            return _bargashtAzKharidDal.Sort(fcId, proIdVahedMali, db);
        }

        /// <summary>
        /// Checks only the صدور_سند right and touches no data. It returns true or throws
        /// HiException with the no-voucher message.
        /// </summary>
        public bool OpenSanadFromBargheh(HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(this.CurrentUser);
            if (!authenticationBll.UserAllowed(ALSARIA.Enums.TR_PURCHASE_BACK_FACTOR.صدور_سند, db))
            {
                res.FarsiMessage = (FarsiMessages.UserCannotOpenSanad);
                throw new HiException(res);
            }
            return true;
        }
        #endregion
    }
}
