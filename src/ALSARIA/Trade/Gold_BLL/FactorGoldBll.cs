/*
 * Handles gold invoices stored as Bargeh records of type BargehArz, together with their gold rows,
 * payment rows and property rows. Add and Update run the same core sequence: CheckFormFields
 * validates the header and rows and may fill FC_ID from the invoice date, then the finance cycle
 * is checked for being open and for matching the invoice year, and then CheckKol fills defaults
 * and computes each row's base weight before GoldFactorDal writes the invoice. Delete removes
 * linked payments first, then properties and gold rows, and then the invoice. Every failure fills
 * the inherited res object, passes it to a HiException and throws. InitGrid and Init only describe
 * grid columns and touch no data.
 */
using GoldFactors;
using ALSARIA.Authentication_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Treasury_BLL;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Configuration_BLL;
using System.Security.Cryptography;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Gold_BLL.Models;
using VahedBll = ALSARIA.Common_BLL.VahedBll;
using ALSARIA.ViewEntity;

namespace ALSARIA.Trade.Gold_BLL
{
    /// <summary>
    /// Business rules for gold invoices. The base constructor receives NoeBargeh.BargehArz, and Add
    /// also forces Dom_ID_Noe to that value on every invoice it saves.
    /// </summary>
    public class FactorGoldBll : BargehBll
    {
        /// <summary>
        /// Created in the constructor for the same user. Every invoice read and write in this class
        /// goes through it, except UpdateDailyNumber, which works on the data context directly.
        /// </summary>
        private GoldFactorDal factorGoldDal;

        /// <summary>
        /// Row types that must carry a goods ID. CheckFormFields rejects a row of one of these
        /// types when its Kal_ID is null or zero. Every row type whose base weight CheckKol
        /// computes from the goods' karat is in this list, so kala and dom_ayar are set for those
        /// rows. RizJavaher and AvarezSakht are not in the list, so their rows may have no goods.
        /// </summary>
        private readonly List<BargehGoldRowType> kalaRequiredRowTypes;

        public FactorGoldBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.BargehArz)
        {
            kalaRequiredRowTypes = new List<BargehGoldRowType>() { BargehGoldRowType.Nogreh, BargehGoldRowType.Tella, BargehGoldRowType.GoldBuy, BargehGoldRowType.GoldSale, BargehGoldRowType.AjrtVarakhtkari, BargehGoldRowType.Plat, BargehGoldRowType.Silver, BargehGoldRowType.Reshte, BargehGoldRowType.NogrehFatil, BargehGoldRowType.NogrehZarb, BargehGoldRowType.KarmozdKarigariBedonShekal, BargehGoldRowType.Sood, BargehGoldRowType.KarmozdKarigari, BargehGoldRowType.AjratHamlBadane, BargehGoldRowType.AnkaFine, BargehGoldRowType.Moharrer, BargehGoldRowType.AvarezKharid, BargehGoldRowType.KottInEtmam, BargehGoldRowType.KottInForoshandeh, BargehGoldRowType.ChargeFee, BargehGoldRowType.AjrtHamlBadaneKarigari };
            factorGoldDal = new GoldFactorDal(currentUser);
        }

        /// <summary>
        /// Returns the column layout for the invoice rows grid. Only the goods name column is
        /// marked editable, and it is shown as a combo column. The warehouse location column uses
        /// merge display with far alignment and underlined text.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var lstInitializeGrids = new List<IntializeGrid>();
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "KalaName", NameFarsiCol = "شرح کالا", CanEdit = true, ColumnType = JanusColumnType.Combo });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "ProVahedName", NameFarsiCol = "واحد" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Quantity", NameFarsiCol = "وزن/تعداد" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Karat", NameFarsiCol = "عیار تبدیل" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "PercentMade", NameFarsiCol = "درصد مصرف کالا" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Dom_ID_DetailValue", NameFarsiCol = "نوع محاسبه اجرت" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Currency", NameFarsiCol = "قیمت واحد (ریال)", SumCol = true });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "DomNatureValue", NameFarsiCol = "حالت فروش" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Numeral", NameFarsiCol = "شماره" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Cnt", NameFarsiCol = "تعداد" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "StorageTittleStr", NameFarsiCol = "محل انبار", FontUnderline = true, TextAlign = AlignType.Far, ColumnType = JanusColumnType.Merge });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "KalaCode", NameFarsiCol = "کد کالا" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Barcode", NameFarsiCol = "بارکد کالا" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "ExchangeRate", NameFarsiCol = "نرخ تسعیر ارز" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "CurrencyTypeValue", NameFarsiCol = "واحد پول" });
            // Width is set here for every column after the list is built, so a Width given in one
            // of the initializers above would be overwritten by 100.
            foreach (var my in lstInitializeGrids)
            {
                my.Width = 100;
            }
            return lstInitializeGrids;
        }

        /// <summary>
        /// Returns the column layout for the invoice list grid, with dates, code, amount, weight
        /// and tax totals, status, parties, daily number and approval columns. The approvers and
        /// follow-up columns use merge display with bold size 15 text.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            var lstInitializeGrids = new List<IntializeGrid>();
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "bg_date", NameFarsiCol = "تاریخ" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "bg_date_edit", NameFarsiCol = "تاریخ سند تغییر" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "bg_code", NameFarsiCol = "کد سند", IsPercentWidth = true });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Total_SumMablagh", NameFarsiCol = "جمع مبالغ به ریال", SumCol = true });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "TotalWeight", NameFarsiCol = "جمع وزن به گرم", SumCol = true });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "TotalMaliyat", NameFarsiCol = "جمع مالیات به ریال", SumCol = true });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "TotalAvarezAzarzesh", NameFarsiCol = "جمع عوارض ارزش افزوده به ریال" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "VaziatTitle", NameFarsiCol = "وضعیت" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "bg_Description", NameFarsiCol = "توضیحات" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Moshtari", NameFarsiCol = "تامین کنده", SumCol = true });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Organization_CodeTitle", NameFarsiCol = "موسسه", SumCol = true });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Kar_BargehCodeTitle", NameFarsiCol = "صادر کننده", SumCol = true });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "DailyNumber", NameFarsiCol = "شماره فاکتور روزانه", SumCol = true });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "ParvandNumber", NameFarsiCol = "کد پرونده", SumCol = true });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Currency", NameFarsiCol = "جمع قیمت (ریال)", SumCol = true });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "DomNatureValue", NameFarsiCol = "نوع فروش" });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "Authoritys", NameFarsiCol = "تایید کنندگان", ColumnType = JanusColumnType.Merge, TextAlign = AlignType.Far, FontBold = true, FontUnderline = false, FontSize = 15 });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "FlowName", NameFarsiCol = "پیگیری", ColumnType = JanusColumnType.Merge, TextAlign = AlignType.Far, FontBold = true, FontUnderline = false, FontSize = 15 });
            lstInitializeGrids.Add(new IntializeGrid { NameEnglishCol = "IsUnitedStr", NameFarsiCol = "ادغام شده؟", ColumnType = JanusColumnType.Combo, TextAlign = AlignType.Far });

            // As in InitGrid, this loop gives every column the same width of 100, which overrides
            // any width set above.
            foreach (var my in lstInitializeGrids)
            {
                my.Width = 100;
            }
            return lstInitializeGrids;
        }

        /// <summary>
        /// Places the given lists on the entity and then runs the single-entity Add. For each item,
        /// the result of Clones.Clone is added to a new collection. A null or empty payment list
        /// leaves entity.DaryaftPardakhts as the caller set it. A null gold or property list also
        /// leaves that collection untouched, while an empty gold or property list replaces it with
        /// an empty list.
        /// </summary>
        public bool Add(Bargeh entity, List<BargehGold> lstGold, List<DaryaftPardakht> lstDaryaft, List<BargehProperty> lstProperty, HesabdariDBDataContext db)
        {
            #region CheckKol services
            if (lstDaryaft != null && lstDaryaft.Any())
            {
                entity.DaryaftPardakhts = new List<DaryaftPardakht>();
                foreach (var dariaftPardakht in lstDaryaft)
                {
                    entity.DaryaftPardakhts.Add(Clones.Clone(dariaftPardakht));
                }
            }
            if (lstGold != null)
            {
                entity.BargehGolds = new List<BargehGold>();
                foreach (var gold in lstGold)
                {
                    entity.BargehGolds.Add(Clones.Clone(gold));
                }
            }
            if (lstProperty != null)
            {
                entity.BargehProperties = new List<BargehProperty>();
                foreach (var x in lstProperty)
                {
                    entity.BargehProperties.Add(Clones.Clone(x));
                }
            }
            #endregion
            // All validation and the write happen in the overload below, so callers that have
            // already filled the entity's collections can call it directly.
            return this.Add(entity, db);
        }

        /// <summary>
        /// Saves a new invoice. The call order matters: CheckFormFields may set FC_ID from the year
        /// of Tarikh, so it must run before the finance cycle is read. The ID and code must be
        /// settled before CheckKol runs. CheckKol runs before MatterBll.Add, so a bad row stops the
        /// save before a matter is created.
        /// </summary>
        public bool Add(Bargeh entity, HesabdariDBDataContext db)
        {
            // Develop mode skips the gold system activation check. CheckKol skips the row limit
            // for Free and Demo licences in the same mode.
            if (!base.CurrentUser.Current.IsDevelopMode)
            {
                SystemActivationBll systemActivationBll = new SystemActivationBll(base.CurrentUser);
                systemActivationBll.IsActiveGoldSystem(db);
            }

            base.CheckCountOfLicenseType(db);

            // forEdit is false for new invoices. The row checks called from CheckFormFields take
            // the flag but do not read it.
            CheckFormFields(entity, false, db);

            Finance_CycleBll finance_CycleBll = new Finance_CycleBll(base.CurrentUser);
            // A closed cycle stops the save. The message shown is the one Finance_CycleBll left in
            // its own last result.
            if (!finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            Finance_Cycle finance_Cycle = finance_CycleBll.GetByID(entity.FC_ID, db);
            // The cycle's Code must equal the year taken from the invoice date. A date whose year
            // differs from the selected cycle's code is rejected.
            if (finance_Cycle.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "سال تامسخه با سال شمسی فاکتور در تضاد است؛ جهت تغییر به کاربر مشتری مراجعه کنید.";
                throw new HiException(res);
            }

            // A payment with no cycle inherits the invoice's FC_ID. A payment that names its own
            // cycle is checked against that cycle instead, so its date year must match that
            // cycle's code, not the invoice's.
            if (entity.DaryaftPardakhts != null && entity.DaryaftPardakhts.Any())
            {
                foreach (DaryaftPardakht dary in entity.DaryaftPardakhts)
                {
                    if (dary.FC_ID <= 0)
                        dary.FC_ID = entity.FC_ID;

                    finance_Cycle = finance_CycleBll.GetByID(dary.FC_ID, db);
                    if (finance_Cycle.Code != PersianNowDate.getYear(dary.Tarikh))
                    {
                        res.FarsiMessage = "سال تامسخه روی یک  از تراکنش های دریافت در حال ثبت با سال شمسی فاکتور در تضاد است؛ جهت اصلاح به کاربر مشتری مراجعه کنید.";
                        throw new HiException(res);
                    }
                }
            }

            // An ID of 0 marks a new invoice, and the DAL supplies a free ID. A nonzero ID is kept
            // if no invoice with that ID exists, and rejected as a duplicate otherwise.
            if (entity.ID == 0)
                entity.ID = factorGoldDal.FindFreeID(db);
            else if (factorGoldDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            entity.Dom_ID_Noe = (short)NoeBargeh.BargehArz;
            // A code of 0 is replaced by the next free code for this cycle and trade unit. A given
            // code is rejected when another invoice in the same cycle and unit already uses it.
            // The current ID is passed in so the invoice is not compared with itself.
            if (entity.Code == 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            if (!CheckKol(entity, db))
                throw new HiException(res);

            // Each new invoice gets a new matter of type FactorArz in its cycle and trade unit,
            // and its ID is stored in Mat_ID. Update does not create a matter.
            var matterBll = new MatterBll(CurrentUser);
            entity.Mat_ID = matterBll.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.FactorArz, db).ID;

            // SetGuid is called right before the DAL write, here and in Update, after all checks
            // have passed.
            SetGuid(entity);

            factorGoldDal.Add(entity, db);

            // Success is reported through res. The method returns true only on this path, and
            // every failure above throws instead.
            res.FarsiMessage = FarsiMessages.BargehSabtShod;
            res.IsSuccess = true;
            res.EnglishMessage = "Factor Added Successfully";
            return true;

        }

        /// <summary>
        /// Fills header defaults, applies the Free/Demo row limit, stamps the save time, then works
        /// through each gold row. For each row it looks up the goods, the unit and the karat and
        /// loss-percent properties, computes QuantityBase at the base karat, and sets Karat and
        /// KaratBase. Goods, units and properties are loaded once before the loop and searched in
        /// memory for each row.
        /// </summary>
        private bool CheckKol(Bargeh bargeh, HesabdariDBDataContext db)
        {
            // The base karat. Every weight row ends with KaratBase set to this value and
            // QuantityBase expressed at this karat.
            int rayValue = 750;
            if (bargeh.Tarikh <= 0)
            {
                LastOperationResult.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }

            // A missing issuer defaults to the current user, and a missing time defaults to the
            // current time. The default Dom_ID_Noe below only matters for callers other than Add,
            // because Add has already set it.
            if (bargeh.Kar_ID <= 0)
                bargeh.Kar_ID = base.CurrentUser.ID;

            if (bargeh.Saat <= 0)
                bargeh.Saat = PersianNowDate.NowTimeInt();

            if (bargeh.Dom_ID_Noe <= 0)
                bargeh.Dom_ID_Noe = (short)NoeBargeh.BargehArz;

            // Free and Demo licences allow at most five gold rows. Six rows are rejected, and five
            // pass. Other licence types have no row limit here.
            if (!base.CurrentUser.Current.IsDevelopMode)
            {
                NoeGhofl licenceType = GetLicenceType(db);
                switch (licenceType)
                {
                    case NoeGhofl.Free:
                    case NoeGhofl.Demo:
                        if (bargeh.BargehGolds != null && bargeh.BargehGolds.Count > 5)
                        {
                            res.FarsiMessage = "شما پنج قلم کالا می توانید در سند حواله انبار ثبت کنید.لطفا جهت سفارش نسخه بدون محدودیت با مدیریت تماس تلفنی برقرار کنید";
                            throw new HiException(res);
                        }

                        break;
                }
            }

            // These are overwritten on every call, Update included, so they hold the time of the
            // latest save.
            bargeh.TarikhSabt = PersianNowDate.NowInt();
            bargeh.SaatSabt = PersianNowDate.NowTimeInt();
            // A missing or non-positive status becomes MovaghatSabtShode. Update passes through
            // here too, so an edited invoice keeps any positive status it already carried.
            if (!bargeh.Dom_ID_Vaziat.HasValue || (int)bargeh.Dom_ID_Vaziat <= 0)
                bargeh.Dom_ID_Vaziat = (int)VaziatBargeh.MovaghatSabtShode;

            // With a null row list, all row work below is skipped.
            if (bargeh.BargehGolds != null)
            {
                #region RowLoop
                var kalaPropertyBll = new KalaPropertyBll(CurrentUser);
                var listKalaPropery = new List<KalaPropertyType>
                {
                    KalaPropertyType.Ayar,
                    KalaPropertyType.DarsadShekast
                };
                // Only rows with a positive Kal_ID contribute IDs. The same goods may appear on
                // several rows.
                var lstKalID = bargeh.BargehGolds.Where(x => x.Kal_ID > 0).Select(x => (int)x.Kal_ID).ToList();

                var lstKala = new KalaBll(CurrentUser).GetByIDs(lstKalID, db);

                // Loads every unit once. The goods' unit is then searched in this list for each
                // row.
                var lstOtherProperty = new VahedBll(CurrentUser).GetAll(db);

                // Only the karat and loss-percent properties are requested for the goods on this
                // invoice.
                var lstkalaPropety = kalaPropertyBll.GetByKal_ID(lstKalID, listKalaPropery, db);
                // A null result is treated as an empty list. The per-row lookups then return null
                // and raise the missing-karat message instead of failing on null.
                if (lstkalaPropety == null)
                {
                    lstkalaPropety = new List<KalaProperty>();
                }
                KalaProperty dom_ayar = null, dom_DarsadShekast = null;
                kala kala = null;
                OtherProperty pro_vahed = null;


                // The four lookup variables are reset for each row, so a row without goods cannot
                // reuse the previous row's goods, unit or properties.
                foreach (var item in bargeh.BargehGolds)
                {
                    dom_ayar = null;
                    dom_DarsadShekast = null;
                    kala = null;
                    pro_vahed = null;
                    // A non-positive condition type is stored as null.
                    if (item.Dom_ID_ConditionType <= 0)
                        item.Dom_ID_ConditionType = null;
                    // Goods, unit and karat are resolved only for rows that name goods. Rows
                    // without goods reach the weight formulas with kala and dom_ayar still null.
                    if (item.Kal_ID > 0)
                    {
                        // The goods were loaded at the start of this method. A row whose goods
                        // were deleted since then is rejected here.
                        kala = lstKala.FirstOrDefault(a => a.ID == item.Kal_ID);
                        if (kala == null)
                        {
                            res.FarsiMessage = "کالا مورد نظر یافت نشد، شاید توسط کاربر دیگر این سند حذف شده است.";
                            throw new HiException(res);
                        }
                        // A goods unit missing from the unit list, or one with no type, stops the
                        // save with the unit message.
                        pro_vahed = lstOtherProperty.FirstOrDefault(a => a.ID == kala.Pro_ID_Vahed);

                        if (pro_vahed == null || pro_vahed.Dom_ID_Type==null)
                        {
                            res.FarsiMessage = "واحد شمارش کالا مشخص نشده است، لطفا به واحد انبار اطلاع دهید. ";
                            res.EnglishMessage = "Kala unit is not defined.";
                            throw new HiException(res);
                        }


                        // A row with no unit of its own takes the goods' unit.
                        if (item.Pro_ID_Vahed.GetValueOrDefault() <= 0)
                            item.Pro_ID_Vahed = kala.Pro_ID_Vahed;

                        // dom_ayar and dom_DarsadShekast are cleared at the start of each row,
                        // so a row only uses the values of its own goods.
                        dom_ayar =
                            lstkalaPropety.FirstOrDefault(x => x.Kal_ID == kala.ID
                            && x.Dom_ID == (int)KalaPropertyType.Ayar);

                        // For goods of the Ayar, DarsadShekast or Sekeh kinds, the karat property
                        // must exist and read as a positive number.
                        if (kala.Dom_ID_RowType == (int)KalaRowType.Ayar
                            || kala.Dom_ID_RowType == (int)KalaRowType.DarsadShekast
                            || kala.Dom_ID_RowType == (int)KalaRowType.Sekeh)
                        {
                            
                            if (dom_ayar == null || Types.ToInt(dom_ayar.Value) <= 0)
                            {
                                res.FarsiMessage = string.Format("عیار کالای با کد {0} تعریف نشده است.لطفا نسبت به تعریف عیار در اطلاعات پایه اقدام فرمایید", kala.Name);
                                throw new HiException(res);
                            }
                        }

                        // Goods of the DarsadShekast kind also need a positive loss percent. This
                        // is the only place dom_DarsadShekast gets a value.
                        if (kala.Dom_ID_RowType == (int)KalaRowType.DarsadShekast)
                        {
                            dom_DarsadShekast =
                                lstkalaPropety.FirstOrDefault(x => x.Kal_ID == kala.ID
                                && x.Dom_ID == (int)KalaPropertyType.DarsadShekast);

                            if (dom_DarsadShekast == null || Types.ToDouble(dom_DarsadShekast.Percent) <= 0)
                            {
                                res.FarsiMessage = string.Format("درصد شکست  ریشته کالای با کد {0} تعریف نشده است.لطفا نسبت به تعریف درصد شکست ریشته در اطلاعات پایه اقدام فرمایید",
                                    kala.Name);
                                throw new HiException(res);
                            }
                        }

                        // Goods of every other kind still need a karat property row, even though
                        // its value is not checked for being positive.
                        if (dom_ayar == null)
                        {
                            res.FarsiMessage = string.Format("عیار کالای با کد {0} تعریف نشده است.لطفا نسبت به تعریف عیار در اطلاعات پایه اقدام فرمایید", kala.Name);
                            throw new HiException(res);
                        }
                        dom_ayar = new KalaProperty { Value = dom_ayar.Value };
                        // A stored karat of 999 is used as 997. A karat typed on the row, handled
                        // next, replaces either value.
                        if (Types.ToInt(dom_ayar.Value) == 999)
                        {
                            dom_ayar.Value = "997";
                        }
                        // A karat typed on the row overrides the goods' stored karat. The change
                        // is made on a copy of the property object, so it applies to this row
                        // only.
                        if (Types.ToInt(item.Karat) > 0)
                        {
                            dom_ayar.Value = Types.ToInt(item.Karat).ToString();
                        }

                    
                    }
                    //محاسبه وزن پایه گرم بر حسب کالا

                    if (item.Dom_ID_RowType == (int)BargehGoldRowType.GoldSale ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.Tella ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.Plat ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.Silver ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.KarmozdKarigariBedonShekal ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.AjratHamlBadane)
                    {

                        // The base weight is weight times loss percent times karat over 750.
                        // Example: 10 g, percent 1.02, karat 740 gives 10*1.02*740/750 = 10.064 g.
                        // dom_DarsadShekast is only set for goods whose row type is DarsadShekast;
                        // goods without it apply no loss percent.
                        item.QuantityBase = item.Quantity.GetValueOrDefault() * (dom_DarsadShekast != null ? Types.ToDecimal(dom_DarsadShekast.Percent) : decimal.One) *
                                            Types.ToInt(dom_ayar.Value) / new decimal(rayValue);
                    }
                    else if (item.Dom_ID_RowType == (int)BargehGoldRowType.GoldBuy ||
                                     item.Dom_ID_RowType == (int)BargehGoldRowType.Nogreh ||
                                     item.Dom_ID_RowType == (int)BargehGoldRowType.Reshte ||
                                     item.Dom_ID_RowType == (int)BargehGoldRowType.AnkaFine ||
                                     item.Dom_ID_RowType == (int)BargehGoldRowType.NogrehFatil ||
                                     item.Dom_ID_RowType == (int)BargehGoldRowType.NogrehZarb ||
                                     item.Dom_ID_RowType == (int)BargehGoldRowType.KottInEtmam ||
                                     item.Dom_ID_RowType == (int)BargehGoldRowType.KottInForoshandeh ||
                                     item.Dom_ID_RowType == (int)BargehGoldRowType.AvarezKharid ||
                                     item.Dom_ID_RowType == (int)BargehGoldRowType.Moharrer)
                    {
                        // These rows are weighed without a loss percent. Quantity is first rounded
                        // to three places. For example, 12.34567 g at karat 900 becomes 12.346 g,
                        // and its base weight is 12.346*900/750 = 14.8152, which is rounded to
                        // 14.815 further down.
                        if (item.Quantity > 0)
                            item.Quantity = RoundWeight(item.Quantity.Value);
                        item.QuantityBase = (item.Quantity * Types.ToInt(dom_ayar.Value)) / rayValue;
                    }
                    else if (item.Dom_ID_RowType == (int)BargehGoldRowType.KarmozdKarigari ||
                             item.Dom_ID_RowType == (int)BargehGoldRowType.AjrtHamlBadaneKarigari)
                    {
                        // The formula depends on the goods' kind. Ayar goods use weight times
                        // karat over 750. DarsadShekast goods also multiply by the loss percent.
                        // Any other kind, Sekeh included, is rejected. Quantity is not rounded
                        // first here, unlike the group above.
                        if (kala.Dom_ID_RowType == (int)KalaRowType.Ayar)
                        {
                            item.QuantityBase = (item.Quantity * Types.ToInt(dom_ayar.Value)) / rayValue;
                        }
                        else if (kala.Dom_ID_RowType == (int)KalaRowType.DarsadShekast)
                        {
                            item.QuantityBase = item.Quantity.GetValueOrDefault() * Types.ToDecimal(dom_DarsadShekast.Percent) *
                                                Types.ToInt(dom_ayar.Value) / new decimal(rayValue);
                        }
                        else
                        {
                            res.FarsiMessage =
                                "نوع محاسبه برای کالای اجرت ساخت با واحد شمارش درهم سکه فقط با گرم قابل محاسبه است.";
                            throw new HiException(res);
                        }
                    }
                    else if (item.Dom_ID_RowType == (int)BargehGoldRowType.AvarezSakht)
                    {
                        // A base weight is computed only when the unit type is Gram, and only for
                        // Ayar or DarsadShekast goods. For any other unit type, QuantityBase keeps
                        // whatever value the row arrived with.
                        if (item.Dom_ID_UnitType == (int)BargehGoldUnitType.Gram)
                        {
                            if (kala != null && kala.Dom_ID_RowType == (int)KalaRowType.Ayar)
                            {
                                item.QuantityBase = (item.Quantity * Types.ToInt(dom_ayar.Value)) / rayValue;
                            }
                            else if (kala != null && kala.Dom_ID_RowType == (int)KalaRowType.DarsadShekast)
                            {
                                item.QuantityBase = Types.ToDecimal(item.Quantity) * Types.ToDecimal(dom_DarsadShekast.Percent) * Types.ToDecimal(dom_ayar.Value) /
                                        rayValue;
                            }
                            else
                            {
                                res.FarsiMessage =
                                    "نوع محاسبه برای کالای اجرت ساخت با واحد شمارش درهم سکه فقط با گرم قابل محاسبه است.";
                                throw new HiException(res);
                            }


                        }
                    }
                    else if (item.Dom_ID_RowType == (int)BargehGoldRowType.RizJavaher)
                    {
                        // Loose-stone rows carry no karat or weight. All four fields are cleared,
                        // and CheckFormFields checks only their price and sale mode.
                        item.Karat = null;
                        item.KaratBase = null;
                        item.Quantity = null;
                        item.QuantityBase = null;
                    }
                    else if (item.Dom_ID_RowType == (int)BargehGoldRowType.AjrtVarakhtkari)
                    {

                        // Uses the same rule as the wage rows above: Ayar goods without a loss
                        // percent, DarsadShekast goods with it, and any other kind rejected.
                        if (kala.Dom_ID_RowType == (int)KalaRowType.Ayar)
                        {
                            item.QuantityBase = (item.Quantity * Types.ToInt(dom_ayar.Value)) / rayValue;
                        }
                        else if (kala.Dom_ID_RowType == (int)KalaRowType.DarsadShekast)
                            item.QuantityBase = Types.ToDecimal(item.Quantity) *
                                               Types.ToDecimal(dom_DarsadShekast.Percent) *
                                               Types.ToDecimal(dom_ayar.Value) / rayValue;
                        else
                        {
                            res.FarsiMessage =
                                    "نوع محاسبه برای کالای اجرت ساخت با واحد شمارش درهم سکه فقط با گرم قابل محاسبه است.";
                            throw new HiException(res);
                        }
                    }
                    // Every weight-based row, including AvarezSakht in grams, gets KaratBase 750
                    // and Karat set to the effective karat. The effective karat is the row's own
                    // value if typed, otherwise the stored one, with 999 read as 997. A base
                    // weight that is null, zero or negative rejects the invoice.
                    if (item.Dom_ID_RowType == (int)BargehGoldRowType.GoldSale ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.Tella ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.GoldBuy ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.Nogreh ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.Plat ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.Silver ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.Reshte ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.AnkaFine ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.NogrehFatil ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.NogrehZarb ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.KarmozdKarigariBedonShekal ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.AjratHamlBadane ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.KottInEtmam ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.KottInForoshandeh ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.AvarezKharid ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.Moharrer ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.AjrtHamlBadaneKarigari ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.KarmozdKarigari ||
                        (item.Dom_ID_RowType == (int)BargehGoldRowType.AvarezSakht &&
                         item.Dom_ID_UnitType == (int)BargehGoldUnitType.Gram) ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.AjrtVarakhtkari)
                    {
                        item.KaratBase = rayValue;
                        item.Karat = Types.ToInt(dom_ayar.Value);
                        if (item.QuantityBase.GetValueOrDefault() <= 0)
                        {
                            res.FarsiMessage = "وزن پایه قلم کالایی صفر است،لطفا وزن و عیار را اصلاح کنید.";
                            throw new HiException(res);
                        }
                    }
                    
                    // The base weight is rounded to three decimals for all row types that have
                    // one. Example: 14.8152 becomes 14.815.
                    if (item.QuantityBase > 0)
                        item.QuantityBase = RoundWeight(item.QuantityBase.Value);
                    // Only AvarezSakht rows keep their unit type, because the gram rule above
                    // reads it. All other rows are stored with -1.
                    if (item.Dom_ID_RowType != (int)BargehGoldRowType.AvarezSakht)
                    {
                        item.Dom_ID_UnitType = -1;
                    }
                    // The price of AvarezKharid and Moharrer rows is always cleared.
                    // CheckFormFields does not require a price for these two types.
                    if (item.Dom_ID_RowType == (int)BargehGoldRowType.AvarezKharid ||
                        item.Dom_ID_RowType == (int)BargehGoldRowType.Moharrer)
                    {
                        item.Price = null;
                    }

                 
                }
            #endregion
            }

            // Every failure above throws, so this method only ever returns true.
            return true;
        }

       

        /// <summary>
        /// Places the given lists on the entity and runs the single-entity Update. Unlike Add, the
        /// gold and payment collections are always replaced, so both lists must be non-null, and an
        /// empty list clears that collection. A null property list leaves BargehProperties as the
        /// caller set it.
        /// </summary>
        public bool Update(Bargeh entity, List<BargehGold> lstGold, List<DaryaftPardakht> lstDaryaft, List<BargehProperty> lstProperty, HesabdariDBDataContext db)
        {
            #region CheckKol services
            entity.BargehGolds = new List<BargehGold>();
            foreach (var gold in lstGold)
            {
                entity.BargehGolds.Add(Clones.Clone(gold));
            }
            entity.DaryaftPardakhts = new List<DaryaftPardakht>();
            foreach (var dariaftPardakht in lstDaryaft)
            {
                entity.DaryaftPardakhts.Add(Clones.Clone(dariaftPardakht));
            }
            if (lstProperty != null)
            {
                entity.BargehProperties = new List<BargehProperty>();
                foreach (var x in lstProperty)
                {
                    entity.BargehProperties.Add(Clones.Clone(x));
                }
            }
            #endregion
            return this.Update(entity, db);
        }

        /// <summary>
        /// Saves changes to an existing invoice. The order is: form checks, existence, code, cycle
        /// open and year checks, CheckKol, authorization check, snapshot of the stored invoice,
        /// then removal of the old rows before the DAL update. Nothing is deleted until every check
        /// has passed.
        /// </summary>
        public bool Update(Bargeh entity, HesabdariDBDataContext db)
        {

            CheckFormFields(entity, false, db);

            base.CheckCountOfLicenseType(db);
            // Update never creates an invoice. An ID of 0 or an unknown ID is reported as record
            // not found.
            if (entity.ID == 0)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            else if (!factorGoldDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // An invoice may keep its own code, because ExistsCode is given this invoice's ID.
            // Sending a code of 0 gives the invoice a new free code.
            if (entity.Code == 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            Finance_CycleBll finance_CycleBll = new Finance_CycleBll(base.CurrentUser);
            if (!finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }



            Finance_Cycle finance_Cycle = finance_CycleBll.GetByID(entity.FC_ID, db);
            if (finance_Cycle.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "سال تامسخه با سال شمسی فاکتور در تضاد است؛ جهت تغییر به کاربر مشتری مراجعه کنید.";
                throw new HiException(res);
            }

            if (entity.DaryaftPardakhts != null && entity.DaryaftPardakhts.Any())
            {
                foreach (DaryaftPardakht dary in entity.DaryaftPardakhts)
                {
                    if (dary.FC_ID <= 0)
                        dary.FC_ID = entity.FC_ID;
                    finance_Cycle = finance_CycleBll.GetByID(dary.FC_ID, db);
                    if (finance_Cycle.Code != PersianNowDate.getYear(dary.Tarikh))
                    {
                        res.FarsiMessage = "سال تامسخه روی یک  از تراکنش های دریافت در حال ثبت با سال شمسی فاکتور در تضاد است؛ جهت اصلاح به کاربر مشتری مراجعه کنید.";
                        throw new HiException(res);
                    }
                }
            }

            if (!CheckKol(entity, db))
                throw new HiException(res);

            // Only authorized users may change the invoice. This runs after the row calculations
            // and before any stored data is touched.
            CanEditOrDeleteAuthorizedUsers(entity.ID, db);

            // The stored invoice is serialized before its rows are removed. The JSON text is
            // handed to the DAL update as the old state.
            var oldObject = Json.ToJson(GetByID(entity.ID, db));

            // Stored properties and gold rows are removed first. The gold rows on the entity are
            // then written with ID and Bar_ID zero. Property rows are not reset in this way.
            factorGoldDal.DeleteProperty(entity.ID, db);

            factorGoldDal.DeleteGold(entity.ID, db);
            foreach (var item in entity.BargehGolds)
            {
                item.ID = 0;
                item.Bar_ID = 0;
            }

            SetGuid(entity);

            factorGoldDal.Update(oldObject, entity, db);

            res.IsSuccess = true;
            res.FarsiMessage = "فاکتور ثبت و ذخیره شد";
            res.EnglishMessage = "Factor Successfully registered and saved";
            return true;
        }


        /// <summary>
        /// Deletes an invoice after checking that it exists, that its cycle is open and that the
        /// user may delete it. The order of removal is: linked payments, then properties, then gold
        /// rows, then the invoice, with a JSON snapshot taken before any removal.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            BargehDaryaftBll bargehDaryaftBll = new BargehDaryaftBll(CurrentUser);
            #region Checks

            if (!factorGoldDal.Exists(id, db))
            {
                res.FarsiMessage = "فاکتور مورد نظر یافت نشد";
                throw new HiException(res);
            }

            // The stored invoice supplies the cycle for the open check and the snapshot, because
            // the caller passes only an ID.
            var bargeh = GetByID(id, db);

            Finance_CycleBll Finance_CycleBll = new Finance_CycleBll(CurrentUser);
            if (!Finance_CycleBll.FinanceIsOpen(bargeh.FC_ID, db))
            {
                res.FarsiMessage = Finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            CanEditOrDeleteAuthorizedUsers(bargeh.ID, db);
            #endregion

            string oldObject = Json.ToJson(bargeh);

            // Payments are found by this invoice's ID as their parent. Each one is deleted through
            // BargehDaryaftBll with the AutomaticFromSaleGold detail kind.
            var dariaftPardakhts = bargehDaryaftBll.GetByCodeBargehParent(id, db);
            if (dariaftPardakhts != null && dariaftPardakhts.Any())
            {
                foreach (var item in dariaftPardakhts)
                {
                    bargehDaryaftBll.Delete(item.ID, false, false, NoeDetailDaryaftPardakht.AutomaticFromSaleGold, db);
                }
            }


            factorGoldDal.DeleteProperty(id, db);

            factorGoldDal.DeleteGold(id, db);

            factorGoldDal.Delete(oldObject, id, db);

            res.IsSuccess = true;
            res.FarsiMessage = "فاکتور و اطلاعات مرتبط با انبارگردانی و حسابداری مرتبط با آن با موفتیت حذف شد.";
            res.EnglishMessage = "Deleted Successfully";

            return true;

        }

        /// <summary>
        /// Returns the invoice list for the given cycles, organizations, users and IDs between
        /// sDate and eDate. A null filter list becomes an empty list before it is passed to the
        /// DAL.
        /// </summary>
        public List<FactorGoldView> GetAllView(List<int> lstFc_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs,
            List<int> lstIds, int sDate, int eDate, SqlConnection cnn)
        {
            if (lstFc_IDs == null)
                lstFc_IDs = new List<int>();
            if (lstOrg_IDs == null)
                lstOrg_IDs = new List<int>();
            if (lstUser_IDs == null)
                lstUser_IDs = new List<int>();
            if (lstIds == null)
                lstIds = new List<int>();
            var activeVoucher = false;
            // If the sale voucher activation check throws for any reason, the exception is
            // swallowed and the list is fetched with activeVoucher false.
            try
            {
                activeVoucher = new SystemActivationBll(CurrentUser).IsActiveSaleVoucherSystem(cnn);
            }
            catch
            {
                // ignored
            }
            return factorGoldDal.GetFactorGoldList(lstFc_IDs, lstOrg_IDs, lstUser_IDs, lstIds, sDate, eDate,
                   activeVoucher, cnn);
        }


        /// <summary>
        /// Rounds to three decimals. Math.Round on a decimal rounds midpoints to even, so 1.0005
        /// becomes 1.000 and 1.0015 becomes 1.002. Example: 2.71828 becomes 2.718.
        /// </summary>
        private decimal RoundWeight(decimal weight)
        {
            return  Math.Round(weight*1000)/1000;
        }

        #region CheckMethod
        /// <summary>
        /// Validates the header in this order: entity present, date valid, customer chosen, cycle
        /// present, trade unit present. It then validates the gold rows and finally the property
        /// rows. The first failure throws. Row positions in the messages are zero-based list
        /// indexes. A missing FC_ID is filled in on the entity as a side effect, which Add and
        /// Update rely on.
        /// </summary>
        public bool CheckFormFields(Bargeh entity, bool forEdit, HesabdariDBDataContext db)
        {
            if (entity == null)
            {
                res.FarsiMessage = "موجودیت وارد شده قابل شناسایی است.";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            if (entity.Tarikh == 0 || !PersianNowDate.IsValidDate(entity.Tarikh))
            {
                res.FarsiMessage = "تاریخ فتکتور وارد نشده یا نا معتبر است.";
                res.EnglishMessage = "Trace Date is not Defined or invalid.";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            // A null or zero customer detail ID is rejected.
            if (entity.Taf_ID_Moshtari == null || entity.Taf_ID_Moshtari == 0)
            {
                res.FarsiMessage = "جهت ثبت فاکتور ابتدا باید یک تفصیلی مشتری را انتخاب کنید.";
                res.EnglishMessage = "In order to register the invoice, first you must select a detailed customer.";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            // A missing cycle is looked up by the year of the invoice date. If no cycle has that
            // year as its code, the invoice is rejected.
            if (entity.FC_ID <= 0)
            {
                if (PersianNowDate.IsValidDate(entity.Tarikh))
                {
                    Finance_CycleBll Finance_CycleBll = new Finance_CycleBll(this.CurrentUser);
                    entity.FC_ID = Finance_CycleBll.GetFC_IDByFC_Code(Utility.PersianNowDate.getYear(entity.Tarikh),db);
                }
                if (entity.FC_ID <= 0)
                {
                    res.FarsiMessage = "فاکتوری که در حال ثبت به بسته حسابداری پیش فرض ارتباط و مرجعی ندارد.";
                    res.EnglishMessage = "Unfortunately, there is no connection to the current accounting package.";
                    res.IsSuccess = false;
                    throw new HiException(res);

                }
            }
            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = "واحد بازرگانی تعیین نشده است.";
                res.EnglishMessage = "Trading department has not been determined.";
                res.IsSuccess = false;
                throw new HiException(res);
            }

            // A null or empty row list skips all row checks.
            if (entity.BargehGolds != null && entity.BargehGolds.Any())
            {
                // The first row with no row type is reported. FindIndex turns it into the
                // zero-based row number used in the message.
                var duplicateGold = entity.BargehGolds.Where(x => x.Dom_ID_RowType <= 0).FirstOrDefault();
                int index = 0;
                if (duplicateGold != null)
                {

                    index = entity.BargehGolds.FindIndex(a => a == duplicateGold);
                    res.FarsiMessage = string.Format("قلم کالای مورد در ردیف {0} نوع ردیف تعیین نشده است.", index);
                    res.EnglishMessage = "Unfortunately, the type of the row has not been determined.";
                    res.IsSuccess = false;
                    throw new HiException(res);
                }

                // The first row whose type is in kalaRequiredRowTypes and whose Kal_ID is null or
                // 0 is reported.
                duplicateGold = entity.BargehGolds.Where(a => this.kalaRequiredRowTypes.Contains((BargehGoldRowType)a.Dom_ID_RowType) && a.Kal_ID.GetValueOrDefault() == 0).FirstOrDefault();
                if (duplicateGold != null)
                {

                    index = entity.BargehGolds.FindIndex(a => a == duplicateGold);
                    res.FarsiMessage = string.Format("قلم کالای مورد در ردیف {0} کالا تعیین نشده است.", index);
                    res.EnglishMessage = "Unfortunately, the type of the row has not been determined.";
                    res.IsSuccess = false;
                    throw new HiException(res);
                }
                // IndexOf gives each row's zero-based position for the messages. If the same
                // object appears twice in the list, both occurrences report the first position.
                foreach (var item in entity.BargehGolds)
                {
                    index = entity.BargehGolds.IndexOf(item);
                    // Price-bearing gold rows need goods, unit, quantity and price. RizJavaher
                    // needs price and sale mode. AjrtVarakhtkari needs goods, unit, quantity and
                    // sale mode. The NogrehFatil, NogrehZarb, KarmozdKarigariBedonShekal and
                    // AjratHamlBadane types need goods, unit and quantity. Types without a case
                    // here, such as Plat or Silver, get only the goods check above.
                    switch ((BargehGoldRowType)item.Dom_ID_RowType)
                    {
                        case BargehGoldRowType.Nogreh:
                            CheckKal_ID(item, forEdit, index, db);
                            CheckPro_ID_Unit(item, forEdit, index, db);
                            CheckQuantity(item, forEdit, index, db);
                            CheckPrice(item, forEdit, index, db);
                            break;
                        case BargehGoldRowType.GoldBuy:
                            CheckKal_ID(item, forEdit, index, db);
                            CheckPro_ID_Unit(item, forEdit, index, db);
                            CheckQuantity(item, forEdit, index, db);
                            CheckPrice(item, forEdit, index, db);
                            break;
                        case BargehGoldRowType.Tella:
                            CheckKal_ID(item, forEdit, index, db);
                            CheckPro_ID_Unit(item, forEdit, index, db);
                            CheckQuantity(item, forEdit, index, db);
                            CheckPrice(item, forEdit, index, db);
                            break;
                        case BargehGoldRowType.GoldSale:
                            CheckKal_ID(item, forEdit, index, db);
                            CheckPro_ID_Unit(item, forEdit, index, db);
                            CheckQuantity(item, forEdit, index, db);
                            CheckPrice(item, forEdit, index, db);
                            break;

                        case BargehGoldRowType.RizJavaher:
                            CheckPrice(item, forEdit, index, db);
                            CheckNature(item, forEdit, index, db);
                            break;

                        case BargehGoldRowType.AjrtVarakhtkari:
                            CheckKal_ID(item, forEdit, index, db);
                            CheckPro_ID_Unit(item, forEdit, index, db);
                            CheckQuantity(item, forEdit, index, db);
                            CheckNature(item, forEdit, index, db);
                            break;

                        case BargehGoldRowType.NogrehFatil:
                        case BargehGoldRowType.NogrehZarb:
                            CheckKal_ID(item, forEdit, index, db);
                            CheckPro_ID_Unit(item, forEdit, index, db);
                            CheckQuantity(item, forEdit, index, db);
                           
                            break;
                        case BargehGoldRowType.KarmozdKarigariBedonShekal:
                        case BargehGoldRowType.AjratHamlBadane:
                            CheckKal_ID(item, forEdit, index, db);
                            CheckPro_ID_Unit(item, forEdit, index, db);
                            CheckQuantity(item, forEdit, index, db);

                            break;
                        case BargehGoldRowType.AvarezSakht:
                            CheckNature(item, forEdit, index, db);
                            break;
                        case BargehGoldRowType.AvarezKharid:
                        case BargehGoldRowType.Moharrer:
                            CheckKal_ID(item, forEdit, index, db);
                            CheckPro_ID_Unit(item, forEdit, index, db);
                            CheckQuantity(item, forEdit, index, db);
                            CheckKarat(item, forEdit, index, db);
                            // Only a consumption percent above 100 is rejected. Exactly 100, zero
                            // and negative values pass.
                            if (item.PercentMade.GetValueOrDefault() > decimal.Zero && item.PercentMade.GetValueOrDefault() > 100)
                            {
                                res.FarsiMessage =string.Format("در ردیف {0} کالا ،درصد مصرف وارد شده صحیح نمی باشد.لطفا درصد مصرف کالای را به درستی وارد نمائید.",index);
                                res.EnglishMessage = "Wrong percent is entered . Please enter the correct consumption percentage.";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }

                            // When a wage calculation type is chosen, the wage price must be
                            // positive. RegisterCount additionally needs a positive count, and
                            // other wage types need nothing more here.
                            if (item.Dom_ID_Detail > 0)
                            {
                                if (item.PriceWage.GetValueOrDefault() <= decimal.Zero)
                                {
                                    res.FarsiMessage = string.Format("در ردیف {0} کالا نوع محاسبه اجرت مشخص نشده است.",index);
                                    res.EnglishMessage = "Type of wage calculation is not specified.";
                                    res.IsSuccess = false;
                                    throw new HiException(res);
                                }

                                switch ((WageCalculationType)item.Dom_ID_Detail)
                                {
                                    
                                    case WageCalculationType.RegisterCount:
                                        CheckCnt(item,forEdit,index,db);
                                        break;
                                }
                            }

                            break;

                    }
                    // AvarezSakht rows need a positive unit type, because CheckKol computes their
                    // base weight only for the gram unit.
                    if (item.Dom_ID_RowType == (int)BargehGoldRowType.AvarezSakht && !(item.Dom_ID_UnitType > 0))
                    {
                        res.FarsiMessage = string.Format("در ردیف {0} نوع واحد محاسبه مشخص نشده است.", index);
                        res.EnglishMessage = "Unit type is not specified.";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    }
                }
            }

            // Property rows are checked by type. Tax needs a positive amount. The added-value levy
            // and discount types pass without checks. Account and ShomareShaba values must be
            // non-blank. Any other property type passes.
            if (entity.BargehProperties != null && entity.BargehProperties.Any())
            {
                foreach (var item in entity.BargehProperties)
                {
                    switch ((BargehPropertyType)item.Dom_ID_Type)
                    {
                        case BargehPropertyType.Maliat:
                            if (item.Mablagh.GetValueOrDefault() <= decimal.Zero)
                            {
                                res.FarsiMessage = "مبلغ مالیات صحیح نمی باشد.";
                                res.EnglishMessage = "Invalid tax amount .";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }

                            break;
                        case BargehPropertyType.AvarezArzehAfzoode:
                            break;
                        case BargehPropertyType.Takhfif:
                            break;

                        case BargehPropertyType.ShomareHesab:
                            // The trim check rejects a value made only of spaces as well as a null
                            // or empty one.
                            if (string.IsNullOrEmpty(item.Value) || item.Value.Trim().Length == 0)
                            {
                                res.FarsiMessage = "شماره حساب بانک صحیح وارد نشده است.";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }

                            break;
                        case BargehPropertyType.ShomareShaba:
                            if (string.IsNullOrEmpty(item.Value) || item.Value.Trim().Length == 0)
                            {
                                res.FarsiMessage = "شماره شبا صحیح وارد نشده است.";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }

                            break;
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Each row check below fills res with a message that names the zero-based row index, marks
        /// it unsuccessful and throws. A null or non-positive price fails here.
        /// </summary>
        public void CheckPrice(BargehGold entity, bool forEdit, int index, HesabdariDBDataContext db)
        {
            if (!entity.Price.HasValue || entity.Price.GetValueOrDefault() <= decimal.Zero)
            {
                res.FarsiMessage = string.Format("در ردیف {0} قیمت واحد صحیح نمی باشد.", index);
                res.EnglishMessage = "Wrong retail price is entered.";
                res.IsSuccess = false;
                throw new HiException(res);
            }
        }
        /// <summary>
        /// A null, zero or negative goods ID fails.
        /// </summary>
        public void CheckKal_ID(BargehGold entity, bool forEdit, int index, HesabdariDBDataContext db)
        {

            if (!entity.Kal_ID.HasValue || !(entity.Kal_ID.GetValueOrDefault() > 0))
            {
                res.FarsiMessage = string.Format("در ردیف {0} کالا انتخاب نشده است.", index);
                res.EnglishMessage = "Unfortunately, the type of the row has not been determined.";
                res.IsSuccess = false;
                throw new HiException(res);
            }
        }
        /// <summary>
        /// A null, zero or negative sale mode fails.
        /// </summary>
        public void CheckNature(BargehGold entity, bool forEdit, int index, HesabdariDBDataContext db)
        {

            if (!(entity.Dom_ID_Nature.GetValueOrDefault() > 0))
            {
                res.FarsiMessage = string.Format("در ردیف {0} حالت فروش مشخص نشده است.", index);
                res.EnglishMessage = "Sales status not set.";
                res.IsSuccess = false;
                throw new HiException(res);
            }
        }
        /// <summary>
        /// A null, zero or negative weight or count fails.
        /// </summary>
        public void CheckQuantity(BargehGold entity, bool forEdit, int index, HesabdariDBDataContext db)
        {

            if (!entity.Quantity.HasValue || entity.Quantity.GetValueOrDefault() <= decimal.Zero)
            {
                res.FarsiMessage = string.Format("در ردیف {0} وزن/تعداد صحیح نمی باشد.", index);
                res.EnglishMessage = "Wrong quantity/weight .";
                res.IsSuccess = false;
                throw new HiException(res);
            }
        }
        /// <summary>
        /// A null, zero or negative Cnt fails. Only RegisterCount wage rows are sent here.
        /// </summary>
        public void CheckCnt(BargehGold entity, bool forEdit, int index, HesabdariDBDataContext db)
        {

            if (!entity.Cnt.HasValue || !(entity.Cnt.GetValueOrDefault() > 0))
            {
                res.FarsiMessage = string.Format("در ردیف {0} تعداد صحیح نمی باشد.", index);
                res.EnglishMessage = "Number is invalid.";
                res.IsSuccess = false;
                throw new HiException(res);
            }
        }
        /// <summary>
        /// A null or zero karat fails. A negative karat passes this check.
        /// </summary>
        public void CheckKarat(BargehGold entity, bool forEdit, int index, HesabdariDBDataContext db)
        {

            if (!entity.Karat.HasValue || (int)entity.Karat == 0)
            {
                res.FarsiMessage = string.Format("در ردیف {0} عیار تبدیل صحیح نمی باشد.", index);
                res.EnglishMessage = "Convert not validated .";
                res.IsSuccess = false;
                throw new HiException(res);
            }
        }
        /// <summary>
        /// Same rule as CheckKarat, applied to KaratBase: null or zero fails, while a negative
        /// value passes.
        /// </summary>
        public void CheckKaratBase(BargehGold entity, bool forEdit, int index, HesabdariDBDataContext db)
        {

            if (!entity.KaratBase.HasValue || (int)entity.KaratBase == 0)
            {
                res.FarsiMessage = string.Format("در ردیف {0} عیار صحیح نمی باشد.", index);
                res.EnglishMessage = "Wrong caliber is entered.";
                res.IsSuccess = false;
                throw new HiException(res);
            }
        }
        /// <summary>
        /// A null, zero or negative unit ID fails. CheckKol fills the unit from the goods, but it
        /// runs after this check, so the row must already carry a unit here.
        /// </summary>
        public void CheckPro_ID_Unit(BargehGold entity, bool forEdit, int index, HesabdariDBDataContext db)
        {

            if (!entity.Pro_ID_Vahed.HasValue || !(entity.Pro_ID_Vahed.GetValueOrDefault() > 0))
            {
                res.FarsiMessage = string.Format("در ردیف {0} واحد اندازه گیری صحیح نمی باشد.", index);
                res.EnglishMessage = "Measurement unit is not valid.";
                res.IsSuccess = false;
                throw new HiException(res);
            }
        }
        /// <summary>
        /// A null, zero or negative calculation method fails.
        /// </summary>
        public void CheckDom_ID_Detail(BargehGold entity, bool forEdit, int index, HesabdariDBDataContext db)
        {

            if (!entity.Dom_ID_Detail.HasValue || !(entity.Dom_ID_Detail.GetValueOrDefault() > 0))
            {
                res.FarsiMessage = string.Format("در ردیف {0} روش محاسبه مشخص نشده است.", index);
                res.EnglishMessage = "Calculation method is not specified.";
                res.IsSuccess = false;
                throw new HiException(res);
            }
        }
        #endregion
        #region Update Methods
        /// <summary>
        /// Changes only the status. It rejects a missing invoice and a status equal to the current
        /// one. A missing current status counts as 0 for that comparison. No other transition rule
        /// is applied here.
        /// </summary>
        public bool UpdateStatus(int id, VaziatBargeh status, HesabdariDBDataContext db)
        {
            var entity = GetByID(id, db);
            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.BargehNotFound;
                throw new HiException(res);
            }

            //بررسی تغییرات
            if (entity.Dom_ID_Vaziat.GetValueOrDefault() == (int)status)
            {
                res.FarsiMessage = FarsiMessages.NotChange;
                throw new HiException(res);
            }

            return factorGoldDal.UpdateStatus(id, (int)status, db);
        }
        /// <summary>
        /// Changes only the description, after confirming that the invoice exists. The text is
        /// passed on without any check.
        /// </summary>
        public bool UpdateDescription(int id, string desc, HesabdariDBDataContext db)
        {
            var entity = GetByID(id, db);
            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.BargehNotFound;
                throw new HiException(res);
            }
            return factorGoldDal.UpdateDescription(id, desc, db);
        }
        /// <summary>
        /// Writes the daily number straight to the Bargeh row and saves at once through
        /// SaveChanges, without the checks or the DAL used by the other update methods.
        /// </summary>
        public bool UpdateDailyNumber(int id, int codeSanadPargar, HesabdariDBDataContext db)
        {
            var entity = db.Bargehs.FirstOrDefault(a => a.ID == id);
            entity.DailyNumber = codeSanadPargar;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Accepts only a value that is 11 characters long after trimming. Its characters are not
        /// otherwise checked before the DAL search.
        /// </summary>
        public List<IDCodeTitleView> GetPeoplesWithMobile(string mobile, SqlConnection cnn)
        {
            if (string.IsNullOrEmpty(mobile) || mobile.Trim().Length != 11)
            {
                res.FarsiMessage = "شماره موبایل به درستی وارد نشده است.";
                throw new HiException(res);
            }

            return factorGoldDal.GetIdCodeTitles(mobile, cnn);
        }
        #endregion
        #region Gold

        /// <summary>
        /// Passes both IDs straight to the DAL and returns its list as is.
        /// </summary>
        public List<RaysView> GetListRaysByBG_ID(int id, int bgIdExpect, SqlConnection cnn)
        {
            var list = factorGoldDal.GetRays(id, bgIdExpect, cnn);

            return list;
        }


        #endregion
    }
}
