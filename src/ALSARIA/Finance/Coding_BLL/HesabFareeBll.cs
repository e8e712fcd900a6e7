// Accounts of one level under a chosen item of the level above (the picker FrmAccountLevels),
// written from its caller: AccountItem rows of the level whose AI_ID is that item.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public class HesabFareeBll : AccountItemBaseBll
    {
        public HesabFareeBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>Saves a new item of a level under parent (null: the item's own AI_ID), with the next free ID; true when saved.</summary>
        public bool Add(AccountItem entity, int? parentId, HesabdariDBDataContext db)
        {
            entity.ID = (db.AccountItems.Max(a => (int?)a.ID) ?? 0) + 1;
            if (parentId != null)
                entity.AI_ID = parentId;
            entity.Dom_ID_Status = entity.Dom_ID_Status ?? KolBll.ActiveStatus;
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)PersianNowDate.NowTimeInt();
            db.AccountItems.Add(entity);
            return db.SaveChanges() > 0;
        }

        public List<HesabFreeView> GetAllView(NoeAccountItem level, int parentId, HesabdariDBDataContext db)
        {
            return db.AccountItems.Where(a => a.Dom_ID_Level == (int)level && (parentId <= 0 || a.AI_ID == parentId))
                .OrderBy(a => a.Code)
                .Select(a => new HesabFreeView { ID = a.ID, Code = a.Code, Title = a.Title, AI_ID = a.AI_ID, Description = a.Description })
                .ToList();
        }
    }
}
