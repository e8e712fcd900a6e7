// AccountItem rows at any level, written from its callers (102 frmBanksAdd: a free code at a level for a
// detail type, renaming the item linked to a bank account; 125 frmAccountCodesReportDetail: items by ids).
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public class AccountItemBll : AccountItemBaseBll
    {
        public AccountItemBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>One more than the largest numeric code of the level's items of that detail type.</summary>
        public string FindFreeCode(NoeAccountItem level, NoeHesab tafsiliType, HesabdariDBDataContext db)
        {
            var codes = db.AccountItems.Where(a => a.Dom_ID_Level == (int)level && a.Dom_ID_TafsiliType == (int)tafsiliType)
                .Select(a => a.Code).ToList();
            long max = codes.Select(c => long.TryParse(c, out long n) ? n : 0).DefaultIfEmpty(0).Max();
            return (max + 1).ToString();
        }

        public void UpdateTitle(int id, string title, string description, HesabdariDBDataContext db)
        {
            AccountItem item = GetByID(id, db);
            item.Title = title;
            if (description != null)
                item.Description = description;
            db.SaveChanges();
        }

        /// <summary>The items of the given ids (125 frmAccountCodesReportDetail titles the chain with them).</summary>
        public System.Collections.Generic.List<AccountItem> GetByIDs(System.Collections.Generic.List<int> ids, HesabdariDBDataContext db)
        {
            return db.AccountItems.Where(a => ids.Contains(a.ID)).ToList();
        }
    }
}
