/*
 * Stores Place rows through the EF context and saves at once on each write. Update copies a fixed
 * list of fields onto the tracked row. GetAll can keep only the rows whose IsActive is 455 or
 * null. New ids are the highest id plus one.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Common_BLL
{
    internal class PlaceRepository
    {
        public bool Add(Place place, HesabdariDBDataContext db)
        {
            db.Places.Add(place);
            db.SaveChanges();
            return true;
        }

        public bool Update(Place place, HesabdariDBDataContext db)
        {
            // place.ID must name an existing row. Fields not in this list, ID among them, keep
            // their stored values.
            var m = GetById(place.ID, db);
            m.Title = place.Title;
            m.Description = place.Description;
            m.DllName = place.DllName;
            m.FormPath = place.FormPath;
            m.Icon = place.Icon;
            m.IconName = place.IconName;
            m.IsActive = place.IsActive;
            m.Parameter = place.Parameter;
            m.Place_ID = place.Place_ID;
            m.Pririty = place.Pririty;
            m.Title = place.Title;
            m.Visible = place.Visible;
            m.MaxFormCount = place.MaxFormCount;
            m.Place_ID_Web = place.Place_ID_Web;
            m.IconFont = place.IconFont;
            m.IconColor = place.IconColor;
            m.Url = place.Url;
            m.Dom_ID_IsActive_Web = place.Dom_ID_IsActive_Web;
            m.Dom_ID_RowType = place.Dom_ID_RowType;
            m.UserTitle = place.UserTitle;
            db.SaveChanges();
            return true;
        }

        public Place GetById(int ID, HesabdariDBDataContext db)
        {
            return db.Places.FirstOrDefault(x => x.ID == ID);
        }

        public bool Delete(int ID, HesabdariDBDataContext db)
        {
            // A missing id removes nothing and still returns true.
            db.Places.RemoveRange(db.Places.Where(x => x.ID == ID));
            db.SaveChanges();
            return true;
        }

        public List<Place> GetAll(bool OnlyActive, HesabdariDBDataContext db)
        {
            // When OnlyActive is false, every row is returned. When it is true, only rows with
            // IsActive null or 455 are kept; for example, a row with IsActive 456 is left out.
            return db.Places.Where(x => x.IsActive == null || x.IsActive.Value == 455 || OnlyActive == false).ToList();
        }

        public int GetNextId(HesabdariDBDataContext db)
        {
            // Max over an empty table throws, so an empty table returns 1. Otherwise ids 1, 4 and
            // 5 give 6.
            if (db.Places.Any() == false)
                return 1;
            else
                return db.Places.Max(x => x.ID) + 1;
        }
    }
}
