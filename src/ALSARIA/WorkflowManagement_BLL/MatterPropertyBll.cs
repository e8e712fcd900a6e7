/*
 * Validates and stamps a MatterProperty before storing it through MatterPropertyDal, and forwards
 * delete and lookup by id. Invalid input stops Add with a HiException built from res, which is not
 * declared in this class.
 */
using ALSARIA.WorkflowManagement_DAL;
using ALSARIA.Utility;
using ALSARIA.Entity;
using System.Linq.Expressions;
using ALSARIA.Enums;

namespace ALSARIA.WorkflowManagement_BLL
{
    public class MatterPropertyBll : BLL
    {
        MatterPropertyDal dalMatterProperty;

        #region Constructors

        public MatterPropertyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dalMatterProperty = new MatterPropertyDal();
        }
        #endregion

        #region Implementation
        public bool Add(MatterProperty entity, HesabdariDBDataContext db)
        {
            // A null entity, or a Dom_ID of 0 or less, is rejected with a throw before anything is
            // written. After that, the creator, TarikhSabt and SaatSabt are filled only where they
            // are unset.
            if (entity == null)
            {
                res.FarsiMessage = "اطلاعاتی به عنوان ویژگی موضوع ارسالی نشده است";
                res.EnglishMessage = "Property data of matter is null";
                throw new HiException(res);
            }

            if (!(entity.Dom_ID > 0))
            {
                res.FarsiMessage = "نوع ویژگی موضوع ارسالی معتبر نمی باشد";
                res.EnglishMessage = "Matter_Type is not valid";
                throw new HiException(res);
            }

            // A Kar_ID_Creator of 0 or a negative value is replaced with the current user's ID.
            if (!(entity.Kar_ID_Creator > 0))
            {
                entity.Kar_ID_Creator = this.CurrentUser.ID;
            }

            if (entity.TarikhSabt == 0)
            {
                entity.TarikhSabt = PersianNowDate.NowInt();
            }

            if (entity.SaatSabt == 0)
            {
                entity.SaatSabt = PersianNowDate.NowTimeInt();
            }
            // The DAL is reached only after both checks have passed.
            return dalMatterProperty.Add(entity, db);
        }


        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dalMatterProperty.Delete(id, db);
        }

       

        
        public MatterProperty GetByID(long id, HesabdariDBDataContext db)
        {
            return dalMatterProperty.GetByID(id, db);
        }
       
        #endregion

    }
}
