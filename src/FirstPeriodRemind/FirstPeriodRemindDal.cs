/*
 * Sums first-period remainder quantities, wages and ounce figures per Kal_Id. The data comes from
 * Gold_FirstPeriodRemindDoc headers joined to their Gold_FirstPeriodRemindKala lines, narrowed by
 * optional ID lists and a DocDate range. Each group is mapped to FirstPeriodRemindView through
 * Dapper on a connection the caller supplies.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL.Dal;
using ALSARIA.Trade.Gold_BLL.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace FirstPeriodRemind
{
    class FirstPeriodRemindDal : BargehDal
    {
        CurrentUserView CurrentUserInfo;
        /// <summary>
        /// The user view is kept in a field and also handed to the BargehDal base constructor.
        /// </summary>
        public FirstPeriodRemindDal(CurrentUserView currentdal) : base(currentdal)
        {
            this.CurrentUserInfo = currentdal;
        }
        /// <summary>
        /// Every list must be non-null because Any() is called on each one, and an empty list
        /// leaves that column unfiltered. Date bounds are inclusive and a value of zero or less
        /// drops the bound: fromDate 0 with toDate 500 adds only DocDate&lt;=500.
        /// </summary>
        public List<FirstPeriodRemindView> QueryFirstPeriodRemindFiltered(List<int> lstStatus_IDs, List<int> lstOrg_IDs, List<int> lstTaf_IDs,
                 List<int> lstKal_IDs, int fromDate, int toDate, SqlConnection dbconnection)
        {
            // The condition Status_Id=0 applies only when no status list is given; a status list
            // added below replaces it.
            string strQuery = String.Format(@"
         
 SELECT  [Kal_Id]
     ,sum(isnull(kt.Qty,0)) as DebQty
          ,sum(isnull(kt.Wage,0))  as DebWage
      ,sum(isnull(kt.OunceQty,0))  as DebOunceQty
      ,sum(isnull(kt.OunceWage,0))  as DebOunceWage
  FROM  [Gold_FirstPeriodRemindDoc] k
  inner join  Gold_FirstPeriodRemindKala kt on kt.Doc_ID =k.Doc_ID
where 1=1");

            if (lstKal_IDs.Any())
            {
                // IDs are joined with commas, so [3,7] becomes " and  Kal_Id in( 3,7)".
                strQuery += " and  Kal_Id in( " + string.Join(",", lstKal_IDs) + ")";
            }
            if (lstStatus_IDs.Any())
            {
                strQuery += " and  Status_Id in( " + string.Join(",", lstStatus_IDs) + ")";
            }
            else
            {
                strQuery += " and  Status_Id=0";
            }
            if (lstOrg_IDs.Any())
            {
                strQuery += " and  Org_Id in( " + string.Join(",", lstOrg_IDs) + ")";
            }
            if (lstTaf_IDs.Any())
            {
                strQuery += " and  Taf_Id in( " + string.Join(",", lstTaf_IDs) + ")";
            }
            if (fromDate > 0)
            {
                strQuery += " and  DocDate>=" + fromDate.ToString();
            }
            if (toDate > 0)
            {
                strQuery += " and  DocDate<=" + toDate.ToString();
            }

            // GROUP BY must come after every WHERE condition, so it is appended only once all
            // filters are in place.
            strQuery += @"
GROUP BY Kal_Id";
            

                // Dapper maps columns by name onto FirstPeriodRemindView, and isnull makes null
                // line values count as 0 in each sum.
                var dbresult = dbconnection.Query<FirstPeriodRemindView>(strQuery).ToList();
            return dbresult;
        }

    }
}
