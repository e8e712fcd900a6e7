/*
 * Filters the account card rows held in memory and binds the rows of one detail account at a time
 * to the result grid. ApplyFilters works on whichever of the two modes is checked. It copies that
 * mode's full list, narrows it by status, code or date range, Kol, Moin and detail-account
 * pickers, and collects the distinct ids that remain. It then resets that mode's index and count
 * and calls BindLedgerRows. BindLedgerRows uses the index and count to pick one id, sorts its rows
 * by date and gives each row a running balance.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.ViewEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Resource;

namespace ALSARIA.Finance.CorporateAccounting.Reports
{
    public partial class FrmKartHesab : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// Rebuilds the filtered list, id list, index and count for the checked mode and then
        /// binds. If neither mode is checked, nothing changes. Each filter step replaces the list
        /// with a new one, so the steps narrow the rows one after another.
        /// </summary>
        private void ApplyFilters()
        {
            if (rbTafsiliMode.Checked)
            {
                //اگر تفصیل بود
                if (FullTafsiliList == null)
                {
                    // A null full list is replaced by an empty one so the copy below works. Every
                    // filter then yields nothing and the count ends at 0.
                    FullTafsiliList = new List<KartHesabTafsili>();
                }

                // Filtering starts from a fresh copy of the full list, so repeated calls always
                // work from all rows and never from an earlier result.
                FilteredTafsiliList = FullTafsiliList.ToList();

                // One status filter always applies: the first radio, the second radio, or
                // otherwise the cached predicate for the remaining case.
                if (rbFilterModeFirst.Checked)
                {
                    FilteredTafsiliList = FilteredTafsiliList.Where(PredicateCache.Instance.HasStatusOneOrTwo).ToList();
                }
                else if (rbFilterModeSecond.Checked)
                {
                    FilteredTafsiliList = FilteredTafsiliList.Where(PredicateCache.Instance.HasStatusOne).ToList();
                }
                else
                {
                    FilteredTafsiliList = FilteredTafsiliList.Where(PredicateCache.Instance.HasStatusTwo).ToList();
                }

                if (rbCodeRange.Checked)
                {
                    // The code filter needs a From value above 0. Both above 0 gives CodeInRange,
                    // and From alone gives CodeFromOrAbove. To alone, for example From 0 and To
                    // 50, applies no code filter.
                    if (CodeFromBox.IntegerValue > 0 && CodeToBox.IntegerValue > 0)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(CodeInRange).ToList();
                    }
                    else if (CodeFromBox.IntegerValue > 0)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(CodeFromOrAbove).ToList();
                    }

                }

                if (rbDateRange.Checked)
                {
                    // A date bound counts as given only when GetIntegerDate returns more than
                    // 13000000. As with codes, a To date without a From date filters nothing.
                    if (DateFromPicker.GetIntegerDate() > 13000000 && DateToPicker.GetIntegerDate() > 13000000)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(DateInRange).ToList();
                    }
                    else if (DateFromPicker.GetIntegerDate() > 13000000)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(DateFromOrLater).ToList();
                    }


                }




                //--فیلتر نمودن کل*
                if (KolPicker.chkMahdoodiat.Checked)
                {
                    // A ticked Kol limit filters only when at least one bound holds a Kol. Both
                    // bounds give KolInRange, only the From bound gives KolEquals, and only the To
                    // bound gives KolUpTo. With neither bound set, the tick has no effect.
                    if (KolPicker.ucKolAz.MyKol != null && KolPicker.ucKolEla.MyKol != null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(KolInRange).ToList();
                    }
                    else if (KolPicker.ucKolAz.MyKol != null && KolPicker.ucKolEla.MyKol == null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(KolEquals).ToList();
                    }
                    else if (KolPicker.ucKolAz.MyKol == null && KolPicker.ucKolEla.MyKol != null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(KolUpTo).ToList();
                    }
                }


                //--فیلتر نمودن معین*
                if (MoinPicker.chkMahdoodiat.Checked)
                {
                    // The Moin limit follows the same three cases with its own predicates,
                    // independently of the Kol limit.
                    if (MoinPicker.ucMoinAz.MyMoin != null && MoinPicker.ucMoinEla.MyMoin != null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(MoinInRange).ToList();
                    }
                    else if (MoinPicker.ucMoinAz.MyMoin != null && MoinPicker.ucMoinEla.MyMoin == null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(MoinEquals).ToList();
                    }
                    else if (MoinPicker.ucMoinAz.MyMoin == null && MoinPicker.ucMoinEla.MyMoin != null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(MoinUpTo).ToList();
                    }
                }

                //--فیلتر نمودن تفضیلی*
                if (Taf1Picker.chkMahdoodiat.Checked && Taf1Picker.ucTafsiliAz.MyTafsili != null)
                {
                    // Only the From detail account of Taf1Picker is read, so this step matches one
                    // account rather than a range. It runs only when that account is set.
                    FilteredTafsiliList = FilteredTafsiliList.Where(Taf1Equals).ToList();
                }

                Taf1Ids = new List<long>();
                // The distinct ids of the remaining rows are the accounts that BindLedgerRows
                // selects from by index.
                Taf1Ids = FilteredTafsiliList.Select(PredicateCache.Instance.Taf1IdOf).Distinct().ToList();

                // The index goes back to 0 and the count is set before binding, because
                // BindLedgerRows reads both. An empty id list leaves the count at 0 and leads to
                // an empty grid.
                CurrentTafsiliIndex = 0;
                TafsiliCount = Taf1Ids.Count;
                BindLedgerRows();
            }
            else if (rbTafsili2Mode.Checked)
            {
                //اگر تفصیل بود
                if (FullTafsili2List == null)
                {
                    FullTafsili2List = new List<KartHesabTafsili2>();
                }

                // The second mode repeats the same steps on its own full, filtered and id lists.
                FilteredTafsili2List = FullTafsili2List.ToList();

                if (rbFilterModeFirst.Checked)
                {
                    FilteredTafsili2List = FilteredTafsili2List.Where(PredicateCache.Instance.HasStatusOneOrTwo).ToList();
                }
                else if (rbFilterModeSecond.Checked)
                {
                    FilteredTafsili2List = FilteredTafsili2List.Where(PredicateCache.Instance.HasStatusOne).ToList();
                }
                else
                {
                    FilteredTafsili2List = FilteredTafsili2List.Where(PredicateCache.Instance.HasStatusTwo).ToList();
                }

                if (rbCodeRange.Checked)
                {
                    if (CodeFromBox.IntegerValue > 0 && CodeToBox.IntegerValue > 0)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(CodeInRange).ToList();
                    }
                    else if (CodeFromBox.IntegerValue > 0)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(CodeFromOrAbove).ToList();
                    }

                }

                if (rbDateRange.Checked)
                {
                    if (DateFromPicker.GetIntegerDate() > 13000000 && DateToPicker.GetIntegerDate() > 13000000)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(DateInRange).ToList();
                    }
                    else if (DateFromPicker.GetIntegerDate() > 13000000)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(DateFromOrLater).ToList();
                    }


                }




                //--فیلتر نمودن کل*
                if (KolPicker.chkMahdoodiat.Checked)
                {
                    if (KolPicker.ucKolAz.MyKol != null && KolPicker.ucKolEla.MyKol != null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(KolInRange).ToList();
                    }
                    else if (KolPicker.ucKolAz.MyKol != null && KolPicker.ucKolEla.MyKol == null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(KolEquals).ToList();
                    }
                    else if (KolPicker.ucKolAz.MyKol == null && KolPicker.ucKolEla.MyKol != null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(KolUpTo).ToList();
                    }
                }


                //--فیلتر نمودن معین*
                if (MoinPicker.chkMahdoodiat.Checked)
                {
                    if (MoinPicker.ucMoinAz.MyMoin != null && MoinPicker.ucMoinEla.MyMoin != null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(MoinInRange).ToList();
                    }
                    else if (MoinPicker.ucMoinAz.MyMoin != null && MoinPicker.ucMoinEla.MyMoin == null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(MoinEquals).ToList();
                    }
                    else if (MoinPicker.ucMoinAz.MyMoin == null && MoinPicker.ucMoinEla.MyMoin != null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(MoinUpTo).ToList();
                    }
                }

                //--فیلتر نمودن تفضیلی*
                if (Taf2Picker.chkMahdoodiat.Checked && Taf2Picker.ucTafsiliAz.MyTafsili != null)
                {
                    // Here the detail filter reads Taf2Picker, so Taf1Picker has no effect in this
                    // mode.
                    FilteredTafsili2List = FilteredTafsili2List.Where(Taf2Equals).ToList();
                }

                Taf2Ids = new List<long>();
                Taf2Ids = FilteredTafsili2List.Select(PredicateCache.Instance.Taf2IdOf).Distinct().ToList();

                // Binding again starts from the first id, as in the first mode.
                CurrentTafsili2Index = 0;
                Tafsili2Count = Taf2Ids.Count;
                BindLedgerRows();
            }
        }

        /// <summary>
        /// Shows the rows of the current id for the checked mode with a running balance, then
        /// refreshes the grid and navigation. It relies on ApplyFilters having set the id list,
        /// index and count. The index must stay below the id count, or the list lookup throws.
        /// </summary>
        private void BindLedgerRows()
        {
            // The grid is unbound first so no rows from an earlier account or mode remain while
            // the new list is built.
            resultGrid.DataSource = null;

            //اگر تفصیل باشد
            if (rbTafsiliMode.Checked)
            {
                //--اگر بودن لیست حساب های تفصیلی نبود
                var dn = Global.GetDB();
                // With no ids, the rows become an empty list and the id lookup is skipped, since
                // it would fail on an empty list.
                if (TafsiliCount == 0)
                {
                    LedgerTafsiliRows = new List<KartHesabTafsili>();
                    RefreshDG();//-ریفرش نمودن جدول
                    RefreshNavigation();
                }
                else
                {

                    // The code and name of the current id are both read through this business
                    // object, using the context dn obtained above.
                    var oldTafsDal = new HesabhayeTafsiliBll(CurrentUser);

                    txtTafsiliCode.Text = oldTafsDal.GetCodeByID(Taf1Ids[CurrentTafsiliIndex], dn).ToString();
                    txtTafsiliName.Text = oldTafsDal.GetNameByID(Taf1Ids[CurrentTafsiliIndex], dn);

                    if (rbTafsiliMode.Checked)
                    {
                        //اگر تفصیل بود
                        LedgerTafsiliRows = FilteredTafsiliList.Where(Taf1MatchesIndex).ToList();
                        // Rows are sorted by the cached DateOf key. OrderBy is stable, so rows
                        // with the same date keep their filtered order, and the running balance
                        // below follows that order.
                        LedgerTafsiliRows = LedgerTafsiliRows.OrderBy<KartHesabTafsili, int>(PredicateCache.Instance.DateOf).ToList();

                        // The balance starts at 0 for each account and runs over its rows in date
                        // order.
                        decimal dbMandeee = 0;
                        for (int k = 0; k < LedgerTafsiliRows.Count; k++)
                        {
                            // Credit adds to the balance and debit subtracts from it. Mandeh
                            // stores the size and Mahiat the side. For example, credit 100 then
                            // debit 250 gives 100 بستانکار and then 150 بدهکار. A total of exactly
                            // 0 gives تراز.
                            dbMandeee += LedgerTafsiliRows[k].Bestankar - LedgerTafsiliRows[k].BedehKar;
                            LedgerTafsiliRows[k].Mandeh = Math.Abs(dbMandeee);
                            LedgerTafsiliRows[k].Mahiat = dbMandeee < 0 ? "بدهکار" : dbMandeee > 0 ? "بستانکار" : "تراز";
                        }

                    }
                    // The grid and navigation refresh only after the rows are ready, in both the
                    // empty and non-empty branches.
                    RefreshDG();//-ریفرش نمودن جدول
                    RefreshNavigation();
                }
            }
            else if (rbTafsili2Mode.Checked)
            {
                //اگر حساب باشد
                //--اگر بودن لیست حساب های تفصیلی نبود
                if (Tafsili2Count == 0)
                {
                    // The second mode has the same empty case, but this branch sets no code or
                    // name text boxes.
                    LedgerTafsili2Rows = new List<KartHesabTafsili2>();
                    RefreshDG();//-ریفرش نمودن جدول
                    RefreshNavigation();
                }
                else
                {

                    if (rbTafsili2Mode.Checked)
                    {
                        //اگر تفصیل بود
                        LedgerTafsili2Rows = FilteredTafsili2List.Where(Taf2MatchesIndex).ToList();
                        // This uses the same stable date sort and balance rule as the first mode.
                        LedgerTafsili2Rows = LedgerTafsili2Rows.OrderBy<KartHesabTafsili2, int>(PredicateCache.Instance.DateOf).ToList();

                        decimal dbMandeee = 0;
                        for (int k = 0; k < LedgerTafsili2Rows.Count; k++)
                        {
                            dbMandeee += LedgerTafsili2Rows[k].Bestankar - LedgerTafsili2Rows[k].BedehKar;
                            LedgerTafsili2Rows[k].Mandeh = Math.Abs(dbMandeee);
                            LedgerTafsili2Rows[k].Mahiat = dbMandeee < 0 ? "بدهکار" : dbMandeee > 0 ? "بستانکار" : "تراز";
                        }
                    }
                    RefreshDG();//-ریفرش نمودن جدول
                    RefreshNavigation();
                }
            }
            else if (rbUnusedOption.Checked)
            {

            }

        }

    }
}
