/*
 * Builds a grouped trial balance in three steps: IsValidFilter checks and fills in the filter, the
 * data layer returns rows, and rows are merged. Rows that share an account code, title and six
 * item codes are merged, their four amounts are summed, and the result is sorted by account code.
 * IsValidFilter reports the first failing rule through LastOperationResult and returns false, and
 * GetListGroup then returns null.
 */
using ALSARIA.EntityView;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Finance.AccountingReport_DAL;

namespace ALSARIA.Finance.AccountingReport_BLL
{
    public class ClsTrialBalanceBll : BLL
    {
        ClsTrialBalanceDal dReport;
        public ClsTrialBalanceBll(CurrentUserView currentUser) : base(currentUser)
        {
            dReport = new ClsTrialBalanceDal();
        }
        /// <summary>
        /// Returns null when validation fails. Otherwise the grouping runs in memory over the list
        /// the data layer returns.
        /// </summary>
        public List<TrialBalanceView> GetListGroup(TrialBalanceFilter filter, HesabdariDBDataContext db)
        {
            if (!IsValidFilter(filter)) return null;
            List<TrialBalanceView> TrialBalances = dReport.GetList(filter, db);
            // Example: two rows with the same code, title and six item codes, with FDebit 100 and
            // 250, become one row with FDebit 350. Rows that differ only in Ai_Code4 stay
            // separate. Properties that are neither in the key nor summed keep their defaults.
            List<TrialBalanceView> result = TrialBalances
                       .GroupBy(g => new
                       {
                           g.Acc_Code,
                           g.Acc_Title,
                           g.Ai_Code1,
                           g.Ai_Code2,
                           g.Ai_Code3,
                           g.Ai_Code4,
                           g.Ai_Code5,
                           g.Ai_Code6,
                       })
                       .Select(g => new TrialBalanceView()
                       {
                           Ai_Code1 = g.Key.Ai_Code1,
                           Ai_Code2 = g.Key.Ai_Code2,
                           Ai_Code3 = g.Key.Ai_Code3,
                           Ai_Code4 = g.Key.Ai_Code4,
                           Ai_Code5 = g.Key.Ai_Code5,
                           Ai_Code6 = g.Key.Ai_Code6,
                           Acc_Title = g.Key.Acc_Title,
                           Acc_Code = g.Key.Acc_Code,
                           FDebit = g.Sum(ss => ss.FDebit),
                           FCredit = g.Sum(ss => ss.FCredit),
                           TDebit = g.Sum(ss => ss.TDebit),
                           TCredit = g.Sum(ss => ss.TCredit),
                       })
                       .OrderBy(b => b.Acc_Code)
                       .ToList();
            return result;
        }
        /// <summary>
        /// The order of checks decides which message is set. A null AccountFilter returns before
        /// any account list is filled in, although lstUser has already been replaced.
        /// </summary>
        public bool IsValidFilter(TrialBalanceFilter filter)
        {
            if (filter == null)
            {
                LastOperationResult.FarsiMessage = FarsiMessages.NullFilter;
                return false;
            }
            if (filter.lstUser == null) filter.lstUser = new List<int>();
            if (filter.AccountFilter == null)
            {
                LastOperationResult.FarsiMessage = FarsiMessages.NullAccountCodeFilter;
                return false;
            }
            if (filter.AccountFilter.lstSelectedKol == null) filter.AccountFilter.lstSelectedKol = new List<int>();
            if (filter.AccountFilter.lstSelectedMoin == null) filter.AccountFilter.lstSelectedMoin = new List<int>();
            if (filter.AccountFilter.lstSelectedTaf1 == null) filter.AccountFilter.lstSelectedTaf1 = new List<int>();
            if (filter.AccountFilter.lstSelectedTaf2 == null) filter.AccountFilter.lstSelectedTaf2 = new List<int>();
            if (filter.AccountFilter.lstSelectedTaf3 == null) filter.AccountFilter.lstSelectedTaf3 = new List<int>();
            if (filter.AccountFilter.lstSelectedTaf4 == null) filter.AccountFilter.lstSelectedTaf4 = new List<int>();
            // With IsKolSelect set, the list of selected Kol ids must not be empty. Without it,
            // both KolAz and KolEla must pass the Types.IsNull check.
            if (filter.AccountFilter.IsKolSelect)
            {
                if (!filter.AccountFilter.lstSelectedKol.Any())
                {
                    LastOperationResult.FarsiMessage = FarsiMessages.NullAccountKol;
                    return false;
                }
            }
            else
            {
                if (Types.IsNull(filter.AccountFilter.KolAz) || Types.IsNull(filter.AccountFilter.KolEla))
                {
                    LastOperationResult.FarsiMessage = FarsiMessages.NullAccountKolAzEla;
                    return false;
                }
            }
            // lstGrouping is checked only when ShowGrouping is on. It is never replaced with an
            // empty list, so it can stay null when grouping is off.
            if (filter.AccountFilter.ShowGrouping)
            {
                if (filter.AccountFilter.lstGrouping == null || !filter.AccountFilter.lstGrouping.Any())
                {
                    LastOperationResult.FarsiMessage = FarsiMessages.NullAccountGroup;
                    return false;
                }
            }
            return true;
        }
    }
}
