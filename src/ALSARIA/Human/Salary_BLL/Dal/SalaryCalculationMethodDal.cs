/*
 * Reads and writes salary calculation methods and their pay-item rows through the caller's data
 * context; a null context gets one of its own.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Salary_BLL.Models;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Human.Salary_BLL.Dal
{
    /// <summary>
    /// Gives the salary business layer single-call access to calculation methods: each writing
    /// method ends with SaveChanges on the given context, while the lookups only query it. New ids
    /// and codes come from FindFreeID and FindFreeCode as the current maximum plus one, and the
    /// Exists methods let the caller check for duplicates before Add. Editing a method takes two
    /// calls in order: DeleteDetails drops the stored item rows, then Update copies the header and
    /// inserts the given rows again. GetListView turns each method into a display row with its cost
    /// account title, its pattern title and its calculation switches as booleans.
    /// </summary>
    public class SalaryCalculationMethodDal
    {
        public void Add(SalaryCalculationMethod entity, HesabdariDBDataContext db)
        {
            db.SalaryCalculationMethods.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// The stored row takes every value of the given one; its item rows are the given ones
        /// (the caller has removed the old rows with DeleteDetails). The given rows may be those
        /// GetByID loaded in another context: they are hung on the stored row, not on the given one.
        /// </summary>
        public bool Update(SalaryCalculationMethod entity, HesabdariDBDataContext db)
        {
            // First throws when no stored method has this ID, so check Exists beforehand when the
            // row may be missing.
            var item = db.SalaryCalculationMethods.First(_ => _.ID == entity.ID);
            // Mat_ID is read before SetValues and written back after it, so the stored value
            // survives whatever the given entity holds in that field.
            var mat = item.Mat_ID;
            db.Entry(item).CurrentValues.SetValues(entity);
            item.Mat_ID = mat;
            // Each given row is marked Added, so it is inserted as a new row rather than matched
            // to a stored one.
            foreach (var row in entity.SalaryCalculationMethodItems)
            {
                // Both the foreign key and the navigation point at the tracked stored header, not
                // at the untracked entity that was passed in.
                row.SCM_ID = entity.ID;
                row.SalaryCalculationMethod = item;
                db.SalaryCalculationMethodItems.Add(row);
            }
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // The item rows are queued for removal ahead of the header, and both go in one
            // SaveChanges, so no item row is left pointing at a removed method.
            db.SalaryCalculationMethodItems.RemoveRange(db.SalaryCalculationMethodItems.Where(_ => _.SCM_ID == id));
            // First throws here when the id is missing; the item removal is only queued at that
            // point, so nothing is saved.
            db.SalaryCalculationMethods.Remove(db.SalaryCalculationMethods.First(_ => _.ID == id));
            db.SaveChanges();
            return true;
        }

        public bool DeleteDetails(int id, HesabdariDBDataContext db)
        {
            db.SalaryCalculationMethodItems.RemoveRange(db.SalaryCalculationMethodItems.Where(_ => _.SCM_ID == id));
            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Example: with IDs 1, 2 and 7 stored the result is 8; an empty table gives 1, and
            // gaps are never reused.
            if (!db.SalaryCalculationMethods.Any()) return 1;
            return db.SalaryCalculationMethods.Max(_ => _.ID) + 1;
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (!db.SalaryCalculationMethods.Any()) return 1;
            // Codes are numbered apart from IDs, by the same rule of maximum plus one, or 1 when
            // the table is empty.
            return db.SalaryCalculationMethods.Max(_ => _.Code) + 1;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.SalaryCalculationMethods.Any(_ => _.ID == id);
        }

        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            return db.SalaryCalculationMethods.Any(_ => _.Code == code);
        }

        /// <summary>
        /// True when another method (not idExpect) already uses the pattern.
        /// </summary>
        public bool ExistsPro_ID_Pattern(int proIdPattern, int idExpect, HesabdariDBDataContext db)
        {
            // Passing the method's own ID lets an edit keep its pattern without counting as a
            // duplicate.
            return db.SalaryCalculationMethods.Any(_ => _.Pro_ID_Pattern == proIdPattern && _.ID != idExpect);
        }

        public SalaryCalculationMethod GetByID(int id, HesabdariDBDataContext db)
        {
            // The item rows are loaded with the header; a missing ID gives null rather than an
            // exception.
            return db.SalaryCalculationMethods.Include(_ => _.SalaryCalculationMethodItems).FirstOrDefault(_ => _.ID == id);
        }

        public SalaryCalculationMethod GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.SalaryCalculationMethods.Include(_ => _.SalaryCalculationMethodItems).FirstOrDefault(_ => _.Code == code);
        }

        public List<SalaryCalculationMethodView> GetListView(HesabdariDBDataContext db)
        {
            // Each Dom_ID_Calc field becomes true only when it holds NoeVaziat.Yes; any other
            // value reads as false.
            int yes = (int)NoeVaziat.Yes;
            // The left joins keep methods that have no matching cost account or pattern, and their
            // titles then come out null.
            return (from s in db.SalaryCalculationMethods
                    join t in db.Tafsilis on s.Taf_ID_SalaryCost equals t.ID into tj
                    from t in tj.DefaultIfEmpty()
                    join p in db.OtherProperties on s.Pro_ID_Pattern equals p.ID into pj
                    from p in pj.DefaultIfEmpty()
                    select new SalaryCalculationMethodView
                    {
                        ID = s.ID,
                        Title = s.Title,
                        MaxDailyWorking = s.MaxDailyWorking,
                        Taf_Title_SalaryCost = t.Title,
                        Pro_Title_Pattern = p.Title,
                        Dom_ID_CalcHelpful = s.Dom_ID_CalcHelpful == yes,
                        Dom_ID_CalcLoan = s.Dom_ID_CalcLoan == yes,
                        Dom_ID_CalcAdditionDynamic = s.Dom_ID_CalcAdditionDynamic == yes,
                        Dom_ID_CalcAdditionFix = s.Dom_ID_CalcAdditionFix == yes,
                        Dom_ID_CalcDeductionDynamic = s.Dom_ID_CalcDeductionDynamic == yes,
                        Dom_ID_CalcDeductionFix = s.Dom_ID_CalcDeductionFix == yes,
                        Dom_ID_CalcOvertime = s.Dom_ID_CalcOvertime == yes,
                        Dom_ID_CalcMission = s.Dom_ID_CalcMission == yes,
                        Dom_ID_CalcDelay = s.Dom_ID_CalcDelay == yes,
                        Dom_ID_CalcAbsent = s.Dom_ID_CalcAbsent == yes,
                        Dom_ID_CalcInsurance = s.Dom_ID_CalcInsurance == yes,
                        Dom_ID_CalcTax = s.Dom_ID_CalcTax == yes,
                    }).ToList();
        }
    }
}
