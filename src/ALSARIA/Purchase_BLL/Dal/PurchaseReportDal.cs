/*
 * Builds and runs a purchase-receipt report query, joining each receipt row to goods, group,
 * store, document-number and personnel views for display names. Optional date bounds and ID lists
 * narrow the rows, which are ordered by receipt date and mapped through Dapper. LEFT JOINs keep a
 * receipt even when a lookup row is missing, leaving that name null.
 */
using Dapper;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL.Models;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Purchase_BLL.Dal
{
    public class PurchaseReportDal
    {
        /// <summary>
        /// Each list must be non-null because Any() is called on it. An empty list applies no
        /// filter for that column.
        /// </summary>
        public List<PurchaseReportModelView> GetAllView(List<int> lstFc_IDs, List<int> lstOrgs, List<int> lstCreateUsers, int sDate, int eDate, SqlConnection cnn)
        {
            // WHERE 1=1 lets each optional filter below be appended uniformly with AND.
            string sql = $@"SELECT r.*, gf.Name as GoodName,g.NameString as GroupName,du.Name as RequestUserName,se.FirstName + ' ' + se.LastName as BuyerName,o.Name + ' (انبار ' + o.OrgCode + ')' as StoreName
FROM [Purchase_v].[ReceiveTable] r 
LEFT JOIN [Base_Goods_v].[GoodsForView] gf on gf.Id=r.BD_ID
LEFT JOIN [Base_Goods_v].[GroupView] g on g.nGPID=r.IndexTD_ID
LEFT JOIN [Store_v].[OrganizationView] o on o.ID= r.Org_ID
LEFT JOIN [WorkflowManagement_v].[DocumentNumberView] du on du.ID=r.NumberID
LEFT JOIN [Authentication_v].[SecurityPersonnelView] se on se.ID=r.BuyerID
WHERE 1=1";

            // Dates are integers compared numerically. Zero or less leaves that side of the range
            // open, and both bounds are inclusive.
            if (sDate > 0)
            {
                sql = sql + $@" AND r.ReceiptDate>=" + sDate.ToString();
            }
            if (eDate > 0)
            {
                sql = sql + $@" AND r.ReceiptDate<=" + eDate.ToString();
            }

            if (lstFc_IDs.Any())
            {
                // For example, [3,7] appends " AND r.BD_ID in(3,7)".
                sql = sql + $@" AND r.BD_ID in(" + string.Join(",", lstFc_IDs) + ")";
            }
            if (lstOrgs.Any())
            {
                sql = sql + $@" AND r.Org_ID in(" + string.Join(",", lstOrgs) + ")";
            }
            if (lstCreateUsers.Any())
            {
                sql = sql + $@" AND r.BuyerID in(" + string.Join(",", lstCreateUsers) + ")";
            }
            
            // ORDER BY is appended last because it must follow every WHERE condition.
            sql = sql + $@" ORDER BY r.ReceiptDate";
            var item = cnn.Query<PurchaseReportModelView>(sql).ToList();
            return item;
        }


    }
}
