/*
 * Lists production records in a Janus grid and lets the user filter, open, delete, print and pick
 * them, with extra buttons that open follow-up entry forms for the chosen record. RefreshDG loads
 * the whole list through ProductFloatBll into _lstMain, then RefreshFilters copies it, narrows it
 * by code, status and user, sorts it by Code and binds the result, so every reload ends in a
 * filter pass. CheckMahdoodiat shows or hides each button from permission rows read per operation
 * system. Forms and BLL calls that change data are followed by RefreshDG, and in search mode the
 * select button hands the current row's Code and ID back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.Static;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using Janus.Windows.GridEX;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Authentication_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.IndustrialAccounting.Tolid
{
    public partial class FrmTolidView : frmBaseView
    {
        /// <summary>
        /// Looked up by caption from ucToolbarProp1 once Init has built the toolbar; if no button
        /// has that caption or it is not a ToolStripButton, the field stays null.
        /// </summary>
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        /// <summary>
        /// Master list from the last RefreshDG, never filtered in place; RefreshFilters always
        /// starts from a copy of it, and FormClosed sets it to null.
        /// </summary>
        private List<TolidView> _lstMain = new List<TolidView>();

        /// <summary>
        /// Builds the grid columns and toolbar before ForSearch is assigned, because the ForSearch
        /// setter looks up the ConfrimTemporary button that ucToolbarProp1.Init registers.
        /// </summary>
        public FrmTolidView(bool forSearch)
        {
            InitializeComponent();

            // Column sets group the grid columns; each column below names one of these sets
            // through ColumnSetName, and Priority gives their order.
            var clist = new List<IntializeColumnSetGrid>()
            {
                new IntializeColumnSetGrid()
                {
                    Caption = "اطلاعات تولید",
                    Name = "Fieldset_InfoTolid",
                    Priority = 1,
                },
                new IntializeColumnSetGrid()
                {
                    Caption = "اطلاعات مدارک و حسابداری",
                    Name = "Fieldset_InfoMoadak",
                    Priority = 2,
                },
                new IntializeColumnSetGrid()
                {
                    Caption = "اطلاعات کاربران و برنامه",
                    Name = "Fieldset_InfoUser",
                    Priority = 3,
                }
            };

            // NameEnglishCol must match a TolidView property name, since the grid is bound to
            // TolidView lists; columns with SumCol set are totalled in the grid's total row.
            var list = new List<IntializeGrid>()
            {                
                new IntializeGrid(){ NameEnglishCol="ShomareSanad", NameFarsiCol="شماره سند", ColumnSetName="Fieldset_InfoTolid" },
                new IntializeGrid(){ NameEnglishCol="Code", NameFarsiCol="کد", ColumnSetName="Fieldset_InfoTolid" },
                new IntializeGrid(){ NameEnglishCol="TarikhStr", NameFarsiCol="تاریخ", ColumnSetName="Fieldset_InfoTolid" },
                new IntializeGrid(){ NameEnglishCol="SerialNoStr", NameFarsiCol="شماره پیگیری",  ColumnSetName="Fieldset_InfoTolid" },
                new IntializeGrid(){ NameEnglishCol="GroupNameAndName", NameFarsiCol="کالای تولیدی",  ColumnSetName="Fieldset_InfoTolid", ColumnType = JanusColumnType.LargeText,  },
                new IntializeGrid(){
                    NameEnglishCol="KarbarCrDt",
                    NameFarsiCol="ایجاد کننده و زمان ایجاد",
                    ColumnSetName="Fieldset_InfoTolid"
                },
                new IntializeGrid(){ NameEnglishCol="TedadZayeat", NameFarsiCol="حجم تولید", SumCol=true,  ColumnSetName="Fieldset_InfoMoadak" },
                new IntializeGrid(){ NameEnglishCol="MablaghTolid", NameFarsiCol="قیمت هر واحد", SumCol=true,  ColumnSetName="Fieldset_InfoMoadak" },
                new IntializeGrid(){ NameEnglishCol="MablaghKol", NameFarsiCol="جمع ارزش تولید شده", SumCol=true,  ColumnSetName="Fieldset_InfoMoadak" },
                new IntializeGrid(){ NameEnglishCol="MablaghMavadMasrfi", NameFarsiCol="بهای تمام شده", SumCol=true,  ColumnSetName="Fieldset_InfoMoadak" },
                new IntializeGrid(){ NameEnglishCol="MablaghDastmozd", NameFarsiCol="هزینه دستمزد", SumCol=true,  ColumnSetName="Fieldset_InfoMoadak" },
                new IntializeGrid(){ NameEnglishCol="MablaghSarbar", NameFarsiCol="هزینه سربار", SumCol=true,  ColumnSetName="Fieldset_InfoMoadak" },
                new IntializeGrid(){ NameEnglishCol="TotalRowStr", NameFarsiCol="تعداد اقلام", SumCol=true,  ColumnSetName="Fieldset_InfoMoadak" },
                new IntializeGrid(){ NameEnglishCol="LastUpdateUserName", NameFarsiCol="کاربر اصلاح کننده",  ColumnSetName="Fieldset_InfoUser" },
                new IntializeGrid(){ NameEnglishCol="LastUpdateDateTimeDateStr", NameFarsiCol="زمان اصلاح",  ColumnSetName="Fieldset_InfoUser" },
            };

            // Every column gets the same starting width of 100 before the grid is initialized.
            foreach (var item in list)
            {
                item.Width = 100;
            }

            this.gridEX1.Initialize(list, clist);
            // Handlers go on the inner DG grid, so column-button clicks and double-clicks come
            // from the Janus control itself rather than the wrapper.
            this.gridEX1.DG.ColumnButtonClick += DG_ColumnButtonClick;
            this.gridEX1.DG.DoubleClick += gridEX1_DoubleClick;

            // Each toolbar entry ties a button type to its handler; the keyboard shortcuts and the
            // grid double-click reach these handlers by clicking the same buttons.
            var toolbarButtons = new List<ToolbarButton>()
            {
                new ToolbarButton(){ Type= ButtonType.Add, Click=btnAdd_Click },
                new ToolbarButton(){ Type= ButtonType.View, Click=btnView_Click },
                new ToolbarButton(){ Type= ButtonType.Delete, Click=btnDelete_Click },
                new ToolbarButton(){ Type= ButtonType.Refresh, Click=btnRefresh_Click },
                new ToolbarButton(){ Type= ButtonType.PrintPreview, Click=btnPrintPreview_Click },
                new ToolbarButton(){ Type= ButtonType.ConfrimTemporary, Click=btnSelectItem_Click },
            };

            this.ucToolbarProp1.Init(toolbarButtons, true, "");
            btnAdd = ucToolbarProp1.Button("جدید") as ToolStripButton;
            btnEdit = ucToolbarProp1.Button("تغییر") as ToolStripButton;
            btnDelete = ucToolbarProp1.Button("حذف") as ToolStripButton;


            this.ForSearch = forSearch;            
        }

        /// <summary>
        /// Reacts only to the button in the GroupNameAndName column; clicks in any other column do
        /// nothing.
        /// </summary>
        private void DG_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if(e.Column.Key == "GroupNameAndName")
            {
                // Reads the hidden ID of the current row and the text shown in the product column,
                // and passes both to the description dialog.
                var parentCode = ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID"));
                var productCode = gridEX1.GetCurrentCode("GroupNameAndName").ToString();

                using (var f = new frmChangeDescription(parentCode, productCode))
                if(f.ShowDialog() == DialogResult.OK)
                {
                    // Reloads only when the dialog returns OK, so a cancelled edit keeps the grid
                    // and its filters as they are.
                    this.RefreshDG();
                }
            }
        }

        #region Properties

        /// <summary>
        /// Backing field for ForSearch; false until the constructor assigns the value it was given.
        /// </summary>
        bool _forSearch = false;
        public override bool ForSearch
        {
            get { return _forSearch; }
            set
            {
                _forSearch = value;                
                // The same value drives both Enabled and Visible, so the select button is either
                // fully usable or hidden.
                ucToolbarProp1.Button(ButtonType.ConfrimTemporary).Enabled = ucToolbarProp1.Button(ButtonType.ConfrimTemporary).Visible = value;
            }
        }

        #endregion
        #region Methods & Functions

        /// <summary>
        /// Reloads all products of type Tedadi from the database, then reapplies the on-screen
        /// filters.
        /// </summary>
        public override void RefreshDG()
        {
            var bll = new ProductFloatBll(UserStatic.CurrentUser);
            // The data context is disposed as soon as the list is fetched, so _lstMain holds
            // objects that are already loaded.
            using (HesabdariDBDataContext db = GetDb())
            {
                
                _lstMain = bll.GetListView(ProductType.Tedadi, db);                
            }

            // A null result becomes an empty list, so the grid shows no rows instead of failing
            // later in RefreshFilters.
            if (_lstMain == null)
                _lstMain = new List<TolidView>();

            // This unfiltered binding is replaced straight away by RefreshFilters with the
            // filtered, sorted list.
            gridEX1.DataSource = _lstMain;
            RefreshFilters();
        }

        /// <summary>
        /// Each toolbar button is shown and enabled only when its permission row exists and
        /// IsAllowed is true; a missing row hides the button. The lists are read per operation
        /// system, so lst is reloaded before each group of checks.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> lst;
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                lst = mahdoodiatBll.GetMahdoodiatView(OperationSystem.TolidKala, db);
                var hasSetTarikhMojodi = lst.FirstOrDefault(z => z.Name.Equals(MahdoodiatNameType.MahdoodiatNameIsAllowedTolidKalaAddTolidInTarikhhayeGhabli));
                // The Add button depends on this single permission; with it denied, F2 targets a
                // hidden, disabled button.
                ucToolbarProp1.Button(ButtonType.Add).Enabled = ucToolbarProp1.Button(ButtonType.Add).Visible = hasSetTarikhMojodi != null && hasSetTarikhMojodi.IsAllowed;

                var hasSetEditKala = lst.FirstOrDefault(z => z.Name.Equals(MahdoodiatNameType.MahdoodiatNameIsAllowedTolidKalaEditTolid));
                ucToolbarProp1.Button(ButtonType.View).Enabled = ucToolbarProp1.Button(ButtonType.View).Visible = hasSetEditKala != null && hasSetEditKala.IsAllowed;

                var hasSetDeleteKala = lst.FirstOrDefault(z => z.Name.Equals(MahdoodiatNameType.MahdoodiatNameIsAllowedTolidKalaDeleteTolid));
                ucToolbarProp1.Button(ButtonType.Delete).Enabled = ucToolbarProp1.Button(ButtonType.Delete).Visible = hasSetDeleteKala != null && hasSetDeleteKala.IsAllowed;

                var hasSetKomakKart = lst.FirstOrDefault(z => z.Name.Equals(MahdoodiatNameType.MahdoodiatNameIsAllowedTolidKalaViewKomakKart));
                ucToolbarProp1.Button(ButtonType.PrintPreview).Enabled = ucToolbarProp1.Button(ButtonType.PrintPreview).Visible = hasSetKomakKart != null && hasSetKomakKart.IsAllowed;

                var hasSetNamayesh = lst.FirstOrDefault(z => z.Name.Equals(MahdoodiatNameType.MahdoodiatNameIsAllowedTolidKalaViewTolid));
                // Refresh is gated by the view permission, so a user without it cannot reload the
                // list from the toolbar or with F5.
                ucToolbarProp1.Button(ButtonType.Refresh).Enabled = ucToolbarProp1.Button(ButtonType.Refresh).Visible = hasSetNamayesh != null && hasSetNamayesh.IsAllowed;

                // From here on each lookup uses a different operation system, and each result
                // governs one of the lower toolstrip buttons.
                lst = mahdoodiatBll.GetMahdoodiatView(OperationSystem.MobhamatTolid, db);
                var hasSetViewErsalMavadAvaliehErsalTolid = lst.FirstOrDefault(z => z.Name.Equals(MahdoodiatNameType.MahdoodiatNameIsAllowedTolidKalaViewErsalMavadAvaliehErsalTolid));
                btnmavadAvalieh.Enabled = btnmavadAvalieh.Visible = hasSetViewErsalMavadAvaliehErsalTolid != null && hasSetViewErsalMavadAvaliehErsalTolid.IsAllowed;

                lst = mahdoodiatBll.GetMahdoodiatView(OperationSystem.EmalDastmozd, db);
                var hasSetViewEmalDastmozdErsalTolid = lst.FirstOrDefault(z => z.Name.Equals(MahdoodiatNameType.MahdoodiatNameIsAllowedTolidKalaViewEmalDastmozdErsalTolid));
                btnEmalDastmozd.Enabled = btnEmalDastmozd.Visible = hasSetViewEmalDastmozdErsalTolid != null && hasSetViewEmalDastmozdErsalTolid.IsAllowed;

                lst = mahdoodiatBll.GetMahdoodiatView(OperationSystem.EmalSarbar, db);
                var hasSetViewEmalSarbarErsalTolid = lst.FirstOrDefault(z => z.Name.Equals(MahdoodiatNameType.MahdoodiatNameIsAllowedTolidKalaViewEmalSarbarErsalTolid));
                btnEmalSarbar.Enabled = btnEmalSarbar.Visible = hasSetViewEmalSarbarErsalTolid != null && hasSetViewEmalSarbarErsalTolid.IsAllowed;

                lst = mahdoodiatBll.GetMahdoodiatView(OperationSystem.ResidZayeat, db);
                var hasSetViewEmalHazineSaeir = lst.FirstOrDefault(z => z.Name.Equals(MahdoodiatNameType.MahdoodiatNameIsAllowedTolidKalaViewEmalHazineSaeirErsalTolid));
                btnResidZayeat.Enabled = btnResidZayeat.Visible = hasSetViewEmalHazineSaeir != null && hasSetViewEmalHazineSaeir.IsAllowed;

                lst = mahdoodiatBll.GetMahdoodiatView(OperationSystem.ResidTolid, db);
                var hasSetFinalizeResidTolid = lst.FirstOrDefault(z => z.Name.Equals(MahdoodiatNameType.MahdoodiatNameIsAllowedResidTolid));
                btnResidTolid.Enabled = btnResidTolid.Visible = hasSetFinalizeResidTolid != null && hasSetFinalizeResidTolid.IsAllowed;
            }
        }

        /// <summary>
        /// Rebuilds the grid contents from _lstMain by applying the code search, the status option
        /// and the user filter in that order, then sorting by Code.
        /// </summary>
        private void RefreshFilters()
        {
            if (_lstMain == null)
                return;

            // The row index is saved before rebinding and restored afterwards, so the cursor
            // returns to the same position, not the same record: if filtering drops earlier rows,
            // a different record may sit at that index.
            var CurrentIndex = gridEX1.GetRowIndex();

            List<TolidView> lst = new List<TolidView>();

            // Works on a copy, so the Where calls below never shrink the master list.
            lst = _lstMain.ToList();
            // Text filtering runs only when something is typed; with the field at index 0 the list
            // keeps rows whose Code equals the typed number, e.g. typing 25 keeps only the row
            // with Code 25.
            if (txtTitle1.TextLength > 0)
            {
                switch (cmbSearchField1.SelectedIndex)
                {                   
                    case 0:
                        lst = lst.Where(a => a.Code == txtTitle1.IntegerValue).ToList();
                        break;                    
                }
            }

            // Index 0 keeps every row whose Vaziat is anything except Barguzidu; indexes 1 to 4
            // each keep exactly one status, and -1 (nothing selected) applies no status filter.
            if (cmbSearchOption.SelectedIndex == 0)
            {
                lst = lst.Where(a => a.Vaziat != ErsalMavadInAnbarStatusType.Barguzidu).ToList();
            }
            else if (cmbSearchOption.SelectedIndex == 1)
            {
                lst = lst.Where(a => a.Vaziat == ErsalMavadInAnbarStatusType.EjradarshodeAmma).ToList();
            }
            else if (cmbSearchOption.SelectedIndex == 2)
            {
                lst = lst.Where(a => a.Vaziat == ErsalMavadInAnbarStatusType.Ejradarshode).ToList();
            }
            else if (cmbSearchOption.SelectedIndex == 3)
            {
                lst = lst.Where(a => a.Vaziat == ErsalMavadInAnbarStatusType.Ersaldarshode).ToList();
            }
            else if (cmbSearchOption.SelectedIndex == 4)
            {
                lst = lst.Where(a => a.Vaziat == ErsalMavadInAnbarStatusType.Sanad).ToList();
            }

            // Index 0 and no selection (-1) leave the user filter off, as does a selected value
            // that converts to 0 or less; otherwise only rows with that CodeKarbar stay.
            if (cmbSearchField5.SelectedIndex > 0)
            {
                int karbarCode = ALSARIA.Utility.Types.ToInt(cmbSearchField5.SelectedValue.ToString());
                if (karbarCode > 0)
                {
                    lst = lst.Where(a => a.CodeKarbar == karbarCode).ToList();
                }
            }


            SettingStatic setting = new SettingStatic();

            // IsNozooli selects descending Code order, so the highest code is first; otherwise the
            // lowest is first.
            if (IsNozooli)
                lst = lst.OrderByDescending(a => a.Code).ToList();
            else
                lst = lst.OrderBy(a => a.Code).ToList();


            // A fresh copy is bound each time, so the grid never shares a list with _lstMain.
            gridEX1.DataSource = lst.ToList();
            gridEX1.MoveToRowIndex(CurrentIndex);
        }

        #endregion
        #region Events
        /// <summary>
        /// Opens the add form, and if a record was saved, opens its production card right after so
        /// the user can continue with it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {            
            int newAddedCode = 0;

            using (FrmTolidAdd f = new FrmTolidAdd(false))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The new ID is taken only on OK; it stays 0 when the add form is cancelled,
                    // which skips the card step below.
                    newAddedCode = f.MyObject.ID;
                    this.RefreshDG();
                }
            }

            if (newAddedCode > 0)
            {
                // The card is opened only after the add form is disposed; a reload follows if it
                // returns OK or reports Changed, even when it is cancelled.
                using (ALSARIA.IndustrialAccounting.Report.FrmKartTolid f = new Report.FrmKartTolid(newAddedCode, true))
                {
                    if (f.ShowDialog() == DialogResult.OK || f.Changed)
                        this.RefreshDG();
                }
            }
        }
        /// <summary>
        /// Chooses the form to open from the row's ZaribGheymatForoosh value: -1 or
        /// ProductType.Tedadi opens the production card, ProductType.Araz_Al opens the
        /// fixed-product form, and any other value shows a not-found message.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            if (gridEX1.CurrentRow() == null)
                return;

            int IDSelected = ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID"));
            int zaribSood = ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ZaribGheymatForoosh"));

            if (zaribSood == -1 || zaribSood == (int)ProductType.Tedadi)
            {
                if (gridEX1.CurrentRow() == null)
                    return;
                using (ALSARIA.IndustrialAccounting.Report.FrmKartTolid f = new Report.FrmKartTolid(IDSelected, true))
                {
                    if (f.ShowDialog() == DialogResult.OK || f.Changed)
                        this.RefreshDG();
                }
            }
            else if (zaribSood == (int)ProductType.Araz_Al)
            {
                // The fixed form receives the entity loaded by ID before it is shown, and the
                // context used to load it is disposed before ShowDialog.
                using (var f = new FrmTolidAddFixed(true))
                {
                    using (HesabdariDBDataContext db = GetDb())
                    {
                        f.MyObject = new ProductFloatBll(base.CurrentUser).GetByID(IDSelected, db);
                    }
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        RefreshDG();
                    }
                }
            }
            else
            {
                OkErrorMessage.ShowMessage("فرم مربوطه یافت نشد");
            }
        }
        /// <summary>
        /// Sets the select button from ForSearch, applies permissions, loads data and gives both
        /// search combos a first selection.
        /// </summary>
        private void frmTolidView_Load(object sender, EventArgs e)
        {
            ucToolbarProp1.Button(ButtonType.ConfrimTemporary).Visible = ucToolbarProp1.Button(ButtonType.ConfrimTemporary).Enabled = this.ForSearch;
            CheckMahdoodiat();
            RefreshDG();
            this.cmbSearchField1.SelectedIndex = 0;
            this.cmbSearchOption.SelectedIndex = 0;

            // Applied again after the permission check and load, so the select button ends up
            // matching ForSearch whatever happened in between.
            ucToolbarProp1.Button(ButtonType.ConfrimTemporary).Enabled = ucToolbarProp1.Button(ButtonType.ConfrimTemporary).Visible = this.ForSearch;
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshDG();
        }
        /// <summary>
        /// Asks for confirmation, then deletes the current record inside a database transaction
        /// that is committed only when the BLL reports success.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridEX1.CurrentRow() == null)
                return;

            if (YesNoMessage.ShowMessage("فرم انتخاب شده برای همیشه حذف خواهد شد و دیگر قابل بازیابی نیست", "", "هشدار") != DialogResult.Yes)
                return;
            var bll = new ProductFloatBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The transaction wraps the whole BLL delete, so a false result rolls back every
                // change that call made.
                var trans = db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    if (bll.Delete(ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID")), db))
                    {
                        trans.Commit();
                        // The flag stops the catch block from rolling back a transaction that was
                        // already committed, for example when RefreshDG throws after Commit.
                        committed = true;
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                        // On a false result, LastOperationResult holds the BLL's message and is
                        // shown to the user.
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed)
                        trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }
        /// <summary>
        /// Maps shortcut keys to toolbar buttons so keyboard use runs the same handlers as the
        /// toolbar; Escape closes the form.
        /// </summary>
        private void frmTolidView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProp1.Button(ButtonType.Add).PerformClick();
            if (e.KeyCode == Keys.F3)
                ucToolbarProp1.Button(ButtonType.View).PerformClick();
            if (e.KeyCode == Keys.Delete)
                ucToolbarProp1.Button(ButtonType.Delete).PerformClick();
            if (e.KeyCode == Keys.F5)
                ucToolbarProp1.Button(ButtonType.Refresh).PerformClick();
            if (e.KeyCode == Keys.Escape)
                this.Close();
            // The comparison requires Ctrl alone; Ctrl+Shift+P does not match because ModifierKeys
            // then also includes Shift.
            if (e.KeyCode == Keys.P && Control.ModifierKeys == Keys.Control)
                ucToolbarProp1.Button(ButtonType.PrintPreview).PerformClick();
            // Enter acts only while the grid has focus, so pressing Enter in the search text box
            // or combos does not open or select a record.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.gridEX1.Focused)
                {
                    if (ForSearch)
                    {
                        ucToolbarProp1.Button(ButtonType.ConfrimTemporary).PerformClick();
                    }
                    else
                    {
                        
                        ucToolbarProp1.Button(ButtonType.View).PerformClick();
                    }
                }
            }
        }
        /// <summary>
        /// Double-click picks the row in search mode and opens it otherwise, the same choice Enter
        /// makes on the grid.
        /// </summary>
        private void gridEX1_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ucToolbarProp1.Button(ButtonType.ConfrimTemporary).PerformClick();
            }
            else
            {
                
                ucToolbarProp1.Button(ButtonType.View).PerformClick();
            }
        }
        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }
        /// <summary>
        /// Builds report settings from the date range and the rows currently in the grid, lets the
        /// user pick a report, then previews it.
        /// </summary>
        private void PrintPreview()
        {
            int tarikh = ucDateLowerRange.GetIntegerDate();
            int tarikh2 = ucDateUpperRange.GetIntegerDate();
            // With the date box unchecked, both bounds are sent as 0 whatever the date controls
            // hold.
            if (!chkDate.Checked)
            {
                tarikh = 0;
                tarikh2 = 0;
            }
            Dictionary<string, object> lstP = new Dictionary<string, object>();
            lstP.Add(GoodsPrintTokens.TarikhLower, tarikh);
            lstP.Add(GoodsPrintTokens.TarikhUpper, tarikh2);

            // Takes the rows as the grid holds them, so the report follows the current filters and
            // order.
            List<TolidView> lst = gridEX1.GetDataRows<TolidView>();

            var st = new ReportGenerator_BLL.Models.ReportSettingModelView()
            {
                LstParam = lstP,
                ReportType = Enums.ReportType.Haraket_Tolid_Eghlamd,
                Details = new List<ReportGenerator_BLL.Models.ReportSettingDetailModelView>()
                {
                    new ReportGenerator_BLL.Models.ReportSettingDetailModelView()
                    {
                        // The report designs find their data under this source name, so it has to
                        // stay the same as the name the reports use.
                        DataSourceName = "new_kartoptolid2_db",
                        LstData = lst,
                        StructType = typeof(TolidView)
                    }
                }
            };

            int reportId;
            using (var f = new ReportGenerator.FrmSelectReport(st.ReportType, st))
            {
                // Cancelling the report picker ends here, and no preview opens.
                if (f.ShowDialog() != DialogResult.OK)
                    return;
                reportId = f.SelectedId;
            }

            using (var f1 = new ReportGenerator.FrmReportPreview(reportId, st))
            {
                f1.ShowDialog();
            }
        }
        /// <summary>
        /// With no current row, CurrentCode becomes an empty string and CurrentID 0, and the form
        /// still closes with OK.
        /// </summary>
        private void btnSelectItem_Click(object sender, EventArgs e)
        {
            CurrentCode = gridEX1.CurrentRow() != null ? gridEX1.GetCurrentCode("Code")?.ToString() : "";
            CurrentID = gridEX1.CurrentRow() != null ? ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID")) : 0;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// The date controls are enabled only while the box is checked, and the lower date receives
        /// focus when it is turned on.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            ucDateLowerRange.Enabled = ucDateUpperRange.Enabled = chkDate.Checked;

            if (chkDate.Checked)
            {
                ucDateLowerRange.Focus();
            }

            // Reruns the filters so the grid is rebuilt after the toggle.
            RefreshFilters();
        }

        /// <summary>
        /// Opens the production card for the current row and reloads when it returns OK or reports
        /// Changed.
        /// </summary>
        private void btnmavadAvalieh_Click(object sender, EventArgs e)
        {
            if (gridEX1.CurrentRow() == null)
                return;

            int IDSelected = ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID"));

            using (ALSARIA.IndustrialAccounting.Report.FrmKartTolid f = new Report.FrmKartTolid(IDSelected, true))
            {
                if (f.ShowDialog() == DialogResult.OK || f.Changed)
                    this.RefreshDG();
            }
        }

        /// <summary>
        /// Finalizes the current record in a transaction after confirmation; records whose Vaziat
        /// is Sanad are refused with a message before anything runs.
        /// </summary>
        private void btnErsalTolid_Click(object sender, EventArgs e)
        {
            if (gridEX1.CurrentRow() == null)
                return;
            int IDSelected = ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID"));

            // Casts the current row straight to TolidView to read its status; the row was checked
            // for null just above.
            TolidView current = (TolidView)gridEX1.CurrentRow();
            if (current.Vaziat == ErsalMavadInAnbarStatusType.Sanad)
            {
                OkErrorMessage.ShowMessage("برای ایجاد فرم تولید ابتدا سند تولید باید حذف گردد");
                return;
            }

            if (YesNoMessage.ShowMessage(true) != DialogResult.Yes)
                return;

            var bll = new ProductFloatBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var trans = db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    if (bll.Finalize(IDSelected, db))
                    {
                        trans.Commit();                        
                        committed = true;
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed)
                        trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }            
        }

        /// <summary>
        /// Runs FinalizeBack on the current record inside a transaction after confirmation, and
        /// shows an info message once it commits.
        /// </summary>
        private void btnErsalTolidBack_Click(object sender, EventArgs e)
        {
            if (gridEX1.CurrentRow() == null)
                return;

            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
            {
                return;
            }

            var bll = new ProductFloatBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                var trans = db.Database.BeginTransaction();
                // Same pattern as delete: the flag keeps a failure after Commit from triggering a
                // rollback.
                bool committed = false;
                try
                {
                    if (bll.FinalizeBack(ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID")), db))
                    {
                        trans.Commit();
                        committed = true;
                        OkInfoMessage.ShowMessage();
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed)
                        trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        /// <summary>
        /// This is the handler the designer attaches to the raw-material toolstrip button; it opens
        /// the entry form with the current record's ID.
        /// </summary>
        private void btnmavadAvalieh_Click_1(object sender, EventArgs e)
        {
            // Returns when nothing is bound or no row is current, so every follow-up form opens
            // with a valid ID.
            if (gridEX1.DataSource == null || gridEX1.CurrentRow() == null)
                return;

            int IDSelected = ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID"));

            using (var f = new ErsalMavadAvalieh.FrmErsalMavadAvaliehAdd(false, IDSelected))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        /// <summary>
        /// Opens the wage entry form for the current record and reloads when it returns OK.
        /// </summary>
        private void btnEmalDastmozd_Click(object sender, EventArgs e)
        {
            if (gridEX1.DataSource == null || gridEX1.CurrentRow() == null)
                return;

            int IDSelected = ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID"));
            using (var f = new Dastmozd.FrmEmalDastmozdAdd(false, IDSelected))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        /// <summary>
        /// Opens the overhead entry form for the current record and reloads when it returns OK.
        /// </summary>
        private void btnEmalSarbar_Click(object sender, EventArgs e)
        {
            if (gridEX1.DataSource == null || gridEX1.CurrentRow() == null)
                return;

            int IDSelected = ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID"));
            using (var f = new Sarbar.FrmEmalSarbarAdd(false, IDSelected))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }
        /// <summary>
        /// Opens the waste receipt form for the current record and reloads when it returns OK.
        /// </summary>
        private void btnResidZayeat_Click(object sender, EventArgs e)
        {
            if (gridEX1.DataSource == null || gridEX1.CurrentRow() == null)
                return;

            int IDSelected = ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID"));
            using (var f = new ResidZayeat.FrmResidZayeatAdd(false, IDSelected))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        /// <summary>
        /// Opens the production receipt form for the current record and reloads when it returns OK.
        /// </summary>
        private void btnResidTolid_Click(object sender, EventArgs e)
        {
            if (gridEX1.DataSource == null || gridEX1.CurrentRow() == null)
                return;

            int IDSelected = ALSARIA.Utility.Types.ToInt(gridEX1.GetCurrentCode("ID"));
            using (var f = new ResidTolid.FrmResidTolidAdd(false, IDSelected))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        /// <summary>
        /// Drops the list and the grid binding so the loaded rows are no longer referenced by this
        /// form.
        /// </summary>
        private void FrmTolidView_FormClosed(object sender, FormClosedEventArgs e)
        {
            _lstMain = null;
            gridEX1.DataSource = null;

            // GetTotalMemory with true waits for a garbage collection before returning, so each
            // call forces a collection.
            System.GC.GetTotalMemory(true);
            System.GC.GetTotalMemory(true);
        }
        #endregion        
    }
}
