/*
 * Reads and writes TimeCardActivity rows through a HesabdariDBDataContext that the caller supplies
 * and owns. Each write calls SaveChanges at once, so every call commits on its own. Edits fetch
 * the tracked row with GetByID and change its properties. Codes are counted only among rows whose
 * Dom_ID_Noe is 308, and FindFreeCode, ExistsCode and GetByCode all use that filter.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.TimeCard_DAL
{
    public class MamooriatBargehDal
    {
        #region Add        
        public MamooriatBargehDal()
        {

        }
        public void Add(TimeCardActivity entity, HesabdariDBDataContext db)
        {
            db.TimeCardActivities.Add(entity);            
            db.SaveChanges();
        }


        #endregion

        #region Update
        /// <summary>
        /// Copies the editable fields onto the context's tracked row for entity.ID instead of
        /// attaching the passed object, and leaves ID itself unchanged. The id must exist, because
        /// GetByID returns null otherwise.
        /// </summary>
        public bool Update(TimeCardActivity entity, HesabdariDBDataContext db)
        {
            TimeCardActivity qeryEntity = GetByID(entity.ID,db);
            qeryEntity.Code = entity.Code;
            qeryEntity.Tarikh = entity.Tarikh;
            qeryEntity.Taf_ID = entity.Taf_ID;
            qeryEntity.Dom_ID_Noe = entity.Dom_ID_Noe;
            qeryEntity.SaatAz = entity.SaatAz;
            qeryEntity.SaatEla = entity.SaatEla;
            qeryEntity.Sharh = entity.Sharh;
            qeryEntity.Mablagh = entity.Mablagh;
            qeryEntity.Pro_ID = entity.Pro_ID;            
            qeryEntity.Dom_ID_Vaziat = entity.Dom_ID_Vaziat;
            qeryEntity.TarikhSabt = entity.TarikhSabt;
            qeryEntity.SaatSabt = entity.SaatSabt;
            qeryEntity.CodeKarbar = entity.CodeKarbar;
            db.SaveChanges();
            return true;
        }

        #endregion

        #region Delete
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.TimeCardActivities.Remove(db.TimeCardActivities.FirstOrDefault(t => t.ID == id));
            db.SaveChanges();
            return true;
        }

        #endregion

        #region DeleteLogical
        /// <summary>
        /// Changes only the status, so the row stays in the table and unfiltered reads such as
        /// GetAllList still return it.
        /// </summary>
        public bool DeleteLogical(int id, HesabdariDBDataContext db)
        {

            TimeCardActivity qeryEntity = GetByID(id, db);      
            qeryEntity.Dom_ID_Vaziat = 101; //101 Code Vaziat Delete
            qeryEntity.TarikhSabt = qeryEntity.TarikhSabt;
            qeryEntity.SaatSabt = qeryEntity.SaatSabt;
            qeryEntity.CodeKarbar = qeryEntity.CodeKarbar;
            db.SaveChanges();
            return true;
        }

        #endregion

        #region FindFreeID

        /// <summary>
        /// Returns the highest ID plus one, so gaps are never reused: ids 1, 2 and 7 give 8. The
        /// Any check comes first because an empty table has no maximum, and in that case the method
        /// returns 1.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.TimeCardActivities.Any())
                return 1;
            return db.TimeCardActivities.Max(t => t.ID) + 1;
        }

        #endregion

        #region FindFreeCode

        /// <summary>
        /// Applies the same max-plus-one rule, but only within the Dom_ID_Noe 308 rows: codes 3 and
        /// 5 there give 6, whatever codes other rows hold.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (!db.TimeCardActivities.Where(t => t.Dom_ID_Noe == 308).Any())
                return 1;
            return db.TimeCardActivities.Where(t => t.Dom_ID_Noe == 308).Max(t => t.Code) + 1;
        }

        #endregion

        #region Exists
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.TimeCardActivities.Any(t => t.ID == id);
        }

        #endregion

        #region ExistsCode
        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            return db.TimeCardActivities.Any(t => t.Code == code &&  t.Dom_ID_Noe == 308);
        }

        #endregion

        #region GetById
        public TimeCardActivity GetByID(int id, HesabdariDBDataContext db)
        {
            return db.TimeCardActivities.FirstOrDefault(t => t.ID == id);
        }

        #endregion        

        #region GetByCode
        
        /// <summary>
        /// Returns null when no row in the 308 group has this code.
        /// </summary>
        public TimeCardActivity GetByCode(int code, HesabdariDBDataContext db)
        {
            
               return db.TimeCardActivities.FirstOrDefault(t => t.Code == code && t.Dom_ID_Noe == 308);
            
        }

        #endregion

        #region GetAllList
        public List<TimeCardActivity> GetAllList(HesabdariDBDataContext db)
        {
            return db.TimeCardActivities.ToList();
        }

        #endregion

        #region Restore
        /// <summary>
        /// Sets the status back to 100 and stamps the given date, time and user code, whereas
        /// DeleteLogical keeps those fields as they were.
        /// </summary>
        public bool Restore(int id, int TarikhSabt, short SaatSabt, int CodeKarbar, HesabdariDBDataContext db)
        {
            TimeCardActivity qeryEntity = GetByID(id, db);
            qeryEntity.Dom_ID_Vaziat = 100;
            qeryEntity.TarikhSabt = TarikhSabt;
            qeryEntity.SaatSabt = SaatSabt;
            qeryEntity.CodeKarbar = CodeKarbar;
            db.SaveChanges();
            return true;
        }

        #endregion

        #region GetByCodeTaf_ID

        /// <summary>
        /// Matches Tarikh exactly and returns an empty list when no row fits.
        /// </summary>
        public List<TimeCardActivity> GetByCodeTaf_ID(long Taf_ID,int tarikh, HesabdariDBDataContext db)
        {
            return db.TimeCardActivities.Where(t => t.Taf_ID == Taf_ID && t.Tarikh == tarikh).ToList();
        }

        #endregion
    }
}
