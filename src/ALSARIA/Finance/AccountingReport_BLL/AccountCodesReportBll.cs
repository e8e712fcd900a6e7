// Account codes report (گزارش کدهای حساب), written from its callers (125 frmAccountCodesReport and
// frmAccountCodesReportDetail): the accounts of one level under the chosen parents with their turnover and
// remainder in a fiscal year, and the voucher lines of one account chain.
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.AccountingReport_BLL.Models;

namespace ALSARIA.Finance.AccountingReport_BLL
{
    /// <summary>
    /// Builds two reports with Dapper: each account of one level with its summed turnover and
    /// remainder, and each voucher line of one account chain with a running remainder.
    /// </summary>
    public class AccountCodesReportBll : BLL
    {
        /// <summary>
        /// The six VoucherItem columns that hold a line's account at each level, from the top level
        /// down. Both Where and ChildColumn index this array by level.
        /// </summary>
        static readonly string[] Columns = { "AI_ID_Kol", "AI_ID_Moin", "AI_ID_Taf1", "AI_ID_Taf2", "AI_ID_Taf3", "AI_ID_Taf4" };

        public AccountCodesReportBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// NameEnglishCol must match the property names of the list rows so the grid can bind them.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            var grids = new List<IntializeGrid>();
            grids.Add(new IntializeGrid() { NameEnglishCol = "Row_AI_Code", NameFarsiCol = "کد حساب" });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Row_AI_Title", NameFarsiCol = "عنوان حساب", IsPercentWidth = true });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Debit", NameFarsiCol = "گردش بدهکار", ColumnType = JanusColumnType.CurrencySeparator, SumCol = true });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Credit", NameFarsiCol = "گردش بستانکار", ColumnType = JanusColumnType.CurrencySeparator, SumCol = true });
            grids.Add(new IntializeGrid() { NameEnglishCol = "RemindDebit", NameFarsiCol = "مانده بدهکار", ColumnType = JanusColumnType.CurrencySeparator, SumCol = true });
            grids.Add(new IntializeGrid() { NameEnglishCol = "RemindCredit", NameFarsiCol = "مانده بستانکار", ColumnType = JanusColumnType.CurrencySeparator, SumCol = true });
            grids.Add(new IntializeGrid() { NameEnglishCol = "colAll_Remainde", NameFarsiCol = "مانده", ColumnType = JanusColumnType.CurrencySeparator });
            grids.Add(new IntializeGrid() { NameEnglishCol = "NatureTitle", NameFarsiCol = "ماهیت" });
            foreach (var grid in grids)
                grid.Width = 100;
            return grids;
        }

        public List<IntializeGrid> InitDetail()
        {
            var grids = new List<IntializeGrid>();
            grids.Add(new IntializeGrid() { NameEnglishCol = "Vou_Code", NameFarsiCol = "سند" });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = "شرح", IsPercentWidth = true });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Borrow", NameFarsiCol = "بدهکار", ColumnType = JanusColumnType.CurrencySeparator, SumCol = true });
            // The column named Debit holds the line's credit, because GetListDetail aliases
            // VI.Credit AS Debit.
            grids.Add(new IntializeGrid() { NameEnglishCol = "Debit", NameFarsiCol = "بستانکار", ColumnType = JanusColumnType.CurrencySeparator, SumCol = true });
            grids.Add(new IntializeGrid() { NameEnglishCol = "CreditRemain", NameFarsiCol = "مانده", ColumnType = JanusColumnType.CurrencySeparator });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Nature", NameFarsiCol = "ماهیت" });
            foreach (var grid in grids)
                grid.Width = 100;
            return grids;
        }

        /// <summary>The lines of the year that post to the given chain (an id of 0 is open), as SQL with its parameters.</summary>
        static string Where(int[] ids, List<int> lstOrgId, List<int> lstNoe, DynamicParameters p)
        {
            // A date of 0 removes that bound. For example, sDate 0 with eDate 14021231 keeps every
            // line up to eDate in the fiscal year.
            string sql = " WHERE V.FC_ID = @fcId AND (@sDate = 0 OR V.Tarikh >= @sDate) AND (@eDate = 0 OR V.Tarikh <= @eDate)";
            // Only column names from the fixed Columns array are added to the SQL text. Every
            // value is passed as a parameter, and an id of 0 or less adds no condition.
            for (int i = 0; i < 6; i++)
                if (ids[i] > 0)
                {
                    sql += " AND VI." + Columns[i] + " = @id" + i;
                    p.Add("id" + i, ids[i]);
                }
            // A null or empty list adds no filter. Dapper expands IN @list into one parameter per
            // item.
            if (lstOrgId != null && lstOrgId.Any()) { sql += " AND V.Pro_ID_VahedMali IN @lstOrgId"; p.Add("lstOrgId", lstOrgId); }
            if (lstNoe != null && lstNoe.Any()) { sql += " AND V.Dom_ID_Noe IN @lstNoe"; p.Add("lstNoe", lstNoe); }
            return sql;
        }

        /// <summary>The column of the accounts listed under a parent of the given level (null: the first level).</summary>
        static string ChildColumn(NoeAccountItem? level)
        {
            // A null level gives 0 (AI_ID_Kol). Level_1 gives 1 (AI_ID_Moin). Any level whose
            // offset falls outside 0 to 5 returns null.
            int i = level == null ? 0 : (int)level.Value - (int)NoeAccountItem.Level_1 + 1;
            return i >= 0 && i < 6 ? Columns[i] : null;
        }

        public List<AccountCodesReportView> GetList(int fcId, List<int> lstOrgId, List<int> lstNoe, int sDate, int eDate, NoeAccountItem? level,
            int id1, int id2, int id3, int id4, int id5, int id6, SqlConnection cnn)
        {
            string column = ChildColumn(level);
            // A level with no child column produces an empty list, and no query runs.
            if (column == null) return new List<AccountCodesReportView>();
            var p = new DynamicParameters(new { fcId, sDate, eDate });
            // The inner join on the child column leaves out lines that have no account at that
            // level. The rest are grouped per account and ordered by code.
            string sql = @"SELECT AI.ID AS AI_ID, AI.Code AS AI_Code, AI.Title AS AI_Title, SUM(VI.Debit) AS Debit, SUM(VI.Credit) AS Credit
                FROM VoucherItem VI INNER JOIN Voucher V ON V.ID = VI.Vou_ID INNER JOIN AccountItem AI ON AI.ID = VI." + column
                + Where(new[] { id1, id2, id3, id4, id5, id6 }, lstOrgId, lstNoe, p) + @"
                GROUP BY AI.ID, AI.Code, AI.Title ORDER BY AI.Code";
            var list = cnn.Query<AccountCodesReportView>(sql, p).ToList();
            foreach (var row in list)
            {
                // Example: Debit 500 and Credit 200 give Remind 300, RemindDebit 300, RemindCredit
                // 0 and the nature بدهکار. When the sums are equal, both sides and the nature are
                // empty.
                row.Remind = System.Math.Abs(row.Debit - row.Credit);
                row.RemindDebit = row.Debit > row.Credit ? row.Remind : 0;
                row.RemindCredit = row.Credit > row.Debit ? row.Remind : 0;
                row.Nature = row.Debit > row.Credit ? "بدهکار" : row.Credit > row.Debit ? "بستانکار" : "";
            }
            return list;
        }

        public int GetListCount(int fcId, List<int> lstOrgId, List<int> lstNoe, int sDate, int eDate, NoeAccountItem? level,
            int id1, int id2, int id3, int id4, int id5, int id6, SqlConnection cnn)
        {
            // The whole query runs again just to count its rows.
            return GetList(fcId, lstOrgId, lstNoe, sDate, eDate, level, id1, id2, id3, id4, id5, id6, cnn).Count;
        }

        /// <summary>
        /// The same chain filter as GetList is used, but with no voucher-kind filter.
        /// </summary>
        public List<AccountCodesReportDetailView> GetListDetail(int fcId, List<int> lstOrgId, int sDate, int eDate,
            int id1, int id2, int id3, int id4, int id5, int id6, SqlConnection cnn)
        {
            var p = new DynamicParameters(new { fcId, sDate, eDate });
            // Borrow holds the debit and Debit holds the credit. The order by date, voucher code
            // and serial number sets the order of the running remainder.
            string sql = @"SELECT VI.ID AS DetailID, V.ID AS Vou_ID, V.Code AS Vou_Code, V.Tarikh, VI.Title, VI.Debit AS Borrow, VI.Credit AS Debit
                FROM VoucherItem VI INNER JOIN Voucher V ON V.ID = VI.Vou_ID"
                + Where(new[] { id1, id2, id3, id4, id5, id6 }, lstOrgId, null, p) + @"
                ORDER BY V.Tarikh, V.Code, VI.SerialNo";
            var list = cnn.Query<AccountCodesReportDetailView>(sql, p).ToList();
            decimal remind = 0;
            foreach (var row in list)
            {
                // The running remainder accumulates over the ordered lines. For example, Borrow
                // 100 gives +100 (بدهکار), then Debit 150 gives -50, shown as 50 with the nature
                // بستانکار.
                remind += row.Borrow - row.Debit;
                row.CreditRemain = System.Math.Abs(remind);
                row.Nature = remind > 0 ? "بدهکار" : remind < 0 ? "بستانکار" : "";
            }
            return list;
        }
    }
}
