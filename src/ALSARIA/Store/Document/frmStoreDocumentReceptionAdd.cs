/*
 * Creates, edits, shows and deletes a store receipt document (StoreDocument) and its item rows.
 * Constructors call Initialize to load lookup lists and both toolbars, then either assign MyObject
 * or leave it null for a new receipt. The MyObject setter copies the document into the header
 * controls and calls GetItems, which rebuilds the grid's view rows. The item toolbar handlers
 * change myObj.StoreDocumentItems in memory and rebuild the grid after each change. The Ok button
 * validates through CheckFormFields, copies the header controls back into MyObject and adds or
 * updates it inside a database transaction, while the delete and print handlers act on the same
 * MyObject and ActionType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Store.Document_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Store.Base_BLL;
using ALSARIA.UserControls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Store.Document_BLL.Models;

namespace ALSARIA.Store.Document
{
    public partial class frmStoreDocumentReceptionAdd : ALSARIA.Controls.frmBaseNew
    {
        #region ***** دیدن /ویرایش /حذف رسید

        //*********
        //حالت جدید فرم به صورت پیش فرض فعال می باشد
        //برای مشاهده یا ویرایش رسید باید ای دی آن به فرم ارسال گردد که در اینصورت پر اکردن اطلاعات فرم به صورت خودکار انجام می پذیرد
        public frmStoreDocumentReceptionAdd(int id, FormActionType actionType)
        {
            // InitializeComponent and Initialize must run before MyObject is assigned: the setter
            // writes into combo boxes whose data sources are loaded in Initialize, and GetItems
            // reads lstDomain and lstOtherProperty, which Initialize also fills. Passing null
            // leaves the document type list unfiltered.
            InitializeComponent();
            Initialize(null);
            if (id > 0)
            {
                // With an id of 0 or less there is no lookup and MyObject stays null, so the grid
                // starts empty while the title still follows the given action type.
                using (var db=GetDb())
                {
                    MyObject = new StoreDocumentReceptionBll(CurrentUser).GetByID(id, db);
                }
            }
            // ActionType is set last; its setter only changes the title and, for View, hides the
            // bottom toolbar.
            ActionType = actionType;
        }

        //******
        //دریافت اطلاعات رسید
        public StoreDocument MyObject
        {
            get => myObj;
            set
            {
                // The backing field is assigned before GetItems runs, because GetItems reads
                // MyObject; on null the grid is cleared but the header controls keep their current
                // values.
                myObj = value;
                if (myObj == null)
                    GetItems();
                else
                {
                    ucFC_ID.SelectedValue = value.FC_ID;
                    ucPro_ID_VahedMali.SelectedValue = value.Pro_ID_VahedMali;
                    cmbPro_ID_Anbar.SelectedValue = value.Pro_ID_Anbar;
                    cmbPro_ID_DocType.SelectedValue = value.Pro_ID_DocType;
                    // Code goes into the text box as text and is read back as IntegerValue when
                    // saving.
                    ucCode.txtCode.Text = value.Code.ToString();
                    ucSepordeh.Mat_ID = value.Mat_ID;
                    // Tarikh and Saat are stored as integers; saving reads them back through
                    // GetIntegerDate and GetIntTime.
                    ucDateTimeTarikh.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDateTimeTarikh.txtSaat.SetShortTime(value.Saat);
                    // Setting a different row type raises SelectedValueChanged, which shows the
                    // grid toolbar only for value 901.
                    cmbDom_ID_RowType.SelectedValue = value.Dom_ID_RowType;
                    txtDescription.Text = value.Description;
                    GetItems();
                }
            }
        }
        //******
        //پر کردن فرم پس از دریافت اطلاعات
        //****
        List<Domain> lstDomain;
        /// <summary>
        /// Both lookup lists are loaded in Initialize and used by GetItems to turn
        /// Dom_ID_Restoration and Pro_ID_Unit into titles; a title stays null when no entry
        /// matches.
        /// </summary>
        List<OtherProperty> lstOtherProperty;
        private void GetItems()
        {
            // A null document or a null item list empties the grid.
            if (MyObject == null || MyObject.StoreDocumentItems == null)
                ucGridControl.DataSource = null;
            else
            {
                // nMapper is created on first need and then reused; the bool constructor sets it
                // to null explicitly.
                if (nMapper == null)
                {
                    nMapper = new StoreDocumentMapperView();
                }
                //گرفتن لیست قیمت قطعی و تخصیصهای تخصیص
                if (MyObject.StoreDocumentItems.Any(a => a.ID >0))
                {
                    // Only rows with a positive ID are sent to FillDataMapper, which fills
                    // nMapper.lstSDA and nMapper.lstSDIR for them; rows whose ID is not positive
                    // never get purchase-invoice or reference data.
                    using (var cnn = GetCnn())
                    {
                        new StoreDocumentBll(CurrentUser).FillDataMapper(nMapper, MyObject.StoreDocumentItems.Where(a => a.ID > 0).Select(b => b.ID).ToList(), cnn);
                    }
                }
                // Code and name are fetched through KalaBll separately for each row, two lookups
                // per item on the same db context.
                var kalaBll = new KalaBll(UserStatic.CurrentUser);
                // lstView is rebuilt from scratch in StoreDocumentItems order; EditItem and
                // DeleteItem depend on this, since they use the grid row index as an index into
                // StoreDocumentItems.
                lstView = new List<CreateStoreDocumentItemView>();
                using (var db=GetDb())
                {
                    foreach (var item in MyObject.StoreDocumentItems)
                    {
                        // Each view row copies ids, price, quantity and unit from the stored item
                        // and adds display titles resolved from the lookup lists.
                        var newitem = new CreateStoreDocumentItemView
                        {
                            ID = item.ID,
                            SD_ID = item.SD_ID,
                            SDI_ID = item.SDI_ID,
                            //نوع خرابی
                            Dom_ID_Restoration = item.Dom_ID_Restoration,
                            Dom_Title_Restoration = lstDomain.FirstOrDefault(a => a.ID == item.Dom_ID_Restoration)?.Title,
                            //کالا
                            Kal_ID = item.Kal_ID,
                            Kal_Code = kalaBll.GetCodeByID(item.Kal_ID, db),
                            Kal_Title = kalaBll.GetNameByID(item.Kal_ID, db),
                            Price = item.Price,
                            Quantity = item.Quantity,
                            Pro_ID_Unit = item.Pro_ID_Unit,
                            Pro_Title_Unit = lstOtherProperty.FirstOrDefault(a => a.ID == item.Pro_ID_Unit)?.Name,
                        };
                        //قطعی فاکتورهای خرید
                        if (item.ID >0)
                        {
                            //sda
                            if (nMapper.lstSDA.Any(a => a.SDI_ID == item.ID))
                            {
                                //قطعی فاکتورهای خرید
                                newitem.Sda_Code = nMapper.lstSDA.FirstOrDefault(a => a.SDI_ID == item.ID).Sda_Code;
                                // Code, date, price and price-type title all come from the first
                                // lstSDA entry whose SDI_ID equals this item's ID.
                                newitem.Sda_Tarikh = nMapper.lstSDA.FirstOrDefault(a => a.SDI_ID == item.ID).Sda_Tarikh;
                                newitem.Sda_Price = nMapper.lstSDA.FirstOrDefault(a => a.SDI_ID == item.ID).Sda_Price;
                                newitem.Dom_Title_PriceType = nMapper.lstSDA.FirstOrDefault(a => a.SDI_ID == item.ID).Dom_Title_PriceType;
                            }
                            //sdir
                            if (nMapper.lstSDIR.Any(a => a.SDI_ID == item.ID))
                            {
                                // Master id, id, code and date come from the first lstSDIR entry
                                // linked to this item.
                                newitem.Reference_Master_ID = nMapper.lstSDIR.FirstOrDefault(a => a.SDI_ID == item.ID).Master_ID;
                                newitem.Reference_ID = nMapper.lstSDIR.FirstOrDefault(a => a.SDI_ID == item.ID).ID;
                                //تخصیصهای تخصیص
                                newitem.Reference_Code = nMapper.lstSDIR.FirstOrDefault(a => a.SDI_ID == item.ID).Code;
                                newitem.Reference_Tarikh = nMapper.lstSDIR.FirstOrDefault(a => a.SDI_ID == item.ID).Tarikh;
                                // The reference title gets the code in parentheses only when the
                                // code is positive: a Dom_Title of X with Reference_Code 15 gives
                                // "X (15)", and code 0 gives just "X".
                                newitem.Reference_Dom_Title = nMapper.lstSDIR.FirstOrDefault(a => a.SDI_ID == item.ID).Dom_Title + (newitem.Reference_Code > 0 ? " (" + newitem.Reference_Code.ToString() + ')' : "");
                            }
                        }
                        lstView.Add(newitem);
                    }
                }
                // ToList hands the grid a new list, so later changes to lstView reach the grid
                // only when GetItems runs again.
                ucGridControl.DataSource = lstView.ToList();
            }
        }
        #endregion

        #region ***** مدیریت اقلام

        //اضافه کردن قلم به رسید
        //برای ویرایش یک قلم از رسید باید بر روی گرید کلیک کرده و دکمه ویرایش را فشار دهید
        void AddItem(object sender, EventArgs e)
        {
            // The item form opens in add mode; the item is taken only after that dialog returns
            // OK.
            var frm = new frmReceptionItemAdd(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // myObj is written directly rather than through MyObject, so the setter's
                // header-control updates do not run; this lets items be added to a receipt that
                // has no document yet.
                if (myObj == null)
                    myObj = new StoreDocument();
                if (myObj.StoreDocumentItems == null)
                    myObj.StoreDocumentItems = new List<StoreDocumentItem>();
                //باید ابتدا فرم اضافه کردن قلم بسته شود تا مشخصات جدید گرفته شود
                myObj.StoreDocumentItems.Add(frm.MyObject);
                // The grid is rebuilt so the new row shows with its looked-up titles.
                GetItems();
            }
        }

        //ویرایش قلم انتخابی از کاربر
        void EditItem(object sender, EventArgs e)
        {
            // Editing needs at least one item in the document.
            if (MyObject == null || MyObject.StoreDocumentItems == null || !MyObject.StoreDocumentItems.Any()) return;
            // The current grid row index doubles as the StoreDocumentItems index; no selected row
            // gives a negative index and so a null item.
            var index = ucGridControl.CurrentRowIndex();
            var item = index >= 0 ? MyObject.StoreDocumentItems[index] : null;
            if (item != null)
            {
                // The chosen item goes to the item form in edit mode, and on OK the returned
                // object replaces it at the same index.
                var frm = new frmReceptionItemAdd(true) { MyObject = item };
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    MyObject.StoreDocumentItems[index] = frm.MyObject;
                    GetItems();
                }
            }
            // Focus goes back to the grid whether or not anything was edited.
            ucGridControl.Focus();
        }

        //حذف یک ردیف از گرید
        void DeleteItem(object sender, EventArgs e)
        {
            if (MyObject == null || MyObject.StoreDocumentItems == null || !MyObject.StoreDocumentItems.Any()) return;
            // Removal after confirmation only changes the in-memory list; the database changes
            // only when the Ok button saves the receipt.
            if (YesNoMessage.ShowMessage("آیا مطمئن هستید؟\r\nدر صورتی که این ردیف ثبت شده باشد (دارای کد باشد) با حذف آن علاوه بر حذف موقت ردیف جاری تغییرات موقت قبلی آن نیز حذف می گردد، بنابراین ابتدا از موقت بودن ردیف مطمئن شوید.", "پیغام از سیستم") == DialogResult.Yes)
            {
                var index = ucGridControl.CurrentRowIndex();
                // A negative index gives null, and List.Remove(null) removes nothing when the list
                // holds no null entries.
                var item = index >= 0 ? MyObject.StoreDocumentItems[index] : null;
                MyObject.StoreDocumentItems.Remove(item);
                GetItems();
            }
            ucGridControl.Focus();
        }
        #endregion

        #region ***** دکمه ذخیره، انصراف از فرم
        void bthPrint_Click(object sender, EventArgs e)
        {
            // In View mode the Ok button only closes with OK, with no validation and no save.
            if (ActionType == FormActionType.View)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            //بررسی صحت اطلاعات فرم
            if (!CheckFormFields())
                return;
            //انتقال اطلاعات فرم به شی
            MyObject.FC_ID = Types.ToInt(ucFC_ID.SelectedValue);
            MyObject.Pro_ID_VahedMali = Types.ToInt(ucPro_ID_VahedMali.SelectedValue);
            MyObject.Dom_ID_RowType = Types.ToInt(cmbDom_ID_RowType.SelectedValue);
            MyObject.Pro_ID_Anbar = Types.ToInt(cmbPro_ID_Anbar.SelectedValue);
            MyObject.Pro_ID_DocType = Types.ToInt(cmbPro_ID_DocType.SelectedValue);
            // The code number is read from the text box as an integer, the inverse of how the
            // setter wrote it.
            MyObject.Code = ucCode.txtCode.IntegerValue;
            MyObject.Mat_ID = ucSepordeh.Mat_ID;
            MyObject.Tarikh = ucDateTimeTarikh.dtTarikh.GetIntegerDate();
            MyObject.Saat = ucDateTimeTarikh.txtSaat.GetIntTime();
            // The description is saved trimmed of surrounding whitespace.
            MyObject.Description = txtDescription.Text.Trim();
            var bll=new StoreDocumentReceptionBll(CurrentUser);
            using (var db=GetDb())
            {
                // The Add or Update call and the commit share one transaction on this db context.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    // EditPreview and Edit update the existing document; New, or any other action
                    // type, adds it as a new one.
                    var result = ActionType == FormActionType.EditPreview || ActionType == FormActionType.Edit ? bll.Update(MyObject, db) : bll.Add(MyObject, db);
                    if (result)
                    {
                        // Only a successful result commits, sets Changed and closes the form with
                        // OK.
                        transaction.Commit();
                        Changed = true;
                        OkInfoMessage.ShowMessage();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // On a false result the work is rolled back and the form stays open with
                        // the user's input intact.
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage("عملیات ناموفق بود\r\nدر صورتی که این خطا تکرار شد با پشتیبان تماس بگیرید.");
                    }
                }
                catch (Exception exeption)
                {
                    // An exception is rolled back too and shown; the form stays open.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exeption);
                }
            }
            
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancelling closes without saving, and in-memory item changes are dropped with the
            // form.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// focuses the field (except for the item check) and returns false. Every id, the date and
        /// the time must convert to a positive integer.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (Types.ToInt(ucFC_ID.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("لطفاً دوره مالی را انتخاب نمایید.");
                ucFC_ID.Focus();
                return false;
            }
            if (Types.ToInt(ucPro_ID_VahedMali.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("لطفاً موارد را انتخاب نمایید.");
                ucPro_ID_VahedMali.Focus();
                return false;
            }
            if (Types.ToInt(cmbPro_ID_Anbar.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("لطفاً انبار را انتخاب نمایید.");
                cmbPro_ID_Anbar.Focus();
                return false;
            }
            if (Types.ToInt(cmbDom_ID_RowType.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("لطفاً وضعیت رسید را انتخاب نمایید.");
                cmbDom_ID_RowType.Focus();
                return false;
            }
            if (Types.ToInt(cmbPro_ID_DocType.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("لطفاً نوع رسید را انتخاب نمایید.");
                cmbPro_ID_DocType.Focus();
                return false;
            }
            if (ucDateTimeTarikh.dtTarikh.GetIntegerDate() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفاً تاریخ صدور را جهت ثبت رسید وارد نمایید.");
                ucDateTimeTarikh.dtTarikh.Focus();
                return false;
            }
            if (ucDateTimeTarikh.txtSaat.GetIntTime() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفاً ساعت مربوط به صدور رسید را جهت ثبت رسید وارد نمایید.");
                ucDateTimeTarikh.txtSaat.Focus();
                return false;
            }
            // lstView is filled only by GetItems when MyObject has items, so a receipt with no
            // rows cannot be saved.
            if (lstView == null || lstView.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ کالایی را به رسید انبار انتخاب نکرده اید.");
                return false;
            }
            return true;
        }

        private void frmStoreDocumentReceptionAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 is tested first and Escape only when Control is not held, so Ctrl+Esc does
            // nothing. Each shortcut clicks a bottom toolbar button and runs the same handler as
            // that button.
            if (e.KeyCode == Keys.F2)
            {
                ucBtnStore.Button(ButtonType.Ok).PerformClick();
            }
            else if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    ucBtnStore.Button(ButtonType.Print).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucBtnStore.Button(ButtonType.Cancel).PerformClick();
            }
        }
        #endregion
        #region ***** متغیرهای گلوبال

        /// <summary>
        /// Backing field for ActionType.
        /// </summary>
        FormActionType actionTypeMode;
        public override FormActionType ActionType
        {
            get => actionTypeMode;
            set
            {
                actionTypeMode = value;
                // Only these four values change the title; any other value leaves the previous
                // title.
                switch (value)
                {
                    case FormActionType.New: Text = "ثبت رسید";
                        break;
                    case FormActionType.EditPreview: Text = "ویرایش رسید موقت"; ;
                        break;
                    case FormActionType.Edit: Text = "ویرایش رسید قطعی"; ;
                        break;
                    case FormActionType.View:
                        {
                            Text = "مشاهده رسید قطعی";
                            // View mode hides the whole bottom toolbar with its Ok, Print and
                            // Cancel buttons.
                            ucBtnStore.Visible = false;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// لیست اقلام رسید انبار
        /// </summary>
        List<CreateStoreDocumentItemView> lstView;
        /// <summary>
        /// Backing field for MyObject; AddItem writes it directly, so the setter's side effects do
        /// not run there.
        /// </summary>
        StoreDocument myObj;
        /// <summary>
        /// Holds the purchase-invoice and reference link data for saved items, filled by GetItems.
        /// </summary>
        StoreDocumentMapperView nMapper;
        #endregion
        /// <summary>A receipt of no given kind (the receipt list's add and show buttons).</summary>
        public frmStoreDocumentReceptionAdd(bool forEdit) : this(forEdit, null)
        {
        }

        /// <summary>
        /// forEdit selects EditPreview or New, and type limits the document type list; no document
        /// is loaded, so a caller may assign MyObject afterwards.
        /// </summary>
        public frmStoreDocumentReceptionAdd(bool forEdit,StoreReceiptType? type)
        {
            InitializeComponent();
            nMapper = null;
            Initialize(type);
            ActionType = forEdit ? FormActionType.EditPreview : FormActionType.New;
        }
        private void Initialize(StoreReceiptType? filterType)
        {
            // The financial cycle and organization selectors load their own data.
            ucFC_ID.Initialize();
            ucPro_ID_VahedMali.Initialize();
            // Grid columns and grouping come from StoreDocumentItemReceptionBll.
            ucGridControl.Initialize(new StoreDocumentItemReceptionBll(CurrentUser).InitGrid(), new StoreDocumentItemReceptionBll(CurrentUser).InitGroup());
            using (var db=GetDb())
            {
                var anbarLst = new AnbarBll(CurrentUser).GetAll(db);
                anbarLst = new List<Common_BLL.Models.AnbarView>();
                // The warehouse list shows Name, which replaces the Title display member the
                // designer set.
                cmbPro_ID_Anbar.DataSource = new AnbarBll(CurrentUser).GetAll(db);
                cmbPro_ID_Anbar.ValueMember = PropertyName.ID;
                cmbPro_ID_Anbar.DisplayMember = PropertyName.Name;
                var lstCaptions = new StoreReceiptCaptionBll(CurrentUser);
                var lstTitle = lstCaptions.GetAllView(db);
                if (filterType.HasValue)
                {
                    // With a filter, only captions whose Dom_ID_Type equals the enum's integer
                    // value stay in the document type list.
                    lstTitle = lstTitle.Where(a => a.Dom_ID_Type == (int)filterType.Value).ToList();
                }
                cmbPro_ID_DocType.DataSource = lstTitle;
                cmbPro_ID_DocType.ValueMember = PropertyName.ID;
                cmbPro_ID_DocType.DisplayMember = PropertyName.Title;
                var domainBll = new DomainBll(UserStatic.CurrentUser);
                // Row type choices come from domain group 900; preselecting 901 also makes the
                // grid toolbar visible through SelectedValueChanged.
                cmbDom_ID_RowType.DataSource = domainBll.GetByDom_ID(900, db);
                cmbDom_ID_RowType.SelectedValue = 901;
                // Lookup tables that GetItems uses for restoration and unit titles.
                lstDomain = new DomainBll(CurrentUser).GetByDom_ID(787, db);
                lstOtherProperty = new VahedBll(CurrentUser).GetAll(db);
            }
            //دکمه های نوار ابزار پایین فرم
            #region ***** نوار ابزار پایین فرم
            List<ToolbarButton> lst = new List<ToolbarButton>();
            // Ok runs bthPrint_Click, which saves the receipt; Print runs btnPrintReceipt_Click
            // and Cancel runs btnCancel_Click. The KeyDown shortcuts trigger these same buttons.
            lst.Add(new ToolbarButton { Type = ButtonType.Ok, Shortcut = "F2  ",Click = bthPrint_Click  });
            lst.Add(new ToolbarButton { Type = ButtonType.Print, Shortcut = "Ctrl+P", Click = btnPrintReceipt_Click });
            lst.Add(new ToolbarButton { Type = ButtonType.Cancel, Shortcut = "Esc   ", Click = btnCancel_Click });
            ucBtnStore.Init(lst);

            //دکمه های نوار ابزار بالای کنترل گرید
            lst = new List<ToolbarButton>();
            //دکمه های نوار ابزار بالا از چپ به راست
            lst.Add(new ToolbarButton { Type = ButtonType.Add, DisplayStyle = ButtonDisplayStyle.OnlyIcon, Shortcut = "",
                Click = AddItem});
            // The grid toolbar's Add, Edit and Delete buttons only change the in-memory item list.
            lst.Add(new ToolbarButton { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.OnlyIcon, Shortcut = "",
                Click = EditItem });
            lst.Add(new ToolbarButton { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.OnlyIcon, Shortcut = "Ctrl+Del",
                Click = DeleteItem });
            ucToolbarGrid.Init(lst);
            #endregion

            // Double-clicking a grid row clicks the Edit button, so it follows the same rules as
            // editing from the toolbar.
            ucGridControl.DG.RowDoubleClick += DG_RowDoubleClick;
            // Hooks the code control's delete button to the document delete handler below.
            ucCode.btnDeleteClicked += UcCode_btnDeleteClicked;
        }

        #region ***** حذف سند انبار
        private void UcCode_btnDeleteClicked(object sender, EventArgs e)
        {
            // Nothing is deleted in New mode or when there is no saved document with a positive
            // ID.
            if (ActionType == FormActionType.New || MyObject == null || MyObject.ID <= 0)
                return;
            var bll=new StoreDocumentReceptionBll(CurrentUser);
            // The first confirmation applies to every delete.
            if (YesNoMessage.ShowMessage("آیا مطمئن هستید؟"+ "پس از حذف، نمی توانید اطلاعات حذف شده را برگردانید. "+ "(برای ادامه مشکلی وجود ندارد).","پیغام از سیستم") != DialogResult.Yes)
            {
                return;
            }
            using (var db = GetDb())
            {
                // The row type is read from the database rather than from the form, and a Ghati
                // document needs a second confirmation.
                var type = bll.GetRowType(MyObject.ID, db);
                if (type == StoreDocumentRowType.Ghati)
                {
                    if (YesNoMessage.ShowMessage("این سند قطعی می باشد، در صورت حذف این سند دسترسی به این سند نخواهید داشت(سند حذف می گردد).\r\nآیا مطمئن به حذف سند قطعی هستید؟", "پیغام از سیستم") != DialogResult.Yes)
                    {
                        return;
                    }
                }
                //******* 
                //حذف سند کالا - حذف اختلال ناشی از ارزش گذاری کالاها - حذف رابطه بین اقلام این سند با فاکتورهای خرید
                var transaction = db.Database.BeginTransaction();
                try
                {

                    // The delete runs in a transaction; a false result rolls back, shows
                    // LastOperationResult and keeps the form open.
                    if (bll.Delete(MyObject.ID, db))
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception exeption)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exeption);
                    return;
                }
            }
            // The success message, Changed flag and OK close follow only a committed delete.
            OkInfoMessage.ShowMessage();
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void DG_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            // Double-clicking a row gives the same result as pressing the grid's Edit button.
            ucToolbarGrid.Button(ButtonType.Edit).PerformClick();
        }
        #endregion

        #region ***** چاپ

        void btnPrintReceipt_Click(object sender, EventArgs e)
        {
            // Printing needs a document; in New mode it also needs a positive ID, while the edit
            // modes pass even with ID 0.
            if (MyObject == null || (MyObject.ID <= 0 && ActionType == FormActionType.New))
            {
                OkErrorMessage.ShowMessage("جهت چاپ رسید انبار باید رسید مورد نظر موجود باشد.");
                return;
            }
            Dictionary<string, object> lstPara = new Dictionary<string, object>();
            // The document ID is the only parameter handed to the report.
            lstPara.Add("@SD_ID", MyObject.ID);
            
            ReportGenerator_BLL.Models.ReportSettingModelView setting = new ReportGenerator_BLL.Models.ReportSettingModelView()
            {
                Details = new List<ReportGenerator_BLL.Models.ReportSettingDetailModelView> { new ReportGenerator_BLL.Models.ReportSettingDetailModelView() },
                LstParam = lstPara
            };
            using (var db=GetDb())
            {
                setting.ReportType = ReportType.Store;
            }
            // The user picks a report of type Store; cancelling that choice ends printing,
            // otherwise the chosen id and the same settings open the preview.
            using (ReportGenerator.FrmSelectReport frmSelect = new ReportGenerator.FrmSelectReport(setting.ReportType, setting))
            {
                //اگر گزارشی انتخاب شود
                if (frmSelect.ShowDialog() != DialogResult.OK)
                    return;
                int id = frmSelect.SelectedId;
                //نمایش گزارش
                using (ReportGenerator.FrmReportPreview frm = new ReportGenerator.FrmReportPreview(id, setting))
                    frm.ShowDialog();
            }
        }
        #endregion 

        private void frmStoreDocumentReceptionAdd_Load(object sender, EventArgs e)
        {
            // Only a new receipt gets the current Persian date and time, because constructors that
            // load a document set MyObject before Load runs.
            if (!ForEdit && MyObject == null)
            {
                ucDateTimeTarikh.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucDateTimeTarikh.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());
            }
        }

        private void cmbDom_ID_RowType_SelectedValueChanged(object sender, EventArgs e)
        {
            // The grid toolbar is shown and enabled only while the row type value is 901; any
            // other value hides it, so the toolbar cannot change the items.
            ucToolbarGrid.Visible = ucToolbarGrid.Enabled = Types.ToInt(cmbDom_ID_RowType.SelectedValue) == 901;
        }

        private void ucCode_btnDeleteClicked(object sender, EventArgs e)
        {
            // This delete path runs only when ForEdit is set.
            if (!ForEdit)
                return;
            var bll=new StoreDocumentReceptionBll(CurrentUser);
            //پیام سوال قبل از حذف
            if (YesNoMessage.ShowMessage("آیا مطمئن هستید؟\r\nپس از حذف، نمی توانید اطلاعات حذف شده را برگردانید. (برای ادامه مشکلی وجود ندارد).", "پیغام از سیستم") != DialogResult.Yes)
            {
                return;
            }

            //گرفتن کد
            int id = MyObject.ID;
            // The row type check, second confirmation and transactional delete follow the same
            // steps as UcCode_btnDeleteClicked.
            using (var db=GetDb())
            {
                //نوع سند انبار
                var type = bll.GetRowType(id, db);
                //پیام سوال قبل از حذف
                if (type == StoreDocumentRowType.Ghati)
                {
                    if (YesNoMessage.ShowMessage("این سند قطعی می باشد، در صورت حذف این سند دسترسی به این سند نخواهید داشت(سند حذف می گردد).\r\nآیا مطمئن به حذف سند قطعی هستید؟", "پیغام از سیستم") != DialogResult.Yes)
                    {
                        return;
                    }
                }
                //******* 
                //حذف سند کالا - حذف اختلال ناشی از ارزش گذاری کالاها - حذف رابطه بین اقلام این سند با فاکتورهای خرید
                var transaction = db.Database.BeginTransaction();
                try
                {

                    if (bll.Delete(id, db))
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception exeption)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exeption);
                    return;
                }
            }
            Changed = true;
            // Setting MyObject to null clears the grid through GetItems, and with ForEdit false a
            // later click here returns at once; the header controls keep their values apart from
            // the code.
            MyObject = null;
            ForEdit = false;
            ucCode.txtCode.Text = "";
            CheckMahdoodiat();
        }
    }
}
