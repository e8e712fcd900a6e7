// Accounts of one level under a chosen item of the level above (the picker FrmAccountLevels),
// written from its caller: AccountItem rows of the level whose AI_ID is that item.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public class HesabFareeBll : AccountItemBaseBll
    {
        public HesabFareeBll(CurrentUserView currentUser) : base(currentUser)
        {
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
