/*
 * Lists active ledger bodies of buy-back orders for chosen products within a date window, keeping
 * only vouchers whose subject list contains both given subject IDs, and maps the rows to
 * CompareVoucerWithSystemsView with Dapper.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace VoucherComparison
{
    internal class VoucherComparisonQuery
    {
        public List<CompareVoucerWithSystemsView> GetVoucherComparisons(int fromDate, int toDate, int firstSubjectId, int secondSubjectId, List<int> productIds, SqlConnection connection)
        {
            // Both date bounds are exclusive, so fromDate 100 and toDate 200 keep DocDate 101 to
            // 199. productIds [3, 9] becomes IN(3,9). Split_Subject breaks the '#'-separated
            // SubjectID so each ID is tested as a whole value. Shifting Time by one week moves
            // every row equally, so rows come out newest Time first.
            string script = string.Format(@"SELECT GL_Body.LetterID, GL_Body.DocDate, GL_Body.DocNo, GL_Body.Loan, GL_Body.Credit, WF_Ord_BuyBack.Pro_ID 
										FROM dbo.WF_Ord_BuyBack INNER JOIN dbo.GL_Body 
										ON dbo.WF_Ord_BuyBack.BuyBack_LetterID = dbo.GL_Body.LetterID 
										WHERE WF_Ord_BuyBack.Pro_ID IN({4}) 
										AND dbo.GL_Body.DocDate>{0}
                                        AND dbo.GL_Body.DocDate<{1}--date
                                        AND({2} IN (SELECT Value FROM Split_Subject(dbo.GL_Body.SubjectID, '#'))
                                        AND {3} IN (SELECT Value FROM Split_Subject(dbo.GL_Body.SubjectID, '#'))) 
                                        AND dbo.GL_Body.IsActive = 1 ORDER BY DATEADD(week, -1, dbo.GL_Body.Time) DESC", fromDate, toDate, firstSubjectId, secondSubjectId, string.Join(",", productIds));
            List<CompareVoucerWithSystemsView> Result = connection.Query<CompareVoucerWithSystemsView>(script).ToList();
            return Result;
        }
    }
}
