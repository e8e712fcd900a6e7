/*
 * Lists draft rows for conversion and builds a store document from the rows the user selects. The
 * rows are filtered by financial cycle, organization, source store and the checked product groups.
 * The constructor wires the toolbar, the grid and the filter controls. Showing the form and every
 * filter change press the Refresh button, which runs RefreshDG to validate the filters, load rows
 * into ConvertGoodsDrafts and bind them to the grid grouped by GroupTitle. Confirm turns the
 * Selected rows of that same list into a StoreDocument and opens the draft add dialog, reloading
 * on OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Store.Document;
using MessageForms = ALSARIA.Controls.MessageForms;
using AnbarView = ALSARIA.Common_BLL.Models.AnbarView;

namespace ALSARIA.Store.Draft
{
    public partial class frmConvertGoodsDraft : ALSARIA.Controls.frmBaseView
    {
        #region Properties
        /// <summary>
        /// Shared list that RefreshDG fills and that btnConfirm_Click and btnSelectAll_Click read.
        /// It is null until a refresh gets past validation, and afterwards it is never null. A
        /// refresh stopped by validation leaves it and the grid as they were.
        /// </summary>
        List<ConvertGoodsDraftView> ConvertGoodsDrafts;
        #endregion
        #region Constructor
        public frmConvertGoodsDraft()
        {

            InitializeComponent();
            List<ToolbarButton> Buttons = new List<ToolbarButton>();
            Buttons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = "F5", Click = ButtonClick_Refresh });
            // The Name "Confirm" is how the F2 key handler finds this button, so renaming it
            // breaks the shortcut.
            Buttons.Add(new ToolbarButton() { Type = ButtonType.Other, Title = "تراکنشي", Name = "Confirm", Shortcut = "F2", Image = Images.Png(ImageType.SaveOk ), Click = btnConfirm_Click });
            ucToolbar.Init(Buttons, true, "");

            dgGroohKala.DG.DoubleClick += dgGroohKala_DoubleClick;
            // The grid layout comes from the business layer, so its column names, including
            // GroupTitle and Selected, must match ConvertGoodsDraftView.
            dgGroohKala.Initialize(new ConvertGoodsDraftBll(CurrentUser).InitGrid());
            dgGroohKala.btnSelectAll.Click += btnSelectAll_Click;

            cycle.Initialize();
            org.Initialize();
            using (var Db = GetDb())
            {
                List<AnbarView> Things = new AnbarBll(CurrentUser).GetAll(Db);
                Things = new List<AnbarView>();
                cmbAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(Db);
                cmbAnbar.ValueMember = "ID";
                cmbAnbar.DisplayMember = "Title";


                List<ALSARIA.Entity.OtherProperty> grouhKala = new GroohKalaBll(CurrentUser).GetAllView(Db);
                List<ALSARIA.EntityView.SearchView> grouhKaalasearch = new List<SearchView>();
                foreach (ALSARIA.Entity.OtherProperty row in grouhKala)
                {
                    // Every group starts checked, and its title joins code and title with an
                    // underscore, e.g. code 12 and title "A" give "12_A".
                    grouhKaalasearch.Add(new ALSARIA.EntityView.SearchView() { ID = row.ID, Selected = true, Title = row.Code.ToString() + "_" + row.Title });
                }
                ucKalaCheckedListBox.Initialize<ALSARIA.EntityView.SearchView>(grouhKaalasearch, "ID", "Title", "گروه کالا");
            }
            // Presses the list's select button once after it is filled, so the checked state is
            // applied before the first refresh reads CheckedItemsInt.
            ucKalaCheckedListBox.btnSelect.PerformClick();

            // The first load waits for Shown instead of running in the constructor, so any
            // validation message appears over a visible form.
            this.Shown += (s, a) =>
            {
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            };

            // Each filter change goes through the toolbar button, so it runs the same validation
            // and reload as a manual refresh.
            cycle.SelectedIndexChanged += () =>
            {
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            };
            org.SelectedIndexChanged += () =>
            {
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            };
            cmbAnbar.SelectedValueChanged += (s, a) =>
            {

                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            };
        }
        #endregion

        #region Events
        void dgGroohKala_DoubleClick(object sender, EventArgs e)
        {
            if (dgGroohKala.CurrentRow() == null) return;
            if (ForSearch)
            {
                return;
            }
        }

        private void frmKharidText_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Validates in a fixed order: cycle, then organization, then store. The first empty one
        /// shows its message and returns before the grid is cleared.
        /// </summary>
        public override void RefreshDG()
        {

            if (cycle.SelectedValue == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("لطفا دوره مالي را انتخاب نماييد.");
                return;
            }
            if (org.SelectedValue == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("لطفا وحدب مالي مقصد را انتخاب نماييد.");
                return;
            }
            if (cmbAnbar.SelectedValue == null)
            {
                MessageForms.OkErrorMessage.ShowMessage("لطفا انبار مبدا را انتخاب نماييد.");
                return;
            }
            dgGroohKala.DataSource = null;

            // The checked group IDs are passed as they are, so an empty list goes straight to
            // GetListView.
            List<int> SelectedProduct = ucKalaCheckedListBox.CheckedItemsInt;
            ConvertGoodsDraftBll bl = new ConvertGoodsDraftBll(CurrentUser);
            try
            {
                using (var Db = GetDb())
                    ConvertGoodsDrafts = bl.GetListView(cycle.SelectedValue.ToInt(), org.SelectedValue.ToInt(), cmbAnbar.SelectedValue.ToInt(), SelectedProduct, Db);
            }
            catch (Exception ex)
            {
                // After a load error the field is nulled and then replaced below by an empty list,
                // so the grid shows no rows instead of stale ones.
                ConvertGoodsDrafts = null;
                OkErrorMessage.ShowMessage(ex);
            }

            if (ConvertGoodsDrafts == null)
            {
                ConvertGoodsDrafts = new List<ConvertGoodsDraftView>();
            }
            // Binds a new list built from the field rather than the field itself.
            dgGroohKala.DataSource = ConvertGoodsDrafts.ToList();
            dgGroohKala.ClearGroup();
            dgGroohKala.AddGroup("GroupTitle");

        }
        #endregion
        #region Methods
        /// <summary>
        /// Runs from the Load handler and has an empty body here.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        #endregion

        #region KeyDown
        /// <summary>
        /// Only F2, F5 and Escape cause an action. F3, Delete and Enter fall through without doing
        /// anything.
        /// </summary>
        private void frmStoreDocument_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbar.Button("Confirm").PerformClick();
                    break;

                case Keys.F3:
                    break;

                case Keys.Delete:
                    break;

                case Keys.F5:
                    ucToolbar.Button(ButtonType.Refresh).PerformClick();
                    break;

                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.Enter:
                    if (dgGroohKala.Focused)
                    {
                        if (!ForSearch)
                        {

                            break;
                        }
                    }
                    break;
            }
        }
        #endregion

        #region Button::Click

        private void ButtonClick_Refresh(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Stops when nothing was loaded, either because no refresh has run yet or because the
            // last one returned no rows.
            if (ConvertGoodsDrafts == null || ConvertGoodsDrafts.Count == 0)
            {
                MessageForms.OkErrorMessage.ShowMessage("حداقل یک مورد کالا را را انتخاب نمایید.");
                return;
            }
            // Stops when rows are loaded but none has Selected set to true.
            if (ConvertGoodsDrafts.Where(c => c.Selected == true).Count() == 0)
            {
                MessageForms.OkErrorMessage.ShowMessage("در تاریخ های مختلف نمی توانید انتخاب کنید.");
                return;
            }


            // The document's date and time come from the first selected row, taken in list order.
            var firstRow = ConvertGoodsDrafts.Where(a => a.Selected == true).ToList()[0];
            int tarikh = firstRow.Tarikh;
            int saat = firstRow.Saat;
            // Selected rows with differing dates fall back to the current Persian date and time.
            // For example, two selected rows with different Tarikh values give a distinct count of
            // 2, which is greater than 1, so now is used.
            if (ConvertGoodsDrafts.Where(a => a.Selected == true).Select(c => c.Tarikh).Distinct().Count() > 1)
            {
                tarikh = PersianNowDate.NowInt();
                saat = PersianNowDate.NowTimeInt();
            }
            // The header takes its IDs from the current filter values, so changing a filter after
            // loading changes the document without changing the rows.
            StoreDocument storeDocument = new StoreDocument()
            {
                FC_ID = cycle.SelectedValue.ToInt(),
                Pro_ID_VahedMali = org.SelectedValue.ToInt(),
                Pro_ID_Anbar = cmbAnbar.SelectedValue.ToInt(),
                Tarikh = tarikh,
                Saat = saat,

                Mat_ID = 0,
                Dom_ID_RowType = 902,
            };
            storeDocument.StoreDocumentItems = new List<StoreDocumentItem>();
            // Each selected row becomes one item with one reference, whose CGI_ID is the row's ID,
            // linking the item back to its source row.
            foreach (var item in ConvertGoodsDrafts.Where(a => a.Selected == true))
            {
                StoreDocumentItem storeDocumentItem = new StoreDocumentItem()
                {
                    Kal_ID = item.Kal_ID,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    Pro_ID_Unit = item.Pro_ID_Unit,
                    Dom_ID_Restoration = item.Dom_ID_RestorationCode
                };
                storeDocumentItem.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                storeDocumentItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID()
                {
                    CGI_ID = item.ID,
                });

                storeDocument.StoreDocumentItems.Add(storeDocumentItem);
            }

            var frmAdd = new frmStoreDocumentDraftAdd(false, StoreDraftType.RashidaDirect);

            frmAdd.MyObject = storeDocument;
            // Reloads only when the dialog returns OK, then disposes the dialog whatever the
            // result.
            if (frmAdd.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
            frmAdd.Dispose();
        }
        #endregion

        /// <summary>
        /// Sets Selected on each row in the grid to the checkbox state, then rebinds from the field
        /// so the grid shows the new flags.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (dgGroohKala.DataSource == null)
                return;
            var list1 = dgGroohKala.GetDataRows<ConvertGoodsDraftView>();
            foreach (var item in list1)
            { item.Selected = dgGroohKala.btnSelectAll.Checked; }
            dgGroohKala.DataSource = ConvertGoodsDrafts.ToList();
        }

    }
}
