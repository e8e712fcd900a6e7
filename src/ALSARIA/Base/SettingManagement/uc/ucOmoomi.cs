/*
 * Builds a two-tab settings page and moves its values between the controls and per-user Setting
 * records in the database. The Load handler reads each record by name and group through
 * SettingStatic.GetUserSetting and copies it into its control. When a record is absent, the
 * control keeps its designer default. SaveSettings writes every control back through
 * SettingStatic.SaveSetting, using one data context from GetDb. Each value is keyed by a Name and
 * Gorooh pair that must match exactly in both methods, and on/off values travel as one of two
 * fixed strings. The change handlers set the inherited Changed flag and show or hide the rows tied
 * to each option checkbox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Base.SettingManagement.uc
{
    /// <summary>
    /// Settings page that overrides SaveSettings from HI.Controls.ucBase and raises the base
    /// Changed flag from its edit handlers. GetDb also comes from the base class.
    /// </summary>
    public class ucOmoomi : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// Set to null in the constructor. Dispose only disposes it when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Docked to the top at 40 pixels high, with lblHeader inside it and a background image
        /// read through the component resource manager; tabSettings docks to fill the space below
        /// it.
        /// </summary>
        private Panel pnlHeader;
        /// <summary>
        /// Fills the header panel with a transparent back color, so the panel's background image
        /// shows behind the text. Its font is set to 9.75 point bold, unlike the 11.25 point
        /// regular font given to the input controls.
        /// </summary>
        private Label lblHeader;
        /// <summary>
        /// Lays out the general tab in three columns of 150 pixels, 324 pixels and the rest, and
        /// twelve rows. Rows 0 to 7 and 9 to 10 are 34 pixels high, row 8 is 160 pixels and the
        /// last row takes what remains. Rows 0 to 6 pair a caption in column 0 with an input box in
        /// column 1, and chkShowOptions sits in row 7.
        /// </summary>
        private TableLayoutPanel tlpGeneral;
        /// <summary>
        /// Captions such as this one have no event handlers and are neither read by Load nor
        /// written by SaveSettings.
        /// </summary>
        private Label lblCompanyName;
        private Label lblAddress;
        private Label lblContact;
        /// <summary>
        /// Its TextChanged goes to its own handler instead of the shared Setting_Changed, with the
        /// same effect. It is saved untrimmed and with a Tag of its own.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtCompanyName;
        /// <summary>
        /// Spans two columns of tlpGeneral, so it is 507 pixels wide instead of the 318 pixels of
        /// the name and title boxes.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtAddress;
        /// <summary>
        /// Spans two columns like txtAddress and uses the same watermark string. Its record is the
        /// fourth one saved and the third one read.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtContact;
        /// <summary>
        /// Holds tlpOptions, whose three fixed rows carry option 1, option 2 and option 3 in that
        /// order. It has no handler of its own; only chkShowOptions changes its visibility.
        /// </summary>
        private GroupBox grpOptions;
        /// <summary>
        /// Its CheckedChanged handler keeps tlpOption1Value's visibility equal to Checked. Its flag
        /// is saved even while grpOptions is hidden.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkOption1;
        /// <summary>
        /// Holds the label, number box and unit for option 1. It starts hidden and is shown only
        /// while chkOption1 is checked.
        /// </summary>
        private TableLayoutPanel tlpOption1Value;
        /// <summary>
        /// Caption for the option 1 number box; it is not read or written.
        /// </summary>
        private Label lblOption1Value;
        /// <summary>
        /// Read through its IntegerValue property when saved. An empty box is stored as the
        /// unchecked-flag string instead of a number.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtOption1Value;
        /// <summary>
        /// All three option unit labels are given the same caption string.
        /// </summary>
        private Label lblOption1Unit;
        /// <summary>
        /// Caption for the title row, which is row 1 of tlpGeneral.
        /// </summary>
        private Label lblCompanyTitle;
        /// <summary>
        /// TextChanged goes to Setting_Changed. Load assigns the stored Value to Text without
        /// calling ToString, unlike the six text lookups before it.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtCompanyTitle;
        /// <summary>
        /// Its handler shows or hides tlpOption2Value as a whole, so the mode combo and the number
        /// box appear and disappear together.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkOption2;
        /// <summary>
        /// Four columns: 150 pixels for the mode combo, 55 for the caption, 70 for the number box,
        /// and an auto-sized column for the unit label. It starts hidden.
        /// </summary>
        private TableLayoutPanel tlpOption2Value;
        /// <summary>
        /// Uses the same caption string as lblOption3Value.
        /// </summary>
        private Label lblOption2Value;
        /// <summary>
        /// Limited to 15 characters. It is saved by the same rule as txtOption1Value: IntegerValue
        /// when IsNotNull reports text, the unchecked-flag string otherwise.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtOption2Value;
        /// <summary>
        /// Unit caption in the last, auto-sized column of tlpOption2Value.
        /// </summary>
        private Label lblOption2Unit;
        /// <summary>
        /// Drop-down list with five fixed items. Only its SelectedIndex is stored, so valid stored
        /// values are -1 through 4.
        /// </summary>
        private ALSARIA.Controls.sComboBox cmbOption2Mode;
        /// <summary>
        /// One column at 100 percent. Rows 0 to 2 are 30 pixels each, and row 3 takes what is left
        /// of the group box.
        /// </summary>
        private TableLayoutPanel tlpOptions;
        /// <summary>
        /// Gives its checkbox a 210-pixel column, narrower than the 360 and 361 pixels used for
        /// options 1 and 3. The wider value row, with the combo, gets the remaining width.
        /// </summary>
        private TableLayoutPanel tlpOption2;
        /// <summary>
        /// Controls whether grpOptions is visible. grpOptions is hidden by default.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkShowOptions;
        /// <summary>
        /// Gives its checkbox a 360-pixel column, and the value row fills the remaining width of
        /// the row.
        /// </summary>
        private TableLayoutPanel tlpOption1;
        /// <summary>
        /// tabGeneral is added first and tabInventory second, so the SelectedIndex of 0 set
        /// afterwards opens on the general tab. RightToLeftLayout is turned on.
        /// </summary>
        private ALSARIA.Controls.sTabPage tabSettings;
        /// <summary>
        /// Hosts tlpGeneral with a padding of 3 pixels.
        /// </summary>
        private TabPage tabGeneral;
        /// <summary>
        /// Sets RightToLeft to Yes for its own content and hosts tlpInventory.
        /// </summary>
        private TabPage tabInventory;
        /// <summary>
        /// Starts at row 0 of tlpInventory and spans two columns and four rows. Load and save read
        /// the costing choice only from its three radio buttons.
        /// </summary>
        private GroupBox grpCostingMethod;
        /// <summary>
        /// When neither rbMianginMozoon nor rbFifo is checked, the Lifo number is saved, whatever
        /// this button's own state is. All three buttons share one Tag string.
        /// </summary>
        private ALSARIA.Controls.sRadioButton rbLifo;
        /// <summary>
        /// Checked second in the save expression, so it wins only when rbMianginMozoon is not
        /// checked.
        /// </summary>
        private ALSARIA.Controls.sRadioButton rbFifo;
        /// <summary>
        /// One of three radio buttons in grpCostingMethod. This one is checked by default in the
        /// designer and is also chosen when no costing record exists.
        /// </summary>
        private ALSARIA.Controls.sRadioButton rbMianginMozoon;
        /// <summary>
        /// Three columns at about a third each. Rows 0 to 6 are 30 pixels high and the last row is
        /// auto-sized. The inventory checkboxes sit in column 0, rows 4 to 7.
        /// </summary>
        private TableLayoutPanel tlpInventory;
        /// <summary>
        /// Gives chkOption3 a 361-pixel column, and the value row takes the rest.
        /// </summary>
        private TableLayoutPanel tlpOption3;
        /// <summary>
        /// Both of its records, the flag and its number, are saved with IsPublic false. Its handler
        /// also moves focus when it becomes checked.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkOption3;
        /// <summary>
        /// Shown only while chkOption3 is checked. When it appears, focus moves into
        /// txtOption3Value.
        /// </summary>
        private TableLayoutPanel tlpOption3Value;
        /// <summary>
        /// Uses the same caption string as lblOption2Value.
        /// </summary>
        private Label lblOption3Value;
        /// <summary>
        /// TextChanged goes to its own handler. SaveSettings formats IntegerValue even when the box
        /// is empty or its row is hidden.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtOption3Value;
        /// <summary>
        /// Unit caption; like the other two unit labels it has a negative or small x location that
        /// the table layout replaces.
        /// </summary>
        private Label lblOption3Unit;
        /// <summary>
        /// Unlike the other inventory checkboxes, its CheckedChanged is wired to the shared
        /// Setting_Changed. It is saved with IsPublic false.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkInventoryOption1;
        /// <summary>
        /// The designer gives it no Font and no Tag. Its setting is the only one with both its own
        /// Gorooh and a non-empty Tag among the on/off records.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkInventoryOption2;
        /// <summary>
        /// Its caption uses the same string that SaveSettings stores as the Tag of the economic
        /// code record.
        /// </summary>
        private Label lblEconomicCode;
        private Label lblNationalId;
        /// <summary>
        /// Its caption uses the same string that SaveSettings stores as the Tag of the postal code
        /// record.
        /// </summary>
        private Label lblPostalCode;
        /// <summary>
        /// MaxLength is 14, and the designer Name is the same string as its setting key. The value
        /// is trimmed on save.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtEconomicCode;
        /// <summary>
        /// MaxLength is 11, and the designer Name is the same string as its setting key.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtNationalId;
        /// <summary>
        /// MaxLength is 10, and the designer Name is the same string as its setting key.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtPostalCode;
        /// <summary>
        /// Placed in row 7 of tlpInventory and spans two columns. Its record is the last one saved
        /// with IsPublic true.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkInventoryOption4;
        /// <summary>
        /// Placed in row 6 of tlpInventory and spans two columns. It has no Dock setting, unlike
        /// chkInventoryOption1 and chkInventoryOption2.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkInventoryOption3;

        /// <summary>
        /// The first statement runs before InitializeComponent, so it runs before any child control
        /// exists. components is then set to null.
        /// </summary>
        public ucOmoomi()
        {
            // InitializeComponent and both settings methods read every name, caption and key
            // through SettingManagementStrings.Get, and this call is made ahead of all of them.
            ResourceStrings.SettingManagementStrings.Start();
            // InitializeComponent does not assign components, so the field stays null.
            this.components = null;
            // Only builds the controls and wires their handlers. Stored values arrive later, when
            // the Load event fires.
            this.InitializeComponent();
        }

        /// <summary>
        /// Writes twenty Setting records, one per control value. Every record carries the current
        /// user's ID as Kar_ID and an empty FormName. The Name and Gorooh of each record must match
        /// the keys used in ucOmoomi_Load, or the value is saved but never read back.
        /// </summary>
        public override bool SaveSettings()
        {
            // A single SettingStatic instance serves every call. The using block gives all twenty
            // writes the same data context and disposes it afterwards.
            ALSARIA.Static.SettingStatic settingStatic = new ALSARIA.Static.SettingStatic();
            // If GetDb or any SaveSetting call throws, the using block still disposes db and the
            // later records are not written. This method does nothing to undo records already
            // saved before the failure.
            using (ALSARIA.Entity.HesabdariDBDataContext db = this.GetDb())
            {
                // Free-text fields are stored as typed, with leading and trailing spaces kept.
                // Text records also get a per-field Tag string, while the on/off and numeric
                // records below use an empty Tag.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(11166),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = ResourceStrings.SettingManagementStrings.Get(34588),
                    Value = (((Control)this.txtCompanyName).Text)
                }, db);
                // The title record is written second but read seventh in Load. The order does not
                // matter as long as Name and Gorooh match.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(34608),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = ResourceStrings.SettingManagementStrings.Get(34626),
                    Value = (((Control)this.txtCompanyTitle).Text)
                }, db);
                // Saved untrimmed, like the name and title, so a trailing space typed by the user
                // is stored with the address.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(34646),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = ResourceStrings.SettingManagementStrings.Get(34684),
                    Value = (((Control)this.txtAddress).Text)
                }, db);
                // Saved untrimmed with its own Tag string, the last of the four free-text records.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(34706),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = ResourceStrings.SettingManagementStrings.Get(34736),
                    Value = (((Control)this.txtContact).Text)
                }, db);
                // Only the economic code, national ID and postal code are trimmed, so " 1234 " is
                // stored as "1234". The name, title, address and contact fields are stored
                // untrimmed.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(34758),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = ResourceStrings.SettingManagementStrings.Get(34792),
                    Value = (((Control)this.txtEconomicCode).Text.Trim())
                }, db);
                // Trimming can only shorten the text, so the stored value never exceeds the box's
                // MaxLength of 11.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(34816),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = ResourceStrings.SettingManagementStrings.Get(34850),
                    Value = (((Control)this.txtNationalId).Text.Trim())
                }, db);
                // Trimmed like the two fields before it. For example, a postal code typed as
                // "1234567890 " cannot occur, because MaxLength 10 stops the eleventh character;
                // the trim matters only for shorter input.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(34872),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = ResourceStrings.SettingManagementStrings.Get(34902),
                    Value = (((Control)this.txtPostalCode).Text.Trim())
                }, db);
                // On/off values are encoded as one of two fixed strings: the 4990 string when
                // checked and the 4474 string otherwise. Load tests only for equality with the
                // 4990 string, so any other stored text reads back as unchecked.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(34920),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = string.Empty,
                    Value = this.chkShowOptions.Checked ? ResourceStrings.SettingManagementStrings.Get(4990) : ResourceStrings.SettingManagementStrings.Get(4474)
                }, db);
                // Written whether or not grpOptions is visible, so a hidden option keeps its last
                // checked state in the database.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(34970),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = string.Empty,
                    Value = this.chkOption1.Checked ? ResourceStrings.SettingManagementStrings.Get(4990) : ResourceStrings.SettingManagementStrings.Get(4474)
                }, db);
                // If IsNotNull says the box has text, IntegerValue is formatted, so typing 30
                // stores "30". If the box is empty, the same string used for an unchecked flag is
                // stored. Load later puts this raw string straight back into the text box.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(34998),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = string.Empty,
                    Value = ALSARIA.Utility.Types.IsNotNull(((Control)this.txtOption1Value).Text) ? this.txtOption1Value.IntegerValue.ToString() : ResourceStrings.SettingManagementStrings.Get(4474)
                }, db);
                // Same two-string encoding as the other flags. Load shows tlpOption2Value only
                // when this record reads back as the checked-flag string.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(35026),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = string.Empty,
                    Value = this.chkOption2.Checked ? ResourceStrings.SettingManagementStrings.Get(4990) : ResourceStrings.SettingManagementStrings.Get(4474)
                }, db);
                // Example: a box holding 45 stores "45", and an empty box stores the
                // unchecked-flag string, just as for option 1.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(35080),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = string.Empty,
                    Value = ALSARIA.Utility.Types.IsNotNull(((Control)this.txtOption2Value).Text) ? this.txtOption2Value.IntegerValue.ToString() : ResourceStrings.SettingManagementStrings.Get(4474)
                }, db);
                // Stores the selected position rather than the item text. The value is "-1" when
                // nothing is selected and "0" to "4" otherwise.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(35126),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = string.Empty,
                    Value = this.cmbOption2Mode.SelectedIndex.ToString()
                }, db);
                // Saved with the common Gorooh and IsPublic true, like the other flags in the
                // inventory tab except chkInventoryOption1 and chkInventoryOption2.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(35152),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = string.Empty,
                    Value = this.chkInventoryOption3.Checked ? ResourceStrings.SettingManagementStrings.Get(4990) : ResourceStrings.SettingManagementStrings.Get(4474)
                }, db);
                // Uses its own Gorooh, unlike the other records. The nested choice checks
                // MianginMozoon first, then Fifo, and falls through to Lifo, so Lifo is stored
                // whenever neither of the first two is checked. The enum member is converted with
                // ToShort and saved as its number in text form.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(35182),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(35220),
                    IsPublic = new bool?(true),
                    Tag = string.Empty,
                    Value = this.rbMianginMozoon.Checked ? ALSARIA.Utility.Types.ToShort(ALSARIA.Enums.NoeMohasebehAnbar.MianginMozoon).ToString() : (this.rbFifo.Checked ? ALSARIA.Utility.Types.ToShort(ALSARIA.Enums.NoeMohasebehAnbar.Fifo).ToString() : ALSARIA.Utility.Types.ToShort(ALSARIA.Enums.NoeMohasebehAnbar.Lifo).ToString())
                }, db);
                // The last of the sixteen records saved with IsPublic true.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(35240),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(true),
                    Tag = string.Empty,
                    Value = this.chkInventoryOption4.Checked ? ResourceStrings.SettingManagementStrings.Get(4990) : ResourceStrings.SettingManagementStrings.Get(4474)
                }, db);
                // From this record on, IsPublic is false. The sixteen records above are saved with
                // IsPublic true.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(35272),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(false),
                    Tag = string.Empty,
                    Value = this.chkOption3.Checked ? ResourceStrings.SettingManagementStrings.Get(4990) : ResourceStrings.SettingManagementStrings.Get(4474)
                }, db);
                // Formats IntegerValue in every case; this field has no empty-text branch like the
                // two numeric fields above.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(35326),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(false),
                    Tag = string.Empty,
                    Value = this.txtOption3Value.IntegerValue.ToString()
                }, db);
                // Saved with IsPublic false, like the option 3 records before it.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(35398),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(44),
                    IsPublic = new bool?(false),
                    Tag = string.Empty,
                    Value = this.chkInventoryOption1.Checked ? ResourceStrings.SettingManagementStrings.Get(4990) : ResourceStrings.SettingManagementStrings.Get(4474)
                }, db);
                // Uses a Gorooh and Tag of its own. Load must query with the same group for this
                // record to be found.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting()
                {
                    Kar_ID = new int?(ALSARIA.Static.UserStatic.CurrentUser.ID),
                    FormName = string.Empty,
                    Name = ResourceStrings.SettingManagementStrings.Get(35442),
                    Gorooh = ResourceStrings.SettingManagementStrings.Get(35472),
                    IsPublic = new bool?(false),
                    Tag = ResourceStrings.SettingManagementStrings.Get(35488),
                    Value = this.chkInventoryOption2.Checked ? ResourceStrings.SettingManagementStrings.Get(4990) : ResourceStrings.SettingManagementStrings.Get(4474)
                }, db);
            }
            // Returns true whenever all writes complete. An exception thrown by SaveSetting
            // propagates to the caller instead.
            return true;
        }

        /// <summary>
        /// Reads the same keys SaveSettings writes, in a different order; the order is not
        /// significant because each record stands alone. Assigning Text or Checked here raises the
        /// handlers wired in InitializeComponent, so these handlers also set Changed and toggle the
        /// value rows during loading.
        /// </summary>
        private void ucOmoomi_Load(object sender, EventArgs e)
        {
            // A new instance, separate from the one SaveSettings creates. Only its GetUserSetting
            // lookup is used here.
            ALSARIA.Static.SettingStatic settingStatic = new ALSARIA.Static.SettingStatic();
            // All twenty lookups share this context, which is disposed when the block ends,
            // including on the early return at the end.
            using (ALSARIA.Entity.HesabdariDBDataContext db = this.GetDb())
            {
                // Looks up a record by setting name, empty form name and group. A null result
                // means no stored value, and the control keeps what InitializeComponent gave it.
                ALSARIA.Entity.Setting userSetting1 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(11166), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                // Each text assignment below fires that box's TextChanged handler, which sets
                // Changed.
                if (userSetting1 != null)
                    ((Control)this.txtCompanyName).Text = userSetting1.Value.ToString();
                // The address is read second here but saved third. Each pair is found by its key,
                // not by position.
                ALSARIA.Entity.Setting userSetting2 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(34646), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                if (userSetting2 != null)
                    ((Control)this.txtAddress).Text = userSetting2.Value.ToString();
                // Contact lookup using the same common Gorooh as all but two records on this page.
                ALSARIA.Entity.Setting userSetting3 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(34706), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                if (userSetting3 != null)
                    ((Control)this.txtContact).Text = userSetting3.Value.ToString();
                // The stored text was trimmed on save, so it goes back into the box without
                // leading or trailing spaces.
                ALSARIA.Entity.Setting userSetting4 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(34758), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                if (userSetting4 != null)
                    ((Control)this.txtEconomicCode).Text = userSetting4.Value.ToString();
                ALSARIA.Entity.Setting userSetting5 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(34816), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                if (userSetting5 != null)
                    ((Control)this.txtNationalId).Text = userSetting5.Value.ToString();
                // Postal code lookup. The key string is also the designer Name of txtPostalCode.
                ALSARIA.Entity.Setting userSetting6 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(34872), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                if (userSetting6 != null)
                    ((Control)this.txtPostalCode).Text = userSetting6.Value.ToString();
                // The title record is read seventh, after the three trimmed code fields.
                ALSARIA.Entity.Setting userSetting7 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(34608), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                // Text accepts the Value without a conversion, so Value is a string. The ToString
                // calls used for the earlier text fields return the same text for a non-null
                // Value, but would throw on a null one.
                if (userSetting7 != null)
                    ((Control)this.txtCompanyTitle).Text = userSetting7.Value;
                ALSARIA.Entity.Setting userSetting8 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(34920), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                // Checked only when the stored text equals the checked-flag string. Because
                // CheckedChanged fires only on a real change, the options group becomes visible
                // only when this sets the box to true.
                if (userSetting8 != null)
                    this.chkShowOptions.Checked = userSetting8.Value == ResourceStrings.SettingManagementStrings.Get(4990);
                // Option 1 flag lookup. The same key string is used when saving chkOption1.
                ALSARIA.Entity.Setting userSetting9 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(34970), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                // Setting Checked to true fires chkOption1_CheckedChanged, which shows
                // tlpOption1Value. A false value on an already unchecked box fires nothing, so the
                // row stays hidden.
                if (userSetting9 != null)
                    this.chkOption1.Checked = userSetting9.Value == ResourceStrings.SettingManagementStrings.Get(4990);
                ALSARIA.Entity.Setting userSetting10 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(34998), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                // Puts the stored text back unchanged. That text is either the formatted integer
                // or the unchecked-flag string written when the box was empty.
                if (userSetting10 != null)
                    ((Control)this.txtOption1Value).Text = userSetting10.Value;
                // Option 2 flag lookup using the common Gorooh.
                ALSARIA.Entity.Setting userSetting11 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(35026), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                // A true result shows tlpOption2Value through chkOption2_CheckedChanged. The combo
                // and the number box are filled by the two lookups that follow.
                if (userSetting11 != null)
                    this.chkOption2.Checked = userSetting11.Value == ResourceStrings.SettingManagementStrings.Get(4990);
                ALSARIA.Entity.Setting userSetting12 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(35080), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                // Fires Setting_Changed through TextChanged.
                if (userSetting12 != null)
                    ((Control)this.txtOption2Value).Text = userSetting12.Value;
                // Mode combo lookup. Its value is the selected position saved as text.
                ALSARIA.Entity.Setting userSetting13 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(35126), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                // The stored index goes through ToInt and is assigned directly.
                // ComboBox.SelectedIndex throws ArgumentOutOfRangeException for any value outside
                // -1 to 4, given the combo's five items.
                if (userSetting13 != null)
                    this.cmbOption2Mode.SelectedIndex = ALSARIA.Utility.Types.ToInt(userSetting13.Value);
                // Lookup for chkInventoryOption3's flag.
                ALSARIA.Entity.Setting userSetting14 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(35152), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                // Checked only on an exact match with the checked-flag string; any other stored
                // text, including an empty one, leaves or sets the box unchecked.
                if (userSetting14 != null)
                    this.chkInventoryOption3.Checked = userSetting14.Value == ResourceStrings.SettingManagementStrings.Get(4990);
                // Lookup for chkInventoryOption4's flag.
                ALSARIA.Entity.Setting userSetting15 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(35240), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                if (userSetting15 != null)
                    this.chkInventoryOption4.Checked = userSetting15.Value == ResourceStrings.SettingManagementStrings.Get(4990);
                // Queried with the costing group, not the common group, to match the save. If this
                // record is missing, the else branch checks MianginMozoon.
                ALSARIA.Entity.Setting userSetting16 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(35182), string.Empty, ResourceStrings.SettingManagementStrings.Get(35220), db);
                // Example: if the Fifo number was saved, the cast gives Fifo and only rbFifo is
                // set here.
                if (userSetting16 != null)
                {
                    // The stored number is cast back to NoeMohasebehAnbar. A number that matches
                    // none of the three cases leaves all radio buttons as they were, which is
                    // MianginMozoon from the designer.
                    switch ((ALSARIA.Enums.NoeMohasebehAnbar)ALSARIA.Utility.Types.ToShort(userSetting16.Value))
                    {
                        // The stored number matches the MianginMozoon member.
                        case ALSARIA.Enums.NoeMohasebehAnbar.MianginMozoon:
                            this.rbMianginMozoon.Checked = true;
                            break;
                        // The stored number matches the Fifo member.
                        case ALSARIA.Enums.NoeMohasebehAnbar.Fifo:
                            this.rbFifo.Checked = true;
                            break;
                        // The stored number matches the Lifo member.
                        case ALSARIA.Enums.NoeMohasebehAnbar.Lifo:
                            this.rbLifo.Checked = true;
                            break;
                    }
                }
                else
                    this.rbMianginMozoon.Checked = true;
                // Option 3 flag lookup. Its record was saved with IsPublic false, but it is read
                // with the same call as the public ones.
                ALSARIA.Entity.Setting userSetting17 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(35272), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                // A true value fires chkOption3_CheckedChanged, which calls Focus on
                // txtOption3Value during Load. Control.Focus has no effect while the box cannot
                // take focus, for example while grpOptions is still hidden.
                if (userSetting17 != null)
                    this.chkOption3.Checked = userSetting17.Value == ResourceStrings.SettingManagementStrings.Get(4990);
                ALSARIA.Entity.Setting userSetting18 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(35326), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                // Filled after chkOption3, so the value row has already been shown or left hidden
                // by the time its text arrives.
                if (userSetting18 != null)
                    ((Control)this.txtOption3Value).Text = userSetting18.Value;
                // Lookup for chkInventoryOption1. Its CheckedChanged goes to Setting_Changed.
                ALSARIA.Entity.Setting userSetting19 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(35398), string.Empty, ResourceStrings.SettingManagementStrings.Get(44), db);
                if (userSetting19 != null)
                    this.chkInventoryOption1.Checked = userSetting19.Value == ResourceStrings.SettingManagementStrings.Get(4990);
                // Queried with the same separate Gorooh that SaveSettings uses for this record.
                // The common group would not find it.
                ALSARIA.Entity.Setting userSetting20 = settingStatic.GetUserSetting(ResourceStrings.SettingManagementStrings.Get(35442), string.Empty, ResourceStrings.SettingManagementStrings.Get(35472), db);
                // Last lookup in the method, so returning early when the record is missing skips
                // only the assignment below.
                if (userSetting20 == null)
                    return;
                // Fires chkInventoryOption2_CheckedChanged only if this changes the box's state.
                this.chkInventoryOption2.Checked = userSetting20.Value == ResourceStrings.SettingManagementStrings.Get(4990);
            }
        }

        /// <summary>
        /// The address and contact handlers below do the same thing. Any edit marks the page as
        /// changed.
        /// </summary>
        private void txtCompanyName_TextChanged(object sender, EventArgs e)
        {
            // Changed is inherited from the base class. Every handler in this class sets it to
            // true, and nothing here sets it back to false.
            this.Changed = true;
        }

        /// <summary>
        /// Wired only to txtAddress.TextChanged.
        /// </summary>
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Wired only to txtContact.TextChanged.
        /// </summary>
        private void txtContact_TextChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Shows the option 1 value row only while the box is checked. The Changed flag is set
        /// whether the box is being checked or unchecked.
        /// </summary>
        private void chkOption1_CheckedChanged(object sender, EventArgs e)
        {
            ((Control)this.tlpOption1Value).Visible = this.chkOption1.Checked;
            // Set after the visibility change. Both steps run for a check and for an uncheck.
            this.Changed = true;
        }

        /// <summary>
        /// Shared by the company title, economic code, national ID and postal code boxes, the
        /// option 1 and option 2 value boxes, the option 2 mode combo and chkInventoryOption1. It
        /// only marks the page as changed.
        /// </summary>
        private void Setting_Changed(object sender, EventArgs e)
        {
            // Because it ignores sender, one handler can serve text boxes, the combo's
            // SelectedIndexChanged and a checkbox's CheckedChanged alike.
            this.Changed = true;
        }

        /// <summary>
        /// Shows or hides the mode combo, the number box and the unit label for option 2 together.
        /// </summary>
        private void chkOption2_CheckedChanged(object sender, EventArgs e)
        {
            ((Control)this.tlpOption2Value).Visible = this.chkOption2.Checked;
            // Hiding the row does not clear the combo or the number box, so their values are still
            // written by SaveSettings.
            this.Changed = true;
        }

        /// <summary>
        /// Hiding the group hides only the controls. Their values are still saved by SaveSettings.
        /// </summary>
        private void chkShowOptions_CheckedChanged(object sender, EventArgs e)
        {
            ((Control)this.grpOptions).Visible = this.chkShowOptions.Checked;
            // Runs both from a user click and from Load when the stored flag turns the box on.
            this.Changed = true;
        }

        /// <summary>
        /// Only marks the page as changed; this checkbox controls no other row.
        /// </summary>
        private void chkInventoryOption3_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both the button being cleared and the
        /// button being set. Each raise sets Changed again, so the extra call has no further
        /// effect.
        /// </summary>
        private void rbMianginMozoon_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on the designer's initial check as well, but InitializeComponent attaches this
            // handler after setting Checked, so that first change raises nothing.
            this.Changed = true;
        }

        /// <summary>
        /// Wired only to rbFifo.CheckedChanged.
        /// </summary>
        private void rbFifo_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Wired only to rbLifo.CheckedChanged.
        /// </summary>
        private void rbLifo_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Only marks the page as changed.
        /// </summary>
        private void chkInventoryOption4_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Marks the page as changed and updates the row's visibility first. Then, only when the
        /// box is checked, it moves focus into the value box so the user can type at once.
        /// </summary>
        private void chkOption3_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the option 1 and option 2 handlers, this one sets Changed before updating
            // visibility.
            this.Changed = true;
            ((Control)this.tlpOption3Value).Visible = this.chkOption3.Checked;
            // On uncheck the row is hidden and focus stays where it was. txtOption3Value keeps its
            // text, which is still saved.
            if (!this.chkOption3.Checked)
                return;
            ((Control)this.txtOption3Value).Focus();
        }

        /// <summary>
        /// Wired only to txtOption3Value.TextChanged. Its effect is the same as Setting_Changed.
        /// </summary>
        private void txtOption3Value_TextChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Wired only to chkInventoryOption2.CheckedChanged.
        /// </summary>
        private void chkInventoryOption2_CheckedChanged(object sender, EventArgs e)
        {
            this.Changed = true;
        }

        /// <summary>
        /// Disposes components only when it is not null, then lets the base class release the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, and components is not
            // touched.
            if (disposing && this.components != null)
                this.components.Dispose();
            // Runs whether disposing is true or false, and whether or not components is null, so
            // the base class always gets its own cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates both tabs and wires every change handler. It fixes MaxLength at 200 for the
        /// name, title, address and contact, 14 for the economic code, 11 for the national ID, 10
        /// for the postal code and 15 for each numeric option box. All three option value rows and
        /// grpOptions start hidden, and rbMianginMozoon starts checked. Load is attached at the end
        /// of the method, so the stored values always overwrite these defaults.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ucOmoomi));
            this.tlpGeneral = new TableLayoutPanel();
            this.chkShowOptions = new ALSARIA.Controls.sCheckBox();
            this.txtEconomicCode = new ALSARIA.Controls.sTextBox();
            this.lblCompanyTitle = new Label();
            this.lblContact = new Label();
            this.lblCompanyName = new Label();
            this.lblAddress = new Label();
            this.txtCompanyName = new ALSARIA.Controls.sTextBox();
            this.txtAddress = new ALSARIA.Controls.sTextBox();
            this.txtContact = new ALSARIA.Controls.sTextBox();
            this.grpOptions = new GroupBox();
            this.tlpOptions = new TableLayoutPanel();
            this.tlpOption3 = new TableLayoutPanel();
            this.chkOption3 = new ALSARIA.Controls.sCheckBox();
            this.tlpOption3Value = new TableLayoutPanel();
            this.lblOption3Value = new Label();
            this.txtOption3Value = new ALSARIA.Controls.sTextBox();
            this.lblOption3Unit = new Label();
            this.tlpOption1 = new TableLayoutPanel();
            this.chkOption1 = new ALSARIA.Controls.sCheckBox();
            this.tlpOption1Value = new TableLayoutPanel();
            this.lblOption1Value = new Label();
            this.txtOption1Value = new ALSARIA.Controls.sTextBox();
            this.lblOption1Unit = new Label();
            this.tlpOption2 = new TableLayoutPanel();
            this.tlpOption2Value = new TableLayoutPanel();
            this.cmbOption2Mode = new ALSARIA.Controls.sComboBox();
            this.lblOption2Value = new Label();
            this.txtOption2Value = new ALSARIA.Controls.sTextBox();
            this.lblOption2Unit = new Label();
            this.chkOption2 = new ALSARIA.Controls.sCheckBox();
            this.txtCompanyTitle = new ALSARIA.Controls.sTextBox();
            this.lblEconomicCode = new Label();
            this.lblNationalId = new Label();
            this.lblPostalCode = new Label();
            this.txtNationalId = new ALSARIA.Controls.sTextBox();
            this.txtPostalCode = new ALSARIA.Controls.sTextBox();
            this.pnlHeader = new Panel();
            this.lblHeader = new Label();
            this.tabSettings = new ALSARIA.Controls.sTabPage();
            this.tabGeneral = new TabPage();
            this.tabInventory = new TabPage();
            this.tlpInventory = new TableLayoutPanel();
            this.chkInventoryOption4 = new ALSARIA.Controls.sCheckBox();
            this.chkInventoryOption2 = new ALSARIA.Controls.sCheckBox();
            this.chkInventoryOption1 = new ALSARIA.Controls.sCheckBox();
            this.grpCostingMethod = new GroupBox();
            this.rbLifo = new ALSARIA.Controls.sRadioButton();
            this.rbFifo = new ALSARIA.Controls.sRadioButton();
            this.rbMianginMozoon = new ALSARIA.Controls.sRadioButton();
            this.chkInventoryOption3 = new ALSARIA.Controls.sCheckBox();
            ((Control)this.tlpGeneral).SuspendLayout();
            ((Control)this.grpOptions).SuspendLayout();
            ((Control)this.tlpOptions).SuspendLayout();
            ((Control)this.tlpOption3).SuspendLayout();
            ((Control)this.tlpOption3Value).SuspendLayout();
            ((Control)this.tlpOption1).SuspendLayout();
            ((Control)this.tlpOption1Value).SuspendLayout();
            ((Control)this.tlpOption2).SuspendLayout();
            ((Control)this.tlpOption2Value).SuspendLayout();
            ((Control)this.pnlHeader).SuspendLayout();
            ((Control)this.tabSettings).SuspendLayout();
            ((Control)this.tabGeneral).SuspendLayout();
            ((Control)this.tabInventory).SuspendLayout();
            ((Control)this.tlpInventory).SuspendLayout();
            ((Control)this.grpCostingMethod).SuspendLayout();
            this.SuspendLayout();
            this.tlpGeneral.ColumnCount = 3;
            this.tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150f));
            this.tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 324f));
            this.tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpGeneral.Controls.Add((Control)this.chkShowOptions, 0, 7);
            this.tlpGeneral.Controls.Add((Control)this.txtEconomicCode, 1, 4);
            this.tlpGeneral.Controls.Add((Control)this.lblCompanyTitle, 0, 1);
            this.tlpGeneral.Controls.Add((Control)this.lblContact, 0, 3);
            this.tlpGeneral.Controls.Add((Control)this.lblCompanyName, 0, 0);
            this.tlpGeneral.Controls.Add((Control)this.lblAddress, 0, 2);
            this.tlpGeneral.Controls.Add((Control)this.txtCompanyName, 1, 0);
            this.tlpGeneral.Controls.Add((Control)this.txtAddress, 1, 2);
            this.tlpGeneral.Controls.Add((Control)this.txtContact, 1, 3);
            this.tlpGeneral.Controls.Add((Control)this.grpOptions, 2, 7);
            this.tlpGeneral.Controls.Add((Control)this.txtCompanyTitle, 1, 1);
            this.tlpGeneral.Controls.Add((Control)this.lblEconomicCode, 0, 4);
            this.tlpGeneral.Controls.Add((Control)this.lblNationalId, 0, 5);
            this.tlpGeneral.Controls.Add((Control)this.lblPostalCode, 0, 6);
            this.tlpGeneral.Controls.Add((Control)this.txtNationalId, 1, 5);
            this.tlpGeneral.Controls.Add((Control)this.txtPostalCode, 1, 6);
            this.tlpGeneral.Dock = DockStyle.Fill;
            this.tlpGeneral.Location = new Point(3, 3);
            this.tlpGeneral.Name = ResourceStrings.SettingManagementStrings.Get(4532);
            this.tlpGeneral.RowCount = 12;
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 160f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpGeneral.Size = new Size(663, 524);
            this.tlpGeneral.TabIndex = 3;
            this.chkShowOptions.Dock = DockStyle.Fill;
            this.chkShowOptions.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.chkShowOptions.Location = new Point(516, 241);
            this.chkShowOptions.Name = ResourceStrings.SettingManagementStrings.Get(34920);
            this.chkShowOptions.Size = new Size(144, 28);
            this.chkShowOptions.TabIndex = 0;
            this.chkShowOptions.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.chkShowOptions.Text = ResourceStrings.SettingManagementStrings.Get(35502);
            this.chkShowOptions.UseVisualStyleBackColor = true;
            this.chkShowOptions.CheckedChanged += new EventHandler(this.chkShowOptions_CheckedChanged);
            this.txtEconomicCode.Dock = DockStyle.Fill;
            this.txtEconomicCode.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtEconomicCode.HelpIndex = null;
            this.txtEconomicCode.Location = new Point(192, 139);
            this.txtEconomicCode.MaxLength = 14;
            this.txtEconomicCode.Multiline = true;
            this.txtEconomicCode.Name = ResourceStrings.SettingManagementStrings.Get(34758);
            this.txtEconomicCode.RightToLeft = RightToLeft.Yes;
            this.txtEconomicCode.Size = new Size(318, 28);
            this.txtEconomicCode.TabIndex = 0;
            this.txtEconomicCode.Tag = ResourceStrings.SettingManagementStrings.Get(10218);
            this.txtEconomicCode.TextAlign = HorizontalAlignment.Right;
            this.txtEconomicCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Effortfull;
            this.txtEconomicCode.WaterMark = ResourceStrings.SettingManagementStrings.Get(35540);
            this.txtEconomicCode.TextChanged += new EventHandler(this.Setting_Changed);
            this.lblCompanyTitle.AutoEllipsis = true;
            this.lblCompanyTitle.Dock = DockStyle.Fill;
            this.lblCompanyTitle.Location = new Point(516, 34);
            this.lblCompanyTitle.Name = ResourceStrings.SettingManagementStrings.Get(19210);
            this.lblCompanyTitle.Size = new Size(144, 34);
            this.lblCompanyTitle.TabIndex = 22;
            this.lblCompanyTitle.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblCompanyTitle.Text = ResourceStrings.SettingManagementStrings.Get(35570);
            this.lblCompanyTitle.TextAlign = ContentAlignment.MiddleRight;
            this.lblContact.AutoEllipsis = true;
            this.lblContact.Dock = DockStyle.Fill;
            this.lblContact.Location = new Point(516, 102);
            this.lblContact.Name = ResourceStrings.SettingManagementStrings.Get(35602);
            this.lblContact.Size = new Size(144, 34);
            this.lblContact.TabIndex = 16;
            this.lblContact.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblContact.Text = ResourceStrings.SettingManagementStrings.Get(33556);
            this.lblContact.TextAlign = ContentAlignment.MiddleRight;
            this.lblCompanyName.AutoEllipsis = true;
            this.lblCompanyName.Dock = DockStyle.Fill;
            this.lblCompanyName.Location = new Point(516, 0);
            this.lblCompanyName.Name = ResourceStrings.SettingManagementStrings.Get(35618);
            this.lblCompanyName.Size = new Size(144, 34);
            this.lblCompanyName.TabIndex = 8;
            this.lblCompanyName.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblCompanyName.Text = ResourceStrings.SettingManagementStrings.Get(35636);
            this.lblCompanyName.TextAlign = ContentAlignment.MiddleRight;
            this.lblAddress.AutoEllipsis = true;
            this.lblAddress.Dock = DockStyle.Fill;
            this.lblAddress.Location = new Point(516, 68);
            this.lblAddress.Name = ResourceStrings.SettingManagementStrings.Get(7022);
            this.lblAddress.Size = new Size(144, 34);
            this.lblAddress.TabIndex = 15;
            this.lblAddress.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblAddress.Text = ResourceStrings.SettingManagementStrings.Get(35656);
            this.lblAddress.TextAlign = ContentAlignment.MiddleRight;
            this.txtCompanyName.Dock = DockStyle.Fill;
            this.txtCompanyName.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtCompanyName.HelpIndex = null;
            this.txtCompanyName.Location = new Point(192, 3);
            this.txtCompanyName.MaxLength = 200;
            this.txtCompanyName.Multiline = true;
            this.txtCompanyName.Name = ResourceStrings.SettingManagementStrings.Get(35668);
            this.txtCompanyName.RightToLeft = RightToLeft.Yes;
            this.txtCompanyName.Size = new Size(318, 28);
            this.txtCompanyName.TabIndex = 0;
            this.txtCompanyName.Tag = ResourceStrings.SettingManagementStrings.Get(4990);
            this.txtCompanyName.WaterMark = ResourceStrings.SettingManagementStrings.Get(35686);
            this.txtCompanyName.TextChanged += new EventHandler(this.txtCompanyName_TextChanged);
            this.tlpGeneral.SetColumnSpan((Control)this.txtAddress, 2);
            this.txtAddress.Dock = DockStyle.Fill;
            this.txtAddress.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtAddress.HelpIndex = null;
            this.txtAddress.Location = new Point(3, 71);
            this.txtAddress.MaxLength = 200;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = ResourceStrings.SettingManagementStrings.Get(35750);
            this.txtAddress.RightToLeft = RightToLeft.Yes;
            this.txtAddress.Size = new Size(507, 28);
            this.txtAddress.TabIndex = 2;
            this.txtAddress.Tag = ResourceStrings.SettingManagementStrings.Get(4990);
            this.txtAddress.WaterMark = ResourceStrings.SettingManagementStrings.Get(35772);
            this.txtAddress.TextChanged += new EventHandler(this.txtAddress_TextChanged);
            this.tlpGeneral.SetColumnSpan((Control)this.txtContact, 2);
            this.txtContact.Dock = DockStyle.Fill;
            this.txtContact.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtContact.HelpIndex = null;
            this.txtContact.Location = new Point(3, 105);
            this.txtContact.MaxLength = 200;
            this.txtContact.Multiline = true;
            this.txtContact.Name = ResourceStrings.SettingManagementStrings.Get(35816);
            this.txtContact.RightToLeft = RightToLeft.Yes;
            this.txtContact.Size = new Size(507, 28);
            this.txtContact.TabIndex = 3;
            this.txtContact.Tag = ResourceStrings.SettingManagementStrings.Get(4990);
            this.txtContact.WaterMark = ResourceStrings.SettingManagementStrings.Get(35772);
            this.txtContact.TextChanged += new EventHandler(this.txtContact_TextChanged);
            this.tlpGeneral.SetColumnSpan((Control)this.grpOptions, 3);
            this.grpOptions.Controls.Add((Control)this.tlpOptions);
            this.grpOptions.Dock = DockStyle.Fill;
            this.grpOptions.Location = new Point(3, 275);
            this.grpOptions.Name = ResourceStrings.SettingManagementStrings.Get(35832);
            this.grpOptions.Size = new Size(657, 154);
            this.grpOptions.TabIndex = 4;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = ResourceStrings.SettingManagementStrings.Get(35862);
            this.grpOptions.Visible = false;
            this.tlpOptions.ColumnCount = 1;
            this.tlpOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpOptions.Controls.Add((Control)this.tlpOption3, 0, 2);
            this.tlpOptions.Controls.Add((Control)this.tlpOption1, 0, 0);
            this.tlpOptions.Controls.Add((Control)this.tlpOption2, 0, 1);
            this.tlpOptions.Dock = DockStyle.Fill;
            this.tlpOptions.Location = new Point(3, 18);
            this.tlpOptions.Name = ResourceStrings.SettingManagementStrings.Get(16744);
            this.tlpOptions.RowCount = 4;
            this.tlpOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tlpOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tlpOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tlpOptions.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpOptions.Size = new Size(651, 133);
            this.tlpOptions.TabIndex = 24;
            this.tlpOption3.ColumnCount = 2;
            this.tlpOption3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 361f));
            this.tlpOption3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpOption3.Controls.Add((Control)this.chkOption3, 0, 0);
            this.tlpOption3.Controls.Add((Control)this.tlpOption3Value, 1, 0);
            this.tlpOption3.Dock = DockStyle.Fill;
            this.tlpOption3.Location = new Point(0, 60);
            this.tlpOption3.Margin = new Padding(0);
            this.tlpOption3.Name = ResourceStrings.SettingManagementStrings.Get(35896);
            this.tlpOption3.RowCount = 1;
            this.tlpOption3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpOption3.Size = new Size(651, 30);
            this.tlpOption3.TabIndex = 27;
            this.chkOption3.Dock = DockStyle.Fill;
            this.chkOption3.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.chkOption3.Location = new Point(293, 3);
            this.chkOption3.Name = ResourceStrings.SettingManagementStrings.Get(35944);
            this.chkOption3.Size = new Size(355, 24);
            this.chkOption3.TabIndex = 0;
            this.chkOption3.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.chkOption3.Text = ResourceStrings.SettingManagementStrings.Get(36004);
            this.chkOption3.UseVisualStyleBackColor = true;
            this.chkOption3.CheckedChanged += new EventHandler(this.chkOption3_CheckedChanged);
            this.tlpOption3Value.ColumnCount = 3;
            this.tlpOption3Value.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55f));
            this.tlpOption3Value.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70f));
            this.tlpOption3Value.ColumnStyles.Add(new ColumnStyle());
            this.tlpOption3Value.Controls.Add((Control)this.lblOption3Value, 0, 0);
            this.tlpOption3Value.Controls.Add((Control)this.txtOption3Value, 1, 0);
            this.tlpOption3Value.Controls.Add((Control)this.lblOption3Unit, 2, 0);
            this.tlpOption3Value.Dock = DockStyle.Fill;
            this.tlpOption3Value.Location = new Point(0, 0);
            this.tlpOption3Value.Margin = new Padding(0);
            this.tlpOption3Value.Name = ResourceStrings.SettingManagementStrings.Get(36068);
            this.tlpOption3Value.RowCount = 1;
            this.tlpOption3Value.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpOption3Value.Size = new Size(290, 30);
            this.tlpOption3Value.TabIndex = 1;
            this.tlpOption3Value.Visible = false;
            this.lblOption3Value.Dock = DockStyle.Fill;
            this.lblOption3Value.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.lblOption3Value.Location = new Point(238, 0);
            this.lblOption3Value.Name = ResourceStrings.SettingManagementStrings.Get(12452);
            this.lblOption3Value.Size = new Size(49, 30);
            this.lblOption3Value.TabIndex = 3;
            this.lblOption3Value.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblOption3Value.Text = ResourceStrings.SettingManagementStrings.Get(36128);
            this.lblOption3Value.TextAlign = ContentAlignment.MiddleRight;
            this.txtOption3Value.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtOption3Value.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtOption3Value.HelpIndex = null;
            this.txtOption3Value.Location = new Point(166, 1);
            this.txtOption3Value.Margin = new Padding(1);
            this.txtOption3Value.MaxLength = 15;
            this.txtOption3Value.Multiline = true;
            this.txtOption3Value.Name = ResourceStrings.SettingManagementStrings.Get(36144);
            this.txtOption3Value.RightToLeft = RightToLeft.Yes;
            this.txtOption3Value.Size = new Size(68, 26);
            this.txtOption3Value.TabIndex = 0;
            this.txtOption3Value.Tag = ResourceStrings.SettingManagementStrings.Get(10218);
            this.txtOption3Value.TextAlign = HorizontalAlignment.Right;
            this.txtOption3Value.ValidationCheck = ALSARIA.Controls.ValidationStates.Effortfull;
            this.txtOption3Value.WaterMark = ResourceStrings.SettingManagementStrings.Get(4658);
            this.txtOption3Value.TextChanged += new EventHandler(this.txtOption3Value_TextChanged);
            this.lblOption3Unit.Dock = DockStyle.Fill;
            this.lblOption3Unit.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.lblOption3Unit.Location = new Point(-16, 0);
            this.lblOption3Unit.Name = ResourceStrings.SettingManagementStrings.Get(15296);
            this.lblOption3Unit.Size = new Size(178, 30);
            this.lblOption3Unit.TabIndex = 5;
            this.lblOption3Unit.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblOption3Unit.Text = ResourceStrings.SettingManagementStrings.Get(36222);
            this.lblOption3Unit.TextAlign = ContentAlignment.MiddleLeft;
            this.tlpOption1.ColumnCount = 2;
            this.tlpOption1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360f));
            this.tlpOption1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpOption1.Controls.Add((Control)this.chkOption1, 0, 0);
            this.tlpOption1.Controls.Add((Control)this.tlpOption1Value, 1, 0);
            this.tlpOption1.Dock = DockStyle.Fill;
            this.tlpOption1.Location = new Point(0, 0);
            this.tlpOption1.Margin = new Padding(0);
            this.tlpOption1.Name = ResourceStrings.SettingManagementStrings.Get(6020);
            this.tlpOption1.RowCount = 1;
            this.tlpOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpOption1.Size = new Size(651, 30);
            this.tlpOption1.TabIndex = 25;
            this.chkOption1.Dock = DockStyle.Fill;
            this.chkOption1.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.chkOption1.Location = new Point(294, 3);
            this.chkOption1.Name = ResourceStrings.SettingManagementStrings.Get(36252);
            this.chkOption1.Size = new Size(354, 24);
            this.chkOption1.TabIndex = 0;
            this.chkOption1.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.chkOption1.Text = ResourceStrings.SettingManagementStrings.Get(36286);
            this.chkOption1.UseVisualStyleBackColor = true;
            this.chkOption1.CheckedChanged += new EventHandler(this.chkOption1_CheckedChanged);
            this.tlpOption1Value.ColumnCount = 3;
            this.tlpOption1Value.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55f));
            this.tlpOption1Value.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70f));
            this.tlpOption1Value.ColumnStyles.Add(new ColumnStyle());
            this.tlpOption1Value.Controls.Add((Control)this.lblOption1Value, 0, 0);
            this.tlpOption1Value.Controls.Add((Control)this.txtOption1Value, 1, 0);
            this.tlpOption1Value.Controls.Add((Control)this.lblOption1Unit, 2, 0);
            this.tlpOption1Value.Dock = DockStyle.Fill;
            this.tlpOption1Value.Location = new Point(0, 0);
            this.tlpOption1Value.Margin = new Padding(0);
            this.tlpOption1Value.Name = ResourceStrings.SettingManagementStrings.Get(36310);
            this.tlpOption1Value.RowCount = 1;
            this.tlpOption1Value.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpOption1Value.Size = new Size(291, 30);
            this.tlpOption1Value.TabIndex = 1;
            this.tlpOption1Value.Visible = false;
            this.lblOption1Value.Dock = DockStyle.Fill;
            this.lblOption1Value.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.lblOption1Value.Location = new Point(239, 0);
            this.lblOption1Value.Name = ResourceStrings.SettingManagementStrings.Get(7072);
            this.lblOption1Value.Size = new Size(49, 30);
            this.lblOption1Value.TabIndex = 3;
            this.lblOption1Value.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblOption1Value.Text = ResourceStrings.SettingManagementStrings.Get(36344);
            this.lblOption1Value.TextAlign = ContentAlignment.MiddleRight;
            this.txtOption1Value.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtOption1Value.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtOption1Value.HelpIndex = null;
            this.txtOption1Value.Location = new Point(167, 1);
            this.txtOption1Value.Margin = new Padding(1);
            this.txtOption1Value.MaxLength = 15;
            this.txtOption1Value.Multiline = true;
            this.txtOption1Value.Name = ResourceStrings.SettingManagementStrings.Get(36360);
            this.txtOption1Value.RightToLeft = RightToLeft.Yes;
            this.txtOption1Value.Size = new Size(68, 26);
            this.txtOption1Value.TabIndex = 0;
            this.txtOption1Value.Tag = ResourceStrings.SettingManagementStrings.Get(10218);
            this.txtOption1Value.TextAlign = HorizontalAlignment.Right;
            this.txtOption1Value.ValidationCheck = ALSARIA.Controls.ValidationStates.Effortfull;
            this.txtOption1Value.WaterMark = ResourceStrings.SettingManagementStrings.Get(4658);
            this.txtOption1Value.TextChanged += new EventHandler(this.Setting_Changed);
            this.lblOption1Unit.Dock = DockStyle.Fill;
            this.lblOption1Unit.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.lblOption1Unit.Location = new Point(-175, 0);
            this.lblOption1Unit.Name = ResourceStrings.SettingManagementStrings.Get(19270);
            this.lblOption1Unit.Size = new Size(338, 30);
            this.lblOption1Unit.TabIndex = 5;
            this.lblOption1Unit.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblOption1Unit.Text = ResourceStrings.SettingManagementStrings.Get(36222);
            this.lblOption1Unit.TextAlign = ContentAlignment.MiddleLeft;
            this.tlpOption2.ColumnCount = 2;
            this.tlpOption2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210f));
            this.tlpOption2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpOption2.Controls.Add((Control)this.tlpOption2Value, 1, 0);
            this.tlpOption2.Controls.Add((Control)this.chkOption2, 0, 0);
            this.tlpOption2.Dock = DockStyle.Fill;
            this.tlpOption2.Location = new Point(0, 30);
            this.tlpOption2.Margin = new Padding(0);
            this.tlpOption2.Name = ResourceStrings.SettingManagementStrings.Get(36378);
            this.tlpOption2.RowCount = 1;
            this.tlpOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpOption2.Size = new Size(651, 30);
            this.tlpOption2.TabIndex = 26;
            this.tlpOption2Value.ColumnCount = 4;
            this.tlpOption2Value.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150f));
            this.tlpOption2Value.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55f));
            this.tlpOption2Value.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70f));
            this.tlpOption2Value.ColumnStyles.Add(new ColumnStyle());
            this.tlpOption2Value.Controls.Add((Control)this.cmbOption2Mode, 0, 0);
            this.tlpOption2Value.Controls.Add((Control)this.lblOption2Value, 1, 0);
            this.tlpOption2Value.Controls.Add((Control)this.txtOption2Value, 2, 0);
            this.tlpOption2Value.Controls.Add((Control)this.lblOption2Unit, 3, 0);
            this.tlpOption2Value.Dock = DockStyle.Fill;
            this.tlpOption2Value.Location = new Point(0, 0);
            this.tlpOption2Value.Margin = new Padding(0);
            this.tlpOption2Value.Name = ResourceStrings.SettingManagementStrings.Get(36430);
            this.tlpOption2Value.RowCount = 1;
            this.tlpOption2Value.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpOption2Value.Size = new Size(441, 30);
            this.tlpOption2Value.TabIndex = 1;
            this.tlpOption2Value.Visible = false;
            this.cmbOption2Mode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbOption2Mode.DisplayMember = ResourceStrings.SettingManagementStrings.Get(7228);
            this.cmbOption2Mode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOption2Mode.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.cmbOption2Mode.FormattingEnabled = true;
            this.cmbOption2Mode.Items.AddRange(new object[5]
            {
                ResourceStrings.SettingManagementStrings.Get(36472),
                ResourceStrings.SettingManagementStrings.Get(36496),
                ResourceStrings.SettingManagementStrings.Get(36524),
                ResourceStrings.SettingManagementStrings.Get(36542),
                ResourceStrings.SettingManagementStrings.Get(36582)
            });
            this.cmbOption2Mode.Location = new Point(294, 3);
            this.cmbOption2Mode.Name = ResourceStrings.SettingManagementStrings.Get(36608);
            this.cmbOption2Mode.Size = new Size(144, 26);
            this.cmbOption2Mode.TabIndex = 24;
            this.cmbOption2Mode.Tag = ResourceStrings.SettingManagementStrings.Get(4990);
            this.cmbOption2Mode.SelectedIndexChanged += new EventHandler(this.Setting_Changed);
            this.lblOption2Value.Dock = DockStyle.Fill;
            this.lblOption2Value.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.lblOption2Value.Location = new Point(239, 0);
            this.lblOption2Value.Name = ResourceStrings.SettingManagementStrings.Get(12468);
            this.lblOption2Value.Size = new Size(49, 30);
            this.lblOption2Value.TabIndex = 3;
            this.lblOption2Value.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblOption2Value.Text = ResourceStrings.SettingManagementStrings.Get(36128);
            this.lblOption2Value.TextAlign = ContentAlignment.MiddleRight;
            this.txtOption2Value.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtOption2Value.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtOption2Value.HelpIndex = null;
            this.txtOption2Value.Location = new Point(167, 1);
            this.txtOption2Value.Margin = new Padding(1);
            this.txtOption2Value.MaxLength = 15;
            this.txtOption2Value.Multiline = true;
            this.txtOption2Value.Name = ResourceStrings.SettingManagementStrings.Get(36640);
            this.txtOption2Value.RightToLeft = RightToLeft.Yes;
            this.txtOption2Value.Size = new Size(68, 26);
            this.txtOption2Value.TabIndex = 0;
            this.txtOption2Value.Tag = ResourceStrings.SettingManagementStrings.Get(10218);
            this.txtOption2Value.TextAlign = HorizontalAlignment.Right;
            this.txtOption2Value.ValidationCheck = ALSARIA.Controls.ValidationStates.Effortfull;
            this.txtOption2Value.WaterMark = ResourceStrings.SettingManagementStrings.Get(4658);
            this.txtOption2Value.TextChanged += new EventHandler(this.Setting_Changed);
            this.lblOption2Unit.Dock = DockStyle.Fill;
            this.lblOption2Unit.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.lblOption2Unit.Location = new Point(3, 0);
            this.lblOption2Unit.Name = ResourceStrings.SettingManagementStrings.Get(8680);
            this.lblOption2Unit.Size = new Size(160, 30);
            this.lblOption2Unit.TabIndex = 5;
            this.lblOption2Unit.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblOption2Unit.Text = ResourceStrings.SettingManagementStrings.Get(36222);
            this.lblOption2Unit.TextAlign = ContentAlignment.MiddleLeft;
            this.chkOption2.Dock = DockStyle.Fill;
            this.chkOption2.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.chkOption2.Location = new Point(444, 3);
            this.chkOption2.Name = ResourceStrings.SettingManagementStrings.Get(36692);
            this.chkOption2.Size = new Size(204, 24);
            this.chkOption2.TabIndex = 0;
            this.chkOption2.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.chkOption2.Text = ResourceStrings.SettingManagementStrings.Get(36752);
            this.chkOption2.UseVisualStyleBackColor = true;
            this.chkOption2.CheckedChanged += new EventHandler(this.chkOption2_CheckedChanged);
            this.txtCompanyTitle.Dock = DockStyle.Fill;
            this.txtCompanyTitle.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtCompanyTitle.HelpIndex = null;
            this.txtCompanyTitle.Location = new Point(192, 37);
            this.txtCompanyTitle.MaxLength = 200;
            this.txtCompanyTitle.Multiline = true;
            this.txtCompanyTitle.Name = ResourceStrings.SettingManagementStrings.Get(36808);
            this.txtCompanyTitle.RightToLeft = RightToLeft.Yes;
            this.txtCompanyTitle.Size = new Size(318, 28);
            this.txtCompanyTitle.TabIndex = 1;
            this.txtCompanyTitle.Tag = ResourceStrings.SettingManagementStrings.Get(4990);
            this.txtCompanyTitle.WaterMark = ResourceStrings.SettingManagementStrings.Get(36832);
            this.txtCompanyTitle.TextChanged += new EventHandler(this.Setting_Changed);
            this.lblEconomicCode.AutoEllipsis = true;
            this.lblEconomicCode.Dock = DockStyle.Fill;
            this.lblEconomicCode.Location = new Point(516, 136);
            this.lblEconomicCode.Name = ResourceStrings.SettingManagementStrings.Get(20934);
            this.lblEconomicCode.Size = new Size(144, 34);
            this.lblEconomicCode.TabIndex = 16;
            this.lblEconomicCode.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblEconomicCode.Text = ResourceStrings.SettingManagementStrings.Get(34792);
            this.lblEconomicCode.TextAlign = ContentAlignment.MiddleRight;
            this.lblNationalId.AutoEllipsis = true;
            this.lblNationalId.Dock = DockStyle.Fill;
            this.lblNationalId.Location = new Point(516, 170);
            this.lblNationalId.Name = ResourceStrings.SettingManagementStrings.Get(36884);
            this.lblNationalId.Size = new Size(144, 34);
            this.lblNationalId.TabIndex = 16;
            this.lblNationalId.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblNationalId.Text = ResourceStrings.SettingManagementStrings.Get(36902);
            this.lblNationalId.TextAlign = ContentAlignment.MiddleRight;
            this.lblPostalCode.AutoEllipsis = true;
            this.lblPostalCode.Dock = DockStyle.Fill;
            this.lblPostalCode.Location = new Point(516, 204);
            this.lblPostalCode.Name = ResourceStrings.SettingManagementStrings.Get(36924);
            this.lblPostalCode.Size = new Size(144, 34);
            this.lblPostalCode.TabIndex = 16;
            this.lblPostalCode.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.lblPostalCode.Text = ResourceStrings.SettingManagementStrings.Get(34902);
            this.lblPostalCode.TextAlign = ContentAlignment.MiddleRight;
            this.txtNationalId.Dock = DockStyle.Fill;
            this.txtNationalId.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtNationalId.HelpIndex = null;
            this.txtNationalId.Location = new Point(192, 173);
            this.txtNationalId.MaxLength = 11;
            this.txtNationalId.Multiline = true;
            this.txtNationalId.Name = ResourceStrings.SettingManagementStrings.Get(34816);
            this.txtNationalId.RightToLeft = RightToLeft.Yes;
            this.txtNationalId.Size = new Size(318, 28);
            this.txtNationalId.TabIndex = 0;
            this.txtNationalId.Tag = ResourceStrings.SettingManagementStrings.Get(10218);
            this.txtNationalId.TextAlign = HorizontalAlignment.Right;
            this.txtNationalId.ValidationCheck = ALSARIA.Controls.ValidationStates.Effortfull;
            this.txtNationalId.WaterMark = ResourceStrings.SettingManagementStrings.Get(36942);
            this.txtNationalId.TextChanged += new EventHandler(this.Setting_Changed);
            this.txtPostalCode.Dock = DockStyle.Fill;
            this.txtPostalCode.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtPostalCode.HelpIndex = null;
            this.txtPostalCode.Location = new Point(192, 207);
            this.txtPostalCode.MaxLength = 10;
            this.txtPostalCode.Multiline = true;
            this.txtPostalCode.Name = ResourceStrings.SettingManagementStrings.Get(34872);
            this.txtPostalCode.RightToLeft = RightToLeft.Yes;
            this.txtPostalCode.Size = new Size(318, 28);
            this.txtPostalCode.TabIndex = 0;
            this.txtPostalCode.Tag = ResourceStrings.SettingManagementStrings.Get(10218);
            this.txtPostalCode.TextAlign = HorizontalAlignment.Right;
            this.txtPostalCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Effortfull;
            this.txtPostalCode.WaterMark = ResourceStrings.SettingManagementStrings.Get(36958);
            this.txtPostalCode.TextChanged += new EventHandler(this.Setting_Changed);
            this.pnlHeader.BackgroundImage = (Image)componentResourceManager.GetObject(ResourceStrings.SettingManagementStrings.Get(3582));
            this.pnlHeader.Controls.Add((Control)this.lblHeader);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = ResourceStrings.SettingManagementStrings.Get(3630);
            this.pnlHeader.Size = new Size(677, 40);
            this.pnlHeader.TabIndex = 2;
            this.lblHeader.BackColor = Color.Transparent;
            this.lblHeader.Dock = DockStyle.Fill;
            this.lblHeader.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 9.75f, FontStyle.Bold, GraphicsUnit.Point);
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = ResourceStrings.SettingManagementStrings.Get(4770);
            this.lblHeader.Size = new Size(677, 40);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = ResourceStrings.SettingManagementStrings.Get(36974);
            this.lblHeader.TextAlign = ContentAlignment.MiddleLeft;
            this.tabSettings.Controls.Add((Control)this.tabGeneral);
            this.tabSettings.Controls.Add((Control)this.tabInventory);
            this.tabSettings.Dock = DockStyle.Fill;
            this.tabSettings.Location = new Point(0, 40);
            this.tabSettings.Name = ResourceStrings.SettingManagementStrings.Get(5972);
            this.tabSettings.RightToLeftLayout = true;
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new Size(677, 557);
            this.tabSettings.TabIndex = 9;
            this.tabGeneral.BackColor = SystemColors.Control;
            this.tabGeneral.Controls.Add((Control)this.tlpGeneral);
            this.tabGeneral.Location = new Point(4, 23);
            this.tabGeneral.Name = ResourceStrings.SettingManagementStrings.Get(5994);
            this.tabGeneral.Padding = new Padding(3);
            this.tabGeneral.Size = new Size(669, 530);
            this.tabGeneral.TabIndex = 1;
            this.tabGeneral.Text = ResourceStrings.SettingManagementStrings.Get(37012);
            this.tabInventory.BackColor = SystemColors.Control;
            this.tabInventory.Controls.Add((Control)this.tlpInventory);
            this.tabInventory.Location = new Point(4, 23);
            this.tabInventory.Name = ResourceStrings.SettingManagementStrings.Get(37030);
            this.tabInventory.Padding = new Padding(3);
            this.tabInventory.RightToLeft = RightToLeft.Yes;
            this.tabInventory.Size = new Size(669, 530);
            this.tabInventory.TabIndex = 0;
            this.tabInventory.Text = ResourceStrings.SettingManagementStrings.Get(37072);
            this.tlpInventory.ColumnCount = 3;
            this.tlpInventory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tlpInventory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
            this.tlpInventory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
            this.tlpInventory.Controls.Add((Control)this.chkInventoryOption4, 0, 7);
            this.tlpInventory.Controls.Add((Control)this.chkInventoryOption2, 0, 5);
            this.tlpInventory.Controls.Add((Control)this.chkInventoryOption1, 0, 4);
            this.tlpInventory.Controls.Add((Control)this.grpCostingMethod, 0, 0);
            this.tlpInventory.Controls.Add((Control)this.chkInventoryOption3, 0, 6);
            this.tlpInventory.Dock = DockStyle.Fill;
            this.tlpInventory.Location = new Point(3, 3);
            this.tlpInventory.Name = ResourceStrings.SettingManagementStrings.Get(20804);
            this.tlpInventory.RowCount = 8;
            this.tlpInventory.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tlpInventory.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tlpInventory.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tlpInventory.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tlpInventory.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tlpInventory.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tlpInventory.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tlpInventory.RowStyles.Add(new RowStyle());
            this.tlpInventory.Size = new Size(663, 524);
            this.tlpInventory.TabIndex = 4;
            this.tlpInventory.SetColumnSpan((Control)this.chkInventoryOption4, 2);
            this.chkInventoryOption4.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.chkInventoryOption4.Location = new Point(225, 213);
            this.chkInventoryOption4.Name = ResourceStrings.SettingManagementStrings.Get(37094);
            this.chkInventoryOption4.Size = new Size(435, 28);
            this.chkInventoryOption4.TabIndex = 29;
            this.chkInventoryOption4.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.chkInventoryOption4.Text = ResourceStrings.SettingManagementStrings.Get(37132);
            this.chkInventoryOption4.UseVisualStyleBackColor = true;
            this.chkInventoryOption4.CheckedChanged += new EventHandler(this.chkInventoryOption4_CheckedChanged);
            this.chkInventoryOption2.Dock = DockStyle.Fill;
            this.chkInventoryOption2.ImageAlign = ContentAlignment.MiddleLeft;
            this.chkInventoryOption2.Location = new Point(446, 153);
            this.chkInventoryOption2.Name = ResourceStrings.SettingManagementStrings.Get(37196);
            this.chkInventoryOption2.Size = new Size(214, 24);
            this.chkInventoryOption2.TabIndex = 27;
            this.chkInventoryOption2.Text = ResourceStrings.SettingManagementStrings.Get(37232);
            this.chkInventoryOption2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chkInventoryOption2.UseVisualStyleBackColor = true;
            this.chkInventoryOption2.CheckedChanged += new EventHandler(this.chkInventoryOption2_CheckedChanged);
            this.tlpInventory.SetColumnSpan((Control)this.chkInventoryOption1, 2);
            this.chkInventoryOption1.Dock = DockStyle.Fill;
            this.chkInventoryOption1.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.chkInventoryOption1.Location = new Point(225, 123);
            this.chkInventoryOption1.Name = ResourceStrings.SettingManagementStrings.Get(37266);
            this.chkInventoryOption1.Size = new Size(435, 24);
            this.chkInventoryOption1.TabIndex = 26;
            this.chkInventoryOption1.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.chkInventoryOption1.Text = ResourceStrings.SettingManagementStrings.Get(37316);
            this.chkInventoryOption1.UseVisualStyleBackColor = true;
            this.chkInventoryOption1.CheckedChanged += new EventHandler(this.Setting_Changed);
            this.tlpInventory.SetColumnSpan((Control)this.grpCostingMethod, 2);
            this.grpCostingMethod.Controls.Add((Control)this.rbLifo);
            this.grpCostingMethod.Controls.Add((Control)this.rbFifo);
            this.grpCostingMethod.Controls.Add((Control)this.rbMianginMozoon);
            this.grpCostingMethod.Location = new Point(393, 3);
            this.grpCostingMethod.Name = ResourceStrings.SettingManagementStrings.Get(37398);
            this.tlpInventory.SetRowSpan((Control)this.grpCostingMethod, 4);
            this.grpCostingMethod.Size = new Size(267, 114);
            this.grpCostingMethod.TabIndex = 25;
            this.grpCostingMethod.TabStop = false;
            this.grpCostingMethod.Text = ResourceStrings.SettingManagementStrings.Get(37420);
            this.rbLifo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rbLifo.Location = new Point(17, 84);
            this.rbLifo.Name = ResourceStrings.SettingManagementStrings.Get(37478);
            this.rbLifo.Size = new Size(227, 27);
            this.rbLifo.TabIndex = 7;
            this.rbLifo.Tag = ResourceStrings.SettingManagementStrings.Get(37494);
            this.rbLifo.Text = ResourceStrings.SettingManagementStrings.Get(37500);
            this.rbLifo.UseVisualStyleBackColor = true;
            this.rbLifo.CheckedChanged += new EventHandler(this.rbLifo_CheckedChanged);
            this.rbFifo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rbFifo.Location = new Point(17, 53);
            this.rbFifo.Name = ResourceStrings.SettingManagementStrings.Get(37564);
            this.rbFifo.Size = new Size(227, 27);
            this.rbFifo.TabIndex = 6;
            this.rbFifo.Tag = ResourceStrings.SettingManagementStrings.Get(37494);
            this.rbFifo.Text = ResourceStrings.SettingManagementStrings.Get(37580);
            this.rbFifo.UseVisualStyleBackColor = true;
            this.rbFifo.CheckedChanged += new EventHandler(this.rbFifo_CheckedChanged);
            this.rbMianginMozoon.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rbMianginMozoon.Checked = true;
            this.rbMianginMozoon.Location = new Point(17, 21);
            this.rbMianginMozoon.Name = ResourceStrings.SettingManagementStrings.Get(37644);
            this.rbMianginMozoon.Size = new Size(227, 27);
            this.rbMianginMozoon.TabIndex = 5;
            this.rbMianginMozoon.TabStop = true;
            this.rbMianginMozoon.Tag = ResourceStrings.SettingManagementStrings.Get(37494);
            this.rbMianginMozoon.Text = ResourceStrings.SettingManagementStrings.Get(37666);
            this.rbMianginMozoon.UseVisualStyleBackColor = true;
            this.rbMianginMozoon.CheckedChanged += new EventHandler(this.rbMianginMozoon_CheckedChanged);
            this.tlpInventory.SetColumnSpan((Control)this.chkInventoryOption3, 2);
            this.chkInventoryOption3.Font = new Font(ResourceStrings.SettingManagementStrings.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.chkInventoryOption3.Location = new Point(225, 183);
            this.chkInventoryOption3.Name = ResourceStrings.SettingManagementStrings.Get(37726);
            this.chkInventoryOption3.Size = new Size(435, 24);
            this.chkInventoryOption3.TabIndex = 28;
            this.chkInventoryOption3.Tag = ResourceStrings.SettingManagementStrings.Get(5514);
            this.chkInventoryOption3.Text = ResourceStrings.SettingManagementStrings.Get(37762);
            this.chkInventoryOption3.UseVisualStyleBackColor = true;
            this.chkInventoryOption3.CheckedChanged += new EventHandler(this.chkInventoryOption3_CheckedChanged);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add((Control)this.tabSettings);
            this.Controls.Add((Control)this.pnlHeader);
            this.Name = ResourceStrings.SettingManagementStrings.Get(37868);
            this.Size = new Size(677, 597);
            this.Load += new EventHandler(this.ucOmoomi_Load);
            ((Control)this.tlpGeneral).ResumeLayout(false);
            ((Control)this.tlpGeneral).PerformLayout();
            ((Control)this.grpOptions).ResumeLayout(false);
            ((Control)this.tlpOptions).ResumeLayout(false);
            ((Control)this.tlpOption3).ResumeLayout(false);
            ((Control)this.tlpOption3Value).ResumeLayout(false);
            ((Control)this.tlpOption3Value).PerformLayout();
            ((Control)this.tlpOption1).ResumeLayout(false);
            ((Control)this.tlpOption1Value).ResumeLayout(false);
            ((Control)this.tlpOption1Value).PerformLayout();
            ((Control)this.tlpOption2).ResumeLayout(false);
            ((Control)this.tlpOption2Value).ResumeLayout(false);
            ((Control)this.tlpOption2Value).PerformLayout();
            ((Control)this.pnlHeader).ResumeLayout(false);
            ((Control)this.tabSettings).ResumeLayout(false);
            ((Control)this.tabGeneral).ResumeLayout(false);
            ((Control)this.tabInventory).ResumeLayout(false);
            ((Control)this.tlpInventory).ResumeLayout(false);
            ((Control)this.grpCostingMethod).ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
