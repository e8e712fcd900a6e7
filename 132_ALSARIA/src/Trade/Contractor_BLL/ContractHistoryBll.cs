using ALSARIA.Entity;
using ALSARIA.Trade.Contractor_BLL.Dal;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor_BLL
{
    /// <summary>   Business Logic Layer for ContractHistory (the extend forms of 078 read a contract's last header row). </summary>
    public class ContractHistoryBll : BLL
    {
        private readonly ContractFinishedDal _ContractHistoryDal;

        public ContractHistoryBll(CurrentUserView currentUser) : base(currentUser)
        {
            _ContractHistoryDal = new ContractFinishedDal();
        }

        public ContractHistory GetByID(int id, HesabdariDBDataContext db) => _ContractHistoryDal.GetByID(id, db);

        public int GetLastHistoryHeader(int conId, HesabdariDBDataContext db) => _ContractHistoryDal.GetLastHistoryHeader(conId, db);
    }
}
