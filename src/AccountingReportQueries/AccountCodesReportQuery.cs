/*
 * Builds a SQL SELECT over the vAcc_DetailAccountData view and runs it through Dapper on the
 * caller's connection, mapping rows onto AccountCodesReportView. Every query filters by workflow
 * and by the account level's CostGroupEntity text, then adds each optional filter the caller sets.
 * GetNoeTafsili supplies that level text by turning the nullable enum into the string compared in
 * the WHERE clause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
using ALSARIA.Finance.AccountingReport_BLL.Models;
using ALSARIA.Enums;

namespace AccountingReportQueries
{
    internal class AccountCodesReportQuery
    {
        /// <summary>
        /// Integer filters apply only when greater than zero, so 0 skips that column, and
        /// CostCenterIds must not be null. Example: workflow 5, Kol, centers {3,7} and the rest 0
        /// give WHERE v.mcwf = 5 AND v.CostGroupEntity = 'Kol' AND v.CostCenter in(3,7), followed
        /// by ORDER BY RowNumber.
        /// </summary>
        public List<AccountCodesReportView> GetAccountCodesReport(int workflowId,
            List<int> CostCenterIds, int OperatorId, int paraId, NoeAccountItem? accountType, int balance, int workunit,
            int NoeServiceId, int NoeBankId, int BankAccountId, int CreditTypeId, SqlConnection SqlCn)
        {

            string SQL = $@"SELECT * 
            FROM  vAcc_DetailAccountData v 
                WHERE v.mcwf = {workflowId} AND v.CostGroupEntity = '{GetNoeTafsili(accountType)}'";

            // An empty list is skipped because the IN clause would otherwise have nothing inside
            // it.
            if (CostCenterIds.Any()) SQL += Environment.NewLine + " AND v.CostCenter in(" + string.Join(",", CostCenterIds) + ") ";
            if (OperatorId > 0) SQL += Environment.NewLine + " AND v.OperatorId = " + OperatorId.ToString();
            if (paraId > 0) SQL += Environment.NewLine + " AND v.paraId = " + paraId.ToString();
            if (balance > 0) SQL += Environment.NewLine + " AND v.BalanceRef = " + balance.ToString();
            if (workunit > 0) SQL += Environment.NewLine + " AND v.workunit = " + workunit.ToString();
            if (NoeServiceId > 0) SQL += Environment.NewLine + " AND v.NoeServiceId = " + NoeServiceId.ToString();
            if (NoeBankId > 0) SQL += Environment.NewLine + " AND v.NoeBankId = " + NoeBankId.ToString();
            if (BankAccountId > 0) SQL += Environment.NewLine + " AND v.BankAccountId = " + BankAccountId.ToString();
            if (CreditTypeId > 0) SQL += Environment.NewLine + " AND v.NoeCreditTypeId = " + CreditTypeId.ToString();
            
            // This is appended after every filter so that ORDER BY comes after all the WHERE
            // conditions.
            SQL += Environment.NewLine + " ORDER BY RowNumber";

            return SqlCn.Query<AccountCodesReportView>(SQL).ToList();

        }

        private string GetNoeTafsili(NoeAccountItem? accountType)
        {

            // A null level yields '' for the CostGroupEntity comparison, and so does any enum
            // value outside the six cases below.
            if (accountType==null) return "";
            var Result = "";
            switch (accountType)
            {
                case NoeAccountItem.Moin:
                    Result = "Moin";
                    break;
                case NoeAccountItem.Kol:
                    Result = "Kol";
                    break;
                case NoeAccountItem.Moaven:
                    Result = "Moaven";
                    break;
                case NoeAccountItem.Tafsili1:
                    Result = "Taf1";
                    break;
                case NoeAccountItem.Tafsili2:
                    Result = "Taf2";
                    break;
                case NoeAccountItem.Tafsili3:
                    Result = "Taf3";
                    break;

            }

            return Result;

        }

    }
}
