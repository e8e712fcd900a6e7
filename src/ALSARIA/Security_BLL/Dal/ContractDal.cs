/*
 * Runs read-only LINQ queries for serial, licence and contract lookups against a caller-supplied
 * HesabdariDBDataContext; the methods keep no state, so the caller owns the context and its
 * lifetime.
 */
using System.Data;
using System.Linq;
using ALSARIA.Entity;

using ALSARIA.Utility;

namespace ALSARIA.Security_BLL.Dal
{
    public class ContractDal
    {
        /// <summary>
        /// آیا این سریال قبلا ثبت شده است
        /// </summary>
        public bool ExistsSerial(string sn, HesabdariDBDataContext db)
        {
            // Returns true when any KalaSerials row holds exactly this serial.
            return db.KalaSerials.Any(p => p.Serial == sn);
        }

        public License GetLicenseBySerial(string sn, HesabdariDBDataContext db)
        {
            // Joins licences to serials on KS_ID; with no ordering, any one match may come back,
            // and null when none match.
            return (
                from l in db.Licenses
                join ks in db.KalaSerials
                on l.KS_ID equals ks.ID
                where ks.Serial == sn
                select l
            ).FirstOrDefault();
        }

        public int GetLastDateContractWithTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            // A null ToDate counts as 0, and the descending sort puts the largest date first, so
            // rows 5, null, 9 give 9; no matching rows also give 0.
            return
                (
                    (
                        from con in db.Contracts
                        join ch in db.ContractHistories
                          on (int?)con.ID equals ch.Con_ID
                        where ch.Dom_ID_RowType == 1010 &&
                        (
                            ch.Dom_ID_ActionType == 1013
                            || ch.Dom_ID_ActionType == 1014
                            || ch.Dom_ID_ActionType == 1015
                        )
                        && con.Taf_ID == tafId
                        select ch.ToDate ?? 0
                    )
                    .OrderByDescending(p => p)
                )
                .FirstOrDefault();
        }

        public int GetLastDateContractWithLic_ID(int licId, HesabdariDBDataContext db)
        {
            // Max runs over the stored text, so the pick follows string order; with no matching
            // rows it gives null, which becomes an empty string before conversion.
            var q = db.Licenses.Join(db.LicenseProperties,
                   l => l.ID,
                   lp => lp.Lic_ID,
                   (l, lp) => new
                   {
                       l,
                       lp
                   }).Where(p => p.l.ID == licId && p.lp.Dom_ID == 1918)
                       .Select(p => p.lp.Value).Max() ?? "";

            return q.ToInt();
        }
    }
}
