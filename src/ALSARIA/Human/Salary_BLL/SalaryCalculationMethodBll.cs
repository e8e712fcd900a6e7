/*
 * Applies the business rules for SalaryCalculationMethod records and passes them to
 * SalaryCalculationMethodDal. Add and Update first refuse a Pro_ID_Pattern that already has a
 * method, using the ExistsPro_ID_Pattern wrapper. They then settle the ID and Code, where zero
 * means "allocate one". The remaining public methods are thin pass-throughs to the DAL that share
 * the same optional db context.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Salary_BLL.Dal;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.WorkflowManagement_BLL;
using System.Collections.Generic;

namespace ALSARIA.Human.Salary_BLL
{
    public class SalaryCalculationMethodBll : BLL
    {
        readonly SalaryCalculationMethodDal _dal;
        public SalaryCalculationMethodBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new SalaryCalculationMethodDal();
        }
        #region BasicOperation
        public bool Add(SalaryCalculationMethod entity, HesabdariDBDataContext db = null)
        {
            SystemActivationBll systemActivationBll = new SystemActivationBll(this.CurrentUser);
            systemActivationBll.IsActiveSalarySystem(db);
            // Runs before an ID is assigned, so in Add the value passed as idExpect is whatever
            // the caller set, often 0.
            if (ExistsPro_ID_Pattern(entity.Pro_ID_Pattern, entity.ID, db))
            {
                res.FarsiMessage = "برای این کاربرگ الگوی محاسبه قبلا ثبت شده است";
                throw new HiException(res);
            }
            if (entity.ID == 0)
            {
                entity.ID = _dal.FindFreeID(db);
            }
            else if (_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            if (entity.Code == 0)
            {
                entity.Code = _dal.FindFreeCode(db);
            }
            else if (_dal.ExistsCode(entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            MatterBll matterBll = new MatterBll(this.CurrentUser);
            // Unlike a salary sheet, the Matter is tied to the current user's cycle and unit, not
            // to fields on the entity.
            entity.Mat_ID = matterBll.Add(this.CurrentUser.Current.FC_ID, this.CurrentUser.Current.Pro_ID_VahedMali, MatterType.H_SALARYCALCULATIONMETHOD, db).ID;
            _dal.Add(entity, db);
            return true;
        }
        /// <summary>
        /// Returns the DAL's result or throws on a pattern clash, a missing ID or a Code held by
        /// another method.
        /// </summary>
        public bool Update(SalaryCalculationMethod entity, HesabdariDBDataContext db = null)
        {
            if (ExistsPro_ID_Pattern(entity.Pro_ID_Pattern, entity.ID, db))
            {
                res.FarsiMessage = "برای این کاربرگ الگوی محاسبه قبلا ثبت شده است";
                throw new HiException(res);
            }
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (entity.Code == 0)
            {
                entity.Code = _dal.FindFreeCode(db);
            }
            else
            {
                SalaryCalculationMethod sc = _dal.GetByCode(entity.Code, db);
                if (sc != null && sc.ID != entity.ID)
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            // Every incoming item's ID is cleared, and the stored details for this method are
            // deleted before the update. The item list is therefore saved as replacement rows, not
            // matched to old rows by ID.
            if (entity.SalaryCalculationMethodItems != null)
            {
                foreach (var item in entity.SalaryCalculationMethodItems)
                {
                    item.ID = 0;
                }
            }
            _dal.DeleteDetails(entity.ID, db);
            return _dal.Update(entity, db);
        }
        /// <summary>
        /// Only checks that the ID exists before deleting; the result comes straight from the DAL.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db = null)
        {
            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return _dal.Delete(id, db);
        }
        public bool DeleteDetails(int id, HesabdariDBDataContext db = null)
        {
            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return _dal.DeleteDetails(id, db);
        }
        public bool Exists(int id, HesabdariDBDataContext db = null)
        {
            return _dal.Exists(id, db);
        }
        /// <summary>
        /// Passes idExpect through unchanged to the DAL query, together with the pattern ID.
        /// </summary>
        public bool ExistsPro_ID_Pattern(int proIdPattern, int idExpect, HesabdariDBDataContext db = null)
        {
            return _dal.ExistsPro_ID_Pattern(proIdPattern, idExpect, db);
        }
        public SalaryCalculationMethod GetByID(int id, HesabdariDBDataContext db = null)
        {
            return _dal.GetByID(id, db);
        }
        public SalaryCalculationMethod GetByCode(int code, HesabdariDBDataContext db = null)
        {
            return _dal.GetByCode(code, db);
        }
        public List<SalaryCalculationMethodView> GetListView(HesabdariDBDataContext db = null)
        {
            return _dal.GetListView(db);
        }
        #endregion
    }
}
