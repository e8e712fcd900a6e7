/*
 * Returns NoeBargeh.FactorBargashtAzForoosh document lines as SaleBackReceptionView.
 * StoreSourceListDal.BargehLines builds them directly from the given fcId, OrgId, proIdAnbar and
 * lstGroups, with the boolean flag set to false.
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
    public class SaleBackReceptionDal
    {
        public List<SaleBackReceptionView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            return StoreSourceListDal.BargehLines<SaleBackReceptionView>(fcId, OrgId, proIdAnbar, lstGroups, db, false, NoeBargeh.FactorBargashtAzForoosh);
        }
    }
}
