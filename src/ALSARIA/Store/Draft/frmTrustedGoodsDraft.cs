/*
 * Lists goods awaiting a store draft, filtered by finance cycle, financial unit, warehouse and
 * checked goods groups, and turns the rows the user selects into a draft document. The Search path
 * runs RefreshDG, which validates the filters, queries TrustedGoodsDraftBll and binds the result;
 * the same list is kept in _lstItem, which the OK and select-all handlers read. The OK path builds
 * a StoreDocument from the selected rows and opens frmStoreDocumentDraftAdd with it, reloading the
 * list when that dialog returns OK. Showing the form and changing any of the three single-value
 * filters run the search again through the toolbar's Search button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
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
using ALSARIA.ViewEntity;

namespace ALSARIA.Store.Draft
{
    public partial class frmTrustedGoodsDraft : frmBaseView
    {

        /// <summary>
        /// Start codes Form functions
        /// </summary>
        #region Form's Functions

        //-------------------Start Variables
        #region Variables
        List<TrustedGoodsDraftView> _lstItem;
        #endregion
        //-------------------End Variables

        //-------------------Start Constructor
        #region Constructors

        public frmTrustedGoodsDraft()
        {
            // Must run first, because every following line uses controls it creates.
            InitializeComponent();
            //------------------ActionBar
            ucToolbar.Init(new List<UserControls.ToolbarButton>()
            {
            new UserControls.ToolbarButton() {  Type = UserControls.ButtonType.Search, Shortcut = "Ctrl+F", Click = SearchButton_Click },
            new UserControls.ToolbarButton() {  Type = UserControls.ButtonType.OK, Title = "Find_Goods",Name="btnSearch",Image = Images.Png(ImageType.View), Shortcut = "F2", Click = OkButton_Click },
            }, true, "");
            //-------------------DataGrid
            dgList.DG.DoubleClick += dgList_DoubleClick;
            // The business layer supplies the column setup before any data is bound.
            dgList.Initialize(new TrustedGoodsDraftBll(CurrentUser).InitGrid());
            dgList.btnSelectAll.Click += SelectAll_Click;

            //------------------OtherControls
            ucFinanceCycle.Initialize();
            ucOrganization.Initialize();

            // One data context serves both lookups and is disposed before the event handlers below
            // are attached.
            using (HesabdariDBDataContext _db = GetDb())
            {
                cmbAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(_db);
                cmbAnbar.ValueMember = ("ID");
                cmbAnbar.DisplayMember = ("Title");

                List<OtherProperty> lstGroohKala = new GroohKalaBll(CurrentUser).GetAllView(_db);
                List<SearchView> models = new();
                foreach (var g in lstGroohKala)
                {
                    // Every group starts checked, with a title joining code and title, so code 12
                    // titled Tools shows as "12 - Tools".
                    models.Add(new SearchView() { ID = g.ID, Selected = true, Title = $"{g.Code} - {g.Title}" });
                }
                ucGroohKala.Initialize(models, "ID", "Title", "Selected");
            }
            ucGroohKala.btnSelect.PerformClick();
            // The first search waits for Shown, so it runs once the form is visible.
            this.Shown += frmTrustedGoodsDraft_Shown;
            //-------------------------Event Declare

            ucFinanceCycle.SelectedIndexChanged += ucFinanceCycle_SelectedIndexChanged;
            ucOrganization.SelectedIndexChanged += ucOrganization_SelectedIndexChanged;
            cmbAnbar.SelectedValueChanged += cmbAnbar_SelectedValueChanged;

        }

        private void dgList_DoubleClick(object sender, EventArgs e)
        {
            if (dgList.CurrentRow() == null)
                return;
            if (ForSearch)
            {
                return;
            }
        }

        private void frmTrustedGoodsDraft_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        #endregion
        //-------------------End Constructors

        //-------------------Start Functions
        #region CustomFunctions
        public override void RefreshDG()
        {
            // Checks run in this order and stop at the first missing filter; the grid is left as
            // it was, since clearing happens only after all three pass.
            if (ucFinanceCycle.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("msgSelectYear");
                return;
            }
            if (ucOrganization.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("msgSelectVahedMali");
                return;
            }
            if (cmbAnbar.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("msgSelectAnbar");
                return;
            }

            // Cleared before the query, so a failed query ends with an empty grid rather than
            // stale rows.
            dgList.DataSource = null;
            List<int> grouh_ids = ucGroohKala.CheckedItemsInt;
            TrustedGoodsDraftBll _bll = new TrustedGoodsDraftBll(CurrentUser);

            try
            {
                using (HesabdariDBDataContext _db = GetDb())
                {
                    _lstItem = _bll.GetListView(Types.ToInt(ucFinanceCycle.SelectedValue),
                        Types.ToInt(ucOrganization.SelectedValue), Types.ToInt(cmbAnbar.SelectedValue),grouh_ids, _db);
                }
            }
            catch (Exception _ex)
            {
                // On failure the list becomes empty below, so the OK button then reports that no
                // goods are selected.
                _lstItem = null;
                OkErrorMessage.ShowMessage(_ex);
            }
            if (_lstItem == null)
                _lstItem = new List<TrustedGoodsDraftView>();

            // Binds a new list instance built from _lstItem.
            dgList.DataSource = _lstItem.ToList();
            dgList.ClearGroup();
            // Rows are regrouped by the goods-code column on every refresh.
            dgList.AddGroup("lblCodeKala");
        }

        public override void CheckMahdoodiat()
        {

        }

        #endregion
        //-------------------End Functions

        //-------------------Start Declare Events
        #region Form's Events

        private void frmTrustedGoodsDraft_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F2 presses the toolbar's OK button, which is named btnSearch and opens the draft
                // form; F5 runs the actual search.
                case (Keys.F2):
                    ucToolbar.Button("btnSearch").PerformClick();
                    break;
                case (Keys.F5):
                    ucToolbar.Button(UserControls.ButtonType.Search).PerformClick();
                    break;
                case (Keys.Escape):
                    this.Close();
                    break;
            }
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // An empty list and a list with no selected rows both give the same message.
            if (_lstItem == null || _lstItem.Count==0)
            {
                OkErrorMessage.ShowMessage("msgSelectAtLeastOneGoods");
                return;
            }
            if (_lstItem.Where(a => a.Selected).Count() == 0)
            {
                OkErrorMessage.ShowMessage("msgSelectAtLeastOneGoods");
                return;
            }

            // Date and time come from the first selected row; only Tarikh is compared, so selected
            // rows that differ only in Saat keep the first row's time.
            var tarikh = _lstItem.Where(a => a.Selected).ToList()[0].Tarikh;
            var saat = _lstItem.Where(a => a.Selected).ToList()[0].Saat;
            if (_lstItem.Where(a => a.Selected).Select(c => c.Tarikh).Distinct().Count() > 1)
            {
                // For example, two selected rows with different Tarikh values give two distinct
                // dates, so the document takes the current date and time instead.
                tarikh = PersianNowDate.NowInt();
                saat = PersianNowDate.NowTimeInt();
            }
            // Financial unit, cycle and warehouse come from the current filter controls, not from
            // the rows.
            StoreDocument _StoreDocument = new StoreDocument()
            {
                FC_ID = Types.ToInt(ucFinanceCycle.SelectedValue),
                Pro_ID_VahedMali = Types.ToInt(ucOrganization.SelectedValue),
                Pro_ID_Anbar = Types.ToInt(cmbAnbar.SelectedValue),
                Tarikh = tarikh,
                Saat = saat,
                Mat_ID = 0,
                Dom_ID_RowType = 902,
            };
            _StoreDocument.StoreDocumentItems = new();
            foreach (TrustedGoodsDraftView _GoodsAmount in _lstItem.Where(a => a.Selected))
            {
                // Each selected row becomes one item carrying its goods, quantity, unit and
                // restoration value.
                StoreDocumentItem _StoreDocumentItem = new StoreDocumentItem()
                {
                    Kal_ID = _GoodsAmount.Kal_ID,
                    Quantity = _GoodsAmount.Quantity,
                    Pro_ID_Unit = _GoodsAmount.Pro_ID_Unit,
                    Dom_ID_Restoration = _GoodsAmount.Dom_ID_RestorationCode,
                };
                _StoreDocumentItem.StoreDocumentItemRefrenceIDs = new();
                // Each item keeps the source row's ID as BD_ID, tying it back to the listed row.
                _StoreDocumentItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID() { BD_ID = _GoodsAmount.ID });
                _StoreDocument.StoreDocumentItems.Add(_StoreDocumentItem);
            }
            // The document is only handed to the dialog here; this form saves nothing itself.
            frmStoreDocumentDraftAdd _frm = new frmStoreDocumentDraftAdd(false, ALSARIA.Enums.StoreDraftType.Hawala);
            _frm.MyObject = _StoreDocument;
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                // After a confirmed save the list is reloaded, so the query result reflects the
                // new draft.
                RefreshDG();
            }
            // Disposed whatever the dialog result, since it was shown modally and is not reused.
            _frm.Dispose();
        }

        private void SelectAll_Click(object sender, EventArgs e)
        {
            // Nothing is bound before the first successful search, so there are no rows to mark.
            if (dgList.DataSource == null)
                return;
            var rows = dgList.GetDataRows<TrustedGoodsDraftView>();
            foreach (var row in rows)
            {
                // Each row's Selected flag follows the checked state of the select-all box.
                row.Selected = dgList.btnSelectAll.Checked;
            }
            // Rebinding from _lstItem redraws the grid; the OK button reads Selected from
            // _lstItem, not from the grid.
            dgList.DataSource = _lstItem.ToList();
        }

        #endregion
        //-------------------End Events

        /// <summary>
        /// End codes Form functions
        /// </summary>
        #endregion

        private void frmTrustedGoodsDraft_Shown(object s, EventArgs e)
        {
            // Clicking the button rather than calling RefreshDG keeps every search on the same
            // toolbar path.
            ucToolbar.Button(UserControls.ButtonType.Search).PerformClick();
        }

        private void ucFinanceCycle_SelectedIndexChanged()
        {
            ucToolbar.Button(UserControls.ButtonType.Search).PerformClick();
        }

        private void ucOrganization_SelectedIndexChanged()
        {
            ucToolbar.Button(UserControls.ButtonType.Search).PerformClick();
        }

        private void cmbAnbar_SelectedValueChanged(object s, EventArgs e)
        {
            ucToolbar.Button(UserControls.ButtonType.Search).PerformClick();
        }
    }
}
