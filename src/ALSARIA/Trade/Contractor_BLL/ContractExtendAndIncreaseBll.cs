/*
 * Records an increase-and-extend of a contract. Once the contract is found, a header row is
 * stamped and added. Then each item with a non-zero added quantity or price gets its own history
 * row pointing at that header. Both kinds of row go through Fill, which takes a free id and sets
 * the row type, the IncreaseAndExtend action, the contract's matter, year and organisation, and
 * the creator and time stamps. Reads go through ContractExtendAndIncreaseDal and writes through
 * ContractFinishedDal.
 */
using System.Collections.Generic;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Contractor_BLL.Dal;
using ALSARIA.Trade.Contractor_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor_BLL
{
    /// <summary>
    /// Business Logic Layer for extending and increasing a contract (078 frmContractExtendAndIncrease): a header row
    /// of ContractHistory and, under it, one item row for each item with an added quantity or price.
    /// </summary>
    public class ContractExtendAndIncreaseBll : BLL
    {
        private readonly ContractExtendAndIncreaseDal _ContractExtendAndIncreaseDal;
        private readonly ContractFinishedDal _ContractHistoryDal;

        public ContractExtendAndIncreaseBll(CurrentUserView currentUser) : base(currentUser)
        {
            _ContractExtendAndIncreaseDal = new ContractExtendAndIncreaseDal();
            _ContractHistoryDal = new ContractFinishedDal();
        }

        public List<ContractExtendAndIncreaseItemView> GetAllView(int conId, HesabdariDBDataContext db) => _ContractExtendAndIncreaseDal.GetAllView(conId, db);

        public bool Add(ContractHistory entity, List<ContractExtendAndIncreaseItemParameterView> items, HesabdariDBDataContext db)
        {
            var contract = new ContractDal().GetByID(entity.Con_ID.GetValueOrDefault(), db);
            if (contract == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // The header is filled and added before the loop so that its ID already exists for the
            // items' CH_ID_Parent.
            Fill(entity, contract, ContractHistoryRowType.HeaderHistory, db);
            _ContractHistoryDal.Add(entity, db);
            foreach (var item in items)
            {
                // Skipped only when both the added quantity and the added price are 0; an item
                // with either one non-zero is kept.
                if (item.Quantity == 0 && item.Price == 0) continue;
                // Item rows copy the header's date and period, so they read the same as the header
                // in the history.
                var row = new ContractHistory { Con_ID = contract.ID, CI_ID = item.CI_ID, CH_ID_Parent = entity.ID, Tarikh = entity.Tarikh,
                    FromDate = entity.FromDate, ToDate = entity.ToDate, Quantity = item.Quantity, Price = item.Price };
                Fill(row, contract, ContractHistoryRowType.ItemHistory, db);
                _ContractHistoryDal.Add(row, db);
            }
            res.FarsiMessage = FarsiMessages.RecordSaved;
            return true;
        }

        private void Fill(ContractHistory entity, Contract contract, ContractHistoryRowType rowType, HesabdariDBDataContext db)
        {
            // Each call takes a new free id: once for the header and once for each item that is
            // kept.
            entity.ID = _ContractHistoryDal.FindFreeID(db);
            entity.Dom_ID_RowType = (int)rowType;
            entity.Dom_ID_ActionType = (int)ContractHistoryActionType.IncreaseAndExtend;
            entity.Mat_ID = contract.Mat_ID;
            entity.FC_ID = contract.FC_ID;
            entity.Pro_ID_VahedMali = contract.Pro_ID_VahedMali;
            entity.Kar_ID_Creator = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
        }
    }
}
