/*
 * Lists rows that ConvertGoodsReceptionBll returns for the chosen finance cycle, organization and
 * store (cmbAnbar), narrowed by the group ids checked in ucTitlesForSearch. The user ticks rows
 * and turns them into one StoreDocument, which is opened in frmStoreDocumentReceptionAdd for
 * completion. RefreshDG fills the shared entities list, and the conversion button reads only its
 * Selected rows. Reloads run when the form is shown, on F5, and when any of the three selectors
 * changes. Those change handlers are attached at the end of the constructor, so filling the
 * selectors during setup does not start a reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.EntityView;
using ALSARIA.Entity;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using AnbarView = ALSARIA.Common_BLL.Models.AnbarView;
using ALSARIA.Controls.DataGridViewPersian;
using ALSARIA.Resource;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Controls.MessageForms;
using TypeValidationEvent = ALSARIA.Controls.TypeValidationEvent;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Store.Document;

namespace ALSARIA.Store.Reception
{

    public partial class frmConvertGoodsReception : frmBaseView
    {

        #region Propertise
        /// <summary>
        /// Rows from the last RefreshDG: null before the first load, and an empty list after a
        /// failed one. The conversion button and the select-all handler both read it.
        /// </summary>
        List<ConvertGoodsReceptionView> entities;

        #endregion

        #region Constructor

        public frmConvertGoodsReception()
        {
            InitializeComponent();
            List<ToolbarButton> _Toolbar = new List<ToolbarButton>();
                    
            // Refresh button; the KeyDown handler also routes F5 here through PerformClick.
            _Toolbar.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Shortcut = Keys.F5,
                Click = delegate
                {
                    RefreshDG();
                }
            });
            // Conversion button; the KeyDown handler finds it by the name "btnSettelment" to serve
            // F2, so that name must stay in step.
            _Toolbar.Add(new ToolbarButton()
            {
                Type = ButtonType.AddNew,
                Title = "تبدیل به رسید",
                Name = "btnSettelment",
                Image = Images.Png(ImageType.Work),
                Shortcut = Keys.Control | Keys.F,
                Click = delegate
                {
                    // Stops before any document is built when nothing is loaded or no row is
                    // ticked.
                    if (entities == null || entities.Count == 0)
                    {
                        OkErrorMessage.ShowMessage("کالایی برای تعدیل انتخاب نشده است!");
                        return;
                    }
                    if (entities.Where(a => a.Selected).Count() == 0)
                    {
                        OkErrorMessage.ShowMessage("هیچ کالایی انتخاب نشده است!");
                        return;
                    }
                    // Date and time come from the first selected row unless the selected rows
                    // carry more than one distinct Tarikh. In that case the current Persian date
                    // and time replace both. Example: two rows with the same Tarikh but different
                    // Saat keep the first row's Saat; rows on two dates get the current date and
                    // time.
                    var H = entities.Where(a => a.Selected).ToList()[0];
                    var tarikh = H.Tarikh;
                    var saat = H.Saat;
                    if (entities.Where(a => a.Selected).Select(c => c.Tarikh).Distinct().Count() > 1)
                    {
                        tarikh = PersianNowDate.NowInt();
                        saat = PersianNowDate.NowTimeInt();
                    }

                    StoreDocument s = new StoreDocument();
                    // Header ids are read from the selectors' current values at click time and
                    // converted with ToInt.
                    s.FC_ID = ucFc1.SelectedValue.ToInt();
                    s.Pro_ID_VahedMali = ucOrganizationProperty1.SelectedValue.ToInt();
                    s.Pro_ID_Anbar = cmbAnbar.SelectedValue.ToInt();
                    s.Tarikh = tarikh;
                    s.Saat = saat;
                    s.Mat_ID = 0;
                    s.Dom_ID_RowType = 902;
                    s.StoreDocumentItems = new List<StoreDocumentItem>();
                    // Builds one document item per selected row. Each item carries one reference
                    // whose CGI_ID is the source row's ID, which ties the new line back to that
                    // row.
                    foreach (var item in entities.Where(a => a.Selected))
                    {
                        StoreDocumentItem rd = new StoreDocumentItem();
                        rd.Kal_ID = item.Kal_ID;
                        rd.Quantity = item.Quantity;
                        rd.Price = item.Price;
                        rd.Pro_ID_Unit = item.Pro_ID_Unit;
                        rd.Dom_ID_Restoration = item.Dom_ID_RestorationCode;
                        rd.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                        rd.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID
                        {
                            CGI_ID = item.ID
                        });
                        s.StoreDocumentItems.Add(rd);
                    }
                    // The list is reloaded only when the dialog returns OK; the dialog is disposed
                    // either way.
                    frmStoreDocumentReceptionAdd frm = new frmStoreDocumentReceptionAdd(false, StoreReceiptType.Settelment);
                    frm.MyObject = s;
                    if(frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        RefreshDG();
                    }
                    frm.Dispose();
                }
            });
            ucToolbarProperty1.Init(_Toolbar);

            ucGridJanusProperty1.DG.DoubleClick += new EventHandler(UcGridJanusProperty1_DoubleClick);
            // Grid columns are set up from InitGrid before any data is bound.
            ucGridJanusProperty1.Initialize(new ConvertGoodsReceptionBll(CurrentUser).InitGrid());
            ucGridJanusProperty1.btnSelectAll.Click += new EventHandler(BtnSelectAll_Click);

            ucFc1.Initialize();
            ucOrganizationProperty1.Initialize();
            // One database context serves both the store list and the group list.
            using (var db = GetDb())
            {
                List<AnbarView> anbarViews = new AnbarBll(CurrentUser).GetAll(db);
                anbarViews = new List<AnbarView>();
                cmbAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                cmbAnbar.ValueMember = "ID";
                cmbAnbar.DisplayMember = "Title";

                var kalas = new GroohKalaBll(CurrentUser).GetAllView(db);
                var kalaSearch = new List<SearchView>();
                // Each group becomes a search entry titled "Code-Title" and starts out checked.
                foreach (var item1 in kalas)
                {
                    kalaSearch.Add(new SearchView
                    {
                        ID = item1.ID,
                        Selected = true,
                        Title = item1.Code.ToString() + "-" + item1.Title,
                    });
                }
                ucTitlesForSearch.Initialize(kalaSearch, "ID", "Title", "__زیر گروه");
            }
            // Runs after the list is filled and before the Shown handler triggers the first
            // refresh.
            ucTitlesForSearch.btnSelect.PerformClick();
            Shown += new EventHandler(frmBaseRuleView_Shown);
            // Attached after the selectors are initialised, so their initial values do not trigger
            // reloads.
            ucFc1.SelectedIndexChanged += new UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(ucFc1_SelectedIndexChanged);
            ucOrganizationProperty1.SelectedIndexChanged += new UserControls.ucOrganizationProperty.delSelectedIndexChanged(ucOrganizationProperty1_SelectedIndexChanged);
            cmbAnbar.SelectedValueChanged += new EventHandler(CmbAnbar_SelectedValueChanged);
        }
        #endregion 

        #region Event Handlers

        private void UcGridJanusProperty1_DoubleClick(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;
            if (ForSearch)
            {
                return;
            }
        }



        private void frmBaseRuleView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        #endregion

        #region Method
        /// <summary>
        /// Checks cycle, organization and store in that order; the first one missing shows a
        /// message and returns before the grid is touched.
        /// </summary>
        public override void RefreshDG()
        {
            if (ucFc1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(Language.GetMessage(forms.frmFinance_Cycle.ToString(), "10"));
                return;
            }
            if (ucOrganizationProperty1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("شرکت تعیین نشده است!");
                return;
            }
            if (cmbAnbar.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("فروشگاه برگشت تعیین نشده است!");
                return;
            }
            // The grid is cleared before the query, so a failed load shows an empty grid rather
            // than the previous rows.
            ucGridJanusProperty1.DataSource = null;
            var kalai = ucTitlesForSearch.CheckedItemsInt;
            ConvertGoodsReceptionBll service = new ConvertGoodsReceptionBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    entities = service.GetListView(ucFc1.SelectedValue.ToInt(), ucOrganizationProperty1.SelectedValue.ToInt(), cmbAnbar.SelectedValue.ToInt(), kalai, db);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the query leaves entities null; the check below turns it into
                // an empty list for binding.
                entities = null;
                OkErrorMessage.ShowMessage(ex);
            }
            if (entities == null)
                entities = new List<ConvertGoodsReceptionView>();
            // A new list is bound, and the rows are then grouped by the column name Language
            // returns for "NotShow".
            ucGridJanusProperty1.DataSource = entities.ToList();
            ucGridJanusProperty1.ClearGroup();
            ucGridJanusProperty1.AddGroup(Language.GetGridFieldName("NotShow"));
        }




        public override void CheckMahdoodiat()
        {

        }

        /// <summary>
        /// F2 runs the conversion button, F5 the refresh button and Escape closes the form. F3,
        /// Delete and Enter take no action here.
        /// </summary>
        private void frmStoreReceiptInputs_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarProperty1.Button("btnSettelment").PerformClick();
                    break;

                case Keys.F3:
                    break;

                case Keys.Delete:
                    break;

                case Keys.F5:
                    ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    if (ucGridJanusProperty1.Focused)
                    {
                        if (ForSearch)
                        {
                            return;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets Selected on every data row the grid returns to the state of the select-all
        /// checkbox. It then binds entities as a new list so the grid redraws.
        /// </summary>
        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.DataSource == null)
                return;
            List<ConvertGoodsReceptionView> allItems = ucGridJanusProperty1.GetDataRows<ConvertGoodsReceptionView>();
            foreach (var item1 in allItems)
            {
                item1.Selected = ucGridJanusProperty1.btnSelectAll.Checked;
            }
            ucGridJanusProperty1.DataSource = entities.ToList();
        }
        /// <summary>
        /// Every reload trigger clicks the toolbar's refresh button, so each path goes through
        /// RefreshDG and its selector checks.
        /// </summary>
        private void frmBaseRuleView_Shown(object s, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }
        private void ucFc1_SelectedIndexChanged()
        {
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }
        private void ucOrganizationProperty1_SelectedIndexChanged()
        {
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }

        private void CmbAnbar_SelectedValueChanged(object sender, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }
        #endregion
        
    }
}
