/*
 * Shows one user's options for the inbound warehouse receipt on three tabs and copies them to and
 * from stored Setting rows. When the control loads, its Load handler reads each row with
 * SettingStatic.GetUserSetting and puts the value into one control. SaveSettings reads the same
 * controls back and writes one row per control with SettingStatic.SaveSetting. Both sides find a
 * row by the same Name, FormName and Gorooh strings, so a key renamed on one side must be renamed
 * on the other. Flags are stored as CBoolean.TrueString or CBoolean.FalseString, combo choices as
 * index strings and texts as trimmed strings. Every edit handler only sets the inherited Changed
 * flag.
 */
using ALSARIA.Enums;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Base.SettingManagement.uc
{
    /// <summary>
    /// نما کنترل  هاوله پیشفرض انبار ورود
    /// </summary>
    public class ucHavalehAnbarVoroodi : ucBase
    {
        #region Fields
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components = null;
        private Panel pnlTop;
        private Label lblTitle;
        private sPanelTop sPanelTop1;
        private sTabPage tabSettings;
        private TabPage tpHavalehVoroodiKala;
        private TableLayoutPanel tlpHavalehVoroodiKala;
        private Label lblNevePardakht;
        private sCheckBox chHVK_Barname_Tahvil_Kala;
        private sCheckBox chHVK_GroundNote;
        /// <summary>
        /// Starts hidden (Visible is false in InitializeComponent), but SaveSettings and the Load
        /// handler still write and read its Checked state.
        /// </summary>
        private sCheckBox chHoviyat;
        /// <summary>
        /// Saved under the Hoviyat group with a Tag, while the two checkboxes beside it go to the
        /// HavalahVoroodiKala group.
        /// </summary>
        private sCheckBox chEnableVoroodiKala;
        /// <summary>
        /// Its position is persisted, not its text, so reordering or inserting the five designer
        /// items changes what an index already stored means.
        /// </summary>
        private sComboBox cmbNevePardakht;
        private TabPage tpNesbatBeFaktor;
        private TableLayoutPanel tlpNesbatBeFaktor;
        private sCheckBox chMV_Sharh;
        private sCheckBox chMV_Tedad;
        private sCheckBox chMV_Mablagh;
        private sCheckBox chMV_Haml;
        private sCheckBox chMV_Takhfif;
        private sCheckBox chMV_TakhfifSatrKala;
        private sCheckBox chMV_Malyat;
        /// <summary>
        /// Starts hidden, yet SaveSettings still writes its Checked state.
        /// </summary>
        private sCheckBox chMV_ArzeshAfzoode;
        private TabPage tpDaryaftTozihat;
        private GroupBox grpDaryaftTozihat;
        private TableLayoutPanel tlpDaryaftTozihat;
        private Label lblDT_Option;
        private sCheckBox chMV_ShokhseKala;
        /// <summary>
        /// Multiline description, limited to 2000 characters by MaxLength and trimmed before
        /// saving.
        /// </summary>
        private sTextBox txtMV_Sharh;
        private Label lblSharh;
        private Label lblSharhHavaleh;
        private sCheckBox chDT_ShowSharh;
        private sCheckBox chDT_Option2;
        private sCheckBox chDT_Option1;
        /// <summary>
        /// Receipt description line; like txtMV_Sharh it is trimmed on save and restored as stored.
        /// </summary>
        private sTextBox txtMV_SharhHavaleh;
        /// <summary>
        /// Holds four designer items, so a valid stored index is -1 to 3.
        /// </summary>
        private sComboBox cmbDT_Option;
        private sCheckBox chMV_ShowTozihat;
        private sCheckBox chMV_GroundNote;
        private sCheckBox chDT_Option6;
        private sCheckBox ChMV_ChapSharh;
        private sCheckBox chDT_Option4;
        private sCheckBox ChMV_CheckAutoTozihat;
        private sCheckBox chDT_Option5;
        private sCheckBox chDT_Option3;
        private sCheckBox chDT_Option7;
        private sCheckBox chDT_Option8;
        /// <summary>
        /// Picker for the default detail account; MyTafsili is null until an account is chosen or
        /// restored, and null is saved as an empty string.
        /// </summary>
        private ucTafsiliProperty ucTafsiliHesabVoroodi;
        #endregion

        /// <summary>
        /// Only builds the controls; stored values are applied later by the Load handler, which
        /// InitializeComponent hooks up.
        /// </summary>
        public ucHavalehAnbarVoroodi()
        {
            InitializeComponent();
        }

        #region PublicProperty
        /// <summary>
        /// Writes every option of the three tabs for the current user, one SaveSetting call per
        /// control, all through one data context. Each call builds a fresh Setting with Kar_ID from
        /// UserStatic.CurrentUser, the shared FormName, the control's Name key and its Gorooh.
        /// Every path that completes returns true, and an exception from a save call leaves the
        /// method before that return.
        /// </summary>
        public override bool SaveSettings()
        {
            // A new helper per save; no state carries over between calls of SaveSettings.
            SettingStatic StSetting = new SettingStatic();

            // One context serves every SaveSetting call below and is disposed when the using block
            // ends, so the calls must stay inside it.
            using (HesabdariDBDataContext db = base.GetDb())
            {
                // Stores the account ID as text, for example an account with ID 42 becomes "42".
                // With no account chosen the value is string.Empty.
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "HavalehAnbarVoroodi_hesabVoroodi",
                    Gorooh = "HavalehAnbarVoroodi_hesabVoroodi",
                    IsPublic = false,
                    Value = ucTafsiliHesabVoroodi.MyTafsili != null ? ucTafsiliHesabVoroodi.MyTafsili.ID.ToString() : string.Empty,
                }, db);
                // The Tag string is stored with the row as given; the Load handler reads only
                // Value.
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chEnableVoroodKala",
                    Gorooh = "HavalehAnbarVoroodi_Hoviyat",
                    IsPublic = false,
                    Tag = "HavalahVoroodiKala;",
                    Value = chEnableVoroodiKala.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                // This row and the next one are the only ones saved with IsPublic true and share
                // the same Tag list.
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucNotefrmSetting_Anbar_HavalehValidandeh",
                    Gorooh = "HavalehAnbarVoroodi_HavalahVoroodiKala",
                    IsPublic = true,
                    Tag = "HavalahVoroodiKala;RNB;Rsh;EWB;ftcNBAA;ftcNBA",
                    Value = chHVK_GroundNote.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                // The Load handler asks for this Name with string.Empty as the group, while this
                // call stores it under HavalehAnbarVoroodi_HavalahVoroodiKala.
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "HavalehAnbarVoroodi_chBarnameErsal",
                    Gorooh = "HavalehAnbarVoroodi_HavalahVoroodiKala",
                    IsPublic = true,
                    Tag = "HavalahVoroodiKala;RNB;Rsh;EWB;ftcNBAA;ftcNBA",
                    Value = chHVK_Barname_Tahvil_Kala.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                // Stores SelectedIndex as text. If the user picks the third of the five items the
                // value is "2", and with nothing selected it is "-1".
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_nevePardakht",
                    Gorooh = "HavalehAnbarVoroodi_Hoviyat",
                    IsPublic = false,
                    Value = cmbNevePardakht.SelectedIndex.ToString()
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chHoviyat",
                    Gorooh = "HavalehAnbarVoroodi_Hoviyat",
                    IsPublic = false,
                    Value = chHoviyat.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                // The same Name is written again further down for chDT_ShowSharh, under a
                // different Gorooh. Only the group keeps the two rows apart, so keep each Name and
                // Gorooh pair matched with its Load call.
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chShowSharh",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor",
                    IsPublic = false,
                    Value = chMV_Sharh.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chTedad",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor",
                    IsPublic = false,
                    Value = chMV_Tedad.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chMablagh",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor",
                    IsPublic = false,
                    Value = chMV_Mablagh.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chHaml",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor",
                    IsPublic = false,
                    Value = chMV_Haml.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chTakhfif",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor",
                    IsPublic = false,
                    Value = chMV_Takhfif.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chTakhfifSatrKala",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor",
                    IsPublic = false,
                    Value = chMV_TakhfifSatrKala.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);

                // The invoice-figure flags from here through chMV_ArzeshAfzoode all share the
                // NesbatBeFaktor group.
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chMalyat",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor",
                    IsPublic = false,
                    Value = chMV_Malyat.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chArzeshAfzoode",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor",
                    IsPublic = false,
                    Value = chMV_ArzeshAfzoode.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                // From here to the end, every row goes to the DaryaftTozihat_GroupOptions group,
                // matching the third tab.
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chGroundNote",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chMV_GroundNote.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chShokhseKala",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chMV_ShokhseKala.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chShowTozihat",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chMV_ShowTozihat.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chChapSharh",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = ChMV_ChapSharh.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chDT_Option1",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chDT_Option1.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chDT_Option2",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chDT_Option2.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                // Reuses the Name already saved for chMV_Sharh; the Gorooh here is what makes it a
                // separate key.
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chShowSharh",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chDT_ShowSharh.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chDT_Option3",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chDT_Option3.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chDT_Option4",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chDT_Option4.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chDT_Option5",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chDT_Option5.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                // Index of the four-item description combo: "0" to "3", or "-1" when nothing is
                // selected.
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_cmbDT_Option",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = cmbDT_Option.SelectedIndex.ToString()
                }, db);
                // Trimming drops leading and trailing whitespace, so "  note " is stored as
                // "note", while inner spaces and line breaks stay.
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_txtHavalehSharh",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = txtMV_SharhHavaleh.Text.Trim()
                }, db);
                // The multiline description is trimmed as well, so blank lines at its start or end
                // are not kept.
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_txtSharh",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = txtMV_Sharh.Text.Trim()
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chDT_Option6",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chDT_Option6.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chDT_Option7",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chDT_Option7.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chDT_Option8",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = chDT_Option8.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
                StSetting.SaveSetting(new Entity.Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = "frmSetting_Anbar_HavalehValidandeh",
                    Name = "ucHavalehAnbarVoroodi_chCheckAutoTozihat",
                    Gorooh = "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions",
                    IsPublic = false,
                    Value = ChMV_CheckAutoTozihat.Checked ? CBoolean.TrueString : CBoolean.FalseString
                }, db);
            }

            // The shown code never returns false, so a caller cannot use the result to detect a
            // failed save.
            return true;
        }
        #endregion

        #region Events
        /// <summary>
        /// Applies stored values to the controls when the control loads. A null result means no row
        /// was found, and the control then keeps its designer default. Assigning Checked,
        /// SelectedIndex or Text to a different value raises the handlers that set Changed, so
        /// Changed can already be true once loading finishes.
        /// </summary>
        private void ucHavalehAnbarVoroodi_Load(object sender, EventArgs e)
        {
            // One helper and one data context serve every lookup in this handler.
            SettingStatic StSetting = new SettingStatic();
            using (HesabdariDBDataContext db = base.GetDb())
            {
                Entity.Setting itemSetting;
                // The arguments are Name, FormName and Gorooh, in the same strings SaveSettings
                // writes.
                itemSetting = StSetting.GetUserSetting("HavalehAnbarVoroodi_hesabVoroodi", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_hesabVoroodi", db);
                if (itemSetting != null)
                {
                    // The stored ID is turned back into a full account record, so the picker shows
                    // the account and not just a number.
                    var exCode = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(UserStatic.CurrentUser);
                    // Fires TafsiliChanged if the picker raises it on assignment, which sets
                    // Changed.
                    ucTafsiliHesabVoroodi.MyTafsili = exCode.GetByID(itemSetting.Value.ToLong(), db);
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chEnableVoroodKala", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_Hoviyat", db);
                if (itemSetting != null)
                {
                    // Only an exact match with CBoolean.TrueString checks the box; any other
                    // stored value, including an empty one, unchecks it.
                    chEnableVoroodiKala.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                // Passes string.Empty as the group instead of the group SaveSettings uses.
                itemSetting = StSetting.GetUserSetting("ucNotefrmSetting_Anbar_HavalehValidandeh", "frmSetting_Anbar_HavalehValidandeh", string.Empty, db);
                if (itemSetting != null)
                {
                    chHVK_GroundNote.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                // Same lookup as above with an empty group argument.
                itemSetting = StSetting.GetUserSetting("HavalehAnbarVoroodi_chBarnameErsal", "frmSetting_Anbar_HavalehValidandeh", string.Empty, db);
                if (itemSetting != null)
                {
                    chHVK_Barname_Tahvil_Kala.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_nevePardakht", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_Hoviyat", db);
                if (itemSetting != null)
                {
                    // ComboBox.SelectedIndex accepts -1 to 4 for these five items. Stored "-1"
                    // clears the selection, and a larger number makes the setter throw
                    // ArgumentOutOfRangeException.
                    cmbNevePardakht.SelectedIndex = itemSetting.Value.ToInt();
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chHoviyat", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_Hoviyat", db);
                if (itemSetting != null)
                {
                    chHoviyat.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                // This Name also exists under the DaryaftTozihat group; here the NesbatBeFaktor
                // group selects the invoice-tab row.
                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chShowSharh", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor", db);
                if (itemSetting != null)
                {
                    chMV_Sharh.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chTedad", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor", db);
                if (itemSetting != null)
                {
                    chMV_Tedad.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chMablagh", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor", db);
                if (itemSetting != null)
                {
                    chMV_Mablagh.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chHaml", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor", db);
                if (itemSetting != null)
                {
                    chMV_Haml.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chTakhfif", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor", db);
                if (itemSetting != null)
                {
                    chMV_Takhfif.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chTakhfifSatrKala", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor", db);
                if (itemSetting != null)
                {
                    chMV_TakhfifSatrKala.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chMalyat", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_NesbatBeFaktor", db);
                if (itemSetting != null)
                {
                    chMV_Malyat.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                // The remaining lookups all read from the DaryaftTozihat_GroupOptions group
                // written by the last part of SaveSettings.
                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chGroundNote", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chMV_GroundNote.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chShokhseKala", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chMV_ShokhseKala.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chShowTozihat", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chMV_ShowTozihat.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chChapSharh", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    ChMV_ChapSharh.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chDT_Option1", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chDT_Option1.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                // Same Name as the chMV_Sharh lookup, but this group argument selects the row
                // saved from chDT_ShowSharh.
                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chShowSharh", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chDT_ShowSharh.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chDT_Option2", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chDT_Option2.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chDT_Option3", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chDT_Option3.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chDT_Option4", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chDT_Option4.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chDT_Option5", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chDT_Option5.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_cmbDT_Option", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    // Valid stored indexes are -1 to 3 for the four items; a value outside that
                    // range makes the setter throw.
                    cmbDT_Option.SelectedIndex = itemSetting.Value.ToInt();
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_txtHavalehSharh", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    // The value was trimmed when saved, so restored text has no leading or
                    // trailing whitespace.
                    txtMV_SharhHavaleh.Text = itemSetting.Value;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_txtSharh", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    // Restores the multiline text as stored; the 2000-character MaxLength limits
                    // typing but not this assignment.
                    txtMV_Sharh.Text = itemSetting.Value;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chDT_Option6", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chDT_Option6.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chDT_Option7", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chDT_Option7.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chDT_Option8", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    chDT_Option8.Checked = itemSetting.Value == CBoolean.TrueString;
                }

                itemSetting = StSetting.GetUserSetting("ucHavalehAnbarVoroodi_chCheckAutoTozihat", "frmSetting_Anbar_HavalehValidandeh", "HavalehAnbarVoroodi_MoavenatVoroodi_DaryaftTozihat_GroupOptions", db);
                if (itemSetting != null)
                {
                    ChMV_CheckAutoTozihat.Checked = itemSetting.Value == CBoolean.TrueString;
                }
            }
        }

        /// <summary>
        /// Handles CheckedChanged for the checkboxes on the first tab. It only marks the page as
        /// edited.
        /// </summary>
        private void chCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Handles cmbNevePardakht; any change of selected index, including one made by the Load
        /// handler, marks the page as edited.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Shared by all the checkboxes on the invoice-figures tab.
        /// </summary>
        private void chMV_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Shared by every checkbox on the descriptions tab, including the chMV_ and ChMV_ ones
        /// placed there.
        /// </summary>
        private void chDT_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Handles cmbDT_Option only.
        /// </summary>
        private void cmbDT_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Wired to both description text boxes, so each keystroke sets Changed again.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Subscribed to ucTafsiliHesabVoroodi.TafsiliChanged, so choosing or clearing the account
        /// marks the page as edited.
        /// </summary>
        private void TafsiliProperty_TafsiliChanged()
        {
            Changed = true;
        }
        #endregion

        /// <summary>
        /// Disposes the container when it exists, then passes the call to the base, which disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skips the container on the finalizer path, where disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header panel and the three tabs, places each control in its TableLayoutPanel
        /// cell, and wires the change handlers and the Load handler. cmbNevePardakht gets five
        /// items and cmbDT_Option four, which sets the index ranges the stored values must fit.
        /// Layout is suspended while the controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.sPanelTop1 = new ALSARIA.Controls.sPanelTop();
            this.tabSettings = new ALSARIA.Controls.sTabPage();
            this.tpHavalehVoroodiKala = new System.Windows.Forms.TabPage();
            this.tlpHavalehVoroodiKala = new System.Windows.Forms.TableLayoutPanel();
            this.lblNevePardakht = new System.Windows.Forms.Label();
            this.chHVK_Barname_Tahvil_Kala = new ALSARIA.Controls.sCheckBox();
            this.chHVK_GroundNote = new ALSARIA.Controls.sCheckBox();
            this.chHoviyat = new ALSARIA.Controls.sCheckBox();
            this.chEnableVoroodiKala = new ALSARIA.Controls.sCheckBox();
            this.cmbNevePardakht = new ALSARIA.Controls.sComboBox();
            this.ucTafsiliHesabVoroodi = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tpNesbatBeFaktor = new System.Windows.Forms.TabPage();
            this.tlpNesbatBeFaktor = new System.Windows.Forms.TableLayoutPanel();
            this.chMV_Sharh = new ALSARIA.Controls.sCheckBox();
            this.chMV_Tedad = new ALSARIA.Controls.sCheckBox();
            this.chMV_Mablagh = new ALSARIA.Controls.sCheckBox();
            this.chMV_Haml = new ALSARIA.Controls.sCheckBox();
            this.chMV_Takhfif = new ALSARIA.Controls.sCheckBox();
            this.chMV_TakhfifSatrKala = new ALSARIA.Controls.sCheckBox();
            this.chMV_Malyat = new ALSARIA.Controls.sCheckBox();
            this.chMV_ArzeshAfzoode = new ALSARIA.Controls.sCheckBox();
            this.tpDaryaftTozihat = new System.Windows.Forms.TabPage();
            this.grpDaryaftTozihat = new System.Windows.Forms.GroupBox();
            this.tlpDaryaftTozihat = new System.Windows.Forms.TableLayoutPanel();
            this.lblDT_Option = new System.Windows.Forms.Label();
            this.chMV_ShokhseKala = new ALSARIA.Controls.sCheckBox();
            this.txtMV_Sharh = new ALSARIA.Controls.sTextBox();
            this.lblSharh = new System.Windows.Forms.Label();
            this.lblSharhHavaleh = new System.Windows.Forms.Label();
            this.chDT_ShowSharh = new ALSARIA.Controls.sCheckBox();
            this.chDT_Option2 = new ALSARIA.Controls.sCheckBox();
            this.chDT_Option1 = new ALSARIA.Controls.sCheckBox();
            this.txtMV_SharhHavaleh = new ALSARIA.Controls.sTextBox();
            this.cmbDT_Option = new ALSARIA.Controls.sComboBox();
            this.chMV_ShowTozihat = new ALSARIA.Controls.sCheckBox();
            this.chMV_GroundNote = new ALSARIA.Controls.sCheckBox();
            this.chDT_Option6 = new ALSARIA.Controls.sCheckBox();
            this.ChMV_ChapSharh = new ALSARIA.Controls.sCheckBox();
            this.chDT_Option4 = new ALSARIA.Controls.sCheckBox();
            this.ChMV_CheckAutoTozihat = new ALSARIA.Controls.sCheckBox();
            this.chDT_Option5 = new ALSARIA.Controls.sCheckBox();
            this.chDT_Option3 = new ALSARIA.Controls.sCheckBox();
            this.chDT_Option7 = new ALSARIA.Controls.sCheckBox();
            this.chDT_Option8 = new ALSARIA.Controls.sCheckBox();
            this.pnlTop.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tpHavalehVoroodiKala.SuspendLayout();
            this.tlpHavalehVoroodiKala.SuspendLayout();
            this.tpNesbatBeFaktor.SuspendLayout();
            this.tlpNesbatBeFaktor.SuspendLayout();
            this.tpDaryaftTozihat.SuspendLayout();
            this.grpDaryaftTozihat.SuspendLayout();
            this.tlpDaryaftTozihat.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Controls.Add(this.sPanelTop1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(712, 40);
            this.pnlTop.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font(this.Font.FontFamily, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(712, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Inbound warehouse receipt settings";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sPanelTop1
            // 
            this.sPanelTop1.Location = new System.Drawing.Point(87, 40);
            this.sPanelTop1.Name = "sPanelTop1";
            this.sPanelTop1.Size = new System.Drawing.Size(200, 29);
            this.sPanelTop1.TabIndex = 35;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tpHavalehVoroodiKala);
            this.tabSettings.Controls.Add(this.tpNesbatBeFaktor);
            this.tabSettings.Controls.Add(this.tpDaryaftTozihat);
            this.tabSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSettings.Location = new System.Drawing.Point(0, 40);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.RightToLeftLayout = true;
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(712, 491);
            this.tabSettings.TabIndex = 8;
            // 
            // tpHavalehVoroodiKala
            // 
            this.tpHavalehVoroodiKala.BackColor = System.Drawing.SystemColors.Control;
            this.tpHavalehVoroodiKala.Controls.Add(this.tlpHavalehVoroodiKala);
            this.tpHavalehVoroodiKala.Location = new System.Drawing.Point(4, 23);
            this.tpHavalehVoroodiKala.Name = "tpHavalehVoroodiKala";
            this.tpHavalehVoroodiKala.Padding = new System.Windows.Forms.Padding(3);
            this.tpHavalehVoroodiKala.Size = new System.Drawing.Size(704, 464);
            this.tpHavalehVoroodiKala.TabIndex = 0;
            this.tpHavalehVoroodiKala.Text = "HavalahVoroodiKala;";
            // 
            // tlpHavalehVoroodiKala
            // 
            this.tlpHavalehVoroodiKala.ColumnCount = 3;
            this.tlpHavalehVoroodiKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpHavalehVoroodiKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpHavalehVoroodiKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHavalehVoroodiKala.Controls.Add(this.lblNevePardakht, 0, 3);
            this.tlpHavalehVoroodiKala.Controls.Add(this.chHVK_Barname_Tahvil_Kala, 1, 0);
            this.tlpHavalehVoroodiKala.Controls.Add(this.chHVK_GroundNote, 2, 0);
            this.tlpHavalehVoroodiKala.Controls.Add(this.chHoviyat, 0, 1);
            this.tlpHavalehVoroodiKala.Controls.Add(this.chEnableVoroodiKala, 0, 0);
            this.tlpHavalehVoroodiKala.Controls.Add(this.cmbNevePardakht, 1, 3);
            this.tlpHavalehVoroodiKala.Controls.Add(this.ucTafsiliHesabVoroodi, 0, 2);
            this.tlpHavalehVoroodiKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHavalehVoroodiKala.Location = new System.Drawing.Point(3, 3);
            this.tlpHavalehVoroodiKala.Name = "tlpHavalehVoroodiKala";
            this.tlpHavalehVoroodiKala.RowCount = 12;
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHavalehVoroodiKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHavalehVoroodiKala.Size = new System.Drawing.Size(698, 458);
            this.tlpHavalehVoroodiKala.TabIndex = 0;
            // 
            // lblNevePardakht
            // 
            this.lblNevePardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNevePardakht.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNevePardakht.Location = new System.Drawing.Point(501, 105);
            this.lblNevePardakht.Name = "lblNevePardakht";
            this.lblNevePardakht.Size = new System.Drawing.Size(194, 35);
            this.lblNevePardakht.TabIndex = 35;
            this.lblNevePardakht.Tag = "SettingOption";
            this.lblNevePardakht.Text = "Payment type";
            this.lblNevePardakht.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chHVK_Barname_Tahvil_Kala
            // 
            this.chHVK_Barname_Tahvil_Kala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chHVK_Barname_Tahvil_Kala.Location = new System.Drawing.Point(301, 3);
            this.chHVK_Barname_Tahvil_Kala.Name = "chHVK_Barname_Tahvil_Kala";
            this.chHVK_Barname_Tahvil_Kala.Size = new System.Drawing.Size(194, 29);
            this.chHVK_Barname_Tahvil_Kala.TabIndex = 2;
            this.chHVK_Barname_Tahvil_Kala.Tag = "SettingOption";
            this.chHVK_Barname_Tahvil_Kala.Text = "Bill of lading";
            this.chHVK_Barname_Tahvil_Kala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chHVK_Barname_Tahvil_Kala.UseVisualStyleBackColor = true;
            this.chHVK_Barname_Tahvil_Kala.CheckedChanged += new System.EventHandler(this.chCheckBox_CheckedChanged);
            // 
            // chHVK_GroundNote
            // 
            this.chHVK_GroundNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chHVK_GroundNote.Location = new System.Drawing.Point(3, 3);
            this.chHVK_GroundNote.Name = "chHVK_GroundNote";
            this.chHVK_GroundNote.Size = new System.Drawing.Size(292, 29);
            this.chHVK_GroundNote.TabIndex = 3;
            this.chHVK_GroundNote.Tag = "SettingOption";
            this.chHVK_GroundNote.Text = "Note";
            this.chHVK_GroundNote.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chHVK_GroundNote.UseVisualStyleBackColor = true;
            this.chHVK_GroundNote.CheckedChanged += new System.EventHandler(this.chCheckBox_CheckedChanged);
            // 
            // chHoviyat
            // 
            this.chHoviyat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chHoviyat.Location = new System.Drawing.Point(501, 38);
            this.chHoviyat.Name = "chHoviyat";
            this.chHoviyat.Size = new System.Drawing.Size(194, 29);
            this.chHoviyat.TabIndex = 5;
            this.chHoviyat.Tag = "SettingOption";
            this.chHoviyat.Text = "Identity";
            this.chHoviyat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chHoviyat.UseVisualStyleBackColor = true;
            this.chHoviyat.Visible = false;
            this.chHoviyat.CheckedChanged += new System.EventHandler(this.chCheckBox_CheckedChanged);
            // 
            // chEnableVoroodiKala
            // 
            this.chEnableVoroodiKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chEnableVoroodiKala.Location = new System.Drawing.Point(501, 3);
            this.chEnableVoroodiKala.Name = "chEnableVoroodiKala";
            this.chEnableVoroodiKala.Size = new System.Drawing.Size(194, 29);
            this.chEnableVoroodiKala.TabIndex = 38;
            this.chEnableVoroodiKala.Tag = "SettingOption";
            this.chEnableVoroodiKala.Text = "Enable inbound goods";
            this.chEnableVoroodiKala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chEnableVoroodiKala.UseVisualStyleBackColor = true;
            this.chEnableVoroodiKala.CheckedChanged += new System.EventHandler(this.chCheckBox_CheckedChanged);
            // 
            // cmbNevePardakht
            // 
            this.cmbNevePardakht.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNevePardakht.DisplayMember = "Title";
            this.cmbNevePardakht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNevePardakht.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbNevePardakht.FormattingEnabled = true;
            this.cmbNevePardakht.Items.AddRange(new object[] {
            "Option 1",
            "Option 2",
            "Option 3",
            "Option 4",
            "Option 5"});
            this.cmbNevePardakht.Location = new System.Drawing.Point(301, 108);
            this.cmbNevePardakht.Name = "cmbNevePardakht";
            this.cmbNevePardakht.Size = new System.Drawing.Size(194, 26);
            this.cmbNevePardakht.TabIndex = 11;
            this.cmbNevePardakht.Tag = CBoolean.TrueString;
            this.cmbNevePardakht.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // ucTafsiliHesabVoroodi
            // 
            this.ucTafsiliHesabVoroodi.btnText = "...";
            this.ucTafsiliHesabVoroodi.ChangedTafsili = false;
            this.tlpHavalehVoroodiKala.SetColumnSpan(this.ucTafsiliHesabVoroodi, 3);
            this.ucTafsiliHesabVoroodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliHesabVoroodi.LabelText = "Inbound account";
            this.ucTafsiliHesabVoroodi.lblText = "";
            this.ucTafsiliHesabVoroodi.Location = new System.Drawing.Point(3, 73);
            this.ucTafsiliHesabVoroodi.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.ucTafsiliHesabVoroodi.MyTafsili = null;
            this.ucTafsiliHesabVoroodi.Name = "ucTafsiliHesabVoroodi";
            this.ucTafsiliHesabVoroodi.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Tafsili;
            this.ucTafsiliHesabVoroodi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliHesabVoroodi.Size = new System.Drawing.Size(692, 29);
            this.ucTafsiliHesabVoroodi.TabIndex = 57;
            this.ucTafsiliHesabVoroodi.txtText = "";
            this.ucTafsiliHesabVoroodi.txtWaterMarkText = "Search";
            this.ucTafsiliHesabVoroodi.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.TafsiliProperty_TafsiliChanged);
            // 
            // tpNesbatBeFaktor
            // 
            this.tpNesbatBeFaktor.BackColor = System.Drawing.SystemColors.Control;
            this.tpNesbatBeFaktor.Controls.Add(this.tlpNesbatBeFaktor);
            this.tpNesbatBeFaktor.Location = new System.Drawing.Point(4, 23);
            this.tpNesbatBeFaktor.Name = "tpNesbatBeFaktor";
            this.tpNesbatBeFaktor.Size = new System.Drawing.Size(704, 464);
            this.tpNesbatBeFaktor.TabIndex = 2;
            this.tpNesbatBeFaktor.Text = "Relative to invoice";
            // 
            // tlpNesbatBeFaktor
            // 
            this.tlpNesbatBeFaktor.ColumnCount = 3;
            this.tlpNesbatBeFaktor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpNesbatBeFaktor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpNesbatBeFaktor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpNesbatBeFaktor.Controls.Add(this.chMV_Sharh, 0, 0);
            this.tlpNesbatBeFaktor.Controls.Add(this.chMV_Tedad, 1, 0);
            this.tlpNesbatBeFaktor.Controls.Add(this.chMV_Mablagh, 2, 0);
            this.tlpNesbatBeFaktor.Controls.Add(this.chMV_Haml, 0, 1);
            this.tlpNesbatBeFaktor.Controls.Add(this.chMV_Takhfif, 0, 2);
            this.tlpNesbatBeFaktor.Controls.Add(this.chMV_TakhfifSatrKala, 1, 1);
            this.tlpNesbatBeFaktor.Controls.Add(this.chMV_Malyat, 2, 1);
            this.tlpNesbatBeFaktor.Controls.Add(this.chMV_ArzeshAfzoode, 1, 2);
            this.tlpNesbatBeFaktor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNesbatBeFaktor.Location = new System.Drawing.Point(0, 0);
            this.tlpNesbatBeFaktor.Name = "tlpNesbatBeFaktor";
            this.tlpNesbatBeFaktor.RowCount = 8;
            this.tlpNesbatBeFaktor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpNesbatBeFaktor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpNesbatBeFaktor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpNesbatBeFaktor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpNesbatBeFaktor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpNesbatBeFaktor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpNesbatBeFaktor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpNesbatBeFaktor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpNesbatBeFaktor.Size = new System.Drawing.Size(704, 464);
            this.tlpNesbatBeFaktor.TabIndex = 0;
            // 
            // chMV_Sharh
            // 
            this.chMV_Sharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMV_Sharh.Location = new System.Drawing.Point(473, 3);
            this.chMV_Sharh.Name = "chMV_Sharh";
            this.chMV_Sharh.Size = new System.Drawing.Size(228, 28);
            this.chMV_Sharh.TabIndex = 2;
            this.chMV_Sharh.Tag = "SettingOption";
            this.chMV_Sharh.Text = "Description";
            this.chMV_Sharh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chMV_Sharh.UseVisualStyleBackColor = true;
            this.chMV_Sharh.CheckedChanged += new System.EventHandler(this.chMV_CheckedChanged);
            // 
            // chMV_Tedad
            // 
            this.chMV_Tedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMV_Tedad.Location = new System.Drawing.Point(239, 3);
            this.chMV_Tedad.Name = "chMV_Tedad";
            this.chMV_Tedad.Size = new System.Drawing.Size(228, 28);
            this.chMV_Tedad.TabIndex = 5;
            this.chMV_Tedad.Tag = "SettingOption";
            this.chMV_Tedad.Text = "Quantity";
            this.chMV_Tedad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chMV_Tedad.UseVisualStyleBackColor = true;
            this.chMV_Tedad.CheckedChanged += new System.EventHandler(this.chMV_CheckedChanged);
            // 
            // chMV_Mablagh
            // 
            this.chMV_Mablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMV_Mablagh.Location = new System.Drawing.Point(3, 3);
            this.chMV_Mablagh.Name = "chMV_Mablagh";
            this.chMV_Mablagh.Size = new System.Drawing.Size(230, 28);
            this.chMV_Mablagh.TabIndex = 3;
            this.chMV_Mablagh.Tag = "SettingOption";
            this.chMV_Mablagh.Text = "Amount";
            this.chMV_Mablagh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chMV_Mablagh.UseVisualStyleBackColor = true;
            this.chMV_Mablagh.CheckedChanged += new System.EventHandler(this.chMV_CheckedChanged);
            // 
            // chMV_Haml
            // 
            this.chMV_Haml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMV_Haml.Location = new System.Drawing.Point(473, 37);
            this.chMV_Haml.Name = "chMV_Haml";
            this.chMV_Haml.Size = new System.Drawing.Size(228, 28);
            this.chMV_Haml.TabIndex = 4;
            this.chMV_Haml.Tag = "SettingOption";
            this.chMV_Haml.Text = "Freight";
            this.chMV_Haml.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chMV_Haml.UseVisualStyleBackColor = true;
            this.chMV_Haml.CheckedChanged += new System.EventHandler(this.chMV_CheckedChanged);
            // 
            // chMV_Takhfif
            // 
            this.chMV_Takhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMV_Takhfif.Location = new System.Drawing.Point(473, 71);
            this.chMV_Takhfif.Name = "chMV_Takhfif";
            this.chMV_Takhfif.Size = new System.Drawing.Size(228, 28);
            this.chMV_Takhfif.TabIndex = 7;
            this.chMV_Takhfif.Tag = "SettingOption";
            this.chMV_Takhfif.Text = "Discount";
            this.chMV_Takhfif.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chMV_Takhfif.UseVisualStyleBackColor = true;
            this.chMV_Takhfif.CheckedChanged += new System.EventHandler(this.chMV_CheckedChanged);
            // 
            // chMV_TakhfifSatrKala
            // 
            this.chMV_TakhfifSatrKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMV_TakhfifSatrKala.Location = new System.Drawing.Point(239, 37);
            this.chMV_TakhfifSatrKala.Name = "chMV_TakhfifSatrKala";
            this.chMV_TakhfifSatrKala.Size = new System.Drawing.Size(228, 28);
            this.chMV_TakhfifSatrKala.TabIndex = 11;
            this.chMV_TakhfifSatrKala.Tag = "SettingOption";
            this.chMV_TakhfifSatrKala.Text = "Item row discount";
            this.chMV_TakhfifSatrKala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chMV_TakhfifSatrKala.UseVisualStyleBackColor = true;
            this.chMV_TakhfifSatrKala.CheckedChanged += new System.EventHandler(this.chMV_CheckedChanged);
            // 
            // chMV_Malyat
            // 
            this.chMV_Malyat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMV_Malyat.Location = new System.Drawing.Point(3, 37);
            this.chMV_Malyat.Name = "chMV_Malyat";
            this.chMV_Malyat.Size = new System.Drawing.Size(230, 28);
            this.chMV_Malyat.TabIndex = 12;
            this.chMV_Malyat.Tag = "SettingOption";
            this.chMV_Malyat.Text = "Tax";
            this.chMV_Malyat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chMV_Malyat.UseVisualStyleBackColor = true;
            this.chMV_Malyat.CheckedChanged += new System.EventHandler(this.chMV_CheckedChanged);
            // 
            // chMV_ArzeshAfzoode
            // 
            this.chMV_ArzeshAfzoode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMV_ArzeshAfzoode.Location = new System.Drawing.Point(239, 71);
            this.chMV_ArzeshAfzoode.Name = "chMV_ArzeshAfzoode";
            this.chMV_ArzeshAfzoode.Size = new System.Drawing.Size(228, 28);
            this.chMV_ArzeshAfzoode.TabIndex = 13;
            this.chMV_ArzeshAfzoode.Tag = "SettingOption";
            this.chMV_ArzeshAfzoode.Text = "Value added";
            this.chMV_ArzeshAfzoode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chMV_ArzeshAfzoode.UseVisualStyleBackColor = true;
            this.chMV_ArzeshAfzoode.Visible = false;
            this.chMV_ArzeshAfzoode.CheckedChanged += new System.EventHandler(this.chMV_CheckedChanged);
            // 
            // tpDaryaftTozihat
            // 
            this.tpDaryaftTozihat.BackColor = System.Drawing.SystemColors.Control;
            this.tpDaryaftTozihat.Controls.Add(this.grpDaryaftTozihat);
            this.tpDaryaftTozihat.Location = new System.Drawing.Point(4, 23);
            this.tpDaryaftTozihat.Name = "tpDaryaftTozihat";
            this.tpDaryaftTozihat.Padding = new System.Windows.Forms.Padding(3);
            this.tpDaryaftTozihat.Size = new System.Drawing.Size(704, 464);
            this.tpDaryaftTozihat.TabIndex = 1;
            this.tpDaryaftTozihat.Text = "Descriptions";
            // 
            // grpDaryaftTozihat
            // 
            this.grpDaryaftTozihat.Controls.Add(this.tlpDaryaftTozihat);
            this.grpDaryaftTozihat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDaryaftTozihat.Location = new System.Drawing.Point(3, 3);
            this.grpDaryaftTozihat.Name = "grpDaryaftTozihat";
            this.grpDaryaftTozihat.Size = new System.Drawing.Size(698, 458);
            this.grpDaryaftTozihat.TabIndex = 0;
            this.grpDaryaftTozihat.TabStop = false;
            this.grpDaryaftTozihat.Text = "Description options";
            // 
            // tlpDaryaftTozihat
            // 
            this.tlpDaryaftTozihat.ColumnCount = 4;
            this.tlpDaryaftTozihat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.39394F));
            this.tlpDaryaftTozihat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.48485F));
            this.tlpDaryaftTozihat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.57576F));
            this.tlpDaryaftTozihat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.54545F));
            this.tlpDaryaftTozihat.Controls.Add(this.lblDT_Option, 0, 4);
            this.tlpDaryaftTozihat.Controls.Add(this.chMV_ShokhseKala, 1, 0);
            this.tlpDaryaftTozihat.Controls.Add(this.txtMV_Sharh, 1, 6);
            this.tlpDaryaftTozihat.Controls.Add(this.lblSharh, 0, 6);
            this.tlpDaryaftTozihat.Controls.Add(this.lblSharhHavaleh, 0, 5);
            this.tlpDaryaftTozihat.Controls.Add(this.chDT_ShowSharh, 0, 1);
            this.tlpDaryaftTozihat.Controls.Add(this.chDT_Option2, 1, 1);
            this.tlpDaryaftTozihat.Controls.Add(this.chDT_Option1, 2, 1);
            this.tlpDaryaftTozihat.Controls.Add(this.txtMV_SharhHavaleh, 1, 5);
            this.tlpDaryaftTozihat.Controls.Add(this.cmbDT_Option, 1, 4);
            this.tlpDaryaftTozihat.Controls.Add(this.chMV_ShowTozihat, 3, 0);
            this.tlpDaryaftTozihat.Controls.Add(this.chMV_GroundNote, 2, 0);
            this.tlpDaryaftTozihat.Controls.Add(this.chDT_Option6, 0, 0);
            this.tlpDaryaftTozihat.Controls.Add(this.ChMV_ChapSharh, 1, 3);
            this.tlpDaryaftTozihat.Controls.Add(this.chDT_Option4, 3, 1);
            this.tlpDaryaftTozihat.Controls.Add(this.ChMV_CheckAutoTozihat, 1, 2);
            this.tlpDaryaftTozihat.Controls.Add(this.chDT_Option5, 3, 2);
            this.tlpDaryaftTozihat.Controls.Add(this.chDT_Option3, 2, 2);
            this.tlpDaryaftTozihat.Controls.Add(this.chDT_Option7, 0, 2);
            this.tlpDaryaftTozihat.Controls.Add(this.chDT_Option8, 0, 3);
            this.tlpDaryaftTozihat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDaryaftTozihat.Location = new System.Drawing.Point(3, 18);
            this.tlpDaryaftTozihat.Name = "tlpDaryaftTozihat";
            this.tlpDaryaftTozihat.RowCount = 7;
            this.tlpDaryaftTozihat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDaryaftTozihat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDaryaftTozihat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDaryaftTozihat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDaryaftTozihat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpDaryaftTozihat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDaryaftTozihat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlpDaryaftTozihat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDaryaftTozihat.Size = new System.Drawing.Size(692, 437);
            this.tlpDaryaftTozihat.TabIndex = 0;
            // 
            // lblDT_Option
            // 
            this.lblDT_Option.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDT_Option.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDT_Option.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDT_Option.Location = new System.Drawing.Point(527, 120);
            this.lblDT_Option.Name = "lblDT_Option";
            this.lblDT_Option.Size = new System.Drawing.Size(162, 37);
            this.lblDT_Option.TabIndex = 42;
            this.lblDT_Option.Text = "Option";
            this.lblDT_Option.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chMV_ShokhseKala
            // 
            this.chMV_ShokhseKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMV_ShokhseKala.Location = new System.Drawing.Point(365, 3);
            this.chMV_ShokhseKala.Name = "chMV_ShokhseKala";
            this.chMV_ShokhseKala.Size = new System.Drawing.Size(156, 24);
            this.chMV_ShokhseKala.TabIndex = 1;
            this.chMV_ShokhseKala.Tag = "SettingOption";
            this.chMV_ShokhseKala.Text = "Item attribute";
            this.chMV_ShokhseKala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chMV_ShokhseKala.UseVisualStyleBackColor = true;
            this.chMV_ShokhseKala.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // txtMV_Sharh
            // 
            this.txtMV_Sharh.AcceptsReturn = true;
            this.tlpDaryaftTozihat.SetColumnSpan(this.txtMV_Sharh, 3);
            this.txtMV_Sharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMV_Sharh.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMV_Sharh.HelpIndex = null;
            this.txtMV_Sharh.Location = new System.Drawing.Point(1, 188);
            this.txtMV_Sharh.Margin = new System.Windows.Forms.Padding(1);
            this.txtMV_Sharh.MaxLength = 2000;
            this.txtMV_Sharh.Multiline = true;
            this.txtMV_Sharh.Name = "txtMV_Sharh";
            this.txtMV_Sharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMV_Sharh.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMV_Sharh.Size = new System.Drawing.Size(522, 248);
            this.txtMV_Sharh.TabIndex = 18;
            this.txtMV_Sharh.Tag = "SettingText";
            this.txtMV_Sharh.WaterMark = "Search";
            this.txtMV_Sharh.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSharh.Location = new System.Drawing.Point(527, 187);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(162, 250);
            this.lblSharh.TabIndex = 18;
            this.lblSharh.Text = "Description";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSharhHavaleh
            // 
            this.lblSharhHavaleh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharhHavaleh.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSharhHavaleh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSharhHavaleh.Location = new System.Drawing.Point(527, 157);
            this.lblSharhHavaleh.Name = "lblSharhHavaleh";
            this.lblSharhHavaleh.Size = new System.Drawing.Size(162, 30);
            this.lblSharhHavaleh.TabIndex = 19;
            this.lblSharhHavaleh.Text = "Receipt description";
            this.lblSharhHavaleh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chDT_ShowSharh
            // 
            this.chDT_ShowSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chDT_ShowSharh.Location = new System.Drawing.Point(527, 33);
            this.chDT_ShowSharh.Name = "chDT_ShowSharh";
            this.chDT_ShowSharh.Size = new System.Drawing.Size(162, 24);
            this.chDT_ShowSharh.TabIndex = 7;
            this.chDT_ShowSharh.Tag = "SettingOption";
            this.chDT_ShowSharh.Text = "Show description";
            this.chDT_ShowSharh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chDT_ShowSharh.UseVisualStyleBackColor = true;
            this.chDT_ShowSharh.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // chDT_Option2
            // 
            this.chDT_Option2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chDT_Option2.Location = new System.Drawing.Point(365, 33);
            this.chDT_Option2.Name = "chDT_Option2";
            this.chDT_Option2.Size = new System.Drawing.Size(156, 24);
            this.chDT_Option2.TabIndex = 6;
            this.chDT_Option2.Tag = "SettingOption";
            this.chDT_Option2.Text = "Option 2";
            this.chDT_Option2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chDT_Option2.UseVisualStyleBackColor = true;
            this.chDT_Option2.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // chDT_Option1
            // 
            this.chDT_Option1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chDT_Option1.Location = new System.Drawing.Point(209, 33);
            this.chDT_Option1.Name = "chDT_Option1";
            this.chDT_Option1.Size = new System.Drawing.Size(150, 24);
            this.chDT_Option1.TabIndex = 5;
            this.chDT_Option1.Tag = "SettingOption";
            this.chDT_Option1.Text = "Option 1";
            this.chDT_Option1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chDT_Option1.UseVisualStyleBackColor = true;
            this.chDT_Option1.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // txtMV_SharhHavaleh
            // 
            this.txtMV_SharhHavaleh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpDaryaftTozihat.SetColumnSpan(this.txtMV_SharhHavaleh, 3);
            this.txtMV_SharhHavaleh.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMV_SharhHavaleh.HelpIndex = null;
            this.txtMV_SharhHavaleh.Location = new System.Drawing.Point(1, 158);
            this.txtMV_SharhHavaleh.Margin = new System.Windows.Forms.Padding(1);
            this.txtMV_SharhHavaleh.Multiline = true;
            this.txtMV_SharhHavaleh.Name = "txtMV_SharhHavaleh";
            this.txtMV_SharhHavaleh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMV_SharhHavaleh.Size = new System.Drawing.Size(522, 25);
            this.txtMV_SharhHavaleh.TabIndex = 17;
            this.txtMV_SharhHavaleh.Tag = "SettingText";
            this.txtMV_SharhHavaleh.WaterMark = "";
            this.txtMV_SharhHavaleh.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // cmbDT_Option
            // 
            this.cmbDT_Option.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpDaryaftTozihat.SetColumnSpan(this.cmbDT_Option, 2);
            this.cmbDT_Option.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDT_Option.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F);
            this.cmbDT_Option.FormattingEnabled = true;
            this.cmbDT_Option.Items.AddRange(new object[] {
            "Option 1",
            "Option 2",
            "Option 3",
            "Option 4"});
            this.cmbDT_Option.Location = new System.Drawing.Point(209, 123);
            this.cmbDT_Option.Name = "cmbDT_Option";
            this.cmbDT_Option.Size = new System.Drawing.Size(312, 26);
            this.cmbDT_Option.TabIndex = 16;
            this.cmbDT_Option.SelectedIndexChanged += new System.EventHandler(this.cmbDT_SelectedIndexChanged);
            // 
            // chMV_ShowTozihat
            // 
            this.chMV_ShowTozihat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMV_ShowTozihat.Location = new System.Drawing.Point(3, 3);
            this.chMV_ShowTozihat.Name = "chMV_ShowTozihat";
            this.chMV_ShowTozihat.Size = new System.Drawing.Size(200, 24);
            this.chMV_ShowTozihat.TabIndex = 2;
            this.chMV_ShowTozihat.Tag = "SettingOption";
            this.chMV_ShowTozihat.Text = "Show descriptions";
            this.chMV_ShowTozihat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chMV_ShowTozihat.UseVisualStyleBackColor = true;
            this.chMV_ShowTozihat.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // chMV_GroundNote
            // 
            this.chMV_GroundNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMV_GroundNote.Location = new System.Drawing.Point(209, 3);
            this.chMV_GroundNote.Name = "chMV_GroundNote";
            this.chMV_GroundNote.Size = new System.Drawing.Size(150, 24);
            this.chMV_GroundNote.TabIndex = 0;
            this.chMV_GroundNote.Tag = "SettingOption";
            this.chMV_GroundNote.Text = "Note";
            this.chMV_GroundNote.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chMV_GroundNote.UseVisualStyleBackColor = true;
            this.chMV_GroundNote.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // chDT_Option6
            // 
            this.chDT_Option6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chDT_Option6.Location = new System.Drawing.Point(527, 3);
            this.chDT_Option6.Name = "chDT_Option6";
            this.chDT_Option6.Size = new System.Drawing.Size(162, 24);
            this.chDT_Option6.TabIndex = 25;
            this.chDT_Option6.Tag = "SettingOption";
            this.chDT_Option6.Text = "Option 6";
            this.chDT_Option6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chDT_Option6.UseVisualStyleBackColor = true;
            this.chDT_Option6.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // ChMV_ChapSharh
            // 
            this.ChMV_ChapSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChMV_ChapSharh.Location = new System.Drawing.Point(365, 93);
            this.ChMV_ChapSharh.Name = "ChMV_ChapSharh";
            this.ChMV_ChapSharh.Size = new System.Drawing.Size(156, 24);
            this.ChMV_ChapSharh.TabIndex = 4;
            this.ChMV_ChapSharh.Tag = "SettingOption";
            this.ChMV_ChapSharh.Text = "Print description";
            this.ChMV_ChapSharh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ChMV_ChapSharh.UseVisualStyleBackColor = true;
            this.ChMV_ChapSharh.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // chDT_Option4
            // 
            this.chDT_Option4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chDT_Option4.Location = new System.Drawing.Point(3, 33);
            this.chDT_Option4.Name = "chDT_Option4";
            this.chDT_Option4.Size = new System.Drawing.Size(200, 24);
            this.chDT_Option4.TabIndex = 9;
            this.chDT_Option4.Tag = "SettingOption";
            this.chDT_Option4.Text = "Option 4";
            this.chDT_Option4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chDT_Option4.UseVisualStyleBackColor = true;
            this.chDT_Option4.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // ChMV_CheckAutoTozihat
            // 
            this.ChMV_CheckAutoTozihat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChMV_CheckAutoTozihat.Location = new System.Drawing.Point(365, 63);
            this.ChMV_CheckAutoTozihat.Name = "ChMV_CheckAutoTozihat";
            this.ChMV_CheckAutoTozihat.Size = new System.Drawing.Size(156, 24);
            this.ChMV_CheckAutoTozihat.TabIndex = 24;
            this.ChMV_CheckAutoTozihat.Tag = "SettingOption";
            this.ChMV_CheckAutoTozihat.Text = "Automatic descriptions";
            this.ChMV_CheckAutoTozihat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ChMV_CheckAutoTozihat.UseVisualStyleBackColor = true;
            this.ChMV_CheckAutoTozihat.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // chDT_Option5
            // 
            this.chDT_Option5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chDT_Option5.Location = new System.Drawing.Point(3, 63);
            this.chDT_Option5.Name = "chDT_Option5";
            this.chDT_Option5.Size = new System.Drawing.Size(200, 24);
            this.chDT_Option5.TabIndex = 10;
            this.chDT_Option5.Tag = "SettingOption";
            this.chDT_Option5.Text = "Option 5";
            this.chDT_Option5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chDT_Option5.UseVisualStyleBackColor = true;
            this.chDT_Option5.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // chDT_Option3
            // 
            this.chDT_Option3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chDT_Option3.Location = new System.Drawing.Point(209, 63);
            this.chDT_Option3.Name = "chDT_Option3";
            this.chDT_Option3.Size = new System.Drawing.Size(150, 24);
            this.chDT_Option3.TabIndex = 8;
            this.chDT_Option3.Tag = "SettingOption";
            this.chDT_Option3.Text = "Option 3";
            this.chDT_Option3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chDT_Option3.UseVisualStyleBackColor = true;
            this.chDT_Option3.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // chDT_Option7
            // 
            this.chDT_Option7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chDT_Option7.Location = new System.Drawing.Point(527, 63);
            this.chDT_Option7.Name = "chDT_Option7";
            this.chDT_Option7.Size = new System.Drawing.Size(162, 24);
            this.chDT_Option7.TabIndex = 36;
            this.chDT_Option7.Tag = "SettingOption";
            this.chDT_Option7.Text = "Option 7";
            this.chDT_Option7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chDT_Option7.UseVisualStyleBackColor = true;
            this.chDT_Option7.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // chDT_Option8
            // 
            this.chDT_Option8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chDT_Option8.Location = new System.Drawing.Point(527, 93);
            this.chDT_Option8.Name = "chDT_Option8";
            this.chDT_Option8.Size = new System.Drawing.Size(162, 24);
            this.chDT_Option8.TabIndex = 36;
            this.chDT_Option8.Tag = "SettingOption";
            this.chDT_Option8.Text = "Option 8";
            this.chDT_Option8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chDT_Option8.UseVisualStyleBackColor = true;
            this.chDT_Option8.CheckedChanged += new System.EventHandler(this.chDT_CheckedChanged);
            // 
            // ucHavalehAnbarVoroodi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSettings);
            this.Controls.Add(this.pnlTop);
            this.Name = "ucHavalehAnbarVoroodi";
            this.Size = new System.Drawing.Size(712, 531);
            this.Load += new System.EventHandler(this.ucHavalehAnbarVoroodi_Load);
            this.pnlTop.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tpHavalehVoroodiKala.ResumeLayout(false);
            this.tlpHavalehVoroodiKala.ResumeLayout(false);
            this.tpNesbatBeFaktor.ResumeLayout(false);
            this.tlpNesbatBeFaktor.ResumeLayout(false);
            this.tpDaryaftTozihat.ResumeLayout(false);
            this.grpDaryaftTozihat.ResumeLayout(false);
            this.tlpDaryaftTozihat.ResumeLayout(false);
            this.tlpDaryaftTozihat.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
