/*
 * Builds SQL text for a combined subsidiary-ledger report and runs it through the data context,
 * returning typed rows. Every SQL fragment comes from CombinatorySubsidiaryStrings by numeric id
 * and is joined with filter values by string concatenation; no query parameters are used.
 * BuildWhere is shared by both public methods: it places a caller-supplied select text into an
 * outer template and appends one condition per active filter. GetSubsidiaryTafsiliRows uses a
 * fixed select and a fixed tail. GetSubsidiaryGroupRows first builds its select and grouping text
 * from the chosen grouping levels and account level.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ResourceStrings;

using Microsoft.EntityFrameworkCore;

#endregion

namespace Reports.CombinatorySubsidiary
{
    /// <summary>
    /// Holds no state, so one instance can serve any number of calls, and each call depends only on
    /// its filter and data context.
    /// </summary>
    internal class CombinatorySubsidiaryReportQuery
    {
        #region BuildQuery

        /// <summary>
        /// Converts the value with Convert.ToString, turning null into an empty string, then
        /// doubles each single quote as SQL text literals require. For example, 12'3 becomes 12''3.
        /// Only the Az/Ela range bounds pass through here; list values are joined as they are.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return (Convert.ToString(value) ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns the select text wrapped by template 8904, where selectQuery fills its {0} slot,
        /// followed by one fragment per active filter in a fixed order. A filter whose list is
        /// empty or whose flag is false adds nothing, so an empty filter yields just the formatted
        /// template.
        /// </summary>
        private string BuildWhere(CombinatorySubsidaryFilter filter, string selectQuery)
        {
            // Every later condition is appended straight after this text, so the template must end
            // where the next fragment can follow directly.
            string where = string.Format(CombinatorySubsidiaryStrings.Get(8904), selectQuery);


            // Each list filter uses the same shape: a prefix fragment, the values joined by
            // separator 5876, then closing fragment 5882. For lstFc = [3, 7] this adds prefix +
            // "3" + separator + "7" + closing.
            if (filter.lstFc.Any())
            {
                where += CombinatorySubsidiaryStrings.Get(10018) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.lstFc) + CombinatorySubsidiaryStrings.Get(5882);
            }

            if (filter.lstOrg.Any())
            {
                where += CombinatorySubsidiaryStrings.Get(5812) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.lstOrg) + CombinatorySubsidiaryStrings.Get(5882);
            }


            // Both date bounds are written through their default string form without escaping, and
            // both are added together under one flag.
            if (filter.IsFilterDateTime)
            {
                where += CombinatorySubsidiaryStrings.Get(5940) + filter.DateTimeFrom + CombinatorySubsidiaryStrings.Get(5982) + filter.DateTimeTo;
            }

            // As with dates, both voucher-code bounds are added only together, under
            // IsFilterVouCode.
            if (filter.IsFilterVouCode)
            {
                where += CombinatorySubsidiaryStrings.Get(10060) + filter.VouCodeFrom + CombinatorySubsidiaryStrings.Get(10098) + filter.VouCodeTo;
            }

            // List filters are independent: each non-empty list adds its own condition on top of
            // the earlier ones.
            if (filter.lstVaziat.Any())
            {
                where += CombinatorySubsidiaryStrings.Get(10136) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.lstVaziat) + CombinatorySubsidiaryStrings.Get(5882);
            }

            if (filter.lstNoe.Any())
            {
                where += CombinatorySubsidiaryStrings.Get(5888) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.lstNoe) + CombinatorySubsidiaryStrings.Get(5882);
            }


            if (filter.lstMarjaAkhz.Any())
            {
                where += CombinatorySubsidiaryStrings.Get(10194) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.lstMarjaAkhz) + CombinatorySubsidiaryStrings.Get(5882);
            }

            if (filter.lstUser.Any())
            {
                where += CombinatorySubsidiaryStrings.Get(10250) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.lstUser) + CombinatorySubsidiaryStrings.Get(5882);
            }

            //--account filters

            if (filter.lstNoeHesab.Any())
            {
                where += CombinatorySubsidiaryStrings.Get(10302) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.lstNoeHesab) + CombinatorySubsidiaryStrings.Get(5882);
            }

            // From here the account filters follow, one block per level (Kol, Moein, Taf1 to
            // Taf4), each with two modes chosen by its Is...Select flag.
            if (filter.lstGroohHesab.Any())
            {
                where += CombinatorySubsidiaryStrings.Get(10350) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.lstGroohHesab) + CombinatorySubsidiaryStrings.Get(5882);
            }


            // In select mode only the chosen list applies and the Az/Ela range is ignored. In
            // range mode the list is ignored.
            if (filter.AccountFilter.IsKolSelect)
            {
                // With select mode on and an empty list, no condition is added for this level, so
                // the level is not restricted at all.
                if (filter.AccountFilter.lstSelectedKol.Any())
                {
                    where += CombinatorySubsidiaryStrings.Get(10382) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.AccountFilter.lstSelectedKol) + CombinatorySubsidiaryStrings.Get(5882);
                }
            }
            else
            {
                // A bound is added only when Types.ToInt gives a value above zero, so a zero,
                // empty or unconvertible bound leaves that side open. For example, KolAz = 0 and
                // KolEla = 5 adds only the upper bound.
                if (Types.ToInt(filter.AccountFilter.KolAz) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(10418) + EscapeSqlText(filter.AccountFilter.KolAz) + CombinatorySubsidiaryStrings.Get(10458);
                }

                // Each range closes with fragment 10458, shared by every Az and Ela bound of every
                // level.
                if (Types.ToInt(filter.AccountFilter.KolEla) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(10466) + EscapeSqlText(filter.AccountFilter.KolEla) + CombinatorySubsidiaryStrings.Get(10458);
                }
            }

            // The Moein level follows the same two-mode rule as Kol, using its own prefix
            // fragments.
            if (filter.AccountFilter.IsMoinSelect)
            {
                if (filter.AccountFilter.lstSelectedMoin.Any())
                {
                    where += CombinatorySubsidiaryStrings.Get(10506) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.AccountFilter.lstSelectedMoin) + CombinatorySubsidiaryStrings.Get(5882);
                }
            }
            else
            {
                if (Types.ToInt(filter.AccountFilter.MoinAz) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(10542) + EscapeSqlText(filter.AccountFilter.MoinAz) + CombinatorySubsidiaryStrings.Get(10458);
                }

                if (Types.ToInt(filter.AccountFilter.MoinEla) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(10582) + EscapeSqlText(filter.AccountFilter.MoinEla) + CombinatorySubsidiaryStrings.Get(10458);
                }
            }


            // The Taf1 to Taf4 blocks repeat the same pattern. Each level has its own prefix ids,
            // while separator 5876, list closer 5882 and range closer 10458 are shared.
            if (filter.AccountFilter.IsTaf1Select)
            {
                if (filter.AccountFilter.lstSelectedTaf1.Any())
                {
                    where += CombinatorySubsidiaryStrings.Get(10622) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.AccountFilter.lstSelectedTaf1) + CombinatorySubsidiaryStrings.Get(5882);
                }
            }
            else
            {
                if (Types.ToInt(filter.AccountFilter.Taf1Az) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(10658) + EscapeSqlText(filter.AccountFilter.Taf1Az) + CombinatorySubsidiaryStrings.Get(10458);
                }

                if (Types.ToInt(filter.AccountFilter.Taf1Ela) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(10698) + EscapeSqlText(filter.AccountFilter.Taf1Ela) + CombinatorySubsidiaryStrings.Get(10458);
                }
            }

            if (filter.AccountFilter.IsTaf2Select)
            {
                if (filter.AccountFilter.lstSelectedTaf2.Any())
                {
                    where += CombinatorySubsidiaryStrings.Get(10738) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.AccountFilter.lstSelectedTaf2) + CombinatorySubsidiaryStrings.Get(5882);
                }
            }
            else
            {
                if (Types.ToInt(filter.AccountFilter.Taf2Az) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(10774) + EscapeSqlText(filter.AccountFilter.Taf2Az) + CombinatorySubsidiaryStrings.Get(10458);
                }

                if (Types.ToInt(filter.AccountFilter.Taf2Ela) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(10814) + EscapeSqlText(filter.AccountFilter.Taf2Ela) + CombinatorySubsidiaryStrings.Get(10458);
                }
            }

            if (filter.AccountFilter.IsTaf3Select)
            {
                if (filter.AccountFilter.lstSelectedTaf3.Any())
                {
                    where += CombinatorySubsidiaryStrings.Get(10854) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.AccountFilter.lstSelectedTaf3) + CombinatorySubsidiaryStrings.Get(5882);
                }
            }
            else
            {
                if (Types.ToInt(filter.AccountFilter.Taf3Az) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(10890) + EscapeSqlText(filter.AccountFilter.Taf3Az) + CombinatorySubsidiaryStrings.Get(10458);
                }

                if (Types.ToInt(filter.AccountFilter.Taf3Ela) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(10930) + EscapeSqlText(filter.AccountFilter.Taf3Ela) + CombinatorySubsidiaryStrings.Get(10458);
                }
            }

            if (filter.AccountFilter.IsTaf4Select)
            {
                if (filter.AccountFilter.lstSelectedTaf4.Any())
                {
                    where += CombinatorySubsidiaryStrings.Get(10970) + string.Join(CombinatorySubsidiaryStrings.Get(5876), filter.AccountFilter.lstSelectedTaf4) + CombinatorySubsidiaryStrings.Get(5882);
                }
            }
            else
            {
                if (Types.ToInt(filter.AccountFilter.Taf4Az) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(11006) + EscapeSqlText(filter.AccountFilter.Taf4Az) + CombinatorySubsidiaryStrings.Get(10458);
                }

                if (Types.ToInt(filter.AccountFilter.Taf4Ela) > 0)
                {
                    where += CombinatorySubsidiaryStrings.Get(11046) + EscapeSqlText(filter.AccountFilter.Taf4Ela) + CombinatorySubsidiaryStrings.Get(10458);
                }
            }

            // The returned text has no trailing clause; each caller appends its own.
            return where;
        }

        #endregion

        #region GetReport

        /// <summary>
        /// Runs the detail-row query by passing select fragment 11086 through BuildWhere and
        /// appending fragment 8104. The result is whatever ExecuteQuery maps onto
        /// CombinatorySubsidaryTafsiliView.
        /// </summary>
        public List<CombinatorySubsidaryTafsiliView> GetSubsidiaryTafsiliRows(CombinatorySubsidaryFilter filter,
            HesabdariDBDataContext db)
        {
            string query = CombinatorySubsidiaryStrings.Get(11086);

            // Fragment 8104 is appended after every filter condition, so any filter added to
            // BuildWhere lands before it.
            string where = BuildWhere(filter, query) + CombinatorySubsidiaryStrings.Get(8104);

            List<CombinatorySubsidaryTafsiliView> lst = db.ExecuteQuery<CombinatorySubsidaryTafsiliView>(where);
            return lst;
        }

        /// <summary>
        /// Builds a grouped query whose select and grouping columns depend on
        /// AccountFilter.lstGrouping and SelectedDescription.
        /// </summary>
        public List<CombinatorySubsidaryGroupView> GetSubsidiaryGroupRows(CombinatorySubsidaryFilter filter,
            HesabdariDBDataContext db)
        {
            // Stays empty unless SelectedDescription matches one of the six levels. Each branch
            // tests a different enum value, so at most one assignment takes effect.
            string hasabdariProfileFilter = "";
            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Kol)
            {
                hasabdariProfileFilter = CombinatorySubsidiaryStrings.Get(11738);
            }

            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Moein)
            {
                hasabdariProfileFilter = CombinatorySubsidiaryStrings.Get(11760);
            }

            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Taf1)
            {
                hasabdariProfileFilter = CombinatorySubsidiaryStrings.Get(11782);
            }

            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Taf2)
            {
                hasabdariProfileFilter = CombinatorySubsidiaryStrings.Get(11804);
            }

            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Taf3)
            {
                hasabdariProfileFilter = CombinatorySubsidiaryStrings.Get(11826);
            }

            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Taf4)
            {
                hasabdariProfileFilter = CombinatorySubsidiaryStrings.Get(11848);
            }

            // Template 11870 is filled with six slots, Kol through Taf4 in that order, plus the
            // profile fragment as the seventh argument. A level found in lstGrouping supplies its
            // own column fragment. Any other level gets the shared fragment 12252, so the result
            // keeps the same shape whichever levels are grouped.
            string selectQuery = string.Format(
                CombinatorySubsidiaryStrings.Get(11870),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Kol))
                    ? CombinatorySubsidiaryStrings.Get(12260)
                    : CombinatorySubsidiaryStrings.Get(12252),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Moein))
                    ? CombinatorySubsidiaryStrings.Get(12280)
                    : CombinatorySubsidiaryStrings.Get(12252),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf1))
                    ? CombinatorySubsidiaryStrings.Get(12300)
                    : CombinatorySubsidiaryStrings.Get(12252),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf2))
                    ? CombinatorySubsidiaryStrings.Get(12320)
                    : CombinatorySubsidiaryStrings.Get(12252),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf3))
                    ? CombinatorySubsidiaryStrings.Get(12340)
                    : CombinatorySubsidiaryStrings.Get(12252),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf4))
                    ? CombinatorySubsidiaryStrings.Get(12360)
                    : CombinatorySubsidiaryStrings.Get(12252), hasabdariProfileFilter);

            // The grouping text is built in fixed level order whatever order lstGrouping holds.
            // The Trim check adds separator 5876 only once something is already present, so the
            // first item has no leading separator.
            string groupby = "";
            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Kol)))
            {
                groupby = CombinatorySubsidiaryStrings.Get(12380);
            }

            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Moein)))
            {
                groupby += (groupby.Trim().Length > 0 ? CombinatorySubsidiaryStrings.Get(5876) : "") +
                           CombinatorySubsidiaryStrings.Get(12404);
            }

            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf1)))
            {
                groupby += (groupby.Trim().Length > 0 ? CombinatorySubsidiaryStrings.Get(5876) : "") +
                           CombinatorySubsidiaryStrings.Get(12428);
            }

            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf2)))
            {
                groupby += (groupby.Trim().Length > 0 ? CombinatorySubsidiaryStrings.Get(5876) : "") +
                           CombinatorySubsidiaryStrings.Get(12452);
            }

            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf3)))
            {
                groupby += (groupby.Trim().Length > 0 ? CombinatorySubsidiaryStrings.Get(5876) : "") +
                           CombinatorySubsidiaryStrings.Get(12476);
            }

            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf4)))
            {
                groupby += (groupby.Trim().Length > 0 ? CombinatorySubsidiaryStrings.Get(5876) : "") +
                           CombinatorySubsidiaryStrings.Get(12500);
            }


            // The profile fragment is always appended last. With grouping [Moein, Taf1] and
            // SelectedDescription Kol, groupby becomes 12404 + separator + 12428 + separator +
            // 11738.
            groupby += (groupby.Trim().Length > 0 ? CombinatorySubsidiaryStrings.Get(5876) : "") +
                       hasabdariProfileFilter;


            // The filters apply to the rows before grouping, because the grouping text is appended
            // after BuildWhere returns.
            string query = BuildWhere(filter, selectQuery);

            // The profile fragment appears a third time here, after fragment 12548, besides its
            // use in the select and in the grouping text. The three uses always carry the same
            // value.
            query += Environment.NewLine +
                     CombinatorySubsidiaryStrings.Get(12524) + groupby +
                     CombinatorySubsidiaryStrings.Get(12548) +
                     hasabdariProfileFilter;

            // The column set produced by the select must match CombinatorySubsidaryGroupView for
            // ExecuteQuery to map the rows.
            List<CombinatorySubsidaryGroupView> lst =
                db.ExecuteQuery<CombinatorySubsidaryGroupView>(
                    query);
            return lst;
        }

        #endregion
    }
}
