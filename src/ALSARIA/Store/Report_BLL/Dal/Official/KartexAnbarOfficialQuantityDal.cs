/*
 * Runs warehouse card quantity queries for the official report. GetKardexAnbar formats the filter
 * into an exec call to a stored procedure and runs it on the data context it is given.
 * GetListGroup builds a condition string from the same filter type and runs it through Dapper on
 * the connection it is given. The private builder picks table aliases by group type, then appends
 * one condition for each filter field that is set.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Store.Report_BLL.Dal.Official
{
    public partial class KartexAnbarOfficialQuantityDal
    {
        public List<KartexAnbarQuantity> GetKardexAnbar(StoreCardexFilterView filter, HesabdariDBDataContext db)
        {
            // Arguments 7 to 9 are wrapped in quotes. The two code bounds have single quotes
            // doubled, so A'1 becomes 'A''1' and the quote stays inside the literal. LstKala is
            // joined with commas, so [3,8] is sent as '3,8', and a null or empty list is sent as
            // ''. An Org_ID of zero or below is sent as 0.
            string sqlQuery = string.Format(@"exec Rpt_KartexAnbarOfficialQuantityBrokerGrid {0}, {1}, {2}, {3}, {4}, {5}, {6},'{7}', '{8}', '{9}', {10}",
                                                                                                                filter.Fc_ID,
                                                                                                                filter.Tarikh_From,
                                                                                                                filter.Tarikh_To,
                                                                                                                filter.GroupKal_ID_From,
                                                                                                                filter.GroupKal_ID_To,
                                                                                                                filter.Anb_ID_From,
                                                                                                                filter.Anb_ID_To,
                                                                                                                filter.LstKala != null && filter.LstKala.Any() ? string.Join(",", filter.LstKala) : "",
                                                                                                                (filter.Kal_Code_From ?? "").Replace("'", "''"),
                                                                                                                (filter.Kal_Code_To ?? "").Replace("'", "''"),
                                                                                                                filter.Org_ID > 0 ? filter.Org_ID.ToString() : "0");

            List<KartexAnbarQuantity> result = db.ExecuteQuery<KartexAnbarQuantity>(sqlQuery);
            return result;
        }

        public List<KartexAnbarOfficialQuantitySummery> GetListGroup(StoreCardexFilterView filter, StoreCardexGroupType groupType, SqlConnection cnn)
        {
            string sqlQuery = GetSqlCommandFilterOfficialQuantityDetails(filter, groupType);
            // Dapper maps each returned column to the summary property of the same name, and
            // ToList reads all rows before returning.
            var summeries = cnn.Query<KartexAnbarOfficialQuantitySummery>(sqlQuery).ToList();
            return summeries;
        }

        private string GetSqlCommandFilterOfficialQuantityDetails(StoreCardexFilterView filter, StoreCardexGroupType groupType)
        {
            // These aliases apply to any group type other than DirectSummery and Summary, which
            // switch to shorter ones.
            string st01 = "Store01";
            string st02 = "Store02";
            if (groupType == StoreCardexGroupType.DirectSummery)
            {
                st01 = "st1";
                st02 = "st2";
            }
            else if (groupType == StoreCardexGroupType.Summary)
            {
                st01 = "stt1";
                st02 = "stt2";
            }
            // Only the Fc_ID condition is qualified with the alias. Later columns are unqualified,
            // so their names must be unambiguous in whatever query uses this clause.
            string sql = string.Format(@" where {0}.Fc_ID = {1}", st01, filter.Fc_ID);
            // A list filter becomes an IN condition only when the list has entries, so an empty
            // list adds no condition.
            if (filter.LstKala.Any())
            {
                sql = sql + " and Kal_ID in (" + string.Join(",", filter.LstKala) + ")";
            }
            if (filter.LstStoreDocType.Any())
            {
                sql = sql + " and DocType_ID in (" + string.Join(",", filter.LstStoreDocType) + ")";
            }
            // A bound is added only when it is above zero, so zero leaves that side open. For
            // example, Anb_ID_From 5 with Anb_ID_To 0 adds only "and Anb_ID >= 5".
            if (filter.Anb_ID_From > 0)
            {
                sql = sql + " and Anb_ID >= " + filter.Anb_ID_From.ToString();
            }
            if (filter.Anb_ID_To > 0)
            {
                sql = sql + " and Anb_ID <= " + filter.Anb_ID_To.ToString();
            }
            if (filter.GroupKal_ID_From > 0)
            {
                sql = sql + " and GroupKal_ID >= " + filter.GroupKal_ID_From.ToString();
            }
            if (filter.GroupKal_ID_To > 0)
            {
                sql = sql + " and GroupKal_ID <= " + filter.GroupKal_ID_To.ToString();
            }
            // Code bounds are converted with Types.ToInt and compared as numbers. A bound whose
            // converted value is not above zero adds no condition.
            if (Types.ToInt(filter.Kal_Code_From) > 0)
            {
                sql = sql + " and Kal_Code >= " + Types.ToInt(filter.Kal_Code_From).ToString() + " ";
            }
            if (Types.ToInt(filter.Kal_Code_To) > 0)
            {
                sql = sql + " and Kal_Code <= " + Types.ToInt(filter.Kal_Code_To).ToString() + " ";
            }
            if (filter.LstRestoration.Any())
            {
                sql = sql + " and Restoration_Status in (" + string.Join(",", filter.LstRestoration) + ")";
            }
            if (filter.Org_ID > 0)
            {
                sql = sql + " and org_id = " + filter.Org_ID.ToString();
            }
            // Dates and times are compared as plain numbers, with each bound applied on its own.
            if (filter.Tarikh_From > 0)
            {
                sql = sql + " and MaliDate >= " + filter.Tarikh_From.ToString();
            }
            if (filter.Tarikh_To > 0)
            {
                sql = sql + " and MaliDate <= " + filter.Tarikh_To.ToString();
            }
            if (filter.Time_From > 0)
            {
                sql = sql + " and [Time] >= " + filter.Time_From.ToString();
            }
            if (filter.Time_To > 0)
            {
                sql = sql + " and [Time] <= " + filter.Time_To.ToString();
            }
            // The second alias string goes after all the conditions.
            sql = sql + st02;
            return sql;
        }
    }
}
