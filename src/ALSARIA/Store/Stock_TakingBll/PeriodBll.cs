/*
 * Manages stock-taking periods as OtherProperty records on top of PeriodDal. Each method takes the
 * caller's HesabdariDBDataContext, so several calls can share one context. Unlike the stock-take
 * classes, nothing here checks user permissions. Add, Update and Delete return false on a rejected
 * request and leave the reason in res.FarsiMessage, while the read methods hand back the data
 * layer's results unchanged.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Store.Stock_TakingBll.Models;
using ALSARIA.Store.Stock_TakingBll.Dal;
 
namespace ALSARIA.Store.Stock_TakingBll
{
    public class PeriodBll : BLL
    {

        private PeriodDal _dal;

        public PeriodBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new PeriodDal();
        }


        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return _dal.Exists(code, db);
        }


        public List<StockTakingPeriodView> GetAllView(HesabdariDBDataContext db)
        {
            return _dal.GetAllView(db);
        }


        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return _dal.GetByID(ID, db);
        }


        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return _dal.GetByCode(code, db);
        }


        public List<OtherProperty> GetAllList(HesabdariDBDataContext db)
        {
            return _dal.GetAllList(db);
        }


        /// <summary>
        /// An ID of 0 means pick a free one, and a nonzero ID is kept only if Exists does not
        /// already find it. A Code of 0 is likewise replaced with a free code. The ID and Code are
        /// filled in before the title check, so a rejected entity may come back with them already
        /// set.
        /// </summary>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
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


            // Stamps the current user and the Persian-calendar date and time; the time is narrowed
            // to short to fit SaatSabt.
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)PersianNowDate.NowTimeInt();

            _dal.Add(entity, db);

            return true;
        }


        /// <summary>
        /// Existence is checked by ID before the title, so a missing record reports NoRecordFound
        /// even when its title is also empty.
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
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


        public bool Delete(int code, HesabdariDBDataContext db)
        {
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
