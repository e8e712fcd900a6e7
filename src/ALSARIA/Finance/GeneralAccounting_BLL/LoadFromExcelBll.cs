/*
 * Builds the full account code, title and level IDs for one voucher item in an import from Excel.
 * ReadFcAsAccountDependencyControlView runs a raw SQL query over the account dependency views,
 * using the item's six level account IDs, and returns the matching rows. SetAccount sorts those
 * rows by level and joins their codes and titles in level order. Where a level below the first has
 * no row, it puts in a default account, and the configuration decides whether that default's code
 * is shown.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Enums;
using mbs = ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;

namespace ALSARIA.Finance.GeneralAccounting_BLL
{
    /// <summary>
    /// Business layer for voucher items imported from Excel. The constructor only passes the
    /// current user to BLL.
    /// </summary>
    public class LoadFromExcelBll : BLL
    {
        public LoadFromExcelBll(CurrentUserView c) : base(c)
        {
        }
        /// <summary>
        /// Returns the account dependency rows that match the voucher item's account at each level,
        /// together with each row's account code, title and detail-level flag.
        /// </summary>
        private List<AccountDependencyControlView> ReadFcAsAccountDependencyControlView(VoucherItemView v, HesabdariDBDataContext db)
        {
            // Builds an OR of pairs, each matching level code 448 to 453 with the item's account
            // ID in the order Kol, Moin, Taf1, Taf2, Taf3, Taf4. A row is kept only if its level
            // and account ID match one pair. The IDs are formatted straight into the SQL text.
            string levelCondition = string.Format(@"
            (([AccountDependency].[Dom_ID_Level] = 448 and [AccountDependency].[AI_ID] = {0})
                or ([AccountDependency].[Dom_ID_Level] = 449 and [AccountDependency].[AI_ID] = {1})
                or ([AccountDependency].[Dom_ID_Level] = 450 and [AccountDependency].[AI_ID] = {2})
                or ([AccountDependency].[Dom_ID_Level] = 451 and [AccountDependency].[AI_ID] = {3})
                or ([AccountDependency].[Dom_ID_Level] = 452 and [AccountDependency].[AI_ID] = {4})
                or ([AccountDependency].[Dom_ID_Level] = 453 and [AccountDependency].[AI_ID] = {5}))", v.AI_ID_Kol, v.AI_ID_Moin, v.AI_ID_Taf1, v.AI_ID_Taf2, v.AI_ID_Taf3, v.AI_ID_Taf4);
            // Placeholders are filled as {0}=459, {1}=the item's Kol ID, {2}=458 and {3}=the level
            // OR. Rows must have branch type 458 and a BelongTo value equal to either 459 or the
            // Kol ID. The Domain join matches the domain code against the dependency level written
            // as text.
            string query = string.Format(@"
        select
            [AccountDependency].[AD_ID]                    as [AD_ID]
            , [Dom_ID_Level].[DOM_ID]                    as [Dom_ID_Level]
            , [Dom_ID_Level].[Dom_Title]                 as [Dom_Title]
            , [Dom_ID_Level].[Dom_Code]                  as [Dom_Code]
            , [AccountDependency].[Dom_ID_Level]            as [AD_Level]
            , [AccountDependency].[AI_ID]                   as [AI_ID]
            , [MainAccount].[AI_Code]                    as [AI_Code]
            , [MainAccount].[AI_Title]                   as [AI_Title]
            , [MainAccount].[AI_HasTafsiliLevel1]        as [AI_HasTafsili]
        from
            [AccountDependencyView] as [AccountDependency]
            inner join [AccountInformationView] as [MainAccount] on [MainAccount].[AI_ID] = [AccountDependency].[AI_ID]
                    and [MainAccount].[Dom_ID_Nature] = [AccountDependency].[Dom_ID_Nature]
                    and [MainAccount].[Dom_ID_Level] = [AccountDependency].[Dom_ID_Level]
            inner join [Domain] as [Dom_ID_Level] on [Dom_ID_Level].[Dom_Code] = convert(nvarchar, [AccountDependency].[Dom_ID_Level])
        where
            {3}
                and [AccountDependency].[Dom_ID_BranchType] = {2}
                and ([AccountDependency].[Dom_ID_BelongTo] = {0}
                    or [AccountDependency].[Dom_ID_BelongTo] = {1})
        ", 459, v.AI_ID_Kol, 458, levelCondition);
            // The query runs when this line executes, and ToList loads the results. An item with
            // no matches gives an empty list, not null.
            return db.ExecuteQuery<AccountDependencyControlView>(query).ToList();
        }
        /// <summary>
        /// Fills an AccountControlView for the item. Level1 to Level6 hold the account ID at each
        /// level, Code joins the codes with the level separator, and Title joins the titles with "
        /// - ". The levels are handled in order, and each default's display rule checks the
        /// HasTafsili flag of the level filled just before it.
        /// </summary>
        public AccountControlView SetAccount(VoucherItemView v, HesabdariDBDataContext db)
        {
            // The number of account levels in use controls whether defaults for levels 3 to 6 are
            // written into Code and Title.
            int accountLevelCount = new mbs.AccountDefaultBll(CurrentUser).GetAccountLevelCount(db);
            CodingConfigurationView configView = new mbs.CodingConfigBll(CurrentUser).GetConfig(db);
            List<AccountDependencyControlView> accDepList = this.ReadFcAsAccountDependencyControlView(v, db);
            AccountControlView defAcc = new AccountControlView();
            // If several rows share a level, FirstOrDefault keeps only the first one returned.
            defAcc.Ko1 = accDepList.FirstOrDefault(a => a.Dom_ID_Level == (int)AccountLevelEnum.Kol);
            defAcc.Moin = accDepList.FirstOrDefault(a => a.Dom_ID_Level == (int)AccountLevelEnum.Moin);
            defAcc.Taf1 = accDepList.FirstOrDefault(a => a.Dom_ID_Level == (int)AccountLevelEnum.Taf1);
            defAcc.Taf2 = accDepList.FirstOrDefault(a => a.Dom_ID_Level == (int)AccountLevelEnum.Taf2);
            defAcc.Taf3 = accDepList.FirstOrDefault(a => a.Dom_ID_Level == (int)AccountLevelEnum.Taf3);
            defAcc.Taf4 = accDepList.FirstOrDefault(a => a.Dom_ID_Level == (int)AccountLevelEnum.Taf4);
            // Code and Title start empty so that each level can append to them. With Kol code "1",
            // Moin code "01" and separator "-", Code becomes "1-01" and Title becomes "KolTitle -
            // MoinTitle".
            defAcc.Code = string.Empty;
            defAcc.Title = string.Empty;
            AccountDependencyControlView defaultAccountObj = null;
            if (defAcc.Ko1 != null)
            {
                defAcc.Level1 = defAcc.Ko1.AI_ID;
                defAcc.Code += defAcc.Ko1.AI_Code;
                defAcc.Title += defAcc.Ko1.AI_Title;
            }
            else
            {
                // Only Kol has no default: a missing Kol gives Level1 = -1 and adds nothing to
                // Code or Title.
                defAcc.Level1 = -1;
            }
            if (defAcc.Moin != null)
            {
                defAcc.Level2 = defAcc.Moin.AI_ID;
                defAcc.Code += configView.LevelSeprator + defAcc.Moin.AI_Code;
                defAcc.Title += " - " + defAcc.Moin.AI_Title;
            }
            else
            {
                // A missing Moin is replaced by DefaultMoin, so the later HasTafsili checks read a
                // non-null object. Its code is added only when Kol exists and has a detail level.
                defAcc.Moin = defaultAccountObj = new mbs.AccountDefaultBll(CurrentUser).DefaultMoin;
                defAcc.Level2 = defaultAccountObj.AI_ID;
                if (defAcc.Ko1 != null && defAcc.Ko1.HasTafsili)
                {
                    // When RegisterSeprator is false, the default code is joined without the
                    // separator. Found accounts are always joined with the separator.
                    defAcc.Code += (configView.RegisterSeprator ? configView.LevelSeprator : string.Empty) + defaultAccountObj.AI_Code;
                    defAcc.Title += " - " + defaultAccountObj.AI_Title;
                }
            }
            if (defAcc.Taf1 != null)
            {
                defAcc.Level3 = defAcc.Taf1.AI_ID;
                defAcc.Code += configView.LevelSeprator + defAcc.Taf1.AI_Code;
                defAcc.Title += " - " + defAcc.Taf1.AI_Title;
            }
            else
            {
                defAcc.Taf1 = defaultAccountObj = new mbs.AccountDefaultBll(CurrentUser).DefaultTaf1;
                defAcc.Level3 = defaultAccountObj.AI_ID;
                // The Taf1 default is shown only if at least 3 levels are in use,
                // RegisterDefaultValue is true, and the Moin that was found or filled in has a
                // detail level.
                if (accountLevelCount >= 3)
                {
                    // The comparison to true is needed only if RegisterDefaultValue is a nullable
                    // bool. Only the Taf1 default checks this setting; the defaults at deeper
                    // levels do not.
                    if (configView.RegisterDefaultValue == true)
                    {
                        if (defAcc.Moin.HasTafsili)
                        {
                            defAcc.Code += (configView.RegisterSeprator ? configView.LevelSeprator : string.Empty) + defaultAccountObj.AI_Code;
                            defAcc.Title += " - " + defaultAccountObj.AI_Title;
                        }
                    }
                }
            }
            if (defAcc.Taf2 != null)
            {
                defAcc.Level4 = defAcc.Taf2.AI_ID;
                defAcc.Code += configView.LevelSeprator + defAcc.Taf2.AI_Code;
                defAcc.Title += " - " + defAcc.Taf2.AI_Title;
            }
            else
            {
                defAcc.Taf2 = defaultAccountObj = new mbs.AccountDefaultBll(CurrentUser).DefaultTaf2;
                defAcc.Level4 = defaultAccountObj.AI_ID;
                // The Taf2 default is shown only when at least 4 levels are in use and Taf1,
                // whether found or a default, has a detail level.
                if (accountLevelCount >= 4)
                {
                    if (defAcc.Taf1.HasTafsili)
                    {
                        defAcc.Code += (configView.RegisterSeprator ? configView.LevelSeprator : string.Empty) + defaultAccountObj.AI_Code;
                        defAcc.Title += " - " + defaultAccountObj.AI_Title;
                    }
                }
            }
            if (defAcc.Taf3 != null)
            {
                defAcc.Level5 = defAcc.Taf3.AI_ID;
                defAcc.Code += configView.LevelSeprator + defAcc.Taf3.AI_Code;
                defAcc.Title += " - " + defAcc.Taf3.AI_Title;
            }
            else
            {
                defAcc.Taf3 = defaultAccountObj = new mbs.AccountDefaultBll(CurrentUser).DefaultTaf3;
                defAcc.Level5 = defaultAccountObj.AI_ID;
                // Same rule for Taf3: at least 5 levels, and Taf2 must have a detail level.
                if (accountLevelCount >= 5)
                {
                    if (defAcc.Taf2.HasTafsili)
                    {
                        defAcc.Code += (configView.RegisterSeprator ? configView.LevelSeprator : string.Empty) + defaultAccountObj.AI_Code;
                        defAcc.Title += " - " + defaultAccountObj.AI_Title;
                    }
                }
            }
            if (defAcc.Taf4 != null)
            {
                defAcc.Level6 = defAcc.Taf4.AI_ID;
                defAcc.Code += configView.LevelSeprator + defAcc.Taf4.AI_Code;
                defAcc.Title += " - " + defAcc.Taf4.AI_Title;
            }
            else
            {
                defAcc.Taf4 = defaultAccountObj = new mbs.AccountDefaultBll(CurrentUser).DefaultTaf4;
                defAcc.Level6 = defaultAccountObj.AI_ID;
                // Same rule for Taf4: all 6 levels in use, and Taf3 must have a detail level.
                if (accountLevelCount >= 6)
                {
                    if (defAcc.Taf3.HasTafsili)
                    {
                        defAcc.Code += (configView.RegisterSeprator ? configView.LevelSeprator : string.Empty) + defaultAccountObj.AI_Code;
                        defAcc.Title += " - " + defaultAccountObj.AI_Title;
                    }
                }
            }
            // Each level property from Moin to Taf4 now holds either the row that was found or a
            // default. Only Ko1 can be null.
            return defAcc;
        }
    }
}
