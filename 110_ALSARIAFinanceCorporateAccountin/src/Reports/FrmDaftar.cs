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
        private ucKolAzElaProperty ucKolRange;
        private ucMoinAzElaProperty ucMoinRange;
        /// <summary>
        /// The main grid gets the amount columns and the detail grid adds Moin number and
        /// description; both are configured in the constructor.
        /// </summary>
        private ucGridJanusProperty gridMain;
        private ucGridJanusProperty gridDetails;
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
        private int pageCounter;
        private int systemCode;
        private int startIndex;
        private int endIndex;
        private decimal runningTotal;
        private SplitContainer splitContainer;
        private DaftarMoinPrint currentMoinPrint;
        private IContainer components;
        private sPanelTop panelTop;
        private sButton btnShow;
        private sButton btnPrint;
        private sButton btnExcel;
        private sButton btnClose;
        private sTextBox txtSearch;
        private TableLayoutPanel tlpMoinNavigation;
        private sButton btnMoinFirst;
        private sButton btnMoinPrevious;
        private sButton btnMoinNext;
        private sButton btnMoinLast;
        private TableLayoutPanel tlpKolNavigation;
        private sButton btnKolFirst;
        private sButton btnKolPrevious;
        private sButton btnKolNext;
        private sButton btnKolLast;
        private Label lblSanadAz;
        private sTextBox txtSanadAz;
        private sTextBox txtSanadEla;
        private sTextBox txtKolName;
        private sTextBox txtMoinName;
        private Label lblSanadEla;
        private GroupBox grpSanadType;
        private TableLayoutPanel tlpSanadType;
        private sRadioButton rdbAll;
        private sRadioButton rdbTemporary;
        private sRadioButton rdbPermanent;
        private GroupBox grpRange;
        private TableLayoutPanel tlpRange;
        private sTextBox txtShomareAz;
        private sTextBox txtShomareEla;
        private Label lblShomareAz;
        private sRadioButton rdbByShomare;
        private Label lblShomareEla;
        private sRadioButton rdbByDate;
        private Label lblDateAz;
        private Label lblDateEla;
        private ucDate ucDateAz;
        private ucDate ucDateEla;
        private GroupBox grpSort;
        private sRadioButton rdbSortDate;
        private sRadioButton rdbSortNumber;
        private sRadioButton rdbSortDaily;
        private GroupBox grpAccounts;
        private TableLayoutPanel tlpAccounts;
        private Label lblKol;
        private Label lblMoin;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucOrganization_CheckedListBox ucOrganizations;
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
            // credit amounts and the foreign debit.
            List<IntializeGrid> columns = new List<IntializeGrid>();
            columns.Add(new IntializeGrid() { NameEnglishCol = "BedehkarRiz", NameFarsiCol = "بدهکار ریز", Width = 100 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BestankarRiz", NameFarsiCol = "بستانکار ریز", Width = 100 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BedehkarAsliMablagh", NameFarsiCol = "بدهکار اصلی مبلغ", Width = 150, SumCol = true });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BestankarAsliMablagh", NameFarsiCol = "بستانکار اصلی مبلغ", Width = 150, SumCol = true });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BedehkarKhareji", NameFarsiCol = "بدهکار خارجی", Width = 150, SumCol = true });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BestankarKhareji", NameFarsiCol = "بستانکار خارجی", Width = 100 });
            gridMain.Initialize(columns);

            // The detail grid gets its own new column list with the Moin number and description
            // columns, and only the two main amount columns are summed.
            columns = new List<IntializeGrid>();
            columns.Add(new IntializeGrid() { NameEnglishCol = "BedehkarRiz", NameFarsiCol = "بدهکار ریز", Width = 100 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BestankarRiz", NameFarsiCol = "بستانکار ریز", Width = 100 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "ShomareMoin", NameFarsiCol = "شماره معین", Width = 150 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "Sharh", NameFarsiCol = "شرح", Width = 200 });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BedehkarAsliMablagh", NameFarsiCol = "بدهکار اصلی مبلغ", Width = 150, SumCol = true });
            columns.Add(new IntializeGrid() { NameEnglishCol = "BestankarAsliMablagh", NameFarsiCol = "بستانکار اصلی مبلغ", Width = 150, SumCol = true });
            gridDetails.Initialize(columns);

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
                ucKolRange.chkMahdoodiat.Checked = true;
            }
            ucKolRange.ucKolAz.SetKol(CodeKolAz, db);
            ucKolRange.ucKolEla.SetKol(CodeKolEla, db);
            // This is the same rule for the Moin range and is independent of the Kol check above,
            // so a caller can limit Moin codes without limiting Kol codes.
            if (CodeMoinAz != 0 || CodeMoinEla != 0)
            {
                ucMoinRange.chkMahdoodiat.Checked = true;
            }
            ucMoinRange.ucMoinAz.SetMoin(CodeMoinAz, db);
            ucMoinRange.ucMoinEla.SetMoin(CodeMoinEla, db);
            // The fiscal period and organization pickers are loaded last, after the grids and
            // ranges are ready.
            ucFinanceCycle.Initialize();
            ucOrganizations.Initialize(db);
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
                    tlpKolNavigation.Visible = false;
                    tlpMoinNavigation.Visible = false;
                    ucKolRange.Enabled = false;
                    ucMoinRange.Enabled = false;
                    lblKol.Visible = false;
                    lblMoin.Visible = false;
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
                    gridMain.DataSource = null;
                    break;
                // The per-Kol mode turns on the Kol navigation and range. It clears only the Moin
                // display list, so Kol display data survives a switch from mode 3.
                case 2:
                    this.Text = "دفتر روزنامه کل";
                    tlpKolNavigation.Visible = true;
                    tlpMoinNavigation.Visible = false;
                    ucKolRange.Enabled = true;
                    ucMoinRange.Enabled = false;
                    lblKol.Visible = true;
                    lblMoin.Visible = false;
                    if (daftarMoinDisplay != null)
                    {
                        daftarMoinDisplay.Clear();
                    }
                    gridMain.DataSource = null;
                    break;
                // The per-Moin mode turns every navigation and range control on and clears no
                // list, because both levels stay in use. The grid is still unbound, so it is empty
                // until it gets new data.
                case 3:
                    this.Text = "دفتر روزنامه معین";
                    tlpKolNavigation.Visible = true;
                    tlpMoinNavigation.Visible = true;
                    ucKolRange.Enabled = true;
                    ucMoinRange.Enabled = true;
                    lblKol.Visible = true;
                    lblMoin.Visible = true;
                    gridMain.DataSource = null;
                    break;
            }
        }

        #endregion Methods
    }
}
