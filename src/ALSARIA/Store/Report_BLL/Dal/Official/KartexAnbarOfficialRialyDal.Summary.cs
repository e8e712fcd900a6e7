// The summaries and single figures KartexAnbarOfficialRialyBll reads from its data layer (no file held them): each is
// taken from the rows of the official kardex (GetKardexAnbar, procedure Rpt_Kardex_Moeen: quantity Meghdar, unit price
// Mablagh, IsEntry) for the same filter.
using ALSARIA.Entity;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Report_BLL.Dal.Official
{
    public partial class KartexAnbarOfficialRialyDal
    {
        /// <summary>
        /// Each summary lists one row per group key, with entries and issues totalled separately.
        /// </summary>
        public List<KartexAnbarKholaseMeghdari_Rialy> GetListGroupStore(StoreCardexFilterView filter, HesabdariDBDataContext db)
        {
            return Group(GetKardexAnbar(filter, db), a => a.Pro_ID_Anbar);
        }

        public List<KartexAnbarKholaseMeghdari_Rialy> GetListGroupGroupGoods(StoreCardexFilterView filter, HesabdariDBDataContext db)
        {
            return Group(GetKardexAnbar(filter, db), a => a.Pro_ID_GroohKala);
        }

        public List<KartexAnbarKholaseMeghdari_Rialy> GetListGroupGoods(StoreCardexFilterView filter, HesabdariDBDataContext db)
        {
            return Group(GetKardexAnbar(filter, db), a => a.Kal_ID);
        }

        /// <summary>
        /// Computes a weighted average as the signed value divided by the signed quantity. An entry
        /// of 10 at 5 and an issue of 4 at 6 give a value of 26 over a quantity of 6, about 4.33.
        /// </summary>
        public decimal GetMablaghMianginKala(int fcId, int proIdAnbar, int kalId, int domIdRestoration, int toDate, HesabdariDBDataContext db)
        {
            var rows = Rows(fcId, proIdAnbar, kalId, domIdRestoration, toDate, db);
            double meghdar = rows.Sum(a => a.IsEntry ? a.Meghdar : -a.Meghdar);
            // Returns 0 instead of dividing when the net quantity is exactly zero.
            return meghdar == 0 ? 0 : rows.Sum(a => (a.IsEntry ? 1 : -1) * a.Mablagh * (decimal)a.Meghdar) / (decimal)meghdar;
        }

        public double GetMojoodiKala(int fcId, int proIdAnbar, int kalId, int domIdRestoration, int toDate, HesabdariDBDataContext db)
        {
            return Rows(fcId, proIdAnbar, kalId, domIdRestoration, toDate, db).Sum(a => a.IsEntry ? a.Meghdar : -a.Meghdar);
        }

        public decimal GetRemindKala(int fcId, int proIdAnbar, int kalId, int domIdRestoration, int toDate, HesabdariDBDataContext db)
        {
            // Gives the same signed value sum that GetMablaghMianginKala divides by the quantity.
            return Rows(fcId, proIdAnbar, kalId, domIdRestoration, toDate, db).Sum(a => (a.IsEntry ? 1 : -1) * a.Mablagh * (decimal)a.Meghdar);
        }

        /// <summary>
        /// Restricts to one store, given as a from-to range with the same id, one goods and dates
        /// up to toDate. A domIdRestoration of zero or less keeps every restoration.
        /// </summary>
        private List<KartexAnbar> Rows(int fcId, int proIdAnbar, int kalId, int domIdRestoration, int toDate, HesabdariDBDataContext db)
        {
            var filter = new StoreCardexFilterView { Fc_ID = fcId, Tarikh_To = toDate, Anb_ID_From = proIdAnbar, Anb_ID_To = proIdAnbar, LstKala = new List<int> { kalId } };
            return GetKardexAnbar(filter, db).Where(a => domIdRestoration <= 0 || a.Dom_ID_Restoration == domIdRestoration).ToList();
        }

        /// <summary>
        /// The store, goods and restoration fields are copied from the group's first row. Each
        /// value total is the sum of Mablagh times Meghdar over the group's rows.
        /// </summary>
        private static List<KartexAnbarKholaseMeghdari_Rialy> Group(List<KartexAnbar> rows, Func<KartexAnbar, int> key)
        {
            // Radif is captured by the lambda and increases as the groups are enumerated, in the
            // order each key first appears.
            int radif = 1;
            return rows.GroupBy(key).Select(g => new KartexAnbarKholaseMeghdari_Rialy
            {
                Radif = radif++,
                ID = g.Key,
                Pro_ID_Anbar = g.First().Pro_ID_Anbar,
                Pro_Code_Anbar = g.First().Pro_Code_Anbar,
                Pro_Title_Anbar = g.First().Pro_Title_Anbar,
                Pro_ID_GroohKala = g.First().Pro_ID_GroohKala,
                Kal_ID = g.First().Kal_ID,
                Kal_Code = g.First().Kal_Code,
                Kal_TechnicalCode = g.First().Kal_TechnicalCode,
                Kal_Title = g.First().Kal_Title,
                Dom_ID_Restoration = g.First().Dom_ID_Restoration,
                MeghdarVaredeh = g.Where(a => a.IsEntry).Sum(a => a.Meghdar),
                MeghdarSadereh = g.Where(a => !a.IsEntry).Sum(a => a.Meghdar),
                MablaghVaredeh = g.Where(a => a.IsEntry).Sum(a => a.Mablagh * (decimal)a.Meghdar),
                MablaghSadereh = g.Where(a => !a.IsEntry).Sum(a => a.Mablagh * (decimal)a.Meghdar)
            }).ToList();
        }
    }
}
