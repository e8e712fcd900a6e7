/*
 * Saves and reloads the per-user settings of the outgoing goods slip page, one database entry per
 * control. SaveSettings opens one data context and writes an entry for each control, keyed by a
 * name, the form name "HavalehAnbarKhorooji" and a group, with the current user's ID as owner. The
 * Load handler opens its own context, looks up the same entries and pushes each value back into
 * its control. When an entry is missing, that control keeps its designer default. The change
 * handlers set the inherited Changed flag whenever the user edits a checkbox, combo box or text
 * box.
 */
using System;
using System.Windows.Forms;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucHavalehAnbarKhorooji : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// Builds the three tabs and wires the change handlers through InitializeComponent. No
        /// stored value is read until the Load event runs ucHavalehAnbarKhorooji_Load.
        /// </summary>
        public ucHavalehAnbarKhorooji()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Writes every control's current state as its own Setting entry. Checkboxes become the
        /// strings "True" or "False", combo boxes their SelectedIndex as text, text boxes their
        /// trimmed text, and the account picker the chosen ID or an empty string. Each entry's Name
        /// and Gorooh pair must match the lookup in ucHavalehAnbarKhorooji_Load, or that control
        /// will not come back.
        /// </summary>
        public override bool SaveSettings()
        {
            // One SettingStatic instance and one data context serve all the writes below. The
            // using block disposes the context only after the last SaveSetting call has run.
            ALSARIA.Static.SettingStatic settingStatic = new ALSARIA.Static.SettingStatic();
            using (ALSARIA.Entity.HesabdariDBDataContext db = this.GetDb())
            {
                // Stores the default account's ID as text. When nothing is picked, an empty string
                // is stored instead, so an entry exists even when no account was chosen.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "DirectKhorooj",
                    Gorooh = "DirectKhorooj",
                    IsPublic = false,
                    Value = this.ucTafsiliProperty1.MyTafsili != null ? this.ucTafsiliProperty1.MyTafsili.ID.ToString() : string.Empty
                }, db);
                // Entries in the "Data" group are private to the user (IsPublic false), like every
                // entry below except the two sort entries in "KalaListSet".
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "chbShowAllItems",
                    Gorooh = "Data",
                    IsPublic = false,
                    Tag = "Data",
                    Value = this.chbShowAllItems.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "SortByDarsad",
                    Gorooh = "KalaListSet",
                    IsPublic = true,
                    Tag = "SortByDarsad",
                    Value = this.SortByKaloKode.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "SortByKaloKode",
                    Gorooh = "KalaListSet",
                    IsPublic = true,
                    Tag = "SortByKaloKode",
                    Value = this.SortByDarsad.Checked ? "True" : "False"
                }, db);
                // Stores the position, not the caption, of the row layout choice. For example,
                // picking the third of the five captions stores "2", and no selection stores "-1".
                // Reordering the designer's item list therefore changes what saved indexes mean.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "cmbRadifDesign",
                    Gorooh = "Data",
                    IsPublic = false,
                    Value = this.cmbRadifDesign.SelectedIndex.ToString()
                }, db);
                // chbTahvilFaal is hidden in the designer (Visible false), yet its state is still
                // saved and reloaded like the visible boxes.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "chbTahvilFaal",
                    Gorooh = "Data",
                    IsPublic = false,
                    Value = this.chbTahvilFaal.Checked ? "True" : "False"
                }, db);
                // The name "description" is used again further down under the "SanadFooter" group
                // for a different checkbox. Only the group differs between the two entries.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "description",
                    Gorooh = "AnbarKharidSanadInitCheck",
                    IsPublic = false,
                    Value = this.chbbtnPrintSanad.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "chbDarsadControlChange",
                    Gorooh = "AnbarKharidSanadInitCheck",
                    IsPublic = false,
                    Value = this.chbDarsadControlChange.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "ChangePrices",
                    Gorooh = "AnbarKharidSanadInitCheck",
                    IsPublic = false,
                    Value = this.ChangePrices.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "ChangePlace",
                    Gorooh = "AnbarKharidSanadInitCheck",
                    IsPublic = false,
                    Value = this.ChangePlace.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "AllowEditRadif",
                    Gorooh = "AnbarKharidSanadInitCheck",
                    IsPublic = false,
                    Value = this.AllowEditRadif.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "MoshakhasatJens",
                    Gorooh = "AnbarKharidSanadInitCheck",
                    IsPublic = false,
                    Value = this.MoshakhasatJens.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "MoshakhasatNoe",
                    Gorooh = "AnbarKharidSanadInitCheck",
                    IsPublic = false,
                    Value = this.MoshakhasatNoe.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "Note1",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.Note1.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "Note2",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.Note2.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "Note3",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.Note3.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "Note4",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.Note4.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "Note5",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.Note5.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "Note6",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.Note6.Checked ? "True" : "False"
                }, db);
                // Same name as the print button entry above, but in the "SanadFooter" group and
                // holding the footer checkbox named description.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "description",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.description.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "fullname",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.fullname.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "fromerp",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.fromerp.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "fullname2",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.fullname2.Checked ? "True" : "False"
                }, db);
                // Exit type index into cmbKhoroojGroup's four captions, so the saved values range
                // from 0 to 3, or -1 when nothing is selected.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "khoroojGroup",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.cmbKhoroojGroup.SelectedIndex.ToString()
                }, db);
                // The single-line box sTextBox2 is stored under "dargozar". Leading and trailing
                // spaces are trimmed away, so the reloaded text can be shorter than what was
                // typed.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "dargozar",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.sTextBox2.Text.Trim()
                }, db);
                // The multiline box sTextBox1, limited to 2000 characters by the designer, is
                // stored trimmed under "atyaDescription". Inner line breaks are kept.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "atyaDescription",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.sTextBox1.Text.Trim()
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "Note",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.Note.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "ShomareHavale",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.ShomareHavale.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "PeymankareMoshtari",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.PeymankareMoshtari.Checked ? "True" : "False"
                }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID,
                    FormName = "HavalehAnbarKhorooji",
                    Name = "Zaban",
                    Gorooh = "SanadFooter",
                    IsPublic = false,
                    Value = this.Zaban.Checked ? "True" : "False"
                }, db);
            }
            // Reached only when every SaveSetting call returns. An exception from any call leaves
            // this method before this line, and writes that already ran are not undone here.
            return true;
        }

        /// <summary>
        /// Wired to the CheckedChanged event of the footer checkboxes on the third tab. It only
        /// sets the inherited Changed flag.
        /// </summary>
        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Sets the inherited Changed flag when the exit type selection moves, including when Load
        /// assigns a stored index that differs from the current one.
        /// </summary>
        private void cmbKhoroojGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Shared CheckedChanged handler for the seven checkboxes on the goods details tab.
        /// </summary>
        private void controls_Changed(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Shared TextChanged handler for both default-text boxes. It fires on every keystroke and
        /// also when Load assigns stored text.
        /// </summary>
        private void controlsText_TextChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Sets the inherited Changed flag when the row layout selection changes.
        /// </summary>
        private void cmbRadifDesign_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Runs on the control's Load event and restores each setting saved by SaveSettings, using
        /// the same name and group. Assigning Checked, SelectedIndex or Text here raises the wired
        /// change handlers whenever the new value differs from the current one, so Changed can
        /// already be true after loading.
        /// </summary>
        private void ucHavalehAnbarKhorooji_Load(object sender, EventArgs e)
        {
            ALSARIA.Static.SettingStatic settingStatic = new ALSARIA.Static.SettingStatic();
            using (ALSARIA.Entity.HesabdariDBDataContext db = this.GetDb())
            {
                // The arguments are name, form name, group, then the data context. A null result
                // means the user has never saved this entry.
                ALSARIA.Entity.Setting setting = settingStatic.GetUserSetting("DirectKhorooj", "HavalehAnbarKhorooji", "DirectKhorooj", db);
                if (setting != null)
                {
                    // The account lookup object is created only when an entry exists, and it is
                    // built for the current user. GetByID runs on the same context that is still
                    // open in this using block.
                    ALSARIA.Common_BLL.HesabhayeTafsiliBll tafsiliBll = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser);
                    // The lookup runs whenever an entry exists, including one saved when no
                    // account was chosen.
                    this.ucTafsiliProperty1.MyTafsili = tafsiliBll.GetByID(ALSARIA.Utility.Types.ToLong(setting.Value), db);
                }

                setting = settingStatic.GetUserSetting("chbShowAllItems", "HavalehAnbarKhorooji", "Data", db);
                if (setting != null)
                {
                    // Only the exact string "True" checks the box. Any other stored value,
                    // including "true" or an empty string, leaves it unchecked.
                    this.chbShowAllItems.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("SortByDarsad", "HavalehAnbarKhorooji", "KalaListSet", db);
                if (setting != null)
                {
                    this.SortByKaloKode.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("SortByKaloKode", "HavalehAnbarKhorooji", "KalaListSet", db);
                if (setting != null)
                {
                    this.SortByDarsad.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("cmbRadifDesign", "HavalehAnbarKhorooji", "Data", db);
                if (setting != null)
                {
                    // The stored text becomes the selected position. Values from 0 to 4 pick a
                    // caption and -1 clears the selection. Any other number makes the
                    // SelectedIndex setter throw ArgumentOutOfRangeException, which leaves the
                    // remaining settings unloaded.
                    this.cmbRadifDesign.SelectedIndex = ALSARIA.Utility.Types.ToInt(setting.Value);
                }

                setting = settingStatic.GetUserSetting("chbTahvilFaal", "HavalehAnbarKhorooji", "Data", db);
                if (setting != null)
                {
                    this.chbTahvilFaal.Checked = setting.Value == "True" ? true : false;
                }

                // This lookup uses the "AnbarKharidSanadInitCheck" group, so it reads the print
                // button entry and not the footer entry with the same name.
                setting = settingStatic.GetUserSetting("description", "HavalehAnbarKhorooji", "AnbarKharidSanadInitCheck", db);
                if (setting != null)
                {
                    this.chbbtnPrintSanad.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("chbDarsadControlChange", "HavalehAnbarKhorooji", "AnbarKharidSanadInitCheck", db);
                if (setting != null)
                {
                    this.chbDarsadControlChange.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("ChangePrices", "HavalehAnbarKhorooji", "AnbarKharidSanadInitCheck", db);
                if (setting != null)
                {
                    this.ChangePrices.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("ChangePlace", "HavalehAnbarKhorooji", "AnbarKharidSanadInitCheck", db);
                if (setting != null)
                {
                    this.ChangePlace.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("AllowEditRadif", "HavalehAnbarKhorooji", "AnbarKharidSanadInitCheck", db);
                if (setting != null)
                {
                    this.AllowEditRadif.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("MoshakhasatJens", "HavalehAnbarKhorooji", "AnbarKharidSanadInitCheck", db);
                if (setting != null)
                {
                    this.MoshakhasatJens.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("MoshakhasatNoe", "HavalehAnbarKhorooji", "AnbarKharidSanadInitCheck", db);
                if (setting != null)
                {
                    this.MoshakhasatNoe.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("Note1", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.Note1.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("Note2", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.Note2.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("Note3", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.Note3.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("Note4", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.Note4.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("Note5", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.Note5.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("Note6", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.Note6.Checked = setting.Value == "True" ? true : false;
                }

                // Same name as the print button lookup above, but the "SanadFooter" group selects
                // the footer checkbox's entry.
                setting = settingStatic.GetUserSetting("description", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.description.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("fullname", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.fullname.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("fromerp", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.fromerp.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("fullname2", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.fullname2.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("khoroojGroup", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    // Accepts the stored values 0 to 3, or -1 for no selection. A larger number
                    // throws ArgumentOutOfRangeException and stops the rest of the load.
                    this.cmbKhoroojGroup.SelectedIndex = ALSARIA.Utility.Types.ToInt(setting.Value);
                }

                setting = settingStatic.GetUserSetting("dargozar", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    // The text is restored exactly as stored. Because it was trimmed on save,
                    // surrounding spaces do not come back.
                    this.sTextBox2.Text = setting.Value;
                }

                setting = settingStatic.GetUserSetting("atyaDescription", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    // The multiline text is restored with its inner line breaks. The designer's
                    // 2000-character limit only restricts typing, not assignment from code.
                    this.sTextBox1.Text = setting.Value;
                }

                setting = settingStatic.GetUserSetting("Note", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.Note.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("ShomareHavale", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.ShomareHavale.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("PeymankareMoshtari", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.PeymankareMoshtari.Checked = setting.Value == "True" ? true : false;
                }

                setting = settingStatic.GetUserSetting("Zaban", "HavalehAnbarKhorooji", "SanadFooter", db);
                if (setting != null)
                {
                    this.Zaban.Checked = setting.Value == "True" ? true : false;
                }
            }
        }

        /// <summary>
        /// Wired to ucTafsiliProperty1's Load event, so the inherited Changed flag is set whenever
        /// that child control loads, before any account is picked.
        /// </summary>
        private void ucTafsiliProperty3_Load(object sender, EventArgs e)
        {
            this.Changed = true;
        }
    }
}
