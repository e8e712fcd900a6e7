/*
 * A ledger-card report form whose mode value (1, 2 or 3) decides whether first-level detailed
 * accounts, second-level ones, or both can be picked. The constructors build the designer
 * controls, set up the result grid and create the business-logic objects that work for the current
 * user. They also start every working list empty. The second constructor also pre-fills the
 * general, subsidiary and detailed range pickers from the codes it is given. ApplyModeLayout reads
 * mode to show or hide the two account panels. RefreshDG binds one of the two ledger row lists to
 * the grid, sorted by date, depending on which radio button is checked.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using Janus.Windows.GridEX;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
namespace ALSARIA.Finance.CorporateAccounting.Reports
{
  public partial class FrmKartHesab : ALSARIA.Controls.frmBaseView
  {
    private ALSARIA.Finance.Coding_BLL.KolBll kolBll;
    private ALSARIA.Finance.Coding_BLL.MoinBll moinBll;
    private ALSARIA.Common_BLL.HesabhayeTafsiliBll hesabhayeTafsiliBll;
    private List<KartHesabTafsili> FullTafsiliList;
    private List<KartHesabTafsili> FilteredTafsiliList;
    private List<KartHesabTafsili> LedgerTafsiliRows;
    private List<long> Taf1Ids;
    private List<ALSARIA.Finance.CorporateAccounting_BLL.Models.Print.KartHesabTafsiliPrint> PrintRows;
    private List<KartHesabTafsili2> FullTafsili2List;
    private List<KartHesabTafsili2> FilteredTafsili2List;
    private List<KartHesabTafsili2> LedgerTafsili2Rows;
    private List<long> Taf2Ids;
    /// <summary>
    /// Read only by ApplyModeLayout, where 1, 2 and 3 each pick a layout; any other value leaves
    /// the designer layout as it is.
    /// </summary>
    private int mode;
    private int CurrentTafsiliIndex;
    private int TafsiliCount;
    private int CurrentTafsili2Index;
    private int Tafsili2Count;
    private System.ComponentModel.IContainer components = null;
    private ALSARIA.Controls.sPanelTop pnlButtons;
    private ALSARIA.Controls.sButton btnClose;
    private ALSARIA.Controls.sButton btnShow;
    private ALSARIA.Controls.sButton btnReport;
    private ALSARIA.Controls.sButton btnPrint;
    private GroupBox grpAccounts;
    private GroupBox grpFilterMode;
    private ALSARIA.Controls.sRadioButton rbFilterModeThird;
    private ALSARIA.Controls.sRadioButton rbFilterModeSecond;
    private ALSARIA.Controls.sRadioButton rbFilterModeFirst;
    private GroupBox grpRange;
    private TableLayoutPanel tlpRange;
    private ALSARIA.Controls.sTextBox CodeToBox;
    private ALSARIA.Controls.sTextBox CodeFromBox;
    private Label lblCodeFrom;
    private ALSARIA.Controls.sRadioButton rbCodeRange;
    private ALSARIA.Controls.sRadioButton rbDateRange;
    private ALSARIA.UserControls.ucDate DateFromPicker;
    private ALSARIA.UserControls.ucDate DateToPicker;
    private Label lblDateFrom;
    private Label lblDateTo;
    private Label lblCodeTo;
    private GroupBox grpTafsiliMode;
    private TableLayoutPanel tlpTafsiliMode;
    private ALSARIA.Controls.sRadioButton rbUnusedOption;
    private ALSARIA.Controls.sRadioButton rbTafsili2Mode;
    private ALSARIA.Controls.sRadioButton rbTafsiliMode;
    private TableLayoutPanel tlpAccountInfo;
    private ALSARIA.Controls.sTextBox txtKolCode;
    private Label lblKol;
    private ALSARIA.Controls.sTextBox txtMoinCode;
    private ALSARIA.Controls.sTextBox txtKolName;
    private ALSARIA.Controls.sTextBox txtMoinName;
    private Label lblMoin;
    private TableLayoutPanel tlpTafsili;
    private ALSARIA.Controls.sButton btnTafsiliPick1;
    private Label lblTafsili;
    private ALSARIA.Controls.sButton btnTafsiliPick2;
    private ALSARIA.Controls.sButton btnTafsiliPick4;
    private ALSARIA.Controls.sButton btnTafsiliPick3;
    private TableLayoutPanel tlpTafsili2;
    private ALSARIA.Controls.sButton btnTafsili2Pick1;
    private Label lblTafsili2;
    private ALSARIA.Controls.sButton btnTafsili2Pick2;
    private ALSARIA.Controls.sButton btnTafsili2Pick4;
    private ALSARIA.Controls.sButton btnTafsili2Pick3;
    private ALSARIA.Controls.sTextBox txtTafsiliCode;
    private ALSARIA.Controls.sTextBox txtTafsiliName;
    private ALSARIA.Controls.sTextBox txtTafsili2Code;
    private ALSARIA.Controls.sTextBox txtTafsili2Name;
    private ALSARIA.Controls.sTextBox txtDescription;
    private Label lblTafsiliHint;
    private TableLayoutPanel tlpInfo;
    private Label lblTafsili2Hint;
    private TableLayoutPanel tlpAccountPickers;
    private ALSARIA.UserControls.ucTafsiliAzElaProperty Taf1Picker;
    private ALSARIA.UserControls.ucMoinAzElaProperty MoinPicker;
    private ALSARIA.UserControls.ucKolAzElaProperty KolPicker;
    private ALSARIA.UserControls.ucTafsiliAzElaProperty Taf2Picker;
    private ALSARIA.UserControls.ucGridJanusProperty resultGrid;
    private ALSARIA.UserControls.ucFinance_CycleProperty FinanceCyclePicker;
    private ALSARIA.UserControls.ucOrganization_CheckedListBox OrganizationList;
    private GroupBox grpHeader;
    private TableLayoutPanel tlpHeader;
    /// <summary>
    /// Builds the form with no ranges pre-set; noegozaresh is stored as mode.
    /// </summary>
    public FrmKartHesab(int noegozaresh)
    {
      components = null;
      // The designer controls must exist before InitializeGrid, because it subscribes to
      // resultGrid.DG and initializes FinanceCyclePicker and OrganizationList.
      InitializeComponent();
      InitializeGrid();
      mode = noegozaresh;
      // All three business-logic objects are bound to base.CurrentUser, so they work for whoever
      // opened the form.
      kolBll = new ALSARIA.Finance.Coding_BLL.KolBll(base.CurrentUser);
      moinBll = new ALSARIA.Finance.Coding_BLL.MoinBll(base.CurrentUser);
      hesabhayeTafsiliBll = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(base.CurrentUser);
      // Every list starts empty rather than null, so code that later fills, filters or binds them
      // can use them directly.
      FullTafsiliList = new List<KartHesabTafsili>();
      FilteredTafsiliList = new List<KartHesabTafsili>();
      LedgerTafsiliRows = new List<KartHesabTafsili>();
      Taf1Ids = new List<long>();
      FullTafsili2List = new List<KartHesabTafsili2>();
      FilteredTafsili2List = new List<KartHesabTafsili2>();
      LedgerTafsili2Rows = new List<KartHesabTafsili2>();
      Taf2Ids = new List<long>();
    }
    /// <summary>
    /// Subscribes the grid selection handler and defines six columns, of which the third, fourth
    /// and fifth are summed. It then initializes the financial-cycle selector and the organization
    /// list, giving the list a database context.
    /// </summary>
    private void InitializeGrid()
    {
      resultGrid.DG.SelectionChanged += new EventHandler(OnGridSelectionChanged);
      List<ALSARIA.EntityView.IntializeGrid> columns = new List<ALSARIA.EntityView.IntializeGrid>();
      columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.CryptoHelper.DecryptString(9480), NameFarsiCol = ResourceStrings.CryptoHelper.DecryptString(3262) });
      columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.CryptoHelper.DecryptString(9588), NameFarsiCol = ResourceStrings.CryptoHelper.DecryptString(7354) });
      columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.CryptoHelper.DecryptString(3942), NameFarsiCol = ResourceStrings.CryptoHelper.DecryptString(3962), SumCol = true });
      columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.CryptoHelper.DecryptString(3978), NameFarsiCol = ResourceStrings.CryptoHelper.DecryptString(4000), SumCol = true });
      columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.CryptoHelper.DecryptString(15102), NameFarsiCol = ResourceStrings.CryptoHelper.DecryptString(13542), SumCol = true });
      columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.CryptoHelper.DecryptString(15118), NameFarsiCol = ResourceStrings.CryptoHelper.DecryptString(15134) });
      // Widths are set before resultGrid.Initialize reads the column list, so every column starts
      // 100 wide.
      foreach (var item in columns) item.Width = 100;

      resultGrid.Initialize(columns);
      // This context is handed only to OrganizationList; the cycle selector initializes without
      // one.
      var context = ALSARIA.Entity.Global.GetDB();
      FinanceCyclePicker.Initialize();
      OrganizationList.Initialize(context);
    }
    /// <summary>
    /// Same setup as the other constructor, then pre-fills the range pickers from the given codes;
    /// a code of 0 on both ends of a range counts as no bound.
    /// </summary>
    public FrmKartHesab(int noegozaresh, int CodeKolAz, int CodekolEla, int CodeMoinAz, int CodeMoinEla, long CodeTafAz, long CodeTafEla, long CodeTaf2Az, long CodeTaf2Ela)
    {
      components = null;
      InitializeComponent();
      InitializeGrid();
      mode = noegozaresh;
      kolBll = new ALSARIA.Finance.Coding_BLL.KolBll(base.CurrentUser);
      moinBll = new ALSARIA.Finance.Coding_BLL.MoinBll(base.CurrentUser);
      hesabhayeTafsiliBll = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(base.CurrentUser);
      FullTafsiliList = new List<KartHesabTafsili>();
      FilteredTafsiliList = new List<KartHesabTafsili>();
      LedgerTafsiliRows = new List<KartHesabTafsili>();
      Taf1Ids = new List<long>();
      FullTafsili2List = new List<KartHesabTafsili2>();
      FilteredTafsili2List = new List<KartHesabTafsili2>();
      LedgerTafsili2Rows = new List<KartHesabTafsili2>();
      Taf2Ids = new List<long>();
      var context = ALSARIA.Entity.Global.GetDB();
      // Switches on the restriction check if either end of the range is non-zero. For example,
      // CodeKolAz 0 and CodekolEla 120 turns it on, while 0 and 0 leaves it as the designer set
      // it.
      if (CodeKolAz != 0 || CodekolEla != 0)
      {
        ((CheckBox)KolPicker.chkMahdoodiat).Checked = true;
      }
      // Both ends are passed to the picker even when they are 0, together with the context opened
      // above.
      KolPicker.ucKolAz.SetKol(CodeKolAz);
      KolPicker.ucKolEla.SetKol(CodekolEla);
      if (CodeMoinAz != 0 || CodeMoinEla != 0)
      {
        ((CheckBox)MoinPicker.chkMahdoodiat).Checked = true;
      }
      MoinPicker.ucMoinAz.SetMoin(CodeMoinAz);
      MoinPicker.ucMoinEla.SetMoin(CodeMoinEla);
      if (CodeTafAz != 0 || CodeTafEla != 0)
      {
        ((CheckBox)Taf1Picker.chkMahdoodiat).Checked = true;
      }
      Taf1Picker.ucTafsiliAz.SetTafsili(CodeTafAz);
      if (CodeTaf2Az != 0 || CodeTaf2Ela != 0)
      {
        ((CheckBox)Taf2Picker.chkMahdoodiat).Checked = true;
      }
      Taf2Picker.ucTafsiliAz.SetTafsili(CodeTaf2Az);
    }
    /// <summary>
    /// Sets up the window for the current mode. Every case clears the search name and code boxes,
    /// the filter label and Taf1Ids, so switching modes never keeps an earlier selection.
    /// </summary>
    private void ApplyModeLayout()
    {
      switch (mode)
      {
        // First-level only. The second-level picker is disabled and its restriction check turned
        // off. Layout row 0 collapses to height 0 and row 1 shows at 38.
        case 1:
          this.Text = ResourceStrings.CryptoHelper.DecryptString(20332);
          tlpTafsili.Visible = true;
          tlpTafsili2.Visible = false;
          Taf1Picker.Enabled = true;
          Taf2Picker.Enabled = false;
          ((CheckBox)Taf2Picker.chkMahdoodiat).Checked = false;
          lblTafsiliHint.Visible = true;
          txtKolCode.Text = string.Empty;
          txtKolName.Text = string.Empty;
          txtMoinCode.Text = string.Empty;
          txtMoinName.Text = string.Empty;
          txtDescription.Text = string.Empty;
          lblTafsiliHint.Text = string.Empty;
          Taf1Ids.Clear();
          tlpInfo.RowStyles[0].Height = 0f;
          tlpInfo.RowStyles[1].Height = 38f;
          break;
        // Second-level only. This mirrors case 1: the first-level picker is disabled with its
        // restriction cleared, lblTafsiliHint is hidden, row 0 shows and row 1 collapses.
        case 2:
          this.Text = ResourceStrings.CryptoHelper.DecryptString(20372);
          tlpTafsili.Visible = false;
          tlpTafsili2.Visible = true;
          Taf1Picker.Enabled = false;
          Taf2Picker.Enabled = true;
          ((CheckBox)Taf1Picker.chkMahdoodiat).Checked = false;
          lblTafsiliHint.Visible = false;
          txtKolCode.Text = string.Empty;
          txtKolName.Text = string.Empty;
          txtMoinCode.Text = string.Empty;
          txtMoinName.Text = string.Empty;
          txtDescription.Text = string.Empty;
          lblTafsiliHint.Text = string.Empty;
          // Taf1Ids is cleared here too, even though the first-level picker is disabled in this
          // mode.
          Taf1Ids.Clear();
          tlpInfo.RowStyles[0].Height = 38f;
          tlpInfo.RowStyles[1].Height = 0f;
          break;
        // Both levels. Both pickers are enabled and both rows are 38 high. Neither restriction
        // check is touched, so any range already set on either picker stays active.
        case 3:
          this.Text = ResourceStrings.CryptoHelper.DecryptString(20412);
          tlpTafsili.Visible = true;
          tlpTafsili2.Visible = true;
          Taf1Picker.Enabled = true;
          Taf2Picker.Enabled = true;
          lblTafsiliHint.Visible = true;
          txtKolCode.Text = string.Empty;
          txtKolName.Text = string.Empty;
          txtMoinCode.Text = string.Empty;
          txtMoinName.Text = string.Empty;
          txtDescription.Text = string.Empty;
          lblTafsiliHint.Text = string.Empty;
          Taf1Ids.Clear();
          tlpInfo.RowStyles[0].Height = 38f;
          tlpInfo.RowStyles[1].Height = 38f;
          break;
      }
    }
    /// <summary>
    /// Rebinds the grid from whichever ledger row list matches the checked radio button. If neither
    /// rbTafsiliMode nor rbTafsili2Mode is checked, the grid keeps its current data source.
    /// </summary>
    public override void RefreshDG()
    {
      if (rbTafsiliMode.Checked)
      {
        // OrderBy followed by ToList gives the grid a new sorted list, so LedgerTafsiliRows keeps
        // its own order. Rows with equal keys keep their relative order, because OrderBy is
        // stable.
        resultGrid.DataSource = LedgerTafsiliRows.OrderBy<KartHesabTafsili, int>(PredicateCache.Instance.DateOf2).ToList();
      }
      else if (rbTafsili2Mode.Checked)
      {
        // Second-level rows are sorted with the DateOf key, not DateOf2, since they are a
        // different row type.
        resultGrid.DataSource = LedgerTafsili2Rows.OrderBy<KartHesabTafsili2, int>(PredicateCache.Instance.DateOf).ToList();
      }
    }
  }
}
