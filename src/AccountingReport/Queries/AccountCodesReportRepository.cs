/*
 * Builds one SQL report over voucher lines and returns the results as AccountCodesReportView rows
 * through Dapper. The fixed part of the query keeps lines that carry only a first-level detail
 * account, are not deleted, have accounting type 1, have a positive value in the item column
 * chosen by GetItemColumn, and fall in the given year. Each optional filter is then added as an
 * extra AND clause when its argument is positive or its list is nonempty. The ORDER BY is always
 * added last.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.AccountingReport_BLL.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace AccountingReport.Queries
{
    internal class AccountCodesReportRepository
    {
        /// <summary>
        /// A zero or negative id means that column is not filtered. StatusIDs must not be null,
        /// because Any() is called on it. Dapper matches the column aliases in the SELECT to view
        /// properties, so renaming an alias changes which property gets filled.
        /// </summary>
        public List<AccountCodesReportView> QueryAccountCodesReport(int YearID, List<int> StatusIDs, int ParvandeID, int FiscalYear, 
            NoeAccountItem? ItemTypeID, int PersonID, int StartDateID, int EndDateID, int StartMoneyDateID, int EndMoneyDateID, int SanadID, SqlConnection Conn)
        {
            // {0} takes the item column name and {1} the year. For example, a null item type and a
            // YearID of 5 end the fixed text with AND AR.FaragirForoshID > 0 AND AR.YearID = 5,
            // and the optional clauses follow directly.
            var Query = string.Format(@"
SELECT 
 AR.Parvande_ID AS Parvande_ID,
 AR.Parvande_Code AS ParvandeCode,
 AR.Parvande_Name AS ParvandeName,
 AR.Person_ID AS PersonID,
 Convert(PersonFA, AR.Person_ID) AS PersonName,
CONCAT(DWH.YearName,' ',  DWH.MonthName) AS FiscalYear,
 AR.Sanad_id AS SanadID,
 AR.SanadCode AS SanadCode,
 AR.Sanad_DateID AS SanadDate,
 AR.Sanad_StatusID AS Sanad_StatusID,
 AR.Sanad_Status AS StatusName,
 AR.Hesab_ID AS HesabID,
 AR.NoeHesabdariID AS NoeHesabdariID,
 AR.NoeHesabdari AS NoeHesabdari,
 AR.Item_ID AS ItemID,
 AR.ItemFullCode AS ItemCode,
 AR.ItemName AS ItemName,
 AR.HesabCode AS HesabCode,
 AR.HesabName AS HesabName,
 AR.Date_ID AS DateID,
 AR.Bed AS BedVC,
 AR.Bes AS BesVC
 FROM   
(SELECT  PR.ID AS Parvande_ID,PR.Code AS Parvande_Code,PR.Name AS Parvande_Name,rvn.Person_ID AS Person_ID, 
			rvn.Tafzili_Name AS Person_Name,
			S.ID AS Sanad_id,S.Code AS SanadCode,S.Date_ID AS Sanad_DateID,rvn.Sanad_StatusID AS Sanad_StatusID,TST.Name AS Sanad_Status,
			HM.ID AS Hesab_ID, 
			rvn.NoeHesabdariID AS NoeHesabdariID,rvn.NoeHesabdari AS NoeHesabdari,
			rvn.Item_ID AS Item_ID,
            rvn.ItemFullCode AS ItemFullCode,
			rvn.NameItem AS ItemName,HM.Code AS HesabCode,HM.Name AS HesabName,
			S.Date_ID AS Date_ID,
			SDP.Baha_Bed AS Bed, SDP.Baha_Bes AS Bes 
			FROM HesabMoein HM
			INNER JOIN ([164].[dbo].[BillVoucherData] rvn
			INNER JOIN SanadDetailPanjGaneh SDP ON rvn.SanadDetailID = SDP.ID) ON HM.ID = rvn.Moein_ID
			LEFT JOIN Sanad S ON SDP.Sanad_ID = S.ID 
			LEFT JOIN Parvande PR ON rvn.Parvande_ID = PR.ID
			LEFT JOIN SanadStatus TST ON rvn.SanadStatusID = TST.ID
			WHERE 
			rvn.Tafzili_ID >0 
			AND rvn.Tafzili2_ID =0
			AND rvn.Tafzili3_ID=0
			AND rvn.Tafzili4_ID = 0
			AND rvn.Tafzili5_ID = 0
			AND rvn.IsDelete = 0
			AND rvn.SanadIsDelete = 0) AR
         LEFT JOIN DimNoeHesabdari DNH ON  AR.NoeHesabdari =DNH.NoeHesabdariID
         LEFT JOIN DimMoien DM ON AR.Hesab_ID=DM.MoienID
          LEFT JOIN FiscalDate DD ON AR.Date_ID=DD.ID
        LEFT JOIN DWH.DimFiscalDate DWH ON DD.ID=DWH.ID
WHERE (AR.NoeHesabdariID =1)
AND AR.{0} > 0
AND AR.YearID = {1} ", GetItemColumn(ItemTypeID), YearID);

            // Holds the optional clauses apart from the fixed text so the two can be joined in one
            // step when the query runs.
            StringBuilder S = new StringBuilder();

            // An empty list adds no status filter. A list holding 1 and 3 adds AND
            // [Sanad_StatusID] IN (1,3).
            if (StatusIDs.Any())
            {
                S.Append(Environment.NewLine);
                S.Append("AND [Sanad_StatusID] IN (" + string.Join(",", StatusIDs) + ")");
            }

            if (ParvandeID > 0)
            {
                S.Append(Environment.NewLine);
                S.Append("AND [Parvande_ID] = " + ParvandeID.ToString());
            }
            if (FiscalYear > 0)
            {
                S.Append(Environment.NewLine);
                S.Append("AND [FiscalYear] = " + FiscalYear.ToString());
            }
            if (PersonID > 0)
            {
                S.Append(Environment.NewLine);
                S.Append("AND [Person_ID] = " + PersonID.ToString());
            }
            // The StartDateID and EndDateID bounds filter on the document date, Sanad_DateID. The
            // money-date bounds below filter on Date_ID instead. Either end of each range can be
            // given alone, which leaves that side open.
            if (StartDateID > 0)
            {
                S.Append(Environment.NewLine);
                S.Append("AND [Sanad_DateID] >= " + StartDateID.ToString());
            }
            if (EndDateID > 0)
            {
                S.Append(Environment.NewLine);
                S.Append("AND [Sanad_DateID] <= " + EndDateID.ToString());
            }
            if (StartMoneyDateID > 0)
            {
                S.Append(Environment.NewLine);
                S.Append("AND [Date_ID] >= " + StartMoneyDateID.ToString());
            }
            if (EndMoneyDateID > 0)
            {
                S.Append(Environment.NewLine);
                S.Append("AND [Date_ID] <= " + EndMoneyDateID.ToString());
            }
            if (SanadID > 0)
            {
                S.Append(Environment.NewLine);
                S.Append("AND [Sanad_id] = " + SanadID.ToString());
            }
            // ORDER BY must come after every AND clause, so it is appended only after all the
            // filters.
            S.Append(Environment.NewLine);
            S.Append("ORDER BY NoeHesabdariID ASC");

            var Result = Conn.Query<AccountCodesReportView>(Query + S).ToList();

            return Result;
        }

        /// <summary>
        /// Returns the column name used in the AR.{0} &gt; 0 condition. A null type gives
        /// FaragirForoshID, each listed enum value gives the name in its case, and any other value
        /// gives an empty string.
        /// </summary>
        string GetItemColumn(NoeAccountItem? NoeID)
        {
            if (!NoeID.HasValue)
            {
                return "FaragirForoshID";
            }

            string strNameColumn = "";
            switch (NoeID.Value)
            {
                case NoeAccountItem.FaragirForosh:
                    strNameColumn = "FaragirMosallamiID";
                    break;
                case NoeAccountItem.FaragirMosallam:
                    strNameColumn = "HavaleID";
                    break;
                case NoeAccountItem.Havale:
                    strNameColumn = "BarnameID";
                    break;
                case NoeAccountItem.Barname:
                    strNameColumn = "TanzimID";
                    break;
                case NoeAccountItem.Tanzim:
                    strNameColumn = "MasrafID";
                    break;
                case NoeAccountItem.Masraf:
                    strNameColumn = "ItemID";
                    break;
                default:
                    break;
            }
            return strNameColumn;
        }
    }
}
