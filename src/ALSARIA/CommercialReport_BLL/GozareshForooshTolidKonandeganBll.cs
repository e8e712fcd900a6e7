// The producers' sales report (فروش تولیدکنندگان, FrmGozareshForooshTolidKonandegan), written from its caller: for
// the goods bought from one producer (detail account) in a fiscal cycle and organisation, the quantities bought from
// it, returned to it, sold and returned by customers, and what remains (Mandeh). Needs the right
// REP_MANUFACTURERS_SALE_REPORT.GozareshForooshTolidKonandeganView.
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.CommercialReport_BLL
{
    public class GozareshForooshTolidKonandeganBll : BLL
    {
        public GozareshForooshTolidKonandeganBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>Null, with LastOperationResult set, when the user lacks the right.</summary>
        public List<GozareshForooshTolidKonandeganView> GetListView(int fcId, int orgId, long tafId, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(REP_MANUFACTURERS_SALE_REPORT.GozareshForooshTolidKonandeganView, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }
            var kinds = new short[] { (short)NoeBargeh.FactorKharid, (short)NoeBargeh.FactorBargashtAzKharid, (short)NoeBargeh.FactorForoosh, (short)NoeBargeh.FactorBargashtAzForoosh };
            var lines = (from b in db.Bargehs
                         join d in db.BargehDetails on b.ID equals d.Bar_ID
                         where b.FC_ID == fcId && b.Pro_ID_VahedMali == orgId && kinds.Contains(b.Dom_ID_Noe) && d.Kal_ID != null
                         select new { b.Dom_ID_Noe, b.Taf_ID_Moshtari, Kal_ID = d.Kal_ID.Value, d.Tedad }).ToList();
            var goods = lines.Where(l => l.Dom_ID_Noe == (short)NoeBargeh.FactorKharid && l.Taf_ID_Moshtari == tafId).Select(l => l.Kal_ID).Distinct().ToList();
            var kalas = db.kalas.Where(k => goods.Contains(k.ID)).ToDictionary(k => k.ID);
            decimal Sum(int kalId, NoeBargeh noe, bool producerOnly) =>
                (decimal)lines.Where(l => l.Kal_ID == kalId && l.Dom_ID_Noe == (short)noe && (!producerOnly || l.Taf_ID_Moshtari == tafId)).Sum(l => l.Tedad);
            return goods.Select(id =>
            {
                var row = new GozareshForooshTolidKonandeganView
                {
                    Kal_ID = id,
                    Kal_Code = kalas.TryGetValue(id, out var k) ? k.Code : null,
                    Kal_Name = k?.Name,
                    Kharid = Sum(id, NoeBargeh.FactorKharid, true),
                    BargashtAzKharid = Sum(id, NoeBargeh.FactorBargashtAzKharid, true),
                    Foroosh = Sum(id, NoeBargeh.FactorForoosh, false),
                    BargashAzForoosh = Sum(id, NoeBargeh.FactorBargashtAzForoosh, false)
                };
                row.Mandeh = row.Kharid - row.BargashtAzKharid - row.Foroosh + row.BargashAzForoosh;
                return row;
            }).OrderBy(r => r.Kal_Code).ToList();
        }
    }
}
