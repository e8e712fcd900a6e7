/*
 * Produces the rows and column layout for a stock card of one item in one warehouse up to a given
 * date. InitGrid describes the grid columns by binding each one to a StoreKardexReportView
 * property name with a Persian caption. GetListView checks its inputs and fetches movement rows
 * from StoreKardexReportDal. It then orders and numbers the rows and fills either the receipt or
 * the issue columns, plus running balances. The data context comes from the caller on each call,
 * while the dal object is built once and reused.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Store.Report_BLL.Models.Official;
using ALSARIA.Utility;
using ALSARIA.Store.Report_BLL.Dal.Official;

namespace ALSARIA.Store.Report_BLL.Official
{
    public class GoodsKardexReportBll : BLL
    {
         /// <summary>
         /// Created in the constructor and used only by GetListView.
         /// </summary>
         private StoreKardexReportDal _dal;
        public GoodsKardexReportBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new StoreKardexReportDal();
        }

        /// <summary>
        /// The list order is the column order on screen, and SumCol marks the columns the grid
        /// totals.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var intializeGrids = new List<IntializeGrid>();

            // Bound to the Radif value that GetListView assigns after sorting, not to a data
            // column.
            intializeGrids.Add(new IntializeGrid { NameEnglishCol = "Radif", NameFarsiCol = "ردیف" });
            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.Tarikh), NameFarsiCol = "تاریخ" });

            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.Saat), NameFarsiCol = "زمان" });
            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.TypeDocFarsi), NameFarsiCol = "نوع سند" });
            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.DocNum), NameFarsiCol = "شماره سند" });

            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.QuantityReceipt), NameFarsiCol = "ورودی", SumCol = true });
            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.PriceReceipt), NameFarsiCol = "مبلغ وردی", SumCol = true });

            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.QuantityDraft), NameFarsiCol = "خروجی", SumCol = true });
            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.PriceDraft), NameFarsiCol = "مبلغ خروجی", SumCol = true });

            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.QuantityRemind), NameFarsiCol = "مانده تعدادی", SumCol = true });
            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.PriceRemind), NameFarsiCol = "مانده مبلغی", SumCol = true });

            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.PriceAvg), NameFarsiCol = "مبلغ واحد کنترلی", SumCol = true });
            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.Price), NameFarsiCol = "مبلغ واحد دفتری", SumCol = true });
            intializeGrids.Add(new IntializeGrid { NameEnglishCol = nameof(StoreKardexReportView.Price_SDAI), NameFarsiCol = "مبلغ واحد فاکتور", SumCol = true });
            
            // Sets every column to the same width of 100, overriding any width given above.
            foreach (var item in intializeGrids)
            {
                item.Width = 100;
            }
            return intializeGrids;

        }

        /// <summary>
        /// Each selection must be positive. The first zero or negative one throws a HiException
        /// carrying a Persian message, before the database is touched.
        /// </summary>
        public List<StoreKardexReportView> GetListView(int fcId,int kalId,int domIdRestoration,int tarikhEla,HesabdariDBDataContext db)
        {

            #region انبار خالی نباشد

            if (fcId <= 0)
            {
                res.FarsiMessage = "انبار انتخاب نشده است";
                throw new HiException(res);
            }

            #endregion
            #region کالا خالی نباشد

            if (kalId <= 0)
            {
                res.FarsiMessage = "کالا انتخاب نشده است";
                throw new HiException(res);
            }

            #endregion

            #region روش عودت خالی نباشد

            if (domIdRestoration <= 0)
            {
                res.FarsiMessage = "روش عودت انبار انتخاب نشده است";
                throw new HiException(res);
            }

            #endregion
            #region تاریخ خالی نباشد

            if (tarikhEla <= 0)
            {
                res.FarsiMessage = "تاریخ تنهیی به کارت رسمی انتخاب نشده است";
                throw new HiException(res);
            }

            #endregion

            // Sorts by date, then time, then document type id, so rows at the same moment keep a
            // fixed order. The running balances below depend on this order.
            var list = _dal.GetListView(fcId, kalId, domIdRestoration, tarikhEla, db).OrderBy(q=>q.Tarikh).ThenBy(q=>q.Saat).ThenBy(q=>q.Dom_ID_DocType).ToList();
            {
                // Numbering starts at 1 and follows the sorted order.
                var radif = 1;
                list.ForEach(q => q.Radif = radif++);
            }

            // Balances start at zero with no opening amount, so the first row's balance equals its
            // own movement.
            decimal remainingPrice = 0;
            var remainingCount = 0.0;
            foreach (var item in list)
            {
                item.Price = item.Price_SDAI;
                // Only the Saved document type counts as a receipt, and every other type is
                // treated as an issue. For example, a receipt of 10 at 5 and then an issue of 4 at
                // 5 gives balances of 10 and 50, then 6 and 30.
                if ((DocTypeEnum)item.Dom_ID_DocType == DocTypeEnum.Saved){
                    item.QuantityReceipt = item.Quantity;
                    item.PriceReceipt = (decimal)item.Quantity * item.Price;

                    remainingPrice += item.PriceReceipt;
                    remainingCount += item.Quantity;
                }
                else{                    
                    item.QuantityDraft = item.Quantity;
                    // Issues are valued at the same Price_SDAI unit price as receipts.
                    item.PriceAvg = item.Price_SDAI;
                    item.PriceDraft = (decimal)item.Quantity * item.PriceAvg;

                    remainingPrice -= item.PriceDraft;
                    remainingCount -= item.Quantity;
                }

                // Each row keeps the balance as it stands after its own movement.
                item.QuantityRemind = remainingCount;
                item.PriceRemind = remainingPrice;

            }
            
            return list;
        }
    }
}
