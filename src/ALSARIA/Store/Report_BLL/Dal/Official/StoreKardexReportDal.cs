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
        /// <summary>
        /// Lines of one goods and restoration in the store receipts (caption Dom_ID 889) and drafts (888) of a fiscal year up
        /// to a date; Price_SDAI is the store accounting price of the line (its latest), else the line's own price.
        /// </summary>
        public List<StoreKardexReportView> GetListView(int fcId, int kalId, int domIdRestoration, int tarikhEla, HesabdariDBDataContext db)
        {
            var rows = (from sd in db.StoreDocuments
                        join sdi in db.StoreDocumentItems on sd.ID equals sdi.SD_ID
                        join cap in db.OtherProperties on sd.Pro_ID_DocType equals cap.ID
                        join anbar in db.OtherProperties on sd.Pro_ID_Anbar equals anbar.ID
                        join unit in db.OtherProperties on sdi.Pro_ID_Unit equals unit.ID into units
                        from unit in units.DefaultIfEmpty()
                        where sd.FC_ID == fcId && sdi.Kal_ID == kalId && sdi.Dom_ID_Restoration == domIdRestoration && sd.Tarikh <= tarikhEla
                           && (cap.Dom_ID == 888 || cap.Dom_ID == 889)
                        select new { sdi.ID, sd.Code, sd.Tarikh, sd.Saat, CapDom = cap.Dom_ID, Cap = cap.Name, AnbarCode = anbar.Code, Unit = unit.Name, sdi.Quantity, sdi.Price }).ToList();
            var ids = rows.Select(r => r.ID).ToList();
            var priced = (from a in db.StoreDocumentAccountItems
                          join b in db.StoreDocumentAccounts on a.SDA_ID equals b.ID
                          where ids.Contains(a.SDI_ID)
                          select new { a.SDI_ID, a.ID, a.Price, b.Code }).ToList()
                         .GroupBy(a => a.SDI_ID).ToDictionary(g => g.Key, g => g.OrderByDescending(a => a.ID).First());
            return rows.Select(r =>
            {
                priced.TryGetValue(r.ID, out var p);
                return new StoreKardexReportView
                {
                    Dom_ID_DocType = r.CapDom == 889 ? StoreDocumentType.Increasing : StoreDocumentType.Decreasing,
                    Pro_Title_SD_Type = r.Cap, TypeDocFarsi = r.Cap, SD_Code = r.Code, DocNum = r.Code, SDA_Code = p?.Code ?? 0,
                    Pro_CodeAnbar = r.AnbarCode, Tarikh = r.Tarikh, Saat = r.Saat, Pro_Title_Unit = r.Unit, Quantity = r.Quantity,
                    Price_SDAI = p?.Price ?? r.Price
                };
            }).ToList();
        }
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
