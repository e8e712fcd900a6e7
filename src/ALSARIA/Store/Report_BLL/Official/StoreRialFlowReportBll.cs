/*
 * Supplies the column layout and the data fetch for a warehouse rial-flow report. InitGrid builds
 * the fixed column list that a caller shows. GetListView turns the caller's id lists into
 * comma-separated strings and passes them, with the fiscal id, code range and date range, to
 * StoreRialFlowReportDal. The two methods share no state beyond the DAL instance made in the
 * constructor, so they can be called in either order.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Store.Report_BLL.Models.Official;
using ALSARIA.Common_BLL;
using ALSARIA.Store.Report_BLL.Dal.Official;
using ALSARIA.Utility;

namespace ALSARIA.Store.Report_BLL.Official
{
    public class StoreRialFlowReportBll : BLL
    {
        /// <summary>
        /// Created once per instance in the constructor and reused by every GetListView call. The
        /// database context is not kept here; it comes in as a parameter on each call.
        /// </summary>
        private StoreRialFlowReportDal _StoreRialFlowReportDAL;
        public StoreRialFlowReportBll(CurrentUserView currentUser) : base(currentUser)
        {
            _StoreRialFlowReportDAL = new StoreRialFlowReportDal();
        }

        /// <summary>
        /// Builds a new list on every call, so callers can change widths or flags without affecting
        /// later calls. Every column except the first two sets SumCol.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> lstGrid = new List<IntializeGrid>();
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "ردیف", NameFarsiCol = "ردیف" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "کد کالا", NameFarsiCol = "کد کالا" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_firstm", NameFarsiCol = "موجودی اول دوره", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_toarod", NameFarsiCol = "خریدموقت", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_tosood", NameFarsiCol = "بازگشتی", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_remaind", NameFarsiCol = "کسری ومازاد", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_ersali", NameFarsiCol = "ورود", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "consumeRaw", NameFarsiCol = "خروج", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "Drop", NameFarsiCol = "باقیمانده", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "intro", NameFarsiCol = "برند ورودی", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "toReturnSon", NameFarsiCol = "موجودی اتصالی", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_avgprfirst", NameFarsiCol = "قیمت فی", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "firstPrice", NameFarsiCol = "قیمت کل", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "Amprice", NameFarsiCol = "مبلغ کسری", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "amPriceTotal", NameFarsiCol = "مبلغ مازاد", SumCol = true });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_avgprar", NameFarsiCol = "قیمت فی", SumCol = true });
            // The width is applied in one pass after the list is built rather than in each
            // initializer, so changing the uniform width means editing only this loop.
            foreach(var item in lstGrid)
            {
                item.Width = 100;
            }
            return lstGrid;
        }

        /// <summary>
        /// Any of the id lists may be null. Each null list is replaced by an empty one first,
        /// because calling Select on a null source would throw ArgumentNullException.
        /// </summary>
        public List<StoreRialFlowReportView> GetListView(int fcId,List<int> lstProIdVahedMali,List<int> lstProIdAnbar,List<int> lstProIdGroupKala,List<int> lstKal_Ids,
                                                         List<int> lstDomIdRestoration,int codeAz, int codeEla, int tarikhAz, int tarikhEla, HesabdariDBDataContext db)
        {
            if (lstProIdVahedMali == null)
                lstProIdVahedMali = new List<int>();
            if (lstProIdAnbar == null)
                lstProIdAnbar =  new List<int>();
            if (lstDomIdRestoration == null)
                lstDomIdRestoration = new List<int>();
            if (lstProIdGroupKala == null)
                lstProIdGroupKala = new List<int>();
            if (lstKal_Ids == null)
                lstKal_Ids = new List<int>();
            // Ids are joined with commas and no spaces. For example, warehouses {3, 7, 12} become
            // "3,7,12". The DAL receives these strings rather than lists.
            var api_Ids = string.Join(",", lstProIdVahedMali.Select(a => a.ToString()).ToArray());
            var kb_Ids = string.Join(",", lstProIdAnbar.Select(a => a.ToString()).ToArray());
            var ob_Ids = string.Join(",", lstProIdGroupKala.Select(a => a.ToString()).ToArray());
            var st_gocostId = string.Join(",", lstKal_Ids.Select(a => a.ToString()).ToArray());
            var CenterFinancialId_Src = string.Join(",", lstDomIdRestoration.Select(a => a.ToString()).ToArray());
            // Returns the DAL result unchanged; this layer adds no filtering or totals.
            return _StoreRialFlowReportDAL.GetListView(fcId, api_Ids, kb_Ids, ob_Ids, st_gocostId, CenterFinancialId_Src, codeAz, codeEla, tarikhAz, tarikhEla, db);
        }
    }
}
