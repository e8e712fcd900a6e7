/*
 * The people of each prescription pattern (PrescriptionPeoplePattern: a person's detail account and a pattern), which
 * frmPrescriptionPeoplePatternView lists and deletes and frmPrescriptionPeoplePatternAdd saves; no file held it. A person
 * stands once in a pattern.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Prescription_BLL.Models;

namespace ALSARIA.Human.Prescription_BLL
{
    public class PrescriptionPeoplePatternBll : BLL
    {
        public PrescriptionPeoplePatternBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public bool Add(PrescriptionPeoplePattern entity, HesabdariDBDataContext db)
        {
            // Validate reports a problem by throwing HiException with its message in res, not by
            // returning false. Callers must therefore catch it; Add itself returns only true.
            Validate(entity, db);
            // The next ID is the highest existing ID plus one. For example, existing IDs 3 and 7
            // give 8, and an empty table gives 1.
            entity.ID = db.PrescriptionPeoplePatterns.Any() ? db.PrescriptionPeoplePatterns.Max(p => p.ID) + 1 : 1;
            // The creator and the registration date and time are set only here; Update leaves them
            // as they were.
            entity.Kar_ID_Creator = CurrentUser.ID;
            entity.TarikhSabt = ALSARIA.Utility.PersianNowDate.NowInt();
            entity.SaatSabt = ALSARIA.Utility.PersianNowDate.NowTimeInt();
            db.PrescriptionPeoplePatterns.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(PrescriptionPeoplePattern entity, HesabdariDBDataContext db)
        {
            // Update changes the tracked stored row, copying only the person and the pattern onto
            // it.
            var en = GetByID(entity.ID, db);
            if (en == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            // Validation runs only after the row is found. It checks against entity.ID, so the
            // row's own stored values do not count as a duplicate.
            Validate(entity, db);
            en.Taf_ID = entity.Taf_ID;
            en.Pro_ID_Pattern = entity.Pro_ID_Pattern;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var en = GetByID(id, db);
            if (en == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            db.PrescriptionPeoplePatterns.Remove(en);
            db.SaveChanges();
            return true;
        }

        public PrescriptionPeoplePattern GetByID(int id, HesabdariDBDataContext db)
        {
            return db.PrescriptionPeoplePatterns.FirstOrDefault(p => p.ID == id);
        }

        /// <summary>The people of the pattern (every pattern when proIdPattern is zero or less, the tree's first node).</summary>
        public List<PrescriptionPeoplePatternView> GetAllView(int proIdPattern, HesabdariDBDataContext db)
        {
            // Inner joins drop any row whose detail account or pattern is not found. Results are
            // sorted by pattern code, then by account code.
            return (from p in db.PrescriptionPeoplePatterns
                    join t in db.Tafsilis on p.Taf_ID equals t.ID
                    join o in db.OtherProperties on p.Pro_ID_Pattern equals o.ID
                    where proIdPattern <= 0 || p.Pro_ID_Pattern == proIdPattern
                    orderby o.Code, t.Code
                    select new PrescriptionPeoplePatternView
                    {
                        ID = p.ID, Taf_ID = p.Taf_ID, Taf_Code = t.Code, Taf_Title = t.Title,
                        Pro_ID_Pattern = p.Pro_ID_Pattern, PatternCode = o.Code, PatternName = o.Title
                    }).ToList();
        }

        void Validate(PrescriptionPeoplePattern entity, HesabdariDBDataContext db)
        {
            // A Taf_ID of zero or less means no person was chosen.
            if (entity.Taf_ID <= 0)
            {
                res.FarsiMessage = FarsiMessages.CodeTafsiliTaeenNashodeh;
                throw new HiException(res);
            }
            // A duplicate is the same person in the same pattern on a different row. The same
            // person may still appear in other patterns.
            if (db.PrescriptionPeoplePatterns.Any(p => p.Taf_ID == entity.Taf_ID && p.Pro_ID_Pattern == entity.Pro_ID_Pattern && p.ID != entity.ID))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
        }
    }
}
