/*
 * Loads rows for the chosen financial cycle, organization and warehouse, limited to the ids
 * checked in ucCheckedListBox1, and turns the rows the user selects into a new store receipt
 * document. The constructor wires the toolbar, grid and filter controls so that showing the form
 * or changing any filter clicks the Search button, which calls RefreshDG. RefreshDG keeps the
 * loaded rows in allPerRestorationGoods. btnRefresh_Click builds a StoreDocument from the rows in
 * that list whose Selected flag is set and edits it in frmStoreDocumentReceptionAdd, and an OK
 * result reloads the grid.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Store.Reception;
using ALSARIA.Store.Document;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using ALSARIA.Common_BLL;
#endregion

namespace ALSARIA.Store.Reception
{
    public partial class frmAdditionReception : frmBaseView
    {
        #region Constructors

        public frmAdditionReception()
        {
            InitializeComponent();

            #region ToolBar
            List<ToolbarButton> ToolbarButtons = new List<ToolbarButton>();
            ToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Search, Shortcut = "F5", Click = btnSearch_Click });
            // Despite its name and icon, this button's handler creates the receipt document from
            // the selected rows rather than reloading.
            ToolbarButtons.Add(new ToolbarButton { Type = ButtonType.Custom, Title = Resources.Refresh, Name = "btnRefresh", Image = ALSARIA.Resource.Images.Png(ImageType.Refresh), Shortcut = "F2", Click = btnRefresh_Click });
            ucToolbar.Init(ToolbarButtons, true, "");
            #endregion

            #region Grid

            #region رویدادها
            ucGrid.DG.DoubleClick += new EventHandler(ucGrid_DoubleClick);
            // The grid's columns come from AdditionReceptionBll.InitGrid, so the column setup
            // lives there.
            ucGrid.Initialize(new AdditionReceptionBll(CurrentUser).InitGrid());
            ucGrid.btnSelectAll.Click += new EventHandler(ucGrid_DoChangeInXmeasureState);
            #endregion
            #endregion

            #region Company
            ucFinance_Cycle.Initialize();
            #endregion

            #region ucOrganization
            ucOrganization.Initialize();
            #endregion

            #region Anbar_StoreDocumentType
            using (var Db = GetDb())
            {
                // DisplayMember is set to Title_Anbar here, replacing the Namayeshi value set in
                // the designer.
                cmbPro_ID_Anbar.DataSource = new AnbarBll(CurrentUser).GetAll(Db);
                cmbPro_ID_Anbar.ValueMember = "ID";
                cmbPro_ID_Anbar.DisplayMember = "Title_Anbar";

                List<OtherProperty> allGroohKala = new GroohKalaBll(CurrentUser).GetAllView(Db);
                List<SearchView> allGroohKala2 = new List<SearchView>();
                foreach (OtherProperty it in allGroohKala)
                {
                    // Every entry starts checked, and its title joins code and title, so code 12
                    // with title A shows as "12-A".
                    allGroohKala2.Add(new SearchView { ID = it.ID, Selected = true, Title = it.Code.ToString() + "-" + it.Title });
                }

                ucCheckedListBox1.Initialize<SearchView>(allGroohKala2, "ID", "Code", "Title");
            }
            ucCheckedListBox1.btnSelect.PerformClick();
            #endregion
            // These handlers are attached only after every control is filled, so the data loading
            // above cannot start a search.
            Shown += delegate
            {
                ucToolbar.Button(ButtonType.Search).PerformClick();
            };

            ucFinance_Cycle.SelectedIndexChanged += () =>
            {
                ucToolbar.Button(ButtonType.Search).PerformClick();
            };

            ucOrganization.SelectedIndexChanged += () =>
            {
                ucToolbar.Button(ButtonType.Search).PerformClick();
            };

            cmbPro_ID_Anbar.SelectedValueChanged += (s, a) =>
            {
                ucToolbar.Button(ButtonType.Search).PerformClick();
            };
        }
        #endregion

        /// <summary>
        /// This list is shared by RefreshDG, btnRefresh_Click and the select-all handler. It is
        /// null until the first search runs and holds an empty list after a failed one.
        /// </summary>
        List<AdditionReceptionView> allPerRestorationGoods;

        #region Private Events

        /// <summary>
        /// The handler returns early when no row is current or when ForSearch is set, and otherwise
        /// does nothing further.
        /// </summary>
        void ucGrid_DoubleClick(object a, EventArgs c)
        {
            if (ucGrid.CurrentRow() == null)
            {
                return;
            }
            if (ForSearch)
            {
                return;
            }
        }

        void frmAdditionReception_Load(object a, EventArgs c)
        {
            CheckMahdoodiat();
        }
        #endregion

        #region Functions

        public override void RefreshDG()
        {
            // The three filters are checked in order, and the first missing one shows its message
            // and leaves the grid as it was.
            if (ucFinance_Cycle.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(Resources.PleaseSelectFinance_Cycle);
                return;
            }

            if (ucOrganization.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(Resources.PleaseSelectOrganization);
                return;
            }

            if (cmbPro_ID_Anbar.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(Resources.PleaseSelectAnbar);
                return;
            }

            // The grid is cleared before loading, so a failed load cannot leave old rows on
            // screen.
            ucGrid.DataSource = null;

            List<int> allGroohKalaID = ucCheckedListBox1.CheckedItemsInt;

            AdditionReceptionBll _bll = new AdditionReceptionBll(CurrentUser);
            try
            {
                using (HesabdariDBDataContext Db = GetDb())
                {
                    allPerRestorationGoods = _bll.GetListView(Types.ToInt(ucFinance_Cycle.SelectedValue), Types.ToInt(ucOrganization.SelectedValue), Types.ToInt(cmbPro_ID_Anbar.SelectedValue), allGroohKalaID, Db);
                }
            }
            catch (Exception exp)
            {
                // After an error the list falls back to empty, so the grid shows no rows instead
                // of a null source.
                OkErrorMessage.ShowMessage(exp);
                allPerRestorationGoods = null;
            }
            if (allPerRestorationGoods == null)
                allPerRestorationGoods = new List<AdditionReceptionView>();

            ucGrid.DataSource = allPerRestorationGoods.ToList();
            ucGrid.ClearGroup();
            // The new rows are grouped by Title_Gorooh after any earlier grouping is cleared.
            ucGrid.AddGroup("Title_Gorooh");
        }

        public override void CheckMahdoodiat()
        {
        }
        #endregion

        #region Keys Events

        /// <summary>
        /// These keys repeat the toolbar shortcuts, and Escape closes the form.
        /// </summary>
        private void frmAdditionReception_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbar.Button("btnRefresh").PerformClick();
                    break;
                case Keys.F5:
                    ucToolbar.Button(ButtonType.Search).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // A search that returned rows is required first, and then at least one row must be
            // selected.
            if (allPerRestorationGoods == null || allPerRestorationGoods.Count == 0)
            {
                OkErrorMessage.ShowMessage("ابتدا مشخصات را انتخاب کرده و جستجو کنید");
                return;
            }
            if (allPerRestorationGoods.Where(a => a.Selected).Count() == 0)
            {
                OkErrorMessage.ShowMessage("ابتدا برخی از کالاها را انتخاب نمایید");
                return;
            }

            var item = allPerRestorationGoods.Where(a => a.Selected).ToList()[0];

            // Date and time come from the first selected row. If the selected rows hold more than
            // one distinct Tarikh, for example 100 and 101, the current Persian date and time are
            // used instead. Only Tarikh is compared, so rows with the same date but different Saat
            // keep the first row's time.
            int date = item.Tarikh;
            int saat = item.Saat;
            if (allPerRestorationGoods.Where(a => a.Selected).Select(c => c.Tarikh).Distinct().Count() > 1)
            {
                date = PersianNowDate.NowInt();
                saat = PersianNowDate.NowTimeInt();
            }


            StoreDocument sob = new StoreDocument
            {
                FC_ID = Types.ToInt(ucFinance_Cycle.SelectedValue),
                Pro_ID_VahedMali = Types.ToInt(ucOrganization.SelectedValue),
                Pro_ID_Anbar = Types.ToInt(cmbPro_ID_Anbar.SelectedValue),
                Tarikh = date,
                Saat = saat,
                Mat_ID = 0,
                Dom_ID_RowType = 902
            };

            sob.StoreDocumentItems = new List<StoreDocumentItem>();
            foreach (var it in allPerRestorationGoods.Where(a => a.Selected))
            {
                // Each selected row becomes one item, with quantity, price and unit copied from
                // it.
                StoreDocumentItem soi = new StoreDocumentItem
                {
                    Kal_ID = it.Kal_ID,
                    Quantity = it.Quantity,
                    Price = it.Price,
                    Pro_ID_Unit = it.Pro_ID_Unit,
                    Dom_ID_Restoration = it.Dom_ID_RestorationCode
                };
                soi.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                // Each item carries a single reference whose BD_ID is the source row's ID.
                soi.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID { BD_ID = it.ID });
                sob.StoreDocumentItems.Add(soi);
            }


            // The form is disposed after the dialog closes, whatever the result. An OK result
            // reloads the grid.
            frmStoreDocumentReceptionAdd frm = new frmStoreDocumentReceptionAdd(false,StoreReceiptType.NewPersonnelReceipt);
            frm.MyObject = sob;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
            frm.Dispose();
        }

        private void ucGrid_DoChangeInXmeasureState(object sender, EventArgs e)
        {
            // Nothing happens when the grid has no data yet.
            if (ucGrid.DataSource == null)
                return;

            List<AdditionReceptionView> allView = ucGrid.GetDataRows<AdditionReceptionView>();

            foreach (var item in allView)
            {
                // Every row read back from the grid gets the select-all checkbox's state. The grid
                // is then rebound to a fresh copy of allPerRestorationGoods.
                item.Selected = ucGrid.btnSelectAll.Checked;

            }
            ucGrid.DataSource = allPerRestorationGoods.ToList();
        }
    }
}
