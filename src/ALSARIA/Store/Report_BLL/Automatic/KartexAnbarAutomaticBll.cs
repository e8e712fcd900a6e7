/*
 * Builds a stock-card ledger with running balances and weighted-average costs, then totals it or
 * reads single figures from it. GetList is the core and the only place amounts are derived. It
 * checks access and fills missing filter values, loads raw movement rows through the DAL, and
 * narrows them in memory. It then splits them into partitions of warehouse, restoration state,
 * size, colour and item, and walks each partition in date order to set running quantity, running
 * amount and average price. The grouping methods and the current-stock and average-cost lookups
 * all call GetList and read its rows, so they share its ordering and its costing rules.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Linq;
using ALSARIA.Authentication_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.EntityView;
using ALSARIA.Store.Base_BLL;
using ALSARIA.Store.Report_BLL.Dal.Automatic;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using ALSARIA.Utility;

namespace ALSARIA.Store.Report_BLL.Automatic
{
    /// <summary>
    /// Designers and editor completion do not show this class. Each instance keeps the CurrentUser
    /// passed to the base class and reuses it to build every helper BLL it calls.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class KartexAnbarAutomaticBll : BLL
    {

        #region Dal

        /// <summary>
        /// Created once in the constructor. GetRawKartexAnbar and GetList both fetch raw rows
        /// through this one instance.
        /// </summary>
        private KartexAnbarAutomaticDal _dal;
        #endregion

        #region constructor

        /// <summary>
        /// The current user goes to the BLL base and is later passed to every authentication and
        /// lookup BLL this class creates.
        /// </summary>
        public KartexAnbarAutomaticBll(CurrentUserView currentUser)
            :base(currentUser)
        {
            _dal = new KartexAnbarAutomaticDal();
        }

        #endregion

        #region Methods


        /// <summary>
        /// Describes the columns of the detailed stock-card grid: the English name is the bound
        /// field, SumCol marks columns the grid totals, and ColumnFormat gives a display format.
        /// Nothing here reads data.
        /// </summary>
        public List<IntializeGrid> InitTafsili()
        {
            List<IntializeGrid> 
                lstCol = new List<IntializeGrid>();
            // The date column format includes the time of day as well as the date.
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Date", NameFarsiCol = "ادیت", ColumnFormat = "YYYY/MM/DD-HH:mm:ss" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "ArchiveNo", NameFarsiCol = "شماره پرونده" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Kal_Title", NameFarsiCol = "شرح کالا" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Pro_Code_Anbar", NameFarsiCol = "کد انبار" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Pro_Title_Anbar", NameFarsiCol = "انبار" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد", IsPercentWidth=true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = "تفسیر" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "AnbarCode", NameFarsiCol = "کد انبار" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "AnbarTitle", NameFarsiCol = "انبار" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "GoodCode", NameFarsiCol = "کد کالا" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "GoodTitle", NameFarsiCol = "شرح کالا", IsPercentWidth = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "PayedCount", NameFarsiCol = "تعداد دریافت/پرداخت",SumCol=true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "ReceivedCount", NameFarsiCol = "تعداد صدور/حواله", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Remain", NameFarsiCol = "مانده", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "unit", NameFarsiCol = "واحد", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Earn", NameFarsiCol = "درآمد", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "UnitFee", NameFarsiCol = "مبلغ واحد" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "TotalPrice", NameFarsiCol = "جمع مبلغ", ColumnFormat = "N2" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "ExtraTotalPrice", NameFarsiCol = "جمع مبلغ تعداد کمکی", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "ExtraFee", NameFarsiCol = "قیمت واحد کمکی", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "ExtraRemain", NameFarsiCol = "مانده واحد کمکی", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Restoration", NameFarsiCol = "مرجوعی/جایگزین", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "MohasebehNo", NameFarsiCol = "سند", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "TedadEqtesadi", NameFarsiCol = "تعداد  واحد" + " " + " اقتصادی", ColumnFormat = "N2" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "ExtraValue", NameFarsiCol = "مقدار کمکی" + " " + " تعداد", ColumnFormat = "N2" });

            // Every column gets the same width of 100 after the list is built, so widths cannot be
            // set per column above.
            foreach (IntializeGrid item in lstCol)
            {
                item.Width = 100;
            }
            return lstCol;
        }


        /// <summary>
        /// Column set for the summary grid, built like InitTafsili. Only Kal_Code asks for percent
        /// width, and every column is then fixed at width 100.
        /// </summary>
        public List<IntializeGrid> InitKholaseh()
        {
            List<IntializeGrid> lstCol = new List<IntializeGrid>();

            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Radif", NameFarsiCol = "ردیف", SumCol = false });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا", SumCol = false ,IsPercentWidth=true});
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "GoodCode", NameFarsiCol = "کد کالا" });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Kal_Title", NameFarsiCol = "شرح کالا", SumCol = false });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Pro_Code_Anbar", NameFarsiCol = "کد انبار", SumCol = false });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Pro_Title_Anbar", NameFarsiCol = "انبار", SumCol = false });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "PayedCount", NameFarsiCol = "تعداد دریافت/پرداخت", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "unit", NameFarsiCol = "واحد", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "Earn", NameFarsiCol = "درآمد", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "TotalPrice", NameFarsiCol = "جمع مبلغ", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "ExtraTotalPrice", NameFarsiCol = "جمع مبلغ تعداد کمکی", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "ExtraFee", NameFarsiCol = "قیمت واحد کمکی", SumCol = true });
            lstCol.Add(new IntializeGrid() { NameEnglishCol = "ExtraValue", NameFarsiCol = "مقدار کمکی" + " " + " تعداد", SumCol = true });

            foreach (IntializeGrid item in lstCol)
            {
                item.Width = 100;
            }
            

            return lstCol;
        }


        /// <summary>
        /// Flat-parameter entry point. It copies the ranges into a StoreCardexFilterView and
        /// delegates to the filter overload. Fields it never sets, such as invoice code range,
        /// size, colour and restoration list, keep their defaults. GetList then treats them as no
        /// restriction: the in-memory filters need a value above zero, and null lists become empty.
        /// lstKala is passed by reference, and a null value becomes an empty list later.
        /// </summary>
        public List<KartexAnbar> GetList(int tarikhAz, int tarikhEla, int groohKalaAz, int groohKalaEla, string codeKalaAz, string codeKalaEla, int groohShakhsAz, int groohShakhsEla, long tafsiliAs, long tafsiliEla, int anbarAz, int anbarEla, bool WithPishFactorForoosh, bool WithDeleteFactor , int timeAz , int timeEla , int fcId, int proIdVahedMali, List<int> lstType, List<int> lstKala, bool chekAuthentication,
            HesabdariDBDataContext db)
        {
            var filter = new StoreCardexFilterView()
            {
                Tarikh_From = tarikhAz,
                Tarikh_To = tarikhEla,
                GroupKal_ID_From = groohKalaAz,
                GroupKal_ID_To = groohKalaEla,
                Kal_Code_From = codeKalaAz,
                Kal_Code_To = codeKalaEla,
                GroupPeo_ID_From = groohShakhsAz,
                GroupPeo_ID_To = groohShakhsEla,
                Taf_Code_From = tafsiliAs,
                Taf_Code_To = tafsiliEla,
                Anb_ID_From = anbarAz,
                Anb_ID_To = anbarEla,
                WithPishFactor = WithPishFactorForoosh,
                WithDeletedFactor = WithDeleteFactor,
                Time_From = timeAz,
                Time_To = timeEla,
                Fc_ID = fcId,
                Org_ID = proIdVahedMali,
                LstType = new List<Enums.NoeBargehKartex>(),
                LstKala=lstKala
            };
            // Each int is cast straight to NoeBargehKartex with no range check, so a value that is
            // not a named member still goes through. A null or empty lstType leaves the type list
            // empty.
            if (lstType != null && lstType.Any())
            {
                foreach (var i in lstType)
                {
                    filter.LstType.Add((Enums.NoeBargehKartex)i);
                }
            }
            // Access checking runs only if chekAuthentication is true.
            return GetList(filter, chekAuthentication, db);
        }


        /// <summary>
        /// Returns the DAL rows as they come. None of GetList's defaults, in-memory filters or
        /// running totals are applied, so a filter with null lists reaches the DAL unchanged.
        /// </summary>
        public List<KartexAnbar> GetRawKartexAnbar(StoreCardexFilterView filter,
            HesabdariDBDataContext db)
        {
            return _dal.GetRawKartexAnbar(filter, db);
        }

        /// <summary>
        /// Mutates the filter it is given: the org id is clamped and null lists and codes are
        /// replaced. A caller that reuses the object sees those changes. The returned rows are the
        /// DAL's own objects with computed fields written onto them. They are ordered by the loop
        /// nesting (warehouse, restoration, size, colour, item) and by date only within each
        /// partition.
        /// </summary>
        public List<KartexAnbar> GetList(
            StoreCardexFilterView filter,
            bool ChekAuthenticaion,
            HesabdariDBDataContext db)
        {
            // Internal callers in this class pass false and skip this block. Only outside callers
            // can ask for the system-activation and permission checks.
            if (ChekAuthenticaion)
            {
                // Called for its effect only; nothing here reads a value back from it.
                var systemActivationBll = new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser);
                systemActivationBll.IsActiveStoreSystem(db);
                ALSARIA.Authentication_BLL.AuthenticationBll authenticationBll = new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser);

                // Without the goods-cardex report permission, the call ends with a HiException
                // carrying the UserCannotView message, and no data is loaded.
                if (!authenticationBll.UserAllowed(Enums.REP_SHEETS_REPORT.REP_FROM_GOODS_CARDEX, db))
                {
                    res.FarsiMessage = FarsiMessages.UserCannotView;
                    throw new HiException(res);
                }
            }

            #region Check

            // A financial cycle id of zero is rejected with an exception. Only zero is tested, so
            // a negative id goes through to the DAL.
            if (filter.Fc_ID == 0)
            {
                res.FarsiMessage = "سال مالی معتبر نمی باشد";
                throw new HiException(res);
            }
            // A negative organisation id becomes zero; zero and positive ids are left as they are.
            if (filter.Org_ID <0)
                filter.Org_ID = 0;

            // From here on, every list on the filter is made non-null so the DAL receives empty
            // collections instead of null.
            if (filter.LstType == null)
                filter.LstType = new List<Enums.NoeBargehKartex>();
            if (filter.LstKala == null)
                filter.LstKala=new List<int>();
            if (filter.LstRestoration == null)
                filter.LstRestoration=new List<int>();

            // Null item codes become empty strings; an already empty string stays as it is.
            if (string.IsNullOrEmpty(filter.Kal_Code_From))
                filter.Kal_Code_From = "";
            if (string.IsNullOrEmpty(filter.Kal_Code_To))
                filter.Kal_Code_To = "";

            if (filter.LstContracts == null)
                filter.LstContracts=new List<int>();
            

            #region List Project
            if (filter.LstPP_Ids == null)
                filter.LstPP_Ids = new List<int>();

            if (filter.LstPPI_Ids == null)
                filter.LstPPI_Ids = new List<int>();
            #endregion

            #region List Booth
            
            if (filter.LstBoothIds == null)
                filter.LstBoothIds = new List<int>();
            #endregion

            #endregion
            #region Exec
            List<KartexAnbar> lst;
            // The invoice-code range, colour and size are applied in memory after the DAL returns.
            // Each limit works only when it is above zero, and each bound works alone. Example:
            // CodeFactor_From 100 with CodeFactor_To 0 keeps every row with Reference_Code of 100
            // or more, with no upper limit.
            lst = _dal.GetRawKartexAnbar(filter, db);
            if (filter.CodeFactor_From > 0)
                lst = lst.Where(a => a.Reference_Code >= filter.CodeFactor_From).ToList();
            if (filter.CodeFactor_To > 0)
                lst = lst.Where(a => a.Reference_Code <= filter.CodeFactor_To).ToList();
            if (filter.Pro_ID_Color > 0)
                lst = lst.Where(a => a.Pro_ID_Color == filter.Pro_ID_Color).ToList();
            if (filter.Pro_ID_Size > 0)
                lst = lst.Where(a => a.Pro_ID_Size == filter.Pro_ID_Size).ToList();

            List<KartexAnbar> lstResult = new List<KartexAnbar>();
            // With no rows left, the lookup tables are never loaded and the caller gets an empty
            // list, never null.
            if (!lst.Any())
                return lstResult;
            // These distinct values are the partition keys; every combination of them is tried
            // below.
            var lstAnbarId = lst.Select(a => a.Pro_ID_Anbar).Distinct().ToList();
            var lstKalaId = lst.Select(a => a.Kal_ID).Distinct().ToList();
            var lstAnbarRestorationId = lst.Select(a => a.Dom_ID_Restoration).Distinct().ToList();
            var lstSize = lst.Select(a => a.Pro_ID_Size).Distinct().ToList();
            var lstColor = lst.Select(a => a.Pro_ID_Color).Distinct().ToList();

            // The restoration titles come from domain 787, and the colour, size and warehouse
            // lists are loaded once per call. Every row then reads its titles from these lists
            // instead of from the database.
            var lstDomRestoration = new DomainBll(CurrentUser).GetByDom_ID(787, db);
            var lstOtherPropertyColor = new OtherPropertyBll(CurrentUser, Enums.NoeRadifProperties.RangeOfColorGood)
                .GetCodeTitleView(db);
            var lstOtherPropertySize = new OtherPropertyBll(CurrentUser, Enums.NoeRadifProperties.SizeGood)
                .GetCodeTitleView(db);


            // A null warehouse list is replaced by an empty one. Any row whose warehouse is then
            // missing from it fails at the title lookup below.
            var lstOtherPropertyAnbar = new AnbarBll(CurrentUser).GetAllList(db);
            if (lstOtherPropertyAnbar == null)
                lstOtherPropertyAnbar = new List<OtherProperty>();
            var _kalaBll = new KalaBll(CurrentUser);


            // Every combination of the distinct keys filters the whole list again, so the work
            // grows with the product of the distinct counts times the row count. Example: 2
            // warehouses, 1 restoration, 1 size, 1 colour and 3 items make 6 scans of all rows.
            // Combinations with no rows add nothing.
            foreach (var anbarId in lstAnbarId)
            {
                foreach (var restorationId in lstAnbarRestorationId)
                {
                    foreach (var proIdSize in lstSize)
                    {
                        foreach (var proIdColor in lstColor)
                        {
                            foreach (var kalaId in lstKalaId)
                            {


                                // Within one date, entries sort before exits whatever their time,
                                // because IsEntry == false is false for entries and false sorts
                                // first. The running balance therefore adds a day's receipts
                                // before it takes away that day's issues. Time and Dom_ID_Marja
                                // only break the remaining ties.
                                var thisLst = lst.Where(a => a.Pro_ID_Anbar == anbarId &&
                                                             a.Dom_ID_Restoration == restorationId &&
                                                             a.Pro_ID_Color == proIdColor && a.Pro_ID_Size == proIdSize &&
                                                             a.Kal_ID == kalaId)
                                    .OrderBy(a => a.Reference_Date)
                                    .ThenBy(a => a.IsEntry == false)
                                    .ThenBy(a => a.Reference_Time)
                                    .ThenBy(a=>a.Dom_ID_Marja)
                                    .ToList();
                                // The running quantity restarts at zero for each partition, so it
                                // counts only rows the filter returned for that partition.
                                double mojoodiCount = 0;
                                for (int i = 0, j = thisLst.Count; i < j; i++)
                                {
                                    // FirstOrDefault is followed by a direct .Name or .Title read.
                                    // A matching warehouse, restoration, colour and size entry
                                    // must exist, or the read throws NullReferenceException.
                                    thisLst[i].Pro_Title_Anbar = lstOtherPropertyAnbar.FirstOrDefault(a=>a.ID== thisLst[i].Pro_ID_Anbar).Name;

                                    thisLst[i].Dom_Title_Restoration = lstDomRestoration
                                        .FirstOrDefault(a => a.ID == thisLst[i].Dom_ID_Restoration).Title;
                                    // A colour id of zero or less gets the placeholder "---" and
                                    // is not looked up; size is handled the same way below.
                                    if (thisLst[i].Pro_ID_Color > 0)
                                    {
                                        thisLst[i].Pro_Title_Color = lstOtherPropertyColor
                                            .FirstOrDefault(a => a.ID == thisLst[i].Pro_ID_Color).Title;
                                    }
                                    else
                                    {
                                        thisLst[i].Pro_Title_Color = "---";
                                    }

                                    if (thisLst[i].Pro_ID_Size > 0)
                                    {
                                        thisLst[i].Pro_Title_Size = lstOtherPropertySize
                                            .FirstOrDefault(a => a.ID == thisLst[i].Pro_ID_Size).Title;
                                    }
                                    else
                                    {
                                        thisLst[i].Pro_Title_Size = "---";
                                    }

                                    // Running quantity is the sum of entries minus exits so far.
                                    // Example: a partition with +10, then -4, then +5 gives
                                    // MeghdarMandeh values of 10, 6 and 11.
                                    mojoodiCount = mojoodiCount +
                                                    (thisLst[i].MeghdarVaredeh - thisLst[i].MeghdarSadereh);
                                    thisLst[i].MeghdarMandeh = mojoodiCount;
                                    // Meghdar is a double cast to decimal. A value outside decimal
                                    // range, or NaN, makes the cast throw OverflowException.
                                    thisLst[i].FeeTedad = thisLst[i].Fee * (decimal)thisLst[i].Meghdar;
                                    // The first row of a partition has no earlier average, so its
                                    // amount and average are seeded from its own Reference_Price.
                                    // Every later row uses the row before it.
                                    if (i == 0)
                                    {
                                        // For KharidResidNakhaleh the total is price times
                                        // quantity. For 2395 the loaded MablaghVaredeh is already
                                        // the total and is not multiplied. Other entry types keep
                                        // their loaded MablaghJam. Example: price 50 and quantity
                                        // 10 give MablaghJam 500, MablaghMandeh 500 and
                                        // MablaghMiangin 50.
                                        if (thisLst[i].IsEntry )
                                        {
                                            if (thisLst[i].Dom_ID_Marja == Enums.NoeBargehKartex.KharidResidNakhaleh.ToShort())//خرید نقدی رسید انباری
                                            {
                                                thisLst[i].MablaghVaredeh = thisLst[i].Reference_Price;
                                                thisLst[i].MablaghJam = thisLst[i].MablaghVaredeh *
                                                                        (decimal)thisLst[i].MeghdarVaredeh;
                                            }
                                            else if (thisLst[i].Dom_ID_Marja == 2395)
                                            {
                                                thisLst[i].MablaghJam = thisLst[i].MablaghVaredeh;
                                            }
                                                
                                            thisLst[i].MablaghJamVaredeh = thisLst[i].MablaghJam;
                                            thisLst[i].MablaghMandeh = thisLst[i].MablaghJam;
                                            thisLst[i].MablaghMiangin = thisLst[i].Reference_Price;
                                        }
                                        else
                                        {
                                            // For 2396, Reference_Price is used as the whole
                                            // total. Any other opening exit multiplies the price
                                            // by MeghdarSadereh. In both cases the remaining
                                            // amount takes this total and the average takes
                                            // Reference_Price.
                                            if (thisLst[i].Dom_ID_Marja == 2396)
                                            {
                                                thisLst[i].MablaghSadereh = thisLst[i].Reference_Price;
                                                thisLst[i].MablaghJam = thisLst[i].MablaghSadereh;
                                                thisLst[i].MablaghJamSadereh = thisLst[i].MablaghSadereh;
                                            }
                                            else
                                            {
                                                thisLst[i].MablaghSadereh = thisLst[i].Reference_Price;
                                                thisLst[i].MablaghJam = thisLst[i].MablaghSadereh * (decimal)thisLst[i].MeghdarSadereh;
                                                thisLst[i].MablaghJamSadereh = thisLst[i].MablaghSadereh * (decimal)thisLst[i].MeghdarSadereh;
                                            }
                                            thisLst[i].MablaghMandeh = thisLst[i].MablaghJam;
                                            thisLst[i].MablaghMiangin = thisLst[i].Reference_Price;
                                        }
                                    }
                                    else
                                    {
                                        // The unit cost of an exit after the first row depends on
                                        // its type. The three sales-invoice types and KasreKenari
                                        // use their own Reference_Price, and 2396 uses Fee.
                                        // Everything else is costed at the previous row's average,
                                        // which is the weighted-average rule.
                                        if (!thisLst[i].IsEntry)
                                        {
                                            if (thisLst[i].Dom_ID_Marja == Enums.NoeBargehKartex.FaktorFroshArvand1.ToShort() ||
                                                thisLst[i].Dom_ID_Marja == Enums.NoeBargehKartex.FaktorFroshArvand2.ToShort() ||
                                                thisLst[i].Dom_ID_Marja == Enums.NoeBargehKartex.FaktorFroshArvand3.ToShort() ||
                                                thisLst[i].Dom_ID_Marja == Enums.NoeBargehKartex.KasreKenari.ToShort()
                                                )
                                            {
                                                thisLst[i].MablaghSadereh = thisLst[i].Reference_Price;
                                            }
                                            else if (thisLst[i].Dom_ID_Marja == 2396)
                                            {
                                                thisLst[i].MablaghSadereh = thisLst[i].Fee;
                                            }
                                            else
                                            {
                                                thisLst[i].MablaghSadereh = thisLst[i - 1].MablaghMiangin;
                                            }
                                            //اصل مبلغ برای فاکتورهای خروج شناسایی می شود 92/02/10
                                            if (thisLst[i].Dom_ID_Marja == 2396)
                                            {
                                                thisLst[i].MablaghJam = thisLst[i].MablaghSadereh;
                                            }
                                            else
                                            {
                                                thisLst[i].MablaghJam = thisLst[i].MablaghSadereh * (decimal)thisLst[i].MeghdarSadereh;
                                            }

                                            // When the running quantity reaches zero or goes below
                                            // it, the remaining amount is reset to zero instead of
                                            // carrying a residue. Example: an earlier amount of
                                            // 1100 over 22 units, then an issue of 4 at average
                                            // 50, gives MablaghJam 200, MablaghMandeh 900 and 18
                                            // units.
                                            if (thisLst[i].MeghdarMandeh <= 0)
                                            {
                                                thisLst[i].MablaghMandeh = 0;
                                            }
                                            else
                                            {
                                                thisLst[i].MablaghMandeh = thisLst[i - 1].MablaghMandeh -
                                                                           thisLst[i].MablaghJam;
                                            }
                                            // Only 2396 recomputes the average as remaining amount
                                            // over remaining quantity, returning 0 when the
                                            // quantity is zero so nothing is divided by zero.
                                            // Other exits carry the previous average forward
                                            // unchanged, because issuing at the average leaves it
                                            // as it was.
                                            if (thisLst[i].Dom_ID_Marja == 2396)
                                            {
                                                thisLst[i].MablaghJamSadereh = thisLst[i].MablaghSadereh;
                                                if (thisLst[i].MeghdarMandeh != 0)
                                                {
                                                    thisLst[i].MablaghMiangin = thisLst[i].MablaghMandeh / (decimal)thisLst[i].MeghdarMandeh;
                                                }
                                                else
                                                {
                                                    thisLst[i].MablaghMiangin = 0;
                                                }
                                            }
                                            else
                                            {
                                                thisLst[i].MablaghMiangin = thisLst[i - 1].MablaghMiangin;
                                                //جمع مبلغ سند خروج
                                                thisLst[i].MablaghJamSadereh = thisLst[i].MablaghSadereh * (decimal)thisLst[i].MeghdarSadereh;
                                            }
                                        }
                                        else
                                        {
                                            // An entry after the first row adds its total to the
                                            // running amount, and the average is then recomputed.
                                            // For KharidResidNakhaleh the total is price times
                                            // quantity; other entry types not listed keep their
                                            // loaded MablaghJam.
                                            if (thisLst[i].Dom_ID_Marja == Enums.NoeBargehKartex.KharidResidNakhaleh.ToShort())//خرید نقدی رسید انباری
                                            {
                                                thisLst[i].MablaghVaredeh = thisLst[i].Reference_Price;
                                                thisLst[i].MablaghJam = thisLst[i].MablaghVaredeh *
                                                                        (decimal)thisLst[i].MeghdarVaredeh;
                                            }
                                            else if (thisLst[i].Dom_ID_Marja == Enums.NoeBargehKartex.FaktorKharid.ToShort())//خرید نسیه
                                            {
                                                // For FaktorKharid, a positive
                                                // MablaghBargashtBeAnbar sets the unit cost. At
                                                // zero, the previous positive average is used, or
                                                // this row's Reference_Price if that average is not
                                                // positive. A negative value leaves the loaded
                                                // MablaghVaredeh as it is.
                                                if (thisLst[i].MablaghBargashtBeAnbar > 0)
                                                {
                                                    thisLst[i].MablaghVaredeh = thisLst[i].MablaghBargashtBeAnbar;

                                                }
                                                else if (thisLst[i].MablaghBargashtBeAnbar == 0)
                                                {
                                                    if (thisLst[i - 1].MablaghMiangin > 0)
                                                    {
                                                        thisLst[i].MablaghVaredeh = thisLst[i - 1].MablaghMiangin;
                                                    }
                                                    else
                                                    {
                                                        thisLst[i].MablaghVaredeh = thisLst[i].Reference_Price;
                                                    }
                                                }
                                                thisLst[i].MablaghJam = thisLst[i].MablaghVaredeh *
                                                                        (decimal)thisLst[i].MeghdarVaredeh;
                                            }
                                            else if (thisLst[i].Dom_ID_Marja == 2395)
                                            {
                                                thisLst[i].MablaghJam = thisLst[i].MablaghVaredeh;
                                            }
                                            // Running amount is the previous row's remaining
                                            // amount plus this entry's total.
                                            thisLst[i].MablaghMandeh = thisLst[i - 1].MablaghMandeh +
                                                                       thisLst[i].MablaghJam;

                                            // Weighted average after an entry is remaining amount
                                            // over remaining quantity. Example: 500 over 10 units,
                                            // then 12 more at 55 (660), gives 1160 over 22 units,
                                            // an average of about 52.73. At zero quantity the
                                            // average falls back to this row's unit amount to
                                            // avoid dividing by zero.
                                            if (thisLst[i].MeghdarMandeh != 0)
                                            {
                                                thisLst[i].MablaghMiangin = thisLst[i].MablaghMandeh / (decimal)thisLst[i].MeghdarMandeh;
                                            
                                            }
                                            else
                                            {
                                                thisLst[i].MablaghMiangin = thisLst[i].MablaghVaredeh;
                                            }
                                            // 2395 stores its amount as the total received; other
                                            // entries multiply unit amount by quantity received.
                                            if (thisLst[i].Dom_ID_Marja == 2395)
                                            {
                                                thisLst[i].MablaghJamVaredeh = thisLst[i].MablaghVaredeh;
                                            }
                                            else
                                            {
                                                //جمع مبلغ سند دریافت
                                                thisLst[i].MablaghJamVaredeh = (decimal)thisLst[i].MeghdarVaredeh * thisLst[i].MablaghVaredeh;
                                            }
                                        }
                                    }

                                    // These two totals are set on every row, first or later, entry
                                    // or exit. Codes 2395 and 2396 keep their amount as it stands;
                                    // all others multiply unit amount by the matching quantity.
                                    if (thisLst[i].Dom_ID_Marja == 2395)
                                    {
                                        thisLst[i].SumMablaghTedadVaredeh = thisLst[i].MablaghVaredeh;
                                    }
                                    else
                                    {
                                        thisLst[i].SumMablaghTedadVaredeh = (decimal)thisLst[i].MeghdarVaredeh * thisLst[i].MablaghVaredeh;
                                    }

                                    if (thisLst[i].Dom_ID_Marja == 2396)
                                    {
                                        thisLst[i].SumMablaghTedadSadereh = thisLst[i].MablaghSadereh;
                                    }
                                    else
                                    {
                                        thisLst[i].SumMablaghTedadSadereh = (decimal)thisLst[i].MeghdarSadereh * thisLst[i].MablaghSadereh;
                                    }

                                    // The mutated row object is appended, so the result and the
                                    // DAL list share the same instances.
                                    lstResult.Add(thisLst[i]);
                                }
                            }
                        }
                    }
                }
            }

            return lstResult;
            #endregion
        }

        /// <summary>
        /// Runs the full GetList costing and then totals its rows under one of four keys. Any other
        /// groupType returns an empty list. Amount totals multiply each row's unit amount by
        /// Meghdar, but a row with Meghdar 0 counts its unit amount once instead of nothing.
        /// Example: 50 with quantity 10 plus 200 with quantity 0 gives 700.
        /// </summary>
        public List<KartexAnbarKholaseMeghdari_Rialy> GetListGroup(StoreCardexFilterView filter
                                                        , Enums.StoreCardexGroupType groupType
                                                        ,bool chekAuthentication
                                                        , HesabdariDBDataContext db)
        {
            var lst = GetList(filter, chekAuthentication, db);
            int radif = 0;
            KartexAnbarKholaseMeghdari_Rialy item;
            List<KartexAnbarKholaseMeghdari_Rialy> lstRetrun = new List<KartexAnbarKholaseMeghdari_Rialy>();
            var lstDomRestoration = new DomainBll(CurrentUser).GetByDom_ID(787, db);
            var lstOtherPropertyColor = new OtherPropertyBll(CurrentUser, Enums.NoeRadifProperties.RangeOfColorGood).GetCodeTitleView(db);
            var lstOtherPropertySize = new OtherPropertyBll(CurrentUser, Enums.NoeRadifProperties.SizeGood).GetCodeTitleView(db);

            // Groups by item, restoration, size and colour. Code, name and technical code come
            // from the first row of the item whatever the other keys are, and Code is read by
            // converting Kal_Code to an int. Radif is not assigned in this branch.
            if (groupType == Enums.StoreCardexGroupType.KalaBargasht)
            {
                var kalaGrps = lst.GroupBy(a => new { a.Kal_ID, a.Dom_ID_Restoration, a.Pro_ID_Size, a.Pro_ID_Color });
                foreach (var kalaGrp in kalaGrps)
                {
                    item = new KartexAnbarKholaseMeghdari_Rialy();
                    item.ID = kalaGrp.Key.Kal_ID;

                    item.Code = ALSARIA.Utility.Types.ToInt(lst.FirstOrDefault(x => x.Kal_ID == kalaGrp.Key.Kal_ID).Kal_Code);
                    
                    item.Name = lst.FirstOrDefault(a => a.Kal_ID == kalaGrp.Key.Kal_ID).Kal_Title;

                    item.Kal_TechnicalCode = lst.FirstOrDefault(a => a.Kal_ID == kalaGrp.Key.Kal_ID).Kal_TechnicalCode;
                    item.Dom_ID_Restoration = kalaGrp.Key.Dom_ID_Restoration;
                    item.Dom_Title_Restoration = lstDomRestoration.FirstOrDefault(x => x.ID == kalaGrp.Key.Dom_ID_Restoration).Title;
                    // Colour and size titles and ids are filled only for ids above zero; otherwise
                    // those fields keep their defaults.
                    if (kalaGrp.Key.Pro_ID_Color > 0)
                    {
                        item.Pro_Title_Color = lstOtherPropertyColor.FirstOrDefault(x => x.ID == kalaGrp.Key.Pro_ID_Color).Title;
                        item.Pro_ID_Color = kalaGrp.Key.Pro_ID_Color;
                    }
                    if (kalaGrp.Key.Pro_ID_Size > 0)
                    {
                        item.Pro_Title_Size = lstOtherPropertySize.FirstOrDefault(x => x.ID == kalaGrp.Key.Pro_ID_Size).Title;
                        item.Pro_ID_Size = kalaGrp.Key.Pro_ID_Size;
                    }

                    
                    // Remaining quantity is total in minus total out. Example: 30 in and 12 out
                    // give MeghdarMandeh 18.
                    double sumVaredeh = kalaGrp.Sum(a => a.MeghdarVaredeh);
                    double sumSadereh = kalaGrp.Sum(a => a.MeghdarSadereh);

                    
                    item.MeghdarVaredeh = sumVaredeh;
                    item.MeghdarSadereh = sumSadereh;
                    item.MeghdarMandeh = sumVaredeh - sumSadereh;
                    // MablaghFi uses Reference_Price times Meghdar with no substitution for zero
                    // quantity, unlike the two amount totals below it.
                    item.MablaghFi = kalaGrp.Sum(a => a.Reference_Price * (decimal) a.Meghdar);
                    decimal mablagaVaredeh = kalaGrp.Sum(a => a.MablaghVaredeh * (decimal) (a.Meghdar == 0 ? 1 : a.Meghdar));
                    decimal mablaghSadereh = kalaGrp.Sum(a => a.MablaghSadereh * (decimal) (a.Meghdar == 0 ? 1 : a.Meghdar));
                    item.MablaghVaredeh = mablagaVaredeh;
                    item.MablaghSadereh = mablaghSadereh;
                    item.MablaghMandeh = mablagaVaredeh - mablaghSadereh;

                    lstRetrun.Add(item);
                }
                radif = 0;
                lstRetrun = lstRetrun.OrderBy(c => c.Code)
                         .ThenBy(b => b.Dom_ID_Restoration)
                         .ThenBy(v => v.Pro_ID_Size)
                         .ThenBy(n => n.Pro_ID_Color)
                         .ToList();
            }
            else if (groupType == Enums.StoreCardexGroupType.GroohKala)
            {
                // One group per item group. The name is fetched with GroohKalaBll.GetByID once per
                // group, and the group id doubles as Code.
                var grohKalaGrps = lst.GroupBy(a => new {a.Pro_ID_GroohKala});
                var _grohKalaBll = new GroohKalaBll(CurrentUser);
                foreach (var grohKalaGrp in grohKalaGrps)
                {
                    item = new KartexAnbarKholaseMeghdari_Rialy();
                    item.ID = grohKalaGrp.Key.Pro_ID_GroohKala;
                    item.Code = grohKalaGrp.Key.Pro_ID_GroohKala;
                    item.Name = _grohKalaBll.GetByID(grohKalaGrp.Key.Pro_ID_GroohKala, db).Name;

                    double sumVaredeh = grohKalaGrp.Sum(a => a.MeghdarVaredeh);
                    double sumSadereh = grohKalaGrp.Sum(a => a.MeghdarSadereh);
                    item.MeghdarVaredeh = sumVaredeh;
                    item.MeghdarSadereh = sumSadereh;
                    item.MeghdarMandeh = sumVaredeh - sumSadereh;
                    decimal mablagaVaredeh = grohKalaGrp.Sum(a => a.MablaghVaredeh * (decimal) (a.Meghdar == 0 ? 1 : a.Meghdar));
                    decimal mablaghSadereh = grohKalaGrp.Sum(a => a.MablaghSadereh * (decimal) (a.Meghdar == 0 ? 1 : a.Meghdar));
                    item.MablaghFi = grohKalaGrp.Sum(a => a.Reference_Price * (decimal) a.Meghdar);

                    item.MablaghVaredeh = mablagaVaredeh;
                    item.MablaghSadereh = mablaghSadereh;
                    item.MablaghMandeh = mablagaVaredeh - mablaghSadereh;

                    lstRetrun.Add(item);
                }
                radif = 0;
                // Radif runs 1, 2, 3… in the order the groups first appear in GetList's output.
                lstRetrun.ForEach(a => a.Radif = ++radif);
            }
            else if (groupType == Enums.StoreCardexGroupType.Anbar)
            {
                // One group per warehouse. AnbarBll.GetByID is called twice per group, once for
                // the code and once for the name.
                var anbarGrps = lst.GroupBy(a => new {a.Pro_ID_Anbar});
                var _anbarBll = new AnbarBll(CurrentUser);
                foreach (var anbarGrp in anbarGrps)
                {
                    item = new KartexAnbarKholaseMeghdari_Rialy();
                    item.ID = anbarGrp.Key.Pro_ID_Anbar;
                    item.Code = _anbarBll.GetByID(anbarGrp.Key.Pro_ID_Anbar, db).Code;
                    item.Name = _anbarBll.GetByID(anbarGrp.Key.Pro_ID_Anbar, db).Name;

                    double sumVaredeh = anbarGrp.Sum(a => a.MeghdarVaredeh);
                    double sumSadereh = anbarGrp.Sum(a => a.MeghdarSadereh);
                    item.MeghdarVaredeh = sumVaredeh;
                    item.MeghdarSadereh = sumSadereh;
                    item.MeghdarMandeh = sumVaredeh - sumSadereh;
                    decimal mablagaVaredeh = anbarGrp.Sum(a => a.MablaghVaredeh * (decimal) (a.Meghdar == 0 ? 1 : a.Meghdar));
                    decimal mablaghSadereh = anbarGrp.Sum(a => a.MablaghSadereh * (decimal) (a.Meghdar == 0 ? 1 : a.Meghdar));
                    item.MablaghFi = anbarGrp.Sum(a => a.Reference_Price * (decimal) a.Meghdar);

                    item.MablaghVaredeh = mablagaVaredeh;
                    item.MablaghSadereh = mablaghSadereh;
                    item.MablaghMandeh = mablagaVaredeh - mablaghSadereh;

                    lstRetrun.Add(item);
                }
                
                radif = 0;
                lstRetrun.ForEach(a => a.Radif = ++radif);
            }
            else if (groupType == Enums.StoreCardexGroupType.Taf)
            {
                // One group per party (Taf_ID). The id and code are cast to int, and code and
                // title are taken from the first row with that Taf_ID.
                var tafGrps = lst.GroupBy(a => new {a.Taf_ID});

                foreach (var tafGrp in tafGrps)
                {
                    item = new KartexAnbarKholaseMeghdari_Rialy();
                    item.ID = (int) tafGrp.Key.Taf_ID;
                    item.Code = (int) lst.FirstOrDefault(x => x.Taf_ID == tafGrp.Key.Taf_ID).Taf_Code;
                    item.Name = lst.FirstOrDefault(a => a.Taf_ID == tafGrp.Key.Taf_ID).Taf_Title;

                    double sumVaredeh = tafGrp.Sum(a => a.MeghdarVaredeh);
                    double sumSadereh = tafGrp.Sum(a => a.MeghdarSadereh);
                    item.MeghdarVaredeh = sumVaredeh;
                    item.MeghdarSadereh = sumSadereh;
                    item.MeghdarMandeh = sumVaredeh - sumSadereh;
                    decimal mablagaVaredeh = tafGrp.Sum(a => a.MablaghVaredeh * (decimal) (a.Meghdar == 0 ? 1 : a.Meghdar));
                    decimal mablaghSadereh = tafGrp.Sum(a => a.MablaghSadereh * (decimal) (a.Meghdar == 0 ? 1 : a.Meghdar));
                    item.MablaghFi = tafGrp.Sum(a => a.Reference_Price * (decimal) a.Meghdar);

                    item.MablaghVaredeh = mablagaVaredeh;
                    item.MablaghSadereh = mablaghSadereh;
                    item.MablaghMandeh = mablagaVaredeh - mablaghSadereh;

                    lstRetrun.Add(item);
                }
                radif = 0;
                lstRetrun.ForEach(a => a.Radif = ++radif);
            }
            return lstRetrun;
        }


        /// <summary>
        /// Always calls GetList with access checking off. Groups by warehouse id and title, item,
        /// restoration, size and colour. Here the amount totals use Meghdar as it is, so a
        /// zero-quantity row adds nothing, whereas GetListGroup counts it once. Radif is not set.
        /// </summary>
        public List<KartexAnbarKholaseMeghdari_Rialy> GetListGroupOnAnbar_Goods(StoreCardexFilterView filter,
                                                        HesabdariDBDataContext db)
        {
            var lst = GetList(filter, false, db);
            int radif = 0;
            KartexAnbarKholaseMeghdari_Rialy item;
            List<KartexAnbarKholaseMeghdari_Rialy> lstRetrun = new List<KartexAnbarKholaseMeghdari_Rialy>();
            var lstDomRestoration = new DomainBll(CurrentUser).GetByDom_ID(787, db);
            var lstOtherPropertyColor = new OtherPropertyBll(CurrentUser, Enums.NoeRadifProperties.RangeOfColorGood).GetCodeTitleView(db);
            var lstOtherPropertySize = new OtherPropertyBll(CurrentUser, Enums.NoeRadifProperties.SizeGood).GetCodeTitleView(db);
            var kalaGrps = lst.GroupBy(a => new
            {
                a.Pro_ID_Anbar, a.Pro_Title_Anbar, a.Kal_ID, a.Dom_ID_Restoration, a.Pro_ID_Size, a.Pro_ID_Color
            });
            foreach (var kalaGrp in kalaGrps)
            {
                item = new KartexAnbarKholaseMeghdari_Rialy();
                item.Kal_ID = kalaGrp.Key.Kal_ID;

                item.Kal_Code = lst.FirstOrDefault(x => x.Kal_ID == kalaGrp.Key.Kal_ID).Kal_Code;
                item.Kal_Title = lst.FirstOrDefault(a => a.Kal_ID == kalaGrp.Key.Kal_ID).Kal_Title;

                item.Pro_ID_Anbar = kalaGrp.Key.Pro_ID_Anbar;
                // Warehouse code and title come from the first row with that warehouse id, and
                // item code and title from the first row with that item.
                item.Pro_Code_Anbar = lst.FirstOrDefault(x => x.Pro_ID_Anbar == kalaGrp.Key.Pro_ID_Anbar).Pro_Code_Anbar;
                item.Pro_Title_Anbar = lst.FirstOrDefault(a => a.Pro_ID_Anbar == kalaGrp.Key.Pro_ID_Anbar).Pro_Title_Anbar;
                item.Dom_ID_Restoration = kalaGrp.Key.Dom_ID_Restoration;
                item.Dom_Title_Restoration = lstDomRestoration.FirstOrDefault(x => x.ID == kalaGrp.Key.Dom_ID_Restoration).Title;
                if (kalaGrp.Key.Pro_ID_Color > 0)
                {
                    item.Pro_Title_Color = lstOtherPropertyColor.FirstOrDefault(x => x.ID == kalaGrp.Key.Pro_ID_Color).Title;
                    item.Pro_ID_Color = kalaGrp.Key.Pro_ID_Color;
                }
                if (kalaGrp.Key.Pro_ID_Size > 0)
                {
                    item.Pro_Title_Size = lstOtherPropertySize.FirstOrDefault(x => x.ID == kalaGrp.Key.Pro_ID_Size).Title;
                    item.Pro_ID_Size = kalaGrp.Key.Pro_ID_Size;
                }
               

                double sumVaredeh = kalaGrp.Sum(a => a.MeghdarVaredeh);
                double sumSadereh = kalaGrp.Sum(a => a.MeghdarSadereh);


                item.MeghdarVaredeh = sumVaredeh;
                item.MeghdarSadereh = sumSadereh;
                item.MeghdarMandeh = sumVaredeh - sumSadereh;
                item.MablaghFi = kalaGrp.Sum(a => a.Reference_Price * (decimal)a.Meghdar);
                decimal mablagaVaredeh = kalaGrp.Sum(a => a.MablaghVaredeh * (decimal)(a.Meghdar));
                decimal mablaghSadereh = kalaGrp.Sum(a => a.MablaghSadereh * (decimal)(a.Meghdar ));
                item.MablaghVaredeh = mablagaVaredeh;
                item.MablaghSadereh = mablaghSadereh;
                item.MablaghMandeh = mablagaVaredeh - mablaghSadereh;

                lstRetrun.Add(item);
            }
            radif = 0;
            lstRetrun = lstRetrun.OrderBy(c => c.Code)
                .ThenBy(b => b.Dom_ID_Restoration)
                .ThenBy(v => v.Pro_ID_Size)
                .ThenBy(n => n.Pro_ID_Color)
                .ToList();
            return lstRetrun;
        }

        /// <summary>
        /// Fixes the restoration id at 788 and passes the rest on.
        /// </summary>
        public decimal GetMablaghMianginKala(int id, int proIdAnbar, int TarikhEla, HesabdariDBDataContext db)
        {
            return GetMablaghMianginKala(id, proIdAnbar, 788, TarikhEla, db);
        }

        /// <summary>
        /// The financial cycle is the one whose code equals the year of TarikhEla. The
        /// organisation, size and colour are all passed as 0.
        /// </summary>
        public decimal GetMablaghMianginKala(int id, int proIdAnbar, int domIdRestoration, int TarikhEla, HesabdariDBDataContext db)
        {
            var fcId = new Finance_CycleBll(CurrentUser).GetFC_IDByFC_Code(PersianNowDate.getYear(TarikhEla), db);

            return GetMablaghMianginKala(id, fcId, 0, proIdAnbar, domIdRestoration,0,0, TarikhEla, db);
        }
        /// <summary>
        /// Builds a filter for one item, one warehouse and one restoration state, up to TarikhEla,
        /// with no lower date limit. It returns the average of the last row GetList produces. When
        /// size and colour are 0 and the rows span several of them, the value comes from the last
        /// size/colour partition in loop order, not from a merged average.
        /// </summary>
        public decimal GetMablaghMianginKala(int kalId, int fcId, int orgId, int proIdAnbar, int domIdRestoration, int proIdSize, int proIdColor,  int TarikhEla, HesabdariDBDataContext db)
        {
            decimal mablaghMiangin = 0;
            var fillter = new StoreCardexFilterView()
            {
                Tarikh_To = TarikhEla,
                Anb_ID_From = proIdAnbar,
                Anb_ID_To = proIdAnbar,
                Fc_ID = fcId,
                Org_ID = orgId,
                LstType = new List<Enums.NoeBargehKartex>(),
                LstKala=new List<int>() { kalId },
                LstRestoration = new List<int>() { domIdRestoration },
                Pro_ID_Size = proIdSize,
                Pro_ID_Color = proIdColor,
            };

            var lstCardexCollection = GetList(fillter,false,db);

            // No movement rows up to the date means the method returns an average of 0.
            if (lstCardexCollection != null && lstCardexCollection.Any() && lstCardexCollection.Count > 0)
            {//اگر در دوره انبار کالا بود یک میانگین بر می گرداند
                mablaghMiangin = lstCardexCollection[lstCardexCollection.Count - 1].MablaghMiangin;
            }
            else
            {
                //اگر در دوره انبار نبود صفر بر می گرداند
                mablaghMiangin = 0;
            }
            return mablaghMiangin;
        }


        /// <summary>
        /// Resolves the financial cycle from TarikhEla's year as GetMablaghMianginKala does, then
        /// uses organisation 0.
        /// </summary>
        public double GetMojoodiKala(int kalId, int proIdAnbar, int domIdRestoration,  int TarikhEla, HesabdariDBDataContext db)
        {

            var fcId = new Finance_CycleBll(CurrentUser).GetFC_IDByFC_Code(PersianNowDate.getYear(TarikhEla), db);

            return GetMojoodiKala(kalId, fcId, 0, proIdAnbar, domIdRestoration,  TarikhEla, db);
        }

        /// <summary>
        /// Passes size 0 and colour 0, so neither narrows the result.
        /// </summary>
        public double GetMojoodiKala(int kalId,int fcId,int orgId,int proIdAnbar,int domIdRestoration,  int TarikhEla, HesabdariDBDataContext db)
        {
            return GetMojoodiKala(kalId, fcId, orgId, proIdAnbar, domIdRestoration, 0,0, TarikhEla, db);
        }


        /// <summary>
        /// A restoration, size or colour id of zero or less adds no restriction. It returns the
        /// running quantity of the last row GetList produces, which is that last partition's
        /// balance and not a total. Example: two restoration states with balances 5 and 7 give
        /// whichever partition the loops processed last.
        /// </summary>
        public double GetMojoodiKala(int kalId, int fcId, int orgId, int proIdAnbar, int domIdRestoration, int proIdSize,int proIdColor, int TarikhEla, HesabdariDBDataContext db)
        {
            double mojoodiKala = 0;

            var fillter = new StoreCardexFilterView()
            {
                Tarikh_To = TarikhEla,
                Anb_ID_From = proIdAnbar,
                Anb_ID_To = proIdAnbar,
                Fc_ID = fcId,
                Org_ID = orgId,
                LstType = new List<Enums.NoeBargehKartex>(),
                LstKala = new List<int>() { kalId },
                LstRestoration = new List<int>() {  }
            };

            if(domIdRestoration>0)
            {
                fillter.LstRestoration.Add(domIdRestoration);
            }
            if(proIdSize>0)
            {
                fillter.Pro_ID_Size = proIdSize;
            }
            if (proIdColor > 0)
            {
                fillter.Pro_ID_Color = proIdColor;
            }

            var lstCardexCollection = GetList(fillter,false,db);
            // With no rows, the stock is reported as zero.
            if (lstCardexCollection != null && lstCardexCollection.Any() && lstCardexCollection.Count > 0)
            {
                mojoodiKala = lstCardexCollection[lstCardexCollection.Count - 1].MeghdarMandeh;
            }
            else
            {
                mojoodiKala = 0;
            }
                
            return mojoodiKala;
        }


        #endregion
    }
}
