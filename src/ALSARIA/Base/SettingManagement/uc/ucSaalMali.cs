/*
 * Holds a fiscal-year settings panel that stores nine values for each user: five account or group
 * codes, two integer dates and two description texts. When the panel loads, it reads each value
 * through SettingStatic.GetUserSetting and puts it into its control. SaveSettings reads the
 * controls back and writes one Setting row per value, each under the same form key, the same group
 * key and the current user's ID. Every edit event only raises the Changed flag, and F6 to F10 open
 * the searches of the five pickers. Save and load must use the same name key for a value, or a
 * saved value will never come back.
 */
namespace ALSARIA.Base.SettingManagement.uc
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ALSARIA.Controls;
    using ALSARIA.Entity;
    using ALSARIA.Static;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;

    /// <summary>
    /// GetDb, the Changed flag and the overridden SaveSettings all come from ucBase.
    /// </summary>
    public class ucSaalMali : ucBase
    {
        private IContainer components;
        private Panel pnlSelectionPanel;
        private Label lblSelectionPanel;
        /// <summary>
        /// The only page inside tabSaalMali; it hosts tlpSaalMali docked to fill, behind a 3-pixel
        /// padding on every side.
        /// </summary>
        private TabPage tbSaalMali;
        private TableLayoutPanel tlpSaalMali;
        /// <summary>
        /// Receives tbSaalMali as its sole page and lays out right to left; it is docked to fill
        /// below the 40-pixel header panel.
        /// </summary>
        private sTabPage tabSaalMali;
        /// <summary>
        /// Sits in column 0 of tlpDateRange and labels the start date picker placed next to it in
        /// column 1.
        /// </summary>
        private Label lblTarikh;
        /// <summary>
        /// Placed in row 3 of tlpSaalMali spanning all three columns; its 47-pixel height fits
        /// inside that row's fixed 60 pixels, and it holds nothing but the debit account picker.
        /// </summary>
        private GroupBox groupBox3;
        /// <summary>
        /// Placed in row 4 of tlpSaalMali, whose fixed height is 200 pixels, spanning all three
        /// columns; it hosts tlpPrintOptions docked to fill, which in turn stacks the other four
        /// pickers.
        /// </summary>
        private GroupBox grpPrintOptions;
        private TableLayoutPanel tlpZarrezBestankar;
        private Label lblSaatEjra;
        private Label lblEbteda;
        private TableLayoutPanel tlpSaalMali2;
        private Label lblZarrezBedehkar;
        private Label lblBestankar;
        /// <summary>
        /// Start date of the period, stored as the integer that GetIntegerDate returns.
        /// </summary>
        private ucDate ucBestanPeriodStart;
        /// <summary>
        /// Four equal 25% columns in one row, ordered label, start picker, label, end picker; it
        /// fills row 0 of tlpSaalMali.
        /// </summary>
        private TableLayoutPanel tlpDateRange;
        /// <summary>
        /// Sits in column 2 of tlpDateRange and labels the end date picker in column 3.
        /// </summary>
        private Label lblTarikhEjra;
        /// <summary>
        /// End date of the period; it shares ucSaalMali_TextChanged with the start picker, and its
        /// integer value is saved and restored the same way.
        /// </summary>
        private ucDate ucBestanPeriodEnd;
        /// <summary>
        /// Row 1, column 0 of tlpSaalMali, paired with txtTozihat, which spans the two columns
        /// beside it.
        /// </summary>
        private Label lblTozihat;
        private Label lblTozihat2;
        /// <summary>
        /// Single description box with MaxLength 200; its text is trimmed on save.
        /// </summary>
        private sTextBox txtTozihat;
        /// <summary>
        /// Second description box in row 2, also MaxLength 200 and multiline; it shares
        /// ucSaalMali_TextChanged_1 with the first box and is trimmed on save.
        /// </summary>
        private sTextBox txtTozihat2;
        /// <summary>
        /// Debit account picker, opened by F6; it is the only control inside groupBox3, not in the
        /// lower group box.
        /// </summary>
        private ucKolProperty ucBedehkarAccount;
        /// <summary>
        /// Credit account picker, opened by F7; it sits in row 0 of tlpPrintOptions.
        /// </summary>
        private ucKolProperty ucBestankarAccount;
        /// <summary>
        /// Group picker filled with SetMoin rather than SetKol; opened by F8.
        /// </summary>
        private ucMoinProperty ucBedehkarGroup;
        /// <summary>
        /// Second group picker, filled with SetMoin; opened by F9.
        /// </summary>
        private ucMoinProperty ucBestankarGroup;
        /// <summary>
        /// Closing account picker, opened by F10; it sits in row 3 of tlpPrintOptions.
        /// </summary>
        private ucKolProperty ucPeriodEndtAccount;
        /// <summary>
        /// One full-width column with four fixed 32-pixel rows for the credit account, the two
        /// group pickers and the closing account, plus a last percent row that takes whatever
        /// height is left.
        /// </summary>
        private TableLayoutPanel tlpPrintOptions;

        public ucSaalMali()
        {
            // Nothing in InitializeComponent assigns components, so it stays null and Dispose
            // skips it.
            this.components = null;
            // InitializeComponent also subscribes the Load and KeyDown handlers, so loading the
            // stored values and the F6 to F10 shortcuts only work once this call has run.
            this.InitializeComponent();
        }

        /// <summary>
        /// Writes all nine values through one database context and always returns true; any
        /// exception from GetDb or SaveSetting goes to the caller.
        /// </summary>
        public override bool SaveSettings()
        {
            // One SettingStatic instance is created for each save and reused for all nine writes.
            SettingStatic settingStatic = new SettingStatic();
            // A single context serves all nine writes and is disposed when the using block ends.
            using (HesabdariDBDataContext db = base.GetDb())
            {
                // A code is trimmed before saving, so " 1205 " is stored as "1205". An empty box,
                // or one holding only spaces, is stored as string.Empty.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting
                {
                    Kar_ID = new int?(UserStatic.CurrentUser.ID),
                    FormName = StringTable.Get(39336),
                    Name = StringTable.Get(39362),
                    Gorooh = StringTable.Get(4436),
                    IsPublic = new bool?(false),
                    Tag = StringTable.Get(39412),
                    Value = (this.ucBedehkarAccount.txtCode.Text.Length > 0) ? this.ucBedehkarAccount.txtCode.Text.Trim() : string.Empty
                }, db);
                // Credit account code; only the name key differs from the previous row, so the
                // name key alone tells the two account codes apart under the shared form and group
                // keys.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting
                {
                    Kar_ID = new int?(UserStatic.CurrentUser.ID),
                    FormName = StringTable.Get(39336),
                    Name = StringTable.Get(39430),
                    Gorooh = StringTable.Get(4436),
                    IsPublic = new bool?(false),
                    Tag = StringTable.Get(39412),
                    Value = (this.ucBestankarAccount.txtCode.Text.Length > 0) ? this.ucBestankarAccount.txtCode.Text.Trim() : string.Empty
                }, db);
                // Group codes are read from the txtCode of a ucMoinProperty, yet are written with
                // the same Tag as the account codes.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting
                {
                    Kar_ID = new int?(UserStatic.CurrentUser.ID),
                    FormName = StringTable.Get(39336),
                    Name = StringTable.Get(39482),
                    Gorooh = StringTable.Get(4436),
                    IsPublic = new bool?(false),
                    Tag = StringTable.Get(39412),
                    Value = (this.ucBedehkarGroup.txtCode.Text.Length > 0) ? this.ucBedehkarGroup.txtCode.Text.Trim() : string.Empty
                }, db);
                // Second group code, saved under its own name key so that the load handler can
                // route it back to ucBestankarGroup with SetMoin.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting
                {
                    Kar_ID = new int?(UserStatic.CurrentUser.ID),
                    FormName = StringTable.Get(39336),
                    Name = StringTable.Get(39510),
                    Gorooh = StringTable.Get(4436),
                    IsPublic = new bool?(false),
                    Tag = StringTable.Get(39412),
                    Value = (this.ucBestankarGroup.txtCode.Text.Length > 0) ? this.ucBestankarGroup.txtCode.Text.Trim() : string.Empty
                }, db);
                // Closing account code, saved last among the five codes; it goes back to
                // ucPeriodEndtAccount through SetKol on load.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting
                {
                    Kar_ID = new int?(UserStatic.CurrentUser.ID),
                    FormName = StringTable.Get(39336),
                    Name = StringTable.Get(39538),
                    Gorooh = StringTable.Get(4436),
                    IsPublic = new bool?(false),
                    Tag = StringTable.Get(39412),
                    Value = (this.ucPeriodEndtAccount.txtCode.Text.Length > 0) ? this.ucPeriodEndtAccount.txtCode.Text.Trim() : string.Empty
                }, db);
                // Each date is stored as the decimal string of GetIntegerDate; the load handler
                // turns it back with Types.ToInt and SetIntegerDate.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting
                {
                    Kar_ID = new int?(UserStatic.CurrentUser.ID),
                    FormName = StringTable.Get(39336),
                    Name = StringTable.Get(39598),
                    Gorooh = StringTable.Get(4436),
                    IsPublic = new bool?(false),
                    Tag = StringTable.Get(15448),
                    Value = this.ucBestanPeriodStart.GetIntegerDate().ToString()
                }, db);
                // The end date uses the same Tag as the start date and differs only in its name
                // key.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting
                {
                    Kar_ID = new int?(UserStatic.CurrentUser.ID),
                    FormName = StringTable.Get(39336),
                    Name = StringTable.Get(39644),
                    Gorooh = StringTable.Get(4436),
                    IsPublic = new bool?(false),
                    Tag = StringTable.Get(15448),
                    Value = this.ucBestanPeriodEnd.GetIntegerDate().ToString()
                }, db);
                // Description texts are stored trimmed and with no emptiness check; their Tag
                // differs from the one used for codes and the one used for dates.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting
                {
                    Kar_ID = new int?(UserStatic.CurrentUser.ID),
                    FormName = StringTable.Get(39336),
                    Name = StringTable.Get(39692),
                    Gorooh = StringTable.Get(4436),
                    IsPublic = new bool?(false),
                    Tag = StringTable.Get(7516),
                    Value = this.txtTozihat.Text.Trim()
                }, db);
                // The second description has its own name key but shares the Tag used for the
                // first description.
                settingStatic.SaveSetting(new ALSARIA.Entity.Setting
                {
                    Kar_ID = new int?(UserStatic.CurrentUser.ID),
                    FormName = StringTable.Get(39336),
                    Name = StringTable.Get(39726),
                    Gorooh = StringTable.Get(4436),
                    IsPublic = new bool?(false),
                    Tag = StringTable.Get(7516),
                    Value = this.txtTozihat2.Text.Trim()
                }, db);
            }
            return true;
        }

        /// <summary>
        /// Each branch clicks the matching picker's search button, so the same search code runs as
        /// for a mouse click. Keys other than F6 to F10 are ignored here.
        /// </summary>
        private void ucSaalMali_KeyDown(object sender, KeyEventArgs e)
        {
            // The branches are exclusive, so a single key press triggers at most one search.
            if (e.KeyCode == Keys.F6)
            {
                // F6 opens the debit account picker, which is the one sitting alone in groupBox3.
                this.ucBedehkarAccount.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                this.ucBestankarAccount.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F8)
            {
                // F8 and F9 go to the two ucMoinProperty pickers, so the searches they open come
                // from a different picker type than F6, F7 and F10.
                this.ucBedehkarGroup.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F9)
            {
                this.ucBestankarGroup.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F10)
            {
                // F10 opens the closing account picker in the last filled row of tlpPrintOptions.
                this.ucPeriodEndtAccount.btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Restores the nine values in the same order SaveSettings writes them. When a value has no
        /// stored row, its block is skipped and the control keeps its designer default.
        /// </summary>
        private void ucSaalMali_Load(object sender, EventArgs e)
        {
            // One SettingStatic instance serves all nine lookups, mirroring the save path.
            SettingStatic static2 = new SettingStatic();
            // The context is opened without using, so the finally block disposes it even when a
            // lookup or setter throws.
            HesabdariDBDataContext db = base.GetDb();
            try
            {
                // The lookup uses the same name, form and group keys that SaveSettings writes; the
                // name key decides which control the row feeds.
                ALSARIA.Entity.Setting userSetting = static2.GetUserSetting(StringTable.Get(39362), StringTable.Get(39336), StringTable.Get(4436), db);
                // With no stored row the picker keeps MyKol null as the designer sets it, so the
                // panel opens empty for that code.
                if (userSetting != null)
                {
                    // The stored code string is turned into an int before SetKol, so a code saved
                    // as "1205" comes back as SetKol(1205).
                    this.ucBedehkarAccount.SetKol(Types.ToInt(userSetting.Value));
                }
                // Assigning inside the condition reuses userSetting, so each block acts only on
                // the row it just fetched.
                if ((userSetting = static2.GetUserSetting(StringTable.Get(39430), StringTable.Get(39336), StringTable.Get(4436), db)) != null)
                {
                    // Same pattern for the credit account; a missing row leaves it untouched, just
                    // as for the debit account.
                    this.ucBestankarAccount.SetKol(Types.ToInt(userSetting.Value));
                }
                // Group codes go through SetMoin rather than SetKol, because these two pickers are
                // ucMoinProperty controls.
                if ((userSetting = static2.GetUserSetting(StringTable.Get(39482), StringTable.Get(39336), StringTable.Get(4436), db)) != null)
                {
                    this.ucBedehkarGroup.SetMoin(Types.ToInt(userSetting.Value));
                }
                if ((userSetting = static2.GetUserSetting(StringTable.Get(39510), StringTable.Get(39336), StringTable.Get(4436), db)) != null)
                {
                    this.ucBestankarGroup.SetMoin(Types.ToInt(userSetting.Value));
                }
                // The closing account is an account picker again, so it goes back through SetKol.
                if ((userSetting = static2.GetUserSetting(StringTable.Get(39538), StringTable.Get(39336), StringTable.Get(4436), db)) != null)
                {
                    this.ucPeriodEndtAccount.SetKol(Types.ToInt(userSetting.Value));
                }
                if ((userSetting = static2.GetUserSetting(StringTable.Get(39598), StringTable.Get(39336), StringTable.Get(4436), db)) != null)
                {
                    // The stored decimal string is parsed back to the integer date form that
                    // SetIntegerDate takes.
                    this.ucBestanPeriodStart.SetIntegerDate(Types.ToInt(userSetting.Value));
                }
                // The end date is restored independently of the start date; if only one row
                // exists, only that picker changes.
                if ((userSetting = static2.GetUserSetting(StringTable.Get(39644), StringTable.Get(39336), StringTable.Get(4436), db)) != null)
                {
                    this.ucBestanPeriodEnd.SetIntegerDate(Types.ToInt(userSetting.Value));
                }
                if ((userSetting = static2.GetUserSetting(StringTable.Get(39692), StringTable.Get(39336), StringTable.Get(4436), db)) != null)
                {
                    // The stored text is assigned as it is, with no parsing.
                    this.txtTozihat.Text = userSetting.Value;
                }
                // The second description is restored the same way as the first, as plain text.
                if ((userSetting = static2.GetUserSetting(StringTable.Get(39726), StringTable.Get(39336), StringTable.Get(4436), db)) != null)
                {
                    this.txtTozihat2.Text = userSetting.Value;
                }
            }
            finally
            {
                // GetDb could hand back null, and this check keeps the finally block from throwing
                // in that case.
                if (db != null)
                {
                    ((IDisposable)db).Dispose();
                }
            }
        }

        /// <summary>
        /// Shared by both date pickers' TextChanged events; it only marks the panel as edited.
        /// </summary>
        private void ucSaalMali_TextChanged(object sender, EventArgs e)
        {
            // Changed belongs to ucBase; nothing in this class ever sets it back to false, so once
            // any edit raises it, it stays raised.
            this.Changed = true;
        }

        /// <summary>
        /// Shared by both description boxes; like the other handlers, it only sets Changed.
        /// </summary>
        private void ucSaalMali_TextChanged_1(object sender, EventArgs e)
        {
            // Wired to TextChanged of txtTozihat and txtTozihat2, so every keystroke in either
            // description box marks the panel as edited.
            this.Changed = true;
        }

        /// <summary>
        /// Raised by the three account pickers through KolChanged.
        /// </summary>
        private void ucSaalMali_KolChanged()
        {
            // Takes no arguments, because ucKolProperty.delKolChanged passes none; any change in
            // the debit, credit or closing account raises Changed.
            this.Changed = true;
        }

        /// <summary>
        /// Raised by the two group pickers through MoinChanged.
        /// </summary>
        private void ucSaalMali_MoinChanged()
        {
            // Matches ucMoinProperty.delMoinChanged, which also passes no arguments, and is wired
            // to both group pickers.
            this.Changed = true;
        }

        /// <summary>
        /// Disposes the components container when one exists, then hands off to the base class for
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, and this override then
            // leaves the container alone.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call runs in both cases, so the child controls added in InitializeComponent
            // are disposed through the base class.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds a 40-pixel header docked at the top and a tab control that fills the rest. The
        /// header is added last, so docking places it first and the tabs take the remaining space.
        /// The single tab page holds a seven-row table. Row 0 is a four-column strip with the two
        /// date labels and pickers. Rows 1 and 2 pair each description label with its box, which
        /// spans two columns. Row 3 is a group box holding the debit account picker. Row 4 is a
        /// group box that stacks the other four pickers in 32-pixel rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSelectionPanel = new Panel();
            this.lblSelectionPanel = new Label();
            this.ucPeriodEndtAccount = new ucKolProperty();
            this.ucBestankarGroup = new ucMoinProperty();
            this.ucBedehkarAccount = new ucKolProperty();
            this.tbSaalMali = new TabPage();
            this.tlpSaalMali = new TableLayoutPanel();
            this.txtTozihat = new sTextBox();
            this.lblTozihat = new Label();
            this.groupBox3 = new GroupBox();
            this.grpPrintOptions = new GroupBox();
            this.tlpPrintOptions = new TableLayoutPanel();
            this.ucBestankarAccount = new ucKolProperty();
            this.ucBedehkarGroup = new ucMoinProperty();
            this.tlpDateRange = new TableLayoutPanel();
            this.lblTarikh = new Label();
            this.lblTarikhEjra = new Label();
            this.ucBestanPeriodStart = new ucDate();
            this.ucBestanPeriodEnd = new ucDate();
            this.lblTozihat2 = new Label();
            this.txtTozihat2 = new sTextBox();
            this.tabSaalMali = new sTabPage();
            this.tlpZarrezBestankar = new TableLayoutPanel();
            this.lblSaatEjra = new Label();
            this.lblEbteda = new Label();
            this.tlpSaalMali2 = new TableLayoutPanel();
            this.lblZarrezBedehkar = new Label();
            this.lblBestankar = new Label();
            this.pnlSelectionPanel.SuspendLayout();
            this.tbSaalMali.SuspendLayout();
            this.tlpSaalMali.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpPrintOptions.SuspendLayout();
            this.tlpPrintOptions.SuspendLayout();
            this.tlpDateRange.SuspendLayout();
            this.tabSaalMali.SuspendLayout();
            this.tlpZarrezBestankar.SuspendLayout();
            this.tlpSaalMali2.SuspendLayout();
            base.SuspendLayout();
            this.pnlSelectionPanel.Controls.Add(this.lblSelectionPanel);
            this.pnlSelectionPanel.Dock = DockStyle.Top;
            this.pnlSelectionPanel.Location = new Point(0, 0);
            this.pnlSelectionPanel.Name = StringTable.Get(3630);
            this.pnlSelectionPanel.Size = new Size(640, 40);
            this.pnlSelectionPanel.TabIndex = 8;
            this.lblSelectionPanel.BackColor = Color.Transparent;
            this.lblSelectionPanel.Dock = DockStyle.Fill;
            this.lblSelectionPanel.Font = new Font(StringTable.Get(3420), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblSelectionPanel.Location = new Point(0, 0);
            this.lblSelectionPanel.Name = StringTable.Get(4770);
            this.lblSelectionPanel.Size = new Size(640, 40);
            this.lblSelectionPanel.TabIndex = 0;
            this.lblSelectionPanel.Text = StringTable.Get(39762);
            this.lblSelectionPanel.TextAlign = ContentAlignment.MiddleLeft;
            this.ucPeriodEndtAccount.btnText = StringTable.Get(22824);
            this.ucPeriodEndtAccount.Changed = false;
            this.ucPeriodEndtAccount.ChangedKol = false;
            this.ucPeriodEndtAccount.Dock = DockStyle.Fill;
            this.ucPeriodEndtAccount.Font = new Font(StringTable.Get(3420), 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.ucPeriodEndtAccount.LabelText = StringTable.Get(39798);
            this.ucPeriodEndtAccount.lblText = "";
            this.ucPeriodEndtAccount.Location = new Point(3, 99);
            this.ucPeriodEndtAccount.lstColumnsSize = new int[] { 200, 100, 50 };
            this.ucPeriodEndtAccount.MyKol = null;
            this.ucPeriodEndtAccount.Name = StringTable.Get(39852);
            this.ucPeriodEndtAccount.RightToLeft = RightToLeft.Yes;
            this.ucPeriodEndtAccount.Size = new Size(607, 26);
            this.ucPeriodEndtAccount.TabIndex = 1;
            this.ucPeriodEndtAccount.txtText = "";
            this.ucPeriodEndtAccount.txtWaterMarkText = StringTable.Get(4658);
            this.ucPeriodEndtAccount.KolChanged += new ucKolProperty.delKolChanged(this.ucSaalMali_KolChanged);
            this.ucBestankarGroup.btnText = StringTable.Get(16118);
            this.ucBestankarGroup.Changed = false;
            this.ucBestankarGroup.ChangedMoin = false;
            this.ucBestankarGroup.Dock = DockStyle.Fill;
            this.ucBestankarGroup.Font = new Font(StringTable.Get(3420), 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.ucBestankarGroup.LabelText = StringTable.Get(39908);
            this.ucBestankarGroup.lblText = "";
            this.ucBestankarGroup.Location = new Point(3, 67);
            this.ucBestankarGroup.lstColumnsSize = new int[] { 200, 100, 50 };
            this.ucBestankarGroup.MyMoin = null;
            this.ucBestankarGroup.Name = StringTable.Get(39936);
            this.ucBestankarGroup.RightToLeft = RightToLeft.Yes;
            this.ucBestankarGroup.Size = new Size(607, 26);
            this.ucBestankarGroup.TabIndex = 1;
            this.ucBestankarGroup.txtText = "";
            this.ucBestankarGroup.txtWaterMarkText = StringTable.Get(4658);
            this.ucBestankarGroup.MoinChanged += new ucMoinProperty.delMoinChanged(this.ucSaalMali_MoinChanged);
            this.ucBedehkarAccount.btnText = StringTable.Get(6304);
            this.ucBedehkarAccount.Changed = false;
            this.ucBedehkarAccount.ChangedKol = false;
            this.ucBedehkarAccount.Dock = DockStyle.Fill;
            this.ucBedehkarAccount.Font = new Font(StringTable.Get(3420), 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.ucBedehkarAccount.LabelText = StringTable.Get(39960);
            this.ucBedehkarAccount.lblText = "";
            this.ucBedehkarAccount.Location = new Point(3, 18);
            this.ucBedehkarAccount.lstColumnsSize = new int[] { 200, 100, 50 };
            this.ucBedehkarAccount.MyKol = null;
            this.ucBedehkarAccount.Name = StringTable.Get(39996);
            this.ucBedehkarAccount.RightToLeft = RightToLeft.Yes;
            this.ucBedehkarAccount.Size = new Size(572, 26);
            this.ucBedehkarAccount.TabIndex = 1;
            this.ucBedehkarAccount.txtText = "";
            this.ucBedehkarAccount.txtWaterMarkText = StringTable.Get(4658);
            this.ucBedehkarAccount.KolChanged += new ucKolProperty.delKolChanged(this.ucSaalMali_KolChanged);
            this.tbSaalMali.BackColor = SystemColors.Control;
            this.tbSaalMali.Controls.Add(this.tlpSaalMali);
            this.tbSaalMali.Location = new Point(4, 23);
            this.tbSaalMali.Name = StringTable.Get(8756);
            this.tbSaalMali.Padding = new Padding(3);
            this.tbSaalMali.Size = new Size(632, 413);
            this.tbSaalMali.TabIndex = 0;
            this.tbSaalMali.Text = StringTable.Get(39762);
            this.tlpSaalMali.ColumnCount = 3;
            this.tlpSaalMali.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33332f));
            this.tlpSaalMali.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
            this.tlpSaalMali.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
            this.tlpSaalMali.Controls.Add(this.txtTozihat, 1, 1);
            this.tlpSaalMali.Controls.Add(this.lblTozihat, 0, 1);
            this.tlpSaalMali.Controls.Add(this.groupBox3, 0, 3);
            this.tlpSaalMali.Controls.Add(this.grpPrintOptions, 0, 4);
            this.tlpSaalMali.Controls.Add(this.tlpDateRange, 0, 0);
            this.tlpSaalMali.Controls.Add(this.lblTozihat2, 0, 2);
            this.tlpSaalMali.Controls.Add(this.txtTozihat2, 1, 2);
            this.tlpSaalMali.Dock = DockStyle.Fill;
            this.tlpSaalMali.Location = new Point(3, 3);
            this.tlpSaalMali.Name = StringTable.Get(17334);
            this.tlpSaalMali.RowCount = 7;
            this.tlpSaalMali.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            this.tlpSaalMali.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpSaalMali.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpSaalMali.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            this.tlpSaalMali.RowStyles.Add(new RowStyle(SizeType.Absolute, 200f));
            this.tlpSaalMali.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpSaalMali.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tlpSaalMali.Size = new Size(626, 407);
            this.tlpSaalMali.TabIndex = 0;
            this.tlpSaalMali.SetColumnSpan(this.txtTozihat, 2);
            this.txtTozihat.Dock = DockStyle.Fill;
            this.txtTozihat.Font = new Font(StringTable.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txtTozihat.HelpIndex = null;
            this.txtTozihat.Location = new Point(3, 43);
            this.txtTozihat.MaxLength = 200;
            this.txtTozihat.Multiline = true;
            this.txtTozihat.Name = StringTable.Get(40042);
            this.txtTozihat.RightToLeft = RightToLeft.Yes;
            this.txtTozihat.Size = new Size(412, 28);
            this.txtTozihat.TabIndex = 1;
            this.txtTozihat.Tag = StringTable.Get(4990);
            this.txtTozihat.WaterMark = StringTable.Get(40082);
            this.txtTozihat.TextChanged += new EventHandler(this.ucSaalMali_TextChanged_1);
            this.lblTozihat.Dock = DockStyle.Fill;
            this.lblTozihat.Font = new Font(StringTable.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblTozihat.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblTozihat.Location = new Point(421, 40);
            this.lblTozihat.Name = StringTable.Get(7072);
            this.lblTozihat.Size = new Size(202, 34);
            this.lblTozihat.TabIndex = 19;
            this.lblTozihat.Text = StringTable.Get(40130);
            this.lblTozihat.TextAlign = ContentAlignment.MiddleRight;
            this.tlpSaalMali.SetColumnSpan(this.groupBox3, 3);
            this.groupBox3.Controls.Add(this.ucBedehkarAccount);
            this.groupBox3.Location = new Point(45, 111);
            this.groupBox3.Name = StringTable.Get(40166);
            this.groupBox3.Size = new Size(578, 47);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = StringTable.Get(40188);
            this.tlpSaalMali.SetColumnSpan(this.grpPrintOptions, 3);
            this.grpPrintOptions.Controls.Add(this.tlpPrintOptions);
            this.grpPrintOptions.Location = new Point(4, 171);
            this.grpPrintOptions.Name = StringTable.Get(9280);
            this.grpPrintOptions.Size = new Size(619, 188);
            this.grpPrintOptions.TabIndex = 4;
            this.grpPrintOptions.TabStop = false;
            this.grpPrintOptions.Text = StringTable.Get(40200);
            this.tlpPrintOptions.ColumnCount = 1;
            this.tlpPrintOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpPrintOptions.Controls.Add(this.ucBestankarAccount, 0, 0);
            this.tlpPrintOptions.Controls.Add(this.ucPeriodEndtAccount, 0, 3);
            this.tlpPrintOptions.Controls.Add(this.ucBedehkarGroup, 0, 1);
            this.tlpPrintOptions.Controls.Add(this.ucBestankarGroup, 0, 2);
            this.tlpPrintOptions.Dock = DockStyle.Fill;
            this.tlpPrintOptions.Location = new Point(3, 18);
            this.tlpPrintOptions.Name = StringTable.Get(4996);
            this.tlpPrintOptions.RowCount = 5;
            this.tlpPrintOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tlpPrintOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tlpPrintOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tlpPrintOptions.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tlpPrintOptions.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpPrintOptions.Size = new Size(613, 167);
            this.tlpPrintOptions.TabIndex = 2;
            this.ucBestankarAccount.btnText = StringTable.Get(8904);
            this.ucBestankarAccount.Changed = false;
            this.ucBestankarAccount.ChangedKol = false;
            this.ucBestankarAccount.Dock = DockStyle.Fill;
            this.ucBestankarAccount.Font = new Font(StringTable.Get(3420), 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.ucBestankarAccount.LabelText = StringTable.Get(40212);
            this.ucBestankarAccount.lblText = "";
            this.ucBestankarAccount.Location = new Point(3, 3);
            this.ucBestankarAccount.lstColumnsSize = new int[] { 200, 100, 50 };
            this.ucBestankarAccount.MyKol = null;
            this.ucBestankarAccount.Name = StringTable.Get(40264);
            this.ucBestankarAccount.RightToLeft = RightToLeft.Yes;
            this.ucBestankarAccount.Size = new Size(607, 26);
            this.ucBestankarAccount.TabIndex = 1;
            this.ucBestankarAccount.txtText = "";
            this.ucBestankarAccount.txtWaterMarkText = StringTable.Get(4658);
            this.ucBestankarAccount.KolChanged += new ucKolProperty.delKolChanged(this.ucSaalMali_KolChanged);
            this.ucBedehkarGroup.btnText = StringTable.Get(5678);
            this.ucBedehkarGroup.Changed = false;
            this.ucBedehkarGroup.ChangedMoin = false;
            this.ucBedehkarGroup.Dock = DockStyle.Fill;
            this.ucBedehkarGroup.Font = new Font(StringTable.Get(3420), 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.ucBedehkarGroup.LabelText = StringTable.Get(40312);
            this.ucBedehkarGroup.lblText = "";
            this.ucBedehkarGroup.Location = new Point(3, 35);
            this.ucBedehkarGroup.lstColumnsSize = new int[] { 200, 100, 50 };
            this.ucBedehkarGroup.MyMoin = null;
            this.ucBedehkarGroup.Name = StringTable.Get(40338);
            this.ucBedehkarGroup.RightToLeft = RightToLeft.Yes;
            this.ucBedehkarGroup.Size = new Size(607, 26);
            this.ucBedehkarGroup.TabIndex = 1;
            this.ucBedehkarGroup.txtText = "";
            this.ucBedehkarGroup.txtWaterMarkText = StringTable.Get(4658);
            this.ucBedehkarGroup.MoinChanged += new ucMoinProperty.delMoinChanged(this.ucSaalMali_MoinChanged);
            this.tlpDateRange.ColumnCount = 4;
            this.tlpSaalMali.SetColumnSpan(this.tlpDateRange, 4);
            this.tlpDateRange.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tlpDateRange.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tlpDateRange.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tlpDateRange.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tlpDateRange.Controls.Add(this.lblTarikh, 0, 0);
            this.tlpDateRange.Controls.Add(this.lblTarikhEjra, 2, 0);
            this.tlpDateRange.Controls.Add(this.ucBestanPeriodStart, 1, 0);
            this.tlpDateRange.Controls.Add(this.ucBestanPeriodEnd, 3, 0);
            this.tlpDateRange.Dock = DockStyle.Fill;
            this.tlpDateRange.Location = new Point(3, 3);
            this.tlpDateRange.Name = StringTable.Get(20894);
            this.tlpDateRange.RowCount = 1;
            this.tlpDateRange.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpDateRange.Size = new Size(620, 34);
            this.tlpDateRange.TabIndex = 0;
            this.lblTarikh.Dock = DockStyle.Fill;
            this.lblTarikh.Font = new Font(StringTable.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblTarikh.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblTarikh.Location = new Point(468, 0);
            this.lblTarikh.Name = StringTable.Get(12468);
            this.lblTarikh.Size = new Size(149, 34);
            this.lblTarikh.TabIndex = 19;
            this.lblTarikh.Text = StringTable.Get(40362);
            this.lblTarikh.TextAlign = ContentAlignment.MiddleRight;
            this.lblTarikhEjra.Dock = DockStyle.Fill;
            this.lblTarikhEjra.Font = new Font(StringTable.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblTarikhEjra.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblTarikhEjra.Location = new Point(158, 0);
            this.lblTarikhEjra.Name = StringTable.Get(7022);
            this.lblTarikhEjra.Size = new Size(149, 34);
            this.lblTarikhEjra.TabIndex = 19;
            this.lblTarikhEjra.Text = StringTable.Get(40402);
            this.lblTarikhEjra.TextAlign = ContentAlignment.MiddleRight;
            this.ucBestanPeriodStart.BackColor = Color.LightSlateGray;
            this.ucBestanPeriodStart.Cursor = Cursors.IBeam;
            this.ucBestanPeriodStart.ErrorColor = Color.FromArgb(255, 0, 0);
            this.ucBestanPeriodStart.Font = new Font(StringTable.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.ucBestanPeriodStart.Location = new Point(311, 1);
            this.ucBestanPeriodStart.Margin = new Padding(1);
            this.ucBestanPeriodStart.Name = StringTable.Get(40442);
            this.ucBestanPeriodStart.Padding = new Padding(1);
            this.ucBestanPeriodStart.Size = new Size(153, 26);
            this.ucBestanPeriodStart.TabIndex = 0;
            this.ucBestanPeriodStart.Tag = StringTable.Get(10218);
            this.ucBestanPeriodStart.TextChanged += new ucDate.textChange(this.ucSaalMali_TextChanged);
            this.ucBestanPeriodEnd.BackColor = Color.LightSlateGray;
            this.ucBestanPeriodEnd.Cursor = Cursors.IBeam;
            this.ucBestanPeriodEnd.ErrorColor = Color.FromArgb(255, 0, 0);
            this.ucBestanPeriodEnd.Font = new Font(StringTable.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.ucBestanPeriodEnd.Location = new Point(1, 1);
            this.ucBestanPeriodEnd.Margin = new Padding(1);
            this.ucBestanPeriodEnd.Name = StringTable.Get(40492);
            this.ucBestanPeriodEnd.Padding = new Padding(1);
            this.ucBestanPeriodEnd.Size = new Size(153, 26);
            this.ucBestanPeriodEnd.TabIndex = 1;
            this.ucBestanPeriodEnd.Tag = StringTable.Get(10218);
            this.ucBestanPeriodEnd.TextChanged += new ucDate.textChange(this.ucSaalMali_TextChanged);
            this.lblTozihat2.Dock = DockStyle.Fill;
            this.lblTozihat2.Font = new Font(StringTable.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblTozihat2.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblTozihat2.Location = new Point(421, 74);
            this.lblTozihat2.Name = StringTable.Get(19270);
            this.lblTozihat2.Size = new Size(202, 34);
            this.lblTozihat2.TabIndex = 19;
            this.lblTozihat2.Text = StringTable.Get(40544);
            this.lblTozihat2.TextAlign = ContentAlignment.MiddleRight;
            this.tlpSaalMali.SetColumnSpan(this.txtTozihat2, 2);
            this.txtTozihat2.Dock = DockStyle.Fill;
            this.txtTozihat2.Font = new Font(StringTable.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txtTozihat2.HelpIndex = null;
            this.txtTozihat2.Location = new Point(3, 77);
            this.txtTozihat2.MaxLength = 200;
            this.txtTozihat2.Multiline = true;
            this.txtTozihat2.Name = StringTable.Get(40580);
            this.txtTozihat2.RightToLeft = RightToLeft.Yes;
            this.txtTozihat2.Size = new Size(412, 28);
            this.txtTozihat2.TabIndex = 2;
            this.txtTozihat2.Tag = StringTable.Get(4990);
            this.txtTozihat2.WaterMark = StringTable.Get(40082);
            this.txtTozihat2.TextChanged += new EventHandler(this.ucSaalMali_TextChanged_1);
            this.tabSaalMali.Controls.Add(this.tbSaalMali);
            this.tabSaalMali.Dock = DockStyle.Fill;
            this.tabSaalMali.Location = new Point(0, 40);
            this.tabSaalMali.Name = StringTable.Get(5972);
            this.tabSaalMali.RightToLeftLayout = true;
            this.tabSaalMali.SelectedIndex = 0;
            this.tabSaalMali.Size = new Size(640, 440);
            this.tabSaalMali.TabIndex = 0;
            this.tlpZarrezBestankar.ColumnCount = 4;
            this.tlpZarrezBestankar.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 161f));
            this.tlpZarrezBestankar.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 122f));
            this.tlpZarrezBestankar.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
            this.tlpZarrezBestankar.ColumnStyles.Add(new ColumnStyle());
            this.tlpZarrezBestankar.Controls.Add(this.lblSaatEjra, 3, 0);
            this.tlpZarrezBestankar.Location = new Point(0, 0);
            this.tlpZarrezBestankar.Name = StringTable.Get(20160);
            this.tlpZarrezBestankar.RowCount = 1;
            this.tlpZarrezBestankar.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpZarrezBestankar.Size = new Size(200, 100);
            this.tlpZarrezBestankar.TabIndex = 0;
            this.lblSaatEjra.AutoEllipsis = true;
            this.lblSaatEjra.Dock = DockStyle.Fill;
            this.lblSaatEjra.Font = new Font(StringTable.Get(3420), 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblSaatEjra.ForeColor = Color.MediumBlue;
            this.lblSaatEjra.Location = new Point(346, 0);
            this.lblSaatEjra.Name = StringTable.Get(20934);
            this.lblSaatEjra.Size = new Size(203, 100);
            this.lblSaatEjra.TabIndex = 3;
            this.lblSaatEjra.Tag = StringTable.Get(20952);
            this.lblSaatEjra.Text = StringTable.Get(20958);
            this.lblSaatEjra.TextAlign = ContentAlignment.MiddleLeft;
            this.lblEbteda.Dock = DockStyle.Fill;
            this.lblEbteda.Font = new Font(StringTable.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblEbteda.Location = new Point(1, 0);
            this.lblEbteda.Name = StringTable.Get(36884);
            this.lblEbteda.Size = new Size(155, 33);
            this.lblEbteda.TabIndex = 0;
            this.lblEbteda.Tag = StringTable.Get(5514);
            this.lblEbteda.Text = StringTable.Get(39960);
            this.lblEbteda.TextAlign = ContentAlignment.MiddleRight;
            this.tlpSaalMali2.ColumnCount = 4;
            this.tlpSaalMali2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 196f));
            this.tlpSaalMali2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 108f));
            this.tlpSaalMali2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55f));
            this.tlpSaalMali2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8f));
            this.tlpSaalMali2.Controls.Add(this.lblZarrezBedehkar, 3, 0);
            this.tlpSaalMali2.Location = new Point(0, 0);
            this.tlpSaalMali2.Name = StringTable.Get(40622);
            this.tlpSaalMali2.RowCount = 1;
            this.tlpSaalMali2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tlpSaalMali2.Size = new Size(200, 100);
            this.tlpSaalMali2.TabIndex = 0;
            this.lblZarrezBedehkar.AutoEllipsis = true;
            this.lblZarrezBedehkar.Dock = DockStyle.Fill;
            this.lblZarrezBedehkar.Font = new Font(StringTable.Get(3420), 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblZarrezBedehkar.ForeColor = Color.MediumBlue;
            this.lblZarrezBedehkar.Location = new Point(362, 0);
            this.lblZarrezBedehkar.Name = StringTable.Get(36924);
            this.lblZarrezBedehkar.Size = new Size(2, 100);
            this.lblZarrezBedehkar.TabIndex = 3;
            this.lblZarrezBedehkar.Tag = StringTable.Get(20952);
            this.lblZarrezBedehkar.Text = StringTable.Get(20958);
            this.lblZarrezBedehkar.TextAlign = ContentAlignment.MiddleLeft;
            this.lblBestankar.Dock = DockStyle.Fill;
            this.lblBestankar.Font = new Font(StringTable.Get(3420), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblBestankar.Location = new Point(1, 0);
            this.lblBestankar.Name = StringTable.Get(18660);
            this.lblBestankar.Size = new Size(190, 33);
            this.lblBestankar.TabIndex = 0;
            this.lblBestankar.Tag = StringTable.Get(5514);
            this.lblBestankar.Text = StringTable.Get(39960);
            this.lblBestankar.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tabSaalMali);
            base.Controls.Add(this.pnlSelectionPanel);
            base.Name = StringTable.Get(992);
            base.Load += new EventHandler(this.ucSaalMali_Load);
            base.KeyDown += new KeyEventHandler(this.ucSaalMali_KeyDown);
            this.pnlSelectionPanel.ResumeLayout(false);
            this.tbSaalMali.ResumeLayout(false);
            this.tlpSaalMali.ResumeLayout(false);
            this.tlpSaalMali.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.grpPrintOptions.ResumeLayout(false);
            this.tlpPrintOptions.ResumeLayout(false);
            this.tlpDateRange.ResumeLayout(false);
            this.tabSaalMali.ResumeLayout(false);
            this.tlpZarrezBestankar.ResumeLayout(false);
            this.tlpSaalMali2.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
