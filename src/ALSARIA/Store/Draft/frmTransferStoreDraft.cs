/*
 * Lists transfer draft rows for the chosen fiscal year, financial unit, cmbAnbar value and checked
 * goods groups, and turns the ticked rows into one new store document that is opened in an add
 * form. The constructor builds the toolbar and fills the selectors. It then routes the Shown
 * event, every selector change, F5 and the refresh button to RefreshDG. RefreshDG keeps the
 * fetched rows in lstDatas, which both the balance button and the select-all handler read. Those
 * two therefore act on the rows of the most recent refresh, and a saved document triggers a new
 * fetch.
 */
using System;
using ALSARIA.UserControls;
using ALSARIA.EntityView;
using ALSARIA.Store.Reception_BLL;
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Utility;
using ALSARIA.Store.Reception_BLL.Models;
using ALSARIA.Common_BLL;
using ALSARIA.Store.Document;
using ALSARIA.Enums;

namespace ALSARIA.Store.Draft
{
    public partial class frmTransferStoreDraft : Controls.frmBaseView
    {
        #region OverRide

        #region Constructor

        public frmTransferStoreDraft()
        {
            InitializeComponent();
            

            #region ToolbarButtons

            // The balance button gets the Name "btnLdmstyWjk" because Keyboard_Enter looks it up
            // by that name on F2, so the two strings must stay the same.
            List<ToolbarButton> toolbarbuttons = new List<ToolbarButton>();

            //RefreshView
            toolbarbuttons.Add(new ToolbarButton { Type = ButtonType.RefreshView, Shortcut = "(F5)", Click = btnRefreshView_Click });

            //Balance
            toolbarbuttons.Add(new ToolbarButton { Type = ButtonType.Export, Title = "تراز سازی", Name = "btnLdmstyWjk", Image = Resource.Images.Png(Resource.ImageType.view), Shortcut = "(F2)", Click = btnTarazSazi_Click });

            Tlb_Commands.Init(toolbarbuttons, true);

            #endregion

            GV_List.DG.DoubleClick += GV_List_OnDoubleClick;
            // The grid columns come from the BLL's InitGrid before any data source is bound.
            GV_List.Initialize(new TransferStoreDraftBll(CurrentUser).InitGrid());
            GV_List.btnSelectAll.Click += OnCkhAllClicked;
            ucyear.Initialize();
            ucUnitPartitions.Initialize();
            // A single db context serves both lookups and is disposed when the using block ends.
            using (var db = GetDb())
            {
                cmbAnbar.DataSource = new Common_BLL.AnbarBll(CurrentUser).GetAll(db);
                cmbAnbar.ValueMember = "ID";
                cmbAnbar.DisplayMember = "Title";

                var groohkalas = new GroohKalaBll(CurrentUser).GetAllView(db);
                var lstrows = new List<SearchView>();
                // Every goods group starts out Selected, titled as code and title joined by " - ",
                // so a group with code 12 and title X shows as "12 - X".
                foreach (var item in groohkalas)
                {
                    lstrows.Add(new SearchView { ID = item.ID, Selected = true, Title = item.Code + " - " + item.Title });
                }

                uclFiscalYear.Initialize(lstrows, "ID", "Title", "نام گروه کالا");
            }
            uclFiscalYear.btnSelect.PerformClick();

            // The first refresh runs on Shown rather than in the constructor, so any
            // missing-selection message appears over a visible form.
            Shown += (s, a) =>
            {
                Tlb_Commands.Button(ButtonType.RefreshView).PerformClick();
            };

            #region OnChanged

            // The three change handlers are attached only after cmbAnbar and the other selectors
            // are filled, so loading their data in the constructor does not fire a refresh.
            ucyear.SelectedIndexChanged += () =>
            {
                Tlb_Commands.Button(ButtonType.RefreshView).PerformClick();
            };

            ucUnitPartitions.SelectedIndexChanged += () =>
            {
                Tlb_Commands.Button(ButtonType.RefreshView).PerformClick();
            };

            cmbAnbar.SelectedValueChanged += (s, a) =>
            {

                Tlb_Commands.Button(ButtonType.RefreshView).PerformClick();
            };
            #endregion
        }
        #endregion

        protected void GV_List_OnDoubleClick(object a, EventArgs c)
        {
            #region Initialize Reference

            // Without a current row, or in ForSearch mode, the handler returns; otherwise it does
            // nothing further.
            var currentRow = this.GV_List.CurrentRow();
            if (currentRow == null)
                return;


            #endregion
            if (this.ForSearch)
            {
                return;
            }

        }


        /// <summary>
        /// Wired to Load in the designer; CheckMahdoodiat is an empty override here.
        /// </summary>
        protected void Validate_Enter(object a, EventArgs c)
        {

            CheckMahdoodiat();
        }

        public override void RefreshDG()
        {
            
            // Checks run in the order year, unit, cmbAnbar. The first null shows its message and
            // returns, leaving the grid and lstDatas as they were.
            if (ucyear.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("سال مالی را انتخاب نمایید.");
                return;
            }
          
            else if (ucUnitPartitions.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("واحد مالی را انتخاب نمایید.");
                return;
            }
          
            else if (cmbAnbar.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("انبار را انتخاب نمایید.");
                return;
            }
           

            // Clearing the grid first means a failed fetch never leaves old rows on screen.
            GV_List.DataSource = null;


            var kgIDs = uclFiscalYear.CheckedItemsInt;
            var bll = new TransferStoreDraftBll(CurrentUser);
            #region Fetching Data And Get ParentChild List
            try
            {
                using (var db = GetDb())
                {
                    // kgIDs holds the IDs of the checked goods groups and is passed along with the
                    // three selected IDs, each converted with Types.ToInt.
                    lstDatas = bll.GetListView(Types.ToInt(ucyear.SelectedValue), Types.ToInt(ucUnitPartitions.SelectedValue), Types.ToInt(cmbAnbar.SelectedValue),
                       kgIDs, db);
                }
            }
            catch (Exception ex)
            { lstDatas = null; OkErrorMessage.ShowMessage(ex); }

            // After an exception lstDatas is null, so it is replaced with an empty list; the
            // balance button then reports no data and the grid binds an empty list.
            if (lstDatas == null)
                lstDatas = new List<TransferStoreDraftView>();

            #endregion


            //Set data Source
            GV_List.DataSource = lstDatas.ToList();
            // Grouping is reset on every refresh and rebuilt on TarikhShamsi.
            GV_List.ClearGroup();
            GV_List.AddGroup("TarikhShamsi");
        }
        public override void CheckMahdoodiat()
        {
        }
        /// <summary>
        /// On form KeyDown, F2 presses the balance button, F5 refreshes and Escape closes; F3,
        /// Delete and Enter take no action.
        /// </summary>
        protected void Keyboard_Enter(object a, KeyEventArgs c)
        {
            switch (c.KeyCode)
            {
                case Keys.F2:
                    this.Tlb_Commands.Button("btnLdmstyWjk").PerformClick();
                    break;
                case Keys.F3:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F5:
                    this.Tlb_Commands.Button(ButtonType.RefreshView).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    if (this.GV_List.Focused)
                    {
                        if (this.ForSearch)
                        {
                            return;
                        }



                    }
                    break;
               
            }
        }
        protected void btnRefreshView_Click(object a, EventArgs c)
        {
            RefreshDG();
        }

        #endregion

        #region Event
        /// <summary>
        /// Set by RefreshDG and read by btnTarazSazi_Click and OnCkhAllClicked; it stays null until
        /// a refresh gets past the selector checks.
        /// </summary>
        List<TransferStoreDraftView> lstDatas;


        protected void btnTarazSazi_Click(object a, EventArgs c)
        {
            if (lstDatas == null || lstDatas.Count == 0)
            {
                OkErrorMessage.ShowMessage("داده ای برای ترازسازی موجود نمی باشد");
                return;
            }
            // The Selected flags on lstDatas rows are the only thing that decides which rows are
            // balanced.
            if (lstDatas.Where(z => z.Selected).Count() == 0)
            {
                OkErrorMessage.ShowMessage("برای ترازسازی موارد مورد نظر را تیک بزنید");
                return;
            }

            // The document takes its date and time from the first selected row. If the selected
            // rows carry more than one distinct Tarikh, for example two rows with different Tarikh
            // values giving a distinct count of 2, the current date and time are used instead.
            var firstRow = lstDatas.Where(z => z.Selected).ToList()[0];
            int date = firstRow.Tarikh;
            int saat = firstRow.Saat;
            if (lstDatas.Where(z => z.Selected).Select(z => z.Tarikh).Distinct().Count() > 1)
            {
                date = PersianNowDate.NowInt();
                saat = PersianNowDate.NowTimeInt();
            }
            var storeDoc = new StoreDocument
            {
               
                FC_ID = Types.ToInt(ucyear.SelectedValue),
                Pro_ID_VahedMali = Types.ToInt(ucUnitPartitions.SelectedValue),
                Pro_ID_Anbar = Types.ToInt(cmbAnbar.SelectedValue),
                
                Tarikh = date,
                Saat = saat,
                Dom_ID_RowType = 902
            };

            storeDoc.StoreDocumentItems = new List<StoreDocumentItem>();
            foreach (var item in lstDatas.Where(z => z.Selected))
            {


                // Each selected row becomes exactly one item, and its reference list holds the
                // source row ID as BD_ID.
                var storeDocItem = new StoreDocumentItem
                {
                    Kal_ID = item.Kal_ID,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    Pro_ID_Unit = item.Pro_ID_Unit,
                    Dom_ID_Restoration = item.Dom_ID_RestorationCode
                };
                storeDocItem.StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID>();
                storeDocItem.StoreDocumentItemRefrenceIDs.Add(new StoreDocumentItemRefrenceID() { BD_ID = item.ID });
                storeDoc.StoreDocumentItems.Add(storeDocItem);
            }

            // The add form is shown modally. Only an OK result refreshes the list, and the form is
            // disposed whatever the result.
            var fs = new frmStoreDocumentDraftAdd(false, StoreDraftType.Transfer);
            fs.MyObject = storeDoc;
            if (fs.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
            fs.Dispose();

        }

       
        protected void OnCkhAllClicked(object a, EventArgs v)
        {
            // Nothing happens while the grid has no data source.
            if (GV_List.DataSource == null)
                return;

            var lstObj = GV_List.GetDataRows<TransferStoreDraftView>();

            // Each grid row's Selected flag is set to the select-all button's checked state, and
            // the grid is then rebound from lstDatas.
            foreach (var item in lstObj)
            {
                item.Selected = GV_List.btnSelectAll.Checked;
            }
            GV_List.DataSource = lstDatas.ToList();
        }
        #endregion
    }
}
