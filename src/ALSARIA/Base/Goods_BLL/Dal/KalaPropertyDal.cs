/*
 * Reads and writes KalaProperty rows, which are grouped by Kal_ID and typed by Dom_ID, a column
 * holding the int value of a KalaPropertyType. Most methods work through an Entity Framework Core
 * context that the caller supplies, and each write calls SaveChanges at once, so every call
 * commits on its own. Reads use AsNoTracking, so the returned entities are detached from that
 * context. One overload instead runs a Dapper query on a raw SqlConnection. FindFreeID proposes
 * the next ID from the current maximum.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using Dapper;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Base.Goods_BLL.Dal
{
    public class KalaPropertyDal : BaseClass<KalaProperty>
    {
        #region Members

        /// <summary>
        /// Returns true whenever SaveChanges succeeds; any exception from the context reaches the
        /// caller.
        /// </summary>
        public bool Add(KalaProperty entity, HesabdariDBDataContext db)
        {
            db.KalaProperties.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(KalaProperty entity, HesabdariDBDataContext db)
        {
            // Re-reads the tracked row by ID and copies the listed fields onto it; ID and Dom_ID
            // are not copied, so a row keeps its stored type.
            KalaProperty update = db.KalaProperties.FirstOrDefault(x => x.ID == entity.ID);
            update.CSD_ID = entity.CSD_ID;
            update.Kal_ID = entity.Kal_ID;
            update.Value = entity.Value;
            update.Price = entity.Price;
            update.Tarikh = entity.Tarikh;
            update.Percent = entity.Percent;
            update.Mat_ID = entity.Mat_ID;
            update.Dom_ID_Detail = entity.Dom_ID_Detail;
            db.SaveChanges();

            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.KalaProperties.Remove(db.KalaProperties.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();

            return true;
        }

        public bool Delete(List<int> lstIds, HesabdariDBDataContext db)
        {
            // IDs with no matching row are ignored. An empty list removes nothing, but SaveChanges
            // still runs.
            db.KalaProperties.RemoveRange(db.KalaProperties.Where(x => lstIds.Contains(x.ID)));
            db.SaveChanges();

            return true;
        }

        public bool DeleteByKal_ID(int kalId, KalaPropertyType type, HesabdariDBDataContext db)
        {
            // The enum is cast to int because Dom_ID is stored as an int.
            db.KalaProperties.RemoveRange(db.KalaProperties.Where(x => x.Kal_ID == kalId && x.Dom_ID == (int)type));
            db.SaveChanges();

            return true;
        }

        public bool DeleteByKal_ID(int kalId, List<KalaPropertyType> lstType, HesabdariDBDataContext db)
        {
            db.KalaProperties.RemoveRange(db.KalaProperties.Where(x => x.Kal_ID == kalId && lstType.Contains((KalaPropertyType)x.Dom_ID)));
            db.SaveChanges();

            return true;
        }

        public bool DeleteAllByKal_ID(int kalId, HesabdariDBDataContext db)
        {
            db.KalaProperties.RemoveRange(db.KalaProperties.Where(x => x.Kal_ID == kalId));
            db.SaveChanges();

            return true;
        }

        public List<KalaProperty> GetByKal_ID(int kal_ID, KalaPropertyType type, HesabdariDBDataContext db)
        {
            // Changes made to these results are not saved by this context; Update reloads the row
            // itself instead.
            return db.KalaProperties.AsNoTracking().Where(x => x.Kal_ID == kal_ID && x.Dom_ID == (int)type).ToList();
        }

        public List<KalaProperty> GetByKal_ID(int kal_ID, List<KalaPropertyType> lstType, HesabdariDBDataContext db)
        {
            return db.KalaProperties.AsNoTracking().Where(x => x.Kal_ID == kal_ID && lstType.Contains((KalaPropertyType)x.Dom_ID)).ToList();
        }

        public List<KalaProperty> GetByKal_ID(List<int> lstKalIds, List<KalaPropertyType> lstType, HesabdariDBDataContext db)
        {
            return db.KalaProperties.AsNoTracking().Where(x => lstKalIds.Contains(x.Kal_ID) && lstType.Contains((KalaPropertyType)x.Dom_ID)).ToList();
        }

        public List<KalaProperty> GetByKal_ID(List<int> lstKalIds, List<KalaPropertyType> lstType, SqlConnection cnn)
        {
            // Returning early when either list is null or empty means the query never contains an
            // empty "in ()" list.
            if (lstKalIds == null || lstKalIds.Count == 0 || lstType == null || lstType.Count == 0)
                return new List<KalaProperty>();

            // For IDs [3,7] and types with int values 1 and 2, the filter becomes "kal_id in (3,7)
            // and dom_id in (1,2)".
            var sqlComand = $@"select * from {TableName} where kal_id in ({string.Join(",", lstKalIds)}) 
and dom_id in ({string.Join(",", lstType.Select(x => (int)x))})";
            List<KalaProperty> lstKalaProperty = cnn.Query<KalaProperty>(sqlComand).ToList();

            return lstKalaProperty;
        }

        public KalaProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.KalaProperties.AsNoTracking().FirstOrDefault(x => x.ID == id);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table gives 1. For IDs 1, 4 and 9 the result is 10, so gaps are never
            // reused.
            if (!db.KalaProperties.Any())
                return 1;
            else
                return db.KalaProperties.Max(x => x.ID) + 1;
        }

        #endregion
    }
}
