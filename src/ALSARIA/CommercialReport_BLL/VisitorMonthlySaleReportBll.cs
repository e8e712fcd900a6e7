// The visitor monthly sales report (FrmVisitorMonthlySaleReport), written from its caller: per visitor, the net sale
// (sale invoices less discounts, less sale returns) in a fiscal year, organisation and date range, spread by period
// (shape 1: the twelve months of the year in Month01..Month12; 2: one row per week of the year in Month; 3: totals only).
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.CommercialReport_BLL
{
    /// <summary>
    /// Per-visitor sales report: InitGrid and InitGroup describe the grid the caller builds, and
    /// GetAll fills its rows. The NameEnglishCol values are the VisitorMonthlySaleReportView
    /// properties that GetAll sets.
    /// </summary>
    public class VisitorMonthlySaleReportBll : BLL
    {
        public VisitorMonthlySaleReportBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Columns are listed in display order. Each ColumnSetName matches a Name from InitGroup,
        /// so the sale amounts sit under "Sale" and Month01..Month12 with MonthSum sit under
        /// "Months". The Month column carries the week number, which only shape 2 fills.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid() { NameEnglishCol = "Taf_Code_Visitor", NameFarsiCol = "کد ویزیتور", Width = 80 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Taf_Title_Visitor", NameFarsiCol = "ویزیتور", Width = 150 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Month", NameFarsiCol = "هفته", ColumnType = JanusColumnType.Numeric });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Price", NameFarsiCol = "مبلغ فروش", ColumnType = JanusColumnType.FormatNumberColumn, ColumnFormat = "N0", SumCol = true, ColumnSetName = "Sale" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "MablaghTakhfif", NameFarsiCol = "تخفیف", ColumnType = JanusColumnType.FormatNumberColumn, ColumnFormat = "N0", SumCol = true, ColumnSetName = "Sale" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Mablagh", NameFarsiCol = "فروش پس از تخفیف", ColumnType = JanusColumnType.FormatNumberColumn, ColumnFormat = "N0", SumCol = true, ColumnSetName = "Sale" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "MablaghReturn", NameFarsiCol = "برگشت از فروش", ColumnType = JanusColumnType.FormatNumberColumn, ColumnFormat = "N0", SumCol = true, ColumnSetName = "Sale" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "MablaghKhales", NameFarsiCol = "خالص", ColumnType = JanusColumnType.FormatNumberColumn, ColumnFormat = "N0", SumCol = true, ColumnSetName = "Sale" });
            // The "00" format gives Month01..Month12, the row properties that shape 1 fills.
            for (int m = 1; m <= 12; m++)
                lst.Add(new IntializeGrid() { NameEnglishCol = "Month" + m.ToString("00"), NameFarsiCol = "ماه " + m, ColumnType = JanusColumnType.FormatNumberColumn, ColumnFormat = "N0", SumCol = true, ColumnSetName = "Months" });
            lst.Add(new IntializeGrid() { NameEnglishCol = "MonthSum", NameFarsiCol = "جمع", ColumnType = JanusColumnType.FormatNumberColumn, ColumnFormat = "N0", SumCol = true, ColumnSetName = "Months" });
            return lst;
        }

        public List<IntializeColumnSetGrid> InitGroup()
        {
            return new List<IntializeColumnSetGrid>
            {
                new IntializeColumnSetGrid { Name = "Sale", Caption = "فروش", Priority = 1 },
                new IntializeColumnSetGrid { Name = "Months", Caption = "ماهانه", Priority = 2 }
            };
        }

        /// <summary>Zero filters take every value; the dates are yyyymmdd numbers; the goods filters apply only with byGoods.</summary>
        public List<VisitorMonthlySaleReportView> GetAll(int fcId, int orgId, int fromDate, int toDate, int kalId, int groohKalaId, long tafId, bool byGoods, int shape, HesabdariDBDataContext db)
        {
            // Without byGoods both goods filters are reset to zero, so the query below takes every
            // line whatever its goods.
            if (!byGoods)
                kalId = groohKalaId = 0;
            short sale = (short)NoeBargeh.FactorForoosh, saleBack = (short)NoeBargeh.FactorBargashtAzForoosh;
            // This reads sale invoices and sale returns that have a visitor, joined to their
            // lines. The goods join is a left join, so a line with no goods row still counts
            // unless a group filter is set, because its missing group cannot equal groohKalaId.
            // ToList ends the database query, and the grouping and sums below run in memory.
            var lines = (from b in db.Bargehs
                         join d in db.BargehDetails on b.ID equals d.Bar_ID
                         from k in db.kalas.Where(x => x.ID == d.Kal_ID).DefaultIfEmpty()
                         where (b.Dom_ID_Noe == sale || b.Dom_ID_Noe == saleBack) && b.Taf_ID_Visitor != null
                               && (fcId == 0 || b.FC_ID == fcId) && (orgId == 0 || b.Pro_ID_VahedMali == orgId)
                               && (fromDate == 0 || b.Tarikh >= fromDate) && (toDate == 0 || b.Tarikh <= toDate)
                               && (kalId == 0 || d.Kal_ID == kalId) && (groohKalaId == 0 || k.Pro_ID_Grooh == groohKalaId)
                               && (tafId == 0 || b.Taf_ID_Visitor == tafId)
                         select new { Visitor = b.Taf_ID_Visitor.Value, IsSale = b.Dom_ID_Noe == sale, b.Tarikh, d.Tedad, d.Mablagh, Takhfif = d.MablagheTakhfif ?? 0 }).ToList();
            // Visitor codes and titles come from one further query, for only the visitors that
            // appear in the lines.
            var visitorIds = lines.Select(l => l.Visitor).Distinct().ToList();
            var visitors = db.Tafsilis.Where(t => visitorIds.Contains(t.ID)).ToDictionary(t => t.ID);
            // With shape 2 each visitor gets one group per week number. Any other shape puts all
            // of a visitor's lines in week 0, giving one row per visitor.
            return lines.GroupBy(l => new { l.Visitor, Week = shape == 2 ? WeekOfYear(l.Tarikh) : 0 }).Select(g =>
            {
                var row = new VisitorMonthlySaleReportView
                {
                    Taf_ID_Visitor = g.Key.Visitor, Month = g.Key.Week,
                    Taf_Code_Visitor = visitors.TryGetValue(g.Key.Visitor, out var t) ? t.Code : 0, Taf_Title_Visitor = t?.Title,
                    Price = g.Where(l => l.IsSale).Sum(l => l.Mablagh * (decimal)l.Tedad),
                    MablaghTakhfif = g.Where(l => l.IsSale).Sum(l => l.Takhfif),
                    MablaghReturn = g.Where(l => !l.IsSale).Sum(l => l.Mablagh * (decimal)l.Tedad - l.Takhfif)
                };
                // Example: a sale of 2 × 1,000 with 100 off and a return of 1 × 1,000 with 50 off
                // give Price 2,000, MablaghTakhfif 100, Mablagh 1,900 and MablaghReturn 950.
                row.Mablagh = row.Price - row.MablaghTakhfif;
                // MablaghFinal gets the same net value as MablaghKhales, which is 1,900 − 950 =
                // 950 in the example above.
                row.MablaghKhales = row.MablaghFinal = row.Mablagh - row.MablaghReturn;
                if (shape == 1)
                {
                    // Slots 1..12 hold the months. Slot 0 takes a month field of 0 or 13, which
                    // adds to MonthSum but to no month column.
                    var byMonth = new decimal[13];
                    foreach (var l in g)
                        byMonth[l.Tarikh / 100 % 100 % 13] += (l.Mablagh * (decimal)l.Tedad - l.Takhfif) * (l.IsSale ? 1 : -1);
                    row.Month01 = byMonth[1]; row.Month02 = byMonth[2]; row.Month03 = byMonth[3]; row.Month04 = byMonth[4];
                    row.Month05 = byMonth[5]; row.Month06 = byMonth[6]; row.Month07 = byMonth[7]; row.Month08 = byMonth[8];
                    row.Month09 = byMonth[9]; row.Month10 = byMonth[10]; row.Month11 = byMonth[11]; row.Month12 = byMonth[12];
                    row.MonthSum = byMonth.Sum();
                }
                // Shapes other than 1 leave the month columns at their defaults.
                return row;
            }).OrderBy(r => r.Taf_Code_Visitor).ThenBy(r => r.Month).ToList();
        }

        /// <summary>Week of the (Persian) year of a yyyymmdd date: months 1-6 have 31 days, the others 30.</summary>
        static int WeekOfYear(int tarikh)
        {
            int month = tarikh / 100 % 100, day = tarikh % 100;
            // Months 1-6 take 6 × 31 = 186 days, so 14020715 (month 7, day 15) is day 186 + 0 + 15
            // = 201.
            int dayOfYear = month <= 6 ? (month - 1) * 31 + day : 186 + (month - 7) * 30 + day;
            // Weeks count from the first day of the year in blocks of seven, not from a weekday.
            // Days 1-7 are week 1, and day 201 gives 200 / 7 + 1 = 29.
            return (dayOfYear - 1) / 7 + 1;
        }
    }
}
