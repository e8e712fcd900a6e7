/*
 * Validates and saves contract-type records, kept as OtherProperty entities stamped with the
 * contract-type domain, and passes every read and write to a ContractTypeDal owned by the
 * instance. Add and Update apply their rules in a fixed order: title, then code, then ID or
 * existence. A failed rule sets res.FarsiMessage and throws HiException with it. A success sets a
 * saved or updated message and returns true.
 */
using System.Collections.Generic;

using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Trade.Contractor_BLL.Dal;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor_BLL
{
    /// <summary>   Business Logic Layer for Contract Type. </summary>

    public class ContractTypeBll : BLL
    {
        /// <summary>
        /// Created once in the constructor; no data context is stored here, and each call supplies
        /// its own.
        /// </summary>
        private ContractTypeDal _ContractTypeDal;
        public ContractTypeBll(CurrentUserView currentUser) : base(currentUser)
        {
            _ContractTypeDal = new ContractTypeDal();

        }

        /// <summary>
        /// Returns two grid columns, Code and Title, each set to width 100 by the loop.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> gridSetting = new List<IntializeGrid>();
            gridSetting.Add(new IntializeGrid { NameEnglishCol = GridColumnNames.Code, NameFarsiCol = GridColumnTitels.Code });
            gridSetting.Add(new IntializeGrid { NameEnglishCol = GridColumnNames.Title, NameFarsiCol = GridColumnTitels.Title });
            foreach (var item in gridSetting)
            { item.Width = 100; }
            return gridSetting;
        }
        #region [- Exists -]
        public bool Exists(int id, HesabdariDBDataContext db) => _ContractTypeDal.Exists(id, db);
        #endregion

        #region [- GetAllView -]
        public List<ContractTypeView> GetAllView(HesabdariDBDataContext db) => _ContractTypeDal.GetAllView(db);
        #endregion

        #region [- GetByID -]
        public OtherProperty GetByID(int id, HesabdariDBDataContext db) => _ContractTypeDal.GetByID(id, db);
        #endregion

        #region [- GetByCode -]
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db) => _ContractTypeDal.GetByCode(code, db);

        #endregion

        #region [- Add -]
        /// <summary>
        /// Works on the caller's entity in place: a Code or ID assigned here stays on the object
        /// the caller passed.
        /// </summary>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            // The negated test sends both 0 and negative codes to FindFreeCode; a positive code
            // must be unused, or HiException is thrown.
            if (!(entity.Code > 0))
                entity.Code = _ContractTypeDal.FindFreeCode(db);
            else if (_ContractTypeDal.ExistsCode(entity.Code, 0, db))
            {
                res.FarsiMessage = FarsiMessages.CodeVaredShodeAst;
                throw new HiException(res);
            }


            // Only 0 means "assign a free ID". A non-zero ID already present throws with
            // CodeTekrariAst, and a new non-zero ID is kept as given.
            if (entity.ID == 0)
                entity.ID = _ContractTypeDal.FindFreeID(db);
            else if (_ContractTypeDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // Sets Dom_ID so that this OtherProperty row is read as a contract type.
            entity.Dom_ID = (int)DomainEnum.ContractType;
            _ContractTypeDal.Add(entity, db);

            res.FarsiMessage = FarsiMessages.RecordSaved;
            return true;
        }
        #endregion

        #region [- Update -]
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            if (!(entity.Code > 0))
                entity.Code = _ContractTypeDal.FindFreeCode(db);
            else if (_ContractTypeDal.ExistsCode(entity.Code, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeVaredShodeAst;
                throw new HiException(res);
            }

            // Checked after the code step, so a missing record still leaves a newly found code on
            // the entity before the throw.
            if (!_ContractTypeDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            _ContractTypeDal.Update(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        #endregion

        #region [- Delete -]
        /// <summary>
        /// Two ways to fail: a missing ID throws, while a refused delete returns false and leaves
        /// CannotDeleteRecord in res.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_ContractTypeDal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (_ContractTypeDal.Delete(id, db) == true)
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
        #endregion
    }
}
