/*
 * Business rules for stock-take headers (StockTaking) over StockTakingDal. GetAllView, Add, Update
 * and Delete first build an AuthenticationBll for the current user and ask whether the matching
 * TR_STOCKTAKING action is allowed. A refusal sets res.FarsiMessage and ends the call before any
 * database work. Exists, GetByID, GetByCode and GetAllList skip that check and go straight to the
 * data layer.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Store.Stock_TakingBll.Models;
using ALSARIA.Store.Stock_TakingBll.Dal;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
 
namespace ALSARIA.Store.Stock_TakingBll
{
    public class StockTakingBll : BLL
    {

        private StockTakingDal _dal;

        public StockTakingBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new StockTakingDal();
        }


        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return _dal.Exists(code, db);
        }


        /// <summary>
        /// Returns null rather than an empty list when viewing is not allowed, so callers must test
        /// for null and read res.FarsiMessage.
        /// </summary>
        public List<StockTakingView> GetAllView(HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (!authenticationBll.UserAllowed(TR_STOCKTAKING.GetAll, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null; ;
            }

            return _dal.GetAllView(db);
        }


        public StockTaking GetByID(int ID, HesabdariDBDataContext db)
        {
            return _dal.GetByID(ID, db);
        }


        public StockTaking GetByCode(int code, HesabdariDBDataContext db)
        {
            return _dal.GetByCode(code, db);
        }


        public List<StockTaking> GetAllList(HesabdariDBDataContext db)
        {
            return _dal.GetAllList(db);
        }


        /// <summary>
        /// After the Save permission passes, this follows the same ID and Code assignment as period
        /// records: 0 asks the data layer for a free value, and a nonzero ID that is already
        /// present is rejected. The title is validated only after those values are assigned.
        /// </summary>
        public bool Add(StockTaking entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (!authenticationBll.UserAllowed(TR_STOCKTAKING.Save, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                return false;
            }


            if (entity.ID == 0)
            {
                entity.ID = _dal.FindFreeID(db);
            }
            else
            {
                if (_dal.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    return false;
                }
            }

            if (entity.Code == 0)
            {
                entity.Code = _dal.FindFreeCode(db);
            }

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }


            // Audit stamp of the current user and the Persian date and time; SaatSabt takes the
            // time value here without a cast.
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();

            // Success leaves res.FarsiMessage unchanged, unlike Update and Delete, which set a
            // success message.
            _dal.Add(entity, db);

            return true;
        }


        /// <summary>
        /// Checks run in the order permission, existence, title, then the data-layer update; the
        /// first failure decides the message.
        /// </summary>
        public bool Update(StockTaking entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (!authenticationBll.UserAllowed(TR_STOCKTAKING.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                return false;
            }


            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }


            if (!_dal.Update(entity, db))
            {
                res.FarsiMessage = FarsiMessages.CannotEditRecord;
                return false;
            }
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }


        /// <summary>
        /// The code argument goes unchanged to both Exists and Delete, so it must be the key the
        /// data layer expects for both calls.
        /// </summary>
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (!authenticationBll.UserAllowed(TR_STOCKTAKING.Delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                return false;
            }


            if (!_dal.Exists(code, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            if (!_dal.Delete(code, db))
            {
                res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
                return false;
            }
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true; 
        }

    }
}
