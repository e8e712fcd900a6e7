/*
 * Thin business layer over ApiServiceDal for ApiService records, with no permission checks. Writes
 * report failure by returning false and leaving a message on the inherited res result instead of
 * throwing, so callers must check the return value.
 */
using System;
using System.Collections.Generic;
using ResourceStrings;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Common_DAL;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;

namespace ALSARIA.Common_BLL
{
    public class ApiServiceBll : BLL
    {
        ApiServiceDal _dal;

        public ApiServiceBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _dal = new ApiServiceDal();
        }

        /// <summary>
        /// A zero ID is replaced by GetMaxId before insertion. Any exception from the DAL insert is
        /// caught: a generic resource text goes to FarsiMessage and the exception's own message to
        /// EnglishMessage.
        /// </summary>
        public bool Add(ApiService entity, HesabdariDBDataContext db)
        {

            if (entity.ID == 0)
            {
                entity.ID = _dal.GetMaxId(db);
            }

            try
            {
                _dal.Add(entity, db);
                return true;
            }
            catch (Exception exp)
            {
                res.FarsiMessage = ResourceStrings.CommonStrings.Get(31284) ;
                res.EnglishMessage =exp.Message;
                return false;
            }
        }
        /// <summary>
        /// Returns false with NoRecordFound when the ID is absent, and with CannotEditRecord when
        /// the DAL reports the update did not succeed.
        /// </summary>
        public bool Update(ApiService entity, HesabdariDBDataContext db)
        {
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            if (_dal.Update(entity, db))
            {
                res.FarsiMessage = FarsiMessages.RecordUpdated;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotEditRecord;
                return false;
            }


        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {

            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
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
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return _dal.Exists(code, db);
        }
        public ApiService GetByID(int ID, HesabdariDBDataContext db)
        {
            return _dal.GetByID(ID, db);
        }

        /// <summary>
        /// Passes 0 as the id to the filtered overload.
        /// </summary>
        public List<EntityView.ApiServiceView> GetListView(HesabdariDBDataContext db)
        {
            return _dal.GetListView(0, db);
        }
        public List<EntityView.ApiServiceView> GetListView(int id, HesabdariDBDataContext db)
        {
            return _dal.GetListView(id, db);
        }

    }
}
