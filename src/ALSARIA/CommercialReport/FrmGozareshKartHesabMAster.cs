/*
 * Builds a report form that lists GardeshHesabMasterView rows in a Janus grid, derives a signed
 * balance for the grid's total row, and refreshes itself after outside data changes. The
 * constructor checks a report-type radio button based on the tag it receives and then titles the
 * form from that choice. It then wires toolbar buttons and grid events and defines twelve grid
 * columns before initializing the grid and the finance cycle and organization controls. While rows
 * are drawn, Dg_FormattingRow colors three cells per row by the start of Mahiat, and after each
 * filter UpdatePrice rewrites the total row from the two summed columns. DataEffected sets Changed
 * from DataManager notifications, and LoadDataManager reads that flag to press the Recall button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;


namespace ALSARIA.CommercialReport
{
    public partial class FrmGozareshKartHesabMaster : frmBaseView
    {
        #region Properties

        /// <summary>
        /// Red, black and green cell styles; the constructor creates them and sets only their fore
        /// colors.
        /// </summary>
        DataGridViewCellStyle RedCellStyle;
        DataGridViewCellStyle BlackCellStyle;
        DataGridViewCellStyle GreenCellStyle;
        Thread Th_FillingGrid;
        Thread Th_CalculatePps;
        List<GardeshHesabMasterView> Lst_GardeshHesab;

        List<GardeshHesabMasterView> Lst_GardeshHesabResult;
        List<int> Lst_SelectedCurrencyChk;
        int rowIndex;

        private bool customPrint;

        /// <summary>
        /// Plain read/write wrapper over customPrint with no extra logic on get or set.
        /// </summary>
        public bool CustomPrint
        {
            get { return customPrint; }
            set { customPrint = value; }
        }
        bool showByDocumentInTime = false;
        bool showByYear = false;
        bool Block_Combos_Enter;

        bool Block_AlarmRiyalMablaghRadConds;
        bool Block_TxtRiyalMablaghReferesh;
        bool Block_AlarmArzMablaghRadConds;

        int SortColumnIndex;
        int maxDigit;
        int maxDigitPower;
        int _maxDigitPower;
        #endregion

        #region Controls

        private IContainer components = null;
        private GroupBox groupBoxCurrency;
        private sComboBox cmbCurrency;
        private sTextBox txtSecondCurrency;
        private Label lblSecondCurrency;
        private sCheckBox chkShowByDocumentInTime;
        private sTextBox txtCalculateControl;
        private Label lblCalculateControl;
        private sTextBox txtCurrency;
        private sComboBox cmbCustomerControl;
        private Label lblCustomerControl;
        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanelFilter;
        private Label lblTitle;
        private ToolTip toolTip;
        private TableLayoutPanel tableLayoutPanelAccounts;
        private SplitContainer splitContainer;
        private sTreeView treeViewAccounts;
        private Label lblAccounts;
        private TableLayoutPanel tableLayoutPanelReportType;
        private sRadioButton rdbType1;
        private sRadioButton rdbType2;
        private sRadioButton rdbType3;
        private sRadioButton rdbType4;
        private sRadioButton rdbType5;
        private sRadioButton rdbType6;
        private TableLayoutPanel tableLayoutPanelDates;
        private Label lblFromDate;
        private Label lblToDate;
        private ucDate ucFromDate;
        private ucDate ucToDate;
        private sCheckBox chkShowByYear;
        private TableLayoutPanel tableLayoutPanelSummary;
        private Label lblSummary1;
        private Label lblSummary2;
        private Label lblSummary3;
        private Label lblSummary4;
        private Label lblSummary5;
        private Label lblSummary6;
        private Label lblSummary7;
        private Label lblSummary8;
        private Label lblSummary9;
        private Label lblSummary10;
        private Label lblSummary11;
        private Label lblSummary12;
        private Label lblSummary13;
        private Label lblSummary14;
        private ucGridJanusProperty ucGrid;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucOrganizationProperty ucOrganization;
        private TableLayoutPanel tableLayoutPanelGrid;
        private ucToolbarProperty ucToolbar;
        private sRadioButton rdbDateRange;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel1;
        private ToolStripStatusLabel statusLabel2;
        private ToolStripStatusLabel statusLabel3;
        private ToolStripStatusLabel statusLabel4;
        private ToolStripStatusLabel statusLabel5;

        #endregion

        #region Constructor

        /// <summary>
        /// tag selects which report-type radio button starts checked, and the form title is built
        /// from that selection.
        /// </summary>
        public FrmGozareshKartHesabMaster(string tag)
        {
            // Runs before InitializeComponent and before every CommercialReportStrings.Get lookup
            // in this constructor.
            ResourceStrings.CommercialReportStrings.Start();
            InitializeComponent();

            #region Form Startup

            // Matching is exact string equality against resource strings. When Types.IsNotNull
            // rejects tag, this block sets no radio button and the designer state stays.
            if (Types.IsNotNull(tag))
            {
                if (tag == ResourceStrings.CommercialReportStrings.Get(12950))
                {
                    rdbType1.Checked = true;
                }
                else if (tag == ResourceStrings.CommercialReportStrings.Get(3030))
                {
                    rdbType2.Checked = true;
                }
                else if (tag == ResourceStrings.CommercialReportStrings.Get(1402))
                {
                    rdbType3.Checked = true;
                }
                else if (tag == ResourceStrings.CommercialReportStrings.Get(1360))
                {
                    rdbType4.Checked = true;
                }
                else if (tag == ResourceStrings.CommercialReportStrings.Get(5668))
                {
                    rdbType5.Checked = true;
                }
                else if (tag == ResourceStrings.CommercialReportStrings.Get(5602))
                {
                    rdbType6.Checked = true;
                }
                else if (tag == ResourceStrings.CommercialReportStrings.Get(12956) || tag == ResourceStrings.CommercialReportStrings.Get(12962))
                {
                }
                else
                {
                    // Any non-null tag that matches none of the strings above falls back to the
                    // first report type. The two tags matched in the empty branch just above check
                    // no button, so they keep the designer state.
                    rdbType1.Checked = true;
                }
            }

            // Must come after the radio selection because the title is built from whichever button
            // is checked at this point.
            SettingFormStartup();

            #endregion

            // Each style is created before its ForeColor is set, so the three fields are never
            // null once the constructor finishes.
            RedCellStyle = new DataGridViewCellStyle();
            BlackCellStyle = new DataGridViewCellStyle();
            GreenCellStyle = new DataGridViewCellStyle();
            RedCellStyle.ForeColor = Color.Red;
            BlackCellStyle.ForeColor = Color.Black;
            GreenCellStyle.ForeColor = Color.Green;

            #region Event Handler

            // Registers seven toolbar buttons in display order, four of them with shortcut
            // strings. LoadDataManager later finds the Recall entry by its ButtonType and clicks
            // it, so that entry has to stay in this list.
            ucToolbar.Init(new List<ToolbarButton>

            {
                new ToolbarButton { Type = ButtonType.Help, Click = Help, DisplayStyle = ButtonDisplayStyle.Image },
                new ToolbarButton { Type = ButtonType.Recall, Shortcut = ResourceStrings.CommercialReportStrings.Get(250), Click = BtnRefresh_Click },
                new ToolbarButton { Type = ButtonType.Options, Shortcut = ResourceStrings.CommercialReportStrings.Get(12968), Click = BtnOption_Click },
                new ToolbarButton { Type = ButtonType.Search, Shortcut = ResourceStrings.CommercialReportStrings.Get(258), Click = BtnSettingSearch_Click },
                new ToolbarButton { Type = ButtonType.Disable, Click = Btn_CancelFilter_Click },
                new ToolbarButton { Type = ButtonType.Report, Click = Btn_Report_Click },
                new ToolbarButton { Type = ButtonType.Exit, Shortcut = ResourceStrings.CommercialReportStrings.Get(274), Click = Btn_Exit_Click }
            }, true, ResourceStrings.CommercialReportStrings.Get(12976));



            ucGrid.DG.DoubleClick += new EventHandler(DG_DoubleClick);
            ucGrid.DG.SelectionChanged += new EventHandler(DG_SelectionChanged);
            ucGrid.DG.KeyDown += new KeyEventHandler(DG_KeyDown);
            ucGrid.DG.FilterApplied += new EventHandler(DG_FilterApplied);
            // FilterApplied drives the total-row rebuild in UpdatePrice, and FormattingRow drives
            // per-row coloring in Dg_FormattingRow.
            ucGrid.DG.FormattingRow += new RowLoadEventHandler(Dg_FormattingRow);


            #endregion

            // Each entry pairs an English column name, which the handlers below use as the cell
            // key (for example the 4100, 2498 and 7132 columns), with a display name. The first
            // entry is an editable check box column. Only the 13090 and 13150 entries set SumCol
            // true, and those are the two totals UpdatePrice reads.
            List<IntializeGrid> gridColumns = new List<IntializeGrid>()
                {
                    #region Define Columns

                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(6818),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(6838),
                        ColumnType = JanusColumnType.CheckBox,
                        CanEdit = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(6854),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(12984),
                        SumCol = false
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(12996),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(13018),
                        SumCol = false
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(13036),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(13048),
                        SumCol = false
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(13058),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(13070),
                        SumCol = false
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(13090),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(13124),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(13150),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(13186),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(7132),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(7150),
                        ColumnFormat = ResourceStrings.CommercialReportStrings.Get(7168)
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(2498),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(2514),
                        ColumnFormat = ResourceStrings.CommercialReportStrings.Get(1104)
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(4100),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(4116)
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(13216),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(13260)
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = ResourceStrings.CommercialReportStrings.Get(3678),
                        NameFarsiCol = ResourceStrings.CommercialReportStrings.Get(13288)
                    },
                    #endregion
                };

            // Every column gets the same width of 100 before the list reaches Initialize, so the
            // grid is built with it.
            foreach (IntializeGrid ig in gridColumns)
            {
                ig.Width = 100;
            }

            ucGrid.Initialize(gridColumns);

            // Subscribed after Initialize, once the grid has been built from the column list.
            ucGrid.CheckAllChanged += new ucGridJanusProperty.delCheckAllChanged(ucGrid_CheckAllChanged);


            ucFinanceCycle.Initialize();
            ucOrganization.Initialize();

            // Changes reported elsewhere through DataManager reach DataEffected, which marks this
            // report as needing a refresh.
            DataManager.OnDataChanged += new DataManager.delActiveForm(DataEffected);
        }

        /// <summary>
        /// Any notification whose D_Type is neither 1825 nor 1826 sets Changed. Db_Type and
        /// D_Object are ignored, and Changed is never cleared here.
        /// </summary>
        void DataEffected(DataManagerType D_Type, DataManagerDetailType Db_Type, object D_Object)
        {
            if ((int)D_Type == 1825 ||
                     (int)D_Type == 1826
                     )
                return;
            Changed = true;
        }

        /// <summary>
        /// Refreshes only when Changed is set, by clicking the Recall button so BtnRefresh_Click
        /// runs the same way as a user click. This method leaves Changed untouched.
        /// </summary>
        public override void LoadDataManager()
        {
            if (Changed)
            {
                ucToolbar.Button(ButtonType.Recall).PerformClick();
            }
        }
        #endregion

        #region Dg Events

        /// <summary>
        ///     نمایش رنگ برای هر سند
        /// </summary>
        private void Dg_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Rows with no bound data item are skipped before the cast to GardeshHesabMasterView
            // below.
            if (e.Row.DataRow == null)
                return;

            // A cell can start with no FormatStyle, so each of the three colored cells gets one
            // before its ForeColor is assigned.
            if (e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].FormatStyle == null)
                e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].FormatStyle = new GridEXFormatStyle();

            if (e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(2498)].FormatStyle == null)
                e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(2498)].FormatStyle = new GridEXFormatStyle();

            if (e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(7132)].FormatStyle == null)
                e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(7132)].FormatStyle = new GridEXFormatStyle();

            var model = (GardeshHesabMasterView)e.Row.DataRow;

            // When Mahiat starts with the 7334 string, all three cells turn red; when it starts
            // with the 7342 string, they turn green. The green check runs second, so it wins if
            // both prefixes match, and a row matching neither keeps its existing colors.
            if (model.Mahiat.StartsWith(ResourceStrings.CommercialReportStrings.Get(7334)))
                e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].FormatStyle.ForeColor = e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(2498)].FormatStyle.ForeColor = e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(7132)].FormatStyle.ForeColor = Color.Red;
            if (model.Mahiat.StartsWith(ResourceStrings.CommercialReportStrings.Get(7342)))
                e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].FormatStyle.ForeColor = e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(2498)].FormatStyle.ForeColor = e.Row.Cells[ResourceStrings.CommercialReportStrings.Get(7132)].FormatStyle.ForeColor = Color.Green;
        }

        /// <summary>
        /// Filtering changes what the total row sums, so its derived cells are rebuilt after every
        /// filter.
        /// </summary>
        private void DG_FilterApplied(object sender, EventArgs e)
        {
            UpdatePrice();
        }

        /// <summary>
        /// Rewrites three total-row cells from the difference between the 13090 and 13150 totals.
        /// The 2498 cell gets the absolute value, the 7132 cell gets the signed value, and the 4100
        /// cell gets a label chosen by the sign.
        /// </summary>
        private void UpdatePrice()
        {
            GridEXRow gridExRow = ucGrid.DG.GetTotalRow();
            // Without a total row there is nothing to rewrite.
            if (gridExRow == null)
                return;
            // Both totals are read as cell text and parsed back into decimals through
            // Types.ToDecimal.
            decimal bedeh = Types.ToDecimal(gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(13090)].Value.ToString());
            decimal bestankar = Types.ToDecimal(gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(13150)].Value.ToString());
            // Example: bedeh 1500 and bestankar 2000 give result -500. The 2498 cell then shows
            // 500 through Types.ToString(..., true), and the 7132 cell shows -500 in the 7168
            // format. The branch below picks the 7280 label and green.
            decimal result = bedeh - bestankar;
            gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(2498)].Text = Types.ToString(Math.Abs(result), true);
            gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(7132)].Text = result.ToString(ResourceStrings.CommercialReportStrings.Get(7168));
            // The total row's cells can also lack a FormatStyle, so one is created before
            // alignment and colors are set.
            if (gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].FormatStyle == null)
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].FormatStyle = new GridEXFormatStyle();
            if (gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(2498)].FormatStyle == null)
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(2498)].FormatStyle = new GridEXFormatStyle();
            if (gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(7132)].FormatStyle == null)
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(7132)].FormatStyle = new GridEXFormatStyle();

            // Only the label cell is centered; the two amount cells keep their own alignment.
            gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].FormatStyle.TextAlignment = TextAlignment.Center;

            // The sign of result sets the 4100 label and one shared color for all three cells:
            // green below zero, red above zero, and black at exactly zero.
            if (result < 0)
            {
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].Text = ResourceStrings.CommercialReportStrings.Get(7280);
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].FormatStyle.ForeColor = Color.Green;
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(2498)].FormatStyle.ForeColor = Color.Green;
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(7132)].FormatStyle.ForeColor = Color.Green;

            }
            else if (result > 0)
            {
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].Text = ResourceStrings.CommercialReportStrings.Get(7300);
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].FormatStyle.ForeColor = Color.Red;
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(2498)].FormatStyle.ForeColor = Color.Red;
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(7132)].FormatStyle.ForeColor = Color.Red;

            }
            else
            {
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].Text = ResourceStrings.CommercialReportStrings.Get(7316);
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(4100)].FormatStyle.ForeColor = Color.Black;
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(2498)].FormatStyle.ForeColor = Color.Black;
                gridExRow.Cells[ResourceStrings.CommercialReportStrings.Get(7132)].FormatStyle.ForeColor = Color.Black;
            }
        }

        #endregion

        #region Form Startup

        /// <summary>
        /// Builds the title as the 13306 string followed by the checked button's text. Buttons are
        /// tested from rdbType1 to rdbType6 and the first checked one is used, so if none is
        /// checked the title is just the prefix. For example, with rdbType3 checked the title is
        /// the prefix plus rdbType3.Text.
        /// </summary>
        private void SettingFormStartup()
        {
            string title = string.Empty;
            title = ResourceStrings.CommercialReportStrings.Get(13306);
            if (rdbType1.Checked)
                title += rdbType1.Text;
            else if (rdbType2.Checked)
                title += rdbType2.Text;
            else if (rdbType3.Checked)
                title += rdbType3.Text;
            else if (rdbType4.Checked)
                title += rdbType4.Text;
            else if (rdbType5.Checked)
                title += rdbType5.Text;
            else if (rdbType6.Checked)
                title += rdbType6.Text;
            this.Text = title;
        }

        #endregion
    }
}
