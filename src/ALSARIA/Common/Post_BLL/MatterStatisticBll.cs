/*
 * Applies business rules to MatterStatistic records. Each write checks the entity with
 * CheckFormField, fills its defaults and then hands it to MatterStatisticDal with the caller's
 * context. Add also creates a new Matter of the requested type for the current user's FC_ID and
 * Pro_ID_VahedMali, and links it through Mat_ID before the statistic is saved. Results go through
 * the inherited res object: a failure sets a Farsi message and throws HiException, and a success
 * sets a message and returns true.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Common.Post_BLL.Dal;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Common.Post_BLL
{
    public class MatterStatisticBll : BLL
    {
        MatterStatisticDal _dal;
        /// <summary>
        /// مشخصات کاربری که وارد سیستم شده
        /// </summary>
        /// <param name="currentUser"></param>
        public MatterStatisticBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            // The DAL keeps no state of its own, so one instance serves every call made on this
            // object.
            _dal = new MatterStatisticDal();
        }

        // اضافه کردن آمار برای  موارد دیگر سیستم
        public bool Add(MatterStatistic entity, MatterType type,HesabdariDBDataContext db)
        {
            CheckFormField(entity, FormActionType.Add, db);
            MatterBll matter_bll = new MatterBll(CurrentUser);
            // The Matter is added before the statistic so that its ID can be stored on the entity
            // before _dal.Add saves it.
            entity.Mat_ID = matter_bll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, type, db).ID;
            SetDefaultProperities(entity);
            _dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.AnbarAfzoodeShod;
            return true;
        }

        public bool Update(MatterStatistic entity,HesabdariDBDataContext db)
        {
            // Validation runs before the existence check, so bad input is reported as bad input
            // even when the ID is unknown.
            CheckFormField(entity, FormActionType.Edit, db);
            SetDefaultProperities(entity);
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
               throw new HiException(res);
            }
            _dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// This fills only fields left at zero: status becomes 100, and TarikhSabt and SaatSabt
        /// take the current Persian date and time. The DAL update does not copy the two stamps, so
        /// they matter only when a record is added.
        /// </summary>
        private void SetDefaultProperities(MatterStatistic o)
        {
            if (o.Dom_ID_Status == 0)
                o.Dom_ID_Status = 100;
            if (o.TarikhSabt == 0) o.TarikhSabt = PersianNowDate.NowInt();
            if (o.SaatSabt == 0) o.SaatSabt = (int)PersianNowDate.NowTimeInt();
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // A missing ID fails here with NoRecordFound before any delete is tried.
            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (_dal.Delete(id, db))
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
                return false;
            }

        }



        /// <summary>
        /// Add and Edit get the same checks here: a null entity fails first, and after that any row
        /// type that is not set.
        /// </summary>
        public bool CheckFormField(MatterStatistic entity, FormActionType actionType,HesabdariDBDataContext db)
        {

            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.DataIsInvalid;
                res.EnglishMessage = FarsiMessages.German;
                throw new HiException(res);
            }


            // The negated comparison rejects zero and negative values alike, so a Dom_ID_RowType
            // of 0 or -3 both throw.
            if (!(entity.Dom_ID_RowType > 0))
            { res.FarsiMessage = FarsiMessages.NoeSabtVareshodeIsValid; throw new HiException(res); }

            return true;
        }

        public MatterStatistic GetByID(int ID,HesabdariDBDataContext db)
        {
            return _dal.GetByID(ID, db);
        }
    }
}
