/*
 * Builds the car profit-and-loss report. InitGrid describes twelve display columns, and
 * GetSoodZian loads one row per car through the repository, then computes each row's ProfitPrice
 * before returning the list. The two methods share no state. The column names in InitGrid match
 * the CarLossProfitView property names, so a grid configured from InitGrid can bind directly to
 * the rows GetSoodZian returns.
 */
using CarLossProfitData;
using ALSARIA.EntityView;
using System.Collections.Generic;

namespace ALSARIA.Trade.CarShowroom_BLL
{
    public class CarLossProfitBll : ALSARIA.Entity.BLL
    {
        /// <summary>
        /// Created once in the constructor and reused by every GetSoodZian call on this instance.
        /// </summary>
        CarLossProfitRepository RepCarLossProfitDal;
        public CarLossProfitBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
        {

            RepCarLossProfitDal = new CarLossProfitRepository();
        }

        /// <summary>
        /// Returns column definitions for the report grid, each with an English binding name and a
        /// Farsi header. Car_ID and Plaque are not summed, and every later column is marked SumCol.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> GridCollection = new List<IntializeGrid>();
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "Car_ID", NameFarsiCol = "کد ماشین" });
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "Plaque", NameFarsiCol = "پلاک ب و خ" });
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "Pro_Title_Brand", NameFarsiCol = "نام کالا- برند", SumCol = true });
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "PurchasePrice", NameFarsiCol = "قیمت خرید", SumCol = true });
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "PurchaseTransferPrice", NameFarsiCol = "هزینه انتقال خرید", SumCol = true });
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "PurchaseViolationPrice", NameFarsiCol = "هزینه جرائم خرید", SumCol = true });
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "SalePrice", NameFarsiCol = "قیمت فروش", SumCol = true });
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "SaleTransferPrice", NameFarsiCol = "هزینه انتقال فروش", SumCol = true });
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "SaleViolationPrice", NameFarsiCol = "هزینه جرائم فروش", SumCol = true });
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "IncreasePrice", NameFarsiCol = "هزینه انتقال خرید", SumCol = true });
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "DecreasePrice", NameFarsiCol = "هزینه جرائم خرید", SumCol = true });
            GridCollection.Add(new IntializeGrid() { NameEnglishCol = "ProfitPrice", NameFarsiCol = "سود یا زیان", SumCol = true });
            // Every column gets the same width of 100 after the list is built.
            foreach (var Collection in GridCollection)
            {
                Collection.Width = 100;

            }
            return GridCollection;
        }
        /// <summary>
        /// The caller supplies and owns the connection, and this method passes it unchanged to the
        /// repository.
        /// </summary>
        public List<ALSARIA.Trade.CarShowroom_BLL.Models.CarLossProfitView> GetSoodZian(System.Data.SqlClient.SqlConnection cnn)
        {
            var result = RepCarLossProfitDal.FetchCarLossProfits(cnn);
            // Callers always receive a list, possibly empty, and never null.
            if (result == null)
            {
                result = new List<Models.CarLossProfitView>();
            }
            foreach (var x in result)
            {
                // Sale-side net minus purchase-side net. For example, SalePrice 1000,
                // DecreasePrice 50, SaleTransferPrice 20 and SaleViolationPrice 0 give 1030, while
                // PurchasePrice 800, IncreasePrice 30, PurchaseTransferPrice 10 and
                // PurchaseViolationPrice 0 give 820, so ProfitPrice is 210. The value is set only
                // here, because the query returns no ProfitPrice column.
                x.ProfitPrice = x.SalePrice + x.DecreasePrice - x.SaleTransferPrice - x.SaleViolationPrice - (x.PurchasePrice + x.IncreasePrice - x.PurchaseTransferPrice - x.PurchaseViolationPrice);
            }
            return result;
        }
    }
}
