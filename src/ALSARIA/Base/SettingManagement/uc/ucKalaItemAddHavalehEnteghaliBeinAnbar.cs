/*
 * Keeps one user's settings for this panel: one combo box index and six check-box flags. When the
 * control loads, each value is read from the database and applied. Edits raise Changed, and
 * SaveSettings writes all seven values back through one data context. Each row is keyed by the
 * current user, this form name, a setting name and a group, and stores its value as a string.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucKalaItemAddHavalehEnteghaliBeinAnbar : ucBase
    {
        /// <summary>
        /// Load uses these same strings as lookup keys, so they must match what SaveSettings
        /// writes, or saved rows will no longer be found.
        /// </summary>
        private const string SettingFormName = "HavalehEnteghaliBeinAnbar";
        private const string CheckBoxGroup = "CheckBox";
        private const string ComboBoxGroup = "ComboBox";
        private const string CheckedTag = "Checked";
        private const string SelectedIndexTag = "SelectedIndex";
        private const string TrueValue = "1";
        private const string FalseValue = "0";

        public ucKalaItemAddHavalehEnteghaliBeinAnbar()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Writes every value whether or not Changed is set, and always reports success. An empty
        /// combo selection is stored as "-1".
        /// </summary>
        public override bool SaveSettings()
        {
            SettingStatic settingStatic = new SettingStatic();
            using (HesabdariDBDataContext db = base.GetDb())
            {
                settingStatic.SaveSetting(CreateSetting("ParvandeMoeinApplicationType", ComboBoxGroup, SelectedIndexTag, this.cmbParvandeMoeinApplicationType.SelectedIndex.ToString()), db);
                settingStatic.SaveSetting(CreateCheckBoxSetting("SodoorKhodkar", this.chbSodoorKhodkar), db);
                settingStatic.SaveSetting(CreateCheckBoxSetting("ReferenceNumber", this.chbReferenceNumber), db);
                settingStatic.SaveSetting(CreateCheckBoxSetting("TejaratMahdoodbashad", this.chbTejaratMahdoodbashad), db);
                settingStatic.SaveSetting(CreateCheckBoxSetting("Subject", this.chbSubject), db);
                settingStatic.SaveSetting(CreateCheckBoxSetting("NesbateMaliatBarArzeshAfzoode", this.chbNesbateMaliatBarArzeshAfzoode), db);
                settingStatic.SaveSetting(CreateCheckBoxSetting("NesbateTakhfifBeKhaliDarShare", this.chbNesbateTakhfifBeKhaliDarShare), db);
            }
            return true;
        }

        private static Setting CreateCheckBoxSetting(string name, CheckBox checkBox)
        {
            // A checked box is stored as "1" and an unchecked box as "0".
            return CreateSetting(name, CheckBoxGroup, CheckedTag, checkBox.Checked ? TrueValue : FalseValue);
        }

        private static Setting CreateSetting(string name, string gorooh, string tag, string value)
        {
            // IsPublic is false and Kar_ID is the current user, so each row applies only to that
            // user.
            return new Setting
            {
                Kar_ID = UserStatic.CurrentUser.ID,
                FormName = SettingFormName,
                Name = name,
                Gorooh = gorooh,
                IsPublic = false,
                Tag = tag,
                Value = value
            };
        }

        /// <summary>
        /// Every one of the six check boxes is wired to this shared handler.
        /// </summary>
        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// When no row exists, the control keeps its designer default, which is checked for every
        /// box. Applying a stored value that differs from that default raises the change handlers,
        /// so Changed can already be true once loading ends.
        /// </summary>
        private void Ucmn_basic_setting_Load(object sender, EventArgs e)
        {
            SettingStatic settingStatic = new SettingStatic();
            using (HesabdariDBDataContext db = base.GetDb())
            {
                Setting setting = settingStatic.GetUserSetting("ParvandeMoeinApplicationType", SettingFormName, ComboBoxGroup, db);
                if (setting != null)
                {
                    // The combo has five items, so the stored index must be -1 to 4. Any other
                    // index makes the SelectedIndex setter throw.
                    this.cmbParvandeMoeinApplicationType.SelectedIndex = Types.ToInt(setting.Value);
                }
                LoadCheckBoxSetting(settingStatic, "SodoorKhodkar", this.chbSodoorKhodkar, db);
                LoadCheckBoxSetting(settingStatic, "ReferenceNumber", this.chbReferenceNumber, db);
                LoadCheckBoxSetting(settingStatic, "TejaratMahdoodbashad", this.chbTejaratMahdoodbashad, db);
                LoadCheckBoxSetting(settingStatic, "Subject", this.chbSubject, db);
                LoadCheckBoxSetting(settingStatic, "NesbateMaliatBarArzeshAfzoode", this.chbNesbateMaliatBarArzeshAfzoode, db);
                LoadCheckBoxSetting(settingStatic, "NesbateTakhfifBeKhaliDarShare", this.chbNesbateTakhfifBeKhaliDarShare, db);
            }
        }

        private static void LoadCheckBoxSetting(SettingStatic settingStatic, string name, CheckBox checkBox, HesabdariDBDataContext db)
        {
            Setting setting = settingStatic.GetUserSetting(name, SettingFormName, CheckBoxGroup, db);
            if (setting != null)
            {
                // Any stored value other than "1" clears the box.
                checkBox.Checked = setting.Value == TrueValue;
            }
        }
    }
}
