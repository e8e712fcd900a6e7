/*
 * Writes and reads shift-change rows through a context the caller passes in, and every write
 * method saves at once. Update depends on GetByID returning an entity tracked by that same
 * context, so the values it copies reach the database. The next ID or code is the current maximum
 * plus one.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.TimeCard_DAL
{
    public class TimeCardShiftChangeDal
    {

        public void Add(TimeCardShiftChange entity, HesabdariDBDataContext db)
        {
            db.TimeCardShiftChanges.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// Loads the stored row by the incoming ID and copies the editable fields onto it, so
        /// SaveChanges sees changes on the tracked entity; fields not assigned here keep their
        /// stored values.
        /// </summary>
        public bool Update(TimeCardShiftChange entity, HesabdariDBDataContext db)
        {
            TimeCardShiftChange entityPre = GetByID(entity.ID, db);

            entityPre.Code = entity.Code;
            entityPre.Dom_ID = entity.Dom_ID;
            entityPre.Taf_ID = entity.Taf_ID;
            entityPre.WG_ID = entity.WG_ID;
            entityPre.Shift_ID = entity.Shift_ID;
            entityPre.Tarikh = entity.Tarikh;

            entityPre.Description = entity.Description;

            db.SaveChanges();

            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.TimeCardShiftChanges.Remove(
                db.TimeCardShiftChanges.FirstOrDefault(current => current.ID == id));

            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // The empty check is needed because Max over an empty set of non-nullable ints throws.
            if (!db.TimeCardShiftChanges.Any())
            {
                return 1;
            }
            else
            {
                // Gaps are not reused: with IDs 1, 2 and 5 stored, the result is 6.
                return db.TimeCardShiftChanges.Max(current => current.ID) + 1;
            }
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (!db.TimeCardShiftChanges.Any())
            {
                return 1;
            }
            else
            {
                return db.TimeCardShiftChanges.Max(current => current.Code) + 1;
            }
        }
        
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.TimeCardShiftChanges.Any(current => current.ID == id);
        }

        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            return db.TimeCardShiftChanges.Any(current => current.Code == code);

        }

        public TimeCardShiftChange GetByID(int id, HesabdariDBDataContext db)
        {
            // Returns the first match, or null when no row has that ID.
            return db.TimeCardShiftChanges.FirstOrDefault(current => current.ID == id);
        }

        public TimeCardShiftChange GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.TimeCardShiftChanges.FirstOrDefault(current => current.Code == code);
        }

    }
}
