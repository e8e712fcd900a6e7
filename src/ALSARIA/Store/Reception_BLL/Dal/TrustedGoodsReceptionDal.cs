/*
 * Lists NoeBargeh.TrustedGoodsDaryafti document lines for the given fcId, OrgId, proIdAnbar and
 * lstGroups. It asks StoreSourceListDal.BargehLines for generic StoreSourceItemView rows and
 * copies each one into a TrustedGoodsReceptionView.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity.StoreDB;
using ALSARIA.ViewEntity.Models;
using ALSARIA.ViewEntity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Store.Reception_BLL.Models;

namespace ALSARIA.Store.Reception_BLL.Dal
{
    public class TrustedGoodsReceptionDal
    {
        public List<TrustedGoodsReceptionView> GetListView(int fcId, int OrgId, int proIdAnbar, List<int> lstGroups, HesabdariDBDataContext db)
        {
            // Fields are copied one by one, so any new TrustedGoodsReceptionView field keeps its
            // default unless it is mapped here too; Selected is not set, so every row starts
            // unselected.
            return StoreSourceListDal.BargehLines<StoreSourceItemView>(fcId, OrgId, proIdAnbar, lstGroups, db, false, NoeBargeh.TrustedGoodsDaryafti)
                .Select(x => new TrustedGoodsReceptionView
                {
                    ID = x.ID, Bar_Code = x.Bar_Code, Saat = x.Saat, Tarikh = x.Tarikh, Kal_ID = x.Kal_ID, GroupName = x.GroupName,
                    Kal_Code = x.Kal_Code, Kal_Title = x.Kal_Title, Pro_ID_Unit = x.Pro_ID_Unit, Pro_Title_Unit = x.Pro_Title_Unit,
                    Dom_ID_RestorationCode = x.Dom_ID_RestorationCode, Dom_Title_RestorationCode = x.Dom_Title_RestorationCode,
                    Quantity = x.Quantity, Price = x.Price
                }).ToList();
        }
    }
}
