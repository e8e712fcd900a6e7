/*
 * Guards add, read, update and delete of service-group records stored as OtherProperty entities
 * through an OtherPropertyRepository. Each guarded method first checks a B_GROUP_SERVICE_TOPIC
 * permission for the current user. Refusals and validation failures set a Farsi message on the
 * inherited res and return false or null; nothing here throws on its own. Add fills a zero ID and
 * a zero code from the repository, rejects duplicate codes and empty names, then inserts. Update
 * and Delete first require the record to exist.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using PropertyStore;


namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// کلاسی برای عملیات گروه خدمات
    /// </summary>
    public class GrooheKhadamatBll : BLL
    {
        #region Constructor

        /// <summary>
        /// A single repository created in the constructor and used by every method.
        /// </summary>
        OtherPropertyRepository gKhadamatDal;

        public GrooheKhadamatBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            gKhadamatDal = new OtherPropertyRepository();
        }

        #endregion



        #region IsExist

        /// <summary>
        /// The argument is checked with OtherPropertyIdExists, so it is matched as an ID; GetByID
        /// and Delete treat their argument the same way.
        /// </summary>
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return gKhadamatDal.OtherPropertyIdExists(code, db);
        }


        #endregion


        #region GetAll

        /// <summary>
        /// همه گروه های خدمات
        /// </summary>
        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            // Returns null, not an empty list, when View is refused.
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_GROUP_SERVICE_TOPIC.View, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;

                return null;
            }

            return gKhadamatDal.GetAll(db);
        }

        #endregion
        #region GetByID
        /// <summary>
        /// Get Group By ID
        /// </summary>
        public OtherProperty GetByID(int code, HesabdariDBDataContext db)
        {
            // Values of 0 or below return null without a repository call.
            if (code <= 0)
            {
                return null;
            }
            return gKhadamatDal.GetOtherPropertyById(code, db);
        }

        #endregion

        #region GetByCode
        /// <summary>
        /// Get Group By Code
        /// </summary>
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            // No permission check here, and no guard on non-positive codes.
            return gKhadamatDal.GetByCode(code, db);
        }

        #endregion



        #region Insert
        /// <summary>
        /// Insert Group
        /// </summary> 

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_GROUP_SERVICE_TOPIC.Add, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;

                return false;
            }


            // ID allocation runs before the code and name checks, so an entity rejected later may
            // already carry the ID from GetNextOtherPropertyId.
            if (entity.ID == 0)
            {
                entity.ID = gKhadamatDal.GetNextOtherPropertyId(db);
            }


            // Only a code of exactly 0 is generated. Any other value, negatives included, is
            // checked with IsOtherPropertyInDomain and rejected when found.
            if (entity.Code == 0)
            {
                entity.Code = gKhadamatDal.GetNextOtherPropertyCode(db);
            }
            else if (gKhadamatDal.IsOtherPropertyInDomain(entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }

            //عنوان گروه نمیتواند خالی باشد
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }


            // There is no try/catch around the insert, so a repository exception reaches the
            // caller, and res still holds whatever message it had before.
            gKhadamatDal.AddOtherProperty(entity, db);

            res.FarsiMessage = FarsiMessages.GrooheKhadamatAfzoodeShod;
            return true;
        }

        #endregion

        #region Update
        /// <summary>
        /// Update Group
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_GROUP_SERVICE_TOPIC.Edit, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;

                return false;
            }

            // Update neither regenerates nor duplicate-checks the code; it requires only that the
            // ID exists and the name is not empty.
            if (gKhadamatDal.OtherPropertyIdExists(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }


            //عنوان گروه نمیتواند خالی باشد
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }


            // The repository's boolean decides between the RecordUpdated and CannotEditRecord
            // messages.
            if (gKhadamatDal.UpdateOtherProperty(entity, db))
            {
                res.FarsiMessage = FarsiMessages.RecordUpdated;
                return true;
            }
            res.FarsiMessage = FarsiMessages.CannotEditRecord;
            return false;

        }

        #endregion

        #region Delete
        /// <summary>
        /// Delete Group
        /// </summary>
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_GROUP_SERVICE_TOPIC.Delete, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;

                return false;
            }

            if (gKhadamatDal.OtherPropertyIdExists(code, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }


            // The record has been confirmed to exist, so a false here means the repository delete
            // itself failed.
            if (gKhadamatDal.DeleteOtherProperty(code, db))
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
            return false;
        }
        #endregion


    }
}
