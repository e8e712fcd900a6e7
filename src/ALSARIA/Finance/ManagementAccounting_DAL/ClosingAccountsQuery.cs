/*
 * Reads the general-ledger body rows posted to one chart-of-account ID, each with that account's
 * Level from RPT_COA, limited to vouchers tied to one subject. Both integer IDs are concatenated
 * into one SQL string, and the context's ExecuteQuery runs it into ClosingTemporaryAccountsView
 * objects.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using System.Linq;
using System.Linq.Expressions;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;
using System.Data.SqlClient;

using Dapper;

namespace ALSARIA.Finance.ManagementAccounting_DAL
{
    internal class ClosingAccountsQuery
    {
        public List<ClosingTemporaryAccountsView> GetClosingAccounts(int BTypeID, int BCID, HesabdariDBDataContext context)
        {
            // The inner join drops bodies with no RPT_COA row. The nested subqueries keep only
            // letters that hold at least one body linked to subject BCID. For BTypeID 5 and BCID
            // 2, an account-5 row is returned only if its letter has some body tagged with subject
            // 2, even when that body is on another account.
            var script = @"
SELECT        dbo.GL_Body.BodyID, dbo.GL_Body.PersonType1ID, dbo.GL_Body.PersonType2ID, 
dbo.GL_Body.PersonType3ID, dbo.GL_Body.LoanPersonType1ID, dbo.GL_Body.LoanPersonType2ID, 
dbo.GL_Body.LoanPersonType3ID, dbo.GL_Body.CreditPersonType1ID, dbo.GL_Body.CreditPersonType2ID, 
dbo.GL_Body.CreditPersonType3ID, dbo.GL_Body.Remark, dbo.GL_Body.BranchCode, dbo.GL_Body.CostCenterID, 
dbo.GL_Body.ChartOfAccountID, dbo.GL_Body.MoavenID1, dbo.GL_Body.Moadel1, dbo.GL_Body.MoavenID2, 
dbo.GL_Body.Moadel2, dbo.GL_Body.DocNo, dbo.GL_Body.DocDate, dbo.GL_Body.Code, dbo.GL_Body.Loan, 
dbo.GL_Body.Credit, dbo.GL_Body.Master, dbo.GL_Body.IsActive, dbo.GL_Body.Time, dbo.GL_Body.LetterID, 
dbo.GL_Body.SN_VoucherBodies, dbo.GL_Body.OwnerUser, dbo.RPT_COA.Level
FROM            dbo.GL_Body INNER JOIN
dbo.RPT_COA ON dbo.GL_Body.ChartOfAccountID = dbo.RPT_COA.ID
WHERE(dbo.GL_Body.ChartOfAccountID = " + BTypeID.ToString() + @")
AND(dbo.GL_Body.LetterID IN
(
SELECT LetterID FROM dbo.GL_Body
WHERE BodyID IN
(
SELECT BodyID FROM dbo.Financial_BodySubject
WHERE SubjectID = " + BCID.ToString() + @"
)
))";
            List<ClosingTemporaryAccountsView> Result = context.ExecuteQuery<ClosingTemporaryAccountsView>(script).ToList();
            return Result;
        }
    }
}
