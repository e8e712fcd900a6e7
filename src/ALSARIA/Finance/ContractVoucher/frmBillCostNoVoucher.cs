/*
 * Loads rows of BillCostNoVoucherModelView for a chosen financial cycle and organization,
 * optionally limited to a date range, and lets the user tick rows and pass them to a
 * voucher-settings dialog. The Search toolbar button is clicked in code when the form is shown and
 * when either selector changes; it runs SearchFuntion, which fills lstBillCostNoVoucherModelViews
 * through BillCostNoVoucherBll and binds that list to the grid. The Export button runs DoCreate,
 * which reads the Selected flags from that same list. DoCreate opens frmSanadSettings when
 * IsCorporate is true and frmVocuherSettings otherwise, and searches again after an OK result.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Controls.MessageForms;
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.ContractVoucher_BLL;
using ALSARIA.Finance.ContractVoucher_BLL.Models;
using ALSARIA.Finance.SanadHandler;

namespace ALSARIA.Finance.ContractVoucher;

/// <summary>
/// فرم نمایش سند های هزینه جاری بدون سند حسابداری
/// </summary>
public partial class frmBillCostNoVoucher : frmBaseView
{
    /// <summary>
    /// فرم نمایش سند های هزینه جاری بدون سند حسابداری
    /// </summary>
    public frmBillCostNoVoucher() : this(false)
    { }

    /// <summary>
    /// The parameterless constructor passes false, so by default the form takes the non-corporate
    /// path in DoCreate.
    /// </summary>
    public frmBillCostNoVoucher(bool isCorporate)
    {
        InitializeComponent();

        #region Init Toolbar Buttons

        // The button order here is the order passed to toolbar.Init; each Click delegate is wired
        // to a handler in this class.
        List<ToolbarButton> toolbarButtons = new List<ToolbarButton>
        {
            new ToolbarButton
            {
                Type = ButtonType.Search,
                Click = Search
            },
            new ToolbarButton
            {
                Type = ButtonType.Export,
                Click = DoCreate
            },
            new ToolbarButton
            {
                Type = ButtonType.EXIT,
                Click = ftcExit
            }
        };

        toolbar.Init(toolbarButtons);

        #endregion

        ucFinance_CycleProperty1.Initialize();
        ucOrganizationProperty1.Initialize();

        #region Init Grid Columns

        List<IntializeGrid> lstIntializeGrids = new List<IntializeGrid>
        {
            new IntializeGrid {NameEnglishCol=nameof(BillCostNoVoucherModelView.Selected), NameFarsiCol = "انتخاب", CanEdit = true, ColumnType =JanusColumnType.CheckBox},
            new IntializeGrid {NameEnglishCol=nameof(BillCostNoVoucherModelView.ShomareSanad), NameFarsiCol = "شماره سند هزینه"},
            new IntializeGrid {NameEnglishCol=nameof(BillCostNoVoucherModelView.Tarikh), NameFarsiCol = "تاریخ سند"},
            new IntializeGrid {NameEnglishCol=nameof(BillCostNoVoucherModelView.TarikhTac), NameFarsiCol = "تاریخ تایید"},
            new IntializeGrid {NameEnglishCol=nameof(BillCostNoVoucherModelView.ContractNo), NameFarsiCol = "شماره قرارداد"},
            new IntializeGrid {NameEnglishCol=nameof(BillCostNoVoucherModelView.ContractCaption), NameFarsiCol = "شرح قرارداد"},
            new IntializeGrid {NameEnglishCol=nameof(BillCostNoVoucherModelView.ShomareGharardad), NameFarsiCol = "شماره صورت حساب"},
            new IntializeGrid {NameEnglishCol=nameof(BillCostNoVoucherModelView.TitleCompanay), NameFarsiCol = "عنوان طرف حساب"}
        };
        // Every column gets the same width of 100, overriding any per-column width.
        foreach (var item in lstIntializeGrids)
        {
            item.Width = 100;
        }
        ucGridJanusProperty1.Initialize(lstIntializeGrids);
        #endregion

        // The grid's own select-all button is routed to BtnSelectAll_Click so ticking it sets
        // Selected on the bound rows.
        ucGridJanusProperty1.btnSelectAll.Click += BtnSelectAll_Click;

        this.IsCorporate = isCorporate;
    }

    bool _isCorporate;

    public bool IsCorporate
    {
        get => _isCorporate;
        set => _isCorporate = value;
    }

    private void BtnSelectAll_Click(object sender, EventArgs e)
    {
        // With no data bound yet there are no rows to mark, so nothing happens.
        if (ucGridJanusProperty1.DataSource == null)
            return;

        List<BillCostNoVoucherModelView> lstDB =
            ucGridJanusProperty1.GetDataRows<BillCostNoVoucherModelView>();

        foreach (var item in lstDB)
        {
            // Every row gets the checkbox's current state, so one click either selects all rows or
            // clears all of them.
            item.Selected = ucGridJanusProperty1.btnSelectAll.Checked;
        }

        // The grid is rebound to a new list holding the stored search results.
        ucGridJanusProperty1.DataSource = lstBillCostNoVoucherModelViews.ToList();

    }

    private void Search(object sender, EventArgs e)
    {
        SearchFuntion();
    }

    private void SearchFuntion()
    {
        // Selector events raised before the form is shown, including any raised during
        // construction, return here without querying; the Shown handler then triggers the first
        // search.
        if (!FormShown)
            return;

        if (ucFinance_CycleProperty1.SelectedYear == null)
        {
            OkErrorMessage.ShowMessage("سال مالی مورد نظر را انتخاب کنید.");
            return;
        }

        if (ucOrganizationProperty1.SelectedOrganization == null)
        {
            OkErrorMessage.ShowMessage("سازمان مورد نظر را انتخاب کنید.");
            return;
        }

        // Both bounds stay 0 when the date restriction box is unchecked, and 0 is what
        // GetAllNoAccount receives in that case.
        int tarikhAz = 0;
        int tarikhEla = 0;

        if (ucTarikhAzElaProperty1.chkMahdoodiat.Checked)
        {
            tarikhAz = ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
            tarikhEla = ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();
        }

        BillCostNoVoucherBll billCostNoVoucherBll = new BillCostNoVoucherBll(CurrentUser);
        // The data context is disposed once GetAllNoAccount returns, so the result is stored and
        // bound only after the using block ends.
        using (HesabdariDBDataContext db = GetDb())
        {
            lstBillCostNoVoucherModelViews = billCostNoVoucherBll.GetAllNoAccount(IsCorporate,
                ucFinance_CycleProperty1.SelectedYear.ID, ucOrganizationProperty1.SelectedOrganization.ID, tarikhAz,
                tarikhEla, db);
        }

        ucGridJanusProperty1.DataSource = lstBillCostNoVoucherModelViews;
    }

    /// <summary>
    /// Shared between SearchFuntion, which replaces it, and BtnSelectAll_Click and DoCreate, which
    /// read it; it stays null until the first successful search.
    /// </summary>
    List<BillCostNoVoucherModelView> lstBillCostNoVoucherModelViews;

    private void DoCreate(object sender, EventArgs e)
    {
        // This message covers two cases: no search has run yet, or the last search returned no
        // rows.
        if (lstBillCostNoVoucherModelViews == null || !lstBillCostNoVoucherModelViews.Any())
        {
            OkErrorMessage.ShowMessage("سند هزینه ای با شرایط مورد نظر یافت نشد.");
            return;
        }

        List<BillCostNoVoucherModelView> selectBillCostNoVoucherModelViews = lstBillCostNoVoucherModelViews.Where(x=>x.Selected).ToList();

        if (!selectBillCostNoVoucherModelViews.Any())
        {
            OkErrorMessage.ShowMessage("سند هزینه ای انتخاب نشده است.");
            return;
        }

        // Corporate mode passes only the selected IDs with the ContractCorporate pattern and skips
        // the parameter object built below.
        if (IsCorporate)
        {
            using frmSanadSettings frmVocuherSetting = new frmSanadSettings(MarjaSanad.BillCost, SanadPatternType.ContractCorporate, selectBillCostNoVoucherModelViews.Select(x => x.ID).ToList());

            if (frmVocuherSetting.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // After OK, the query runs again with the current filters, replacing the stored
                // list and the grid data.
                SearchFuntion();
            }

            return;
        }

        // The organization and cycle IDs come from the selectors' current SelectedValue through
        // Types.ToInt, not from the objects used in the search.
        VocuherSettingParams vocuherSettingParams = new VocuherSettingParams
        {
            Marja = MarjaSanad.BillCost,
            PatternType = SanadPatternType.Contract,
            NoeSanad = NoeSanad.SanadHazineh,
            OrgId = ALSARIA.Utility.Types.ToInt(ucOrganizationProperty1.SelectedValue),
            FcId = ALSARIA.Utility.Types.ToInt(ucFinance_CycleProperty1.SelectedValue),
            LstVocuherSettingInfo = new List<VocuherSettingInfo>()
        };

        // Each selected row contributes its ID and its document date, Tarikh.
        foreach (var item in selectBillCostNoVoucherModelViews)
        {
            vocuherSettingParams.LstVocuherSettingInfo.Add(new VocuherSettingInfo
            {
                ID = item.ID,
                Tarikh = item.Tarikh
            });
        }

        using var frmVocuherSettings = new frmVocuherSettings(vocuherSettingParams);

        if (frmVocuherSettings.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            SearchFuntion();
        }
    }

    private void ftcExit(object sender, EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// Escape closes the form with a Cancel result, the same as the Exit button.
    /// </summary>
    private void frmBillCostNoVoucher_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Escape)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
            return;
        }
    }

    /// <summary>
    /// Changing the cycle or organization re-runs the search through the toolbar button, so it
    /// passes the same FormShown and empty-selection checks as a manual search.
    /// </summary>
    private void ucFinance_CycleProperty1_SelectedIndexChanged()
    {
        toolbar.Button(ButtonType.Search).PerformClick();
    }

    private void ucOrganizationProperty1_SelectedIndexChanged()
    {
        toolbar.Button(ButtonType.Search).PerformClick();
    }

    private void frmBillCostNoVoucher_Shown(object sender, EventArgs e)
    {
        toolbar.Button(ButtonType.Search).PerformClick();
    }
}
