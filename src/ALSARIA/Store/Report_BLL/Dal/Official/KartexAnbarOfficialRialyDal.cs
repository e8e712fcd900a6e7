/*
 * Builds a call to the Rpt_Kardex_Moeen stored procedure from a stock card-index filter and runs
 * it through the supplied data context. Each returned row is mapped to KartexAnbar, and filter
 * values are written straight into the command text by string formatting.
 */
using Convertor;
using ALSARIA.Entity;
using ALSARIA.Store.Base_BLL.Dal.Official;
using ALSARIA.Store.Base_BLL.DAL;
using ALSARIA.Store.Report_BLL.Dal;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Report_BLL.Dal.Official
{
    public partial class KartexAnbarOfficialRialyDal
    {
        public List<KartexAnbar> GetKardexAnbar(StoreCardexFilterView filter, HesabdariDBDataContext db)
        {
                var sql = "" +
                        "exec Rpt_Kardex_Moeen @fyc_id = {0}," +
                        "@id_1 = {1}, @id_2 = {2}, @f2_3 = {3}, @f2_4 = {4}, @f3_4 = {5}, @f3_5 = {6}," +
                        "@lstFK4 = '{7}', @code_from = N'{8}', @code_to = N'{9}', @org = {10}" +
                        "";

                // The Kala ids are joined into one comma-separated quoted argument, so [3, 7]
                // becomes '3,7'. A null or empty list sends an empty string.
                var lstFk4 = (filter.LstKala != null && filter.LstKala.Any()) ? string.Join(",", filter.LstKala) : "";
                // A zero or negative Org_ID is sent as 0.
                var org = filter.Org_ID > 0 ? filter.Org_ID : 0;

                // The argument order must match placeholders {0} to {10}. A null code bound
                // becomes an empty string, which is passed as the literal N''.
                string formattedSql = string.Format(sql, filter.Fc_ID, filter.Tarikh_From, filter.Tarikh_To, filter.GroupKal_ID_From, filter.GroupKal_ID_To, filter.Anb_ID_From, filter.Anb_ID_To,
                    lstFk4, filter.Kal_Code_From ?? "", filter.Kal_Code_To ?? "", org);

                var result = db.ExecuteQuery<KartexAnbar>(formattedSql);
                return result;
        }
    }
}
