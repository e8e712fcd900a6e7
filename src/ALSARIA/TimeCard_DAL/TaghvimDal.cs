/*
 * Performs create, read, update and delete on the Calendars set of a HesabdariDBDataContext that
 * the caller passes to each method, so no context is held between calls. Add, Update and Delete
 * save at once and always return true, and Update reuses GetByID to load the tracked record before
 * copying fields onto it.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.TimeCard_DAL
{
    public class TaghvimDal
    {


        public bool Add(HesabdariDBDataContext db, Calendar entity)
        {
            db.Calendars.Add(entity);
            db.SaveChanges();
            return true;
        }




        public bool Update(HesabdariDBDataContext db, Calendar entity)
        {

            // Values are copied onto this tracked entity so that SaveChanges writes them. The
            // incoming entity is never attached, and its ID is used only for the lookup.
            Calendar entity2 = GetByID(db, entity.ID);

            entity2.Code = entity.Code;
            entity2.Title = entity.Title;
            entity2.Description = entity.Description;
            entity2.IsLeapYear = entity.IsLeapYear;
            entity2.Dom_ID_BeginDay = entity.Dom_ID_BeginDay;
            entity2.CodeKarbar = entity.CodeKarbar;
            entity2.TarikhSabt = entity.TarikhSabt;
            entity2.SaatSabt = entity.SaatSabt;

            db.SaveChanges();
            return true;
        }



        public bool Delete(HesabdariDBDataContext db, int id)
        {
            db.Calendars.Remove(db.Calendars.FirstOrDefault(c => c.ID == id));
            db.SaveChanges();
            return true;
        }



        public List<Calendar> GetAllView(HesabdariDBDataContext db)
        {
            return db.Calendars.ToList();
        }



        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Returns one past the highest ID, so IDs 1, 2 and 7 give 8 and gaps are not reused.
            // An empty table returns 1 because Max would throw on an empty set.
            if (db.Calendars.Count() == 0)
                return 1;
            else
                return db.Calendars.Max(c => c.ID) + 1;
        }



        /// <summary>
        /// Same scheme as FindFreeID, applied to Code.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.Calendars.Count() == 0)
                return 1;
            else
                return db.Calendars.Max(c => c.Code) + 1;
        }



        public bool Exists(HesabdariDBDataContext db, int id)
        {
            return db.Calendars.Count(c => c.ID == id) > 0;
        }


        public bool ExistsCode(HesabdariDBDataContext db, int code)
        {
            return db.Calendars.Count(c => c.Code == code) > 0;
        }

        public Calendar GetByID(HesabdariDBDataContext db, int id)
        {
            return db.Calendars.FirstOrDefault(c => c.ID == id);
        }

        public Calendar GetByCode(HesabdariDBDataContext db, int code)
        {
            return db.Calendars.FirstOrDefault(c => c.Code == code);
        }


    }
}
