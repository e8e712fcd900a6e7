/*
 * Shows a tabbed panel of checkboxes in six group boxes and keeps each box's checked state as a
 * per-user setting. InitializeComponent builds the layout with the SetupCheckBox, AddRowStyles and
 * AddEqualColumns helpers. It also hooks every checkbox's CheckedChanged to Control_Change and the
 * control's Load to ctrl_Load. ctrl_Load reads one stored setting per checkbox and applies it, and
 * SaveSettings writes the current states back inside one database scope. Each setting is keyed by
 * the checkbox's Name, FormName and Groh, so both methods must cover the same set of checkboxes.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Base.SettingManagement.uc
{
    /// <summary>
    /// The panel's whole state is the Checked value of 28 checkboxes; GetDb, CurrentUser and
    /// Changed are used here but not declared in this class.
    /// </summary>
    public class ucTaxHeaderAdd : ucBase
    {
        #region Constructors
        /// <summary>
        /// Only builds the controls; stored values are applied later by ctrl_Load, which
        /// InitializeComponent attaches to the Load event.
        /// </summary>
        public ucTaxHeaderAdd()
        {
            InitializeComponent();
            

        }
        #endregion

        #region Settings

        /// <summary>
        /// Used as the FormName part of every setting key; nameof ties it to the class name, so
        /// renaming the class changes the key that is written and read.
        /// </summary>
        string FormName = nameof(ucTaxHeaderAdd);
        /// <summary>
        /// Passed as the group value (Gorooh) on save and as the group argument on load; it holds
        /// the same string as FormName.
        /// </summary>
        string Groh = nameof(ucTaxHeaderAdd);


        /// <summary>
        /// Writes one Setting per checkbox, with Kar_ID set to CurrentUser.ID and Value set to
        /// "True" or "False" from bool.ToString(). All 28 writes share one db from GetDb, which is
        /// disposed when the using block ends. The method returns true whenever no call throws; an
        /// exception from GetDb or SaveSetting propagates, and the checkboxes after the failing one
        /// are not written.
        /// </summary>
        public override bool SaveSettings()
        {
            SettingStatic settingStatic = new SettingStatic();

            using (var db = GetDb())
            {
                // The key is the control's Name property, which is the string passed to
                // SetupCheckBox, so changing that string separates the checkbox from its stored
                // value. A new checkbox needs a line here and a matching pair in ctrl_Load.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = fa3.Name, Gorooh = Groh, Value = fa3.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = chkWithoutAutomaticTaxCreation.Name, Gorooh = Groh, Value = chkWithoutAutomaticTaxCreation.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling.Name, Gorooh = Groh, Value = chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = chkEditingApprovedTaxCodes.Name, Gorooh = Groh, Value = chkEditingApprovedTaxCodes.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox2.Name, Gorooh = Groh, Value = checkbox2.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox19.Name, Gorooh = Groh, Value = checkbox19.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox20.Name, Gorooh = Groh, Value = checkbox20.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox21.Name, Gorooh = Groh, Value = checkbox21.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox18.Name, Gorooh = Groh, Value = checkbox18.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox23.Name, Gorooh = Groh, Value = checkbox23.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox24.Name, Gorooh = Groh, Value = checkbox24.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox22.Name, Gorooh = Groh, Value = checkbox22.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = zzchkData1.Name, Gorooh = Groh, Value = zzchkData1.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox25.Name, Gorooh = Groh, Value = checkbox25.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = sPrintA4.Name, Gorooh = Groh, Value = sPrintA4.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = sPrintA5.Name, Gorooh = Groh, Value = sPrintA5.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = sPrintPageNumber.Name, Gorooh = Groh, Value = sPrintPageNumber.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox26.Name, Gorooh = Groh, Value = checkbox26.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox28.Name, Gorooh = Groh, Value = checkbox28.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox27.Name, Gorooh = Groh, Value = checkbox27.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox29.Name, Gorooh = Groh, Value = checkbox29.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox30.Name, Gorooh = Groh, Value = checkbox30.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox31.Name, Gorooh = Groh, Value = checkbox31.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox32.Name, Gorooh = Groh, Value = checkbox32.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = fa5.Name, Gorooh = Groh, Value = fa5.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox33.Name, Gorooh = Groh, Value = checkbox33.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = fa8.Name, Gorooh = Groh, Value = fa8.Checked.ToString() }, db);
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting { Kar_ID = CurrentUser.ID, FormName = FormName, Name = checkbox1.Name, Gorooh = Groh, Value = checkbox1.Checked.ToString() }, db);

            }


            return true;
        }


        /// <summary>
        /// Runs on the Load event. For each checkbox it calls GetUserSetting with the control Name,
        /// FormName and Groh. When a row comes back, its Value is converted with ToBool and
        /// assigned to Checked; when null comes back, the checkbox keeps the state it had before
        /// Load. Unlike SaveSettings, no user ID is passed here, so GetUserSetting decides which
        /// user's row is returned.
        /// </summary>
        private void ctrl_Load(object sender, EventArgs e)
        {
            HesabhayeTafsiliBll hesabhayeTafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);


            SettingStatic setting = new SettingStatic();
            // One db scope serves all 28 reads and is disposed after the last assignment.
            using (var db = GetDb())
            {

                // The read order differs from the write order in SaveSettings, but each pair here
                // stands alone, so only the set of names must match. Assigning Checked raises
                // CheckedChanged when the value changes, and SetupCheckBox has already hooked that
                // event to Control_Change. Restoring a stored True onto an unchecked box therefore
                // also sets Changed.
                var s_zzchkData1 = setting.GetUserSetting(zzchkData1.Name, FormName, Groh, db);
                if (s_zzchkData1 != null) zzchkData1.Checked = s_zzchkData1.Value.ToBool();

                var s_chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling = setting.GetUserSetting(chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling.Name, FormName, Groh, db);
                if (s_chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling != null) chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling.Checked = s_chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling.Value.ToBool();

                var s_chkWithoutAutomaticTaxCreation = setting.GetUserSetting(chkWithoutAutomaticTaxCreation.Name, FormName, Groh, db);
                if (s_chkWithoutAutomaticTaxCreation != null) chkWithoutAutomaticTaxCreation.Checked = s_chkWithoutAutomaticTaxCreation.Value.ToBool();

                var s_chkEditingApprovedTaxCodes = setting.GetUserSetting(chkEditingApprovedTaxCodes.Name, FormName, Groh, db);
                if (s_chkEditingApprovedTaxCodes != null) chkEditingApprovedTaxCodes.Checked = s_chkEditingApprovedTaxCodes.Value.ToBool();

                var s_fa3 = setting.GetUserSetting(fa3.Name, FormName, Groh, db);
                if (s_fa3 != null) fa3.Checked = s_fa3.Value.ToBool();

                var s_checkbox2 = setting.GetUserSetting(checkbox2.Name, FormName, Groh, db);
                if (s_checkbox2 != null) checkbox2.Checked = s_checkbox2.Value.ToBool();

                var s_checkbox19 = setting.GetUserSetting(checkbox19.Name, FormName, Groh, db);
                if (s_checkbox19 != null) checkbox19.Checked = s_checkbox19.Value.ToBool();

                var s_checkbox20 = setting.GetUserSetting(checkbox20.Name, FormName, Groh, db);
                if (s_checkbox20 != null) checkbox20.Checked = s_checkbox20.Value.ToBool();

                var s_checkbox21 = setting.GetUserSetting(checkbox21.Name, FormName, Groh, db);
                if (s_checkbox21 != null) checkbox21.Checked = s_checkbox21.Value.ToBool();

                var s_checkbox18 = setting.GetUserSetting(checkbox18.Name, FormName, Groh, db);
                if (s_checkbox18 != null) checkbox18.Checked = s_checkbox18.Value.ToBool();

                var s_checkbox23 = setting.GetUserSetting(checkbox23.Name, FormName, Groh, db);
                if (s_checkbox23 != null) checkbox23.Checked = s_checkbox23.Value.ToBool();

                var s_checkbox24 = setting.GetUserSetting(checkbox24.Name, FormName, Groh, db);
                if (s_checkbox24 != null) checkbox24.Checked = s_checkbox24.Value.ToBool();

                var s_checkbox22 = setting.GetUserSetting(checkbox22.Name, FormName, Groh, db);
                if (s_checkbox22 != null) checkbox22.Checked = s_checkbox22.Value.ToBool();

                var s_checkbox25 = setting.GetUserSetting(checkbox25.Name, FormName, Groh, db);
                if (s_checkbox25 != null) checkbox25.Checked = s_checkbox25.Value.ToBool();

                var s_sPrintA4 = setting.GetUserSetting(sPrintA4.Name, FormName, Groh, db);
                if (s_sPrintA4 != null) sPrintA4.Checked = s_sPrintA4.Value.ToBool();

                var s_sPrintA5 = setting.GetUserSetting(sPrintA5.Name, FormName, Groh, db);
                if (s_sPrintA5 != null) sPrintA5.Checked = s_sPrintA5.Value.ToBool();

                var s_sPrintPageNumber = setting.GetUserSetting(sPrintPageNumber.Name, FormName, Groh, db);
                if (s_sPrintPageNumber != null) sPrintPageNumber.Checked = s_sPrintPageNumber.Value.ToBool();

                var s_checkbox26 = setting.GetUserSetting(checkbox26.Name, FormName, Groh, db);
                if (s_checkbox26 != null) checkbox26.Checked = s_checkbox26.Value.ToBool();

                var s_checkbox28 = setting.GetUserSetting(checkbox28.Name, FormName, Groh, db);
                if (s_checkbox28 != null) checkbox28.Checked = s_checkbox28.Value.ToBool();

                var s_checkbox27 = setting.GetUserSetting(checkbox27.Name, FormName, Groh, db);
                if (s_checkbox27 != null) checkbox27.Checked = s_checkbox27.Value.ToBool();

                var s_checkbox29 = setting.GetUserSetting(checkbox29.Name, FormName, Groh, db);
                if (s_checkbox29 != null) checkbox29.Checked = s_checkbox29.Value.ToBool();

                var s_checkbox30 = setting.GetUserSetting(checkbox30.Name, FormName, Groh, db);
                if (s_checkbox30 != null) checkbox30.Checked = s_checkbox30.Value.ToBool();

                var s_checkbox31 = setting.GetUserSetting(checkbox31.Name, FormName, Groh, db);
                if (s_checkbox31 != null) checkbox31.Checked = s_checkbox31.Value.ToBool();

                var s_checkbox32 = setting.GetUserSetting(checkbox32.Name, FormName, Groh, db);
                if (s_checkbox32 != null) checkbox32.Checked = s_checkbox32.Value.ToBool();

                var s_fa5 = setting.GetUserSetting(fa5.Name, FormName, Groh, db);
                if (s_fa5 != null) fa5.Checked = s_fa5.Value.ToBool();

                var s_checkbox33 = setting.GetUserSetting(checkbox33.Name, FormName, Groh, db);
                if (s_checkbox33 != null) checkbox33.Checked = s_checkbox33.Value.ToBool();

                var s_fa8 = setting.GetUserSetting(fa8.Name, FormName, Groh, db);
                if (s_fa8 != null) fa8.Checked = s_fa8.Value.ToBool();

                var s_checkbox1 = setting.GetUserSetting(checkbox1.Name, FormName, Groh, db);
                if (s_checkbox1 != null) checkbox1.Checked = s_checkbox1.Value.ToBool();

            }
        }
        /// <summary>
        /// Handler attached to every checkbox's CheckedChanged by SetupCheckBox; it records only
        /// that something changed, not which box.
        /// </summary>
        private void Control_Change(object sender, EventArgs e)
        {
            Changed = true;
        }
        #endregion

        #region Designer

        /// <summary>
        /// Stays null here because InitializeComponent never creates a component container; Dispose
        /// checks for null before using it.
        /// </summary>
        private IContainer components = null;
        private Panel panelTop;
        private Label lblTitle;
        private sPanelTop sPanelTop1;
        private TableLayoutPanel tableLayoutPanelMain;
        private sTabPage sTabPage1;
        private TabPage tabPageSettings;
        private TabPage tabPageOther;
        private TableLayoutPanel tableLayoutPanelOther;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// Each sCheckBox below maps to one stored setting. For every box, the field name matches
        /// the Name string given in SetupCheckBox, and that Name string is what SaveSettings and
        /// ctrl_Load use as the key.
        /// </summary>
        private sCheckBox fa3;
        private sCheckBox chkWithoutAutomaticTaxCreation;
        private sCheckBox chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling;
        private sCheckBox chkEditingApprovedTaxCodes;
        private sCheckBox checkbox2;
        private sCheckBox checkbox19;
        private sCheckBox checkbox20;
        private sCheckBox checkbox21;
        private sCheckBox checkbox18;
        private sCheckBox checkbox23;
        private sCheckBox checkbox24;
        private sCheckBox checkbox22;
        private sCheckBox zzchkData1;
        private sCheckBox checkbox25;
        private sCheckBox sPrintA4;
        private sCheckBox sPrintA5;
        private sCheckBox sPrintPageNumber;
        private sCheckBox checkbox26;
        private sCheckBox checkbox28;
        private sCheckBox checkbox27;
        private sCheckBox checkbox29;
        private sCheckBox checkbox30;
        private sCheckBox checkbox31;
        private sCheckBox checkbox32;
        private sCheckBox fa5;
        private sCheckBox checkbox33;
        private sCheckBox fa8;
        private sCheckBox checkbox1;

        /// <summary>
        /// components is disposed only on explicit disposal, while base.Dispose runs in both the
        /// disposing and finalizing cases.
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
        /// Applies the shared look to one checkbox and wires it to Control_Change. Dock is Fill, so
        /// the table cell decides the final bounds, and the Location and width passed in are only
        /// starting values. The 26-pixel height is a 32-pixel row less a 3-pixel margin top and
        /// bottom (32 − 3 − 3 = 26).
        /// </summary>
        private void SetupCheckBox(sCheckBox checkBox, string name, Point location, int width)
        {
            checkBox.Dock = DockStyle.Fill;
            checkBox.Location = location;
            checkBox.Name = name;
            checkBox.Size = new Size(width, 26);
            checkBox.TabIndex = 39;
            checkBox.Tag = "";
            checkBox.Text = "";
            checkBox.TextImageRelation = TextImageRelation.TextBeforeImage;
            checkBox.UseVisualStyleBackColor = true;
            // Called once per checkbox in InitializeComponent; calling it twice on the same box
            // would attach a second handler.
            checkBox.CheckedChanged += new EventHandler(Control_Change);
        }

        /// <summary>
        /// Appends count row styles of one type and height after any styles already in the table; a
        /// count of 0 adds none. Call order decides which row gets which style. In
        /// tableLayoutPanel3, five Absolute 32 styles followed by one Percent 100 fix rows 0–4 at
        /// 32 pixels and give row 5 the rest (166 − 5 × 32 = 6 pixels).
        /// </summary>
        private static void AddRowStyles(TableLayoutPanel table, int count, SizeType sizeType, float height)
        {
            for (int i = 0; i < count; i++)
            {
                table.RowStyles.Add(new RowStyle(sizeType, height));
            }
        }

        /// <summary>
        /// Sets three columns of 33.33333 percent each, appended after any existing column styles.
        /// In a 741-pixel-wide table each column is about 247 pixels, which is the 241-pixel
        /// checkbox width plus a 3-pixel margin on each side.
        /// </summary>
        private static void AddEqualColumns(TableLayoutPanel table)
        {
            table.ColumnCount = 3;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
        }

        /// <summary>
        /// Builds the control tree with layout suspended, so sizes are worked out at the final
        /// ResumeLayout calls. The settings tab holds tableLayoutPanelMain, whose first six rows
        /// carry groupBox1 to groupBox6, each spanning all three columns. Each group box fills its
        /// row less margins; for example, row 0 is 93 pixels high and groupBox1 is 87. Checkboxes
        /// are placed by column and row inside each group's table. CheckedChanged handlers are
        /// attached here, before the Load handler added at the end can run.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanelMain = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            fa3 = new sCheckBox();
            chkWithoutAutomaticTaxCreation = new sCheckBox();
            chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling = new sCheckBox();
            chkEditingApprovedTaxCodes = new sCheckBox();
            groupBox2 = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            checkbox2 = new sCheckBox();
            checkbox19 = new sCheckBox();
            checkbox20 = new sCheckBox();
            groupBox3 = new GroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            checkbox21 = new sCheckBox();
            checkbox18 = new sCheckBox();
            checkbox24 = new sCheckBox();
            checkbox23 = new sCheckBox();
            checkbox22 = new sCheckBox();
            zzchkData1 = new sCheckBox();
            checkbox25 = new sCheckBox();
            sPrintA4 = new sCheckBox();
            sPrintA5 = new sCheckBox();
            sPrintPageNumber = new sCheckBox();
            checkbox26 = new sCheckBox();
            groupBox4 = new GroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            checkbox27 = new sCheckBox();
            checkbox28 = new sCheckBox();
            fa5 = new sCheckBox();
            checkbox30 = new sCheckBox();
            checkbox29 = new sCheckBox();
            checkbox31 = new sCheckBox();
            checkbox32 = new sCheckBox();
            groupBox5 = new GroupBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            fa8 = new sCheckBox();
            checkbox33 = new sCheckBox();
            groupBox6 = new GroupBox();
            tableLayoutPanel6 = new TableLayoutPanel();
            checkbox1 = new sCheckBox();
            panelTop = new Panel();
            lblTitle = new Label();
            sPanelTop1 = new sPanelTop();
            sTabPage1 = new sTabPage();
            tabPageSettings = new TabPage();
            tabPageOther = new TabPage();
            tableLayoutPanelOther = new TableLayoutPanel();
            tableLayoutPanelMain.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupBox4.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            groupBox5.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            groupBox6.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            panelTop.SuspendLayout();
            sTabPage1.SuspendLayout();
            tabPageSettings.SuspendLayout();
            tabPageOther.SuspendLayout();
            SuspendLayout();

            // tableLayoutPanelMain
            tableLayoutPanelMain.ColumnCount = 3;
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanelMain.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanelMain.Controls.Add(groupBox2, 0, 1);
            tableLayoutPanelMain.Controls.Add(groupBox3, 0, 2);
            tableLayoutPanelMain.Controls.Add(groupBox4, 0, 3);
            tableLayoutPanelMain.Controls.Add(groupBox5, 0, 4);
            tableLayoutPanelMain.Controls.Add(groupBox6, 0, 5);
            tableLayoutPanelMain.Dock = DockStyle.Fill;
            tableLayoutPanelMain.Location = new Point(3, 3);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.RowCount = 8;
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 93f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 193f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 125f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanelMain.Size = new Size(753, 662);
            tableLayoutPanelMain.TabIndex = 0;

            // groupBox1
            tableLayoutPanelMain.SetColumnSpan(groupBox1, 3);
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(747, 87);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "";

            // tableLayoutPanel1
            AddEqualColumns(tableLayoutPanel1);
            tableLayoutPanel1.Controls.Add(fa3, 0, 0);
            tableLayoutPanel1.Controls.Add(chkWithoutAutomaticTaxCreation, 1, 0);
            tableLayoutPanel1.Controls.Add(chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling, 2, 0);
            tableLayoutPanel1.Controls.Add(chkEditingApprovedTaxCodes, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 18);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 14;
            AddRowStyles(tableLayoutPanel1, 14, SizeType.Absolute, 32f);
            tableLayoutPanel1.Size = new Size(741, 66);
            tableLayoutPanel1.TabIndex = 1;

            SetupCheckBox(fa3, "fa3", new Point(497, 3), 241);
            SetupCheckBox(chkWithoutAutomaticTaxCreation, "chkWithoutAutomaticTaxCreation", new Point(250, 3), 241);
            SetupCheckBox(chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling, "chkWithAutomaticAcceptanceOfTaxTransactionsWithoutBilling", new Point(3, 3), 241);
            SetupCheckBox(chkEditingApprovedTaxCodes, "chkEditingApprovedTaxCodes", new Point(497, 35), 241);

            // groupBox2
            tableLayoutPanelMain.SetColumnSpan(groupBox2, 3);
            groupBox2.Controls.Add(tableLayoutPanel2);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(3, 96);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(747, 54);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "";

            // tableLayoutPanel2
            AddEqualColumns(tableLayoutPanel2);
            tableLayoutPanel2.Controls.Add(checkbox2, 0, 0);
            tableLayoutPanel2.Controls.Add(checkbox19, 1, 0);
            tableLayoutPanel2.Controls.Add(checkbox20, 2, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 18);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 14;
            AddRowStyles(tableLayoutPanel2, 14, SizeType.Absolute, 32f);
            tableLayoutPanel2.Size = new Size(741, 33);
            tableLayoutPanel2.TabIndex = 1;

            SetupCheckBox(checkbox2, "checkbox2", new Point(497, 3), 241);
            SetupCheckBox(checkbox19, "checkbox19", new Point(250, 3), 241);
            SetupCheckBox(checkbox20, "checkbox20", new Point(3, 3), 241);

            // groupBox3
            tableLayoutPanelMain.SetColumnSpan(groupBox3, 3);
            groupBox3.Controls.Add(tableLayoutPanel3);
            groupBox3.Dock = DockStyle.Fill;
            groupBox3.Location = new Point(3, 156);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(747, 187);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            groupBox3.Text = "";

            // tableLayoutPanel3
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
            tableLayoutPanel3.Controls.Add(checkbox21, 0, 0);
            tableLayoutPanel3.Controls.Add(checkbox18, 1, 0);
            tableLayoutPanel3.Controls.Add(checkbox24, 0, 1);
            tableLayoutPanel3.Controls.Add(checkbox23, 2, 0);
            tableLayoutPanel3.Controls.Add(checkbox22, 1, 1);
            tableLayoutPanel3.Controls.Add(zzchkData1, 2, 1);
            tableLayoutPanel3.Controls.Add(checkbox25, 0, 2);
            tableLayoutPanel3.Controls.Add(sPrintA4, 0, 3);
            tableLayoutPanel3.Controls.Add(sPrintA5, 1, 3);
            tableLayoutPanel3.Controls.Add(sPrintPageNumber, 2, 3);
            tableLayoutPanel3.Controls.Add(checkbox26, 0, 4);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(3, 18);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 6;
            AddRowStyles(tableLayoutPanel3, 5, SizeType.Absolute, 32f);
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel3.Size = new Size(741, 166);
            tableLayoutPanel3.TabIndex = 1;

            SetupCheckBox(checkbox21, "checkbox21", new Point(498, 3), 240);
            SetupCheckBox(checkbox18, "checkbox18", new Point(251, 3), 241);
            SetupCheckBox(checkbox24, "checkbox24", new Point(498, 35), 240);
            SetupCheckBox(checkbox23, "checkbox23", new Point(3, 3), 242);
            SetupCheckBox(checkbox22, "checkbox22", new Point(251, 35), 241);
            SetupCheckBox(zzchkData1, "zzchkData1", new Point(3, 35), 242);
            SetupCheckBox(checkbox25, "checkbox25", new Point(498, 67), 240);
            SetupCheckBox(sPrintA4, "sPrintA4", new Point(498, 99), 240);
            SetupCheckBox(sPrintA5, "sPrintA5", new Point(251, 99), 241);
            SetupCheckBox(sPrintPageNumber, "sPrintPageNumber", new Point(3, 99), 242);
            SetupCheckBox(checkbox26, "checkbox26", new Point(498, 131), 240);

            // groupBox4
            tableLayoutPanelMain.SetColumnSpan(groupBox4, 3);
            groupBox4.Controls.Add(tableLayoutPanel4);
            groupBox4.Dock = DockStyle.Fill;
            groupBox4.Location = new Point(3, 349);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(747, 119);
            groupBox4.TabIndex = 1;
            groupBox4.TabStop = false;
            groupBox4.Text = "";

            // tableLayoutPanel4
            AddEqualColumns(tableLayoutPanel4);
            tableLayoutPanel4.Controls.Add(checkbox27, 1, 0);
            tableLayoutPanel4.Controls.Add(checkbox28, 0, 0);
            tableLayoutPanel4.Controls.Add(fa5, 0, 2);
            tableLayoutPanel4.Controls.Add(checkbox30, 0, 1);
            tableLayoutPanel4.Controls.Add(checkbox29, 2, 0);
            tableLayoutPanel4.Controls.Add(checkbox31, 1, 1);
            tableLayoutPanel4.Controls.Add(checkbox32, 2, 1);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(3, 18);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 4;
            AddRowStyles(tableLayoutPanel4, 3, SizeType.Absolute, 32f);
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            AddRowStyles(tableLayoutPanel4, 10, SizeType.Absolute, 20f);
            tableLayoutPanel4.Size = new Size(741, 98);
            tableLayoutPanel4.TabIndex = 1;

            SetupCheckBox(checkbox27, "checkbox27", new Point(250, 3), 241);
            SetupCheckBox(checkbox28, "checkbox28", new Point(497, 3), 241);
            SetupCheckBox(fa5, "fa5", new Point(497, 67), 241);
            SetupCheckBox(checkbox30, "checkbox30", new Point(497, 35), 241);
            SetupCheckBox(checkbox29, "checkbox29", new Point(3, 3), 241);
            SetupCheckBox(checkbox31, "checkbox31", new Point(250, 35), 241);
            SetupCheckBox(checkbox32, "checkbox32", new Point(3, 35), 241);

            // groupBox5
            tableLayoutPanelMain.SetColumnSpan(groupBox5, 3);
            groupBox5.Controls.Add(tableLayoutPanel5);
            groupBox5.Dock = DockStyle.Fill;
            groupBox5.Location = new Point(3, 474);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(747, 54);
            groupBox5.TabIndex = 2;
            groupBox5.TabStop = false;
            groupBox5.Text = "";

            // tableLayoutPanel5
            AddEqualColumns(tableLayoutPanel5);
            tableLayoutPanel5.Controls.Add(fa8, 1, 0);
            tableLayoutPanel5.Controls.Add(checkbox33, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(3, 18);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel5.Size = new Size(741, 33);
            tableLayoutPanel5.TabIndex = 1;

            SetupCheckBox(fa8, "fa8", new Point(250, 3), 241);
            SetupCheckBox(checkbox33, "checkbox33", new Point(497, 3), 241);

            // groupBox6
            tableLayoutPanelMain.SetColumnSpan(groupBox6, 3);
            groupBox6.Controls.Add(tableLayoutPanel6);
            groupBox6.Dock = DockStyle.Fill;
            groupBox6.Location = new Point(3, 534);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(747, 54);
            groupBox6.TabIndex = 2;
            groupBox6.TabStop = false;
            groupBox6.Text = "";

            // tableLayoutPanel6
            AddEqualColumns(tableLayoutPanel6);
            tableLayoutPanel6.Controls.Add(checkbox1, 0, 0);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(3, 18);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 2;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            AddRowStyles(tableLayoutPanel6, 12, SizeType.Absolute, 20f);
            tableLayoutPanel6.Size = new Size(741, 33);
            tableLayoutPanel6.TabIndex = 1;

            SetupCheckBox(checkbox1, "checkbox1", new Point(497, 3), 241);

            // panelTop
            panelTop.Controls.Add(lblTitle);
            panelTop.Controls.Add(sPanelTop1);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(767, 40);
            panelTop.TabIndex = 5;

            // lblTitle
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font("", 9.75f, FontStyle.Bold);
            lblTitle.Location = new Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(767, 40);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;

            // sPanelTop1
            sPanelTop1.Location = new Point(87, 40);
            sPanelTop1.Name = "sPanelTop1";
            sPanelTop1.Size = new Size(200, 29);
            sPanelTop1.TabIndex = 35;

            // sTabPage1
            sTabPage1.Controls.Add(tabPageSettings);
            sTabPage1.Controls.Add(tabPageOther);
            sTabPage1.Dock = DockStyle.Fill;
            sTabPage1.Location = new Point(0, 40);
            sTabPage1.Name = "sTabPage1";
            sTabPage1.RightToLeftLayout = true;
            sTabPage1.SelectedIndex = 0;
            sTabPage1.Size = new Size(767, 695);
            sTabPage1.TabIndex = 6;

            // tabPageSettings
            tabPageSettings.BackColor = SystemColors.Control;
            tabPageSettings.Controls.Add(tableLayoutPanelMain);
            tabPageSettings.Location = new Point(4, 23);
            tabPageSettings.Name = "tabPageSettings";
            tabPageSettings.Padding = new Padding(3);
            tabPageSettings.Size = new Size(759, 668);
            tabPageSettings.TabIndex = 0;
            tabPageSettings.Text = "";

            // tabPageOther
            tabPageOther.BackColor = SystemColors.Control;
            tabPageOther.Controls.Add(tableLayoutPanelOther);
            tabPageOther.Location = new Point(4, 23);
            tabPageOther.Name = "tabPageOther";
            tabPageOther.Padding = new Padding(3);
            tabPageOther.Size = new Size(759, 668);
            tabPageOther.TabIndex = 1;
            tabPageOther.Text = "";

            // tableLayoutPanelOther
            tableLayoutPanelOther.ColumnCount = 3;
            tableLayoutPanelOther.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
            tableLayoutPanelOther.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
            tableLayoutPanelOther.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanelOther.Location = new Point(124, 42);
            tableLayoutPanelOther.Name = "tableLayoutPanelOther";
            tableLayoutPanelOther.RowCount = 14;
            AddRowStyles(tableLayoutPanelOther, 14, SizeType.Absolute, 32f);
            tableLayoutPanelOther.Size = new Size(105, 85);
            tableLayoutPanelOther.TabIndex = 0;

            // ucTaxHeaderAdd
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(sTabPage1);
            Controls.Add(panelTop);
            Name = "ucTaxHeaderAdd";
            Size = new Size(767, 735);
            Load += new EventHandler(ctrl_Load);
            tableLayoutPanelMain.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            panelTop.ResumeLayout(false);
            sTabPage1.ResumeLayout(false);
            tabPageSettings.ResumeLayout(false);
            tabPageOther.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
