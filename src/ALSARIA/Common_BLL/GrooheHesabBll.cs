/*
 * Business rules for account group records, sitting between callers and GrooheHesabDal. Add,
 * Update, Delete and GetAll first ask AuthenticationBll whether the current user holds the
 * matching B_ACCOUNT_GROUP_TOPIC permission, then validate and delegate to the data layer. Results
 * come back as a bool or null, with the reason written to the inherited res message fields. Every
 * call takes the caller's data context, so the caller controls connection and transaction scope.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Common_DAL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;

namespace ALSARIA.Common_BLL
{
    public class GrooheHesabBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and reused by every method, each call receiving the
        /// caller's data context.
        /// </summary>
        private GrooheHesabDal _grooheHesabDal;
        
        public GrooheHesabBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _grooheHesabDal = new GrooheHesabDal();
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return _grooheHesabDal.Exists(code, db);
        }

        public List<GrooheHesabView> GetAll(HesabdariDBDataContext db)
        {
            var aut = new Authentication_BLL.AuthenticationBll(CurrentUser);
            // A denied user gets null rather than an empty list, so callers must test for null and
            // read res.FarsiMessage.
            if (!aut.UserAllowed(B_ACCOUNT_GROUP_TOPIC.View, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }
            return _grooheHesabDal.GetAll(db);
        }

        public GrooheHesab GetByID(int code, HesabdariDBDataContext db)
        {
            // Zero or negative codes return null without querying the data layer.
            if (code <= 0) return null;
            return _grooheHesabDal.GetByID(code, db);
        }

        public bool Add(GrooheHesab entity, HesabdariDBDataContext db)
        {
            var aut = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!aut.UserAllowed(B_ACCOUNT_GROUP_TOPIC.Add, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                return false;
            }
            // An ID of 0 asks for an automatically chosen ID from FindFreeID; any other ID is
            // rejected if a record with it already exists.
            if (entity.ID == 0)
            {
                entity.ID = _grooheHesabDal.FindFreeID(db);
            }
            else if (_grooheHesabDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            // The name is checked after ID assignment, so a rejected entity may already carry a
            // newly assigned ID.
            if (Utility.Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }
            // Add is the only method here that catches data-layer exceptions, copying the
            // exception text into res.EnglishMessage.
            try
            {
                _grooheHesabDal.Add(entity, db);
                res.FarsiMessage = FarsiMessages.GrooheHazineAfzoodeShod;
                return true;
            }
            catch (Exception es)
            {
                res.FarsiMessage = FarsiMessages.GrooheHazineAfzoodeNashod;
                res.EnglishMessage = es.Message;
                return false;
            }
        }

        public bool Update(GrooheHesab entity, HesabdariDBDataContext db)
        {
            var aut = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!aut.UserAllowed(B_ACCOUNT_GROUP_TOPIC.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                return false;
            }
            // Unlike Add, Update requires the record to exist already and keeps its ID.
            if (!_grooheHesabDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            if (Utility.Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }
            // The data layer's boolean result alone picks between the success and failure
            // messages.
            if (_grooheHesabDal.Update(entity, db))
            {
                res.FarsiMessage = FarsiMessages.RecordUpdated;
                return true;
            }
            res.FarsiMessage = FarsiMessages.CannotEditRecord;
            return false;
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            var aut = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!aut.UserAllowed(B_ACCOUNT_GROUP_TOPIC.Delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                return false;
            }
            // A missing code is reported as NoRecordFound before any delete is attempted.
            if (!_grooheHesabDal.Exists(code, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            if (_grooheHesabDal.Delete(code, db))
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
            return false;
        }

        /// <summary>
        /// No permission check is made here, unlike GetAll.
        /// </summary>
        public List<GrooheHesab> GetAllList(HesabdariDBDataContext db)
        {
            return _grooheHesabDal.GetAllList(db);
        }

        public List<MoinView> GetMoinView(HesabdariDBDataContext db)
        {
            return _grooheHesabDal.GetMoinView(db);
        }


    }
}
