/*
 * Reads and writes OtherProperty rows through a HesabdariDBDataContext that the caller supplies.
 * Listing, code numbering and code lookups only see rows whose Dom_ID is 502, while the ID-based
 * methods cover every row. Each write calls SaveChanges at once, so the caller owns the context
 * and its lifetime.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    public class ShahrestanDal
    {
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Copies the incoming fields onto the tracked row found by ID, so SaveChanges writes
            // them; the ID itself is left unchanged.
            OtherProperty existing = GetByID(entity.ID, db);
          
            existing.Pro_ID = entity.Pro_ID;
            existing.Code = entity.Code;
            existing.Title = entity.Title;
            existing.Value = entity.Value;
            existing.Dom_ID = entity.Dom_ID;
            
            db.SaveChanges();
            return true;
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(t => t.ID == code));
            db.SaveChanges();
            return true;
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
          return db.OtherProperties.Where(e => e.Dom_ID == 502).ToList();
          
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
          
            // IDs are numbered across every row, whatever its Dom_ID: rows with IDs 3 and 7 give
            // 8, and an empty table gives 1.
            if (db.OtherProperties.Count() == 0)
                return 1;
            else
                return db.OtherProperties.Max(t => t.ID) + 1;
        }
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // Codes are numbered only among Dom_ID 502 rows, so codes in other domains never raise
            // the result.
            if (db.OtherProperties.Where(e => e.Dom_ID == 502).Count() == 0)
                return 1;
            else
                return db.OtherProperties.Where(e=>e.Dom_ID==502).Max(t => t.Code) + 1;
        }
       
        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            // Looks across all domains, unlike ExistsCode.
            return db.OtherProperties.Count(t => t.ID == ID) > 0;
        }
        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(e => e.Dom_ID == 502).Count(t => t.Code == code) > 0;
        }
        public OtherProperty GetByID(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(t => t.ID == code);
        }
     
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(t => t.Code == code && t.Dom_ID==502);
        }
    }
}
