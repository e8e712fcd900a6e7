/*
 * Reads and writes OtherProperty rows through a caller-supplied HesabdariDBDataContext, where list
 * and code lookups see only rows whose Dom_ID is 497 while ID lookups span all rows. Add, Update
 * and Delete each save changes at once, and FindFreeID and FindFreeCode propose the next number as
 * one past the current maximum.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    public class GrooheHazineDal
    {
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges ();
        }
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Only Code and Name are copied onto the tracked row found by ID; other fields of the
            // passed entity are not written.
            OtherProperty Result = GetByID(entity.ID, db);
            Result.Code = entity.Code;
            Result.Name = entity.Name;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var Result = db.OtherProperties.FirstOrDefault(s => s.ID == id);
            db.OtherProperties.Remove(Result);
            db.SaveChanges ();
            return true;
        }
        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(i => i.Dom_ID == 497).ToList();
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // IDs are taken across all rows regardless of Dom_ID; with IDs 3 and 7 this returns 8,
            // and 1 on an empty table.
            if (db.OtherProperties.Count() == 0)
                return 1;
            else
                return db.OtherProperties.Max(i => i.ID )+1;
        }
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // Codes are taken only within Dom_ID 497, so codes under any other Dom_ID do not
            // affect the result.
            if (db.OtherProperties.Where(q => q.Dom_ID == 497).Count() == 0)
                return 1;
            else
                return db.OtherProperties.Where(q => q.Dom_ID == 497).Max(i => i.Code ) + 1;
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(s => s.ID == id).Count() > 0;
        }
        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(s => s.Dom_ID == 497).Where(s => s.Code == code).Count () > 0;
        }
        public OtherProperty GetByID(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(s => s.ID == code);
        }
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(s => s.Code  == code && s.Dom_ID == 497 );
        }
    }
}
