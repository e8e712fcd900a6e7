using ALSARIA.Entity;
using ALSARIA.Finance.Coding_BLL.Models;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    /// <summary>
    /// حساب های پیش فرض هر سطح: حسابی از آن سطح که کدش تنها از نویسه پرکننده تنظیمات کدینگ ساخته شده است
    /// </summary>
    public class AccountDefaultBll : BLL
    {
        public AccountDefaultBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public AccountDependencyControlView DefaultMoin { get { return GetDefault(AccountLevelEnum.Moin); } }
        public AccountDependencyControlView DefaultTaf1 { get { return GetDefault(AccountLevelEnum.Taf1); } }
        public AccountDependencyControlView DefaultTaf2 { get { return GetDefault(AccountLevelEnum.Taf2); } }
        public AccountDependencyControlView DefaultTaf3 { get { return GetDefault(AccountLevelEnum.Taf3); } }
        public AccountDependencyControlView DefaultTaf4 { get { return GetDefault(AccountLevelEnum.Taf4); } }

        /// <summary>
        /// Number of levels with a length set in the coding settings.
        /// </summary>
        public int GetAccountLevelCount(HesabdariDBDataContext db)
        {
            CodingConfigurationView c = new CodingConfigBll(CurrentUser).GetConfig(db);
            return new[] { c.Level1_Len, c.Level2_Len, c.Level3_Len, c.Level4_Len, c.Level5_Len, c.Level6_Len }.Count(x => x > 0);
        }

        /// <summary>
        /// Returns the level's default account, or a view with AI_ID -1 when the level has none.
        /// </summary>
        private AccountDependencyControlView GetDefault(AccountLevelEnum level)
        {
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                string fill = new CodingConfigBll(CurrentUser).GetConfig(db).DefaultCharacter;
                AccountItem item = null;
                if (!string.IsNullOrEmpty(fill))
                {
                    item = db.AccountItems.Where(a => a.Dom_ID_Level == (int)level && a.Code != null && a.Code != "")
                        .AsEnumerable().FirstOrDefault(a => a.Code.Trim(fill[0]) == "");
                }
                if (item == null)
                    return new AccountDependencyControlView { AI_ID = -1, Dom_ID_Level = (int)level, AD_Level = (int)level, AI_Code = string.Empty, AI_Title = string.Empty };
                return new AccountDependencyControlView
                {
                    AI_ID = item.ID,
                    AI_Code = item.Code,
                    AI_Title = item.Title,
                    Dom_ID_Level = item.Dom_ID_Level,
                    AD_Level = item.Dom_ID_Level
                };
            }
        }
    }
}
