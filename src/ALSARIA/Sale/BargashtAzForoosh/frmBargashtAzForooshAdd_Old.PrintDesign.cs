/*
 * Prints the loaded sales return, first saving it when it has no database ID yet. One database
 * context is taken at the start and shared by the optional save transaction, every settings lookup
 * and each business-layer call, so the save must commit before the later reads see the new record.
 * Form state (the loaded return, its detail rows, the customer picker and text boxes) is copied
 * into report parameters and a list of print rows, and each optional field follows a setting read
 * under the same group and code pair. The template is chosen by setting or by default, loaded from
 * stored bytes, filled, bound to the row list and then previewed or printed, after which the form
 * closes with an OK result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Enums;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Sale_BLL.Tables;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.Global;
using ALSARIA.Entity;
using ALSARIA.Sale.Report;
using ALSARIA.ReportGenerator_BLL;
using FastReport;
using System.IO;
using ALSARIA.Enums;
using ViewEntity = ALSARIA.EntityView;
using static ALSARIA.EntityView.ViewEntities;
using ALSARIA.Base.ProjectedClasses;
using ALSARIA.Sale;
using Stimulsoft.Report.Dictionary;
using FastReport.Export.Image;
using ALSARIA.Controls.MessageForms;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Static;
using ALSARIA.Sms;
using ALSARIA.Trade.Control;






namespace ALSARIA.Sale.BargashtAzForoosh
{
    public partial class frmBargashtAzForooshAdd_Old : frmBaseNew
    {
        /// <summary>
        /// When printDesgin is true the report preview opens, and when it is false the report goes
        /// straight to the printer. Either way the form then closes with DialogResult.OK, but any
        /// early return (a declined or failed save) leaves the form open.
        /// </summary>
        private void Print(bool printDesgin)
        {
            HesabdariDBDataContext dbHesabdari = Global.GetDB();

            // A return without a positive ID has not been stored yet, so the user is asked to save
            // before printing. Any answer other than Yes abandons the print with nothing written.
            if (m_BargashtAzForoosh == null || m_BargashtAzForoosh.ID <= 0)
            {
                var result = ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ValNames.EsnadeBarkashtYaftNashodeAyaBargasht, Titles.PichamDarBarayeBargasht);
                if (result != DialogResult.Yes)
                    return;

                // The save runs inside an explicit transaction on the shared context, so the work
                // done by btnOk_Click is committed or undone as one unit.
                var dbTransaction = dbHesabdari.Database.BeginTransaction();
                try
                {
                    // btnOk_Click receives the same context, so its writes join this transaction;
                    // a false result means the save did not succeed.
                    if (btnOk_Click(dbHesabdari))
                    {
                        dbTransaction.Commit();
                    }
                    else
                    {
                        // Rolling back on a false result discards any partial writes before the
                        // error message is shown, and the return stops the print.
                        dbTransaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ValNames.ErrorDarSabtBargasht);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during the save also rolls back, and the exception text is
                    // shown instead of the fixed error message.
                    dbTransaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
                finally
                {
                    // The connection is closed whatever the outcome. EF Core opens it again on
                    // demand, so the setting and report queries below still run on this context.
                    if (dbHesabdari.Database.GetDbConnection().State == ConnectionState.Open)
                        dbHesabdari.Database.CloseConnection();
                    dbTransaction.Dispose();
                }
            }

            List<FactorForooshPrint> lstPrint = new List<FactorForooshPrint>();
            // Treating a null detail list as empty lets the loop and sums run; the report then has
            // no line rows and a total of zero.
            if (m_lstDetail == null)
                m_lstDetail = new List<FactorBargashtAzForooshDetailView>();

            // Even after a successful save, the print stops here without any message if no return
            // record is loaded.
            if (m_BargashtAzForoosh == null)
                return;

            KalaBll kalaBll = new KalaBll(UserStatic.CurrentUser);
            Setting setting = new Setting();
            SettingStatic settingStatic = new SettingStatic();
            // When this setting exists with value "1", each line's note is appended to the goods
            // name. Otherwise only the name and the separator remain, e.g. "Pen - ".
            setting = settingStatic.GetPublicSetting(SettingsNames.PrintInformationFeeAdd, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            foreach (var item in m_lstDetail)
            {
                FactorForooshPrint print = new FactorForooshPrint();

                print.Radif = item.Radif;
                print.NameAnbar = item.NameAnbar;
                // The code and the unit name are looked up per row by goods ID, so a return with
                // 10 lines makes 20 extra lookups through the shared context.
                print.CodeKala = kalaBll.GetCodeByID(item.CodeKala, dbHesabdari);
                print.SharhKala = item.NameKala + " - " + (setting != null && setting.Value == "1" ? item.Sharh : string.Empty);
                print.Meghdar = item.Tedad;
                print.Vahed = kalaBll.GetNameVahedKala(item.CodeKala, dbHesabdari);
                print.Gheymat = item.Mablagh;
                print.Darsad = item.DarsadTakhfif;
                print.MablaghTakhfif = item.MablaghTakhfif;
                print.DarsadEzafeh = item.DarsadArzeshAfzoodeh;
                print.MablaghEzafeh = item.MablaghArzeshAfzoodeh;
                // The printed line amount is the detail row's Jam, not recalculated here from
                // price, discount and added value.
                print.Mablagh = item.Jam;

                lstPrint.Add(print);
            }
            double sum = lstPrint.Sum(p => p.Meghdar);
            decimal jam = lstPrint.Sum(p => p.Mablagh);

            FastReport.Report report = new FastReport.Report();
            // The template ID comes from its own setting. Every lookup in this method uses the
            // same group and code pair and differs only by setting name.
            setting = settingStatic.GetPublicSetting(SettingsNames.FactorBargashtAzForooshReportId, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);

            int reportID = 0;
            ReportGeneratorBll reportGeneratorBll = new ReportGeneratorBll(base.CurrentUser);
            if (setting == null)
            {
                // Without a configured template, the default report of the sales-invoice type is
                // used.
                reportID = reportGeneratorBll.GetDefaultReportID(ReportType.FactorForoosh, dbHesabdari);

            }
            else
            {
                reportID = Types.ToInt(setting.Value);
            }
            // A missing default or a non-positive value throws here. Because this happens after
            // the save, the return stays committed even though nothing prints.
            if (reportID <= 0)
            {
                throw new Exception(ValNames.ChapmodalwarningprintTitle);
            }
            byte[] report1 = reportGeneratorBll.GetReport(reportID, dbHesabdari);

            // The stored template bytes are wrapped in a memory stream so FastReport can load the
            // layout before any parameter is set.
            Stream stream = new MemoryStream(report1.ToArray());
            report.Load(stream);
            report.SetParameterValue("ParamCode", m_BargashtAzForoosh.Code);
            report.SetParameterValue("ParamMoshtari", ucTafsili.MyTafsili.Title);

            // The company header record with code 1 supplies the seller name, address and phone.
            // If it is missing, the name falls back to a fixed label and the address prints empty.
            var header = new ALSARIA.Common_BLL.HeaderBLL(UserStatic.CurrentUser).GetByCode(1, dbHesabdari);
            setting = settingStatic.GetPublicSetting(SettingsNames.PrintName, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            // Each optional field below follows the same rule: a missing setting or the value "1"
            // prints the field, and any other value, such as "0", blanks it.
            if (setting == null)
            {
                report.SetParameterValue("ParamName", header != null ? header.Name : ValNames.Name);
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamName", header != null ? header.Name : ValNames.Name);
            }
            else
            {
                report.SetParameterValue("ParamName", "");
            }

            setting = settingStatic.GetPublicSetting(SettingsNames.PrintAddress, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                // The address, the phone label and the phone number are joined into one line,
                // separated by single spaces.
                report.SetParameterValue("ParamAdress", header != null ? header.Adress + " " + ValNames.SetTel + " " + header.Tel : string.Empty);
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamAdress", header != null ? header.Adress + " " + ValNames.SetTel + " " + header.Tel : string.Empty);
            }
            else
            {
                report.SetParameterValue("ParamAdress", string.Empty);
            }


            setting = settingStatic.GetPublicSetting(SettingsNames.FactorBargashtAzForooshGroupLabel, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                // The title line combines the fixed return-invoice caption with the customer and
                // seller text boxes, three spaces apart.
                report.SetParameterValue("ParamChapReport", ValNames.FactorBargashtAzForooshHeader + "   " + tbxMoshtari.Text + "   " + tbxForoshande.Text);
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamChapReport", ValNames.FactorBargashtAzForooshHeader + "   " + tbxMoshtari.Text + "   " + tbxForoshande.Text);
            }
            else
            {
                report.SetParameterValue("ParamChapReport", string.Empty);
            }

            setting = settingStatic.GetPublicSetting(SettingsNames.ResPhones, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                // Customer phones come from the person picked in ucTafsili and are joined with " -
                // ", so empty numbers still leave their separators.
                report.SetParameterValue("ParamPhone", ucTafsili.MyPeople.Tel1 + " - " + ucTafsili.MyPeople.Tel2 + " - " + ucTafsili.MyPeople.Mobile);
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamPhone", ucTafsili.MyPeople.Tel1 + " - " + ucTafsili.MyPeople.Tel2 + " - " + ucTafsili.MyPeople.Mobile);
            }
            else
            {
                report.SetParameterValue("ParamPhone", string.Empty);
            }

            setting = settingStatic.GetPublicSetting(SettingsNames.ResAddresses, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                report.SetParameterValue("ParamAdressHome", ucTafsili.MyPeople.AddressHome);
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamAdressHome", ucTafsili.MyPeople.AddressHome);
            }
            else
            {
                report.SetParameterValue("ParamAdressHome", string.Empty);
            }

            setting = settingStatic.GetPublicSetting(SettingsNames.FactorBargashtAzForooshPrintDate, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                // The date prints as the integer that GetIntegerDate returns from the date picker,
                // not as formatted text.
                report.SetParameterValue("ParamDate", mskDate.dtTarikh.GetIntegerDate());
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamDate", mskDate.dtTarikh.GetIntegerDate());
            }
            else
            {
                report.SetParameterValue("ParamDate", string.Empty);
            }

            setting = settingStatic.GetPublicSetting(SettingsNames.FactorBargashtAzForooshPrintTime, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                // The custom format places a colon between two-digit groups: a time integer of 930
                // becomes "09:30", and 1405 becomes "14:05".
                report.SetParameterValue("ParamTime", PersianNowDate.NowTimeInt().ToString("0#:0#"));
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamTime", PersianNowDate.NowTimeInt().ToString("0#:0#"));
            }
            else
            {
                report.SetParameterValue("ParamTime", string.Empty);
            }

            setting = settingStatic.GetPublicSetting(SettingsNames.FactorBargashtAzForooshPrintUserInEachRow, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);

            if (setting == null)
            {
                report.SetParameterValue("ParamUser", ValNames.Karbar + UserStatic.CurrentUser.Name);
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamUser", ValNames.Karbar + UserStatic.CurrentUser.Name);
            }
            else
            {
                report.SetParameterValue("ParamUser", string.Empty);
            }

            // Unlike the fields above, a missing setting blanks the top title. With the value "1",
            // the text comes from a second setting, and if that one is absent the parameter is
            // left as the template defines it.
            setting = settingStatic.GetPublicSetting(SettingsNames.PrintHeaderAmountTitleFee, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                report.SetParameterValue("ParamHeaderTopTile", "");
            }
            else if (setting != null && setting.Value == "1")
            {
                setting = settingStatic.GetPublicSetting(SettingsNames.PrintHeaderAmountTitleFeeText, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
                if (setting != null)
                {
                    report.SetParameterValue("ParamHeaderTopTile", setting.Value);
                }
            }
            else
            {
                report.SetParameterValue("ParamHeaderTopTile", string.Empty);
            }
            // The footer line follows the same two-setting rule as the top title.
            setting = settingStatic.GetPublicSetting(SettingsNames.PrintFooterBottomText, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                report.SetParameterValue("ParamFooterBottonTile", "");
            }
            else if (setting != null && setting.Value == "1")
            {
                setting = settingStatic.GetPublicSetting(SettingsNames.PrintFooterBottomTextValue, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
                if (setting != null)
                {
                    report.SetParameterValue("ParamFooterBottonTile", setting.Value);
                }
            }
            else
            {
                report.SetParameterValue("ParamFooterBottonTile", string.Empty);
            }
            // The customer invoice number parameter is always filled from the notes box; no
            // setting hides it.
            report.SetParameterValue("ParamShomarehFactorMoshtari", tbxNotes.Text);


            // For the remaining four toggles, the hidden case removes a template row instead of
            // blanking a parameter. The template's tables therefore need at least five rows in
            // this order: row 1 for ParamNazm, 2 for ParamJam, 3 for ParamShowCountRows and 4 for
            // ParamNobeFactor.
            setting = settingStatic.GetPublicSetting(SettingsNames.FactorBargashtAzForooshPrintNazm, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                report.SetParameterValue("ParamNazm", tbxNazim.Text);
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamNazm", tbxNazim.Text);
            }
            else
            {
                // Only top-level objects are scanned. A table object has the row hidden directly,
                // and any other object with children passes them, the same row index and the text
                // "Row" to HideObjectsInReportByIndex.
                for (int i = 0; i < report.ChildObjects.Count; i++)
                {
                    if (report.ChildObjects[i] is FastReport.Table.TableObject)
                    {
                        (((FastReport.Table.TableObject)report.ChildObjects[i])).Rows[1].Visible = false;
                    }
                    else if (report.ChildObjects[i].ChildObjects.Count > 0)
                    {
                        HideObjectsInReportByIndex(report.ChildObjects[i].ChildObjects, 1, "Row");
                    }
                }
            }

            setting = settingStatic.GetPublicSetting(SettingsNames.FactorBargashtAzForooshShowTotalAmount, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                // The total is summed from the detail rows' Jam and formatted by Types.ToString
                // with its flag set, rather than taken from the print row list.
                report.SetParameterValue("ParamJam", Types.ToString(m_lstDetail.Sum(p => p.Jam), true));
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamJam", Types.ToString(m_lstDetail.Sum(p => p.Jam), true));
            }
            else
            {
                for (int i = 0; i < report.ChildObjects.Count; i++)
                {
                    if (report.ChildObjects[i] is FastReport.Table.TableObject)
                    {
                        (((FastReport.Table.TableObject)report.ChildObjects[i])).Rows[2].Visible = false;
                    }
                    else if (report.ChildObjects[i].ChildObjects.Count > 0)
                    {
                        HideObjectsInReportByIndex(report.ChildObjects[i].ChildObjects, 2, "Row");
                    }
                }
            }

            setting = settingStatic.GetPublicSetting(SettingsNames.FactorBargashtAzForooshShowToalRecordCountRows, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                // The row count prints the form's text box as shown, not lstPrint.Count.
                report.SetParameterValue("ParamShowCountRows", tbxShomarehTedadRow.Text);
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamShowCountRows", tbxShomarehTedadRow.Text);
            }
            else
            {
                for (int i = 0; i < report.ChildObjects.Count; i++)
                {
                    if (report.ChildObjects[i] is FastReport.Table.TableObject)
                    {
                        (((FastReport.Table.TableObject)report.ChildObjects[i])).Rows[3].Visible = false;
                    }
                    else if (report.ChildObjects[i].ChildObjects.Count > 0)
                    {
                        HideObjectsInReportByIndex(report.ChildObjects[i].ChildObjects, 3, "Row");
                    }
                }
            }

            setting = settingStatic.GetPublicSetting(SettingsNames.FactorBargashtAzForooshPrintNobedFactor, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            if (setting == null)
            {
                report.SetParameterValue("ParamNobeFactor", tbxNobatFactor.Text);
            }
            else if (setting != null && setting.Value == "1")
            {
                report.SetParameterValue("ParamNobeFactor", tbxNobatFactor.Text);
            }
            else
            {
                for (int i = 0; i < report.ChildObjects.Count; i++)
                {
                    if (report.ChildObjects[i] is FastReport.Table.TableObject)
                    {
                        (((FastReport.Table.TableObject)report.ChildObjects[i])).Rows[4].Visible = false;
                    }
                    else if (report.ChildObjects[i].ChildObjects.Count > 0)
                    {
                        HideObjectsInReportByIndex(report.ChildObjects[i].ChildObjects, 4, "Row");
                    }
                }
            }
            // Notes are always printed, with no setting to hide them.
            report.SetParameterValue("ParamTozihat", tbxTozihat.Text);

            setting = settingStatic.GetPublicSetting(SettingsNames.ResShowIDPeople, GroupNames.FactorForoosh, SettingsCodes.PrintInformationFeeAdd, dbHesabdari);
            // The line rows are registered under the data source name the template's data band
            // must use. Registering after the parameters is fine because nothing renders until
            // Show or Print.
            report.RegisterData(lstPrint, "FactorForooshDataSet");

            // The amount in words is built from the payable label's text, so it follows what the
            // form displays rather than the sum of the line rows.
            report.SetParameterValue("ParanAdadOHoroofJameKol", ToAlphabet.Convert(lblPayable.Text));

            if (printDesgin)
                report.Show();
            else
                report.Print();
            report.Dispose();
            stream.Dispose();
            // This is reached only after the report is shown or printed. Setting DialogResult
            // before Close tells the caller the print went through.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
