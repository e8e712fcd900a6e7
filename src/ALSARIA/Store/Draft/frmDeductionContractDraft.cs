/*
 * Lists draft rows for the chosen finance cycle, organization, warehouse and checked goods groups,
 * and turns the rows the user selects into a store document that opens in a draft-entry dialog.
 * The constructor sets up the toolbar, grid and filters, loads the warehouse and goods-group
 * lists, and only then attaches the change handlers. The Shown event and any change of finance
 * cycle, organization or warehouse click the Print toolbar button, whose handler runs RefreshDG.
 * RefreshDG fills bindDeductionContractDraftView, which the generate and select-all handlers read.
 * After the dialog returns OK, the grid is reloaded.
 */
using ALSARIA.Common_BLL;
using AnbarView = ALSARIA.Common_BLL.Models.AnbarView;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Document;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Store.Draft
{
    public partial class frmDeductionContractDraft : frmBaseView
    {
        /// <summary>
        /// Rows from the last RefreshDG. It is null until the first refresh gets past the filter
        /// checks, and after that it is never null, because a failed query leaves an empty list.
        /// </summary>
        private List<DeductionContractDraftView> bindDeductionContractDraftView;
        #region Constructor
        public frmDeductionContractDraft()
        {
            this.InitializeComponent();

            // F2 opens the generate dialog through this button's Name "btnGenerateOutput", which
            // frm_KeyDown also looks up, so both places must keep the same string.
            List<ToolbarButton> List_ToolbarButton = new()
            {
               new ToolbarButton() { Type = ButtonType.Print, Shortcut = "{F4}", Click = btnPrint_Click },
               new ToolbarButton() { Type = ButtonType.Optional1, Title = "ایجاد حواله خروجی", Name = "btnGenerateOutput", Image = Resource.Images.Png(Resource.ImageType.output), Shortcut = "{F2}", Click = btnGenerateOutput_Click},
            };

            this.toolbar.Init(List_ToolbarButton);

            this.grid.DG.DoubleClick += grid_DoubleClick;
            // Column setup comes from the same BLL class that later supplies the rows, so the grid
            // columns match the DeductionContractDraftView fields.
            this.grid.Initialize(new DeductionContractDraftBll(CurrentUser).InitGrid());
            this.grid.btnSelectAll.Click += btnSelectAll_Click;

            this.ucFinanceCycle.Initialize();
            this.ucOrganization.Initialize();

            using (var db = GetDb())
            {
                List<AnbarView> listAnbar = new AnbarBll(CurrentUser).GetAll(db);
                listAnbar = new List<AnbarView>();
                // Binding here raises SelectedValueChanged, but no handler is attached until the
                // end of the constructor, so no refresh runs before the form is shown.
                this.cmbAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                this.cmbAnbar.ValueMember = "ID";
                this.cmbAnbar.DisplayMember = "Title";

                List<OtherProperty> groohKalaList = new GroohKalaBll(CurrentUser).GetAllView(db);
                List<SearchView> OtherPropert = new();

                // Each goods group becomes a checked entry whose caption joins code and title with
                // a dash, for example code 12 and title Rice give "12-Rice".
                foreach (var item in groohKalaList)
                {
                    OtherPropert.Add(new SearchView()
                    {
                        ID = item.ID,
                        Selected = true,
                        Title = item.Code + "-" + item.Title
                    });
                }

                this.chkListGroohKala.Initialize<SearchView>(OtherPropert, "ID", "Title", "عنوان");
            }
            // Clicked after the list is initialized with every entry marked Selected, so
            // CheckedItemsInt holds the group IDs before the first RefreshDG reads them.
            this.chkListGroohKala.btnSelect.PerformClick();

            // These subscriptions come last so that the initial binding and setup above do not
            // trigger repeated reloads.
            this.Shown += frm_Shown;
            this.ucFinanceCycle.SelectedIndexChanged += ucFinanceCycle_SelectedIndexChanged; 
            this.ucOrganization.SelectedIndexChanged += ucOrganization_SelectedIndexChanged;
            this.cmbAnbar.SelectedValueChanged += cmbAnbar_SelectedValueChanged;
        }

        private void grid_DoubleClick(object sender, EventArgs e) 
        {
            if(this.grid.CurrentRow() == null)
            {
                return;
            }
            if (this.ForSearch == true)
            {
                return;
            }
        }

        private void frm_Load(object sender, System.EventArgs e) 
        {
            CheckMahdoodiat();
        }
        #endregion

        #region Method
        /// <summary>
        /// Checks the selections in a fixed order (finance cycle, organization, warehouse) and
        /// shows only the first missing one; the grid keeps its old rows when a check fails.
        /// Otherwise it queries with the checked goods-group IDs and rebinds.
        /// </summary>
        public override void RefreshDG()
        {
            if (this.ucFinanceCycle.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("سال مالی را انتخاب نمایید.");
                return;
            }
            if (this.ucOrganization.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("مدیریت را انتخاب نمایید.");
                return;
            }
            if (this.cmbAnbar.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("انبار را انتخاب نمایید.");
                return;
            }

            // Clearing the grid first means that, if the query throws, the grid shows an empty
            // list and not rows from the previous filter.
            this.grid.DataSource = null;
            List<int> kal_IDs = this.chkListGroohKala.CheckedItemsInt;
            DeductionContractDraftBll deductionContractDraftBll = new(CurrentUser);
            try
            {
                using var db = GetDb();
                bindDeductionContractDraftView = deductionContractDraftBll.GetListView(this.ucFinanceCycle.SelectedValue.ToInt(), this.ucOrganization.SelectedValue.ToInt(), this.cmbAnbar.SelectedValue.ToInt(), kal_IDs, db);
            }
            catch (Exception ex)
            {
                bindDeductionContractDraftView = null;
                OkErrorMessage.ShowMessage(ex);
            }
            if (bindDeductionContractDraftView == null)
            {
                bindDeductionContractDraftView = new List<DeductionContractDraftView>();
            }
            // Binds a new List holding the same row objects, so changes to Selected in the grid
            // are made on the items that bindDeductionContractDraftView also holds.
            this.grid.DataSource = bindDeductionContractDraftView.ToList();
            this.grid.ClearGroup();
            this.grid.AddGroup("کالا");
        }

        public override void CheckMahdoodiat()
        {
        }

        #endregion

        #region Event fucntion

        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    // F2 and F5 go through the toolbar buttons, so the keys run the same handlers
                    // as the mouse clicks.
                    this.toolbar.Button("btnGenerateOutput").PerformClick();
                    break;
                case Keys.F3:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F5:
                    this.toolbar.Button(ButtonType.Print).PerformClick();
                    break;
                case Keys.Escape:
                    base.Close();
                    break;
                case Keys.Enter:
                    if (this.grid.Focused)
                    {
                        if (ForSearch == true)
                        {
                            return;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The Print button reloads the grid and does not print. Every automatic refresh goes
        /// through this button.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnGenerateOutput_Click(object sender, EventArgs e)
        {

            if (bindDeductionContractDraftView == null || bindDeductionContractDraftView.Count == 0)
            {
                OkErrorMessage.ShowMessage("رکورد قابل حواله دادن پیدا نشد");
                return;
            }

            if(bindDeductionContractDraftView.Where(a=> a.Selected == true).Count() == 0)
            {
                OkErrorMessage.ShowMessage("هیچ رکوردی برای استفاده انتخاب نشده");
                return;
            }

            // The document date and time come from the first selected row. If the selected rows
            // span more than one Tarikh value, for example two rows from different days, the
            // current date and time are used instead.
            var oneData = bindDeductionContractDraftView.Where(a => a.Selected == true).ToList()[0];
            int Tarikh = oneData.Tarikh;
            int Saat = oneData.Saat;

            if(bindDeductionContractDraftView.Where(a => a.Selected == true).Select(c => c.Tarikh).Distinct().Count() > 1)
            {
                Tarikh = PersianNowDate.NowInt();
                Saat = PersianNowDate.NowTimeInt();
            }

            // The header takes the three filter selections from the moment the user clicks, not
            // from the last refresh. If the user changed a filter without the grid reloading,
            // these values can differ from the ones the rows were loaded with.
            StoreDocument mainStoreDocument = new()
            {
                FC_ID = this.ucFinanceCycle.SelectedValue.ToInt(),
                Pro_ID_VahedMali = this.ucOrganization.SelectedValue.ToInt(),
                Pro_ID_Anbar = this.cmbAnbar.SelectedValue.ToInt(),
                Tarikh = Tarikh,
                Saat = Saat,
                Mat_ID = 0,
                Dom_ID_RowType = 902,
            };
            mainStoreDocument.StoreDocumentItems = new List<StoreDocumentItem>();

            // Each selected row becomes one document item. The row's ID is stored as BD_ID in a
            // reference entry, which links the item back to its source row.
            foreach (DeductionContractDraftView item in this.bindDeductionContractDraftView.Where(a => a.Selected == true).ToList())
            {
                StoreDocumentItem mainStoreDocumentItem = new()
                {
                    Kal_ID = item.Kal_ID,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    Pro_ID_Unit = item.Pro_ID_Unit,
                    Dom_ID_Restoration = item.Dom_ID_RestorationCode
                };
                mainStoreDocumentItem.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                mainStoreDocumentItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID() { BD_ID = item.ID });
                mainStoreDocument.StoreDocumentItems.Add(mainStoreDocumentItem);
            }


            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly. Reloading after OK makes the grid reflect what the dialog saved.
            frmStoreDocumentDraftAdd frm = new frmStoreDocumentDraftAdd(false, StoreDraftType.قرارداد);
            frm.MyObject = mainStoreDocument;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Sets every data row's Selected flag to the select-all checkbox state, then rebinds a
        /// fresh copy of the loaded list. Nothing happens while the grid has no data source.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e) 
        {
            if(this.grid.DataSource == null) 
            {
               
            }
            else 
            {
                List<DeductionContractDraftView> listRows = this.grid.GetDataRows<DeductionContractDraftView>();

                foreach (DeductionContractDraftView item in listRows)
                {
                    item.Selected = this.grid.btnSelectAll.Checked;
                }
                this.grid.DataSource = bindDeductionContractDraftView.ToList();
            }
        }
        #endregion

        /// <summary>
        /// The first load happens once the form is visible, so validation messages appear over a
        /// shown window.
        /// </summary>
        private void frm_Shown(object s, EventArgs a)
        {
            this.toolbar.Button(ButtonType.Print).PerformClick();
        }

        /// <summary>
        /// A finance-cycle change reloads the grid through the Print button, the same path as the
        /// organization and warehouse changes below.
        /// </summary>
        private void ucFinanceCycle_SelectedIndexChanged()
        {
            this.toolbar.Button(ButtonType.Print).PerformClick();
        }

        private void ucOrganization_SelectedIndexChanged()
        {
            this.toolbar.Button(ButtonType.Print).PerformClick();
        }

        private void cmbAnbar_SelectedValueChanged(object s, EventArgs a)
        {
            this.toolbar.Button(ButtonType.Print).PerformClick();
        }
    }
}
