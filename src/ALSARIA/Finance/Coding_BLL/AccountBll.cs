// حساب: the account chain of a voucher line (kol, moin, tafsili 1-4), written from its callers
// (041 ClosingTemporaryAccountsBll / ClosingPermanentAccountsBll).
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public partial class AccountBll : BLL
    {
        public AccountBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Fills Acc_Code and Acc_Title of each line from the codes and titles of its accounts
        /// (kol, moin, tafsili 1-4 that are set), joined by '-'.
        /// </summary>
        public void SetAccCode_AccTitle(List<VoucherItem> items, HesabdariDBDataContext db)
        {
            var ids = items.SelectMany(i => new int?[] { i.AI_ID_Kol, i.AI_ID_Moin, i.AI_ID_Taf1, i.AI_ID_Taf2, i.AI_ID_Taf3, i.AI_ID_Taf4 })
                .Where(i => i.HasValue && i.Value > 0).Select(i => i.Value).Distinct().ToList();
            var accounts = db.AccountItems.Where(a => ids.Contains(a.ID)).ToDictionary(a => a.ID);
            foreach (var item in items)
            {
                var chain = new int?[] { item.AI_ID_Kol, item.AI_ID_Moin, item.AI_ID_Taf1, item.AI_ID_Taf2, item.AI_ID_Taf3, item.AI_ID_Taf4 }
                    .Where(i => i.HasValue && accounts.ContainsKey(i.Value)).Select(i => accounts[i.Value]).ToList();
                item.Acc_Code = string.Join("-", chain.Select(a => a.Code));
                item.Acc_Title = string.Join("-", chain.Select(a => a.Title));
            }
        }
    }
}
