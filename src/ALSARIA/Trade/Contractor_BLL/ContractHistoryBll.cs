using System.Collections.Generic;
using ALSARIA.Company_BLL.Models;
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

        /// <summary>A contract's history rows, oldest first (078 frmContractHistory).</summary>
        public List<ContractHistoryView> GetAllView(int conId, HesabdariDBDataContext db) => _ContractHistoryDal.GetAllView(conId, db);

        public int GetLastHistoryHeader(int conId, HesabdariDBDataContext db) => _ContractHistoryDal.GetLastHistoryHeader(conId, db);
    }
}
