/*
 * Returns conversion lines as ConvertGoodsReceptionView through
 * StoreSourceListDal.ConversionLines, passing ProductionOutputNoe. ProductionWasteReceptionDal
 * passes that same value to ProductionLines, so changing it affects both readers.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using ALSARIA.Entity.StoreDB;
using ALSARIA.ViewEntity.Models;
using ALSARIA.ViewEntity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Store.Reception_BLL.Models;

namespace ALSARIA.Store.Reception_BLL.Dal
{
    public class ConvertGoodsReceptionDal
    {
        public List<ConvertGoodsReceptionView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            return StoreSourceListDal.ConversionLines<ConvertGoodsReceptionView>(fcId, OrgId, proIdAnbar, lstGroups, db, StoreSourceListDal.ProductionOutputNoe);
        }
    }
}
