/*
 * Stores and reads Follow rows through a HesabdariDBDataContext that the caller supplies. Each
 * write method commits at once with SaveChanges and returns true. Update reloads the tracked row
 * through GetByID and copies selected fields onto it, so change tracking writes only those
 * columns. FindFreeID and FindFreeCode take the table's current maximum plus one, and start at 1
 * on an empty table.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.ManagmentJob_BLL.Dal
{
    public class FollowDal
    {
        /// <summary>
        /// SaveChanges runs right after Add, so any other changes already pending on the caller's
        /// context are committed along with this row.
        /// </summary>
        public bool Add(ALSARIA.Entity.Follow entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            db.Follows.Add(entity);
            db.SaveChanges();
            return true;
        }
        public bool Update(ALSARIA.Entity.Follow entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
           
            // The stored row is loaded and edited in place, so only the fields assigned below
            // change; Mat_ID and other unlisted columns keep their stored values.
            ALSARIA.Entity.Follow f = this.GetByID(entity.ID, db);

            f.Code = entity.Code;
          

            f.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            f.Pro_ID_Region = entity.Pro_ID_Region;
            f.Pro_ID_Identity = entity.Pro_ID_Identity;
            f.Pro_ID_Guild = entity.Pro_ID_Guild;
            f.FC_ID = entity.FC_ID;
         
            f.Taf_ID_Identity = entity.Taf_ID_Identity;
     
            f.TarikhIdentity = entity.TarikhIdentity;
            f.Tel1 = entity.Tel1;
            f.Tel2 = entity.Tel2;
            f.Tel3 = entity.Tel3;
            f.Mobile1 = entity.Mobile1;
            f.Mobile2 = entity.Mobile2;
            f.Mobile3 = entity.Mobile3;
            f.CompanyName = entity.CompanyName;
            f.Address = entity.Address;
            f.Description = entity.Description;

            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Remove needs an entity instance rather than a key, so the row is fetched by ID
            // first.
            db.Follows.Remove(db.Follows.FirstOrDefault(p => p.ID == id));
            db.SaveChanges();
            return true;

        }

        public List<Entity.Follow> GetList(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Loads every Follow row into memory at once.
            return db.Follows.ToList();
        }
        public ALSARIA.Entity.Follow GetByID(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Follows.FirstOrDefault(p => p.ID == id);
        }

        /// <summary>
        /// Returns the first row with this Mat_ID, or null when none matches.
        /// </summary>
        public ALSARIA.Entity.Follow GetByMat_ID(long mat_id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Follows.FirstOrDefault(p => p.Mat_ID == mat_id);
        }

        public int FindFreeID(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Max has no value over an empty table, so that case answers 1. Otherwise, IDs 1, 2
            // and 7 give 8, and gaps are never reused.
            if (db.Follows.Any() == false)
                return 1; ;

            return db.Follows.Max(p => p.ID) + 1;
        }
        public int FindFreeCode(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Codes are numbered on their own, apart from IDs: codes 3 and 10 give 11 whatever the
            // IDs are.
            if (db.Follows.Any() == false)
                return 1; ;

            return db.Follows.Max(p => p.Code) + 1;
        }

    }
}
