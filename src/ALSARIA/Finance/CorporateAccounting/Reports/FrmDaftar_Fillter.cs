/*
 * Builds the filtered data behind the FrmDaftar report for whichever of three tabs is checked:
 * Roozname, Kol or Moin. Each branch copies its cached list and narrows it in steps. The steps are
 * a status choice, an optional code range and an optional date range, plus, for Kol and Moin,
 * optional Kol and Moin pickers. The filtered field is replaced after every step. The Roozname
 * branch sorts by date and calls RefreshDG, while the Kol and Moin branches gather distinct ids,
 * reset their index and count fields, and pass the database context to _txpProgress1.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.UserControls;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting.Reports
{
    public partial class FrmDaftar : frmBaseView
    {
        /// <summary>
        /// Takes no arguments and reads all input from form controls and fields. The three tab
        /// checks are separate if statements, so every checked tab's branch runs, in the order
        /// Roozname, Kol, Moin.
        /// </summary>
        private void LoadReportData()
        {
            // The context is fetched once before any branch, but only the Kol and Moin branches
            // pass it on; the Roozname branch never uses it.
            HesabdariDBDataContext dbGlobal = Global.GetDB();

            #region Roozname
            if (dayTabRadio.Checked)
            {
                // A null cached list is replaced by an empty one, so the filter chain below runs
                // on an empty sequence and yields an empty filtered list instead of throwing.
                if (daftarRoozNamehList == null)
                    daftarRoozNamehList = new List<DaftarRoozNameh>();
                // ToList copies the cached list, so the Where steps below replace only the
                // filtered field, and the cached list keeps all its entries for the next call.
                daftarRoozNamehFiltered = daftarRoozNamehList.ToList();
                // Exactly one status predicate is applied: the third one is the fallback whenever
                // neither the first nor the second radio is checked.
                if (firstFilterRadio.Checked)
                    daftarRoozNamehFiltered = daftarRoozNamehFiltered.Where(IsDailyStatusInScope).ToList();
                else if (secondFilterRadio.Checked)
                    daftarRoozNamehFiltered = daftarRoozNamehFiltered.Where(IsDailyStatus162).ToList();
                else
                    daftarRoozNamehFiltered = daftarRoozNamehFiltered.Where(IsDailyStatus163).ToList();
                if (codeRangeRadio.Checked)
                {
                    // A value of zero or less counts as empty. With From 5 and To 0, only the
                    // from-code predicate runs. With From 0 and To 9, no code filter runs at all,
                    // because the To value alone is never used.
                    if (FromCodeBox.IntegerValue > 0 && ToCodeBox.IntegerValue > 0)
                        daftarRoozNamehFiltered = daftarRoozNamehFiltered.Where(FilterDailyByCodeRange).ToList();
                    else if (FromCodeBox.IntegerValue > 0)
                        daftarRoozNamehFiltered = daftarRoozNamehFiltered.Where(FilterDailyFromCode).ToList();
                }
                //date-------------------------------------------------------
                if (dateRangeRadio.Checked)
                {
                    // A date counts as set only when GetIntegerDate returns more than 13000000. As
                    // with the code boxes, a To date given without a From date is ignored.
                    if (FromDatePicker.GetIntegerDate() > 13000000 && ToDatePicker.GetIntegerDate() > 13000000)
                        daftarRoozNamehFiltered = daftarRoozNamehFiltered.Where(FilterDailyByDateRange).ToList();
                    else if (FromDatePicker.GetIntegerDate() > 13000000)
                        daftarRoozNamehFiltered = daftarRoozNamehFiltered.Where(FilterDailyFromDate).ToList();
                }
                // Sorting comes after every filter, so RefreshDG works on the final date-ordered
                // list.
                daftarRoozNamehFiltered = daftarRoozNamehFiltered.OrderBy(SelectDailyDate).ToList();
                RefreshDG();
            }
            #endregion
            #region Kol
            if (kolTabRadio.Checked)
            {
                if (daftarKolList == null)
                    daftarKolList = new List<DaftarKol>();
                daftarKolFiltered = daftarKolList.ToList();
                // Uses the same status, code and date steps as the Roozname branch, applied to the
                // Kol list with the Kol predicates.
                if (firstFilterRadio.Checked)
                    daftarKolFiltered = daftarKolFiltered.Where(IsKolStatusInScope).ToList();
                else if (secondFilterRadio.Checked)
                    daftarKolFiltered = daftarKolFiltered.Where(IsKolStatus162).ToList();
                else
                    daftarKolFiltered = daftarKolFiltered.Where(IsKolStatus163).ToList();
                if (codeRangeRadio.Checked)
                {
                    if (FromCodeBox.IntegerValue > 0 && ToCodeBox.IntegerValue > 0)
                        daftarKolFiltered = daftarKolFiltered.Where(FilterKolByCodeRange).ToList();
                    else if (FromCodeBox.IntegerValue > 0)
                        daftarKolFiltered = daftarKolFiltered.Where(FilterKolFromCode).ToList();
                }
                //date-------------------------------------------------------
                if (dateRangeRadio.Checked)
                {
                    if (FromDatePicker.GetIntegerDate() > 13000000 && ToDatePicker.GetIntegerDate() > 13000000)
                        daftarKolFiltered = daftarKolFiltered.Where(FilterKolByDateRange).ToList();
                    else if (FromDatePicker.GetIntegerDate() > 13000000)
                        daftarKolFiltered = daftarKolFiltered.Where(FilterKolFromDate).ToList();
                }
                //mahdoodiat---------------------------------------------------------
                if (KolRangePicker.chkMahdoodiat.Checked == true)
                {
                    // The picker pair gives three cases: both set applies a range, only the first
                    // applies FilterKolByKolId, and only the second applies an upper bound. If
                    // both are empty, the list is left unchanged even when chkMahdoodiat is
                    // checked.
                    if (KolRangePicker.ucKolAz.MyKol != null && KolRangePicker.ucKolEla.MyKol != null)
                        daftarKolFiltered = daftarKolFiltered.Where(FilterKolByKolIdRange).ToList();
                    else if (KolRangePicker.ucKolAz.MyKol != null && KolRangePicker.ucKolEla.MyKol == null)
                        daftarKolFiltered = daftarKolFiltered.Where(FilterKolByKolId).ToList();
                    else if (KolRangePicker.ucKolAz.MyKol == null && KolRangePicker.ucKolEla.MyKol != null)
                        daftarKolFiltered = daftarKolFiltered.Where(FilterKolUpToKolId).ToList();
                }
                kolIds = new List<int>();
                // Distinct keeps each id once, in first-seen order. For example, rows with ids 4,
                // 7, 4 give [4, 7] and a kolIdCount of 2.
                kolIds = daftarKolFiltered.Select(SelectKolId).Distinct().ToList();
                // The index and count are assigned before _txpProgress1 is called, so both reflect
                // this filtered list and not an earlier run.
                SelectedKolIndex = 0;
                kolIdCount = kolIds.Count;
                _txpProgress1(dbGlobal);
            }
            #endregion
            #region Moin
            if (moinTabRadio.Checked)
            {
                if (daftarMoinList == null)
                    daftarMoinList = new List<DaftarMoin>();
                // The copy again protects the cached Moin list from the filter steps that follow.
                daftarMoinFiltered = daftarMoinList.ToList();
                if (firstFilterRadio.Checked)
                    daftarMoinFiltered = daftarMoinFiltered.Where(IsMoinStatusInScope).ToList();
                else if (secondFilterRadio.Checked)
                    daftarMoinFiltered = daftarMoinFiltered.Where(IsMoinStatus162).ToList();
                else
                    daftarMoinFiltered = daftarMoinFiltered.Where(IsMoinStatus163).ToList();
                if (codeRangeRadio.Checked)
                {
                    if (FromCodeBox.IntegerValue > 0 && ToCodeBox.IntegerValue > 0)
                        daftarMoinFiltered = daftarMoinFiltered.Where(FilterMoinByCodeRange).ToList();
                    else if (FromCodeBox.IntegerValue > 0)
                        daftarMoinFiltered = daftarMoinFiltered.Where(FilterMoinFromCode).ToList();
                }
                //date-------------------------------------------------------
                if (dateRangeRadio.Checked)
                {
                    if (FromDatePicker.GetIntegerDate() > 13000000 && ToDatePicker.GetIntegerDate() > 13000000)
                        daftarMoinFiltered = daftarMoinFiltered.Where(FilterMoinByDateRange).ToList();
                    else if (FromDatePicker.GetIntegerDate() > 13000000)
                        daftarMoinFiltered = daftarMoinFiltered.Where(FilterMoinFromDate).ToList();
                }
                //mahdoodiat---------------------------------------------------------
                if (KolRangePicker.chkMahdoodiat.Checked == true)
                {
                    // The Moin list is narrowed by the Kol pickers first and then by the Moin
                    // pickers, so when both checkboxes are on, a row must pass both limits.
                    if (KolRangePicker.ucKolAz.MyKol != null && KolRangePicker.ucKolEla.MyKol != null)
                        daftarMoinFiltered = daftarMoinFiltered.Where(FilterMoinByKolIdRange).ToList();
                    else if (KolRangePicker.ucKolAz.MyKol != null && KolRangePicker.ucKolEla.MyKol == null)
                        daftarMoinFiltered = daftarMoinFiltered.Where(FilterMoinByKolId).ToList();
                    else if (KolRangePicker.ucKolAz.MyKol == null && KolRangePicker.ucKolEla.MyKol != null)
                        daftarMoinFiltered = daftarMoinFiltered.Where(FilterMoinUpToKolId).ToList();
                }
                if (MoinRangePicker.chkMahdoodiat.Checked == true)
                {
                    if (MoinRangePicker.ucMoinAz.MyMoin != null && MoinRangePicker.ucMoinEla.MyMoin != null)
                        daftarMoinFiltered = daftarMoinFiltered.Where(FilterMoinByMoinIdRange).ToList();
                    else if (MoinRangePicker.ucMoinAz.MyMoin != null && MoinRangePicker.ucMoinEla.MyMoin == null)
                        daftarMoinFiltered = daftarMoinFiltered.Where(FilterMoinByMoinId).ToList();
                    else if (MoinRangePicker.ucMoinAz.MyMoin == null && MoinRangePicker.ucMoinEla.MyMoin != null)
                        daftarMoinFiltered = daftarMoinFiltered.Where(FilterMoinUpToMoinId).ToList();
                }
                kolIds = new List<int>();
                // Kol ids and Moin ids are collected separately from the same filtered rows. For
                // example, rows (kol 1, moin 10) and (kol 1, moin 11) give one Kol id and two Moin
                // ids.
                kolIds = daftarMoinFiltered.Select(SelectMoinKolId).Distinct().ToList();
                moinIds = new List<int>();
                moinIds = daftarMoinFiltered.Select(SelectMoinId).Distinct().ToList();
                SelectedKolIndex = 0;
                kolIdCount = kolIds.Count;
                // Both index and count pairs are reset from the current lists before _txpProgress1
                // is called with the shared context.
                SelectedMoinIndex = 0;
                moinIdCount = moinIds.Count;
                _txpProgress1(dbGlobal);
            }
            #endregion
        }
    }
}
