/*
 * Supplies the column groups, the columns and the data fetch for an incoming and outgoing stock
 * report. InitGridColumnSet defines four named groups, and InitGrid assigns every column to one of
 * them through ColumnSetName, so the two lists are used together and their names must stay in
 * step. GetListView normalises the caller's filter lists, joins each into a comma-separated
 * string, and passes them to VaredehSaderehReportDal with the group, goods-code, code and date
 * ranges. The only state shared between calls is the DAL instance made in the constructor.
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
    public class VaredehSaderehReportBll : BLL
    {
        /// <summary>
        /// Each report object has one DAL, built in the constructor. The context used for queries
        /// is passed in on each GetListView call.
        /// </summary>
        private VaredehSaderehReportDal _VaredehSaderehReportDAL;
        public VaredehSaderehReportBll(CurrentUserView currentUser) : base(currentUser)
        {
            _VaredehSaderehReportDAL = new VaredehSaderehReportDal();
        }

        /// <summary>
        /// All four groups have the same Priority of 1. Their Name values (itemInfo, existing,
        /// miscInfo and rialInfo) are the keys that the ColumnSetName entries in InitGrid refer to.
        /// </summary>
        public List<IntializeColumnSetGrid> InitGridColumnSet()
        {
            List<IntializeColumnSetGrid> lstColumnSetGrid = new List<IntializeColumnSetGrid>();
            lstColumnSetGrid.Add(new IntializeColumnSetGrid { Caption = "اطلاعات کالا", Name = "itemInfo", Priority = 1 });
            lstColumnSetGrid.Add(new IntializeColumnSetGrid { Caption = "موجودی", Name = "existing", Priority = 1 });
            lstColumnSetGrid.Add(new IntializeColumnSetGrid { Caption = "اطلاعات متفرقه", Name = "miscInfo", Priority = 1 });
            lstColumnSetGrid.Add(new IntializeColumnSetGrid { Caption = "اطلاعات ریالی", Name = "rialInfo", Priority = 1 });
            return lstColumnSetGrid;
        }

        /// <summary>
        /// Returns a new list on every call with eighteen columns. The four descriptive columns in
        /// itemInfo do not set SumCol; the fourteen summed columns are split across existing,
        /// miscInfo and rialInfo.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {

            List<IntializeGrid> lstGrid = new List<IntializeGrid>();
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "kal_Code", NameFarsiCol = "کد کالا", ColumnSetName = "itemInfo" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "kal_name", NameFarsiCol = "نام کالا", ColumnSetName = "itemInfo" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "st_ld_code", NameFarsiCol = "کد انبار", ColumnSetName = "itemInfo" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "LdName", NameFarsiCol = "نام انبار", ColumnSetName = "itemInfo" });

            // From here on every column sets SumCol. ColumnSetName values are plain strings
            // matched against the group names, so a typo here is not caught at compile time.
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_firstm", NameFarsiCol = "موجودی اول دوره", SumCol = true, ColumnSetName = "existing" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_toarod", NameFarsiCol = "ورود", SumCol = true, ColumnSetName = "existing" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_tosood", NameFarsiCol = "خروج", SumCol = true, ColumnSetName = "existing" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_remaind", NameFarsiCol = "باقیمانده", SumCol = true, ColumnSetName = "existing" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_ersali", NameFarsiCol = "موجودی اتصالی", SumCol = true, ColumnSetName = "existing" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "consumeRaw", NameFarsiCol = "مصرف مواد اولیه", SumCol = true, ColumnSetName = "existing" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "Drop", NameFarsiCol = "ضایعات", SumCol = true, ColumnSetName = "existing" });

            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "intro", NameFarsiCol = "مرجوعی", SumCol = true, ColumnSetName = "miscInfo" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "toReturnSon", NameFarsiCol = "برگشت از تولید", SumCol = true, ColumnSetName = "miscInfo" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_avgprfirst", NameFarsiCol = "قیمت فی", SumCol = true, ColumnSetName = "miscInfo" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "firstPrice", NameFarsiCol = "قیمت کل", SumCol = true, ColumnSetName = "miscInfo" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "Amprice", NameFarsiCol = "قیمت فی", SumCol = true, ColumnSetName = "miscInfo" });
            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "amPriceTotal", NameFarsiCol = "ضایعات", SumCol = true, ColumnSetName = "miscInfo" });

            lstGrid.Add(new IntializeGrid() { NameEnglishCol = "fi_avgprar", NameFarsiCol = "قیمت فی", SumCol = true, ColumnSetName = "rialInfo" });
            
            // The uniform width of 100 overwrites whatever width the initializers left, for all
            // eighteen columns.
            foreach(var item in lstGrid)
            {
                item.Width = 100;
            }
            return lstGrid;
        }

        /// <summary>
        /// Takes plain int ranges (groupKalaAz/groupKalaEla, codeKalaAz/codeKalaEla, codeAz/codeEla
        /// and tarikhAz/tarikhEla) alongside the list filters. The ranges are passed through
        /// untouched, while each list is normalised and joined.
        /// </summary>
        public List<VaredehSaderehReportView> GetListView(int fcId, List<int> lstProIdVahedMali, List<int> lstProIdAnbar,int groupKalaAz, int groupKalaEla,
                                                         List<int> lstProIdGroupKala,int codeKalaAz, int codeKalaEla,List<int> lstKal_Ids,
                                                         List<int> lstDomIdRestoration, int codeAz, int codeEla,List<int> lstCodes, int tarikhAz, int tarikhEla,List<int> lstTarikhs, HesabdariDBDataContext db)
        {
            // Null lists become empty ones so the Select calls below never run on null, which
            // would throw ArgumentNullException. All seven list parameters are handled this way.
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
            if (lstCodes == null)
                lstCodes = new List<int>();
            if (lstTarikhs == null)
                lstTarikhs = new List<int>();
            // Each list becomes one comma-separated string. For example, goods {15, 22} give
            // kal_Ids "15,22". lstCodes becomes dID and lstTarikhs becomes reId.
            var api_Ids = string.Join(",", lstProIdVahedMali.Select(a => a.ToString()).ToArray());
            var kb_Ids = string.Join(",", lstProIdAnbar.Select(a => a.ToString()).ToArray());
            var ob_Ids = string.Join(",", lstDomIdRestoration.Select(a => a.ToString()).ToArray());
            var st_gocostId = string.Join(",", lstProIdGroupKala.Select(a => a.ToString()).ToArray());
            var kal_Ids = string.Join(",", lstKal_Ids.Select(a => a.ToString()).ToArray());
            var dID = string.Join(",", lstCodes.Select(a => a.ToString()).ToArray());
            var reId = string.Join(",", lstTarikhs.Select(a => a.ToString()).ToArray());
            // The argument order must match the DAL signature exactly. Every parameter is an int
            // or a string, so swapping two of the same type, such as ob_Ids and st_gocostId, still
            // compiles.
            return _VaredehSaderehReportDAL.GetListView(fcId, api_Ids, kb_Ids, groupKalaAz, groupKalaEla, st_gocostId, codeKalaAz, codeKalaEla, kal_Ids, ob_Ids, codeAz, codeEla, dID, tarikhAz, tarikhEla, reId, db);
        }
    }
}
