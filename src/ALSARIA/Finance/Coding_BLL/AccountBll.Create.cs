// حساب: resolving (and creating) the accounts of a full account code such as "11-01-0001",
// written from its callers (134 VoucherSettingBll.CreateVoucher, 123 frmLoadFromExcel).
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public partial class AccountBll
    {
        /// <summary>The kol (first level) part of a full account code.</summary>
        public string GetKol_Code(string accCode)
        {
            var config = GetCodingConfig();
            var parts = SplitCode(accCode, config, 1);
            return parts.Count > 0 ? parts[0] : "";
        }

        /// <summary>The kol of the code and the moin accounts under it.</summary>
        public List<AllStateOfAccountView> GetAllStateOfAccount(string kolCode, HesabdariDBDataContext db)
        {
            var kol = db.AccountItems.FirstOrDefault(a => a.Code == kolCode && a.Dom_ID_Level == (int)NoeAccountItem.Kol);
            if (kol == null) return new List<AllStateOfAccountView>();
            return db.AccountItems.Where(a => a.ID == kol.ID || (a.AI_ID == kol.ID && a.Dom_ID_Level == (int)NoeAccountItem.Moin))
                .Select(a => new AllStateOfAccountView { AI_ID = a.ID, AI_Code = a.Code, AI_Title = a.Title, Dom_ID_Level = a.Dom_ID_Level })
                .ToList();
        }

        /// <summary>
        /// Finds the account of each level of the line's Acc_Code (a moin under its kol, a tafsili
        /// by its level); a level that has no account yet is created under that code, with the
        /// line's title on its last level. A part made only of the default character means no
        /// account (0).
        /// </summary>
        public AccountView CreateAccount(VocherTemplateOutputModelView item, CodingConfigurationView config, int levelCount, HesabdariDBDataContext db)
        {
            return CreateAccount(item.Acc_Code, item.Acc_Title, config, levelCount, db);
        }

        public AccountView CreateAccount(string accCode, string accTitle, CodingConfigurationView config, int levelCount, HesabdariDBDataContext db)
        {
            if (levelCount <= 0) levelCount = 6;
            var parts = SplitCode(accCode, config, levelCount);
            var ids = new int[6];
            var chain = new List<AccountItem>();
            int parent = 0;
            for (int i = 0; i < parts.Count && i < 6; i++)
            {
                string code = parts[i];
                if (string.IsNullOrEmpty(code) || (!string.IsNullOrEmpty(config.DefaultCharacter) && code.Trim(config.DefaultCharacter[0]) == ""))
                    continue;
                int level = (int)NoeAccountItem.Kol + i;
                var query = db.AccountItems.Where(a => a.Code == code && a.Dom_ID_Level == level);
                if (level == (int)NoeAccountItem.Moin)
                    query = query.Where(a => a.AI_ID == parent);
                var account = query.FirstOrDefault();
                if (account == null)
                {
                    account = new AccountItem
                    {
                        ID = (db.AccountItems.Max(a => (int?)a.ID) ?? 0) + 1,
                        Code = code,
                        Title = i == parts.Count - 1 && !string.IsNullOrEmpty(accTitle) ? accTitle : code,
                        Dom_ID_Level = level,
                        AI_ID = level == (int)NoeAccountItem.Moin ? (int?)parent : null,
                        Dom_ID_Status = KolBll.ActiveStatus,
                        CodeKarbar = CurrentUser.ID,
                        TarikhSabt = PersianNowDate.NowInt(),
                        SaatSabt = (short)PersianNowDate.NowTimeInt()
                    };
                    db.AccountItems.Add(account);
                    db.SaveChanges();
                }
                ids[i] = account.ID;
                if (i == 0) parent = account.ID;
                chain.Add(account);
            }
            return new AccountView
            {
                Level1 = ids[0], Level2 = ids[1], Level3 = ids[2], Level4 = ids[3], Level5 = ids[4], Level6 = ids[5],
                Acc_Code = string.Join("-", chain.Select(a => a.Code)),
                Acc_Title = string.Join("-", chain.Select(a => a.Title))
            };
        }

        private CodingConfigurationView GetCodingConfig()
        {
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                return new CodingConfigBll(CurrentUser).GetConfig(db);
            }
        }

        /// <summary>Splits a full code by the level separator, or else by the level lengths (also the voucher row's
        /// account box, 123 ucAccountProperty).</summary>
        internal static List<string> SplitCode(string accCode, CodingConfigurationView config, int levelCount)
        {
            accCode = (accCode ?? "").Trim();
            if (!string.IsNullOrEmpty(config.LevelSeprator) && accCode.Contains(config.LevelSeprator))
                return accCode.Split(new[] { config.LevelSeprator }, System.StringSplitOptions.None).Select(p => p.Trim()).ToList();
            var lens = new[] { config.Level1_Len, config.Level2_Len, config.Level3_Len, config.Level4_Len, config.Level5_Len, config.Level6_Len };
            var parts = new List<string>();
            int pos = 0;
            for (int i = 0; i < levelCount && i < 6 && pos < accCode.Length; i++)
            {
                if (lens[i] <= 0) break;
                int len = System.Math.Min(lens[i], accCode.Length - pos);
                parts.Add(accCode.Substring(pos, len));
                pos += len;
            }
            return parts;
        }
    }
}
