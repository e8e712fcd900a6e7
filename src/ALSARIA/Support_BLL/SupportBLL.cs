/*
 * Business rules for support requests. Add and Update first run CheckFormFields, which throws
 * HiException at the first bad field. Validate then stamps the creator and the Persian
 * registration date and time, and only after that is SupportDal called. Add also fills a zero ID
 * or Code from the DAL and creates a Support-type Matter whose ID becomes Mat_ID. Reads and Delete
 * pass straight to the DAL, using the caller's data context.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Support_BLL.Dal;
using System.Collections.Generic;
using ALSARIA.Support_BLL.models;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Support_BLL
{
    public class SupportBll : BLL
    {
        SupportDal dal;
        public SupportBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new SupportDal();
        }

        /// <summary>
        /// افزودن پشتیبانی جدید
        /// </summary>
        /// <param name="entity">شی پشتیبانی</param>
        public bool Add(Entity.Support entity, HesabdariDBDataContext db)
        {
            // CheckFormFields must come first: its null check raises HiException before Validate
            // writes to the entity.
            CheckFormFields(entity, db);
            Validate(entity);
            // Zero means unset, so a caller may assign an ID or Code in advance and it is kept.
            if (entity.ID == 0)
                entity.ID = dal.FindFreeID(db);

            if (entity.Code == 0)
                entity.Code = dal.FindFreeCode(db);

            // The Matter is added before the support row and takes FC_ID and Pro_ID_VahedMali from
            // the entity. CheckFormFields has already required both to be positive.
            MatterBll MatterBl = new MatterBll(CurrentUser);
            entity.Mat_ID = MatterBl.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.Support, db).ID;

            return dal.Add(entity, db);
        }

        /// <summary>
        /// ویرایش پشتیبانی
        /// </summary>
        /// <param name="entity">شی پشتیبانی</param>
        public bool Update(Entity.Support entity, HesabdariDBDataContext db)
        {
            CheckFormFields(entity, db);
            Validate(entity);
            // Update keeps the ID and Mat_ID it is given; it replaces the Code only when that Code
            // is zero.
            if (entity.Code == 0)
                entity.Code = dal.FindFreeCode(db);

            return dal.Update(entity, db);
        }

        /// <summary>
        /// حذف پشتیبانی
        /// </summary>
        /// <param name="id">پارامتر کلید رکورد موردنظر</param>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dal.Delete(id, db);
        }

        /// <summary>
        /// دریافت تمام لیست رکوردهای پشتیبانی
        /// </summary>
        public List<Entity.Support> GetList(HesabdariDBDataContext db)
        {
            return dal.GetList(db);
        }

        /// <summary>
        /// دریافت پشتیبانی بر اساس پارامتر شناسه(کلید)
        /// </summary>
        public Entity.Support GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }
        /// <summary>
        /// دریافت پشتیبانی بر اساس شناسه موضوع
        /// </summary>
        public Entity.Support GetByMat_ID(long mat_id, HesabdariDBDataContext db)
        {
            return dal.GetByMat_ID(mat_id, db);
        }

        /// <summary>
        /// Checks nothing. It overwrites the creator with the current user, and the registration
        /// date and time with the current Persian values, on every Add and Update.
        /// </summary>
        public void Validate(Entity.Support entity)
        {
            entity.Kar_ID_Creator = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
        }

        public List<SupportView> GetListView(List<int> lstFC_IDs, int orgId, int userId, HesabdariDBDataContext db)
        {
            return dal.GetListView(lstFC_IDs, orgId, userId, db);
        }

        /// <summary>
        /// Checks in a fixed order and throws at the first failure, so only one message is
        /// reported. The rules are: FC_ID, Pro_ID_VahedMali, Dom_ID_Type and Con_ID must be
        /// positive, Tarikh must pass IsValidDate, and Description must be non-empty. Only the null
        /// case also sets EnglishMessage.
        /// </summary>
        public bool CheckFormFields(Entity.Support entity, HesabdariDBDataContext db)
        {

            if (entity == null)
            {
                res.FarsiMessage = @"شی شی ارسالی  null است";
                res.EnglishMessage = @"  null parametr";
                throw new HiException(res);
            }

            if (entity.FC_ID <= 0)
            {
                res.FarsiMessage = @"فیلد شماره قرارداد نمی تواند خالی باشد";
                throw new HiException(res);
            }
            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = @"فیلد عنوان کارفرما نمی تواند خالی باشد";
                throw new HiException(res);
            }
            if (entity.Dom_ID_Type <= 0)
            {
                res.FarsiMessage = @"فیلد نوع پشتیبانی نمی تواند خالی باشد";
                throw new HiException(res);
            }
            if (!entity.Tarikh.IsValidDate())
            {
                res.FarsiMessage = @"فیلد تاریخ نمی تواند خالی باشد";
                throw new HiException(res);
            }
            if (entity.Con_ID<= 0)
            {
                res.FarsiMessage = @"لطفا پیمانکار را انتخاب کنید";
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(entity.Description))
            {
                res.FarsiMessage = @"فیلد متن نامه نمی تواند خالی باشد";
                throw new HiException(res);
            }

            return true;
        }

        public string GetContractorOfContract(int conId, HesabdariDBDataContext db) {
            return dal.GetContractorOfContract( conId, db);
        }

    }
}
