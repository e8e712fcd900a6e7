// Booth account card (کارت حساب غرفه), written from its caller (160 frmBoothKartHesabMaster): per booth, the
// sale lines sold for it (less sales returns) and the receipt/payment rows naming it, in the chosen fiscal
// years, units and dates; the balance is what the booth is still owed.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Trade.Booth_BLL.Models;

namespace ALSARIA.Trade.Booth_BLL
{
    /// <summary>
    /// Builds the booth account card: the grid's column layout and one row of sale, payment and
    /// balance totals per booth.
    /// </summary>
    public class BoothKartHesabMasterBll : BLL
    {
        public BoothKartHesabMasterBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Each NameEnglishCol matches a property of BoothKartHesabMasterView; the three amount
        /// columns set SumCol and so carry a grid total.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد غرفه", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "غرفه", Width = 180 },
                new IntializeGrid { NameEnglishCol = "MablaghForoosh", NameFarsiCol = "فروش", Width = 120, SumCol = true },
                new IntializeGrid { NameEnglishCol = "MablaghPardakht", NameFarsiCol = "پرداخت", Width = 120, SumCol = true },
                new IntializeGrid { NameEnglishCol = "Mande", NameFarsiCol = "مانده", Width = 120, SumCol = true },
            };
        }

        public List<IntializeColumnSetGrid> InitGridGroup()
        {
            return new List<IntializeColumnSetGrid>();
        }

        /// <summary>
        /// A null or empty fiscal-year or unit list applies no filter on that field, and the date
        /// bounds are inclusive on both ends.
        /// </summary>
        public List<BoothKartHesabMasterView> GetAllView(List<int> lstFcIds, List<int> lstOrgIds, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            // An empty list makes the Count == 0 test in both queries pass for every row, so null
            // means every fiscal year and every unit.
            lstFcIds = lstFcIds ?? new List<int>();
            lstOrgIds = lstOrgIds ?? new List<int>();
            short sale = (short)NoeBargeh.FactorForoosh, back = (short)NoeBargeh.FactorBargashtAzForoosh;
            // Only detail lines with a booth on a sale or sale-return voucher are loaded; each
            // line's amount is Tedad × Mablagh, and the Back flag marks the return lines.
            var lines = (from d in db.BargehDetails
                         join b in db.Bargehs on d.Bar_ID equals b.ID
                         where d.Booth_ID != null && (b.Dom_ID_Noe == sale || b.Dom_ID_Noe == back)
                               && (lstFcIds.Count == 0 || lstFcIds.Contains(b.FC_ID)) && (lstOrgIds.Count == 0 || lstOrgIds.Contains(b.Pro_ID_VahedMali))
                               && b.Tarikh >= fromDate && b.Tarikh <= toDate
                         select new { Booth = d.Booth_ID.Value, Amount = (decimal)d.Tedad * d.Mablagh, Back = b.Dom_ID_Noe == back }).ToList();
            // A payment row with a null Mablagh counts as 0.
            var paid = db.DaryaftPardakhts.Where(p => p.Booth_ID != null
                               && (lstFcIds.Count == 0 || lstFcIds.Contains(p.FC_ID)) && (lstOrgIds.Count == 0 || lstOrgIds.Contains(p.Pro_ID_VahedMali))
                               && p.Tarikh >= fromDate && p.Tarikh <= toDate)
                           .Select(p => new { Booth = p.Booth_ID.Value, Amount = p.Mablagh ?? 0 }).ToList();
            // Booths are read in Code order and matched in memory against the two loaded lists;
            // the final Where drops a booth whose net sales and payments are both zero.
            return db.Booths.OrderBy(b => b.Code).ToList().Select(b =>
            {
                var row = new BoothKartHesabMasterView { Booth_ID = b.ID, Code = b.Code, Title = b.Title, Taf_ID = b.Taf_ID };
                // Returns subtract. For example, sales of 500 and a return of 100 give 400, and a
                // booth whose sales are fully returned nets 0.
                row.MablaghForoosh = lines.Where(l => l.Booth == b.ID).Sum(l => l.Back ? -l.Amount : l.Amount);
                row.MablaghPardakht = paid.Where(p => p.Booth == b.ID).Sum(p => p.Amount);
                // Continuing the example, 400 in sales less 150 paid leaves a balance of 250 still
                // owed to the booth.
                row.Mande = row.MablaghForoosh - row.MablaghPardakht;
                return row;
            }).Where(r => r.MablaghForoosh != 0 || r.MablaghPardakht != 0).ToList();
        }
    }
}
