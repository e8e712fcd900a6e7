/*
 * Extends DataGridView into a read-only viewing grid that stores per-user column widths, colours
 * and fonts as Setting rows through SettingStatic, opening a short-lived context from Global.GetDB
 * for each read or write. OnCreateControl does the setup: it applies colours and fonts at once,
 * loads saved widths when the parent form is shown, and saves every visible width when the form
 * closes. Single width changes are also saved as they happen. Typed letters and digits build a
 * search string in an overlay label and select the first row whose cell in the column at _ColIndex
 * contains it. A one-second timer counting _k down ends search mode. The context menu exports the
 * grid to Excel only when the user's Mahdoodiat view allows it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
using ALSARIA.Controls.MessageForms;
using ResourceStrings;

namespace ALSARIA.Controls
{
    /// <summary>
    /// Setup that needs the parent form happens in OnCreateControl rather than the constructor,
    /// because FindForm finds no form until the control has been added to one.
    /// </summary>
    public class sDataGrid : DataGridView
    {

        /// <summary>
        /// Loading indicator that OnCreateControl adds as a child control; OnSizeChanged keeps it
        /// centred and ShowLoading/HideLoading toggle it.
        /// </summary>
        PictureBox _pictureBox;
        /// <summary>
        /// Column name used for quick search. OnDataSourceChanged resolves it to _ColIndex, and
        /// OnMouseClick replaces it with the name of the clicked column.
        /// </summary>
        string _quickSearchField;

        public string QuickSearchField
        {
            get => _quickSearchField;
            set => _quickSearchField = value;
        }

        private bool _isInSearchMode;
        [Browsable(false), DefaultValue(false)]
        public bool IsInSearchMode
        {
            get { return _isInSearchMode; }
            // The setter has side effects on every assignment, even when the value is unchanged.
            // Writing the backing field directly, as the Enter branch of OnKeyDown does, skips all
            // of them.
            set
            {
                _isInSearchMode = value;
                if (value == false)
                {
                    // Leaving search mode clears the typed text, stops the countdown, sets _k back
                    // to 0 and gives focus back to the grid.
                    lblQuickSearch.Hide();
                    lblQuickSearch.Text = string.Empty;
                    tmrSearch.Enabled = false;
                    _k = 0;
                    this.Select();
                }
                else
                {
                    // Each entry adds one tick of life, so every typed character keeps the label
                    // up for about one more second.
                    _k++;
                    lblQuickSearch.Visible = true;
                    tmrSearch.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Built in OnCreateControl and assigned as this grid's ContextMenuStrip there.
        /// </summary>
        ContextMenuStrip contextMenuStrip1;
        ToolStripMenuItem menuCopyToExcel;
        ToolStripMenuItem menuSearch;
        #region "Key Down"
        /// <summary>
        /// Together with OnEnter, the background colour shows whether the grid has focus; this
        /// value matches the one set during creation.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            this.BackgroundColor = Color.FromArgb(245, 250, 255);
            base.OnLeave(e);
        }
        protected override void OnEnter(EventArgs e)
        {
            this.BackgroundColor = Color.LightYellow;
            base.OnEnter(e);
        }
        /// <summary>
        /// Ticks every 1000 ms while search mode is on, counting _k down.
        /// </summary>
        System.Windows.Forms.Timer tmrSearch;
        Label lblQuickSearch;
        /// <summary>
        /// Countdown of remaining timer ticks in search mode; it goes below zero before the mode
        /// ends.
        /// </summary>
        int _k = 0;
        /// <summary>
        /// Last current row index, recorded by OnSelectionChanged so OnDataSourceChanged can move
        /// back to it after a rebind; -1 means no row has been seen yet.
        /// </summary>
        int _currentRowIndex = -1;
        /// <summary>
        /// Column that quick search scans and that the search label is lined up with in OnPaint.
        /// </summary>
        int _ColIndex = 0;
        int _oldCount = 0;
        #endregion "Key Down"
        #region "Save datagrid columns size"
        /// <summary>
        /// Widths as last loaded from settings; SaveColumnsWidth writes only the columns that are
        /// missing here or whose width has changed since.
        /// </summary>
        List<ColumnWidth> _lstColumnWidth;
        /// <summary>
        /// Snapshot of the columns taken on the UI thread for the background save; it is set back
        /// to null once saved.
        /// </summary>
        List<DataGridViewColumn> _lstColumns;
        /// <summary>
        /// Name of the parent form, part of the key that width settings are stored and read under.
        /// </summary>
        string _frmName;
        /// <summary>
        /// Theme colours remembered by LoadDatagridConfig so that OnMouseUp can undo a row
        /// highlight; both stay Color.Empty when no theme was loaded.
        /// </summary>
        Color _alternatingBackColor, _defaultBackColor;
        /// <summary>
        /// Runs on its own thread. For each visible column it compares the current width with the
        /// loaded one and saves only the differences. Example: loaded widths {2: 120, 3: 80} and
        /// current {2: 150, 3: 80} write one setting, Name "2" and Value "150".
        /// </summary>
        private void SaveColumnsWidth()
        {
            SettingStatic settingStatic = new SettingStatic();
            // Returns when no snapshot was taken, including the case where an earlier run already
            // cleared it.
            if (_lstColumns == null) return;
            lock (_lstColumns)
            {
                // One context serves every write in the loop, and the finally block disposes it
                // even when a save throws.
                HesabdariDBDataContext db = Global.GetDB();
                try
                {
                    foreach (var column in _lstColumns)
                    {
                        // Hidden columns are skipped, so their stored widths stay as they were.
                        if (!column.Visible) continue;
                        ColumnWidth colWidth = _lstColumnWidth.FirstOrDefault(p => p.GetColumnIndex() == column.Index);
                        if (colWidth == null || colWidth.GetWidth() != column.Width)
                        {
                            Setting setting = new Setting
                            {
                                Kar_ID = UserStatic.CurrentUser.ID,
                                FormName = _frmName,
                                Gorooh = ControlsStrings.Get(1806) + (Name.Equals(ControlsStrings.Get(1828)) ? string.Empty : Name),
                                IsPublic = false,
                                Name = column.Index.ToString(),
                                Value = column.Width.ToString()
                            };
                            settingStatic.SaveSetting(setting, db);
                        }
                    }
                }
                finally { db?.Dispose(); }
            }
            // Clearing the snapshot makes a later call without a new snapshot return early.
            _lstColumns = null;
        }
        /// <summary>
        /// A negative colIndex saves every visible column on a background thread (used on
        /// FormClosing); any other index saves that one column synchronously (used by
        /// OnColumnWidthChanged). Nothing is saved in design mode or when the grid is not on a
        /// form.
        /// </summary>
        public void SaveDatagridColumnsSize(DataGridView dg, int colIndex)
        {
            if (DesignMode) return;
            Form frm = dg.FindForm();
            if (frm == null) return;
            _frmName = frm.Name;

            if (colIndex < 0)
            {
                // The copy is made on the UI thread so that the worker iterates its own list
                // rather than the live Columns collection.
                _lstColumns = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn col in dg.Columns)
                    _lstColumns.Add(col);
                Thread thrSaveColumnsWidth = new Thread(SaveColumnsWidth);
                thrSaveColumnsWidth.Start();
            }
            else
            {
                SettingStatic ss = new SettingStatic();
                // Same key shape as SaveColumnsWidth: user ID, form name, a fixed group prefix
                // plus the grid's Name (dropped when Name equals a fixed string), and the column
                // index as the setting name. LoadDatagridConfig reads either kind of entry.
                Setting setting = new Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = _frmName,
                    Gorooh = ControlsStrings.Get(1806) + (Name.Equals(ControlsStrings.Get(1828)) ? string.Empty : Name),
                    IsPublic = false,
                    Name = colIndex.ToString(),
                    Value = dg.Columns[colIndex].Width.ToString()
                };
                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    ss.SaveSetting(setting, db);
                }
            }
        }
        /// <summary>
        /// Case-insensitive match on setting name that returns the first hit. Null means not
        /// stored, and callers then leave that style as it is.
        /// </summary>
        private SettingNameValue GetColumnSetting(List<SettingNameValue> lst, string name)
        {
            return lst.FirstOrDefault(a => a.Name.ToLower().Equals(name.ToLower()));
        }
        /// <summary>
        /// The flags choose three independent parts: theme, fonts and column widths. Theme and
        /// fonts come from one group list and are each gated by a separate boolean user setting;
        /// widths come from a group keyed by this grid and form. Any exception ends the whole
        /// method silently, so parts after the failing one are skipped.
        /// </summary>
        public void LoadDatagridConfig(DataGridView dg, bool loadTheme, bool loadFont, bool loadColumnsSize)
        {
            try
            {
                List<SettingNameValue> lstSetting;
                SettingStatic settingStatic = new SettingStatic();
                SettingNameValue setting;
                Setting uniformSetting;
                // The context is disposed before styles are applied; from here on the list is read
                // from memory.
                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    lstSetting = settingStatic.GetUserSettingByGrooh(ControlsStrings.Get(1836), "", db);
                    uniformSetting = settingStatic.GetUserSetting(ControlsStrings.Get(1844), string.Empty, string.Empty, db);
                }
                // The theme is applied only when this flag setting exists and holds true;
                // otherwise the grid keeps its current colours.
                if (uniformSetting != null && uniformSetting.Value.ToBool())
                {
                    if (loadTheme)
                    {
                        //datagrid column header backcolor
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(1868));
                        // Colours are stored as ARGB integers. For example, -16777216 is
                        // 0xFF000000, an opaque black.
                        if (setting != null) dg.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(setting.Value.ToInt());
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(1906));
                        if (setting != null) dg.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(setting.Value.ToInt());
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(1944));
                        // The chained assignment also records the default back colour for undoing
                        // highlights.
                        if (setting != null) dg.DefaultCellStyle.BackColor = _defaultBackColor = Color.FromArgb(setting.Value.ToInt());
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(1976));
                        if (setting != null) dg.DefaultCellStyle.ForeColor = Color.FromArgb(setting.Value.ToInt());
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2008));
                        if (setting != null) dg.DefaultCellStyle.SelectionBackColor = Color.FromArgb(setting.Value.ToInt());
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2056));
                        if (setting != null) dg.DefaultCellStyle.SelectionForeColor = Color.FromArgb(setting.Value.ToInt());
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2104));
                        // Records the alternating back colour for the same purpose.
                        if (setting != null) dg.AlternatingRowsDefaultCellStyle.BackColor = _alternatingBackColor = Color.FromArgb(setting.Value.ToInt());
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2146));
                        if (setting != null) dg.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(setting.Value.ToInt());
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2188));
                        if (setting != null) dg.AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(setting.Value.ToInt());
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2246));
                        if (setting != null) dg.AlternatingRowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(setting.Value.ToInt());
                    }
                }

                // A separate flag, read in a fresh context, gates the fonts.
                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    uniformSetting = settingStatic.GetUserSetting(ControlsStrings.Get(2304), string.Empty, string.Empty, db);
                }
                if (uniformSetting != null && uniformSetting.Value.ToBool())
                {
                    if (loadFont)
                    {
                        // Header font defaults are size 10 and regular, with the family from a
                        // fixed catalog entry; each stored value replaces one default.
                        Font font;
                        string fName = ControlsStrings.Get(0);
                        float fSize = 10;
                        bool isBold = false;
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2326));
                        if (setting != null) fName = setting.Value;
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2362));
                        if (setting != null) fSize = setting.Value.ToFloat();
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2398));
                        if (setting != null) isBold = setting.Value.ToBool();
                        font = new Font(fName, fSize, isBold ? FontStyle.Bold : FontStyle.Regular);
                        dg.ColumnHeadersDefaultCellStyle.Font = font;

                        //cell font
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2434));
                        if (setting != null) fName = setting.Value;
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2464));
                        if (setting != null) fSize = setting.Value.ToFloat();
                        setting = GetColumnSetting(lstSetting, ControlsStrings.Get(2494));
                        if (setting != null) isBold = setting.Value.ToBool();
                        font = new Font(fName, fSize, isBold ? FontStyle.Bold : FontStyle.Regular);
                        dg.DefaultCellStyle.Font = font;
                    }
                }

                if (loadColumnsSize)
                {
                    // With no data source there are no bound columns to size. Because this sits
                    // inside the try, the return ends the whole method.
                    if (dg.DataSource == null) return;
                    Form frm = dg.FindForm();
                    // Off a form, settings are looked up under an empty form name.
                    _frmName = frm == null ? string.Empty : frm.Name;
                    using (HesabdariDBDataContext db = Global.GetDB())
                        lstSetting = settingStatic.GetUserSettingByGrooh(ControlsStrings.Get(1806) + (Name.Equals(ControlsStrings.Get(1828)) ? string.Empty : Name), _frmName, db);

                    // Reset on every load so that the comparison in SaveColumnsWidth always starts
                    // from the latest stored widths.
                    _lstColumnWidth = new List<ColumnWidth>();
                    if (lstSetting != null && lstSetting.Count > 0)
                    {
                        // Hidden while widths change so the grid is not drawn at each intermediate
                        // width.
                        bool wasShown = Visible;
                        bool hadFocus = wasShown && ContainsFocus;
                        if (wasShown) Hide();
                        int colIndex, width;
                        foreach (SettingNameValue item in lstSetting)
                        {
                            // The per-entry try means an entry whose index is outside the current
                            // columns skips only itself.
                            try
                            {
                                colIndex = item.Name.ToInt();
                                width = item.Value.ToInt();
                                // Hidden columns are neither resized nor recorded, in line with
                                // the save side, which also skips them.
                                if (dg.Columns[colIndex].Visible == false) continue;
                                // Assigning Width raises OnColumnWidthChanged, which writes to the
                                // database. Assigning only when the width differs avoids a write
                                // for every unchanged column.
                                if (dg.Columns[colIndex].Width != width)
                                    dg.Columns[colIndex].Width = width;
                                ColumnWidth columnWidth = new ColumnWidth();
                                columnWidth.SetColumnIndex(colIndex);
                                columnWidth.SetWidth(width);
                                _lstColumnWidth.Add(columnWidth);
                            }
                            catch
                            {
                            }
                        }
                        if (wasShown) Show();
                        if (hadFocus) Focus();
                    }
                }
            }
            catch
            {
            }
        }

        #endregion "Save datagrid columns size"

        /// <summary>
        /// Every user resize of a visible column is saved at once, and so is a width set while
        /// loading.
        /// </summary>
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            if (DesignMode) return;
            if (e.Column.Visible) SaveDatagridColumnsSize(this, e.Column.Index);
            base.OnColumnWidthChanged(e);
        }

        /// <summary>
        /// Applies the OnColumnAdded format rules to columns that already exist. Decimal and double
        /// columns, nullable or not, get the standard number format. Otherwise a header matching
        /// one of three fixed strings gets the date format; the first test is on the lower-cased
        /// header, the other two are case-sensitive.
        /// </summary>
        public void AutoFormatCells()
        {
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.ValueType == typeof(decimal) || column.ValueType == typeof(double) || column.ValueType == typeof(decimal?) || column.ValueType == typeof(double?))
                {

                    column.DefaultCellStyle.Format = Formats.NumberStandardFormat;
                    column.DefaultCellStyle.FormatProvider = Formats.NumberFormatCulture;
                }
                else if (column.HeaderText.ToLower().Contains(ControlsStrings.Get(2524)) || column.HeaderText.Contains(ControlsStrings.Get(2540)) ||
                    column.HeaderText.Contains(ControlsStrings.Get(2554)))
                {
                    column.DefaultCellStyle.Format = Formats.DateStandardFormat;
                }
            }
        }

        #region "constructor"
        /// <summary>
        /// sDataGrid Constructor
        /// </summary>
        public sDataGrid()
        {
            // Only creates objects; all configuration waits for OnCreateControl.
            _pictureBox = new PictureBox();
            _isInSearchMode = false;
            tmrSearch = new System.Windows.Forms.Timer();
            lblQuickSearch = new Label();
            _k = 0;
            _currentRowIndex = -1;
            _ColIndex = 0;
            _oldCount = 0;
        }
        #endregion "constructor"
        /// <summary>
        /// Focus colours, quick search, the context menu and the loading indicator are set up only
        /// at run time, while the DataError handler is attached in design mode too.
        /// </summary>
        protected override void OnCreateControl()
        {
            DoubleBuffered = true;
            if (!DesignMode)
            {
                try
                {
                    // When FindForm returns null this throws, and the catch skips both handlers
                    // while the rest of the setup still runs.
                    FindForm().FormClosing += delegate (object sender, FormClosingEventArgs e)
                    {
                        // Index -1 selects the snapshot-and-background-thread path.
                        SaveDatagridColumnsSize(this, -1);
                    };
                    FindForm().Shown += delegate (object sender, EventArgs e)
                    {
                        // Widths are loaded when the form is first shown, so columns bound while
                        // the form was loading can be sized.
                        _oldCount = ColumnCount;
                        LoadDatagridConfig(this, false, false, true);
                    };
                }
                catch { }
                // An empty list gives SaveColumnsWidth something to compare against even if widths
                // are never loaded, which makes every visible column count as changed.
                _lstColumnWidth = new List<ColumnWidth>();
                // Theme and fonts are applied now; widths wait for the Shown event and data
                // binding.
                LoadDatagridConfig(this, true, true, false);
                StandardTab = true;
                BackgroundColor = Color.FromArgb(245, 250, 255);
                tmrSearch.Enabled = false;
                tmrSearch.Interval = 1000;
                // Worked trace: after one keystroke _k is 1. The first tick makes it 0, the second
                // -1, and the third sees -1 and leaves search mode about three seconds in. The
                // reset sets 0 and the decrement then leaves -1.
                tmrSearch.Tick += delegate (object sender, EventArgs e)
                {
                    if (_k < 0)
                    {
                        IsInSearchMode = false;
                    }
                    _k--;
                };
                Controls.Add(lblQuickSearch);
                lblQuickSearch.Font = new Font(ControlsStrings.Get(0), 8F, FontStyle.Bold);
                lblQuickSearch.Image = Images.Png(ImageType.Search);
                lblQuickSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                lblQuickSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                lblQuickSearch.Width = 100;
                lblQuickSearch.Height =20;
                lblQuickSearch.Visible = false;
                lblQuickSearch.BackColor = Color.FromArgb(200, Color.White);
                lblQuickSearch.ForeColor = Color.DodgerBlue;
                lblQuickSearch.RightToLeft = RightToLeft.No;
                lblQuickSearch.Left = lblQuickSearch.Top = 3;
                lblQuickSearch.BorderStyle = BorderStyle.FixedSingle;
                lblQuickSearch.AutoSize = false;
                // Clicking the label moves to the next match after the current row and also adds a
                // tick of life.
                lblQuickSearch.Click += delegate (object sender, EventArgs e)
                {
                    if (_isInSearchMode)
                    {
                        _k++;
                        // Runs only when another row follows the current one; the last row
                        // searches nothing.
                        if (CurrentRow != null && Rows.Count > CurrentRow.Index + 1)
                        {
                            SearchDataRow(CurrentRow.Index + 1);
                        }
                    }
                };

                AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                RowTemplate.Height = 26;
                // Edits happen only in code, rows are selected whole, and users cannot add, delete
                // or resize rows.
                EditMode = DataGridViewEditMode.EditProgrammatically;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                CellBorderStyle = DataGridViewCellBorderStyle.Single;
                GridColor = Color.Gainsboro;
                contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
                menuCopyToExcel = new ToolStripMenuItem();
                menuSearch = new ToolStripMenuItem();
                contextMenuStrip1.Font = new System.Drawing.Font(ControlsStrings.Get(884), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { menuSearch, menuCopyToExcel });
                contextMenuStrip1.Name = ControlsStrings.Get(2568);
                contextMenuStrip1.RenderMode = ToolStripRenderMode.System;
                contextMenuStrip1.Size = new System.Drawing.Size(159, 132);

                this.menuCopyToExcel.Image = Images.Png(ImageType.ExportToExcel);
                this.menuCopyToExcel.Name = ControlsStrings.Get(2606);
                this.menuCopyToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
                this.menuCopyToExcel.ShowShortcutKeys = true;
                this.menuCopyToExcel.Size = new System.Drawing.Size(158, 22);
                this.menuCopyToExcel.Text = ControlsStrings.Get(2642);
                this.menuCopyToExcel.Click += new System.EventHandler(this.menuCopyToExcel_Click);

                this.menuSearch.Image = Images.Png(ImageType.Search);
                this.menuSearch.Name = ControlsStrings.Get(2672);
                this.menuSearch.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
                this.menuSearch.ShowShortcutKeys = true;
                this.menuSearch.Size = new System.Drawing.Size(158, 22);
                this.menuSearch.Text = ControlsStrings.Get(2694);
                this.menuSearch.Click += new System.EventHandler(this.menuSearch_Click);

                this.ContextMenuStrip = contextMenuStrip1;
                // 48×48 indicator centred on the grid; OnSizeChanged repeats the same calculation.
                _pictureBox.Width = 48;
                _pictureBox.Height = 48;
                _pictureBox.Left = Width / 2 - _pictureBox.Width / 2;
                _pictureBox.Top = Height / 2 - _pictureBox.Height / 2;
                _pictureBox.Image = Images.Gif(GifType.Loading);
                _pictureBox.Visible = false;
                _pictureBox.BackColor = Color.Transparent;
                Controls.Add(_pictureBox);
            }
            // Attaching a handler, even one that does nothing, stops DataGridView from showing its
            // default dialog for cell data errors.
            DataError += DataGridView_DataError;
            base.OnCreateControl();
        }


        /// <summary>
        /// Hide Loading Gif in Datagird
        /// </summary>
        public void HideLoading()
        {
            // Hides the indicator shown by ShowLoading.
            _pictureBox.Hide();
        }
        /// <summary>
        ///Show Loading Gif in Datagird 
        /// </summary>
        public void ShowLoading()
        {
            // Shows the centred loading GIF above the rows until HideLoading is called.
            _pictureBox.Show();
        }

        /// <summary>
        /// Keeps the indicator centred whenever the grid is resized.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            if (DesignMode) return;
            _pictureBox.Left = Width / 2 - _pictureBox.Width / 2;
            _pictureBox.Top = Height / 2 - _pictureBox.Height / 2;
            base.OnSizeChanged(e);
        }

        private void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// خروجی اکسل از لیست
        /// </summary>
        private void menuCopyToExcel_Click(object sender, EventArgs e)
        {
            // Loads the current user's Mahdoodiat view for OperationSystem.OModiriatShobe and
            // looks up one entry by a fixed name.
            MahdoodiatBll _mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> mlst;
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                mlst = _mahdoodiatBll.GetMahdoodiatView(OperationSystem.OModiriatShobe, db);
            }
            MahdoodiatNameIsAllowedView mah = mlst.FirstOrDefault(a => a.Name.Equals(ControlsStrings.Get(13148)));
            // A missing entry counts as not allowed, the same as an explicit denial.
            if (mah == null || !mah.IsAllowed)
            {
                OkErrorMessage.ShowMessage(ControlsStrings.Get(2724));
            }
            else
            {
                ExportToExcel exp = new ExportToExcel();
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    Form frm = FindForm();
                    // The default file name is the parent form's caption, or a fixed name when the
                    // grid is not on a form.
                    sfd.FileName = frm != null ? frm.Text : ControlsStrings.Get(2840);
                    sfd.Filter = ControlsStrings.Get(2852);
                    DialogResult res = sfd.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        // Exports this whole grid to the path chosen in the dialog; a cancelled dialog
                        // writes nothing.
                        exp.Export(this, sfd.FileName);
                    }
                }
            }
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            // Remembers the row so that OnDataSourceChanged can return to it after the data is
            // replaced.
            if (CurrentRow != null)
            {
                _currentRowIndex = CurrentRow.Index;
            }
            base.OnSelectionChanged(e);
        }
        /// <summary>
        /// A middle click toggles a LightBlue highlight on the clicked row. Un-highlighting gives
        /// even rows the default colour and odd rows the alternating one: row 4 gets
        /// _defaultBackColor and row 5 _alternatingBackColor. When both are Color.Empty, the row
        /// inherits the grid's styles again.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            DataGridView.HitTestInfo myHitTest = HitTest(e.X, e.Y);
            if (e.Button == System.Windows.Forms.MouseButtons.Middle && CurrentRow != null)
            {
                // A middle click on a cell first makes that cell current so the toggle applies to
                // its row; a click elsewhere toggles the current row.
                if (myHitTest.ColumnIndex >= 0 && myHitTest.RowIndex >= 0)
                {
                    CurrentCell = this[myHitTest.ColumnIndex, myHitTest.RowIndex];
                }

                Rows[CurrentRow.Index].DefaultCellStyle.BackColor = Rows[CurrentRow.Index].DefaultCellStyle.BackColor == Color.LightBlue ? (CurrentRow.Index % 2 == 0 ? _defaultBackColor : _alternatingBackColor) : Color.LightBlue;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && ContextMenuStrip != null)
            {
                // The menu opens at the cursor, extending below and to the left.
                this.ContextMenuStrip.Show(Cursor.Position, ToolStripDropDownDirection.BelowLeft);
            }
            base.OnMouseUp(e);
        }
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // Columns of any known type other than string are centred; string columns and untyped
            // columns keep their alignment.
            if (e.Column.ValueType != null && e.Column.ValueType != typeof(string) && e.Column.ValueType != typeof(string))
            {
                e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // Same numeric and date rules as AutoFormatCells, applied to each column as it is
            // added.
            if (e.Column.ValueType == typeof(decimal) || e.Column.ValueType == typeof(double) || e.Column.ValueType == typeof(decimal?) || e.Column.ValueType == typeof(double?))
            {
                e.Column.DefaultCellStyle.Format = Formats.NumberStandardFormat;
                e.Column.DefaultCellStyle.FormatProvider = Formats.NumberFormatCulture;
            }
            else if (e.Column.HeaderText.ToLower().Contains(ControlsStrings.Get(2524)) || e.Column.HeaderText.Contains(ControlsStrings.Get(2540)) ||
                e.Column.HeaderText.Contains(ControlsStrings.Get(2554)))
            {
                e.Column.DefaultCellStyle.Format = Formats.DateStandardFormat;

            }
            base.OnColumnAdded(e);
        }
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // Moves back to the remembered row in the quick search column. If no row was
            // remembered (-1) or that row no longer exists, the indexer throws, the catch ignores
            // it, and the selection is left as the base class sets it.
            if (!string.IsNullOrEmpty(QuickSearchField))
            {
                try
                {
                    if (Columns != null && Columns[QuickSearchField] != null)
                    {
                        _ColIndex = Columns[QuickSearchField].Index;
                        if (RowCount >= _currentRowIndex)
                        {
                            if (Columns[_ColIndex].Visible)
                                CurrentCell = Rows[_currentRowIndex].Cells[_ColIndex];
                        }
                    }
                }
                catch
                { }
            }
            // Saved widths are reapplied after every rebind, because binding can create new
            // columns.
            LoadDatagridConfig(this, false, false, true);
            base.OnDataSourceChanged(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                _oldCount = ColumnCount;
                // Keeps the search label over the left edge of the searched column. A column not
                // on screen gives an empty rectangle, which puts the label at X 0, and an invalid
                // index throws into the empty catch.
                lblQuickSearch.Left = GetColumnDisplayRectangle(_ColIndex, false).X;
            }
            catch
            {

            }
            base.OnPaint(e);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Letters, digits and one fixed extra character extend the search text and restart the
            // search from the top. Example: typing 1 then 2 selects the first row whose cell text
            // contains "12".
            if (char.IsLetter(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar.ToString().Equals(ControlsStrings.Get(16)))
            {
                lblQuickSearch.Text += e.KeyChar.ToString();
                IsInSearchMode = true;
                SearchDataRow(0);
            }
            else if (e.KeyChar == (char)8 && lblQuickSearch.Text.Length > 0)
            {
                lblQuickSearch.Text = lblQuickSearch.Text.Remove(lblQuickSearch.Text.Length - 1, 1);
                SearchDataRow(0);
            }

            base.OnKeyPress(e);
        }
        /// <summary>
        /// Does nothing outside search mode. It scans rows from index onward and selects the first
        /// row whose cell text contains the search text, using a case-sensitive ordinal match.
        /// </summary>
        void SearchDataRow(int index)
        {
            if (_isInSearchMode && _ColIndex >= 0)
            {
                if (Rows != null)
                {
                    // Selection is cleared first, so a search with no match leaves no row
                    // selected.
                    ClearSelection();
                    for (int i = index; i < Rows.Count; i++)
                    {
                        if (Rows[i].Cells[_ColIndex].Value != null)
                        {
                            if (Rows[i].Cells[_ColIndex].Value.ToString().Contains(lblQuickSearch.Text))
                            {
                                // For a hidden column the row is still selected, but the current
                                // cell does not move, because a hidden cell cannot be made
                                // current.
                                if (Columns[_ColIndex].Visible)
                                    CurrentCell = Rows[i].Cells[_ColIndex];
                                Rows[i].Selected = true;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The clicked cell's column becomes the quick search column.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (CurrentCell != null)
            {
                try
                {
                    QuickSearchField = Columns[CurrentCell.ColumnIndex].Name;
                    _ColIndex = Columns[QuickSearchField].Index;
                }
                catch
                {

                }
            }
            base.OnMouseClick(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+F falls through to the base handler with no handling of its own.
            if (e.KeyCode == Keys.F && e.Control)
            {

            }
            else if (e.KeyCode == Keys.Escape)
            {
                IsInSearchMode = false;
            }
            else if (e.KeyCode == Keys.Enter && _isInSearchMode)
            {
                // Only the flag is cleared, so the label and timer stay until the next tick sees
                // _k below zero. The found row stays current; an Enter outside a search goes on to
                // the base handler.
                _isInSearchMode = false;
                return;
            }
            else if (e.KeyCode == Keys.Home)
            {
                if (RowCount > 0)
                {
                    // Scans from column 0 for the first visible column, then moves to the first
                    // row; the base handler still runs afterwards.
                    int c = 0;
                    for (; c < ColumnCount; c++)
                    {
                        if (Columns[c].Visible == true) break;

                    }
                    CurrentCell = Rows[0].Cells[c];

                }
            }
            else if (e.KeyCode == Keys.End)
            {
                if (RowCount > 0)
                {
                    // Same scan as Home, but moves to the last row.
                    int c = 0;
                    for (; c < ColumnCount; c++)
                    {
                        if (Columns[c].Visible == true) break;

                    }
                    CurrentCell = Rows[RowCount - 1].Cells[c];
                }
            }
            base.OnKeyDown(e);
        }
        public String GetCurrentCode(int colIndex)
        {
            // A fixed catalog string is returned when there is no current row or the cell holds
            // null.
            string result = ControlsStrings.Get(188);
            if (Rows == null) return result;
            if (Columns == null) return result;
            if (CurrentRow == null) return result;
            if (CurrentRow.Cells[colIndex].Value == null) return result;
            return CurrentRow.Cells[colIndex].Value.ToString();
        }
        public String GetCurrentCode()
        {
            // Reads column 0 of the current row.
            return GetCurrentCode(0);
        }
        public String GetCurrentCode(String columnName)
        {
            // The name must match an existing column, because the lookup result's Index is read
            // directly.
            return GetCurrentCode(Columns[columnName].Index);
        }

        private void menuSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pairs a column index with the width loaded for it, and serves only as the comparison
        /// base in SaveColumnsWidth.
        /// </summary>
        private class ColumnWidth
        {
            private int _columnIndex;
            private int _width;

            public int GetColumnIndex() => _columnIndex;
            public void SetColumnIndex(int value) => _columnIndex = value;
            public int GetWidth() => _width;
            public void SetWidth(int value) => _width = value;
        }
    }
}
