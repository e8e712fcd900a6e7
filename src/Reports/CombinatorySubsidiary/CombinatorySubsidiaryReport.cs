/*
 * Filters joined voucher rows by six account levels (Kol, Moien, Tafsili to Tafsili4) and turns
 * the rows that pass into flat detail rows or grouped totals. A row passes when, at each level,
 * its account item is among the selected IDs or its numeric code lies within the from/to bounds
 * held in a CombinatorySubsidaryFilter. For grouped output, SubsidiaryGrouping.GroupingKey keeps
 * only the codes of the levels listed in lstGrouping plus one description title, and ToGroupView
 * sums debit and credit for each key. SubsidiaryProjections holds the row mappings and level tests
 * and caches their delegates in static fields shared by every call. Both Matches methods,
 * GroupingKey and ToGroupView read Filter, so it must be set before any of them runs.
 */
using ALSARIA.EntityView;
using ALSARIA.Entity;
using System;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System.Linq;

namespace Reports.CombinatorySubsidiary
{
    /// <summary>
    /// Holds only nested helpers, and each of them takes the same eight-part joined row: ai1 to ai6
    /// are the account items of Kol, Moien and Tafsili to Tafsili4 (the order GroupingKey reads
    /// them in), vou is the voucher and vi is the voucher line.
    /// </summary>
    internal class CombinatorySubsidiaryReport
    {
        /// <summary>
        /// Mappings and level tests that read no instance data, so the single Instance can serve as
        /// the target of every delegate cached in the static fields below.
        /// </summary>
        [Serializable]
        private sealed class SubsidiaryProjections
        {
            /// <summary>
            /// Set by the static constructor before any static member is first reached, so the
            /// delegates built in GroupingKey and ToGroupView always bind to a non-null object.
            /// </summary>
            public static readonly SubsidiaryProjections Instance;

            public static Func<VoucherJoinRow<AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, Voucher, VoucherItem>, CombinatorySubsidaryTafsiliView> TafsiliViewSelector;

            /// <summary>
            /// Cache for the Kol test used while building group keys: it stays null until
            /// GroupingKey first needs it, then holds a delegate over Instance.IsKolGrouping for
            /// every later call, whatever the filter, because the test never reads the filter.
            /// </summary>
            public static Func<NoeAccountItem, bool> KolGroupingPredicate;

            public static Func<NoeAccountItem, bool> MoinGroupingPredicate;

            public static Func<NoeAccountItem, bool> Taf1GroupingPredicate;

            public static Func<NoeAccountItem, bool> Taf2GroupingPredicate;

            public static Func<NoeAccountItem, bool> Taf3GroupingPredicate;

            public static Func<NoeAccountItem, bool> Taf4GroupingPredicate;

            public static Func<
				VoucherJoinRow<AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, Voucher, VoucherItem>,
				AccountedVoucherLine<VoucherItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem>
				> ItemRowSelector;

            /// <summary>
            /// A second set of caches for the same level tests, filled by ToGroupView rather than
            /// GroupingKey; each GroupCode test returns the same result as its Grouping twin.
            /// </summary>
            public static Func<NoeAccountItem, bool> KolGroupCodePredicate;

            public static Func<NoeAccountItem, bool> MoinGroupCodePredicate;

            public static Func<NoeAccountItem, bool> Taf1GroupCodePredicate;

            public static Func<NoeAccountItem, bool> Taf2GroupCodePredicate;

            public static Func<NoeAccountItem, bool> Taf3GroupCodePredicate;

            public static Func<NoeAccountItem, bool> Taf4GroupCodePredicate;

            /// <summary>
            /// Selector that ToGroupView passes to Enumerable.Sum to total a group's debit; it is
            /// created on first use and reused after that.
            /// </summary>
            public static Func<
				AccountedVoucherLine<VoucherItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem>, decimal
				> DebitSelector;

            public static Func<
				AccountedVoucherLine<VoucherItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem>, decimal
				> CreditSelector;

            static SubsidiaryProjections()
            {
                Instance = new SubsidiaryProjections();
            }

            /// <summary>
            /// Flattens one joined row into a detail line holding the voucher ID, code and Tarikh
            /// (into Vou_DateTime), the line's account code and title, serial number, description
            /// and amounts, and the code of each of the six levels. It dereferences every ai
            /// member, so all six account items must be non-null.
            /// </summary>
            internal CombinatorySubsidaryTafsiliView ToTafsiliView(
				VoucherJoinRow<AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, Voucher, VoucherItem>
				a
                )
            {
                return new CombinatorySubsidaryTafsiliView
                {
                    Vou_ID = a.vou.ID,
                    Vou_Code = a.vou.Code,
                    Vou_DateTime = a.vou.Tarikh,
                    Acc_Code = a.vi.Acc_Code,
                    Acc_Title = a.vi.Acc_Title,
                    Ai_Code1 = a.ai1.Code,
                    Ai_Code2 = a.ai2.Code,
                    Ai_Code3 = a.ai3.Code,
                    Ai_Code4 = a.ai4.Code,
                    Ai_Code5 = a.ai5.Code,
                    Ai_Code6 = a.ai6.Code,
                    SerialNo = a.vi.SerialNo,
                    VI_Title = a.vi.Title,
                    Debit = a.vi.Debit,
                    Credit = a.vi.Credit
                };
            }

            /// <summary>
            /// Each test compares by enum equality. GroupingKey applies it through Enumerable.Any,
            /// so a level counts as chosen when it appears anywhere in lstGrouping, and repeating
            /// it in the list changes nothing.
            /// </summary>
            internal bool IsKolGrouping(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Kol);

            internal bool IsMoinGrouping(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Moien);

            internal bool IsTaf1Grouping(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Tafsili);

            internal bool IsTaf2Grouping(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Tafsili2);

            internal bool IsTaf3Grouping(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Tafsili3);

            internal bool IsTaf4Grouping(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Tafsili4);

            /// <summary>
            /// Drops the voucher and keeps the voucher line with its six account items, which is
            /// the shape whose groups ToGroupView totals through GetDebit and GetCredit.
            /// </summary>
            internal AccountedVoucherLine<VoucherItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem> ToItemRow(
				VoucherJoinRow<AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, Voucher, VoucherItem> 
					a
                )
            {
                return new AccountedVoucherLine<VoucherItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem>(
					a.vi,
					a.ai1,
					a.ai2,
					a.ai3,
					a.ai4,
					a.ai5,
					a.ai6
                );
            }

            /// <summary>
            /// ToGroupView uses these tests to decide which key codes to show; they give the same
            /// answers as the IsXGrouping tests above but are cached in their own fields.
            /// </summary>
            internal bool IsKolGroupCode(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Kol);

            internal bool IsMoinGroupCode(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Moien);

            internal bool IsTaf1GroupCode(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Tafsili);

            internal bool IsTaf2GroupCode(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Tafsili2);

            internal bool IsTaf3GroupCode(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Tafsili3);

            internal bool IsTaf4GroupCode(NoeAccountItem aa) => aa.Equals(NoeAccountItem.Tafsili4);

            /// <summary>
            /// Returns the line's raw Debit and Credit as stored, with no sign change or rounding
            /// before they are summed.
            /// </summary>
            internal decimal GetDebit(
				AccountedVoucherLine<VoucherItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem> ss
            ) => ss.vi.Debit;

            internal decimal GetCredit(
				AccountedVoucherLine<VoucherItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem> ss
            ) => ss.vi.Credit;
        }

        /// <summary>
        /// Row filter driven by Filter: Matches checks the six levels in order and returns at the
        /// first level that fails, so the codes of later levels are never parsed for a rejected
        /// row.
        /// </summary>
        private sealed class AccountRangeFilter
        {
            /// <summary>
            /// Must be assigned before Matches runs, because Matches reads Filter.AccountFilter
            /// with no null check.
            /// </summary>
            public CombinatorySubsidaryFilter Filter;

            internal bool Matches(
				VoucherJoinRow<AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, Voucher, VoucherItem>
					a
			)
            {
                // In select mode a row passes only if ai1.ID is in lstSelectedKol, so an empty
                // list rejects every row, unlike the other five levels. In range mode both bounds
                // always apply and are inclusive, since the negated greater-than is a
                // less-or-equal: KolAz 10 and KolEla 20 keep codes 10 through 20. Convert.ToInt32
                // parses the code string, so a non-numeric code throws FormatException and a null
                // code counts as 0.
                if (
					!(
						Filter.AccountFilter.IsKolSelect
							? Filter.AccountFilter.lstSelectedKol.Contains(a.ai1.ID)
							: (
								Convert.ToInt32(a.ai1.Code)
									>= Filter.AccountFilter.KolAz.ToInt() && !(
											Convert.ToInt32(a.ai1.Code)
												> Filter.AccountFilter.KolEla.ToInt()
										)
							)
				)
				)
				{
                    return false;
                }

                // Read the nested ternary as: select mode ? (list empty ? pass : ID in list) :
                // range check. At this level and at every Tafsili level, an empty selection passes
                // all rows, and an empty bound string leaves that side open: with MoinAz "" and
                // MoinEla "20", code "15" passes and "25" fails.
                if (
					!(
					Filter.AccountFilter.IsMoinSelect
                    ? Filter.AccountFilter.lstSelectedMoin.Any()
                    ? Filter.AccountFilter.lstSelectedMoin.Contains(a.ai2.ID)
                    : true
                    : (
						(
							Filter.AccountFilter.MoinAz.Length <= 0
							|| Convert.ToInt32(a.ai2.Code)
								>= Filter.AccountFilter.MoinAz.ToInt()
						)
                        && (
							Filter.AccountFilter.MoinEla.Length <= 0
							|| Convert.ToInt32(a.ai2.Code)
								<= Filter.AccountFilter.MoinEla.ToInt()
						)
			)
				)
				)
				{
                    return false;
                }

                // The next four checks repeat the Moien rule for Tafsili, Tafsili2, Tafsili3 and
                // Tafsili4 on ai3, ai4, ai5 and ai6, each with its own list and bounds.
                if (
					!(
					Filter.AccountFilter.IsTaf1Select
						? Filter.AccountFilter.lstSelectedTaf1.Any()
							? Filter.AccountFilter.lstSelectedTaf1.Contains(a.ai3.ID)
							: true
						: (
							(
								Filter.AccountFilter.Taf1Az.Length <= 0
								|| Convert.ToInt32(a.ai3.Code)
									>= Filter.AccountFilter.Taf1Az.ToInt()
							)
							&& (
								Filter.AccountFilter.Taf1Ela.Length <= 0
								|| Convert.ToInt32(a.ai3.Code)
									<= Filter.AccountFilter.Taf1Ela.ToInt()
							)
						)
				)
				)
				{
                    return false;
                }

                if (
					!(
					Filter.AccountFilter.IsTaf2Select
						? Filter.AccountFilter.lstSelectedTaf2.Any()
							? Filter.AccountFilter.lstSelectedTaf2.Contains(a.ai4.ID)
							: true
						: (
							(
								Filter.AccountFilter.Taf2Az.Length <= 0
								|| Convert.ToInt32(a.ai4.Code)
									>= Filter.AccountFilter.Taf2Az.ToInt()
							)
							&& (
								Filter.AccountFilter.Taf2Ela.Length <= 0
								|| Convert.ToInt32(a.ai4.Code)
									<= Filter.AccountFilter.Taf2Ela.ToInt()
							)
						)
				)
				)
				{
                    return false;
                }

                if (
					!(
					Filter.AccountFilter.IsTaf3Select
						? Filter.AccountFilter.lstSelectedTaf3.Any()
							? Filter.AccountFilter.lstSelectedTaf3.Contains(a.ai5.ID)
							: true
						: (
							(
								Filter.AccountFilter.Taf3Az.Length <= 0
								|| Convert.ToInt32(a.ai5.Code)
									>= Filter.AccountFilter.Taf3Az.ToInt()
							)
							&& (
								Filter.AccountFilter.Taf3Ela.Length <= 0
								|| Convert.ToInt32(a.ai5.Code)
									<= Filter.AccountFilter.Taf3Ela.ToInt()
							)
						)
				)
				)
				{
                    return false;
                }

                if (
					!(
					Filter.AccountFilter.IsTaf4Select
						? Filter.AccountFilter.lstSelectedTaf4.Any()
							? Filter.AccountFilter.lstSelectedTaf4.Contains(a.ai6.ID)
							: true
						: (
							(
								Filter.AccountFilter.Taf4Az.Length <= 0
								|| Convert.ToInt32(a.ai6.Code)
									>= Filter.AccountFilter.Taf4Az.ToInt()
							)
							&& (
								Filter.AccountFilter.Taf4Ela.Length <= 0
								|| Convert.ToInt32(a.ai6.Code)
									<= Filter.AccountFilter.Taf4Ela.ToInt()
							)
						)
				)
				)
				{
                    return false;
                }

                // Reached only when all six levels have passed.
                return true;
            }
        }

        /// <summary>
        /// Filter, key builder and totaler for the grouped report; Matches applies the same six
        /// level rules as AccountRangeFilter.Matches, against this instance's own Filter.
        /// </summary>
        private sealed class SubsidiaryGrouping
        {
            /// <summary>
            /// GroupingKey and ToGroupView both read lstGrouping from here, so leaving it unchanged
            /// between keying and projecting keeps the codes shown in each view in line with the
            /// keys that formed the groups.
            /// </summary>
            public CombinatorySubsidaryFilter Filter;

            internal bool Matches(
				VoucherJoinRow<AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, Voucher, VoucherItem>
					a
            )
            {
                // Same Kol rule as in AccountRangeFilter: a Kol selection with no IDs rejects
                // every row, and range mode always applies both bounds.
                if (
					!(
						Filter.AccountFilter.IsKolSelect
							? Filter.AccountFilter.lstSelectedKol.Contains(a.ai1.ID)
							: (
								Convert.ToInt32(a.ai1.Code)
									>= Filter.AccountFilter.KolAz.ToInt() && !(
											Convert.ToInt32(a.ai1.Code)
												> Filter.AccountFilter.KolEla.ToInt()
										)
							)
				)
				)
				{
                    return false;
                }

                // From Moien on, an empty selected list or an empty bound string imposes no limit,
                // exactly as in AccountRangeFilter.
                if (
					!(
					Filter.AccountFilter.IsMoinSelect
                    ? Filter.AccountFilter.lstSelectedMoin.Any()
                    ? Filter.AccountFilter.lstSelectedMoin.Contains(a.ai2.ID)
                    : true
                    : (
						(
							Filter.AccountFilter.MoinAz.Length <= 0
							|| Convert.ToInt32(a.ai2.Code)
								>= Filter.AccountFilter.MoinAz.ToInt()
						)
                        && (
							Filter.AccountFilter.MoinEla.Length <= 0
							|| Convert.ToInt32(a.ai2.Code)
								<= Filter.AccountFilter.MoinEla.ToInt()
						)
			)
				)
				)
				{
                    return false;
                }

                if (
					!(
					Filter.AccountFilter.IsTaf1Select
						? Filter.AccountFilter.lstSelectedTaf1.Any()
							? Filter.AccountFilter.lstSelectedTaf1.Contains(a.ai3.ID)
							: true
						: (
							(
								Filter.AccountFilter.Taf1Az.Length <= 0
								|| Convert.ToInt32(a.ai3.Code)
									>= Filter.AccountFilter.Taf1Az.ToInt()
							)
							&& (
								Filter.AccountFilter.Taf1Ela.Length <= 0
								|| Convert.ToInt32(a.ai3.Code)
									<= Filter.AccountFilter.Taf1Ela.ToInt()
							)
						)
				)
				)
				{
                    return false;
                }

                if (
					!(
					Filter.AccountFilter.IsTaf2Select
						? Filter.AccountFilter.lstSelectedTaf2.Any()
							? Filter.AccountFilter.lstSelectedTaf2.Contains(a.ai4.ID)
							: true
						: (
							(
								Filter.AccountFilter.Taf2Az.Length <= 0
								|| Convert.ToInt32(a.ai4.Code)
									>= Filter.AccountFilter.Taf2Az.ToInt()
							)
							&& (
								Filter.AccountFilter.Taf2Ela.Length <= 0
								|| Convert.ToInt32(a.ai4.Code)
									<= Filter.AccountFilter.Taf2Ela.ToInt()
							)
						)
				)
				)
				{
                    return false;
                }

                if (
					!(
					Filter.AccountFilter.IsTaf3Select
						? Filter.AccountFilter.lstSelectedTaf3.Any()
							? Filter.AccountFilter.lstSelectedTaf3.Contains(a.ai5.ID)
							: true
						: (
							(
								Filter.AccountFilter.Taf3Az.Length <= 0
								|| Convert.ToInt32(a.ai5.Code)
									>= Filter.AccountFilter.Taf3Az.ToInt()
							)
							&& (
								Filter.AccountFilter.Taf3Ela.Length <= 0
								|| Convert.ToInt32(a.ai5.Code)
									<= Filter.AccountFilter.Taf3Ela.ToInt()
							)
						)
				)
				)
				{
                    return false;
                }

                if (
					!(
					Filter.AccountFilter.IsTaf4Select
						? Filter.AccountFilter.lstSelectedTaf4.Any()
							? Filter.AccountFilter.lstSelectedTaf4.Contains(a.ai6.ID)
							: true
						: (
							(
								Filter.AccountFilter.Taf4Az.Length <= 0
								|| Convert.ToInt32(a.ai6.Code)
									>= Filter.AccountFilter.Taf4Az.ToInt()
							)
							&& (
								Filter.AccountFilter.Taf4Ela.Length <= 0
								|| Convert.ToInt32(a.ai6.Code)
									<= Filter.AccountFilter.Taf4Ela.ToInt()
							)
						)
				)
				)
				{
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Builds the key from six level codes and one title. A level's code is kept only when
            /// that level is in lstGrouping; otherwise it becomes "", so rows that differ only at
            /// that level merge. With lstGrouping {Kol, Moien}, a row with Kol code 11 and Moien
            /// code 101 keys as ("11","101","","","","",title). An empty lstGrouping blanks all six
            /// codes and leaves rows split by title alone.
            /// </summary>
            internal SubsidiaryGroupKey<string, string, string, string, string, string, string> GroupingKey(
				VoucherJoinRow<AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, Voucher, VoucherItem>
					a
                )
            {
                // The seventh part is the title of the level named by SelectedDescription, or ""
                // when it names none of the six. Because the title is part of the key, rows that
                // share the chosen codes but carry different titles at that level form separate
                // groups. For example, grouping by Kol with the description taken from Tafsili
                // yields one group per Tafsili title under each Kol code.
                return new SubsidiaryGroupKey<string, string, string, string, string, string, string>(
					Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.KolGroupingPredicate
                            ?? (
								SubsidiaryProjections.KolGroupingPredicate = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsKolGrouping)
							)
					)
						? a.ai1.Code
						: "",
					Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.MoinGroupingPredicate
                            ?? (
								SubsidiaryProjections.MoinGroupingPredicate = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsMoinGrouping)
							)
					)
						? a.ai2.Code
						: "",
					Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.Taf1GroupingPredicate
                            ?? (
								SubsidiaryProjections.Taf1GroupingPredicate = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsTaf1Grouping)
							)
					)
						? a.ai3.Code
						: "",
					Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.Taf2GroupingPredicate
                            ?? (
								SubsidiaryProjections.Taf2GroupingPredicate = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsTaf2Grouping)
							)
					)
						? a.ai4.Code
						: "",
					Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.Taf3GroupingPredicate
                            ?? (
								SubsidiaryProjections.Taf3GroupingPredicate
                                    = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsTaf3Grouping)
							)
					)
						? a.ai5.Code
						: "",
					Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.Taf4GroupingPredicate
                            ?? (SubsidiaryProjections.Taf4GroupingPredicate = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsTaf4Grouping))
					)
						? a.ai6.Code
						: "",
					Filter.AccountFilter.SelectedDescription == NoeAccountItem.Kol
						? a.ai1.Title
                        : Filter.AccountFilter.SelectedDescription
                        == NoeAccountItem.Moien ? a.ai2.Title
                        : Filter.AccountFilter.SelectedDescription
                        == NoeAccountItem.Tafsili ? a.ai3.Title
                        : Filter.AccountFilter.SelectedDescription
                        == NoeAccountItem.Tafsili2 ? a.ai4.Title
                        : Filter.AccountFilter.SelectedDescription
                        == NoeAccountItem.Tafsili3 ? a.ai5.Title
                        : Filter.AccountFilter.SelectedDescription
                        == NoeAccountItem.Tafsili4 ? a.ai6.Title
                        : ""
				);
            }

            /// <summary>
            /// Turns one group into a report line. Codes of levels in lstGrouping are copied from
            /// the key and the rest are left "", the title is taken straight from the key, and
            /// Debit and Credit are the sums of the raw amounts of the group's lines. A group
            /// always holds at least one line, and decimal addition throws OverflowException if a
            /// total goes beyond the decimal range.
            /// </summary>
            internal CombinatorySubsidaryGroupView ToGroupView(
				IGrouping<SubsidiaryGroupKey<string, string, string, string, string, string, string>, AccountedVoucherLine<VoucherItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem, AccountItem>>
					gro
            )
            {
                // Each predicate and selector is created on first use and stored in its static
                // field, so every later group reuses the same delegate instead of allocating a new
                // one.
                return new CombinatorySubsidaryGroupView
                {
                    Ai_Code1 = Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.KolGroupCodePredicate
                                ?? (
									SubsidiaryProjections.KolGroupCodePredicate
                                        = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsKolGroupCode)
								)
					)
						? gro.Key.Ai_Code1
						: "",
					Ai_Code2 = Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.MoinGroupCodePredicate
                                ?? (
									SubsidiaryProjections.MoinGroupCodePredicate
                                        = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsMoinGroupCode)
								)
					)
						? gro.Key.Ai_Code2
						: "",
					Ai_Code3 = Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.Taf1GroupCodePredicate
                                ?? (
									SubsidiaryProjections.Taf1GroupCodePredicate
                                        = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsTaf1GroupCode)
								)
					)
						? gro.Key.Ai_Code3
						: "",
					Ai_Code4 = Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.Taf2GroupCodePredicate
                                ?? (
									SubsidiaryProjections.Taf2GroupCodePredicate
                                        = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsTaf2GroupCode)
								)
					)
						? gro.Key.Ai_Code4
						: "",
					Ai_Code5 = Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.Taf3GroupCodePredicate
                                ?? (
									SubsidiaryProjections.Taf3GroupCodePredicate
                                        = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsTaf3GroupCode)
								)
					)
						? gro.Key.Ai_Code5
						: "",
					Ai_Code6 = Enumerable.Any(
						Filter.AccountFilter.lstGrouping,
						SubsidiaryProjections.Taf4GroupCodePredicate
                                ?? (
									SubsidiaryProjections.Taf4GroupCodePredicate
                                        = new Func<NoeAccountItem, bool>(SubsidiaryProjections.Instance.IsTaf4GroupCode)
								)
					)
						? gro.Key.Ai_Code6
						: "",
					Acc_Title = gro.Key.Acc_Title,
					Debit = Enumerable.Sum(
						gro,
						SubsidiaryProjections.DebitSelector
                            ?? (
								SubsidiaryProjections.DebitSelector
                                    = new Func<
										AccountedVoucherLine<
											VoucherItem,
											AccountItem,
											AccountItem,
											AccountItem,
											AccountItem,
											AccountItem,
											AccountItem
										>,
										decimal
									>(SubsidiaryProjections.Instance.GetDebit)
							)
					),
					Credit = Enumerable.Sum(
						gro,
						SubsidiaryProjections.CreditSelector
                            ?? (
								SubsidiaryProjections.CreditSelector
                                    = new Func<
										AccountedVoucherLine<
											VoucherItem,
											AccountItem,
											AccountItem,
											AccountItem,
											AccountItem,
											AccountItem,
											AccountItem
										>,
										decimal
									>(SubsidiaryProjections.Instance.GetCredit)
							)
					)
                };
            }
        }
    }
}
