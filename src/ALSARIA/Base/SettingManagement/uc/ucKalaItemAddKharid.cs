/*
 * Lets the current user edit their own item-entry settings for purchase invoices and keeps them in
 * the settings store, keyed by user ID, the name held in FormName, a setting name and a group.
 * When the control is shown, its Load event runs LoadSettings, which reads each saved value and
 * pushes it into its control. Every change handler does only one thing: it sets the inherited
 * Changed flag. The base class can then call SaveSettings, which writes every value back through
 * one data context. The setting names and groups used to save each value must match the ones used
 * to read it back, or the saved value is never found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Common_BLL;
using ALSARIA.Static;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Base.SettingManagement.uc
{
    /// <summary>
    /// Settings page derived from ucBase. It overrides SaveSettings, loads its values on Load, and
    /// reports edits through the inherited Changed flag.
    /// </summary>
    public class ucKalaItemAddKharid : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// Key shared by every save and load below, so these settings stay apart from other forms'
        /// settings that use the same setting names.
        /// </summary>
        private string FormName = FormsName.frmKalaItemAddKharid;
        /// <summary>
        /// Created once per instance for the current user. LoadSettings uses it to turn a stored
        /// warehouse ID back into the object that ucAnbar shows.
        /// </summary>
        AnbarBll bllAnbar = new AnbarBll(UserStatic.CurrentUser);

        /// <summary>
        /// Only builds the controls. Stored values are not read until the Load event runs
        /// LoadSettings.
        /// </summary>
        public ucKalaItemAddKharid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes each control's current value as its own Setting row, all through one data context
        /// that is disposed at the end. The method always returns true, and any exception from
        /// SaveSetting passes straight to the caller. Boolean options are stored as "1" when
        /// checked and "" when not. A lookup with nothing selected is stored as "".
        /// </summary>
        public override bool SaveSettings()
        {
            // A fresh helper each time: the same type is created again in LoadSettings, and
            // nothing is kept between calls.
            SettingStatic settinStatic = new SettingStatic();
            // One context is shared by every SaveSetting call below, so every write goes through
            // the same connection and change tracker.
            using (HesabdariDBDataContext _db = GetDb())
            {
                // This is the only entry marked IsPublic = true, and it uses the PageDefaults
                // group and the "Defaults" tag. LoadSettings does not read this name back.
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.DefaultHesabKharidTafsili,
                    Gorooh = SettingsGroups.PageDefaults,
                    IsPublic = true,
                    Tag = "Defaults",
                    Value = ucDefaultHesabTafsili.MyTafsili != null ? ucDefaultHesabTafsili.MyTafsili.ID.ToString() : ""

                }, _db);
                // Stores the warehouse's ID as text. LoadSettings turns it back into a warehouse
                // through bllAnbar.GetByID.
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.DefaultAnbar,
                    Gorooh = SettingsGroups.Page,
                    IsPublic = false,
                    Tag = "Page",
                    Value = ucAnbar.MyAnbar != null ? ucAnbar.MyAnbar.ID.ToString() : ""
                }, _db);
                    
                    // Stores the index of the selected combo item, not its text. Example: choosing
                    // "Option 3" stores "2". With no selection, SelectedIndex is -1, so "-1" is
                    // stored.
                    settinStatic.SaveSetting(new Setting()
                    {
                        Kar_ID = UserStatic.CurrentUser.ID,
                        FormName = FormName,
                        Name = SettingsNames.LastSelectedAccNum,
                        Gorooh = SettingsGroups.Page,
                        IsPublic = false,
                        Tag = "Page",
                        Value = cmbAccNum.SelectedIndex.ToString()
                    }, _db);
                // Takes the same ucDefaultHesabTafsili ID as the first entry. LoadSettings
                // restores that picker from this name, LastSelectedBank, not from
                // DefaultHesabKharidTafsili.
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.LastSelectedBank,
                    Gorooh = SettingsGroups.Page,
                    IsPublic = false,
                    Tag = "Page",
                    Value = ucDefaultHesabTafsili.MyTafsili != null ? ucDefaultHesabTafsili.MyTafsili.ID.ToString() : ""
                }, _db);
                // The document-account picker. LoadSettings reads it back from the same name in
                // the Page group.
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.LastSelectecHesabSanadet,
                    Gorooh = SettingsGroups.Page,
                    IsPublic = false,
                    Tag = "Page",
                    Value = ucLastSelectedHesabSanadet.MyTafsili != null ? ucLastSelectedHesabSanadet.MyTafsili.ID.ToString() : ""
                }, _db);
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.LastSelectedHesabHazine,
                    Gorooh = SettingsGroups.Page,
                    IsPublic = false,
                    Tag = "Page",
                    Value = ucHesabHazine.MyTafsili != null ? ucHesabHazine.MyTafsili.ID.ToString() : ""
                }, _db);
                // Each checkbox entry follows the same pattern: "1" when checked, "" otherwise.
                // LoadSettings treats any value other than "1" as unchecked.
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HasSerial,
                    Gorooh = SettingsGroups.Page,
                    IsPublic = false,
                    Tag = "Page",
                    Value = chkSerial.Checked ? "1" : ""
                }, _db);
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HaveInputHesab,
                    Gorooh = SettingsGroups.Page,
                    IsPublic = false,
                    Tag = "Page",
                    Value = chkInputHesab.Checked ? "1" : ""
                }, _db);
                 settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HaveConstUnit,
                    Gorooh = SettingsGroups.Page,
                    IsPublic = false,
                    Tag = "Page",
                    Value = chbUseConstUnit.Checked ? "1":""
                }, _db);
                // Saved with Gorooh Page and tag "Grid". LoadSettings looks it up by the Page
                // group, so the group is what must match, not the tag.
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.AllowInputTedadFaghatBa0,
                    Gorooh = SettingsGroups.Page,
                    IsPublic = false,
                    Tag = "Grid",
                    Value = chckAllowTedadFaghatBa0.Checked ? "1":""
                }, _db);
                 // The only entry with no Tag set. On load its value goes through ToBool rather
                 // than being compared with "1".
                 settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.SalesInvoiceAddKalaSound,
                    Gorooh = SettingsGroups.Page,
                    IsPublic = false,
                    Value = chbKalaSound.Checked ? "1" : ""
                }, _db);
                // From here on the entries use the Grid group. LoadSettings must ask for
                // SettingsGroups.Grid for these names, or they are not found.
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HideReel,
                    Gorooh = SettingsGroups.Grid,
                    IsPublic = false,
                    Tag = "Grid",
                    Value = chkHideReel.Checked ? "1" : ""
                }, _db);

                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HideCarton,
                    Gorooh = SettingsGroups.Grid,
                    IsPublic = false,
                    Tag = "Grid",
                    Value = chkHideCarton.Checked ? "1" : ""
                }, _db);
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HideKol,
                    Gorooh = SettingsGroups.Grid,
                    IsPublic = false,
                    Tag = "Grid",
                    Value = chkHideKol.Checked ? "1" : ""
                }, _db);
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HideFi,
                    Gorooh = SettingsGroups.Grid,
                    IsPublic = false,
                    Tag = "Grid",
                    Value = chkHideFi.Checked ? "1" : ""
                }, _db);

                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HideMiscoast,
                    Gorooh = SettingsGroups.Grid,
                    IsPublic = false,
                    Tag = "Grid",
                    Value = chkHideMiscoast.Checked ? "1" : ""
                }, _db);
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HideMablagh,
                    Gorooh = SettingsGroups.Grid,
                    IsPublic = false,
                    Tag = "Grid",
                    Value = chkHideMablagh.Checked ? "1" : ""
                }, _db);
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HideMeasurement,
                    Gorooh = SettingsGroups.Grid,
                    IsPublic = false,
                    Tag = "Grid",
                    Value = chkHideMeasurement.Checked ? "1" : ""
                }, _db);
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HideMaliyat,
                    Gorooh = SettingsGroups.Grid,
                    IsPublic = false,
                    Tag = "Grid",
                    Value = chkHideMaliyat.Checked ? "1" : ""
                }, _db);
                settinStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FormName,
                    Name = SettingsNames.HideHazine,
                    Gorooh = SettingsGroups.Grid,
                    IsPublic = false,
                    Tag = "Grid",
                    Value = chkHideHazine.Checked ? "1" : ""
                }, _db);
            }
            // Nothing above checks for failure, so a true result only means that no exception was
            // thrown.
            return true;
        }

        /// <summary>
        /// These CheckedChanged handlers only set the inherited Changed flag. Several checkboxes
        /// share one handler, which has no effect on the result because none of them looks at
        /// sender.
        /// </summary>
        private void chbHideRealms_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        private void chbHideCarton_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        private void chbHideKol_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        private void chbHideFi_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        private void chbHideMiscoast_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        private void chbHideMablagh_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        private void chbUsefloatingNumber_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Handler for the control's Load event. For each setting name it reads the current user's
        /// stored value in a fixed group and changes a control only when a row exists. With no row,
        /// the control keeps its designer default: unchecked, no selection, or a null lookup.
        /// Setting Checked, SelectedIndex or a lookup value here can fire the matching change
        /// handler, so Changed may already be true once loading ends.
        /// </summary>
        private void LoadSettings(object sender, EventArgs e)
        {
            SettingStatic settingStatic = new SettingStatic();
            // Like SaveSettings, it uses one context for all reads. The BLL lookups below are
            // given the same context.
            using (HesabdariDBDataContext _db = GetDb())
            {
                Setting setting;

                // The setting variable is reused for every lookup, so each null check applies only
                // to the GetUserSetting call just before it.
                setting = settingStatic.GetUserSetting(SettingsNames.DefaultAnbar, FormName, SettingsGroups.Page, _db);
                if (setting != null)
                {
                    // The stored text is turned into an int and passed to GetByID. The warehouse
                    // is looked up with the same context that read the setting.
                    ucAnbar.MyAnbar = bllAnbar.GetByID(setting.Value.ToInt(), _db);
                }
                setting = settingStatic.GetUserSetting(SettingsNames.LastSelectedAccNum, FormName, SettingsGroups.Page, _db);
                if (setting != null)
                {
                    // Puts back the saved index directly. A ComboBox accepts -1 to 4 for these
                    // five items. Any other number makes the SelectedIndex setter throw
                    // ArgumentOutOfRangeException. Example: a stored "4" selects "Option 5".
                    cmbAccNum.SelectedIndex = setting.Value.ToInt();
                }
                setting = settingStatic.GetUserSetting(SettingsNames.LastSelectedBank, FormName, SettingsGroups.Page, _db);
                if (setting != null)
                {
                    // Account IDs are read as long, while the warehouse ID is read as int. A new
                    // HesabhayeTafsiliBll is created for each of the three account lookups.
                    ucDefaultHesabTafsili.MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(setting.Value.ToLong(), _db);
                }
                setting = settingStatic.GetUserSetting(SettingsNames.LastSelectecHesabSanadet, FormName, SettingsGroups.Page, _db);
                if (setting != null)
                {
                    ucLastSelectedHesabSanadet.MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(setting.Value.ToLong(), _db);
                }
                setting = settingStatic.GetUserSetting(SettingsNames.LastSelectedHesabHazine, FormName, SettingsGroups.Page, _db);
                if (setting != null)
                {
                    ucHesabHazine.MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(setting.Value.ToLong(), _db);
                }
                setting = settingStatic.GetUserSetting(SettingsNames.HasSerial, FormName, SettingsGroups.Page, _db);
                if (setting != null)
                {
                    // A strict comparison: only the exact text "1" checks the box. So an empty
                    // value, or any other text, leaves it unchecked.
                    chkSerial.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.HaveInputHesab, FormName, SettingsGroups.Page, _db);
                if (setting != null)
                {
                    chkInputHesab.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.HaveConstUnit, FormName, SettingsGroups.Page, _db);
                if (setting != null)
                {
                    chbUseConstUnit.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.AllowInputTedadFaghatBa0, FormName, SettingsGroups.Page, _db);
                if (setting != null)
                {
                    chckAllowTedadFaghatBa0.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.SalesInvoiceAddKalaSound, FormName, SettingsGroups.Page, _db);
                if (setting != null)
                {
                    // The only boolean read through ToBool. It pairs with the "1" or "" that
                    // SaveSettings writes for chbKalaSound.
                    chbKalaSound.Checked = setting.Value.ToBool();
                }
                // The hide-column options are read from the Grid group, matching the group each
                // one is saved under.
                setting = settingStatic.GetUserSetting(SettingsNames.HideReel, FormName, SettingsGroups.Grid, _db);
                if (setting != null)
                {
                    chkHideReel.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.HideCarton, FormName, SettingsGroups.Grid, _db);
                if (setting != null)
                {
                    chkHideCarton.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.HideKol, FormName, SettingsGroups.Grid, _db);
                if (setting != null)
                {
                    chkHideKol.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.HideFi, FormName, SettingsGroups.Grid, _db);
                if (setting != null)
                {
                    chkHideFi.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.HideMiscoast, FormName, SettingsGroups.Grid, _db);
                if (setting != null)
                {
                    chkHideMiscoast.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.HideMablagh, FormName, SettingsGroups.Grid, _db);
                if (setting != null)
                {
                    chkHideMablagh.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.HideMeasurement, FormName, SettingsGroups.Grid, _db);
                if (setting != null)
                {
                    chkHideMeasurement.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.HideMaliyat, FormName, SettingsGroups.Grid, _db);
                if (setting != null)
                {
                    chkHideMaliyat.Checked = setting.Value == "1";
                }
                setting = settingStatic.GetUserSetting(SettingsNames.HideHazine, FormName, SettingsGroups.Grid, _db);
                if (setting != null)
                {
                    chkHideHazine.Checked = setting.Value == "1";
                }
              }
        }

        /// <summary>
        /// Any change of selection, including the one made by LoadSettings, marks the page as
        /// changed.
        /// </summary>
        private void cmbAccNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Handles KeyDown on the control itself. F4 opens the warehouse search, F6 the default
        /// purchase-account search and F7 the document-account search. F5 is caught and does
        /// nothing, and the expense-account picker has no key.
        /// </summary>
        private void ucHesabSanadetKol_KeyDown(object sender, KeyEventArgs e)
        {
            // PerformClick runs each picker's own search button, so the shortcut behaves exactly
            // like clicking "...".
            if (e.KeyCode == Keys.F4)
                ucAnbar.btnSearch.PerformClick();
            else if (e.KeyCode == Keys.F5)
            {
            }
            else if (e.KeyCode == Keys.F6)
                ucDefaultHesabTafsili.btnSearch.PerformClick();
            else if (e.KeyCode == Keys.F7)
                ucLastSelectedHesabSanadet.btnSearch.PerformClick();
        }

        private void chkSerial_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Raised by ucAnbar when its warehouse changes. Like the other handlers, it only marks the
        /// page as changed.
        /// </summary>
        private void ucAnbar_AnbarChanged()
        {
            Changed = true;
        }

        /// <summary>
        /// Shared TafsiliChanged handler for all three account pickers, so a change in any of them
        /// marks the page as changed.
        /// </summary>
        private void ucDefaultHesabTafsili_TafsiliChanged()
        {
            Changed = true;
        }

        private void ucHesabHazine_TafsiliChanged()
        {
            Changed = true;
        }

        private void chbKalaSound_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chbHideMaliyat_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chbHideHazine_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Frees the designer component container if one was assigned, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the page: a header panel docked at the top, and a tab control filling the rest
        /// with a single tab. On that tab, a three-column, right-to-left table holds the pickers
        /// (each spanning all three columns) and the checkboxes. This is also where Load is wired
        /// to LoadSettings, KeyDown to the F-key handler, and each control's change event to its
        /// handler. Several controls share a handler here, which works because every handler only
        /// sets Changed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKalaItemAddKharid));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtNumber = new ALSARIA.Controls.sTextBox();
            this.btnSelect = new ALSARIA.Controls.sButton();
            this.lblAnbar = new System.Windows.Forms.Label();
            this.tabSettings = new ALSARIA.Controls.sTabPage();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.tlpSettings = new System.Windows.Forms.TableLayoutPanel();
            this.chkHideMaliyat = new ALSARIA.Controls.sCheckBox();
            this.chbKalaSound = new ALSARIA.Controls.sCheckBox();
            this.chkHideReel = new ALSARIA.Controls.sCheckBox();
            this.chkHideFi = new ALSARIA.Controls.sCheckBox();
            this.chkHideCarton = new ALSARIA.Controls.sCheckBox();
            this.chkHideMiscoast = new ALSARIA.Controls.sCheckBox();
            this.chkHideKol = new ALSARIA.Controls.sCheckBox();
            this.chkInputHesab = new ALSARIA.Controls.sCheckBox();
            this.chkSerial = new ALSARIA.Controls.sCheckBox();
            this.lblAccNum = new System.Windows.Forms.Label();
            this.cmbAccNum = new ALSARIA.Controls.sComboBox();
            this.ucAnbar = new ALSARIA.UserControls.ucAnbarProperty();
            this.ucDefaultHesabTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucHesabHazine = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucLastSelectedHesabSanadet = new ALSARIA.UserControls.ucTafsiliProperty();
            this.chbUseConstUnit = new ALSARIA.Controls.sCheckBox();
            this.chkHideMablagh = new ALSARIA.Controls.sCheckBox();
            this.chkHideMeasurement = new ALSARIA.Controls.sCheckBox();
            this.chckAllowTedadFaghatBa0 = new ALSARIA.Controls.sCheckBox();
            this.chkHideHazine = new ALSARIA.Controls.sCheckBox();
            this.pnlHeader.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tlpSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHeader.BackgroundImage")));
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(659, 40);
            this.pnlHeader.TabIndex = 4;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(659, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Purchase item settings";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lblDescription, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtNumber, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSelect, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(200, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(611, 100);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoEllipsis = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblDescription.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDescription.Location = new System.Drawing.Point(173, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(435, 100);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Tag = "Description";
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNumber
            // 
            this.txtNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumber.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtNumber.HelpIndex = null;
            this.txtNumber.Location = new System.Drawing.Point(3, 3);
            this.txtNumber.MaxLength = 10;
            this.txtNumber.Multiline = true;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNumber.Size = new System.Drawing.Size(114, 26);
            this.txtNumber.TabIndex = 0;
            this.txtNumber.Tag = "Number";
            this.txtNumber.Text = "1";
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumber.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtNumber.WaterMark = "Number";
            // 
            // btnSelect
            // 
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new System.Drawing.Point(123, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(44, 26);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "...";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelect.ThemeIconID = null;
            this.btnSelect.UseVisualStyleBackColor = true;
            // 
            // lblAnbar
            // 
            this.lblAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAnbar.Location = new System.Drawing.Point(-3, 0);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new System.Drawing.Size(194, 34);
            this.lblAnbar.TabIndex = 4;
            this.lblAnbar.Tag = "Caption";
            this.lblAnbar.Text = "Warehouse";
            this.lblAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tabPageGeneral);
            this.tabSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSettings.Location = new System.Drawing.Point(0, 40);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.RightToLeftLayout = true;
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(659, 460);
            this.tabSettings.TabIndex = 5;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageGeneral.Controls.Add(this.tlpSettings);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 23);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(651, 433);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // tlpSettings
            // 
            this.tlpSettings.ColumnCount = 3;
            this.tlpSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSettings.Controls.Add(this.chkHideMaliyat, 0, 8);
            this.tlpSettings.Controls.Add(this.chbKalaSound, 2, 4);
            this.tlpSettings.Controls.Add(this.chkHideReel, 0, 6);
            this.tlpSettings.Controls.Add(this.chkHideFi, 0, 7);
            this.tlpSettings.Controls.Add(this.chkHideCarton, 1, 6);
            this.tlpSettings.Controls.Add(this.chkHideMiscoast, 1, 7);
            this.tlpSettings.Controls.Add(this.chkHideKol, 2, 6);
            this.tlpSettings.Controls.Add(this.chkInputHesab, 1, 4);
            this.tlpSettings.Controls.Add(this.chkSerial, 0, 4);
            this.tlpSettings.Controls.Add(this.lblAccNum, 0, 9);
            this.tlpSettings.Controls.Add(this.cmbAccNum, 1, 9);
            this.tlpSettings.Controls.Add(this.ucAnbar, 0, 0);
            this.tlpSettings.Controls.Add(this.ucDefaultHesabTafsili, 0, 1);
            this.tlpSettings.Controls.Add(this.ucHesabHazine, 0, 2);
            this.tlpSettings.Controls.Add(this.ucLastSelectedHesabSanadet, 0, 3);
            this.tlpSettings.Controls.Add(this.chbUseConstUnit, 0, 5);
            this.tlpSettings.Controls.Add(this.chkHideMablagh, 2, 5);
            this.tlpSettings.Controls.Add(this.chkHideMeasurement, 2, 7);
            this.tlpSettings.Controls.Add(this.chckAllowTedadFaghatBa0, 1, 5);
            this.tlpSettings.Controls.Add(this.chkHideHazine, 1, 8);
            this.tlpSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSettings.Location = new System.Drawing.Point(3, 3);
            this.tlpSettings.Name = "tlpSettings";
            this.tlpSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlpSettings.RowCount = 12;
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSettings.Size = new System.Drawing.Size(645, 427);
            this.tlpSettings.TabIndex = 6;
            // 
            // chkHideMaliyat
            // 
            this.chkHideMaliyat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHideMaliyat.Location = new System.Drawing.Point(448, 259);
            this.chkHideMaliyat.Name = "chkHideMaliyat";
            this.chkHideMaliyat.Size = new System.Drawing.Size(194, 26);
            this.chkHideMaliyat.TabIndex = 65;
            this.chkHideMaliyat.Text = "Hide tax";
            this.chkHideMaliyat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkHideMaliyat.UseVisualStyleBackColor = true;
            this.chkHideMaliyat.CheckedChanged += new System.EventHandler(this.chbHideMaliyat_CheckedChanged);
            // 
            // chbKalaSound
            // 
            this.chbKalaSound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbKalaSound.Location = new System.Drawing.Point(3, 131);
            this.chbKalaSound.Name = "chbKalaSound";
            this.chbKalaSound.Size = new System.Drawing.Size(239, 26);
            this.chbKalaSound.TabIndex = 64;
            this.chbKalaSound.Tag = "Caption";
            this.chbKalaSound.Text = "Play a sound when an item is added";
            this.chbKalaSound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chbKalaSound.UseVisualStyleBackColor = true;
            this.chbKalaSound.CheckedChanged += new System.EventHandler(this.chbKalaSound_CheckedChanged);
            // 
            // chkHideReel
            // 
            this.chkHideReel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHideReel.Location = new System.Drawing.Point(448, 195);
            this.chkHideReel.Name = "chkHideReel";
            this.chkHideReel.Size = new System.Drawing.Size(194, 26);
            this.chkHideReel.TabIndex = 45;
            this.chkHideReel.Text = "Hide reel";
            this.chkHideReel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkHideReel.UseVisualStyleBackColor = true;
            this.chkHideReel.CheckedChanged += new System.EventHandler(this.chbHideRealms_CheckedChanged);
            // 
            // chkHideFi
            // 
            this.chkHideFi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHideFi.Location = new System.Drawing.Point(448, 227);
            this.chkHideFi.Name = "chkHideFi";
            this.chkHideFi.Size = new System.Drawing.Size(194, 26);
            this.chkHideFi.TabIndex = 41;
            this.chkHideFi.Text = "Hide unit price";
            this.chkHideFi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkHideFi.UseVisualStyleBackColor = true;
            this.chkHideFi.CheckedChanged += new System.EventHandler(this.chbHideFi_CheckedChanged);
            // 
            // chkHideCarton
            // 
            this.chkHideCarton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHideCarton.Location = new System.Drawing.Point(248, 195);
            this.chkHideCarton.Name = "chkHideCarton";
            this.chkHideCarton.Size = new System.Drawing.Size(194, 26);
            this.chkHideCarton.TabIndex = 42;
            this.chkHideCarton.Text = "Hide carton";
            this.chkHideCarton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkHideCarton.UseVisualStyleBackColor = true;
            this.chkHideCarton.CheckedChanged += new System.EventHandler(this.chbHideCarton_CheckedChanged);
            // 
            // chkHideMiscoast
            // 
            this.chkHideMiscoast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHideMiscoast.Location = new System.Drawing.Point(248, 227);
            this.chkHideMiscoast.Name = "chkHideMiscoast";
            this.chkHideMiscoast.Size = new System.Drawing.Size(194, 26);
            this.chkHideMiscoast.TabIndex = 40;
            this.chkHideMiscoast.Text = "Hide miscellaneous cost";
            this.chkHideMiscoast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkHideMiscoast.UseVisualStyleBackColor = true;
            this.chkHideMiscoast.CheckedChanged += new System.EventHandler(this.chbHideMiscoast_CheckedChanged);
            // 
            // chkHideKol
            // 
            this.chkHideKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHideKol.Location = new System.Drawing.Point(3, 195);
            this.chkHideKol.Name = "chkHideKol";
            this.chkHideKol.Size = new System.Drawing.Size(239, 26);
            this.chkHideKol.TabIndex = 44;
            this.chkHideKol.Text = "Hide total";
            this.chkHideKol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkHideKol.UseVisualStyleBackColor = true;
            this.chkHideKol.CheckedChanged += new System.EventHandler(this.chbHideKol_CheckedChanged);
            // 
            // chkInputHesab
            // 
            this.chkInputHesab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkInputHesab.Location = new System.Drawing.Point(248, 131);
            this.chkInputHesab.Name = "chkInputHesab";
            this.chkInputHesab.Size = new System.Drawing.Size(194, 26);
            this.chkInputHesab.TabIndex = 53;
            this.chkInputHesab.Text = "Enter account";
            this.chkInputHesab.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkInputHesab.UseVisualStyleBackColor = true;
            this.chkInputHesab.CheckedChanged += new System.EventHandler(this.chkSerial_CheckedChanged);
            // 
            // chkSerial
            // 
            this.chkSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSerial.Location = new System.Drawing.Point(448, 131);
            this.chkSerial.Name = "chkSerial";
            this.chkSerial.Size = new System.Drawing.Size(194, 26);
            this.chkSerial.TabIndex = 53;
            this.chkSerial.Text = "Serial number";
            this.chkSerial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkSerial.UseVisualStyleBackColor = true;
            this.chkSerial.CheckedChanged += new System.EventHandler(this.chkSerial_CheckedChanged);
            // 
            // lblAccNum
            // 
            this.lblAccNum.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAccNum.Location = new System.Drawing.Point(448, 288);
            this.lblAccNum.Name = "lblAccNum";
            this.lblAccNum.Size = new System.Drawing.Size(194, 32);
            this.lblAccNum.TabIndex = 51;
            this.lblAccNum.Tag = "Caption";
            this.lblAccNum.Text = "Account number";
            this.lblAccNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAccNum
            // 
            this.cmbAccNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAccNum.DisplayMember = "Title";
            this.cmbAccNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccNum.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbAccNum.FormattingEnabled = true;
            this.cmbAccNum.Items.AddRange(new object[] {
            "Option 1",
            "Option 2",
            "Option 3",
            "Option 4",
            "Option 5"});
            this.cmbAccNum.Location = new System.Drawing.Point(248, 291);
            this.cmbAccNum.Name = "cmbAccNum";
            this.cmbAccNum.Size = new System.Drawing.Size(194, 26);
            this.cmbAccNum.TabIndex = 50;
            this.cmbAccNum.Tag = "1";
            this.cmbAccNum.SelectedIndexChanged += new System.EventHandler(this.cmbAccNum_SelectedIndexChanged);
            // 
            // ucAnbar
            // 
            this.ucAnbar.btnText = "...";
            this.ucAnbar.ChangedAnbar = false;
            this.tlpSettings.SetColumnSpan(this.ucAnbar, 3);
            this.ucAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbar.LabelText = "Warehouse";
            this.ucAnbar.lblText = "";
            this.ucAnbar.Location = new System.Drawing.Point(4, 3);
            this.ucAnbar.lstColumnsSize = new int[] { 200, 100, 50 };
            this.ucAnbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAnbar.MyAnbar = null;
            this.ucAnbar.Name = "ucAnbar";
            this.ucAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbar.Size = new System.Drawing.Size(637, 26);
            this.ucAnbar.TabIndex = 56;
            this.ucAnbar.txtText = "";
            this.ucAnbar.txtWaterMarkText = "Search";
            this.ucAnbar.AnbarChanged += new ALSARIA.UserControls.ucAnbarProperty.delAnbarChanged(this.ucAnbar_AnbarChanged);
            // 
            // ucDefaultHesabTafsili
            // 
            this.ucDefaultHesabTafsili.btnText = "...";
            this.ucDefaultHesabTafsili.ChangedTafsili = false;
            this.tlpSettings.SetColumnSpan(this.ucDefaultHesabTafsili, 3);
            this.ucDefaultHesabTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDefaultHesabTafsili.LabelText = "Default purchase account";
            this.ucDefaultHesabTafsili.lblText = "";
            this.ucDefaultHesabTafsili.Location = new System.Drawing.Point(4, 35);
            this.ucDefaultHesabTafsili.lstColumnsSize = new int[] { 200, 100, 50 };
            this.ucDefaultHesabTafsili.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucDefaultHesabTafsili.MyBankAccount = null;
            this.ucDefaultHesabTafsili.MyCompany = null;
            this.ucDefaultHesabTafsili.MyCost = null;
            this.ucDefaultHesabTafsili.MyPeople = null;
            this.ucDefaultHesabTafsili.MySandoogh = null;
            this.ucDefaultHesabTafsili.MyService = null;
            this.ucDefaultHesabTafsili.MyTafsili = null;
            this.ucDefaultHesabTafsili.Name = "ucDefaultHesabTafsili";
            this.ucDefaultHesabTafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Kharid;
            this.ucDefaultHesabTafsili.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucDefaultHesabTafsili.NoeHesabTafsiliList")));
            this.ucDefaultHesabTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDefaultHesabTafsili.Size = new System.Drawing.Size(637, 26);
            this.ucDefaultHesabTafsili.TabIndex = 60;
            this.ucDefaultHesabTafsili.txtText = "";
            this.ucDefaultHesabTafsili.txtWaterMarkText = "Search";
            this.ucDefaultHesabTafsili.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucDefaultHesabTafsili_TafsiliChanged);
            // 
            // ucHesabHazine
            // 
            this.ucHesabHazine.btnText = "...";
            this.ucHesabHazine.ChangedTafsili = false;
            this.tlpSettings.SetColumnSpan(this.ucHesabHazine, 3);
            this.ucHesabHazine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHesabHazine.LabelText = "Expense account";
            this.ucHesabHazine.lblText = "";
            this.ucHesabHazine.Location = new System.Drawing.Point(4, 67);
            this.ucHesabHazine.lstColumnsSize = new int[] { 200, 100, 50 };
            this.ucHesabHazine.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucHesabHazine.MyBankAccount = null;
            this.ucHesabHazine.MyCompany = null;
            this.ucHesabHazine.MyCost = null;
            this.ucHesabHazine.MyPeople = null;
            this.ucHesabHazine.MySandoogh = null;
            this.ucHesabHazine.MyService = null;
            this.ucHesabHazine.MyTafsili = null;
            this.ucHesabHazine.Name = "ucHesabHazine";
            this.ucHesabHazine.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Hazine;
            this.ucHesabHazine.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucHesabHazine.NoeHesabTafsiliList")));
            this.ucHesabHazine.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucHesabHazine.Size = new System.Drawing.Size(637, 26);
            this.ucHesabHazine.TabIndex = 62;
            this.ucHesabHazine.txtText = "";
            this.ucHesabHazine.txtWaterMarkText = "Search";
            this.ucHesabHazine.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucDefaultHesabTafsili_TafsiliChanged);
            // 
            // ucLastSelectedHesabSanadet
            // 
            this.ucLastSelectedHesabSanadet.btnText = "...";
            this.ucLastSelectedHesabSanadet.ChangedTafsili = false;
            this.tlpSettings.SetColumnSpan(this.ucLastSelectedHesabSanadet, 3);
            this.ucLastSelectedHesabSanadet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLastSelectedHesabSanadet.LabelText = "Document account";
            this.ucLastSelectedHesabSanadet.lblText = "";
            this.ucLastSelectedHesabSanadet.Location = new System.Drawing.Point(4, 99);
            this.ucLastSelectedHesabSanadet.lstColumnsSize = new int[] { 200, 100, 50 };
            this.ucLastSelectedHesabSanadet.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucLastSelectedHesabSanadet.MyBankAccount = null;
            this.ucLastSelectedHesabSanadet.MyCompany = null;
            this.ucLastSelectedHesabSanadet.MyCost = null;
            this.ucLastSelectedHesabSanadet.MyPeople = null;
            this.ucLastSelectedHesabSanadet.MySandoogh = null;
            this.ucLastSelectedHesabSanadet.MyService = null;
            this.ucLastSelectedHesabSanadet.MyTafsili = null;
            this.ucLastSelectedHesabSanadet.Name = "ucLastSelectedHesabSanadet";
            this.ucLastSelectedHesabSanadet.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucLastSelectedHesabSanadet.NoeHesabTafsiliList")));
            this.ucLastSelectedHesabSanadet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucLastSelectedHesabSanadet.Size = new System.Drawing.Size(637, 26);
            this.ucLastSelectedHesabSanadet.TabIndex = 63;
            this.ucLastSelectedHesabSanadet.txtText = "";
            this.ucLastSelectedHesabSanadet.txtWaterMarkText = "Search";
            this.ucLastSelectedHesabSanadet.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucDefaultHesabTafsili_TafsiliChanged);
            // 
            // chbUseConstUnit
            // 
            this.chbUseConstUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbUseConstUnit.Location = new System.Drawing.Point(448, 163);
            this.chbUseConstUnit.Name = "chbUseConstUnit";
            this.chbUseConstUnit.Size = new System.Drawing.Size(194, 26);
            this.chbUseConstUnit.TabIndex = 41;
            this.chbUseConstUnit.Text = "Use a fixed unit";
            this.chbUseConstUnit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chbUseConstUnit.UseVisualStyleBackColor = true;
            this.chbUseConstUnit.CheckedChanged += new System.EventHandler(this.chbHideFi_CheckedChanged);
            // 
            // chkHideMablagh
            // 
            this.chkHideMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHideMablagh.Location = new System.Drawing.Point(3, 163);
            this.chkHideMablagh.Name = "chkHideMablagh";
            this.chkHideMablagh.Size = new System.Drawing.Size(239, 26);
            this.chkHideMablagh.TabIndex = 43;
            this.chkHideMablagh.Text = "Hide amount";
            this.chkHideMablagh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkHideMablagh.UseVisualStyleBackColor = true;
            this.chkHideMablagh.CheckedChanged += new System.EventHandler(this.chbHideMablagh_CheckedChanged);
            // 
            // chkHideMeasurement
            // 
            this.chkHideMeasurement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHideMeasurement.Location = new System.Drawing.Point(3, 227);
            this.chkHideMeasurement.Name = "chkHideMeasurement";
            this.chkHideMeasurement.Size = new System.Drawing.Size(239, 26);
            this.chkHideMeasurement.TabIndex = 53;
            this.chkHideMeasurement.Text = "Hide measurement";
            this.chkHideMeasurement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkHideMeasurement.UseVisualStyleBackColor = true;
            this.chkHideMeasurement.CheckedChanged += new System.EventHandler(this.chkSerial_CheckedChanged);
            // 
            // chckAllowTedadFaghatBa0
            // 
            this.chckAllowTedadFaghatBa0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chckAllowTedadFaghatBa0.Location = new System.Drawing.Point(248, 163);
            this.chckAllowTedadFaghatBa0.Name = "chckAllowTedadFaghatBa0";
            this.chckAllowTedadFaghatBa0.Size = new System.Drawing.Size(194, 26);
            this.chckAllowTedadFaghatBa0.TabIndex = 41;
            this.chckAllowTedadFaghatBa0.Text = "Allow quantity entry only with zero";
            this.chckAllowTedadFaghatBa0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chckAllowTedadFaghatBa0.UseVisualStyleBackColor = true;
            this.chckAllowTedadFaghatBa0.CheckedChanged += new System.EventHandler(this.chbHideFi_CheckedChanged);
            // 
            // chkHideHazine
            // 
            this.chkHideHazine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHideHazine.Location = new System.Drawing.Point(248, 259);
            this.chkHideHazine.Name = "chkHideHazine";
            this.chkHideHazine.Size = new System.Drawing.Size(194, 26);
            this.chkHideHazine.TabIndex = 68;
            this.chkHideHazine.Tag = "Caption";
            this.chkHideHazine.Text = "Hide expense";
            this.chkHideHazine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkHideHazine.UseVisualStyleBackColor = true;
            this.chkHideHazine.CheckedChanged += new System.EventHandler(this.chbHideHazine_CheckedChanged);
            // 
            // ucKalaItemAddKharid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSettings);
            this.Controls.Add(this.pnlHeader);
            this.Name = "ucKalaItemAddKharid";
            this.Size = new System.Drawing.Size(659, 500);
            this.Load += new System.EventHandler(this.LoadSettings);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucHesabSanadetKol_KeyDown);
            this.pnlHeader.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tlpSettings.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null unless something assigns it, in which case Dispose disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblDescription;
        private ALSARIA.Controls.sTextBox txtNumber;
        private ALSARIA.Controls.sButton btnSelect;
        private System.Windows.Forms.Label lblAnbar;
        private ALSARIA.Controls.sTabPage tabSettings;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TableLayoutPanel tlpSettings;
        private ALSARIA.Controls.sCheckBox chkHideReel;
        private ALSARIA.Controls.sCheckBox chkHideFi;
        private ALSARIA.Controls.sCheckBox chkHideCarton;
        private ALSARIA.Controls.sCheckBox chkHideMiscoast;
        private ALSARIA.Controls.sCheckBox chkHideKol;
        private ALSARIA.Controls.sCheckBox chkHideMablagh;
        /// <summary>
        /// Holds five fixed items. Only its SelectedIndex is saved, so reordering or inserting
        /// items changes what a saved index restores.
        /// </summary>
        private ALSARIA.Controls.sComboBox cmbAccNum;
        private System.Windows.Forms.Label lblAccNum;
        private ALSARIA.Controls.sCheckBox chkHideMeasurement;
        private ALSARIA.Controls.sCheckBox chkSerial;
        private ALSARIA.Controls.sCheckBox chkInputHesab;
        private ALSARIA.Controls.sCheckBox chbUseConstUnit;
        /// <summary>
        /// Its MyAnbar is read in SaveSettings and set in LoadSettings. F4 opens its search.
        /// </summary>
        private ALSARIA.UserControls.ucAnbarProperty ucAnbar;
        /// <summary>
        /// Restored from LastSelectedBank on load. On save its value goes into both
        /// DefaultHesabKharidTafsili and LastSelectedBank.
        /// </summary>
        private ALSARIA.UserControls.ucTafsiliProperty ucDefaultHesabTafsili;
        private ALSARIA.UserControls.ucTafsiliProperty ucHesabHazine;
        private ALSARIA.UserControls.ucTafsiliProperty ucLastSelectedHesabSanadet;
        private ALSARIA.Controls.sCheckBox chbKalaSound;
        private ALSARIA.Controls.sCheckBox chckAllowTedadFaghatBa0;
        private ALSARIA.Controls.sCheckBox chkHideMaliyat;
        private ALSARIA.Controls.sCheckBox chkHideHazine;
    }
}
