/*
 * Shows the shifts of the work group picked in the combo box in a grid, and lets the user add,
 * edit, delete, refresh or pick an entry. Picking a group sets EntityWorkGroup, which fills the
 * read-only period and base-date fields, and then RefreshDG starts a background thread. That
 * thread reads the rows through ShiftWorkGroupBll into ListOfShiftWorkGroupView and invokes
 * AfterLoadWorker on the grid's thread to bind them. On load, CheckMahdoodiat sets the toolbar
 * buttons from the TimeCard permission list before the first refresh. New and Edit open
 * FrmShiftWorkGroupAdd as a dialog and reload on OK, and Delete runs inside a database
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.TimeCard_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System.Threading;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls.MessageForms;
using EXPORT = ALSARIA.UserControls.ButtonType;
using Shortcut = System.Windows.Forms.Shortcut;

namespace ALSARIA.TimeCard.ShiftWorkGroupFolder
{

    /// <summary>
    /// فرم لیست شیفت های گروه کاری
    /// </summary>
    public class FrmShiftWorkGroupList : frmBaseView
    {
        #region Fields
        /// <summary>
        /// Backing field for EntityWorkGroup; while it is null the loader produces an empty list
        /// instead of querying.
        /// </summary>
        private WorkGroup _entityWorkGroup;
        /// <summary>
        /// Replaced on the UI thread with the latest loader's result, and bound to the grid as
        /// copies of it; set to null when the form closes.
        /// </summary>
        private List<ShiftWorkGroupView> ListOfShiftWorkGroupView;
        private Thread ThreadThreadLoadDataForDG;
        /// <summary>
        /// RefreshDG creates a new thread on every call and overwrites this reference, so only the
        /// latest loader is reachable on close.
        /// </summary>
        private Thread ThreadLoadDataForDG;
        private delegate void delSetupFiltering();
        private delSetupFiltering Delegate_SetupFiltering;
        private bool BackgroundWorkerAfterSetupFiltering;
        private System.ComponentModel.IContainer components = null;
        private ucGridJanusProperty ucGridProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label labelWorkGroup;
        private Label labelPeriodCirculation;
        private Label labelDate;
        private sTextBox tbxPeriodCirculation;
        private ucDate udDate;
        private sComboBox comboboxWorkGroup;
        private ucToolbarProperty ucToolbar;
        #endregion
        #region Ctors
        /// <summary>
        /// When forSearch is true the form works as a lookup: Select is shown, a double-click
        /// selects instead of editing, and Enter on the grid does nothing.
        /// </summary>
        public FrmShiftWorkGroupList(bool forSearch)
        {
            InitializeComponent();

            // Each toolbar button is bound to its handler and shortcut; Select has no shortcut and
            // is reached by clicking or double-clicking the grid.
            var toolbarButtons = new List<ToolbarButton>
            {
                new ToolbarButton { Type = EXPORT.New, Shortcut = Shortcut.F2, Click = NewToolStripButton_Click},
                new ToolbarButton { Type = EXPORT.Edit, Shortcut = Shortcut.F3, Click = EditToolStripButton_Click},
                new ToolbarButton { Type = EXPORT.Delete, Shortcut = Shortcut.Del, Click = DeleteToolStripButton_Click},
                new ToolbarButton { Type = EXPORT.Refresh, Shortcut = Shortcut.F5, Click = RefreshToolStripButton_Click},
                new ToolbarButton { Type = EXPORT.Select, Click = searchItemToolStripButton_Click}
            };
            ucToolbar.Init(toolbarButtons, true, "");

            #region Grid's Columns Structure
            // NameEnglishCol is the ShiftWorkGroupView property bound to the column, and
            // NameFarsiCol is the header text shown.
            var intializeGridList = new List<IntializeGrid>
            {
                new IntializeGrid {NameEnglishCol = "ShiftName", NameFarsiCol = "نام شیفت"},
                new IntializeGrid {NameEnglishCol = "Date", NameFarsiCol = "تاریخ"},
                new IntializeGrid {NameEnglishCol = "StartTime", NameFarsiCol = "ساعت شروع "},
                new IntializeGrid {NameEnglishCol = "EndTime", NameFarsiCol = "ساعت پایان"}
            };
            // Every column gets the same fixed width of 100 before the grid is built from the
            // list.
            foreach (var item in intializeGridList)
            {
                item.Width = 100;
            }

            ucGridProperty1.Initialize(intializeGridList);

            #endregion Grid's Columns Structure
            ucGridProperty1.DG.DoubleClick += Grid_DoubleClick;
            ForSearch = forSearch;
            ucToolbar.Button(EXPORT.Select).Visible = ucToolbar.Button(EXPORT.Select).Enabled = forSearch;

            using (HesabdariDBDataContext dbSave = GetDb())
            {
                // Each item in this list is later cast to WorkGroup by SelectedIndexChanged, which
                // also runs whenever the selection changes.
                comboboxWorkGroup.DataSource = new WorkGroupBll(UserStatic.CurrentUser).GetAllView(dbSave);
            }
        }
        #endregion Ctors
        #region Properties
        public WorkGroup EntityWorkGroup
        {
            get { return _entityWorkGroup; }
            set
            {
                _entityWorkGroup = value;
                // Only the header fields change here; the grid is reloaded by the caller through
                // RefreshDG, not by this setter, which touches controls and so must run on the UI
                // thread.
                if (value == null)
                {
                    tbxPeriodCirculation.Text = string.Empty;
                    udDate.SetIntegerDate(0);
                }
                else
                {
                    tbxPeriodCirculation.Text = value.PeriodCirculation.ToString();
                    udDate.SetIntegerDate(value.TarikhBase);
                }
            }
        }
        #endregion Properties
        #region Methods
        #region AfterLoadWorker

        /// <summary>
        /// Runs on the UI thread through Invoke from LoadDataForDGThread, then hides the loading
        /// overlay that RefreshDG showed and turns Refresh back on.
        /// </summary>
        private void AfterLoadWorker()
        {
            // ToList hands the grid a separate list, so the Clear at the start of the next load
            // empties only the shared field and not the rows on screen.
            ucGridProperty1.DataSource = ListOfShiftWorkGroupView.ToList();

            FillDG();
            ucGridProperty1.HideLoading();
            ucToolbar.Button(EXPORT.Refresh).Enabled = true;
        }
        #endregion AfterLoadWorker
        #region LoadDataForDGThread

        /// <summary>
        /// Runs on a worker thread with its own short-lived context. It reads EntityWorkGroup,
        /// which the UI thread sets: for a group with ID 7 it loads GetAllView(db, 7), and with no
        /// group it loads an empty list.
        /// </summary>
        public void LoadDataForDGThread()
        {
            var bll = new ShiftWorkGroupBll(UserStatic.CurrentUser);
            var current = Thread.CurrentThread;
            List<ShiftWorkGroupView> result;
            if (EntityWorkGroup != null)
            {
                using (HesabdariDBDataContext dbSave = GetDb())
                {
                    result = bll.GetAllView(dbSave, EntityWorkGroup.ID);
                }
            }
            else
            {
                result = new List<ShiftWorkGroupView>();
            }

            // Guards against a null result from the BLL, so AfterLoadWorker always gets a list to
            // copy.
            if (result == null)
            {
                result = new List<ShiftWorkGroupView>();
            }

            // Skips the hand-off while the form is being or has been disposed, since Invoke needs
            // a live window handle.
            if (!this.Disposing && !this.IsDisposed)
            {
                try
                {
                    ucGridProperty1.Invoke(new delVoid(() =>
                    {
                        if (current != ThreadLoadDataForDG)
                            return;
                        if (ListOfShiftWorkGroupView != null)
                        {
                            ListOfShiftWorkGroupView.Clear();
                        }
                        ListOfShiftWorkGroupView = result;
                        AfterLoadWorker();
                    }));
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }
        }
        #endregion LoadDataForDGThread
        #region RefreshDG
        /// <summary>
        /// Returns at once after showing the overlay. Calling it twice in a row starts two loaders,
        /// and only the latest one binds its result when it finishes.
        /// </summary>
        public override void RefreshDG()
        {
            ucGridProperty1.ShowLoading();

            ThreadLoadDataForDG = new Thread(LoadDataForDGThread) { IsBackground = true };
            ThreadLoadDataForDG.Start();
        }
        #endregion RefreshDG
        #region CheckMahdoodiat
        ///<summary>
        ///انجام چک مربوط به محدودیت بر اساس تعریفی که در جدول محدودیت برای فرم انجام گردیده است
        ///</summary>
        public override void CheckMahdoodiat()
        {
            // A permission that is missing from the list, or that has IsAllowed false, hides and
            // disables its button. For example, with no
            // "TimeCardShiftWorkGroupList_NewButton_Enable" entry the New button disappears.
            List<MahdoodiatNameIsAllowedView> listOfMahdoodiatNameIsAllowedView;
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext dbSave = GetDb())
            {
                listOfMahdoodiatNameIsAllowedView = mahdoodiatBll.GetMahdoodiatView(OperationSystem.TimeCard, dbSave);
            }
            var filteredMahdoodiatNameIsAllowed1 = listOfMahdoodiatNameIsAllowedView.FirstOrDefault(a => a.Name.Equals("TimeCardShiftWorkGroupList_NewButton_Enable"));
            ucToolbar.Button(EXPORT.New).Enabled = ucToolbar.Button(EXPORT.New).Visible = filteredMahdoodiatNameIsAllowed1 != null && filteredMahdoodiatNameIsAllowed1.IsAllowed;
            var filteredMahdoodiatNameIsAllowed2 = listOfMahdoodiatNameIsAllowedView.FirstOrDefault(a => a.Name.Equals("TimeCardShiftWorkGroupList_EditButton_Enable"));
            ucToolbar.Button(EXPORT.Edit).Enabled = ucToolbar.Button(EXPORT.Edit).Visible = filteredMahdoodiatNameIsAllowed2 != null && filteredMahdoodiatNameIsAllowed2.IsAllowed;
            var filteredMahdoodiatNameIsAllowed3 = listOfMahdoodiatNameIsAllowedView.FirstOrDefault(a => a.Name.Equals("TimeCardShiftWorkGroupList_DeleteButton_Enable"));
            ucToolbar.Button(EXPORT.Delete).Enabled = ucToolbar.Button(EXPORT.Delete).Visible = filteredMahdoodiatNameIsAllowed3 != null && filteredMahdoodiatNameIsAllowed3.IsAllowed;
            var filteredMahdoodiatNameIsAllowed4 = listOfMahdoodiatNameIsAllowedView.FirstOrDefault(a => a.Name.Equals("TimeCardShiftWorkGroupList_PrintButton_Enable"));
            var filteredMahdoodiatNameIsAllowed5 = listOfMahdoodiatNameIsAllowedView.FirstOrDefault(a => a.Name.Equals("TimeCardShiftWorkGroupList_SearchButton_Enable"));
            var filteredMahdoodiatNameIsAllowed6 = listOfMahdoodiatNameIsAllowedView.FirstOrDefault(a => a.Name.Equals("TimeCardShiftWorkGroupList_RefreshButton_Enable"));
            ucToolbar.Button(EXPORT.Refresh).Enabled = ucToolbar.Button(EXPORT.Refresh).Visible = filteredMahdoodiatNameIsAllowed6 != null && filteredMahdoodiatNameIsAllowed6.IsAllowed;
        }
        #endregion CheckMahdoodiat
        #region NewToolStripButton_Click

        /// <summary>
        /// The add dialog is opened in add mode (false), and the grid reloads only when it closes
        /// with OK.
        /// </summary>
        private void NewToolStripButton_Click(object sender, EventArgs e)
        {
            var addForm = new FrmShiftWorkGroupAdd(false);
            if (addForm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
        #endregion NewToolStripButton_Click
        #region EditToolStrip_Click

        /// <summary>
        /// Needs a bound grid and a current row. The ID column is converted with Types.ToInt, and
        /// the record is read in its own context and set as MyObject before the dialog opens in
        /// edit mode.
        /// </summary>
        private void EditToolStripButton_Click(object sender, EventArgs e)
        {
            if (ucGridProperty1.DataSource == null)
	            return;

            if (ucGridProperty1.CurrentRow() == null)
	            return;

            var codeStg = ucGridProperty1.GetCurrentCode("ID");
            var id = Types.ToInt(codeStg);
            var addForm = new FrmShiftWorkGroupAdd(true);
            using (HesabdariDBDataContext dbSave = GetDb())
            {
                addForm.MyObject = new ShiftWorkGroupBll(UserStatic.CurrentUser).GetByID(dbSave, id);
            }

            if (addForm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
        #endregion EditToolStripButton_Click
        #region FrmShiftWorkGroupList_Load

        /// <summary>
        /// Permissions are applied before the first refresh, so the buttons reflect the user's
        /// rights while data loads.
        /// </summary>
        private void FrmShiftWorkGroupList_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
            this.CheckDesign();
        }
        #endregion FrmShiftWorkGroupList_Load
        #region FillDg

        /// <summary>
        /// Does nothing while the list is null, as it is after the form has closed.
        /// </summary>
        private void FillDG()
        {
            if (ListOfShiftWorkGroupView == null)
	            return;
            ucGridProperty1.DataSource = ListOfShiftWorkGroupView.ToList();
        }
        #endregion
        #region RefreshToolStripButton_Click

        private void RefreshToolStripButton_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        #endregion
        #region DeleteToolStripButton_Click

        /// <summary>
        /// Asks for confirmation first. If Delete returns false, the change is rolled back without
        /// a message; if it throws, it is rolled back and the error text is shown. The grid reloads
        /// only after a commit.
        /// </summary>
        private void DeleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (ucGridProperty1.CurrentRow() == null)
	            return;

            if (YesNoMessage.ShowMessage(Messages.DoYouWantToDeleteRecord, "توجه") != DialogResult.Yes)
	            return;

            var bll = new ShiftWorkGroupBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext dbSave = GetDb())
            {
                // The transaction belongs to the same context passed to Delete, so commit and
                // rollback cover that call's changes.
                var transaction = dbSave.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(Types.ToInt(ucGridProperty1.GetCurrentCode("ID")), dbSave))
                    {
                        transaction.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(String.Empty, ex.Message);
                }
            }
        }
        #endregion
        #region KeyDown Event

        /// <summary>
        /// F2, F3, Del and F5 go through PerformClick so that the same handlers run as for the
        /// toolbar. Escape closes the form, and Enter edits only when the grid has focus and the
        /// form is not a lookup.
        /// </summary>
        private void FrmConfeigView_KeyDown(object sender, KeyEventArgs keys)
        {
            if (keys.KeyCode == Keys.F2)
            {
                ucToolbar.Button(EXPORT.New).PerformClick();
            }
            if (keys.KeyCode == Keys.F3)
            {
                ucToolbar.Button(EXPORT.Edit).PerformClick();
            }
            if (keys.KeyCode == Keys.Delete)
            {
                ucToolbar.Button(EXPORT.Delete).PerformClick();
            }
            if (keys.KeyCode == Keys.F5)
            {
                ucToolbar.Button(EXPORT.Refresh).PerformClick();
            }
            if (keys.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (keys.KeyCode == Keys.Enter)
            {
                if (ucGridProperty1.Focused)
                {
                    if (!ForSearch)
                    {
                        // ویرایش
                        ucToolbar.Button(EXPORT.Edit).PerformClick();
                    }

                }
            }
        }
        #endregion KeyDown Event
        #region Grid_DoubleClick

        /// <summary>
        /// In lookup mode a double-click picks the row through Select; otherwise it opens the edit
        /// dialog.
        /// </summary>
        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ucToolbar.Button(EXPORT.Select).PerformClick();
            }
            else
            {
                ucToolbar.Button(EXPORT.Edit).PerformClick();
            }
        }
        #endregion Grid_DoubleClick
        #region IniTimer_Tick

        /// <summary>
        /// Starts a reload and records in BackgroundWorkerAfterSetupFiltering that it was
        /// requested.
        /// </summary>
        private void IniTimer_Tick()
        {
            RefreshDG();
            BackgroundWorkerAfterSetupFiltering = true;
        }
        #endregion IniTimer_Tick
        #region FrmJameKol_FormClosed Event

        /// <summary>
        /// Interrupt only takes effect while a thread is blocked in a wait, sleep or join, and any
        /// exception it raises is swallowed. The method then drops the list and the grid binding.
        /// </summary>
        private new void FrmJameKol_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (ThreadThreadLoadDataForDG != null)
                {
                    ThreadThreadLoadDataForDG.Interrupt();
                }
            }
            catch { }
            try
            {
                // The empty catch also covers a close before any refresh has run, when this field
                // is still null.
                ThreadLoadDataForDG.Interrupt();
            }
            catch { }
            ListOfShiftWorkGroupView = null;
            ucGridProperty1.DataSource = null;
            // GetTotalMemory(true) forces a collection before it measures; the returned size is
            // discarded.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        #endregion FrmJameKol_FormClosed Event
        #region SelctItemToolStrip_Click

        /// <summary>
        /// With no current row it clears CurrentCode and CurrentID and leaves the form open.
        /// Otherwise it stores the row's Name and ID, sets DialogResult to OK and closes, so the
        /// caller reads CurrentID.
        /// </summary>
        private void searchItemToolStripButton_Click(object sender, EventArgs e)
        {
            if (ucGridProperty1.CurrentRow() == null)
            {
                CurrentCode = "";
                CurrentID = 0;
            }
            else
            {
                CurrentCode = Convert.ToString(ucGridProperty1.GetCurrentCode("Name"));
                CurrentID = Types.ToInt(ucGridProperty1.GetCurrentCode("ID"));
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion SelctItemToolStrip_Click
        #region sComboBox1_SelectedIndexChanged

        /// <summary>
        /// Wired to SelectedValueChanged. With no source or no selected value it clears the group
        /// and its header fields but does not reload, so the grid keeps whatever rows it already
        /// shows.
        /// </summary>
        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboboxWorkGroup.DataSource == null ||
                comboboxWorkGroup.SelectedValue == null)
            {
                this.EntityWorkGroup = null;
                return;
            }
            this.EntityWorkGroup = (WorkGroup)comboboxWorkGroup.SelectedItem;

            if (IsHandleCreated)
                RefreshDG();
        }
        #endregion sComboBox1_SelectedIndexChanged

        #region CheckDesign

        private void CheckDesign()
        {
        }
        #endregion CheckDesign
        #endregion Methods

        #region Designer

        /// <summary>
        /// Disposes the designer container before the base form's own cleanup.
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
        /// Lays out a six-column table: row 0 holds the labels, the group combo (shows Title, value
        /// ID), the read-only period box and the disabled date control, and the grid spans all six
        /// columns in row 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucGridProperty1 = new ucGridJanusProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.comboboxWorkGroup = new sComboBox();
            this.udDate = new ucDate();
            this.tbxPeriodCirculation = new sTextBox();
            this.labelWorkGroup = new Label();
            this.labelPeriodCirculation = new Label();
            this.labelDate = new Label();
            this.ucToolbar = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGridProperty1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridProperty1, 6);
            this.ucGridProperty1.DataSource = null;
            this.ucGridProperty1.Dock = DockStyle.Fill;
            this.ucGridProperty1.Location = new Point(3, 35);
            this.ucGridProperty1.Name = "ucGridProperty1";
            this.ucGridProperty1.NextControlForSendingFocuse = null;
            this.ucGridProperty1.PrintSettings = null;
            this.ucGridProperty1.RightToLeft = RightToLeft.Yes;
            this.ucGridProperty1.ShowColumnHeader = true;
            this.ucGridProperty1.ShowFilterBar = true;
            this.ucGridProperty1.ShowGroupBox = true;
            this.ucGridProperty1.ShowGroupTotal = false;
            this.ucGridProperty1.ShowLblSelectAll = false;
            this.ucGridProperty1.ShowRowHeader = true;
            this.ucGridProperty1.ShowToolBar = true;
            this.ucGridProperty1.ShowTotalRow = false;
            this.ucGridProperty1.Size = new Size(704, 347);
            this.ucGridProperty1.TabIndex = 40;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboboxWorkGroup, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.udDate, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxPeriodCirculation, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelWorkGroup, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelPeriodCirculation, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelDate, 4, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(710, 385);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // comboboxWorkGroup
            // 
            this.comboboxWorkGroup.DisplayMember = "Title";
            this.comboboxWorkGroup.Dock = DockStyle.Fill;
            this.comboboxWorkGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboboxWorkGroup.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.comboboxWorkGroup.FormattingEnabled = true;
            this.comboboxWorkGroup.Location = new Point(413, 3);
            this.comboboxWorkGroup.Name = "comboboxWorkGroup";
            this.comboboxWorkGroup.Size = new Size(194, 26);
            this.comboboxWorkGroup.TabIndex = 44;
            this.comboboxWorkGroup.ValueMember = "ID";
            this.comboboxWorkGroup.SelectedValueChanged += new EventHandler(this.SelectedIndexChanged);
            // 
            // udDate
            // 
            this.udDate.BackColor = Color.LightSlateGray;
            this.udDate.Cursor = Cursors.IBeam;
            this.udDate.Dock = DockStyle.Fill;
            this.udDate.Enabled = false;
            this.udDate.ErrorColor = Color.FromArgb(255, 0, 0);
            this.udDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.udDate.Location = new Point(3, 3);
            this.udDate.Name = "udDate";
            this.udDate.Padding = new Padding(1);
            this.udDate.Size = new Size(124, 26);
            this.udDate.TabIndex = 43;
            // 
            // tbxPeriodCirculation
            // 
            this.tbxPeriodCirculation.Dock = DockStyle.Fill;
            this.tbxPeriodCirculation.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbxPeriodCirculation.HelpIndex = null;
            this.tbxPeriodCirculation.Location = new Point(233, 3);
            this.tbxPeriodCirculation.MaxLength = 2;
            this.tbxPeriodCirculation.Multiline = true;
            this.tbxPeriodCirculation.Name = "tbxPeriodCirculation";
            this.tbxPeriodCirculation.ReadOnly = true;
            this.tbxPeriodCirculation.RightToLeft = RightToLeft.Yes;
            this.tbxPeriodCirculation.Size = new Size(74, 26);
            this.tbxPeriodCirculation.TabIndex = 42;
            this.tbxPeriodCirculation.TextAlign = HorizontalAlignment.Right;
            this.tbxPeriodCirculation.ValidationCheck = ValidationStates.Number;
            this.tbxPeriodCirculation.WaterMark = "";
            // 
            // labelWorkGroup
            // 
            this.labelWorkGroup.Dock = DockStyle.Fill;
            this.labelWorkGroup.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.labelWorkGroup.Location = new Point(613, 0);
            this.labelWorkGroup.Name = "labelWorkGroup";
            this.labelWorkGroup.Size = new Size(94, 32);
            this.labelWorkGroup.TabIndex = 41;
            this.labelWorkGroup.Text = "گروه کاری";
            this.labelWorkGroup.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelPeriodCirculation
            // 
            this.labelPeriodCirculation.Dock = DockStyle.Fill;
            this.labelPeriodCirculation.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.labelPeriodCirculation.Location = new Point(313, 0);
            this.labelPeriodCirculation.Name = "labelPeriodCirculation";
            this.labelPeriodCirculation.Size = new Size(94, 32);
            this.labelPeriodCirculation.TabIndex = 41;
            this.labelPeriodCirculation.Text = "دوره گردش";
            this.labelPeriodCirculation.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelDate
            // 
            this.labelDate.Dock = DockStyle.Fill;
            this.labelDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.labelDate.Location = new Point(133, 0);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new Size(94, 32);
            this.labelDate.TabIndex = 41;
            this.labelDate.Text = "تاریخ مبنا";
            this.labelDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = DockStyle.Top;
            this.ucToolbar.Location = new Point(0, 0);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(710, 34);
            this.ucToolbar.TabIndex = 43;
            // 
            // FrmShiftWorkGroupList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(710, 419);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "FrmShiftWorkGroupList";
            this.Text = "لیست شیفت های گروه کاری";
            this.FormClosed += new FormClosedEventHandler(this.FrmJameKol_FormClosed);
            this.Load += new EventHandler(this.FrmShiftWorkGroupList_Load);
            this.KeyDown += new KeyEventHandler(this.FrmConfeigView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion Designer

    }
}
