/*
 * Both methods read tax-invoice rows from SQL Server through Dapper over a connection the caller
 * opens and owns, and map each row by column name onto ReadyToSendModelView. GetAllView reads the
 * BargehTax_RTS table, and GetAllViewBargehTax reads BargehTax rows with their invoice, customer,
 * domain titles and detail sums. Neither method writes data or depends on the other.
 */
using ALSARIA.Entity;
using ALSARIA.Trade.BargehTax_BLL.Dal;
using ALSARIA.Trade.BargehTax_BLL.Models;
using ALSARIA.Utility.Models;
using ALSARIA.ViewEntity;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using Dapper;

namespace ALSARIA.Trade.BargehTax_BLL.Dal
{
    public class ReadyToSendDal
    {
        /// <summary>
        /// Builds the WHERE clause by splicing values into the SQL text. A date of zero or less
        /// drops its bound, and an empty list drops its IN condition.
        /// </summary>
        public List<ReadyToSendModelView> GetAllView(List<int> lstFc_IDs, List<int> lstOrgs, List<int> lstCreateUsers, List<int> lstStatus, int sDate, int eDate, SqlConnection cnn)
        {
            // The joins to T3 and T4 are inner joins, so an RTS row whose POC_ID or EP_ID has no
            // match is dropped even when no filter uses those tables. RTS_ID is aliased to
            // InvoiceBargehID so that Dapper fills that property.
            string sqlStr = $" SELECT T1.RTS_ID AS InvoiceBargehID, " +
               " T1.TaxSolutionCode, " +
               " T1.CreateDate, " +
               " T1.BN BargainNumbers, T5.ORG_TITLE, T1.Rows_Count, T1.SumPriceWithoutVAT, T1.SumVAT, T1.SumPriceWithVAT, T2.SC_Description AS StatusTitle, T1.CreatorName " +
               " FROM [dbo].[BargehTax_RTS] T1 " +
               " INNER JOIN BargehTax_Status T2 ON (T1.RTS_Status = T2.SC_ID AND T2.BaseGroupID = 15) " +
               " INNER JOIN B_Organization T3 ON (T1.POC_ID = T3.ORG_ID) " +
               " INNER JOIN Equipments_Port T4 ON (T1.EP_ID = T4.EP_ID) " +
               " INNER JOIN B_Organization T5 ON (T1.POC_ReciverID = T5.ORG_ID) " +
               $" WHERE 1 = 1 {(sDate > 0 ? " AND T1.CreateDate >=  " + sDate.ToString() : "")} {(eDate > 0 ? " AND T1.CreateDate <=  " + eDate.ToString() : "")}" +
               $" {(lstFc_IDs.Any() ? " AND T4.FCent_ID IN (" + string.Join(",", lstFc_IDs) + ")" : "")}" +
               $" {(lstOrgs.Any() ? " AND T5.ORG_ID IN (" + string.Join(",", lstOrgs) + ")" : "")}" +
               $" {(lstStatus.Any() ? " AND T1.RTS_Status IN (" + string.Join(",", lstStatus) + ")" : "")}" +
               $" {(lstCreateUsers.Any() ? " AND T1.CreatorUserID IN (" + string.Join(",", lstCreateUsers) + ")" : "")}" +
               $" ORDER BY T1.RTS_ID";

            // The query runs with no parameter object because every value is already in the text.
            var lst = cnn.Query<ReadyToSendModelView>(sqlStr).ToList();

            return lst;
        }
    
        /// <summary>
        /// The tax records of invoices (BargehTax) with their invoice, customer, kinds, state and sums,
        /// filtered by fiscal years, organisations, states and the bill date range (inclusive).
        /// An empty list drops its condition.
        /// </summary>
        public List<ReadyToSendModelView> GetAllViewBargehTax(List<int> lstFc_IDs, List<int> lstOrgs, List<int> lstStatus, int sDate, int eDate, SqlConnection cnn)
        {
            // Every join here is a LEFT JOIN, so tax rows without an invoice are kept, and their
            // three sums come out as 0. PriceSum adds up Tedad times Mablagh over the invoice's
            // detail lines; for example, lines (2, 100) and (1, 50) give 250. The self-join on
            // BT_ID fills IrTaxId from the referenced BargehTax row.
            string sqlStr = " SELECT bt.ID, bt.BT_ID, bt.Mat_ID, bt.Serial, bt.TaxId, p.TaxId AS IrTaxId, bt.Description, " +
                " d1.Title AS Dom_Title_BillType, d2.Title AS Dom_Title_SubjectType, d3.Title AS Dom_Title_PatternType, " +
                " d4.Title AS Dom_Title_SettlementType, d5.Title AS Dom_Title_Status, d6.Title AS Dom_Title_CustomerType, " +
                " b.ID AS Bar_ID, b.Mat_ID AS Bar_Mat_ID, b.Code AS Bar_Code, b.Tarikh AS Bar_Tarikh, bt.TarikhBill, t.Title AS Taf_Title_Moshtari, " +
                " bt.Error, bt.Warning, bt.UID, bt.ReferenceNumber, bt.DateTime AS SendingDateTime, " +
                " ISNULL((SELECT SUM(bd.Tedad * bd.Mablagh) FROM BargehDetail bd WHERE bd.Bar_ID = b.ID), 0) AS PriceSum, " +
                " ISNULL((SELECT SUM(ISNULL(bd.MablagheTakhfif, 0)) FROM BargehDetail bd WHERE bd.Bar_ID = b.ID), 0) AS PricePercent, " +
                " ISNULL((SELECT SUM(ISNULL(bd.MablaghArzeshAfzoodeh, 0)) FROM BargehDetail bd WHERE bd.Bar_ID = b.ID), 0) AS PriceVat " +
                " FROM BargehTax bt " +
                " LEFT JOIN Bargeh b ON b.Mat_ID = bt.Mat_ID_Bargeh " +
                " LEFT JOIN BargehTax p ON p.ID = bt.BT_ID " +
                " LEFT JOIN Tafsili t ON t.ID = b.Taf_ID_Moshtari " +
                " LEFT JOIN Domain d1 ON d1.ID = bt.Dom_ID_TaxBillType " +
                " LEFT JOIN Domain d2 ON d2.ID = bt.Dom_ID_TaxSubjectType " +
                " LEFT JOIN Domain d3 ON d3.ID = bt.Dom_ID_TaxPatternType " +
                " LEFT JOIN Domain d4 ON d4.ID = bt.Dom_ID_TaxSettlementType " +
                " LEFT JOIN Domain d5 ON d5.ID = bt.Dom_ID_TaxStatus " +
                " LEFT JOIN Domain d6 ON d6.ID = bt.Dom_ID_CustomerType " +
                " WHERE bt.TarikhBill >= @sDate AND bt.TarikhBill <= @eDate " +
                (lstFc_IDs.Any() ? " AND bt.FC_ID IN @lstFc_IDs " : "") +
                (lstOrgs.Any() ? " AND bt.Pro_ID_VahedMali IN @lstOrgs " : "") +
                (lstStatus.Any() ? " AND bt.Dom_ID_TaxStatus IN @lstStatus " : "") +
                " ORDER BY bt.ID";
            // Dapper expands each list parameter used in IN @name into one parameter per item.
            // Unlike GetAllView, both date bounds are always applied, so a zero date is compared
            // as it stands.
            return cnn.Query<ReadyToSendModelView>(sqlStr, new { sDate, eDate, lstFc_IDs, lstOrgs, lstStatus }).ToList();
        }
    }
}
