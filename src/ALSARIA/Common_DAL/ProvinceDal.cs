/*
 * Adds, edits and queries OtherProperty rows through a HesabdariDBDataContext that the caller
 * passes in, and each write calls SaveChanges right away. Listing and code numbering only look at
 * rows whose Dom_ID is 878. Update loads the stored row by ID with GetByID and copies fields onto
 * it, so the changes are tracked on the row the context itself loaded. FindFreeID spans every row
 * in the table, while FindFreeCode and ExistsCode look only at the 878 group.
 */
using ALSARIA.Entity; // برای ارتباط به جداول مجتمع اطلاعاتی
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace ALSARIA.Common_DAL
{
    public class ProvinceDal
    {
        #region CRUD
        /// <summary>
        /// Saves at once, so the new row is already counted by the next FindFreeID or FindFreeCode
        /// call.
        /// </summary>
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Only Pro_ID, Code, Title and Dom_ID are copied below; every other field of the
            // stored row keeps its value.
            OtherProperty _entity = GetByID(entity.ID, db);
            _entity.Pro_ID = entity.Pro_ID;
            _entity.Code = entity.Code;
            _entity.Title = entity.Title;
            _entity.Dom_ID = entity.Dom_ID;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            // Matches on the ID column, not on Code.
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(p => p.ID == code));
            db.SaveChanges();
            return true;
        }
        #endregion

        #region FindMethod
        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(p => p.Dom_ID == 878).ToList();
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Example: with IDs 1, 2 and 7 present this returns 8, so gaps below the highest ID
            // are not reused.
            return (db.OtherProperties.Count() == 0) ? 1 : db.OtherProperties.Max(p => p.ID) + 1;
        }
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // Example: codes 3 and 5 in the 878 group give 6, whatever codes rows in other groups
            // hold.
            return (db.OtherProperties.Where(p => p.Dom_ID == 878).Count() == 0) ?
                1 : db.OtherProperties.Where(p => p.Dom_ID == 878).Max(p => p.Code) + 1;
        }
        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Count(p => p.ID == ID) > 0;
        }
        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(p => p.Dom_ID == 878).Count(p => p.Code == code) > 0;
        }
        public OtherProperty GetByID(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(p => p.ID == code);
        }
        #endregion
    }
}
