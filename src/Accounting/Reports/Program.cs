/*
 * Lists Tafsili records linked to accounts, optionally narrowed by account and NoeHesab kinds, by
 * building SQL and running it through Dapper on the caller's connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Data.SqlClient;

namespace Accounting.Reports
{
	partial class TafsiliRepository : BaseClass<Tafsili>
	{
        public List<TafsiliCodeNameView> GetTafsiliCodeNames(int HesabID, List<NoeHesab> BSnoashList, SqlConnection Conn)
        {
            string sqlstr = "SELECT Tafsili.TafsiliID, Tafsili.TafsiliCode, Tafsili.TafsiliName, " +
                "Tafsili.Enabled,Tafsili.Locked, Tafsili.CreatorUser, Tafsili.CreateDate " +
                "FROM Tafsili INNER JOIN Tafsili_Hesab ON Tafsili.TafsiliID = Tafsili_Hesab.TafsiliID ";
            // Appended to the first join's ON clause, so it must come before the Hesab join; zero
            // or less skips it.
            if (HesabID > 0)
            {
                sqlstr += "  AND Tafsili_Hesab.HesabID =" + HesabID.ToString();
            }
            if (BSnoashList.Count > 0)
            {
                // Enum values become ints, e.g. values 1 and 3 give "IN (1,3)".
                sqlstr += "  INNER JOIN Hesab ON Tafsili_Hesab.HesabID = Hesab.HesabID AND Hesab.NoeHesab IN (" + String.Join(",", BSnoashList.Select(p => (int)p)) + ") ";
            }
            // A Tafsili linked to several matching accounts comes back once per link.
            List<TafsiliCodeNameView> RetList = Conn.Query<TafsiliCodeNameView>(sqlstr).ToList();
            return RetList;
        }
	}
}
