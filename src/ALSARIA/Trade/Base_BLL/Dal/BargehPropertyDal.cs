/*
 * Stores, reads and deletes BargehProperty rows through a HesabdariDBDataContext that the caller
 * passes to each method, so the caller controls the context's lifetime. Each write (Add, Update,
 * Delete) calls SaveChanges at once, so every call commits on its own. Reads use AsNoTracking, so
 * the rows they return are detached and editing them changes nothing until Update is called.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Trade.Base_BLL.Dal
{
    public class BargehPropertyDal
    {
        private CurrentUserView _currentUser;        
        
        public BargehPropertyDal(CurrentUserView currentUser)
        {
            
            _currentUser = currentUser;
            
        }
        
        public bool Add(BargehProperty entity, HesabdariDBDataContext db)
        {
            
            db.BargehProperties.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Add(List<BargehProperty> entity, HesabdariDBDataContext db)
        {

            db.BargehProperties.AddRange(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(string logOldJson, BargehProperty entity, HesabdariDBDataContext db)
        {
            // The row is loaded with tracking so that the field changes below are saved by
            // SaveChanges; entity.ID must match an existing row.
            var bargehProperty = db.BargehProperties.FirstOrDefault(q => q.ID == entity.ID);
            
            bargehProperty.Bar_ID = entity.Bar_ID;
            bargehProperty.Dom_ID_Type = entity.Dom_ID_Type;
            
            bargehProperty.Taf_ID = entity.Taf_ID;
            bargehProperty.Taf_ID_Atf = entity.Taf_ID_Atf;
            
            bargehProperty.Darsad = entity.Darsad;
            bargehProperty.Mablagh = entity.Mablagh;
            bargehProperty.Value = entity.Value;


            // The Guid is copied only when the stored one is null or empty, so a Guid already
            // saved is kept.
            if (string.IsNullOrEmpty(bargehProperty.Guid))
            {
                bargehProperty.Guid = entity.Guid;
            }
            db.SaveChanges();
               
            return true;
        }

        public List<BargehProperty> GetAll(BargehPropertyType noe, HesabdariDBDataContext db)
        {
            // The enum is cast to int because Dom_ID_Type is compared as an int.
            var query = db.BargehProperties.AsNoTracking().Where(q => q.Dom_ID_Type == (int)noe)
                .ToList();

            return query;
        }
        
        public List<BargehProperty> GetAll(int barId, BargehPropertyType noe, HesabdariDBDataContext db)
        {
            var query = db.BargehProperties.AsNoTracking()
                .Where(q => q.Bar_ID == barId && q.Dom_ID_Type == (int)noe).ToList();

            return query;
        }
        
        /// <summary>
        /// پیدا کردن ای دی آزاد
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // The next ID is the current maximum plus one. For example, an empty table gives 1,
            // and IDs 1, 2 and 7 give 8. Gaps left by deleted rows are not reused.
            if (!db.BargehProperties.AsNoTracking().Any())
                return 1;
            else
                return db.BargehProperties.AsNoTracking().Max(q => q.ID) + 1;
        }

        /// <summary>
        /// بررسی وجود داشتن جزئیات مورد در تفضیل بارنامه
        /// </summary>
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.BargehProperties.AsNoTracking().Any(q => q.ID == id);
        }

        /// <summary>
        /// گرفتن جزئیات با آی دی
        /// </summary>
        public BargehProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.BargehProperties.AsNoTracking().FirstOrDefault(q => q.ID == id);
        }

        /// <summary>
        /// حذف جزییات بارنامه
        /// </summary>
        public bool Delete(string log, int id, HesabdariDBDataContext db)
        {
            // The row is read untracked; Remove then attaches it in the Deleted state, so
            // SaveChanges issues the delete.
            var bargehProperty = db.BargehProperties.AsNoTracking()
                .FirstOrDefault(q => q.ID == id);

            db.BargehProperties.Remove(bargehProperty);
           
            db.SaveChanges();
            return true;
        }
    }

    public class SelectItemsForBackDal
    {
    }
}
