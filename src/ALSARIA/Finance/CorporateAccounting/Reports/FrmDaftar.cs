/*
 * Journal report form that works in three modes chosen by the integer passed to its constructor: 1
 * for the plain journal, 2 for per-Kol, 3 for per-Moin. The constructor builds the column sets of
 * the main and detail grids, creates empty working lists, fills the Kol and Moin range controls
 * from the codes it is given, and loads the fiscal period and organization choices through a
 * single database context. ApplyReportType then reads the stored mode to show or hide the
 * navigation buttons and enable or disable the range controls, clearing any display data that does
 * not belong to that mode.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
using ALSARIA.Controls;

using ALSARIA.ReportGenerator_BLL;
using FastReport;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Finance.CorporateAccounting_BLL.Models.Print;
using ALSARIA.Finance.CorporateAccounting.Reports;

namespace ALSARIA.Finance.CorporateAccounting.Reports
{
    /// <summary>
    /// گزارش کتاب دفتر روزنامه
    /// </summary>
    public partial class FrmDaftar : frmBaseView
    {
        #region Fields

        /// <summary>
        /// Optional Kol code range; the constructor ticks its limit checkbox when either bound is
        /// given.
        /// </summary>
        private ucKolAzElaProperty KolRangePicker;
        private ucMoinAzElaProperty MoinRangePicker;
        /// <summary>
        /// The main grid gets the amount columns and the detail grid adds Moin number and
        /// description; both are configured in the constructor.
        /// </summary>
        private ucGridJanusProperty masterGrid;
        private ucGridJanusProperty detailGrid;
        private KolBll kolBll;
        private MoinBll moinBll;
        /// <summary>
        /// Each account level has its own full list, filtered list and display list, and all of
        /// them start empty.
        /// </summary>
        private List<DaftarRoozNameh> daftarRoozNamehList;
        private List<DaftarRoozNameh> daftarRoozNamehFiltered;
        private List<DaftarKol> daftarKolList;
        private List<DaftarKol> daftarKolFiltered;
        private List<DaftarKol> daftarKolDisplay;
        private List<int> kolIds;
        private List<DaftarKolPrint> daftarKolPrintList;
        private List<DaftarMoin> daftarMoinList;
        private List<DaftarMoin> daftarMoinFiltered;
        private List<DaftarMoin> daftarMoinDisplay;
        private List<int> moinIds;
        private List<DaftarMoinPrint> daftarMoinPrintList;
        /// <summary>
        /// Holds the mode value 1, 2 or 3 that ApplyReportType switches on.
        /// </summary>
        private int reportType;
        private int SelectedKolIndex;
        private int kolIdCount;
        private int SelectedMoinIndex;
        private int moinIdCount;
        private decimal runningTotal;
        private SplitContainer gridSplitContainer;
        private DaftarMoinPrint currentMoinPrint;
        private IContainer components;
        private sPanelTop bottomPanel;
        private sButton bottomButton1;
        private sButton bottomButton3;
        private sButton bottomButton2;
        private sButton bottomButton4;
        private sTextBox summaryTextBox;
        private TableLayoutPanel middleSearchTable;
        private sButton middleButton4;
        private sButton middleButton3;
        private sButton middleButton2;
        private sButton middleButton1;
        private TableLayoutPanel topSearchTable;
        private sButton topButton4;
        private sButton topButton3;
        private sButton topButton2;
        private sButton topButton1;
        private Label topLabel;
        private sTextBox topCodeTextBox;
        private sTextBox middleCodeTextBox;
        private sTextBox topNameTextBox;
        private sTextBox middleNameTextBox;
        private Label middleLabel;
        private GroupBox reportTypeGroup;
        private TableLayoutPanel reportTypeTable;
        private sRadioButton dayTabRadio;
        private sRadioButton kolTabRadio;
        private sRadioButton moinTabRadio;
        private GroupBox rangeGroup;
        private TableLayoutPanel rangeTable;
        private sTextBox FromCodeBox;
        private sTextBox ToCodeBox;
        private Label fromCodeLabel;
        private sRadioButton codeRangeRadio;
        private Label toCodeLabel;
        private sRadioButton dateRangeRadio;
        private Label fromDateLabel;
        private Label toDateLabel;
        private ucDate FromDatePicker;
        private ucDate ToDatePicker;
        private GroupBox filterGroup;
        private sRadioButton firstFilterRadio;
        private sRadioButton secondFilterRadio;
        private sRadioButton thirdFilterRadio;
        private GroupBox accountRangeGroup;
        private TableLayoutPanel accountRangeTable;
        private Label topInfoLabel;
        private Label middleInfoLabel;
        private ucFinance_CycleProperty financeCyclePicker;
        private ucOrganization_CheckedListBox organizationList;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// سازنده
        /// </summary>
        public FrmDaftar(int noegozaresh) : this(noegozaresh, 0, 0, 0, 0)
        {
        }
        /// <summary>
        /// سازنده
        /// </summary>
        public FrmDaftar(int noegozaresh, int CodeKolAz, int CodeKolEla, int CodeMoinAz, int CodeMoinEla)
        {
            components = null;

            // Runs before the grid and range controls are touched below, because those calls go
            // through the control fields.
            InitializeComponent();

            // SumCol marks the columns the grid totals, so the main grid totals the main debit and
            // credit amounts and the foreign debit and credit.
            List<IntializeGrid> columns = new List<IntializeGrid>();
            columns.Add(new IntializeGrid() { NameEnglishCol = "BedehkarRiz", NameFarsiCol = "بدهکار ریز", Width = 100 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BestankarRiz", NameFarsiCol = "بستانکار ریز", Width = 100 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BedehKar", NameFarsiCol = "بدهکار اصلی مبلغ", Width = 150, SumCol = true });
            columns.Add(new IntializeGrid() { NameEnglishCol = "Bestankar", NameFarsiCol = "بستانکار اصلی مبلغ", Width = 150, SumCol = true });
            columns.Add(new IntializeGrid() { NameEnglishCol = "Mandeh", NameFarsiCol = "مانده", Width = 150 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BedehkarKhareji", NameFarsiCol = "بدهکار خارجی", Width = 150, SumCol = true });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BestankarKhareji", NameFarsiCol = "بستانکار خارجی", Width = 100, SumCol = true });
            masterGrid.Initialize(columns);

            // The detail grid gets its own new column list with the Moin number and description
            // columns, and only the two main amount columns are summed.
            columns = new List<IntializeGrid>();
            columns.Add(new IntializeGrid() { NameEnglishCol = "BedehkarRiz", NameFarsiCol = "بدهکار ریز", Width = 100 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BestankarRiz", NameFarsiCol = "بستانکار ریز", Width = 100 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "ShomareMoin", NameFarsiCol = "شماره معین", Width = 150 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "Sharh", NameFarsiCol = "شرح", Width = 200 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BedehKar", NameFarsiCol = "بدهکار اصلی مبلغ", Width = 150, SumCol = true });
            columns.Add(new IntializeGrid() { NameEnglishCol = "Bestankar", NameFarsiCol = "بستانکار اصلی مبلغ", Width = 150, SumCol = true });
            detailGrid.Initialize(columns);

            // The constructor only stores the mode; the window title and control states change
            // when ApplyReportType reads this value.
            reportType = noegozaresh;
            kolBll = new KolBll(CurrentUser);
            moinBll = new MoinBll(CurrentUser);
            // This single context is shared by the four range setters and the organization list
            // below.
            HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB();

            // Every working list starts out empty rather than null, so later clears and reads have
            // something to act on.
            daftarRoozNamehList = new List<DaftarRoozNameh>();
            daftarRoozNamehFiltered = new List<DaftarRoozNameh>();
            daftarKolList = new List<DaftarKol>();
            daftarKolFiltered = new List<DaftarKol>();
            daftarKolDisplay = new List<DaftarKol>();
            kolIds = new List<int>();
            daftarMoinList = new List<DaftarMoin>();
            daftarMoinFiltered = new List<DaftarMoin>();
            daftarMoinDisplay = new List<DaftarMoin>();
            moinIds = new List<int>();

            // The range limit is ticked only when at least one bound is non-zero. For example (5,
            // 0) ticks it, while the one-argument constructor passes 0, 0, 0, 0 and leaves both
            // ranges unticked. The bounds are set either way, and 0 is passed on as it stands.
            if (CodeKolAz != 0 || CodeKolEla != 0)
            {
                KolRangePicker.chkMahdoodiat.Checked = true;
            }
            KolRangePicker.ucKolAz.SetKol(CodeKolAz);
            KolRangePicker.ucKolEla.SetKol(CodeKolEla);
            // This is the same rule for the Moin range and is independent of the Kol check above,
            // so a caller can limit Moin codes without limiting Kol codes.
            if (CodeMoinAz != 0 || CodeMoinEla != 0)
            {
                MoinRangePicker.chkMahdoodiat.Checked = true;
            }
            MoinRangePicker.ucMoinAz.SetMoin(CodeMoinAz);
            MoinRangePicker.ucMoinEla.SetMoin(CodeMoinEla);
            // The fiscal period and organization pickers are loaded last, after the grids and
            // ranges are ready.
            financeCyclePicker.Initialize();
            organizationList.Initialize(db);
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Sets the window title and control states for the stored mode and unbinds the main grid
        /// so stale rows from another mode are not shown. A mode value other than 1, 2 or 3 matches
        /// no case and leaves everything unchanged.
        /// </summary>
        private void ApplyReportType()
        {
            switch (reportType)
            {
                // The plain journal mode hides all navigation, disables both ranges and empties
                // both display lists, because it uses neither account level.
                case 1:
                    this.Text = "دفتر روزنامه";
                    topSearchTable.Visible = false;
                    middleSearchTable.Visible = false;
                    KolRangePicker.Enabled = false;
                    MoinRangePicker.Enabled = false;
                    topInfoLabel.Visible = false;
                    middleInfoLabel.Visible = false;
                    // These guards skip the clear when the list is null, so the mode can still be
                    // applied in that case.
                    if (daftarKolDisplay != null)
                    {
                        daftarKolDisplay.Clear();
                    }
                    if (daftarMoinDisplay != null)
                    {
                        daftarMoinDisplay.Clear();
                    }
                    masterGrid.DataSource = null;
                    break;
                // The per-Kol mode turns on the Kol navigation and range. It clears only the Moin
                // display list, so Kol display data survives a switch from mode 3.
                case 2:
                    this.Text = "دفتر روزنامه کل";
                    topSearchTable.Visible = true;
                    middleSearchTable.Visible = false;
                    KolRangePicker.Enabled = true;
                    MoinRangePicker.Enabled = false;
                    topInfoLabel.Visible = true;
                    middleInfoLabel.Visible = false;
                    if (daftarMoinDisplay != null)
                    {
                        daftarMoinDisplay.Clear();
                    }
                    masterGrid.DataSource = null;
                    break;
                // The per-Moin mode turns every navigation and range control on and clears no
                // list, because both levels stay in use. The grid is still unbound, so it is empty
                // until it gets new data.
                case 3:
                    this.Text = "دفتر روزنامه معین";
                    topSearchTable.Visible = true;
                    middleSearchTable.Visible = true;
                    KolRangePicker.Enabled = true;
                    MoinRangePicker.Enabled = true;
                    topInfoLabel.Visible = true;
                    middleInfoLabel.Visible = true;
                    masterGrid.DataSource = null;
                    break;
            }
        }

        #endregion Methods
    }
}
