/*
 * Reads and writes detail account (Tafsili) rows on the caller's context and builds text reports
 * about them. Every write calls SaveChanges at once, so each call commits by itself. UpdateTafsili
 * and ChangeTafsiliCode load the tracked row through GetTrackedById, copy values onto it and save.
 * DeleteTafsili removes the account's property rows, then its role rows, then the row itself,
 * saving after each step.
 */
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ResourceStrings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AccountLookup
{
    internal partial class TafsiliLookup
    {
        public StringBuilder BuildProductFormulReport(long Tafsili_ID, HesabdariDBDataContext db)
        {
            StringBuilder result = new StringBuilder();
            #region کد های محصولات کالا
            {
                // The join gives one formula per matching detail row, so a formula with two detail
                // rows on this account is listed twice.
                var v = db.ProductFormuls.Join(db.ProductFormulDetails
                    , a => a.ID
                    , b => b.For_ID
                    , (a, b) => new { a, b })
                    .Where(x => x.b.Taf_ID == Tafsili_ID)
                    .Select(x => x.a);
                // Count() runs its own query, and the foreach runs the query again.
                if (v.Count() > 0)
                {
                    foreach (var item in v)
                    {
                        // Each formula adds two lines: a localized text looked up by number, then
                        // the formula code.
                        result.Append(LocalizationStrings.Get(9498));
                        result.Append(Environment.NewLine);
                        result.Append("الگوی محصول با کد: " + item.Code.ToString());
                        result.Append(Environment.NewLine);
                    }
                }
            }
            #endregion
            return result;
        }
        /// <summary>
        /// The arguments are not read; the result is an empty builder.
        /// </summary>
        public StringBuilder CreateEmptyReport(long tafsili_ID, HesabdariDBDataContext db)
        {
            StringBuilder result = new StringBuilder();
            return result;
        }
        public List<Tafsili> GetTafsilisByIds(List<long> tafsiliIds, HesabdariDBDataContext db)
        {
            // An empty id list gives an empty result; ids with no row are skipped.
            return db.Tafsilis.Where(x => tafsiliIds.Contains(x.ID)).ToList();
        }
        public bool UpdateLastActivityDate(int person_ID, int year_ID, int taf_ID, HesabdariDBDataContext db)
        {
            // The command is built by string concatenation, with this localized text placed
            // between the arguments after the year and the three trailing values passed as they
            // stand.
            string separator = LocalizationStrings.Get(9664);
            string s = "exec [dbo].[prcPersonCardDetailResultAkharinUpdate] @Person_ID = " + person_ID.ToString() + ", @HesabdariYear_ID = " + year_ID.ToString() + separator + taf_ID.ToString() + separator + "206" + separator + "209";
            List<prcPersonCardDetailResultAkharinUpdate> temp = db.ExecuteQuery<prcPersonCardDetailResultAkharinUpdate>(s).ToList();
            if (temp.Count == 0)
            {
                return true; // اگر در این بازه تاریخی مدرک حسابداری نزده باشند یعنی نباید تاریخ آخرین فعالیت وارد شود
            }
            // The newest date is the largest Tarikh among the returned rows; for example, values
            // 100 and 250 give 250.
            int taarikhFaaliatJadid = temp.Max(x => x.Tarikh);
            var taf = db.Tafsilis.FirstOrDefault(x => x.ID == taf_ID);
            if (taf == null)
            {
                // An unknown taf_ID returns false after the procedure has run, and nothing is
                // saved.
                return false;
            }
            taf.TarikhAkharinFaaliat = taarikhFaaliatJadid;
            db.SaveChanges();
            return true;
        }
        public bool AddTafsili(Tafsili obj, HesabdariDBDataContext db)
        {
            db.Tafsilis.Add(obj);
            db.SaveChanges();
            return true;
        }
        public bool UpdateTafsili(Tafsili obj, HesabdariDBDataContext db)
        {
            // Only the eight columns below are copied; every other column keeps its stored value.
            Tafsili taf = GetTrackedById(obj.ID, db);
            taf.Code = obj.Code;
            taf.Title = obj.Title;
            taf.Dom_ID_Noe = obj.Dom_ID_Noe;
            taf.MojoodiAvalDore = obj.MojoodiAvalDore;
            taf.Pro_ID_VahedMali = obj.Pro_ID_VahedMali;
            taf.AI_ID = obj.AI_ID;
            taf.AI_ID_Document = obj.AI_ID_Document;
            taf.SatheGheymatForoosh = obj.SatheGheymatForoosh;
            db.SaveChanges();
            return true;
        }
        public bool ChangeTafsiliCode(long ID, long code, HesabdariDBDataContext db)
        {
            Tafsili taf = GetTrackedById(ID, db);
            taf.Code = code;
            db.SaveChanges();
            return true;
        }
        public bool DeleteTafsili(long tafsili_ID, HesabdariDBDataContext db)
        {
            // Each removal is saved on its own, so a failure at a later step leaves the earlier
            // removals committed.
            db.TafsiliProperties.RemoveRange(db.TafsiliProperties.Where(x => x.Taf_ID == tafsili_ID));
            db.SaveChanges();
            db.TafsiliRoles.RemoveRange(db.TafsiliRoles.Where(x => x.Taf_ID == tafsili_ID));
            db.SaveChanges();
            db.Tafsilis.Remove(db.Tafsilis.FirstOrDefault(x => x.ID == tafsili_ID));
            db.SaveChanges();
            return true;
        }
        public long GetNextTafsiliCode(HesabdariDBDataContext db)
        {
            if (!db.Tafsilis.Any())
                return 1;
            // The next code is the largest code plus one, or 1 on an empty table; codes 5 and 12
            // give 13.
            return (long)db.Tafsilis.Max(x => x.Code) + 1;
        }
    }
}
