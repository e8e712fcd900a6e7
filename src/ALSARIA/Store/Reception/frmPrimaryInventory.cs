/*
 * Loads a list of inventory rows filtered by financial cycle, organization, the warehouse in cbo1
 * and the item groups checked in ucCheckedListBox1, and shows it in the bp1 grid. The user marks
 * rows, and the create button turns the marked rows into a receipt document that opens prefilled
 * in a modal dialog; a confirmed dialog reloads the list. _PrimaryInventoryReceptionViewItems is
 * the state shared by the loader, the create button and the select-all handler. Loads run when the
 * form is shown, on F5 or the Refresh button, and whenever any of the three filter selections
 * changes.
 */
using ALSARIA.Entity;
using ALSARIA.Store.Document;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Controls;
using ALSARIA.Common_BLL;
using ALSARIA.Resource;
using ALSARIA.ViewEntity;
using ALSARIA.EntityView;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Controls.MessageForms;
namespace ALSARIA.Store.Reception
{
    public partial class frmPrimaryInventory : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// Rows from the last load. It stays null until RefreshDG gets past its checks, and after
        /// that it is never null, because a failed load leaves an empty list.
        /// </summary>
        List<PrimaryInventoryReceptionView> _PrimaryInventoryReceptionViewItems;
        //----------------------------------
        public frmPrimaryInventory()
        {
            InitializeComponent();
            //------------
            List<ToolbarButton> btnList = new List<ToolbarButton>();
            btnList.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = "F5", Click = btnRefresh_Click });
            btnList.Add(new ToolbarButton() { Type = ButtonType.CreateForsals, Title = "ایجاد حواله", Name = "CreateForsals", Image = Images.Png(ImageType.Accept), Shortcut = "F7", Click = btnCreateForsals_Click });
            //-------------
            ucToolbarProperty1.Init(btnList, true, "");
            //------------ 
            bp1.DG.DoubleClick += new EventHandler(DG_DoubleClick);
            //-------------
            //InitGrid
            bp1.Initialize(new PrimaryInventoryReceptionBll(CurrentUser).InitGrid());
            // The grid's select-all checkbox marks or unmarks every loaded row.
            bp1.btnSelectAll.Click += ucGridJanus1_btnSelectAll_Click;
            //------------------
            //Initciaziton
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            //--------------
            using (HesabdariDBDataContext db = GetDb())
            {
                // The warehouses bind with ID as the value, and that SelectedValue becomes the
                // warehouse filter and the document's Pro_ID_Anbar.
                this.cbo1.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                this.cbo1.ValueMember = "ID";
                this.cbo1.DisplayMember = "Title";
                //-------------
                var groohKalaParentes = new GroohKalaBll(CurrentUser).GetAllView(db);
                var searchList = new List<SearchView>();
                // Every group starts checked, labelled "Code - Title", so for example code 12
                // titled Tools shows as "12 - Tools".
                foreach (var item in groohKalaParentes)
                {
                    searchList.Add(new SearchView()
                    {
                        ID = item.ID,
                        Selected = true,
                        Title = item.Code.ToString() + " - " + item.Title
                    });
                }
                ucCheckedListBox1.Initialize<SearchView>(searchList, "ID", "Title", "Selected");
            }
            //--------------
            ucCheckedListBox1.btnSelect.PerformClick();
            //-------
            Shown += new EventHandler(frmPrincipalDocument_Shown);
            // These are attached only after the controls are filled, so binding cbo1's DataSource
            // above fires no refresh during construction; the first load comes from the Shown
            // handler.
            ucFinance_CycleProperty1.SelectedIndexChanged += ucFinance_CycleProperty1_SelectedIndexChanged;
            ucOrganizationProperty1.SelectedIndexChanged += ucOrganizationProperty1_SelectedIndexChanged;
            this.cbo1.SelectedValueChanged += cbo1_SelectedIndexChanged;
        }
        //-------------------------------------------
        void DG_DoubleClick(object sender, EventArgs e)
        {
            if (bp1.CurrentRow() == null) return;
            //--------
            if (ForSearch) return;
        }
        //------------------------------
        void frmPrincipalDocument_Load(object sender, EventArgs e)
        {
            // The override below is empty, so this Load step has no effect on this form.
            CheckMahdoodiat();
        }
        //------------------------------
        void frmPrincipalDocument_Shown(object sender, EventArgs e)
        {
            ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.Refresh)).PerformClick();
        }
        //------------------------------
        public override void RefreshDG()
        {
            // The checks run in order, and the first missing selection shows its message and
            // returns, leaving the grid's previous rows in place.
            if (ucFinance_CycleProperty1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("سال مالی انتخاب نشده است");
                return;
            }
            if (ucOrganizationProperty1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("واحد مالی انتخاب نشده است");
                return;
            }
            if (this.cbo1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("انبار انتخاب نشده است");
                return;
            }
            // Clears the grid first, so stale rows never show while the new query runs.
            bp1.DataSource = null;
            //--------
            var groohKalaIDs = ucCheckedListBox1.CheckedItemsInt;
            var bll = new PrimaryInventoryReceptionBll(CurrentUser);

            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // The three selected values are converted with Types.ToInt, and the checked
                    // group IDs go in as a list.
                    _PrimaryInventoryReceptionViewItems = bll.GetListView(Types.ToInt(ucFinance_CycleProperty1.SelectedValue), Types.ToInt(ucOrganizationProperty1.SelectedValue), Types.ToInt(this.cbo1.SelectedValue), groohKalaIDs, db);
                }
            }
            catch (Exception ex)
            {
                // On any exception the rows are dropped, so the grid ends empty and the create
                // button then reports that nothing is selected.
                _PrimaryInventoryReceptionViewItems = null;
                OkErrorMessage.ShowMessage(ex);
            }
            if (_PrimaryInventoryReceptionViewItems == null)
                _PrimaryInventoryReceptionViewItems = new List<PrimaryInventoryReceptionView>();
            // Binds a new list built from the field rather than the field itself.
            bp1.DataSource = _PrimaryInventoryReceptionViewItems.ToList();
        }
        //------------------------------
        public override void CheckMahdoodiat()
        {
        }
        //----------------------
        //شورت کاتها
        //----------------------
        void frmBaseView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F2 clicks the create button by name. F3, Delete and Enter reach no further
                // action here.
                case Keys.F2:
                    ((ToolStripButton)ucToolbarProperty1.Button("CreateForsals")).PerformClick();
                    break;
                //--------------------------
                case Keys.F3:
                    break;
                //--------------------------
                case Keys.Delete:
                    break;
                //--------------------------
                case Keys.F5:
                    ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.Refresh)).PerformClick();
                    break;
                //--------------------------
                case Keys.Escape:
                    // Escape closes the form without any confirmation.
                    Close();
                    break;
                //--------------------------
                case Keys.Enter:
                    if (bp1.Focused)
                    {
                        if (ForSearch) return;
                    }
                    break;
            }
        }
        //------------------------------
        void btnRefresh_Click(object sen, EventArgs e)
        {
            RefreshDG();
        }
        //------------------------------
        private void btnCreateForsals_Click(object sen, EventArgs e)
        {
            //--------
            if (_PrimaryInventoryReceptionViewItems == null || _PrimaryInventoryReceptionViewItems.Count == 0)
            {
                // Shown when nothing has been loaded, or when the last load returned no rows.
                OkErrorMessage.ShowMessage("آیتمی انتخاب نشده است");
                return;
            }

            // At least one row must be marked Selected, or no document is built.
            if (_PrimaryInventoryReceptionViewItems.Where(x => x.Selected).Count() == 0)
            {
                OkErrorMessage.ShowMessage("کالایی جهت انتقال انتخاب نشده است");
                return;
            }
            //----------------
            StoreDocument fr = new StoreDocument()
            {
                FC_ID = Types.ToInt(ucFinance_CycleProperty1.SelectedValue),
                Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty1.SelectedValue),
                Pro_ID_Anbar = Types.ToInt(this.cbo1.SelectedValue),

                Tarikh = Types.ToInt(ucFinance_CycleProperty1.SelectedYear.Code + "1500"),
                Saat = 1,
                Mat_ID = 0,
                Dom_ID_RowType = 902//المثقابل رسيد
            };
            // The header above takes the cycle, organization and warehouse from the current
            // filters. Its Tarikh is the year code with "1500" appended and then converted, so
            // year code 1402 gives 14021500.
            fr.StoreDocumentItems = new List<StoreDocumentItem>();
            // Adds one document item per marked row, copying its good, quantity, price, unit and
            // restoration code.
            foreach (var item in _PrimaryInventoryReceptionViewItems.Where(x => x.Selected))
            {
                StoreDocumentItem forsalat = new StoreDocumentItem()
                {
                    Kal_ID = item.Kal_ID,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    Pro_ID_Unit = item.Pro_ID_Unit,
                    Dom_ID_Restoration = item.Dom_ID_RestorationCode

                };
                forsalat.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                // Each item carries one reference whose KDA_ID is the source row's ID, linking it
                // back to the listed row.
                forsalat.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID() { KDA_ID = item.ID });
                fr.StoreDocumentItems.Add(forsalat);
            }
            // The dialog opens prefilled through MyObject rather than building its own document.
            frmStoreDocumentReceptionAdd frmRecePtion = new frmStoreDocumentReceptionAdd(false, StoreReceiptType.PrimaryInventoryReception);
            frmRecePtion.MyObject = fr;
            // Only an OK result reloads the list. Cancel leaves the grid and its marks as they
            // were.
            if (frmRecePtion.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //refresh again
                RefreshDG();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            frmRecePtion.Dispose();

        }
        //--------------------
        void ucGridJanus1_btnSelectAll_Click(object sender, EventArgs e)
        {
            // With nothing bound there are no rows to mark.
            if (bp1.DataSource == null) return;
            var grid = bp1.GetDataRows<PrimaryInventoryReceptionView>();
            foreach (var item in grid)
            {
                // Every row takes the checkbox's checked state, and the rebind below redraws the
                // grid with the new marks.
                item.Selected = bp1.btnSelectAll.Checked;
            }

            //-----------
            bp1.DataSource = _PrimaryInventoryReceptionViewItems.ToList();
        }

        //------------------------------

        private void ucFinance_CycleProperty1_SelectedIndexChanged()
        {
            ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.Refresh)).PerformClick();

        }

        /// <summary>
        /// Like the cycle handler above, this clicks Refresh, so RefreshDG's checks run again for
        /// the new selection.
        /// </summary>
        private void ucOrganizationProperty1_SelectedIndexChanged()
        {
            ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.Refresh)).PerformClick();

        }

        /// <summary>
        /// Bound to SelectedValueChanged, so picking a different warehouse reloads the list.
        /// </summary>
        private void cbo1_SelectedIndexChanged(object sender, EventArgs e)
        {

            ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.Refresh)).PerformClick();

        }
    }
}
