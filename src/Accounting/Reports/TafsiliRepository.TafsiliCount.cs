/*
 * Counts detail-account records that carry a given code, optionally restricted to a set of type
 * ids. With no positive next-year id, it counts matching records directly. Otherwise it adds up
 * four counts, one per kind of linked owner record, joined on the record's ID. The query uses the
 * context passed in and tracks no entities.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Accounting.Reports
{
    internal partial class TafsiliRepository : BaseClass<Tafsili>
    {
        /// <summary>
        /// An empty DomeinIds list means no type filter; a non-empty list keeps only records whose
        /// Dom_ID_Noe, cast to int, is in it.
        /// </summary>
        public int CountTafsilis(long Code, int NextYearID, List<int> DomeinIds, HesabdariDBDataContext db)
        {
            // Zero or negative NextYearID skips every join and year check.
            if (NextYearID <= 0)
            {
                if (!DomeinIds.Any())
                {
                    return db.Tafsilis.AsNoTracking().Count(s => s.Code == Code);
                }
                else
                {
                    return db.Tafsilis.AsNoTracking().Count(s => s.Code == Code && DomeinIds.Contains((int)s.Dom_ID_Noe));
                }
            }
            else
            {
                // Each join on ID = Taf_ID counts a record once per matching linked row, so two
                // matching People rows add 2.
                var mcs11 = (db.Tafsilis.AsNoTracking().Join(db.Peoples.AsNoTracking(), (Tafsili t) => (long?)t.ID, (People p) => p.Taf_ID, (t, p) => new { t, p }).Where(pair => pair.t.Code == Code && pair.t.Dom_ID_Noe == ALSARIA.Enums.FormTypes.People_Semat_Email.ToByte() && pair.p.Pro_ID_VahedMali == NextYearID && (!DomeinIds.Any() || DomeinIds.Contains((int)pair.t.Dom_ID_Noe)))).Select(pair => pair.t).Count();
                var mcs11_0 = (db.Tafsilis.AsNoTracking().Join(db.BankAccounts.AsNoTracking(), (Tafsili t) => (long?)t.ID, (BankAccount ba) => ba.Taf_ID, (t, ba) => new { t, ba }).Where(pair => pair.t.Code == Code && pair.t.Dom_ID_Noe == FormTypes.BankAccounts.ToByte() && pair.ba.Pro_ID_VahedMali == NextYearID && (!DomeinIds.Any() || DomeinIds.Contains((int)pair.t.Dom_ID_Noe)))).Select(pair => pair.t).Count();
                var mcs11_1 = (db.Tafsilis.AsNoTracking().Join(db.OtherProperties.AsNoTracking(), (Tafsili t) => (long?)t.ID, (OtherProperty o) => o.Taf_ID, (t, o) => new { t, o }).Where(pair => pair.t.Code == Code && (pair.t.Dom_ID_Noe == FormTypes.OtherProperties.ToByte() || pair.t.Dom_ID_Noe == FormTypes.OtherProperties_Motafareqeh.ToByte() || pair.t.Dom_ID_Noe == FormTypes.OtherProperties_Sayer.ToByte()) && pair.o.Pro_ID_VahedMali == NextYearID && (!DomeinIds.Any() || DomeinIds.Contains((int)pair.t.Dom_ID_Noe)))).Select(pair => pair.t).Count();
                // Unlike the other three counts, companies are not filtered by NextYearID.
                var xs11 = (db.Tafsilis.AsNoTracking().Join(db.Companies.AsNoTracking(), (Tafsili t) => (long?)t.ID, (Company o) => o.Taf_ID, (t, o) => new { t, o }).Where(pair => pair.t.Code == Code && pair.t.Dom_ID_Noe == FormTypes.Companies.ToByte() && (!DomeinIds.Any() || DomeinIds.Contains((int)pair.t.Dom_ID_Noe)))).Select(pair => pair.t).Count();
                // For example, counts of 1, 0, 2 and 1 return 4.
                return mcs11 + mcs11_0 + mcs11_1 + xs11;
            }
        }
    }
}
