/*
 * Reads and writes production formulas and their detail rows on the caller's context, saving each
 * write at once. IDs and codes are issued as the current maximum plus one. Duplicate codes are
 * found with ExistsCode. Update and Delete work on the detail rows by For_ID in the same save as
 * the header.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.IndustrialAccounting_BLL.Dal
{
    /// <summary>Production formulas (ProductFormul) with their rows (ProductFormulDetail).</summary>
    public class FormulTolidDal
    {
        public bool Add(ProductFormul entity, HesabdariDBDataContext db)
        {
            db.ProductFormuls.Add(entity);
            db.SaveChanges();
            return true;
        }

        /// <summary>Copies the header and replaces the rows.</summary>
        public bool Update(ProductFormul entity, HesabdariDBDataContext db)
        {
            // Expects the formula to exist; FormulTolidBll.Update checks this before calling.
            ProductFormul item = db.ProductFormuls.FirstOrDefault(f => f.ID == entity.ID);
            item.Code = entity.Code;
            item.Kal_ID = entity.Kal_ID;
            item.Sharh = entity.Sharh;
            item.CodeKarbar = entity.CodeKarbar;
            item.TarikhSabt = entity.TarikhSabt;
            item.SaatSabt = entity.SaatSabt;
            // The rows are replaced, not compared. Every stored row of the formula is removed and
            // the entity's rows are added, so the new rows must already carry their IDs and
            // For_ID. A null collection leaves the formula with no rows.
            db.ProductFormulDetails.RemoveRange(db.ProductFormulDetails.Where(d => d.For_ID == entity.ID));
            db.ProductFormulDetails.AddRange(entity.ProductFormulDetails ?? new List<ProductFormulDetail>());
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // Rows are removed before the header in one save. An unknown id removes nothing and
            // still returns true.
            db.ProductFormulDetails.RemoveRange(db.ProductFormulDetails.Where(d => d.For_ID == id));
            db.ProductFormuls.RemoveRange(db.ProductFormuls.Where(f => f.ID == id));
            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Existing IDs 1, 2 and 7 give 8. An empty table gives 1.
            return db.ProductFormuls.Any() ? db.ProductFormuls.Max(f => f.ID) + 1 : 1;
        }

        public int FindFreeDetailID(HesabdariDBDataContext db)
        {
            return db.ProductFormulDetails.Any() ? db.ProductFormulDetails.Max(f => f.ID) + 1 : 1;
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            return db.ProductFormuls.Any() ? db.ProductFormuls.Max(f => f.Code) + 1 : 1;
        }

        public bool ExistsCode(int code, int excludedId, HesabdariDBDataContext db)
        {
            // excludedId lets a formula that is being edited keep its own code without it counting
            // as a duplicate.
            return db.ProductFormuls.Any(f => f.Code == code && f.ID != excludedId);
        }

        public ProductFormul GetByID(int id, HesabdariDBDataContext db)
        {
            // Loads the rows together with the header.
            return db.ProductFormuls.Include(f => f.ProductFormulDetails).FirstOrDefault(f => f.ID == id);
        }

        public ProductFormul GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.ProductFormuls.Include(f => f.ProductFormulDetails).FirstOrDefault(f => f.Code == code);
        }
    }
}
