/*
 * Lists the goods consumed while preparing production and turns the rows the user picks into a
 * prefilled warehouse issue document. The constructor fills the year, organization, warehouse and
 * goods-group filters, then attaches the change handlers. The Shown event and every later filter
 * change click the refresh toolbar button, which runs RefreshDG. RefreshDG reloads _list from the
 * data layer and binds it to the grid. btnUsed_Click reads the Selected flags from _list, builds a
 * StoreDocument and opens the add form, reloading after a successful save.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Resource;
using ALSARIA.Store.Document;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Enums;

namespace ALSARIA.Store.Draft
{
    public partial class frmUsedGoodsOfProductDraft : frmBaseView
    {  
        #region [- Fields -]

        /// <summary>
        /// Rows from the last load; null until the first RefreshDG, which replaces it with an empty
        /// list when nothing comes back. btnUsed_Click builds the document only from rows in here
        /// whose Selected is true.
        /// </summary>
        private List<UsedGoodsOfProductDraftView> _list = null;

        #endregion      

        #region [- Constructor -]
        public frmUsedGoodsOfProductDraft()
        {
            InitializeComponent();

            // The refresh button is the single entry point for reloading, so the Shown and
            // filter-change handlers below click it instead of calling RefreshDG directly.
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.RefreshOrder, Shortcut = Keys.F3, Click = new Action<object, EventArgs>(btnRefreshOrder_Click) });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.ListItem, Title = "عملیّات", Name = "btnSubmit", Image = Resource.Images.Png(ImageType.View), Shortcut = Keys.F3, Click = new Action<object, EventArgs>(btnUsed_Click) });
            this.ucToolbar.Init(toolbarButtons, true);

            (this.dgUsedGoods.DG).DoubleClick += dgReception_DoubleClick;
            // The grid's columns come from the business layer's InitGrid definition, so column
            // changes belong there rather than in this form.
            this.dgUsedGoods.Initialize(new UsedGoodsOfProductDraftBll(CurrentUser).InitGrid());
            this.dgUsedGoods.btnSelectAll.Click += btnSelectAll_Click;
            this.ucFinanceCycle.Initialize();
            this.ucOrganization.Initialize();
            using (HesabdariDBDataContext db = GetDb())
            {
                List<Common_BLL.Models.AnbarView> list = new AnbarBll(CurrentUser).GetAll(db);
                list = new List<Common_BLL.Models.AnbarView>();
                this.cmbAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                this.cmbAnbar.ValueMember = ("ID");
                this.cmbAnbar.DisplayMember = ("Title");
                List<OtherProperty> list2 = new GroohKalaBll(CurrentUser).GetAllView(db);
                List<SearchView> searches = new List<SearchView>();
                // Every goods group starts with Selected true, so the first load covers all groups
                // until the user narrows the list.
                foreach (var item in list2)
                {
                    searches.Add(new SearchView() { ID = item.ID, Selected = true, Title = item.Code.ToString() + " - " + item.Title });
                }
                this.lstGoodsGroups.Initialize<SearchView>(searches, "ID", "Title", "لیست گروه های کالایی");
            }
            this.lstGoodsGroups.btnSelect.PerformClick();
            // Handlers are attached only after the filters and combo data source are set, because
            // assigning cmbAnbar.DataSource raises SelectedValueChanged and would otherwise start
            // a reload while the form is still being built.
            Shown += Form1_Shown;
            this.ucFinanceCycle.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(ucFinanceCycle_SelectedIndexChanged);
            this.ucOrganization.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(ucOrganization_SelectedIndexChanged);
            this.cmbAnbar.SelectedValueChanged += cmbAnbar_SelectedValueChanged;
        }
        #endregion

        #region [- Methods -]
        void dgReception_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgUsedGoods.CurrentRow() == null)
                return;
            if (!ForSearch)
            {
            }
            else
            {
            }
        }
        void frmInboundAndOutbound_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        public override void RefreshDG()
        {
            // All three filters are required and are checked in order, so only the first missing
            // one is reported and nothing is queried.
            if (this.ucFinanceCycle.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("مشخص نصودن سال موردنظر جهت نمایش اطلاعات الزامیست");
                return;
            }
            else if (this.ucOrganization.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("مشخص نصودن شرکت موردنظر جهت نمایش اطلاعات الزامیست");
                return;
            }
            else if (this.cmbAnbar.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("مشخص نصودن انبار موردنظر جهت نمایش اطلاعات الزامیست");
                return;
            }

            // The grid is unbound first so it never shows rows for the old filters while the new
            // ones load.
            dgUsedGoods.DataSource = null;
            // The checked goods-group IDs are passed to GetListView together with the year,
            // organization and warehouse IDs.
            List<int> GKala_IDs = lstGoodsGroups.CheckedItemsInt;


            UsedGoodsOfProductDraftBll maliBLL = new UsedGoodsOfProductDraftBll(this.CurrentUser);
            try
            {
                using (SqlConnection connection = GetCnn())
                {
                    this._list = maliBLL.GetListView(Types.ToInt(ucFinanceCycle.SelectedValue), Types.ToInt(ucOrganization.SelectedValue), Types.ToInt(cmbAnbar.SelectedValue), GKala_IDs, connection);
                }
            }
            catch (Exception ex)
            {
                this._list = null;
                OkErrorMessage.ShowMessage(ex);
            }

            if (this._list == null)
                this._list = new List<UsedGoodsOfProductDraftView>();

            dgUsedGoods.DataSource = this._list.ToList();

            //پاک اطلاعات قبل از درج اطلاعات جدید
            dgUsedGoods.ClearGroup();


            //گروه بندی
            dgUsedGoods.AddGroup("Dom_ID_RowTypeTitleDesc");
        }
        public override void CheckMahdoodiat()
        {

        }
        private void frmInboundAndOutbound_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.F2:
                    // F2 reaches the operations button by its name, "btnSubmit", so renaming that
                    // toolbar button in the constructor breaks this shortcut.
                    ucToolbar.Button("btnSubmit").PerformClick();
                    break;
                case Keys.F3:
                case Keys.Delete:
                    break;
                case Keys.F5:
                    ucToolbar.Button(ButtonType.RefreshOrder).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    if (this.dgUsedGoods.Focused)
                    {

                        if (!ForSearch)
                        {
                        }
                        else
                        {
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        private void btnRefreshOrder_Click(object sender, EventArgs e)
        {

            RefreshDG();
        }
        private void btnUsed_Click(object sender, EventArgs e)
        {
            if (this._list == null || this._list.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ کالایی موردنظر نیست");
                return;
            }
            // Needs at least one loaded row and at least one selected row; each case shows its own
            // message and stops before any document is built.
            if (this._list.Where(a => a.Selected == true).Count() == 0)
            {
                OkErrorMessage.ShowMessage("هیچ سطری انتخاب نشده است");
                return;
            }
            //بررسی متمم تاریخ سازی
            UsedGoodsOfProductDraftView View = this._list.Where(a => a.Selected == true).ToList()[0];
            // Date and time are taken from the first selected row and kept only when every
            // selected row shares the same Tarikh. For example, three selected rows where two
            // share one Tarikh and the third has another give two distinct values, which is more
            // than 1, so the current date and time are used instead.
            int Date = View.Tarikh;
            int Time = View.Saat;
            if (this._list.Where(a => a.Selected == true).Select(a => a.Tarikh).Distinct().Count() > 1)
            {
                Date = PersianNowDate.NowInt();
                Time = PersianNowDate.NowTimeInt();
            }

            //ساخت حواله
            StoreDocument Entity = new StoreDocument()
            {
                FC_ID = Types.ToInt(ucFinanceCycle.SelectedValue),
                Pro_ID_VahedMali = Types.ToInt(ucOrganization.SelectedValue),
                Pro_ID_Anbar = Types.ToInt(cmbAnbar.SelectedValue),
                Tarikh = Date,
                Saat = Time,
                Mat_ID = 0,
                Dom_ID_RowType = 902
            };
            Entity.StoreDocumentItems = new List<StoreDocumentItem>();
            // Each selected row becomes one document item. Its reference list holds the row's ID
            // as ProductDetail_ID, linking the issued item back to the source row.
            foreach (var item in this._list.Where(a => a.Selected == true).ToList())
            {
                StoreDocumentItem itemEntity = new StoreDocumentItem()
                {
                    Kal_ID = item.Kal_ID,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    Pro_ID_Unit = item.Pro_ID_Unit,
                    Dom_ID_Restoration = item.Dom_ID_RestorationCode,
                };
                itemEntity.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                itemEntity.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID()
                {
                    ProductDetail_ID = item.ID,
                });
                Entity.StoreDocumentItems.Add(itemEntity);
            }

            // The add form receives the prefilled entity through MyObject. Only an OK result
            // reloads the list, so rows that were just issued disappear after a save and stay
            // unchanged after a cancel.
            frmStoreDocumentDraftAdd frm = new Document.frmStoreDocumentDraftAdd(false, Enums.StoreDraftType.Used);
            frm.MyObject = Entity;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
            frm.Dispose();
        }
        void btnSelectAll_Click(object sender, EventArgs e)
        {

            // Nothing is done before the first load. Afterwards every grid row's Selected flag
            // follows the select-all checkbox, and the grid is rebound from _list so the new flags
            // are shown.
            if (dgUsedGoods.DataSource == null)
                return;
            List<UsedGoodsOfProductDraftView> items = dgUsedGoods.GetDataRows<UsedGoodsOfProductDraftView>();

            foreach (UsedGoodsOfProductDraftView item in items)
            {
                item.Selected = dgUsedGoods.btnSelectAll.Checked;
            }
            dgUsedGoods.DataSource = this._list.ToList();
        }
        #endregion

        /// <summary>
        /// The first load waits until the form is shown, so any filter error message appears over a
        /// visible form.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            this.ucToolbar.Button(ButtonType.RefreshOrder).PerformClick();
        }
        /// <summary>
        /// Changing the year, organization or warehouse reloads right away through the same refresh
        /// button, so the grid always matches the current filters.
        /// </summary>
        private void ucFinanceCycle_SelectedIndexChanged()
        {
            this.ucToolbar.Button(ButtonType.RefreshOrder).PerformClick();
        }

        private void ucOrganization_SelectedIndexChanged()
        {
            this.ucToolbar.Button(ButtonType.RefreshOrder).PerformClick();
        }

        private void cmbAnbar_SelectedValueChanged(object sender, EventArgs e)
        {
            this.ucToolbar.Button(ButtonType.RefreshOrder).PerformClick();
        }
    }
}
