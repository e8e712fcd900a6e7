/*
 * Runs raw SQL through ExecuteQuery for two lookups. The first gives Bed and Bes totals of one
 * year's vouchers for one mazaneh, per account item linked to a header. The second returns the
 * voucher items of the matching voucher headers.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;

namespace ClosingTemporaryAccounts
{
    internal class ClosingAccountsQuery
    {
        public List<ClosingTemporaryAccountsView> GetClosingTemporaryAccounts(int _year, int mazandID, HesabdariDBDataContext db)
        {
            // The year test is a text match on VDate beginning with the year and a slash. The
            // inner query sums per linked account item, and the outer query adds the header title.
            // The column aliases are what ExecuteQuery matches against
            // ClosingTemporaryAccountsView.
            string quary = "SELECT n1.AI_ID op_ID, n1.AH_ID, n1.Title op_Title, n1.AI_Code Code , n2.Title AH_Title, SUM(n1.Bes) Bes, SUM(n1.Bed) Bed FROM " 
                    + "(SELECT ai.ID, ai.AH_ID, ai.Title, ai.AI_Code, ahd.AI_ID, SUM(vwh.Bed) AS Bed, SUM(vwh.Bes) AS Bes "
                    + "FROM dbo.ViewWsVoucherForFindAccounts AS vwh INNER JOIN dbo.AccountHeaders AS ah ON vwh.AH_ID = ah.ID INNER JOIN"
                    + " dbo.AccountHeaderDependency AS ahd ON ahd.AH_ID = ah.ID "
                    + "INNER JOIN dbo.AccountItems AS ai ON ai.ID = ahd.AI_ID "
                    + "WHERE(vwh.VDate like '" + _year.ToString() + "/%' ) AND (vwh.MazanehKhalesID = " + mazandID + ") "
                    + "GROUP BY ai.ID, ai.AH_ID, ai.Title, ai.AI_Code, ahd.AI_ID) n1 "
                    + "INNER JOIN dbo.AccountHeaders AS n2 ON n1.AH_ID = n2.ID "
                    + "GROUP BY n1.AI_ID, n1.AH_ID, n1.Title, n1.AI_Code , n2.Title "
                    + "ORDER BY Code";
            List<ClosingTemporaryAccountsView> list = db.ExecuteQuery<ClosingTemporaryAccountsView>(quary).ToList();
            return list;
        }
        public List<VoucherItem> GetVoucherItems(int _year, int MazandehID, HesabdariDBDataContext db)
        {
            // Unlike the first query, this one filters voucher headers by VMDT_ID equal to the
            // year rather than by VDate text.
            string quary = "SELECT* FROM VoucherItems WHERE(Voh_ID IN (SELECT ID FROM dbo.VoucherHeaders WHERE(VMDT_ID = "+ _year + ") AND (VoucherMazanehType_Id = " + MazandehID + ")))";
            List<VoucherItem> list = db.ExecuteQuery<VoucherItem>(quary).ToList();
            return list;
        }

    }
}
