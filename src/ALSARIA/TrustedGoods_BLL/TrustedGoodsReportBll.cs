/*
 * Builds the trusted-goods report rows. GetListView joins document headers to their lines,
 * filtered by financial cycle, fiscal unit and date range. It sums the count and amount of the
 * source kinds per goods and unit, then subtracts the count of the counter kind summed per goods.
 * Increase uses sale as the counter kind and Decrease uses purchase. Init returns grid columns
 * matching those row fields, four of them summed.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.TrustedGoods_BLL.Models;

namespace ALSARIA.TrustedGoods_BLL
{
    /// <summary>Trusted-goods report (frmTrustedGoodsReport): per goods and unit, what came in (Increase: received on trust, minus
    /// what was sold of it) or went out (Decrease: given on trust, minus what was bought of it) in the cycles, orgs and dates given.</summary>
    public class TrustedGoodsReportBll : BLL
    {
        public TrustedGoodsReportBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            new Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveTrustedGoods();
        }

        public List<IntializeGrid> Init()
        {
            List<IntializeGrid> cols = new List<IntializeGrid>()
            {
                new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا" },
                new IntializeGrid { NameEnglishCol = "Kal_Title", NameFarsiCol = "نام کالا" },
                new IntializeGrid { NameEnglishCol = "Pro_Title_Unit", NameFarsiCol = "واحد" },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Noe", NameFarsiCol = "نوع" },
                new IntializeGrid { NameEnglishCol = "Count", NameFarsiCol = "تعداد", SumCol = true },
                new IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "مبلغ", SumCol = true },
                new IntializeGrid { NameEnglishCol = "CountSale", NameFarsiCol = "تعداد تسویه شده", SumCol = true },
                new IntializeGrid { NameEnglishCol = "CountRemind", NameFarsiCol = "مانده", SumCol = true },
            };
            foreach (var col in cols)
                col.Width = 100;
            return cols;
        }

        public List<TrustedGoodsReport> GetListView(List<int> lstFc_IDs, List<int> lstOrg_IDs, int fromDate, int toDate, NoeBargeh noe, HesabdariDBDataContext db)
        {
            // Any kind other than Decrease is treated as Increase.
            bool increase = noe != NoeBargeh.Decrease;
            var source = increase ? new List<short> { (short)NoeBargeh.TR_RECEIVED_TRUSTED_GOODS, (short)NoeBargeh.TrustedGoodsDaryafti }
                                  : new List<short> { (short)NoeBargeh.TrustedGoodsPardakhti };
            short counter = (short)(increase ? NoeBargeh.TrustedGoodsSale : NoeBargeh.TrustedGoodsPurchase);
            // The cycle and unit filters use Contains, so an empty list matches no header and
            // gives an empty report. Lines with no goods are dropped here.
            var lines = from b in db.Bargehs
                        join d in db.BargehDetails on b.ID equals d.Bar_ID
                        where lstFc_IDs.Contains(b.FC_ID) && lstOrg_IDs.Contains(b.Pro_ID_VahedMali)
                              && b.Tarikh >= fromDate && b.Tarikh <= toDate && d.Kal_ID != null
                        select new { b.Dom_ID_Noe, Kal_ID = d.Kal_ID.Value, d.Pro_ID_Unit, d.Tedad, d.Mablagh };
            // The settled count is grouped by goods only, not by unit, so each unit row of a goods
            // subtracts the same total. For example, goods received as 10 in one unit and 4 in
            // another, with 3 sold, give remainders of 7 and 1.
            var sold = lines.Where(l => l.Dom_ID_Noe == counter).GroupBy(l => l.Kal_ID)
                            .Select(g => new { Kal_ID = g.Key, Tedad = g.Sum(l => l.Tedad) }).ToList();
            var groups = (from l in lines.Where(l => source.Contains(l.Dom_ID_Noe))
                          group l by new { l.Kal_ID, l.Pro_ID_Unit } into g
                          select new { g.Key.Kal_ID, g.Key.Pro_ID_Unit, Count = g.Sum(l => l.Tedad), Price = g.Sum(l => l.Mablagh) }).ToList();
            // The kind's title is read from Domains by the enum's numeric value; it is null when
            // no domain has that ID.
            string noeTitle = db.Domains.Where(d => d.ID == (int)noe).Select(d => d.Title).FirstOrDefault();
            var rows = new List<TrustedGoodsReport>();
            foreach (var g in groups)
            {
                var r = new TrustedGoodsReport { Kal_ID = g.Kal_ID, Count = g.Count, Price = g.Price };
                r.Pro_Title_Unit = db.OtherProperties.Where(p => p.ID == g.Pro_ID_Unit).Select(p => p.Title).FirstOrDefault();
                rows.Add(r);
                var k = db.kalas.Where(x => x.ID == r.Kal_ID).Select(x => new { x.Code, x.Name }).FirstOrDefault();
                r.Kal_Code = k?.Code;
                r.Kal_Title = k?.Name;
                r.Dom_ID_Noe = (int)noe;
                r.Dom_Title_Noe = noeTitle;
                // Goods with no counter-kind lines get 0 settled, so their remainder equals their
                // count.
                r.CountSale = sold.Where(s => s.Kal_ID == r.Kal_ID).Select(s => (double?)s.Tedad).FirstOrDefault() ?? 0;
                r.CountRemind = r.Count - (r.CountSale ?? 0);
            }
            return rows.OrderBy(r => r.Kal_Code).ToList();
        }
    }
}
