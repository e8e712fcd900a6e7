/*
 * Checks and saves contractor coefficient-rate records, which are OtherProperty rows of the
 * ContractorCoefficientRate kind, and hands storage to a CoefficientRateDal that each instance
 * creates for itself. Each public operation takes the caller's data context and passes it to every
 * DAL call, so the checks and writes of one call share that context. On failure it sets a message
 * on the inherited res object and throws HiException. On success it sets a message and returns
 * true, so false is never returned. Add and Update run the same field checks, then resolve or
 * check the ID and Code, fill audit fields through validation and force Dom_ID before writing.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Trade.Contractor_BLL.Dal;
using ALSARIA.Trade.Contractor_BLL.Models;
using ALSARIA.Properties_BLL;

namespace ALSARIA.Trade.Contractor_BLL
{
    public class CoefficientRateBll : OtherPropertyBll        
    {
        CoefficientRateDal _CoefficientRateDB;
        /// <summary>
        /// Gives the ContractorCoefficientRate kind to the base class, and the DAL belongs to this
        /// instance alone.
        /// </summary>
        public CoefficientRateBll(CurrentUserView currentUser): base(currentUser, NoeRadifProperties.ContractorCoefficientRate)
        {
            _CoefficientRateDB = new CoefficientRateDal();
        }

        /// <summary>
        /// Returns the DAL's view list as is, with no filtering here.
        /// </summary>
        public List<CoefficientRateView> GetAllView(HesabdariDBDataContext db)
        {
            return _CoefficientRateDB.GetCoefficientRates(db);
        }
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            // A null value counts as zero, so a missing, zero or negative percent is rejected, and
            // the same rule applies to Dom_ID_Detail below.
            if ((entity.Percent ?? 0) <= 0)
            {
                res.FarsiMessage = "گزاره باید بزرگتر از صفر";
                throw new HiException(res);
            }
            if ((entity.Dom_ID_Detail ?? 0) <= 0)
            {
                res.FarsiMessage = "حساب معین وارد نشده";
                throw new HiException(res);
            }
            // An ID of 0 asks for a free ID. A non-zero ID is kept only if no record uses it yet.
            // This runs before the code check so that ExistsCode receives the final ID.
            if (entity.ID == 0) entity.ID = _CoefficientRateDB.FindFreeID(db);
            else if (_CoefficientRateDB.Exists(entity.ID,db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // A Code of 0 likewise asks for a free code within this kind. A supplied code is
            // rejected if ExistsCode reports it for this ID and kind.
            if (entity.Code == 0) entity.Code = _CoefficientRateDB.FindFreeCode(NoeRadifProperties.ContractorCoefficientRate, db);
            else if (_CoefficientRateDB.ExistsCode(entity.ID, entity.Code, NoeRadifProperties.ContractorCoefficientRate, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            validation(entity, db);
            // Dom_ID is set after validation, so a caller cannot store the record under another
            // kind.
            entity.Dom_ID = (int)NoeRadifProperties.ContractorCoefficientRate;
            _CoefficientRateDB.Add(entity, db);
            res.FarsiMessage = FarsiMessages.KhadamatAfzoodeShod;
            return true;
        }
        
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            if ((entity.Percent ?? 0) <= 0)
            {
                res.FarsiMessage = "گزاره باید بزرگتر از صفر";
                throw new HiException(res);
            }
            if ((entity.Dom_ID_Detail ?? 0) <= 0)
            {
                res.FarsiMessage = "حساب معین وارد نشده";
                throw new HiException(res);
            }
            // Unlike Add, a missing record is an error here and the ID is never reassigned, though
            // a zero Code is still replaced by a free one.
            if (!_CoefficientRateDB.Exists(entity.ID,db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (entity.Code == 0) entity.Code = _CoefficientRateDB.FindFreeCode(NoeRadifProperties.ContractorCoefficientRate, db);
            else if (_CoefficientRateDB.ExistsCode(entity.ID, entity.Code, NoeRadifProperties.ContractorCoefficientRate, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            validation(entity, db);
            entity.Dom_ID = (int)NoeRadifProperties.ContractorCoefficientRate;
            _CoefficientRateDB.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Fills the audit fields only when they are missing, so values already on the entity are
        /// kept. A TarikhSabt or SaatSabt of 0 or below is replaced by the current value from
        /// PersianNowDate.
        /// </summary>
        public void validation(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (entity.CodeKarbar == null) entity.CodeKarbar = CurrentUser.ID;
            if (entity.TarikhSabt <= 0) entity.TarikhSabt = PersianNowDate.NowInt();
            if (entity.SaatSabt <= 0) entity.SaatSabt = PersianNowDate.NowTimeInt();
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // An unknown ID throws with the not-found message before the DAL is called.
            if (!_CoefficientRateDB.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            _CoefficientRateDB.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
    }
}
