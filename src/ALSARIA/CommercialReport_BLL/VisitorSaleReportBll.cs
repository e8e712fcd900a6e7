// The visitor sales report (FrmVisitorSaleReport), written from its caller: per visitor and goods, the quantity and
// amounts sold (sale invoices) and returned (sale returns) in a fiscal year, organisation and date range.
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.CommercialReport_BLL
{
    /// <summary>
    /// Per-visitor, per-goods sales and returns: InitGrid and InitGroup describe the grid, and
    /// GetAll computes its rows as VisitorSaleReportView, whose property names the NameEnglishCol
    /// values carry.
    /// </summary>
    public class VisitorSaleReportBll : BLL
    {
        public VisitorSaleReportBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// The grid shows MablaghSumSale and MablaghSumReturn, the amounts after discount. The
        /// gross Mablagh and MablaghReturn that GetAll also fills get no column. ColumnSetName ties
        /// each column to a group from InitGroup, and MablaghFinal belongs to none.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid() { NameEnglishCol = "Taf_Code_Visitor", NameFarsiCol = "کد ویزیتور", Width = 80 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Taf_Title_Visitor", NameFarsiCol = "ویزیتور", Width = 150 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Kala_Code", NameFarsiCol = "کد کالا", Width = 80 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Kala_Title", NameFarsiCol = "کالا", Width = 150 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Pro_Title_GroupKala", NameFarsiCol = "گروه کالا", Width = 100 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد فروش", ColumnType = JanusColumnType.Numeric, SumCol = true, ColumnSetName = "Sale" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "MablaghSumSale", NameFarsiCol = "مبلغ فروش", ColumnType = JanusColumnType.FormatNumberColumn, ColumnFormat = "N0", SumCol = true, ColumnSetName = "Sale" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "MablaghTakhfif", NameFarsiCol = "تخفیف فروش", ColumnType = JanusColumnType.FormatNumberColumn, ColumnFormat = "N0", SumCol = true, ColumnSetName = "Sale" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "TedadReturn", NameFarsiCol = "تعداد برگشتی", ColumnType = JanusColumnType.Numeric, SumCol = true, ColumnSetName = "Return" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "MablaghSumReturn", NameFarsiCol = "مبلغ برگشتی", ColumnType = JanusColumnType.FormatNumberColumn, ColumnFormat = "N0", SumCol = true, ColumnSetName = "Return" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "MablaghFinal", NameFarsiCol = "خالص", ColumnType = JanusColumnType.FormatNumberColumn, ColumnFormat = "N0", SumCol = true });
            return lst;
        }

        public List<IntializeColumnSetGrid> InitGroup()
        {
            return new List<IntializeColumnSetGrid>
            {
                new IntializeColumnSetGrid { Name = "Sale", Caption = "فروش", Priority = 1 },
                new IntializeColumnSetGrid { Name = "Return", Caption = "برگشت از فروش", Priority = 2 }
            };
        }

        /// <summary>Zero (or empty) filters take every value; the dates are yyyymmdd numbers.</summary>
        public List<VisitorSaleReportView> GetAll(int fcId, int orgId, int fromDate, int toDate, int kalId, int groohKalaId, long tafId, HesabdariDBDataContext db)
        {
            short sale = (short)NoeBargeh.FactorForoosh, saleBack = (short)NoeBargeh.FactorBargashtAzForoosh;
            // Only lines with a goods id are taken, since rows are grouped by goods. The goods
            // join is a left join, so with no goods row Code and Name come out null and the group
            // falls back to 0. The query runs once, and the rest works in memory.
            var lines = (from b in db.Bargehs
                         join d in db.BargehDetails on b.ID equals d.Bar_ID
                         from k in db.kalas.Where(x => x.ID == d.Kal_ID).DefaultIfEmpty()
                         where d.Kal_ID != null && (b.Dom_ID_Noe == sale || b.Dom_ID_Noe == saleBack) && b.Taf_ID_Visitor != null
                               && (fcId == 0 || b.FC_ID == fcId) && (orgId == 0 || b.Pro_ID_VahedMali == orgId)
                               && (fromDate == 0 || b.Tarikh >= fromDate) && (toDate == 0 || b.Tarikh <= toDate)
                               && (kalId == 0 || d.Kal_ID == kalId) && (groohKalaId == 0 || k.Pro_ID_Grooh == groohKalaId)
                               && (tafId == 0 || b.Taf_ID_Visitor == tafId)
                         select new { Visitor = b.Taf_ID_Visitor.Value, IsSale = b.Dom_ID_Noe == sale, ID = d.Kal_ID.Value, Code = k.Code, Name = k.Name, Pro_ID_Grooh = (int?)k.Pro_ID_Grooh ?? 0, d.Tedad, d.Mablagh, Takhfif = d.MablagheTakhfif ?? 0 }).ToList();
            // Visitors and goods-group titles are read in two further queries, for only the ids
            // present in the lines. Group 0 finds a title only if an OtherProperty row has ID 0.
            var visitorIds = lines.Select(l => l.Visitor).Distinct().ToList();
            var groupIds = lines.Select(l => l.Pro_ID_Grooh).Distinct().ToList();
            var visitors = db.Tafsilis.Where(t => visitorIds.Contains(t.ID)).ToDictionary(t => t.ID);
            var groups = db.OtherProperties.Where(p => groupIds.Contains(p.ID)).ToDictionary(p => p.ID, p => p.Title);
            // This makes one row per visitor and goods pair, and the rows are then sorted by
            // visitor code, then goods code.
            return lines.GroupBy(l => new { l.Visitor, l.ID }).Select(g =>
            {
                // Code, name and group come from the group's first line. Every line in the group
                // has the same goods id, and so the same goods row.
                var first = g.First();
                var row = new VisitorSaleReportView
                {
                    Taf_ID_Visitor = g.Key.Visitor, Kal_ID = g.Key.ID, Kala_Code = first.Code, Kala_Title = first.Name,
                    Taf_Code_Visitor = visitors.TryGetValue(g.Key.Visitor, out var t) ? t.Code : 0, Taf_Title_Visitor = t?.Title,
                    Pro_Title_GroupKala = groups.TryGetValue(first.Pro_ID_Grooh, out var title) ? title : null,
                    Tedad = g.Where(l => l.IsSale).Sum(l => l.Tedad),
                    Mablagh = g.Where(l => l.IsSale).Sum(l => l.Mablagh * (decimal)l.Tedad),
                    MablaghTakhfif = g.Where(l => l.IsSale).Sum(l => l.Takhfif),
                    TedadReturn = g.Where(l => !l.IsSale).Sum(l => l.Tedad),
                    MablaghReturn = g.Where(l => !l.IsSale).Sum(l => l.Mablagh * (decimal)l.Tedad),
                    MablaghTakhfifReturn = g.Where(l => !l.IsSale).Sum(l => l.Takhfif)
                };
                // Example: sales of 3 × 500 with 100 off give MablaghSumSale 1,400, and a return
                // of 1 × 500 with 20 off gives MablaghSumReturn 480, so MablaghFinal is 1,400 −
                // 480 = 920.
                row.MablaghSumSale = row.Mablagh - row.MablaghTakhfif;
                row.MablaghSumReturn = row.MablaghReturn - row.MablaghTakhfifReturn;
                row.MablaghFinal = row.MablaghSumSale - row.MablaghSumReturn;
                return row;
            }).OrderBy(r => r.Taf_Code_Visitor).ThenBy(r => r.Kala_Code).ToList();
        }
    }
}
