/*
 * Reads gold invoice rows, first-period remainder totals, document titles and Rays rows through
 * Dapper on a connection the caller opens and keeps. Each query method builds its SQL as a string,
 * runs it once and returns the mapped rows as a list. Most methods start from a fixed base and add
 * one AND clause for each non-empty ID list and each positive date bound. GoldFactorDal stores the
 * CurrentUserView it receives and also passes it to BargehDal.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Trade.Base_BLL.Dal;
using ALSARIA.Trade.Gold_BLL.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;



namespace GoldFactors
{
    class GoldFactorDal : BargehDal
    {
        CurrentUserView CurrentUserInfo;
        public GoldFactorDal(CurrentUserView currentdal) : base(currentdal)
        {
            this.CurrentUserInfo = currentdal;
        }
        /// <summary>
        /// All lists must be non-null. Unlike the first-period query, an empty status list adds no
        /// status condition here, so every status is returned.
        /// </summary>
        public List<FactorGoldView> GetFactorGoldList(List<int> lstStatus_IDs, List<int> lstOrg_IDs, List<int> lstTaf_IDs,
            List<int> lstKal_IDs,int fromDate,int toDate,bool isBackSpace,SqlConnection conn)
        {
            // The schema name and the OrgSaleType value are fixed in the code and formatted into
            // the template, and every column of FactorGoldView is selected.
            string strQuery = String.Format(
                "Select * from  [{0}].[FactorGoldView]   where  OrgSaleType={1}"
                , 2233.ToString(), 101.ToString());

            if (lstKal_IDs.Any())
            {
                strQuery += " and  Kal_Id in( " + string.Join(",", lstKal_IDs) + ")";
            }
            if (lstStatus_IDs.Any())
            {
                strQuery += " and  StatusID in( " + string.Join(",", lstStatus_IDs) + ")";
            }
            if (lstOrg_IDs.Any())
            {
                strQuery += " and  Org_Id in( " + string.Join(",", lstOrg_IDs) + ")";
            }
            if (lstTaf_IDs.Any())
            {
                strQuery += " and  Taf_Id in( " + string.Join(",", lstTaf_IDs) + ")";
            }
            // Both FactorDate bounds are inclusive, and 0 leaves that side open.
            if (fromDate>0)
            {
                strQuery += " and  FactorDate>=" + fromDate.ToString();
            }
            if (toDate > 0)
            {
                strQuery += " and  FactorDate<=" + toDate.ToString();
            }

            // No grouping is done, so the list holds one FactorGoldView per matching view row.
            var dbresult = conn.Query<FactorGoldView>(strQuery).ToList();

            return dbresult;
        }

        /// <summary>
        /// Columns carry the k. or kt. prefix because of the join. Status, Org and DocDate are
        /// filtered on the header, and Kal and Taf on the lines. An empty status list adds no
        /// status condition.
        /// </summary>
        public List<FirstPeriodRemindView> GetFirstPeriodRemindList(List<int> lstStatus_IDs, List<int> lstOrg_IDs, List<int> lstTaf_IDs,
            List<int> lstKal_IDs, int fromDate, int toDate, SqlConnection dbconnection)
        {
            // A GROUP BY on Kal_Id is appended after the filters, so the sums come back per item.
            string strQuery = String.Format(@"
  
   SELECT   [Kal_Id]
     ,sum(isnull(kt.Qty,0)) as BedQty
          ,sum(isnull(kt.Wage,0))  as BedWage
      ,sum(isnull(kt.OunceQty,0))  as BedOunceQty
      ,sum(isnull(kt.OunceWage,0))  as BedOunceWage
  FROM  [Gold_FirstPeriodRemindDoc] k
  inner join  Gold_FirstPeriodRemindKala kt on kt.Doc_ID =k.Doc_ID
where 1=1
    ", 0);
            if (lstKal_IDs.Any())
            {
                strQuery += " and  kt.Kal_Id in( " + string.Join(",", lstKal_IDs) + ")";
            }
            if (lstStatus_IDs.Any())
            {
                strQuery += " and k.Status_Id in( " + string.Join(",", lstStatus_IDs) + ")";
            }
            if (lstOrg_IDs.Any())
            {
                strQuery += " and  k.Org_Id in( " + string.Join(",", lstOrg_IDs) + ")";
            }
            if (lstTaf_IDs.Any())
            {
                strQuery += " and kt.Taf_Id in( " + string.Join(",", lstTaf_IDs) + ")";
            }
            if (fromDate > 0)
            {
                strQuery += " and k.DocDate>=" + fromDate.ToString();
            }
            if (toDate > 0)
            {
                strQuery += " and  k.DocDate<=" + toDate.ToString();
            }

            strQuery += " group by [Kal_Id]";
            var dbresult = dbconnection.Query<FirstPeriodRemindView>(strQuery).ToList();
            return dbresult;
        }
        public List<IDCodeTitleView> GetIdCodeTitles(string strIds, SqlConnection dbconnection)
        {
            // The input is split on commas, each piece is trimmed, and only pieces that parse as
            // int are kept, so " 5, x,12" becomes "5,12" and null is treated as an empty string.
            string safeIds = string.Join(",", (strIds ?? string.Empty).Split(',')
                .Select(s => int.TryParse(s.Trim(), out int id) ? (int?)id : null)
                .Where(id => id.HasValue)
                .Select(id => id.Value));
            string strQuery = String.Format(
              @"
                 select  Doc_Id as ID, DocNumber as Code,DocNumber+'-'+Convert(varchar(15),[DocNumber]) as Title
                  from gold_FactorDoc
                  where gold_FactorDoc.Doc_id in ({0})",safeIds);
            var dbresult = dbconnection.Query<IDCodeTitleView>(strQuery).ToList();
            return dbresult;
        }
        public List<RaysView> GetRays(int saleId, int mode, SqlConnection dbconnection)
        {
            // ModeId is always filtered, and Sal_ID only when saleId is above 0. Mode 3 with
            // saleId 0 gives "where ModeId=3 ", while saleId 8 also appends " and Sal_ID=8".
            string strQuery = String.Format(@"
                      select * from Rays where ModeId={0} {1} ", mode, saleId > 0 ? " and Sal_ID=" + saleId : "");
            var dbresult = dbconnection.Query<RaysView>(strQuery).ToList();
            return dbresult;
        }


    }
}
