/*
 * Reads and writes Configuration rows through a HesabdariDBDataContext passed in by the caller,
 * which these methods use but never create or dispose. Rows are found by ID or by Dom_ID, and a
 * ConfigurationType value cast to int serves as the Dom_ID. Each write method calls SaveChanges
 * right away, so every change commits on its own.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using static System.Collections.Specialized.BitVector32;
using ALSARIA.Enums;

namespace ALSARIA.Common_BLL.Dal
{
    public class ConfigurationNewDal
    {

        public void Add(Configuration entity, HesabdariDBDataContext db)
        {
            db.Configurations.Add(entity);
            db.SaveChanges();
        }

        public Boolean Update(Configuration entity, HesabdariDBDataContext db)
        {
            // Loads the tracked row and copies only Dom_ID and Value onto it; if no row has
            // entity.ID, GetByID returns null and the assignment throws.
            var deletedentity = GetByID(entity.ID, db);
            deletedentity.Dom_ID= entity.Dom_ID;
            deletedentity.Value= entity.Value;
            db.SaveChanges();
            return true;
        }

        public Boolean Delete(int id, HesabdariDBDataContext db)
        {
            // When no row has this id, FirstOrDefault yields null and that null is what Remove
            // receives.
            db.Configurations.Remove(db.Configurations.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }
        public Boolean DeleteByType(ConfigurationType type, HesabdariDBDataContext db)
        {
            // Removes every row of the given type; if none match, SaveChanges has nothing to
            // delete and true is still returned.
            db.Configurations.RemoveRange(db.Configurations.Where(x => x.Dom_ID == (int)type));
            db.SaveChanges();
            return true;
        }
        public Configuration GetByType(ConfigurationType type, HesabdariDBDataContext db)
        {
            // If several rows share the type, the first one the database returns wins.
            return db.Configurations.FirstOrDefault(x => x.Dom_ID == (int)type);
        }
        public List<Configuration> GetAll(HesabdariDBDataContext db)
        {
            return db.Configurations.ToList();
        }
        public List<ConfigurationView> GetListView(HesabdariDBDataContext db)
        {
            // An inner join, so a configuration whose Dom_ID has no matching Domains row is left
            // out of the list.
            var lst = from Configuration in db.Configurations
                     join domain in db.Domains on Configuration.Dom_ID equals domain.ID
                     select new ConfigurationView
                     {
                         ID = Configuration.ID,
                         Dom_ID = Configuration.Dom_ID,
                         Dom_Title = domain.Title,
                         Value = Configuration.Value
                      };
            return lst.ToList();
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // The next ID is the current maximum plus one, so IDs 1, 4 and 7 give 8 and an empty
            // table gives 1; gaps are never reused.
            if (db.Configurations.Any() == false)
                return 1;
            else
                return (db.Configurations.Max(x => x.ID)) + 1;
        }
        public Boolean Exists(int id, HesabdariDBDataContext db)
        {
            return db.Configurations.Any(x => x.ID == id);
        }
        public Configuration GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.Configurations.FirstOrDefault(x => x.ID == ID);
        }
        public Configuration GetByDom_ID(int Dom_Id, HesabdariDBDataContext db)
        {
            return db.Configurations.FirstOrDefault(x => x.Dom_ID == Dom_Id);
        }
    }
}
