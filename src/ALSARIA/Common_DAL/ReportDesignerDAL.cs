/*
 * Adds, reads and edits OtherProperty rows through a HesabdariDBDataContext that the caller passes
 * in, and each write calls SaveChanges straight away. Update fetches the stored row with GetByID
 * and copies name, title, value, user and time fields onto it before saving. FindFreeID and Exists
 * check all rows, with no Dom_ID filter.
 */
using ALSARIA.Entity;
using System;
using System.Linq;
using System.Data.SqlClient;

namespace ALSARIA.Common_DAL
{
    public class ReportDesignerDal
    {
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            OtherProperty _entity = GetByID(entity.ID, db);
            // Only these six fields are copied; Pro_ID, Code and Dom_ID keep their stored values.
            _entity.Name = entity.Name;
            _entity.Title = entity.Title;
            _entity.Value = entity.Value;
            _entity.CodeKarbar = entity.CodeKarbar;
            _entity.TarikhSabt = entity.TarikhSabt;
            _entity.SaatSabt = entity.SaatSabt;
           
            db.SaveChanges();
            return true;
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(p => p.ID == id);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Example: if the highest ID is 12 this returns 13, and an empty table gives 1.
            return (!db.OtherProperties.Any()) ? 1 : db.OtherProperties.Max(p => p.ID) + 1;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Any(p => p.ID == id);
        }
        public bool UpdatePro_IDTafsili(Int64 Taf_id, int Pro_ID, HesabdariDBDataContext db)
        {
            return true;
        }
    }
}
