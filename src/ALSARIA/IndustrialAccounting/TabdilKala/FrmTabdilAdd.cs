/*
 * Runs a dialog that creates or edits one goods-conversion document. It has header fields and two
 * item grids: dgTabdilFaktor (labelled as consumed goods) and dgTabdilNegah (labelled as produced
 * goods). The rows live in lstTabdilKalaFaktor and lstTabdilKalaNegah. The add, edit and delete
 * handlers change those lists through FrmTabdilAddRow, then LoadViewDoc or LoadViewDocNegah
 * recomputes each row's Sum and rebinds the grid. Saving copies the controls into a new
 * ConvertGood and passes it, with both lists, to TabdilBll.Add or Update inside one transaction.
 * When the store pricing type read at construction is Drafting, extra menus create, view and
 * delete store drafts and receipts for the saved document, and rows already issued cannot be
 * edited or deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.ReportGenerator;
using ALSARIA.Store.Document_BLL;
using ALSARIA.Store.Document;
using ALSARIA.Store.Report_BLL;

namespace ALSARIA.IndustrialAccounting.TabdilKala
{
    public class FrmTabdilAdd : frmBaseNew
    {
        List<ProductDetail> FilesDelAll;
        /// <summary>
        /// Working rows for the consumed-goods grid. The grid is bound to a ToList copy that holds
        /// these same row objects, so the handlers can find the grid's current row here with
        /// IndexOf and Remove.
        /// </summary>
        List<ALSARIA.IndustrialAccounting_BLL.Models.TabdilKalaView> lstTabdilKalaFaktor = null;
        /// <summary>
        /// Working rows for the produced-goods grid, handled the same way as lstTabdilKalaFaktor.
        /// </summary>
        List<ALSARIA.IndustrialAccounting_BLL.Models.TabdilKalaView> lstTabdilKalaNegah = null;
        /// <summary>
        /// Replaced in the constructor by the value KartexAnbarBll reads from the database. Only
        /// Drafting changes behaviour here: it adds the draft/receipt submenus and makes
        /// IssueDraft_Receipt lock rows against edit and delete.
        /// </summary>
        StorePricingType storePricingType = StorePricingType.FIFO;

        /// <summary>
        /// Backing field for MyObject. It stays null for a new document, and SaveData reads its ID
        /// and Dom_ID_Vaziat when ForEdit is true.
        /// </summary>
        private ALSARIA.Entity.ConvertGood _MyObject;
        private bool _ForEdit;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblDec;
        private System.Windows.Forms.Label lblTarikh;
        private ALSARIA.Controls.sTextBox txtDec;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCodeProperty2;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode1;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private ALSARIA.UserControls.ucToolbarProperty uctFaktorBtn;
        private System.Windows.Forms.Label lblNegah;
        private System.Windows.Forms.Label lblFaktor;
        private ALSARIA.UserControls.ucGridJanusProperty dgTabdilNegah;
        private ALSARIA.UserControls.ucGridJanusProperty dgTabdilFaktor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.UserControls.ucToolbarProperty ucTabdilBtnNegah;
        private ALSARIA.UserControls.ucToolbarProperty ucTabdilBtnFaktor;
        private ALSARIA.UserControls.ucDateTime dateTimePicker1;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty1;
        private System.Windows.Forms.Label lblPrice;
        private ALSARIA.Controls.sTextBox txtPrice;

        /// <summary>
        /// Opens the form with id 0, so no stored document is loaded and MyObject stays null.
        /// </summary>
        public FrmTabdilAdd(bool forEdit) : this(forEdit, 0)
        {

        }

        /// <summary>
        /// The order of steps matters here. Both row lists must exist before MyObject is assigned,
        /// because its setter fills them. storePricingType must be read before the toolbars are
        /// built, because it decides whether the draft submenus are added. Setting ForEdit early
        /// also sets the window title.
        /// </summary>
        public FrmTabdilAdd(bool forEdit, int id)
        {
            InitializeComponent();
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            ForEdit = forEdit;
            lstTabdilKalaFaktor = new List<ALSARIA.IndustrialAccounting_BLL.Models.TabdilKalaView>();
            lstTabdilKalaNegah = new List<ALSARIA.IndustrialAccounting_BLL.Models.TabdilKalaView>();
            FilesDelAll = new List<ProductDetail>();
            // Read once per form instance; a later change to the pricing setting does not affect a
            // form that is already open.
            using (var db = GetDb())
            {
                ALSARIA.Store.Report_BLL.KartexAnbarBll kartexAnbarBll = new KartexAnbarBll(CurrentUser);
                storePricingType = kartexAnbarBll.GetStorePricingType(db);
            }

            #region -- جدول فاکتور - تابع --
            // Column specs for the consumed-goods grid. Keys must match TabdilKalaView property
            // names. Tedad, Price and Sum are totalled in the grid's total row, and every column
            // is forced to width 100 below.
            List<IntializeGrid> c = new List<IntializeGrid>();
            c.Add(new IntializeGrid() { NameEnglishCol = "Anb_Code", NameFarsiCol = "کد انبار" });
            c.Add(new IntializeGrid() { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا" });
            c.Add(new IntializeGrid() { NameEnglishCol = "Kal_Name", NameFarsiCol = "نام کالا", ColumnType = JanusColumnType.SearchItem });
            c.Add(new IntializeGrid() { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد", SumCol = true, IsLtr = true });
            c.Add(new IntializeGrid() { NameEnglishCol = "Pro_Title_Unit", NameFarsiCol = "واحد" });
            c.Add(new IntializeGrid() { NameEnglishCol = "Price", NameFarsiCol = "مبلغ واحد", SumCol = true });
            c.Add(new IntializeGrid() { NameEnglishCol = "Sum", NameFarsiCol = "مبلغ کل", SumCol = true });
            foreach (IntializeGrid item in c)
            {
                item.Width = 100;
            }
            dgTabdilFaktor.Initialize(c);
            // Double-clicking a row clicks the toolbar's Edit button, so the same Drafting lock
            // check runs as for a direct edit.
            dgTabdilFaktor.DG.RowDoubleClick += DG_RowDoubleClick;
            #endregion

            #region -- جدول نگاه --
            List<IntializeGrid> lstRestoration = new List<IntializeGrid>();
            lstRestoration.Add(new IntializeGrid() { NameEnglishCol = "Anb_Code", NameFarsiCol = "کد انبار" });
            lstRestoration.Add(new IntializeGrid() { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا" });
            lstRestoration.Add(new IntializeGrid() { NameEnglishCol = "Kal_Name", NameFarsiCol = "نام کالا", ColumnType = JanusColumnType.SearchItem });
            lstRestoration.Add(new IntializeGrid() { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد", SumCol = true, IsLtr = true });
            lstRestoration.Add(new IntializeGrid() { NameEnglishCol = "Pro_Title_Unit", NameFarsiCol = "واحد" });
            lstRestoration.Add(new IntializeGrid() { NameEnglishCol = "Price", NameFarsiCol = "مبلغ واحد", SumCol = true });
            // Percentage appears only in the produced-goods grid. Its cells are changed through
            // DG_ColumnButtonClick, not inline.
            lstRestoration.Add(new IntializeGrid { NameEnglishCol = "Percentage", NameFarsiCol = "درصد پیچش", SumCol = true, ColumnType = JanusColumnType.Numeric });
            lstRestoration.Add(new IntializeGrid() { NameEnglishCol = "Sum", NameFarsiCol = "مبلغ کل", SumCol = true });
            foreach (IntializeGrid item in lstRestoration)
            {
                item.Width = 100;
            }
            dgTabdilNegah.Initialize(lstRestoration);
            dgTabdilNegah.DG.RowDoubleClick += DG_RowDoubleClick1;
            dgTabdilNegah.DG.ColumnButtonClick += DG_ColumnButtonClick;
            #endregion

            #region -- دکمه پایین فاکتور --
            List<ToolbarButton> lstObjToolbarButtonFaktor = new List<ToolbarButton>();
            lstObjToolbarButtonFaktor.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click });
            lstObjToolbarButtonFaktor.Add(new ToolbarButton { Type = ButtonType.Print, Click = btnPrintSmall_Click, Shortcut = "F3" });
            lstObjToolbarButtonFaktor.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = btnCancel_Click });
            uctFaktorBtn.Init(lstObjToolbarButtonFaktor, false, "");
            #endregion

            #region -- دکمه پایین فاکتور - تابع --
            List<ToolbarButton> lstToolbarButtonTabdilFaktor = new List<ToolbarButton>();
            lstToolbarButtonTabdilFaktor.Add(new ToolbarButton { Type = ButtonType.Add, Click = btnNew_ClickFaktor });
            lstToolbarButtonTabdilFaktor.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btnEditTabdilFaktor });
            lstToolbarButtonTabdilFaktor.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnDelteTabdilFaktor });
            // The submenu for issuing, viewing and deleting store drafts exists only under
            // Drafting. Under other pricing types there is no way to reach the draft handlers from
            // this toolbar.
            if (storePricingType == StorePricingType.Drafting)
            {
                List<ToolbarButton> lstChild_Mali = new List<ToolbarButton>();
                lstChild_Mali.Add(new ToolbarButton { Type = ButtonType.IssuingUp, Click = btnSendToDraftTabdilFaktor });
                lstChild_Mali.Add(new ToolbarButton { Type = ButtonType.ViewIssuingUp, Click = btnViewDraftTabdilFaktor });
                lstChild_Mali.Add(new ToolbarButton { Type = ButtonType.IssuingUpDel, Click = btnClearDraftTabdilFaktor });
                lstToolbarButtonTabdilFaktor.Add(new ToolbarButton { Type = ButtonType.Custom, Title = "حواله", Image = ALSARIA.Resource.Images.Png(ImageType.Boxes), LstChild = lstChild_Mali });
            }
            ucTabdilBtnFaktor.Init(lstToolbarButtonTabdilFaktor, false, "");
            #endregion

            #region -- دکمه پایین نگاه --
            List<ToolbarButton> lstToolbarButtontabdilKalaNegah = new List<ToolbarButton>();
            lstToolbarButtontabdilKalaNegah.Add(new ToolbarButton { Type = ButtonType.Add, Click = btnNew_ClickNegah });
            lstToolbarButtontabdilKalaNegah.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btnEditTabdilFaktor_Negah });
            lstToolbarButtontabdilKalaNegah.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnDelteTabdilFaktor_Negah });
            // Same rule for the produced-goods side, with receipt operations in place of draft
            // operations.
            if (storePricingType == StorePricingType.Drafting)
            {
                List<ToolbarButton> lstChild_Mali = new List<ToolbarButton>();
                lstChild_Mali.Add(new ToolbarButton { Type = ButtonType.ReceiptUp, Click = btnSendToDraftNegah });
                lstChild_Mali.Add(new ToolbarButton { Type = ButtonType.ViewReceiptUp, Click = btnViewDraftNegah });
                lstChild_Mali.Add(new ToolbarButton { Type = ButtonType.ReceiptUpDel, Click = btnClearDraftNegah });
                lstToolbarButtontabdilKalaNegah.Add(new ToolbarButton { Type = ButtonType.Custom, Title = "حواله", Image = ALSARIA.Resource.Images.Png(ImageType.Boxes), LstChild = lstChild_Mali });
            }
            ucTabdilBtnNegah.Init(lstToolbarButtontabdilKalaNegah, false, "");
            #endregion

            // Limits the warehouse picker to tafsili accounts of the Anbar type. CheckFormFields
            // requires one of them to be chosen before saving.
            ucTafsiliProperty1.NoeHesabTafsiliList = new List<ALSARIA.Enums.NoeHesab>()
            {
                ALSARIA.Enums.NoeHesab.Anbar
            };

            // A positive id loads the stored document. The MyObject setter then fills every header
            // control and both grids before the form is shown.
            if (id > 0)
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    MyObject = new ALSARIA.IndustrialAccounting_BLL.TabdilBll(CurrentUser).GetByID(id, db);
                }
            }
        }

        /// <summary>
        /// Routes a double-click on a produced-goods row through the Edit button, so the
        /// IssueDraft_Receipt lock is checked.
        /// </summary>
        private void DG_RowDoubleClick1(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            ucTabdilBtnNegah.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// Only the Percentage column reacts. The new value from FrmTabdilUpdatePercentage is
        /// written both to the grid cell and to the row object itself. Because LoadViewDocNegah
        /// rebuilds the grid from the list, the value survives later rebinds and reaches TabdilBll
        /// on save. Cancelling the dialog changes nothing.
        /// </summary>
        private void DG_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column.Key == "Percentage")
            {
                var row1 = (IndustrialAccounting_BLL.Models.TabdilKalaView)dgTabdilNegah.CurrentRow();
                double CurrentPercent = Types.ToDouble(dgTabdilNegah.GetCurrentCode("Percentage"));
                FrmTabdilUpdatePercentage frmTabdilUpdatePercentage = new FrmTabdilUpdatePercentage(CurrentPercent);
                if (frmTabdilUpdatePercentage.ShowDialog() == DialogResult.OK)
                {
                    dgTabdilNegah.SetCellValue("Percentage", frmTabdilUpdatePercentage.CurrentPercent);
                    row1.Percentage = frmTabdilUpdatePercentage.CurrentPercent;
                }
            }
        }

        private void DG_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            ucTabdilBtnFaktor.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// Setting this property is what loads the form. null resets it to an empty new document;
        /// an entity fills the header and splits its details into the two lists. Reading it returns
        /// the entity last assigned; SaveData does not update it.
        /// </summary>
        public ALSARIA.Entity.ConvertGood MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;
                // Reset path, used by the constructor's callers and after a successful delete. It
                // sets the date and time to now, clears every field and both lists, and rebinds
                // the grids so they show no rows.
                if (value == null)
                {
                    ucAutoCodeProperty2.txtCode.Clear();
                    dateTimePicker1.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                    dateTimePicker1.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());
                    ucTafsiliProperty1.SetTafsili(null);
                    txtDec.Clear();
                    txtPrice.Clear();
                    FilesDelAll.Clear();
                    lstTabdilKalaFaktor.Clear();
                    lstTabdilKalaNegah.Clear();
                    LoadViewDoc();
                    LoadViewDocNegah();
                }
                else
                {
                    // Load path. All lookups for warehouse code and name, product code and name,
                    // and unit name share one database context, opened around the detail loop.
                    ALSARIA.Base.Goods_BLL.KalaBll kalaBll = new ALSARIA.Base.Goods_BLL.KalaBll(UserStatic.CurrentUser);
                    ALSARIA.Common_BLL.AnbarBll anbarBll = new ALSARIA.Common_BLL.AnbarBll(UserStatic.CurrentUser);

                    ucAutoCodeProperty2.txtCode.Text = value.Code.ToString();
                    dateTimePicker1.dtTarikh.SetIntegerDate(value.Tarikh);
                    dateTimePicker1.txtSaat.SetShortTime(value.Saat);
                    txtDec.Text = value.Description;
                    // A document with no price leaves the price box empty instead of showing 0.
                    txtPrice.Text = value.Price.HasValue ? Types.ToString(value.Price.Value, true) : null;
                    ucTafsiliProperty1.SetTafsili(value.Taf_ID);
                    ucTrackingCode1.Mat_ID = value.Mat_ID;

                    // Rows are appended to the existing lists. Only the null branch empties them,
                    // so this branch expects them to start empty, as they do when called from the
                    // constructor.
                    var lstConvertGoodRow = value.ConvertGoodDetails.ToList();
                    var vahedBll = new ALSARIA.Common_BLL.VahedBll(CurrentUser);
                    StoreDocumentItemBll documentItemBll = new StoreDocumentItemBll(CurrentUser);
                    using (var db = GetDb())
                    {
                        foreach (var item in lstConvertGoodRow)
                        {
                            var row = new ALSARIA.IndustrialAccounting_BLL.Models.TabdilKalaView();

                            row.Anb_ID = item.Pro_ID_Anbar;
                            row.Anb_Code = anbarBll.GetCodeByID(item.Pro_ID_Anbar, db);
                            // Anb_Name and Kal_Name are display strings that combine a prefix, the
                            // code and the name. The separate Anb_Code and Kal_Code fields hold
                            // the bare codes shown in the code columns.
                            row.Anb_Name = "کد انبار " + anbarBll.GetCodeByID(item.Pro_ID_Anbar, db).ToString() + "، " + anbarBll.GetNameByID(item.Pro_ID_Anbar, db);

                            row.Kal_ID = item.Kal_ID;
                            row.Kal_Code = kalaBll.GetCodeByID(item.Kal_ID, db);
                            row.Kal_Name = "کد کالا" + kalaBll.GetCodeByID(item.Kal_ID, db) + "، " + kalaBll.GetNameByID(item.Kal_ID, db);

                            row.Tedad = item.Tedad;
                            row.Price = item.Price;

                            row.Pro_ID_Unit = item.Pro_ID_Unit;
                            row.Pro_Title_Unit = vahedBll.GetByID(item.Pro_ID_Unit, db).Name;
                            row.Dom_ID_Restoration = item.Dom_ID_Restoration;
                            row.Description = item.Description;
                            row.Guid = item.Guid;
                            row.Percentage = item.Percentage.GetValueOrDefault();
                            // Under Drafting, a row counts as issued when a store document item is
                            // linked to this detail's ID. Under other pricing types the flag is
                            // always true, but the edit and delete handlers check it only under
                            // Drafting.
                            if (storePricingType == StorePricingType.Drafting)
                            {
                                var doc = documentItemBll.GetByConvertGoodsDetail_ID(item.ID, db);
                                row.IssueDraft_Receipt = doc != null;
                            }
                            else
                            {
                                row.IssueDraft_Receipt = true;
                            }

                            // Dom_ID_Noe decides the grid. ConvertGood and KalaMasrafi details go
                            // to the consumed side; Konesh and KalaTolidi details go to the
                            // produced side. A detail with any other value is added to neither
                            // list, so it is not shown and is not passed back on save.
                            switch ((NoeFormulDetail)item.Dom_ID_Noe)
                            {
                                case NoeFormulDetail.ConvertGood:
                                case NoeFormulDetail.KalaMasrafi:
                                    lstTabdilKalaFaktor.Add(row);
                                    break;
                                case NoeFormulDetail.Konesh:
                                case NoeFormulDetail.KalaTolidi:
                                    lstTabdilKalaNegah.Add(row);
                                    break;
                            }
                        }
                    }
                    LoadViewDoc();
                    LoadViewDocNegah();
                }
            }
        }

        /// <summary>
        /// Besides the title, this flag chooses Add or Update in SaveData. It also gates printing,
        /// the draft operations and document deletion, all of which need a saved document.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return _ForEdit;
            }
            set
            {
                this._ForEdit = value;
                if (value)
                {
                    Text = "ویرایش سند تبدیل کالا";
                }
                else
                {
                    Text = "ثبت سند تبدیل کالا";
                }
            }
        }

        public override void CheckMahdoodiat()
        {
            ALSARIA.Authentication_BLL.MahdoodiatBll mahdoodiatBll = new ALSARIA.Authentication_BLL.MahdoodiatBll(CurrentUser);
            List<MahdoodiatNameIsAllowedView> lstMAh;
            using (var db = GetDb())
            {
                lstMAh = mahdoodiatBll.GetMahdoodiatView(OperationSystem.Baha, db);
            }
        }

        void LoadFiles()
        {
        }

        /// <summary>
        /// Returns false only when CheckFormFields fails. A BLL failure is thrown as HiException
        /// carrying LastOperationResult, so btnSave_Click's catch block rolls back the transaction
        /// and shows the message.
        /// </summary>
        private bool SaveData(HesabdariDBDataContext db)
        {
            bool result = false;
            #region -- چک کردن فیلد های فرم--
            if (CheckFormFields() == false)
                return false;

            #endregion

            var item = new ALSARIA.Entity.ConvertGood();

            // When editing, ID and Dom_ID_Vaziat are copied from the loaded entity, so _MyObject
            // must be non-null whenever ForEdit is true. A new document sends 0 for both.
            item.ID = ForEdit ? _MyObject.ID : 0;
            item.Dom_ID_Vaziat = ForEdit ? _MyObject.Dom_ID_Vaziat : 0;
            item.FC_ID = Types.ToInt(ucFinance_CycleProperty1.SelectedValue);
            item.Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty1.SelectedValue);
            item.Code = ucAutoCodeProperty2.txtCode.IntegerValue;
            item.Description = txtDec.Text.Trim();
            item.Mat_ID = ucTrackingCode1.Mat_ID;
            item.Tarikh = dateTimePicker1.dtTarikh.GetIntegerDate();
            item.Saat = dateTimePicker1.txtSaat.GetIntTime();
            // MyTafsili cannot be null here, because CheckFormFields returned false earlier if it
            // was.
            item.Taf_ID = ucTafsiliProperty1.MyTafsili.ID;
            // txtPrice is read-only, so this sends the value loaded into the box, or whatever
            // DecimalValue gives for an empty box on a new document.
            item.Price = txtPrice.DecimalValue;

            var bll = new ALSARIA.IndustrialAccounting_BLL.TabdilBll(CurrentUser);
            if (!ForEdit)
            {

                if (bll.Add(item, lstTabdilKalaFaktor, lstTabdilKalaNegah, db))
                {
                    result = true;
                }
                else
                {
                    throw new HiException(bll.LastOperationResult);
                }
            }
            else
            {
                if (bll.Update(item, lstTabdilKalaFaktor, lstTabdilKalaNegah, db))
                {
                    result = true;
                }
                else
                {
                    throw new HiException(bll.LastOperationResult);
                }
            }

            return result;
        }

        /// <summary>
        /// The only rule enforced before saving is that a warehouse is selected. Empty grids or an
        /// empty description pass.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucTafsiliProperty1.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("نام انبار را انتخاب کنید.");
                ucTafsiliProperty1.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// وارد کردن مشخصات سند به فرم
        /// </summary>

        void LoadViewDoc()
        {
            // Recomputes every row's Sum before binding. For example, Tedad 3 and Price 1500 give
            // Sum 4500. Binding a fresh ToList copy gives the grid a new list instance each time,
            // so edits to the list show up.
            if (lstTabdilKalaFaktor == null)
            {
                lstTabdilKalaFaktor = new List<ALSARIA.IndustrialAccounting_BLL.Models.TabdilKalaView>();
            }
            foreach (var registeredValues in lstTabdilKalaFaktor)
            {
                registeredValues.Sum = registeredValues.Tedad * registeredValues.Price;
            }
            dgTabdilFaktor.DataSource = lstTabdilKalaFaktor.ToList();
        }

        /// <summary>
        /// Same recompute-and-rebind step for the produced-goods list. DG_ColumnButtonClick depends
        /// on it keeping the rows' current Percentage values.
        /// </summary>
        void LoadViewDocNegah()
        {
            if (lstTabdilKalaNegah == null)
            {
                lstTabdilKalaNegah = new List<ALSARIA.IndustrialAccounting_BLL.Models.TabdilKalaView>();
            }
            foreach (var registeredValues in lstTabdilKalaNegah)
            {
                registeredValues.Sum = registeredValues.Tedad * registeredValues.Price;
            }
            dgTabdilNegah.DataSource = lstTabdilKalaNegah.ToList();
        }

        /// <summary>
        /// Only a new document gets the current date and time and empty grids here. An edited
        /// document was already filled by the MyObject setter during construction, and this step
        /// does not overwrite it.
        /// </summary>
        private void FrmTabdilAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            LoadFiles();
            if (!ForEdit)
            {
                dateTimePicker1.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                dateTimePicker1.txtSaat.SetShortTime(PersianNowDate.NowTimeInt());
                LoadViewDoc();
                LoadViewDocNegah();
            }
        }

        /// <summary>
        /// The third FrmTabdilAddRow argument is true for the consumed-goods side and false for the
        /// produced-goods side. The document date is passed to the row dialog. Only an OK result
        /// appends the row.
        /// </summary>
        private void btnNew_ClickFaktor(object sender, EventArgs e)
        {
            FrmTabdilAddRow frm = new FrmTabdilAddRow(false, dateTimePicker1.dtTarikh.GetIntegerDate(), true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                lstTabdilKalaFaktor.Add(frm.MyObject);
                LoadViewDoc();
            }
        }

        /// <summary>
        /// Under Drafting, an issued row cannot be edited until its draft is deleted. The row's
        /// list index is taken before the dialog opens, and on OK the dialog's MyObject replaces
        /// the row at that index.
        /// </summary>
        private void btnEditTabdilFaktor(object sender, EventArgs e)
        {
            if (dgTabdilFaktor.CurrentRow() == null) return;
            var row1 = (IndustrialAccounting_BLL.Models.TabdilKalaView)dgTabdilFaktor.CurrentRow();
            if (storePricingType == StorePricingType.Drafting)
            {
                if (row1.IssueDraft_Receipt)
                {
                    OkErrorMessage.ShowMessage("در صورتی که حواله ثبت شده باشد امکان ویرایش وجود ندارد الزام حذف حواله خروج می باشد.");
                    return;
                }
            }

            var itemIndex = lstTabdilKalaFaktor.IndexOf(row1);
            FrmTabdilAddRow frm = new FrmTabdilAddRow(true, dateTimePicker1.dtTarikh.GetIntegerDate(), true);
            frm.MyObject = row1;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                lstTabdilKalaFaktor[itemIndex] = frm.MyObject;
                LoadViewDoc();
            }
        }

        /// <summary>
        /// The lock check comes before the Yes/No prompt, so an issued row is refused without
        /// asking. Remove matches the grid's current row object in the list.
        /// </summary>
        private void btnDelteTabdilFaktor(object sender, EventArgs e)
        {
            if (dgTabdilFaktor.CurrentRow() == null) return;
            var row1 = (IndustrialAccounting_BLL.Models.TabdilKalaView)dgTabdilFaktor.CurrentRow();
            if (storePricingType == StorePricingType.Drafting)
            {
                if (row1.IssueDraft_Receipt)
                {
                    OkErrorMessage.ShowMessage("در صورتی که حواله ثبت شده باشد امکان ویرایش وجود ندارد الزام حذف حواله خروج می باشد.");
                    return;
                }
            }
            if (YesNoMessage.ShowMessage() != DialogResult.Yes) return;
            lstTabdilKalaFaktor.Remove(row1);
            LoadViewDoc();
        }

        /// <summary>
        /// Adds a produced-goods row; it passes false as the third argument to FrmTabdilAddRow.
        /// </summary>
        private void btnNew_ClickNegah(object sender, EventArgs e)
        {
            FrmTabdilAddRow frm = new FrmTabdilAddRow(false, dateTimePicker1.dtTarikh.GetIntegerDate(), false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                lstTabdilKalaNegah.Add(frm.MyObject);
                LoadViewDocNegah();
            }
        }

        /// <summary>
        /// Edits a produced-goods row with the same lock rule and in-place replacement as
        /// btnEditTabdilFaktor.
        /// </summary>
        private void btnEditTabdilFaktor_Negah(object sender, EventArgs e)
        {
            if (dgTabdilNegah.CurrentRow() == null) return;
            var row1 = (IndustrialAccounting_BLL.Models.TabdilKalaView)dgTabdilNegah.CurrentRow();

            if (storePricingType == StorePricingType.Drafting)
            {
                if (row1.IssueDraft_Receipt)
                {
                    OkErrorMessage.ShowMessage("در صورتی که حواله ثبت شده باشد امکان ویرایش وجود ندارد الزام حذف حواله خروج می باشد.");
                    return;
                }
            }
            var itemIndex = lstTabdilKalaNegah.IndexOf(row1);
            FrmTabdilAddRow frm = new FrmTabdilAddRow(true, dateTimePicker1.dtTarikh.GetIntegerDate(), false);
            frm.MyObject = row1;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                lstTabdilKalaNegah[itemIndex] = frm.MyObject;
                LoadViewDocNegah();
            }
        }

        /// <summary>
        /// Deletes a produced-goods row under the same lock-then-confirm order as the consumed
        /// side.
        /// </summary>
        private void btnDelteTabdilFaktor_Negah(object sender, EventArgs e)
        {
            if (dgTabdilNegah.CurrentRow() == null) return;
            var row1 = (IndustrialAccounting_BLL.Models.TabdilKalaView)dgTabdilNegah.CurrentRow();

            if (storePricingType == StorePricingType.Drafting)
            {
                if (row1.IssueDraft_Receipt)
                {
                    OkErrorMessage.ShowMessage("در صورتی که حواله ثبت شده باشد امکان ویرایش وجود ندارد الزام حذف حواله خروج می باشد.");
                    return;
                }
            }
            if (YesNoMessage.ShowMessage() != DialogResult.Yes) return;
            lstTabdilKalaNegah.Remove(row1);
            LoadViewDocNegah();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// SaveData runs inside a transaction opened on this context. Success commits, shows a
        /// confirmation and closes with DialogResult.OK. A validation failure rolls back silently,
        /// because CheckFormFields already showed its message. Any exception rolls back and shows
        /// the error, and the form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            using (var db = GetDb())
            {
                var tran = db.Database.BeginTransaction();
                try
                {
                    if (SaveData(db))
                    {
                        tran.Commit();
                        OkInfoMessage.ShowMessage();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        tran.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        /// <summary>
        /// F2 and Escape press the bottom toolbar's Save and Cancel buttons, so keyboard use runs
        /// exactly the same handlers as clicking.
        /// </summary>
        private void FrmTabdilAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)//- ثبت
            {
                uctFaktorBtn.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)//- بازگشت
            {
                uctFaktorBtn.Button(ButtonType.Cancel).PerformClick();
            }
        }

        /// <summary>
        /// Opens the BahaSetting settings form. Only when that form returns OK and the user
        /// confirms the follow-up question is LoadFiles called again.
        /// </summary>
        private void btnCallSetting_Click(object sender, EventArgs e)
        {
            ALSARIA.Base.SettingManagement.frmSettings frm = new ALSARIA.Base.SettingManagement.frmSettings("BahaSetting");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage("اعمال تغییرات", "عملیات ذخیره تغییرات") == DialogResult.Yes)
                {
                    LoadFiles();
                }
            }
        }

        /// <summary>
        /// Deleting is only offered for a loaded document. Before deleting, the user must confirm.
        /// BLL failure or an exception rolls back, shows the message and leaves the form unchanged.
        /// </summary>
        private void ucAutoCodeProperty2_btnDeleteClicked(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage("هیچ سندی برای حذف انتخاب نکرده اید.");
            }
            else
            {
                if (YesNoMessage.ShowMessage("حذف سند تبدیل کالا حذف سند", "آیا از پاک کردن اسناد تبدیل کالا اطمینان دارید؟") != DialogResult.Yes)
                {
                    return;
                }
                using (HesabdariDBDataContext db = GetDb())
                {
                    ALSARIA.IndustrialAccounting_BLL.TabdilBll itemBll = new ALSARIA.IndustrialAccounting_BLL.TabdilBll(ALSARIA.Static.UserStatic.CurrentUser);
                    var tran = db.Database.BeginTransaction();
                    try
                    {
                        if (itemBll.Delete(MyObject.ID, db))
                        {
                            tran.Commit();
                        }
                        else
                        {
                            tran.Rollback();
                            OkErrorMessage.ShowMessage(itemBll.LastOperationResult);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(ex.Message);
                        return;
                    }
                }

                // This reset runs only after a successful delete.
                // Clearing MyObject empties the form, and ForEdit false turns it back into
                // a new-document form.
                Changed = true;
                MyObject = null;
                ForEdit = false;
                LoadFiles();
            }
        }

        /// <summary>
        /// Printing needs a saved document with a positive ID, which is passed as the report
        /// parameter ID. The user picks a report of type Cut first, and the preview opens only if
        /// that choice returns OK.
        /// </summary>
        private void btnPrintSmall_Click(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null || MyObject.ID <= 0)
            {
                OkErrorMessage.ShowMessage("هیچ سندی برای چاپ وجود ندارد");
                return;
            }
            Dictionary<string, object> DicParam = new Dictionary<string, object>();
            DicParam.Add("ID", MyObject.ID);
            ReportSettingModelView Settings = new ReportSettingModelView();
            Settings.LstParam = DicParam;
            Settings.ReportType = ReportType.Cut;
            FrmSelectReport frmSelectReport = new FrmSelectReport(ReportType.Cut, Settings);
            if (frmSelectReport.ShowDialog() != DialogResult.OK) return;
            int SelectedReport = frmSelectReport.SelectedId;
            FrmReportPreview frmReportPreview = new FrmReportPreview(SelectedReport, Settings);
            frmReportPreview.ShowDialog();
        }

        /// <summary>
        /// Works from the stored document's ID only; the in-memory lists are not passed to the
        /// creator. On success every consumed-goods row is marked as issued, which locks all of
        /// them against edit and delete. No confirmation message is shown on this path.
        /// </summary>
        private void btnSendToDraftTabdilFaktor(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null)
            {
                OkErrorMessage.ShowMessage("در هنگام نمایش عملیات انتقال عملیات به حواله خطایی رخ داده است.");
                return;
            }

            bool result = false;
            using (var db = GetDb())
            {
                StoreDocumentCreator storeDocumentCreator = new StoreDocumentCreator(CurrentUser);
                result = storeDocumentCreator.CreateConvertGoodsDraft(MyObject.ID, db);
            }
            if (result)
            {
                foreach (var row1 in lstTabdilKalaFaktor)
                {
                    row1.IssueDraft_Receipt = true;
                }
                LoadViewDoc();
            }
        }

        /// <summary>
        /// Shows the stored draft for this document. It has the same saved-document precondition as
        /// the other draft handlers.
        /// </summary>
        private void btnViewDraftTabdilFaktor(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null)
            {
                OkErrorMessage.ShowMessage("در هنگام نمایش عملیات انتقال عملیات به حواله خطایی رخ داده است.");
                return;
            }

            using (var db = GetDb())
            {
                StoreDocumentCreator storeDocumentCreator = new StoreDocumentCreator(CurrentUser);
                storeDocumentCreator.ViewDraftKalaMasrafiConvertGoods(MyObject.ID, db);
            }
        }

        /// <summary>
        /// On success, shows a confirmation and clears the issued flag on every consumed-goods row,
        /// so they can be edited and deleted again.
        /// </summary>
        private void btnClearDraftTabdilFaktor(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null)
            {
                OkErrorMessage.ShowMessage("در هنگام نمایش عملیات انتقال عملیات به حواله خطایی رخ داده است.");
                return;
            }
            bool result = false;
            using (var db = GetDb())
            {
                StoreDocumentCreator storeDocumentCreator = new StoreDocumentCreator(CurrentUser);
                result = storeDocumentCreator.DeleteDraftKalaMasrafiConvertGoods(MyObject.ID, db);
            }
            if (result)
            {
                OkInfoMessage.ShowMessage();
                foreach (var row1 in lstTabdilKalaFaktor)
                {
                    row1.IssueDraft_Receipt = false;
                }
                LoadViewDoc();
            }
        }

        /// <summary>
        /// Creates the receipt for the produced goods from the stored document ID. On success it
        /// marks all produced-goods rows as issued, then shows a confirmation.
        /// </summary>
        private void btnSendToDraftNegah(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null)
            {
                OkErrorMessage.ShowMessage("در هنگام نمایش عملیات انتقال عملیات به حواله خطایی رخ داده است.");
                return;
            }

            bool result = false;
            using (var db = GetDb())
            {
                StoreDocumentCreator storeDocumentCreator = new StoreDocumentCreator(CurrentUser);
                result = storeDocumentCreator.CreateReceptionConvertGoods(MyObject.ID, db);
            }
            if (result)
            {
                foreach (var row1 in lstTabdilKalaNegah)
                {
                    row1.IssueDraft_Receipt = true;
                }
                LoadViewDocNegah();
                OkInfoMessage.ShowMessage();
            }
        }

        /// <summary>
        /// Shows the stored receipt for this document. It has the same precondition as the other
        /// receipt handlers.
        /// </summary>
        private void btnViewDraftNegah(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null)
            {
                OkErrorMessage.ShowMessage("در هنگام نمایش عملیات انتقال عملیات به حواله خطایی رخ داده است.");
                return;
            }

            using (var db = GetDb())
            {
                StoreDocumentCreator storeDocumentCreator = new StoreDocumentCreator(CurrentUser);
                storeDocumentCreator.ViewReceptionConvertGoods(MyObject.ID, db);
            }
        }

        /// <summary>
        /// On success, clears the issued flag on every produced-goods row, rebinds the grid and
        /// shows a confirmation.
        /// </summary>
        private void btnClearDraftNegah(object sender, EventArgs e)
        {
            if (!ForEdit || MyObject == null)
            {
                OkErrorMessage.ShowMessage("در هنگام نمایش عملیات انتقال عملیات به حواله خطایی رخ داده است.");
                return;
            }
            bool result = false;
            using (var db = GetDb())
            {
                StoreDocumentCreator storeDocumentCreator = new StoreDocumentCreator(CurrentUser);
                result = storeDocumentCreator.DeleteReceptionConvertGoods(MyObject.ID, db);
            }
            if (result)
            {
                foreach (var row1 in lstTabdilKalaNegah)
                {
                    row1.IssueDraft_Receipt = false;
                }
                LoadViewDocNegah();
                OkInfoMessage.ShowMessage();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Header fields sit in the first five 32-pixel rows of
        /// tableLayoutPanel1. The two grids and their toolbars sit side by side in
        /// tableLayoutPanel2, which fills the remaining space. The save, print and cancel toolbar
        /// is docked at the bottom. This method also wires the Load, KeyDown and code-box delete
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliProperty1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.dateTimePicker1 = new ALSARIA.UserControls.ucDateTime();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTabdilBtnNegah = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucTabdilBtnFaktor = new ALSARIA.UserControls.ucToolbarProperty();
            this.lblNegah = new System.Windows.Forms.Label();
            this.lblFaktor = new System.Windows.Forms.Label();
            this.dgTabdilNegah = new ALSARIA.UserControls.ucGridJanusProperty();
            this.dgTabdilFaktor = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.txtDec = new ALSARIA.Controls.sTextBox();
            this.lblDec = new System.Windows.Forms.Label();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.ucTrackingCode1 = new ALSARIA.UserControls.ucTrackingCode();
            this.ucAutoCodeProperty2 = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.uctFaktorBtn = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliProperty1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePicker1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDec, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDec, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikh, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucTrackingCode1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCodeProperty2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 4, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(823, 528);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTafsiliProperty1
            // 
            this.ucTafsiliProperty1.AI_ID_Moin = 0;
            this.ucTafsiliProperty1.Changed = false;
            this.ucTafsiliProperty1.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliProperty1, 3);
            this.ucTafsiliProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty1.FC_ID = 0;
            this.ucTafsiliProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliProperty1.LabelText = "انبار";
            this.ucTafsiliProperty1.lblText = "";
            this.ucTafsiliProperty1.Location = new System.Drawing.Point(333, 99);
            this.ucTafsiliProperty1.lstColumnsSize = new int[] { 100, 80, 50 };
            this.ucTafsiliProperty1.MyBankAccount = null;
            this.ucTafsiliProperty1.MyCompany = null;
            this.ucTafsiliProperty1.MyCost = null;
            this.ucTafsiliProperty1.MyPeople = null;
            this.ucTafsiliProperty1.MySandoogh = null;
            this.ucTafsiliProperty1.MyService = null;
            this.ucTafsiliProperty1.MyTafsili = null;
            this.ucTafsiliProperty1.Name = "ucTafsiliProperty1";
            this.ucTafsiliProperty1.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Anbar;
            this.ucTafsiliProperty1.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Anbar;
            this.ucTafsiliProperty1.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty1.ShowRemind = false;
            this.ucTafsiliProperty1.Size = new System.Drawing.Size(487, 26);
            this.ucTafsiliProperty1.TabIndex = 51;
            this.ucTafsiliProperty1.ToDate = 0;
            this.ucTafsiliProperty1.txtText = "";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Changed = false;
            this.dateTimePicker1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dateTimePicker1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dateTimePicker1.Location = new System.Drawing.Point(438, 67);
            this.dateTimePicker1.lstColumnsSize = new int[] { 125, 70 };
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker1.Size = new System.Drawing.Size(281, 26);
            this.dateTimePicker1.TabIndex = 50;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.ucTabdilBtnNegah, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucTabdilBtnFaktor, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblNegah, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblFaktor, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dgTabdilNegah, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.dgTabdilFaktor, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 163);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(817, 362);
            this.tableLayoutPanel2.TabIndex = 41;
            // 
            // ucTabdilBtnNegah
            // 
            this.ucTabdilBtnNegah.Changed = false;
            this.ucTabdilBtnNegah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTabdilBtnNegah.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTabdilBtnNegah.Location = new System.Drawing.Point(0, 32);
            this.ucTabdilBtnNegah.Margin = new System.Windows.Forms.Padding(0);
            this.ucTabdilBtnNegah.Name = "ucTabdilBtnNegah";
            this.ucTabdilBtnNegah.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTabdilBtnNegah.Size = new System.Drawing.Size(409, 32);
            this.ucTabdilBtnNegah.TabIndex = 50;
            // 
            // ucTabdilBtnFaktor
            // 
            this.ucTabdilBtnFaktor.Changed = false;
            this.ucTabdilBtnFaktor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTabdilBtnFaktor.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTabdilBtnFaktor.Location = new System.Drawing.Point(409, 32);
            this.ucTabdilBtnFaktor.Margin = new System.Windows.Forms.Padding(0);
            this.ucTabdilBtnFaktor.Name = "ucTabdilBtnFaktor";
            this.ucTabdilBtnFaktor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTabdilBtnFaktor.Size = new System.Drawing.Size(408, 32);
            this.ucTabdilBtnFaktor.TabIndex = 50;
            // 
            // lblNegah
            // 
            this.lblNegah.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblNegah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNegah.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblNegah.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblNegah.Location = new System.Drawing.Point(3, 0);
            this.lblNegah.Name = "lblNegah";
            this.lblNegah.Size = new System.Drawing.Size(403, 32);
            this.lblNegah.TabIndex = 51;
            this.lblNegah.Tag = "";
            this.lblNegah.Text = "کالای تولیدی";
            this.lblNegah.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFaktor
            // 
            this.lblFaktor.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblFaktor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFaktor.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblFaktor.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblFaktor.Location = new System.Drawing.Point(412, 0);
            this.lblFaktor.Name = "lblFaktor";
            this.lblFaktor.Size = new System.Drawing.Size(402, 32);
            this.lblFaktor.TabIndex = 50;
            this.lblFaktor.Tag = "";
            this.lblFaktor.Text = "کالای مصرفی";
            this.lblFaktor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgTabdilNegah
            // 
            this.dgTabdilNegah.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgTabdilNegah.Changed = false;
            this.dgTabdilNegah.DataSource = null;
            this.dgTabdilNegah.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dgTabdilNegah.Location = new System.Drawing.Point(3, 70);
            this.dgTabdilNegah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.dgTabdilNegah.Name = "dgTabdilNegah";
            this.dgTabdilNegah.NextControlForSendingFocuse = null;
            this.dgTabdilNegah.PrintSettings = null;
            this.dgTabdilNegah.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgTabdilNegah.ShowColumnHeader = true;
            this.dgTabdilNegah.ShowFilterBar = true;
            this.dgTabdilNegah.ShowGroupBox = false;
            this.dgTabdilNegah.ShowGroupTotal = true;
            this.dgTabdilNegah.ShowLblSelectAll = false;
            this.dgTabdilNegah.ShowRowHeader = true;
            this.dgTabdilNegah.ShowToolBar = false;
            this.dgTabdilNegah.ShowTotalRow = true;
            this.dgTabdilNegah.Size = new System.Drawing.Size(403, 286);
            this.dgTabdilNegah.TabIndex = 52;
            // 
            // dgTabdilFaktor
            // 
            this.dgTabdilFaktor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgTabdilFaktor.Changed = false;
            this.dgTabdilFaktor.DataSource = null;
            this.dgTabdilFaktor.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dgTabdilFaktor.Location = new System.Drawing.Point(412, 71);
            this.dgTabdilFaktor.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.dgTabdilFaktor.Name = "dgTabdilFaktor";
            this.dgTabdilFaktor.NextControlForSendingFocuse = null;
            this.dgTabdilFaktor.PrintSettings = null;
            this.dgTabdilFaktor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgTabdilFaktor.ShowColumnHeader = true;
            this.dgTabdilFaktor.ShowFilterBar = true;
            this.dgTabdilFaktor.ShowGroupBox = false;
            this.dgTabdilFaktor.ShowGroupTotal = true;
            this.dgTabdilFaktor.ShowLblSelectAll = false;
            this.dgTabdilFaktor.ShowRowHeader = true;
            this.dgTabdilFaktor.ShowToolBar = false;
            this.dgTabdilFaktor.ShowTotalRow = true;
            this.dgTabdilFaktor.Size = new System.Drawing.Size(402, 284);
            this.dgTabdilFaktor.TabIndex = 52;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 2);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "واحد مالی";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(427, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 100 };
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(392, 26);
            this.ucOrganizationProperty1.TabIndex = 49;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_CycleProperty1, 2);
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "سال مالی";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(427, 3);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] { 100 };
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(392, 26);
            this.ucFinance_CycleProperty1.TabIndex = 48;
            // 
            // txtDec
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtDec, 4);
            this.txtDec.DisabledReplacePersianChar = false;
            this.txtDec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDec.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDec.HelpIndex = null;
            this.txtDec.Location = new System.Drawing.Point(3, 131);
            this.txtDec.Multiline = true;
            this.txtDec.Name = "txtDec";
            this.txtDec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDec.Size = new System.Drawing.Size(717, 26);
            this.txtDec.TabIndex = 6;
            // 
            // lblDec
            // 
            this.lblDec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDec.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDec.Location = new System.Drawing.Point(726, 128);
            this.lblDec.Name = "lblDec";
            this.lblDec.Size = new System.Drawing.Size(94, 32);
            this.lblDec.TabIndex = 18;
            this.lblDec.Text = "شرح";
            this.lblDec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(726, 64);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(94, 32);
            this.lblTarikh.TabIndex = 18;
            this.lblTarikh.Text = "تاریخ";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTrackingCode1
            // 
            this.ucTrackingCode1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTrackingCode1, 2);
            this.ucTrackingCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingCode1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTrackingCode1.Location = new System.Drawing.Point(3, 2);
            this.ucTrackingCode1.lstColumnsSize = new int[] { 100, 100, 50 };
            this.ucTrackingCode1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucTrackingCode1.Mat_ID = 0L;
            this.ucTrackingCode1.Name = "ucTrackingCode1";
            this.ucTrackingCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode1.Size = new System.Drawing.Size(324, 28);
            this.ucTrackingCode1.TabIndex = 47;
            // 
            // ucAutoCodeProperty2
            // 
            this.ucAutoCodeProperty2.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCodeProperty2, 2);
            this.ucAutoCodeProperty2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCodeProperty2.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCodeProperty2.LabelText = "شماره سند";
            this.ucAutoCodeProperty2.Location = new System.Drawing.Point(3, 35);
            this.ucAutoCodeProperty2.lstColumnsSize = new int[] { 100, 80, 70 };
            this.ucAutoCodeProperty2.Name = "ucAutoCodeProperty2";
            this.ucAutoCodeProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCodeProperty2.ShowDeleteButton = true;
            this.ucAutoCodeProperty2.ShowEditButton = false;
            this.ucAutoCodeProperty2.ShowOtherButton = false;
            this.ucAutoCodeProperty2.Size = new System.Drawing.Size(324, 26);
            this.ucAutoCodeProperty2.TabIndex = 0;
            this.ucAutoCodeProperty2.txtText = "";
            this.ucAutoCodeProperty2.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucAutoCodeProperty2_btnDeleteClicked);
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPrice.Location = new System.Drawing.Point(233, 96);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(94, 32);
            this.lblPrice.TabIndex = 18;
            this.lblPrice.Text = "مبلغ";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrice
            // 
            this.txtPrice.DisabledReplacePersianChar = false;
            this.txtPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrice.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(3, 99);
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(224, 26);
            this.txtPrice.TabIndex = 6;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            // 
            // uctFaktorBtn
            // 
            this.uctFaktorBtn.Changed = false;
            this.uctFaktorBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uctFaktorBtn.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uctFaktorBtn.Location = new System.Drawing.Point(0, 528);
            this.uctFaktorBtn.Margin = new System.Windows.Forms.Padding(0);
            this.uctFaktorBtn.Name = "uctFaktorBtn";
            this.uctFaktorBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uctFaktorBtn.Size = new System.Drawing.Size(823, 34);
            this.uctFaktorBtn.TabIndex = 40;
            // 
            // FrmTabdilAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 562);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.uctFaktorBtn);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmTabdilAdd";
            this.Load += new System.EventHandler(this.FrmTabdilAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTabdilAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
