/*
 * Lists production rows filtered by the chosen finance cycle, organization, Anbar and checked
 * group items, and turns the rows the user selects into a prefilled store document. RefreshDG
 * fills the shared _ListProductionWasteReceptionView through
 * ProductionWasteReceptionBll.GetListView and binds a copy of it to the grid. Select-all and the
 * Select button both work on that same field. The first load runs when the form is shown, and a
 * change of cycle, organization or Anbar reloads through the toolbar's Refresh button.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Store.Document;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using AnbarView = ALSARIA.Common_BLL.Models.AnbarView;
using Shortcut = System.Windows.Forms.Shortcut;

namespace ALSARIA.Store.Reception
{
  public partial class frmProductionWasteReception : Controls.frmBaseView
  {
    /// <summary>
    /// Rows from the last RefreshDG. It is null until the first load and is replaced by an empty
    /// list when a load fails. The grid is always bound to a new list built from it, and
    /// btnJoinClick reads the Selected flags from it.
    /// </summary>
    private List<ProductionWasteReceptionView> _ListProductionWasteReceptionView;

    #region Constructor

    public frmProductionWasteReception()
    {
      InitializeComponent();

      #region Initialize Toolbar Properties

      // The custom button is named "Select" so that the F2 key handler can look it up by that
      // name.
      ucToolbarProperty.Init(new List<ToolbarButton>
      {
        // start - settings for common buttons
        new ToolbarButton {Type = ButtonType.Refresh, Shortcut = Shortcut.CtrlR, Click = ucToolbarProperty_btnRefreshClick},
        // end - settings for common buttons

        // start - settings for custom buttons
        new ToolbarButton {Type = ButtonType.Select, Title = "ایجاد حواله انبار", Name = "Select", Image = Resource.Images.Png(Resource.ImageType.Export), 
          Shortcut = Shortcut.F2, Click = ucToolbarProperty_btnJoinClick},
        // end - settings for custom buttons
      }, true, "");

      #endregion

      #region Initialize ucGridJanusProperty

      ucGridJanusProperty.DG.DoubleClick += ucGridJanusProperty_btnAddClick;

      // The grid's columns come from the business layer before any data is bound.
      ucGridJanusProperty.Initialize(new ProductionWasteReceptionBll(CurrentUser).InitGrid());

      ucGridJanusProperty.btnSelectAll.Click += ucGridJanusProperty_btnSelectAll;

      #endregion

      #region Initialize Finance Cycle & Organization

      ucFinance_CycleProperty.Initialize();
      ucOrganizationProperty.Initialize();

      #endregion

      // The refresh handlers are attached only after this block, so filling these controls does
      // not start a load while the filters are still half set.
      using (var db = GetDb())
      {
        #region Initialize Anbar

        var listAnbarView = new AnbarBll(CurrentUser).GetAll(db);
        listAnbarView = new List<AnbarView>();
        // ValueMember "ID" is the value that RefreshDG and the new document read back through
        // Types.ToInt.
        cmbAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(db);
        cmbAnbar.ValueMember = "ID";
        cmbAnbar.DisplayMember = "Title";

        #endregion

        #region Initialize txtbtngroupTitleSearch

        var listgroupCalaView = new GroohKalaBll(CurrentUser).GetAllView(db);

        var otherPropertyView = new List<SearchView>();

        foreach (var item in listgroupCalaView)
        {
          // Every group starts checked, titled "code - title", so the first load covers all
          // groups.
          otherPropertyView.Add(new SearchView
          {
            ID = item.ID,
            Selected = true,
            Title = item.Code + " - " + item.Title
          });
        }

        txtbtngroupTitleSearch.Initialize(otherPropertyView, "ID", "Title", "انتخاب گروه كالا");

        #endregion
      }

      txtbtngroupTitleSearch.btnSelect.PerformClick();

      // The first load goes through the Refresh button, so it takes the same path as Ctrl+R and
      // F5.
      Shown += (s, a) => ucToolbarProperty.Button(ButtonType.Refresh).PerformClick();

      ucFinance_CycleProperty.SelectedIndexChanged += () => ucToolbarProperty.Button(ButtonType.Refresh).PerformClick();
      ucOrganizationProperty.SelectedIndexChanged += () => ucToolbarProperty.Button(ButtonType.Refresh).PerformClick();
      cmbAnbar.SelectedValueChanged += (s, a) => ucToolbarProperty.Button(ButtonType.Refresh).PerformClick();
    }

    #endregion

    #region Events

    private void ucGridJanusProperty_btnAddClick(object a, EventArgs c)
    {
      if (ucGridJanusProperty.CurrentRow() == null) return;

      if (ForSearch)
      {
      }
    }

    private void ProductionWasteReception_Load(object a, EventArgs c)
    {
      CheckMahdoodiat();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Checks cycle, organization and Anbar in that order and stops at the first missing one with a
    /// message, leaving the grid untouched. For example, if both cycle and organization are empty,
    /// only the cycle message appears.
    /// </summary>
    public override void RefreshDG()
    {
      if (ucFinance_CycleProperty.SelectedValue == null)
      {
        OkErrorMessage.ShowMessage("لطفا دوره جاری را انتخاب نمائید.");
        return;
      }
      if (ucOrganizationProperty.SelectedValue == null)
      {
        OkErrorMessage.ShowMessage("لطفا واحد مالی را انتخاب نمائید.");
        return;
      }
      if (cmbAnbar.SelectedValue == null)
      {
        OkErrorMessage.ShowMessage("لطفا انبار را انتخاب نمائید.");
        return;
      }

      // The grid is cleared before loading, so a failed load shows an empty grid instead of old
      // rows.
      ucGridJanusProperty.DataSource = null;

      var selectedGroupKala = txtbtngroupTitleSearch.CheckedItemsInt;

      var db4 = new ProductionWasteReceptionBll(CurrentUser);

      try
      {
        using (var db = GetDb())
        {
          _ListProductionWasteReceptionView = db4.GetListView(
          fcId: Types.ToInt(ucFinance_CycleProperty.SelectedValue),
          OrgId: Types.ToInt(ucOrganizationProperty.SelectedValue),
          proIdAnbar: Types.ToInt(cmbAnbar.SelectedValue),
          lstGroups: selectedGroupKala,
          db: db);

        }
      }
      catch (Exception exp)
      {
        _ListProductionWasteReceptionView = null;
        OkErrorMessage.ShowMessage(exp);
      }

      // A null result or a caught exception leaves an empty list, so the Select button then
      // reports that there is nothing to choose.
      if (_ListProductionWasteReceptionView == null)
      {
        _ListProductionWasteReceptionView = new List<ProductionWasteReceptionView>();
      }

      ucGridJanusProperty.DataSource = _ListProductionWasteReceptionView.ToList();
      ucGridJanusProperty.ClearGroup();
      // Rows are shown grouped by KalaTitle after each load.
      ucGridJanusProperty.AddGroup("KalaTitle");

    }

    public override void CheckMahdoodiat()
    {
    }

    private void ucToolbarProperty_btnRefreshClick(object a, EventArgs c)
    {
      RefreshDG();
    }

    /// <summary>
    /// F2 and F5 press the toolbar buttons, so keys and clicks run the same handlers.
    /// </summary>
    private void frmProductionWasteReception_KeyDown(object a, KeyEventArgs c)
    {
      switch (c.KeyCode)
      {
        case Keys.F2:
          ucToolbarProperty.Button("Select").PerformClick();
          break;

        case Keys.F3:
          break;

        case Keys.F5:
          ucToolbarProperty.Button(ButtonType.Refresh).PerformClick();
          break;

        case Keys.Escape:
          Close();
          break;

        case Keys.Enter:
          if (ucGridJanusProperty.Focused)
          {
            if (ForSearch)
            {
            }
          }
          break;
      }
    }

    /// <summary>
    /// Builds one document from all selected rows. Its date and time come from the first selected
    /// row when every selected row has the same Tarikh. Otherwise it uses the current Persian date
    /// and time. Only Tarikh is compared, so rows that share a date but differ in Saat keep the
    /// first row's time.
    /// </summary>
    private void ucToolbarProperty_btnJoinClick(object sender, EventArgs e)
    {
      if (_ListProductionWasteReceptionView == null || _ListProductionWasteReceptionView.Count == 0)
      {
        OkErrorMessage.ShowMessage("موردی جهت انتخاب وجود ندارد.");
        return;
      }

      if (_ListProductionWasteReceptionView.Where(a => a.Selected).Count() == 0)
      {
        OkErrorMessage.ShowMessage("هیچ موردی به عنوان ضایعات تولید انتخاب نشده است .");
        return;
      }

      var firstItem = _ListProductionWasteReceptionView.Where(a => a.Selected).ToList()[0];

      var date = firstItem.Tarikh;
      var houre = firstItem.Saat;

      // For example, selected rows dated A, A keep A and that row's Saat, while rows dated A, B
      // switch to now.
      if (_ListProductionWasteReceptionView.Where(a => a.Selected).Select(a => a.Tarikh).Distinct().Count() > 1)
      {
        date = PersianNowDate.NowInt();
        houre = PersianNowDate.NowTimeInt();
      }

      // The header takes its cycle, organization and Anbar from the current filters, which match
      // the loaded rows because any change to them reloads the grid.
      var storeDocument = new StoreDocument()
      {
        FC_ID = Types.ToInt(ucFinance_CycleProperty.SelectedValue),
        Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty.SelectedValue),
        Pro_ID_Anbar = Types.ToInt(cmbAnbar.SelectedValue),
        Tarikh = date,
        Saat = houre,
        Mat_ID = 0,
        Dom_ID_RowType = 902,
      };

      storeDocument.StoreDocumentItems = new List<StoreDocumentItem>();

      foreach (var itemSled in _ListProductionWasteReceptionView.Where(a => a.Selected))
      {
        // Each selected row becomes one item with its own quantity, price, unit and restoration
        // code.
        var storeDocumentItem = new StoreDocumentItem
        {
          Kal_ID = itemSled.Kal_ID,
          Quantity = itemSled.Quantity,
          Price = itemSled.Price,
          Pro_ID_Unit = itemSled.Pro_ID_Unit,
          Dom_ID_Restoration = itemSled.Dom_ID_RestorationCode,
        };

        storeDocumentItem.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();

        // The row's ID is stored as ProductDetail_ID, which links the item back to the row it came
        // from.
        storeDocumentItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID()
        {
          ProductDetail_ID = itemSled.ID
        });

        storeDocument.StoreDocumentItems.Add(storeDocumentItem);
      }

      using (var frmStoreDocumentReceptionAdd = new Document.frmStoreDocumentReceptionAdd(
        false,
        StoreReceiptType.BargashtkolKarkhane
        ))
      {
        frmStoreDocumentReceptionAdd.MyObject = storeDocument;
        // The list is reloaded only when the dialog returns OK. A cancel leaves the rows and their
        // selection as they were.
        if (frmStoreDocumentReceptionAdd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          RefreshDG();
        }
      }
    }

    /// <summary>
    /// Sets Selected on each row that GetDataRows returns to the checkbox state, then rebinds the
    /// grid from the field so that the new flags are drawn.
    /// </summary>
    private void ucGridJanusProperty_btnSelectAll(object a, EventArgs c)
    {
      if (ucGridJanusProperty.DataSource == null) return;

      var grdData = ucGridJanusProperty.GetDataRows<ProductionWasteReceptionView>();

      foreach (var x in grdData)
      {
        x.Selected = ucGridJanusProperty.btnSelectAll.Checked;
      }

      ucGridJanusProperty.DataSource = _ListProductionWasteReceptionView.ToList();
    }

    #endregion
  }
}
