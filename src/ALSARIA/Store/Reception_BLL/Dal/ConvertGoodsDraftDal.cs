using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL.Models;

namespace ALSARIA.Store.Reception_BLL.Dal
{
    /// <summary>Goods a conversion consumes from the store that no draft references yet.</summary>
    public class ConvertGoodsDraftDal
    {
        public List<ConvertGoodsDraftView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            return StoreSourceListDal.ConversionLines<ConvertGoodsDraftView>(fcId, OrgId, proIdAnbar, lstGroups, db, StoreSourceListDal.ConsumedGoodsNoe);
        }
    }
}
