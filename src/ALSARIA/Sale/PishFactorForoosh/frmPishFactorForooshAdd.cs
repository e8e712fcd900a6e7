/*
 * Builds and then previews or prints a sales pre-invoice report. One database context is used for
 * every lookup. First the invoice rows in ListBargehDetail are turned into FactorForooshPrint
 * records. Goods rows get their warehouse, unit names and a split of the quantity into big, middle
 * and loose units; service rows get only a title. The report template is then chosen from the
 * user's settings or the default, loaded into MyReport, and the row list is registered as its
 * data. Finally each header parameter is filled, or its template row is hidden, according to
 * per-user yes/no settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.Entity;
using System.IO;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.Sale;
using ALSARIA.Entity.Enum;
using ALSARIA.Common.ControlRules;

using ALSARIA.Trade.Base;
using ALSARIA.Static;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.ReportGenerator_BLL;

namespace ALSARIA.Sale.PishFactorForoosh
{
    public partial class frmPishFactorForooshAdd : frmBaseNew
    {
        /// <summary>
        /// Runs every step in a fixed order: build rows, load the template, register data, set
        /// parameters, then Show or Print. Parameters can only be set after MyReport.Load, because
        /// loading replaces the report. Returns false only when _MyObject is null. Throws when no
        /// report id can be found. Any exception from a lookup or the template reaches the caller
        /// unhandled.
        /// </summary>
        private bool PrintReport(bool IsPerivew ,HesabdariDBDataContext contex)
        {
            // chkEbtalPrint is left checked by every call, even one that returns false at the null
            // check below.
            if (!chkEbtalPrint.Checked)
            {
                this.chkEbtalPrint.Checked = true;
            }

            List<FactorForooshPrint> list = new List<FactorForooshPrint>();
            // A null list becomes an empty one, so the Costtotal sum later gives 0 instead of
            // failing.
            if (MyViewObjectListEbtal == null)
            { MyViewObjectListEbtal = new List<FactorForooshDetailView>(); }
            if (_MyObject == null)
            { return false; }
            FactorForooshPrint factorForooshPrint;

            SettingStatic _settingList = new SettingStatic();

            Setting SettingSaleLength = new Setting();
            Setting SettingSaleType = new Setting();

            // When SettingSaleLength is Yes, each row's SharheRadif is appended to its description
            // after a "-". A missing setting (null) means nothing is appended.
            SettingSaleLength = _settingList.GetUserSetting("SettingSaleLengthOnRodadHa", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            SettingSaleType = _settingList.GetUserSetting("SettingSaleTypeOnRodadHa", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);

            Base.Goods_BLL.KalaBll KalaBLL = new KalaBll(UserStatic.CurrentUser);
            ALSARIA.Common_BLL.AnbarBll AnbarBLL = new AnbarBll(UserStatic.CurrentUser);
            ALSARIA.Common_BLL.HesabhayeTafsiliBll TafsiliBLL = new HesabhayeTafsiliBll(UserStatic.CurrentUser);

            // Rows whose Dom_ID_Noe equals this constant take the goods path, which uses Kal_ID
            // and a warehouse. Every other row is treated as a service and read through
            // Taf_ID_Khadamat.
            const int NoeKala = 666;

            int Radif = 0;
            double PishFactorjoz = 0;
            foreach (BargehDetail item in ListBargehDetail)
            {
                // The kala is loaded only for goods rows. For service rows selectkala stays null,
                // which keeps every unit-split branch below from running.
                ALSARIA.Entity.kala selectkala = item.Dom_ID_Noe == NoeKala ? KalaBLL.GetByID(item.Kal_ID.Value, contex) : null;

                factorForooshPrint = new FactorForooshPrint();

                factorForooshPrint.Radif = ++Radif;

                if (item.Dom_ID_Noe == NoeKala)
                {
                    // A missing warehouse id becomes 0 through GetValueOrDefault, and that 0 is
                    // also what gets passed to the name lookup.
                    factorForooshPrint.CodeAnbar = item.Pro_ID_Anbar.GetValueOrDefault();
                    factorForooshPrint.NameAnbar = AnbarBLL.GetNameByID(item.Pro_ID_Anbar.GetValueOrDefault(), contex);
                    factorForooshPrint.SharhKala = selectkala.Name + (SettingSaleLength != null && SettingSaleLength.Value == Setting.Yes ? "-" + item.SharheRadif : "");
                    factorForooshPrint.MeghdarMotevaset = item.TedadVahedMotevaset.HasValue ? item.TedadVahedMotevaset.Value : 0;
                    // The middle and big unit names are both resolved through VahedMotevasetBLL.
                    // Each is an empty string when the kala has no unit id of that kind.
                    factorForooshPrint.VahedMotevaset = selectkala.Pro_ID_VahedMotevaset.HasValue ? this.VahedMotevasetBLL.GetByID(selectkala.Pro_ID_VahedMotevaset.Value, contex).Name : string.Empty;

                    factorForooshPrint.MeghdarBozorg = item.TedadVahedBozorg.HasValue ? item.TedadVahedBozorg.Value : 0;
                    factorForooshPrint.VahedBozorg = selectkala.Pro_ID_VahedBozorg.HasValue ? this.VahedMotevasetBLL.GetByID(selectkala.Pro_ID_VahedBozorg.Value, contex).Name : string.Empty;
                }
                else
                {
                    // For a service row, the description is the Title of the service's detail
                    // account. When the length setting is Yes, "-" plus SharheRadif is appended to
                    // that Title, and the combined text is used.
                    factorForooshPrint.SharhKala = TafsiliBLL.GetByID(item.Taf_ID_Khadamat.Value, contex).Title + (SettingSaleLength != null && SettingSaleLength.Value == Setting.Yes ? "-" + item.SharheRadif : "");

                    // Service rows have no unit split, so the quantity and unit-name columns are
                    // blanked.
                    factorForooshPrint.MeghdarMotevaset = 0;
                    factorForooshPrint.MeghdarBozorg = 0;
                    factorForooshPrint.VahedMotevaset = string.Empty;
                    factorForooshPrint.VahedBozorg = string.Empty;
                }

                // The remainder is reset on each pass so that a value from an earlier row never
                // leaks into this one.
                PishFactorjoz = 0;
                // First case: the kala has both a big and a middle unit. Each big unit counts as
                // TedadVahedBozorg middle units, and each middle unit counts as
                // TedadVahedMotevaset base units. Example: kala counts 10 and 12, item big 2 and
                // middle 3, Tedad 300. Then 10*2*12 + 12*3 = 276, leaving 300-276 = 24 loose
                // units.
                if (selectkala != null && selectkala.Pro_ID_VahedMotevaset.HasValue && selectkala.Pro_ID_VahedBozorg.HasValue && item.TedadVahedBozorg.HasValue)
                {
                    PishFactorjoz = (selectkala.TedadVahedBozorg.Value * item.TedadVahedBozorg.Value * selectkala.TedadVahedMotevaset.Value) + (selectkala.TedadVahedMotevaset.Value * item.TedadVahedMotevaset.GetValueOrDefault());
                    PishFactorjoz = item.Tedad - PishFactorjoz;
                }
                else if (selectkala != null && selectkala.TedadVahedMotevaset.HasValue && !selectkala.Pro_ID_VahedBozorg.HasValue && item.TedadVahedMotevaset.HasValue)
                {
                    PishFactorjoz = selectkala.TedadVahedMotevaset.Value * item.TedadVahedMotevaset.Value;
                    PishFactorjoz = item.Tedad - PishFactorjoz;
                }
                else if (selectkala != null && !selectkala.TedadVahedMotevaset.HasValue && selectkala.Pro_ID_VahedBozorg.HasValue && item.TedadVahedBozorg.HasValue)
                {
                    PishFactorjoz = selectkala.TedadVahedBozorg.Value * item.TedadVahedBozorg.Value;
                    PishFactorjoz = item.Tedad - PishFactorjoz;
                }
                else
                { PishFactorjoz = item.Tedad; }

                factorForooshPrint.MeghdarJoz = PishFactorjoz;

                // The base unit name comes from the kala for goods. For services it comes from the
                // service id, converted through ToString and Types.ToInt.
                factorForooshPrint.Vahed = item.Dom_ID_Noe == NoeKala ? KalaBLL.GetNameVahedKala(item.Kal_ID.GetValueOrDefault(), contex) : KalaBLL.GetNameVahedKhadamat(Types.ToInt(item.Taf_ID_Khadamat.ToString()), contex);
                factorForooshPrint.Meghdar = item.Tedad;

                factorForooshPrint.Gheymat = item.Mablagh;

                // Missing discount and value-added percentages or amounts print as 0.
                factorForooshPrint.Darsad = item.DarsadeTakhfif.HasValue ? item.DarsadeTakhfif.Value : 0;
                factorForooshPrint.MablaghTakhfif = item.MablagheTakhfif.HasValue ? item.MablagheTakhfif.Value : decimal.Zero;
                factorForooshPrint.DarsadEzafeh = item.DarsadeArzeshAfzoodeh.HasValue ? item.DarsadeArzeshAfzoodeh.Value : 0;
                factorForooshPrint.MablaghEzafeh = item.MablaghArzeshAfzoodeh.HasValue ? item.MablaghArzeshAfzoodeh.Value : decimal.Zero;

                // Line total = unit price * Tedad * Meghdar1 * Meghdar2, minus discount, plus
                // value added. Missing discount or value added count as zero. Example: 1000 * 3 *
                // 1 * 1 - 100 + 90 = 2990.
                factorForooshPrint.Mablagh = item.Mablagh * (decimal)item.Tedad * (decimal)item.Meghdar1 * (decimal)item.Meghdar2 - item.MablagheTakhfif.GetValueOrDefault() + item.MablaghArzeshAfzoodeh.GetValueOrDefault();

                list.Add(factorForooshPrint);
            }

            double intMandehe = DoubleValue_Mandeh.DoubleValue;
            decimal decTotal = list.Sum(c => c.Mablagh);

            #region Reprt_Load

            // The template id comes from this user's setting. It falls back to the default
            // template for the PishFactorForooshAsliLtr report type only when the setting is
            // missing entirely.
            Setting _SettingReportId = _settingList.GetUserSetting("SettingPishFactorJadid_ReportId", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);

            int ReportId = 0;
            ReportGeneratorBll r = new ReportGeneratorBll(CurrentUser);
            if (_SettingReportId == null)
            {
                ReportId = r.GetDefaultReportID(ALSARIA.Enums.ReportType.PishFactorForooshAsliLtr, contex);
            }
            else
            {
                // A setting value that Types.ToInt cannot turn into a positive id falls through to
                // the check below.
                ReportId = Types.ToInt(_SettingReportId.Value);
            }

            // A zero or negative id stops the print with a message sent to the user, before any
            // template is loaded.
            if (ReportId <= 0)
            {
                throw new Exception("گزارشی جهت فراخوانی در تنظیمات سیستم انتخاب نشده است!" + "\r\n" + " لطفا به قسمت تنظیمات گزارش- تعیین پیکربندی مراجعه فرمائید.");
            }

            // The stored template bytes are wrapped in a MemoryStream and loaded into MyReport.
            // From here on, every parameter name used below must exist in that template.
            byte[] fileBinary = r.GetReport(ReportId, contex);

            Stream ms = new MemoryStream(fileBinary.ToArray());
            MyReport.Load(ms);

            // The company header with code 1 supplies the name, address and phone. Each use checks
            // it for null and falls back to fixed text or an empty string.
            ALSARIA.EntityView.Header MyHeaderObject = new HeaderBLL(UserStatic.CurrentUser).GetByCode(1, contex);

            if (_SettingReportId == null|| _SettingReportId.Value == "فروشگاه نمونه" || _SettingReportId.Value == Setting.Yes || _SettingReportId.Value == "فروشگاه نمونه خاص" || _SettingReportId.Value == "پیش فاکتور فروش نمونه")
            {
                // Both branches register the rows under the name "Table", so the template's data
                // band must read from a source with that name.
                MyReport.RegisterData(list, "Table");
            }
            else
            {
                MyReport.RegisterData(list, "Table");
            }

            // When no financial-unit record is found, a new OtherProperty stands in, so G1, G5 and
            // G12 get its default values instead of failing.
            OtherProperty VahedMaliObject = new VahedMaliBll(CurrentUser).GetByID(this.MyObject.Pro_ID_VahedMali, contex);
            if (VahedMaliObject == null)
            {
                VahedMaliObject = new OtherProperty();
            }
            MyReport.SetParameterValue("G1", VahedMaliObject.Title);
            MyReport.SetParameterValue("G5", VahedMaliObject.Name);
            MyReport.SetParameterValue("G12", VahedMaliObject.Value);
            // Most optional fields below follow the same rule: a missing setting or Yes shows the
            // field, and any other value blanks or hides it.
            Setting _Setting_CustomerName = _settingList.GetUserSetting("SettingReportCustomerName", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_Setting_CustomerName == null)
            {
                MyReport.SetParameterValue("Name", (MyHeaderObject != null ? MyHeaderObject.Name : "شرکت نمونه"));
            }
            else if (_Setting_CustomerName != null && _Setting_CustomerName.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("Name", (MyHeaderObject != null ? MyHeaderObject.Name : "شرکت نمونه"));
            }
            else
            {
                MyReport.SetParameterValue("Name", "");
            }
            Setting _SettingShoveshName = _settingList.GetUserSetting("SettingReportNameShowThisName", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingShoveshName == null)
            {
                // The company address and phone are joined with a line break, so they print on two
                // lines.
                MyReport.SetParameterValue("NameOsser", (MyHeaderObject != null ? MyHeaderObject.Adress + "\r\n" + " تلفن : " + MyHeaderObject.Tel : string.Empty));
            }
            else if (_SettingShoveshName.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("NameOsser", (MyHeaderObject != null ? MyHeaderObject.Adress + "\r\n" + " تلفن : " + MyHeaderObject.Tel : string.Empty));
            }
            else
            {
                MyReport.SetParameterValue("NameOsser", string.Empty);
            }

            Setting _SettingPeopleAddress = _settingList.GetUserSetting("SettingPeopleAddress", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingPeopleAddress == null)
            {
                // The customer's home address comes from the person loaded in M_Tafsili.
                MyReport.SetParameterValue("PeopleAddress", M_Tafsili.MyPeople.AddressHome);
            }
            else if (_SettingPeopleAddress.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("PeopleAddress", M_Tafsili.MyPeople.AddressHome);
            }
            else
            {
                MyReport.SetParameterValue("PeopleAddress", string.Empty);
            }

            Setting _SettingPeopleTel = _settingList.GetUserSetting("SettingPeopleTel", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingPeopleTel == null)
            {
                // The three customer numbers are joined with "-". Empty numbers still leave their
                // dashes in the text.
                MyReport.SetParameterValue("PeopleTel", M_Tafsili.MyPeople.Tel1 + "-" + M_Tafsili.MyPeople.Tel2 + "-" + M_Tafsili.MyPeople.Mobile );
            }
            else if (_SettingPeopleTel.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("PeopleTel", M_Tafsili.MyPeople.Tel1 + "-" + M_Tafsili.MyPeople.Tel2 + "-" + M_Tafsili.MyPeople.Mobile);
            }
            else
            {
                MyReport.SetParameterValue("PeopleTel", string.Empty);
            }

            Setting _SettingAddress = _settingList.GetUserSetting("SettingPishFactorJadid_Adress", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingAddress == null)
            {
                // The address is the free text typed into txtAddress on this form.
                MyReport.SetParameterValue("SettingPishFactorJadid_Adress", txtAddress.Text);
            }
            else if (_SettingAddress.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("SettingPishFactorJadid_Adress", txtAddress.Text);
            }
            else
            {
                MyReport.SetParameterValue("SettingPishFactorJadid_Adress", string.Empty);
            }

            Setting _SettingOperators = _settingList.GetUserSetting("SettingPishFactorJadid_Operator", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingOperators == null)
            {
                // The seller label carries the name of the logged-in user.
                MyReport.SetParameterValue("Operators", "فروشنده :  " + UserStatic.CurrentUser.Name);
            }
            else if (_SettingOperators.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("Operators", "فروشنده :  " + UserStatic.CurrentUser.Name);
            }
            else
            {
                MyReport.SetParameterValue("Operators", string.Empty);
            }

            // The timestamp is the current time from PersianNowDate, formatted with the pattern
            // shown.
            Setting _SettingName = _settingList.GetUserSetting("PishFactorJadid_Tarikh", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingName == null)
            {
                MyReport.SetParameterValue("PishFactorJadid_Tarikh", PersianNowDate.NowTimeInt().ToString(@"yyyy/MM/dd - HH:mm"));
            }
            else if (_SettingName.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("PishFactorJadid_Tarikh", PersianNowDate.NowTimeInt().ToString(@"yyyy/MM/dd - HH:mm"));
            }
            else
            {
                MyReport.SetParameterValue("PishFactorJadid_Tarikh", string.Empty);
            }

            Setting _SettingTimeDate = _settingList.GetUserSetting("SettingPishFactorJadid_TimeDate", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingTimeDate == null)
            {
                // With no setting, TimeDate shows the start and end dates from the two date
                // pickers. With Yes, it shows the "from date" label followed by ToAlphabet.Convert
                // of txtLink.Text.
                MyReport.SetParameterValue("TimeDate", "از تاریخ: " + dtpStart.Text + " تا تاریخ : " + dtpEnd.Text);
            }
            else if (_SettingTimeDate.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("TimeDate", "از تاریخ: " + ToAlphabet.Convert(txtLink.Text));
            }
            else
            {
                // To hide the field, row 0 is made invisible in every top-level table of the
                // report. Any other object that has children is passed on to SelectValueAllTable
                // with the same row index and the TimeDate key. The fields under this key use rows
                // 0 to 3.
                for (int i1 = 0; i1 < MyReport.ChildObjects.Count; i1++)
                {
                    if ((MyReport.ChildObjects[i1] is FastReport.Table.TableObject))
                    {
                        ((FastReport.Table.TableObject)(MyReport.ChildObjects[i1])).Rows[0].Visible = false;
                    }
                    else
                    {
                        if (MyReport.ChildObjects[i1].ChildObjects.Count > 0)
                        {
                            SelectValueAllTable(MyReport.ChildObjects[i1].ChildObjects, 0, "SettingPishFactorJadid_TimeDate");
                        }
                    }
                }
            }

            Setting _SettingGardeshgar = _settingList.GetUserSetting("SettingPishFactorJadid_GardeshgarName", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingGardeshgar == null)
            {
                // With no setting, only the first party name is shown. With Yes, both party names
                // are shown, joined by "-".
                MyReport.SetParameterValue("SettingPishFactorJadid_GardeshgarName", "گردشگر :  " + txtTaraf1.Text);
            }
            else if (_SettingGardeshgar.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("SettingPishFactorJadid_GardeshgarName", "گردشگر :  " + txtTaraf1.Text + "-" + txtTaraf2.Text);
            }
            else
            {
                for (int i1 = 0; i1 < MyReport.ChildObjects.Count; i1++)
                {
                    if ((MyReport.ChildObjects[i1] is FastReport.Table.TableObject))
                    {
                        ((FastReport.Table.TableObject)(MyReport.ChildObjects[i1])).Rows[1].Visible = false;
                    }
                    else
                    {
                        if (MyReport.ChildObjects[i1].ChildObjects.Count > 0)
                        {
                            SelectValueAllTable(MyReport.ChildObjects[i1].ChildObjects, 1, "SettingPishFactorJadid_TimeDate");
                        }
                    }
                }
            }

            Setting _SettingNoeGasht = _settingList.GetUserSetting("SettingPishFactorJadid_NoeGasht", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingNoeGasht == null)
            {
                // NoeGasht is filled with the same date-range text as TimeDate.
                MyReport.SetParameterValue("NoeGasht", "از تاریخ: " + dtpStart.Text + " تا تاریخ : " + dtpEnd.Text);
            }
            else if (_SettingNoeGasht.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("NoeGasht", "از تاریخ: " + dtpStart.Text + " تا تاریخ : " + dtpEnd.Text);
            }
            else
            {
                for (int i1 = 0; i1 < MyReport.ChildObjects.Count; i1++)
                {
                    if ((MyReport.ChildObjects[i1] is FastReport.Table.TableObject))
                    {
                        ((FastReport.Table.TableObject)(MyReport.ChildObjects[i1])).Rows[2].Visible = false;
                    }
                    else
                    {
                        if (MyReport.ChildObjects[i1].ChildObjects.Count > 0)
                        {
                            SelectValueAllTable(MyReport.ChildObjects[i1].ChildObjects, 2, "SettingPishFactorJadid_TimeDate");
                        }
                    }
                }
            }

            Setting _SettingZarfiyat = _settingList.GetUserSetting("SettingPishFactorJadid_Zarfiyat", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingZarfiyat == null)
            {
                // The capacity text joins the capacity box and the reception combo, followed by
                // the word for persons.
                MyReport.SetParameterValue("Zarfiyat", "ظرفیت : " + txtZarfiyat.Text + "-" + cBoPaziraie.Text + " نفر ");
            }
            else if (_SettingZarfiyat.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("Zarfiyat", "ظرفیت : " + txtZarfiyat.Text + "-" + cBoPaziraie.Text + " نفر ");
            }
            else
            {
                for (int i1 = 0; i1 < MyReport.ChildObjects.Count; i1++)
                {
                    if ((MyReport.ChildObjects[i1] is FastReport.Table.TableObject))
                    {
                        ((FastReport.Table.TableObject)(MyReport.ChildObjects[i1])).Rows[3].Visible = false;
                    }
                    else
                    {
                        if (MyReport.ChildObjects[i1].ChildObjects.Count > 0)
                        {
                            SelectValueAllTable(MyReport.ChildObjects[i1].ChildObjects, 3, "SettingPishFactorJadid_TimeDate");
                        }
                    }
                }
            }

            Setting _SettingShomareTelephon = _settingList.GetUserSetting("SettingPishFactorJadid_ShomareTelephon", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingShomareTelephon == null)
            {
                 MyReport.SetParameterValue("ShomareTelephon", txtShomareTelephon.Text);
            }
            else if (_SettingShomareTelephon.Value == Setting.Yes)
            {
                 MyReport.SetParameterValue("ShomareTelephon", txtShomareTelephon.Text);
            }
            else
            {
                // From here on, fields hidden under the ShomareTelephon key use rows 0 to 5 of the
                // same tables. Those rows share their indexes with the TimeDate group above, so
                // turning either one off hides the same table row.
                for (int i1 = 0; i1 < MyReport.ChildObjects.Count; i1++)
                {
                    if ((MyReport.ChildObjects[i1] is FastReport.Table.TableObject))
                    {
                        ((FastReport.Table.TableObject)(MyReport.ChildObjects[i1])).Rows[0].Visible = false;
                    }
                    else
                    {
                        if (MyReport.ChildObjects[i1].ChildObjects.Count > 0)
                        {
                            SelectValueAllTable(MyReport.ChildObjects[i1].ChildObjects, 0, "SettingPishFactorJadid_ShomareTelephon");
                        }
                    }
                }
            }

            Setting _SettingAddressGasht = _settingList.GetUserSetting("SettingPishFactorJadid_AddressGasht", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingAddressGasht == null)
            {
                // The parameter name depends on the setting. A missing setting fills AddressGasht,
                // while Yes fills SettingPishFactorJadid_AddressGasht. The same split applies to
                // the date and the score parameters below.
                MyReport.SetParameterValue("AddressGasht", txtAddressGasht.Text);
            }
            else if (_SettingAddressGasht.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("SettingPishFactorJadid_AddressGasht", txtAddressGasht.Text);
            }
            else
            {
                for (int i1 = 0; i1 < MyReport.ChildObjects.Count; i1++)
                {
                    if ((MyReport.ChildObjects[i1] is FastReport.Table.TableObject))
                    {
                        ((FastReport.Table.TableObject)(MyReport.ChildObjects[i1])).Rows[1].Visible = false;
                    }
                    else
                    {
                        if (MyReport.ChildObjects[i1].ChildObjects.Count > 0)
                        {
                            SelectValueAllTable(MyReport.ChildObjects[i1].ChildObjects, 1, "SettingPishFactorJadid_ShomareTelephon");
                        }
                    }
                }
            }
            Setting _SettingDateTime = _settingList.GetUserSetting("SettingPishFactorJadid_DateTime", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingDateTime == null)
            {
                MyReport.SetParameterValue("DateTime", txtTarikhRaft.Text);
            }
            else if (_SettingDateTime.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("SettingPishFactorJadid_DateTime", txtTarikhRaft.Text);
            }
            else
            {
                for (int i1 = 0; i1 < MyReport.ChildObjects.Count; i1++)
                {
                    if ((MyReport.ChildObjects[i1] is FastReport.Table.TableObject))
                    {
                        ((FastReport.Table.TableObject)(MyReport.ChildObjects[i1])).Rows[2].Visible = false;
                    }
                    else
                    {
                        if (MyReport.ChildObjects[i1].ChildObjects.Count > 0)
                        {
                            SelectValueAllTable(MyReport.ChildObjects[i1].ChildObjects, 2, "SettingPishFactorJadid_ShomareTelephon");
                        }
                    }
                }
            }

            Setting _SettingScoreAndCountry = _settingList.GetUserSetting("SettingPishFactorJadid_ScoreAndCountry", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingScoreAndCountry == null)
            {
                MyReport.SetParameterValue("ScoreAndCountry", txtAmtiazTour.Text);
            }
            else if (_SettingScoreAndCountry.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("SettingPishFactorJadid_ScoreAndCountry", txtAmtiazTour.Text);
            }
            else
            {
                for (int i1 = 0; i1 < MyReport.ChildObjects.Count; i1++)
                {
                    if ((MyReport.ChildObjects[i1] is FastReport.Table.TableObject))
                    {
                        ((FastReport.Table.TableObject)(MyReport.ChildObjects[i1])).Rows[3].Visible = false;
                    }
                    else
                    {
                        if (MyReport.ChildObjects[i1].ChildObjects.Count > 0)
                        {
                            SelectValueAllTable(MyReport.ChildObjects[i1].ChildObjects, 3, "SettingPishFactorJadid_ShomareTelephon");
                        }
                    }
                }
            }

            Setting _SettingTour = _settingList.GetUserSetting("SettingPishFactorJadid_Tour", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingTour == null)
            {
                MyReport.SetParameterValue("Tour", DoubleValue_Mandeh.Text);
            }
            else if (_SettingTour.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("Tour", DoubleValue_Mandeh.Text);
            }
            else
            {
                for (int i1 = 0; i1 < MyReport.ChildObjects.Count; i1++)
                {
                    if ((MyReport.ChildObjects[i1] is FastReport.Table.TableObject))
                    {
                        ((FastReport.Table.TableObject)(MyReport.ChildObjects[i1])).Rows[4].Visible = false;
                    }
                    else
                    {
                        if (MyReport.ChildObjects[i1].ChildObjects.Count > 0)
                        {
                            SelectValueAllTable(MyReport.ChildObjects[i1].ChildObjects, 4, "SettingPishFactorJadid_ShomareTelephon");
                        }
                    }
                }
            }

            Setting _SettingLinkMaabed = _settingList.GetUserSetting("SettingPishFactorJadid_LinkMaabed", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (_SettingLinkMaabed == null)
            {
                MyReport.SetParameterValue("LinkMaabed", txtLink.Text);
            }
            else if (_SettingLinkMaabed.Value == Setting.Yes)
            {
                MyReport.SetParameterValue("LinkMaabed", txtLink.Text);
            }
            else
            {
                for (int i1 = 0; i1 < MyReport.ChildObjects.Count; i1++)
                {
                    if ((MyReport.ChildObjects[i1] is FastReport.Table.TableObject))
                    {
                        ((FastReport.Table.TableObject)(MyReport.ChildObjects[i1])).Rows[5].Visible = false;
                    }
                    else
                    {
                        if (MyReport.ChildObjects[i1].ChildObjects.Count > 0)
                        {
                            SelectValueAllTable(MyReport.ChildObjects[i1].ChildObjects, 5, "SettingPishFactorJadid_ShomareTelephon");
                        }
                    }
                }
            }

            Setting _SettingMablaghmandehdesc = _settingList.GetUserSetting("SettingSanadfvrosh_Bedehkar_desc", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            // Unlike the fields above, this description is shown only when its setting is
            // explicitly Yes. A missing setting hides row 0.
            if (_SettingMablaghmandehdesc != null && _SettingMablaghmandehdesc.Value == Setting.Yes)
            {
                // The text itself comes from a second setting. When that setting is missing, an
                // empty string is printed.
                Setting _SettingMablaghmandehdescValue = _settingList.GetUserSetting("SettingSanadfvrosh_Bedehkar_desc_value", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
                if (_SettingMablaghmandehdescValue != null)
                {
                    MyReport.SetParameterValue("SettingSanadfvrosh_Bedehkar_desc", _SettingMablaghmandehdescValue.Value);
                }
                else
                {
                    MyReport.SetParameterValue("SettingSanadfvrosh_Bedehkar_desc", string.Empty);
                }
            }
            else
            {
                for (int i1 = 0; i1 < MyReport.ChildObjects.Count; i1++)
                {
                    if ((MyReport.ChildObjects[i1] is FastReport.Table.TableObject))
                    {
                        ((FastReport.Table.TableObject)(MyReport.ChildObjects[i1])).Rows[0].Visible = false;
                    }
                    else
                    {
                        if (MyReport.ChildObjects[i1].ChildObjects.Count > 0)
                        {
                            SelectValueAllTable(MyReport.ChildObjects[i1].ChildObjects, 0, "SettingSanadfvrosh_Bedehkar_desc");
                        }
                    }
                }
            }

                        #endregion

                        // The document number printed is the Code of the loaded pre-invoice.
                        MyReport.SetParameterValue("NoSanad", _MyObject.Code);

            // Costtotal sums Mablagh over MyViewObjectListEbtal, which the null check at the top
            // guarantees is at least an empty list.
            MyReport.SetParameterValue("Costtotal", Types.ToString(MyViewObjectListEbtal.Sum(p => p.Mablagh), true));
            // Fi adds up the unit prices of the rows, not the line totals built in the loop.
            // Takhfif adds up the discount amounts, with missing values counted as zero.
            MyReport.SetParameterValue("Fi", Types.ToString(ListBargehDetail.Sum(c => (double)c.Mablagh), true));
            MyReport.SetParameterValue("Takhfif", Types.ToString(ListBargehDetail.Sum(c => (double)c.MablagheTakhfif.GetValueOrDefault()), true));
            // Mandeh is the balance value read from DoubleValue_Mandeh above.
            MyReport.SetParameterValue("Mandeh", Types.ToString(intMandehe, true));

            Setting SettingName = _settingList.GetUserSetting("SettingNameSaleTaklifJadid", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            // The visitor block is governed by the SettingTabidZarfDorBaran setting, while
            // SettingName is used for the code suffix below.
            Setting SettingVisitor = _settingList.GetUserSetting("SettingTabidZarfDorBaran", UserStatic.CurrentUser.Code.ToString(), UserStatic.CurrentUser.Fin_ID.ToString(), contex);
            if (SettingVisitor != null && SettingVisitor.Value == Setting.Yes)
            {
                Tafsili VisitorTafsili = new Tafsili();
                // The visitor is taken from the invoice's own visitor id when one is set.
                // Otherwise it comes from the first detail row whose account type is
                // VisitorMarketing.
                if (MyObject.Taf_ID_Visitor.HasValue)
                {
                    VisitorTafsili = TafsiliBLL.GetByID(MyObject.Taf_ID_Visitor.Value, contex);
                }
                else
                {
                    ALSARIA.Entity.BargehDetail factorForooshItem = MyObject.BargehDetails.FirstOrDefault(cc => cc.Tafsili.TafsiliGroup.TafsiliType.Dom_ID_Noe == eTafsiliNoe.VisitorMarketing.ToID());
                    if (factorForooshItem != null)
                    {
                        VisitorTafsili = TafsiliBLL.GetByID(factorForooshItem.Taf_ID_Visitor.Value, contex);
                    }
                }
                // Visit is set only when a visitor record is found. If neither source applies, the
                // new empty Tafsili created above supplies its Title.
                if (VisitorTafsili != null)
                {
                    this.MyReport.SetParameterValue("Visit", VisitorTafsili.Title);
                }
            }

            // When the setting is Yes, the customer account code is added in parentheses.
            // Otherwise the parameter is an empty string.
            MyReport.SetParameterValue("SettingNameSaleTaklifJadid", SettingName != null && SettingName.Value == Setting.Yes ? "(" + M_Tafsili.MyTafsili.Code.ToString() + ")" : "");
            MyReport.SetParameterValue("NameTafsili", M_Tafsili.MyTafsili.Title);
            // This parameter always gets the same fixed label text.
            MyReport.SetParameterValue("FactorForooshIranCode", "شناسه ی یکتای ثبت الکترونیکی فاکتور فروش در سازمان امور مالیاتی");

            // Preview opens the report on screen and print sends it to the printer. Either way the
            // method then reports success.
            if (IsPerivew) { MyReport.Show(); } else { MyReport.Print(); }

            return true;

        }
    }
}
