/*
 * Edits one draft store document in a dialog, with its header in combo boxes and user controls and
 * its item lines in a Janus grid. The document lives in MyObject. Assigning it copies the header
 * into the controls and calls FillGrid, which turns each StoreDocumentItem into a
 * CreateStoreDocumentItemView row with lookup titles and, for saved items, mapper data. The item
 * Add, Edit and Delete handlers here change only MyObject.StoreDocumentItems in memory and then
 * refill the grid. Save validates with CheckFormFields, copies the controls back onto MyObject and
 * calls Add or Update of StoreDocumentDraftBll inside one transaction; the two delete handlers
 * wrap Delete the same way.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Store.Base_BLL;
using ALSARIA.Store.Base_BLL.Models;
using ALSARIA.Store.Document_BLL;
using ALSARIA.Store.Document_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ButtonType = ALSARIA.UserControls.ButtonType;

namespace ALSARIA.Store.Document
{
    /// <summary>
    /// The two constructors either start blank or load a document by ID, and ActionType then
    /// decides the title, what the main toolbar shows and which save call is made.
    /// </summary>
    public class frmStoreDocumentDraftAdd : frmBaseNew
    {
        #region Properties

        private FormActionType _ActionType;
        /// <summary>
        /// Besides the title, View hides the Save, Print and Exit toolbar. btnSave_Click reads this
        /// value: View just closes, Update calls Update, and every other value calls Add.
        /// </summary>
        public override FormActionType ActionType
        {
            get { return _ActionType; }
            set
            {
                _ActionType = value;
                switch (value)
                {
                    case FormActionType.Add:
                        this.Text = "افزودن برگه پیش نویس جدید";
                        break;
                    case FormActionType.Update:
                        this.Text = "ویرایش برگه پیش نویس";
                        break;
                    case FormActionType.Delete:
                        this.Text = "حذف برگه پیش نویس";
                        break;
                    case FormActionType.View:
                        this.Text = "نمایش برگه پیش نویس";
                        ucToolbarProperty1.Visible = false;
                        break;
                    // Confirm and any unlisted value leave the title and toolbars as they are.
                    case FormActionType.Confirm:break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Entries returned by DomainBll.GetByDom_ID(787), loaded once in InitializeComboBoxes;
        /// FillGrid looks up each item's Dom_ID_Restoration here to get its Title.
        /// </summary>
        private List<Domain> _RowTypes;

        /// <summary>
        /// All units from VahedBll, loaded once; FillGrid maps each item's Pro_ID_Unit to a Name
        /// from this list.
        /// </summary>
        private List<OtherProperty> _Units;

        private StoreDocument _MyObject;
        /// <summary>
        /// Assigning a document copies its header fields into the controls and rebuilds the grid.
        /// Assigning null only clears the grid and leaves the header controls with their previous
        /// values. Code that needs a document without overwriting the controls writes _MyObject
        /// directly.
        /// </summary>
        public StoreDocument MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                if (value == null)
                {
                    FillGrid();
                    return;
                }

                this.ucFinance_CycleProperty1.SelectedValue = value.FC_ID;
                this.ucOrganizationProperty1.SelectedValue = value.Pro_ID_VahedMali;
                this.cmbAnbar.SelectedValue = value.Pro_ID_Anbar;
                this.cmbDocType.SelectedValue = value.Pro_ID_DocType;
                this.ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                this.ucTrackingCode1.Mat_ID = value.Mat_ID;
                this.ucDateTime1.dtTarikh.SetIntegerDate(value.Tarikh);
                this.ucDateTime1.txtSaat.SetShortTime(value.Saat);
                // A changed value here can raise cmbRowType.SelectedValueChanged, which shows or
                // hides the item toolbar through ckDom_ID_RowType_CheckedChanged.
                this.cmbRowType.SelectedValue = value.Dom_ID_RowType;
                this.txtDescription.Text = value.Description;

                FillGrid();

                
            }
        }

        /// <summary>
        /// Rows built by the last FillGrid, one per item in MyObject.StoreDocumentItems and in the
        /// same order; CheckFormFields counts these rows, not the items.
        /// </summary>
        private List<CreateStoreDocumentItemView> ListCreateGoodsView;

        /// <summary>
        /// Created on the first FillGrid that has an item list and reused afterwards;
        /// FillDataMapper fills its lstSDA and lstSDIR lists, which FillGrid searches by SDI_ID.
        /// </summary>
        private StoreDocumentMapperView _StoreDocumentMapperView = null;

        #endregion

        #region Constractor

        /// <summary>
        /// Designer container, created in InitializeComponent and disposed in Dispose.
        /// </summary>
        IContainer components = null;
        /// <summary>
        /// Opens the form without loading a document; forEdit only selects Update or Add. A
        /// non-null type narrows cmbDocType to captions whose Dom_ID_Type equals the type's integer
        /// value.
        /// </summary>
        public frmStoreDocumentDraftAdd(bool forEdit, StoreDraftType? type)
        {
            InitializeComponent();

            // This must run before anything assigns MyObject, because FillGrid reads the _RowTypes
            // and _Units lists loaded here.
            InitializeComboBoxes(type);
            InitGrids();
            if (forEdit)
                ActionType = FormActionType.Update;
            else
                ActionType = FormActionType.Add;
        }

        /// <summary>
        /// سازنده برای ویرایش ، مشاهده ، حذف
        /// </summary>
        public frmStoreDocumentDraftAdd(int id, FormActionType actionType)
        {
            InitializeComponent();

            InitializeComboBoxes(null);
            InitGrids();

            // An id of zero or below leaves MyObject null. ActionType is set after loading, so
            // View hides the toolbar as the last step.
            if (id > 0)
            {
                using (var db = GetDb())
                {
                    MyObject = new StoreDocumentDraftBll(CurrentUser).GetByID(id, db);
                }
            }

            ActionType = actionType;
        }

        #endregion

        #region برای مقداردهی اولیه روی فرم

        /// <summary>
        /// در این متد یو سی لیست های فرم فول میشوند
        /// </summary>
        private void InitializeComboBoxes(StoreDraftType? type)
        {
            // Both the column layout and the grouping of the item grid come from
            // StoreDocumentItemDraftBll before any data is bound.
            grdGoods.Initialize(new StoreDocumentItemDraftBll(CurrentUser).InitGrid(),
                new StoreDocumentItemDraftBll(CurrentUser).InitGroup());

            using (var db = GetDb())
            {
                cmbAnbar.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                cmbAnbar.ValueMember = ALSARIA.Entity.AnbarProperty.Columns.ID;
                cmbAnbar.DisplayMember = ALSARIA.Entity.AnbarProperty.Columns.Name;

                //برای پر کردن لیست باز کن زیر یو سی های سند حسابداری
                var SDCaption = new StoreDraftCaptionBll(CurrentUser);
                // The full caption list is read first and then filtered in memory; for example, a
                // type whose integer value is 2 keeps only the captions with Dom_ID_Type 2.
                var lst = SDCaption.GetAllView(db);
                if(type.HasValue)
                    lst = lst.Where(a => a.Dom_ID_Type == (int)type.Value).ToList();
                cmbDocType.DataSource = lst;
                cmbDocType.ValueMember = ALSARIA.Entity.StoreDocumentCaptionProperty.Columns.ID;
                cmbDocType.DisplayMember = ALSARIA.Entity.StoreDocumentCaptionProperty.Columns.Title;


                var dombll = new DomainBll(UserStatic.CurrentUser);
                // Row types come from GetByDom_ID(900) and the combo starts on 901. cmbRowType is
                // disabled in the designer, so only this line and the MyObject setter change its
                // value.
                cmbRowType.DataSource = dombll.GetByDom_ID(900, db);

                cmbRowType.SelectedValue = 901;


                // Loaded here so FillGrid can name each item's restoration type and unit without a
                // query per row.
                _RowTypes = new DomainBll(CurrentUser).GetByDom_ID(787, db);

                _Units = new VahedBll(CurrentUser).GetAll(db);
            }
        }

        /// <summary>
        /// The shortcuts given to these toolbar buttons (F3, Ctrl+P, Esc) belong to the toolbar;
        /// FrmSave_KeyDown separately maps F2, Ctrl+P and Escape on the form.
        /// </summary>
        private void InitGrids()
        {
            //توضیحات
            #region Grid navigator

            //دکمه های ابزار

            var tb = new List<ToolbarButton>
                {
                    //ذخیره
                    new ToolbarButton {Type = ButtonType.Save, Shortcut = "F3", Click = new Action<object, EventArgs>(btnSave_Click)},
                    //چاپ
                    new ToolbarButton {Type = ButtonType.Print, Shortcut = "Ctrl+P", Click = new Action<object, EventArgs>(btnReport_Click)},
                    //خروج
                    new ToolbarButton {Type = ButtonType.Exit, Shortcut = "Esc",Click = new Action<object,EventArgs>(btnClose_Click)}
                };
            ucToolbarProperty1.Init(tb, true, "");

            //دکمه های ابزار قلم سند

            var tb2 = new List<ToolbarButton>{
                    //جدید
                    new ToolbarButton
                        {
                            Type=ButtonType.Add,
                            DisplayStyle = ButtonDisplayStyle.ImageAndText,
                            Click = new Action<object,EventArgs>(GridEXToolBar_AddButtonClick),
                            Shortcut="" ,
                        },
                   
                    new ToolbarButton
                        {
                            Type=ButtonType.Edit,
                            DisplayStyle = ButtonDisplayStyle.ImageAndText,
                            Click = new Action <object,EventArgs>(UC_btnEdit_Click),
                            Shortcut=""            },
                    new ToolbarButton
                        {
                            Type=ButtonType.Delete,
                            DisplayStyle = ButtonDisplayStyle.ImageAndText,
                            Click = new Action<object,EventArgs>(Delete_Item_Click),
                            Shortcut="Ctrl+D"
                        }
                        
                };

            ucToolbarProperty2.Init(tb2, true, "");

            #endregion

            // Double-clicking a row clicks the Edit button, so it edits the grid's current row
            // through UC_btnEdit_Click.
            grdGoods.DG.RowDoubleClick += new RowActionEventHandler(grdGoods_RowDoubleClick);
            

            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();

            // InitializeComponent has already attached btnDelete_Click to this same event, so that
            // handler is invoked first and this one second.
            ucAutoCodeProperty1.btnDeleteClicked += UcAutoCodeProperty1_btnDeleteClicked;
        }

        /// <summary>
        /// Does nothing in Add mode or when no saved document is loaded. It asks once for
        /// confirmation and asks a second time when GetRowType reports a Real document, then
        /// deletes and closes the dialog with OK.
        /// </summary>
        private void UcAutoCodeProperty1_btnDeleteClicked(object sender, EventArgs e)
        {
            if (ActionType == FormActionType.Add || MyObject == null || MyObject.ID <= 0)
                return;

            StoreDocumentDraftBll bllStoreDocument = new StoreDocumentDraftBll(CurrentUser);
            if (YesNoMessage.ShowMessage("آیا این رکورد از لیست حذف شود؟", "تاییدیه حذف") != DialogResult.Yes)
                return;
            using (var db = GetDb())
            {
                StoreDocumentRowType rowType = bllStoreDocument.GetRowType(MyObject.ID, db);
                if (rowType == StoreDocumentRowType.Real)
                {
                    if (YesNoMessage.ShowMessage("این سند از نوع واقعی می باشد. \n آیا این رکورد از لیست حذف شود؟", "تاییدیه حذف") != DialogResult.Yes)
                        return;
                }
                // A false result from Delete rolls back and shows LastOperationResult, and an
                // exception rolls back and shows the exception; in both cases the form stays open.
                var trans = db.Database.BeginTransaction();
                try
                {
                    var result = bllStoreDocument.Delete(MyObject.ID, db);
                    if (result) trans.Commit();
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bllStoreDocument.LastOperationResult);
                        return;
                    }

                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Reached only after a commit; Changed and DialogResult OK report the removal to the
            // caller.
            OkInfoMessage.ShowMessage();

            this.Changed = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void grdGoods_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            ucToolbarProperty2.Button(ButtonType.Edit).PerformClick();
        }

        #endregion

        #region Methods

        /// <summary>
        /// برای نمایش لیست کالاهای سند حسابداری روی فرم استفاده می شود
        /// </summary>
        private void FillGrid()
        {

            // A missing document or a null item list clears the grid. An empty list still takes
            // the else branch and binds an empty list.
            if (MyObject == null || MyObject.StoreDocumentItems == null)
                grdGoods.DataSource = null;
            else
            {
                if (_StoreDocumentMapperView == null)
                    _StoreDocumentMapperView = new StoreDocumentMapperView();

                StoreDocumentBll storeDoc = new StoreDocumentBll(CurrentUser);

                // Only items with a positive ID are sent to FillDataMapper; items with ID 0 or
                // below get no mapper data.
                if (MyObject.StoreDocumentItems.Where(a => a.ID > 0).Any())
                {

                    using (var cnn = GetCnn())
                    {
                        storeDoc.FillDataMapper(_StoreDocumentMapperView,
                                MyObject.StoreDocumentItems.Where(a => a.ID > 0).Select(a => a.ID).ToList(),
                                cnn);
                    }
                }

                // KalaBll is called twice per item, once for the code and once for the name, on
                // one context that stays open for the whole loop.
                var stkuInfobll = new KalaBll(UserStatic.CurrentUser);
                ListCreateGoodsView = new List<CreateStoreDocumentItemView>();


                using (var db = GetDb())
                    foreach (var storeDocItem in MyObject.StoreDocumentItems)
                    {
                        // Each item's Dom_ID_Restoration must be present in _RowTypes and its
                        // Pro_ID_Unit in _Units. FirstOrDefault returns null for a missing entry,
                        // and reading Title or Name from null throws.
                        var doc = new CreateStoreDocumentItemView
                        {
                            ID = storeDocItem.ID,

                            SDI_ID = storeDocItem.SDI_ID,
                            SD_ID = storeDocItem.SD_ID,
                            Dom_ID_Restoration = storeDocItem.Dom_ID_Restoration,
                            Dom_Title_Restoration = _RowTypes.FirstOrDefault(a => a.ID == storeDocItem.Dom_ID_Restoration).Title,

                            Kal_ID = storeDocItem.Kal_ID,
                            Kal_Code = stkuInfobll.GetCodeByID(storeDocItem.Kal_ID, db),
                            Kal_Title = stkuInfobll.GetNameByID(storeDocItem.Kal_ID, db),

                            Price = storeDocItem.Price,
                            Quantity = storeDocItem.Quantity,

                            Pro_ID_Unit = storeDocItem.Pro_ID_Unit,
                            Pro_Title_Unit = _Units.FirstOrDefault(a => a.ID == storeDocItem.Pro_ID_Unit).Name,

                        };

                        // Mapper fields are copied only for saved items that have a matching
                        // SDI_ID entry; other rows leave those view fields at their defaults.
                        if (storeDocItem.ID > 0)
                        {
                            if (_StoreDocumentMapperView.lstSDA.Any(a => a.SDI_ID == storeDocItem.ID))
                            {
                                doc.Sda_Code = _StoreDocumentMapperView.lstSDA.FirstOrDefault(a => a.SDI_ID == storeDocItem.ID).Sda_Code;
                                doc.Sda_Tarikh = _StoreDocumentMapperView.lstSDA.FirstOrDefault(a => a.SDI_ID == storeDocItem.ID).Sda_Tarikh;
                                doc.Sda_Price = _StoreDocumentMapperView.lstSDA.FirstOrDefault(a => a.SDI_ID == storeDocItem.ID).Sda_Price;
                                doc.Dom_Title_PriceType = _StoreDocumentMapperView.lstSDA.FirstOrDefault(a => a.SDI_ID == storeDocItem.ID).Dom_Title_PriceType;
                            }

                            if (_StoreDocumentMapperView.lstSDIR.Any(a => a.SDI_ID == storeDocItem.ID))
                            {
                                doc.Reference_Master_ID = _StoreDocumentMapperView.lstSDIR.FirstOrDefault(a => a.SDI_ID == storeDocItem.ID).Master_ID;

                                doc.Reference_ID = _StoreDocumentMapperView.lstSDIR.FirstOrDefault(a => a.SDI_ID == storeDocItem.ID).ID;
                                doc.Reference_Code = _StoreDocumentMapperView.lstSDIR.FirstOrDefault(a => a.SDI_ID == storeDocItem.ID).Code;
                                doc.Reference_Tarikh = _StoreDocumentMapperView.lstSDIR.FirstOrDefault(a => a.SDI_ID == storeDocItem.ID).Tarikh;
                                // The code is appended only when it is positive: Dom_Title "X"
                                // with Reference_Code 15 becomes "X - 15#", and with code 0 it
                                // stays "X".
                                doc.Reference_Dom_Title = _StoreDocumentMapperView.lstSDIR.FirstOrDefault(a => a.SDI_ID == storeDocItem.ID).Dom_Title + (doc.Reference_Code > 0 ? " - " + doc.Reference_Code.ToString() + "#" : "");
                            }
                        }

                        ListCreateGoodsView.Add(doc);

                    }

                // ToList binds a copy, so later changes to ListCreateGoodsView reach the grid only
                // through the next FillGrid.
                grdGoods.DataSource = ListCreateGoodsView.ToList();
            }

        }
     
         private void GridEXToolBar_AddButtonClick(object sender, EventArgs e)
        {
            var sdcat = new frmDraftItemAdd(false);
            if (sdcat.ShowDialog() == DialogResult.OK)
            {
                // The new document goes into _MyObject and not through the MyObject setter, so the
                // header values the user already entered are not overwritten with the empty
                // document's fields.
                if (MyObject == null)
                    _MyObject = new StoreDocument();

                if (MyObject.StoreDocumentItems == null)
                    MyObject.StoreDocumentItems = new List<StoreDocumentItem>();

                MyObject.StoreDocumentItems.Add(sdcat.MyObject);

                FillGrid();
            }
        }
         
         /// <summary>
         /// The grid's current row index is used directly on MyObject.StoreDocumentItems, so this
         /// relies on the grid rows being in the same order as the item list FillGrid built them
         /// from.
         /// </summary>
         private void UC_btnEdit_Click(object sender, EventArgs e)
        {
            if (MyObject == null || MyObject.StoreDocumentItems == null || !MyObject.StoreDocumentItems.Any())
                return;
            var Item = MyObject.StoreDocumentItems[grdGoods.CurrentRowIndex()];

            if (Item != null)
            {
                var sdcat = new frmDraftItemAdd(true);
                sdcat.MyObject = Item;
                if (sdcat.ShowDialog() == DialogResult.OK)
                {
                    // The item returned by the dialog replaces the one at the same index, and then
                    // the grid is rebuilt from the list.
                    MyObject.StoreDocumentItems[grdGoods.CurrentRowIndex()] = sdcat.MyObject;
                    FillGrid();
                }
            }
            grdGoods.Focus();

        }

         /// <summary>
         /// After confirmation, the current row's item is removed from the in-memory list and the
         /// grid is rebuilt. As with editing, the row index must match the item's position in the
         /// list.
         /// </summary>
         private void Delete_Item_Click(object sender, EventArgs e)
        {
            if (MyObject == null || MyObject.StoreDocumentItems == null || !MyObject.StoreDocumentItems.Any())
                return;
            if (YesNoMessage.ShowMessage("آیا خطِ انتخاب شده از لیست حذف شود؟", "تاییدیه حذف خط سند") ==
                DialogResult.Yes)
            {
                StoreDocumentItem Item = MyObject.StoreDocumentItems[grdGoods.CurrentRowIndex()];

                MyObject.StoreDocumentItems.Remove(Item);
                FillGrid();
            }
            grdGoods.Focus();
        }

        /// <summary>
        /// View mode only closes with OK. Otherwise the fields are validated and copied from the
        /// controls onto MyObject before the save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ActionType == FormActionType.View)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            if (!CheckFormFields())
                return;

            MyObject.FC_ID = Types.ToInt(ucFinance_CycleProperty1.SelectedValue);
            MyObject.Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty1.SelectedValue);
            MyObject.Dom_ID_RowType = Types.ToInt(cmbRowType.SelectedValue);
            MyObject.Pro_ID_Anbar = Types.ToInt(cmbAnbar.SelectedValue);
            MyObject.Pro_ID_DocType = Types.ToInt(cmbDocType.SelectedValue);
            MyObject.Code = ucAutoCodeProperty1.txtCode.IntegerValue;
            MyObject.Mat_ID = ucTrackingCode1.Mat_ID;
            MyObject.Tarikh = ucDateTime1.dtTarikh.GetIntegerDate();
            MyObject.Saat = ucDateTime1.txtSaat.GetIntTime();
            MyObject.Description = txtDescription.Text.Trim();

            StoreDocumentDraftBll bllStoreDocument = new StoreDocumentDraftBll(CurrentUser);
            using (var db = GetDb())
            {
                var trans = db.Database.BeginTransaction();
                try
                {
                    var result = ActionType == FormActionType.Update
                        ? bllStoreDocument.Update(MyObject, db)
                        : bllStoreDocument.Add(MyObject, db);
                    // On success the form closes with OK. A false result rolls back and shows an
                    // empty error message, and an exception rolls back and shows it; both leave
                    // the form open for another try.
                    if (result)
                    {
                        trans.Commit();
                        this.Changed = true;
                        OkInfoMessage.ShowMessage();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage("");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        #endregion

        #region dddddddddwdwd

        #region Methods

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing its message
        /// and focusing that control. A value of zero or below from Types.ToInt counts as missing.
        /// The last check requires at least one row in ListCreateGoodsView.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (Types.ToInt(ucFinance_CycleProperty1.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("دوره مالی وارد نشده است");
                ucFinance_CycleProperty1.Focus();
                return false;
            }
            if (Types.ToInt(ucOrganizationProperty1.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("واحد مالی وارد نشده است");
                ucOrganizationProperty1.Focus();
                return false;
            }

            if (Types.ToInt(cmbAnbar.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("فلان انبار انتخاب نشده است");
                cmbAnbar.Focus();
                return false;
            }

            if (Types.ToInt(cmbRowType.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("نوع سطر سند را انتخاب کنید");
                cmbRowType.Focus();
                return false;
            }

            if (Types.ToInt(cmbDocType.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("نوع سند را انتخاب کنید");
                cmbDocType.Focus();
                return false;
            }

            if (ucDateTime1.dtTarikh.GetIntegerDate() <= 0)
            {
                OkErrorMessage.ShowMessage("تاریخ سند را وارد کنید");
                ucDateTime1.dtTarikh.Focus();
                return false;
            }

            if (ucDateTime1.txtSaat.GetIntTime() <= 0)
            {
                OkErrorMessage.ShowMessage("ساعت سند را وارد کنید");
                ucDateTime1.txtSaat.Focus();
                return false;
            }

            if (ListCreateGoodsView == null || ListCreateGoodsView.Count == 0)
            {
                OkErrorMessage.ShowMessage("در این حالت می بایست حداقل یک قلم در سند ثبت کنید");
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// F2 clicks Save, Ctrl+P clicks Print and Escape clicks Exit on the main toolbar. Because
        /// the Control branch is tested before Escape, Ctrl+Escape does nothing.
        /// </summary>
        private void FrmSave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                    ucToolbarProperty1.Button(ButtonType.Print).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
        }

        /// <summary>
        /// Attached to cmbRowType.SelectedValueChanged. The item toolbar is shown and enabled only
        /// while the row type is 901, so with any other row type items cannot be added, edited or
        /// deleted through it.
        /// </summary>
        private void ckDom_ID_RowType_CheckedChanged(object sender, EventArgs e)
        {
            ucToolbarProperty2.Visible = ucToolbarProperty2.Enabled = Types.ToInt(cmbRowType.SelectedValue) == 901;
        }

        /// <summary>
        /// Fills in the current Persian date and time only for a new form with no document; a
        /// loaded document keeps the date and time that the MyObject setter wrote.
        /// </summary>
        private void FrmSave_Load(object sender, EventArgs e)
        {
            if (!ForEdit && MyObject == null)
            {
                ucDateTime1.dtTarikh.SetIntegerDate(PersianNowDate.
                    NowInt());
                ucDateTime1.txtSaat.SetShortTime(PersianNowDate.
                         NowTimeInt());
            }
        }


        #endregion

        /// <summary>
        /// Attached in InitializeComponent to the auto-code delete button. It keeps the form open:
        /// after a committed delete it clears MyObject, which empties the grid, switches ForEdit
        /// off, blanks the code and calls CheckMahdoodiat.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!ForEdit)
                return;
            if (YesNoMessage.ShowMessage("آیا این رکورد از لیست حذف شود؟", "تاییدیه حذف") != DialogResult.Yes)
                return;

            StoreDocumentDraftBll bllStoreDocument = new StoreDocumentDraftBll(CurrentUser);
            // The ID is read before the context opens, so MyObject must be set whenever ForEdit is
            // true.
            int id = MyObject.ID;
            using (var db = GetDb())
            {

                StoreDocumentRowType rowType = bllStoreDocument.GetRowType(id, db);
                if (rowType == StoreDocumentRowType.Real)
                {
                    if (YesNoMessage.ShowMessage("این سند از نوع واقعی می باشد. \n آیا این رکورد از لیست حذف شود؟", "تاییدیه حذف") != DialogResult.Yes)
                        return;
                }
                var trans = db.Database.BeginTransaction();
                try
                {
                    var result = bllStoreDocument.Delete(id, db);
                    if (result) trans.Commit();
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bllStoreDocument.LastOperationResult);
                        return;
                    }

                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }

            }

            // Reached only after a commit, because every failure path above returns first.
            this.Changed = true;

            MyObject = null;
            ForEdit = false;
            ucAutoCodeProperty1.txtCode.Text = "";
            CheckMahdoodiat();
        }

        /// <summary>
        /// Reports need a saved document, so a null MyObject, or an unsaved one in Add mode, is
        /// refused. The document ID goes in as parameter "id" with one empty detail entry;
        /// FrmSelectReport picks a Fnc_Document report and FrmReportPreview shows it.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {

            if (MyObject == null || (MyObject.ID <= 0 && ActionType == FormActionType.Add))
            {
                OkErrorMessage.ShowMessage("در حالت افزودن سند جدید نمی توانید از گزارش سند استفاده کنید");
                return;
            }


            // Report
            var locDic = new Dictionary<string, object>();
            locDic.Add("id", MyObject.ID);
            
            ReportSettingModelView MyReportSetting = new ReportSettingModelView
            {
                Details = new List<ReportSettingDetailModelView>
                {
                    new ReportSettingDetailModelView()
                },
                LstParam = locDic
            };
            using (var db = GetDb())
            {
                MyReportSetting.ReportType = ReportType.Fnc_Document;
            }

            using (var frmselect = new FrmSelectReport(MyReportSetting.ReportType, MyReportSetting))
            {
                if (frmselect.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                var id = frmselect.SelectedId;
                using (var frm = new FrmReportPreview(id, MyReportSetting))
                    frm.ShowDialog();
            }
        }

        /// <summary>
        /// Closes with Cancel; the Exit button and Escape lead here.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Designer

        /// <summary>
        /// Disposes the designer container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a five-column, seven-row table: the first six rows are 32 pixels high, and the
        /// last row holds the grid across all columns and takes the remaining height. The main
        /// toolbar is docked below the table. It also wires Load, KeyDown,
        /// cmbRowType.SelectedValueChanged and the auto-code delete event, and disables cmbRowType
        /// so its value is set only from code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucToolbarProperty2 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucDateTime1 = new ALSARIA.UserControls.ucDateTime();
            this.cmbRowType = new ALSARIA.Controls.sComboBox();
            this.grdGoods = new ALSARIA.UserControls.ucGridJanusProperty();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.lblAnbar = new System.Windows.Forms.Label();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucTrackingCode1 = new ALSARIA.UserControls.ucTrackingCode();
            this.ucAutoCodeProperty1 = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblDocType = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.cmbAnbar = new ALSARIA.Controls.sComboBox();
            this.cmbDocType = new ALSARIA.Controls.sComboBox();
            this.lblRowType = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 474);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(758, 32);
            this.ucToolbarProperty1.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel1.Controls.Add(this.ucToolbarProperty2, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucDateTime1, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbRowType, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.grdGoods, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblAnbar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucTrackingCode1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCodeProperty1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDocType, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbAnbar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbDocType, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblRowType, 3, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(758, 474);
            this.tableLayoutPanel1.TabIndex = 48;
            // 
            // ucToolbarProperty2
            // 
            this.ucToolbarProperty2.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucToolbarProperty2, 5);
            this.ucToolbarProperty2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty2.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty2.Location = new System.Drawing.Point(0, 160);
            this.ucToolbarProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty2.Name = "ucToolbarProperty2";
            this.ucToolbarProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty2.Size = new System.Drawing.Size(758, 32);
            this.ucToolbarProperty2.TabIndex = 62;
            // 
            // ucDateTime1
            // 
            this.ucDateTime1.Changed = false;
            this.ucDateTime1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateTime1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateTime1.Location = new System.Drawing.Point(3, 67);
            this.ucDateTime1.lstColumnsSize = new int[] { 150, 70 };
            this.ucDateTime1.Name = "ucDateTime1";
            this.ucDateTime1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateTime1.Size = new System.Drawing.Size(224, 26);
            this.ucDateTime1.TabIndex = 61;
            // 
            // cmbRowType
            // 
            this.cmbRowType.DisplayMember = ALSARIA.Entity.StoreDocumentCaptionProperty.Columns.Title;
            this.cmbRowType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRowType.Enabled = false;
            this.cmbRowType.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbRowType.FormattingEnabled = true;
            this.cmbRowType.Items.AddRange(new object[] { "", "", "" });
            this.cmbRowType.Location = new System.Drawing.Point(3, 99);
            this.cmbRowType.Name = "cmbRowType";
            this.cmbRowType.Size = new System.Drawing.Size(224, 26);
            this.cmbRowType.TabIndex = 60;
            this.cmbRowType.Tag = "";
            this.cmbRowType.ValueMember = ALSARIA.Entity.StoreDocumentCaptionProperty.Columns.ID;
            this.cmbRowType.SelectedValueChanged += new System.EventHandler(this.ckDom_ID_RowType_CheckedChanged);
            // 
            // grdGoods
            // 
            this.grdGoods.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.grdGoods, 5);
            this.grdGoods.DataSource = null;
            this.grdGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGoods.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grdGoods.Location = new System.Drawing.Point(3, 197);
            this.grdGoods.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grdGoods.Name = "grdGoods";
            this.grdGoods.NextControlForSendingFocuse = null;
            this.grdGoods.PrintSettings = null;
            this.grdGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdGoods.ShowColumnHeader = true;
            this.grdGoods.ShowFilterBar = true;
            this.grdGoods.ShowGroupBox = true;
            this.grdGoods.ShowGroupTotal = true;
            this.grdGoods.ShowLblSelectAll = false;
            this.grdGoods.ShowRowHeader = true;
            this.grdGoods.ShowToolBar = true;
            this.grdGoods.ShowTotalRow = true;
            this.grdGoods.Size = new System.Drawing.Size(752, 272);
            this.grdGoods.TabIndex = 59;
            // 
            // txtDescription
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 4);
            this.txtDescription.DisabledReplacePersianChar = false;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 131);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(632, 26);
            this.txtDescription.TabIndex = 58;
            this.txtDescription.Tag = "";
            this.txtDescription.WaterMark = "";
            // 
            // lblAnbar
            // 
            this.lblAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnbar.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAnbar.Location = new System.Drawing.Point(641, 64);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new System.Drawing.Size(114, 32);
            this.lblAnbar.TabIndex = 53;
            this.lblAnbar.Tag = "";
            this.lblAnbar.Text = "";
            this.lblAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(392, 3);
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SaveSetting = true;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(362, 26);
            this.ucFinance_CycleProperty1.TabIndex = 48;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(392, 35);
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SaveSetting = true;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(362, 26);
            this.ucOrganizationProperty1.TabIndex = 49;
            // 
            // ucTrackingCode1
            // 
            this.ucTrackingCode1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTrackingCode1, 2);
            this.ucTrackingCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingCode1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTrackingCode1.Location = new System.Drawing.Point(3, 3);
            this.ucTrackingCode1.lstColumnsSize = new int[] { 100, 130, 60 };
            this.ucTrackingCode1.Mat_ID = 1011L;
            this.ucTrackingCode1.Name = "ucTrackingCode1";
            this.ucTrackingCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode1.Size = new System.Drawing.Size(324, 26);
            this.ucTrackingCode1.TabIndex = 54;
            this.ucTrackingCode1.txtText = "";
            // 
            // ucAutoCodeProperty1
            // 
            this.ucAutoCodeProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCodeProperty1, 2);
            this.ucAutoCodeProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCodeProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCodeProperty1.LabelText = "";
            this.ucAutoCodeProperty1.Location = new System.Drawing.Point(3, 35);
            this.ucAutoCodeProperty1.lstColumnsSize = new int[] { 100, 90, 60 };
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.ucAutoCodeProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCodeProperty1.ShowDeleteButton = true;
            this.ucAutoCodeProperty1.ShowEditButton = false;
            this.ucAutoCodeProperty1.ShowOtherButton = false;
            this.ucAutoCodeProperty1.Size = new System.Drawing.Size(324, 26);
            this.ucAutoCodeProperty1.TabIndex = 55;
            this.ucAutoCodeProperty1.txtText = "";
            this.ucAutoCodeProperty1.txtWaterMarkText = "";
            this.ucAutoCodeProperty1.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.btnDelete_Click);
            // 
            // lblDocType
            // 
            this.lblDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDocType.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDocType.Location = new System.Drawing.Point(641, 96);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(114, 32);
            this.lblDocType.TabIndex = 56;
            this.lblDocType.Tag = "";
            this.lblDocType.Text = "";
            this.lblDocType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(641, 128);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(114, 32);
            this.lblDescription.TabIndex = 56;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDate.Location = new System.Drawing.Point(233, 64);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(94, 32);
            this.lblDate.TabIndex = 56;
            this.lblDate.Tag = "";
            this.lblDate.Text = "";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DisplayMember = ALSARIA.Entity.StoreDocumentCaptionProperty.Columns.Title;
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(391, 67);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(244, 26);
            this.cmbAnbar.TabIndex = 52;
            this.cmbAnbar.Tag = "";
            this.cmbAnbar.ValueMember = ALSARIA.Entity.StoreDocumentCaptionProperty.Columns.ID;
            // 
            // cmbDocType
            // 
            this.cmbDocType.DisplayMember = ALSARIA.Entity.StoreDocumentCaptionProperty.Columns.Title;
            this.cmbDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocType.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDocType.FormattingEnabled = true;
            this.cmbDocType.Location = new System.Drawing.Point(391, 99);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Size = new System.Drawing.Size(244, 26);
            this.cmbDocType.TabIndex = 52;
            this.cmbDocType.Tag = "";
            this.cmbDocType.ValueMember = ALSARIA.Entity.StoreDocumentCaptionProperty.Columns.ID;
            // 
            // lblRowType
            // 
            this.lblRowType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRowType.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRowType.Location = new System.Drawing.Point(233, 96);
            this.lblRowType.Name = "lblRowType";
            this.lblRowType.Size = new System.Drawing.Size(94, 32);
            this.lblRowType.TabIndex = 56;
            this.lblRowType.Tag = "";
            this.lblRowType.Text = "";
            this.lblRowType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmStoreDocumentDraftAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 506);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmStoreDocumentDraftAdd";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmSave_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSave_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ucToolbarProperty1 holds Save, Print and Exit below the table; ucToolbarProperty2 holds
        /// the item Add, Edit and Delete buttons above the grid.
        /// </summary>
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblAnbar;
        private ALSARIA.Controls.sComboBox cmbAnbar;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode1;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCodeProperty1;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblDocType;
        private System.Windows.Forms.Label lblDescription;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can read or set the
        /// description box.
        /// </summary>
        public ALSARIA.Controls.sTextBox txtDescription;
        private ALSARIA.Controls.sComboBox cmbDocType;
        private ALSARIA.UserControls.ucGridJanusProperty grdGoods;
        private ALSARIA.Controls.sComboBox cmbRowType;
        private System.Windows.Forms.Label lblRowType;
        private ALSARIA.UserControls.ucDateTime ucDateTime1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty2;

        #endregion
    }
}
