/*
 * Keeps the items of contracts. Add and Update first call Validate, which loads the item's
 * contract and refuses a missing contract or an empty title. The item then takes that contract's
 * matter, and Add also gives it a free id and creator and time stamps. Update and Delete refuse an
 * id that does not exist. Every refusal throws HiException with res's Farsi message.
 */
using System.Collections.Generic;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Trade.Contractor_BLL.Dal;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor_BLL
{
    /// <summary>   Business Logic Layer for ContractItem (items of a contract, 078 frmContractItemAdd/frmContractExtend). </summary>
    public class ContractItemBll : BLL
    {
        private readonly ContractItemDal _ContractItemDal;

        public ContractItemBll(CurrentUserView currentUser) : base(currentUser)
        {
            _ContractItemDal = new ContractItemDal();
        }

        /// <summary>The item takes a free id and its contract's matter.</summary>
        public bool Add(ContractItem entity, HesabdariDBDataContext db)
        {
            // Validate runs before the free id is taken, so a refused item gets nothing assigned.
            var contract = Validate(entity, db);
            entity.ID = _ContractItemDal.FindFreeID(db);
            entity.Mat_ID = contract.Mat_ID;
            entity.Kar_ID_Creator = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            _ContractItemDal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordSaved;
            return true;
        }

        public bool Update(ContractItem entity, HesabdariDBDataContext db)
        {
            var contract = Validate(entity, db);
            // Validation comes first, so a missing contract or title is reported before a missing
            // item.
            if (!_ContractItemDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // The matter is taken from the contract again on every update, so the item keeps its
            // contract's current matter.
            entity.Mat_ID = contract.Mat_ID;
            _ContractItemDal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>Removes an item of a contract (078 frmContractItemView).</summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_ContractItemDal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            _ContractItemDal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public ContractItem GetByID(int id, HesabdariDBDataContext db) => _ContractItemDal.GetByID(id, db);

        public List<ContractItemView> GetAllView(int conId, HesabdariDBDataContext db) => _ContractItemDal.GetAllView(conId, db);

        private Contract Validate(ContractItem entity, HesabdariDBDataContext db)
        {
            var contract = new ContractDal().GetByID(entity.Con_ID, db);
            // A missing contract and an empty title give the same NoRecordFound message.
            if (contract == null || Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return contract;
        }
    }
}
