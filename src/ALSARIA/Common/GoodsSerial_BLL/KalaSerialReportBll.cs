/*
 * Builds the column layout for a grid showing goods serial numbers and loads the rows for it.
 * InitGroup defines named column sets and Init defines the columns, and each column joins a set by
 * putting that set's Name in its ColumnSetName, so the names in the two methods must stay in step.
 * GetAllView hands the goods id and the caller's data context straight to the loader made in the
 * constructor. That loader is the only state the class keeps.
 */
using System.Collections.Generic;
using ALSARIA.Common.GoodsSerial_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using StockReports;

namespace ALSARIA.Common.GoodsSerial_BLL
{
    public class KalaSerialReportBll : BLL
    {
        #region Constructor
        /// <summary>
        /// Created once per instance in the constructor and used only by GetAllView.
        /// </summary>
        private readonly KalaSerialReportLoader _kalaSerialReportDAL;

        public KalaSerialReportBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _kalaSerialReportDAL = new KalaSerialReportLoader();
        }

        #endregion
        #region Methods
        /// <summary>
        /// Returns a new list on each call, so callers may change it freely. Priority orders the
        /// six sets from 1 to 6, with the blank-captioned "header" set first.
        /// </summary>
        public List<IntializeColumnSetGrid> InitGroup()
        {
            List<IntializeColumnSetGrid> CG = new List<IntializeColumnSetGrid>();
            CG.Add(new IntializeColumnSetGrid { Caption = " ", Name = "header", Priority = 1 });
            CG.Add(new IntializeColumnSetGrid { Caption = "فاکتور خرید", Name = "factorBuy", Priority = 2 });
            CG.Add(new IntializeColumnSetGrid { Caption = "فاکتور فروش", Name = "factorSale", Priority = 3 });
            CG.Add(new IntializeColumnSetGrid { Caption = "سند خرید", Name = "barbuy", Priority = 4 });
            CG.Add(new IntializeColumnSetGrid { Caption = "برگشت فروش", Name = "backSale", Priority = 5 });
            CG.Add(new IntializeColumnSetGrid { Caption = "برگشت خرید", Name = "backBuy", Priority = 6 });
            return CG;
        }
        /// <summary>
        /// Each ColumnSetName below must match a Name from InitGroup, or the column has no set to
        /// join. For example, StartDate and EndDate sit under "factorBuy".
        /// </summary>
        public List<IntializeGrid> Init()
        {
            List<IntializeGrid> IG = new List<IntializeGrid>();
            // This checkbox column is the only one marked editable. The rest are read-only report
            // values.
            IG.Add(new IntializeGrid { NameEnglishCol = "col1", NameFarsiCol = "انتخاب", ColumnType = ALSARIA.Enums.JanusColumnType.CheckBox, CanEdit = true, ColumnSetName = "header" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا", ColumnSetName = "header" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Kal_Title", NameFarsiCol = "عنوان کالا", ColumnSetName = "header" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Serial", NameFarsiCol = "سند", ColumnSetName = "header" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Mat_ID", NameFarsiCol = "شماره سند", ColumnSetName = "header" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Pin1", NameFarsiCol = "پین1", ColumnSetName = "header" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Pin2", NameFarsiCol = "پین2", ColumnSetName = "header" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Dom_Title_Status", NameFarsiCol = "وضعیت گارانتی", ColumnSetName = "header" });
            // The format "0000/00/00" splits an eight-digit integer date, so a value such as
            // 14020115 shows as 1402/01/15.
            IG.Add(new IntializeGrid { NameEnglishCol = "StartDate", NameFarsiCol = "تاریخ شروع گارانتی", ColumnSetName = "factorBuy", ColumnFormat = "0000/00/00" });
            IG.Add(new IntializeGrid { NameEnglishCol = "EndDate", NameFarsiCol = "تاریخ پایان گارانتی", ColumnSetName = "factorBuy", ColumnFormat = "0000/00/00" });
            IG.Add(new IntializeGrid { NameEnglishCol = "WarrantyDays", NameFarsiCol = "مدت گارانتی", ColumnSetName = "factorBuy" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Bar_Date_Purchase", NameFarsiCol = "تاریخ", ColumnFormat = "0000/00/00", ColumnSetName = "factorSale" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Bar_Customer_Purchase", NameFarsiCol = "طرف حساب", ColumnSetName = "factorSale" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Bar_Date_PurchaseBack", NameFarsiCol = "تاریخ", ColumnFormat = "0000/00/00", ColumnSetName = "barbuy" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Bar_Date_Sale", NameFarsiCol = "تاریخ", ColumnFormat = "0000/00/00", ColumnSetName = "backSale" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Bar_Customer_Sale", NameFarsiCol = "طرف حساب", ColumnSetName = "backSale" });
            IG.Add(new IntializeGrid { NameEnglishCol = "Bar_Date_SaleBack", NameFarsiCol = "تاریخ", ColumnFormat = "0000/00/00", ColumnSetName = "backBuy" });

            // This runs after every column is added, so all columns get a width of 100, including
            // any added above it later.
            IG.ForEach(x => x.Width = 100);

            return IG;
        }
        /// <summary>
        /// The caller owns the data context and its lifetime. The list comes back unchanged from
        /// the loader.
        /// </summary>
        public List<KalaSerialReportView> GetAllView(int kalId, HesabdariDBDataContext db)
        {
            return _kalaSerialReportDAL.GetSerialReport(kalId, db);
        }
        #endregion
    }
}
