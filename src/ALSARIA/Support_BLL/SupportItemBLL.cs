/*
 * Business rules for support items, which are tied to a support request through Sup_ID. Add and
 * Update run CheckFormFields, which throws HiException with Farsi and English messages at the
 * first bad field. Validate then stamps the creator and registration time, and only then does
 * SupportItemDal save. Add fills a zero ID from the DAL; Update keeps the ID it is given. Reads
 * and Delete pass straight through on the caller's data context.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Support_BLL.Dal;
using System.Collections.Generic;
using ALSARIA.Support_BLL.models;
using ALSARIA.Utility;

namespace ALSARIA.Support_BLL
{
    public class SupportItemBll : BLL
    {
        SupportItemDal dal;
        public SupportItemBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new SupportItemDal();
        }

        /// <summary>
        /// افزودن آیتم پشتیبانی جدید
        /// </summary>
        /// <param name="entity">شی آیتم پشتیبانی</param>
        public bool Add(SupportItem entity, HesabdariDBDataContext db)
        {
            // The null check in CheckFormFields has to run before Validate writes audit fields
            // onto the entity.
            CheckFormFields(entity, db);
            Validate(entity);
            // A zero ID means unset; any non-zero ID the caller supplies is kept.
            if (entity.ID == 0)
                entity.ID = dal.FindFreeID(db);

            return dal.Add(entity, db);
        }

        /// <summary>
        /// ویرایش آیتم پشتیبانی
        /// </summary>
        /// <param name="entity">شی آیتم پشتیبانی</param>
        public bool Update(SupportItem entity, HesabdariDBDataContext db)
        {
            CheckFormFields(entity, db);
            Validate(entity);

            return dal.Update(entity, db);
        }

        /// <summary>
        /// حذف آیتم پشتیبانی
        /// </summary>
        /// <param name="id">پارامتر کلید رکورد موردنظر</param>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dal.Delete(id, db);
        }

        /// <summary>
        /// دریافت آیتم پشتیبانی بر اساس پارامتر شناسه(کلید)
        /// </summary>
        public SupportItem GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        /// <summary>
        /// Overwrites the creator, TarikhSabt and SaatSabt on every Add and Update, so the values
        /// always reflect the latest save and its user.
        /// </summary>
        public void Validate(SupportItem entity)
        {
            entity.Kar_ID_Creator = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
        }

        public List<SupportItemView> GetListView(int supId, int userId, HesabdariDBDataContext db)
        {
            return dal.GetListView(supId, userId, db);
        }

        /// <summary>
        /// Checks in this order, stopping at the first failure. Sup_ID, Dom_ID_Type and
        /// Dom_ID_System must be positive, Tarikh must pass IsValidDate, DoneTime must be above
        /// zero, and Response must be non-empty. For example, an item with DoneTime 0 is rejected
        /// even when every other field is filled.
        /// </summary>
        public bool CheckFormFields(SupportItem entity, HesabdariDBDataContext db)
        {

            if (entity == null)
            {
                res.FarsiMessage = @"شی شی ارسالی  null است";
                res.EnglishMessage = @"  null parametr";
                throw new HiException(res);
            }
            if (entity.Sup_ID <= 0)
            {
                res.FarsiMessage = @"فیلد شناسه پشتیبانی نمی تواند خالی باشد";
                res.EnglishMessage = @"Sup_ID must have value";
                throw new HiException(res);
            }

            if (entity.Dom_ID_Type <= 0)
            {
                res.FarsiMessage = @"فیلد نوع پشتیبانی نمی تواند خالی باشد";
                res.EnglishMessage = @"Dom_ID_Type must have value";
                throw new HiException(res);
            }

            if (entity.Dom_ID_System <= 0)
            {
                res.FarsiMessage = @"فیلد سامانه نمی تواند خالی باشد";
                res.EnglishMessage = @"Dom_ID_System must have value";
                throw new HiException(res);
            }

            if (!entity.Tarikh.IsValidDate())
            {
                res.FarsiMessage = @"فیلد تاریخ نمی تواند خالی باشد";
                res.EnglishMessage = @"Tarikh must have value";
                throw new HiException(res);
            }

            if (entity.DoneTime <= 0)
            {
                res.FarsiMessage = @"مدت زمان صرف شده را وارد نکرده اید";
                res.EnglishMessage = @"DoneTime must have value";
                throw new HiException(res);
            }

            if (string.IsNullOrEmpty(entity.Response))
            {
                res.FarsiMessage = @"فیلد توضیحات نمی تواند خالی باشد";
                res.EnglishMessage = @"Response must have value";
                throw new HiException(res);
            }

            return true;
        }


    }
}
