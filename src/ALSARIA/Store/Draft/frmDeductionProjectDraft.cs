/*
 * Lists project deduction rows for a chosen financial year, organizational unit, store and set of
 * item groups. The user ticks rows, and the ticked rows become one store document draft. The
 * constructor fills the filter controls, then hooks their change events. After that, a change of
 * year, unit or store, and the first showing of the form, each press the Save-type toolbar button,
 * whose handler reloads through RefreshDG. RefreshDG stores the loaded rows in Data, which
 * btnSave_Click and SelectAll_Click both read. After a draft is confirmed in the dialog, the list
 * is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Store.Document;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Utility;
using ALSARIA.UserControls;

namespace ALSARIA.Store.Draft
{
    public partial class frmDeductionProjectDraft : frmBaseView
    {
        /// <summary>
        /// Last list loaded by RefreshDG. It is null before the first load and becomes an empty
        /// list when loading fails, so btnSave_Click treats both cases as nothing to do.
        /// </summary>
        List<ALSARIA.Store.Reception_BLL.Models.DeductionProjectDraftView> Data;
        public frmDeductionProjectDraft()
        {
            InitializeComponent();
            // The Save-type button runs btnRefresh_Click, which reloads, and the custom button
            // runs btnSave_Click, which builds the draft. Other code finds them by ButtonType.Save
            // and by the name btnDoNothing, so those keys must stay in step.
            List<ToolbarButton> Buttons = new List<ToolbarButton>();
            Buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Shortcut = "F2",
                Click = btnRefresh_Click
            });
            Buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Custom,
                Title = "آماده سازی پیش نویس",
                Name = "btnDoNothing",
                Image = Images.Png(ImageType.Equal),
                Shortcut = "F5",
                Click = btnSave_Click
            });
            this.toolbarProperty.Init(Buttons, true);
            this.grdData.DG.DoubleClick += grdData_DoubleClick;
            this.grdData.Initialize(new DeductionProjectDraftBll(CurrentUser).InitGrid());
            this.grdData.btnSelectAll.Click += new EventHandler(SelectAll_Click);
            this.ucFinanceYear1.Initialize();
            this.ucOrganization1.Initialize();
            using (var db = GetDb())
            {
                this.cmbStore.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                this.cmbStore.ValueMember = "ID";
                this.cmbStore.DisplayMember = "Title";
                var othersview = new GroohKalaBll(CurrentUser).GetAllView(db);
                List<SearchView> GroupList = new List<SearchView>();
                foreach (OtherProperty item in othersview)
                {
                    // Every group starts checked, labelled as code-title, so the first load covers
                    // all item groups unless the user unticks some.
                    GroupList.Add(new SearchView() { ID = item.ID, Selected = true, Title = item.Code.ToString() + "-" + item.Title });
                }
                txtGroups.Initialize(GroupList, "ID", "Title", "گروه کالایی");
            }

            this.txtGroups.btnSelect.PerformClick();
            // Loading on first showing rather than in the constructor runs after every filter
            // control has been initialized. If a filter is still empty, RefreshDG shows its
            // message and stops.
            this.Shown += (s, a) =>
            {
                this.toolbarProperty.Button(ButtonType.Save).PerformClick();
            };
            // Change handlers are attached last, after the store list is bound and the groups are
            // set, so filling the controls during construction does not trigger reloads.
            this.ucFinanceYear1.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(ucFinanceYear1_SelectedIndexChanged);
            this.ucOrganization1.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(ucOrganization1_SelectedIndexChanged);
            this.cmbStore.SelectedValueChanged += new EventHandler(cmbStore_SelectedValueChanged);
        }
        void cmbStore_SelectedValueChanged(object s, EventArgs a)
        {
            this.toolbarProperty.Button(ButtonType.Save).PerformClick();
        }
        void ucOrganization1_SelectedIndexChanged()
        {
            this.toolbarProperty.Button(ButtonType.Save).PerformClick();
        }
        void ucFinanceYear1_SelectedIndexChanged()
        {
            this.toolbarProperty.Button(ButtonType.Save).PerformClick();
        }
        void grdData_DoubleClick(object sender, EventArgs e)
        {
            if (this.grdData.CurrentRow() == null)
                return;
            if (this.ForSearch)
            {
                return;
            }
        }

        private void frmDeductionProjectDraft_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        public override void RefreshDG()
        {
            // The required filters are checked in order. The first missing one shows a message and
            // returns, leaving the grid and Data as they were.
            if (ucFinanceYear1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("سال مالی را انتخاب نکرده اید");
                return;
            }
            if (ucOrganization1.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("واحد سازمانی را انتخاب نکرده اید");
                return;
            }
            if (cmbStore.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("انبار را انتخاب کنید");
                return;
            }
            // Unbinding first means a failed load ends with the grid bound to an empty list rather
            // than showing the previous rows.
            this.grdData.DataSource = null;
            List<int> GoorehKala = this.txtGroups.CheckedItemsInt;
            var bll = new DeductionProjectDraftBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    // Only the IDs of the ticked item groups are passed, so unticking every group
                    // sends an empty list to the query.
                    Data = bll.GetListView(ucFinanceYear1.SelectedValue.ToInt(), ucOrganization1.SelectedValue.ToInt(), cmbStore.SelectedValue.ToInt(), GoorehKala, db);
                }
            }
            catch (Exception ex)
            {
                Data = null;
                OkErrorMessage.ShowMessage(ex);
            }
            if (Data == null)
                Data = new List<ALSARIA.Store.Reception_BLL.Models.DeductionProjectDraftView>();

            // The grid is bound to a new list over Data, and its grouping is cleared before being
            // added again.
            this.grdData.DataSource = Data.ToList();
            this.grdData.ClearGroup();
            this.grdData.AddGroup("تامین کنندگان");
        }

        public override void CheckMahdoodiat()
        {

        }

        private void frmDeductionProjectDraft_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 presses the custom button and so builds the draft. F5 presses the Save-type
            // button and so reloads. Escape closes the form.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    this.toolbarProperty.Button("btnDoNothing").PerformClick();
                    break;
                case Keys.F5:
                    this.toolbarProperty.Button(ButtonType.Save).PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A draft needs a loaded list with at least one ticked row; otherwise a message is
            // shown and nothing is built.
            if (Data == null || Data.Count == 0)
            {
                OkErrorMessage.ShowMessage("موردی برای ایجاد سند وجود ندارد");
                return;
            }
            if (Data.Where(a => a.Selected).Count() == 0)
            {
                OkErrorMessage.ShowMessage("هیچ موردی انتخاب نشده است");
                return;
            }
            // Date and time come from the first ticked row. If ticked rows fall on two or more
            // distinct Tarikh values, both are replaced by the current Persian date and time. Only
            // Tarikh is compared, so rows on one day but at different times keep the first row's
            // Saat.
            var powerPoint = Data.Where(a => a.Selected).ToList()[0];
            int Tarikh = powerPoint.Tarikh;
            int Saat = powerPoint.Saat;
            if (Data.Where(a => a.Selected).Select(c => c.Tarikh).Distinct().Count() > 1)
            {
                Tarikh = PersianNowDate.NowInt();
                Saat = PersianNowDate.NowTimeInt();
            }

            // Year, unit and store come from the current filters. These match the loaded rows,
            // because changing any of them reloads.
            ALSARIA.Entity.StoreDocument mdl = new ALSARIA.Entity.StoreDocument
            {
                FC_ID = ucFinanceYear1.SelectedValue.ToInt(),
                Pro_ID_VahedMali = ucOrganization1.SelectedValue.ToInt(),
                Pro_ID_Anbar = cmbStore.SelectedValue.ToInt(),
                Tarikh = Tarikh,
                Saat = Saat,
                Mat_ID = 0,
                Dom_ID_RowType = 902,
                StoreDocumentItems = new List<ALSARIA.Entity.StoreDocumentItem>(),
            };
            // Each ticked row becomes one item copying its goods, quantity, price, unit and
            // restoration code. The item gets a single reference entry whose BD_ID is the row's
            // ID, tying it back to the source row.
            foreach (var item in Data.Where(a => a.Selected))
            {
                ALSARIA.Entity.StoreDocumentItem storeitemdoc = new ALSARIA.Entity.StoreDocumentItem
                {
                    Kal_ID = item.Kal_ID,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    Pro_ID_Unit = item.Pro_ID_Unit,
                    Dom_ID_Restoration = item.Dom_ID_RestorationCode,
                };
                storeitemdoc.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                storeitemdoc.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID()
                {
                    BD_ID = item.ID,
                });
                mdl.StoreDocumentItems.Add(storeitemdoc);
            }

            // The draft is edited in a modal dialog. Only an OK result reloads the list, and the
            // dialog is disposed in either case.
            var frm = new frmStoreDocumentDraftAdd(false, StoreDraftType.BarghashtKhod);
            frm.MyObject = mdl;
            if (frm.ShowDialog() == DialogResult.OK)
                RefreshDG();
            frm.Dispose();
        }


        private void SelectAll_Click(object s, EventArgs a)
        {
            // Before the first load there are no rows to tick.
            if (this.grdData.DataSource == null)
                return;
            // Each row the grid returns gets Selected set to the select-all box's checked state.
            // The grid is then rebound from a new list over Data so that it redraws.
            var data = (this.grdData.GetDataRows<ALSARIA.Store.Reception_BLL.Models.DeductionProjectDraftView>());
            foreach (var row in data)
            {
                row.Selected = this.grdData.btnSelectAll.Checked;
            }
            this.grdData.DataSource = Data.ToList();
        }

    }
}
