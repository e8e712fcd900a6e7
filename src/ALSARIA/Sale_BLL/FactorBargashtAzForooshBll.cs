/*
 * Validates and stores sales return documents through FactorBargashAzForooshDal, together with
 * their lines and refund payments. Add, Update and Delete share one pattern: they check the user's
 * right, the open finance cycle and the document year. The first rule that fails sets
 * res.FarsiMessage and throws HiException(res). Add and Update also check each line's Tedad
 * against the original invoice line and earlier returns, number new payments from free codes plus
 * running offsets, and attach cloned lines and payments to the entity before the DAL writes it in
 * the caller's db context. Update and Delete refuse returns already referenced by a voucher, a
 * sanad or the store checks.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.PaymentGateway_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Sale_DAL;
using ALSARIA.Store.Account_BLL;
using ALSARIA.Store.Account_BLL.Referential;
using ALSARIA.Treasury_BLL;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Sale_BLL
{
    /// <summary>
    /// بارگشت از فروش
    /// </summary>
    public class FactorBargashtAzForooshBll : ALSARIA.Trade.Base_BLL.BargehBll
    {
        /// <summary>
        /// Data access for returns. It is created once in the constructor with the current user and
        /// used by every CRUD and list method below.
        /// </summary>
        FactorBargashAzForooshDal factorBargashAzForooshDal;
        #region events

        public delegate void delPercent(int p, string s , bool Done);
        public event delPercent PercentChanged;

        #endregion events
        int precent;
        public int Percent
        {
            get { return precent; }
            set { precent = value; }
        }
        string percenString;
        public string PercentString
        {
            get { return percenString; }
            set { percenString = value; }
        }

        public bool DoneThread;

        /// <summary>
        /// Passes NoeBargeh.BargashtAzForoosh to the base class and builds the DAL with the same
        /// user, so both layers work on the same document type.
        /// </summary>
        public FactorBargashtAzForooshBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.BargashtAzForoosh)
        {
            factorBargashAzForooshDal = new FactorBargashAzForooshDal(currentUser);
        }

        public CustomSanad customSanad;
        public List<int> lstCustomSanad;

        /// <summary>
        /// لیست ستون های جدول
        /// </summary>
        /// <returns></returns>
        public List<IntializeGrid> InitGrid()
        {
            // Builds the twelve grid column definitions in display order. The index comments above
            // each entry give the column position, so inserting a column shifts every later index.
            List<IntializeGrid> lstGridList = new List<IntializeGrid>();
            //0
            lstGridList.Add(new IntializeGrid()
            {
                NameEnglishCol = "DateTimeString",
                NameFarsiCol = "تاریخ",
                ColumnType = JanusColumnType.PersianDate,
                CanEdit = true,
            });
            //1
            lstGridList.Add(new IntializeGrid()
            {
                NameEnglishCol = "NumberSalesFactor",
                NameFarsiCol = "شماره فاکتور فروش",
            });
            //2
            lstGridList.Add(new IntializeGrid()
            {
                NameEnglishCol = "NumberCashier",
                NameFarsiCol = "شماره بارگشت",
            });
            //3
            lstGridList.Add(new IntializeGrid()
            {
                NameEnglishCol = "TafsiliMoshtari",
                NameFarsiCol = "مشتری",
            });
            //4
            lstGridList.Add(new IntializeGrid()
            {
                NameEnglishCol = "Nazer",
                NameFarsiCol = "ناظر",
            });
            //5
            lstGridList.Add(new IntializeGrid()
            {
                NameEnglishCol = "Darsad",
                NameFarsiCol = "درصد بر گشت",
            });
            //6
            lstGridList.Add(new IntializeGrid
            {
                NameEnglishCol = "Mablagh",
                NameFarsiCol = "مبلغ",
                ColumnType = JanusColumnType.Int_0,
                FontUnderline = true,
                TextAlign = AlignType.Left,
            });
            //7
            lstGridList.Add(new IntializeGrid()
            {
                NameEnglishCol = "Sharh",
                NameFarsiCol = "شرح",
            });
            //8
            lstGridList.Add(new IntializeGrid()
            {
                NameEnglishCol = "NameUserCreate",
                NameFarsiCol = "کاربر ایجادکننده",
            });
            //9
            lstGridList.Add(new IntializeGrid()
            {
                NameEnglishCol = "NameVaziat",
                NameFarsiCol = "وضعیت",
            });
            //10
            lstGridList.Add(new IntializeGrid()
            {
                NameEnglishCol = "SanadCode",
                NameFarsiCol = "کد سند",
            });
            //11
            lstGridList.Add(new IntializeGrid()
            {
                NameEnglishCol = "NameSanad",
                NameFarsiCol = "شماره سند",
            });

            // Every column gets a fixed width of 100 after the list is built, so any Width set in
            // an entry above would be overwritten here.
            foreach (IntializeGrid ig in lstGridList)
            {
                ig.Width = 100;
            }
            return lstGridList;
        }

        #region CURD
        /// <summary>
        /// ایجاد بارگشت از فروش جدید
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Add(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstPardakht, HesabdariDBDataContext db)
        {
            // Add runs every check before creating anything: right, licence count, finance cycle
            // and year, invoice quantities, then ID and code. The first failing rule throws before
            // the Matter record is created further down.
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            new SystemActivationBll(CurrentUser).IsActiveSaleSystem(db);
            //بررسی مجاز بودن کاربر برای اجرای این عملیات
            if (!authenticationBll.UserAllowed(TR_SALE_BACK_FACTOR.BargashtAzForoosh_Sodoor, db))
            {
                // Every rejection in this class follows this pattern: res.FarsiMessage carries the
                // message and HiException(res) aborts the whole call.
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            CheckCountOfLicenseType(db);

            // FC_ID 0 means no finance cycle was chosen. Negative values are not caught here,
            // while Pro_ID_VahedMali below is rejected at or below zero.
            if (entity.FC_ID == 0)
            {
                res.FarsiMessage = "سال مالی خود را انتخاب کنید";
                throw new HiException(res);
            }

            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = "واحد مالی خود را انتخاب کنید";
                throw new HiException(res);
            }

            // Project and contractor activation is checked only when the return references one,
            // that is, when PP_ID or Con_ID is above zero.
            if (entity.PP_ID > 0)
                new SystemActivationBll(CurrentUser).IsActiveProjectSystem(db);
            if (entity.Con_ID > 0)
                new SystemActivationBll(CurrentUser).IsActiveContractorSystem(db);

            Common_BLL.Finance_CycleBll finance_CycleBll = new Common_BLL.Finance_CycleBll(CurrentUser);
            // A closed finance cycle blocks the add, and the cycle BLL's own message is passed on
            // unchanged.
            if (!finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            Entity.Finance_Cycle fincl = finance_CycleBll.GetByID(entity.FC_ID, db);
            // The cycle's Code must equal the year taken from Tarikh. A return dated in one year
            // therefore cannot be filed under another year's cycle.
            if (fincl.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "سال مالی مربوط به تاریخ سند با سال مالی ثبت شده برای سند یکسان نمی باشد";
                throw new HiException(res);
            }

            // Each payment is checked the same way against its own FC_ID and Tarikh. This happens
            // before the payment loop further down overwrites item.FC_ID with the entity's cycle.
            if (lstPardakht != null && lstPardakht.Any())
            {
                foreach (DaryaftPardakht item in lstPardakht)
                {
                    fincl = finance_CycleBll.GetByID(item.FC_ID, db);
                    if (fincl.Code != PersianNowDate.getYear(item.Tarikh))
                    {
                        res.FarsiMessage = "سال مالی مربوط به تاریخ سند با سال مالی ثبت شده برای سند یکسان نمی باشد";
                        throw new HiException(res);
                    }
                }
            }

            ALSARIA.Trade.Base_BLL.BargehDetailBll vBargehDetailBll = new Trade.Base_BLL.BargehDetailBll(CurrentUser);

            int ind = 1;
            // Each line must point at an original invoice line through BD_ID. ind is the 1-based
            // row number used in the messages.
            foreach (BargehDetail bd in lstDetail)
            {
                if (bd.BD_ID.GetValueOrDefault() == 0)
                {
                    res.FarsiMessage = "خطا در بازیابی اطلاعات ردیف شماره " + ind + " برگه انتخاب نشده است";
                    throw new HiException(res);
                }
                BargehDetail bargehDetail = vBargehDetailBll.GetByID((int)bd.BD_ID, db);
                // A single line may not ask for more than the Tedad of the invoice line it points
                // to.
                if (bd.Tedad > bargehDetail.Tedad)
                {
                    res.FarsiMessage = "ردیف شماره " + ind + " تعداد باید بزرگتر از صفر باشد";
                    throw new HiException(res);
                }
                // Add passes 0 as the second argument to GetSumBargashShodeh, while Update passes
                // the line's own ID.
                double sumbargashShode = factorBargashAzForooshDal.GetSumBargashShodeh((int)bd.BD_ID, 0, db);
                // Worked example: the invoice line has Tedad 10 and 7 were already returned. A
                // request of 4 gives 11 > 10 and throws, while a request of 3 gives exactly 10 and
                // passes.
                if (bd.Tedad + sumbargashShode > bargehDetail.Tedad)
                {
                    res.FarsiMessage = "ردیف شماره " + ind + " تعداد در خواستی از تعداد برگه بیشتر است" + "\r\n" + " به درخواست واحد محترم مالی بارگشت و فاکتور های  فروش اصلاح و لینک شد و در صورت وجود اشکال با بخش پشتیبانی تماس حاصل فرمایید";
                    throw new HiException(res);
                }
                ind++;
            }
            
            // An ID of 0 asks the DAL for a free ID. A caller-supplied ID must not already exist.
            if (entity.ID == 0)
            {
                entity.ID = factorBargashAzForooshDal.FindFreeID(db);
            }
            else if (factorBargashAzForooshDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // A Code of 0 takes the next free code within this finance cycle and unit. A
            // caller-supplied code is checked for duplicates in the same cycle and unit.
            if (entity.Code == 0)
            {
                //چک آزاد بودن کد برای مجموعه عملیات مورد نظر
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            }
            else
            {
                if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            // SetValue fills the user, time, type and status defaults and rejects a missing Tarikh
            // by throwing.
            if (!SetValue(entity))
                throw new HiException(res);

            //ایجاد محل استقرار بارگشت از فروش
            WorkflowManagement_BLL.MatterBll matterBll = new MatterBll(CurrentUser);
            // The Matter must exist before the payment loop, because every payment and every first
            // cheque record copy entity.Mat_ID.
            entity.Mat_ID = matterBll.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.BargashtAzForoosh, db).ID;

            // Each line is passed through Clones.Clone before it is attached. CheckSerial below
            // reads the lines from entity.BargehDetails, so they must be attached first.
            entity.BargehDetails = new List<BargehDetail>();
            if (lstDetail != null)
            {
                foreach (BargehDetail detail in lstDetail)
                {
                    entity.BargehDetails.Add(Clones.Clone(detail));
                }
            }
            //بررسی شماره های غیرتکراری بارگشت از فروش
            CheckSerial(entity, false, db);

            //واکشی پرداخت ها و دریافت های وارد شده
            BargehPardakhtBll pardakhtBll = new BargehPardakhtBll(CurrentUser);
            HavalehHesabdariBll havalehHesabdariBll = new HavalehHesabdariBll(CurrentUser);

            int ind_v = 0;
            int ind_pr = 0;
            int ind_d = 0;
            int ind_p = 0;
            int ind_t = 0;

            // The loop gives each payment the return's cycle, unit, project, contractor and
            // Matter, and sets the customer's Taf_ID_Moshtari as Taf_ID_BedehKar. A null lstPardakht
            // is taken as no payments.
            lstPardakht ??= new List<DaryaftPardakht>();
            foreach (DaryaftPardakht item in lstPardakht)
            {
                item.FC_ID = entity.FC_ID;
                item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
                item.PP_ID = entity.PP_ID;
                item.Con_ID = entity.Con_ID;
                item.Mat_ID = entity.Mat_ID;

                item.Taf_ID_BedehKar = entity.Taf_ID_Moshtari;

                // A payment with no master type defaults to PardakhtGozeshi, and that type selects
                // the numbering branch below.
                if (item.Dom_ID_NoeMaster <= 0)
                {
                    item.Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.PardakhtGozeshi;
                }

                // Add always issues a new Guid, even when the payment already carries one, while
                // Update keeps an existing Guid.
                item.Guid = Guid.NewGuid().ToString();

                // New IDs are offset by ind_d because FindFreeID reads the database, which does
                // not yet hold the earlier payments of this call. For example, if FindFreeID
                // returns 500, three new payments get 500, 501 and 502. ind_d advances for every
                // payment, including those that arrived with an ID.
                if (item.ID == 0)
                    item.ID = pardakhtBll.FindFreeID(db) + ind_d;

                switch ((NoeBargehDaryaftPardakht)item.Dom_ID_NoeMaster)
                {
                    case NoeBargehDaryaftPardakht.PardakhtGozeshi:
                        //پرداخت گزشی در خسارت
                        if (item.Code == 0)
                        {
                            switch ((NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail)
                            {
                                case NoeDetailDaryaftPardakht.Cheki_Sadereh:
                                    // Cheque codes use their own offset, ind_t, for the same
                                    // reason. With a free code of 40, two new cheques get 40 and
                                    // 41. A cheque with no status starts as Pas_Nashodeh.
                                    item.Code = pardakhtBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) + ind_t;
                                    if (item.Dom_ID_VaziatChek.GetValueOrDefault() <= 0)
                                    {
                                        item.Dom_ID_VaziatChek = (short)VaziatChek.Pas_Nashodeh;
                                    }
                                    ind_t++;
                                    break;
                                case NoeDetailDaryaftPardakht.Naqd:
                                    // Naqd payments count with ind_pr, which is independent of the
                                    // cheque offset, since each detail type has its own free-code
                                    // sequence.
                                    item.Code = pardakhtBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) + ind_pr;
                                    ind_pr++;
                                    break;
                                case NoeDetailDaryaftPardakht.Barg:
                                    // A Barg payment reuses the Code of an existing
                                    // PardakhtGozeshi/Barg payment of this return when one with
                                    // Code above zero is found. Otherwise it takes a free code
                                    // plus ind_p, so several new Barg payments get consecutive
                                    // codes.
                                    List<DaryaftPardakht> lstPardBargChild = pardakhtBll.GetByBar_ID(entity.ID, db);
                                    
                                    if (lstPardBargChild !=null && lstPardBargChild.Any())
                                    {
                                        var b = lstPardBargChild.FirstOrDefault(x => x.Dom_ID_NoeMaster == (short)NoeBargehDaryaftPardakht.PardakhtGozeshi && x.Dom_ID_NoeDetail == (short)NoeDetailDaryaftPardakht.Barg);
                                        if (b!=null && b.Code > 0)
                                            item.Code = b.Code;
                                        else
                                        {
                                            item.Code = pardakhtBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) + ind_p;
                                            ind_p++;
                                        }
                                    }
                                    else
                                    {
                                        item.Code = pardakhtBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) + ind_p;
                                        ind_p++;
                                    }
                                    
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    case NoeBargehDaryaftPardakht.Havaleh:
                        //حساب های موجودی های صندوقها حسابها
                        if (item.Code == 0)
                        {
                            // Havaleh codes come from the HavalehHesabdariBll sequence, which is
                            // always queried with NoeDetailDaryaftPardakht.Barg here and offset by
                            // ind_v.
                            item.Code =  havalehHesabdariBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, NoeDetailDaryaftPardakht.Barg,db) + ind_v;
                            ind_v++;
                        }

                        break;

                    default:
                        break;
                }

                // Validation runs after the ID and Code are set, so it sees the final values. Any
                // failure aborts the whole add.
                if (!pardakhtBll.validate(item))
                {
                    res.FarsiMessage = FarsiMessages.KhataDarEtelaatVared;
                    throw new HiException(res);
                }
                item.GardesheCheks = new List<GardesheChek>();
                // An issued cheque starts with one GardesheChek entry marked IsFirst with status
                // Pas_Nashodeh. The entry links to item.ID, which is why the ID is assigned
                // earlier in the loop.
                if((item.Dom_ID_NoeDetail) == (int)NoeDetailDaryaftPardakht.Cheki_Sadereh)
                {

                    GardesheChek gardeshChek = new GardesheChek()
                    {
                        Kar_ID = CurrentUser.ID,
                        Saat = PersianNowDate.NowTimeInt(),
                        TarikhSabt = PersianNowDate.NowInt(),
                        Tarikh = item.Tarikh,
                        DaryaftPardakht_ID = item.ID,
                        Dom_ID_Vaziat = (short)VaziatChek.Pas_Nashodeh,
                        FC_ID = entity.FC_ID,
                        Pro_ID_VahedMali = entity.Pro_ID_VahedMali,
                        Taf_ID_BedehKar = item.Taf_ID_BedehKar,
                        Taf_ID_BestanKar = item.Taf_ID_BestanKar,
                        Mat_ID = entity.Mat_ID,
                        IsFirst = true,
                    };
                    
                    item.GardesheCheks.Add(Clones.Clone(gardeshChek));
                }
                ind_d++;
            }
            // The fully filled payments are attached to the entity as clones. Only the entity is
            // handed to the DAL.
            entity.DaryaftPardakhts = new List<DaryaftPardakht>();
            foreach (DaryaftPardakht dp in lstPardakht)
            {
                entity.DaryaftPardakhts.Add(Clones.Clone(dp));
            }


            //تولید شماره یونیک
            SetGuid(entity);
            // SetGuid runs just before the write, and the DAL receives the entity with its
            // attached lines and payments.
            factorBargashAzForooshDal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod;

            // UpdateAkharinFaaliat runs only after the DAL add has returned without throwing.
            UpdateAkharinFaaliat(entity, db);

            return true;
        }

        /// <summary>
        /// مقداردهی پیش فرض خصیصه های موجودیت
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        bool SetValue(Bargeh a)
        {
            // A Tarikh at or below zero throws. Kar_ID, Saat and Dom_ID_Noe are filled only when
            // empty, so caller values survive.
            if (a.Tarikh <= 0)
            {
                LastOperationResult.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }
            if (a.Kar_ID == 0)
            {
                a.Kar_ID = CurrentUser.ID;
            }
            if (a.Saat <= 0)
            {
                a.Saat = PersianNowDate.NowTimeInt();
            }
            if (a.Dom_ID_Noe <= 0)
            {
                a.Dom_ID_Noe = (short)NoeBargeh.BargashtAzForoosh;
            }
            // The registration date and time and the Sabt status are set on every call, so Update
            // also resets them.
            a.TarikhSabt = PersianNowDate.NowInt();
            a.SaatSabt = PersianNowDate.NowTimeInt();
            a.Dom_ID_Vaziat = (short)VaziatBargeh.Sabt;

            return true;
        }

        /// <summary>
        /// ویرایش بارگشت از فروش
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Update(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstPardakht, HesabdariDBDataContext db)
        {
            // Update needs the Virayesh right. It never generates the return's own ID or Code:
            // both must already be set, and the ID must exist.
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            //بررسی مجاز بودن کاربر برای اجرای این عملیات
            if (!authenticationBll.UserAllowed(TR_SALE_BACK_FACTOR.BargashtAzForoosh_Virayesh, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            CheckCountOfLicenseType(db);

            if (entity.ID == 0)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (!factorBargashAzForooshDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (entity.Code == 0)
            {
                res.FarsiMessage = "متوالی بودن شماره کودن شماره برگشت الزامی است";
                throw new HiException(res);
            }

            if (entity.FC_ID == 0)
            {
                res.FarsiMessage = "سال مالی خود را انتخاب کنید";
                throw new HiException(res);
            }

            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = "واحد مالی خود را انتخاب کنید";
                throw new HiException(res);
            }

            if (entity.PP_ID > 0)
                new SystemActivationBll(CurrentUser).IsActiveProjectSystem(db);
            if (entity.Con_ID > 0)
                new SystemActivationBll(CurrentUser).IsActiveContractorSystem(db);

            Common_BLL.Finance_CycleBll finance_CycleBll = new Common_BLL.Finance_CycleBll(CurrentUser);
            if (!finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            Entity.Finance_Cycle fincl = finance_CycleBll.GetByID(entity.FC_ID, db);
            if (fincl.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "سال مالی مربوط به تاریخ سند با سال مالی ثبت شده برای سند یکسان نمی باشد";
                throw new HiException(res);
            }

            // As in Add, each payment's own FC_ID must match the year of its Tarikh before the
            // loop below replaces it.
            if (lstPardakht != null && lstPardakht.Any())
            {
                foreach (DaryaftPardakht item in lstPardakht)
                {
                    fincl = finance_CycleBll.GetByID(item.FC_ID, db);
                    if (fincl.Code != PersianNowDate.getYear(item.Tarikh))
                    {
                        res.FarsiMessage = "سال مالی مربوط به تاریخ سند با سال مالی ثبت شده برای سند یکسان نمی باشد";
                        throw new HiException(res);
                    }
                }
            }



            // CanEditOrDeleteAuthorizedUsers is also called by Delete, and both call it before any
            // row is changed.
            CanEditOrDeleteAuthorizedUsers(entity.ID, db);

            ALSARIA.Trade.Base_BLL.BargehDetailBll vBargehDetailBll = new Trade.Base_BLL.BargehDetailBll(CurrentUser);

            int ind = 1;
            foreach (BargehDetail bd in lstDetail)
            {
                if (bd.BD_ID.GetValueOrDefault() == 0)
                {
                    res.FarsiMessage = "خطا در بازیابی اطلاعات ردیف شماره " + ind + " برگه انتخاب نشده است";
                    throw new HiException(res);
                }
                BargehDetail bargehDetail = vBargehDetailBll.GetByID((int)bd.BD_ID, db);
                if (bd.Tedad > bargehDetail.Tedad)
                {
                    res.FarsiMessage = "ردیف شماره " + ind + " تعداد باید بزرگتر از صفر باشد";
                    throw new HiException(res);
                }
                // The same Tedad rule as in Add applies, but the line's own ID goes to
                // GetSumBargashShodeh in place of 0.
                double sumbargashShode = factorBargashAzForooshDal.GetSumBargashShodeh((int)bd.BD_ID, bd.ID, db);
                if (bd.Tedad + sumbargashShode > bargehDetail.Tedad)
                {
                    res.FarsiMessage = "ردیف شماره " + ind + " تعداد در خواستی از تعداد برگه بیشتر است" + "\r\n" + " به درخواست واحد محترم مالی بارگشت و فاکتور های  فروش اصلاح و لینک شد و در صورت وجود اشکال با بخش پشتیبانی تماس حاصل فرمایید";
                    throw new HiException(res);
                }
                ind++;
            }
            
            // SetValue runs before the store and voucher checks. It therefore resets registration
            // time and status on the in-memory entity even when a later check rejects the edit.
            if (!SetValue(entity))
                throw new HiException(res);

            // The edit is refused when the store check or the store accounting check for this
            // return throws.
            var storeBll = new CommercialStoreBll(CurrentUser);

            //بررسی وقوع بارگشت از فروش در انبار
            storeBll.CheckByBar_ID(entity.ID, db);
            StoreAccountBll storeAccountBll = new StoreAccountBll(CurrentUser);

            //بررسی وقوع بارگشت از فروش در حسابداری انبار
            storeAccountBll.CheckByBar_ID(entity.ID, db);

            ALSARIA.Finance.GeneralAccounting_BLL.VoucherRefrenceIDBll sanadRefrenceIDBll = new VoucherRefrenceIDBll(CurrentUser);
            //بررسی اینکه بارگشت از فروش در مالی سند خورده یا خیر
            ALSARIA.Entity.VoucherRefrenceID voucherRefrence = sanadRefrenceIDBll.GetByCodeBargeh(entity.ID, db);
            // A voucher reference with Vou_ID above zero, or any sanad reference at all, means the
            // return is already posted, and the edit is rejected.
            if (voucherRefrence != null && voucherRefrence.Vou_ID > 0)
            {
                //امکان ویرایش این برگزه وجود ندارد  چون در سند استفاده شده است
                res.FarsiMessage = "امکان ویرایش این برگزه وجود ندارد  چون در سند استفاده شده است" + Environment.NewLine + "در صورت نیاز به ویرایش بارگشت از فروش برگشت سند مالی و انبار را زده و مجدد امتحان نمایید";
                throw new HiException(res);
            }

            CodeDehiSanadBll codeDehiSanadBll = new CodeDehiSanadBll(CurrentUser);
            //بررسی اینکه سندی از این رکاورد صادر شده است یا خیر
            ALSARIA.Entity.SanadRefrenceID sanadRefrence = codeDehiSanadBll.GetByBargeh_ID(entity.ID, db);
            if (sanadRefrence != null)
            {
                //امکان ویرایش این برگزه وجود ندارد  چون در سند استفاده شده است
                res.FarsiMessage = "امکان ویرایش این برگزه وجود ندارد  چون در سند استفاده شده است" + Environment.NewLine + "در صورت نیاز به ویرایش بارگشت از فروش برگشت سند مالی و انبار را زده و مجدد امتحان نمایید";
                throw new HiException(res);
            }

            //افزودن نتایج عملیات در لاگ بارگشت از فروش
            string beforeUpdate = Json.ToJson(GetByID(entity.ID, db));

            //واکشی پرداخت ها و دریافت های وارد شده
            BargehPardakhtBll pardakhtBll = new BargehPardakhtBll(CurrentUser);
            HavalehHesabdariBll havalehHesabdariBll = new HavalehHesabdariBll(CurrentUser);

            // Stored properties and lines are removed and the submitted lines are attached in
            // their place. CheckSerial then runs with true for the edit case.
            factorBargashAzForooshDal.DeleteProperty(entity.ID, db);
            factorBargashAzForooshDal.DeleteDetail(entity.ID, db);
            entity.BargehDetails = new List<BargehDetail>();
            foreach (BargehDetail detail in lstDetail)
            {
                entity.BargehDetails.Add(Clones.Clone(detail));
            }

            CheckSerial(entity, true, db);

            int ind_v = 0;
            int ind_pr = 0;
            int ind_d = 0;
            int ind_p = 0;
            int ind_t = 0;
            // As in Add, a null payment list is allowed here. In that case the entity's
            // DaryaftPardakhts are left as they came.
            if (lstPardakht != null)
            {
                foreach (DaryaftPardakht item in lstPardakht)
                {
                    item.FC_ID = entity.FC_ID;
                    item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
                    item.PP_ID = entity.PP_ID;
                    item.Con_ID = entity.Con_ID;
                    item.Mat_ID = entity.Mat_ID;

                    item.Taf_ID_BedehKar = entity.Taf_ID_Moshtari;

                    if (item.Dom_ID_NoeMaster <= 0)
                    {
                        item.Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.PardakhtGozeshi;
                    }

                    // A payment with no ID is treated as new: it gets a free ID plus ind_d and is
                    // validated, and an issued cheque gets its first history entry as in Add.
                    if (item.ID == 0)
                    {
                        item.ID = pardakhtBll.FindFreeID(db) + ind_d;
                        if (!pardakhtBll.validate(item))
                        {
                            res.FarsiMessage = FarsiMessages.KhataDarEtelaatVared;
                            throw new HiException(res);
                        }
                        item.GardesheCheks = new List<GardesheChek>();
                        if ((item.Dom_ID_NoeDetail) == (int)NoeDetailDaryaftPardakht.Cheki_Sadereh)
                        {

                            GardesheChek gardeshChek = new GardesheChek()
                            {
                                Kar_ID = CurrentUser.ID,
                                Saat = PersianNowDate.NowTimeInt(),
                                TarikhSabt = PersianNowDate.NowInt(),
                                Tarikh = item.Tarikh,
                                DaryaftPardakht_ID = item.ID,
                                Dom_ID_Vaziat = (short)VaziatChek.Pas_Nashodeh,
                                FC_ID = entity.FC_ID,
                                Pro_ID_VahedMali = entity.Pro_ID_VahedMali,
                                Taf_ID_BedehKar = item.Taf_ID_BedehKar,
                                Taf_ID_BestanKar = item.Taf_ID_BestanKar,
                                Mat_ID = entity.Mat_ID,
                                IsFirst = true,
                            };

                            item.GardesheCheks.Add(Clones.Clone(gardeshChek));
                        }
                        ind_d++;
                    }
                    else
                    {
                        // An existing issued cheque gets its stored GardesheChek history reloaded
                        // and cloned onto the item. A null result leaves an empty list.
                        if ((item.Dom_ID_NoeDetail) == (int)NoeDetailDaryaftPardakht.Cheki_Sadereh)
                        {
                            var chks = pardakhtBll.GetGardeshChek(item.ID, db);
                            item.GardesheCheks = new List<GardesheChek>();
                            if (chks != null)
                            {
                                foreach (var itemGC in chks)
                                {
                                    item.GardesheCheks.Add(Clones.Clone(itemGC));
                                }
                            }

                        }

                    }
                    // Codes are assigned only when Code is 0 and the master type is PardakhtGozeshi,
                    // DaryaftGozeshi or Havaleh. Any other master type keeps Code 0 here.
                    if (item.Code == 0)
                    {
                        if (item.Dom_ID_NoeMaster == (int)NoeBargehDaryaftPardakht.PardakhtGozeshi || item.Dom_ID_NoeMaster == (int)NoeBargehDaryaftPardakht.DaryaftGozeshi)
                        {
                            //پرداخت گزشی در انتفاع
                            if (item.Code == 0)
                            {
                                switch ((NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail)
                                {
                                    case NoeDetailDaryaftPardakht.Cheki_Sadereh:
                                        item.Code = pardakhtBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) + ind_t;
                                        if (item.Dom_ID_VaziatChek.GetValueOrDefault() <= 0)
                                        {
                                            item.Dom_ID_VaziatChek = (short)VaziatChek.Pas_Nashodeh;
                                        }
                                        ind_t++;
                                        break;
                                    case NoeDetailDaryaftPardakht.Naqd:
                                        // In this method Naqd counts with ind_v and Havaleh with
                                        // ind_pr. Each offset starts at 0 for the call.
                                        item.Code = pardakhtBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) + ind_v;
                                        ind_v++;
                                        break;
                                    case NoeDetailDaryaftPardakht.Barg:
                                        // Barg reuse works as in Add: the Code of an existing
                                        // PardakhtGozeshi/Barg payment of this return is taken
                                        // when it is above zero.
                                        List<DaryaftPardakht> lstPardBargChild = pardakhtBll.GetByBar_ID(entity.ID, db);
                                        if (lstPardBargChild != null && lstPardBargChild.Any())
                                        {
                                            var b = lstPardBargChild.FirstOrDefault(x => x.Dom_ID_NoeMaster == (short)NoeBargehDaryaftPardakht.PardakhtGozeshi && x.Dom_ID_NoeDetail == (short)NoeDetailDaryaftPardakht.Barg);
                                            if (b != null && b.Code > 0)
                                                item.Code = b.Code;
                                            else
                                            {
                                                item.Code = pardakhtBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) + ind_p;
                                                ind_p++;
                                            }
                                        }
                                        else
                                        {
                                            item.Code = pardakhtBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail, db) + ind_p;
                                            ind_p++;
                                        }

                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                        else if (item.Dom_ID_NoeMaster == (int)NoeBargehDaryaftPardakht.Havaleh)
                        {
                            //حساب های موجودی های صندوقها حسابها
                            if (item.Code == 0)
                            {
                                // Havaleh codes here use the item's own detail type as the
                                // free-code key, plus ind_pr.
                                item.Code =  havalehHesabdariBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail,db) + ind_pr;
                                ind_pr++;
                            }


                        }
                    }
                    else
                    {
                        // A payment that already has a Code gets Pas_Nashodeh only when its cheque
                        // status is empty.
                        if (item.Dom_ID_VaziatChek.GetValueOrDefault() <= 0)
                        {
                            item.Dom_ID_VaziatChek = (short)VaziatChek.Pas_Nashodeh;
                        }
                    }
                    // An existing Guid is kept; only payments without one get a new Guid.
                    if (string.IsNullOrEmpty(item.Guid))
                    {
                        item.Guid = Guid.NewGuid().ToString();
                    }
                }
                // The payments are attached as clones only after every ID, Code and Guid above is
                // set.
                entity.DaryaftPardakhts = new List<DaryaftPardakht>();
                foreach (DaryaftPardakht dp in lstPardakht)
                {
                    pardakhtBll.validate(dp);
                    entity.DaryaftPardakhts.Add(Clones.Clone(dp));
                }
               
            }
            //حذف پرداخت های قبلی برگشت از فروش
            var removePardakht = pardakhtBll.GetByCodeBargehParent(entity.ID, db);
            if (removePardakht != null)
            {
                foreach (var rp in removePardakht)
                {
                    if (!pardakhtBll.Delete(rp.ID, false, false, NoeDetailDaryaftPardakht.Barg, db))
                    {
                        res.FarsiMessage = FarsiMessages.KhataDarHazfeSandogh;
                        throw new HiException(res);
                    }

                }
            }

            // The DAL Update receives the before-snapshot and a clone of the entity, and its
            // result becomes the method's result.
            SetGuid(entity);
            UpdateAkharinFaaliat(entity, db);
            return factorBargashAzForooshDal.Update(beforeUpdate, Clones.Clone(entity), db);
        }

        /// <summary>
        /// حذف بارگشت از فروش
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // Delete checks, in order: right, open cycle of the stored return, voucher and sanad
            // references, authorised users, then the store checks. Only after all of them does it
            // remove payments, attachments, properties, lines and the return itself.
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            //بررسی مجاز بودن کاربر برای اجرای این عملیات
            if (!authenticationBll.UserAllowed(TR_SALE_BACK_FACTOR.BargashtAzForoosh_Hazf, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }

            // The stored return supplies FC_ID for the cycle check, so the caller passes only the
            // ID.
            Bargeh entity = GetByID(id, db);

            //بررسی دوره مالی باز
            Common_BLL.Finance_CycleBll finance_CycleBll = new Common_BLL.Finance_CycleBll(CurrentUser);
            if (!finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            ALSARIA.Finance.GeneralAccounting_BLL.VoucherRefrenceIDBll sanadRefrenceIDBll = new VoucherRefrenceIDBll(CurrentUser);
            //بررسی اینکه بارگشت از فروش در مالی سند خورده یا خیر
            ALSARIA.Entity.VoucherRefrenceID voucherRefrence = sanadRefrenceIDBll.GetByCodeBargeh(id, db);
            // A posted return cannot be deleted. The message text is the same one Update uses.
            if (voucherRefrence != null && voucherRefrence.Vou_ID > 0)
            {
                //امکان حذف این برگزه وجود از ندارد  چون در سند استفاده شده است
                res.FarsiMessage = "امکان ویرایش این برگزه وجود ندارد  چون در سند استفاده شده است" + Environment.NewLine + "در صورت نیاز به ویرایش بارگشت از فروش برگشت سند مالی و انبار را زده و مجدد امتحان نمایید";
                throw new HiException(res);
            }

            CodeDehiSanadBll codeDehiSanadBll = new CodeDehiSanadBll(CurrentUser);
            //بررسی اینکه سندی از این رکاورد صادر شده است یا خیر
            ALSARIA.Entity.SanadRefrenceID sanadRefrence = codeDehiSanadBll.GetByBargeh_ID(entity.ID, db);
            if (sanadRefrence != null)
            {
                //امکان حذف این برگزه وجود از ندارد  چون در سند استفاده شده است
                res.FarsiMessage = "امکان ویرایش این برگزه وجود ندارد  چون در سند استفاده شده است" + Environment.NewLine + "در صورت نیاز به ویرایش بارگشت از فروش برگشت سند مالی و انبار را زده و مجدد امتحان نمایید";
                throw new HiException(res);
            }

            CanEditOrDeleteAuthorizedUsers(entity.ID, db);

            //بررسی وقوع بارگشت از فروش در انبار
            CommercialStoreBll commercialStoreBll = new CommercialStoreBll(CurrentUser);
            commercialStoreBll.CheckByBar_ID(id, db);

            //بررسی وقوع بارگشت از فروش در حسابداری انبار
            StoreAccountBll storeAccountBll = new StoreAccountBll(CurrentUser);
            storeAccountBll.CheckByBar_ID(id, db);

            //حذف پرداخت های قبلی بارگشت از فروش
            BargehPardakhtBll pardakhtBll = new BargehPardakhtBll(CurrentUser);
            // Linked payments are removed first, before the snapshot and the row deletes.
            var removePardakht = pardakhtBll.GetByCodeBargehParent(id, db);
            if (removePardakht != null && removePardakht.Any())
            {
                foreach (var rp in removePardakht)
                {
                    if (!pardakhtBll.Delete(rp.ID, false, false, NoeDetailDaryaftPardakht.Barg, db))
                    {
                        res.FarsiMessage = FarsiMessages.KhataDarHazfeSandogh;
                        throw new HiException(res);
                    }

                }
            }

            // The snapshot comes from the entity loaded at the start, so the payment deletes above
            // do not change it. It is handed to the DAL Delete.
            string beforeDelete = Json.ToJson(entity);

            //حذف کلیه پیوستهای مرتبط
            new AttachmentBll(CurrentUser).Delete(AttachmentType.BargashtAzForoosh, id, db);

            // Properties and lines are removed before the return row, the same order Update uses.
            factorBargashAzForooshDal.DeleteProperty(id, db);
            factorBargashAzForooshDal.DeleteDetail(id, db);
            return factorBargashAzForooshDal.Delete(beforeDelete, id, db);
        }

        #endregion CURD

        /// <summary>
        /// لیست عملیات بارگشت از فروش مربوط به سال مالی انتخاابی و موجودیتها و حساب های مورد نطر
        /// </summary>
        /// <param name="lstFc_IDs"></param>
        /// <param name="lstOrg_IDs"></param>
        /// <param name="lstUser_IDs"></param>
        /// <param name="lstIds"></param>
        /// <param name="sDate"></param>
        /// <param name="eDate"></param>
        /// <param name="cnn"></param>
        /// <returns></returns>
        public List<FactorBargashtAzForooshView> GetAllView(List<int> lstFc_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, List<int> lstIds, int sDate, int eDate, SqlConnection cnn)
        {
            // Listing needs the Namayesh right.
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            //بررسی مجاز بودن کاربر برای اجرای این عملیات
            if (!authenticationBll.UserAllowed(TR_SALE_BACK_FACTOR.BargashtAzForoosh_Namayesh, cnn))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            // Null filter lists are replaced with empty ones, so the DAL always receives lists.
            if (lstFc_IDs == null)
            {
                lstFc_IDs = new List<int>();
            }
            if (lstOrg_IDs == null)
            {
                lstOrg_IDs = new List<int>();
            }
            if (lstUser_IDs == null)
            {
                lstUser_IDs = new List<int>();
            }
            if (lstIds == null)
            {
                lstIds = new List<int>();
            }

            // If the sale voucher activation check throws, activ stays false and the listing still
            // runs. activ is passed to the DAL query.
            bool activ = false;
            try
            {
                activ = new SystemActivationBll(CurrentUser).IsActiveSaleVoucherSystem(cnn);
            }
            catch
            {
            }

            List<FactorBargashtAzForooshView> returnValue = factorBargashAzForooshDal.GetAllView(lstFc_IDs, lstOrg_IDs, lstUser_IDs, lstIds,
                sDate, eDate, activ, cnn);

            return returnValue;
        }

        /// <summary>
        /// ایجاد لیستی از بارگشت از فرو ش
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public List<Bargeh> GetAllList(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Uses the same view right as GetAllView and calls the DAL with no filter arguments.
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            //بررسی مجاز بودن کاربر برای اجرای این عملیات
            if (!authenticationBll.UserAllowed(TR_SALE_BACK_FACTOR.BargashtAzForoosh_Namayesh, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            return factorBargashAzForooshDal.GetAllList(db);
        }

        #region helper

        /// <summary>
        /// واکشی تعداد از بارگشت از فروش
        /// </summary>
        /// <returns></returns>
        public int GetBargehCount(int fcId, int orgId, int code, NoeBargeh noe, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Pass-through to the DAL with no right check.
            return factorBargashAzForooshDal.GetBargehCount(fcId, orgId, code, noe, db);
        }
        /// <summary>
        /// گرفتن مقدار بارگشت
        /// </summary>
        /// <param name="id"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public decimal GetMablaghFactor(int id, NoeBargeh Noe, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Pass-through to the DAL with no right check. Noe is forwarded as given.
            return factorBargashAzForooshDal.GetMablaghFactor(id, Noe, db);
        }

        /// <summary>
        /// The invoice lines picked for return (frmSelectItemsForBack's SelectedIds), with their properties.
        /// </summary>
        public List<BargehDetail> GetDetails(List<int> ids, HesabdariDBDataContext db)
        {
            return factorBargashAzForooshDal.GetDetails(ids ?? new List<int>(), db);
        }

        #endregion helper

        #region sanad

        public bool OpenSanadFromBargheh(HesabdariDBDataContext db)
        {
            // Checks only the BazKardanSanad right. It returns true when the right is allowed and
            // throws otherwise; it opens nothing itself.
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(TR_SALE_BACK_FACTOR.BargashtAzForoosh_BazKardanSanad, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotOpenSanad;
                throw new HiException(res);
            }
            return true;
        }

        /// <summary>
        /// لیست بارگشت از فروش برای اخذ سند
        /// </summary>
        /// <param name="sDate"></param>
        /// <param name="eDate"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public List<FactorBargashtAzForooshView> GetAllViewAkhzSanad(int sDate, int eDate, HesabdariDBDataContext db)
        {
            // The posting list uses the same Namayesh right as the other listings. sDate and eDate
            // go to the DAL as given.
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            //بررسی مجاز بودن کاربر برای اجرای این عملیات
            if (!authenticationBll.UserAllowed(TR_SALE_BACK_FACTOR.BargashtAzForoosh_Namayesh, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            List<FactorBargashtAzForooshView> returnValue = factorBargashAzForooshDal.GetAllViewAkhzSanad(sDate, eDate, db);
            return returnValue;
        }

        #endregion

    }

}
