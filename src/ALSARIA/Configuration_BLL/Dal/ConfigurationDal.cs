using ALSARIA.Entity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Configuration_BLL.Dal
{
    /// <summary>
    /// کلاس جدول ConfigurationDal
    /// </summary>
    public class ConfigurationDal
    {
        #region Methods (11) 

        // Public Methods (11) 

        /// <summary>
        /// اضافه کردن ConfigurationDal
        /// </summary>
        /// <param name="entity">کلاس جدول ConfigurationDal</param>
        /// <param name="db">بانک اطلاعاتی</param>
        public void Add(Entity.Configuration entity, HesabdariDBDataContext db)
        {
            db.Configurations.Add(entity);
            db.SaveChanges();
        }
        /// <summary>
        /// به روز آوری کردن ConfigurationDal
        /// </summary>
        /// <param name="entity">کلاس جدول ConfigurationDal</param>
        /// <param name="db">بانک اطلاعاتی</param>
        public bool Update(Entity.Configuration entity, HesabdariDBDataContext db)
        {
            Entity.Configuration _old = GetByID(entity.ID, db);
            _old.Dom_ID = entity.Dom_ID;
            _old.Value = entity.Value;
            db.SaveChanges();

            return true;
        }
        /// <summary>
        /// حذف کردن ConfigurationDal
        /// </summary>
        /// <param name="id">شماره شناسایی</param>
        /// <param name="db">بانک اطلاعاتی</param>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.Configurations.Remove(db.Configurations.FirstOrDefault(i => i.ID == id));
            db.SaveChanges();

            return true;
        }
        /// <summary>
        /// حذف برمبنای نوع کانفیگ
        /// </summary>
        /// <param name="type">نوع کانفیگ</param>
        /// <param name="db">بانک اطلاعاتی</param>
        public bool DeleteByType(ConfigurationType type, HesabdariDBDataContext db)
        {
            db.Configurations.RemoveRange(db.Configurations.Where(i => i.Dom_ID == (int)type));
            db.SaveChanges();

            return true;
        }
        /// <summary>
        /// برگرداندن اطلاعات واحد برمبنای نوع کانفیگ
        /// </summary>
        /// <param name="type">نوع کانفیگ</param>
        /// <param name="db">بانک اطلاعاتی</param>
        public Entity.Configuration GetByType(ConfigurationType type, HesabdariDBDataContext db)
        {
            return db.Configurations.FirstOrDefault(i => i.Dom_ID == (int)type);
        }
        /// <summary>
        /// برگرداندن
        /// لیست تمام کانفیگ ها
        /// </summary>
        /// <param name="db">بانک اطلاعاتی</param>
        /// <returns>لیست کلاس کانفیگ ها</returns>
        public List<Entity.Configuration> GetAll(HesabdariDBDataContext db)
        {
            return db.Configurations.ToList();
        }
        /// <summary>
        /// برگرداندن
        /// لیست تمام کانفیگ ها
        /// </summary>
        /// <param name="db">بانک اطلاعاتی</param>
        /// <returns>لیست کلاس کانفیگ ها</returns>
        public List<ConfigurationView> GetListView(HesabdariDBDataContext db)
        {
            var result = from c in db.Configurations
                         join d in db.Domains on c.Dom_ID equals d.ID
                         select new ConfigurationView
                         {
                             ID = c.ID,
                             Dom_ID = c.Dom_ID,
                             Dom_Title = d.Title,
                             Value = c.Value
                         };
            return result.ToList();
        }
        /// <summary>
        /// پیدا کردن اولین شماره شناسایی آزاد
        /// </summary>
        /// <param name="db">بانک اطلاعاتی</param>
        /// <returns>شماره شناسایی</returns>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.Configurations.Any())
                return 1;
            else
                //استفاده از بزرگترین شماره شناسایی
                return db.Configurations.Max(i => i.ID) + 1;
        }
        /// <summary>
        /// بررسی وجود یک واحد در جدول
        /// </summary>
        /// <param name="id">شماره شناسایی</param>
        /// <param name="db">بانک اطلاعاتی</param>
        /// <returns>نتیجه جستجو</returns>
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.Configurations.Any(i => i.ID == id);
        }
        /// <summary>
        /// برگرداندن اطلاعات یک واحد برمبنای شماره شناسایی آن
        /// </summary>
        /// <param name="ID">شماره شناسایی</param>
        /// <param name="db">بانک اطلاعاتی</param>
        /// <returns>اطلاعات یک واحد</returns>
        public Entity.Configuration GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.Configurations.FirstOrDefault(i => i.ID == ID);
        }
        public Entity.Configuration GetByDom_ID(int Dom_Id, HesabdariDBDataContext db)
        {
            return db.Configurations.FirstOrDefault(i => i.Dom_ID == Dom_Id);
        }
        #endregion Methods
    }
}
