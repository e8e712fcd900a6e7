/*
 * Prints or previews a sales-return invoice with FastReport. If the record held in et10824OQ2 has
 * no positive ID, the user is asked to confirm, and Save runs inside its own transaction. The
 * detail rows in n030EfRtkI are then mapped to FactorForooshPrint rows. The report template is
 * chosen by a setting, or by a default report ID, and loaded from bytes stored in the database.
 * Parameters come from the header, the fiscal unit, form controls and several public settings, and
 * the report is then shown or printed. The form closes with DialogResult.OK only when every step
 * succeeds; any early return leaves it open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using FastReport;
using ALSARIA.Sale_BLL;
using ALSARIA.Entity;
using ALSARIA.Sale_BLL.Classes;
using ALSARIA.UserControls;
using ALSARIA.Sale_BLL.Tables;
using ALSARIA.Sale_BLL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Classes;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.Goods_BLL.Classes;
using ALSARIA.Base.SettingManagement_BLL;
using ALSARIA.Common_BLL;
using HI;
using ALSARIA.Static;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.CommercialReport_BLL.Classes;
using ALSARIA.Treasury_BLL;
using ALSARIA.Treasury_BLL.Classes;
using ALSARIA.Sms_BLL;
using ALSARIA.Sms_BLL.Classes;
using ALSARIA.Store.Report_BLL.Classes;
using ALSARIA.Purchase_BLL;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Sale.BargashtAzForoosh
{
    public partial class frmBargashtAzForooshAdd_Old : frmBaseNew
    {
        /// <summary>
        /// When IsNamayesh is true the report is previewed with Show; when it is false it goes
        /// straight to Print. The same HesabdariDBDataContext is used for saving, for setting
        /// lookups and for loading the template.
        /// </summary>
        void Print(bool IsNamayesh)
        {
            HesabdariDBDataContext db = Global.GetDB();

            // A record that is null or has an ID of zero or less counts as unsaved, so it must be
            // stored before printing. Answering anything but Yes cancels the print.
            if (et10824OQ2 == null || et10824OQ2.ID <= 0)
            {
                DialogResult result1 = YesNoMessage.ShowMessage(RmLocalizedString.FactorForooshMayNazakhireShodeast, RmLocalizedString.Sodor);

                if (result1 != DialogResult.Yes)
                    return;

                IDbContextTransaction transaction1 = db.Database.BeginTransaction();

                try
                {
                    // Save returning false rolls back and stops with an error message. An
                    // exception rolls back and shows its message instead.
                    if (Save(db))
                    {
                        transaction1.Commit();
                    }
                    else
                    {
                        transaction1.Rollback();
                        OkErrorMessage.ShowMessage(RmLocalizedString.AmaliatSabtBaMoshkelMawjodMibashad);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    transaction1.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
                finally
                {
                    // This finally block runs even on the early returns above, so the connection
                    // opened for the transaction is closed on every path.
                    if (db.Database.GetDbConnection().State == ConnectionState.Open)
                        db.Database.CloseConnection();
                }
            }

            List<FactorForooshPrint> list = new List<FactorForooshPrint>();

            // Replacing null with an empty list lets the loop and the later Sood sum run. The
            // report then gets zero rows and a profit total of 0.
            if (n030EfRtkI == null)
                n030EfRtkI = new List<FactorBargashtAzForooshDetailView>();

            // If the record is still null here (for example, the record already had a nonzero ID
            // but no object), nothing is printed and the form stays open.
            if (et10824OQ2 == null)
                return;

            Setting setting = new Setting();

            SettingStatic settingStatic = new SettingStatic();

            setting = settingStatic.GetPublicSetting(RmSetting.VahedMali, RmSetting.SettingGroup, RmSetting.Saderat, db);

            HesabhayeTafsiliBll hesabhayeTafsiliBll = new HesabhayeTafsiliBll(CurrentUser);
            KalaBll kalaBll = new KalaBll(CurrentUser);
            AnbarBll anbarBll = new AnbarBll(CurrentUser);

            foreach (FactorBargashtAzForooshDetailView item in n030EfRtkI)
            {
                FactorForooshPrint factorForooshPrint = new FactorForooshPrint();
                factorForooshPrint.Radif = item.Radif;
                factorForooshPrint.NameAnbar = item.NameAnbar;
                factorForooshPrint.CodeKala = kalaBll.GetCodeByID(item.CodeKala, db);
                // The item's Sharh text is appended only when the public setting exists and equals
                // SettingValue.True. Otherwise the row gets the item name followed by a single
                // space.
                factorForooshPrint.SharhKala = item.NameKala + SpeceficCharacter.Space + ((setting != null && setting.Value == SettingValue.True) ? item.Sharh : string.Empty);
                factorForooshPrint.Meghdar = item.Tedad;
                factorForooshPrint.Vahed = kalaBll.GetNameVahedKala(item.CodeKala, db);
                factorForooshPrint.Gheymat = item.Mablagh;
                factorForooshPrint.Darsad = item.DarsadTakhfif;
                factorForooshPrint.MablaghTakhfif = item.MablaghTakhfif;
                factorForooshPrint.DarsadEzafeh = item.DarsadArzeshAfzoodeh;
                factorForooshPrint.MablaghEzafeh = item.MablaghArzeshAfzoodeh;
                factorForooshPrint.Mablagh = item.Jam;
                factorForooshPrint.Tool = item.Tool;
                factorForooshPrint.Arz = item.Arz;
                list.Add(factorForooshPrint);
            }

            double jamMiangin = list.Sum(p => p.Meghdar);
            decimal jamMablagh = list.Sum(p => p.Mablagh);

            Report report = new Report();

            // The same setting variable is reused for each lookup, so every check below refers
            // only to the most recent GetPublicSetting result.
            setting = settingStatic.GetPublicSetting(RmSetting.ShomarehPrintFactorKharid, RmSetting.SettingGroup, RmSetting.Saderat, db);

            int shomarehPrint = 0;

            ReportGeneratorBll reportGeneratorBll = new ReportGeneratorBll(CurrentUser);

            // With no stored setting, the default report ID for ReportType.FactorBargasht is used.
            // Otherwise the setting's value is converted with Utility.Types.ToInt.
            if (setting == null)
            {
                shomarehPrint = reportGeneratorBll.GetDefaultReportID(ReportType.FactorBargasht, db);
            }
            else
            {
                shomarehPrint = Utility.Types.ToInt(setting.Value);
            }

            try
            {
                // A missing or non-positive report number, such as a setting value that converts
                // to 0, is thrown and caught right away. The user sees the message, and the method
                // returns before any template is loaded.
                if (shomarehPrint <= 0)
                {
                    throw new Exception(RmLocalizedString.NoDefaultPrintAvailableFactorForoosh);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex.Message);
                return;
            }

            Byte[] bytes = null;

            // The template bytes are read inside their own transaction. A failure rolls back,
            // shows the exception and returns, so bytes is never used while still null.
            IDbContextTransaction transaction2 = db.Database.BeginTransaction();

            try
            {
                bytes = reportGeneratorBll.GetReport(shomarehPrint, db);
                transaction2.Commit();
            }
            catch (Exception ex)
            {
                transaction2.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
            finally
            {
                if (db.Database.GetDbConnection().State == ConnectionState.Open)
                    db.Database.CloseConnection();
            }

            // The stored bytes are wrapped in a MemoryStream so FastReport can load the template
            // from memory.
            Stream stream = new MemoryStream(bytes.ToArray());

            report.Load(stream);

            report.SetParameterValue(RmReport.ShomarehFactor, et10824OQ2.Code);
            report.SetParameterValue(RmReport.NameTafsili, LXDnACxtbT.MyTafsili.Title);
            // The header with code 1 supplies the representative's name. When it is null, the
            // localized default text is printed, and the address parameter below becomes empty.
            Header namayandegi = new HeaderBLL(Static.UserStatic.CurrentUser).GetByCode(1, db);
            report.SetParameterValue(RmReport.Namayandegi, namayandegi != null ? namayandegi.Name : RmLocalizedString.Namayandegi);

            OtherProperty vahedMali = new VahedMaliBll(CurrentUser).GetByID(MyObject.Pro_ID_VahedMali, db);

            // A null fiscal unit is replaced with an empty OtherProperty, so the three parameters
            // below can read its members without throwing.
            if (vahedMali == null)
                vahedMali = new OtherProperty();

            report.SetParameterValue(RmReport.NamSherkatVahedMali, vahedMali.Title);
            report.SetParameterValue(RmReport.TedadMali, vahedMali.Name);
            report.SetParameterValue(RmReport.EratSherkatVahedMali, vahedMali.Value);

            report.SetParameterValue(RmReport.NeshaniPart1, namayandegi != null ? namayandegi.Adress + SpeceficCharacter.Line + namayandegi.Tel : string.Empty);
            // This parameter joins two localized fragments with the text of z1tnxYwvK0 and
            // E3tn5typPL, in that order.
            report.SetParameterValue(RmReport.NeshaniVahedMali, RmLocalizedString.HameyeHoqooqHefzShodast + z1tnxYwvK0.Text + RmLocalizedString.EstfadeMiShavad + E3tn5typPL.Text);
            report.SetParameterValue(RmReport.TelefonTafsili, LXDnACxtbT.MyPeople.Tel1 + SpeceficCharacter.Space + LXDnACxtbT.MyPeople.Tel2 + SpeceficCharacter.Space + LXDnACxtbT.MyPeople.Mobile);
            report.SetParameterValue(RmReport.AddressTafsili, LXDnACxtbT.MyPeople.AddressHome);
            report.SetParameterValue(RmReport.Tarikh, l0HnXhh9f2.dtTarikh.GetIntegerDate());
            // The current time comes from PersianNowDate as an integer and is formatted with the
            // pattern held in RmLocalizedString.SaatStringEn.
            report.SetParameterValue(RmReport.Saat, PersianNowDate.NowTimeInt().ToString(RmLocalizedString.SaatStringEn));
            report.SetParameterValue(RmReport.Karbar, RmLocalizedString.Karbar + UserStatic.CurrentUser.Name);
            report.SetParameterValue(RmReport.OmoomiVizhe, AAlnjbF1mk.Text);
            // The profit parameter is the sum of Sood over every detail row in n030EfRtkI,
            // formatted by Utility.Types.ToString.
            report.SetParameterValue(RmReport.SoodTejary, Utility.Types.ToString(n030EfRtkI.Sum(p => p.Sood), true));
            report.SetParameterValue(RmReport.TozihFaktor, gTUneKTTvs.Text);
            report.SetParameterValue(RmReport.ZaribeTaddil, MDmnrSUCmR.Text);
            report.SetParameterValue(RmReport.SharayetTakhfif, SvTnQoCtYD.Text);
            report.SetParameterValue(RmReport.AkharinFaktor, M8inCACeWK.Text);
            // The text of EstnTQZq9K is passed through Utility.ToAlphabet.Convert before it is
            // handed to the report.
            report.SetParameterValue(RmReport.MablaghTakhefif, Utility.ToAlphabet.Convert(EstnTQZq9K.Text));

            setting = settingStatic.GetPublicSetting(RmSetting.SampaAfrad, RmSetting.SettingGroup, RmSetting.Saderat, db);

            // A missing setting, or any value other than SettingValue.True, sets the parameter to
            // an empty string. When the value is True but the second setting is missing, the
            // parameter is left unset and keeps whatever the template holds.
            if (setting == null)
            {
                report.SetParameterValue(RmReport.SampaAfrad, string.Empty);
            }
            else if (setting != null && setting.Value == SettingValue.True)
            {
                setting = settingStatic.GetPublicSetting(RmSetting.AlrifenSampaAfrad, RmSetting.SettingGroup, RmSetting.Saderat, db);

                if (setting != null)
                {
                    report.SetParameterValue(RmReport.SampaAfrad, setting.Value);
                }
            }
            else
            {
                report.SetParameterValue(RmReport.SampaAfrad, string.Empty);
            }

            // The second parameter follows the same three-way rule as the one above, using its own
            // pair of settings.
            setting = settingStatic.GetPublicSetting(RmSetting.SampaMali, RmSetting.SettingGroup, RmSetting.Saderat, db);

            if (setting == null)
            {
                report.SetParameterValue(RmReport.SampaMali, string.Empty);
            }
            else if (setting != null && setting.Value == SettingValue.True)
            {
                setting = settingStatic.GetPublicSetting(RmSetting.AlrifenSampaMali, RmSetting.SettingGroup, RmSetting.Saderat, db);

                if (setting != null)
                {
                    report.SetParameterValue(RmReport.SampaMali, setting.Value);
                }
            }
            else
            {
                report.SetParameterValue(RmReport.SampaMali, string.Empty);
            }

            setting = settingStatic.GetPublicSetting(RmSetting.AlrifenSampaVahedMali, RmSetting.SettingGroup, RmSetting.Saderat, db);

            // The mapped rows are registered under RmReport.ListFactor, which is the data source
            // the loaded template binds its detail band to.
            report.RegisterData(list, RmReport.ListFactor);

            if (IsNamayesh)
            {
                report.Show();
            }
            else
            {
                report.Print();
            }

            // The form is closed with an OK result only after the report has been shown or
            // printed, so the caller can tell a completed print from a cancelled or failed one.
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
