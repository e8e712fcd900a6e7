/*
 * Stores and reads phone book groups through an Entity Framework Core context that the caller
 * passes into every method and keeps owning. Each write saves its change at once, while reads use
 * AsNoTracking, so the objects they return are not tracked by that context. Helpers give the next
 * ID and code and check whether a code is already used, so a caller can check a group before
 * saving it.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Hesabdari.Phonebook
{
    internal class PhonebookGroupRepository
    {
        //===============================

        public void Insert(PhonebookGroup group, HesabdariDBDataContext context)
        {
            context.PhonebookGroups.Add(group);
            context.SaveChanges();

        }
        //===============================

        public bool Update(PhonebookGroup group, HesabdariDBDataContext context)
        {
            // Loads the tracked row by ID and copies only Code, PBG_ID and Name onto it, so other
            // fields on the passed group are ignored.
            PhonebookGroup existing = context.PhonebookGroups.FirstOrDefault(x => x.ID == group.ID);
            existing.Code = group.Code;
            existing.PBG_ID = group.PBG_ID;
            existing.Name = group.Name;
            context.SaveChanges();
            return true;
        }
        //===============================

        public bool DeleteById(int id, HesabdariDBDataContext context)
        {
            context.PhonebookGroups.Remove(context.PhonebookGroups.FirstOrDefault(x => x.ID == id));
            context.SaveChanges();
            return true;
        }
        //===============================

        public List<PhonebookGroup> GetAll(HesabdariDBDataContext context)
        {
            // The list is detached, so editing an item changes nothing in the database unless the
            // item goes through Update.
            List<PhonebookGroup> groups = context.PhonebookGroups.AsNoTracking().ToList();
            return groups;
        }

        public int GetNextId(HesabdariDBDataContext context)
        {
            // Checking for an empty table first avoids calling Max on no rows, which throws in EF
            // Core, so an empty table starts at 1.
            if (context.PhonebookGroups.AsNoTracking().Count() == 0)
            {
                return 1;
            }

            // For example, IDs 1, 2 and 5 give 6, since gaps are not reused.
            return context.PhonebookGroups.AsNoTracking().Max(x => x.ID) + 1;
        }
        //===============================

        public int GetNextCode(HesabdariDBDataContext context)
        {
            if (context.PhonebookGroups.AsNoTracking().Count() == 0)
            {
                return 1;
            }

            return context.PhonebookGroups.AsNoTracking().Max(x => x.Code) + 1;
        }
        //===============================

        public bool ExistsById(int id, HesabdariDBDataContext context)
        {
            return context.PhonebookGroups.AsNoTracking().Count(x => x.ID == id) > 0;
        }
        //===============================

        public bool Exists(int id, int code, HesabdariDBDataContext context)
        {
            // Excluding the group's own ID lets an update keep its code: a code of 10 counts as
            // taken only if a row with another ID has it.
            return context.PhonebookGroups.AsNoTracking().Count(x => x.ID != id && x.Code == code) > 0;
        }
        //===============================

        public PhonebookGroup FindById(int id, HesabdariDBDataContext context)
        {
            return context.PhonebookGroups.AsNoTracking().FirstOrDefault(x => x.ID == id);
        }
        //===============================

        public PhonebookGroup FindByCode(int code, HesabdariDBDataContext context)
        {
            return context.PhonebookGroups.AsNoTracking().FirstOrDefault(x => x.Code == code);
        }
        //===============================
    }
}
