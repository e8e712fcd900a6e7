/*
 * Runs turnover and balance queries for one item column chosen from a NoeAccountItem value. The
 * SQL is built with string.Format, extended with appended AND clauses, and passed to Dapper.
 * QueryAccountTurnover first computes opening balances per item up to a cutoff derived from
 * EndDateID. It then returns those balance rows together with document lines that fall inside a
 * date window derived from the same value, ordered by document date. SumBalance adds up debit
 * minus credit for one person up to EndDateID and returns a single decimal. Both methods get their
 * column name from GetColumnName, and both treat an empty status list as no status filter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.AccountingReport_BLL.Models;

namespace AccountingReport.Turnover
{
    internal class AccountTurnoverRepository
    {
        public AccountTurnoverRepository()
        {
        }

        /// <summary>
        /// The SUBSTRING calls read EndDateID as digits: the first four are the year and the next
        /// four are the month and day. StatusIDs must not be null, because Any() is called on it.
        /// </summary>
        public List<AccountTurnoverView> QueryAccountTurnover(int YearID, List<int> StatusIDs, int ParvandeID,
                 int FiscalYear, NoeAccountItem ItemTypeID, int EndDateID, SqlConnection Conn)
        {

            // {0} is the item column, {1} is YearID placed into the IN list that decides whether a
            // Balance row gets the label text with EndDateID appended, and {2} is EndDateID. Take
            // EndDateID 14021015 and a row whose FiscalYear column is at least 1401: 14021015 -
            // 10000 = 14011015, and its 1015 is below 1231, so the cutoff is 14011015. When that
            // year test fails, or S.ID is 0, the cutoff is 14021015 - 30000 = 13991015.
            // RawDateBalance groups by ItemCode, which Balance always sets to 0, so it yields one
            // summed row.
            var Query = string.Format(@"
                WITH Balance ([NameItem],[ItemCode],[{0}],[Mandeh_BedBes]) AS 
                ( 
                    SELECT (CASE WHEN S.ID IN ({1}) THEN 
                    'مانده اسناد قبل {2}'
                        else ''
                    end) as [NameItem],
                    0 AS [ItemCode],
                    S.{0},SUM(sdp.Baha_Bed)-SUM(sdp.Baha_Bes) AS [Mandeh_BedBes]
                    FROM Sanad S 
                    INNER JOIN SanadDetailPanjGaneh SDP ON SDP.Sanad_ID = S.ID
                    INNER JOIN HesabMoein HM ON HM.ID = SDP.Hesab_ID
                    WHERE S.Noe_Sanad =1
                 AND HM.Cat_Code = 1
                 AND HM.Kol_Code IN (2,3,4,5)
	             AND [Date_ID]<=CONVERT(INT,CONVERT(VARCHAR(10),(CASE WHEN S.ID = 0 THEN {2}-30000
                ELSE 
	                CASE WHEN (SUBSTRING(CONVERT(VARCHAR(10),{2}),1,4)-1) <=FiscalYear THEN 
					CASE WHEN SUBSTRING(CONVERT(VARCHAR(10),({2}-10000)),5,4) < 1231 THEN {2}-10000
		                ELSE SUBSTRING(CONVERT(VARCHAR(10),{2}),1,4)*10000+0101 - 1 END
					ELSE {2}-30000 END
				END) ) ) GROUP BY S.ID, S.{0}) ,
             
             RawDate AS 
                                                (SELECT DISTINCT [{0}],[ItemCode],[NameItem],[Mandeh_BedBes] FROM Balance GROUP BY [{0}],[ItemCode],[NameItem],[Mandeh_BedBes] ),
             
             RawDateBalance AS 
                                                (SELECT SUM([Mandeh_BedBes]) AS [Mandeh_BedBes] FROM Balance GROUP BY ItemCode)
             SELECT 

                                                B.[Mandeh_BedBes] AS Mandeh_BedBes, 
                                                B.[NameItem],
                                                B.[ItemCode], 
                                                RawDate.[GroupID], RawDate.[ItemName], RawDate.[CatCode], RawDate.[Cat_Name], RawDate.[KolCode], RawDate.[Kol_Name],
	                                            RawDate.[MoeinCode],
                                                RawDate.[MoeinName],
	                                            Parvande.[PRId], Parvande.[People_Name], S.Sanad_StatusID AS StatusID,
	                                 TST.Name AS StatusName,S.ID AS [SanadID],S.[Date_ID] AS [SanadDateID],SDP.Baha_Tozihat AS Baha_Tozihat,
                                                SDP.Baha_Bed AS Baha_Bed,
                                                SDP.Baha_Bes AS Baha_Bes
                                                FROM
                                                Balance B
                                                LEFT JOIN RawDate ON RawDate.{0} =B.{0}
                                                 WHERE (RawDate.[CatCode]=1
                                                    AND RawDate.[KolCode] IN (2,3,4,5)
                                                    )

             UNION ALL       
             SELECT RawDate.Mandeh_BedBes,S.Bac_Tafzili_1 AS [NameItem],
                    0 AS [ItemCode],
	                RawDate.[GroupID], RawDate.[ItemName], RawDate.[CatCode], RawDate.[Cat_Name], RawDate.[KolCode], RawDate.[Kol_Name],
	                RawDate.[MoeinCode],
                    RawDate.[MoeinName],
	                Parvande.[PRId], Parvande.[People_Name],
                    SDP.IsActive AS StatusID, TST.Name AS StatusName,
                    S.ID AS [SanadID],S.[Date_ID] AS [SanadDateID],SDP.Baha_Tozihat AS Baha_Tozihat,SDP.Baha_Bed AS Baha_Bed,SDP.Baha_Bes AS Baha_Bes
            FROM RawDateBalance
            LEFT JOIN Sanad S ON S.Noe_Sanad =1
            LEFT JOIN SanadDetailPanjGaneh SDP ON SDP.Sanad_ID = S.ID
            LEFT JOIN RawDate ON RawDate.{0} =S.ItemCode
            WHERE RawDate.[CatCode]=1 AND RawDate.[KolCode] IN (2,3,4,5)
                AND [Date_ID] BETWEEN (CASE WHEN (SUBSTRING(CONVERT(VARCHAR(10),{2}),1,4)-1) <=FiscalYear THEN 
						CASE WHEN SUBSTRING(CONVERT(VARCHAR(10),(10000+{2})),5,4) > 1231 THEN SUBSTRING(CONVERT(VARCHAR(10),{2}),1,4)*10000+0101 ELSE 
						SUBSTRING(CONVERT(VARCHAR(10),{2}),5,4) +((SUBSTRING(CONVERT(VARCHAR(10),{2}),1,4)-1)*10000) + 1 END
					ELSE SUBSTRING(CONVERT(VARCHAR(10),{2}),1,4)*10000+0101 END) 
                AND 
				CONVERT(INT,CONVERT(VARCHAR(10),SUBSTRING(CONVERT(VARCHAR(10),{2}),1,4)) + CONVERT(VARCHAR(10),[PersianDate])) 
            ", GetColumnName(ItemTypeID), YearID, EndDateID);
            
            // These clauses land after the WHERE of the second SELECT. They therefore narrow only
            // the rows below UNION ALL, not the balance rows above it.
            if (StatusIDs.Any())
            {
                Query += Environment.NewLine + "AND [Sanad_StatusID] IN (" + string.Join(",", StatusIDs) + ")";
            }
            if (ParvandeID > 0)
            {
                Query += Environment.NewLine + "AND [Parvande_ID] = " + ParvandeID.ToString();
            }
            if (FiscalYear > 0)
            {
                Query += Environment.NewLine + "AND [FiscalYear] = " + FiscalYear.ToString();
            }
            // An ORDER BY after UNION ALL sorts the combined result, so balance rows and document
            // rows are interleaved by SanadDateID.
            Query += Environment.NewLine + "ORDER BY [SanadDateID]";
            
            return Conn.Query<AccountTurnoverView>(Query).ToList();
        }

        /// <summary>
        /// Maps each listed NoeAccountItem to the item column of the same name, for example
        /// FaragirForosh to FaragirForoshID. Any other value returns an empty string.
        /// QueryAccountTurnover and SumBalance both build their column filter from it.
        /// </summary>
        string GetColumnName(NoeAccountItem NoeID)
        {
            string strNameColumn = "";
            switch (NoeID)
            {
                case NoeAccountItem.FaragirForosh:
                    strNameColumn = "FaragirForoshID";
                    break;
                case NoeAccountItem.FaragirMosallam:
                    strNameColumn = "FaragirMosallamiID";
                    break;
                case NoeAccountItem.Havale:
                    strNameColumn = "HavaleID";
                    break;
                case NoeAccountItem.Barname:
                    strNameColumn = "BarnameID";
                    break;
                case NoeAccountItem.Tanzim:
                    strNameColumn = "TanzimID";
                    break;
                case NoeAccountItem.Masraf:
                    strNameColumn = "MasrafID";
                    break;
                default:
                    break;
            }
            return strNameColumn;
        }

        /// <summary>
        /// Returns one total for a person: debit minus credit over accounting types 1 and 2, the
        /// listed Mahiyat_Sanad values, nonzero document ids and document dates up to EndDateID.
        /// </summary>
        public decimal SumBalance(int PersonID, List<int> StatusIDs, int YearID, NoeAccountItem ItemTypeID,
            int EndDateID, SqlConnection Conn)
        {
            // The format arguments are not in placeholder order: {0} is the column, {1} is
            // PersonID, {2} is EndDateID and {3} is YearID. Reordering the argument list therefore
            // changes which value each filter uses.
            string GetData = string.Format(@"
                                SELECT
	                                SUM(sdp.Baha_Bed-sdp.Baha_Bes) AS Mandeh_BedBes
                                FROM HesabName hn
                                INNER JOIN SanadDetailPanjGaneh sdp ON sdp.Sanad_ID = hn.Sanad_ID
                                WHERE hn.Tafzili_ID = {1}
                                AND hn.Year_ID = {3}
                                AND hn.Sanad_ID != 0
                                AND hn.{0} > 0
                                AND sdp.IsDelete = 0
                                AND
                                (hn.Noe_Hesabdari = 1 OR hn.Noe_Hesabdari = 2)
                                AND (hn.Mahiyat_Sanad IN (4, 5, 7, 26, 24, 19))
                                AND hn.Sanad_DateID <= {2}", GetColumnName(ItemTypeID), PersonID, EndDateID, YearID);

            if (StatusIDs.Any())
            {
                GetData += Environment.NewLine + "AND [Sanad_StatusID] IN (" + string.Join(",", StatusIDs) + ")";
            }

            // ExecuteScalar reads the first column of the first row. When no rows match, SUM
            // returns NULL, which reaches ToDecimal as DBNull.
            var r = ALSARIA.Utility.Types.ToDecimal(Conn.ExecuteScalar(GetData));

            return r;
        }
    }
}
