// Account turnover (گردش حساب) of one account item, written from its caller (125 frmAccountTurnover):
// the grid columns and the voucher lines of a fiscal year that post to the item at the chosen level,
// with the running remainder.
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
    public class AccountTurnoverBll : BLL
    {
        public AccountTurnoverBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Builds the turnover grid's columns in display order. Each English name matches a column
        /// that GetList selects or a field it fills (Remind, Nature). Only Debit and Credit are
        /// summed in the total row.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            var grids = new List<IntializeGrid>();
            grids.Add(new IntializeGrid() { NameEnglishCol = "Vou_Code", NameFarsiCol = "سند" });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" });
            grids.Add(new IntializeGrid() { NameEnglishCol = "AI_Code", NameFarsiCol = "کد حساب" });
            grids.Add(new IntializeGrid() { NameEnglishCol = "AI_Title", NameFarsiCol = "حساب", IsPercentWidth = true });
            grids.Add(new IntializeGrid() { NameEnglishCol = "VI_Title", NameFarsiCol = "شرح", IsPercentWidth = true });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Debit", NameFarsiCol = "بدهکار", ColumnType = JanusColumnType.CurrencySeparator, SumCol = true });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Credit", NameFarsiCol = "بستانکار", ColumnType = JanusColumnType.CurrencySeparator, SumCol = true });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Remind", NameFarsiCol = "مانده", ColumnType = JanusColumnType.CurrencySeparator });
            grids.Add(new IntializeGrid() { NameEnglishCol = "Nature", NameFarsiCol = "ماهیت" });
            // Every column is set to width 100 after it is created, so any Width given in the
            // initializers above would be overwritten here.
            foreach (var grid in grids)
                grid.Width = 100;
            return grids;
        }

        /// <param name="sDate">0: no lower date</param>
        /// <param name="eDate">0: no upper date</param>
        /// <param name="lstOrgId">not read: a voucher row names no organisation</param>
        public List<AccountTurnoverView> GetList(int fcId, List<int> lstOrgId, int sDate, int eDate, NoeAccountItem level, int aiId, SqlConnection cnn)
        {
            // The level chooses which VoucherItem column must equal aiId. Kol, Moin and Tafsili2
            // to Tafsili4 each have a case, and Tafsili1 or any other value falls to AI_ID_Taf1.
            // The SQL text only ever receives one of these six fixed names, while ids and dates go
            // in as parameters.
            string column;
            switch (level)
            {
                case NoeAccountItem.Kol: column = "AI_ID_Kol"; break;
                case NoeAccountItem.Moin: column = "AI_ID_Moin"; break;
                case NoeAccountItem.Tafsili2: column = "AI_ID_Taf2"; break;
                case NoeAccountItem.Tafsili3: column = "AI_ID_Taf3"; break;
                case NoeAccountItem.Tafsili4: column = "AI_ID_Taf4"; break;
                default: column = "AI_ID_Taf1"; break;
            }
            string sql = @"SELECT V.ID AS Vou_ID, V.Code AS Vou_Code, V.Tarikh, VI.ID AS VI_ID, VI.SerialNo,
                    VI.Acc_Code AS AI_Code, VI.Acc_Title AS AI_Title, VI.Title AS VI_Title, VI.Debit, VI.Credit
                FROM VoucherItem VI INNER JOIN Voucher V ON V.ID = VI.Vou_ID
                WHERE V.FC_ID = @fcId AND VI." + column + @" = @aiId
                    AND (@sDate = 0 OR V.Tarikh >= @sDate) AND (@eDate = 0 OR V.Tarikh <= @eDate)
                ORDER BY V.Tarikh, V.Code, VI.SerialNo";
            // Rows arrive in date, voucher code and serial order, and the running remainder below
            // depends on that order.
            var list = cnn.Query<AccountTurnoverView>(sql, new { fcId, aiId, sDate, eDate }).ToList();
            // The remainder starts at zero, so rows dated before sDate add no opening balance.
            // Example: a debit of 500 and then a credit of 800 give 500 with Nature بد, then 300
            // with بس. A remainder of exactly zero shows an empty Nature.
            decimal remind = 0;
            foreach (var row in list)
            {
                remind += row.Debit - row.Credit;
                row.Remind = System.Math.Abs(remind);
                row.Nature = remind > 0 ? "بد" : remind < 0 ? "بس" : "";
            }
            return list;
        }
    }
}
