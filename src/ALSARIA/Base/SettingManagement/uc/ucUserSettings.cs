/*
 * Shows, edits and stores one user's interface preferences: check boxes, radio buttons, preview
 * controls whose fonts and colours stand for the chosen values, a sample grid, and two paths.
 * ucUserSettings_Load reads each key through SettingStatic.GetUserSetting and pushes the value
 * into its control. The event handlers change only those controls and the two path fields, and set
 * the inherited Changed flag. SaveSettings reads the same controls back and writes one Setting
 * record per key through a single data context. Each key must map to the same control on both
 * sides, and some booleans are stored inverted on both sides.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Static;
using ALSARIA.Utility;
using Types = ALSARIA.Utility.Types;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucUserSettings : ALSARIA.Controls.ucBase
    {

        #region Fields (2)


        /// <summary>
        /// Path picked with btnBrowse or loaded from EXPORT_DIR_NAME; it stays null until one of
        /// them sets it, and SaveSettings writes it as it stands.
        /// </summary>
        private string FilePath;
        /// <summary>
        /// Folder picked with btnBrowse1 or loaded from IMPORT_DIR_NAME; it is kept even when the
        /// folder check in btnBrowse1_Click finds no matching files.
        /// </summary>
        private string FormsPath;



        #endregion Fields


        #region Constructors (1)


        /// <summary>
        /// Builds the controls and wires their handlers; the stored preferences are applied later
        /// by ucUserSettings_Load, so the designer values are what a user sees when none are
        /// stored.
        /// </summary>
        public ucUserSettings()
        {
            // Designer state set here is the baseline: every font-default box checked with its
            // font button disabled, both grid panels disabled, rdClassic, rdGlassy and
            // rdFocusCurser selected, and numPadding at 30.
            InitializeComponent();

        }




        #endregion Constructors
        #region Methods (41)


        // Public Methods (1) 

        public override bool SaveSettings()
        {
            // One SettingStatic and one data context serve every save in this method, so all
            // records go through the same context; the method returns true once the last call
            // finishes, and an exception from any SaveSetting call leaves the method before the
            // rest are written.
            SettingStatic s = new SettingStatic();
            using (HesabdariDBDataContext db = GetDb())
            {
                // Records up to PANEL_COLOR1 share a shape: the current user's ID in Kar_ID, an
                // empty FormName, group "UI" and IsPublic false, so each key is per user; only the
                // key, the Tag and the value read from one control differ.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "SHOW_MORE_INFO",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = "Field-SHOW_MORE_INFO",
                    Value = chkMoreInfo.Checked.ToString(),
                }, db);

                // Writes the literal strings "True" or "False", the same text bool.ToString()
                // gives, because the load path compares this value with "True" exactly instead of
                // parsing it.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "FOCUS_CURSOR_NEW_FORM",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = "Field-FOCUS_CURSOR",
                    Value = chkClearText.Checked ? "True" : "False",
                }, db);

                // rdFocusCurser and rdGridFocus share one group, so saving rdFocusCurser alone is
                // enough: "False" means grid focus, and on load any value other than exactly
                // "True" selects rdGridFocus.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "UI_LAYOUT_MODE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = rdFocusCurser.Checked ? "True" : "False",
                }, db);

                // From here the key names do not follow the control names, for example
                // SHOW_PIC_IN_TITLE holds chkMainFormMenuDefault; ucUserSettings_Load reads each
                // key back into the same control, so a change to one side needs the same change to
                // the other.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "SHOW_PIC_IN_TITLE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = chkMainFormMenuDefault.Checked.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "SHOW_TITLE_BAR",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = chkFormsNameDefault.Checked.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "MAXIMODE_SCREEN_BOOL",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = chkLeftMenuDefault.Checked.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "TOP_MENU_ICON",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = chkSubMenuDefault.Checked.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "HELP_TOOL_TIP",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = chkFormTitleDefault.Checked.ToString(),
                }, db);

                // Last of the six default-font check boxes; when one is checked, its handler
                // disables the matching font button, so the preview keeps the font last loaded or
                // picked.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "FORM_LABEL_FONT_DEFAULT",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = chkFormLabelDefault.Checked.ToString(),
                }, db);

                // Each preview control's font is stored as three keys, name, size and bold, and
                // the load path rebuilds a Font from them; italic, underline and any other style
                // bit is not stored and is lost on reload.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "MAIN_FORM_MENU_FONT_NAME",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = txtMainFormMenu.Font.Name,
                }, db);

                // Font.Size is a float in points, so 11.25 is stored as "11.25" under a culture
                // that uses a period, and the load path turns it back into a float with
                // Types.ToFloat.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "MAIN_FORM_MENU_FONT_SIZE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = txtMainFormMenu.Font.Size.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "MAIN_FORM_MENU_FONT_BOLD",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = txtMainFormMenu.Font.Bold.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "FORMS_NAME_FONT_NAME",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = txtFormsName.Font.Name,
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "FORMS_NAME_FONT_SIZE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = txtFormsName.Font.Size.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "FORMS_NAME_FONT_BOLD",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = txtFormsName.Font.Bold.ToString(),
                }, db);

                // The left-menu, sub-menu, form-title and form-label triples below follow the same
                // name, size, bold pattern; their defaults on load differ, so change both sides
                // together.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "LEFT_MENU_FONT_NAME",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = lblLeftMenu.Font.Name,
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "LEFT_MENU_FONT_SIZE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = lblLeftMenu.Font.Size.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "LEFT_MENU_FONT_BOLD",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = lblLeftMenu.Font.Bold.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "SUB_MENU_FONT_NAME",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = btnSubMenu.Font.Name,
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "SUB_MENU_FONT_SIZE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = btnSubMenu.Font.Size.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "SUB_MENU_FONT_BOLD",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = btnSubMenu.Font.Bold.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "FORM_TITLE_FONT_NAME",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = lblFormTitle.Font.Name,
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "FORM_TITLE_FONT_SIZE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = lblFormTitle.Font.Size.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "FORM_TITLE_FONT_BOLD",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = lblFormTitle.Font.Bold.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "FORM_LABEL_FONT_NAME",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = lblFormLabel.Font.Name,
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "FORM_LABEL_FONT_SIZE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = lblFormLabel.Font.Size.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "FORM_LABEL_FONT_BOLD",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = lblFormLabel.Font.Bold.ToString(),
                }, db);
                // Stored inverted: a checked chkGridLightSetting writes "False", and the load path
                // negates the parsed value again, so the box comes back in the state it was saved
                // in.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "ENABLE_GRID_LIGHT_SETTING",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = (!chkGridLightSetting.Checked).ToString(),
                }, db);

                // Colours are stored as the signed 32-bit ARGB integer in text, alpha included;
                // opaque red gives 0xFFFF0000, stored as "-65536", and Color.FromArgb(-65536)
                // rebuilds it.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_COLUMN_BACK_COLOR",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.BackColor.ToArgb().ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_COLUMN_FORE_COLOR",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.ForeColor.ToArgb().ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_BODY_BACK_COLOR",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.DefaultCellStyle.BackColor.ToArgb().ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_BODY_FORE_COLOR",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.DefaultCellStyle.ForeColor.ToArgb().ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_BODY_SELECT_BACK_COLOR",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.DefaultCellStyle.SelectionBackColor.ToArgb().ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_BODY_SELECT_FORE_COLOR",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.DefaultCellStyle.SelectionForeColor.ToArgb().ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_BODY_TWO_COLOR_BACK",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.BackColor.ToArgb().ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_BODY_TWO_COLOR_FORE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.ForeColor.ToArgb().ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_BODY_TWO_COLOR_BACK_SELECT_BACK",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.SelectionBackColor.ToArgb().ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_BODY_TWO_COLOR_FORE_SELECT_FORE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.SelectionForeColor.ToArgb().ToString(),
                }, db);

                // Inverted like ENABLE_GRID_LIGHT_SETTING: a checked chkGridFontLightSetting is
                // saved as "False", and the load path applies the same negation.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_COLUMN_FONT_ENABLE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = (!chkGridFontLightSetting.Checked).ToString(),
                }, db);

                // Grid fonts store the name, the Bold flag (under a *_STYLE key) and the size; the
                // key order here differs from the menu fonts, but each key is independent.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_COLUMN_FONT_NAME",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.Font.Name,
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_COLUMN_FONT_STYLE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.Font.Bold.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_COLUMN_FONT_SIZE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.Font.Size.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_BODY_FONT_NAME",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.DefaultCellStyle.Font.Name,
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_BODY_FONT_STYLE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.DefaultCellStyle.Font.Bold.ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "GRID_BODY_FONT_SIZE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = dgvVahedShomaresh.DefaultCellStyle.Font.Size.ToString(),
                }, db);

                // Sticky-form colour is stored as ARGB text like the grid colours; the load path
                // restores it with Color.FromArgb.
                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "STICKY_FORM",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = PicBackGroundShow.BackColor.ToArgb().ToString(),
                }, db);

                s.SaveSetting(new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = string.Empty,
                    Name = "CHK_ENABLE_STICKY_FORM",
                    Gorooh = "UI",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = chkEnableStickyForms.Checked.ToString(),
                }, db);

                // From here on, records set only Name, Gorooh, IsPublic and Value; Kar_ID,
                // FormName and Tag are left at their defaults.
                s.SaveSetting(new Setting
                {
                    Name = "IS_CLASSIC_UI_MODE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Value = rdClassic.Checked.ToString(),
                }, db);

                // Falls through the radio buttons in a fixed order and writes the ColorSchemeStyle
                // value as an integer string; when none of Glassy, AeroGlass or BlendGlass is
                // checked it writes Original, even if rdOriginal is unchecked too.
                s.SaveSetting(new Setting
                {
                    Name = "DESIGN_THEME_STYLE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Value = rdGlassy.Checked ? ((int)ColorSchemeStyle.Glassy).ToString()
                           : rdAeroGlass.Checked ? ((int)ColorSchemeStyle.AeroGlass).ToString()
                           : rdBlendGlass.Checked ? ((int)ColorSchemeStyle.BlendGlass).ToString() : ((int)ColorSchemeStyle.Original).ToString(),
                }, db);

                // FilePath is written as is; it can be null when no value was loaded and btnBrowse
                // was never confirmed.
                s.SaveSetting(new Setting
                {
                    Name = "EXPORT_DIR_NAME",
                    Gorooh = "UI",
                    IsPublic = false,
                    Value = FilePath
                }, db);

                // Indexes 0 to 2 are written as the same digit, and every other index, including 3
                // and -1 when nothing is selected, becomes "3"; the load path maps "0" to "3" back
                // to indexes and anything else to 0.
                s.SaveSetting(new Setting
                {
                    Name = "ORIGINAL_THEME_STYLE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Value = cmbOriginalStyle.SelectedIndex == 0 ? "0"
                           : cmbOriginalStyle.SelectedIndex == 1 ? "1"
                           : cmbOriginalStyle.SelectedIndex == 2 ? "2" : "3",
                }, db);

                // FormsPath is saved whether or not btnBrowse1 found matching files in that
                // folder.
                s.SaveSetting(new Setting
                {
                    Name = "IMPORT_DIR_NAME",
                    Gorooh = "UI",
                    IsPublic = false,
                    Value = FormsPath
                }, db);

                // numPadding is a decimal, so a value of 30 is stored as "30"; the load path reads
                // it with Types.ToInt, and the change handler keeps it at 1 or above.
                s.SaveSetting(new Setting
                {
                    Name = "ROW_SPACE_BTN_PRICE",
                    Gorooh = "UI",
                    IsPublic = false,
                    Value = numPadding.Value.ToString(),
                }, db);

                // Colour of the pctBackColor1 preview, stored as ARGB text; the value is written
                // even when classic mode disables pnlModern.
                s.SaveSetting(new Setting
                {
                    Name = "PANEL_COLOR1",
                    Gorooh = "UI",
                    IsPublic = false,
                    Value = pctBackColor1.BackColor.ToArgb().ToString(),
                }, db);


            }
            // The result does not depend on the values written; shown code has no path that
            // returns false.
            return true;
        }



        // Private Methods (40) 

        private void chkLeftMenuDefault_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
            // Same pattern for all six font-default boxes: checking one disables its font button
            // and unchecking enables it; designer state has every box checked and every button
            // disabled.
            btnLeftMenuFont.Enabled = !chkLeftMenuDefault.Checked;
        }

        private void chkFormTitleDefault_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
            // Disables btnFormTitleFont while its default box is checked, mirroring the other five
            // default-font handlers.
            btnFormTitleFont.Enabled = !chkFormTitleDefault.Checked;
        }

        private void chkFormLabelDefault_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
            btnFormLabelFont.Enabled = !chkFormLabelDefault.Checked;
        }

        private void chkFormsNameDefault_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
            btnFormsNameFont.Enabled = !chkFormsNameDefault.Checked;
        }

        private void chkMainFormMenuDefault_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
            btnMainFormMenuFont.Enabled = !chkMainFormMenuDefault.Checked;
        }

        private void chkSubMenuDefault_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
            btnSubMenuFont.Enabled = !chkSubMenuDefault.Checked;
        }

        private void btnLeftMenuFont_Click(object sender, EventArgs e)
        {
            // All font buttons share fontDialog1, whose designer limits allow only sizes from 8 to
            // 16 points; the dialog is not preset to the current preview font, so it opens with
            // whatever font was last chosen.
            DialogResult Dr = fontDialog1.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                // Changed is set only when the user confirms; cancelling leaves both the preview
                // font and the flag untouched.
                Changed = true;

                // The preview control's font is the value store: SaveSettings reads
                // lblLeftMenu.Font back, so nothing else needs updating here.
                lblLeftMenu.Font = fontDialog1.Font;
            }
        }

        private void btnFormTitleFont_Click(object sender, EventArgs e)
        {
            DialogResult Dr = fontDialog1.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                Changed = true;

                // lblFormTitle's font is what SaveSettings reads under the FORM_TITLE_FONT_* keys.
                lblFormTitle.Font = fontDialog1.Font;
            }
        }

        private void btnFormLabelFont_Click(object sender, EventArgs e)
        {
            DialogResult Dr = fontDialog1.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                Changed = true;

                // lblFormLabel's font feeds the FORM_LABEL_FONT_* keys.
                lblFormLabel.Font = fontDialog1.Font;
            }
        }

        private void btnFormsNameFont_Click(object sender, EventArgs e)
        {
            DialogResult Dr = fontDialog1.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                Changed = true;

                // txtFormsName's font feeds the FORMS_NAME_FONT_* keys.
                txtFormsName.Font = fontDialog1.Font;
            }
        }

        private void btnMainFormMenuFont_Click(object sender, EventArgs e)
        {
            DialogResult Dr = fontDialog1.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                Changed = true;

                // txtMainFormMenu's font feeds the MAIN_FORM_MENU_FONT_* keys.
                txtMainFormMenu.Font = fontDialog1.Font;
            }
        }

        private void btnSubMenuFont_Click(object sender, EventArgs e)
        {
            DialogResult Dr = fontDialog1.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                Changed = true;

                // btnSubMenu is a preview button only; its font feeds the SUB_MENU_FONT_* keys.
                btnSubMenu.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Runs once when the control loads: it fills the speed label and the sample grid, then
        /// reads every stored key and pushes it into its control. A missing key (null record)
        /// leaves the designer value. Setting control values here raises their change handlers, and
        /// some of those set Changed, so the flag can already be true when loading ends.
        /// </summary>
        private void ucUserSettings_Load(object sender, EventArgs e)
        {
            // The label's own text is used as the format string, so its {0} placeholder receives
            // one of four fixed speed labels, and an empty string for any other SystemSpeed value.
            var dlsSpeed = SystemSpeedChecker.GetSystemSpeed();
            lblNeedSpeed.Text = string.Format(lblNeedSpeed.Text, dlsSpeed == SystemSpeed.Slow ? "کند" : dlsSpeed == SystemSpeed.Medium ? "متوسط" : dlsSpeed == SystemSpeed.Fast ? "سریع" : dlsSpeed == SystemSpeed.VeryFast ? "بسیار سریع" : "");
            using (HesabdariDBDataContext db = GetDb())
            {
                //واحد شمارش
                dgvVahedShomaresh.DataSource = new VahedBll(UserStatic.CurrentUser).GetAll(db);
                // Header texts are set only when data binding produced columns; an empty result
                // from GetAll leaves the grid without columns and skips this step.
                if (dgvVahedShomaresh.ColumnCount > 0)
                {
                    dgvVahedShomaresh.Columns[0].HeaderText = "نام واحد";
                    dgvVahedShomaresh.Columns[1].HeaderText = "عنوان واحد";
                }

                // Every lookup below passes the key, an empty form name, a group (empty, or "UI" for
                // the grid keys) and the same data context, and returns null when nothing is stored
                // for that key.
                SettingStatic ss = new SettingStatic();

                Setting s = ss.GetUserSetting("SHOW_MORE_INFO", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // s.Value is already text; Types.ToBool turns it into the check state.
                    chkMoreInfo.Checked =  Types.ToBool(s.Value.ToString());
                }

                s = ss.GetUserSetting("FOCUS_CURSOR_NEW_FORM", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // Exact comparison: only the text "True" checks the box, and any other stored
                    // text unchecks it.
                    chkClearText.Checked = s.Value == "True";
                }

                s = ss.GetUserSetting("UI_LAYOUT_MODE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // Checking one radio button of the pair clears the other, so setting just one
                    // side is enough to show the stored mode.
                    if (s.Value == "True")
                    {
                        rdFocusCurser.Checked = true;
                    }
                    else
                    {
                        rdGridFocus.Checked = true;
                    }
                }

                s = ss.GetUserSetting("SHOW_PIC_IN_TITLE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // Read back into the same control SaveSettings takes it from
                    // (SHOW_PIC_IN_TITLE pairs with chkMainFormMenuDefault); setting Checked also
                    // runs that box's handler, which enables or disables its font button.
                    chkMainFormMenuDefault.Checked = Types.ToBool(s.Value);
                }

                s = ss.GetUserSetting("SHOW_TITLE_BAR", string.Empty, string.Empty, db);
                if (s != null)
                {
                    chkFormsNameDefault.Checked = Types.ToBool(s.Value);
                }

                s = ss.GetUserSetting("MAXIMODE_SCREEN_BOOL", string.Empty, string.Empty, db);
                if (s != null)
                {
                    chkLeftMenuDefault.Checked = Types.ToBool(s.Value);
                }

                s = ss.GetUserSetting("TOP_MENU_ICON", string.Empty, string.Empty, db);
                if (s != null)
                {
                    chkSubMenuDefault.Checked = Types.ToBool(s.Value);
                }

                s = ss.GetUserSetting("HELP_TOOL_TIP", string.Empty, string.Empty, db);
                if (s != null)
                {
                    chkFormTitleDefault.Checked =Types.ToBool(s.Value) ;
                }

                s = ss.GetUserSetting("FORM_LABEL_FONT_DEFAULT", string.Empty, string.Empty, db);
                if (s != null)
                {
                    chkFormLabelDefault.Checked = Types.ToBool(s.Value);
                }

                // These three buffers are not cleared between the font groups below, so a key
                // missing for one element keeps the value read for the element before it.
                string vFontName = string.Empty;
                string vFontSize = string.Empty;
                string vFontBold = string.Empty;

                s = ss.GetUserSetting("MAIN_FORM_MENU_FONT_NAME", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontName = s.Value;
                }

                s = ss.GetUserSetting("MAIN_FORM_MENU_FONT_SIZE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontSize = s.Value;
                }

                s = ss.GetUserSetting("MAIN_FORM_MENU_FONT_BOLD", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontBold = s.Value;
                }
                // Blank name falls back to the control's DefaultFont name, blank size to 11
                // points, and Bold applies only when the stored flag parses true; stored size "12"
                // and bold "False" give a 12-point regular font under the stored name.
                txtMainFormMenu.Font = new System.Drawing.Font(Types.IsNull(vFontName) ? DefaultFont.Name : vFontName, (Types.IsNull(vFontSize) ? 11 : Types.ToFloat(vFontSize)), Types.ToBool(vFontBold) ? FontStyle.Bold : FontStyle.Regular);

                s = ss.GetUserSetting("FORMS_NAME_FONT_NAME", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontName = s.Value;
                }

                s = ss.GetUserSetting("FORMS_NAME_FONT_SIZE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontSize = s.Value;
                }

                s = ss.GetUserSetting("FORMS_NAME_FONT_BOLD", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontBold = s.Value;
                }
                // Same fallback as above for the forms-name preview: default name, 11 points, Bold
                // only when the flag parses true.
                txtFormsName.Font = new System.Drawing.Font(Types.IsNull(vFontName) ? DefaultFont.Name : vFontName, Types.IsNull(vFontSize) ? 11 : Types.ToFloat(vFontSize), Types.ToBool(vFontBold) ? FontStyle.Bold : FontStyle.Regular);


                s = ss.GetUserSetting("LEFT_MENU_FONT_NAME", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontName = s.Value;
                }

                s = ss.GetUserSetting("LEFT_MENU_FONT_SIZE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontSize = s.Value;
                }

                s = ss.GetUserSetting("LEFT_MENU_FONT_BOLD", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontBold = s.Value;
                }
                // Left-menu preview uses the same fallbacks as the two above.
                lblLeftMenu.Font = new System.Drawing.Font(Types.IsNull(vFontName) ? DefaultFont.Name : vFontName, Types.IsNull(vFontSize) ? 11 : Types.ToFloat(vFontSize), Types.ToBool(vFontBold) ? FontStyle.Bold : FontStyle.Regular);

                s = ss.GetUserSetting("SUB_MENU_FONT_NAME", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontName = s.Value;
                }

                s = ss.GetUserSetting("SUB_MENU_FONT_SIZE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontSize = s.Value;
                }

                s = ss.GetUserSetting("SUB_MENU_FONT_BOLD", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // A present but empty bold value becomes "True", so the sub-menu preview turns
                    // bold by default, matching its bold designer font.
                    vFontBold = Types.IsNull(s.Value) ? "True" : s.Value;
                }
                // Sub-menu size falls back to 8 points instead of 11.
                btnSubMenu.Font = new System.Drawing.Font(Types.IsNull(vFontName) ? DefaultFont.Name : vFontName, Types.IsNull(vFontSize) ? 8 : Types.ToFloat(vFontSize), Types.ToBool(vFontBold) ? FontStyle.Bold : FontStyle.Regular);

                s = ss.GetUserSetting("FORM_TITLE_FONT_NAME", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontName = s.Value;
                }

                s = ss.GetUserSetting("FORM_TITLE_FONT_SIZE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontSize = s.Value;
                }

                s = ss.GetUserSetting("FORM_TITLE_FONT_BOLD", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // Like the sub-menu, a present but empty bold value for the form title becomes
                    // "True".
                    vFontBold = Types.IsNull(s.Value) ? "True" : s.Value;
                }
                // Form-title size falls back to 9 points.
                lblFormTitle.Font = new System.Drawing.Font(Types.IsNull(vFontName) ? DefaultFont.Name : vFontName, Types.IsNull(vFontSize) ? 9 : Types.ToFloat(vFontSize), Types.ToBool(vFontBold) ? FontStyle.Bold : FontStyle.Regular);

                s = ss.GetUserSetting("FORM_LABEL_FONT_NAME", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontName = s.Value;
                }

                s = ss.GetUserSetting("FORM_LABEL_FONT_SIZE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    vFontSize = s.Value;
                }

                s = ss.GetUserSetting("FORM_LABEL_FONT_BOLD", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // For form labels a present but empty bold value stays empty, so the font is
                    // regular unless the stored flag parses true.
                    vFontBold = Types.IsNull(s.Value) ? "" : s.Value;
                }
                // Form-label size falls back to 8 points.
                lblFormLabel.Font = new System.Drawing.Font(Types.IsNull(vFontName) ? DefaultFont.Name : vFontName, Types.IsNull(vFontSize) ? 8 : Types.ToFloat(vFontSize), Types.ToBool(vFontBold) ? FontStyle.Bold : FontStyle.Regular);

                s = ss.GetUserSetting("GRID_COLUMN_FONT_ENABLE", string.Empty, "UI", db);
                if (s != null)
                {
                    // Negated because SaveSettings stores the inverse of this box; the box's
                    // handler then enables pnlGridFonts only when the box ends up unchecked.
                    chkGridFontLightSetting.Checked = !Types.ToBool(s.Value);
                }

                s = ss.GetUserSetting("ENABLE_GRID_LIGHT_SETTING", string.Empty, "UI", db);
                if (s != null)
                {
                    // Same inversion for the colour box; its handler enables pnlGridColors only
                    // when the box ends up unchecked.
                    chkGridLightSetting.Checked = !Types.ToBool(s.Value);
                }

                // Grid colours and fonts go back into the same cell styles SaveSettings reads, from
                // the "UI" group it writes them in; a missing key keeps the designer value.
                dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.BackColor = GetStoredColor(ss, db, "GRID_COLUMN_BACK_COLOR", dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.BackColor);
                dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.ForeColor = GetStoredColor(ss, db, "GRID_COLUMN_FORE_COLOR", dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.ForeColor);
                dgvVahedShomaresh.DefaultCellStyle.BackColor = GetStoredColor(ss, db, "GRID_BODY_BACK_COLOR", dgvVahedShomaresh.DefaultCellStyle.BackColor);
                dgvVahedShomaresh.DefaultCellStyle.ForeColor = GetStoredColor(ss, db, "GRID_BODY_FORE_COLOR", dgvVahedShomaresh.DefaultCellStyle.ForeColor);
                dgvVahedShomaresh.DefaultCellStyle.SelectionBackColor = GetStoredColor(ss, db, "GRID_BODY_SELECT_BACK_COLOR", dgvVahedShomaresh.DefaultCellStyle.SelectionBackColor);
                dgvVahedShomaresh.DefaultCellStyle.SelectionForeColor = GetStoredColor(ss, db, "GRID_BODY_SELECT_FORE_COLOR", dgvVahedShomaresh.DefaultCellStyle.SelectionForeColor);
                dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.BackColor = GetStoredColor(ss, db, "GRID_BODY_TWO_COLOR_BACK", dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.BackColor);
                dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.ForeColor = GetStoredColor(ss, db, "GRID_BODY_TWO_COLOR_FORE", dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.ForeColor);
                dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.SelectionBackColor = GetStoredColor(ss, db, "GRID_BODY_TWO_COLOR_BACK_SELECT_BACK", dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.SelectionBackColor);
                dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.SelectionForeColor = GetStoredColor(ss, db, "GRID_BODY_TWO_COLOR_FORE_SELECT_FORE", dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.SelectionForeColor);
                dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.Font = GetStoredGridFont(ss, db, "GRID_COLUMN_FONT", dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.Font);
                dgvVahedShomaresh.DefaultCellStyle.Font = GetStoredGridFont(ss, db, "GRID_BODY_FONT", dgvVahedShomaresh.DefaultCellStyle.Font);

                s = ss.GetUserSetting("CHK_ENABLE_STICKY_FORM", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // Setting this box also runs its handler, which leaves btnStickyColor enabled
                    // only while the box is unchecked.
                    chkEnableStickyForms.Checked = Types.ToBool(s.Value);
                }

                s = ss.GetUserSetting("STICKY_FORM", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // Rebuilds the colour from the stored ARGB integer, alpha included.
                    PicBackGroundShow.BackColor = Color.FromArgb(Types.ToInt(s.Value));
                }

                s = ss.GetUserSetting("IS_CLASSIC_UI_MODE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // rdModern is set as the opposite of rdClassic, so a stored value that is not
                    // true selects modern mode.
                    rdClassic.Checked = Types.IsTrue(s.Value);
                    rdModern.Checked = !rdClassic.Checked;
                    // Called directly because CheckedChanged does not fire when the stored mode
                    // equals the designer default; this keeps pnlClassic and pnlModern enabled to
                    // match the buttons either way.
                    rd_UIMode_CheckedChanged(null, null);
                }

                s = ss.GetUserSetting("DESIGN_THEME_STYLE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // Each button is set by its own comparison; if the stored number matches none
                    // of the four, all end up unchecked and SaveSettings would then write
                    // Original.
                    rdBlendGlass.Checked = s.Value.Equals(((int)ColorSchemeStyle.BlendGlass).ToString());
                    rdGlassy.Checked = s.Value.Equals(((int)ColorSchemeStyle.Glassy).ToString());
                    rdAeroGlass.Checked = s.Value.Equals(((int)ColorSchemeStyle.AeroGlass).ToString());
                    rdOriginal.Checked = s.Value.Equals(((int)ColorSchemeStyle.Original).ToString());
                    // Called directly so the Original and BlendGlass panels and browse buttons
                    // match the loaded theme even when no CheckedChanged event fired.
                    rd_Theme_CheckedChanged(null, null);
                }

                s = ss.GetUserSetting("EXPORT_DIR_NAME", string.Empty, string.Empty, db);
                if (s != null)
                {
                    FilePath = s.Value;
                }

                s = ss.GetUserSetting("ORIGINAL_THEME_STYLE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // Maps "0" to "3" onto indexes 0 to 3 and anything else to 0; this assumes
                    // cmbOriginalStyle holds four items, as the designer adds.
                    cmbOriginalStyle.SelectedIndex = s.Value.Equals("0") ? 0 : s.Value.Equals("1") ? 1 : s.Value.Equals("2") ? 2 : s.Value.Equals("3") ? 3 : 0;
                }

                s = ss.GetUserSetting("IMPORT_DIR_NAME", string.Empty, string.Empty, db);
                if (s != null)
                {
                    FormsPath = s.Value;
                }

                s = ss.GetUserSetting("ROW_SPACE_BTN_PRICE", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // The stored number must lie within numPadding's Minimum and Maximum for this
                    // assignment to succeed; a value below 1 is raised to 1 by the change handler.
                    numPadding.Value = Types.ToInt(s.Value);
                }

                s = ss.GetUserSetting("PANEL_COLOR1", string.Empty, string.Empty, db);
                if (s != null)
                {
                    // Restores the pctBackColor1 colour from its ARGB integer.
                    pctBackColor1.BackColor = Color.FromArgb(Types.ToInt(s.Value));
                }
            }
        }

        private Color GetStoredColor(SettingStatic ss, HesabdariDBDataContext db, string name, Color current)
        {
            Setting s = ss.GetUserSetting(name, string.Empty, "UI", db);
            return s != null ? Color.FromArgb(Types.ToInt(s.Value)) : current;
        }

        private System.Drawing.Font GetStoredGridFont(SettingStatic ss, HesabdariDBDataContext db, string prefix, System.Drawing.Font current)
        {
            Setting n = ss.GetUserSetting(prefix + "_NAME", string.Empty, "UI", db);
            Setting z = ss.GetUserSetting(prefix + "_SIZE", string.Empty, "UI", db);
            Setting b = ss.GetUserSetting(prefix + "_STYLE", string.Empty, "UI", db);
            if (n == null && z == null && b == null)
                return current;
            return new System.Drawing.Font(n != null && !Types.IsNull(n.Value) ? n.Value : current.Name, z != null && float.TryParse(z.Value, out float size) ? size : current.Size, (b != null ? Types.ToBool(b.Value) : current.Bold) ? FontStyle.Bold : FontStyle.Regular);
        }

        /// <summary>
        /// Only marks the control as changed; the chosen focus mode is read from the radio buttons
        /// at save time.
        /// </summary>
        private void rdFocusCurser_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void rdGridFocus_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkMoreInfo_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkClearText_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void chkGridLightSetting_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
            // pnlGridColors is enabled only while the box is unchecked; the designer has the box
            // checked and the panel disabled.
            pnlGridColors.Enabled = !chkGridLightSetting.Checked;
        }

        private void chkGridFontLightSetting_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
            // Same rule for pnlGridFonts and the grid font box.
            pnlGridFonts.Enabled = !chkGridFontLightSetting.Checked;
        }

        private void btnHeaderBackColor_Click(object sender, EventArgs e)
        {
            // All colour buttons share cdColors, so the dialog opens with the colour chosen last,
            // whichever button that was.
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.BackColor = cdColors.Color;
                // Turning header visual styles off is what lets the grid draw the chosen header
                // colour in the preview; with them on, the header cell-style colours are not
                // shown.
                dgvVahedShomaresh.EnableHeadersVisualStyles = false;
                Changed = true;
            }
            else
            {
                // Cancelling turns visual styles back on, so header colours chosen earlier stop
                // showing in the preview, though the header style still holds them and
                // SaveSettings still writes them.
                dgvVahedShomaresh.EnableHeadersVisualStyles = true;
            }
        }

        private void btnHeaderForecolor_Click(object sender, EventArgs e)
        {
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.ForeColor = cdColors.Color;
                dgvVahedShomaresh.EnableHeadersVisualStyles = false;
                Changed = true;
            }
            else
            {
                // Cancelling the foreground dialog restores header visual styles just like the
                // background button.
                dgvVahedShomaresh.EnableHeadersVisualStyles = true;
            }
        }

        private void btnRowBackColor_Click(object sender, EventArgs e)
        {
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                // Body colours go straight into DefaultCellStyle, which SaveSettings reads under
                // the GRID_BODY_* keys; no visual-style switch is needed for cells.
                dgvVahedShomaresh.DefaultCellStyle.BackColor = cdColors.Color;
                Changed = true;
            }
        }

        private void btnRowForecolor_Click(object sender, EventArgs e)
        {
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                dgvVahedShomaresh.DefaultCellStyle.ForeColor = cdColors.Color;
                Changed = true;
            }
        }

        /// <summary>
        /// btnSelectRowBackColor and btnSelectRowForeColor are hidden in the designer, so their
        /// selection colours usually keep the designer values, yet SaveSettings writes them anyway.
        /// </summary>
        private void btnSelectRowBackColor_Click(object sender, EventArgs e)
        {
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                dgvVahedShomaresh.DefaultCellStyle.SelectionBackColor = cdColors.Color;
                Changed = true;
            }
        }

        private void btnSelectRowForeColor_Click(object sender, EventArgs e)
        {
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                dgvVahedShomaresh.DefaultCellStyle.SelectionForeColor = cdColors.Color;
                Changed = true;
            }
        }

        /// <summary>
        /// The alternating-row style feeds the GRID_BODY_TWO_COLOR_* keys; as with the body
        /// colours, Changed is set only on confirm.
        /// </summary>
        private void btnAlternatingBackColor_Click(object sender, EventArgs e)
        {
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.BackColor = cdColors.Color;
                Changed = true;
            }
        }

        private void btnAlternatingForeColor_Click(object sender, EventArgs e)
        {
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.ForeColor = cdColors.Color;
                Changed = true;
            }
        }

        /// <summary>
        /// Like the selection buttons above, both alternating-selection buttons are hidden in the
        /// designer.
        /// </summary>
        private void btnAlternatingSelectBackColor_Click(object sender, EventArgs e)
        {
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.SelectionBackColor = cdColors.Color;
                Changed = true;
            }
        }

        private void btnAlternatingSelectForeColor_Click(object sender, EventArgs e)
        {
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                dgvVahedShomaresh.AlternatingRowsDefaultCellStyle.SelectionForeColor = cdColors.Color;
                Changed = true;
            }
        }

        private void btnColumnFont_Click(object sender, EventArgs e)
        {
            DialogResult Dr = fontDialog1.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                Changed = true;
                // The header font goes into ColumnHeadersDefaultCellStyle, from which SaveSettings
                // takes the name, the Bold flag and the size.
                dgvVahedShomaresh.ColumnHeadersDefaultCellStyle.Font = fontDialog1.Font;
            }
        }

        private void btnRowFont_Click(object sender, EventArgs e)
        {
            DialogResult Dr = fontDialog1.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                Changed = true;
                // The body font goes into DefaultCellStyle and feeds the GRID_BODY_FONT_* keys.
                dgvVahedShomaresh.DefaultCellStyle.Font = fontDialog1.Font;
            }
        }
        private void btnStickyColor_Click(object sender, EventArgs e)
        {
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                // The PicBackGroundShow swatch holds the colour; SaveSettings reads its BackColor.
                PicBackGroundShow.BackColor = cdColors.Color;
            }
            // Changed is set even when the dialog is cancelled, unlike the grid colour buttons.
            Changed = true;
        }

        private void chkEnableStickyForms_CheckedChanged(object sender, EventArgs e)
        {
            // The colour button is enabled only while the box is unchecked; the designer starts
            // with the box checked and the button disabled.
            btnStickyColor.Enabled = !chkEnableStickyForms.Checked;
            Changed = true;
        }

        private void rd_UIMode_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
            // Both radio buttons share this handler, and ucUserSettings_Load also calls it with
            // null arguments, so it reads only the buttons' state and never sender or e.
            pnlClassic.Enabled = rdClassic.Checked;
            pnlModern.Enabled = rdModern.Checked;
        }

        private void rd_Theme_CheckedChanged(object sender, EventArgs e)
        {
            Changed = true;
            // Shared by all four theme buttons and called from Load; the Original style panel and
            // btnBrowse show only for Original, and the BlendGlass panel and btnBrowse1 only for
            // BlendGlass.
            btnBrowse.Visible = pnlOriginalStyle.Visible = rdOriginal.Checked;
            btnBrowse1.Visible = pnlBlendGlass.Visible = rdBlendGlass.Checked;
        }

        private void btnPanelColor1_Click(object sender, EventArgs e)
        {
            // The pctBackColor1 swatch holds the colour for PANEL_COLOR1; as with the sticky
            // colour, Changed is set even on cancel.
            DialogResult Dr = cdColors.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                pctBackColor1.BackColor = cdColors.Color;
            }
            Changed = true;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            DialogResult Dr = dlgSaveBrouse.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                // An OpenFileDialog is used, so FilePath receives the full path of a chosen file,
                // which SaveSettings stores under EXPORT_DIR_NAME.
                FilePath = dlgSaveBrouse.FileName;
                Changed = true;
            }
        }

        private void btnBrowse1_Click(object sender, EventArgs e)
        {
            DialogResult Dr = dlgFormFoulder.ShowDialog();
            if (Dr == DialogResult.OK)
            {
                FormsPath = dlgFormFoulder.SelectedPath;
                // Looks in the top level of the folder for Customer.*, then Kala.*, then Sales.*,
                // and shows the message only when all three searches find nothing; any exception
                // from Directory.GetFiles is swallowed and no message appears.
                try
                {
                    string[] filesPath = Directory.GetFiles(FormsPath, "Customer.*", SearchOption.TopDirectoryOnly);
                    if (!filesPath.Any())
                    {
                        filesPath = Directory.GetFiles(FormsPath, "Kala.*", SearchOption.TopDirectoryOnly);
                        if (!filesPath.Any())
                        {
                            filesPath = Directory.GetFiles(FormsPath, "Sales.*", SearchOption.TopDirectoryOnly);
                            if (!filesPath.Any())
                            {
                                OkErrorMessage.ShowMessage("Selected Folder Forms Not Found.");
                            }
                        }
                    }
                }
                catch { }

                // Changed is set for every confirmed folder, whether or not matching files were
                // found.
                Changed = true;
            }
        }

        private void cmbOriginalStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only flags the change; SaveSettings turns SelectedIndex into the
            // ORIGINAL_THEME_STYLE digit.
            Changed = true;
        }

        private void numPadding_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the spacing at least 1 while the control's own Minimum allows 0; with
            // Increment 10, stepping down from 30 goes 20, 10, then 0, which is raised to 1.
            if (numPadding.Value < 1)
            {
                // Assigning Value here raises ValueChanged once more, and that second call finds
                // 1, skips the clamp and ends the chain.
                numPadding.Value = 1;
            }
            Changed = true;
        }
        #endregion Methods
    }
}
