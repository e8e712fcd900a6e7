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
        private void ApplyFilters()
        {
            if (rbTafsiliMode.Checked)
            {
                //اگر تفصیل بود
                if (FullTafsiliList == null)
                {
                    FullTafsiliList = new List<KartHesabTafsili>();
                }

                FilteredTafsiliList = FullTafsiliList.ToList();

                if (rbFilterModeFirst.Checked)
                {
                    FilteredTafsiliList = FilteredTafsiliList.Where(HasStatusOneOrTwo).ToList();
                }
                else if (rbFilterModeSecond.Checked)
                {
                    FilteredTafsiliList = FilteredTafsiliList.Where(HasStatusOne).ToList();
                }
                else
                {
                    FilteredTafsiliList = FilteredTafsiliList.Where(HasStatusTwo).ToList();
                }

                if (rbCodeRange.Checked)
                {
                    if (CodeFromBox.IntegerValue > 0 && CodeToBox.IntegerValue > 0)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(p => p.TafsiliCode >= CodeFromBox.IntegerValue && p.TafsiliCode <= CodeToBox.IntegerValue).ToList();
                    }
                    else if (CodeFromBox.IntegerValue > 0)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(p => p.TafsiliCode >= CodeFromBox.IntegerValue).ToList();
                    }

                }

                if (rbDateRange.Checked)
                {
                    if (DateFromPicker.GetIntegerDate() > 13000000 && DateToPicker.GetIntegerDate() > 13000000)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(p => p.SanadDate.GetIntegerFromGregorianDateTimeNull() >= DateFromPicker.GetIntegerDate() && p.SanadDate.GetIntegerFromGregorianDateTimeNull() <= DateToPicker.GetIntegerDate()).ToList();
                    }
                    else if (DateFromPicker.GetIntegerDate() > 13000000)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(p => p.SanadDate.GetIntegerFromGregorianDateTimeNull() >= DateFromPicker.GetIntegerDate()).ToList();
                    }


                }




                //--فیلتر نمودن کل*
                if (KolPicker.chkMahdoodiat.Checked)
                {
                    if (KolPicker.ucKolAz.MyKol != null && KolPicker.ucKolEla.MyKol != null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(p => p.KolCode >= KolPicker.ucKolAz.MyKol.Code && p.KolCode <= KolPicker.ucKolEla.MyKol.Code).ToList();
                    }
                    else if (KolPicker.ucKolAz.MyKol != null && KolPicker.ucKolEla.MyKol == null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(p => p.KolCode == KolPicker.ucKolAz.MyKol.Code).ToList();
                    }
                    else if (KolPicker.ucKolAz.MyKol == null && KolPicker.ucKolEla.MyKol != null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(p => p.KolCode <= KolPicker.ucKolEla.MyKol.Code).ToList();
                    }
                }


                //--فیلتر نمودن معین*
                if (MoinPicker.chkMahdoodiat.Checked)
                {
                    if (MoinPicker.ucMoinAz.MyMoin != null && MoinPicker.ucMoinEla.MyMoin != null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(p => p.MoeinCode >= MoinPicker.ucMoinAz.MyMoin.Code && p.MoeinCode <= MoinPicker.ucMoinEla.MyMoin.Code).ToList();
                    }
                    else if (MoinPicker.ucMoinAz.MyMoin != null && MoinPicker.ucMoinEla.MyMoin == null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(p => p.MoeinCode == MoinPicker.ucMoinAz.MyMoin.Code).ToList();
                    }
                    else if (MoinPicker.ucMoinAz.MyMoin == null && MoinPicker.ucMoinEla.MyMoin != null)
                    {
                        FilteredTafsiliList = FilteredTafsiliList.Where(p => p.MoeinCode <= MoinPicker.ucMoinEla.MyMoin.Code).ToList();
                    }
                }

                //--فیلتر نمودن تفضیلی*
                if (Taf1Picker.chkMahdoodiat.Checked && Taf1Picker.ucTafsiliAz.MyTafsili != null)
                {
                    FilteredTafsiliList = FilteredTafsiliList.Where(p => p.TafsiliCode == Taf1Picker.ucTafsiliAz.MyTafsili.Code).ToList();
                }

                Taf1Ids = new List<long>();
                Taf1Ids = FilteredTafsiliList.Select(p => p.TafsiliedID).Distinct().ToList();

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

                FilteredTafsili2List = FullTafsili2List.ToList();

                if (rbFilterModeFirst.Checked)
                {
                    FilteredTafsili2List = FilteredTafsili2List.Where(HasStatusOneOrTwo).ToList();
                }
                else if (rbFilterModeSecond.Checked)
                {
                    FilteredTafsili2List = FilteredTafsili2List.Where(HasStatusOne).ToList();
                }
                else
                {
                    FilteredTafsili2List = FilteredTafsili2List.Where(HasStatusTwo).ToList();
                }

                if (rbCodeRange.Checked)
                {
                    if (CodeFromBox.IntegerValue > 0 && CodeToBox.IntegerValue > 0)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(p => p.TafsiliCode >= CodeFromBox.IntegerValue && p.TafsiliCode <= CodeToBox.IntegerValue).ToList();
                    }
                    else if (CodeFromBox.IntegerValue > 0)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(p => p.TafsiliCode >= CodeFromBox.IntegerValue).ToList();
                    }

                }

                if (rbDateRange.Checked)
                {
                    if (DateFromPicker.GetIntegerDate() > 13000000 && DateToPicker.GetIntegerDate() > 13000000)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(p => p.SanadDate.GetIntegerFromGregorianDateTimeNull() >= DateFromPicker.GetIntegerDate() && p.SanadDate.GetIntegerFromGregorianDateTimeNull() <= DateToPicker.GetIntegerDate()).ToList();
                    }
                    else if (DateFromPicker.GetIntegerDate() > 13000000)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(p => p.SanadDate.GetIntegerFromGregorianDateTimeNull() >= DateFromPicker.GetIntegerDate()).ToList();
                    }


                }




                //--فیلتر نمودن کل*
                if (KolPicker.chkMahdoodiat.Checked)
                {
                    if (KolPicker.ucKolAz.MyKol != null && KolPicker.ucKolEla.MyKol != null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(p => p.KolCode >= KolPicker.ucKolAz.MyKol.Code && p.KolCode <= KolPicker.ucKolEla.MyKol.Code).ToList();
                    }
                    else if (KolPicker.ucKolAz.MyKol != null && KolPicker.ucKolEla.MyKol == null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(p => p.KolCode == KolPicker.ucKolAz.MyKol.Code).ToList();
                    }
                    else if (KolPicker.ucKolAz.MyKol == null && KolPicker.ucKolEla.MyKol != null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(p => p.KolCode <= KolPicker.ucKolEla.MyKol.Code).ToList();
                    }
                }


                //--فیلتر نمودن معین*
                if (MoinPicker.chkMahdoodiat.Checked)
                {
                    if (MoinPicker.ucMoinAz.MyMoin != null && MoinPicker.ucMoinEla.MyMoin != null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(p => p.MoeinCode >= MoinPicker.ucMoinAz.MyMoin.Code && p.MoeinCode <= MoinPicker.ucMoinEla.MyMoin.Code).ToList();
                    }
                    else if (MoinPicker.ucMoinAz.MyMoin != null && MoinPicker.ucMoinEla.MyMoin == null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(p => p.MoeinCode == MoinPicker.ucMoinAz.MyMoin.Code).ToList();
                    }
                    else if (MoinPicker.ucMoinAz.MyMoin == null && MoinPicker.ucMoinEla.MyMoin != null)
                    {
                        FilteredTafsili2List = FilteredTafsili2List.Where(p => p.MoeinCode <= MoinPicker.ucMoinEla.MyMoin.Code).ToList();
                    }
                }

                //--فیلتر نمودن تفضیلی*
                if (Taf2Picker.chkMahdoodiat.Checked && Taf2Picker.ucTafsiliAz.MyTafsili != null)
                {
                    FilteredTafsili2List = FilteredTafsili2List.Where(p => p.TafsiliCode == Taf2Picker.ucTafsiliAz.MyTafsili.Code).ToList();
                }

                Taf2Ids = new List<long>();
                Taf2Ids = FilteredTafsili2List.Select(p => p.TafsiliedID).Distinct().ToList();

                CurrentTafsili2Index = 0;
                Tafsili2Count = Taf2Ids.Count;
                BindLedgerRows();
            }
        }

        private void BindLedgerRows()
        {
            resultGrid.DataSource = null;

            //اگر تفصیل باشد
            if (rbTafsiliMode.Checked)
            {
                //--اگر بودن لیست حساب های تفصیلی نبود
                var dn = Global.GetDB();
                if (TafsiliCount == 0)
                {
                    LedgerTafsiliRows = new List<KartHesabTafsili>();
                    RefreshDG();//-ریفرش نمودن جدول
                    Print_Status();
                }
                else
                {

                    var oldTafsDal = new HesabhayeTafsiliBll(CurrentUser);

                    txtTafsiliCode.Text = oldTafsDal.GetCodeByID(Taf1Ids[CurrentTafsiliIndex], dn).ToString();
                    txtTafsiliName.Text = oldTafsDal.GetNameByID(Taf1Ids[CurrentTafsiliIndex], dn);

                    if (rbTafsiliMode.Checked)
                    {
                        //اگر تفصیل بود
                        LedgerTafsiliRows = FilteredTafsiliList.Where(p => p.TafsiliedID == Taf1Ids[CurrentTafsiliIndex]).ToList();
                        LedgerTafsiliRows = LedgerTafsiliRows.OrderBy(p => p.SanadDate.GetIntegerFromGregorianDateTimeNull()).ToList();

                        decimal dbMandeee = 0;
                        for (int k = 0; k < LedgerTafsiliRows.Count; k++)
                        {
                            dbMandeee += LedgerTafsiliRows[k].Bestankar - LedgerTafsiliRows[k].BedehKar;
                            LedgerTafsiliRows[k].Mandeh = Math.Abs(dbMandeee);
                            LedgerTafsiliRows[k].Mahiat = dbMandeee < 0 ? Dic.Bestankar : dbMandeee > 0 ? Dic.Bedehkar : Dic.Taraz;
                        }

                    }
                    RefreshDG();//-ریفرش نمودن جدول
                    Print_Status();
                }
            }
            else if (rbTafsili2Mode.Checked)
            {
                //اگر حساب باشد
                //--اگر بودن لیست حساب های تفصیلی نبود
                if (Tafsili2Count == 0)
                {
                    LedgerTafsili2Rows = new List<KartHesabTafsili2>();
                    RefreshDG();//-ریفرش نمودن جدول
                    Print_Status();
                }
                else
                {

                    if (rbTafsili2Mode.Checked)
                    {
                        //اگر تفصیل بود
                        LedgerTafsili2Rows = FilteredTafsili2List.Where(p => p.TafsiliedID == Taf2Ids[CurrentTafsili2Index]).ToList();
                        LedgerTafsili2Rows = LedgerTafsili2Rows.OrderBy(p => p.SanadDate.GetIntegerFromGregorianDateTimeNull()).ToList();

                        decimal dbMandeee = 0;
                        for (int k = 0; k < LedgerTafsili2Rows.Count; k++)
                        {
                            dbMandeee += LedgerTafsili2Rows[k].Bestankar - LedgerTafsili2Rows[k].BedehKar;
                            LedgerTafsili2Rows[k].Mandeh = Math.Abs(dbMandeee);
                            LedgerTafsili2Rows[k].Mahiat = dbMandeee < 0 ? Dic.Bestankar : dbMandeee > 0 ? Dic.Bedehkar : Dic.Taraz;
                        }
                    }
                    RefreshDG();//-ریفرش نمودن جدول
                    Print_Status();
                }
            }
            else if (rbUnusedOption.Checked)
            {

            }

        }

    }
}
