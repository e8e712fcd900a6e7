/*
 * Creates, updates, deletes and looks up OtherProperty rows through a caller-supplied
 * HesabdariDBDataContext, saving after each change. Listing, code lookups and code numbering only
 * consider rows whose Dom_ID is 501, while ID numbering and ID lookups cover every row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Common_DAL
{
    public class SharhDal
    {
        public SharhDal()
        {
        }

        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// Loads the row by ID and copies only Code and Name onto it, so other fields of the passed
        /// entity are ignored; returns true once saved.
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            var query = GetByID(entity.ID,db);
            query.Code = entity.Code;
            query.Name = entity.Name;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// The argument is matched against ID, not Code.
        /// </summary>
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(a => a.ID == code));
            db.SaveChanges();
            return true;
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(a => a.Dom_ID == 501).ToList();
        }
        /// <summary>
        /// Next ID is one past the highest ID across all Dom_ID values; for IDs 1, 2 and 9 it
        /// returns 10, so gaps are not reused.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Count() == 0)
                return 1;
            else
                return db.OtherProperties.Max(a => a.ID) + 1;
        }
        /// <summary>
        /// Same rule as FindFreeID, applied only to codes of Dom_ID 501 rows.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Where(a => a.Dom_ID == 501).Count() == 0)
                return 1;
            else
                return db.OtherProperties.Where(a => a.Dom_ID == 501).Max(a => a.Code) + 1;
        }
        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Count(a => a.ID == ID) > 0;
        }
        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(a => a.Dom_ID == 501).Count(a => a.Code == code) > 0;
        }
        public OtherProperty GetByID(int ID,HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(a => a.ID == ID);
        }
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(a => a.Dom_ID == 501).FirstOrDefault(a => a.Code == code);
        }
    }
}
