/*
 * Reads goods-balancing increase rows from Bargeh with one Dapper query, restricted to a fixed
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

public class GoodsBalancingIncreaseDal : BargehDal
{
    public GoodsBalancingIncreaseDal(CurrentUserView currentUser) : base(currentUser) { }

    public List<GoodsBalancingView> GetAllView(List<int> lstFc_IDs, List<int> lstOrgIds, int sDate, int eDate, SqlConnection cnn)
    {


        var sql = $@"select Code_GoodsBalancingIncrease as [Code],Fc_ID,Date_GoodsBalancingIncrease,Pro_ID_Organization,Description_GoodsBalancingIncrease,
                  Descriptions_GoodsBalancingIncreaseItem, Goo_ID, Quantity1_GoodsBalancingIncreaseItem, Quantity2_GoodsBalancingIncreaseItem, Quantity_GoodsBalancingIncreaseItem,
                          SottypeBarghKala ,BargehKala_ID from Bargeh where Dom_ID={2391}";

        if (lstFc_IDs.Count > 0)
        {
            sql = sql + $"  and Fc_ID in ({string.Join(",", lstFc_IDs)})";
        }

        if (lstOrgIds.Count > 0)
        {
            // The unit IDs are joined with commas, so a list of 4 and 9 appends "and
            // Pro_ID_Organization in (4,9)".
            sql = sql + $"  and Pro_ID_Organization in ({string.Join(",", lstOrgIds)})";
        }

        if (sDate > 0)
        {
            // Both date bounds are inclusive and are compared against the increase date column.
            sql = sql + " and Date_GoodsBalancingIncrease>=" + sDate;
        }

        if (eDate > 0)
        {
            sql = sql + " and Date_GoodsBalancingIncrease<=" + eDate;
        }

        return cnn.Query<GoodsBalancingView>(sql).ToList();
    }

}
