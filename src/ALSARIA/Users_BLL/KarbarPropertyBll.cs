/*
 * Stores typed properties for users. Add first calls the users-management activation check and
 * requires a positive Dom_ID_RowType. It then takes a free ID when given 0, or rejects an ID
 * already in use, stamps the record with the current user and time, and saves it. Update and
 * Delete need the record to exist. Update keeps the stamp fields as sent, and the reads pass
 * straight to the dal.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Users_DAL;
using ALSARIA.Utility;
using System.Collections.Generic;

namespace ALSARIA.Users_BLL
{
    /// <summary>
    /// Business layer for KarbarProperty. Failure messages go through the inherited res object.
    /// </summary>
    public class KarbarPropertyBll : BLL
    {
        KarbarPropertyDal dal;

        public KarbarPropertyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new KarbarPropertyDal();
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return dal.Exists(id, db);
        }

        public List<KarbarProperty> GetAll(KarbarPropertyType type, HesabdariDBDataContext db)
        {
            return dal.GetAll(type, db);
        }

        public KarbarProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        public bool Add(KarbarProperty entity, HesabdariDBDataContext db)
        {
            SystemActivationBll actBll = new SystemActivationBll(CurrentUser);
            actBll.IsActiveUsersManagementSystem(db);

            if (entity.Dom_ID_RowType <= 0)
            {
                res.FarsiMessage = "نوع مشخصات یافت نشد";
                throw new HiException(res);
            }

            // An ID of 0 means "assign one". Any other ID must not already exist.
            if (entity.ID == 0)
            {
                entity.ID = dal.FindFreeID(db);
            }
            else
            {
                if (dal.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            DateAndTimeFiller(entity);

            dal.Add(entity, db);
            return true;
        }

        /// <summary>
        /// Any Kar_ID the caller set is replaced with the current user's id, along with today's
        /// Persian date and time.
        /// </summary>
        private void DateAndTimeFiller(KarbarProperty entity)
        {
            entity.Kar_ID = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
        }

        /// <summary>
        /// The type check comes before the existence check, so a bad type wins when both fail. The
        /// stamp fields are not refreshed.
        /// </summary>
        public bool Update(KarbarProperty entity, HesabdariDBDataContext db)
        {
            if (entity.Dom_ID_RowType <= 0)
            {
                res.FarsiMessage = "نوع مشخصات یافت نشد";
                throw new HiException(res);
            }

            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Like Add, this leaves the message on res unchanged when it succeeds.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            dal.Delete(id, db);
            return true;
        }

        public List<KarbarProperty> GetByType(int userId, KarbarPropertyType type, HesabdariDBDataContext db)
        {
            return dal.GetByType(userId, type, db);
        }
    }
}
