/*
 * Turns the rows in BargehDetailList into FactorForooshPrint rows, loads a stored report template
 * into FactorReport, fills its parameters and then previews or prints it. PrintOrShowFactor reads
 * form state shared with the rest of the form: CurrentFactor, MyObject, BargehDetailList,
 * DetailViewList, the ucCustomer control and many text boxes. The steps run in a fixed order. Rows
 * are built first, then the template is loaded, and only after that are data registered,
 * parameters set and template rows hidden, because those calls act on whatever template
 * FactorReport holds at that moment. Many header, footer and total items each depend on a separate
 * user setting, so db is queried many times for each print.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Sale_BLL;

namespace ALSARIA.Sale.PishFactorForoosh
{
    public partial class frmPishFactorForooshAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Returns false only when CurrentFactor is null. Otherwise it returns true after
        /// FactorReport.Show (when showPreview is true) or FactorReport.Print. A missing report ID
        /// throws, and any exception from a lookup or the report goes up to the caller. The same db
        /// context is passed to every lookup.
        /// </summary>
        private bool PrintOrShowFactor(bool showPreview, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The printed checkbox is ticked before the CurrentFactor check, so it stays ticked
            // even when the method returns false.
            if (!(chkPrinted).Checked)
            {
                (chkPrinted).Checked = true;
            }
            // Collects one print row per BargehDetail. The finished list becomes the report's data
            // source.
            List<ALSARIA.Sale_BLL.Models.FactorForooshPrint> MyList = new List<ALSARIA.Sale_BLL.Models.FactorForooshPrint>();
            // An empty list here makes the MablaghKol sum further down come out as 0 rather than
            // failing on null.
            if (DetailViewList == null)
            {
                DetailViewList = new List<ALSARIA.Sale_BLL.Models.FactorForooshDetailView>();
            }
            // Nothing is loaded, shown or printed on this path.
            if (CurrentFactor == null)
            {
                return false;
            }
            ALSARIA.Sale_BLL.Models.FactorForooshPrint NewVewFactorForooshPrint;
            ALSARIA.Static.SettingStatic SettingStatic = new Static.SettingStatic();
            ALSARIA.Entity.Setting UserSetting = new ALSARIA.Entity.Setting();
            ALSARIA.Entity.Setting IsCombin = new ALSARIA.Entity.Setting();
            // When this setting is present and equals the 644 string, each row's description gets
            // the 5722 string and the row's SharheRadif appended. When the setting is missing or
            // holds any other value, only the name or title is printed.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(5702), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            IsCombin = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(9256), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            // These three business objects are built once and reused for every row in the loop.
            ALSARIA.Base.Goods_BLL.KalaBll KalaBll = new Base.Goods_BLL.KalaBll(Static.UserStatic.CurrentUser);
            ALSARIA.Common_BLL.AnbarBll AnbarBll = new Common_BLL.AnbarBll(Static.UserStatic.CurrentUser);
            ALSARIA.Common_BLL.HesabhayeTafsiliBll HesabhayeTafsiliBll = new Common_BLL.HesabhayeTafsiliBll(Static.UserStatic.CurrentUser);
            // i drives the row numbers. JozMeghdar is declared outside the loop, so after the loop
            // it still holds the last row's value, or 0 when BargehDetailList is empty. That value
            // is printed as a report parameter later.
            int i = 0;
            double JozMeghdar = 0;
            // Radif numbers the rows from 1.
            foreach (ALSARIA.Entity.BargehDetail item in BargehDetailList)
            {
                // The kala record is fetched only for rows whose Dom_ID_Noe is 666, and such a row
                // needs Kal_ID set. For every other row kala stays null, which sends the remainder
                // calculation below to its final else.
                ALSARIA.Entity.kala kala = item.Dom_ID_Noe == 666 ? KalaBll.GetByID(item.Kal_ID.Value, db) : null;
                NewVewFactorForooshPrint = new ALSARIA.Sale_BLL.Models.FactorForooshPrint();
                NewVewFactorForooshPrint.Radif = ++i;
                // Rows with Dom_ID_Noe 666 take warehouse, name and medium and large unit data
                // from the kala record. All other rows take their title from the Tafsili record
                // for Taf_ID_Khadamat.
                if (item.Dom_ID_Noe == 666)
                {
                    // A missing warehouse ID is written as 0 and is also the ID passed to the name
                    // lookup.
                    NewVewFactorForooshPrint.CodeAnbar = item.Pro_ID_Anbar.GetValueOrDefault();
                    NewVewFactorForooshPrint.NameAnbar = AnbarBll.GetNameByID(item.Pro_ID_Anbar.GetValueOrDefault(), db);
                    NewVewFactorForooshPrint.SharhKala = kala.Name + (UserSetting != null && UserSetting.Value == ResourceStrings.Lookup.GetString(644) ? ResourceStrings.Lookup.GetString(5722) + item.SharheRadif : "");
                    NewVewFactorForooshPrint.MeghdarMotevaset = item.TedadVahedMotevaset.HasValue ? item.TedadVahedMotevaset.Value : 0;
                    // A unit name is looked up only when kala has that unit ID; otherwise the
                    // column is an empty string. The large unit at 53 follows the same rule.
                    NewVewFactorForooshPrint.VahedMotevaset = kala.Pro_ID_VahedMotevaset.HasValue ? VahedBl.GetByID(kala.Pro_ID_VahedMotevaset.Value, db).Name : string.Empty;
                    NewVewFactorForooshPrint.MeghdarBozorg = item.TedadVahedBozorg.HasValue ? item.TedadVahedBozorg.Value : 0;
                    NewVewFactorForooshPrint.VahedBozorg = kala.Pro_ID_VahedBozorg.HasValue ? VahedBl.GetByID(kala.Pro_ID_VahedBozorg.Value, db).Name : string.Empty;
                }
                else
                {
                    // This path uses Taf_ID_Khadamat.Value, so a non-666 row without a service id
                    // throws.
                    NewVewFactorForooshPrint.SharhKala = HesabhayeTafsiliBll.GetByID(item.Taf_ID_Khadamat.Value, db).Title + (UserSetting != null && UserSetting.Value == ResourceStrings.Lookup.GetString(644) ? ResourceStrings.Lookup.GetString(5722) + item.SharheRadif : "");
                    // Rows of the non-666 kind have no medium or large breakdown, so both counts
                    // are zero and both unit names are empty.
                    NewVewFactorForooshPrint.MeghdarMotevaset = 0;
                    NewVewFactorForooshPrint.MeghdarBozorg = 0;
                    NewVewFactorForooshPrint.VahedMotevaset = string.Empty;
                    NewVewFactorForooshPrint.VahedBozorg = string.Empty;
                }
                // Reset for each row so a value from the previous row cannot carry over when no
                // branch below changes it.
                JozMeghdar = 0;
                // Works out the quantity left over after the large and medium counts are taken out
                // of Tedad. The formula treats a large unit as kala.TedadVahedBozorg medium units,
                // and a medium unit as kala.TedadVahedMotevaset base units. Example: factors 10
                // and 12, item counts 2 large and 3 medium, Tedad 280. Then 10*2*12 = 240 and 12*3
                // = 36, giving 276, and 280-276 = 4.
                if (kala != null && kala.Pro_ID_VahedMotevaset.HasValue && kala.Pro_ID_VahedBozorg.HasValue && item.TedadVahedBozorg.HasValue)
                {
                    // This reads kala.TedadVahedMotevaset.Value without checking it, so a null there
                    // throws even though the condition above allows it; an empty medium count is zero.
                    JozMeghdar = ((kala.TedadVahedBozorg.Value * item.TedadVahedBozorg.Value) * kala.TedadVahedMotevaset.Value) + (kala.TedadVahedMotevaset.Value * item.TedadVahedMotevaset.GetValueOrDefault());
                    JozMeghdar = item.Tedad - JozMeghdar;
                }
                else if (kala != null && kala.TedadVahedMotevaset.HasValue && !kala.Pro_ID_VahedBozorg.HasValue && item.TedadVahedMotevaset.HasValue)
                {
                    JozMeghdar = kala.TedadVahedMotevaset.Value * item.TedadVahedMotevaset.Value;
                    JozMeghdar = item.Tedad - JozMeghdar;
                }
                else if (kala != null && !kala.TedadVahedMotevaset.HasValue && kala.Pro_ID_VahedBozorg.HasValue && item.TedadVahedBozorg.HasValue)
                {
                    JozMeghdar = kala.TedadVahedBozorg.Value * item.TedadVahedBozorg.Value;
                    JozMeghdar = item.Tedad - JozMeghdar;
                }
                else
                {
                    JozMeghdar = item.Tedad;
                }
                NewVewFactorForooshPrint.MeghdarJoz = JozMeghdar;
                // The unit name comes from the kala for 666 rows, where a missing Kal_ID is passed
                // as 0. Otherwise it comes from the service account ID, which goes through
                // ToString and Types.ToInt.
                NewVewFactorForooshPrint.Vahed = item.Dom_ID_Noe == 666 ? KalaBll.GetNameVahedKala(item.Kal_ID.GetValueOrDefault(), db) : KalaBll.GetNameVahedKhadamat(ALSARIA.Utility.Types.ToInt(item.Taf_ID_Khadamat.ToString()), db);
                NewVewFactorForooshPrint.Meghdar = item.Tedad;
                NewVewFactorForooshPrint.Gheymat = item.Mablagh;
                NewVewFactorForooshPrint.Darsad = item.DarsadeTakhfif.HasValue ? item.DarsadeTakhfif.Value : 0;
                NewVewFactorForooshPrint.MablaghTakhfif = item.MablagheTakhfif.HasValue ? item.MablagheTakhfif.Value : 0;
                NewVewFactorForooshPrint.DarsadEzafeh = item.DarsadeArzeshAfzoodeh.HasValue ? item.DarsadeArzeshAfzoodeh.Value : 0;
                NewVewFactorForooshPrint.MablaghEzafeh = item.MablaghArzeshAfzoodeh.HasValue ? item.MablaghArzeshAfzoodeh.Value : 0;
                // The line total is computed in decimal as price × Tedad × Meghdar1 × Meghdar2,
                // minus the discount amount, plus the VAT amount, with missing amounts taken as 0.
                // Example: price 1000, Tedad 3, both Meghdar values 1, discount 200 and VAT 270
                // give 3000 - 200 + 270 = 3070.
                NewVewFactorForooshPrint.Mablagh = ((((Convert.ToDecimal(item.Mablagh) * Convert.ToDecimal(item.Tedad)) * Convert.ToDecimal(item.Meghdar1)) * Convert.ToDecimal(item.Meghdar2)) - item.MablagheTakhfif.GetValueOrDefault()) + item.MablaghArzeshAfzoodeh.GetValueOrDefault();
                MyList.Add(NewVewFactorForooshPrint);
            }
            double DoubleValue = txtPrepayment.DoubleValue;
            // Totals the Mablagh of every built row; an empty list sums to 0.
            decimal FactorSum = MyList.Sum(x => x.Mablagh);
            // Picks the report template. When this setting is missing, the default report for the
            // PishFactorForoosh type is used; otherwise the setting's value is read as an int
            // report ID.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(5134), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            int ReportType = 0;
            ReportGeneratorBll ReportBL = new ReportGeneratorBll(base.CurrentUser);
            if (UserSetting == null)
            {
                ReportType = ReportBL.GetDefaultReportID(ALSARIA.Enums.ReportType.PishFactorForoosh, db);
            }
            else
            {
                ReportType = ALSARIA.Utility.Types.ToInt(UserSetting.Value);
            }
            // A zero or negative ID throws with message 5728 before any template is loaded, so the
            // caller sees the exception and nothing is shown or printed.
            if (!(ReportType > 0))
            {
                throw new Exception(ResourceStrings.Lookup.GetString(5728));
            }
            // The stored template bytes are loaded into FactorReport through a MemoryStream. Every
            // later RegisterData, SetParameterValue and row-visibility change applies to this
            // loaded template.
            byte[] Report = ReportBL.GetReport(ReportType, db);
            Stream Stream = new System.IO.MemoryStream(Report.ToArray());
            FactorReport.Load(Stream);
            // The header record with code 1 may be null. Each use below checks Header before
            // reading its fields.
            ALSARIA.EntityView.Header Header = new ALSARIA.Common_BLL.HeaderBLL(ALSARIA.Static.UserStatic.CurrentUser).GetByCode(1, db);
            if (!(UserSetting != null && UserSetting.Value != ResourceStrings.Lookup.GetString(2046) && UserSetting.Value != ResourceStrings.Lookup.GetString(644) && UserSetting.Value != ResourceStrings.Lookup.GetString(638) && UserSetting.Value != ResourceStrings.Lookup.GetString(554)) || UserSetting.Value == ResourceStrings.Lookup.GetString(8812))
            {
                // MyList is registered under the data source name looked up by 5616, which the
                // template's bands must use.
                FactorReport.RegisterData(MyList, ResourceStrings.Lookup.GetString(5616));
            }
            else
            {
                FactorReport.RegisterData(MyList, ResourceStrings.Lookup.GetString(5616));
            }
            // When no financial unit record is found, a new empty OtherProperty is used instead.
            // The three parameters then get whatever a new instance holds and no exception is
            // raised.
            ALSARIA.Entity.OtherProperty VahedMaliEntity = new ALSARIA.Common_BLL.VahedMaliBll(base.CurrentUser).GetByID(MyObject.Pro_ID_VahedMali, db);
            if (VahedMaliEntity == null)
            {
                VahedMaliEntity = new ALSARIA.Entity.OtherProperty();
            }
            FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9276), VahedMaliEntity.Title);
            FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9298), VahedMaliEntity.Name);
            FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9316), VahedMaliEntity.Value);
            // Most blocks from here on follow one pattern. A missing setting or one equal to the
            // 644 string fills the parameter, and any other value blanks it. Here the filled value
            // is the header name, or the 5866 string when no header exists.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(5808), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(5840), Header != null ? Header.Name : ResourceStrings.Lookup.GetString(5866));
            }
            else
            {
                if (UserSetting != null && UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(5840), Header != null ? Header.Name : ResourceStrings.Lookup.GetString(5866));
                }
                else
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(5840), "");
                }
            }
            // Fills the header address and phone joined by the 5974 string. The value is empty
            // when no header record exists or when the setting holds a value other than 644.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(5894), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(5938), Header != null ? Header.Adress + ResourceStrings.Lookup.GetString(5974) + Header.Tel : string.Empty);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(5938), Header != null ? Header.Adress + ResourceStrings.Lookup.GetString(5974) + Header.Tel : string.Empty);
                }
                else
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(5938), string.Empty);
                }
            }
            // Fills the customer's home address taken from ucCustomer.MyPeople.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(5982), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6014), ucCustomer.MyPeople.AddressHome);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6014), ucCustomer.MyPeople.AddressHome);
                }
                else
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6014), string.Empty);
                }
            }
            // Joins the customer's two phones and mobile with the 5974 string between each pair.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(6030), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6056), ucCustomer.MyPeople.Tel1 + ResourceStrings.Lookup.GetString(5974) + ucCustomer.MyPeople.Tel2 + ResourceStrings.Lookup.GetString(5974) + ucCustomer.MyPeople.Mobile);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6056), ucCustomer.MyPeople.Tel1 + ResourceStrings.Lookup.GetString(5974) + ucCustomer.MyPeople.Tel2 + ResourceStrings.Lookup.GetString(5974) + ucCustomer.MyPeople.Mobile);
                }
                else
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6056), string.Empty);
                }
            }
            // Here the setting key and the parameter name are the same string (6066). The value is
            // the factor date text.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(6066), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6066), txtFactorDate.Text);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6066), txtFactorDate.Text);
                }
                else
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6066), string.Empty);
                }
            }
            // Fills the current user's name prefixed by the 6130 string.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(6082), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6106), ResourceStrings.Lookup.GetString(6130) + ALSARIA.Static.UserStatic.CurrentUser.Name);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6106), ResourceStrings.Lookup.GetString(6130) + ALSARIA.Static.UserStatic.CurrentUser.Name);
                }
                else
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6106), string.Empty);
                }
            }
            // Fills the current time from NowTimeInt formatted with the 9342 format string.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(6158), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6158), ALSARIA.Utility.PersianNowDate.NowTimeInt().ToString(ResourceStrings.Lookup.GetString(9342)));
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6158), ALSARIA.Utility.PersianNowDate.NowTimeInt().ToString(ResourceStrings.Lookup.GetString(9342)));
                }
                else
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6158), string.Empty);
                }
            }
            // A different pattern starts here. A value other than 644 hides a template row instead
            // of blanking a parameter. When the setting is missing, the parameter gets the two
            // payment info texts. When it equals 644, the parameter gets the 9518 string followed
            // by txtFinalAmount converted by ToAlphabet.Convert.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(9356), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9390), ResourceStrings.Lookup.GetString(9420) + txtPaymentInfo1.Text + ResourceStrings.Lookup.GetString(9478) + txtPaymentInfo2.Text);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9390), (ResourceStrings.Lookup.GetString(9518) + ALSARIA.Utility.ToAlphabet.Convert(txtFinalAmount.Text)));
                }
                else
                {
                    // Every top-level report object that is a TableObject has row 0 hidden,
                    // whatever its name. Other top-level objects that have children pass those
                    // children to HideRowInObjects with the same row index and the name from 9552.
                    // Only top-level objects are tested in this loop.
                    for (int index = 0; index < FactorReport.ChildObjects.Count; index++)
                    {
                        if (FactorReport.ChildObjects[index] is FastReport.Table.TableObject)
                        {
                            ((FastReport.Table.TableObject)FactorReport.ChildObjects[index]).Rows[0].Visible = false;
                        }
                        else
                        {
                            if (FactorReport.ChildObjects[index].ChildObjects.Count > 0)
                            {
                                HideRowInObjects(FactorReport.ChildObjects[index].ChildObjects, 0, ResourceStrings.Lookup.GetString(9552));
                            }
                        }
                    }
                }
            }
            // When the setting is missing, only the first delivery text is printed. When it equals
            // 644, the second text is appended after the 5722 string. Any other value hides row 1
            // of the same tables.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(9572), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9572), (ResourceStrings.Lookup.GetString(9602) + txtDeliveryInfo1.Text));
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9572), (ResourceStrings.Lookup.GetString(9602) + txtDeliveryInfo1.Text + ResourceStrings.Lookup.GetString(5722) + txtDeliveryInfo2.Text));
                }
                else
                {
                    for (int index = 0; index < FactorReport.ChildObjects.Count; index++)
                    {
                        if (FactorReport.ChildObjects[index] is FastReport.Table.TableObject)
                        {
                            ((FastReport.Table.TableObject)FactorReport.ChildObjects[index]).Rows[1].Visible = false;
                        }
                        else
                        {
                            if (FactorReport.ChildObjects[index].ChildObjects.Count > 0)
                            {
                                HideRowInObjects(FactorReport.ChildObjects[index].ChildObjects, 1, ResourceStrings.Lookup.GetString(9552));
                            }
                        }
                    }
                }
            }
            // The key 9636 controls parameter 9666 with the payment info texts. Any other value
            // hides row 2.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(9636), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9666), ResourceStrings.Lookup.GetString(9420) + txtPaymentInfo1.Text + ResourceStrings.Lookup.GetString(9478) + txtPaymentInfo2.Text);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9666), ResourceStrings.Lookup.GetString(9420) + txtPaymentInfo1.Text + ResourceStrings.Lookup.GetString(9478) + txtPaymentInfo2.Text);
                }
                else
                {
                    for (int index = 0; index < FactorReport.ChildObjects.Count; index++)
                    {
                        if (FactorReport.ChildObjects[index] is FastReport.Table.TableObject)
                        {
                            ((FastReport.Table.TableObject)FactorReport.ChildObjects[index]).Rows[2].Visible = false;
                        }
                        else
                        {
                            if (FactorReport.ChildObjects[index].ChildObjects.Count > 0)
                            {
                                HideRowInObjects(FactorReport.ChildObjects[index].ChildObjects, 2, ResourceStrings.Lookup.GetString(9552));
                            }
                        }
                    }
                }
            }
            // Builds the validity text from the 9768, 5722 and 9862 strings around the two
            // validity fields. Any other value hides row 3.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(9696), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9728), ResourceStrings.Lookup.GetString(9768) + txtValidity1.Text + ResourceStrings.Lookup.GetString(5722) + txtValidity2.Text + ResourceStrings.Lookup.GetString(9862));
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9728), ResourceStrings.Lookup.GetString(9768) + txtValidity1.Text + ResourceStrings.Lookup.GetString(5722) + txtValidity2.Text + ResourceStrings.Lookup.GetString(9862));
                }
                else
                {
                    for (int index = 0; index < FactorReport.ChildObjects.Count; index++)
                    {
                        if (FactorReport.ChildObjects[index] is FastReport.Table.TableObject)
                        {
                            ((FastReport.Table.TableObject)FactorReport.ChildObjects[index]).Rows[3].Visible = false;
                        }
                        else
                        {
                            if (FactorReport.ChildObjects[index].ChildObjects.Count > 0)
                            {
                                HideRowInObjects(FactorReport.ChildObjects[index].ChildObjects, 3, ResourceStrings.Lookup.GetString(9552));
                            }
                        }
                    }
                }
            }
            // Starts the totals group, which uses rows 0 to 5 and the name from 9964. In each
            // block of this group, the parameter set when the setting is missing differs from the
            // one set for the 644 value. For the sum, a missing setting uses 9898 and the 644
            // value uses 9932.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(9882), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9898), txtSum.Text);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9932), txtSum.Text);
                }
                else
                {
                    for (int index = 0; index < FactorReport.ChildObjects.Count; index++)
                    {
                        if (FactorReport.ChildObjects[index] is FastReport.Table.TableObject)
                        {
                            ((FastReport.Table.TableObject)FactorReport.ChildObjects[index]).Rows[0].Visible = false;
                        }
                        else
                        {
                            if (FactorReport.ChildObjects[index].ChildObjects.Count > 0)
                            {
                                HideRowInObjects(FactorReport.ChildObjects[index].ChildObjects, 0, ResourceStrings.Lookup.GetString(9964));
                            }
                        }
                    }
                }
            }
            // Handles the discount total. A missing setting uses parameter 9998, the 644 value
            // uses 9982, and any other value hides row 1.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(9982), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9998), txtDiscount.Text);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(9982), txtDiscount.Text);
                }
                else
                {
                    for (int index = 0; index < FactorReport.ChildObjects.Count; index++)
                    {
                        if (FactorReport.ChildObjects[index] is FastReport.Table.TableObject)
                        {
                            ((FastReport.Table.TableObject)FactorReport.ChildObjects[index]).Rows[1].Visible = false;
                        }
                        else
                        {
                            if (FactorReport.ChildObjects[index].ChildObjects.Count > 0)
                            {
                                HideRowInObjects(FactorReport.ChildObjects[index].ChildObjects, 1, ResourceStrings.Lookup.GetString(9964));
                            }
                        }
                    }
                }
            }
            // Handles tax. A missing setting uses 10042, the 644 value uses 10016, and any other
            // value hides row 2.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(10016), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(10042), txtTax.Text);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(10016), txtTax.Text);
                }
                else
                {
                    for (int index = 0; index < FactorReport.ChildObjects.Count; index++)
                    {
                        if (FactorReport.ChildObjects[index] is FastReport.Table.TableObject)
                        {
                            ((FastReport.Table.TableObject)FactorReport.ChildObjects[index]).Rows[2].Visible = false;
                        }
                        else
                        {
                            if (FactorReport.ChildObjects[index].ChildObjects.Count > 0)
                            {
                                HideRowInObjects(FactorReport.ChildObjects[index].ChildObjects, 2, ResourceStrings.Lookup.GetString(9964));
                            }
                        }
                    }
                }
            }
            // Handles costs. A missing setting uses 10100, the 644 value uses 10070, and any other
            // value hides row 3.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(10070), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(10100), txtCosts.Text);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(10070), txtCosts.Text);
                }
                else
                {
                    for (int index = 0; index < FactorReport.ChildObjects.Count; index++)
                    {
                        if (FactorReport.ChildObjects[index] is FastReport.Table.TableObject)
                        {
                            ((FastReport.Table.TableObject)FactorReport.ChildObjects[index]).Rows[3].Visible = false;
                        }
                        else
                        {
                            if (FactorReport.ChildObjects[index].ChildObjects.Count > 0)
                            {
                                HideRowInObjects(FactorReport.ChildObjects[index].ChildObjects, 3, ResourceStrings.Lookup.GetString(9964));
                            }
                        }
                    }
                }
            }
            // Handles prepayment. A missing setting uses 10160, the 644 value uses 10188, and any
            // other value hides row 4.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(10132), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(10160), txtPrepayment.Text);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(10188), txtPrepayment.Text);
                }
                else
                {
                    for (int index = 0; index < FactorReport.ChildObjects.Count; index++)
                    {
                        if (FactorReport.ChildObjects[index] is FastReport.Table.TableObject)
                        {
                            ((FastReport.Table.TableObject)FactorReport.ChildObjects[index]).Rows[4].Visible = false;
                        }
                        else
                        {
                            if (FactorReport.ChildObjects[index].ChildObjects.Count > 0)
                            {
                                HideRowInObjects(FactorReport.ChildObjects[index].ChildObjects, 4, ResourceStrings.Lookup.GetString(9964));
                            }
                        }
                    }
                }
            }
            // Handles the final amount. A missing setting uses 10230, the 644 value uses 7586, and
            // any other value hides row 5.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(10214), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting == null)
            {
                FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(10230), txtFinalAmount.Text);
            }
            else
            {
                if (UserSetting.Value == ResourceStrings.Lookup.GetString(644))
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(7586), txtFinalAmount.Text);
                }
                else
                {
                    for (int index = 0; index < FactorReport.ChildObjects.Count; index++)
                    {
                        if (FactorReport.ChildObjects[index] is FastReport.Table.TableObject)
                        {
                            ((FastReport.Table.TableObject)FactorReport.ChildObjects[index]).Rows[5].Visible = false;
                        }
                        else
                        {
                            if (FactorReport.ChildObjects[index].ChildObjects.Count > 0)
                            {
                                HideRowInObjects(FactorReport.ChildObjects[index].ChildObjects, 5, ResourceStrings.Lookup.GetString(9964));
                            }
                        }
                    }
                }
            }
            // Unlike the blocks above, a missing setting here hides the row, just as any value
            // other than 644 does. Only the 644 value shows it. The shown text is the value of a
            // second setting (10284), or empty when that setting does not exist. Hiding uses row 0
            // and the name from 10314.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(10262), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting != null && UserSetting.Value == ResourceStrings.Lookup.GetString(644))
            {
                UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(10284), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
                if (UserSetting != null)
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(10262), UserSetting.Value);
                }
                else
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(10262), string.Empty);
                }
            }
            else
            {
                for (int index = 0; index < FactorReport.ChildObjects.Count; index++)
                {
                    if (FactorReport.ChildObjects[index] is FastReport.Table.TableObject)
                    {
                        ((FastReport.Table.TableObject)FactorReport.ChildObjects[index]).Rows[0].Visible = false;
                    }
                    else
                    {
                        if (FactorReport.ChildObjects[index].ChildObjects.Count > 0)
                        {
                            HideRowInObjects(FactorReport.ChildObjects[index].ChildObjects, 0, ResourceStrings.Lookup.GetString(10314));
                        }
                    }
                }
            }
            // These parameters are set whatever the settings hold.
            FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6170), CurrentFactor.Code);
            // The MablaghKol total is taken from DetailViewList, not from MyList, and is formatted
            // by Types.ToString with true.
            FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6194), ALSARIA.Utility.Types.ToString(DetailViewList.Sum(x => x.MablaghKol), true));
            FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6214), ALSARIA.Utility.Types.ToString(BargehDetailList.Sum(x => x.TedadVahedMotevaset.GetValueOrDefault()), true));
            FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6250), ALSARIA.Utility.Types.ToString(BargehDetailList.Sum(x => x.TedadVahedBozorg.GetValueOrDefault()), true));
            // This prints the JozMeghdar left by the last row of the loop, not a sum over all
            // rows.
            FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6280), ALSARIA.Utility.Types.ToString(JozMeghdar, true));
            // This result decides whether the customer code is shown below.
            ALSARIA.Entity.Setting CustomerCodeSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(6306), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            // The visitor name is added only when this setting equals the 644 string. The visitor
            // comes from MyObject.Taf_ID_Visitor when set, otherwise from the first detail row
            // that has one.
            UserSetting = SettingStatic.GetUserSetting(ResourceStrings.Lookup.GetString(10342), ResourceStrings.Lookup.GetString(5092), ResourceStrings.Lookup.GetString(5154), db);
            if (UserSetting != null && UserSetting.Value == ResourceStrings.Lookup.GetString(644))
            {
                // If neither source has a visitor, taf stays this new empty Tafsili, and its Title
                // is still written to the parameter.
                ALSARIA.Entity.Tafsili taf = new ALSARIA.Entity.Tafsili();
                if (MyObject.Taf_ID_Visitor.HasValue)
                {
                    taf = HesabhayeTafsiliBll.GetByID(MyObject.Taf_ID_Visitor.Value, db);
                }
                else
                {
                    ALSARIA.Entity.BargehDetail Barrand = MyObject.BargehDetails.FirstOrDefault(x => x.Taf_ID_Visitor != null);
                    if (Barrand != null)
                    {
                        taf = HesabhayeTafsiliBll.GetByID(Barrand.Taf_ID_Visitor.Value, db);
                    }
                }
                // This check covers a null result from either GetByID call.
                if (taf != null)
                {
                    FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(10376), taf.Title);
                }
            }
            // This reads the customer-code setting fetched above. The customer code is added only
            // when that setting has the 644 value.
            FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6306), (CustomerCodeSetting != null && CustomerCodeSetting.Value == ResourceStrings.Lookup.GetString(644) ? ResourceStrings.Lookup.GetString(6334) + ucCustomer.MyTafsili.Code.ToString() + ResourceStrings.Lookup.GetString(6362) : ""));
            // The customer title is always set, whatever the settings hold.
            FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6368), ucCustomer.MyTafsili.Title);
            FactorReport.SetParameterValue(ResourceStrings.Lookup.GetString(6388), ResourceStrings.Lookup.GetString(10402));
            // Show opens a preview and Print sends the report to print. The method returns true
            // after either call.
            if (showPreview)
            {
                FactorReport.Show();
            }
            else
            {
                FactorReport.Print();
            }
            return true;
        }
    }
}
