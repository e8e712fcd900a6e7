/*
 * Stores and reads phonebook groups through the caller's HesabdariDBDataContext, so every method
 * works in whatever context the caller owns. Add and Delete save at once, Update edits the row
 * that GetByID loads, and FindFreeID gives the next ID after the current maximum.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    public class GroohPhonebookDal
    {
        public GroohPhonebookDal()
        {

        }
        public void Add(PhonebookGroup entity, HesabdariDBDataContext db)
        {
            db.PhonebookGroups.Add(entity);
            db.SaveChanges();
        }
        /// <summary>
        /// Only Name is copied onto the row fetched by GetByID in the same context, so SaveChanges
        /// writes just the new name; the method returns true whenever saving completes without an
        /// exception.
        /// </summary>
        public bool Update(PhonebookGroup entity, HesabdariDBDataContext db)
        {
            PhonebookGroup entity1 = GetByID(entity.ID, db);
            entity1.Name = entity.Name;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int code, HesabdariDBDataContext db)
        {

            db.PhonebookGroups.Remove(db.PhonebookGroups.FirstOrDefault(f => f.ID == code));
            db.SaveChanges();
            return true;
        }
        public List<PhonebookGroup> GetAll(HesabdariDBDataContext db)
        {
            var q = from s in db.PhonebookGroups
                    select s;
            return q.ToList();
        }
        /// <summary>
        /// Example: IDs 1, 2 and 5 give 6, so gaps are never reused; an empty table gives 1.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.PhonebookGroups.Count() == 0)
                return 1;
            return db.PhonebookGroups.Max(f => f.ID) + 1;
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {

            int j = db.PhonebookGroups.Count(f => f.ID == code);

            if (j > 0)
                return true;
            else
                return false;
        }
        public PhonebookGroup GetByID(int code, HesabdariDBDataContext db)
        {

            var query = from chk in db.PhonebookGroups
                        where chk.ID == code
                        select chk;
            PhonebookGroup result = query.FirstOrDefault();
            return result;
        }
    }
}
