/*
 * Builds a string of "and" filter clauses over gold-row type, state and type ids, appends an
 * ordering on inserttime, and runs it with Dapper on a caller-supplied connection, mapping the
 * rows to TradeListView. The only bound parameter is taradadche, taken from bargehRowId.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL.Dal;
using ALSARIA.Trade.Gold_BLL.Models;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.SqlClient;

namespace GoldTradeListing
{
    internal class GoldTradeListDal : BargehDal
    {
        CurrentUserView currentUser;


        public GoldTradeListDal(CurrentUserView currentUserView) : base(currentUserView)
        {
            currentUser = currentUserView;
        }

        public List<TradeListView> GetTradeList(long bargehRowId, List<BargehGoldRowType> goldRowTypeIdList, List<VaziatBargeh> vaziatBargehIdList, List<NoeBargeh> noeBargehIdList, int NoeBargehId, int VaziatBargehId, SqlConnection db)
        {
            // Null lists become empty lists so BuildFilter can call Any() without null checks. An
            // empty list adds no clause.
            if (goldRowTypeIdList == null)
                goldRowTypeIdList = new List<BargehGoldRowType>();

            if (vaziatBargehIdList == null)
                vaziatBargehIdList = new List<VaziatBargeh>();

            if (noeBargehIdList == null)
                noeBargehIdList = new List<NoeBargeh>();


            string sql = BuildFilter(goldRowTypeIdList, vaziatBargehIdList,noeBargehIdList, NoeBargehId, VaziatBargehId);
            // The ordering goes after every filter clause, so it always ends the text.
            sql += @"  order by inserttime";
          
            // The caller owns the connection and its lifetime. Filter values are written into the
            // text, while bargehRowId is bound as the named parameter taradadche.
            var data = db.Query<TradeListView>(sql, new { taradadche = bargehRowId }).ToList();
            return data;
        }
        private string BuildFilter(List<BargehGoldRowType> goldRowTypeIdList, List<VaziatBargeh> vaziatBargehIdList, List<NoeBargeh> noeBargehIdList, int NoeBargehId, int VaziatBargehId)
        {
            var sql = @"";

            // Each enum is cast to int and the values are joined with commas. For example, values
            // 2 and 5 give " and NoeBargehRowId in (2,5)".
            if (noeBargehIdList.Any())
            {
                sql = sql
                     + @" and NoeBargehRowId in ("
                     + string.Join(",", noeBargehIdList.Select(x => (int)x))
                     + @")";
            }

            if (goldRowTypeIdList.Any())
            {
                sql = sql
                     + @" and BargehGoldRowType in ("
                     + string.Join(",", goldRowTypeIdList.Select(x => (int)x))
                     + @")";
            }

            if (vaziatBargehIdList.Any())
            {
                sql = sql
                     + @" and VaziatBargehRowId in ("
                     + string.Join(",", vaziatBargehIdList.Select(x => (int)x))
                     + @")";
            }
           // A value of zero or less adds no clause. A positive value is added even when the list
           // filter on the same column is present, and the two clauses are joined by and.
           if (NoeBargehId > 0)

            {
                sql = sql
                     + @" and NoeBargehRowId = "
                     + NoeBargehId.ToString();
            }
        
           if (VaziatBargehId > 0)

            {
                sql = sql
                     + @" and VaziatBargehRowId = "
                     + VaziatBargehId.ToString();
            }
           
            return sql;
        }
    }
}
