/*
 * Looks up a Tafsili by code, either among all rows or, for a nonzero MasterType, by trying three
 * joined tables in turn and returning the first match.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
namespace Accounting.Reports
{
    internal partial class TafsiliRepository : ALSARIA.Entity.BaseClass<ALSARIA.Entity.Tafsili>
    {
        public ALSARIA.Entity.Tafsili FindTafsili(long code, int MasterType, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // A MasterType of 0 skips the joins and returns the first Tafsili with the code, or
            // null.
            if (MasterType == 0)
                return db.Tafsilis.AsNoTracking().FirstOrDefault(x => x.Code == code);
            else
            {
                var v1 = db.Tafsilis.AsNoTracking().Join(db.Peoples.AsNoTracking(),
                    t => t.ID,
                    p => p.Taf_ID,
                    (t, p) => new { t = t, p = p });

                // A row qualifies only when Dom_ID_Noe is 50 and its joined People row has
                // Pro_ID_VahedMali equal to MasterType.
                var v2 = v1.Where(x => x.t.Code == code && x.t.Dom_ID_Noe == 50 && x.p.Pro_ID_VahedMali == MasterType);
                var res = v2.Select(x => x.t).FirstOrDefault();
                if (res != null) return res;


                // Bank accounts, with type 49, are tried only when no People match was found.
                var v3 = db.Tafsilis.AsNoTracking().Join(db.BankAccounts.AsNoTracking(),
                t => t.ID,
                p => p.Taf_ID,
                (t, p) => new { t = t, ba = p });

                var v4 = v3.Where(x => x.t.Code == code && x.t.Dom_ID_Noe == 49 && x.ba.Pro_ID_VahedMali == MasterType);
                res = v4.Select(x => x.t).FirstOrDefault();
                if (res != null) return res;

                var v5 = db.Tafsilis.AsNoTracking().Join(db.OtherProperties.AsNoTracking(),
                t => t.ID,
                p => p.Taf_ID,
                (t, p) => new { t = t, o = p });

                // This last step accepts three type values; if it also finds nothing, the method
                // returns null.
                var v6 = v5.Where(x => x.t.Code == code && (x.t.Dom_ID_Noe == 48 || x.t.Dom_ID_Noe==52 || x.t.Dom_ID_Noe == 51) && x.o.Pro_ID_VahedMali == MasterType);
                res = v6.Select(x => x.t).FirstOrDefault();
                if (res != null) return res;
                return null;
            }
        }
    }
}
