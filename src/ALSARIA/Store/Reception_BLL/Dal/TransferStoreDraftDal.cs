using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL.Models;

namespace ALSARIA.Store.Reception_BLL.Dal
{
    /// <summary>Transfer lines leaving the store that no draft of the store references yet.</summary>
    public class TransferStoreDraftDal
    {
        public List<TransferStoreDraftView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            return StoreSourceListDal.BargehLines<TransferStoreDraftView>(fcId, OrgId, proIdAnbar, lstGroups, db, false, NoeBargeh.EnteghalBeynAnbar);
        }
    }
}
