/*
 * Shows the accounts of one account level, filtered by the value chosen in a second drop-down, and
 * on confirm returns either the current row's ID or every ticked row. The constructor builds the
 * grid and toolbar, then fixes the level drop-down to the requested level and locks it. That loads
 * the filter drop-down and the grid, and any later change of the filter reloads the grid through
 * RefreshDG. RefreshDG keeps the loaded rows in lstAll, which Search_Click later scans for ticked
 * rows. The Search button, Enter on the grid, F7 and a double-click all end in Search_Click, which
 * sets DialogResult to OK and closes, while Escape cancels.
 */
using System.Linq;

namespace ALSARIA.Finance.Coding.FinancialCoding
{
public class FrmAccountLevels : ALSARIA.Controls.frmBaseView
{
#pragma warning disable 0472, 0612, 0169, 0649, 0108, 0114, 1635
    /// <summary>
    /// Backs MultiSelect, whose setter also shows or hides the tick column, so set it through the
    /// property.
    /// </summary>
    private System.Boolean _multiSelect;
    /// <summary>
    /// Rows from the last query in RefreshDG; stays null until a query runs, which Search_Click
    /// covers with an empty list.
    /// </summary>
    private System.Collections.Generic.List<ALSARIA.Finance.Coding_BLL.Models.HesabFreeView> lstAll;
    /// <summary>
    /// Filled by Search_Click only in multi-select mode with the ticked rows.
    /// </summary>
    private System.Collections.Generic.List<ALSARIA.Finance.Coding_BLL.Models.HesabFreeView> _lstSelectedObjects;
    private System.ComponentModel.IContainer components;
    private ALSARIA.UserControls.ucGridJanusProperty dgHesab;
    private System.Windows.Forms.TableLayoutPanel tlpCustomer;
    private ALSARIA.UserControls.ucLevelHesabProperty cmbHesab;
    private ALSARIA.Finance.Coding.uc.ucJadavelFareeProperty cmbMoshtari;
    private ALSARIA.UserControls.ucToolbarProperty Tlb;

    public FrmAccountLevels(ALSARIA.Enums.NoeAccountItem Dom_ID_Level , System.Boolean multiSelect)
    {
        lstAll = null;
        components = null;
        InitializeComponent();
        InitGridAndToolbar();
        // Both flags start true, and only the one matching the requested level is cleared; for
        // Tafsili3, cmbHesab.Initialize gets (false, true).
        var show3 = true;
        var show4 = true;
        if (Dom_ID_Level==ALSARIA.Enums.NoeAccountItem.Tafsili3)
        {
            show3 = false;
        }
        if (Dom_ID_Level==ALSARIA.Enums.NoeAccountItem.Tafsili4)
        {
            show4 = false;
        }
        cmbHesab.Initialize(show3, show4);
        // Set before Load runs, so FrmAccountLevels_Load refreshes the grid and shows the Search
        // button.
        ForSearch = true;
        ((System.Windows.Forms.ListControl)cmbHesab.drp).SelectedValue = (System.Int32)Dom_ID_Level;
        // Loads the filter only if the drop-down really took the requested level; otherwise the
        // grid stays empty, because RefreshDG returns early without a filter source or value.
        if (ALSARIA.Utility.Types.ToInt(((System.Windows.Forms.ListControl)cmbHesab.drp).SelectedValue)==(System.Int32)Dom_ID_Level)
        {
            LoadMoshtari();
        }
        ((System.Windows.Forms.Control)cmbHesab).Enabled = false;
        // Set last, because the setter looks up a column that exists only after
        // InitGridAndToolbar.
        MultiSelect = multiSelect;
    }
    public override System.Boolean MultiSelect
    {
        get
        {
            return _multiSelect;
        }
        set
        {
            _multiSelect = value;
            // Uses the same key as the check-box column added first in InitGridAndToolbar, so only
            // the tick column is toggled.
            dgHesab.Columns[ResourceStrings.FinanceCodingStrings.Get(5278)].Visible = value;
        }
    }
    private void InitGridAndToolbar()
    {
        var heads = new System.Collections.Generic.List<ALSARIA.EntityView.IntializeGrid>();
        heads.Add(new ALSARIA.EntityView.IntializeGrid()
        {
            NameEnglishCol = ResourceStrings.FinanceCodingStrings.Get(5278),
            NameFarsiCol = ResourceStrings.FinanceCodingStrings.Get(5298),
            SumCol = false,
            ColumnType = ALSARIA.Enums.JanusColumnType.CheckBoxColumn,
            CanEdit = true
        });
        heads.Add(new ALSARIA.EntityView.IntializeGrid()
        {
            NameEnglishCol = ResourceStrings.FinanceCodingStrings.Get(2686),
            NameFarsiCol = ResourceStrings.FinanceCodingStrings.Get(5314),
            SumCol = false
        });
        heads.Add(new ALSARIA.EntityView.IntializeGrid()
        {
            NameEnglishCol = ResourceStrings.FinanceCodingStrings.Get(2706),
            NameFarsiCol = ResourceStrings.FinanceCodingStrings.Get(360),
            SumCol = false
        });
        heads.Add(new ALSARIA.EntityView.IntializeGrid()
        {
            NameEnglishCol = ResourceStrings.FinanceCodingStrings.Get(5322),
            NameFarsiCol = ResourceStrings.FinanceCodingStrings.Get(5344),
            SumCol = false
        });
        heads.Add(new ALSARIA.EntityView.IntializeGrid()
        {
            NameEnglishCol = ResourceStrings.FinanceCodingStrings.Get(5364),
            NameFarsiCol = ResourceStrings.FinanceCodingStrings.Get(5238),
            SumCol = false
        });
        foreach (var head in heads)
        {
            // All five columns get the same fixed width of 100 before the grid is built from the
            // list.
            head.Width = 100;
        }
        // Must run before MultiSelect is set, or the column lookup in its setter finds nothing.
        dgHesab.Initialize(heads);
        dgHesab.DG.DoubleClick += new System.EventHandler(DG_DoubleClick);
        var buttonList = new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>();
        buttonList.Add(new ALSARIA.UserControls.ToolbarButton()
        {
            Type = ALSARIA.UserControls.ButtonType.Refresh,
            Click = new System.Action<object, System.EventArgs>(Refresh_Click),
            Shortcut = ResourceStrings.FinanceCodingStrings.Get(2670)
        });
        buttonList.Add(new ALSARIA.UserControls.ToolbarButton()
        {
            Type = ALSARIA.UserControls.ButtonType.Search,
            Click = new System.Action<object, System.EventArgs>(Search_Click),
            Shortcut = ResourceStrings.FinanceCodingStrings.Get(2598)
        });
        // Search and Refresh are the only toolbar buttons, and the key handler and double-click
        // reach them through Tlb.Button.
        Tlb.Init(buttonList, true, ResourceStrings.FinanceCodingStrings.Get(2546));
    }
    public System.Collections.Generic.List<ALSARIA.Finance.Coding_BLL.Models.HesabFreeView> lstSelectedObjects
    {
        get
        {
            return _lstSelectedObjects;
        }
        set
        {
            _lstSelectedObjects = value;
        }
    }
    public override void RefreshDG()
    {
        // Without a data source or a chosen value in the filter drop-down, no query runs and the
        // grid keeps its previous rows.
        if (((System.Windows.Forms.ComboBox)cmbMoshtari.drp).DataSource==null || ((System.Windows.Forms.ListControl)cmbMoshtari.drp).SelectedValue==null)
        {
            return;
        }
        var bll = new ALSARIA.Finance.Coding_BLL.HesabFareeBll(ALSARIA.Static.UserStatic.CurrentUser);
        System.Int32 rowIndex;
        // The context is disposed right after GetAllView, and lstAll is already a List, so the
        // grid does not need the context afterwards.
        using (var con = GetDb())
        {
            lstAll = bll.GetAllView((ALSARIA.Enums.NoeAccountItem)ALSARIA.Utility.Types.ToInt(((System.Windows.Forms.ListControl)cmbHesab.drp).SelectedValue), ALSARIA.Utility.Types.ToInt(((System.Windows.Forms.ListControl)cmbMoshtari.drp).SelectedValue), con);
        }
        // The row position is read before the data source is replaced and restored after it, so a
        // refresh keeps the user near the same row.
        rowIndex = dgHesab.GetRowIndex();
        // ToList gives the grid a new list over the same row objects, which Search_Click later
        // checks for Selected through lstAll.
        dgHesab.DataSource = lstAll.ToList();
        dgHesab.MoveToRowIndex(rowIndex);
    }
    private void Refresh_Click(System.Object sender , System.EventArgs e)
    {
        RefreshDG();
    }
    private void FrmAccountLevels_Load(System.Object sender , System.EventArgs e)
    {
        CheckMahdoodiat();
        // The Search button is visible and enabled only in search mode, which the constructor
        // always sets.
        Tlb.Button(ALSARIA.UserControls.ButtonType.Search).Visible = Tlb.Button(ALSARIA.UserControls.ButtonType.Search).Enabled = ForSearch;
        if (ForSearch)
        {
            // Reloads even if the constructor already loaded the grid, so the rows are current
            // once the window shows.
            RefreshDG();
        }
        else
        {
            LoadMoshtari();
        }
    }
    private void FrmAccountLevels_KeyDown(System.Object sender , System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode==System.Windows.Forms.Keys.Escape)
        {
            // Escape closes with Cancel, so the caller should ignore CurrentID and the selection
            // lists.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        else
        if (e.KeyCode==System.Windows.Forms.Keys.Enter&&dgHesab.Focused)
        {
            if (ForSearch)
            {
                Tlb.Button(ALSARIA.UserControls.ButtonType.Search).PerformClick();
            }
            else
            {
            }
        }
        else
        if (e.KeyCode==System.Windows.Forms.Keys.F7 && ForSearch)
        {
            Tlb.Button(ALSARIA.UserControls.ButtonType.Search).PerformClick();
        }
        else
        if (e.KeyCode==System.Windows.Forms.Keys.Delete&&dgHesab.Focused)
        {
        }
        else
        if (e.KeyCode==System.Windows.Forms.Keys.F2)
        {
        }
        else
        if (e.KeyCode==System.Windows.Forms.Keys.F3)
        {
        }
        else
        if (e.KeyCode==System.Windows.Forms.Keys.F5)
        {
            Tlb.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
        }
    }
    private void Search_Click(System.Object sender , System.EventArgs e)
    {
        if (MultiSelect)
        {
            // For example, if 3 of 10 loaded rows are ticked, both lists get 3 entries; rows
            // ticked before the last refresh are gone if the refresh replaced lstAll.
            lstSelectedObjects = (from  a  in  lstAll ?? new System.Collections.Generic.List<ALSARIA.Finance.Coding_BLL.Models.HesabFreeView>() where a.Selected select a).ToList();
            lstSelectedID = (from  s  in  lstSelectedObjects select s.ID).ToList();
            // With nothing ticked, an error is shown and the window stays open.
            if (lstSelectedID.Count==0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.FinanceCodingStrings.Get(5384));
                return;
            }
        }
        else
        {
            // With no current row the click does nothing, and no message is shown.
            if (dgHesab.DG.CurrentRow==null || dgHesab.DG.CurrentRow.DataRow==null)
            {
                return;
            }
            var currentRow = (ALSARIA.Finance.Coding_BLL.Models.HesabFreeView)dgHesab.DG.CurrentRow.DataRow;
            if (currentRow==null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.FinanceCodingStrings.Get(5462));
                return;
            }
            // In single mode only CurrentID is set, and the selection lists keep whatever they
            // held before.
            CurrentID = currentRow.ID;
        }
        // Reached only after a valid selection in either mode, so an OK result always comes with a
        // chosen ID or a non-empty list.
        DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Close();
    }
    private void DG_DoubleClick(System.Object sender , System.EventArgs e)
    {
        if (ForSearch)
        {
            Tlb.Button(ALSARIA.UserControls.ButtonType.Search).PerformClick();
        }
        else
        {
        }
    }
    private void LoadMoshtari()
    {
        // Also wired to the level drop-down's change event; it rebuilds the filter for the current
        // level and then reloads the grid.
        if (((System.Windows.Forms.ListControl)cmbHesab.drp).SelectedValue!=null)
        {
            cmbMoshtari.Initialize((ALSARIA.Enums.NoeAccountItem)((System.Windows.Forms.ListControl)cmbHesab.drp).SelectedValue, true);
            RefreshDG();
        }
    }
    private void cmbMoshtari_SelectedIndexChanged()
    {
        // Every change of the filter value runs a fresh database query.
        RefreshDG();
    }
    protected override void Dispose(System.Boolean disposing)
    {
        if (disposing&&components!=null)
        {
            components.Dispose();
        }
        // components stays null in this form, so only the base class disposes anything here.
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds a three-row table with the level and filter drop-downs in two 32-pixel rows and the
    /// grid filling the rest, docks the toolbar at the bottom, and wires Load, KeyDown and both
    /// drop-down change events.
    /// </summary>
    private void InitializeComponent()
    {
        dgHesab = new ALSARIA.UserControls.ucGridJanusProperty();
        tlpCustomer = new System.Windows.Forms.TableLayoutPanel();
        cmbMoshtari = new ALSARIA.Finance.Coding.uc.ucJadavelFareeProperty();
        cmbHesab = new ALSARIA.UserControls.ucLevelHesabProperty();
        Tlb = new ALSARIA.UserControls.ucToolbarProperty();
        tlpCustomer.SuspendLayout();
        this.SuspendLayout();
        dgHesab.DataSource = null;
        dgHesab.Dock = System.Windows.Forms.DockStyle.Fill;
        dgHesab.Location = new System.Drawing.Point(3, 69);
        dgHesab.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
        dgHesab.Name = ResourceStrings.FinanceCodingStrings.Get(5532);
        dgHesab.NextControlForSendingFocuse = null;
        dgHesab.PrintSettings = null;
        dgHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        dgHesab.ShowColumnHeader = true;
        dgHesab.ShowFilterBar = true;
        dgHesab.ShowGroupBox = false;
        dgHesab.ShowGroupTotal = false;
        dgHesab.ShowLblSelectAll = false;
        dgHesab.ShowRowHeader = true;
        dgHesab.ShowToolBar = true;
        dgHesab.ShowTotalRow = false;
        dgHesab.Size = new System.Drawing.Size(512, 249);
        dgHesab.TabIndex = 23;
        tlpCustomer.ColumnCount = 1;
        tlpCustomer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tlpCustomer.Controls.Add(cmbMoshtari, 0, 1);
        tlpCustomer.Controls.Add(cmbHesab, 0, 0);
        tlpCustomer.Controls.Add(dgHesab, 0, 2);
        tlpCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
        tlpCustomer.Location = new System.Drawing.Point(0, 0);
        tlpCustomer.Name = ResourceStrings.FinanceCodingStrings.Get(262);
        tlpCustomer.RowCount = 3;
        tlpCustomer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        tlpCustomer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        tlpCustomer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tlpCustomer.Size = new System.Drawing.Size(518, 323);
        tlpCustomer.TabIndex = 24;
        tlpCustomer.SetColumnSpan(cmbMoshtari, 2);
        cmbMoshtari.Dock = System.Windows.Forms.DockStyle.Right;
        cmbMoshtari.Location = new System.Drawing.Point(103, 35);
        cmbMoshtari.lstColumnsSize = new System.Int32[]{70};
        cmbMoshtari.Name = ResourceStrings.FinanceCodingStrings.Get(5540);
        cmbMoshtari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        cmbMoshtari.Size = new System.Drawing.Size(412, 26);
        cmbMoshtari.TabIndex = 25;
        cmbMoshtari.SelectedIndexChanged += new ALSARIA.Finance.Coding.uc.ucJadavelFareeProperty.delSelectedIndexChanged(cmbMoshtari_SelectedIndexChanged);
        cmbHesab.AddBlankRow = false;
        tlpCustomer.SetColumnSpan(cmbHesab, 2);
        cmbHesab.Dock = System.Windows.Forms.DockStyle.Right;
        cmbHesab.Enabled = false;
        cmbHesab.Location = new System.Drawing.Point(103, 3);
        cmbHesab.lstColumnsSize = new System.Int32[]{70};
        cmbHesab.Name = ResourceStrings.FinanceCodingStrings.Get(5560);
        cmbHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        cmbHesab.Size = new System.Drawing.Size(412, 26);
        cmbHesab.TabIndex = 24;
        cmbHesab.SelectedIndexChanged += new ALSARIA.UserControls.ucLevelHesabProperty.delSelectedIndexChanged(LoadMoshtari);
        Tlb.Dock = System.Windows.Forms.DockStyle.Bottom;
        Tlb.Location = new System.Drawing.Point(0, 323);
        Tlb.Margin = new System.Windows.Forms.Padding(0);
        Tlb.Name = ResourceStrings.FinanceCodingStrings.Get(5578);
        Tlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        Tlb.Size = new System.Drawing.Size(518, 34);
        Tlb.TabIndex = 44;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(518, 357);
        this.Controls.Add(tlpCustomer);
        this.Controls.Add(Tlb);
        this.Name = ResourceStrings.FinanceCodingStrings.Get(5588);
        this.Text = ResourceStrings.FinanceCodingStrings.Get(5624);
        this.Load += new System.EventHandler(FrmAccountLevels_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(FrmAccountLevels_KeyDown);
        tlpCustomer.ResumeLayout(false);
        this.ResumeLayout(false);
    }
#pragma warning restore 0472, 0612, 0169, 0649, 0108, 0114, 1635
}
}
