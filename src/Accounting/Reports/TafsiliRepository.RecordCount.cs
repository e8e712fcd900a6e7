/*
 * Counts records for an account by running scalar queries on the caller's connection, with each
 * query's text loaded by numeric key from ResourceStrings.CommonStrings. Without a positive group
 * ID it runs one query, which uses the ID list only when the list has entries. With a group ID it
 * runs four queries, each built from the account, the group and a fixed code or code list, with
 * the same ID filter added when given, and it returns their sum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data.SqlClient;

using Dapper;

using ALSARIA.Entity;
using ALSARIA.Utility;

namespace Accounting.Reports
{
    internal partial class TafsiliRepository : ALSARIA.Entity.BaseClass<ALSARIA.Entity.Tafsili>
    {
        /// <summary>
        /// tafsiliIDList must not be null, since every path calls Any() on it; the connection is
        /// used as given and is not opened or closed here.
        /// </summary>
        public int CountRecords(long AccountNo, int tafsiliGroupID, List<int> tafsiliIDList, SqlConnection dataconnection)
        {
            string dataQuery = "";
            // A group ID of zero or below takes the single-query path.
            if (tafsiliGroupID <= 0)
            {
                if (tafsiliIDList.Any() == false)
                {
                    dataQuery = ResourceStrings.CommonStrings.GetString(11768) + AccountNo.ToString();
                    return dataconnection.ExecuteScalar<int>(dataQuery);
                }
                // The IDs are joined with separator string 10260, so [3, 7] becomes 3, separator,
                // 7, and fill placeholder {1}.
                dataQuery = String.Format(ResourceStrings.CommonStrings.GetString(11856), AccountNo, string.Join(ResourceStrings.CommonStrings.GetString(10260), tafsiliIDList));
                return dataconnection.ExecuteScalar<int>(dataQuery);
            }

            dataQuery = String.Format(ResourceStrings.CommonStrings.GetString(11998), AccountNo, tafsiliGroupID, 50);
            // The ID filter goes between strings 12300 and 10486; the three queries after this one
            // add the same filter.
            if (tafsiliIDList.Any())
                dataQuery += ResourceStrings.CommonStrings.GetString(12300) + String.Join(ResourceStrings.CommonStrings.GetString(10260), tafsiliIDList) + ResourceStrings.CommonStrings.GetString(10486);
            int totalOrganCost = dataconnection.ExecuteScalar<int>(dataQuery);
            dataQuery = String.Format(ResourceStrings.CommonStrings.GetString(12348), AccountNo, tafsiliGroupID, 49);
            if (tafsiliIDList.Any())
                dataQuery += ResourceStrings.CommonStrings.GetString(12300) + String.Join(ResourceStrings.CommonStrings.GetString(10260), tafsiliIDList) + ResourceStrings.CommonStrings.GetString(10486);
            int totalRialCost = dataconnection.ExecuteScalar<int>(dataQuery);
            // This query takes three codes joined with the same separator as the ID list.
            dataQuery = String.Format(ResourceStrings.CommonStrings.GetString(12654), AccountNo, tafsiliGroupID, 48.ToString() + ResourceStrings.CommonStrings.GetString(10260) + 52.ToString() + ResourceStrings.CommonStrings.GetString(10260) + 51.ToString());
            if (tafsiliIDList.Any())
                dataQuery += ResourceStrings.CommonStrings.GetString(12300) + String.Join(ResourceStrings.CommonStrings.GetString(10260), tafsiliIDList) + ResourceStrings.CommonStrings.GetString(10486);
            int totalDollarCost = dataconnection.ExecuteScalar<int>(dataQuery);
            dataQuery = String.Format(ResourceStrings.CommonStrings.GetString(12964), AccountNo, tafsiliGroupID, 53);
            if (tafsiliIDList.Any())
                dataQuery += ResourceStrings.CommonStrings.GetString(12300) + String.Join(ResourceStrings.CommonStrings.GetString(10260), tafsiliIDList) + ResourceStrings.CommonStrings.GetString(10486);
            int totalGrateCost = dataconnection.ExecuteScalar<int>(dataQuery);

            // Returns the sum of the four scalar results.
            return totalOrganCost + totalRialCost + totalDollarCost + totalGrateCost;
        }
    }
}
