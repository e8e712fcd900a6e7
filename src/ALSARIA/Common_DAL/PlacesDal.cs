/*
 * Stores, edits and removes Place rows through the caller's context, saving each change at once.
 * It also builds the menu list for a user with raw SQL, where the user's isAdmin value decides
 * whether the places are filtered.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    public class PlacesDal
    {
        public bool Add(Place entity, HesabdariDBDataContext db)
        {
            db.Places.Add(entity);
            db.SaveChanges();
            return true;
        }
        public bool Update(Place entity, HesabdariDBDataContext db)
        {
            var _Place = GetByID(entity.ID, db);
            // Returns false rather than throwing when no place has the given ID; only Icon and
            // Title are copied.
            if (_Place == null)
                return false;
            _Place.Icon = entity.Icon;
            _Place.Title = entity.Title;
            db.SaveChanges();
            return true;
        }
        public Place GetByID(int code, HesabdariDBDataContext db)
        {
            return db.Places.FirstOrDefault(a => a.ID == code);
        }
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            db.Places.Remove(db.Places.FirstOrDefault(a => a.ID == code));
            db.SaveChanges();
            return true;
        }
        public List<Place> GetAll(HesabdariDBDataContext db)
        {
            return db.Places.ToList();
        }
        /// <summary>
        /// The SQL reads the user's isAdmin value; for 2 or 3 it returns only the PlaceView rows
        /// linked to that user in HSA_RRU, skipping modules 13, 14, 16 and 18, and for any other
        /// value, or no matching user, it returns every PlaceView row. Both lists are sorted newest
        /// change first, with null dates and times replaced by a fixed value for sorting.
        /// </summary>
        public List<MenuView> GetAllMenu(int User_ID,HesabdariDBDataContext db)
        {
            string query = string.Format(@"DECLARE @SPBIS int=(SELECT isAdmin FROM HSA_USERS where ID={0});

										IF(@SPBIS=2 OR @SPBIS=3)
											BEGIN
											DECLARE @ID int=null;

											IF(@SPBIS=2)
											SET @ID={0};
											ELSE
											SET @ID={0};

											SELECT
												PlaceView.*
											FROM PlaceView 
											LEFT JOIN  HSA_RRU
											ON HSA_RRU.Place_ID=PlaceView.ID
											WHERE HSA_RRU.User_ID=@ID and Module_ID!=13 and Module_ID!=14 and Module_ID!=16 and Module_ID!=18
											ORDER BY ISNULL(LastChangeDate,1)  DESC ,ISNULL(LastChangeTime,CAST(1 as time)) DESC;
											End
										else
											SELECT
												PlaceView.*
											FROM PlaceView 
										ORDER BY ISNULL(LastChangeDate,1)  DESC ,ISNULL(LastChangeTime,CAST(1 as time)) DESC;", User_ID);
            return db.ExecuteQuery<MenuView>(query);
        }
    }
}
