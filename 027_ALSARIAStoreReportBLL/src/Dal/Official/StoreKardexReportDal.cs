/*
 * Sums each warehouse's value flow for a fiscal year: opening stock, each kind of receipt and
 * issue, their totals and the remainder. GetListView calls the database function
 * F_S_GetDraftReceipt with the filters and joins its rows to the warehouse property to get the
 * warehouse code and name. It groups the rows by warehouse and turns each per-unit amount into
 * value by multiplying it by the row quantity before summing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Base.Domain_BLL.Dal;
using ALSARIA.Store.Base_BLL.Dal.General;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility.Util;
using ALSARIA.Utility;
using ALSARIA.ViewEntity.ViewProperty.Report;
using ALSARIA.Common_BLL.Dal;
using ALSARIA.Store.Report_BLL.Models.Official;

namespace ALSARIA.Store.Report_BLL.Dal.Official
{
    public class StoreKardexReportDal
    {
    }

    public class StoreRialFlowReportDal
    {
        public List<StoreRialFlowReportView> GetListView(int fcId, string strProIdVahedMali, string strProIdAnbar
           , string strProIdGroupKala, string strKal_Ids, string strDomIdRestoration, int codeAz, int codeEla, int tarikhAz, int tarikhEla
           , HesabdariDBDataContext db)
        {
            // Integer arguments are written into the SQL text as they are, while each list string
            // is passed through EscapeSql and wrapped in single quotes.
            var vwq2 = from a in db.ExecuteQuery<F_S_GetDraftReceipt>($@"select * from dbo.F_S_GetDraftReceipt({fcId},'{EscapeSql(strProIdVahedMali)}','{EscapeSql(strProIdAnbar)}','{EscapeSql(strProIdGroupKala)}','{EscapeSql(strKal_Ids)}','{EscapeSql(strDomIdRestoration)}',{codeAz}
                ,{codeEla},{tarikhAz},{tarikhEla})")
                       join op in db.OtherProperties on a.Pro_ID_Anbar equals op.ID
                       group a by new { a.Pro_ID_Anbar, op.Code, op.Name } into g

                       select new StoreRialFlowReportView()
                       {
                           Pro_ID_Anbar = g.Key.Pro_ID_Anbar,
                           Pro_Code_Anbar = g.Key.Code,
                           Pro_Title_Anbar = g.Key.Name,
                           PrimaryInventory = g.Sum(x => (decimal)x.Quantity * x.PrimaryInventory),
                           PurchaseReceipt = g.Sum(x => (decimal)x.Quantity * x.PurchaseReceipt),
                           TransferReceipt = g.Sum(x => (decimal)x.Quantity * x.TransferReceipt),
                           ProductionWasteReceipt = g.Sum(x => (decimal)x.Quantity * x.ProductionWasteReceipt),
                           ProductionReceipt = g.Sum(x => (decimal)x.Quantity * x.ProductionReceipt),
                           SaleBackReceipt = g.Sum(x => (decimal)x.Quantity * x.SaleBackReceipt),

                           SaleDraft = g.Sum(x => (decimal)x.Quantity * x.SaleDraft),
                           TransferDraft = g.Sum(x => (decimal)x.Quantity * x.TransferDraft),
                           ProductDraft = g.Sum(x => (decimal)x.Quantity * x.ProductDraft),
                           PossessionDraft = g.Sum(x => (decimal)x.Quantity * x.PossessionDraft),
                           PurchaseBackDraft = g.Sum(x => (decimal)x.Quantity * x.PurchaseBackDraft),


                           SumReceipt = g.Sum(x => (decimal)x.Quantity * x.SumReceipt),
                           SumDraft = g.Sum(x => (decimal)x.Quantity * x.SumDraft),

                           Remind = g.Sum(x => (decimal)x.Quantity * x.Remind) ?? 0


                       };
            return vwq2.ToList();

        }

        /// <summary>
        /// Doubles every single quote so a list value stays inside its quoted SQL literal. A null
        /// value stays null, and string interpolation writes null as nothing, giving ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
