// The lists of the account-level filter (ucAccountLevels) and its pickers, written from their callers
// (frmAccountLevelMoin): moin accounts with their kol, the code shown as "kol-moin".
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_BLL.Finance
{
    public class ucAccountLevelsBll : BLL
    {
        public ucAccountLevelsBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<AccountDependencyControlView> GetHesabMoins(HesabdariDBDataContext db)
        {
            return (from m in db.AccountItems
                    join k in db.AccountItems on m.AI_ID equals k.ID
                    where m.Dom_ID_Level == (int)NoeAccountItem.Moin
                    orderby k.Code, m.Code
                    select new { m, KCode = k.Code }).ToList()
                .Select(a => new AccountDependencyControlView
                {
                    Dom_ID_Level = a.m.Dom_ID_Level,
                    AI_ID = a.m.ID,
                    AI_Code = a.KCode + "-" + a.m.Code,
                    AI_Title = a.m.Title,
                }).ToList();
        }
    }
}
