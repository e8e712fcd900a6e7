/*
 * Reads goods-balancing decrease rows from Bargeh with one Dapper query, restricted to a fixed
 * Dom_ID, aliasing the code column to Code and mapping the rows into GoodsBalancingView. Every
 * filter is optional: the lists apply only when non-empty and the dates only when above 0. Empty
 * lists with zero dates return every row for that Dom_ID.
 */
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL.Dal;
using Dapper;
using System.Data.SqlClient;
using ALSARIA.StoreRequest_BLL.Models;

namespace ALSARIA.Trade.Billing_BLL.Dal;

public class GoodsBalancingDecreaseDal : BargehDal
{
    public GoodsBalancingDecreaseDal(CurrentUserView currentUser) : base(currentUser) { }

    public List<GoodsBalancingView> GetAllView(List<int> lstFc_IDs, List<int> lstOrgIds, int sDate, int eDate, SqlConnection cnn)
    {


        var sql = $@"select Code_GoodsBalancingDecrease as [Code],Fc_ID,Date_GoodsBalancingDecrease,Pro_ID_Organization,Description_GoodsBalancingDecrease,
                  Descriptions_GoodsBalancingDecreaseItem, Goo_ID, Quantity1_GoodsBalancingDecreaseItem, Quantity2_GoodsBalancingDecreaseItem, Quantity_GoodsBalancingDecreaseItem,
                          SottypeBarghKala, BargehKala_ID  from Bargeh where Dom_ID={2392}";

        if (lstFc_IDs.Count > 0)
        {
            // The IDs are joined with commas, so a list of 3 and 7 appends "and Fc_ID in (3,7)".
            sql = sql + $"  and Fc_ID in ({string.Join(",", lstFc_IDs)})";
        }

        if (lstOrgIds.Count > 0)
        {
            sql = sql + $"  and Pro_ID_Organization in ({string.Join(",", lstOrgIds)})";
        }

        if (sDate > 0)
        {
            // Both date bounds are inclusive and are compared against the decrease date column.
            sql = sql + " and Date_GoodsBalancingDecrease>=" + sDate;
        }

        if (eDate > 0)
        {
            sql = sql + " and Date_GoodsBalancingDecrease<=" + eDate;
        }

        return cnn.Query<GoodsBalancingView>(sql).ToList();
    }

}
