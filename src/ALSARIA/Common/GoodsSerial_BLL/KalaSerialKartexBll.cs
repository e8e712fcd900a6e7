// Written for ALSARIA from its caller (frmKalaSerialKartexReport): the serial ledger of the goods, one row per goods
// with serials: the serials defined (Count), serials that came in on purchase and sale-return lines (Plus), that went
// out on sale and purchase-return lines (Minus, through BargehDetailProperty.KS_ID) and the balance (Remind).
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common.GoodsSerial_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;

namespace ALSARIA.Common.GoodsSerial_BLL
{
    /// <summary>
    /// Builds the grid and the rows of a per-goods serial ledger. Count comes from grouping the
    /// defined serials by goods, while Plus and Minus count property rows on invoice lines whose
    /// serial belongs to the goods, split by invoice kind. Remind is Plus minus Minus and ignores
    /// Count. Rows start from the grouping, so only goods with at least one serial appear. The
    /// column set names used in Init must match those in InitGroup.
    /// </summary>
    public class KalaSerialKartexBll : BLL
    {
        public KalaSerialKartexBll(CurrentUserView currentUser) : base(currentUser) { }

        public List<IntializeColumnSetGrid> InitGroup() => new List<IntializeColumnSetGrid>
        {
            new IntializeColumnSetGrid { Caption = "کالا", Name = "goods", Priority = 1 },
            new IntializeColumnSetGrid { Caption = "سریال", Name = "serial", Priority = 2 }
        };

        public List<IntializeGrid> Init()
        {
            var IG = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", ColumnType = JanusColumnType.CheckBox, CanEdit = true, ColumnSetName = "goods" },
                new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا", ColumnSetName = "goods" },
                new IntializeGrid { NameEnglishCol = "Kal_Title", NameFarsiCol = "عنوان کالا", ColumnSetName = "goods" },
                new IntializeGrid { NameEnglishCol = "Count", NameFarsiCol = "تعریف شده", SumCol = true, ColumnSetName = "serial" },
                new IntializeGrid { NameEnglishCol = "Plus", NameFarsiCol = "وارده", SumCol = true, ColumnSetName = "serial" },
                new IntializeGrid { NameEnglishCol = "Minus", NameFarsiCol = "صادره", SumCol = true, ColumnSetName = "serial" },
                new IntializeGrid { NameEnglishCol = "Remind", NameFarsiCol = "مانده", SumCol = true, ColumnSetName = "serial" },
            };
            IG.ForEach(x => x.Width = 100);
            return IG;
        }

        public List<KalaSerialKardexReportView> GetAllView(HesabdariDBDataContext db)
        {
            // Dom_ID_Noe is compared with these enum values cast to short, and an invoice kind in
            // neither list counts in neither Plus nor Minus.
            var inKinds = new List<short> { (short)NoeBargeh.FactorKharid, (short)NoeBargeh.FactorBargashtAzForoosh };
            var outKinds = new List<short> { (short)NoeBargeh.FactorForoosh, (short)NoeBargeh.FactorBargashtAzKharid };
            var defined = db.KalaSerials.GroupBy(s => s.Kal_ID).Select(g => new { Kal_ID = g.Key, Count = g.Count() }).ToList();
            // Every property row is loaded into memory, one entry per row, so a serial carried on
            // two purchase lines counts twice in Plus.
            var moves = (from p in db.BargehDetailProperties
                         join s in db.KalaSerials on p.KS_ID equals s.ID
                         join d in db.BargehDetails on p.BD_ID equals d.ID
                         join b in db.Bargehs on d.Bar_ID equals b.ID
                         select new { s.Kal_ID, b.Dom_ID_Noe }).ToList();
            var kalIds = defined.Select(x => x.Kal_ID).ToList();
            // Goods absent from kalas are left out of this dictionary, so TryGetValue leaves k
            // null and the row gets a null code and title.
            var goods = db.kalas.Where(k => kalIds.Contains(k.ID)).ToDictionary(k => k.ID);
            // Rows are sorted by Kal_Code, and a null code sorts first.
            return defined.Select(x =>
            {
                // Worked example: goods with 3 purchase rows, 1 sale-return row and 2 sale rows
                // give Plus 4, Minus 2 and Remind 2, whatever Count is.
                int plus = moves.Count(m => m.Kal_ID == x.Kal_ID && inKinds.Contains(m.Dom_ID_Noe));
                int minus = moves.Count(m => m.Kal_ID == x.Kal_ID && outKinds.Contains(m.Dom_ID_Noe));
                goods.TryGetValue(x.Kal_ID, out var k);
                return new KalaSerialKardexReportView
                {
                    Kal_ID = x.Kal_ID, Kal_Code = k?.Code, Kal_Title = k?.Name, Count = x.Count, Plus = plus, Minus = minus, Remind = plus - minus
                };
            }).OrderBy(r => r.Kal_Code).ToList();
        }
    }
}
