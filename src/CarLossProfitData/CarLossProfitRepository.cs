/*
 * Reads every row of Tbl_Car with one Dapper query and maps the columns onto CarLossProfitView by
 * matching names.
 */
using Dapper;
using ALSARIA.Trade.CarShowroom_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace CarLossProfitData
{
    internal class CarLossProfitRepository
    {
        /// <summary>
        /// Uses the caller's connection and leaves its lifetime to the caller.
        /// </summary>
        public List<ALSARIA.Trade.CarShowroom_BLL.Models.CarLossProfitView> FetchCarLossProfits(System.Data.SqlClient.SqlConnection Cnn)
        {
            // PurchasePrice sums OTVal_PriceD over Tbl_OPTV_OPTR rows whose Wz_Cod equals the
            // car's Car_Cod. PurchaseTransferPrice sums Car_TransferValue over every Tbl_Car row
            // sharing this car's Con_Cust_ID. ISNULL turns a subquery with no matches into 0.
            // Sale, transfer, add and discount amounts are multiplied by 10, and both violation
            // prices are fixed at 0. Aliases such as BuyValue and SaleValue have no matching
            // property, so Dapper leaves them unmapped.
            string sql = @"SELECT Car_ID,Plaque,Pro_Title_Brand,
                     ISNULL((SELECT SUM(OTVal_PriceD) FROM Tbl_OPTV_OPTR WHERE Wz_Cod=Car_Cod),0) AS PurchasePrice,
                     ISNULL((SELECT SUM(Car_TransferValue) FROM Tbl_Car WHERE Con_Cust_ID=Car.Con_Cust_ID),0) AS PurchaseTransferPrice,
                      0 AS PurchaseViolationPrice,
                      Car_SalePrice*10 as SalePrice,
                      Car_TransferPrice*10 AS SaleTransferPrice,
                      0 AS SaleViolationPrice,
                      Car_AddPrice*10 AS IncreasePrice,
                      Car_DisPrice*10 AS DecreasePrice,
                     ISNULL((SELECT SUM(OTVal_PriceD) FROM Tbl_OPTV_OPTR WHERE Wz_Cod=Car_Cod),0) AS BuyValue
                     ,ISNULL((SELECT SUM(Car_TransferValue) FROM Tbl_Car WHERE Con_Cust_ID=Car.Con_Cust_ID),0) AS BuyTransferValue,
                      Car_SalePrice*10 AS SaleValue,
                      Car_TransferPrice*10 AS SaleTransferValue,
                      0 AS BuyViolationPrice,
                      0 AS SaleViolationPrice
                      FROM Tbl_Car as Car
                      ";
            // ToList materialises all rows before returning, so the list is complete when the
            // method exits.
            var result = Cnn.Query<ALSARIA.Trade.CarShowroom_BLL.Models.CarLossProfitView>(sql).ToList();
            return result;
        }
    }
}
