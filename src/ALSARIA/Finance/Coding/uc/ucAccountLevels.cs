/*
 * Builds the account-level filter panel and turns it into an AccountFilterFields object for a
 * report or search. Init must run first: it reads the coding configuration, which gives each
 * level's code length and display name, and the number of account levels in use, then hides the
 * level columns that are not needed. For each level the user either types a from/to code range or
 * ticks the picker button, which opens a selection dialog and stores the chosen IDs in the
 * matching lstSelected list. GetFilter later reads the range boxes, picker states, stored ID
 * lists, grouping checkboxes and description radio buttons, and writes them all into the one
 * AccountFilterFields instance that Init created.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding.AccountLevelControlForms;
using ALSARIA.Finance.Coding.FinancialCoding;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Static;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Finance.Coding.uc
{
    public partial class ucAccountLevels : ucBase
    {
        public ucAccountLevels()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Coding configuration read once in Init. GetFilter reads the level lengths from it again,
        /// so calling GetFilter before Init fails on this null field.
        /// </summary>
        CodingConfigurationView _codingConfig = null;
        /// <summary>
        /// Number of account levels in use. ManageLevels reads it; zero or a negative value from
        /// the database is replaced with 6.
        /// </summary>
        int _AccountLevelCount = 0;
        /// <summary>
        /// Loads the configuration and prepares the panel. Any exception from the database calls or
        /// from ManageLevels is caught at the end and shown to the user, so a failed Init leaves
        /// the control half set up instead of throwing to the caller.
        /// </summary>
        public void Init()
        {
            CodingConfigBll codingConfigBll = new CodingConfigBll(UserStatic.CurrentUser);
            try
            {
                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    try
                    {
                        _codingConfig = codingConfigBll.GetConfig(db);
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }

                // Each range box accepts only as many characters as its level's code length, so a
                // typed bound cannot be longer than a real code at that level.
                txtFilterKolAz.MaxLength = txtFilterKolEla.MaxLength = this._codingConfig.Level1_Len;
                txtFilterMoinAz.MaxLength = txtFilterMoinEla.MaxLength = this._codingConfig.Level2_Len;
                txtFaz1.MaxLength = txtFEla1.MaxLength = this._codingConfig.Level3_Len;
                txtFaz2.MaxLength = txtFEla2.MaxLength = this._codingConfig.Level4_Len;
                txtFaz3.MaxLength = txtFEla3.MaxLength = this._codingConfig.Level5_Len;
                txtFaz4.MaxLength = txtFEla4.MaxLength = this._codingConfig.Level6_Len;
                lblFilterKol.Text = this._codingConfig.Level1_Name;
                lblFilterMoin.Text = this._codingConfig.Level2_Name;
                lblfilterTaf1.Text = this._codingConfig.Level3_Name;
                lblfilterTaf2.Text = this._codingConfig.Level4_Name;
                lblfilterTaf3.Text = this._codingConfig.Level5_Name;
                lblfilterTaf4.Text = this._codingConfig.Level6_Name;

                // Created once here and reused by every later GetFilter call.
                sh = new AccountFilterFields();
                // Grouping starts hidden. The setter also collapses grouping row 4 of tlpFilter to
                // zero height.
                ShowGrouping = false;

                // The level count is read only at run time. In the designer the field stays 0, and
                // the check below turns that into 6, so all columns show.
                if (!DesignMode)
                {
                    using (var db = Global.GetDB())
                    {
                        AccountDefaultBll bll = new AccountDefaultBll(UserStatic.CurrentUser);
                        _AccountLevelCount = bll.GetAccountLevelCount(db);
                    }
                }

                if (_AccountLevelCount <= 0)
                {
                    _AccountLevelCount = 6;
                }

                // Must run after _AccountLevelCount is final, because it decides which level
                // columns stay visible.
                this.ManageLevels();
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
        }

        /// <summary>
        /// Shows or hides the columns for the three deepest levels. The first-level, second-level
        /// and Taf1 columns are always shown. tlpFilter column 0 is the 100% filler, and the level
        /// columns run right to left: 1 is Taf4, 2 Taf3, 3 Taf2, 4 Taf1, 5 Moin, 6 Kol. For
        /// example, with a count of 4, Taf2 stays at 60 px while the Taf3 and Taf4 columns are set
        /// to width 0 and all their controls are hidden and disabled.
        /// </summary>
        private void ManageLevels()
        {

            // Taf2 holds the fourth level, so it is needed only when there are at least four
            // levels.
            if (this._AccountLevelCount < 4)
            {
                lblfilterTaf2.Visible = lblfilterTaf2.Enabled = chkFilterTaf2.Visible = txtFaz2.Visible = txtFEla2.Visible = chkGroupTaf2.Visible = rbTaf2.Visible = chkGroupTaf2.Enabled = chkFilterTaf2.Enabled = txtFaz2.Enabled = txtFEla2.Enabled = rbTaf2.Enabled = false;
                // A zero-width column keeps the table's column indexes unchanged while taking no
                // space.
                tlpFilter.ColumnStyles[3].Width = (float)0;
            }
            else
            {
                lblfilterTaf2.Visible = lblfilterTaf2.Enabled = chkFilterTaf2.Visible = txtFaz2.Visible = txtFEla2.Visible = chkGroupTaf2.Visible = rbTaf2.Visible = chkGroupTaf2.Enabled = chkFilterTaf2.Enabled = txtFaz2.Enabled = txtFEla2.Enabled = rbTaf2.Enabled = true;
                tlpFilter.ColumnStyles[3].Width = (float)60;
            }

            if (this._AccountLevelCount < 5)
            {
                lblfilterTaf3.Visible = lblfilterTaf3.Enabled = chkFilterTaf3.Visible = txtFaz3.Visible = txtFEla3.Visible = chkGroupTaf3.Visible = rbTaf3.Visible = chkGroupTaf3.Enabled = chkFilterTaf3.Enabled = txtFaz3.Enabled = txtFEla3.Enabled = rbTaf3.Enabled = false;
                tlpFilter.ColumnStyles[2].Width = (float)0;
            }
            else
            {
                lblfilterTaf3.Visible = lblfilterTaf3.Enabled = chkFilterTaf3.Visible = txtFaz3.Visible = txtFEla3.Visible = chkGroupTaf3.Visible = rbTaf3.Visible = chkGroupTaf3.Enabled = chkFilterTaf3.Enabled = txtFaz3.Enabled = txtFEla3.Enabled = rbTaf3.Enabled = true;
                tlpFilter.ColumnStyles[2].Width = (float)60;
            }

            // Taf4 holds the sixth level, the deepest the panel supports.
            if (this._AccountLevelCount < 6)
            {
                lblfilterTaf4.Visible = lblfilterTaf4.Enabled = chkFilterTaf4.Visible = txtFaz4.Visible = txtFEla4.Visible = chkGroupTaf4.Visible = rbTaf4.Visible = chkGroupTaf4.Enabled = chkFilterTaf4.Enabled = txtFaz4.Enabled = txtFEla4.Enabled = rbTaf4.Enabled = false;
                tlpFilter.ColumnStyles[1].Width = (float)0;
            }
            else
            {
                lblfilterTaf4.Visible = lblfilterTaf4.Enabled = chkFilterTaf4.Visible = txtFaz4.Visible = txtFEla4.Visible = chkGroupTaf4.Visible = rbTaf4.Visible = chkGroupTaf4.Enabled = chkFilterTaf4.Enabled = txtFaz4.Enabled = txtFEla4.Enabled = rbTaf4.Enabled = true;
                tlpFilter.ColumnStyles[1].Width = (float)60;
            }
        }

        /// <summary>
        /// The filter object returned by GetFilter. It is the same instance on every call, so a
        /// caller that keeps an earlier result sees it overwritten by the next call.
        /// </summary>
        private AccountFilterFields sh
        {
            get; set;
        }

        private bool _showGrouping = false;
        /// <summary>
        /// Turns the per-level grouping checkboxes on or off. GetFilter also uses this flag to
        /// decide whether grouping and the description radio buttons are read at all.
        /// </summary>
        public bool ShowGrouping
        {
            get
            {
                return _showGrouping;
            }
            set
            {
                _showGrouping = value;
                chkGroupKol.Visible = chkGroupKol.Enabled = chkGroupMoin.Visible = chkGroupMoin.Enabled = chkGroupTaf1.Visible = chkGroupTaf1.Enabled = chkGroupTaf2.Visible = chkGroupTaf2.Enabled = chkGroupTaf3.Visible = chkGroupTaf3.Enabled = chkGroupTaf4.Visible = chkGroupTaf4.Enabled = value;
                // Row 4 of tlpFilter holds the grouping checkboxes. Setting its height to 0 hides
                // the row without removing it.
                tlpFilter.RowStyles[4].Height = value ? 26 : 0;
            }
        }

        private bool _showDescriptionRow = true;
        /// <summary>
        /// Shows or hides row 5, which holds the description radio buttons. This controls only what
        /// the user sees: GetFilter reads the radio buttons whenever ShowGrouping is true, even
        /// when this row is hidden.
        /// </summary>
        public bool ShowDescriptionRow
        {
            get
            {
                return _showDescriptionRow;
            }
            set
            {
                _showDescriptionRow = value;
                tlpFilter.RowStyles[5].Height = value ? 26 : 0;
                rbKol.Visible = rbKol.Enabled = rbMoin.Visible = rbMoin.Enabled = rbTaf1.Visible = rbTaf1.Enabled = rbTaf2.Visible = rbTaf2.Enabled = rbTaf3.Visible = rbTaf3.Enabled = rbTaf4.Visible = rbTaf4.Enabled = value;
            }
        }
        /// <summary>
        /// Collects the current panel state into sh and returns it. Every list is replaced with a
        /// new one first, so nothing left from an earlier call is carried over, apart from
        /// SelectedDescription as noted below.
        /// </summary>
        public AccountFilterFields GetFilter()
        {
            sh.ShowGrouping = ShowGrouping;
            sh.lstGrouping = new System.Collections.Generic.List<NoeAccountItem>();
            sh.IsKolSelect = chkFilterKol.Checked;
            sh.IsMoinSelect = chkFilterMoin.Checked;
            sh.IsTaf1Select = chkFilterTaf1.Checked;
            sh.IsTaf2Select = chkFilterTaf2.Checked;
            sh.IsTaf3Select = chkFilterTaf3.Checked;
            sh.IsTaf4Select = chkFilterTaf4.Checked;

            sh.lstSelectedKol = new System.Collections.Generic.List<int>();
            sh.lstSelectedMoin = new System.Collections.Generic.List<int>();
            sh.lstSelectedTaf1 = new System.Collections.Generic.List<int>();
            sh.lstSelectedTaf2 = new System.Collections.Generic.List<int>();
            sh.lstSelectedTaf3 = new System.Collections.Generic.List<int>();
            sh.lstSelectedTaf4 = new System.Collections.Generic.List<int>();
            // Range bounds are copied trimmed whether or not the level's picker is ticked. The
            // consumer must check the IsXxxSelect flags to know whether to use the range or the ID
            // list.
            sh.KolAz = txtFilterKolAz.Text.Trim();
            sh.KolEla = txtFilterKolEla.Text.Trim();
            sh.MoinAz = txtFilterMoinAz.Text.Trim();
            sh.MoinEla = txtFilterMoinEla.Text.Trim();
            sh.Taf1Az = txtFaz1.Text.Trim();
            sh.Taf1Ela = txtFEla1.Text.Trim();
            sh.Taf2Az = txtFaz2.Text.Trim();
            sh.Taf2Ela = txtFEla2.Text.Trim();
            sh.Taf3Az = txtFaz3.Text.Trim();
            sh.Taf3Ela = txtFEla3.Text.Trim();
            sh.Taf4Az = txtFaz4.Text.Trim();
            sh.Taf4Ela = txtFEla4.Text.Trim();
            // Maximum code lengths come straight from the configuration, the same values used for
            // the text boxes' MaxLength in Init.
            sh.MaxLenKol = this._codingConfig.Level1_Len;
            sh.MaxLenMoin = this._codingConfig.Level2_Len;
            sh.MaxLenTaf1 = this._codingConfig.Level3_Len;
            sh.MaxLenTaf2 = this._codingConfig.Level4_Len;
            sh.MaxLenTaf3 = this._codingConfig.Level5_Len;
            sh.MaxLenTaf4 = this._codingConfig.Level6_Len;

            // A level's stored ID list is passed on only while its picker is ticked. IDs kept from
            // an earlier pick are ignored once the picker is unticked. The public list may have
            // been set to null from outside, so null becomes an empty list.
            if (chkFilterKol.Checked)
            {
                sh.lstSelectedKol = (lstSelectedKols == null) ? new System.Collections.Generic.List<int>() : lstSelectedKols;
            }

            if (chkFilterMoin.Checked)
            {
                sh.lstSelectedMoin = (lstSelectedMoins == null) ? new System.Collections.Generic.List<int>() : lstSelectedMoins;
            }

            if (chkFilterTaf1.Checked)
            {
                sh.lstSelectedTaf1 = (lstSelectedtaf1 == null) ? new System.Collections.Generic.List<int>() : lstSelectedtaf1;
            }

            if (chkFilterTaf2.Checked)
            {
                sh.lstSelectedTaf2 = (lstSelectedtaf2 == null) ? new System.Collections.Generic.List<int>() : lstSelectedtaf2;
            }

            if (chkFilterTaf3.Checked)
            {
                sh.lstSelectedTaf3 = (lstSelectedtaf3 == null) ? new System.Collections.Generic.List<int>() : lstSelectedtaf3;
            }

            if (chkFilterTaf4.Checked)
            {
                sh.lstSelectedTaf4 = (lstSelectedtaf4 == null) ? new System.Collections.Generic.List<int>() : lstSelectedtaf4;
            }

            // Grouping levels are added in fixed hierarchy order, Kol through Taf4, no matter
            // which order the user ticked them in. For example, ticking Taf1 and then Kol gives
            // [Kol, Taf1].
            if (ShowGrouping)
            {
                if (chkGroupKol.Checked)
                    sh.lstGrouping.Add(NoeAccountItem.Kol);

                if (chkGroupMoin.Checked)
                    sh.lstGrouping.Add(NoeAccountItem.Moin);

                if (chkGroupTaf1.Checked)
                    sh.lstGrouping.Add(NoeAccountItem.Taf1);

                if (chkGroupTaf2.Checked)
                    sh.lstGrouping.Add(NoeAccountItem.Taf2);

                if (chkGroupTaf3.Checked)
                    sh.lstGrouping.Add(NoeAccountItem.Taf3);

                if (chkGroupTaf4.Checked)
                    sh.lstGrouping.Add(NoeAccountItem.Taf4);

                // The radio buttons share the tlpFilter container, so at most one is checked, and
                // the first one checked in this order wins. rbKol starts checked. If none is
                // checked, sh keeps the SelectedDescription from the previous call.
                if (rbKol.Checked)
                    sh.SelectedDescription = NoeAccountItem.Kol;
                else if (rbMoin.Checked)
                    sh.SelectedDescription = NoeAccountItem.Moin;
                else if (rbTaf1.Checked)
                    sh.SelectedDescription = NoeAccountItem.Taf1;
                else if (rbTaf2.Checked)
                    sh.SelectedDescription = NoeAccountItem.Taf2;
                else if (rbTaf3.Checked)
                    sh.SelectedDescription = NoeAccountItem.Taf3;
                else if (rbTaf4.Checked)
                    sh.SelectedDescription = NoeAccountItem.Taf4;
            }
            else
            {
                // Without grouping, the description level is always Kol and the grouping list is
                // empty.
                sh.SelectedDescription = NoeAccountItem.Kol;
                sh.lstGrouping = new System.Collections.Generic.List<NoeAccountItem>();
            }

            return sh;
        }

        /// <summary>
        /// IDs picked in each level's selection dialog. These are public, so a host can also set
        /// them; GetFilter treats null as empty.
        /// </summary>
        public System.Collections.Generic.List<int> lstSelectedKols { get; set; } = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> lstSelectedMoins { get; set; } = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> lstSelectedtaf1 { get; set; } = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> lstSelectedtaf2 { get; set; } = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> lstSelectedtaf3 { get; set; } = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> lstSelectedtaf4 { get; set; } = new System.Collections.Generic.List<int>();

        #region EventsMethods

        /// <summary>
        /// Runs when the Kol picker button is toggled. It swaps the column between range entry and
        /// picked-item display, and when ticked it opens the selection dialog.
        /// </summary>
        private void SelectItemKol(object sender, EventArgs e)
        {
            // Ticked collapses the from/to rows 0 and 1 and opens row 2 for the picked codes.
            // Unticked does the reverse.
            tlpFilterKol.RowStyles[0].Height =
            tlpFilterKol.RowStyles[1].Height = (chkFilterKol.Checked) ? 0 : 26;
            tlpFilterKol.RowStyles[2].Height = (chkFilterKol.Checked) ? 26 : 0;

            txtFilterKolAz.Visible = txtFilterKolAz.Enabled = !chkFilterKol.Checked;
            txtFilterKolEla.Visible = txtFilterKolEla.Enabled = !chkFilterKol.Checked;

            txtFilterKolSelect.Visible = txtFilterKolSelect.Enabled = chkFilterKol.Checked;

            // While ticked, the read-only list box accepts Enter, and its down-key tab behaviour
            // is switched off.
            txtFilterKolSelect.AcceptsReturn = chkFilterKol.Checked;
            txtFilterKolSelect.SendTabWhenDownKeyPressed = !chkFilterKol.Checked;

            if (chkFilterKol.Checked)
            {
                chkFilterKol.Image = Images.Png(ImageType.Find);

                // The dialog is modal and disposed after use. If the user cancels, the previous
                // IDs and text stay as they were.
                using (var frm = new frmAccountLevelKol(true))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // IDs and displayed codes come from the same lstSelectedObjects in the same
                    // order, so line n of the text matches entry n of the list.
                    lstSelectedKols = frm.lstSelectedObjects.Select(a => a.ID).ToList();
                    txtFilterKolSelect.Text = string.Empty;
                    int i = 0;
                    // Codes are joined one per line with Environment.NewLine. The counter keeps a
                    // separator off the first code, so picking codes 1 and 2 shows "1", a line
                    // break, then "2".
                    foreach (var kol in frm.lstSelectedObjects)
                    {
                        if (i != 0)
                            txtFilterKolSelect.Text += Environment.NewLine;
                        txtFilterKolSelect.Text += kol.Code;
                        i++;
                    }
                }
            }
            else
            {
                // Unticking only swaps the icon. lstSelectedKols and the shown text are kept, but
                // GetFilter ignores them while the box is unticked.
                chkFilterKol.Image = Images.Png(ImageType.Picker);
            }
        }

        /// <summary>
        /// Same flow as SelectItemKol for the second level, using frmAccountLevelMoin as the
        /// dialog.
        /// </summary>
        void SelectItemMoin(object sender, EventArgs e)
        {
            tlpFilterMoin.RowStyles[0].Height =
            tlpFilterMoin.RowStyles[1].Height = (chkFilterMoin.Checked) ? 0 : 26;
            tlpFilterMoin.RowStyles[2].Height = (chkFilterMoin.Checked) ? 26 : 0;

            txtFilterMoinAz.Visible = txtFilterMoinAz.Enabled = !chkFilterMoin.Checked;
            txtFilterMoinEla.Visible = txtFilterMoinEla.Enabled = !chkFilterMoin.Checked;

            txtFilterMoinSelect.Visible = txtFilterMoinSelect.Enabled = chkFilterMoin.Checked;
            txtFilterMoinSelect.AcceptsReturn = chkFilterMoin.Checked;
            txtFilterMoinSelect.SendTabWhenDownKeyPressed = !chkFilterMoin.Checked;

            if (chkFilterMoin.Checked)
            {
                chkFilterMoin.Image = Images.Png(ImageType.Find);

                using (var frm = new frmAccountLevelMoin(true))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lstSelectedMoins = frm.lstSelectedObjects.Select(a => a.ID).ToList();
                    txtFilterMoinSelect.Text = string.Empty;
                    int i = 0;
                    foreach (var moin in frm.lstSelectedObjects)
                    {
                        if (i != 0)
                            txtFilterMoinSelect.Text += Environment.NewLine;
                        // Only the part after the first hyphen is shown, so a code such as "3-12"
                        // is displayed as "12".
                        txtFilterMoinSelect.Text += moin.Code.Split('-')[1];
                        i++;
                    }
                }
            }
            else
            {
                chkFilterMoin.Image = Images.Png(ImageType.Picker);
            }
        }

        /// <summary>
        /// Same flow as SelectItemKol for the Taf1 level. FrmAccountLevels is told which level to
        /// list through NoeAccountItem.Taf1.
        /// </summary>
        private void SelectItemTaf1(object sender, EventArgs e)
        {
            tlpTaf1Filter.RowStyles[0].Height =
            tlpTaf1Filter.RowStyles[1].Height = (chkFilterTaf1.Checked) ? 0 : 26;
            tlpTaf1Filter.RowStyles[2].Height = (chkFilterTaf1.Checked) ? 26 : 0;

            txtFaz1.Visible = txtFaz1.Enabled = !chkFilterTaf1.Checked;
            txtFEla1.Visible = txtFEla1.Enabled = !chkFilterTaf1.Checked;

            txtTaf1Select.Visible = txtTaf1Select.Enabled = chkFilterTaf1.Checked;
            txtTaf1Select.AcceptsReturn = chkFilterTaf1.Checked;
            txtTaf1Select.SendTabWhenDownKeyPressed = !chkFilterTaf1.Checked;

            if (chkFilterTaf1.Checked)
            {
                chkFilterTaf1.Image = Images.Png(ImageType.Find);

                using (var frm = new FrmAccountLevels(NoeAccountItem.Taf1, true))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lstSelectedtaf1 = frm.lstSelectedObjects.Select(a => a.ID).ToList();
                    txtTaf1Select.Text = string.Empty;
                    int i = 0;
                    foreach (var item in frm.lstSelectedObjects)
                    {
                        if (i != 0)
                            txtTaf1Select.Text += Environment.NewLine;
                        txtTaf1Select.Text += item.Code;
                        i++;
                    }
                }
            }
            else
            {
                chkFilterTaf1.Image = Images.Png(ImageType.Picker);
            }
        }

        /// <summary>
        /// Same flow for Taf2. The column is reachable only when at least four levels are in use.
        /// </summary>
        private void SelectItemTaf2(object sender, EventArgs e)
        {
            tlpTaf2Filter.RowStyles[0].Height =
            tlpTaf2Filter.RowStyles[1].Height = (chkFilterTaf2.Checked) ? 0 : 26;
            tlpTaf2Filter.RowStyles[2].Height = (chkFilterTaf2.Checked) ? 26 : 0;

            txtFaz2.Visible = txtFaz2.Enabled = !chkFilterTaf2.Checked;
            txtFEla2.Visible = txtFEla2.Enabled = !chkFilterTaf2.Checked;

            txtTaf2Select.Visible = txtTaf2Select.Enabled = chkFilterTaf2.Checked;
            txtTaf2Select.AcceptsReturn = chkFilterTaf2.Checked;
            txtTaf2Select.SendTabWhenDownKeyPressed = !chkFilterTaf2.Checked;

            if (chkFilterTaf2.Checked)
            {
                chkFilterTaf2.Image = Images.Png(ImageType.Find);

                using (var frm = new FrmAccountLevels(NoeAccountItem.Taf2, true))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lstSelectedtaf2 = frm.lstSelectedObjects.Select(a => a.ID).ToList();
                    txtTaf2Select.Text = string.Empty;
                    int i = 0;
                    foreach (var item in frm.lstSelectedObjects)
                    {
                        if (i != 0)
                            txtTaf2Select.Text += Environment.NewLine;
                        txtTaf2Select.Text += item.Code;
                        i++;
                    }
                }
            }
            else
            {
                chkFilterTaf2.Image = Images.Png(ImageType.Picker);
            }
        }

        /// <summary>
        /// Same flow for Taf3. The column is reachable only when at least five levels are in use.
        /// </summary>
        private void SelectItemTaf3(object sender, EventArgs e)
        {
            tlpTaf3Filter.RowStyles[0].Height =
            tlpTaf3Filter.RowStyles[1].Height = (chkFilterTaf3.Checked) ? 0 : 26;
            tlpTaf3Filter.RowStyles[2].Height = (chkFilterTaf3.Checked) ? 26 : 0;

            txtFaz3.Visible = txtFaz3.Enabled = !chkFilterTaf3.Checked;
            txtFEla3.Visible = txtFEla3.Enabled = !chkFilterTaf3.Checked;

            txtTaf3Select.Visible = txtTaf3Select.Enabled = chkFilterTaf3.Checked;
            txtTaf3Select.AcceptsReturn = chkFilterTaf3.Checked;
            txtTaf3Select.SendTabWhenDownKeyPressed = !chkFilterTaf3.Checked;

            if (chkFilterTaf3.Checked)
            {
                chkFilterTaf3.Image = Images.Png(ImageType.Find);

                using (var frm = new FrmAccountLevels(NoeAccountItem.Taf3, true))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lstSelectedtaf3 = frm.lstSelectedObjects.Select(a => a.ID).ToList();
                    txtTaf3Select.Text = string.Empty;
                    int i = 0;
                    foreach (var item in frm.lstSelectedObjects)
                    {
                        if (i != 0)
                            txtTaf3Select.Text += Environment.NewLine;
                        txtTaf3Select.Text += item.Code;
                        i++;
                    }
                }
            }
            else
            {
                chkFilterTaf3.Image = Images.Png(ImageType.Picker);
            }
        }

        /// <summary>
        /// Same flow for Taf4. The column is reachable only when six levels are in use.
        /// </summary>
        private void SelectItemTaf4(object sender, EventArgs e)
        {
            tlpTaf4Filter.RowStyles[0].Height =
            tlpTaf4Filter.RowStyles[1].Height = (chkFilterTaf4.Checked) ? 0 : 26;
            tlpTaf4Filter.RowStyles[2].Height = (chkFilterTaf4.Checked) ? 26 : 0;

            txtFaz4.Visible = txtFaz4.Enabled = !chkFilterTaf4.Checked;
            txtFEla4.Visible = txtFEla4.Enabled = !chkFilterTaf4.Checked;

            txtTaf4Select.Visible = txtTaf4Select.Enabled = chkFilterTaf4.Checked;
            txtTaf4Select.AcceptsReturn = chkFilterTaf4.Checked;
            txtTaf4Select.SendTabWhenDownKeyPressed = !chkFilterTaf4.Checked;

            if (chkFilterTaf4.Checked)
            {
                chkFilterTaf4.Image = Images.Png(ImageType.Find);

                using (var frm = new FrmAccountLevels(NoeAccountItem.Taf4, true))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lstSelectedtaf4 = frm.lstSelectedObjects.Select(a => a.ID).ToList();
                    txtTaf4Select.Text = string.Empty;
                    int i = 0;
                    foreach (var item in frm.lstSelectedObjects)
                    {
                        if (i != 0)
                            txtTaf4Select.Text += Environment.NewLine;
                        txtTaf4Select.Text += item.Code;
                        i++;
                    }
                }
            }
            else
            {
                chkFilterTaf4.Image = Images.Png(ImageType.Picker);
            }
        }

        #endregion

    }
}
