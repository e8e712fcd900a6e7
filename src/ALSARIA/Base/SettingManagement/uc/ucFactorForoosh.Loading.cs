/*
 * Fills a settings panel's controls from stored per-user settings. One settings helper and one
 * database context serve every lookup. Each setting is fetched by a string table key, the scope in
 * userSettingScope and a second string argument, and applied only when a row comes back, so a
 * missing setting leaves the control's designer default in place. Most flags become checkbox
 * states through a fixed string comparison, numbers become indexes, selected values or account
 * records, and text is copied verbatim. The two SMS combos are bound before their saved selections
 * are applied, and three printer lists are built from the installed printers before their saved
 * choices are restored.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Static;
using ALSARIA.Controls;
using ALSARIA.Common_BLL;
using ALSARIA.Utility;
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Drawing.Printing;
using ALSARIA.Sms_BLL;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucFactorForoosh : ucBase
    {
        /// <summary>
        /// Only reads settings and writes nothing back to the store. The lookups run one after
        /// another, so an exception outside the three guarded printer blocks stops the method and
        /// leaves every later control at its designer value.
        /// </summary>
        private void ucFactorForoosh_Load(object sender, EventArgs e)
        {
            // The dialog starts in a folder under the startup path. Application.StartupPath has no
            // trailing separator and the string table entry is appended as is, so the path joins
            // correctly only if that entry begins with one.
            saveFileDialogCrystalReport.InitialDirectory = Application.StartupPath + StringTable.Get(15048);
            // This single helper instance serves every GetUserSetting call below.
            SettingStatic settingStatic = new SettingStatic();
            // One data context is shared by every read, including the business-layer calls that
            // receive it. The using block disposes it when the method ends, whether it finishes
            // normally or throws.
            using (HesabdariDBDataContext db = GetDb())
            {
                // The template list is bound here, at the top, so that the saved template value
                // applied near the end of the method has items to match against. The first
                // argument limits the templates to one SmsReferenceType member.
                cmbSmsTemplate.DataSource = new SmsTemplateBll(UserStatic.CurrentUser).GetTemplatesByDom_ID(SmsReferenceType.خدمت_پس_از_فروش, db);
                cmbSmsCompanyService.DataSource = new SmsCompanyServiceBll(UserStatic.CurrentUser).GetAllServices(db);
                // DisplayMember and ValueMember come from string table entries and must name
                // properties of the objects returned by GetAllServices. ValueMember is what the
                // later SelectedValue assignment for this combo is matched against.
                cmbSmsCompanyService.DisplayMember = StringTable.Get(15084);
                cmbSmsCompanyService.ValueMember = StringTable.Get(15098);
                // Every block below follows this pattern: fetch by key, scope and a second
                // argument, then touch the control only if a row exists. Reusing the one setting
                // variable is harmless because each result is checked and used before the next
                // fetch replaces it.
                Setting setting = settingStatic.GetUserSetting(StringTable.Get(10806), userSettingScope, StringTable.Get(10832), db);
                if (setting != null)
                {
                    // This flag goes through Types.ToBool instead of the string comparison most
                    // flags use, so its stored format is whatever that converter accepts.
                    chkHesabdariFroosh.Checked = Types.ToBool(setting.Value);
                }
                // The key and the second argument are the same entry here, as they are for a few
                // later lookups.
                setting = settingStatic.GetUserSetting(StringTable.Get(10860), userSettingScope, StringTable.Get(10860), db);
                if (setting != null)
                {
                    HesabhayeTafsiliBll hesabhayeTafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                    // The stored value is treated as an account id. It is converted to long,
                    // resolved to a record through the shared data context and handed to the
                    // account picker.
                    ucFakturFroosh_SanadHesabTafsili.MyTafsili = hesabhayeTafsiliBll.GetByID(Types.ToLong(setting.Value), db);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13164), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    // Same id-to-record resolution as above, but with a fresh business object
                    // built inline. Each of these objects is constructed with the current user.
                    ucSanadHesabTafsili_BargashtAzFroosh.MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(Types.ToLong(setting.Value), db);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13212), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    // Flags stored as text are compared with entry 4990 by C# string equality,
                    // which is ordinal and case-sensitive. Only an exact match checks the box; any
                    // other value, including null, unchecks it.
                    chkBed_Bes.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(7990), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    // The converted int is assigned as SelectedValue of the nested drp member
                    // rather than the control itself, so it selects the item whose value equals
                    // that number.
                    chkenableserialmanagement.drp.SelectedValue = Types.ToInt(setting.Value);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(10896), userSettingScope, StringTable.Get(10896), db);
                if (setting != null)
                {
                    HesabhayeTafsiliBll hesabhayeTafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                    ucFakturFroosh_SanadHesabTafsili_Takhfif.MyTafsili = hesabhayeTafsiliBll.GetByID(Types.ToLong(setting.Value), db);
                }
                // This lookup and the next two pass an empty string as the second argument instead
                // of a string table entry.
                setting = settingStatic.GetUserSetting(StringTable.Get(10930), userSettingScope, string.Empty, db);
                if (setting != null)
                {
                    chkForooshBaMojoodie.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(11018), userSettingScope, string.Empty, db);
                if (setting != null)
                {
                    chkReduceMobileImageSize.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(11084), userSettingScope, string.Empty, db);
                if (setting != null)
                {
                    chkDisplayUnitInList.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13248), userSettingScope, StringTable.Get(10954), db);
                if (setting != null)
                {
                    chkVisibility_NotSaveAccDocInSaleCommission.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13288), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    chkCalcVatSale.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(7956), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    ucFakturFroosh_SanadHesabTafsili_VatSale.MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(Types.ToLong(setting.Value), db);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13308), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    ucFakturFroosh_SanadHesabTafsili_VatSaleDiscountFactor.MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(Types.ToLong(setting.Value), db);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13338), userSettingScope, StringTable.Get(10954), db);
                if (setting != null)
                {
                    // This flag and the next one use Types.ToBool, like the first flag, rather
                    // than the comparison with entry 4990.
                    chkAssignTableForVat.Checked = Types.ToBool(setting.Value);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13360), userSettingScope, StringTable.Get(10954), db);
                if (setting != null)
                {
                    chkCalcVatSaleReturn.Checked = Types.ToBool(setting.Value);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13386), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    // The stored number is a position in the list, not an item value: a value that
                    // converts to 2 selects the third entry. ComboBox.SelectedIndex throws
                    // ArgumentOutOfRangeException for anything below -1 or at or beyond the item
                    // count. Nothing here catches it, so the stored index must stay within the
                    // list or the rest of the method does not run.
                    cmbInvoiceNoMethod.SelectedIndex = Types.ToInt(setting.Value);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13416), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    chkEstefadefAzMosaviBahayeKhatKhoorde.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13442), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    chkForooshFaalSazi.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13486), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    chkSavePriceListInFactor.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13514), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    chkSavePriceListInReturnFactor.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13538), userSettingScope, StringTable.Get(13538), db);
                if (setting != null)
                {
                    chkAutomaticGenerationNumber.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13558), userSettingScope, StringTable.Get(13538), db);
                if (setting != null)
                {
                    // The same position rule applies as for the invoice numbering combo; -1 clears
                    // the selection.
                    cboHalateEraeyeEghdamatAzPasAzForoosh.SelectedIndex = Types.ToInt(setting.Value);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13582), userSettingScope, StringTable.Get(13538), db);
                if (setting != null)
                {
                    // Text settings are copied verbatim; an empty stored value empties the box.
                    txtHalateEraeyeEghdamatAzPasAzForoosh.Text = setting.Value;
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13604), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    chkVirayeshFakturBesabtRasideh.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14032), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    // Unlike the other account pickers, this one receives the converted id
                    // directly through SetTafsili rather than a record fetched here with the
                    // shared data context.
                    ucSanadHesabTafsili_Commission.SetTafsili(Types.ToLong(setting.Value));
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(11304), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkHalatBandi_InGozareshKalaeyeForookhteShode.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13652), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkHalatBandi_InGozareshKalaeyeRojooNashode.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13676), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkUseFromUseZaribZarib1ForProfitCalc.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13694), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkMogayeratZamaneTahvil.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13720), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkerseleKalaBeAnbar.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13738), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkVisibility_VatPercentTamir.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13768), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkTabKalaZirPasAzForoosh.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13782), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkEnableFilterWithSetCodingsMade.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13816), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkActiveTableAccordingToSetting.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13852), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkSelfForooshgah_AutoIncMojoodi.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13870), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkSelfForooshgah_AutoDecMojoodi.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13926), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkfrmEnableSearchKalaShop.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13968), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkActiveTextReaderFormatter.Checked = setting.Value == StringTable.Get(4990);
                }
                // The key here is the control's own Name rather than a string table entry, so
                // renaming ucTxtCode changes which stored row is read.
                setting = settingStatic.GetUserSetting(ucTxtCode.Name, userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    ucTxtCode.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(13996), userSettingScope, StringTable.Get(5432), db);
                if (setting != null)
                {
                    chkMojoodiPanel.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14102), userSettingScope, StringTable.Get(8086), db);
                if (setting != null)
                {
                    // The stored value is converted to int before it is assigned as SelectedValue,
                    // so it can match only an item whose value is an int of the same number. The
                    // next two combos follow the same rule.
                    cmb_Froosh_SelfForooshgah_Editable.SelectedValue = Types.ToInt(setting.Value);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14122), userSettingScope, StringTable.Get(8086), db);
                if (setting != null)
                {
                    cmb_Froosh_Editable.SelectedValue = Types.ToInt(setting.Value);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14144), userSettingScope, StringTable.Get(8086), db);
                if (setting != null)
                {
                    cmb_BargashtAzFroosh_Editable.SelectedValue = Types.ToInt(setting.Value);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(11514), userSettingScope, StringTable.Get(8086), db);
                if (setting != null)
                {
                    // Both pattern texts are copied as stored, with no validation here.
                    txtTextPattern_InFrmFactorForoosh.Text = setting.Value;
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(11540), userSettingScope, StringTable.Get(8086), db);
                if (setting != null)
                {
                    txtTextPattern_InFrmBargashtAzForoosh.Text = setting.Value;
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14180), userSettingScope, StringTable.Get(8086), db);
                if (setting != null)
                {
                    chkPrint_SaleFactor.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14230), userSettingScope, StringTable.Get(8086), db);
                if (setting != null)
                {
                    chkActiveShopMouseBsitFormatter.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14260), userSettingScope, StringTable.Get(8086), db);
                if (setting != null)
                {
                    txtPrint_SaleFactor.Text = setting.Value;
                }
                // Each of the three printer combos is rebuilt in its own try block: a blank first
                // entry, then every installed printer name, then the saved choice. An exception
                // from enumerating printers or from the lookup is swallowed. That combo keeps
                // whatever items were added before the failure, and the remaining blocks and
                // settings still load.
                try
                {
                    // Clearing first keeps a repeated load from duplicating the entries.
                    cboPrint_SaleFactor.Items.Clear();
                    // The empty first entry stands for no printer.
                    cboPrint_SaleFactor.Items.Add(string.Empty);
                    // InstalledPrinters yields printer names as strings, in the order the system
                    // reports them.
                    foreach (string item in PrinterSettings.InstalledPrinters)
                    {
                        cboPrint_SaleFactor.Items.Add(item);
                    }
                    setting = settingStatic.GetUserSetting(StringTable.Get(14308), userSettingScope, StringTable.Get(8086), db);
                    if (setting != null)
                    {
                        // The saved printer is applied through Text, matching it by name against
                        // the list just built. A printer that is no longer installed is not among
                        // those items.
                        cboPrint_SaleFactor.Text = setting.Value;
                    }
                }
                catch
                {
                }
                try
                {
                    // Same rebuild as the first printer combo, with its own setting key.
                    cboPrint_SaleFactor_Lable.Items.Clear();
                    cboPrint_SaleFactor_Lable.Items.Add(string.Empty);
                    foreach (string item2 in PrinterSettings.InstalledPrinters)
                    {
                        cboPrint_SaleFactor_Lable.Items.Add(item2);
                    }
                    setting = settingStatic.GetUserSetting(StringTable.Get(14338), userSettingScope, StringTable.Get(8086), db);
                    if (setting != null)
                    {
                        cboPrint_SaleFactor_Lable.Text = setting.Value;
                    }
                }
                catch
                {
                }
                try
                {
                    // Same rebuild again, for the third printer combo.
                    cboPrint_SaleFactor_Receipt.Items.Clear();
                    cboPrint_SaleFactor_Receipt.Items.Add(string.Empty);
                    foreach (string item3 in PrinterSettings.InstalledPrinters)
                    {
                        cboPrint_SaleFactor_Receipt.Items.Add(item3);
                    }
                    setting = settingStatic.GetUserSetting(StringTable.Get(14366), userSettingScope, StringTable.Get(8086), db);
                    if (setting != null)
                    {
                        cboPrint_SaleFactor_Receipt.Text = setting.Value;
                    }
                }
                catch
                {
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14400), userSettingScope, StringTable.Get(14468), db);
                if (setting != null)
                {
                    chkMavjoodieForooshChek.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14490), userSettingScope, StringTable.Get(14468), db);
                if (setting != null)
                {
                    chkHESHDAR_ZamanTahvilBaTavojoh.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14552), userSettingScope, StringTable.Get(14468), db);
                if (setting != null)
                {
                    chkDis_ActionTahvil.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14622), userSettingScope, StringTable.Get(14468), db);
                if (setting != null)
                {
                    chkEstefadeAzEtebarateMoshtaryan.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14674), userSettingScope, StringTable.Get(4436), db);
                if (setting != null)
                {
                    chkKhaleForooshDisableDeleteAfterSaving.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14716), userSettingScope, StringTable.Get(14716), db);
                if (setting != null)
                {
                    chkeUseFptoInsteadOfPisPoint.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14742), userSettingScope, StringTable.Get(14716), db);
                if (setting != null)
                {
                    chkKalaDateHamyaseFtoFrom_15_Farvardin.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14778), userSettingScope, StringTable.Get(14716), db);
                if (setting != null)
                {
                    chkFactorForooshOption.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14822), userSettingScope, StringTable.Get(14860), db);
                if (setting != null)
                {
                    chkSendSmsAfterSale.Checked = setting.Value == StringTable.Get(4990);
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14870), userSettingScope, StringTable.Get(14860), db);
                if (setting != null)
                {
                    // The SMS message text is copied verbatim.
                    txtSmsAfterSale.Text = setting.Value;
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14910), userSettingScope, StringTable.Get(14860), db);
                if (setting != null)
                {
                    // The stored string is assigned without conversion, unlike the int conversions
                    // used for other combos. It is matched against the ValueMember property of the
                    // services bound at the top of the method.
                    cmbSmsCompanyService.SelectedValue = setting.Value;
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14942), userSettingScope, StringTable.Get(14860), db);
                if (setting != null)
                {
                    // The saved template value is also assigned as a raw string, against the
                    // template list bound at the start; no ValueMember is set for this combo in
                    // this method.
                    cmbSmsTemplate.SelectedValue = setting.Value;
                }
                setting = settingStatic.GetUserSetting(StringTable.Get(14974), userSettingScope, StringTable.Get(15020), db);
                if (setting != null)
                {
                    // This is the last lookup; after it the using block closes and the data
                    // context is disposed.
                    chkFactorForooshFinalOption.Checked = setting.Value == StringTable.Get(4990);
                }
            }
        }
    }
}
