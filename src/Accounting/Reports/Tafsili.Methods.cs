/*
 * Looks up one detail-account row by its code and account type, read without change tracking, and
 * returns the first match or null. When a fiscal-unit id is given, the account type picks a
 * related entity table to inner-join on the detail-account id, and for most types that table's
 * fiscal-unit id must also match. A zero fiscal-unit id skips all joins.
 */
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;

namespace Accounting.Reports
{
    internal partial class TafsiliRepository : BaseClass<Tafsili>
    {
        public Tafsili FindDetailAccount(long code, NoeHesab accountType, int vahedMaliId, HesabdariDBDataContext db)
        {
            // With zero, any row with this code and type matches, whatever its unit or linked
            // records.
            if (vahedMaliId == 0)
                return db.Tafsilis.AsNoTracking().FirstOrDefault(x => x.Code == code && x.Dom_ID_Noe == (int)accountType);

            switch (accountType)
            {
                // These three types share one query on OtherProperties; because it is an inner
                // join, a detail account with no OtherProperties row is never returned here.
                case NoeHesab.KolShenavar:
                case NoeHesab.MoeenTafzili:
                case NoeHesab.TafsiliActivity:

                    var query = from t in db.Tafsilis.AsNoTracking()
                                join o in db.OtherProperties.AsNoTracking() on t.ID equals o.Taf_ID
                                select (new { t, o });
                    var tafsili = query.Where(t => t.t.Code == code && t.t.Dom_ID_Noe == (int)accountType && t.o.Pro_ID_VahedMali == vahedMaliId).Select(i => i.t).FirstOrDefault();

                    return tafsili;
                case NoeHesab.BankAccount:

                    var bank = from t in db.Tafsilis.AsNoTracking()
                               join ba in db.BankAccounts.AsNoTracking() on t.ID equals ba.Taf_ID
                               select (new { t, ba });
                    // The filter is composed into the query before projecting, so it runs in the
                    // database rather than in memory.
                    bank = bank.Where(t => t.t.Code == code && t.t.Dom_ID_Noe == (int)accountType && t.ba.Pro_ID_VahedMali == vahedMaliId);

                    var tafsiliBank = bank.Select(i => i.t).FirstOrDefault();
                    return tafsiliBank;
                case NoeHesab.PersonCustomer:
                    var person = from t in db.Tafsilis.AsNoTracking()
                                 join p in db.Peoples.AsNoTracking() on t.ID equals p.Taf_ID
                                 select (new { t, p });
                    var persontafsili = person.Where(t => t.t.Code == code && t.t.Dom_ID_Noe == (int)accountType && t.p.Pro_ID_VahedMali == vahedMaliId).Select(i => i.t).FirstOrDefault();
                    return persontafsili;
                // Needs a linked Companies row, but matches on code and type only, with no
                // fiscal-unit filter.
                case NoeHesab.ComanyCustomer:
                    var company = from t in db.Tafsilis.AsNoTracking()
                                  join c in db.Companies.AsNoTracking() on t.ID equals c.Taf_ID
                                  select (new { t, p = c });
                    var companytafsili = company.Where(t => t.t.Code == code && t.t.Dom_ID_Noe == (int)accountType).Select(i => i.t).FirstOrDefault();
                    return companytafsili;
                default:
                    break;
            }

            // Types without a case end up here, as null.
            return null;
        }

    }
}
