/*
 * Stores and restores one user's goods settings: a page of checkboxes, two combo boxes and two
 * picker controls, each kept as a string Setting row for the current user. SaveSettings writes
 * every control in one data context, and ucKala_Load reads each row back with the same Name,
 * FormName and Gorooh triple, so the two methods must stay in step. ucKala_Load binds the basket
 * combo to domain data before it restores that combo's saved value. The handlers in the Change
 * region only raise the inherited Changed flag. InitializeComponent builds the three tabs and
 * wires the Load event and every change event.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.SMS_BLL;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace ALSARIA.Base.SettingManagement.uc
{
    /// <summary>
    /// Settings page built on ucBase. Each control maps to exactly one Setting row. The key is the
    /// triple Name, FormName "ucKala" and Gorooh; the Tag is written but never used for reading. If
    /// the triple differs between saving and loading, GetUserSetting returns null and the control
    /// silently keeps its designer default.
    /// </summary>
    public class ucKala : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// InitializeComponent also attaches ucKala_Load, so saved values are restored when the
        /// control first loads, not here.
        /// </summary>
        public ucKala()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes all 32 settings through one SettingStatic and one data context, which the using
        /// block disposes afterwards. Checkboxes are saved as the literal text "True" or "False",
        /// combo boxes as an index or selected value, and pickers as an entity ID. The method
        /// returns true regardless of what the writes do, so failures show up only as exceptions
        /// thrown by SaveSetting.
        /// </summary>
        public override bool SaveSettings()
        {
            ALSARIA.Entity.HesabdariDBDataContext db;
            // Every SaveSetting call below goes through this one helper and receives the same db,
            // so all rows share one data context.
            SettingStatic _settingStatic = new SettingStatic();
            using (db = GetDb())
            {
                // SelectedIndex + "" turns the index into text: "Mode 2" saves as "1", and no
                // selection saves as "-1", which ucKala_Load passes straight back to
                // SelectedIndex.
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Config", Gorooh = "General", IsPublic = false, Tag = "ucKala_ucOptions_T", Value = cmbConfig.SelectedIndex + "" }, db);
                // ucKala_Load tests for the exact text "True", so this must stay "True"/"False"
                // and not bool.ToString variants of other casing.
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "MarkazFaal_IsDefault", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkDefaultMarkazFaal.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcEachMarkazFaal", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachMarkazFaal.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_ID", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKala.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_Name", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaName.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_IDX", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaIDX.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_Gheymat", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaGheymat.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_LastDKharid", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaLastDKharid.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_Mojoodi", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaMojoodi.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_ZaribMarjooei", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaZaribMarjooei.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_ZaribJozeii", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaZaribJozeii.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_TedadForooshMah", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaTedadForooshMah.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_NeedMojoodi_CheckForCalc", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaNeedMojoodi_CheckForCalc.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_NeedMojoodi", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaNeedMojoodi.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_TedadTeori", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaTedadTeori.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_Kar", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaKar.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_Url", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaUrl.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_KalaGroohe_ID", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaGroohe_ID.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_Vahed2_ID", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaVahed2_ID.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_Vahed3_ID", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaVahed3_ID.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_GroohKala_ID", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaGroohKala_ID.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_IsCalcBy_Kala_Description", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkIsCalcEachKalaDescription.Checked ? "True" : "False" }, db);
                // Kala_Option1 is the only checkbox in Gorooh "Kala"; Options 2 to 7 use
                // "MarkazFaal". ucKala_Load reads it with "Kala" as well, so a change to either
                // side must be made on both.
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_Option1", Gorooh = "Kala", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkKalaOption1.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_Option2", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkKalaOption2.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_Option3", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkKalaOption3.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_Option4", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkKalaOption4.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_Option5", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkKalaOption5.Checked ? "True" : "False" }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_Option6", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkKalaOption6.Checked ? "True" : "False" }, db);
                // In this row the Gorooh equals the Name. The stored index is the one ucKala_Load
                // maps back onto cmbTab, turning negatives into 2.
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "MarkazFaal_TabLastSelectedIndex", Gorooh = "MarkazFaal_TabLastSelectedIndex", IsPublic = false, Tag = "ucKala_ucOptions_T", Value = cmbTab.SelectedIndex.ToString() }, db);
                // SelectedValue is the bound Dom_Code of the chosen basket. With nothing selected
                // the text "False" is stored, and ucKala_Load feeds that text through Types.ToInt
                // like any other value.
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_LastSelectedSabadKalaID", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = cmbSabadKala.SelectedValue == null ? "False" : cmbSabadKala.SelectedValue.ToString() }, db);
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_Option7", Gorooh = "MarkazFaal", IsPublic = false, Tag = "ucKala_ucOptions_C", Value = chkKalaOption7.Checked ? "True" : "False" }, db);
                // Keeps the ID of the group shown in oGroohKalaProperty, or an empty string when
                // none is set. This row and the next carry no Tag.
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_GroohKalaIDBeforeCopy", Gorooh = "General", IsPublic = false, Value = (oGroohKalaProperty.MyGroohKala != null) ? oGroohKalaProperty.MyGroohKala.ID.ToString() : string.Empty }, db);
                // Same pattern for the unit picker: the ID of oVahedProperty.MyVahed, or an empty
                // string when it is null.
                _settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = UserStatic.CurrentUser.ID, FormName = "ucKala", Name = "Kala_VahedKalaIDBeforeCopy", Gorooh = "General", IsPublic = false, Value = (oVahedProperty.MyVahed != null) ? oVahedProperty.MyVahed.ID.ToString() : string.Empty }, db);
            }
            return true;
        }

        /// <summary>
        /// Restores every control from the current user's saved rows in one data context. A row
        /// that is missing leaves that control at its designer value. Assigning Checked,
        /// SelectedIndex or SelectedValue here raises the wired change events, so the handlers set
        /// Changed during loading whenever a restored value differs from the default.
        /// </summary>
        private void ucKala_Load(object sender, EventArgs e)
        {
            // The domain lookup is scoped to the current user, and so are the group and unit
            // lookups further down.
            ALSARIA.Common_BLL.DomainBll _domainBll = new ALSARIA.Common_BLL.DomainBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                // Fills the basket list from domain 277 before its saved value is restored at the
                // end. SelectedValue only matches items that are already bound, comparing against
                // the Dom_Code ValueMember set next. This binding replaces the designer's
                // placeholder basket items.
                cmbSabadKala.DataSource = _domainBll.GetByDom_ID(277, db);
                cmbSabadKala.ValueMember = "Dom_Code";
                cmbSabadKala.DisplayMember = "Det_Name";
                ALSARIA.Static.SettingStatic stSt = new ALSARIA.Static.SettingStatic();

                // The same lookup-then-assign step repeats for every control below; setStored is
                // reused, and a null result skips that control.
                var setStored = stSt.GetUserSetting("Config", "ucKala", "General", db);
                if (setStored != null)
                    cmbConfig.SelectedIndex = Types.ToInt(setStored.Value);
                setStored = stSt.GetUserSetting("MarkazFaal_IsDefault", "ucKala", "MarkazFaal", db);
                // Only the exact text "True" checks the box; any other stored text, including an
                // empty one, unchecks it.
                if (setStored != null)
                    chkDefaultMarkazFaal.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcEachMarkazFaal", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachMarkazFaal.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_ID", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKala.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_Name", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaName.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_IDX", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaIDX.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_Gheymat", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaGheymat.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_LastDKharid", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaLastDKharid.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_Mojoodi", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaMojoodi.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_ZaribMarjooei", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaZaribMarjooei.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_ZaribJozeii", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaZaribJozeii.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_TedadForooshMah", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaTedadForooshMah.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_NeedMojoodi_CheckForCalc", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaNeedMojoodi_CheckForCalc.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_NeedMojoodi", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaNeedMojoodi.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_TedadTeori", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaTedadTeori.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_Kar", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaKar.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_Url", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaUrl.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_KalaGroohe_ID", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaGroohe_ID.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_Vahed2_ID", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaVahed2_ID.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_Vahed3_ID", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaVahed3_ID.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_GroohKala_ID", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaGroohKala_ID.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_IsCalcBy_Kala_Description", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkIsCalcEachKalaDescription.Checked = (setStored.Value == "True");
                // Read with Gorooh "Kala", matching the group SaveSettings uses for Kala_Option1.
                setStored = stSt.GetUserSetting("Kala_Option1", "ucKala", "Kala", db);
                if (setStored != null)
                    chkKalaOption1.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_Option2", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkKalaOption2.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_Option3", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkKalaOption3.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_Option4", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkKalaOption4.Checked = (setStored.Value == "True");
                // Option 6 is read before Option 5. Each row is independent, so the order has no
                // effect.
                setStored = stSt.GetUserSetting("Kala_Option6", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkKalaOption6.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_Option5", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkKalaOption5.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("Kala_Option7", "ucKala", "MarkazFaal", db);
                if (setStored != null)
                    chkKalaOption7.Checked = (setStored.Value == "True");
                setStored = stSt.GetUserSetting("MarkazFaal_TabLastSelectedIndex", "ucKala", "MarkazFaal_TabLastSelectedIndex", db);
                // A negative stored index, such as the "-1" saved when no tab was selected,
                // becomes 2, the third tab; "1" selects "Tab 2". Values above 2 are not clamped,
                // and ComboBox throws ArgumentOutOfRangeException for an index past its last item.
                if (setStored != null)
                    cmbTab.SelectedIndex = Types.ToInt(setStored.Value)<0?2:Types.ToInt(setStored.Value);
                // The Name and group here must match the Kala_LastSelectedSabadKalaID row written
                // in SaveSettings.
                setStored = stSt.GetUserSetting("Kala_LastSelectedSabadKalaID", "ucKala",
                    "MarkazFaal", db);
                // Assigning an int SelectedValue selects the bound item whose Dom_Code equals it;
                // if none matches, the selection is not set to any item.
                if (setStored != null)
                    cmbSabadKala.SelectedValue = Types.ToInt(setStored.Value);
                setStored = stSt.GetUserSetting("Kala_GroohKalaIDBeforeCopy", "ucKala", "General", db);
                // Rebuilds the picker's group by looking the stored ID up through GroohKalaBll in
                // the same db. The stored text passes through Types.ToInt first, including the
                // empty string saved when no group was set.
                if (setStored != null)
                    oGroohKalaProperty.MyGroohKala = new ALSARIA.Common_BLL.GroohKalaBll(UserStatic.CurrentUser).GetByID(Types.ToInt(setStored.Value), db);
                setStored = stSt.GetUserSetting("Kala_VahedKalaIDBeforeCopy", "ucKala", "General", db);
                // Same lookup for the unit picker, through VahedBll. The result replaces MyVahed
                // even when no row matches the ID.
                if (setStored != null)
                    oVahedProperty.MyVahed = new ALSARIA.Common_BLL.VahedBll(UserStatic.CurrentUser).GetByID(Types.ToInt(setStored.Value), db);
            }
        }

        #region Change

        /// <summary>
        /// Every handler in this region only sets the inherited Changed flag. Several controls
        /// share a handler: Description and Options 2 to 6 use the GroohKala_ID one, Option 1 uses
        /// Vahed3's, and Option 7 uses DefaultMarkazFaal's. Because all handlers do the same thing,
        /// the sharing gives the same result.
        /// </summary>
        private void cmbConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkDefaultMarkazFaal_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachMarkazFaal_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaIDX_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKala_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaKar_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaName_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaGheymat_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaLastDKharid_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaMojoodi_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaZaribMarjooei_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaZaribJozeii_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaTedadForooshMah_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Wired to chkIsCalcEachKalaNeedMojoodi_CheckForCalc, despite the shorter handler name.
        /// </summary>
        private void chkIsCalcEachKalaNeedMojoodiForCalc_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaNeedMojoodi_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Wired to chkIsCalcEachKalaTedadTeori.
        /// </summary>
        private void chkIsCalcByKalaTedadTeori_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaUrl_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaGroohe_ID_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaVahed2_ID_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaVahed3_ID_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkIsCalcEachKalaGroohKala_ID_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// cmbSabadKala is the only combo on the General tab with a change handler; cmbTab has none
        /// wired in InitializeComponent.
        /// </summary>
        private void cmbSabadKala_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Subscribed to oGroohKalaProperty's Load event, so it sets Changed when that child
        /// control loads, not when a group is picked.
        /// </summary>
        private void oGroohKalaProperty_Load(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Matches the custom ucVahedProperty.delVahedChanged delegate, which takes no arguments,
        /// unlike the EventHandler signatures above.
        /// </summary>
        private void oVahedProperty_VahedChanged()
        {
            Changed = true;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container for designer components that Dispose releases. Nothing in InitializeComponent
        /// assigns it, so it stays null unless set elsewhere.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the components container only during explicit disposal, when disposing is true and
        /// the container exists, then always hands off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header and three tabs: Calculation, General and Config. tlpCalc has two
        /// 200-pixel columns and one filling column, and 12 rows of 32 pixels plus a final filling
        /// row. The checkboxes sit at (column, row) cells in rows 0 to 9, and the two pickers span
        /// all three columns in rows 10 and 11. cmbTab's items "Tab 1" to "Tab 3" give indexes 0 to
        /// 2, which ucKala_Load relies on. cmbConfig has two modes, so its indexes are 0 and 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKala));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tpCalc = new System.Windows.Forms.TabPage();
            this.tlpCalc = new System.Windows.Forms.TableLayoutPanel();
            this.chkIsCalcEachKalaTedadForooshMah = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachMarkazFaal = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKala = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaName = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaLastDKharid = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaZaribJozeii = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaIDX = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaMojoodi = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaGheymat = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaZaribMarjooei = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaNeedMojoodi = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaTedadTeori = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaKar = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaUrl = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaGroohe_ID = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaVahed2_ID = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaVahed3_ID = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaGroohKala_ID = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaDescription = new ALSARIA.Controls.sCheckBox();
            this.oGroohKalaProperty = new ALSARIA.UserControls.ucGroohKalaProperty();
            this.oVahedProperty = new ALSARIA.UserControls.ucVahedProperty();
            this.chkKalaOption6 = new ALSARIA.Controls.sCheckBox();
            this.chkKalaOption4 = new ALSARIA.Controls.sCheckBox();
            this.chkKalaOption3 = new ALSARIA.Controls.sCheckBox();
            this.chkKalaOption2 = new ALSARIA.Controls.sCheckBox();
            this.chkKalaOption1 = new ALSARIA.Controls.sCheckBox();
            this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc = new ALSARIA.Controls.sCheckBox();
            this.chkDefaultMarkazFaal = new ALSARIA.Controls.sCheckBox();
            this.chkKalaOption7 = new ALSARIA.Controls.sCheckBox();
            this.chkKalaOption5 = new ALSARIA.Controls.sCheckBox();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.lblSabadKala = new System.Windows.Forms.Label();
            this.lblTab = new System.Windows.Forms.Label();
            this.cmbTab = new ALSARIA.Controls.sComboBox();
            this.cmbSabadKala = new ALSARIA.Controls.sComboBox();
            this.tpConfig = new System.Windows.Forms.TabPage();
            this.tlpConfig = new System.Windows.Forms.TableLayoutPanel();
            this.cmbConfig = new ALSARIA.Controls.sComboBox();
            this.lblConfig = new System.Windows.Forms.Label();
            this.pnlHeader.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tpCalc.SuspendLayout();
            this.tlpCalc.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.tpConfig.SuspendLayout();
            this.tlpConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHeader.BackgroundImage")));
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(640, 40);
            this.pnlHeader.TabIndex = 7;
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(640, 40);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Goods settings";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpCalc);
            this.tabMain.Controls.Add(this.tpGeneral);
            this.tabMain.Controls.Add(this.tpConfig);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 40);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(640, 440);
            this.tabMain.TabIndex = 8;
            // 
            // tpCalc
            // 
            this.tpCalc.BackColor = System.Drawing.SystemColors.Control;
            this.tpCalc.Controls.Add(this.tlpCalc);
            this.tpCalc.Location = new System.Drawing.Point(4, 23);
            this.tpCalc.Name = "tpCalc";
            this.tpCalc.Padding = new System.Windows.Forms.Padding(3);
            this.tpCalc.Size = new System.Drawing.Size(632, 413);
            this.tpCalc.TabIndex = 0;
            this.tpCalc.Text = "Calculation";
            // 
            // tlpCalc
            // 
            this.tlpCalc.ColumnCount = 3;
            this.tlpCalc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpCalc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpCalc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaTedadForooshMah, 2, 2);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachMarkazFaal, 1, 0);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKala, 2, 0);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaName, 0, 1);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaLastDKharid, 1, 1);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaZaribJozeii, 2, 1);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaIDX, 0, 2);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaMojoodi, 1, 2);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaGheymat, 0, 3);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaZaribMarjooei, 1, 3);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaNeedMojoodi, 0, 4);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaTedadTeori, 1, 4);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaKar, 2, 4);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaUrl, 0, 5);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaGroohe_ID, 1, 5);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaVahed2_ID, 2, 5);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaVahed3_ID, 0, 6);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaGroohKala_ID, 1, 6);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaDescription, 2, 6);
            this.tlpCalc.Controls.Add(this.oGroohKalaProperty, 0, 10);
            this.tlpCalc.Controls.Add(this.oVahedProperty, 0, 11);
            this.tlpCalc.Controls.Add(this.chkKalaOption6, 0, 7);
            this.tlpCalc.Controls.Add(this.chkKalaOption4, 1, 7);
            this.tlpCalc.Controls.Add(this.chkKalaOption3, 2, 7);
            this.tlpCalc.Controls.Add(this.chkKalaOption2, 0, 0);
            this.tlpCalc.Controls.Add(this.chkKalaOption1, 2, 3);
            this.tlpCalc.Controls.Add(this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc, 0, 9);
            this.tlpCalc.Controls.Add(this.chkDefaultMarkazFaal, 1, 9);
            this.tlpCalc.Controls.Add(this.chkKalaOption7, 2, 9);
            this.tlpCalc.Controls.Add(this.chkKalaOption5, 0, 8);
            this.tlpCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCalc.Location = new System.Drawing.Point(3, 3);
            this.tlpCalc.Name = "tlpCalc";
            this.tlpCalc.RowCount = 13;
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCalc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCalc.Size = new System.Drawing.Size(626, 407);
            this.tlpCalc.TabIndex = 1;
            // 
            // chkIsCalcEachKalaTedadForooshMah
            // 
            this.chkIsCalcEachKalaTedadForooshMah.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaTedadForooshMah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaTedadForooshMah.Location = new System.Drawing.Point(3, 67);
            this.chkIsCalcEachKalaTedadForooshMah.Name = "chkIsCalcEachKalaTedadForooshMah";
            this.chkIsCalcEachKalaTedadForooshMah.Size = new System.Drawing.Size(220, 26);
            this.chkIsCalcEachKalaTedadForooshMah.TabIndex = 10;
            this.chkIsCalcEachKalaTedadForooshMah.Text = "Monthly sales count";
            this.chkIsCalcEachKalaTedadForooshMah.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaTedadForooshMah.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaTedadForooshMah.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaTedadForooshMah_CheckedChanged);
            // 
            // chkIsCalcEachMarkazFaal
            // 
            this.chkIsCalcEachMarkazFaal.CheckedVisibleControl = null;
            this.chkIsCalcEachMarkazFaal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachMarkazFaal.Location = new System.Drawing.Point(229, 3);
            this.chkIsCalcEachMarkazFaal.Name = "chkIsCalcEachMarkazFaal";
            this.chkIsCalcEachMarkazFaal.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachMarkazFaal.TabIndex = 5;
            this.chkIsCalcEachMarkazFaal.Text = "Per activity center";
            this.chkIsCalcEachMarkazFaal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachMarkazFaal.UseVisualStyleBackColor = true;
            this.chkIsCalcEachMarkazFaal.CheckedChanged += new System.EventHandler(this.chkIsCalcEachMarkazFaal_CheckedChanged);
            // 
            // chkIsCalcEachKala
            // 
            this.chkIsCalcEachKala.CheckedVisibleControl = null;
            this.chkIsCalcEachKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKala.Location = new System.Drawing.Point(3, 3);
            this.chkIsCalcEachKala.Name = "chkIsCalcEachKala";
            this.chkIsCalcEachKala.Size = new System.Drawing.Size(220, 26);
            this.chkIsCalcEachKala.TabIndex = 3;
            this.chkIsCalcEachKala.Text = "Goods code";
            this.chkIsCalcEachKala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKala.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKala.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKala_CheckedChanged);
            // 
            // chkIsCalcEachKalaName
            // 
            this.chkIsCalcEachKalaName.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaName.Location = new System.Drawing.Point(429, 35);
            this.chkIsCalcEachKalaName.Name = "chkIsCalcEachKalaName";
            this.chkIsCalcEachKalaName.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaName.TabIndex = 4;
            this.chkIsCalcEachKalaName.Text = "Goods name";
            this.chkIsCalcEachKalaName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaName.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaName.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaName_CheckedChanged);
            // 
            // chkIsCalcEachKalaLastDKharid
            // 
            this.chkIsCalcEachKalaLastDKharid.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaLastDKharid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaLastDKharid.Location = new System.Drawing.Point(229, 35);
            this.chkIsCalcEachKalaLastDKharid.Name = "chkIsCalcEachKalaLastDKharid";
            this.chkIsCalcEachKalaLastDKharid.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaLastDKharid.TabIndex = 8;
            this.chkIsCalcEachKalaLastDKharid.Text = "Last purchase date";
            this.chkIsCalcEachKalaLastDKharid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaLastDKharid.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaLastDKharid.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaLastDKharid_CheckedChanged);
            // 
            // chkIsCalcEachKalaZaribJozeii
            // 
            this.chkIsCalcEachKalaZaribJozeii.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaZaribJozeii.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaZaribJozeii.Location = new System.Drawing.Point(3, 35);
            this.chkIsCalcEachKalaZaribJozeii.Name = "chkIsCalcEachKalaZaribJozeii";
            this.chkIsCalcEachKalaZaribJozeii.Size = new System.Drawing.Size(220, 26);
            this.chkIsCalcEachKalaZaribJozeii.TabIndex = 6;
            this.chkIsCalcEachKalaZaribJozeii.Text = "Partial factor";
            this.chkIsCalcEachKalaZaribJozeii.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaZaribJozeii.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaZaribJozeii.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaZaribJozeii_CheckedChanged);
            // 
            // chkIsCalcEachKalaIDX
            // 
            this.chkIsCalcEachKalaIDX.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaIDX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaIDX.Location = new System.Drawing.Point(429, 67);
            this.chkIsCalcEachKalaIDX.Name = "chkIsCalcEachKalaIDX";
            this.chkIsCalcEachKalaIDX.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaIDX.TabIndex = 7;
            this.chkIsCalcEachKalaIDX.Text = "Goods index";
            this.chkIsCalcEachKalaIDX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaIDX.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaIDX.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaIDX_CheckedChanged);
            // 
            // chkIsCalcEachKalaMojoodi
            // 
            this.chkIsCalcEachKalaMojoodi.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaMojoodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaMojoodi.Location = new System.Drawing.Point(229, 67);
            this.chkIsCalcEachKalaMojoodi.Name = "chkIsCalcEachKalaMojoodi";
            this.chkIsCalcEachKalaMojoodi.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaMojoodi.TabIndex = 9;
            this.chkIsCalcEachKalaMojoodi.Text = "Stock";
            this.chkIsCalcEachKalaMojoodi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaMojoodi.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaMojoodi.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaMojoodi_CheckedChanged);
            // 
            // chkIsCalcEachKalaGheymat
            // 
            this.chkIsCalcEachKalaGheymat.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaGheymat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaGheymat.Location = new System.Drawing.Point(429, 99);
            this.chkIsCalcEachKalaGheymat.Name = "chkIsCalcEachKalaGheymat";
            this.chkIsCalcEachKalaGheymat.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaGheymat.TabIndex = 4;
            this.chkIsCalcEachKalaGheymat.Text = "Price";
            this.chkIsCalcEachKalaGheymat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaGheymat.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaGheymat.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaGheymat_CheckedChanged);
            // 
            // chkIsCalcEachKalaZaribMarjooei
            // 
            this.chkIsCalcEachKalaZaribMarjooei.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaZaribMarjooei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaZaribMarjooei.Location = new System.Drawing.Point(229, 99);
            this.chkIsCalcEachKalaZaribMarjooei.Name = "chkIsCalcEachKalaZaribMarjooei";
            this.chkIsCalcEachKalaZaribMarjooei.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaZaribMarjooei.TabIndex = 4;
            this.chkIsCalcEachKalaZaribMarjooei.Text = "Return factor";
            this.chkIsCalcEachKalaZaribMarjooei.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaZaribMarjooei.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaZaribMarjooei.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaZaribMarjooei_CheckedChanged);
            // 
            // chkIsCalcEachKalaNeedMojoodi
            // 
            this.chkIsCalcEachKalaNeedMojoodi.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaNeedMojoodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaNeedMojoodi.Location = new System.Drawing.Point(429, 131);
            this.chkIsCalcEachKalaNeedMojoodi.Name = "chkIsCalcEachKalaNeedMojoodi";
            this.chkIsCalcEachKalaNeedMojoodi.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaNeedMojoodi.TabIndex = 4;
            this.chkIsCalcEachKalaNeedMojoodi.Text = "Stock need";
            this.chkIsCalcEachKalaNeedMojoodi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaNeedMojoodi.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaNeedMojoodi.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaNeedMojoodi_CheckedChanged);
            // 
            // chkIsCalcEachKalaTedadTeori
            // 
            this.chkIsCalcEachKalaTedadTeori.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaTedadTeori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaTedadTeori.Location = new System.Drawing.Point(229, 131);
            this.chkIsCalcEachKalaTedadTeori.Name = "chkIsCalcEachKalaTedadTeori";
            this.chkIsCalcEachKalaTedadTeori.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaTedadTeori.TabIndex = 4;
            this.chkIsCalcEachKalaTedadTeori.Text = "Theoretical count";
            this.chkIsCalcEachKalaTedadTeori.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaTedadTeori.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaTedadTeori.CheckedChanged += new System.EventHandler(this.chkIsCalcByKalaTedadTeori_CheckedChanged);
            // 
            // chkIsCalcEachKalaKar
            // 
            this.chkIsCalcEachKalaKar.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaKar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaKar.Location = new System.Drawing.Point(3, 131);
            this.chkIsCalcEachKalaKar.Name = "chkIsCalcEachKalaKar";
            this.chkIsCalcEachKalaKar.Size = new System.Drawing.Size(220, 26);
            this.chkIsCalcEachKalaKar.TabIndex = 4;
            this.chkIsCalcEachKalaKar.Text = "User";
            this.chkIsCalcEachKalaKar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaKar.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaKar.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaKar_CheckedChanged);
            // 
            // chkIsCalcEachKalaUrl
            // 
            this.chkIsCalcEachKalaUrl.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaUrl.Location = new System.Drawing.Point(429, 163);
            this.chkIsCalcEachKalaUrl.Name = "chkIsCalcEachKalaUrl";
            this.chkIsCalcEachKalaUrl.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaUrl.TabIndex = 4;
            this.chkIsCalcEachKalaUrl.Text = "Url";
            this.chkIsCalcEachKalaUrl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaUrl.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaUrl.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaUrl_CheckedChanged);
            // 
            // chkIsCalcEachKalaGroohe_ID
            // 
            this.chkIsCalcEachKalaGroohe_ID.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaGroohe_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaGroohe_ID.Location = new System.Drawing.Point(229, 163);
            this.chkIsCalcEachKalaGroohe_ID.Name = "chkIsCalcEachKalaGroohe_ID";
            this.chkIsCalcEachKalaGroohe_ID.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaGroohe_ID.TabIndex = 4;
            this.chkIsCalcEachKalaGroohe_ID.Text = "Goods group";
            this.chkIsCalcEachKalaGroohe_ID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaGroohe_ID.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaGroohe_ID.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaGroohe_ID_CheckedChanged);
            // 
            // chkIsCalcEachKalaVahed2_ID
            // 
            this.chkIsCalcEachKalaVahed2_ID.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaVahed2_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaVahed2_ID.Location = new System.Drawing.Point(3, 163);
            this.chkIsCalcEachKalaVahed2_ID.Name = "chkIsCalcEachKalaVahed2_ID";
            this.chkIsCalcEachKalaVahed2_ID.Size = new System.Drawing.Size(220, 26);
            this.chkIsCalcEachKalaVahed2_ID.TabIndex = 4;
            this.chkIsCalcEachKalaVahed2_ID.Text = "Second unit";
            this.chkIsCalcEachKalaVahed2_ID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaVahed2_ID.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaVahed2_ID.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaVahed2_ID_CheckedChanged);
            // 
            // chkIsCalcEachKalaVahed3_ID
            // 
            this.chkIsCalcEachKalaVahed3_ID.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaVahed3_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaVahed3_ID.Location = new System.Drawing.Point(429, 195);
            this.chkIsCalcEachKalaVahed3_ID.Name = "chkIsCalcEachKalaVahed3_ID";
            this.chkIsCalcEachKalaVahed3_ID.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaVahed3_ID.TabIndex = 4;
            this.chkIsCalcEachKalaVahed3_ID.Text = "Third unit";
            this.chkIsCalcEachKalaVahed3_ID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaVahed3_ID.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaVahed3_ID.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaVahed3_ID_CheckedChanged);
            // 
            // chkIsCalcEachKalaGroohKala_ID
            // 
            this.chkIsCalcEachKalaGroohKala_ID.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaGroohKala_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaGroohKala_ID.Location = new System.Drawing.Point(229, 195);
            this.chkIsCalcEachKalaGroohKala_ID.Name = "chkIsCalcEachKalaGroohKala_ID";
            this.chkIsCalcEachKalaGroohKala_ID.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaGroohKala_ID.TabIndex = 11;
            this.chkIsCalcEachKalaGroohKala_ID.Text = "Goods category";
            this.chkIsCalcEachKalaGroohKala_ID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaGroohKala_ID.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaGroohKala_ID.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaGroohKala_ID_CheckedChanged);
            // 
            // chkIsCalcEachKalaDescription
            // 
            this.chkIsCalcEachKalaDescription.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaDescription.Location = new System.Drawing.Point(3, 195);
            this.chkIsCalcEachKalaDescription.Name = "chkIsCalcEachKalaDescription";
            this.chkIsCalcEachKalaDescription.Size = new System.Drawing.Size(220, 26);
            this.chkIsCalcEachKalaDescription.TabIndex = 11;
            this.chkIsCalcEachKalaDescription.Text = "Description";
            this.chkIsCalcEachKalaDescription.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaDescription.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaDescription.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaGroohKala_ID_CheckedChanged);
            // 
            // oGroohKalaProperty
            // 
            this.oGroohKalaProperty.btnText = "";
            this.oGroohKalaProperty.Changed = false;
            this.oGroohKalaProperty.ChangedGroohKala = false;
            this.tlpCalc.SetColumnSpan(this.oGroohKalaProperty, 3);
            this.oGroohKalaProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oGroohKalaProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.oGroohKalaProperty.LabelText = "Goods group";
            this.oGroohKalaProperty.lblText = "";
            this.oGroohKalaProperty.Location = new System.Drawing.Point(4, 323);
            this.oGroohKalaProperty.lstColumnsSize = new int[] { 200, 100, 30 };
            this.oGroohKalaProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oGroohKalaProperty.MyGroohKala = null;
            this.oGroohKalaProperty.Name = "oGroohKalaProperty";
            this.oGroohKalaProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.oGroohKalaProperty.Size = new System.Drawing.Size(618, 26);
            this.oGroohKalaProperty.TabIndex = 14;
            this.oGroohKalaProperty.txtText = "";
            this.oGroohKalaProperty.txtWaterMarkText = "Search";
            this.oGroohKalaProperty.Load += new System.EventHandler(this.oGroohKalaProperty_Load);
            // 
            // oVahedProperty
            // 
            this.oVahedProperty.btnText = "";
            this.oVahedProperty.Changed = false;
            this.oVahedProperty.ChangedVahed = false;
            this.tlpCalc.SetColumnSpan(this.oVahedProperty, 3);
            this.oVahedProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oVahedProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.oVahedProperty.LabelText = "Unit";
            this.oVahedProperty.lblText = "";
            this.oVahedProperty.Location = new System.Drawing.Point(4, 355);
            this.oVahedProperty.lstColumnsSize = new int[] { 200, 100, 30 };
            this.oVahedProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oVahedProperty.MyVahed = null;
            this.oVahedProperty.Name = "oVahedProperty";
            this.oVahedProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.oVahedProperty.Size = new System.Drawing.Size(618, 26);
            this.oVahedProperty.TabIndex = 15;
            this.oVahedProperty.txtText = "";
            this.oVahedProperty.txtWaterMarkText = "Search";
            this.oVahedProperty.VahedChanged += new ALSARIA.UserControls.ucVahedProperty.delVahedChanged(this.oVahedProperty_VahedChanged);
            // 
            // chkKalaOption6
            // 
            this.chkKalaOption6.CheckedVisibleControl = null;
            this.chkKalaOption6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKalaOption6.Location = new System.Drawing.Point(429, 227);
            this.chkKalaOption6.Name = "chkKalaOption6";
            this.chkKalaOption6.Size = new System.Drawing.Size(194, 26);
            this.chkKalaOption6.TabIndex = 11;
            this.chkKalaOption6.Text = "Option 6";
            this.chkKalaOption6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkKalaOption6.UseVisualStyleBackColor = true;
            this.chkKalaOption6.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaGroohKala_ID_CheckedChanged);
            // 
            // chkKalaOption4
            // 
            this.chkKalaOption4.CheckedVisibleControl = null;
            this.chkKalaOption4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKalaOption4.Location = new System.Drawing.Point(229, 227);
            this.chkKalaOption4.Name = "chkKalaOption4";
            this.chkKalaOption4.Size = new System.Drawing.Size(194, 26);
            this.chkKalaOption4.TabIndex = 11;
            this.chkKalaOption4.Text = "Option 4";
            this.chkKalaOption4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkKalaOption4.UseVisualStyleBackColor = true;
            this.chkKalaOption4.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaGroohKala_ID_CheckedChanged);
            // 
            // chkKalaOption3
            // 
            this.chkKalaOption3.CheckedVisibleControl = null;
            this.chkKalaOption3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKalaOption3.Location = new System.Drawing.Point(3, 227);
            this.chkKalaOption3.Name = "chkKalaOption3";
            this.chkKalaOption3.Size = new System.Drawing.Size(220, 26);
            this.chkKalaOption3.TabIndex = 11;
            this.chkKalaOption3.Text = "Option 3";
            this.chkKalaOption3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkKalaOption3.UseVisualStyleBackColor = true;
            this.chkKalaOption3.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaGroohKala_ID_CheckedChanged);
            // 
            // chkKalaOption2
            // 
            this.chkKalaOption2.CheckedVisibleControl = null;
            this.chkKalaOption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKalaOption2.Location = new System.Drawing.Point(429, 3);
            this.chkKalaOption2.Name = "chkKalaOption2";
            this.chkKalaOption2.Size = new System.Drawing.Size(194, 26);
            this.chkKalaOption2.TabIndex = 11;
            this.chkKalaOption2.Text = "Option 2";
            this.chkKalaOption2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkKalaOption2.UseVisualStyleBackColor = true;
            this.chkKalaOption2.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaGroohKala_ID_CheckedChanged);
            // 
            // chkKalaOption1
            // 
            this.chkKalaOption1.CheckedVisibleControl = null;
            this.chkKalaOption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKalaOption1.Location = new System.Drawing.Point(3, 99);
            this.chkKalaOption1.Name = "chkKalaOption1";
            this.chkKalaOption1.Size = new System.Drawing.Size(220, 26);
            this.chkKalaOption1.TabIndex = 4;
            this.chkKalaOption1.Text = "Option 1";
            this.chkKalaOption1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkKalaOption1.UseVisualStyleBackColor = true;
            this.chkKalaOption1.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaVahed3_ID_CheckedChanged);
            // 
            // chkIsCalcEachKalaNeedMojoodi_CheckForCalc
            // 
            this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc.CheckedVisibleControl = null;
            this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc.Location = new System.Drawing.Point(429, 291);
            this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc.Name = "chkIsCalcEachKalaNeedMojoodi_CheckForCalc";
            this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc.Size = new System.Drawing.Size(194, 26);
            this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc.TabIndex = 4;
            this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc.Text = "Check stock need in calculation";
            this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc.UseVisualStyleBackColor = true;
            this.chkIsCalcEachKalaNeedMojoodi_CheckForCalc.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaNeedMojoodiForCalc_CheckedChanged);
            // 
            // chkDefaultMarkazFaal
            // 
            this.chkDefaultMarkazFaal.CheckedVisibleControl = null;
            this.chkDefaultMarkazFaal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDefaultMarkazFaal.Location = new System.Drawing.Point(229, 291);
            this.chkDefaultMarkazFaal.Name = "chkDefaultMarkazFaal";
            this.chkDefaultMarkazFaal.Size = new System.Drawing.Size(194, 26);
            this.chkDefaultMarkazFaal.TabIndex = 2;
            this.chkDefaultMarkazFaal.Text = "Default activity center";
            this.chkDefaultMarkazFaal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkDefaultMarkazFaal.UseVisualStyleBackColor = true;
            this.chkDefaultMarkazFaal.CheckedChanged += new System.EventHandler(this.chkDefaultMarkazFaal_CheckedChanged);
            // 
            // chkKalaOption7
            // 
            this.chkKalaOption7.CheckedVisibleControl = null;
            this.chkKalaOption7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKalaOption7.Location = new System.Drawing.Point(3, 291);
            this.chkKalaOption7.Name = "chkKalaOption7";
            this.chkKalaOption7.Size = new System.Drawing.Size(220, 26);
            this.chkKalaOption7.TabIndex = 2;
            this.chkKalaOption7.Text = "Option 7";
            this.chkKalaOption7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkKalaOption7.UseVisualStyleBackColor = true;
            this.chkKalaOption7.CheckedChanged += new System.EventHandler(this.chkDefaultMarkazFaal_CheckedChanged);
            // 
            // chkKalaOption5
            // 
            this.chkKalaOption5.CheckedVisibleControl = null;
            this.chkKalaOption5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKalaOption5.Location = new System.Drawing.Point(429, 259);
            this.chkKalaOption5.Name = "chkKalaOption5";
            this.chkKalaOption5.Size = new System.Drawing.Size(194, 26);
            this.chkKalaOption5.TabIndex = 11;
            this.chkKalaOption5.Text = "Option 5";
            this.chkKalaOption5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkKalaOption5.UseVisualStyleBackColor = true;
            this.chkKalaOption5.CheckedChanged += new System.EventHandler(this.chkIsCalcEachKalaGroohKala_ID_CheckedChanged);
            // 
            // tpGeneral
            // 
            this.tpGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tpGeneral.Controls.Add(this.tlpGeneral);
            this.tpGeneral.Location = new System.Drawing.Point(4, 23);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(632, 413);
            this.tpGeneral.TabIndex = 1;
            this.tpGeneral.Text = "General";
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 3;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGeneral.Controls.Add(this.lblSabadKala, 0, 1);
            this.tlpGeneral.Controls.Add(this.lblTab, 0, 0);
            this.tlpGeneral.Controls.Add(this.cmbTab, 1, 0);
            this.tlpGeneral.Controls.Add(this.cmbSabadKala, 1, 1);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(3, 3);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 3;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneral.Size = new System.Drawing.Size(626, 407);
            this.tlpGeneral.TabIndex = 7;
            // 
            // lblSabadKala
            // 
            this.lblSabadKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSabadKala.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSabadKala.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSabadKala.Location = new System.Drawing.Point(429, 34);
            this.lblSabadKala.Name = "lblSabadKala";
            this.lblSabadKala.Size = new System.Drawing.Size(194, 34);
            this.lblSabadKala.TabIndex = 21;
            this.lblSabadKala.Text = "Goods basket";
            this.lblSabadKala.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTab
            // 
            this.lblTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTab.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTab.Location = new System.Drawing.Point(429, 0);
            this.lblTab.Name = "lblTab";
            this.lblTab.Size = new System.Drawing.Size(194, 34);
            this.lblTab.TabIndex = 19;
            this.lblTab.Text = "Default tab";
            this.lblTab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTab
            // 
            this.cmbTab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTab.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbTab.FormattingEnabled = true;
            this.cmbTab.Items.AddRange(new object[] {
            "Tab 1",
            "Tab 2",
            "Tab 3"});
            this.cmbTab.Location = new System.Drawing.Point(229, 3);
            this.cmbTab.Name = "cmbTab";
            this.cmbTab.Size = new System.Drawing.Size(194, 24);
            this.cmbTab.TabIndex = 20;
            // 
            // cmbSabadKala
            // 
            this.cmbSabadKala.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSabadKala.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSabadKala.FormattingEnabled = true;
            this.cmbSabadKala.Items.AddRange(new object[] {
            "Basket 1",
            "Basket 2",
            "Basket 3"});
            this.cmbSabadKala.Location = new System.Drawing.Point(229, 37);
            this.cmbSabadKala.Name = "cmbSabadKala";
            this.cmbSabadKala.Size = new System.Drawing.Size(194, 24);
            this.cmbSabadKala.TabIndex = 22;
            this.cmbSabadKala.SelectedIndexChanged += new System.EventHandler(this.cmbSabadKala_SelectedIndexChanged);
            // 
            // tpConfig
            // 
            this.tpConfig.BackColor = System.Drawing.SystemColors.Control;
            this.tpConfig.Controls.Add(this.tlpConfig);
            this.tpConfig.Location = new System.Drawing.Point(4, 23);
            this.tpConfig.Name = "tpConfig";
            this.tpConfig.Size = new System.Drawing.Size(632, 413);
            this.tpConfig.TabIndex = 2;
            this.tpConfig.Text = "Config";
            // 
            // tlpConfig
            // 
            this.tlpConfig.ColumnCount = 3;
            this.tlpConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpConfig.Controls.Add(this.cmbConfig, 1, 0);
            this.tlpConfig.Controls.Add(this.lblConfig, 0, 0);
            this.tlpConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpConfig.Location = new System.Drawing.Point(0, 0);
            this.tlpConfig.Name = "tlpConfig";
            this.tlpConfig.RowCount = 5;
            this.tlpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpConfig.Size = new System.Drawing.Size(632, 413);
            this.tlpConfig.TabIndex = 6;
            // 
            // cmbConfig
            // 
            this.cmbConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConfig.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbConfig.FormattingEnabled = true;
            this.cmbConfig.Items.AddRange(new object[] {
            "Mode 1",
            "Mode 2"});
            this.cmbConfig.Location = new System.Drawing.Point(235, 3);
            this.cmbConfig.Name = "cmbConfig";
            this.cmbConfig.Size = new System.Drawing.Size(194, 26);
            this.cmbConfig.TabIndex = 19;
            this.cmbConfig.Tag = "True";
            this.cmbConfig.SelectedIndexChanged += new System.EventHandler(this.cmbConfig_SelectedIndexChanged);
            // 
            // lblConfig
            // 
            this.lblConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConfig.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblConfig.Location = new System.Drawing.Point(435, 0);
            this.lblConfig.Name = "lblConfig";
            this.lblConfig.Size = new System.Drawing.Size(194, 34);
            this.lblConfig.TabIndex = 18;
            this.lblConfig.Text = "Config";
            this.lblConfig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucKala
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.pnlHeader);
            this.Name = "ucKala";
            this.Load += new System.EventHandler(this.ucKala_Load);
            this.pnlHeader.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tpCalc.ResumeLayout(false);
            this.tlpCalc.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tlpGeneral.ResumeLayout(false);
            this.tpConfig.ResumeLayout(false);
            this.tlpConfig.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Header strip docked to the top at a height of 40, above tabMain, which fills the
        /// remaining space.
        /// </summary>
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private ALSARIA.Controls.sTabPage tabMain;
        private System.Windows.Forms.TabPage tpCalc;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.TabPage tpConfig;
        private System.Windows.Forms.TableLayoutPanel tlpConfig;
        private System.Windows.Forms.Label lblConfig;
        /// <summary>
        /// Its SelectedIndex is what the "Config" setting stores and restores.
        /// </summary>
        private ALSARIA.Controls.sComboBox cmbConfig;
        private System.Windows.Forms.TableLayoutPanel tlpCalc;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaTedadForooshMah;
        private ALSARIA.Controls.sCheckBox chkDefaultMarkazFaal;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachMarkazFaal;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKala;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaName;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaLastDKharid;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaZaribJozeii;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaIDX;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaMojoodi;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaGheymat;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaZaribMarjooei;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaNeedMojoodi_CheckForCalc;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaNeedMojoodi;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaTedadTeori;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaKar;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaUrl;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaGroohe_ID;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaVahed2_ID;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaVahed3_ID;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaGroohKala_ID;
        private System.Windows.Forms.Label lblTab;
        /// <summary>
        /// Its SelectedIndex, from 0 to 2, is saved as MarkazFaal_TabLastSelectedIndex; no change
        /// handler is attached to it.
        /// </summary>
        private ALSARIA.Controls.sComboBox cmbTab;
        private ALSARIA.Controls.sCheckBox chkIsCalcEachKalaDescription;
        private ALSARIA.Controls.sCheckBox chkKalaOption1;
        private System.Windows.Forms.Label lblSabadKala;
        /// <summary>
        /// Bound in ucKala_Load to the domain list, with Dom_Code as its value and Det_Name as its
        /// display text.
        /// </summary>
        private ALSARIA.Controls.sComboBox cmbSabadKala;
        /// <summary>
        /// Its MyGroohKala is saved as an ID and restored through GroohKalaBll.GetByID.
        /// </summary>
        private ALSARIA.UserControls.ucGroohKalaProperty oGroohKalaProperty;
        /// <summary>
        /// Its MyVahed is saved as an ID and restored through VahedBll.GetByID; its VahedChanged
        /// event sets Changed.
        /// </summary>
        private ALSARIA.UserControls.ucVahedProperty oVahedProperty;
        private ALSARIA.Controls.sCheckBox chkKalaOption2;
        private ALSARIA.Controls.sCheckBox chkKalaOption6;
        private ALSARIA.Controls.sCheckBox chkKalaOption4;
        private ALSARIA.Controls.sCheckBox chkKalaOption3;
        private ALSARIA.Controls.sCheckBox chkKalaOption7;
        private ALSARIA.Controls.sCheckBox chkKalaOption5;

        #endregion
    }
}
