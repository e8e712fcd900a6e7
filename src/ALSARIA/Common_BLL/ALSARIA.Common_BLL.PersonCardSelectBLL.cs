/*
 * Checks and completes PersonCardSelect records before handing them to PersonCardSelectDataAccess,
 * and leaves a result message in the inherited res. Add and Update both require a positive Taf_ID
 * and fill in missing registration date, time and finance cycle through SetDefaultValue. Delete by
 * ID first confirms the record exists; deleting by Taf_ID and key does not. Both delete paths
 * return false with a message when the data layer reports no deletion.
 */
using ALSARIA.Utility;
using Dapper;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL.Models;

namespace ALSARIA.Common_BLL
{
    public class PersonCardSelectBll : BLL
    {
        private PersonCardSelectDataAccess PersonCardSelectDAL;

        #region Constructor
        public PersonCardSelectBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            PersonCardSelectDAL = new PersonCardSelectDataAccess();
        }
        #endregion

        #region Methods

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return this.PersonCardSelectDAL.Exists(id, db);
        }

        public PersonCardSelect GetByID(int id, HesabdariDBDataContext db)
        {
            return this.PersonCardSelectDAL.GetByID(id, db);
        }

        public bool Add(PersonCardSelect entity, HesabdariDBDataContext db)
        {

            // Any Taf_ID that is not greater than zero is rejected before defaults are set or
            // anything is written.
            if (!(entity.Taf_ID > 0))
            {
                res.FarsiMessage = "حساب تفضیلی مشخص نشده است";
                throw new HiException(res);
            }

            SetDefaultValue(entity, db);
            this.PersonCardSelectDAL.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(PersonCardSelect entity, HesabdariDBDataContext db)
        {

            if (!(entity.Taf_ID > 0))
            {
                res.FarsiMessage = "حساب تفضیلی مشخص نشده است";
                throw new HiException(res);
            }

            this.SetDefaultValue(entity, db);
            this.PersonCardSelectDAL.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!this.PersonCardSelectDAL.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // A false result from the data layer is returned as false with a message rather than
            // thrown.
            if (this.PersonCardSelectDAL.Delete(id, db))
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
            return false;
        }

        /// <summary>
        /// There is no existence check here, so a missing row simply makes the data layer return
        /// false.
        /// </summary>
        public bool DeleteByKey(long tafId, string key, HesabdariDBDataContext db)
        {
            if (this.PersonCardSelectDAL.Delete(tafId, key, db))
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
            return false;
        }

        /// <summary>
        /// The order matters: TarikhSabt is filled before FC_ID, because the finance cycle is
        /// looked up from the year of that date.
        /// </summary>
        void SetDefaultValue(PersonCardSelect entity, HesabdariDBDataContext db)
        {
            if (!(entity.TarikhSabt > 0))
            {
                entity.TarikhSabt = PersianNowDate.NowInt();
            }
            if (!(entity.SaatSabt > 0))
            {
                entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            }
            if (!(entity.FC_ID > 0))
            {
                // The year of TarikhSabt is used as the finance cycle code to find FC_ID.
                entity.FC_ID = new Finance_CycleBll(this.CurrentUser).GetFC_IDByFC_Code(PersianNowDate.getYear(entity.TarikhSabt), db);
            }
        }

        #endregion
    }
}
