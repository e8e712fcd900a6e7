using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Finance.CorporateAccounting_BLL.Services;
using ALSARIA.UserControls;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting.Reports
{
    public partial class FrmDaftar : frmBaseView
    {
        private void LoadReportData()
        {
            HesabdariDBDataContext dbGlobal = Global.GetDB();

            #region Roozname
            if (dayTabRadio.Checked)
            {
                if (dayRowsSource == null)
                    dayRowsSource = new List<DaftarRoozNameh>();
                dayRowsFiltered = dayRowsSource.ToList();
                if (firstFilterRadio.Checked)
                    dayRowsFiltered = dayRowsFiltered.Where(DelegateCache.Instance.IsDailyStatusInScope).ToList();
                else if (secondFilterRadio.Checked)
                    dayRowsFiltered = dayRowsFiltered.Where(DelegateCache.Instance.IsDailyStatus162).ToList();
                else
                    dayRowsFiltered = dayRowsFiltered.Where(DelegateCache.Instance.IsDailyStatus163).ToList();
                if (codeRangeRadio.Checked)
                {
                    if (FromCodeBox.IntegerValue > 0 && ToCodeBox.IntegerValue > 0)
                        dayRowsFiltered = dayRowsFiltered.Where(FilterDailyByCodeRange).ToList();
                    else if (FromCodeBox.IntegerValue > 0)
                        dayRowsFiltered = dayRowsFiltered.Where(FilterDailyFromCode).ToList();
                }
                //date-------------------------------------------------------
                if (dateRangeRadio.Checked)
                {
                    if (FromDatePicker.GetIntegerDate() > 13000000 && ToDatePicker.GetIntegerDate() > 13000000)
                        dayRowsFiltered = dayRowsFiltered.Where(FilterDailyByDateRange).ToList();
                    else if (FromDatePicker.GetIntegerDate() > 13000000)
                        dayRowsFiltered = dayRowsFiltered.Where(FilterDailyFromDate).ToList();
                }
                dayRowsFiltered = dayRowsFiltered.OrderBy(DelegateCache.Instance.SelectDailyDate).ToList();
                RefreshDG();
            }
            #endregion
            #region Kol
            if (kolTabRadio.Checked)
            {
                if (kolRowsSource == null)
                    kolRowsSource = new List<DaftarKol>();
                kolRowsFiltered = kolRowsSource.ToList();
                if (firstFilterRadio.Checked)
                    kolRowsFiltered = kolRowsFiltered.Where(DelegateCache.Instance.IsKolStatusInScope).ToList();
                else if (secondFilterRadio.Checked)
                    kolRowsFiltered = kolRowsFiltered.Where(DelegateCache.Instance.IsKolStatus162).ToList();
                else
                    kolRowsFiltered = kolRowsFiltered.Where(DelegateCache.Instance.IsKolStatus163).ToList();
                if (codeRangeRadio.Checked)
                {
                    if (FromCodeBox.IntegerValue > 0 && ToCodeBox.IntegerValue > 0)
                        kolRowsFiltered = kolRowsFiltered.Where(FilterKolByCodeRange).ToList();
                    else if (FromCodeBox.IntegerValue > 0)
                        kolRowsFiltered = kolRowsFiltered.Where(FilterKolFromCode).ToList();
                }
                //date-------------------------------------------------------
                if (dateRangeRadio.Checked)
                {
                    if (FromDatePicker.GetIntegerDate() > 13000000 && ToDatePicker.GetIntegerDate() > 13000000)
                        kolRowsFiltered = kolRowsFiltered.Where(FilterKolByDateRange).ToList();
                    else if (FromDatePicker.GetIntegerDate() > 13000000)
                        kolRowsFiltered = kolRowsFiltered.Where(FilterKolFromDate).ToList();
                }
                //mahdoodiat---------------------------------------------------------
                if (qYLagySLo9.chkMahdoodiat.Checked == true)
                {
                    if (qYLagySLo9.ucKolAz.MyKol != null && qYLagySLo9.ucKolEla.MyKol != null)
                        kolRowsFiltered = kolRowsFiltered.Where(FilterKolByKolIdRange).ToList();
                    else if (qYLagySLo9.ucKolAz.MyKol != null && qYLagySLo9.ucKolEla.MyKol == null)
                        kolRowsFiltered = kolRowsFiltered.Where(FilterKolByKolId).ToList();
                    else if (qYLagySLo9.ucKolAz.MyKol == null && qYLagySLo9.ucKolEla.MyKol != null)
                        kolRowsFiltered = kolRowsFiltered.Where(FilterKolUpToKolId).ToList();
                }
                RfP7gAGGAZ = new List<int>();
                RfP7gAGGAZ = kolRowsFiltered.Select(DelegateCache.Instance.SelectKolId).Distinct().ToList();
                SelectedKolIndex = 0;
                kolIdCount = RfP7gAGGAZ.Count;
                _txpProgress1(dbGlobal);
            }
            #endregion
            #region Moin
            if (moinTabRadio.Checked)
            {
                if (moinRowsSource == null)
                    moinRowsSource = new List<DaftarMoin>();
                moinRowsFiltered = moinRowsSource.ToList();
                if (firstFilterRadio.Checked)
                    moinRowsFiltered = moinRowsFiltered.Where(DelegateCache.Instance.IsMoinStatusInScope).ToList();
                else if (secondFilterRadio.Checked)
                    moinRowsFiltered = moinRowsFiltered.Where(DelegateCache.Instance.IsMoinStatus162).ToList();
                else
                    moinRowsFiltered = moinRowsFiltered.Where(DelegateCache.Instance.IsMoinStatus163).ToList();
                if (codeRangeRadio.Checked)
                {
                    if (FromCodeBox.IntegerValue > 0 && ToCodeBox.IntegerValue > 0)
                        moinRowsFiltered = moinRowsFiltered.Where(FilterMoinByCodeRange).ToList();
                    else if (FromCodeBox.IntegerValue > 0)
                        moinRowsFiltered = moinRowsFiltered.Where(FilterMoinFromCode).ToList();
                }
                //date-------------------------------------------------------
                if (dateRangeRadio.Checked)
                {
                    if (FromDatePicker.GetIntegerDate() > 13000000 && ToDatePicker.GetIntegerDate() > 13000000)
                        moinRowsFiltered = moinRowsFiltered.Where(FilterMoinByDateRange).ToList();
                    else if (FromDatePicker.GetIntegerDate() > 13000000)
                        moinRowsFiltered = moinRowsFiltered.Where(FilterMoinFromDate).ToList();
                }
                //mahdoodiat---------------------------------------------------------
                if (qYLagySLo9.chkMahdoodiat.Checked == true)
                {
                    if (qYLagySLo9.ucKolAz.MyKol != null && qYLagySLo9.ucKolEla.MyKol != null)
                        moinRowsFiltered = moinRowsFiltered.Where(FilterMoinByKolIdRange).ToList();
                    else if (qYLagySLo9.ucKolAz.MyKol != null && qYLagySLo9.ucKolEla.MyKol == null)
                        moinRowsFiltered = moinRowsFiltered.Where(FilterMoinByKolId).ToList();
                    else if (qYLagySLo9.ucKolAz.MyKol == null && qYLagySLo9.ucKolEla.MyKol != null)
                        moinRowsFiltered = moinRowsFiltered.Where(FilterMoinUpToKolId).ToList();
                }
                if (MoinRangePicker.chkMahdoodiat.Checked == true)
                {
                    if (MoinRangePicker.ucMoinAz.MyMoin != null && MoinRangePicker.ucMoinEla.MyMoin != null)
                        moinRowsFiltered = moinRowsFiltered.Where(FilterMoinByMoinIdRange).ToList();
                    else if (MoinRangePicker.ucMoinAz.MyMoin != null && MoinRangePicker.ucMoinEla.MyMoin == null)
                        moinRowsFiltered = moinRowsFiltered.Where(FilterMoinByMoinId).ToList();
                    else if (MoinRangePicker.ucMoinAz.MyMoin == null && MoinRangePicker.ucMoinEla.MyMoin != null)
                        moinRowsFiltered = moinRowsFiltered.Where(FilterMoinUpToMoinId).ToList();
                }
                RfP7gAGGAZ = new List<int>();
                RfP7gAGGAZ = moinRowsFiltered.Select(DelegateCache.Instance.SelectMoinKolId).Distinct().ToList();
                MoinIds = new List<int>();
                MoinIds = moinRowsFiltered.Select(DelegateCache.Instance.SelectMoinId).Distinct().ToList();
                SelectedKolIndex = 0;
                kolIdCount = RfP7gAGGAZ.Count;
                SelectedMoinIndex = 0;
                moinIdCount = MoinIds.Count;
                _txpProgress1(dbGlobal);
            }
            #endregion
        }
    }
}
