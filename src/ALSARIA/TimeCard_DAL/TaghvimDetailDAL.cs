/*
 * Adds, updates, deletes, numbers and counts rows in the CalendarDetails set of a context the
 * caller passes in. Each write method calls SaveChanges at once, so every call is committed on its
 * own. Update depends on GetByID to load the row it edits.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;


namespace ALSARIA.TimeCard_DAL
{
    public class TaghvimDetailDal
    {
        public bool Add(HesabdariDBDataContext db, CalendarDetail entity)
        {
            db.CalendarDetails.Add(entity);
            db.SaveChanges();
            return true;
        }
        public bool Add(HesabdariDBDataContext db, List<CalendarDetail> lst)
        {
            db.CalendarDetails.AddRange(lst);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Loads the tracked row through GetByID and copies every field except ID onto it, so
        /// SaveChanges writes the new values. It assumes a row with entity.ID already exists.
        /// </summary>
        public bool Update(HesabdariDBDataContext db, CalendarDetail entity)
        {
            CalendarDetail kh = GetByID(db, entity.ID);

            kh.Cal_ID = entity.Cal_ID;
            kh.Tarikh = entity.Tarikh;
            kh.IsFormalHoliday = entity.IsFormalHoliday;
            kh.IsWeeklyHoliday = entity.IsWeeklyHoliday;
            kh.Dom_ID_Day = entity.Dom_ID_Day;
            kh.Description = entity.Description;
            kh.CodeKarbar = entity.CodeKarbar;
            kh.TarikhSabt = entity.TarikhSabt;
            kh.SaatSabt = entity.SaatSabt;
            db.SaveChanges();
            return true;
        }

        public bool Delete(HesabdariDBDataContext db, int id)
        {
            db.CalendarDetails.Remove(
                db.CalendarDetails.FirstOrDefault(p => p.ID == id));
            db.SaveChanges();
            return true;
        }
        public bool DeleteByCal_ID(HesabdariDBDataContext db, int cal_ID)
        {
            // Removes every day of the given calendar in one SaveChanges. A calendar with no days
            // saves nothing.
            db.CalendarDetails.RemoveRange(
                db.CalendarDetails.Where(p => p.Cal_ID == cal_ID));
            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty set gives 1. Otherwise the result is the largest ID plus one: IDs 3 and 7
            // give 8, and gaps are not reused.
            if (db.CalendarDetails.Count() == 0) return 1;
            return db.CalendarDetails.Max(p => p.ID) + 1;
        }

        public bool Exists(HesabdariDBDataContext db, int id)
        {
            return db.CalendarDetails.Count(p => p.ID == id) > 0;
        }
        public bool Exists(HesabdariDBDataContext db, int Tarikh, int cal_ID)
        {
            return db.CalendarDetails.Where(x => x.Tarikh == Tarikh && x.Cal_ID == cal_ID).Count() > 0;
        }

        public CalendarDetail GetByID(HesabdariDBDataContext db, int id)
        {
            return db.CalendarDetails.FirstOrDefault(p => p.ID == id);
        }
        public int GetDayCounts(int sDate, int eDate, HesabdariDBDataContext db)
        {
            // Both bounds are inclusive. Days from every calendar are counted, since no Cal_ID
            // filter is applied.
            return db.CalendarDetails.Where(x => x.Tarikh >= sDate && x.Tarikh <= eDate).Count();
        }
    } 
}
