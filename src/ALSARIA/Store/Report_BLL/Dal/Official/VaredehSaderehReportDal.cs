/*
 * Builds a per-item warehouse movement report. A stored procedure returns receipt and draft rows,
 * and those rows are matched by ID to warehouse, item, unit and restoration-domain records. The
 * matched rows are then grouped and their movement columns totalled. The single method receives
 * the filter values and a data context, which both runs the procedure and supplies the lookup
 * tables. Each result row covers one combination of item, unit and restoration domain.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Utility.DataAccess;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Store.Report_BLL.Models.Official;

namespace ALSARIA.Store.Report_BLL.Dal.Official
{
    public class VaredehSaderehReportDal
    {
        public List<VaredehSaderehReportView> GetListView(int fcId,
            string strProIdVahedMali,
            string strProIdAnbar,
            int groupKalaAz,
            int groupKalaEla,
            string strProIdGroupKala,
            int kal_codeAz,
            int kal_codeEla,
            string strKal_Ids,
            string strDomIdRestoration,
            int codeAz,
            int codeEla,
            string strCodes,
            int tarikhAz,
            int tarikhEla,
            string strTarikhs,
            HesabdariDBDataContext db)
        {
            // Named parameters are written as @Name=value. String filters are wrapped in single
            // quotes and integer bounds are written as plain numbers, so the procedure receives
            // the ID lists and date lists as text.
            string sql = @"EXEC [sp_S_ReportVaredehSaderehBeforVahedChartFile]
                               @FCID =" + fcId.ToString() + ",@ProIDVahedMali ='" + strProIdVahedMali +
                "',@ProIDAnbar ='" + strProIdAnbar +
                "',@ProIDGroupKala ='" + strProIdGroupKala +
                "',@Kal_IDs ='" + strKal_Ids + "',@Domid_Restoration ='" + strDomIdRestoration +
                "',@CodeAz =" + codeAz.ToString() + ",@CodeEla =" + codeEla.ToString() +
                ",@TarikhAz =" + tarikhAz.ToString() + ",@TarikhEla=" + tarikhEla.ToString() +
                ",@Tarikhs='" + strTarikhs + "'";
            // The procedure's rows are read as F_S_GetDraftReceipt records. These carry the IDs
            // used by the joins below and the movement columns summed later.
            var list = db.ExecuteQuery<F_S_GetDraftReceipt>(sql);
            // Warehouses and units are both looked up in OtherProperties. Only the ID column used
            // in each join decides which role a record plays.
            var anbars = db.OtherProperties;
            var kalas = db.kalas;
            var units = db.OtherProperties;
            var domRestoration = db.Domains;
            // Every Join here is an inner join, so a row whose warehouse, item, unit or
            // restoration-domain ID has no match is dropped from the report. Each step wraps the
            // previous result in a new pair, which is why later selectors reach the draft row
            // through chains such as a.a.a.a.
            var joinAnbarWithDraft = list.Join(anbars, a => a.Pro_ID_Anbar, opAnbar => opAnbar.ID, (a, opAnbar) => new { a, opAnbar });
            var joinKalaWithDraftAnbar = joinAnbarWithDraft.Join(kalas, a => a.a.Kal_ID, k => k.ID, (a, k) => new { a, k });
            var joinUnitWithDraftAnbarKala = joinKalaWithDraftAnbar.Join(units, a => a.a.a.Pro_ID_Unit, opUnit => opUnit.ID, (a, opUnit) => new { a, opUnit });
            var joinDomWithDraftAnbarKalaUnit = joinUnitWithDraftAnbarKala.Join(domRestoration, a => a.a.a.a.Dom_ID_Restoration, domRestoration => domRestoration.ID, (a, domRestoration) => new { a, domRestoration });
            // The grouping key leaves out the warehouse, so rows from different warehouses merge
            // when they share item, unit and restoration domain. The element selector keeps only
            // the original draft row. Each total is the sum of Quantity times the column. For
            // example, rows with Quantity 2 and 3 and PurchaseReceipt 10 and 4 give 2*10+3*4=32.
            // Remind passes through GetValueOrDefault, so a null total becomes 0.
            var grp = joinDomWithDraftAnbarKalaUnit.GroupBy(a => new
            {
                Kal_ID = a.a.a.k.ID,
                Kal_Code = a.a.a.k.Code,
                Kal_Title = a.a.a.k.Name,
                Pro_Title_unit = a.a.opUnit.Name,
                Dom_ID_Restoration = a.domRestoration.ID,
                Dom_Title_Restoration = a.domRestoration.Title,

            },
            b => b.a.a.a.a)
            .Select(grp =>
                                new VaredehSaderehReportView
                                {
                                    Kal_ID = grp.Key.Kal_ID,
                                    Kal_Code = grp.Key.Kal_Code,
                                    Kal_Title = grp.Key.Kal_Title,
                                    Pro_Title_Unit = grp.Key.Pro_Title_unit,
                                    Dom_ID_Restoration = grp.Key.Dom_ID_Restoration,
                                    Dom_Title_Restoration = grp.Key.Dom_Title_Restoration,
                                    PrimaryInventory = grp.Sum(x => (decimal)x.Quantity * x.PrimaryInventory),
                                    PurchaseReceipt = grp.Sum(x => (decimal)x.Quantity * x.PurchaseReceipt),
                                    TransferReceipt = grp.Sum(x => (decimal)x.Quantity * x.TransferReceipt),
                                    ProductionWasteReceipt = grp.Sum(x => (decimal)x.Quantity * x.ProductionWasteReceipt),
                                    ProductionReceipt = grp.Sum(x => (decimal)x.Quantity * x.ProductionReceipt),
                                    SaleBackReceipt = grp.Sum(x => (decimal)x.Quantity * x.SaleBackReceipt),
                                    SaleDraft = grp.Sum(x => (decimal)x.Quantity * x.SaleDraft),
                                    TransferDraft = grp.Sum(x => (decimal)x.Quantity * x.TransferDraft),
                                    ProductDraft = grp.Sum(x => (decimal)x.Quantity * x.ProductDraft),
                                    PossessionDraft = grp.Sum(x => (decimal)x.Quantity * x.PossessionDraft),
                                    PurchaseBackDraft = grp.Sum(x => (decimal)x.Quantity * x.PurchaseBackDraft),
                                    SumReceipt = grp.Sum(x => (decimal)x.Quantity * x.SumReceipt),
                                    SumDraft = grp.Sum(x => (decimal)x.Quantity * x.SumDraft),
                                    Remind = grp.Sum(x => (decimal)x.Quantity * x.Remind).GetValueOrDefault(),


                                });
            // The joins, grouping and sums are deferred until this ToList call.
            return grp.ToList();
        }
    }
}
