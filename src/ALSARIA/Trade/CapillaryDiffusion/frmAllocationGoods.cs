/*
 * Shows a list of records on the left and, on the right, the goods linked to the current left
 * row's Taf_ID. Load fills the left grid, and Shown then fills the right grid, because
 * RefresgDgKala does nothing until FormShown is true. The Add button (goods picked in
 * frmSearchKalaAdvance) and the Select button (checked rows in the right grid) both pass an ID
 * list to Save. Save writes the list for the current left row, and the right grid reloads only if
 * Save succeeds.
 */
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.TafsiliPack_BLL;
using ALSARIA.Trade.CapillaryDiffusion_BLL;
using ALSARIA.Trade.CapillaryDiffusion_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.UserControls.Forms;
using ALSARIA.Utility;

namespace ALSARIA.Trade.CapillaryDiffusion;

public partial class frmAllocationGoods : frmBaseView
{
    public frmAllocationGoods()
    {
        InitializeComponent();
        // The left grid shows only Title; Taf_ID is read from its current row later, by Save and
        // RefresgDgKala.
        var colSettings = new List<IntializeGrid>();
        colSettings.Add(new IntializeGrid
        {
            Width = 100,
            NameEnglishCol = "Title",
            NameFarsiCol = "کد *",
        });
        ucGridJanusProperty1.Initialize(colSettings);
        // The right grid starts with an editable checkbox column, the only column marked CanEdit.
        colSettings = new List<IntializeGrid>();
        colSettings.Add(new IntializeGrid
        {
            Width = 100,
            NameEnglishCol = "IsSelectedCol",
            NameFarsiCol = " ",
            CanEdit = true,
            ColumnType = JanusColumnType.CheckBox
        });
        colSettings.Add(new IntializeGrid
        {
            Width = 100,
            NameEnglishCol = "CodeStr",
            NameFarsiCol = "کد کالا",
        });

        colSettings.Add(new IntializeGrid
        {
            Width = 100,
            NameEnglishCol = "Title",
            NameFarsiCol = "نام کالا",
        });
        colSettings.Add(new IntializeGrid
        {
            Width = 100,
            NameEnglishCol = "FactorSaleOnDepreciationRate",
            NameFarsiCol = "قیمت فروش مساقطعی",
        });
        colSettings.Add(new IntializeGrid
        {
            Width = 100,
            NameEnglishCol = "FactorSaleRate",
            NameFarsiCol = "قیمت فروش",
        });
        ucGridJanusProperty2.Initialize(colSettings);
        // The grid's select-all box is routed here so that the check state is copied onto the
        // bound rows.
        ucGridJanusProperty2.CheckAllChanged += UcGridJanusProperty2OnCheckAllChanged;

        // Titles are set after Init, once the buttons exist on the toolbar.
        var ucToolbarButtons = new List<ToolbarButton>();
        ucToolbarButtons.Add(new ToolbarButton
        {
            Type = ButtonType.Add,
            Click = BtnAdd
        });
        ucToolbarButtons.Add(new ToolbarButton
        {
            Type = ButtonType.Select,
            Click = BtnSelect
        });
        ucToolbarProperty1.Init(ucToolbarButtons);
        ucToolbarProperty1.SetTitle(ButtonType.Add, "افزودن");
        ucToolbarProperty1.SetTitle(ButtonType.Select, "تخصیص");
    }

    private void UcGridJanusProperty2OnCheckAllChanged()
    {
        if (ucGridJanusProperty2.DataSource == null) return;
        var lst = ucGridJanusProperty2.GetDataRows<AllocationGoodsView>();
        foreach (var item in lst)
        {
            // Every bound row copies the select-all state; UpdateData and Refresh then make the
            // grid show the new values.
            item.Selected = ucGridJanusProperty2.btnSelectAll.Checked;
        }

        ucGridJanusProperty2.DG.UpdateData();
        ucGridJanusProperty2.DG.Refresh();
    }

    private void BtnSelect(object? sender, EventArgs e)
    {
        if (ucGridJanusProperty2.DataSource == null) return;
        // The cast expects the List that RefresgDgKala bound; any other DataSource type would
        // throw here.
        var lst = (List<AllocationGoodsView>)ucGridJanusProperty2.DataSource;
        if (!lst.Any(a => a.Selected))
        {
            OkErrorMessage.ShowMessage("کالایی انتخاب نشده است");
            return;
        }

        if (YesNoMessage.ShowMessage() != DialogResult.Yes)
            return;
        // Only the checked rows' IDs go to Save. For example, with rows 3 and 7 checked, Save
        // receives [3, 7].
        var lst2 = lst.Where(a => a.Selected).Select(b => b.ID).ToList();
        if (Save(lst2))
        {
            RefresgDgKala();
        }
    }

    private void BtnAdd(object? a, EventArgs e)
    {
        using var f = new frmSearchKalaAdvance(true);
        if (f.ShowDialog() != DialogResult.OK) return;

        if (Save(f.lstSelectedID))
        {
            RefresgDgKala();
        }
    }

    /// <summary>
    /// The IDs are joined into one string, so [3, 7, 12] is stored as "3,7,12". The string is saved
    /// as a single TafsiliProperty for the left grid's current Taf_ID. A failure rolls back the
    /// transaction, shows the error and returns false, so callers skip the refresh.
    /// </summary>
    private bool Save(List<int> lSelectedId)
    {
        var bllTafProperty = new TafsiliPropertyBll(CurrentUser);
        var item = new TafsiliProperty
        {
            Taf_ID = ucGridJanusProperty1.GetCurrentCode("Taf_ID").ToLong(),
            Dom_ID = 1956,
            Value = string.Join(",", lSelectedId)
        };
        using var db = GetDb();
        // The transaction is tied to db, so the Save call must receive this same context.
        var transaction = db.Database.BeginTransaction();
        try
        {
            bllTafProperty.Save(item, db);
            transaction.Commit();
            return true;
        }
        catch (Exception ex)
        {
            transaction.Rollback();
            OkErrorMessage.ShowMessage(ex);
            return false;
        }

    }

    public void RefresgDgVisitor()
    {
        using var cnn = GetCnn();
        try
        {
            var lst = new AllocationGoodsBll(CurrentUser).GetListVisitors(cnn);
                ucGridJanusProperty1.DataSource = lst;
        }
        catch (Exception ex)
        {
            // On failure the grid is cleared, so it never shows data left over from an earlier
            // load.
            ucGridJanusProperty1.DataSource = null;
            OkErrorMessage.ShowMessage(ex);
        }
    }

    public void RefresgDgKala()
    {
        // This guard makes a call during Load do nothing; the first real load comes from the Shown
        // handler.
        if (!FormShown) return;
        var lTafsiliID = ucGridJanusProperty1.GetCurrentCode("Taf_ID").ToLong();
        using var cnn = GetCnn();
        try
        {
            var lstAllGoods = new AllocationGoodsBll(CurrentUser).GetListVisitorGoods(lTafsiliID, cnn);
            ucGridJanusProperty2.DataSource = lstAllGoods;
        }
        catch (Exception ex)
        {
            ucGridJanusProperty2.DataSource = null;
            OkErrorMessage.ShowMessage(ex);
        }
    }

    /// <summary>
    /// Runs after Load has filled the left grid, so a current Taf_ID is available.
    /// </summary>
    private void frmAllocationGoods_Shown(object? sender, EventArgs e)
    {
        RefresgDgKala();
    }

    private void frmAllocationGoods_Load(object sender, EventArgs e)
    {
        RefresgDgVisitor();
    }
}
