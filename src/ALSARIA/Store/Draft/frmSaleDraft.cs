/*
 * Lists sale-draft rows for one financial cycle, organization and store, filtered by the checked
 * product groups, and turns the rows the user ticks into a new store document. The constructor
 * sets up the toolbar, grid and filter controls. The Shown event and every filter change then
 * press the Search toolbar button, which runs RefreshDG. RefreshDG caches its result in Mylist,
 * and both the Add and select-all handlers work from that cache, so Add only sees rows from the
 * latest successful search. Print sends the grid's current rows to the report picker and preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Store.Document;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.ReportGenerator;
using ALSARIA.Store.Reception_BLL;
using Models = ALSARIA.Store.Reception_BLL.Models;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Store.Draft
{
    public partial class frmSaleDraft : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// Rows from the last RefreshDG call. It is null until the first search and becomes an
        /// empty list after a failed or empty query; btnAdd_Click reads each row's Selected flag
        /// from here.
        /// </summary>
        private List<Models.SaleDraftView> Mylist;

        public frmSaleDraft()
        {
            InitializeComponent();

            // Search (F9), Report and Add (Ctrl+F) buttons. The key handler later looks up Add by
            // its Name, so that Name must stay equal to Strings.Add.
            ucToolbarProperty1.Init(new List<ToolbarButton>()
            { 
                new ToolbarButton(){Type = ButtonType.Search,Click = btnSearch_Click, Shortcut = Keys.F9},
                new ToolbarButton(){Type = ButtonType.Report, Click = btnPrint_Click},
                new ToolbarButton(){Type = ButtonType.Add, Title = "ایجاد سند", Name = ALSARIA.Resource.Strings.Add, Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.MasterFile32), Shortcut = Keys.Control | Keys.F, Click = btnAdd_Click}
        }, true, "");
            ucGridJanusProperty1.DG.DoubleClick += Grid_DoubleClick;
            SaleDraftBll _SaleDraftBll = new SaleDraftBll(CurrentUser);
            // Grid columns come from SaleDraftBll.InitGrid, so they must match the properties of
            // SaleDraftView bound in RefreshDG.
            ucGridJanusProperty1.Initialize(_SaleDraftBll.InitGrid());
            ucGridJanusProperty1.btnSelectAll.Click += btnSelectAll_CheckedChanged;


            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            // One data context serves all the lookups below and is disposed when the block ends.
            using (HesabdariDBDataContext dbContext = GetDb())
            {
                List<ALSARIA.Common_BLL.Models.AnbarView> _AnbarView = new AnbarBll(CurrentUser).GetAll(dbContext);
                _AnbarView = new List<Common_BLL.Models.AnbarView>(); cmbAnbarView.DataSource = new AnbarBll(CurrentUser).GetAll(dbContext);
                cmbAnbarView.ValueMember = "ID";
                cmbAnbarView.DisplayMember = "Title";
                List<OtherProperty> _OtherProperties = new GroohKalaBll(CurrentUser).GetAllView(dbContext);
                var lstms = new List<ALSARIA.EntityView.SearchView>();
                foreach (OtherProperty KalaView in _OtherProperties)
                {
                    // Every product group starts checked and is shown as code, a dash, then title,
                    // e.g. code 12 titled Tools becomes "12 - Tools".
                    lstms.Add(new SearchView() { ID = KalaView.ID, Selected = true, Title = KalaView.Code.ToString() + " - " + KalaView.Title });
                }
                ucCheckedListBox1.Initialize(lstms, "ID", "Title", ALSARIA.Resource.Strings.Kala);
            }

            ucCheckedListBox1.btnSelect.PerformClick();
            // These handlers are attached only after every data source is filled, so loading the
            // lookups does not start a search; the first search runs once the form is shown.
            this.Shown += update;
            ucFinance_CycleProperty1.SelectedIndexChanged += selectChange;
            ucOrganizationProperty1.SelectedIndexChanged += selectChange;
            cmbAnbarView.SelectedValueChanged += selectChange;
        }
        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;

            if (ForSearch)
                return;
        }
        private void Tsh_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// Checks cycle, organization and store in that order. The first missing one shows its
        /// message and returns, leaving the grid as it was.
        /// </summary>
        public override void RefreshDG()
        {
            if (ucFinance_CycleProperty1.SelectedValue == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("لطفا سال مالی را وارد نمائید.");
                return;
            }
            if (ucOrganizationProperty1.SelectedValue == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("لطفا تامین کننده را وارد نمائید.");
                return;

            }
            if (cmbAnbarView.SelectedValue == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("لطفا انبار  را وارد نمائید.");
                return;

            }
            // Clears the grid before querying, so a failed query never leaves the old rows on
            // screen.
            ucGridJanusProperty1.DataSource = null;
            List<int> KalaIds = ucCheckedListBox1.CheckedItemsInt;
            var _SaleDraftBll = new SaleDraftBll(CurrentUser);
            try
            {
                using (var dbContext = GetDb())
                {
                    Mylist = _SaleDraftBll.GetListView(ucFinance_CycleProperty1.SelectedValue.ToInt(), ucOrganizationProperty1.SelectedValue.ToInt(), cmbAnbarView.SelectedValue.ToInt(), KalaIds, dbContext);
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown, and the null is then replaced by an empty list
                // below, so the grid shows no rows and Add reports a zero count.
                Mylist = null;
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }
            if (Mylist == null)
            {
                Mylist = new List<Models.SaleDraftView>();
            }

            // Binds a new list built from Mylist, so the grid gets a fresh list object each time,
            // then groups rows by the product group column.
            ucGridJanusProperty1.DataSource = Mylist.ToList();
            ucGridJanusProperty1.ClearGroup();
            ucGridJanusProperty1.AddGroup("گروه کالا");
        }





        public override void CheckMahdoodiat()
        {

        }

        private void frmAbstranctThing_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 clicks Add, F5 clicks Search, Ctrl+P clicks Report and Escape closes the form;
            // F3, Insert and Enter do nothing.
            switch (e.KeyCode)
            {

                case Keys.F2:
                    ucToolbarProperty1.Button(ALSARIA.Resource.Strings.Add).PerformClick();
                    break;

                case Keys.F3:
                    break;

                case Keys.Insert:
                    break;

                case Keys.F5:
                    ucToolbarProperty1.Button(ButtonType.Search).PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.P:
                    if (e.Control)
                        ucToolbarProperty1.Button(ButtonType.Report).PerformClick();

                    break;
                case Keys.Enter:
                    if (ucGridJanusProperty1.Focused)
                    {
                        if (ForSearch)
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Needs a bound grid. The report gets an empty parameter dictionary and the grid's rows
        /// under the data source name "ObjInnnerData".
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.DataSource == null)
                return;
            Dictionary<string, object> MyParams = new Dictionary<string, object>();
            var MyList = ucGridJanusProperty1.GetDataRows<Models.SaleDraftView>();
            var _ReportItems = new ReportSettingModelView()
            {
                LstParam = MyParams,
                ReportType = Enums.ReportType.HesabDariPishSChreport,
                Details = new List<ReportSettingDetailModelView>()
                {
                    new ReportSettingDetailModelView{ DataSourceName="ObjInnnerData", LstData = MyList, StructType = typeof(Models.SaleDraftView),},
                }
            };

            using (var _frmSelectReport = new FrmSelectReport(Enums.ReportType.HesabDariPishSChreport, _ReportItems))
            {
                // If the user cancels the report picker, no preview opens.
                if (_frmSelectReport.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                int ReportID = _frmSelectReport.SelectedId;
                using (FrmReportPreview frmReport = new FrmReportPreview(ReportID, _ReportItems))
                    frmReport.ShowDialog();
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        /// <summary>
        /// Builds one store document from every selected row of Mylist, then opens it in the draft
        /// editor.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (Mylist == null || Mylist.Count == 0)
            {
                MessageForms.OkErrorMessage.ShowMessage("گزارش حواله های تحویل شده صفر می باشد.");
                return;
            }
            if (Mylist.Where(a => a.Selected).Count() == 0)
            {
                MessageForms.OkErrorMessage.ShowMessage("هیچ گزارش حواله تحویل  انتخاب نشده است.");
                return;
            }

            var _sale = Mylist.Where(a => a.Selected).ToList()[0];
            int ImprestDate = _sale.Tarikh;
            int ImprestTime = _sale.Saat;
            // Only Tarikh is compared: if the selected rows carry two or more different Tarikh
            // values, the document takes the current Persian date and time. Rows that share a
            // Tarikh but differ in Saat keep the first row's Saat.
            if (Mylist.Where(a => a.Selected).Select(a => a.Tarikh).Distinct().Count() > 1)
            {
                ImprestDate = ALSARIA.Utility.PersianNowDate.NowInt();
                ImprestTime = ALSARIA.Utility.PersianNowDate.NowTimeInt();
            }
            // Cycle, organization and store are read from the filter controls when Add is clicked,
            // not from the rows.
            var _StoreDocument = new ALSARIA.Entity.StoreDocument
            {
                FC_ID = ucFinance_CycleProperty1.SelectedValue.ToInt(),
                Pro_ID_VahedMali = ucOrganizationProperty1.SelectedValue.ToInt(),
                Pro_ID_Anbar = cmbAnbarView.SelectedValue.ToInt(),
                Tarikh = ImprestDate,
                Saat = ImprestTime,
                Mat_ID = 0,
                Dom_ID_RowType = (int)ALSARIA.Enums.StoreDocumentType.ReceiptWhitRefrence
            };
            _StoreDocument.StoreDocumentItems = new List<ALSARIA.Entity.StoreDocumentItem>();
            // Each selected row becomes one item holding exactly one reference, whose BD_ID is
            // that row's ID.
            foreach (var _Mylist in Mylist.Where(a => a.Selected))
            {
                var _StoreDocumentItem = new ALSARIA.Entity.StoreDocumentItem
                {
                    Kal_ID = _Mylist.Kal_ID,
                    Quantity = _Mylist.Quantity,
                    Pro_ID_Unit = _Mylist.Pro_ID_Unit,
                    Dom_ID_Restoration = _Mylist.Dom_ID_RestorationCode,
                };
                _StoreDocumentItem.StoreDocumentItemRefrenceIDs = new List<ALSARIA.Entity.StoreDocumentItemRefrenceID>();
                _StoreDocumentItem.StoreDocumentItemRefrenceIDs.Add(new ALSARIA.Entity.StoreDocumentItemRefrenceID { BD_ID = _Mylist.ID });
                _StoreDocument.StoreDocumentItems.Add(_StoreDocumentItem);
            }
            var _MyFrm = new frmStoreDocumentDraftAdd(false, StoreDraftType.ReceiptWhitRefDraft);
            _MyFrm.MyObject = _StoreDocument;
            // The list is reloaded only when the editor closes with OK.
            if (_MyFrm.ShowDialog() == DialogResult.OK)
                RefreshDG();
            _MyFrm.Dispose();
        }

        /// <summary>
        /// Gives every grid row the select-all checkbox state, then rebinds a fresh copy of Mylist
        /// so the grid redraws.
        /// </summary>
        private void btnSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.DataSource == null)
                return;

            var ds = ucGridJanusProperty1.GetDataRows<Models.SaleDraftView>();
            foreach (var item in ds)
            {
                item.Selected = ucGridJanusProperty1.btnSelectAll.Checked;
            }
            ucGridJanusProperty1.DataSource = Mylist.ToList();
        }

        /// <summary>
        /// Handles Shown, so the first search runs once the form is visible.
        /// </summary>
        private void update(object s, EventArgs a)
        {
            ucToolbarProperty1.Button(ButtonType.Search).PerformClick();

        }

        private void selectChange()
        {
            ucToolbarProperty1.Button(ButtonType.Search).PerformClick();
        }
        /// <summary>
        /// Handles selection changes in the cycle, organization and store controls; each change
        /// starts a new search.
        /// </summary>
        private void selectChange(object s, EventArgs a)
        {
            ucToolbarProperty1.Button(ButtonType.Search).PerformClick();
        }

    }
}
