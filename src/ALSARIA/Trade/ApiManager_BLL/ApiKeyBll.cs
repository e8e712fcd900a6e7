/*
 * Validates and stores API key records for the current user, with storage handled by
 * ApiKeyRepository and results reported through the inherited res message. Add and Update reject a
 * Kar_ID of zero or less, a null Key or an invalid ExpireDate by setting an error message and
 * throwing HiException. Both then link the key to a matter created through MatterBll before
 * writing. Every method runs inside the caller's HesabdariDBDataContext, so the matter and the key
 * share one context.
 */
using ApiKeyData;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System.Collections.Generic;

namespace ALSARIA.Trade.ApiManager_BLL
{
    public class ApiKeyBll : BLL
    {
        ApiKeyRepository aSp;
        public ApiKeyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            aSp = new ApiKeyRepository();
        }

        #region CRUD

        /// <summary>
        /// Add always creates a new matter and overwrites any incoming Mat_ID before inserting; on
        /// success res carries RecordAdded.
        /// </summary>
        public bool Add(ApiKey entity, HesabdariDBDataContext db)
        {
            var aBll = new AuthenticationBll(CurrentUser);

            // The checks run in the order Kar_ID, Key, ExpireDate, and the first failure throws,
            // so nothing is written for invalid input.
            if (entity.Kar_ID <= 0)
            {
                res.FarsiMessage = FarsiMessages.Error;
                throw new HiException(res);
            }

            if (Types.IsNull(entity.Key))
            {
                res.FarsiMessage = FarsiMessages.Error;
                throw new HiException(res);
            }

            if (Types.IsValidDateTime(entity.ExpireDate) == false)
            {
                res.FarsiMessage = FarsiMessages.Error;
                throw new HiException(res);
            }

            var mBll = new MatterBll(CurrentUser);
            // The matter is built from the current user's FC_ID and Pro_ID_VahedMali with type
            // MoshtariHardTL, and its ID becomes the key's Mat_ID.
            entity.Mat_ID = mBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.MoshtariHardTL, db).ID;
            aSp.Insert(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }


        public bool Update(ApiKey entity, HesabdariDBDataContext db)
        {
            if (entity.Kar_ID <= 0)
            {
                res.FarsiMessage = FarsiMessages.Error;
                throw new HiException(res);
            }

            if (Types.IsNull(entity.Key))
            {
                res.FarsiMessage = FarsiMessages.Error;
                throw new HiException(res);
            }

            if (Types.IsValidDateTime(entity.ExpireDate) == false)
            {
                res.FarsiMessage = FarsiMessages.Error;
                throw new HiException(res);
            }

            // Unlike Add, a matter is made only when none is linked: a Mat_ID of 0 gets a new
            // matter, while a Mat_ID of 17 is kept.
            if (entity.Mat_ID <= 0)
            {
                var mBll = new MatterBll(CurrentUser);
                entity.Mat_ID = mBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.MoshtariHardTL, db).ID;
            }
            aSp.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // The existence check comes first, so an unknown id throws HiException with
            // NoRecordFound before the repository is asked to remove anything.
            if (aSp.Exists(id, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            aSp.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public ApiKey GetByKey(string key, HesabdariDBDataContext db)
        {
            var result = aSp.GetByKey(key, db);
            return result;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return aSp.Exists(id, db);
        }

        public ApiKey GetByID(int id, HesabdariDBDataContext db)
        {
            // Ids of zero or less return null without querying the database.
            if (id <= 0)
                return null;
            var result = aSp.GetById(id, db);
            return result;
        }

        public List<ApiKey> GetAll(HesabdariDBDataContext db)
        {
            var result = aSp.GetAll(db);
            return result;
        }

        #endregion
    }
}
