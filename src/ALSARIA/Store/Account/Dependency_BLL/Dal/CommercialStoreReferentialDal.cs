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
            // Commercial stores (referential pricing) with an item that refers to this stock row.
            List<CommercialStore> result = db.CommercialStores.Where(cs => cs.CommercialStoreItems.Any(csi => csi.CommercialStoreItemRefrenceIDs.Any(r => r.KDA_ID == kdaId))).ToList();
            return result;
        }
    }
}
