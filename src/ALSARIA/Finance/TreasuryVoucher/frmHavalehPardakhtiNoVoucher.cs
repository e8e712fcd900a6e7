/*
 * A Windows Forms dialog lists payment drafts that have no voucher yet, for a chosen financial
 * year, organization and optional date range, and lets the user tick rows and pass them on to a
 * voucher-settings dialog. Showing the form or changing either selector clicks the toolbar refresh
 * button, and RefreshGrid_Click loads rows through HavalehPardakhtiNoVoucherBll into
 * _lstHavalehNoVoucherModelView, which is the grid's data source. btnLaunch_Click reads the
 * Selected flags from that same list. IsCorporate chooses which settings dialog opens, and an OK
 * result from it reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.TreasuryVoucher_BLL;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Finance.TreasuryVoucher;

public class frmHavalehPardakhtiNoVoucher : frmBaseView
{
    bool m_IsCorporate;
    /// <summary>
    /// Shared by refresh, select-all and launch; it stays null until the first refresh reaches the
    /// query.
    /// </summary>
    List<HavalehNoVoucherModelView> _lstHavalehNoVoucherModelView;

    private IContainer components = null;
    private ucToolbarProperty ucToolbar;
    private TableLayoutPanel tableLayoutPanel1;
    private ucGridJanusProperty ucGrid;
    private ucOrganizationProperty ucOrganization;
    private ucFinance_CycleProperty ucFinalCycle;
    private ucTarikhAzElaProperty ucTarikhAzEla;

    /// <summary>
    /// Opens the form in non-corporate mode.
    /// </summary>
    public frmHavalehPardakhtiNoVoucher()
        : this(false)
    {
    }

    public frmHavalehPardakhtiNoVoucher(bool isCorporate)
    {
        InitializeComponent();

        #region ucToolbar

        List<ToolbarButton> lstButton = new List<ToolbarButton>();
        lstButton.Add(new ToolbarButton { Type = ButtonType.RefreshData, Click = btnRefresh_Click });
        lstButton.Add(new ToolbarButton { Type = ButtonType.Launch, Click = btnLaunch_Click });
        lstButton.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = btnCancel_Click });

        ucToolbar.Init(lstButton);

        #endregion

        ucFinalCycle.Initialize();
        ucOrganization.Initialize();

        #region InitializeGrid

        List<IntializeGrid> lstColumnGrid = new List<IntializeGrid>
        {
            new() { NameEnglishCol = nameof(HavalehNoVoucherModelView.Selected), NameFarsiCol = "انتخاب", CanEdit = true, ColumnType = JanusColumnType.CheckBox },
            new() { NameEnglishCol = nameof(HavalehNoVoucherModelView.ShomareHavaleh), NameFarsiCol = "شماره حواله" },
            new() { NameEnglishCol = nameof(HavalehNoVoucherModelView.ShomareHesab), NameFarsiCol = "شماره حساب" },
            new() { NameEnglishCol = nameof(HavalehNoVoucherModelView.NameBank), NameFarsiCol = "بانک" },
            new() { NameEnglishCol = nameof(HavalehNoVoucherModelView.NameCity), NameFarsiCol = "شهر" },
            new() { NameEnglishCol = nameof(HavalehNoVoucherModelView.Tarikh), NameFarsiCol = "تاريخ" },
            new() { NameEnglishCol = nameof(HavalehNoVoucherModelView.Shenase), NameFarsiCol = "شناسه" },
            new() { NameEnglishCol = nameof(HavalehNoVoucherModelView.NameJari2), NameFarsiCol = "جاري 2" },
            new() { NameEnglishCol = nameof(HavalehNoVoucherModelView.Mablag), NameFarsiCol = "مبلغ", SumCol = true }
        };

        // Every column gets a width of 100, overriding any width set in the list above.
        foreach (var item in lstColumnGrid)
        {
            item.Width = 100;
        }

        ucGrid.Initialize(lstColumnGrid);

        ucGrid.btnSelectAll.Click += chk_Click;

        #endregion

        // This runs after InitializeComponent, so the setter's title replaces the one the designer
        // code assigns.
        IsCorporate = isCorporate;
    }

    public bool IsCorporate
    {
        get { return m_IsCorporate; }
        set
        {
            m_IsCorporate = value;
            // For example, a value of true appends the "-شرکتی" suffix to the title, and false
            // leaves it without a suffix.
            Text = "صدور سند حساب پرداختنی بر اساس حواله های بدون سند" + (value ? "-شرکتی" : "");
        }
    }

    #region Events

    /// <summary>
    /// Sets every grid row's Selected flag to the select-all checkbox state, then binds a new copy
    /// of the list so the grid gets a different reference and rebinds.
    /// </summary>
    void chk_Click(object sender, EventArgs e)
    {
        if (ucGrid.DataSource == null)
            return;

        var lstData = ucGrid.GetDataRows<HavalehNoVoucherModelView>();
        foreach (var item in lstData)
        {
            item.Selected = ucGrid.btnSelectAll.Checked;
        }

        ucGrid.DataSource = _lstHavalehNoVoucherModelView.ToList();
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
        RefreshGrid_Click();
    }
   
    void RefreshGrid_Click()
    {
        // The selectors' Initialize calls in the constructor may raise SelectedIndexChanged; this
        // guard holds off querying until the Shown handler triggers the first load.
        if (!FormShown)
            return;

        if (ucFinalCycle.SelectedYear == null)
        {
            OkErrorMessage.ShowMessage("سال مالي را انتخاب کنيد");
            return;
        }
                
        if (ucOrganization.SelectedOrganization == null)
        {
            OkErrorMessage.ShowMessage("سازمان را انتخاب کنيد");
            return;
        }

        // Both values stay 0 unless the date-restriction checkbox is ticked; the date pickers are
        // read only in that case.
        int fromDateInt = 0, toDateInt = 0;

        if (ucTarikhAzEla.chkMahdoodiat.Checked)
        {
            fromDateInt = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
            toDateInt = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();
        }

        var parameter = new HavalehPardakhtiNoVoucherBll(UserStatic.CurrentUser);

        try
        {
            // The database context is disposed as soon as the query returns.
            using (var db = GetDb())
            {
                _lstHavalehNoVoucherModelView = parameter.GetAllNoAccount(IsCorporate,
                    ucFinalCycle.SelectedYear.ID,
                    ucOrganization.SelectedOrganization.ID,
                    fromDateInt, toDateInt, db);
            }
        }
        catch (Exception ex)
        {
            OkErrorMessage.ShowMessage(ex);
            // After a failure the grid is bound to an empty list, so stale rows disappear and
            // Launch reports that there is no data.
            _lstHavalehNoVoucherModelView = new List<HavalehNoVoucherModelView>();
        }

        ucGrid.DataSource = _lstHavalehNoVoucherModelView;
    }

    private void btnLaunch_Click(object sender, EventArgs e)
    {
        // Covers both the case where no refresh has happened yet and an empty query result.
        if (_lstHavalehNoVoucherModelView == null || !_lstHavalehNoVoucherModelView.Any())
        {
            OkErrorMessage.ShowMessage("اطلاعاتي براي صدور سند وجود ندارد");
            return;
        }

        // Only rows the user ticked are sent on to voucher issue.
        var lstData = _lstHavalehNoVoucherModelView.Where(a => a.Selected).ToList();

        if (!lstData.Any())
        {
            OkErrorMessage.ShowMessage("سندي براي صدور وجود ندارد");
            return;
        }

        // The corporate path passes only the row IDs. The other path passes each row's ID and
        // date, plus the organization and cycle.
        if (IsCorporate)
        {
            using var frmSanadSettings = new frmSanadSettings(MarjaSanad.HavalehBankBodjeh,
                SanadPatternType.HavalehBankBodjeh,
                lstData.Select(a => (int)a.ID).ToList());

            if (frmSanadSettings.ShowDialog() == DialogResult.OK)
            {
                // Reloads the grid after the dialog confirms, so it shows the data as it stands
                // after issue.
                RefreshGrid_Click();
            }
        }
        else
        {
            var vocuherSettingsParams = new VocuherSettingParams
            {
                Marja = MarjaSanad.HavalehBankBodjeh,
                PatternType = SanadPatternType.HavalehBankBodjeh,
                NoeSanad = NoeSanad.Open,
                OrgId = Types.ToInt(ucOrganization.SelectedValue),
                FcId = Types.ToInt(ucFinalCycle.SelectedValue),
                LstVocuherSettingInfo = new List<VocuherSettingInfo>()
            };

            foreach (var item in lstData)
            {
                vocuherSettingsParams.LstVocuherSettingInfo.Add(new VocuherSettingInfo { ID = item.ID, Tarikh = item.Tarikh });
            }

            using var frm = new frmVocuherSettings(vocuherSettingsParams);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshGrid_Click();
            }
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    #region Key_Events

    /// <summary>
    /// Escape closes the dialog with Cancel, the same result as the toolbar Cancel button.
    /// </summary>
    void HavalehPardakht_frmKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }

    /// <summary>
    /// Clicks the refresh button through the toolbar, so a selector change runs the same handler
    /// path as a manual refresh.
    /// </summary>
    private void ucFinancial_CycleProperty_SelectedIndexChanged()
    {
        ucToolbar.Button(ButtonType.RefreshData).PerformClick();
    }

    private void ucOrganization_SelectedIndexChanged()
    {
        ucToolbar.Button(ButtonType.RefreshData).PerformClick();
    }

    /// <summary>
    /// Performs the first data load once the form is visible; from then on FormShown lets
    /// RefreshGrid_Click run.
    /// </summary>
    private void FrmDates_Shown(object sender, EventArgs e)
    {
        ucToolbar.Button(ButtonType.RefreshData).PerformClick();
    }

    #endregion

    #endregion

    protected override void Dispose(bool disposing)
    {
        // Disposes the designer container only when called from Dispose, not from the finalizer.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Places the year, organization and date selectors in rows 0 to 2, spanning two columns, and
    /// the grid in row 3, spanning all three. It also wires the selector, Shown and KeyDown
    /// handlers.
    /// </summary>
    private void InitializeComponent()
    {
        ucToolbar = new ucToolbarProperty();
        tableLayoutPanel1 = new TableLayoutPanel();
        ucGrid = new ucGridJanusProperty();
        ucOrganization = new ucOrganizationProperty();
        ucFinalCycle = new ucFinance_CycleProperty();
        ucTarikhAzEla = new ucTarikhAzElaProperty();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // ucToolbar
        // 
        ucToolbar.Changed = false;
        ucToolbar.Dock = DockStyle.Bottom;
        ucToolbar.Font = new Font("Tahoma", 9F);
        ucToolbar.Location = new Point(0, 473);
        ucToolbar.Margin = new Padding(0);
        ucToolbar.Name = "ucToolbar";
        ucToolbar.RightToLeft = RightToLeft.Yes;
        ucToolbar.Size = new Size(827, 31);
        ucToolbar.TabIndex = 39;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 3;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 370F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(ucGrid, 0, 3);
        tableLayoutPanel1.Controls.Add(ucOrganization, 0, 1);
        tableLayoutPanel1.Controls.Add(ucFinalCycle, 0, 0);
        tableLayoutPanel1.Controls.Add(ucTarikhAzEla, 0, 2);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 4;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.Size = new Size(827, 473);
        tableLayoutPanel1.TabIndex = 40;
        // 
        // ucGrid
        // 
        ucGrid.Changed = false;
        tableLayoutPanel1.SetColumnSpan(ucGrid, 3);
        ucGrid.DataSource = null;
        ucGrid.Dock = DockStyle.Fill;
        ucGrid.Font = new Font("Tahoma", 9F);
        ucGrid.Location = new Point(4, 99);
        ucGrid.Margin = new Padding(4, 3, 4, 3);
        ucGrid.Name = "ucGrid";
        ucGrid.NextControlForSendingFocuse = null;
        ucGrid.PrintSettings = null;
        ucGrid.RightToLeft = RightToLeft.Yes;
        ucGrid.ShowColumnHeader = true;
        ucGrid.ShowFilterBar = true;
        ucGrid.ShowGroupBox = true;
        ucGrid.ShowGroupTotal = true;
        ucGrid.ShowLblSelectAll = true;
        ucGrid.ShowRowHeader = true;
        ucGrid.ShowToolBar = true;
        ucGrid.ShowTotalRow = false;
        ucGrid.Size = new Size(819, 371);
        ucGrid.TabIndex = 43;
        // 
        // ucOrganization
        // 
        ucOrganization.AddBlankRow = false;
        ucOrganization.Changed = false;
        tableLayoutPanel1.SetColumnSpan(ucOrganization, 2);
        ucOrganization.Dock = DockStyle.Fill;
        ucOrganization.Font = new Font("Tahoma", 9F);
        ucOrganization.LableText = "سازمان";
        ucOrganization.Location = new Point(361, 35);
        ucOrganization.lstColumnsSize = new int[] { 100 };
        ucOrganization.Margin = new Padding(4, 3, 4, 3);
        ucOrganization.Name = "ucOrganization";
        ucOrganization.RightToLeft = RightToLeft.Yes;
        ucOrganization.SelectedOrganization = null;
        ucOrganization.SelectedValue = null;
        ucOrganization.Size = new Size(462, 26);
        ucOrganization.TabIndex = 46;
        ucOrganization.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(ucOrganization_SelectedIndexChanged);
        // 
        // ucFinalCycle
        // 
        ucFinalCycle.AddBlankRow = false;
        ucFinalCycle.Changed = false;
        tableLayoutPanel1.SetColumnSpan(ucFinalCycle, 2);
        ucFinalCycle.DisplayMember = "";
        ucFinalCycle.Dock = DockStyle.Fill;
        ucFinalCycle.Font = new Font("Tahoma", 9F);
        ucFinalCycle.LableText = "سال مالي";
        ucFinalCycle.Location = new Point(361, 3);
        ucFinalCycle.lstColumnsSize = new int[] { 100 };
        ucFinalCycle.Margin = new Padding(4, 3, 4, 3);
        ucFinalCycle.Name = "ucFinalCycle";
        ucFinalCycle.RightToLeft = RightToLeft.Yes;
        ucFinalCycle.SelectedValue = null;
        ucFinalCycle.SelectedYear = null;
        ucFinalCycle.Size = new Size(462, 26);
        ucFinalCycle.TabIndex = 45;
        ucFinalCycle.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(ucFinancial_CycleProperty_SelectedIndexChanged);
        // 
        // ucTarikhAzEla
        // 
        ucTarikhAzEla.Changed = false;
        ucTarikhAzEla.ChkChecked = false;
        ucTarikhAzEla.ChkText = "تاريخ";
        tableLayoutPanel1.SetColumnSpan(ucTarikhAzEla, 2);
        ucTarikhAzEla.Dock = DockStyle.Fill;
        ucTarikhAzEla.Font = new Font("Tahoma", 9F);
        ucTarikhAzEla.Location = new Point(360, 67);
        ucTarikhAzEla.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
        ucTarikhAzEla.Name = "ucTarikhAzEla";
        ucTarikhAzEla.RightToLeft = RightToLeft.Yes;
        ucTarikhAzEla.Size = new Size(464, 26);
        ucTarikhAzEla.TabIndex = 54;
        // 
        // frmHavalehPardakhtiNoVoucher
        // 
        AutoScaleDimensions = new SizeF(7F, 16F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(827, 504);
        Controls.Add(tableLayoutPanel1);
        Controls.Add(ucToolbar);
        Name = "frmHavalehPardakhtiNoVoucher";
        Text = "حواله های پرداختی بدون سند";
        Shown += new EventHandler(FrmDates_Shown);
        KeyDown += new KeyEventHandler(HavalehPardakht_frmKeyDown);
        tableLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);
    }
}
