/*
 * Builds kartex reports over Gold_KartboardGoldView, either row by row or summed per group, and
 * maps them through Dapper on a connection the caller supplies. Both methods read one
 * KartexKalaReportFilter and keep only rows whose DocStatus_Id equals EssentialActionDone. Each
 * non-empty ID list or positive date bound adds one AND condition. GetKartextDetail fills all
 * optional clauses into String.Format placeholders of a single template. GetKartexKalaGroupReport
 * appends them after the base text and ends with the GROUP BY picked by GroupByItem.
 */
using ALSARIA.Base.Goods_BLL.Dal;
using ALSARIA.Base.Goods_BLL.Dal;
using ALSARIA.Common_BLL.Dal;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Trade.Gold_BLL.Models;
using System.Collections.Generic;
using System.Data.SqlClient;
using System;
using Dapper;
using System.Linq;
using ALSARIA.TafsiliPack_BLL.Dal;

namespace KartexReportData
{
    class KartexReportDal
    {

        /// <summary>
        /// Placeholders {0} to {6} take the date and ID conditions, {7} takes FC_ID and {8} takes
        /// the DomType_ID list. Each optional one becomes an empty string when its filter value is
        /// absent, and all filter lists must be non-null. Org_Id must also appear in
        /// Gold_KartextRes for the FC_Id, on top of any lstOrg_Ids condition, and DomStatus_ID is
        /// fixed at 41.
        /// </summary>
        public List<KartextKalaTafsiliView> GetKartextDetail(KartexKalaReportFilter filter, SqlConnection dbconnection)
        {
            // RowNumber counts rows in FactorDateN and then FactorNumber order. OpeningQty is
            // Buy-Sale-Tlaf+FutureOprating, so Buy 10, Sale 4, Tlaf 1 and FutureOprating 2 give
            // 7.000. AmountOpening and CaratesOpening are always returned as 0 by this query.
            string strQuery = String.Format(@"SELECT

  ROW_NUMBER() OVER (ORDER BY [FactorDateN],[FactorNumber]) as RowNumber

,    FactorDateN,[FactorNumber],[Wage],[Qty],[OrgTitle],[TafsiliTitle],[TafsiliCode]

,[keyDesc],[keyType],[Buy],[Sale],[FutureOprating],[OunceWage],[OunceQty],[Tlaf],[Remain]
,Convert(decimal(18,3),([Buy]- [Sale]- [Tlaf]+[FutureOprating]) ) as OpeningQty
,Convert(decimal(18,3),([OunceWage]- [OunceQty]) ) as AmountRemained
,Convert(decimal(18,3),([Wage]- [OunceWage]) ) as CaratesRemained
,cast(0 as decimal(18,3) ) as AmountOpening
,cast(0 as decimal(18,3) )  as CaratesOpening

  FROM  [Gold_KartboardGoldView] 
where 
 DocStatus_Id=" + (int)SaleInvoiceHeaderView.StatusEnumDoc.EssentialActionDone + " {0} {1} {2} {3} {4} {5} {6} and DomStatus_ID=41 and  Org_Id in (Select Org_ID from [Gold_KartextRes] where FC_Id={7}) {8} ",

                (filter.FromDate > 0) ? " and DocDate>=" + filter.FromDate : "",
                  (filter.ToDate > 0) ? " and DocDate<=" + filter.ToDate : "",
                ((filter.lstOrg_Ids.Any())) ? " and Org_Id in(" + string.Join(",", filter.lstOrg_Ids) + ")" : "",
                ((filter.lstTaf_Ids.Any())) ? " and Taf_Id in(" + string.Join(",", filter.lstTaf_Ids) + ")" : "",
                 ((filter.lstTafsiliGroup_Ids.Any())) ? " and TafsiliGroup_Id in(" + string.Join(",", filter.lstTafsiliGroup_Ids) + ")" : "",
                        ((filter.lstKal_Ids.Any())) ? " and Kal_ID in(" + string.Join(",", filter.lstKal_Ids) + ")" : "",
                                               ((filter.lstKalaGroup_Ids.Any())) ? " and GoodGroup_Id in(" + string.Join(",", filter.lstKalaGroup_Ids) + ")" : "",
                                               filter.FC_ID
                                               , ((filter.lstDom_Id_Types.Any())) ? " and [DomType_ID] in(" + string.Join(",", filter.lstDom_Id_Types) + ")" : "");

            // No grouping is done, so the result has one row per matching view row.
            var query=dbconnection.Query<KartextKalaTafsiliView>(strQuery).ToList();
            return query;
        }

        public List<KartextKalaGroupView> GetKartexKalaGroupReport(KartexKalaReportFilter filter, SqlConnection dbconnection)
        {

            string selectColumn = "";
            string selectColumn2 = "";
            // GroupByItem selects both the GroupId/GroupTitle columns and the matching GROUP BY.
            // If no case matches, both strings stay empty, and the sums come back as a single row
            // over all filtered data.
            if (filter.GroupByItem == (int)Trade_KartexKalaReport_GroupByItem.Kala )
            {
                // GroupTitle is looked up by a correlated subquery through the alias Kartex, which
                // the FROM clause below declares.
                selectColumn = @", Kal_Id as GroupId,
  (Select Kal_Title From base_kala Where Kal_Id=Kartex.Kal_Id) as GroupTitle";

                selectColumn2 = @"Group by Kal_Id";
            }
            else if (filter.GroupByItem ==(int)Trade_KartexKalaReport_GroupByItem.Store)
            {
                selectColumn = @",Org_Id as GroupId,
  (Select Org_Title From Org_Organization Where Org_Id=Kartex.Org_Id) as GroupTitle";

                selectColumn2 = @"Group by Org_Id";
            }
            else if (filter.GroupByItem == (int)Trade_KartexKalaReport_GroupByItem.Tafsili)
            {
                selectColumn = @", Taf_Id as GroupId,
  (Select Taf_Title From Com_Tafsili Where Taf_Id=Kartex.Taf_Id) as GroupTitle";

                selectColumn2 = @"Group by Taf_Id";
            }
            else if (filter.GroupByItem == (int)Trade_KartexKalaReport_GroupByItem.KalaGroup)
            {
                selectColumn = @", GoodGroup_Id as GroupId,
 (Select BaseGood_Title From Base_GoodGroups Where BaseGood_Id= GoodGroup_Id)  as GroupTitle";

                selectColumn2 = @"Group by GoodGroup_Id";
            }


            // {0} places the group columns between Qty and Buy. The derived columns subtract sums
            // rather than summing per row. AmountRemained is converted to decimal(18,0) here, so a
            // difference of 12.6 comes back as 13.
            string strQuery = String.Format(@"SELECT  
sum([Wage]) as Wage
,sum([Qty]) as Qty
                {0}
,sum([Buy])  as Buy
,sum([Sale]) as Sale
,sum([FutureOprating]) as FutureOprating
,sum([OunceWage]) as OunceWage
,sum([OunceQty]) as OunceQty
,sum([Tlaf]) as Tlaf
,sum([Remain]) as Remain
,Convert(decimal(18,3),(sum([Buy])-sum([Sale])-sum([Tlaf])+sum([FutureOprating])) ) as OpeningQty
,Convert(decimal(18,0),(sum([OunceWage])-sum([OunceQty])) ) as AmountRemained
,Convert(decimal(18,3),(sum([Wage])-sum([OunceWage])) )  as CaratesRemained
  FROM  [Gold_KartboardGoldView] Kartex
where 
 DocStatus_Id=" + (int)SaleInvoiceHeaderView.StatusEnumDoc.EssentialActionDone + " and FC_ID={1}", 
 
 
 
 selectColumn, filter.FC_ID);

            // The base text ends with the FC_ID condition, so each appended filter begins with "
            // and".
            if (filter.FromDate > 0)
            {
                strQuery += " and DocDate>=" + filter.FromDate;
            }
            if (filter.ToDate > 0)
            {
                strQuery += " and DocDate<=" + filter.ToDate;
            }
            if (filter.lstDom_Id_Types.Any())
            {
                strQuery += " and [DomType_ID] in(" + string.Join(",", filter.lstDom_Id_Types) + ")";
            }
            if (filter.lstKalaGroup_Ids.Any())
            {
                strQuery += " and GoodGroup_Id in(" + string.Join(",", filter.lstKalaGroup_Ids) + ")";
            }
            if (filter.lstKal_Ids.Any())
            {
                strQuery += " and Kal_ID in(" + string.Join(",", filter.lstKal_Ids) + ")";
            }
            if (filter.lstOrg_Ids.Any())
            {
                strQuery += " and Org_Id in(" + string.Join(",", filter.lstOrg_Ids) + ")";
            }
            if (filter.lstTafsiliGroup_Ids.Any())
            {
                strQuery += " and TafsiliGroup_Id in(" + string.Join(",", filter.lstTafsiliGroup_Ids) + ")";
            }
            if (filter.lstTaf_Ids.Any())
            {
                strQuery += " and Taf_Id in(" + string.Join(",", filter.lstTaf_Ids) + ")";
            }
            // The GROUP BY is added only after the last WHERE condition, because SQL needs it to
            // follow the filters.
            strQuery += " " + selectColumn2;

            // One KartextKalaGroupView is returned per group, or a single row when no group was
            // chosen.
            var query = dbconnection.Query<KartextKalaGroupView>(strQuery).ToList();
            return query;
        }
    }
}
