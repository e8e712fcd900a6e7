/*
 * Reads and writes this purchase-invoice page as per-user Setting rows, each keyed by a name, a
 * group and a fixed form name. The constructor fills the print-template list and the
 * financial-unit dropdown, and limits each account picker to one account kind. The Load handler
 * then reads each stored row and puts its value into the matching control. SaveSettings writes
 * every control back through one data context. The edit handlers only raise the inherited Changed
 * flag. Save and Load must use the same name and group for each setting, or a saved value is never
 * read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucFactorKharid
    {
        /// <summary>
        /// Stored as FormName on every row and passed to every lookup, so all of this page's
        /// settings share one form key.
        /// </summary>
        private string formName = "frmFactorKharid";

        public ucFactorKharid()
        {
            InitializeComponent();
            using (HesabdariDBDataContext db = GetDb())
            {
                // The template list is bound here rather than in Load, so its items already exist
                // when Load sets drpFactor.SelectedValue from the saved template ID.
                List<AttachmentView> reports = new ReportGeneratorBll(UserStatic.CurrentUser).GetAllView(ReportType.FactorKharid, db);
                drpFactor.DataSource = reports.ToList();
            }
            // AddBlankRow is set before Initialize is called. The handlers are attached afterwards
            // to the inner drp control, so both value and index changes mark the page as changed.
            ucOrganizationProperty1.AddBlankRow = false;
            ucOrganizationProperty1.Initialize();
            ucOrganizationProperty1.drp.SelectedValueChanged += new EventHandler(drp_SelectedValueChanged);
            ucOrganizationProperty1.drp.SelectedIndexChanged += new EventHandler(drp_SelectedIndexChanged);
            // Each picker is limited to a single account kind. ucTafsiliProperty3 gets no list
            // here and keeps the one set in the designer.
            ucTafsiliProperty1.NoeHesabTafsiliList = new List<NoeHesab> { NoeHesab.MoshtarianDaem_Sandogh };
            ucTafsiliProperty4.NoeHesabTafsiliList = new List<NoeHesab> { NoeHesab.MoshtarianHesabFaal_Sandogh };
            ucTafsiliProperty5.NoeHesabTafsiliList = new List<NoeHesab> { NoeHesab.BedehkarHesabFaal_Sandogh };
            ucTafsiliProperty2.NoeHesabTafsiliList = new List<NoeHesab> { NoeHesab.HesabhayeAsnadDaryaftaniSarmayei };
        }

        private void drp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void drp_SelectedValueChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Builds one row for the current user, identified by Kar_ID, FormName, Name and Gorooh
        /// together. Tag is assigned only when it is not null, so passing string.Empty stores an
        /// empty tag, while omitting the argument leaves Tag unset.
        /// </summary>
        private Setting CreateSetting(string name, string group, bool isPublic, string value, string tag = null)
        {
            Setting setting = new Setting
            {
                Kar_ID = UserStatic.CurrentUser.ID,
                FormName = formName,
                Name = name,
                Gorooh = group,
                IsPublic = isPublic,
                Value = value
            };
            if (tag != null)
            {
                setting.Tag = tag;
            }
            return setting;
        }

        /// <summary>
        /// The fixed spellings matter because Load tests some flags with an exact comparison to
        /// "True".
        /// </summary>
        private static string ToSettingValue(bool value)
        {
            return value ? "True" : "False";
        }

        /// <summary>
        /// Stores the picked account's ID as text; for example, a Tafsili with ID 42 becomes "42".
        /// With nothing picked, the caller's fallback is stored instead.
        /// </summary>
        private static string TafsiliValue(Tafsili tafsili, string emptyValue)
        {
            return tafsili != null ? tafsili.ID.ToString() : emptyValue;
        }

        /// <summary>
        /// Writes all seventeen rows through one data context and always reports success. IsPublic
        /// is true only for the two message flags in the Messages group.
        /// </summary>
        public override bool SaveSettings()
        {
            SettingStatic settingStatic = new SettingStatic();
            using (HesabdariDBDataContext db = GetDb())
            {
                settingStatic.SaveSetting(CreateSetting("TafsiliBedehkaran", "TafsiliBedehkaran", false, TafsiliValue(ucTafsiliProperty1.MyTafsili, string.Empty)), db);
                settingStatic.SaveSetting(CreateSetting("TafsiliBestankaran", "TafsiliBestankaran", false, TafsiliValue(ucTafsiliProperty4.MyTafsili, string.Empty)), db);
                settingStatic.SaveSetting(CreateSetting("TafsiliTasvieh", "FactorKharid", false, TafsiliValue(ucTafsiliProperty5.MyTafsili, string.Empty)), db);
                settingStatic.SaveSetting(CreateSetting("TafsiliKharid", "FactorKharid", false, TafsiliValue(ucTafsiliProperty3.MyTafsili, string.Empty)), db);
                settingStatic.SaveSetting(CreateSetting("UseHesabFilter", "FactorKharid", false, ToSettingValue(checkBox2.Checked), "Setting"), db);
                settingStatic.SaveSetting(CreateSetting("PersonalSoort", "FactorKharid", false, ToSettingValue(chkPersonalSoort.Checked), "Setting"), db);
                // Unlike the other pickers, an empty selection here is stored as "False" rather
                // than as an empty string.
                settingStatic.SaveSetting(CreateSetting("TafsiliHamelHazine", "FactorKharid", false, TafsiliValue(ucTafsiliProperty2.MyTafsili, "False"), "Setting"), db);
                object vahedMali = ucOrganizationProperty1.drp.SelectedValue;
                // SelectedValue is null when no unit is selected, and that case is saved as an
                // empty string.
                settingStatic.SaveSetting(CreateSetting("VahedMali", "FactorKharid", false, vahedMali != null ? vahedMali.ToString() : string.Empty), db);
                settingStatic.SaveSetting(CreateSetting("ShowMojodiMessage", "Messages", true, ToSettingValue(checkBox6.Checked), string.Empty), db);
                settingStatic.SaveSetting(CreateSetting("ShowShostoshoMessage", "Messages", true, ToSettingValue(checkBox7.Checked), string.Empty), db);
                // The CodingMajazi key under the Messages group holds chkKhatEtebarMojodi's state,
                // and Load reads the same key back into that checkbox.
                settingStatic.SaveSetting(CreateSetting("CodingMajazi", "Messages", false, ToSettingValue(chkKhatEtebarMojodi.Checked)), db);
                settingStatic.SaveSetting(CreateSetting("EtebarSanjiKharid", "FactorKharid", false, ToSettingValue(chkEtebarSanjiKharid.Checked)), db);
                settingStatic.SaveSetting(CreateSetting("ModiriatSystem", "FactorKharid", false, ToSettingValue(checkBox1.Checked)), db);
                // The template is saved by its Pro_ID, which is the combo's value member.
                settingStatic.SaveSetting(CreateSetting("drpFactor", "Print", false, Types.ToInt(drpFactor.SelectedValue).ToString(), string.Empty), db);
                // Header and footer are trimmed before saving, so leading and trailing spaces and
                // blank lines are dropped.
                settingStatic.SaveSetting(CreateSetting("InvoiceHeader", "Print", false, txtInvoiceBalaHeader.Text.Trim(), string.Empty), db);
                settingStatic.SaveSetting(CreateSetting("InvoiceFooter", "Print", false, txtInvoiceBalaFooter.Text.Trim(), string.Empty), db);
            }
            return true;
        }

        /// <summary>
        /// Each lookup uses the same name and group that SaveSettings wrote. A missing row leaves
        /// the control at its designer default; for example, checkBox2 stays checked.
        /// </summary>
        private void ucFactorKharid_Load(object sender, EventArgs e)
        {
            SettingStatic settingStatic = new SettingStatic();
            using (HesabdariDBDataContext db = GetDb())
            {
                Setting setting = settingStatic.GetUserSetting("TafsiliBedehkaran", formName, "TafsiliBedehkaran", db);
                if (setting != null)
                {
                    ucTafsiliProperty1.SetTafsili(Types.ToLong(setting.Value));
                }
                setting = settingStatic.GetUserSetting("TafsiliBestankaran", formName, "TafsiliBestankaran", db);
                if (setting != null)
                {
                    ucTafsiliProperty4.SetTafsili(Types.ToLong(setting.Value));
                }
                setting = settingStatic.GetUserSetting("TafsiliTasvieh", formName, "FactorKharid", db);
                if (setting != null)
                {
                    ucTafsiliProperty5.SetTafsili(Types.ToLong(setting.Value));
                }
                setting = settingStatic.GetUserSetting("TafsiliKharid", formName, "FactorKharid", db);
                if (setting != null)
                {
                    ucTafsiliProperty3.SetTafsili(Types.ToLong(setting.Value));
                }
                setting = settingStatic.GetUserSetting("VahedMali", formName, "FactorKharid", db);
                if (setting != null)
                {
                    // Setting SelectedValue here depends on Initialize having filled the dropdown
                    // in the constructor.
                    ucOrganizationProperty1.drp.SelectedValue = Types.ToInt(setting.Value);
                }
                setting = settingStatic.GetUserSetting("UseHesabFilter", formName, "FactorKharid", db);
                if (setting != null)
                {
                    // This is an exact, case-sensitive comparison: only the text "True" checks the
                    // box, and anything else, including "true", clears it.
                    checkBox2.Checked = setting.Value == "True";
                }
                setting = settingStatic.GetUserSetting("PersonalSoort", formName, "FactorKharid", db);
                if (setting != null)
                {
                    chkPersonalSoort.Checked = setting.Value == "True";
                }
                setting = settingStatic.GetUserSetting("TafsiliHamelHazine", formName, "FactorKharid", db);
                if (setting != null)
                {
                    ucTafsiliProperty2.SetTafsili(Types.ToLong(setting.Value));
                }
                setting = settingStatic.GetUserSetting("ModiriatSystem", formName, "FactorKharid", db);
                if (setting != null)
                {
                    // The remaining flags go through Types.ToBool instead of the exact string test
                    // used for the two checkboxes above.
                    checkBox1.Checked = Types.ToBool(setting.Value);
                }
                setting = settingStatic.GetUserSetting("ShowMojodiMessage", formName, "Messages", db);
                if (setting != null)
                {
                    checkBox6.Checked = Types.ToBool(setting.Value);
                }
                setting = settingStatic.GetUserSetting("ShowShostoshoMessage", formName, "Messages", db);
                if (setting != null)
                {
                    checkBox7.Checked = Types.ToBool(setting.Value);
                }
                setting = settingStatic.GetUserSetting("CodingMajazi", formName, "Messages", db);
                if (setting != null)
                {
                    chkKhatEtebarMojodi.Checked = Types.ToBool(setting.Value);
                }
                setting = settingStatic.GetUserSetting("EtebarSanjiKharid", formName, "FactorKharid", db);
                if (setting != null)
                {
                    chkEtebarSanjiKharid.Checked = Types.ToBool(setting.Value);
                }
                setting = settingStatic.GetUserSetting("drpFactor", formName, "Print", db);
                if (setting != null)
                {
                    drpFactor.SelectedValue = Types.ToInt(setting.Value);
                }
                setting = settingStatic.GetUserSetting("InvoiceHeader", formName, "Print", db);
                if (setting != null)
                {
                    // Header and footer text is restored exactly as stored, already trimmed by
                    // SaveSettings.
                    txtInvoiceBalaHeader.Text = setting.Value;
                }
                setting = settingStatic.GetUserSetting("InvoiceFooter", formName, "Print", db);
                if (setting != null)
                {
                    txtInvoiceBalaFooter.Text = setting.Value;
                }
            }
        }

        /// <summary>
        /// F6 to F10 start the account pickers' search in their top-to-bottom layout order:
        /// debtors, creditors, purchases, gross settlement, then freight cost.
        /// </summary>
        private void ucFactorKharid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ucTafsiliProperty1.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                ucTafsiliProperty4.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F8)
            {
                ucTafsiliProperty3.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F9)
            {
                ucTafsiliProperty5.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F10)
            {
                ucTafsiliProperty2.btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Shared by the checkboxes, text boxes and template combo in the designer. A change only
        /// sets Changed; nothing is stored until SaveSettings runs.
        /// </summary>
        private void Control_Changed(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Raised by all five account pickers, so picking or clearing any account marks the page as
        /// changed.
        /// </summary>
        private void ucTafsiliProperty_TafsiliChanged()
        {
            Changed = true;
        }

        private void ucOrganizationProperty1_SelectedIndexChanged()
        {
            Changed = true;
        }

        /// <summary>
        /// drpFactor raises both this handler and Control_Changed, and each sets the same flag.
        /// </summary>
        private void drpFactor_SelectedValueChanged(object sender, EventArgs e)
        {
            Changed = true;
        }
    }
}
