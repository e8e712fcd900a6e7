using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Account.Dependency_BLL.Dal
{
    public class CommercialStoreReferentialDal
    {
        public CommercialStoreReferentialDal()
        {
        }
  
        public List<CommercialStore> GetByKalaDarAnbar_ID(int kdaId, HesabdariDBDataContext db)
        {
            var transaction = db.OpenTransaction();

            List<CommercialStore> result = db.CommercialStore.Where(cs => cs.kol.HasValue && cs.mo.HasValue && cs.CommercialStoreDetail.Any(csd => csd.kl == "02" && csd.ReferenceCode.HasValue && (db.Store_KalaDarAnbarView().Where(kda => kda.Id == kdaId && (kda.Store_FaktorForooshId.HasValue || kda.Store_SanadHavaleId.HasValue)).Select(kda => (int?)(kda.Store_FaktorForooshId ?? kda.Store_SanadHavaleId)).Contains(csd.ReferenceCode) || db.Store_KalaDarAnbar.Any(kda => kda.ReferenceId == kdaId && kda.IsRemoveFromStore && kda.RemoveReferenceType == (int)ProjectEnums.StoreRemoveReferenceTypeEnum.CommercialStoreLoanCustomer && kda.CommercialStoreLoan.CommercialStore_Sanad_Id == cs.SanadId && kda.CommercialStoreLoan.CommercialStoreReferential.Code == csd.kol && (kda.CommercialStoreLoan.CommercialStoreReferential.CommercialStoreCode == csd.mo || csd.mo.Value == 0))))).ToList();
            db.CloseTransaction(transaction);
            return result;
        }
    }
}
