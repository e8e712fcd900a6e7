/*
 * Manages OtherProperty rows whose Dom_ID is 810, using the caller's context for every query and
 * saving at once in Add, Update and Delete. Two keys exist side by side. ID is unique across the
 * whole table, so FindFreeID and Exists look at all rows. Code counts only among Dom_ID 810 rows,
 * so FindFreeCode, ExistsCode, GetByCode and GetAll apply that filter. GetByID, Update and Delete
 * match on ID alone.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    public class GuildDal
    {
        public void Add(OtherProperty entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }
        public bool Update(OtherProperty entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Code, Pro_ID, Name and Description are copied onto the row loaded in this context;
            // ID and Dom_ID are left unchanged.
            OtherProperty entity1 = GetByID(entity.ID, db);
            entity1.Code = entity.Code;
            entity1.Pro_ID = entity.Pro_ID;
            entity1.Name = entity.Name;
            entity1.Description = entity.Description;
            db.SaveChanges();

            return true;
        }


        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(f => f.ID == id));
            db.SaveChanges();
            return true;
        }
        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            var q = from s in db.OtherProperties
                    where s.Dom_ID == 810
                    select s;
            return q.ToList();
        }
        /// <summary>
        /// The maximum is taken over all OtherProperty rows, not just Dom_ID 810 ones, because
        /// every row shares the ID space; rows with IDs 3 and 9 give 10.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Count() == 0)
                return 1;
            return db.OtherProperties.Max(f => f.ID) + 1;
        }
        /// <summary>
        /// The maximum is taken among Dom_ID 810 rows only: if those hold codes 1 and 4 the result
        /// is 5, and with none of them it is 1 even when rows with other Dom_ID values exist.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Where(f => f.Dom_ID == 810).Count() == 0)
                return 1;
            return db.OtherProperties.Where(f => f.Dom_ID == 810).Max(f => f.Code) + 1;
        }
        public bool Exists(int ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            int j = db.OtherProperties.Count(f => f.ID == ID);
            if (j > 0)
                return true;
            else
                return false;
        }
        public bool ExistsCode(int code, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            int j = db.OtherProperties.Where(f => f.Dom_ID == 810).Count(f => f.Code == code);
            if (j > 0)
                return true;
            else
                return false;
        }
        public OtherProperty GetByID(int code, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            var query = from chk in db.OtherProperties
                        where chk.ID == code
                        select chk;
            OtherProperty result = query.FirstOrDefault();
            return result;
        }
        public OtherProperty GetByCode(int code, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            var query = from chk in db.OtherProperties
                        where chk.Code == code && chk.Dom_ID == 810
                        select chk;
            OtherProperty result = query.FirstOrDefault();
            return result;
        }
    }
}
