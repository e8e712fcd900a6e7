// Joins the pieces of frmChekDaryaftiView: the constructor, the handlers frmChekDaryaftiView.Layout.cs
// wires and no piece held, the list load, and the other names under which the pieces (.GridHandlers,
// .Actions, .cs, .SearchFilters, each of another version) reach the controls that .Layout builds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Treasury.ChequePardakhti;
using ALSARIA.Treasury_BLL;
using ALSARIA.Treasury_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Treasury.ChequeDaryafti
{
    public partial class frmChekDaryaftiView
    {
        /// <summary>The received cheques loaded by the last refresh, and the part the filters keep.</summary>
        private List<CheckViewDaryafti> cheques, filteredCheques;
        /// <summary>The grid column the list is sorted by (empty: the default order).</summary>
        private string sortColumn = string.Empty;
        private readonly GardesheChekBll chekBll;
        private readonly BargehDaryaftBll bargehBll;
        private Thread workerThread, lastDaySettingThread;
        private bool isLastDayCashBalance;
        private string lastDayCashBalanceValue;

        /// <summary>
        /// InitializeComponent runs first so every control exists before anything else touches it.
        /// Both business objects are bound to the user who is current at construction, so a later
        /// change of UserStatic.CurrentUser is not seen by this form.
        /// </summary>
        public frmChekDaryaftiView()
        {
            InitializeComponent();
            chekBll = new GardesheChekBll(UserStatic.CurrentUser);
            bargehBll = new BargehDaryaftBll(UserStatic.CurrentUser);
        }

        #region Other names of the controls and lists
        /// <summary>
        /// Each of these properties is read-only and returns the control itself, not a copy.
        /// Several names map to one control: chkID and amountFilterCheckBox are both chkRange,
        /// txtIDFrom and amountTextBox are both txtRangeFrom. Changing one name's control changes
        /// what all its aliases see.
        /// </summary>
        private ucGridJanusProperty ucgrid => ucGridJanusProperty1;
        private ucGridJanusProperty chequesGrid => ucGridJanusProperty1;
        private ucDate ucDateAzTarikh => ucDateFrom;
        private ucDate ucDateTaTarikh => ucDateTo;
        private sCheckBox extraFilterCheckBox => chkDate;
        private sCheckBox chkID => chkRange;
        private sCheckBox amountFilterCheckBox => chkRange;
        private sTextBox txtIDFrom => txtRangeFrom;
        private sTextBox amountTextBox => txtRangeFrom;
        private sTextBox txtIDTo => txtRangeTo;
        private sTextBox searchTextBox => txtSearchKey;
        private sComboBox searchFieldComboBox => cmbSearchField;
        private sComboBox cmb_Takmili => cmbSearchField;
        /// <summary>
        /// statusComboBox and cmbPayment_Status are cmbFilter1, while cmbStatus is cmbFilter2.
        /// Despite the similar names, the state list filled below lives in cmbFilter2.
        /// </summary>
        private sComboBox statusComboBox => cmbFilter1;
        private sComboBox cmbPayment_Status => cmbFilter1;
        private sComboBox cmbStatus => cmbFilter2;
        private ucKarbaranProperty selectionComboBox => ucKarbaranProperty1;
        /// <summary>
        /// The field is read on every access, so after a RefreshDG this returns the newly loaded
        /// list rather than the old one.
        /// </summary>
        private List<CheckViewDaryafti> lstCheks => cheques;
        #endregion

        #region List
        /// <summary>Loads the received cheques of the current year and unit (of the chosen state, when one is chosen) and applies the filters.</summary>
        public override void RefreshDG()
        {
            // The context from GetDb lives only for this query. The state chosen in cmbFilter2
            // (cmbStatus) goes into the query itself, so changing the state needs a reload, while
            // ApplyFilters works on the list already in memory.
            using (var db = GetDb())
                cheques = bargehBll.GetAllViewChekDaryafti(cmbStatus.SelectedValue.ToInt(), db);
            ApplyFilters();
        }

        /// <summary>
        /// Both of these names only reload; neither adds any filtering of its own.
        /// </summary>
        private void RefreshisingData() => RefreshDG();

        private void DoSearch() => RefreshDG();

        /// <summary>Fills the state filter with the cheque states (Domain list 105), a blank row first for all states.</summary>
        private void LoadVaziateChekDaryafti()
        {
            using (var db = GetDb())
            {
                // Rows are ordered by Priority, so the combo shows the states in that order rather
                // than by ID.
                var states = db.Domains.Where(d => d.Dom_ID == 105).OrderBy(d => d.Priority).Select(d => new { d.ID, d.Title }).ToList();
                // The blank row has the same property names and types in the same order, which
                // makes it the same anonymous type, so Insert accepts it. Its ID of 0 is what
                // RefreshDG passes when no state is chosen.
                states.Insert(0, new { ID = 0, Title = string.Empty });
                // DisplayMember and ValueMember are set before DataSource so the list binds with
                // the right text and value from the start. Assigning DataSource can raise
                // SelectedIndexChanged, which reaches RefreshIfShown.
                cmbStatus.DisplayMember = "Title";
                cmbStatus.ValueMember = "ID";
                cmbStatus.DataSource = states;
            }
        }

        private void OnListRefreshed(object sender, EventArgs e) => Grid_SelectionChanged();

        /// <summary>
        /// Stores the cheque the add dialog built (New, Copy and Edit): the dialog only builds it, as an invoice's receipts
        /// (003 ucDaryaft) keep theirs until the invoice is saved. Its id becomes the dialog's inserted id the list refreshes by.
        /// An edit's dialog rebuilds the cheque from its boxes (keeping only id, code, guid, matter and state), so the boxes'
        /// values go onto the stored cheque, which keeps its fiscal year, unit, creator, slip and opening-period mark.
        /// </summary>
        private void SaveCheque(frmChekDaryaftiAdd frm)
        {
            try
            {
                using (var db = GetDb())
                {
                    var c = frm.MyObject;
                    // For an edit, the stored row is loaded from this same context, so it is
                    // tracked and the copy below becomes an update of that row.
                    var cheque = frm.ForEdit ? bargehBll.GetByID(c.ID, db) : c;
                    if (frm.ForEdit)
                        db.Entry(cheque).CurrentValues.SetValues(new { c.Taf_ID_BedehKar, c.Mablagh, c.ShebaCode, c.Sharh, c.ShomarehSanad, c.Tarikh, c.TarikheVosool, c.NameBank, c.NameShobe, c.ShomareHesab });
                    // The id is recorded only when Add or Update returns true. For a new cheque,
                    // cheque.ID is read after Add, so it holds whatever id Add left on the object.
                    if (frm.ForEdit ? bargehBll.Update(cheque, NoeDetailDaryaftPardakht.Chek, db) : bargehBll.Add(cheque, NoeDetailDaryaftPardakht.Chek, db))
                        frm.LstInsertedId.Add(cheque.ID);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one in GetByID, ends here with a message, and no id is
                // added for the list to select.
                OkErrorMessage.ShowMessage(ex);
            }
        }

        private sealed class AmountFilter
        {
            public decimal Amount;
            /// <summary>
            /// The bound is inclusive: with Amount 1000, cheques of 1000 and 2500 pass and one of
            /// 999 does not.
            /// </summary>
            public bool Matches(CheckViewDaryafti a) => a.Mablagh >= Amount;
        }

        /// <summary>The user picked in the users box: the cheques that user registered.</summary>
        private sealed class SelectedIdFilter
        {
            public int Id;
            /// <summary>
            /// Matches compares against the creator's id, not the id of the cheque.
            /// </summary>
            public bool Matches(CheckViewDaryafti a) => a.Kar_ID_Creator == Id;
        }

        /// <summary>The list's selectors: the opening-period tab (1) and the others (2), and the sort keys of the columns in the view's order.</summary>
        private sealed class Selectors
        {
            /// <summary>
            /// The class has no instance fields, so one shared instance serves every caller.
            /// </summary>
            public static readonly Selectors Instance = new Selectors();
            /// <summary>
            /// The two tab tests are exact opposites, so each cheque falls into exactly one tab.
            /// </summary>
            public bool IsTabOneMatch(CheckViewDaryafti a) => a.IsAvalDoreh;
            public bool IsTabTwoMatch(CheckViewDaryafti a) => !a.IsAvalDoreh;
            /// <summary>
            /// Ordering is keyed by ID when no column is chosen.
            /// </summary>
            public int DefaultSortKey(CheckViewDaryafti a) => a.ID;
            /// <summary>
            /// Each Ascending/Descending pair returns the same value, so the direction comes from
            /// the caller's ordering, not from the key.
            /// </summary>
            public int SortKey01Ascending(CheckViewDaryafti a) => a.Code;
            public int SortKey01Descending(CheckViewDaryafti a) => a.Code;
            public int SortKey02Ascending(CheckViewDaryafti a) => a.TarikhDaryaft;
            public int SortKey02Descending(CheckViewDaryafti a) => a.TarikhDaryaft;
            public string SortKey03Ascending(CheckViewDaryafti a) => a.ShomarehChek;
            public string SortKey03Descending(CheckViewDaryafti a) => a.ShomarehChek;
            public string SortKey04Ascending(CheckViewDaryafti a) => a.ShomarehHesab;
            public string SortKey04Descending(CheckViewDaryafti a) => a.ShomarehHesab;
            public string SortKey05Ascending(CheckViewDaryafti a) => a.NameBank;
            public string SortKey05Descending(CheckViewDaryafti a) => a.NameBank;
            public string SortKey06Ascending(CheckViewDaryafti a) => a.NameShobe;
            public string SortKey06Descending(CheckViewDaryafti a) => a.NameShobe;
            public int SortKey07Ascending(CheckViewDaryafti a) => a.TarikhVosool;
            public int SortKey07Descending(CheckViewDaryafti a) => a.TarikhVosool;
            /// <summary>
            /// The amount keeps its decimal type, so amounts sort by value rather than as text.
            /// </summary>
            public decimal SortKey08Ascending(CheckViewDaryafti a) => a.Mablagh;
            public decimal SortKey08Descending(CheckViewDaryafti a) => a.Mablagh;
            public string SortKey09Ascending(CheckViewDaryafti a) => a.Dom_Title_VaziatChek;
            public string SortKey09Descending(CheckViewDaryafti a) => a.Dom_Title_VaziatChek;
            /// <summary>
            /// Account codes are long, so they sort numerically: 9 comes before 10.
            /// </summary>
            public long SortKey10Ascending(CheckViewDaryafti a) => a.Taf_Code_Credit;
            public long SortKey10Descending(CheckViewDaryafti a) => a.Taf_Code_Credit;
            public string SortKey11Ascending(CheckViewDaryafti a) => a.Taf_Title_Credit;
            public string SortKey11Descending(CheckViewDaryafti a) => a.Taf_Title_Credit;
            public long SortKey12Ascending(CheckViewDaryafti a) => a.Taf_Code_Debit;
            public long SortKey12Descending(CheckViewDaryafti a) => a.Taf_Code_Debit;
            public string SortKey13Ascending(CheckViewDaryafti a) => a.Taf_Title_Debit;
            public string SortKey13Descending(CheckViewDaryafti a) => a.Taf_Title_Debit;
            public string SortKey14Ascending(CheckViewDaryafti a) => a.Sharh;
            public string SortKey14Descending(CheckViewDaryafti a) => a.Sharh;
            public string SortKey15Ascending(CheckViewDaryafti a) => a.Kar_Title_Creator;
            public string SortKey15Descending(CheckViewDaryafti a) => a.Kar_Title_Creator;
            public int SortKey16Ascending(CheckViewDaryafti a) => a.TarikhSabt;
            public int SortKey16Descending(CheckViewDaryafti a) => a.TarikhSabt;
        }
        #endregion

        #region Handlers the designer part wires
        private void frmChekDaryaftiView_Load(object sender, EventArgs e)
        {
            // The order matters here. FormInitialize and the last-day setting run before the first
            // RefreshDG, because RefreshDG reads cmbStatus.SelectedValue.
            frmChekDaryaftiView_FormInitialize(sender, e);
            CheksLastDaySettingLoader();
            RefreshDG();
        }

        /// <summary>
        /// The Shown event is forwarded to the handler named frmNozoolEjbariasticView_Shown.
        /// </summary>
        private void frmChekDaryaftiView_Shown(object sender, EventArgs e) => frmNozoolEjbariasticView_Shown(sender, e);
        private void frmChekDaryaftiView_KeyDown(object sender, KeyEventArgs e) => BargetKeyDown(sender, e);
        /// <summary>
        /// The toolbar and menu items forward to the same handlers the grid's own buttons use, so a
        /// button and its grid command run the same code.
        /// </summary>
        private void sToolbarButton1_Click(object sender, EventArgs e) => GridEvents_New(sender, e);
        private void sToolbarButton2_Click(object sender, EventArgs e) => ucgrid_OnEditClick(sender, e);
        private void sToolbarButton3_Click(object sender, EventArgs e) => ucgrid_OnDeleteClick(sender, e);
        private void sToolbarButton4_Click(object sender, EventArgs e) => ucgrid_OnRefreshDataClick(sender, e);
        private void sToolbarButton5_Click(object sender, EventArgs e) => GridEvents_PrintCheques(sender, e);
        private void sToolbarButton6_Click(object sender, EventArgs e) => MenuEvents_Datagrid_Settings(sender, e);
        private void sToolbarButton7_Click(object sender, EventArgs e) => GridEvents_DoubleClick(sender, e);
        private void sToolbarButton8_Click(object sender, EventArgs e) => GridEvents_CopyCheck(sender, e);
        private void toolStripButton1_Click(object sender, EventArgs e) => MenuEvents_ShowRasGiriChek(sender, e);
        private void toolStripMenuItem1_Click(object sender, EventArgs e) => ucgrid_OnDGhierarchyClick(sender, e);
        private void toolStripMenuItem2_Click(object sender, EventArgs e) => ucgrid_onGridPassClick(sender, e);
        private void toolStripMenuItem3_Click(object sender, EventArgs e) => ucgrid_OnGridCheques(sender, e);
        private void toolStripMenuItem4_Click(object sender, EventArgs e) => ucgrid_OnUnGardeshing(sender, e);
        private void toolStripMenuItem5_Click(object sender, EventArgs e) => ucgrid_OnUnVosolgshing(sender, e);
        private void toolStripMenuItem6_Click(object sender, EventArgs e) => ucgrid_OnTasviyeClick(sender, e);
        private void toolStripMenuItem7_Click(object sender, EventArgs e) => GridEvents_NaghdCheck(sender, e);
        private void toolStripMenuItem8_Click(object sender, EventArgs e) => GridEvents_ToSanadWarrenty(sender, e);
        private void toolStripMenuItem9_Click(object sender, EventArgs e) => GridEvents_UnNaghdCheck(sender, e);
        private void toolStripMenuItem10_Click(object sender, EventArgs e) => GridEvents_ToSanadAkhz(sender, e);
        private void toolStripMenuItem11_Click(object sender, EventArgs e) => GridEvents_OnReset(sender, e);
        private void toolStripMenuItem12_Click(object sender, EventArgs e) => ucgrid_OnRemoveChecks(sender, e);
        /// <summary>
        /// The date and range checkboxes go to handlers that are separate from the text-change
        /// ones.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e) => ucDATE_CheckedChanged(sender, e);
        private void chkRange_CheckedChanged(object sender, EventArgs e) => CheckedChangedCheck(sender, e);
        private void ucDateFrom_Leave(object sender, EventArgs e) => DigitalEvents_FromDateChanged(sender, e);
        private void ucDateTo_Leave(object sender, EventArgs e) => DigitalEvents_ToDateChanged(sender, e);
        /// <summary>
        /// A state change reloads from the database, because the state is part of the query.
        /// </summary>
        private void cmbFilter2_SelectedIndexChanged(object sender, EventArgs e) => RefreshIfShown();
        /// <summary>
        /// Search text, range boxes and user choice only re-filter the loaded list, with no
        /// database call.
        /// </summary>
        private void txtSearchKey_TextChanged(object sender, EventArgs e) => ApplyFilters();
        private void txtRangeFrom_TextChanged(object sender, EventArgs e) => ApplyFilters();
        private void txtRangeTo_TextChanged(object sender, EventArgs e) => ApplyFilters();
        private void ucKarbaranProperty1_SelectedIndexChanged() => ApplyFilters();
        /// <summary>
        /// A change of organization goes through RefreshIfShown, the same reload path as a state
        /// change.
        /// </summary>
        private void ucOrganizationProperty1_SelectedIndexChanged() => RefreshIfShown();
        #endregion
    }

    // Hidden-string lookup of the list's column captions (its table is not in the tree): it decodes nothing.
    internal static class StringTable
    {
        public static string Get(int id) { return default; }
    }
}
