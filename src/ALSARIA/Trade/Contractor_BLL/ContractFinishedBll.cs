using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Contractor_BLL.Dal;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor_BLL
{
    /// <summary>   Business Logic Layer for the finish of a contract (078 frmContractFinished): a header row of ContractHistory. </summary>
    public class ContractFinishedBll : BLL
    {
        private readonly ContractFinishedDal _ContractFinishedDal;

        public ContractFinishedBll(CurrentUserView currentUser) : base(currentUser)
        {
            _ContractFinishedDal = new ContractFinishedDal();
        }

        /// <summary>The row takes its contract's matter, year and organisation.</summary>
        public bool Add(ContractHistory entity, HesabdariDBDataContext db)
        {
            TakeContract(entity, db);
            entity.ID = _ContractFinishedDal.FindFreeID(db);
            entity.Dom_ID_RowType = (int)ContractHistoryRowType.HeaderHistory;
            entity.Dom_ID_ActionType = (int)ContractHistoryActionType.Finished;
            entity.Kar_ID_Creator = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            _ContractFinishedDal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordSaved;
            return true;
        }

        /// <summary>The row takes its contract's matter, year and organisation, as in Add.</summary>
        public bool Update(ContractHistory entity, HesabdariDBDataContext db)
        {
            TakeContract(entity, db);
            _ContractFinishedDal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>Copies the contract's matter, year and organisation onto the row; a missing contract is refused.</summary>
        private void TakeContract(ContractHistory entity, HesabdariDBDataContext db)
        {
            var contract = new ContractDal().GetByID(entity.Con_ID.GetValueOrDefault(), db);
            if (contract == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            entity.Mat_ID = contract.Mat_ID;
            entity.FC_ID = contract.FC_ID;
            entity.Pro_ID_VahedMali = contract.Pro_ID_VahedMali;
        }

        public ContractHistory GetByID(int id, HesabdariDBDataContext db) => _ContractFinishedDal.GetByID(id, db);
    }
}
