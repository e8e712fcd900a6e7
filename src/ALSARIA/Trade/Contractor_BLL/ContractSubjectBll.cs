/*
 * Validates and saves contract-subject records, which are stored as OtherProperty entities tagged
 * with the contract-subject domain. Every query and write goes to a ContractSubjectDal created for
 * each instance. Add and Update check the title, then fill in or check the code, then handle the
 * ID, and throw HiException carrying the inherited res on the first rule that fails. A successful
 * write leaves a success message in res and returns true, so callers read res after each call.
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
    /// <summary>   Business Logic Layer for Contract Subject. </summary>

    public class ContractSubjectBll : BLL
    {
        /// <summary>
        /// Each instance owns its data-access object, but every method takes the data context from
        /// the caller.
        /// </summary>
        private ContractSubjectDal _ContractSubjectDal;
        public ContractSubjectBll(CurrentUserView currentUser) : base(currentUser)
        {
            _ContractSubjectDal = new ContractSubjectDal();
        }
        /// <summary>
        /// Builds the list grid layout: a Code column and a Title column, each 100 wide.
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
        public bool Exists(int id, HesabdariDBDataContext db) => _ContractSubjectDal.Exists(id, db);
        #endregion

        #region [- GetAllView -]
        public List<ContractSubjectView> GetAllView(HesabdariDBDataContext db) => _ContractSubjectDal.GetAllView(db);
        #endregion

        #region [- GetByID -]
        public OtherProperty GetByID(int id, HesabdariDBDataContext db) => _ContractSubjectDal.GetByID(id, db);
        #endregion

        #region [- GetByCode -]
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db) => _ContractSubjectDal.GetByCode(code, db);

        #endregion

        #region [- Add -]
        /// <summary>
        /// Missing values are filled in on the passed entity itself, so after a successful call the
        /// caller sees the assigned Code and ID.
        /// </summary>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            var authenticationBll = new AuthenticationBll(CurrentUser);
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            // A code of zero or below, such as -5, is replaced by a free code from the data layer;
            // a positive code must not already be in use.
            if (!(entity.Code > 0))
                entity.Code = _ContractSubjectDal.FindFreeCode(db);
            else if (_ContractSubjectDal.ExistsCode(entity.Code, 0, db))
            {
                res.FarsiMessage = FarsiMessages.CodeVaredShodeAst;
                throw new HiException(res);
            }


            // Only an ID of exactly 0 gets a free ID; any other value, negative ones included, is
            // checked against existing records. Because the code check runs first, a clashing code
            // throws before any ID is assigned.
            if (entity.ID == 0)
                entity.ID = _ContractSubjectDal.FindFreeID(db);
            else if (_ContractSubjectDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // The domain stamp sets this record apart from OtherProperty rows of other kinds.
            entity.Dom_ID = (int)DomainEnum.ContractSubject;
            _ContractSubjectDal.Add(entity, db);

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
                entity.Code = _ContractSubjectDal.FindFreeCode(db);
            else if (_ContractSubjectDal.ExistsCode(entity.Code, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeVaredShodeAst;
                throw new HiException(res);
            }

            // This check runs after the code step, so a non-positive code has already been
            // replaced on the entity even when this throws.
            if (!_ContractSubjectDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            _ContractSubjectDal.Update(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        #endregion

        #region [- Delete -]
        /// <summary>
        /// A missing record throws, but if the data layer refuses the delete, the method returns
        /// false with CannotDeleteRecord in res instead of throwing.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_ContractSubjectDal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (_ContractSubjectDal.Delete(id, db) == true)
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
