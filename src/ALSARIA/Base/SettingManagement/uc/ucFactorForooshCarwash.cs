/*
 * Lets the current user choose, store and reload the default accounts, warehouse, invoice header
 * report, receipt printer, payment options and note for car wash sales. The constructor fills the
 * header combo, the Load handler reads each stored value back into its control, and SaveSettings
 * writes every control as its own per-user Setting record. Save and load must agree on each
 * record's Name and Gorooh and on FormName; a value written under one pair is only found again by
 * a read with the same pair. Edits raise control events whose handlers only set the inherited
 * Changed flag.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.ReportGenerator_BLL;
using System.Drawing.Printing;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucFactorForooshCarwash : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// Set once in the constructor and passed to every save and read, so all of this control's
        /// records share one form name.
        /// </summary>
        string FormName;

        public ucFactorForooshCarwash()
        {
            InitializeComponent();

            // Changing this constant would leave earlier saved records unread, because every
            // lookup in the Load handler filters by FormName.
            FormName = AppConstants.FORM_NAME.SALE_INVOICE_SETTING;


            // The header list is bound here, before Load runs, so that restoring
            // NoeHeader.SelectedValue there has items to match against.
            using (HesabdariDBDataContext conn = base.GetDb())
            {
                List<AttachmentView> li = new ReportGeneratorBll(UserStatic.CurrentUser).GetAllView(ReportType.Sanad, conn);
                // A blank entry with ID -1 goes first so the user can pick no header; with
                // ValueMember "ID", SelectedValue then returns -1.
                li.Insert(0, new AttachmentView() { ID = -1, Title = "" });
                NoeHeader.DataSource = li.ToList();
            }
        }

        private bool SaveSettings_beforeValidation()
        {
            return true;
        }

        /// <summary>
        /// ذخیره تنظیمات فرم
        /// </summary>
        /// <returns></returns>
        public override bool SaveSettings()
        {
            // When the pre-check returns false nothing is written and the caller gets false.
            if (!SaveSettings_beforeValidation())
                return false;

            SettingStatic ss = new SettingStatic();
            // All records are written over one connection; each carries the current user's ID and
            // IsPublic false, which keeps the value per user.
            using (HesabdariDBDataContext conn = base.GetDb())
            {
                // With no account picked the stored Value is an empty string rather than an ID.
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.SALE_SETTING.SandogheForoosheTafsiliID,
                    Gorooh = AppConstants.SETTING_GRP.TAFSILI_SETTING,
                    IsPublic = false,
                    Value = tafsiliForoosh.MyTafsili != null ? tafsiliForoosh.MyTafsili.ID.ToString() : string.Empty
                }, conn);

                // This is the only record here that sets Tag, to "0".
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Tag = "0",
                    Name = AppConstants.SALE_SETTING.TafsiliPerdakhteniCustomerID,
                    Gorooh = AppConstants.SETTING_GRP.TAFSILI_SETTING,
                    IsPublic = false,
                    Value = tafsiliPerdakhteniCustomer.MyTafsili != null ? tafsiliPerdakhteniCustomer.MyTafsili.ID.ToString() : string.Empty
                }, conn);

                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.SALE_SETTING.SandogheMaarefTafsiliID,
                    Gorooh = AppConstants.SETTING_GRP.TAFSILI_SETTING,
                    IsPublic = false,
                    Value = tafsiliMaaref.MyTafsili != null ? tafsiliMaaref.MyTafsili.ID.ToString() : string.Empty
                }, conn);

                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.SALE_SETTING.TafsiliKharidID,
                    Gorooh = AppConstants.SETTING_GRP.TAFSILI_SETTING,
                    IsPublic = false,
                    Value = tafsiliSanadKharid.MyTafsili != null ? tafsiliSanadKharid.MyTafsili.ID.ToString() : string.Empty
                }, conn);

                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.SALE_SETTING.TafsiliPeopleID,
                    Gorooh = AppConstants.SETTING_GRP.TAFSILI_SETTING,
                    IsPublic = false,
                    Value = tafsiliCustomer_People.MyTafsili != null ? tafsiliCustomer_People.MyTafsili.ID.ToString() : string.Empty
                }, conn);

                // Unlike the records above, this one takes its ID from MyAnbar, the warehouse of
                // the ucAnbarProperty control.
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.SALE_SETTING.AnbarTF,
                    Gorooh = AppConstants.SETTING_GRP.TAFSILI_SETTING,
                    IsPublic = false,
                    Value = tafsiliDisc_Maaref.MyAnbar != null ?
                        tafsiliDisc_Maaref.MyAnbar.ID.ToString() : string.Empty
                }, conn);

                // The header choice goes in the FAKTOR_SETTING group, so the load for NoeHeader
                // must use that group too.
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.SALE_SETTING.NoeHeader,
                    Gorooh = AppConstants.SETTING_GRP.FAKTOR_SETTING,
                    IsPublic = false,
                    Value = Types.ToInt(NoeHeader.SelectedValue).ToString()
                }, conn);

                // Flags are written as the exact strings "True" and "False", because the load
                // compares against "True" only.
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.SALE_SETTING.ViewDoc,
                    Gorooh = AppConstants.SETTING_GRP.FAKTOR_SETTING,
                    IsPublic = false,
                    Value = chkCarwashType.Checked ? "True" : "False"
                }, conn);

                // Stored as the integer read from udfTextBox1, but the load puts the raw stored
                // text back into the box.
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.SALE_SETTING.DocNumber,
                    Gorooh = AppConstants.SETTING_GRP.FAKTOR_SETTING,
                    IsPublic = false,
                    Value = udfTextBox1.IntegerValue.ToString()
                }, conn);

                // The printer is stored by its display name; choosing the blank first entry stores
                // an empty string.
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.FaktorSettingProperties.Printer,
                    Gorooh = AppConstants.SETTING_GRP.FAKTOR_SETTING,
                    IsPublic = false,
                    Value = cmbPrinter.Text
                }, conn);

                // The payment flags sit in TAFSILI_SETTING, not FAKTOR_SETTING; the matching reads
                // use the same group.
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.FaktorSettingProperties.CashPayment,
                    Gorooh = AppConstants.SETTING_GRP.TAFSILI_SETTING,
                    IsPublic = false,
                    Value = chkCashPayment.Checked ? "True" : "False"

                }, conn);

                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.FaktorSettingProperties.BankPayment,
                    Gorooh = AppConstants.SETTING_GRP.TAFSILI_SETTING,
                    IsPublic = false,
                    Value = chkBankPayment.Checked ? "True" : "False"
                }, conn);

                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.FaktorSettingProperties.UseBankForPornt,
                    Gorooh = AppConstants.SETTING_GRP.TAFSILI_SETTING,
                    IsPublic = false,
                    Value = chkUseBankForPornt.Checked ? "True" : "False"
                }, conn);

                // The free note from txtOutl is trimmed and stored under the UDF1 key, while
                // udfTextBox1 goes under DocNumber.
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = AppConstants.SALE_SETTING.UDF1,
                    Gorooh = AppConstants.SETTING_GRP.TAFSILI_SETTING,
                    IsPublic = false,
                    Value = txtOutl.Text.Trim()
                }, conn);

            }
            // Returns true whenever the pre-check passed.
            return true;
        }

        /// <summary>
        /// بارگیری تنظیمات فرم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCCarwash_Setting_Load(object sender, EventArgs e)
        {
            SettingStatic ss = new SettingStatic();
            // Each record is read on its own; when a read gives null the control keeps its
            // designer default, such as an empty picker or an unchecked box.
            using (HesabdariDBDataContext conn = base.GetDb())
            {
                Setting s = ss.GetUserSetting(AppConstants.SALE_SETTING.SandogheForoosheTafsiliID, FormName, AppConstants.SETTING_GRP.TAFSILI_SETTING, conn);
                if (s != null)
                {
                    HesabhayeTafsiliBll bll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                    // The stored text is turned into a long and looked up to fill the picker with
                    // the full account object.
                    tafsiliForoosh.MyTafsili = bll.GetByID(Types.ToLong(s.Value), conn);
                }
                s = ss.GetUserSetting(AppConstants.SALE_SETTING.TafsiliPerdakhteniCustomerID, FormName, AppConstants.SETTING_GRP.TAFSILI_SETTING, conn);
                if (s != null)
                {
                    tafsiliPerdakhteniCustomer.MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(Types.ToLong(s.Value), conn);
                }
                s = ss.GetUserSetting(AppConstants.SALE_SETTING.SandogheMaarefTafsiliID, FormName, AppConstants.SETTING_GRP.TAFSILI_SETTING, conn);
                if (s != null)
                {
                    HesabhayeTafsiliBll bll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                    tafsiliMaaref.MyTafsili = bll.GetByID(Types.ToLong(s.Value), conn);
                }
                s = ss.GetUserSetting(AppConstants.SALE_SETTING.TafsiliKharidID, FormName, AppConstants.SETTING_GRP.TAFSILI_SETTING, conn);
                if (s != null)
                {
                    HesabhayeTafsiliBll bll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                    tafsiliSanadKharid.MyTafsili = bll.GetByID(Types.ToLong(s.Value), conn);
                }
                s = ss.GetUserSetting(AppConstants.SALE_SETTING.TafsiliPeopleID, FormName, AppConstants.SETTING_GRP.TAFSILI_SETTING, conn);
                if (s != null)
                {
                    // This picker is filled through SetTafsili with the ID, not by assigning
                    // MyTafsili like the pickers above.
                    tafsiliCustomer_People.SetTafsili(Types.ToLong(s.Value));
                }
                s = ss.GetUserSetting(AppConstants.SALE_SETTING.AnbarTF, FormName, AppConstants.SETTING_GRP.TAFSILI_SETTING, conn);
                if (s != null)
                {
                    // The warehouse ID is read back as an int and given to SetAnbar.
                    tafsiliDisc_Maaref.SetAnbar(Types.ToInt(s.Value));
                }
                s = ss.GetUserSetting(AppConstants.SALE_SETTING.UDF1, FormName, AppConstants.SETTING_GRP.TAFSILI_SETTING, conn);
                if (s != null)
                {
                    txtOutl.Text = s.Value;
                }
                s = ss.GetUserSetting(AppConstants.SALE_SETTING.NoeHeader, FormName, AppConstants.SETTING_GRP.FAKTOR_SETTING, conn);
                if (s != null)
                {
                    // Matches against the ID column of the list bound in the constructor; a stored
                    // -1 reselects the blank entry.
                    NoeHeader.SelectedValue = Types.ToInt(s.Value);
                }
                s = ss.GetUserSetting(AppConstants.SALE_SETTING.ViewDoc, FormName, AppConstants.SETTING_GRP.FAKTOR_SETTING, conn);
                if (s != null)
                {
                    // Example: a stored "True" checks the box, while "False", "true" or an empty
                    // value all leave it unchecked.
                    chkCarwashType.Checked = s.Value == "True";
                }
                s = ss.GetUserSetting(AppConstants.SALE_SETTING.DocNumber, FormName, AppConstants.SETTING_GRP.FAKTOR_SETTING, conn);
                if (s != null)
                {
                    udfTextBox1.Text = s.Value;
                }
                // Any exception while listing installed printers or restoring the choice is caught
                // and ignored, and loading goes on with the payment flags.
                try
                {
                    // Cleared first so a second Load does not add every printer twice.
                    cmbPrinter.Items.Clear();
                    // The blank first item is what a saved empty printer name selects.
                    cmbPrinter.Items.Add(string.Empty);
                    foreach (string item in PrinterSettings.InstalledPrinters)
                    {
                        cmbPrinter.Items.Add(item);
                    }

                    // Read only after the list is filled, so the stored name has an item to match.
                    s = ss.GetUserSetting(AppConstants.FaktorSettingProperties.Printer, FormName, AppConstants.SETTING_GRP.FAKTOR_SETTING, conn);
                    if (s != null)
                    {
                        cmbPrinter.Text = s.Value;
                    }
                }
                catch { }


                // Read from TAFSILI_SETTING, the same group used when saving, so a saved "True"
                // checks the box again.
                s = ss.GetUserSetting(AppConstants.FaktorSettingProperties.CashPayment, FormName, AppConstants.SETTING_GRP.TAFSILI_SETTING, conn);
                if (s != null)
                {
                    chkCashPayment.Checked = s.Value == "True";
                }

                s = ss.GetUserSetting(AppConstants.FaktorSettingProperties.BankPayment, FormName, AppConstants.SETTING_GRP.TAFSILI_SETTING, conn);
                if (s != null)
                {
                    chkBankPayment.Checked = s.Value == "True";
                }

                s = ss.GetUserSetting(AppConstants.FaktorSettingProperties.UseBankForPornt, FormName, AppConstants.SETTING_GRP.TAFSILI_SETTING, conn);
                if (s != null)
                {
                    chkUseBankForPornt.Checked = s.Value == "True";
                }

            }

        }

        /// <summary>
        /// Only marks the control as changed.
        /// </summary>
        private void cmbOutlYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Shared by all six account and warehouse pickers through their change events; it only
        /// sets Changed.
        /// </summary>
        private void OnTafsiliChanged()
        {
            Changed = true;
        }

        #region UserControl Event Handlers  -----------------------------------

        private void ucSellFactoryRaw_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // F4, F6, F7 and F9 press the search button of the payable, sales, referrer and
            // expense pickers; each cast needs btnSearch to be a Button.
            if (e.KeyCode == Keys.F4)
            {
                ((Button)tafsiliPerdakhteniCustomer.btnSearch).PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F5)
            {
                return;
            }
            else if (e.KeyCode == Keys.F6)
            {
                ((Button)tafsiliForoosh.btnSearch).PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F7)
            {
                ((Button)tafsiliMaaref.btnSearch).PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F9)
            {
                ((Button)tafsiliSanadKharid.btnSearch).PerformClick();
                return;
            }
        }

        /// <summary>
        /// Wired to udfTextBox1; typing there marks the settings as changed.
        /// </summary>
        private void sTextBox3_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        #endregion

        private void OnSTextBoxTextChanged(object sender, EventArgs e)
        {
        }

        private void chkKarmozdGereftan_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the header combo's SelectedIndexChanged event.
        /// </summary>
        private void OnControlStateChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Restoring the stored value in the Load handler also raises this event, so the flag can
        /// already be set after loading.
        /// </summary>
        private void chkCarwashType_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Raised both by user picks and by the printer restore in the Load handler.
        /// </summary>
        private void cmbPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Setting txtOutl.Text from the stored note during load also reaches this handler.
        /// </summary>
        private void txtOutl_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }
    }
}
