/*
 * Shows an item kardex report. The constructor sets up the toolbar, grid and selectors, then
 * applies any preset filters it was given. Load runs a refresh when a goods item is already
 * chosen. RefreshDG checks four filters, fetches rows through GoodsKardexReportBll inside a
 * short-lived data context, binds them, and then fills the grid's total row. _Grd holds the last
 * fetched rows and is shared by RefreshDG and RefreshTotalRow.
 */
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Store.Report_BLL.Official;
using ALSARIA.Store.Report_BLL.Models.Official;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using Janus.Windows.GridEX;
using ALSARIA.Utility;

namespace ALSARIA.Store.Report.Official;

public partial class frmGoodsKardexReport : ALSARIA.Controls.frmBaseView
{
    /// <summary>
    /// Holds the result of the last RefreshDG; once a fetch has run it is never null, and it is
    /// empty after a failure.
    /// </summary>
    private List<StoreKardexReportView> _Grd;

    /// <summary>
    /// Passes zeros, which every preset check below treats as not given, so the date defaults to
    /// today.
    /// </summary>
    public frmGoodsKardexReport()
        : this(0, 0, 0, 0)
    {
    }
    public frmGoodsKardexReport(int fcId, int kalId, int domIdResoration, int toDate)
    {

        // Must run first, because every step below uses controls it creates.
        InitializeComponent();

        List<ToolbarButton> lst = new List<ToolbarButton>();
        // Both buttons end in RefreshDG or BtnPrint_Click; the shortcut text is handed to the
        // toolbar.
        lst.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = "F5", Click = BtnRefresh_Click });
        lst.Add(new ToolbarButton() { Type = ButtonType.Print, Shortcut = "P", Click = BtnPrint_Click });

        pnlBtns.Init(lst, true, "");

        // The columns come from InitGrid, and RefreshTotalRow expects the keys SumDebit,
        // SumCredit, Final and AvgPrice among them.
        ucGridSelect_Main1.Initialize(new GoodsKardexReportBll(CurrentUser).InitGrid());
        ucFinance_Cycle1.Initialize();
        ucKalaProperty1.Init();

        if (fcId > 0)
        {
            ucFinance_Cycle1.SelectedValue = fcId;
        }
        if (kalId > 0)
        {
            ucKalaProperty1.SetKala(kalId);
        }
        if (domIdResoration > 0)
        {
            ucKalaProperty1.Restoration_ID = domIdResoration;
        }
        if (toDate > 0)
        {
            ucDate1.SetIntegerDate(toDate);
        }
        else
        {
            // With no preset date, today's Persian date in integer form is used.
            ucDate1.SetIntegerDate(PersianNowDate.NowInt());
        }
    }

    private void frmStoresReceiveList_Load(object sender, EventArgs e)
    {
        CheckMahdoodiat();
        // Refreshes automatically only when the constructor has preset a goods item, and it goes
        // through the button so that RefreshDG's checks still apply.
        if (ucKalaProperty1.MyKala != null)
        {
            pnlBtns.Button(ButtonType.Refresh).PerformClick();
        }
    }

    #region متود ها
    public override void RefreshDG()
    {
        // Each failed check shows a message and returns before the grid is cleared, so the
        // previous rows stay on screen.
        if (Types.ToInt(ucFinance_Cycle1.SelectedValue) <= 0)
        {
            OkErrorMessage.ShowMessage("سال مالی مشخص نشده است");
            return;
        }
        if (ucKalaProperty1.MyKala == null)
        {
            OkErrorMessage.ShowMessage("کالا مشخص نشده است");
            return;
        }
        if (ucKalaProperty1.Restoration_ID <= 0)
        {
            OkErrorMessage.ShowMessage("انبار مشخص نشده است");
            return;
        }
        if (!ucDate1.IsValidDate())
        {
            OkErrorMessage.ShowMessage("تاریخ به درستی وارد نشده است");
            return;
        }

        // Cleared before fetching so that old rows don't stay visible while the new list is
        // loaded.
        ucGridSelect_Main1.DataSource = null;
        GoodsKardexReportBll bll = new GoodsKardexReportBll(CurrentUser);
        try
        {
            // The context lives only for the GetListView call.
            using (HesabdariDBDataContext db = GetDb())
            {
                _Grd = bll.GetListView(Types.ToInt(ucFinance_Cycle1.SelectedValue), ucKalaProperty1.MyKala.ID, ucKalaProperty1.Restoration_ID, ucDate1.GetIntegerDate(), db);
            }
        }
        catch (Exception ex)
        {
            // After an error the grid is bound to an empty list rather than left empty of a
            // source.
            OkErrorMessage.ShowMessage(ex);
            _Grd = null;
        }
        if (_Grd == null)
        {
            _Grd = new List<StoreKardexReportView>();
        }
        // ToList binds a new list, so the grid does not hold _Grd itself.
        ucGridSelect_Main1.DataSource = _Grd.ToList();

        // Must follow binding, because the total row is built from the bound rows.
        RefreshTotalRow();
    }

    void RefreshTotalRow()
    {
        // With no rows, the total row is left as the grid computed it.
        if (_Grd == null || !_Grd.Any())
        {
            return;
        }
        GridEXRow GRW = ucGridSelect_Main1.DG.GetTotalRow();
        if (GRW != null)
        {
            decimal deb = Types.ToDecimal(GRW.Cells["SumDebit"].Value.ToString());
            decimal crd = Types.ToDecimal(GRW.Cells["SumCredit"].Value.ToString());

            // For example, a debit of 500 and a credit of 200 give a Final of 300.
            decimal final = deb - crd;
            GRW.Cells["Final"].Text = Types.ToString(final, true);

            // Takes the PriceAvg of the last row with a positive value in list order; for example,
            // rows of 100, 120 and 0 give 120.
            var lst = _Grd.Where(r => r.PriceAvg > 0).ToList();
            if (lst.Any())
            {
                decimal avg = lst[lst.Count - 1].PriceAvg;
                GRW.Cells["AvgPrice"].Text = Types.ToString(avg, true);
            }
        }
    }

    public override void CheckMahdoodiat()
    {
    }
    #endregion

    #region رویداد ها

    /// <summary>
    /// Only Ctrl+P, F5 and Escape act here; plain P and the other listed keys do nothing.
    /// </summary>
    private void frmBase_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.F2: break;
            case Keys.F3: break;
            case Keys.Delete: break;
            case Keys.F8: break;
            case Keys.P:
                if (e.Control)
                {
                    pnlBtns.Button(ButtonType.Print).PerformClick();
                }

                break;
            case Keys.R:
                break;
            case Keys.E:
                break;
            case Keys.F5:
                pnlBtns.Button(ButtonType.Refresh).PerformClick();
                break;
            case Keys.Escape:
                // Cancel is set before closing, so a caller of ShowDialog receives Cancel.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                break;
            case Keys.Enter:
                break;
            case Keys.C:
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// This is the same path that F5 and the automatic refresh on Load take.
    /// </summary>
    private void BtnRefresh_Click(object sender, EventArgs e)
    {
        RefreshDG();
    }

    private void BtnPrint_Click(object sender, EventArgs e)
    {

    }


    #endregion

}
