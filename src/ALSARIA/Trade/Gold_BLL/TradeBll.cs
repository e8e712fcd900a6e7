/*
 * Reads gold trade data for the current user. GetAllView swaps null filter lists for empty ones,
 * asks the trade-list data layer, and returns an empty list if it gets null back. GetListKala
 * fetches a SQL text by resource key and runs it through Dapper on the caller's connection.
 */
using Dapper;
using GoldTradeListing;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ResourceStrings;
using ALSARIA.Enums;
using ALSARIA.Trade.Gold_BLL.Models;
using ALSARIA.Trade.Base_BLL;

namespace ALSARIA.Trade.Gold_BLL
{
    public class TradeBll : FactorGoldBll
    {
        GoldTradeListDal _tradeListDal;

        public TradeBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
        {
            // The data layer is built with the same user that was passed to the base class.
            _tradeListDal = new GoldTradeListDal(currentUser);
        }

        public List<TradeListView> GetAllView(long tafId, List<BargehGoldRowType> lstFilter, List<VaziatBargeh> lstStatus, List<NoeBargeh> lstTypes, int fromDate, int toDate, SqlConnection cnn)
        {
            if (lstFilter == null)
            {
                lstFilter = new List<BargehGoldRowType>();
            }

            if (lstStatus == null)
            {
                lstStatus = new List<VaziatBargeh>();
            }

            if (lstTypes == null)
            {
                lstTypes = new List<NoeBargeh>();
            }

            // Callers may pass null for any of the three lists, and the data layer then gets an
            // empty list.
            var query = _tradeListDal.GetTradeList(tafId, lstFilter, lstStatus, lstTypes, fromDate, toDate, cnn);
                    
            // Callers get an empty list, never null.
            if (query == null)
            {
                query = new List<TradeListView>();
            }

            return query;
         
        }

        public List<RemittanceKalaView> GetListKala(SqlConnection cnn)
        {

            string sql = GoldStrings.Get(7392);
            // Runs on the caller's connection with no parameters.
            var items = cnn.Query<RemittanceKalaView>(sql).ToList();

            return items;
        }
    }
}
