/*
 * Reads goods quantities and prices for a fiscal cycle, organization and end date from SQL table
 * functions. GetAllList joins each function row to its goods and warehouse records, optionally
 * filters by goods group, and nets inbound against outbound quantity per goods and warehouse.
 * F_T_GetMianginPrice returns another function's rows unchanged. Both methods use the caller's
 * data context and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.TafsiliPack_BLL.Models;
using ALSARIA.Entity;
using Dapper;
using System.Data.SqlClient;
using ALSARIA.EntityView;
namespace ALSARIA.TafsiliPack_BLL.Dal
{
    public class ManagementAccountGoodsDal
    {
        public List<ManagementAccountGoodsView> GetAllList(int fcId, int orgId, int endDate,List<int> lstGroups, HesabdariDBDataContext db)
        {
            // The three arguments are formatted into the SQL text, and the fourth function
            // argument is always 0.
            var view = db.ExecuteQuery<fGetKalaVaredeSadere>($"select * from dbo.fGetKalaVaredeSadere({fcId},{orgId},{endDate},0)");

            var qTafsili = from f in view
                           join k in db.kalas on f.Kal_ID equals k.ID
                           join p in db.OtherProperties on f.Pro_ID_Anbar equals p.ID
                           select new { f , k , p };

            // An empty group list keeps every row; otherwise only goods whose Pro_ID_Grooh is in
            // the list remain.
            qTafsili = qTafsili.Where(a => lstGroups.Any()? lstGroups.Contains(a.k.Pro_ID_Grooh):true);
            var qGr = from qq in qTafsili
                      select new
                      {
                          Kal_ID = qq.k.ID,
                          Kal_Code = qq.k.Code,
                          Kal_Title = qq.k.Name,
                          Pro_ID_Anbar = qq.p.ID,
                          Pro_Code_Anbar = qq.p.Code,
                          Pro_Title_Anbar = qq.p.Name,
                          Pro_Code = qq.p.Code,
                          Pro_Title = qq.p.Title,
                          Dt = qq.f
                      };
            // Rows are grouped per goods and warehouse, and Quantity is inbound minus outbound, so
            // inbound rows of 10 and 4 with outbound 6 give 8. Every result row starts with
            // Selected set to true.
            var result =( from grp in qGr.GroupBy(a => new { a.Kal_ID, a.Kal_Code, a.Kal_Title, a.Pro_ID_Anbar, a.Pro_Code_Anbar, a.Pro_Title_Anbar, a.Pro_Code, a.Pro_Title })
                                 select new ManagementAccountGoodsView() { Kal_ID = grp.Key.Kal_ID, Kal_Code = grp.Key.Kal_Code, Kal_Title = grp.Key.Kal_Title, Pro_ID_Anbar = grp.Key.Pro_ID_Anbar, Pro_Code_Anbar = grp.Key.Pro_Code_Anbar, Pro_Title_Anbar = grp.Key.Pro_Title_Anbar, Quantity = grp.Sum(a=> a.Dt.Varede) - grp.Sum(a=> a.Dt.Sadere), Selected = true }).ToList();
            return result.ToList();
        }

        public List<F_T_GetMianginPriceResult> F_T_GetMianginPrice(int fcId,int orgId, int endDate,HesabdariDBDataContext db)
        {
            var query = db.ExecuteQuery<F_T_GetMianginPriceResult>(@$"SELECT * FROM dbo.fn_T_GetMianginPrice({fcId},{orgId},{endDate},0)");
            return query.ToList();
        }
    }
}
