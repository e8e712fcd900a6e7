/*
 * Reads and writes salary sheets (advances, one-off deductions and benefits) through the caller's
 * data context; the kind-specific DALs derive from it and add their own GetAll.
 */
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Human.Salary_BLL.Dal
{
    /// <summary>
    /// Stores salary sheets of every kind in one table, told apart by Dom_ID_Noe: codes, code
    /// lookups and duplicate checks are scoped to one kind, while IDs run across all kinds. Each
    /// write saves at once on the given context, and SalarySheetInUse tells the caller whether a
    /// receipt item already refers to a sheet.
    /// </summary>
    public class SalarySheetDal
    {
        public void Add(SalarySheet entity, HesabdariDBDataContext db)
        {
            db.SalarySheets.Add(entity);
            db.SaveChanges();
        }

        public bool Update(SalarySheet entity, HesabdariDBDataContext db)
        {
            // Only the fields listed below are copied; Dom_ID_Noe and ID are not, so an update
            // never changes a sheet's kind.
            var item = GetByID(entity.ID, db);
            item.Code = entity.Code;
            item.Tarikh = entity.Tarikh;
            item.Taf_ID = entity.Taf_ID;
            item.Price = entity.Price;
            item.Pro_ID = entity.Pro_ID;
            item.Description = entity.Description;
            item.Dom_ID_Vaziat = entity.Dom_ID_Vaziat;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // First throws when the ID is missing, so nothing is removed in that case.
            db.SalarySheets.Remove(db.SalarySheets.First(_ => _.ID == id));
            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.SalarySheets.Any()) return 1;
            // IDs span all kinds: the maximum over the whole table plus one.
            return db.SalarySheets.Max(_ => _.ID) + 1;
        }

        public int FindFreeCode(NoeBargehHoghoogh noe, HesabdariDBDataContext db)
        {
            // Example: advances with codes 1 to 3 and a deduction with code 10 give 4 for the next
            // advance and 11 for the next deduction.
            var q = db.SalarySheets.Where(_ => _.Dom_ID_Noe == (int)noe);
            if (!q.Any()) return 1;
            return q.Max(_ => _.Code) + 1;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.SalarySheets.Any(_ => _.ID == id);
        }

        public bool ExistsCode(int code, NoeBargehHoghoogh noe, HesabdariDBDataContext db)
        {
            // The same code may exist once for each kind.
            return db.SalarySheets.Any(_ => _.Code == code && _.Dom_ID_Noe == (int)noe);
        }

        public SalarySheet GetByID(int id, HesabdariDBDataContext db)
        {
            return db.SalarySheets.FirstOrDefault(_ => _.ID == id);
        }

        public SalarySheet GetByCode(int code, NoeBargehHoghoogh noe, HesabdariDBDataContext db)
        {
            return db.SalarySheets.FirstOrDefault(_ => _.Code == code && _.Dom_ID_Noe == (int)noe);
        }

        /// <summary>
        /// A sheet is in use once a salary receipt's item points at it.
        /// </summary>
        public bool SalarySheetInUse(int id, HesabdariDBDataContext db)
        {
            return db.SalaryReceiptItems.Any(_ => _.SS_ID == id);
        }
    }
}
