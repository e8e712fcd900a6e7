/*
 * Lists goods-increase balancing vouchers for a chosen finance cycle, organization and optional
 * date range, and routes toolbar actions on the selected row to dialogs and base-class voucher
 * calls. RefreshDG copies the filter controls into fields, disables Refresh, shows the grid's
 * loading state and starts a background thread running LoadDataForDGThread. That thread fetches
 * rows and marshals fillGridNormal onto the UI thread, which clears the loading state.
 * applyAllFilter then narrows the fetched rows in memory by amount and user, orders them by Code
 * and rebinds the grid. Closing the form interrupts the loading thread and asks for confirmation
 * first if it is still running.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.StoreRequest_BLL.Models;
using ALSARIA.Trade.Billing_BLL;
using ALSARIA.Trade.Base;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Trade.Base_BLL;

namespace ALSARIA.StoreRequest.GoodsIncreaseBalancingFolder;
public class frmGoodsIncreaseBalancingList : frmBaseView
{
    #region Variable
    /// <summary>
    /// Rows from the last load, written by the background thread. applyAllFilter does nothing while
    /// this is null.
    /// </summary>
    List<GoodsBalancingView> lstGoodsBalancingViewAllData;
    /// <summary>
    /// Filtered and sorted result of applyAllFilter, rebuilt from the full list on every call.
    /// </summary>
    List<GoodsBalancingView> lstGoodsBalancingViewEnd;
    Thread threadFillData;
    /// <summary>
    /// Replaced by each RefreshDG, so it refers only to the most recent load. FormClosing checks it
    /// and FormClosed interrupts it.
    /// </summary>
    Thread threadPrivilegeEvery;
    /// <summary>
    /// When true, FormClosing skips the stop-thread prompt. Refresh_Load sets it after starting a
    /// refresh.
    /// </summary>
    private bool IsViewClosing;
    /// <summary>
    /// FromDate and ToDate are passed to GetAllView. When the date box is unchecked, RefreshDG sets
    /// them to 0 and 200000000.
    /// </summary>
    private int FromDate;
    private int ToDate;
    /// <summary>
    /// Both lists hold the single value selected in their combo and are rebuilt by each RefreshDG.
    /// </summary>
    private List<int> ListFinanceCycle;
    private List<int> ListCodeOrginazition;

    #endregion

    #region Constructor

    public frmGoodsIncreaseBalancingList()
    {
        InitializeComponent();

        #region Toolbar
        // Click-only buttons have no shortcut, and the key-down list carries F2, F3, F5 and Del.
        // The keyed buttons come first in the list passed to Init.
        var toolbarClick = new List<ToolbarButton>();
        toolbarClick.Add(new ToolbarButton() { Type = ButtonType.Issue, Shortcut = "", Click = toolbarClick_Issue });
        toolbarClick.Add(new ToolbarButton() { Type = ButtonType.DeleteVoucher, Shortcut = "", Click = toolbarClick_DeleteVoucher });
        toolbarClick.Add(new ToolbarButton() { Type = ButtonType.View, Shortcut = "", Click = toolbarClick_View });
        var toolbarKeyDown = new List<ToolbarButton>();
        toolbarKeyDown.Add(new ToolbarButton() { Type = ButtonType.Create, Click = toolbarClick_Create, Shortcut = "F3" });
        toolbarKeyDown.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = toolbarKeyDown_Edit, Shortcut = "F2" });
        toolbarKeyDown.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = toolbarKeyDown_Delete, Shortcut = "Del" });
        toolbarKeyDown.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = toolbarClick_Refresh, Shortcut = "F5" });

        this.tlpToolbar.Init(toolbarKeyDown.Concat(toolbarClick).ToList(), true, "");
        #endregion

        // Each entry pairs a row property name with a Persian header. SumCol is true only for the
        // amount column, so only that column is totalled.
        List<IntializeGrid> lstIntializeGrid_FP = new List<IntializeGrid>();
        lstIntializeGrid_FP.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "رکورد" });
        lstIntializeGrid_FP.Add(new IntializeGrid() { NameEnglishCol = "BargehCode", NameFarsiCol = "شماره" });
        lstIntializeGrid_FP.Add(new IntializeGrid() { NameEnglishCol = "BargehDate", NameFarsiCol = "تاریخ", SumCol = false });
        lstIntializeGrid_FP.Add(new IntializeGrid() { NameEnglishCol = "StatusBargehTitle", NameFarsiCol = "وضعیت", SumCol = false });
        lstIntializeGrid_FP.Add(new IntializeGrid() { NameEnglishCol = "CreditPerson_Name1", NameFarsiCol = "پرسنل ایجاد کننده", SumCol = false });
        lstIntializeGrid_FP.Add(new IntializeGrid() { NameEnglishCol = "Depot_Title", NameFarsiCol = "انبار", SumCol = false });
        lstIntializeGrid_FP.Add(new IntializeGrid() { NameEnglishCol = "TBargeh_Mablagh1", NameFarsiCol = "مبلغ مبط", SumCol = true });
        lstIntializeGrid_FP.Add(new IntializeGrid() { NameEnglishCol = "Sharh", NameFarsiCol = "شرح", SumCol = false });
        lstIntializeGrid_FP.Add(new IntializeGrid() { NameEnglishCol = "OrganizationTitle", NameFarsiCol = "واحد سازمانی", SumCol = false });
        // Every column gets the same width of 100, overriding nothing set per entry.
        foreach (var intializeGrid_FP in lstIntializeGrid_FP)
        {
            intializeGrid_FP.Width = 100;
        }

        ucGrid_.Initialize(lstIntializeGrid_FP);
        ucGrid_.DG.SelectionChanged += new System.EventHandler(ucGrid__SelectionChanged);
        ucGrid_.DG.DoubleClick += new System.EventHandler(ucGrid__DoubleClick);
        ucFinanceCycle.Initialize();
        ucOrganization.Initialize();
    }
    #endregion

    #region send row for View and Edit and Delete and Refresh
    private void toolbarClick_Issue(object sender, EventArgs e)
    {
        if (ucGrid_.CurrentRow() == null)
            return;

        // Issue reads the "Code" column, while DeleteVoucher and View read the
        // "GoodsBalancingIncrease" column. The grid reloads only when VoucherIssue returns true.
        int intCode = ucGrid_.GetCurrentCode("Code").ToInt();
        var general = new GeneralMeyhod(CurrentUser);
        if (general.VoucherIssue(intCode, NoeBargeh.GoodsBalancingIncrease))
            RefreshDG();
    }
    private void toolbarClick_DeleteVoucher(object sender, EventArgs e)
    {
        if (ucGrid_.CurrentRow() == null)
            return;
        int id = ucGrid_.GetCurrentCode("GoodsBalancingIncrease").ToInt();

        // An id of zero or less shows the select-a-row message, and DeleteVoucher is not called.
        if (id <= 0)
            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ShowMessage.SelectOneRow);
        else
            if (DeleteVoucher(id) == DialogResult.OK)
            RefreshDG();
    }

    private void toolbarClick_View(object sender, EventArgs e)
    {
        if (ucGrid_.CurrentRow() == null)
            return;
        var id = ucGrid_.GetCurrentCode("GoodsBalancingIncrease").ToInt();

        if (id <= 0)
            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ShowMessage.SelectOneRow);
        else
            this.ViewVoucher(id);
    }

    #endregion

    #region Methods

    private void fillGridNormal()
    {
        // Binds a copy of the full list first, then applyAllFilter rebinds the filtered copy.
        // Hiding the loading state and re-enabling Refresh undo what RefreshDG did before starting
        // the thread.
        ucGrid_.DataSource = lstGoodsBalancingViewAllData.ToList();
        applyAllFilter();
        ucGrid_.HideLoading();
        this.tlpToolbar.Button(ButtonType.Refresh).Enabled = true;
    }

    /// <summary>
    /// Runs on the thread started by RefreshDG. The connection is disposed as soon as GetAllView
    /// returns. A null result becomes an empty list, so applyAllFilter clears the grid instead of
    /// returning early.
    /// </summary>
    public void LoadDataForDGThread()
    {
        var bll = new GoodsBalancingIncreaseBll(UserStatic.CurrentUser);
        using (var conn = GetCnn())
            lstGoodsBalancingViewAllData = bll.GetAllView(ListFinanceCycle, ListCodeOrginazition, FromDate, ToDate, conn);

        if (lstGoodsBalancingViewAllData == null)
            lstGoodsBalancingViewAllData = new List<GoodsBalancingView>();
        // GetAllView runs off the UI thread, so filling the grid must go through Invoke. The
        // hand-off is skipped while the form is being torn down or closed.
        try
        {
            if (!this.Disposing)
                this.ucGrid_.Invoke(new delVoid(fillGridNormal));
        }
        catch (InvalidOperationException) { }
    }

    public override void RefreshDG()
    {
        // A non-admin user must pick a user in ucKarbaran, with a value above 0, before anything
        // loads. Otherwise the CheckUser message is shown and the current grid is left as it is.
        if (ucKarbaran.SelectedValue.ToInt() <= 0 && !CurrentUser.IsAdmin)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ShowMessage.CheckUser);
                return;
            }

        ListCodeOrginazition = new List<int>() { ucOrganization.SelectedValue.ToInt() };
        ListFinanceCycle = new List<int>() { ucFinanceCycle.SelectedValue.ToInt() };
        // With the date box unchecked, the query range is 0 to 200000000. With it checked, it is
        // whatever integers the two pickers return.
        FromDate = chkDate.Checked ? ucFromDate.GetIntegerDate() : 0;
        ToDate = chkDate.Checked ? ucToDate.GetIntegerDate() : 200000000;
        // Refresh stays disabled until fillGridNormal runs on the UI thread, which also stops
        // overlapping loads started from the button.
        this.tlpToolbar.Button(ButtonType.Refresh).Enabled = false;
        this.ucGrid_.ShowLoading();
        threadPrivilegeEvery = new Thread(LoadDataForDGThread);
        // As a background thread, it does not keep the process alive once the foreground threads
        // end.
        threadPrivilegeEvery.IsBackground = true;
        threadPrivilegeEvery.Start();
    }
    #endregion

    #region SmallMethods

    void toolbarClick_Create(object sender, EventArgs e)
    {
        // The using declaration disposes the dialog when the method ends. The grid reloads if the
        // dialog returns OK or reports Changed, so changes saved before a cancel still show.
        using var frm = new frmGoodsIncreaseBalancingAdd(false);

        if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            RefreshDG();
    }

    private void frmGoodsRequestList_Load(object sender, EventArgs e)
    {
        // CheckMahdoodiat and InitForm are empty here, so load amounts to the first RefreshDG.
        CheckMahdoodiat();
        RefreshDG();
        InitForm();
    }

    void InitForm()
    {

    }

    private void toolbarClick_Refresh(object sender, EventArgs e)
    {
        RefreshDG();
    }

    private void ucDateFrom_Load(object sender, EventArgs e)
    {
        // Wired to chkDate.CheckedChanged. The new state only takes effect in the query on the
        // next RefreshDG.
        ucFromDate.Enabled = ucToDate.Enabled = chkDate.Checked;
        if (chkDate.Checked)
            ucFromDate.Focus();
    }

    private void chkCode_CheckedChanged(object sender, EventArgs e)
    {
        // Wired to chkMablagh.CheckedChanged. Toggling it does not refilter, and the amount filter
        // is next applied when either amount box's text changes.
        txtMablaghFrom.Enabled = txtMablaghTo.Enabled = chkMablagh.Checked;
        if (chkMablagh.Checked)
            txtMablaghFrom.Focus();
    }

    /// <summary>
    /// این متد فقط برای فیلتر گرید ویو می باشد
    /// </summary>
    private void tsbSearch_Click(object sender, EventArgs e)
    {
        // Wired to TextChanged of both amount boxes, so every keystroke refilters the loaded rows
        // without a reload.
        applyAllFilter();
    }

    private void toolbarKeyDown_Edit(object sender, EventArgs e)
    {
        if (ucGrid_.DG.CurrentRow == null || ucGrid_.DG.CurrentRow.DataRow == null)
            return;

        // The grid row object supplies only the ID. The full Bargeh is read through GetByID with a
        // short-lived db context and passed to the dialog, which is opened in edit mode.
        var dr = (GoodsBalancingView)ucGrid_.DG.CurrentRow.DataRow;

        if (dr == null)
            return;

        var bll = new GoodsBalancingIncreaseBll(UserStatic.CurrentUser);

        Bargeh _Bargeh = null;
        using (var db = GetDb())
            _Bargeh = bll.GetByID(dr.ID, db);
        using var frm = new frmGoodsIncreaseBalancingAdd(true);

        frm.MyObject = _Bargeh;

        if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            RefreshDG();
    }

    private void toolbarKeyDown_Delete(object sender, EventArgs e)
    {
        if (ucGrid_.DG.CurrentRow == null || ucGrid_.DG.CurrentRow.DataRow == null)
            return;
        var dr = (GoodsBalancingView)ucGrid_.DG.CurrentRow.DataRow;
        if (dr == null)
            return;
        if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ShowMessage.MsgDeleteRequest, ShowMessage.MyApp) != System.Windows.Forms.DialogResult.Yes)
            return;

        // The delete runs in a transaction. It commits and reloads when Delete returns true, rolls
        // back and shows LastOperationResult when it returns false, and rolls back and shows the
        // exception text on an error.
        var bll = new GoodsBalancingIncreaseBll(UserStatic.CurrentUser);
        using (var db = GetDb())
        {
            var tr = db.Database.BeginTransaction();
            try
            {
                if (bll.Delete(dr.ID, db))
                {
                    tr.Commit();
                    RefreshDG();
                }
                else
                {
                    tr.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                }

            }
            catch (Exception ex)
            {
                tr.Rollback();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                return;
            }
        }
    }

    private void frmGoodsIncreaseBalancingList_KeyDown(object sender, KeyEventArgs e)
    {
        // F2 (Edit) and F3 (Create) run through the toolbar's own shortcuts.
        if (e.KeyCode == Keys.Delete == true)
            tlpToolbar.Button(ButtonType.Delete).PerformClick();
        if (e.KeyCode == Keys.F5 == true)
            tlpToolbar.Button(ButtonType.Refresh).PerformClick();
        else if (e.KeyCode == Keys.F8)
        { }
        // Escape closes the form, which still goes through the FormClosing prompt when a load is
        // running.
        if (e.KeyCode == Keys.Escape == true)
            this.Close();
        if (e.KeyCode == Keys.Enter == true)
        {
            // When the grid has focus in search mode, Enter does nothing. Otherwise Enter on the
            // grid opens the selected row for editing.
            if (ucGrid_.Focused)
                if (ForSearch)
                    return;

                else
                    tlpToolbar.Button(ButtonType.Edit).PerformClick();
        }
        // ModifierKeys is compared for equality, so Ctrl+P only triggers when Control is the sole
        // modifier held.
        if (e.KeyCode == Keys.P && ModifierKeys == Keys.Control)
        {
            tlpToolbar.Button(ButtonType.Print).PerformClick();
        }
        if (e.KeyCode == Keys.E && ModifierKeys == Keys.Control)
        {
        }
        if (e.Control && e.KeyCode == Keys.C)
        {}
    }

    private void txtnumericBuyFilter_TextChanged(object sender, EventArgs e)
    {
        applyAllFilter();
    }

    private void ucGrid__DoubleClick(object sender, EventArgs e)
    {
        // Double-click goes through the Edit button, so it gets the same row checks as F2.
        tlpToolbar.Button(ButtonType.Edit).PerformClick();
    }

    private void ucGrid__SelectionChanged(object sender, EventArgs e)
    {
        if (ucGrid_.DataSource == null || ucGrid_.DG.CurrentRow == null)
            return;
    }

    private void Refresh_Load()
    {
        RefreshDG();
        IsViewClosing = true;
    }

    private void ucKarbaran_Load(object sender, EventArgs e)
    {
        applyAllFilter();
    }

    private void frmDocument_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Prompts only while the loading thread is alive and IsViewClosing is false. Yes
        // interrupts the thread and lets the close go on, and No cancels the close.
        if (threadPrivilegeEvery != null && threadPrivilegeEvery.IsAlive && !IsViewClosing)
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ShowMessage.MsgStopThread, ShowMessage.MyApp) == System.Windows.Forms.DialogResult.Yes)
            {
                threadPrivilegeEvery.Interrupt();
            }
            else
            {
                e.Cancel = true;
            }
    }

    private void frmDocument_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            if (threadFillData != null)
            {
                // Interrupt raises ThreadInterruptedException only when the thread is in, or next
                // enters, a wait, sleep or join state. Any exception from the call is swallowed so
                // closing always continues.
                threadFillData.Interrupt();

            }
        }
        catch
        {

        }
        try
        {
            if (threadPrivilegeEvery != null)
            {
                threadPrivilegeEvery.Interrupt();
            }
        }
        catch
        {

        }
        // Drops both row lists and the grid binding. GetTotalMemory(true) forces a collection
        // before returning, and it is called twice.
        lstGoodsBalancingViewEnd = lstGoodsBalancingViewAllData = null;

        ucGrid_.DataSource = null;
        GC.GetTotalMemory(true);
        GC.GetTotalMemory(true);
    }

    #endregion

    #region KarbariComponents

    public override void CheckMahdoodiat()
    {

    }

    /// <summary>
    /// Filters are applied in memory to a copy of the loaded rows, leaving
    /// lstGoodsBalancingViewAllData intact for the next call.
    /// </summary>
    private void applyAllFilter()
    {
        if (lstGoodsBalancingViewAllData == null)
            return;

        #region filter
        lstGoodsBalancingViewEnd = new List<GoodsBalancingView>();
        lstGoodsBalancingViewEnd = lstGoodsBalancingViewAllData.ToList();
        if (chkMablagh.Checked)
        {
            // The lower bound always applies when the amount box is checked, and the upper bound
            // only when it is above 0. For example, From 1000 and To 0 keeps every SumPrice of at
            // least 1000, while To 5000 keeps 1000 through 5000 inclusive.
            lstGoodsBalancingViewEnd = lstGoodsBalancingViewEnd.Where(p => p.SumPrice >= txtMablaghFrom.DecimalValue).ToList();
            var val = txtMablaghTo.DecimalValue;
            if (val > 0)
                lstGoodsBalancingViewEnd = lstGoodsBalancingViewEnd.Where(p => p.SumPrice <= val).ToList();
        } 
        // Index 0 is the blank row added by AddBlankRow, so the user filter applies only to a real
        // selection whose value is above 0, matched against CodeKarbar.
        if (ucKarbaran.SelectedIndex > 0)
        {
            var val = ucKarbaran.SelectedValue;
            if (val > 0)
                lstGoodsBalancingViewEnd = lstGoodsBalancingViewEnd.Where(p => p.CodeKarbar == val).ToList();
        }

        // IsNozooli selects descending Code order, otherwise rows are ascending by Code.
        if (IsNozooli)
            lstGoodsBalancingViewEnd = lstGoodsBalancingViewEnd.OrderByDescending(k => k.Code).ToList();
        else
            lstGoodsBalancingViewEnd = lstGoodsBalancingViewEnd.OrderBy(k => k.Code).ToList();

        // A fresh copy is bound so the grid never shares the list instance that later calls
        // replace.
        ucGrid_.DataSource = lstGoodsBalancingViewEnd.ToList();
        #endregion filter
    }

    #endregion

    #region Designer

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private ALSARIA.UserControls.ucGridJanusProperty ucGrid_;
    private ALSARIA.UserControls.ucKarbaranProperty ucKarbaran;
    private System.Windows.Forms.TableLayoutPanel tlpMablagh;
    private ALSARIA.Controls.sTextBox txtMablaghFrom;
    private System.Windows.Forms.Label lblMablaghTo;
    private ALSARIA.Controls.sCheckBox chkMablagh;
    private ALSARIA.Controls.sTextBox txtMablaghTo;
    private System.Windows.Forms.TableLayoutPanel tlpDate;
    private System.Windows.Forms.Label lblDateTo;
    private ALSARIA.Controls.sCheckBox chkDate;
    private ALSARIA.UserControls.ucDate ucFromDate;
    private ALSARIA.UserControls.ucDate ucToDate;
    private ALSARIA.UserControls.ucToolbarProperty tlpToolbar;
    private ALSARIA.UserControls.ucFinance_CycleProperty ucFinanceCycle;
    private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, this wires the event handlers: the amount boxes' TextChanged to
    /// tsbSearch_Click, chkMablagh to chkCode_CheckedChanged, chkDate to ucDateFrom_Load,
    /// ucKarbaran.Load to ucKarbaran_Load, and the form's Load, KeyDown, FormClosing and FormClosed
    /// handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
        this.ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
        this.ucGrid_ = new ALSARIA.UserControls.ucGridJanusProperty();
        this.ucKarbaran = new ALSARIA.UserControls.ucKarbaranProperty();
        this.tlpMablagh = new System.Windows.Forms.TableLayoutPanel();
        this.txtMablaghFrom = new ALSARIA.Controls.sTextBox();
        this.lblMablaghTo = new System.Windows.Forms.Label();
        this.chkMablagh = new ALSARIA.Controls.sCheckBox();
        this.txtMablaghTo = new ALSARIA.Controls.sTextBox();
        this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
        this.lblDateTo = new System.Windows.Forms.Label();
        this.chkDate = new ALSARIA.Controls.sCheckBox();
        this.ucFromDate = new ALSARIA.UserControls.ucDate();
        this.ucToDate = new ALSARIA.UserControls.ucDate();
        this.tlpToolbar = new ALSARIA.UserControls.ucToolbarProperty();
        this.tableLayoutPanel1.SuspendLayout();
        this.tlpMablagh.SuspendLayout();
        this.tlpDate.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 4;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycle, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.ucGrid_, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.ucKarbaran, 2, 0);
        this.tableLayoutPanel1.Controls.Add(this.tlpMablagh, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.tlpDate, 1, 0);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 3;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(896, 520);
        this.tableLayoutPanel1.TabIndex = 9;
        // 
        // ucOrganization
        // 
        this.ucOrganization.AddBlankRow = false;
        this.ucOrganization.Changed = false;
        this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ucOrganization.LableText = "واحد سازمانی";
        this.ucOrganization.Location = new System.Drawing.Point(600, 35);
        this.ucOrganization.lstColumnsSize = new int[] { 100 };
        this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ucOrganization.Name = "ucOrganization";
        this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucOrganization.SelectedOrganization = null;
        this.ucOrganization.SelectedValue = null;
        this.ucOrganization.Size = new System.Drawing.Size(292, 26);
        this.ucOrganization.TabIndex = 34;
        // 
        // ucFinanceCycle
        // 
        this.ucFinanceCycle.AddBlankRow = false;
        this.ucFinanceCycle.Changed = false;
        this.ucFinanceCycle.DisplayMember = "";
        this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucFinanceCycle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ucFinanceCycle.LableText = "دوره مالی";
        this.ucFinanceCycle.Location = new System.Drawing.Point(600, 3);
        this.ucFinanceCycle.lstColumnsSize = new int[] { 100 };
        this.ucFinanceCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ucFinanceCycle.Name = "ucFinanceCycle";
        this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucFinanceCycle.SelectedValue = null;
        this.ucFinanceCycle.SelectedYear = null;
        this.ucFinanceCycle.Size = new System.Drawing.Size(292, 26);
        this.ucFinanceCycle.TabIndex = 33;
        // 
        // ucGrid_
        // 
        this.ucGrid_.Changed = false;
        this.tableLayoutPanel1.SetColumnSpan(this.ucGrid_, 4);
        this.ucGrid_.DataSource = null;
        this.ucGrid_.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucGrid_.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ucGrid_.Location = new System.Drawing.Point(4, 67);
        this.ucGrid_.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ucGrid_.Name = "ucGrid_";
        this.ucGrid_.NextControlForSendingFocuse = null;
        this.ucGrid_.PrintSettings = null;
        this.ucGrid_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucGrid_.ShowColumnHeader = true;
        this.ucGrid_.ShowFilterBar = true;
        this.ucGrid_.ShowGroupBox = true;
        this.ucGrid_.ShowGroupTotal = true;
        this.ucGrid_.ShowLblSelectAll = false;
        this.ucGrid_.ShowRowHeader = true;
        this.ucGrid_.ShowToolBar = true;
        this.ucGrid_.ShowTotalRow = true;
        this.ucGrid_.Size = new System.Drawing.Size(888, 450);
        this.ucGrid_.TabIndex = 19;
        // 
        // ucKarbaran
        // 
        this.ucKarbaran.AddBlankRow = true;
        this.ucKarbaran.Changed = false;
        this.ucKarbaran.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucKarbaran.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ucKarbaran.Location = new System.Drawing.Point(10, 3);
        this.ucKarbaran.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ucKarbaran.Name = "ucKarbaran";
        this.ucKarbaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucKarbaran.SelectedIndex = -1;
        this.ucKarbaran.SelectedItem = null;
        this.ucKarbaran.SelectedText = "";
        this.ucKarbaran.SelectedValue = 0;
        this.ucKarbaran.Size = new System.Drawing.Size(182, 26);
        this.ucKarbaran.TabIndex = 11;
        this.ucKarbaran.Load += new System.EventHandler(this.ucKarbaran_Load);
        // 
        // tlpMablagh
        // 
        this.tlpMablagh.ColumnCount = 4;
        this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
        this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
        this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
        this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
        this.tlpMablagh.Controls.Add(this.txtMablaghFrom, 0, 0);
        this.tlpMablagh.Controls.Add(this.lblMablaghTo, 2, 0);
        this.tlpMablagh.Controls.Add(this.chkMablagh, 0, 0);
        this.tlpMablagh.Controls.Add(this.txtMablaghTo, 3, 0);
        this.tlpMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpMablagh.Location = new System.Drawing.Point(196, 32);
        this.tlpMablagh.Margin = new System.Windows.Forms.Padding(0);
        this.tlpMablagh.Name = "tlpMablagh";
        this.tlpMablagh.RowCount = 1;
        this.tlpMablagh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlpMablagh.Size = new System.Drawing.Size(400, 32);
        this.tlpMablagh.TabIndex = 6;
        // 
        // txtMablaghFrom
        // 
        this.txtMablaghFrom.DisabledReplacePersianChar = false;
        this.txtMablaghFrom.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtMablaghFrom.Enabled = false;
        this.txtMablaghFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.txtMablaghFrom.HelpIndex = null;
        this.txtMablaghFrom.Location = new System.Drawing.Point(193, 3);
        this.txtMablaghFrom.Multiline = true;
        this.txtMablaghFrom.Name = "txtMablaghFrom";
        this.txtMablaghFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtMablaghFrom.Size = new System.Drawing.Size(124, 26);
        this.txtMablaghFrom.TabIndex = 3;
        this.txtMablaghFrom.Tag = "Value";
        this.txtMablaghFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtMablaghFrom.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
        this.txtMablaghFrom.WaterMark = "";
        this.txtMablaghFrom.TextChanged += new System.EventHandler(this.tsbSearch_Click);
        // 
        // lblMablaghTo
        // 
        this.lblMablaghTo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblMablaghTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblMablaghTo.Location = new System.Drawing.Point(133, 0);
        this.lblMablaghTo.Name = "lblMablaghTo";
        this.lblMablaghTo.Size = new System.Drawing.Size(54, 32);
        this.lblMablaghTo.TabIndex = 2;
        this.lblMablaghTo.Tag = "Caption";
        this.lblMablaghTo.Text = "تا";
        this.lblMablaghTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // chkMablagh
        // 
        this.chkMablagh.CheckedVisibleControl = null;
        this.chkMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
        this.chkMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkMablagh.Location = new System.Drawing.Point(323, 3);
        this.chkMablagh.Name = "chkMablagh";
        this.chkMablagh.Size = new System.Drawing.Size(74, 26);
        this.chkMablagh.TabIndex = 0;
        this.chkMablagh.Tag = "Caption";
        this.chkMablagh.Text = "مبلغ";
        this.chkMablagh.UseVisualStyleBackColor = true;
        this.chkMablagh.CheckedChanged += new System.EventHandler(this.chkCode_CheckedChanged);
        // 
        // txtMablaghTo
        // 
        this.txtMablaghTo.DisabledReplacePersianChar = false;
        this.txtMablaghTo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtMablaghTo.Enabled = false;
        this.txtMablaghTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.txtMablaghTo.HelpIndex = null;
        this.txtMablaghTo.Location = new System.Drawing.Point(3, 3);
        this.txtMablaghTo.Multiline = true;
        this.txtMablaghTo.Name = "txtMablaghTo";
        this.txtMablaghTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtMablaghTo.Size = new System.Drawing.Size(124, 26);
        this.txtMablaghTo.TabIndex = 4;
        this.txtMablaghTo.Tag = "Value";
        this.txtMablaghTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtMablaghTo.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
        this.txtMablaghTo.WaterMark = "";
        this.txtMablaghTo.TextChanged += new System.EventHandler(this.tsbSearch_Click);
        // 
        // tlpDate
        // 
        this.tlpDate.ColumnCount = 4;
        this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
        this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
        this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
        this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
        this.tlpDate.Controls.Add(this.lblDateTo, 2, 0);
        this.tlpDate.Controls.Add(this.chkDate, 0, 0);
        this.tlpDate.Controls.Add(this.ucFromDate, 1, 0);
        this.tlpDate.Controls.Add(this.ucToDate, 3, 0);
        this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpDate.Location = new System.Drawing.Point(196, 0);
        this.tlpDate.Margin = new System.Windows.Forms.Padding(0);
        this.tlpDate.Name = "tlpDate";
        this.tlpDate.RowCount = 1;
        this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlpDate.Size = new System.Drawing.Size(400, 32);
        this.tlpDate.TabIndex = 3;
        // 
        // lblDateTo
        // 
        this.lblDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDateTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDateTo.Location = new System.Drawing.Point(133, 0);
        this.lblDateTo.Name = "lblDateTo";
        this.lblDateTo.Size = new System.Drawing.Size(54, 32);
        this.lblDateTo.TabIndex = 2;
        this.lblDateTo.Tag = "Caption";
        this.lblDateTo.Text = "تا";
        this.lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // chkDate
        // 
        this.chkDate.CheckedVisibleControl = null;
        this.chkDate.Dock = System.Windows.Forms.DockStyle.Fill;
        this.chkDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkDate.Location = new System.Drawing.Point(323, 3);
        this.chkDate.Name = "chkDate";
        this.chkDate.Size = new System.Drawing.Size(74, 26);
        this.chkDate.TabIndex = 0;
        this.chkDate.Tag = "Caption";
        this.chkDate.Text = "تاریخ";
        this.chkDate.UseVisualStyleBackColor = true;
        this.chkDate.CheckedChanged += new System.EventHandler(this.ucDateFrom_Load);
        // 
        // ucFromDate
        // 
        this.ucFromDate.BackColor = System.Drawing.Color.LightSlateGray;
        this.ucFromDate.Changed = false;
        this.ucFromDate.Cursor = System.Windows.Forms.Cursors.IBeam;
        this.ucFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucFromDate.Enabled = false;
        this.ucFromDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
        this.ucFromDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ucFromDate.Location = new System.Drawing.Point(193, 3);
        this.ucFromDate.Name = "ucFromDate";
        this.ucFromDate.Padding = new System.Windows.Forms.Padding(1);
        this.ucFromDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucFromDate.Size = new System.Drawing.Size(124, 26);
        this.ucFromDate.TabIndex = 1;
        this.ucFromDate.Tag = "Value";
        // 
        // ucToDate
        // 
        this.ucToDate.BackColor = System.Drawing.Color.LightSlateGray;
        this.ucToDate.Changed = false;
        this.ucToDate.Cursor = System.Windows.Forms.Cursors.IBeam;
        this.ucToDate.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucToDate.Enabled = false;
        this.ucToDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
        this.ucToDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ucToDate.Location = new System.Drawing.Point(3, 3);
        this.ucToDate.Name = "ucToDate";
        this.ucToDate.Padding = new System.Windows.Forms.Padding(1);
        this.ucToDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucToDate.Size = new System.Drawing.Size(124, 26);
        this.ucToDate.TabIndex = 3;
        this.ucToDate.Tag = "Value";
        // 
        // tlpToolbar
        // 
        this.tlpToolbar.Changed = false;
        this.tlpToolbar.Dock = System.Windows.Forms.DockStyle.Top;
        this.tlpToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.tlpToolbar.Location = new System.Drawing.Point(0, 0);
        this.tlpToolbar.Margin = new System.Windows.Forms.Padding(0);
        this.tlpToolbar.Name = "tlpToolbar";
        this.tlpToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tlpToolbar.Size = new System.Drawing.Size(896, 34);
        this.tlpToolbar.TabIndex = 43;
        // 
        // frmGoodsIncreaseBalancingList
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(896, 554);
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.tlpToolbar);
        this.Name = "frmGoodsIncreaseBalancingList";
        this.Text = "تراز افزایشی کالا";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDocument_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDocument_FormClosed);
        this.Load += new System.EventHandler(this.frmGoodsRequestList_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGoodsIncreaseBalancingList_KeyDown);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tlpMablagh.ResumeLayout(false);
        this.tlpMablagh.PerformLayout();
        this.tlpDate.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
