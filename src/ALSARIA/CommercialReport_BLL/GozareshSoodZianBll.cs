// The profit and loss statement (سود و زیان, FrmSoodZian_Old), written from its caller: each figure is a sum over the
// invoices (Bargeh lines), slips (DaryaftPardakht) or opening stock of a fiscal cycle and organisation between two dates
// (yyyymmdd; 0 leaves that end open). Stock at the end is the quantity on hand × the average purchase price.
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.CommercialReport_BLL
{
    public class GozareshSoodZianBll : BLL
    {
        public GozareshSoodZianBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>The right to view (forView) or print the statement.</summary>
        public bool UserAllowedSoodZian(bool forView, HesabdariDBDataContext db)
        {
            var right = forView ? REP_SHEETS_REPORT.GozareshatBargehSoodZian : REP_SHEETS_REPORT.GozareshatBargehSoodZianPrint;
            if (new AuthenticationBll(CurrentUser).UserAllowed(right, db))
                return true;
            res.FarsiMessage = FarsiMessages.UserCannotView;
            return false;
        }

        public decimal GetAllFactorForoosh(int fcId, int orgId, int from, int to, HesabdariDBDataContext db) { return Lines(NoeBargeh.FactorForoosh, fcId, orgId, from, to, db).Sum(l => l.Amount); }
        public decimal GetAllFactorBargashtAzForoosh(int fcId, int orgId, int from, int to, HesabdariDBDataContext db) { return Lines(NoeBargeh.FactorBargashtAzForoosh, fcId, orgId, from, to, db).Sum(l => l.Amount); }
        public decimal GetAllFactorKharid(int fcId, int orgId, int from, int to, HesabdariDBDataContext db) { return Lines(NoeBargeh.FactorKharid, fcId, orgId, from, to, db).Sum(l => l.Amount); }
        public decimal GetAllFactorBargashtAzKharid(int fcId, int orgId, int from, int to, HesabdariDBDataContext db) { return Lines(NoeBargeh.FactorBargashtAzKharid, fcId, orgId, from, to, db).Sum(l => l.Amount); }
        public decimal GetAllFactorForooshTakhfifat(int fcId, int orgId, int from, int to, HesabdariDBDataContext db) { return Discounts(NoeBargeh.FactorForoosh, fcId, orgId, from, to, db); }
        public decimal GetAllFactorKharidTakhfifat(int fcId, int orgId, int from, int to, HesabdariDBDataContext db) { return Discounts(NoeBargeh.FactorKharid, fcId, orgId, from, to, db); }
        public decimal GetAllDarAmad(int fcId, int orgId, int from, int to, HesabdariDBDataContext db) { return Slips(NoeBargehDaryaftPardakht.DarAmad, fcId, orgId, from, to, db); }
        public decimal GetAllHazineh(int fcId, int orgId, int from, int to, HesabdariDBDataContext db) { return Slips(NoeBargehDaryaftPardakht.Hazine, fcId, orgId, from, to, db); }

        /// <summary>The opening stock's value (quantity × opening price) of the cycle and organisation.</summary>
        public decimal GetAllKharidMojoodiAvalDoreh(int fcId, int orgId, HesabdariDBDataContext db)
        {
            return Opening(fcId, orgId, db).Sum(o => (decimal)o.MojoodiAvalDoreh * (o.GheymatAvalDoreh ?? 0));
        }

        /// <summary>The value of the goods on hand at the end of the dates: opening + bought − returned to suppliers − sold
        /// + returned by customers, each goods at its average purchase price (opening stock and purchases).</summary>
        public decimal GetAllMojoodyPayanDoreh(int fcId, int orgId, int from, int to, HesabdariDBDataContext db)
        {
            var opening = Opening(fcId, orgId, db);
            var lines = new[] { NoeBargeh.FactorKharid, NoeBargeh.FactorBargashtAzKharid, NoeBargeh.FactorForoosh, NoeBargeh.FactorBargashtAzForoosh }
                .SelectMany(n => Lines(n, fcId, orgId, from, to, db).Select(l => new { Noe = n, l.Kal_ID, l.Qty, l.Amount })).ToList();
            decimal total = 0;
            foreach (var kalId in opening.Select(o => o.Kal_ID).Concat(lines.Select(l => l.Kal_ID)).Distinct())
            {
                decimal Qty(NoeBargeh n) => lines.Where(l => l.Kal_ID == kalId && l.Noe == n).Sum(l => l.Qty);
                decimal openQty = opening.Where(o => o.Kal_ID == kalId).Sum(o => (decimal)o.MojoodiAvalDoreh);
                decimal boughtQty = openQty + Qty(NoeBargeh.FactorKharid);
                decimal boughtValue = opening.Where(o => o.Kal_ID == kalId).Sum(o => (decimal)o.MojoodiAvalDoreh * (o.GheymatAvalDoreh ?? 0))
                    + lines.Where(l => l.Kal_ID == kalId && l.Noe == NoeBargeh.FactorKharid).Sum(l => l.Amount);
                decimal onHand = boughtQty - Qty(NoeBargeh.FactorBargashtAzKharid) - Qty(NoeBargeh.FactorForoosh) + Qty(NoeBargeh.FactorBargashtAzForoosh);
                if (boughtQty != 0)
                    total += onHand * boughtValue / boughtQty;
            }
            return total;
        }

        private class Line { public int Kal_ID; public decimal Qty; public decimal Amount; }

        /// <summary>Invoice lines of one kind: quantity (count × both measures) and amount (quantity × price).</summary>
        private List<Line> Lines(NoeBargeh noe, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            return (from b in db.Bargehs
                    join d in db.BargehDetails on b.ID equals d.Bar_ID
                    where b.Dom_ID_Noe == (short)noe && b.FC_ID == fcId && b.Pro_ID_VahedMali == orgId && (fromDate == 0 || b.Tarikh >= fromDate) && (toDate == 0 || b.Tarikh <= toDate)
                    select new { d.Kal_ID, d.Tedad, d.Meghdar1, d.Meghdar2, d.Mablagh }).ToList()
                .Select(d => new Line { Kal_ID = d.Kal_ID ?? 0, Qty = (decimal)(d.Tedad * d.Meghdar1 * d.Meghdar2), Amount = (decimal)(d.Tedad * d.Meghdar1 * d.Meghdar2) * d.Mablagh }).ToList();
        }

        /// <summary>Header and line discounts of the invoices of one kind.</summary>
        private decimal Discounts(NoeBargeh noe, int fcId, int orgId, int from, int to, HesabdariDBDataContext db)
        {
            var bargehs = db.Bargehs.Where(b => b.Dom_ID_Noe == (short)noe && b.FC_ID == fcId && b.Pro_ID_VahedMali == orgId && (from == 0 || b.Tarikh >= from) && (to == 0 || b.Tarikh <= to));
            decimal header = bargehs.Sum(b => b.MablaghTakhfif) ?? 0;
            decimal lines = (from b in bargehs join d in db.BargehDetails on b.ID equals d.Bar_ID select d.MablagheTakhfif).Sum() ?? 0;
            return header + lines;
        }

        private decimal Slips(NoeBargehDaryaftPardakht noe, int fcId, int orgId, int from, int to, HesabdariDBDataContext db)
        {
            return db.DaryaftPardakhts.Where(d => d.Dom_ID_NoeMaster == (short)noe && d.FC_ID == fcId && d.Pro_ID_VahedMali == orgId && (from == 0 || d.Tarikh >= from) && (to == 0 || d.Tarikh <= to))
                .Sum(d => d.Mablagh) ?? 0;
        }

        private List<KalaDarAnbar> Opening(int fcId, int orgId, HesabdariDBDataContext db)
        {
            return db.KalaDarAnbars.Where(k => k.Fc_ID == fcId && k.Pro_ID_VahedMali == orgId).ToList();
        }
    }
}
