/*
 * Guards add, read, update and delete of cost-group records stored as OtherProperty entities
 * through an OtherPropertyRepository. Each guarded method first checks a B_GROUP_COST_TOPIC
 * permission for the current user. Refusals and validation failures set a Farsi message on the
 * inherited res and return false or null rather than throwing. Add fills a zero ID and a zero code
 * from the repository, rejects duplicate codes and empty names, and turns any exception from the
 * insert into a false result carrying the exception text.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using OtherProperties;


namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// کلاسی برای عملیات گروه هزینه
    /// </summary>
    public class GrooheHazineBll : BLL
    {
        #region Constructor

        /// <summary>
        /// A single repository created in the constructor and used by every method.
        /// </summary>
        OtherPropertyRepository gHazineDal;

        public GrooheHazineBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            gHazineDal = new OtherPropertyRepository();
        }

        #endregion



        #region IsExist

        /// <summary>
        /// The argument is passed to ExistsById, so it is matched as an ID; Delete does the same
        /// with its argument.
        /// </summary>
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return gHazineDal.ExistsById(code, db);
        }


        #endregion


        #region GetAll

        /// <summary>
        /// همه گروه های هزینه
        /// </summary>
        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            // Returns null, not an empty list, when View is refused.
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_GROUP_COST_TOPIC.View, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;

                return null;
            }

            return gHazineDal.ListByDomain(db);
        }

        #endregion
        #region GetByID
        /// <summary>
        /// Get Group By ID
        /// </summary>
        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            // An ID of 0 or below returns null without querying the repository.
            if (ID <= 0)
            {
                return null;
            }
            return gHazineDal.FindById(ID, db);
        }

        #endregion

        #region GetByCode
        /// <summary>
        /// Get Group By Code
        /// </summary>
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            // No permission check here, and no guard on non-positive codes, unlike GetByID.
            return gHazineDal.FindByCodeInDomain(code, db);
        }

        #endregion



        #region Insert
        /// <summary>
        /// Insert Group
        /// </summary> 

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_GROUP_COST_TOPIC.Add, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;

                return false;
            }


            // ID allocation runs before the code and name checks, so an entity rejected later may
            // already have its ID overwritten with NextId's value.
            if (entity.ID == 0)
            {
                entity.ID = gHazineDal.NextId(db);
            }


            // Only a code of exactly 0 triggers generation. A negative code such as -1 goes to
            // ExistsByCode as is and is inserted if not found.
            if (entity.Code == 0)
            {
                entity.Code = gHazineDal.NextCode(db);
            }
            else if (gHazineDal.ExistsByCode(entity.Code, db))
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

            // Any exception from the insert becomes false with GrooheHazineAfzoodeNashod, and the
            // exception text is put in EnglishMessage, so the caller never sees it thrown.
            try
            {
                gHazineDal.Add(entity, db);
                res.FarsiMessage = FarsiMessages.GrooheHazineAfzoodeShod;
                return true;

            }
            catch (Exception ex)
            {
                res.FarsiMessage = FarsiMessages.GrooheHazineAfzoodeNashod;
                res.EnglishMessage = ex.Message;
                return false;
            }

        }

        #endregion

        #region Update
        /// <summary>
        /// Update Group
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_GROUP_COST_TOPIC.Edit, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;

                return false;
            }

            // Update neither regenerates nor duplicate-checks the code; it requires only that the
            // ID exists and the name is not empty.
            if (gHazineDal.ExistsById(entity.ID, db) == false)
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
            if (gHazineDal.Update(entity, db))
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
            if (authenticationBll.UserAllowed(Enums.B_GROUP_COST_TOPIC.Delete, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;

                return false;
            }

            if (gHazineDal.ExistsById(code, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }


            // The record has been confirmed to exist, so a false here means the repository delete
            // itself failed.
            if (gHazineDal.Delete(code, db))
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
