/*
 * Adds, updates, deletes and reads the extra property values of listings through a context passed
 * in by the caller, saving each change at once. Update loads the stored row through GetByID before
 * copying fields onto it. FindFreeID gives the next ID to use.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
namespace ALSARIA.Trade.RealEstate_BLL.Dal
{
    public class EstatePropertyDal
    {

        public bool Add(EstateProperty entity, HesabdariDBDataContext db)
        {
            db.EstateProperties.Add(entity);
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Precondition: entity.ID must name a stored row. Only CSD_ID, Estate_ID and Value are
        /// copied onto the tracked row before saving.
        /// </summary>
        public bool Update(EstateProperty entity, HesabdariDBDataContext db)
        {
            EstateProperty ob = GetByID(entity.ID, db);
            ob.CSD_ID = entity.CSD_ID;
            ob.Estate_ID = entity.Estate_ID;
            ob.Value = entity.Value;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.EstateProperties.Remove(db.EstateProperties.FirstOrDefault(c => c.ID == id));
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Rep_ID is compared with Estate_ID, so this returns every property value of one listing.
        /// </summary>
        public List<EstateProperty> GetByRep_ID(int Rep_ID, HesabdariDBDataContext db)
        {
            return db.EstateProperties.Where(c => c.Estate_ID == Rep_ID).ToList();
        }

        public EstateProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.EstateProperties.FirstOrDefault(c => c.ID == id);
        }
        /// <summary>
        /// Returns 1 for an empty table, otherwise the largest ID plus one; for example, IDs 3 and
        /// 7 give 8.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.EstateProperties.Any())
            {
                return 1;
            }
            else
            {
                return db.EstateProperties.Max(c => c.ID) + 1;
            }
        }
    }
}
