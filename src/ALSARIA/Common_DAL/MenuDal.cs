/*
 * Reads and writes Place rows through a caller-supplied HesabdariDBDataContext, and each write
 * saves at once. Update loads the tracked row with GetByID and copies the incoming values onto it.
 * GetAll filters by IsActive unless the caller is an admin, and FindFreeID proposes the next ID.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{

   public  class MenuDal
    {
       public bool Add(Place entity, HesabdariDBDataContext db)
       {
           db.Places.Add(entity);
           db.SaveChanges();

           return true;
       }

       /// <summary>
       /// Requires entity.ID to match an existing row, because the tracked copy from GetByID is
       /// edited in place; Add, Update and Delete all return true once SaveChanges completes.
       /// </summary>
       public bool Update(Place entity, HesabdariDBDataContext db)
       {
           Place c = this.GetByID(entity.ID, db);
           c.Title = entity.Title;
           c.Description = entity.Description;
           c.DllName = entity.DllName;
           c.FormPath = entity.FormPath;
           c.Icon = entity.Icon;
           c.IconName = entity.IconName;
           c.IsActive = entity.IsActive;
           c.Parameter = entity.Parameter;
           c.Place_ID = entity.Place_ID;
           c.Pririty = entity.Pririty;
           c.Title = entity.Title;
           c.Visible = entity.Visible;
           c.MaxFormCount = entity.MaxFormCount;

           c.Place_ID_Web = entity.Place_ID_Web;
           c.IconFont = entity.IconFont;
           c.IconColor = entity.IconColor;
           c.Url = entity.Url;
           c.Dom_ID_IsActive_Web = entity.Dom_ID_IsActive_Web;
           c.Dom_ID_RowType = entity.Dom_ID_RowType;
           c.UserTitle = entity.UserTitle;
           db.SaveChanges();

           return true;
       }

       public Place GetByID(int id, HesabdariDBDataContext db)
       {
           return db.Places.FirstOrDefault(t => t.ID == id);
       }

       public bool Delete(int id, HesabdariDBDataContext db)
       {
           // Deleting by query means an unknown ID removes nothing, yet SaveChanges still runs.
           db.Places.RemoveRange(db.Places.Where(t => t.ID == id));
           db.SaveChanges();
           return true;
       }

       public List<Place> GetAll(bool isAdmin, HesabdariDBDataContext db)
       {
           // Admins get every row; others get only rows whose IsActive is null or equals 455.
           return db.Places.Where(t => (t.IsActive == null || t.IsActive.Value == 455 || isAdmin == true)).ToList();
       }

       public int FindFreeID(HesabdariDBDataContext db)
       {
           if (db.Places.Any() == false)
               return 1;

           // The next ID is one past the highest, e.g. IDs 1, 2 and 7 give 8; gaps are not reused.
           return db.Places.Max(t => t.ID) + 1;
       }
    }
}
