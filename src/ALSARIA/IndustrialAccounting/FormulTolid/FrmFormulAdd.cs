/*
 * Edits one production formula: a produced item (MainKala), a code and description, plus four
 * detail lists for consumed items (KalaMasrafi), wage accounts (Dastmozd), expense accounts
 * (Hazineh) and waste items (Zayeaat). Assigning MyObject splits the entity's ProductFormulDetail
 * rows by Dom_ID_Noe into four view lists and binds each list to its grid. Each tab's buttons then
 * add, overwrite or remove rows in its list and rebind the grid. Every tab keeps an edit flag and
 * a reference to the row being edited, so its save button either appends a row or changes that row
 * in place. On save, tsbSave_Click rebuilds all detail rows from the four lists and calls
 * FormulTolidBll.Add or Update inside one database transaction. The constructor must run before
 * MyObject is assigned, because it creates the lists the setter appends to.
 */
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.Store.Document_BLL;
using ALSARIA.Store.Report_BLL;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.IndustrialAccounting.FormulTolid
{
    public class FrmFormulAdd : ALSARIA.Controls.frmBaseNew
    {

        #region ==========     Private Fields     ==========
        /// <summary>
        /// Detail rows in the entity shape. MyObject fills this list when it loads a formula, and
        /// tsbSave_Click replaces it with rows rebuilt from the four view lists.
        /// </summary>
        private List<ALSARIA.Entity.ProductFormulDetail> ObjectFormulDetailList;
        /// <summary>
        /// Rows shown in gridMaghadir, in the same order as the grid. Edit and delete index this
        /// list by the grid's current row position, so both must keep the same order.
        /// </summary>
        private List<ALSARIA.IndustrialAccounting_BLL.Models.TolidKalaMasrafiView> ViewKalaMasrafiList;
        /// <summary>
        /// Waste rows shown in gridZayeaat. They are maintained by the Sarbar-named buttons and
        /// saved with both a quantity and a price.
        /// </summary>
        private List<ALSARIA.IndustrialAccounting_BLL.Models.TolidZayeaatView> ViewZayeaatList;
        /// <summary>
        /// Expense account rows shown in gridHazineh, each holding an account ID and an amount.
        /// </summary>
        private List<ALSARIA.IndustrialAccounting_BLL.Models.TolidHazinehView> ViewHazinehList;
        /// <summary>
        /// Wage account rows shown in gridDastmozd. The account ID lives in Taf_ID_Bestankar and
        /// the amount in MablaghJam.
        /// </summary>
        private List<ALSARIA.IndustrialAccounting_BLL.Models.TolidDastmozdView> ViewDastmozdList;

        /// <summary>
        /// True while btnSaveMaghadir overwrites ViewKalaMasrafi instead of appending a new row.
        /// btnEditKalaMasrafi sets it, and a save or a delete of that same row clears it.
        /// </summary>
        private bool IsEditKalaMasrafi = false;
        /// <summary>
        /// The row being edited in the consumed-items list. It is the same object held in
        /// ViewKalaMasrafiList, so changing it updates the list entry directly.
        /// </summary>
        private ALSARIA.IndustrialAccounting_BLL.Models.TolidKalaMasrafiView ViewKalaMasrafi;

        /// <summary>
        /// Edit flag for the waste tab. It pairs with ViewZayeaat in the same way IsEditKalaMasrafi
        /// pairs with ViewKalaMasrafi.
        /// </summary>
        private bool IsEditSarbar = false;
        /// <summary>
        /// The waste row being edited. MyObject also uses it as a scratch variable while loading,
        /// which is harmless because IsEditSarbar stays false then.
        /// </summary>
        private ALSARIA.IndustrialAccounting_BLL.Models.TolidZayeaatView ViewZayeaat;

        /// <summary>
        /// Edit flag for the expense tab. It pairs with ViewHazineh.
        /// </summary>
        private bool IsEditHazineh = false;
        private ALSARIA.IndustrialAccounting_BLL.Models.TolidHazinehView ViewHazineh;

        /// <summary>
        /// Edit flag for the wage tab. It pairs with ViewDastmozd.
        /// </summary>
        private bool IsEditDastmozd = false;
        private ALSARIA.IndustrialAccounting_BLL.Models.TolidDastmozdView ViewDastmozd;

        /// <summary>
        /// The formula last assigned through MyObject. In edit mode, saving reads its ID to know
        /// which record to update.
        /// </summary>
        private ProductFormul ObjectFormul;
        /// <summary>
        /// Backing field of ForEdit. Keep it in step with the window title by writing through the
        /// property rather than this field.
        /// </summary>
        private bool forEdit;

        #endregion ==========     Private Fields     ==========

        /// <summary>
        /// Builds the toolbar (settings, save on F2, exit on Esc) and defines the grid columns.
        /// ForEdit is assigned after InitializeComponent so the add or edit title replaces the
        /// designer's default text. All five lists are created empty here, which the MyObject
        /// setter relies on.
        /// </summary>
        public FrmFormulAdd(bool forEdit)
        {

            InitializeComponent();
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Setting, Click = btnChange, DisplayStyle = ButtonDisplayStyle.Image });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Save, Click = tsbSave_Click, Shortcut = "F2" });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Exit, Click = tsbExit_Click, Shortcut = "Esc" });
            // The toolbar must exist before FrmFormulAdd_KeyDown can look up its Save and Exit
            // buttons.
            MainToolbar.Init(toolbarButtons, true, "");
            // Column definitions have to be in place before any Fill*Grid call assigns a
            // DataSource.
            InitializeGrid();
            ForEdit = forEdit;
            ViewKalaMasrafiList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidKalaMasrafiView>();
            ViewZayeaatList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidZayeaatView>();
            ViewHazinehList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidHazinehView>();
            ViewDastmozdList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidDastmozdView>();
            ObjectFormulDetailList = new List<ALSARIA.Entity.ProductFormulDetail>();
        }
        /// <summary>
        /// Gets or loads the formula shown in the form. A non-null value fills the code, the
        /// produced item and the description, then turns each detail row into a view row. A null
        /// value clears every input, list and grid.
        /// </summary>
        public ALSARIA.Entity.ProductFormul MyObject
        {
            get
            {
                return ObjectFormul;
            }
            set
            {
                // The value is stored first so a later save in edit mode can read its ID.
                ObjectFormul = value;
                if (value != null)
                {

                    #region ==============     Fill Top Information     ==============
                    // The formula's numeric Code is shown as text in the auto-code control.
                    FfCode.txtCode.Text = value.Code.ToString();
                    ALSARIA.Base.Goods_BLL.KalaBll KalaBll = new ALSARIA.Base.Goods_BLL.KalaBll(Static.UserStatic.CurrentUser);
                    // Sets the produced-item picker from the stored item ID. CheckFormFields later
                    // requires this picker to be non-null.
                    MainKala.SetKala(value.Kal_ID);
                    txtSharh.Text = value.Sharh;
                    #endregion ==============     Fill Top Information     ==============

                    #region ==============     Fill Grid     ==============
                    // A formula with no detail collection is treated as having no rows, so the
                    // loop below simply does nothing.
                    if (value.ProductFormulDetails == null)
                    {
                        ObjectFormulDetailList = new List<ALSARIA.Entity.ProductFormulDetail>();
                    }
                    else
                    {
                        // ToList takes a separate list of the entity's details, which the loop
                        // then reads.
                        ObjectFormulDetailList = value.ProductFormulDetails.ToList();
                    }

                    // These lookup objects and the single database context below are shared by
                    // every detail row. That way each code or name lookup reuses one open
                    // connection.
                    ALSARIA.Common_BLL.HesabhayeTafsiliBll objHesabhayeTafsiliBll = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(Static.UserStatic.CurrentUser);
                    ALSARIA.Common_BLL.AnbarBll AnbarBll = new ALSARIA.Common_BLL.AnbarBll(Static.UserStatic.CurrentUser);
                    using (var db = GetDb())
                    {
                        // View rows are appended to the existing lists, so they contain only the
                        // loaded details when this runs on the freshly constructed, empty lists.
                        foreach (var detail in ObjectFormulDetailList)
                        {
                            // Dom_ID_Noe is a short saved from a NoeFormulDetail value by
                            // tsbSave_Click. Any other value falls into the default branch and is
                            // dropped from the form.
                            switch ((NoeFormulDetail)detail.Dom_ID_Noe)
                            {
                                case NoeFormulDetail.Zayeaat:
                                    ViewZayeaat = new ALSARIA.IndustrialAccounting_BLL.Models.TolidZayeaatView();
                                    // A null Kal_ID becomes 0 through GetValueOrDefault, and then
                                    // the code and name lookups run with ID 0.
                                    ViewZayeaat.Kal_ID = detail.Kal_ID.GetValueOrDefault();
                                    ViewZayeaat.Kal_Code = KalaBll.GetCodeByID(detail.Kal_ID.GetValueOrDefault(), db);
                                    ViewZayeaat.Kal_Name = KalaBll.GetNameByID(detail.Kal_ID.GetValueOrDefault(), db);
                                    ViewZayeaat.Mablagh = detail.Price.GetValueOrDefault();
                                    ViewZayeaat.Tedad = detail.Tedad.GetValueOrDefault();
                                    ViewZayeaatList.Add(ViewZayeaat);
                                    break;
                                case NoeFormulDetail.MabnayTolid:
                                    ViewKalaMasrafi = new ALSARIA.IndustrialAccounting_BLL.Models.TolidKalaMasrafiView();
                                    ViewKalaMasrafi.Kal_ID = detail.Kal_ID.GetValueOrDefault();
                                    ViewKalaMasrafi.Kal_Code = KalaBll.GetCodeByID(detail.Kal_ID.GetValueOrDefault(), db);
                                    ViewKalaMasrafi.Kal_Name = KalaBll.GetNameByID(detail.Kal_ID.GetValueOrDefault(), db);
                                    ViewKalaMasrafi.Tedad = detail.Tedad.GetValueOrDefault();
                                    // Price is loaded for consumed items, but gridMaghadir has no
                                    // column for it.
                                    ViewKalaMasrafi.Price = detail.Price.GetValueOrDefault();
                                    ViewKalaMasrafiList.Add(ViewKalaMasrafi);
                                    break;
                                case NoeFormulDetail.Hazineh:
                                    ViewHazineh = new ALSARIA.IndustrialAccounting_BLL.Models.TolidHazinehView();
                                    // Expense rows keep the account ID and look up its code and
                                    // title for display. The stored Price becomes the row's
                                    // Mablagh.
                                    ViewHazineh.Taf_Code = objHesabhayeTafsiliBll.GetCodeByID(detail.Taf_ID.GetValueOrDefault(), db);
                                    ViewHazineh.Taf_ID = detail.Taf_ID.GetValueOrDefault();
                                    ViewHazineh.Mablagh = detail.Price.GetValueOrDefault();
                                    ViewHazineh.Taf_Name = objHesabhayeTafsiliBll.GetNameByID(detail.Taf_ID.GetValueOrDefault(), db);
                                    ViewHazinehList.Add(ViewHazineh);
                                    break;
                                case NoeFormulDetail.Dastmozd:
                                    ViewDastmozd = new ALSARIA.IndustrialAccounting_BLL.Models.TolidDastmozdView();
                                    ViewDastmozd.Taf_Code = objHesabhayeTafsiliBll.GetCodeByID(detail.Taf_ID.GetValueOrDefault(), db);
                                    // For wage rows, the detail's Taf_ID maps to Taf_ID_Bestankar
                                    // and Price maps to MablaghJam. Saving performs the reverse
                                    // mapping.
                                    ViewDastmozd.Taf_ID_Bestankar = detail.Taf_ID.GetValueOrDefault();
                                    ViewDastmozd.MablaghJam = detail.Price.GetValueOrDefault();
                                    ViewDastmozd.Taf_Name = objHesabhayeTafsiliBll.GetNameByID(detail.Taf_ID.GetValueOrDefault(), db);
                                    ViewDastmozdList.Add(ViewDastmozd);
                                    break;
                                default:
                                    break;

                            }
                        }
                    }
                    // The grids are bound once, after every detail row has been sorted into its
                    // list.
                    FillDastmozdGrid();
                    FillHazinehGrid();
                    FillKalaMasrafGrid();
                    FillZayeaatGrid();
                    #endregion ==============     Fill Grid     ==============
                }
                else
                {
                    // With no formula, every input is reset so the form is ready to add a new one.
                    FfCode.txtCode.Clear();
                    MainKala.MyKala = null;
                    txtSharh.Text = "";
                    // The lists are cleared in place rather than replaced, so they remain non-null
                    // for the add handlers.
                    ObjectFormulDetailList.Clear();
                    ViewDastmozdList.Clear();
                    ViewKalaMasrafiList.Clear();
                    ViewZayeaatList.Clear();
                    ViewHazinehList.Clear();
                    FillDastmozdGrid();
                    FillHazinehGrid();
                    FillKalaMasrafGrid();
                    FillZayeaatGrid();
                }
            }
        }

        #region >>>>>>>>>>>>>     Helper Methods     <<<<<<<<<<<<<

        /// <summary>
        /// Switches the form between add and edit mode and sets the window title to match. When
        /// this is true, tsbSave_Click calls Update with MyObject.ID, so MyObject must be assigned
        /// first.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return forEdit;
            }
            set
            {
                forEdit = value;
                Text = value ? "ویرایش فرمول تولید" : "اضافه کردن فرمول تولید";
            }
        }

        #endregion >>>>>>>>>>>>>     Helper Methods     <<<<<<<<<<<<<


        #region ==========       Security      ==========
        /// <summary>
        /// Called from FrmFormulAdd_Load. It loads the current user's restriction entries for
        /// OperationSystem.MoavenatMaliView and picks the one named MC_AmaliyatPool, if there is
        /// one.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            ALSARIA.Authentication_BLL.MahdoodiatBll objMahdoodiatBll = new ALSARIA.Authentication_BLL.MahdoodiatBll(Static.UserStatic.CurrentUser);
            List<ALSARIA.EntityView.MahdoodiatNameIsAllowedView> ListMahdoodiatView;
            // The context is disposed as soon as the list is fetched. The FirstOrDefault search
            // runs afterwards on the list in memory.
            using (var db = GetDb())
            {
                ListMahdoodiatView = objMahdoodiatBll.GetMahdoodiatView(OperationSystem.MoavenatMaliView, db);
            }
            ALSARIA.EntityView.MahdoodiatNameIsAllowedView MyMahdoodiat =
                ListMahdoodiatView.FirstOrDefault(a => a.Name.Equals("MC_AmaliyatPool"));
        }

        private void SetLimitedControls()
        {
        }
        #endregion ==========       Security      ==========

        #region >>>>>>>>>>>>>>>>>  Save  <<<<<<<<<<<<<<<<<<
        /// <summary>
        /// Called by tsbSave_Click before any detail rows are built. It requires a produced item
        /// and at least one consumed item; the wage, expense and waste lists may be empty. On
        /// failure it shows a message, focuses the control to fix and returns false.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (MainKala.MyKala == null)
            {
                OkErrorMessage.ShowMessage("لطفا کالای تولیدی را انتخاب نمائید");
                MainKala.Focus();
                return false;
            }
            if (ViewKalaMasrafiList == null || ViewKalaMasrafiList.Count < 1)
            {
                OkErrorMessage.ShowMessage("هیچ کالای مصرفی برای خط تولید فرمول مورد نظر دریافت نشده است");
                // Focus goes to the consumed-item picker, which is the input used to add the
                // missing row.
                pSarbarKala.Focus();
                return false;
            }
            return true;
        }
        #endregion >>>>>>>>>>>>>>>>>  Save  <<<<<<<<<<<<<<<<<<

        #region ==========     ViewKalaMasrafi     ==========
        /// <summary>
        /// Rebinds gridMaghadir to a fresh copy of the list. A new list object makes the grid take
        /// a new data source, and because the copy holds the same row objects, changes made in
        /// place also appear.
        /// </summary>
        private void FillKalaMasrafGrid()
        {
            if (ViewKalaMasrafiList == null)
            {
                ViewKalaMasrafiList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidKalaMasrafiView>();
            }
            gridMaghadir.DataSource = ViewKalaMasrafiList.ToList();
        }
        #endregion ==========     ViewKalaMasrafi     ==========

        #region ==========     Grid Hazineh     ==========
        private void FillHazinehGrid()
        {
            if (ViewHazinehList == null)
            {
                ViewHazinehList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidHazinehView>();
            }
            // Same copy-and-bind pattern as FillKalaMasrafGrid, applied to the expense rows.
            gridHazineh.DataSource = ViewHazinehList.ToList();
        }
        #endregion ==========     Grid Hazineh     ==========

        #region ==========     Grid Dastmozd     ==========
        private void FillDastmozdGrid()
        {
            if (ViewDastmozdList == null)
            {
                ViewDastmozdList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidDastmozdView>();
            }
            // Same copy-and-bind pattern, applied to the wage rows.
            gridDastmozd.DataSource = ViewDastmozdList.ToList();
        }
        #endregion ==========     Grid Dastmozd     ==========

        #region ==========     Intialize Grid     ==========
        /// <summary>
        /// Declares the columns of the four grids. Each NameEnglishCol must match a property name
        /// on the matching view model, or that column will not bind. SumCol is set only on the
        /// amount columns.
        /// </summary>
        private void InitializeGrid()
        {

            #region Dastmozd
            List<IntializeGrid> colSettingDastmozd = new List<IntializeGrid>();
            colSettingDastmozd.Add(new IntializeGrid { NameEnglishCol = "Taf_Code", NameFarsiCol = "کد حساب" });
            colSettingDastmozd.Add(new IntializeGrid { NameEnglishCol = "Taf_Name", NameFarsiCol = "نام حساب" });
            // The wage amount column binds MablaghJam, not Mablagh, because that is the property
            // name on TolidDastmozdView.
            colSettingDastmozd.Add(new IntializeGrid { NameEnglishCol = "MablaghJam", NameFarsiCol = "مبلغ", SumCol = true });
            // Every column gets the same fixed width of 100.
            foreach (var item in colSettingDastmozd)
            {
                item.Width = 100;
            }
            gridDastmozd.Initialize(colSettingDastmozd);
            #endregion Dastmozd

            #region Zayeaat
            List<IntializeGrid> colSettingZayeaat = new List<IntializeGrid>();
            colSettingZayeaat.Add(new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا" });
            colSettingZayeaat.Add(new IntializeGrid { NameEnglishCol = "Kal_Name", NameFarsiCol = "نام کالا" });
            colSettingZayeaat.Add(new IntializeGrid { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد" });
            colSettingZayeaat.Add(new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true });
            foreach (var item in colSettingZayeaat)
            {
                item.Width = 100;
            }
            gridZayeaat.Initialize(colSettingZayeaat);
            #endregion Zayeaat

            #region Hazineh
            List<IntializeGrid> colSettingHazineh = new List<IntializeGrid>();
            colSettingHazineh.Add(new IntializeGrid { NameEnglishCol = "Taf_Code", NameFarsiCol = "کد حساب" });
            colSettingHazineh.Add(new IntializeGrid { NameEnglishCol = "Taf_Name", NameFarsiCol = "نام حساب" });
            colSettingHazineh.Add(new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true });
            foreach (var item in colSettingHazineh)
            {
                item.Width = 100;
            }
            gridHazineh.Initialize(colSettingHazineh);
            #endregion Hazineh

            #region MabnayTolid
            // The consumed-items grid shows code, name and quantity only, with no amount column.
            List<IntializeGrid> colSettingMaghadir = new List<IntializeGrid>();
            colSettingMaghadir.Add(new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا" });
            colSettingMaghadir.Add(new IntializeGrid { NameEnglishCol = "Kal_Name", NameFarsiCol = "نام کالا" });
            colSettingMaghadir.Add(new IntializeGrid { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد" });
            foreach (var item in colSettingMaghadir)
            {
                item.Width = 100;
            }
            gridMaghadir.Initialize(colSettingMaghadir);
            #endregion MabnayTolid
        }
        #endregion ==========     Intialize Grid     ==========

        /// <summary>
        /// Same copy-and-bind pattern, applied to the waste rows.
        /// </summary>
        private void FillZayeaatGrid()
        {
            if (ViewZayeaatList == null)
            {
                ViewZayeaatList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidZayeaatView>();
            }
            gridZayeaat.DataSource = ViewZayeaatList.ToList();
        }

        /// <summary>
        /// Save handler of the consumed-items tab, wired to btnSaveMaghadir. It needs a picked
        /// item. When no edit is pending it appends a new row; otherwise it overwrites the row
        /// chosen by btnEditKalaMasrafi and leaves edit mode. The quantity is not validated here.
        /// </summary>
        private void btnAddKalaMasrafi_Click(object sender, EventArgs e)
        {
            if (pSarbarKala.MyKala == null)
            {
                OkErrorMessage.ShowMessage("لطفا کالای مصرفی را انتخاب نمائید");
                pSarbarKala.Focus();
                return;
            }
            // A new row is built on every click, but the edit branch below does not use it.
            ALSARIA.IndustrialAccounting_BLL.Models.TolidKalaMasrafiView FillObjectDetail = new ALSARIA.IndustrialAccounting_BLL.Models.TolidKalaMasrafiView();
            FillObjectDetail.Kal_ID = pSarbarKala.MyKala.ID;
            FillObjectDetail.Kal_Code = pSarbarKala.MyKala.Code;
            FillObjectDetail.Kal_Name = pSarbarKala.MyKala.Name;
            FillObjectDetail.Tedad = Utility.Types.ToDouble(txtTedadMaghadir.Text);
            if (!IsEditKalaMasrafi)
            {
                if (ViewKalaMasrafiList == null)
                {
                    ViewKalaMasrafiList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidKalaMasrafiView>();
                }
                ViewKalaMasrafiList.Add(FillObjectDetail);
            }
            else/* edit mode is on*/
            {
                // Changing the referenced object, instead of replacing the list entry, keeps the
                // row at the same index in the list and in the grid.
                ViewKalaMasrafi.Kal_ID = pSarbarKala.MyKala.ID;
                ViewKalaMasrafi.Kal_Code = pSarbarKala.MyKala.Code;
                ViewKalaMasrafi.Kal_Name = pSarbarKala.MyKala.Name;
                ViewKalaMasrafi.Tedad = Utility.Types.ToDouble(txtTedadMaghadir.Text);
                IsEditKalaMasrafi = false;
                // Putting the caption back tells the user the button adds rows again.
                btnSaveMaghadir.Text = @"ثبت";
            }
            // The grid is rebound first, then the inputs are cleared and focus returns to the
            // picker, ready for the next entry.
            FillKalaMasrafGrid();
            pSarbarKala.MyKala = null;
            txtTedadMaghadir.Clear();
            pSarbarKala.Focus();
        }

        /// <summary>
        /// Copies the selected consumed row into the picker and the quantity box, and puts the tab
        /// into edit mode. Nothing changes until btnSaveMaghadir is clicked.
        /// </summary>
        private void btnEditKalaMasrafi_Click(object sender, EventArgs e)
        {
            // With no data source or no selected row, there is nothing to edit.
            if (gridMaghadir.DataSource == null || gridMaghadir.CurrentRow() == null)
                return;
            // The grid position is used as an index into the list. This works because the grid is
            // bound to a copy in the same order.
            ViewKalaMasrafi = ViewKalaMasrafiList[gridMaghadir.CurrentRowIndex()];
            pSarbarKala.SetKala(ViewKalaMasrafi.Kal_ID);
            // The "n" format shows two decimals with group separators, so 1234.5 is displayed as
            // "1,234.50" under a culture that uses those marks.
            txtTedadMaghadir.Text = ViewKalaMasrafi.Tedad.ToString("n"); ;
            IsEditKalaMasrafi = true;
            btnSaveMaghadir.Text = @"ذخیره";
        }

        /// <summary>
        /// Removes the selected consumed row after the user confirms. The delete key and Shift+F2
        /// in FrmFormulAdd_KeyDown also reach this handler.
        /// </summary>
        private void btnDeleteKalaMasrafi_Click(object sender, EventArgs e)
        {
            if (gridMaghadir.DataSource == null || gridMaghadir.CurrentRow() == null)
                return;
            DialogResult result =
                ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("آیا از حذف این کالای مصرفی برای این خط تولید، مطمئن هستید؟");
            if (result != DialogResult.Yes)
                return;
            // If the row being deleted is the one in edit mode, edit mode is cancelled. Otherwise
            // the next save would change an object that is no longer in the list.
            if (IsEditKalaMasrafi && ViewKalaMasrafiList[gridMaghadir.CurrentRowIndex()] == ViewKalaMasrafi)
            {
                IsEditKalaMasrafi = false;
                btnSaveMaghadir.Text = @"ثبت";
            }
            ViewKalaMasrafiList.RemoveAt(gridMaghadir.CurrentRowIndex());
            FillKalaMasrafGrid();
        }

        /// <summary>
        /// Same add-or-overwrite flow as btnAddKalaMasrafi_Click, but for an expense account and an
        /// amount. Only the account is required; an empty amount is accepted as whatever
        /// DecimalValue returns.
        /// </summary>
        private void btnAddHazineh_Click(object sender, EventArgs e)
        {
            if (TafHazineh.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("لطفا حساب هزینه مورد نظر را انتخاب نمائید");
                TafHazineh.Focus();
                return;
            }
            ALSARIA.IndustrialAccounting_BLL.Models.TolidHazinehView FillObjectHazineh = new ALSARIA.IndustrialAccounting_BLL.Models.TolidHazinehView();
            FillObjectHazineh.Taf_Code = TafHazineh.MyTafsili.Code;
            FillObjectHazineh.Taf_ID = TafHazineh.MyTafsili.ID;
            // The amount is taken from the control's parsed DecimalValue, not from its text.
            FillObjectHazineh.Mablagh = mblHazineh.DecimalValue;
            FillObjectHazineh.Taf_Name = TafHazineh.MyTafsili.Title;
            if (!IsEditHazineh)
            {
                if (ViewHazinehList == null)
                {
                    ViewHazinehList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidHazinehView>();
                }
                ViewHazinehList.Add(FillObjectHazineh);
            }
            else/* edit mode is on*/
            {
                // Edit mode updates the referenced row, so its position in the expense list is
                // kept.
                ViewHazineh.Taf_Code = TafHazineh.MyTafsili.Code;
                ViewHazineh.Taf_ID = TafHazineh.MyTafsili.ID;
                ViewHazineh.Mablagh = mblHazineh.DecimalValue;
                ViewHazineh.Taf_Name = TafHazineh.MyTafsili.Title;
                IsEditHazineh = false;
                btnSaveHazineh.Text = @"ثبت";
            }
            FillHazinehGrid();
            TafHazineh.MyTafsili = null;
            mblHazineh.Clear();
            TafHazineh.Focus();
        }

        /// <summary>
        /// Loads the selected expense row into the account picker and the amount box, and switches
        /// btnSaveHazineh to overwrite that row.
        /// </summary>
        private void btnEditHazineh_Click(object sender, EventArgs e)
        {
            if (gridHazineh.DataSource == null || gridHazineh.CurrentRow() == null)
                return;
            ViewHazineh = ViewHazinehList[gridHazineh.CurrentRowIndex()];
            TafHazineh.SetTafsili(ViewHazineh.Taf_ID);
            // "n0" shows the amount rounded to whole units, so 1500.75 is displayed as "1,501".
            mblHazineh.Text = ViewHazineh.Mablagh.ToString("n0");
            IsEditHazineh = true;
            btnSaveHazineh.Text = @"ذخیره";
        }

        /// <summary>
        /// Deletes the selected expense row after confirmation. It first leaves edit mode if that
        /// row is the one being edited.
        /// </summary>
        private void btnDeleteHazineh_Click(object sender, EventArgs e)
        {
            if (gridHazineh.DataSource == null || gridHazineh.CurrentRow() == null)
                return;
            DialogResult result =
                ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("آیا از حذف این کالای مصرفی برای این خط تولید، مطمئن هستید؟");
            if (result != DialogResult.Yes)
                return;
            if (IsEditHazineh && ViewHazinehList[gridHazineh.CurrentRowIndex()] == ViewHazineh)
            {
                IsEditHazineh = false;
                btnSaveHazineh.Text = @"ثبت";
            }
            ViewHazinehList.RemoveAt(gridHazineh.CurrentRowIndex());
            FillHazinehGrid();
        }

        /// <summary>
        /// Same add-or-overwrite flow for a wage account. The amount goes to MablaghJam and the
        /// account ID to Taf_ID_Bestankar, the fields that tsbSave_Click reads back.
        /// </summary>
        private void btnAddDastmozd_Click(object sender, EventArgs e)
        {
            if (TafDastmozd.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("لطفا حساب دستمزد مورد نظر را انتخاب نمائید");
                TafDastmozd.Focus();
                return;
            }
            ALSARIA.IndustrialAccounting_BLL.Models.TolidDastmozdView FillObjectDastmozd = new ALSARIA.IndustrialAccounting_BLL.Models.TolidDastmozdView();
            FillObjectDastmozd.Taf_ID_Bestankar = TafDastmozd.MyTafsili.ID;
            FillObjectDastmozd.Taf_Code = TafDastmozd.MyTafsili.Code;
            FillObjectDastmozd.Taf_Name = TafDastmozd.MyTafsili.Title;
            FillObjectDastmozd.MablaghJam = mblJamDastmozd.DecimalValue;
            if (!IsEditDastmozd)
            {
                if (ViewDastmozdList == null)
                {
                    ViewDastmozdList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidDastmozdView>();
                }
                ViewDastmozdList.Add(FillObjectDastmozd);
            }
            else/* edit mode is on*/
            {
                ViewDastmozd.Taf_Code = TafDastmozd.MyTafsili.Code;
                ViewDastmozd.Taf_ID_Bestankar = TafDastmozd.MyTafsili.ID;
                ViewDastmozd.Taf_Name = TafDastmozd.MyTafsili.Title;
                ViewDastmozd.MablaghJam = mblJamDastmozd.DecimalValue;
                IsEditDastmozd = false;
                btnSaveDastmozd.Text = @"ثبت";
            }
            FillDastmozdGrid();
            TafDastmozd.MyTafsili = null;
            mblJamDastmozd.Clear();
            TafDastmozd.Focus();
        }

        /// <summary>
        /// Loads the selected wage row for editing, selecting its account by Taf_ID_Bestankar.
        /// </summary>
        private void btnEditDastmozd_Click(object sender, EventArgs e)
        {
            if (gridDastmozd.DataSource == null || gridDastmozd.CurrentRow() == null)
                return;
            ViewDastmozd = ViewDastmozdList[gridDastmozd.CurrentRowIndex()];
            TafDastmozd.SetTafsili(ViewDastmozd.Taf_ID_Bestankar);
            mblJamDastmozd.Text = ViewDastmozd.MablaghJam.ToString("n0");
            IsEditDastmozd = true;
            btnSaveDastmozd.Text = @"ذخیره";
        }

        /// <summary>
        /// Deletes the selected wage row after confirmation, cancelling edit mode if it targets
        /// that row.
        /// </summary>
        private void btnDeleteDastmozd_Click(object sender, EventArgs e)
        {
            if (gridDastmozd.DataSource == null || gridDastmozd.CurrentRow() == null)
                return;
            DialogResult result =
                ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("آیا از حذف این کالای مصرفی برای این خط تولید، مطمئن هستید؟");
            if (result != DialogResult.Yes)
                return;
            if (IsEditDastmozd && ViewDastmozdList[gridDastmozd.CurrentRowIndex()] == ViewDastmozd)
            {
                IsEditDastmozd = false;
                btnSaveDastmozd.Text = @"ثبت";
            }
            ViewDastmozdList.RemoveAt(gridDastmozd.CurrentRowIndex());
            FillDastmozdGrid();
        }

        /// <summary>
        /// Save handler of the waste tab. Unlike the other tabs it also requires a non-zero amount,
        /// while the quantity may be left empty. A valid entry is appended, or it overwrites the
        /// row picked by btnEditSarbar_Click.
        /// </summary>
        private void btnSaveSarbar_Click(object sender, EventArgs e)
        {
            if (SarbarKala.MyKala == null)
            {
                OkErrorMessage.ShowMessage("لطفا کالای مصرفی را انتخاب نمائید");
                SarbarKala.Focus();
            }
            else if (mbSarbar.DecimalValue == 0)
            {
                OkErrorMessage.ShowMessage("لطفا مبلغ را وارد نمائید");
                mbSarbar.Focus();
            }
            else
            {
                ALSARIA.IndustrialAccounting_BLL.Models.TolidZayeaatView FillObject = new ALSARIA.IndustrialAccounting_BLL.Models.TolidZayeaatView();
                FillObject.Kal_ID = SarbarKala.MyKala.ID;
                FillObject.Kal_Code = SarbarKala.MyKala.Code;
                FillObject.Kal_Name = SarbarKala.MyKala.Name;
                FillObject.Tedad = txtTedad.DoubleValue;
                FillObject.Mablagh = mbSarbar.DecimalValue;
                if (!IsEditSarbar)
                {
                    if (ViewZayeaatList == null)
                    {
                        ViewZayeaatList = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidZayeaatView>();
                    }
                    ViewZayeaatList.Add(FillObject);
                }
                else/* edit mode is on*/
                {
                    ViewZayeaat.Kal_ID = SarbarKala.MyKala.ID;
                    ViewZayeaat.Kal_Code = SarbarKala.MyKala.Code;
                    ViewZayeaat.Kal_Name = SarbarKala.MyKala.Name;
                    ViewZayeaat.Tedad = txtTedad.DoubleValue;
                    ViewZayeaat.Mablagh = mbSarbar.DecimalValue;
                    IsEditSarbar = false;
                    btnSaveSarbar.Text = @"ثبت";
                }
                FillZayeaatGrid();
                SarbarKala.MyKala = null;
                txtTedad.Clear();
                mbSarbar.Clear();
                SarbarKala.Focus();
            }
        }

        /// <summary>
        /// Loads the selected waste row into the item picker, quantity and amount boxes, and
        /// switches btnSaveSarbar to overwrite mode.
        /// </summary>
        private void btnEditSarbar_Click(object sender, EventArgs e)
        {
            if (gridZayeaat.DataSource == null || gridZayeaat.CurrentRow() == null)
                return;
            ViewZayeaat = ViewZayeaatList[gridZayeaat.CurrentRowIndex()];
            SarbarKala.SetKala(ViewZayeaat.Kal_ID);
            txtTedad.Text = ViewZayeaat.Tedad.ToString("n"); 
            mbSarbar.Text = ViewZayeaat.Mablagh.ToString("n0");
            IsEditSarbar = true;
            btnSaveSarbar.Text = @"ذخیره";
        }

        /// <summary>
        /// Deletes the selected waste row after confirmation, cancelling edit mode if it targets
        /// that row.
        /// </summary>
        private void btnDeleteSarbar_Click(object sender, EventArgs e)
        {
            if (gridZayeaat.DataSource == null || gridZayeaat.CurrentRow() == null)
                return;
            DialogResult result =
                ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("آیا از حذف این کالای مصرفی برای این خط تولید، مطمئن هستید؟");
            if (result != DialogResult.Yes)
                return;
            if (IsEditSarbar && ViewZayeaatList[gridZayeaat.CurrentRowIndex()] == ViewZayeaat)
            {
                IsEditSarbar = false;
                btnSaveSarbar.Text = @"ثبت";
            }
            ViewZayeaatList.RemoveAt(gridZayeaat.CurrentRowIndex());
            FillZayeaatGrid();
        }

        /// <summary>
        /// The restriction check runs when the form loads, not in the constructor.
        /// </summary>
        private void FrmFormulAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        #region !!!!!!!!!!!!!!!!     Save, Exit     !!!!!!!!!!!!!!!!
        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it, and Cancel tells the
        /// caller nothing was saved.
        /// </summary>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Validates the form, then turns the four view lists into ProductFormulDetail rows and
        /// adds or updates the formula through FormulTolidBll. All of this runs on one context
        /// inside one transaction. An exception rolls the transaction back and shows its message.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            using (var db = GetDb())
            {
                using (var t = db.Database.BeginTransaction())
                {
                    try
                    {
                        // Returning here exits before Commit, so nothing from this click is
                        // committed.
                        if (!CheckFormFields())
                            return;
                        #region  >>>>>>>>>>>>>>>>>FillObjectDetail<<<<<<<<<<<<<<<<
                        ALSARIA.Store.Report_BLL.KartexAnbarBll KartexAnbarBll = new ALSARIA.Store.Report_BLL.KartexAnbarBll(Static.UserStatic.CurrentUser);
                        // The detail list is rebuilt from scratch, so rows deleted in the grids
                        // are not carried over from the loaded formula.
                        ObjectFormulDetailList = new List<ALSARIA.Entity.ProductFormulDetail>();
                        ALSARIA.Entity.ProductFormulDetail ObjectDetail;

                        #region KalaMasrafi

                        // Consumed rows save only Kal_ID and Tedad. Any Price loaded into the view
                        // rows is not written back.
                        if (ViewKalaMasrafiList != null && ViewKalaMasrafiList.Count > 0)
                        {
                            foreach (var item in ViewKalaMasrafiList)
                            {
                                ObjectDetail = new ALSARIA.Entity.ProductFormulDetail();
                                // The enum is stored as a short in Dom_ID_Noe. This is the value
                                // MyObject casts back to NoeFormulDetail when sorting rows into
                                // tabs.
                                ObjectDetail.Dom_ID_Noe = ALSARIA.Utility.Types.ToShort(NoeFormulDetail.MabnayTolid);
                                ObjectDetail.Kal_ID = item.Kal_ID;
                                ObjectDetail.Tedad = item.Tedad;
                                ObjectFormulDetailList.Add(ObjectDetail);
                            }
                        }

                        #endregion KalaMasrafi

                        #region Hazineh
                        if (ViewHazinehList != null && ViewHazinehList.Count > 0)
                        {
                            foreach (var item in ViewHazinehList)
                            {
                                ObjectDetail = new ALSARIA.Entity.ProductFormulDetail();
                                ObjectDetail.Dom_ID_Noe = ALSARIA.Utility.Types.ToShort(NoeFormulDetail.Hazineh);
                                // Expense rows carry an account and an amount but no item or
                                // quantity.
                                ObjectDetail.Taf_ID = item.Taf_ID;
                                ObjectDetail.Price = item.Mablagh;
                                ObjectFormulDetailList.Add(ObjectDetail);
                            }
                        }
                        #endregion Hazineh

                        #region Dastmozd
                        if (ViewDastmozdList != null && ViewDastmozdList.Count > 0)
                        {
                            foreach (var item in ViewDastmozdList)
                            {
                                ObjectDetail = new ALSARIA.Entity.ProductFormulDetail();
                                ObjectDetail.Dom_ID_Noe = ALSARIA.Utility.Types.ToShort(NoeFormulDetail.Dastmozd);
                                // Wage rows write Taf_ID_Bestankar back to Taf_ID and MablaghJam
                                // back to Price, reversing the mapping done in MyObject.
                                ObjectDetail.Taf_ID = item.Taf_ID_Bestankar;
                                ObjectDetail.Price = item.MablaghJam;
                                ObjectFormulDetailList.Add(ObjectDetail);
                            }
                        }

                        #endregion Dastmozd

                        #region Zayeaat
                        if (ViewZayeaatList != null && ViewZayeaatList.Count > 0)
                        {
                            foreach (var item in ViewZayeaatList)
                            {
                                ObjectDetail = new ALSARIA.Entity.ProductFormulDetail();
                                // Waste rows are the only kind that saves item, quantity and price
                                // together.
                                ObjectDetail.Dom_ID_Noe = ALSARIA.Utility.Types.ToShort(NoeFormulDetail.Zayeaat);
                                ObjectDetail.Kal_ID = item.Kal_ID;
                                ObjectDetail.Price = item.Mablagh;
                                ObjectDetail.Tedad = item.Tedad;
                                ObjectFormulDetailList.Add(ObjectDetail);
                            }
                        }

                        #endregion Zayeaat

                        // A new header entity is built rather than changing MyObject. The details
                        // are passed next to it, not through its navigation collection.
                        ALSARIA.Entity.ProductFormul SaveFormul = new ALSARIA.Entity.ProductFormul();
                        // In edit mode the ID comes from MyObject, so MyObject must have been
                        // assigned. In add mode 0 is used for a new record.
                        SaveFormul.ID = ForEdit ? MyObject.ID : 0;
                        SaveFormul.Code = FfCode.txtCode.IntegerValue;
                        SaveFormul.Kal_ID = MainKala.MyKala.ID;
                        SaveFormul.Sharh = txtSharh.Text.Trim();
                        #endregion >>>>>>>>>>>>>>>>FillObjectDetail<<<<<<<<<<<<<<<<<

                        ALSARIA.IndustrialAccounting_BLL.FormulTolidBll objBll = new ALSARIA.IndustrialAccounting_BLL.FormulTolidBll(Static.UserStatic.CurrentUser);
                        if (!ForEdit)/*Add Mode*/
                        {
                            // On success a confirmation is shown and the dialog closes with OK. On
                            // failure the BLL's LastOperationResult is shown and the form stays
                            // open.
                            if (objBll.Add(SaveFormul, ObjectFormulDetailList, db))
                            {
                                OkInfoMessage.ShowMessage();
                                DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                OkErrorMessage.ShowMessage(objBll.LastOperationResult);
                            }
                        }
                        else
                        {
                            // Before Update, each detail row and the header are passed through
                            // Clones.Clone.
                            if (ObjectFormulDetailList != null)
                            {
                                var temp_ObjectFormulDetailList = ObjectFormulDetailList.ToList();

                                ObjectFormulDetailList = new List<ProductFormulDetail>();
                                foreach (var item in temp_ObjectFormulDetailList)
                                {
                                    ObjectFormulDetailList.Add(Clones.Clone(item));
                                }
                            }
                            if (objBll.Update(Clones.Clone(SaveFormul), ObjectFormulDetailList, db))
                            {
                                OkInfoMessage.ShowMessage();
                                DialogResult = DialogResult.OK;

                            }
                            else
                            {
                                OkErrorMessage.ShowMessage(objBll.LastOperationResult);
                            }
                        }
                        // Commit runs after both outcomes of Add or Update; a false result only
                        // shows the error message.
                        t.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Any exception, including one from Add, Update or Commit, rolls the
                        // transaction back, shows the message and leaves the dialog open.
                        t.Rollback();
                        OkErrorMessage.ShowMessage(ex.Message);
                        return;
                    }
                }
            }
        }
        #endregion !!!!!!!!!!!!!!!!     Save, Exit     !!!!!!!!!!!!!!!!

        /// <summary>
        /// Keyboard shortcuts. F2 saves and Shift+F2 deletes in whichever tab's group box holds
        /// focus. F4 and Delete edit or delete only when a grid itself has focus, so pressing
        /// Delete inside a text box does not remove a row. F5, F7, F9, F10 and F11 open the
        /// matching picker's search, as their button labels show, and Esc exits.
        /// </summary>
        private void FrmFormulAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (e.Shift)
                {
                    // ContainsFocus is true when any child control inside the group box has focus,
                    // so Shift+F2 works from any input on that tab.
                    if (gpZayeaat.ContainsFocus)
                    {
                        btnDeleteSarbar.PerformClick();
                    }
                    else if (gpHazineh.ContainsFocus)
                    {
                        btnDeleteHazineh.PerformClick();
                    }
                    else if (gpMaghadir.ContainsFocus)
                    {
                        btnDeleteKalaMasrafi.PerformClick();
                    }
                    else if (gpDastmozd.ContainsFocus)
                    {
                        btnDeleteDastmozd.PerformClick();
                    }
                }
                else
                {
                    // The save goes through the toolbar button, so it runs the same tsbSave_Click
                    // path as a mouse click.
                    MainToolbar.Button(ButtonType.Save).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {

            }
            else if (e.KeyCode == Keys.F4)
            {
                // Focused is true only for the grid control itself, unlike the ContainsFocus
                // checks used for Shift+F2.
                if (gridDastmozd.Focused)
                {
                    btnEditDastmozd.PerformClick();
                }
                else if (gridHazineh.Focused)
                {
                    btnEditHazineh.PerformClick();
                }
                else if (gridMaghadir.Focused)
                {
                    btnEditKalaMasrafi.PerformClick();
                }
                else if (gridZayeaat.Focused)
                {
                    btnEditSarbar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                MainKala.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {

            }
            else if (e.KeyCode == Keys.F7)
            {
                pSarbarKala.btnSearch.PerformClick();

            }
            else if (e.KeyCode == Keys.F8)
            {

            }
            else if (e.KeyCode == Keys.F9)
            {
                TafHazineh.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F10)
            {
                TafDastmozd.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F11)
            {
                SarbarKala.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F12)
            {

            }
            else if (e.KeyCode == Keys.Escape)
            {
                MainToolbar.Button(ButtonType.Exit).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (gridDastmozd.Focused)
                {
                    btnDeleteDastmozd.PerformClick();
                }
                else if (gridHazineh.Focused)
                {
                    btnDeleteHazineh.PerformClick();
                }
                else if (gridMaghadir.Focused)
                {
                    btnDeleteKalaMasrafi.PerformClick();
                }
                else if (gridZayeaat.Focused)
                {
                    btnDeleteSarbar.PerformClick();
                }
            }
        }

        /// <summary>
        /// Settings button handler. It opens the settings dialog for the key IA_FormulTolid. If
        /// that dialog returns OK and the user agrees to close the form, it calls
        /// SetLimitedControls.
        /// </summary>
        private void btnChange(object sender, EventArgs e)
        {
            if (new ALSARIA.Base.SettingManagement.frmSettings("IA_FormulTolid").ShowDialog() == DialogResult.OK)
            {
                if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("برای تغییر در نمایش فرم، باید فرم بسته شود، آیا اجازه بسته شدن فرم را می پذیرید؟", "توجه") == DialogResult.Yes)
                {
                    SetLimitedControls();
                }
            }
        }

        /// <summary>
        /// Wired to pSarbarKala.KalaChanged in InitializeComponent.
        /// </summary>
        private void pSarbarKala_KalaChanged()
        {
        }

        #region ==========     Designer     ==========
        /// <summary>
        /// Container for designer components such as toolTip. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.GroupBox gpMaghadir;
        private System.Windows.Forms.GroupBox gpZayeaat;
        private System.Windows.Forms.GroupBox gpDastmozd;
        private System.Windows.Forms.GroupBox gpHazineh;
        private System.Windows.Forms.TableLayoutPanel tlpMaghadirButtons;
        private ALSARIA.Controls.sButton btnDeleteKalaMasrafi;
        private ALSARIA.Controls.sButton btnEditKalaMasrafi;
        private ALSARIA.Controls.sButton btnSaveMaghadir;
        private System.Windows.Forms.TableLayoutPanel tlpHazinehButtons;
        private ALSARIA.Controls.sButton btnSaveHazineh;
        private ALSARIA.Controls.sButton btnEditHazineh;
        private ALSARIA.Controls.sButton btnDeleteHazineh;
        private System.Windows.Forms.TableLayoutPanel tlpZayeaatButtons;
        private ALSARIA.Controls.sButton btnSaveSarbar;
        private ALSARIA.Controls.sButton btnEditSarbar;
        private ALSARIA.Controls.sButton btnDeleteSarbar;
        private System.Windows.Forms.TableLayoutPanel tlpZayeaat;
        private System.Windows.Forms.TableLayoutPanel tlpDastmozd;
        private System.Windows.Forms.TableLayoutPanel tlpDastmozdButtons;
        private ALSARIA.Controls.sButton btnSaveDastmozd;
        private ALSARIA.Controls.sButton btnEditDastmozd;
        private ALSARIA.Controls.sButton btnDeleteDastmozd;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblSharh;
        private ALSARIA.Controls.sTextBox txtSharh;
        /// <summary>
        /// Picker for the produced item. It must be set before saving and is opened with F5.
        /// </summary>
        private ALSARIA.UserControls.ucKalaProperty MainKala;
        /// <summary>
        /// Picker for consumed items on the Maghadir tab. It is opened with F7 and receives focus
        /// after each add.
        /// </summary>
        private ALSARIA.UserControls.ucKalaProperty pSarbarKala;
        /// <summary>
        /// Picker for waste items on the Zayeaat tab, opened with F11.
        /// </summary>
        private ALSARIA.UserControls.ucKalaProperty SarbarKala;
        private System.Windows.Forms.TableLayoutPanel tlpMaghadir;
        /// <summary>
        /// Account picker for wage rows, limited to NoeHesab.Dastmozd accounts and opened with F10.
        /// </summary>
        private ALSARIA.UserControls.ucTafsiliProperty TafDastmozd;
        /// <summary>
        /// Account picker for expense rows, limited to NoeHesab.Hazineh accounts and opened with
        /// F9.
        /// </summary>
        private ALSARIA.UserControls.ucTafsiliProperty TafHazineh;
        private System.Windows.Forms.TableLayoutPanel tlpHazineh;
        private ALSARIA.Controls.sTabPage tabMain;
        private System.Windows.Forms.TabPage tpMaghadir;
        private System.Windows.Forms.TabPage tpDastmozd;
        private System.Windows.Forms.TabPage tpHazineh;
        private System.Windows.Forms.TabPage tpZayeaat;
        /// <summary>
        /// Auto-code control for the formula code. MyObject fills its text box, and saving reads
        /// its IntegerValue.
        /// </summary>
        private ALSARIA.UserControls.ucAutoCodeProperty FfCode;
        private ALSARIA.UserControls.ucToolbarProperty MainToolbar;
        private ALSARIA.UserControls.ucGridJanusProperty gridMaghadir;
        private ALSARIA.UserControls.ucGridJanusProperty gridDastmozd;
        private ALSARIA.UserControls.ucGridJanusProperty gridHazineh;
        private ALSARIA.UserControls.ucGridJanusProperty gridZayeaat;
        private System.Windows.Forms.Label lblTedadMaghadir;
        private ALSARIA.Controls.sTextBox txtTedadMaghadir;
        private ALSARIA.Controls.sTextBox txtTedad;
        private System.Windows.Forms.Label lblTedad;
        private System.Windows.Forms.TableLayoutPanel tlpMablaghDastmozd;
        private System.Windows.Forms.Label lblMablaghDastmozd;
        private ALSARIA.Controls.sTextBox mblJamDastmozd;
        private System.Windows.Forms.TableLayoutPanel tlpMablaghHazineh;
        private System.Windows.Forms.Label lblMablaghHazineh;
        private ALSARIA.Controls.sTextBox mblHazineh;
        private ALSARIA.Controls.sTextBox mbSarbar;
        private System.Windows.Forms.Label lblMablaghSarbar;

        /// <summary>
        /// Disposes the designer container when the form is disposed, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds the header rows (code, produced item, description), a tab
        /// control with one tab per detail kind, and the bottom toolbar. It also wires each tab's
        /// save, edit and delete buttons to their handlers, plus the form's Load and KeyDown
        /// events. The F-key captions on the pickers match the shortcuts handled in
        /// FrmFormulAdd_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFormulAdd));
            this.SarbarKala = new ALSARIA.UserControls.ucKalaProperty();
            this.pSarbarKala = new ALSARIA.UserControls.ucKalaProperty();
            this.MainKala = new ALSARIA.UserControls.ucKalaProperty();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tpMaghadir = new System.Windows.Forms.TabPage();
            this.gpMaghadir = new System.Windows.Forms.GroupBox();
            this.tlpMaghadir = new System.Windows.Forms.TableLayoutPanel();
            this.gridMaghadir = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlpMaghadirButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSaveMaghadir = new ALSARIA.Controls.sButton();
            this.btnEditKalaMasrafi = new ALSARIA.Controls.sButton();
            this.btnDeleteKalaMasrafi = new ALSARIA.Controls.sButton();
            this.lblTedadMaghadir = new System.Windows.Forms.Label();
            this.txtTedadMaghadir = new ALSARIA.Controls.sTextBox();
            this.tpDastmozd = new System.Windows.Forms.TabPage();
            this.gpDastmozd = new System.Windows.Forms.GroupBox();
            this.tlpDastmozd = new System.Windows.Forms.TableLayoutPanel();
            this.gridDastmozd = new ALSARIA.UserControls.ucGridJanusProperty();
            this.TafDastmozd = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tlpDastmozdButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSaveDastmozd = new ALSARIA.Controls.sButton();
            this.btnEditDastmozd = new ALSARIA.Controls.sButton();
            this.btnDeleteDastmozd = new ALSARIA.Controls.sButton();
            this.tlpMablaghDastmozd = new System.Windows.Forms.TableLayoutPanel();
            this.lblMablaghDastmozd = new System.Windows.Forms.Label();
            this.mblJamDastmozd = new ALSARIA.Controls.sTextBox();
            this.tpHazineh = new System.Windows.Forms.TabPage();
            this.gpHazineh = new System.Windows.Forms.GroupBox();
            this.tlpHazineh = new System.Windows.Forms.TableLayoutPanel();
            this.tlpMablaghHazineh = new System.Windows.Forms.TableLayoutPanel();
            this.lblMablaghHazineh = new System.Windows.Forms.Label();
            this.mblHazineh = new ALSARIA.Controls.sTextBox();
            this.gridHazineh = new ALSARIA.UserControls.ucGridJanusProperty();
            this.TafHazineh = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tlpHazinehButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSaveHazineh = new ALSARIA.Controls.sButton();
            this.btnEditHazineh = new ALSARIA.Controls.sButton();
            this.btnDeleteHazineh = new ALSARIA.Controls.sButton();
            this.tpZayeaat = new System.Windows.Forms.TabPage();
            this.gpZayeaat = new System.Windows.Forms.GroupBox();
            this.tlpZayeaat = new System.Windows.Forms.TableLayoutPanel();
            this.lblTedad = new System.Windows.Forms.Label();
            this.txtTedad = new ALSARIA.Controls.sTextBox();
            this.gridZayeaat = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlpZayeaatButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSaveSarbar = new ALSARIA.Controls.sButton();
            this.btnEditSarbar = new ALSARIA.Controls.sButton();
            this.btnDeleteSarbar = new ALSARIA.Controls.sButton();
            this.mbSarbar = new ALSARIA.Controls.sTextBox();
            this.lblMablaghSarbar = new System.Windows.Forms.Label();
            this.FfCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblSharh = new System.Windows.Forms.Label();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MainToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tpMaghadir.SuspendLayout();
            this.gpMaghadir.SuspendLayout();
            this.tlpMaghadir.SuspendLayout();
            this.tlpMaghadirButtons.SuspendLayout();
            this.tpDastmozd.SuspendLayout();
            this.gpDastmozd.SuspendLayout();
            this.tlpDastmozd.SuspendLayout();
            this.tlpDastmozdButtons.SuspendLayout();
            this.tlpMablaghDastmozd.SuspendLayout();
            this.tpHazineh.SuspendLayout();
            this.gpHazineh.SuspendLayout();
            this.tlpHazineh.SuspendLayout();
            this.tlpMablaghHazineh.SuspendLayout();
            this.tlpHazinehButtons.SuspendLayout();
            this.tpZayeaat.SuspendLayout();
            this.gpZayeaat.SuspendLayout();
            this.tlpZayeaat.SuspendLayout();
            this.tlpZayeaatButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // SarbarKala
            // 
            this.SarbarKala.btnText = "F11";
            this.SarbarKala.ChangedKala = false;
            this.tlpZayeaat.SetColumnSpan(this.SarbarKala, 2);
            this.SarbarKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SarbarKala.LabelText = "کد کالا";
            this.SarbarKala.lblText = "";
            this.SarbarKala.Location = new System.Drawing.Point(4, 3);
            this.SarbarKala.lstColumnsSize = new int[] { 120, 100, 50 };
            this.SarbarKala.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SarbarKala.MyKala = null;
            this.SarbarKala.Name = "SarbarKala";
            this.SarbarKala.Pro_ID_Color = 0;
            this.SarbarKala.Pro_ID_Size = 0;
            this.SarbarKala.Restoration_ID = 0;
            this.SarbarKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SarbarKala.Size = new System.Drawing.Size(750, 26);
            this.SarbarKala.TabIndex = 0;
            this.SarbarKala.txtText = "";
            this.SarbarKala.txtWaterMarkText = "جستجو";
            // 
            // pSarbarKala
            // 
            this.pSarbarKala.btnText = "F7";
            this.pSarbarKala.ChangedKala = false;
            this.tlpMaghadir.SetColumnSpan(this.pSarbarKala, 2);
            this.pSarbarKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSarbarKala.LabelText = "کالای مصرفی";
            this.pSarbarKala.lblText = "";
            this.pSarbarKala.Location = new System.Drawing.Point(3, 2);
            this.pSarbarKala.lstColumnsSize = new int[] { 120, 100, 50 };
            this.pSarbarKala.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pSarbarKala.MyKala = null;
            this.pSarbarKala.Name = "pSarbarKala";
            this.pSarbarKala.Pro_ID_Color = 0;
            this.pSarbarKala.Pro_ID_Size = 0;
            this.pSarbarKala.Restoration_ID = 0;
            this.pSarbarKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pSarbarKala.Size = new System.Drawing.Size(752, 28);
            this.pSarbarKala.TabIndex = 0;
            this.pSarbarKala.txtText = "";
            this.pSarbarKala.txtWaterMarkText = "جستجو";
            this.pSarbarKala.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.pSarbarKala_KalaChanged);
            // 
            // MainKala
            // 
            this.MainKala.btnText = "F5";
            this.MainKala.ChangedKala = false;
            this.tlpMain.SetColumnSpan(this.MainKala, 2);
            this.MainKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainKala.LabelText = "کالای تولیدی";
            this.MainKala.lblText = "";
            this.MainKala.Location = new System.Drawing.Point(4, 35);
            this.MainKala.lstColumnsSize = new int[] { 150, 100, 50 };
            this.MainKala.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MainKala.MyKala = null;
            this.MainKala.Name = "MainKala";
            this.MainKala.Pro_ID_Color = 0;
            this.MainKala.Pro_ID_Size = 0;
            this.MainKala.Restoration_ID = 0;
            this.MainKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MainKala.Size = new System.Drawing.Size(776, 26);
            this.MainKala.TabIndex = 1;
            this.MainKala.txtText = "";
            this.MainKala.txtWaterMarkText = "جستجو";
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.tabMain, 0, 3);
            this.tlpMain.Controls.Add(this.FfCode, 0, 0);
            this.tlpMain.Controls.Add(this.MainKala, 0, 1);
            this.tlpMain.Controls.Add(this.lblSharh, 0, 2);
            this.tlpMain.Controls.Add(this.txtSharh, 1, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 4;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(784, 528);
            this.tlpMain.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tlpMain.SetColumnSpan(this.tabMain, 2);
            this.tabMain.Controls.Add(this.tpMaghadir);
            this.tabMain.Controls.Add(this.tpDastmozd);
            this.tabMain.Controls.Add(this.tpHazineh);
            this.tabMain.Controls.Add(this.tpZayeaat);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(3, 99);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(778, 426);
            this.tabMain.TabIndex = 1;
            // 
            // tpMaghadir
            // 
            this.tpMaghadir.BackColor = System.Drawing.SystemColors.Control;
            this.tpMaghadir.Controls.Add(this.gpMaghadir);
            this.tpMaghadir.Location = new System.Drawing.Point(4, 25);
            this.tpMaghadir.Name = "tpMaghadir";
            this.tpMaghadir.Padding = new System.Windows.Forms.Padding(3);
            this.tpMaghadir.Size = new System.Drawing.Size(770, 397);
            this.tpMaghadir.TabIndex = 0;
            this.tpMaghadir.Text = "مقادیر مصرفی";
            // 
            // gpMaghadir
            // 
            this.gpMaghadir.Controls.Add(this.tlpMaghadir);
            this.gpMaghadir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpMaghadir.Location = new System.Drawing.Point(3, 3);
            this.gpMaghadir.Name = "gpMaghadir";
            this.gpMaghadir.Size = new System.Drawing.Size(764, 391);
            this.gpMaghadir.TabIndex = 0;
            this.gpMaghadir.TabStop = false;
            this.gpMaghadir.Text = "کالاهای مصرفی";
            // 
            // tlpMaghadir
            // 
            this.tlpMaghadir.ColumnCount = 2;
            this.tlpMaghadir.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMaghadir.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMaghadir.Controls.Add(this.gridMaghadir, 0, 3);
            this.tlpMaghadir.Controls.Add(this.tlpMaghadirButtons, 0, 2);
            this.tlpMaghadir.Controls.Add(this.pSarbarKala, 0, 0);
            this.tlpMaghadir.Controls.Add(this.lblTedadMaghadir, 0, 1);
            this.tlpMaghadir.Controls.Add(this.txtTedadMaghadir, 1, 1);
            this.tlpMaghadir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMaghadir.Location = new System.Drawing.Point(3, 19);
            this.tlpMaghadir.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMaghadir.Name = "tlpMaghadir";
            this.tlpMaghadir.RowCount = 4;
            this.tlpMaghadir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaghadir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaghadir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMaghadir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMaghadir.Size = new System.Drawing.Size(758, 369);
            this.tlpMaghadir.TabIndex = 0;
            // 
            // gridMaghadir
            // 
            this.tlpMaghadir.SetColumnSpan(this.gridMaghadir, 2);
            this.gridMaghadir.DataSource = null;
            this.gridMaghadir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMaghadir.Location = new System.Drawing.Point(3, 100);
            this.gridMaghadir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridMaghadir.Name = "gridMaghadir";
            this.gridMaghadir.NextControlForSendingFocuse = null;
            this.gridMaghadir.PrintSettings = null;
            this.gridMaghadir.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridMaghadir.ShowColumnHeader = true;
            this.gridMaghadir.ShowFilterBar = true;
            this.gridMaghadir.ShowGroupBox = true;
            this.gridMaghadir.ShowGroupTotal = true;
            this.gridMaghadir.ShowLblSelectAll = false;
            this.gridMaghadir.ShowRowHeader = true;
            this.gridMaghadir.ShowToolBar = true;
            this.gridMaghadir.ShowTotalRow = false;
            this.gridMaghadir.Size = new System.Drawing.Size(752, 265);
            this.gridMaghadir.TabIndex = 22;
            // 
            // tlpMaghadirButtons
            // 
            this.tlpMaghadirButtons.ColumnCount = 4;
            this.tlpMaghadir.SetColumnSpan(this.tlpMaghadirButtons, 2);
            this.tlpMaghadirButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tlpMaghadirButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpMaghadirButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpMaghadirButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMaghadirButtons.Controls.Add(this.btnSaveMaghadir, 0, 0);
            this.tlpMaghadirButtons.Controls.Add(this.btnEditKalaMasrafi, 1, 0);
            this.tlpMaghadirButtons.Controls.Add(this.btnDeleteKalaMasrafi, 2, 0);
            this.tlpMaghadirButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpMaghadirButtons.Location = new System.Drawing.Point(322, 64);
            this.tlpMaghadirButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMaghadirButtons.Name = "tlpMaghadirButtons";
            this.tlpMaghadirButtons.RowCount = 1;
            this.tlpMaghadirButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMaghadirButtons.Size = new System.Drawing.Size(436, 32);
            this.tlpMaghadirButtons.TabIndex = 5;
            // 
            // btnSaveMaghadir
            // 
            this.btnSaveMaghadir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSaveMaghadir.Image = (System.Drawing.Image)resources.GetObject("btnSaveMaghadir.Image");
            this.btnSaveMaghadir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveMaghadir.Location = new System.Drawing.Point(347, 3);
            this.btnSaveMaghadir.Name = "btnSaveMaghadir";
            this.btnSaveMaghadir.Size = new System.Drawing.Size(86, 26);
            this.btnSaveMaghadir.TabIndex = 0;
            this.btnSaveMaghadir.Tag = "Button";
            this.btnSaveMaghadir.Text = "ثبت";
            this.btnSaveMaghadir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveMaghadir.ThemeIconID = "Add";
            this.btnSaveMaghadir.UseVisualStyleBackColor = true;
            this.btnSaveMaghadir.Click += new System.EventHandler(this.btnAddKalaMasrafi_Click);
            // 
            // btnEditKalaMasrafi
            // 
            this.btnEditKalaMasrafi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnEditKalaMasrafi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnEditKalaMasrafi.Image = (System.Drawing.Image)resources.GetObject("btnEditKalaMasrafi.Image");
            this.btnEditKalaMasrafi.Location = new System.Drawing.Point(308, 3);
            this.btnEditKalaMasrafi.Name = "btnEditKalaMasrafi";
            this.btnEditKalaMasrafi.Size = new System.Drawing.Size(30, 26);
            this.btnEditKalaMasrafi.TabIndex = 1;
            this.btnEditKalaMasrafi.TabStop = false;
            this.btnEditKalaMasrafi.Tag = "Button";
            this.btnEditKalaMasrafi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditKalaMasrafi.ThemeIconID = "ثبت";
            this.toolTip.SetToolTip(this.btnEditKalaMasrafi, "ویرایش");
            this.btnEditKalaMasrafi.UseVisualStyleBackColor = true;
            this.btnEditKalaMasrafi.Click += new System.EventHandler(this.btnEditKalaMasrafi_Click);
            // 
            // btnDeleteKalaMasrafi
            // 
            this.btnDeleteKalaMasrafi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteKalaMasrafi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDeleteKalaMasrafi.Image = (System.Drawing.Image)resources.GetObject("btnDeleteKalaMasrafi.Image");
            this.btnDeleteKalaMasrafi.Location = new System.Drawing.Point(270, 3);
            this.btnDeleteKalaMasrafi.Name = "btnDeleteKalaMasrafi";
            this.btnDeleteKalaMasrafi.Size = new System.Drawing.Size(30, 26);
            this.btnDeleteKalaMasrafi.TabIndex = 2;
            this.btnDeleteKalaMasrafi.TabStop = false;
            this.btnDeleteKalaMasrafi.Tag = "Button";
            this.btnDeleteKalaMasrafi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteKalaMasrafi.ThemeIconID = "ثبت";
            this.toolTip.SetToolTip(this.btnDeleteKalaMasrafi, "حذف");
            this.btnDeleteKalaMasrafi.UseVisualStyleBackColor = true;
            this.btnDeleteKalaMasrafi.Click += new System.EventHandler(this.btnDeleteKalaMasrafi_Click);
            // 
            // lblTedadMaghadir
            // 
            this.lblTedadMaghadir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedadMaghadir.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTedadMaghadir.Location = new System.Drawing.Point(641, 32);
            this.lblTedadMaghadir.Name = "lblTedadMaghadir";
            this.lblTedadMaghadir.Size = new System.Drawing.Size(114, 32);
            this.lblTedadMaghadir.TabIndex = 18;
            this.lblTedadMaghadir.Tag = "Label";
            this.lblTedadMaghadir.Text = "مقدار";
            this.lblTedadMaghadir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTedadMaghadir
            // 
            this.txtTedadMaghadir.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTedadMaghadir.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTedadMaghadir.HelpIndex = null;
            this.txtTedadMaghadir.Location = new System.Drawing.Point(485, 35);
            this.txtTedadMaghadir.Multiline = true;
            this.txtTedadMaghadir.Name = "txtTedadMaghadir";
            this.txtTedadMaghadir.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedadMaghadir.Size = new System.Drawing.Size(150, 26);
            this.txtTedadMaghadir.TabIndex = 2;
            this.txtTedadMaghadir.Tag = "TextBox";
            this.txtTedadMaghadir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedadMaghadir.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtTedadMaghadir.WaterMark = "";
            // 
            // tpDastmozd
            // 
            this.tpDastmozd.BackColor = System.Drawing.SystemColors.Control;
            this.tpDastmozd.Controls.Add(this.gpDastmozd);
            this.tpDastmozd.Location = new System.Drawing.Point(4, 25);
            this.tpDastmozd.Name = "tpDastmozd";
            this.tpDastmozd.Padding = new System.Windows.Forms.Padding(3);
            this.tpDastmozd.Size = new System.Drawing.Size(770, 397);
            this.tpDastmozd.TabIndex = 1;
            this.tpDastmozd.Text = "دستمزد";
            // 
            // gpDastmozd
            // 
            this.gpDastmozd.Controls.Add(this.tlpDastmozd);
            this.gpDastmozd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDastmozd.Location = new System.Drawing.Point(3, 3);
            this.gpDastmozd.Name = "gpDastmozd";
            this.gpDastmozd.Size = new System.Drawing.Size(764, 391);
            this.gpDastmozd.TabIndex = 0;
            this.gpDastmozd.TabStop = false;
            this.gpDastmozd.Text = "دستمزد مستقیم";
            // 
            // tlpDastmozd
            // 
            this.tlpDastmozd.ColumnCount = 1;
            this.tlpDastmozd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDastmozd.Controls.Add(this.gridDastmozd, 0, 3);
            this.tlpDastmozd.Controls.Add(this.TafDastmozd, 0, 0);
            this.tlpDastmozd.Controls.Add(this.tlpDastmozdButtons, 0, 2);
            this.tlpDastmozd.Controls.Add(this.tlpMablaghDastmozd, 0, 1);
            this.tlpDastmozd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDastmozd.Location = new System.Drawing.Point(3, 19);
            this.tlpDastmozd.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDastmozd.Name = "tlpDastmozd";
            this.tlpDastmozd.RowCount = 4;
            this.tlpDastmozd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDastmozd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDastmozd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDastmozd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDastmozd.Size = new System.Drawing.Size(758, 369);
            this.tlpDastmozd.TabIndex = 0;
            // 
            // gridDastmozd
            // 
            this.gridDastmozd.DataSource = null;
            this.gridDastmozd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDastmozd.Location = new System.Drawing.Point(3, 101);
            this.gridDastmozd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridDastmozd.Name = "gridDastmozd";
            this.gridDastmozd.NextControlForSendingFocuse = null;
            this.gridDastmozd.PrintSettings = null;
            this.gridDastmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridDastmozd.ShowColumnHeader = true;
            this.gridDastmozd.ShowFilterBar = true;
            this.gridDastmozd.ShowGroupBox = true;
            this.gridDastmozd.ShowGroupTotal = true;
            this.gridDastmozd.ShowLblSelectAll = false;
            this.gridDastmozd.ShowRowHeader = true;
            this.gridDastmozd.ShowToolBar = true;
            this.gridDastmozd.ShowTotalRow = false;
            this.gridDastmozd.Size = new System.Drawing.Size(752, 263);
            this.gridDastmozd.TabIndex = 23;
            // 
            // TafDastmozd
            // 
            this.TafDastmozd.btnText = "F10";
            this.TafDastmozd.ChangedTafsili = false;
            this.TafDastmozd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TafDastmozd.LabelText = "حساب دستمزد";
            this.TafDastmozd.lblText = "";
            this.TafDastmozd.Location = new System.Drawing.Point(4, 3);
            this.TafDastmozd.lstColumnsSize = new int[] { 100, 120, 50 };
            this.TafDastmozd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TafDastmozd.MyBankAccount = null;
            this.TafDastmozd.MyCompany = null;
            this.TafDastmozd.MyCost = null;
            this.TafDastmozd.MyPeople = null;
            this.TafDastmozd.MySandoogh = null;
            this.TafDastmozd.MyService = null;
            this.TafDastmozd.MyTafsili = null;
            this.TafDastmozd.Name = "TafDastmozd";
            this.TafDastmozd.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Dastmozd;
            this.TafDastmozd.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Dastmozd;
            this.TafDastmozd.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)resources.GetObject("TafDastmozd.NoeHesabTafsiliList");
            this.TafDastmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TafDastmozd.Size = new System.Drawing.Size(750, 26);
            this.TafDastmozd.TabIndex = 0;
            this.TafDastmozd.txtText = "";
            this.TafDastmozd.txtWaterMarkText = "جستجو";
            // 
            // tlpDastmozdButtons
            // 
            this.tlpDastmozdButtons.ColumnCount = 4;
            this.tlpDastmozdButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tlpDastmozdButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tlpDastmozdButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpDastmozdButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDastmozdButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDastmozdButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDastmozdButtons.Controls.Add(this.btnSaveDastmozd, 0, 0);
            this.tlpDastmozdButtons.Controls.Add(this.btnEditDastmozd, 1, 0);
            this.tlpDastmozdButtons.Controls.Add(this.btnDeleteDastmozd, 2, 0);
            this.tlpDastmozdButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpDastmozdButtons.Location = new System.Drawing.Point(322, 64);
            this.tlpDastmozdButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDastmozdButtons.Name = "tlpDastmozdButtons";
            this.tlpDastmozdButtons.RowCount = 1;
            this.tlpDastmozdButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDastmozdButtons.Size = new System.Drawing.Size(436, 32);
            this.tlpDastmozdButtons.TabIndex = 2;
            // 
            // btnSaveDastmozd
            // 
            this.btnSaveDastmozd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSaveDastmozd.Image = (System.Drawing.Image)resources.GetObject("btnSaveDastmozd.Image");
            this.btnSaveDastmozd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveDastmozd.Location = new System.Drawing.Point(347, 3);
            this.btnSaveDastmozd.Name = "btnSaveDastmozd";
            this.btnSaveDastmozd.Size = new System.Drawing.Size(86, 26);
            this.btnSaveDastmozd.TabIndex = 1;
            this.btnSaveDastmozd.Tag = "Button";
            this.btnSaveDastmozd.Text = "ثبت";
            this.btnSaveDastmozd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveDastmozd.ThemeIconID = "Add";
            this.btnSaveDastmozd.UseVisualStyleBackColor = true;
            this.btnSaveDastmozd.Click += new System.EventHandler(this.btnAddDastmozd_Click);
            // 
            // btnEditDastmozd
            // 
            this.btnEditDastmozd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnEditDastmozd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnEditDastmozd.Image = (System.Drawing.Image)resources.GetObject("btnEditDastmozd.Image");
            this.btnEditDastmozd.Location = new System.Drawing.Point(305, 3);
            this.btnEditDastmozd.Name = "btnEditDastmozd";
            this.btnEditDastmozd.Size = new System.Drawing.Size(30, 26);
            this.btnEditDastmozd.TabIndex = 2;
            this.btnEditDastmozd.Tag = "Button";
            this.btnEditDastmozd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditDastmozd.ThemeIconID = "ثبت";
            this.toolTip.SetToolTip(this.btnEditDastmozd, "ویرایش");
            this.btnEditDastmozd.UseVisualStyleBackColor = true;
            this.btnEditDastmozd.Click += new System.EventHandler(this.btnEditDastmozd_Click);
            // 
            // btnDeleteDastmozd
            // 
            this.btnDeleteDastmozd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteDastmozd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDeleteDastmozd.Image = (System.Drawing.Image)resources.GetObject("btnDeleteDastmozd.Image");
            this.btnDeleteDastmozd.Location = new System.Drawing.Point(269, 3);
            this.btnDeleteDastmozd.Name = "btnDeleteDastmozd";
            this.btnDeleteDastmozd.Size = new System.Drawing.Size(30, 26);
            this.btnDeleteDastmozd.TabIndex = 3;
            this.btnDeleteDastmozd.Tag = "Button";
            this.btnDeleteDastmozd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteDastmozd.ThemeIconID = "ثبت";
            this.toolTip.SetToolTip(this.btnDeleteDastmozd, "حذف");
            this.btnDeleteDastmozd.UseVisualStyleBackColor = true;
            this.btnDeleteDastmozd.Click += new System.EventHandler(this.btnDeleteDastmozd_Click);
            // 
            // tlpMablaghDastmozd
            // 
            this.tlpMablaghDastmozd.ColumnCount = 2;
            this.tlpMablaghDastmozd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMablaghDastmozd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablaghDastmozd.Controls.Add(this.lblMablaghDastmozd, 0, 0);
            this.tlpMablaghDastmozd.Controls.Add(this.mblJamDastmozd, 1, 0);
            this.tlpMablaghDastmozd.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpMablaghDastmozd.Location = new System.Drawing.Point(325, 32);
            this.tlpMablaghDastmozd.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMablaghDastmozd.Name = "tlpMablaghDastmozd";
            this.tlpMablaghDastmozd.RowCount = 1;
            this.tlpMablaghDastmozd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablaghDastmozd.Size = new System.Drawing.Size(433, 32);
            this.tlpMablaghDastmozd.TabIndex = 24;
            // 
            // lblMablaghDastmozd
            // 
            this.lblMablaghDastmozd.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablaghDastmozd.Location = new System.Drawing.Point(336, 0);
            this.lblMablaghDastmozd.Name = "lblMablaghDastmozd";
            this.lblMablaghDastmozd.Size = new System.Drawing.Size(94, 32);
            this.lblMablaghDastmozd.TabIndex = 18;
            this.lblMablaghDastmozd.Tag = "Label";
            this.lblMablaghDastmozd.Text = "مبلغ";
            this.lblMablaghDastmozd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mblJamDastmozd
            // 
            this.mblJamDastmozd.Dock = System.Windows.Forms.DockStyle.Left;
            this.mblJamDastmozd.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mblJamDastmozd.HelpIndex = null;
            this.mblJamDastmozd.Location = new System.Drawing.Point(159, 3);
            this.mblJamDastmozd.Multiline = true;
            this.mblJamDastmozd.Name = "mblJamDastmozd";
            this.mblJamDastmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mblJamDastmozd.Size = new System.Drawing.Size(171, 26);
            this.mblJamDastmozd.TabIndex = 2;
            this.mblJamDastmozd.Tag = "TextBox";
            this.mblJamDastmozd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mblJamDastmozd.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.mblJamDastmozd.WaterMark = "ریال";
            // 
            // tpHazineh
            // 
            this.tpHazineh.BackColor = System.Drawing.SystemColors.Control;
            this.tpHazineh.Controls.Add(this.gpHazineh);
            this.tpHazineh.Location = new System.Drawing.Point(4, 25);
            this.tpHazineh.Name = "tpHazineh";
            this.tpHazineh.Padding = new System.Windows.Forms.Padding(3);
            this.tpHazineh.Size = new System.Drawing.Size(770, 397);
            this.tpHazineh.TabIndex = 2;
            this.tpHazineh.Text = "سربار";
            // 
            // gpHazineh
            // 
            this.gpHazineh.Controls.Add(this.tlpHazineh);
            this.gpHazineh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpHazineh.Location = new System.Drawing.Point(3, 3);
            this.gpHazineh.Name = "gpHazineh";
            this.gpHazineh.Size = new System.Drawing.Size(764, 391);
            this.gpHazineh.TabIndex = 0;
            this.gpHazineh.TabStop = false;
            this.gpHazineh.Text = "هزینه های سربار";
            // 
            // tlpHazineh
            // 
            this.tlpHazineh.ColumnCount = 1;
            this.tlpHazineh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHazineh.Controls.Add(this.tlpMablaghHazineh, 0, 1);
            this.tlpHazineh.Controls.Add(this.gridHazineh, 0, 3);
            this.tlpHazineh.Controls.Add(this.TafHazineh, 0, 0);
            this.tlpHazineh.Controls.Add(this.tlpHazinehButtons, 0, 2);
            this.tlpHazineh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHazineh.Location = new System.Drawing.Point(3, 19);
            this.tlpHazineh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpHazineh.Name = "tlpHazineh";
            this.tlpHazineh.RowCount = 4;
            this.tlpHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHazineh.Size = new System.Drawing.Size(758, 369);
            this.tlpHazineh.TabIndex = 0;
            // 
            // tlpMablaghHazineh
            // 
            this.tlpMablaghHazineh.ColumnCount = 2;
            this.tlpMablaghHazineh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMablaghHazineh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablaghHazineh.Controls.Add(this.lblMablaghHazineh, 0, 0);
            this.tlpMablaghHazineh.Controls.Add(this.mblHazineh, 1, 0);
            this.tlpMablaghHazineh.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpMablaghHazineh.Location = new System.Drawing.Point(325, 32);
            this.tlpMablaghHazineh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMablaghHazineh.Name = "tlpMablaghHazineh";
            this.tlpMablaghHazineh.RowCount = 1;
            this.tlpMablaghHazineh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablaghHazineh.Size = new System.Drawing.Size(433, 32);
            this.tlpMablaghHazineh.TabIndex = 25;
            // 
            // lblMablaghHazineh
            // 
            this.lblMablaghHazineh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablaghHazineh.Location = new System.Drawing.Point(336, 0);
            this.lblMablaghHazineh.Name = "lblMablaghHazineh";
            this.lblMablaghHazineh.Size = new System.Drawing.Size(94, 32);
            this.lblMablaghHazineh.TabIndex = 18;
            this.lblMablaghHazineh.Tag = "Label";
            this.lblMablaghHazineh.Text = "مبلغ";
            this.lblMablaghHazineh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mblHazineh
            // 
            this.mblHazineh.Dock = System.Windows.Forms.DockStyle.Left;
            this.mblHazineh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mblHazineh.HelpIndex = null;
            this.mblHazineh.Location = new System.Drawing.Point(159, 3);
            this.mblHazineh.Multiline = true;
            this.mblHazineh.Name = "mblHazineh";
            this.mblHazineh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mblHazineh.Size = new System.Drawing.Size(171, 26);
            this.mblHazineh.TabIndex = 2;
            this.mblHazineh.Tag = "TextBox";
            this.mblHazineh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mblHazineh.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.mblHazineh.WaterMark = "ریال";
            // 
            // gridHazineh
            // 
            this.gridHazineh.DataSource = null;
            this.gridHazineh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHazineh.Location = new System.Drawing.Point(3, 101);
            this.gridHazineh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridHazineh.Name = "gridHazineh";
            this.gridHazineh.NextControlForSendingFocuse = null;
            this.gridHazineh.PrintSettings = null;
            this.gridHazineh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridHazineh.ShowColumnHeader = true;
            this.gridHazineh.ShowFilterBar = true;
            this.gridHazineh.ShowGroupBox = true;
            this.gridHazineh.ShowGroupTotal = true;
            this.gridHazineh.ShowLblSelectAll = false;
            this.gridHazineh.ShowRowHeader = true;
            this.gridHazineh.ShowToolBar = true;
            this.gridHazineh.ShowTotalRow = false;
            this.gridHazineh.Size = new System.Drawing.Size(752, 263);
            this.gridHazineh.TabIndex = 23;
            // 
            // TafHazineh
            // 
            this.TafHazineh.btnText = "F9";
            this.TafHazineh.ChangedTafsili = false;
            this.TafHazineh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TafHazineh.LabelText = "کد حساب";
            this.TafHazineh.lblText = "";
            this.TafHazineh.Location = new System.Drawing.Point(4, 3);
            this.TafHazineh.lstColumnsSize = new int[] { 100, 120, 50 };
            this.TafHazineh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TafHazineh.MyBankAccount = null;
            this.TafHazineh.MyCompany = null;
            this.TafHazineh.MyCost = null;
            this.TafHazineh.MyPeople = null;
            this.TafHazineh.MySandoogh = null;
            this.TafHazineh.MyService = null;
            this.TafHazineh.MyTafsili = null;
            this.TafHazineh.Name = "TafHazineh";
            this.TafHazineh.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Hazineh;
            this.TafHazineh.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Hazineh;
            this.TafHazineh.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)resources.GetObject("TafHazineh.NoeHesabTafsiliList");
            this.TafHazineh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TafHazineh.Size = new System.Drawing.Size(750, 26);
            this.TafHazineh.TabIndex = 0;
            this.TafHazineh.txtText = "";
            this.TafHazineh.txtWaterMarkText = "جستجو";
            // 
            // tlpHazinehButtons
            // 
            this.tlpHazinehButtons.ColumnCount = 4;
            this.tlpHazinehButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tlpHazinehButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tlpHazinehButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpHazinehButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHazinehButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHazinehButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHazinehButtons.Controls.Add(this.btnSaveHazineh, 0, 0);
            this.tlpHazinehButtons.Controls.Add(this.btnEditHazineh, 1, 0);
            this.tlpHazinehButtons.Controls.Add(this.btnDeleteHazineh, 2, 0);
            this.tlpHazinehButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpHazinehButtons.Location = new System.Drawing.Point(322, 64);
            this.tlpHazinehButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpHazinehButtons.Name = "tlpHazinehButtons";
            this.tlpHazinehButtons.RowCount = 1;
            this.tlpHazinehButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHazinehButtons.Size = new System.Drawing.Size(436, 32);
            this.tlpHazinehButtons.TabIndex = 3;
            // 
            // btnSaveHazineh
            // 
            this.btnSaveHazineh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSaveHazineh.Image = (System.Drawing.Image)resources.GetObject("btnSaveHazineh.Image");
            this.btnSaveHazineh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveHazineh.Location = new System.Drawing.Point(347, 3);
            this.btnSaveHazineh.Name = "btnSaveHazineh";
            this.btnSaveHazineh.Size = new System.Drawing.Size(86, 26);
            this.btnSaveHazineh.TabIndex = 1;
            this.btnSaveHazineh.Tag = "Button";
            this.btnSaveHazineh.Text = "ثبت";
            this.btnSaveHazineh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveHazineh.ThemeIconID = "Add";
            this.btnSaveHazineh.UseVisualStyleBackColor = true;
            this.btnSaveHazineh.Click += new System.EventHandler(this.btnAddHazineh_Click);
            // 
            // btnEditHazineh
            // 
            this.btnEditHazineh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnEditHazineh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnEditHazineh.Image = (System.Drawing.Image)resources.GetObject("btnEditHazineh.Image");
            this.btnEditHazineh.Location = new System.Drawing.Point(305, 3);
            this.btnEditHazineh.Name = "btnEditHazineh";
            this.btnEditHazineh.Size = new System.Drawing.Size(30, 26);
            this.btnEditHazineh.TabIndex = 2;
            this.btnEditHazineh.Tag = "Button";
            this.btnEditHazineh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditHazineh.ThemeIconID = "ثبت";
            this.toolTip.SetToolTip(this.btnEditHazineh, "ویرایش");
            this.btnEditHazineh.UseVisualStyleBackColor = true;
            this.btnEditHazineh.Click += new System.EventHandler(this.btnEditHazineh_Click);
            // 
            // btnDeleteHazineh
            // 
            this.btnDeleteHazineh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteHazineh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDeleteHazineh.Image = (System.Drawing.Image)resources.GetObject("btnDeleteHazineh.Image");
            this.btnDeleteHazineh.Location = new System.Drawing.Point(269, 3);
            this.btnDeleteHazineh.Name = "btnDeleteHazineh";
            this.btnDeleteHazineh.Size = new System.Drawing.Size(30, 26);
            this.btnDeleteHazineh.TabIndex = 3;
            this.btnDeleteHazineh.Tag = "Button";
            this.btnDeleteHazineh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteHazineh.ThemeIconID = "ثبت";
            this.toolTip.SetToolTip(this.btnDeleteHazineh, "حذف");
            this.btnDeleteHazineh.UseVisualStyleBackColor = true;
            this.btnDeleteHazineh.Click += new System.EventHandler(this.btnDeleteHazineh_Click);
            // 
            // tpZayeaat
            // 
            this.tpZayeaat.BackColor = System.Drawing.SystemColors.Control;
            this.tpZayeaat.Controls.Add(this.gpZayeaat);
            this.tpZayeaat.Location = new System.Drawing.Point(4, 25);
            this.tpZayeaat.Name = "tpZayeaat";
            this.tpZayeaat.Padding = new System.Windows.Forms.Padding(3);
            this.tpZayeaat.Size = new System.Drawing.Size(770, 397);
            this.tpZayeaat.TabIndex = 3;
            this.tpZayeaat.Text = "ضایعات";
            // 
            // gpZayeaat
            // 
            this.gpZayeaat.Controls.Add(this.tlpZayeaat);
            this.gpZayeaat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpZayeaat.Location = new System.Drawing.Point(3, 3);
            this.gpZayeaat.Name = "gpZayeaat";
            this.gpZayeaat.Size = new System.Drawing.Size(764, 391);
            this.gpZayeaat.TabIndex = 0;
            this.gpZayeaat.TabStop = false;
            this.gpZayeaat.Text = "کالاهای ضایعات";
            // 
            // tlpZayeaat
            // 
            this.tlpZayeaat.ColumnCount = 2;
            this.tlpZayeaat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpZayeaat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpZayeaat.Controls.Add(this.lblTedad, 0, 1);
            this.tlpZayeaat.Controls.Add(this.txtTedad, 1, 1);
            this.tlpZayeaat.Controls.Add(this.gridZayeaat, 0, 4);
            this.tlpZayeaat.Controls.Add(this.tlpZayeaatButtons, 0, 3);
            this.tlpZayeaat.Controls.Add(this.SarbarKala, 0, 0);
            this.tlpZayeaat.Controls.Add(this.mbSarbar, 1, 2);
            this.tlpZayeaat.Controls.Add(this.lblMablaghSarbar, 0, 2);
            this.tlpZayeaat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpZayeaat.Location = new System.Drawing.Point(3, 19);
            this.tlpZayeaat.Margin = new System.Windows.Forms.Padding(0);
            this.tlpZayeaat.Name = "tlpZayeaat";
            this.tlpZayeaat.RowCount = 5;
            this.tlpZayeaat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpZayeaat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpZayeaat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpZayeaat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpZayeaat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpZayeaat.Size = new System.Drawing.Size(758, 369);
            this.tlpZayeaat.TabIndex = 0;
            // 
            // lblTedad
            // 
            this.lblTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedad.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTedad.Location = new System.Drawing.Point(641, 32);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new System.Drawing.Size(114, 32);
            this.lblTedad.TabIndex = 25;
            this.lblTedad.Tag = "Label";
            this.lblTedad.Text = "مقدار";
            this.lblTedad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTedad
            // 
            this.txtTedad.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTedad.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTedad.HelpIndex = null;
            this.txtTedad.Location = new System.Drawing.Point(485, 35);
            this.txtTedad.Multiline = true;
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTedad.Size = new System.Drawing.Size(150, 26);
            this.txtTedad.TabIndex = 1;
            this.txtTedad.Tag = "TextBox";
            this.txtTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTedad.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtTedad.WaterMark = "";
            // 
            // gridZayeaat
            // 
            this.tlpZayeaat.SetColumnSpan(this.gridZayeaat, 2);
            this.gridZayeaat.DataSource = null;
            this.gridZayeaat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridZayeaat.Location = new System.Drawing.Point(3, 133);
            this.gridZayeaat.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridZayeaat.Name = "gridZayeaat";
            this.gridZayeaat.NextControlForSendingFocuse = null;
            this.gridZayeaat.PrintSettings = null;
            this.gridZayeaat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridZayeaat.ShowColumnHeader = true;
            this.gridZayeaat.ShowFilterBar = true;
            this.gridZayeaat.ShowGroupBox = true;
            this.gridZayeaat.ShowGroupTotal = true;
            this.gridZayeaat.ShowLblSelectAll = false;
            this.gridZayeaat.ShowRowHeader = true;
            this.gridZayeaat.ShowToolBar = true;
            this.gridZayeaat.ShowTotalRow = false;
            this.gridZayeaat.Size = new System.Drawing.Size(752, 231);
            this.gridZayeaat.TabIndex = 3;
            // 
            // tlpZayeaatButtons
            // 
            this.tlpZayeaatButtons.ColumnCount = 4;
            this.tlpZayeaat.SetColumnSpan(this.tlpZayeaatButtons, 2);
            this.tlpZayeaatButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tlpZayeaatButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpZayeaatButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpZayeaatButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpZayeaatButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpZayeaatButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpZayeaatButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpZayeaatButtons.Controls.Add(this.btnSaveSarbar, 0, 0);
            this.tlpZayeaatButtons.Controls.Add(this.btnEditSarbar, 1, 0);
            this.tlpZayeaatButtons.Controls.Add(this.btnDeleteSarbar, 2, 0);
            this.tlpZayeaatButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpZayeaatButtons.Location = new System.Drawing.Point(322, 96);
            this.tlpZayeaatButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpZayeaatButtons.Name = "tlpZayeaatButtons";
            this.tlpZayeaatButtons.RowCount = 1;
            this.tlpZayeaatButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpZayeaatButtons.Size = new System.Drawing.Size(436, 32);
            this.tlpZayeaatButtons.TabIndex = 2;
            // 
            // btnSaveSarbar
            // 
            this.btnSaveSarbar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSaveSarbar.Image = (System.Drawing.Image)resources.GetObject("btnSaveSarbar.Image");
            this.btnSaveSarbar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveSarbar.Location = new System.Drawing.Point(347, 3);
            this.btnSaveSarbar.Name = "btnSaveSarbar";
            this.btnSaveSarbar.Size = new System.Drawing.Size(86, 26);
            this.btnSaveSarbar.TabIndex = 0;
            this.btnSaveSarbar.Tag = "Button";
            this.btnSaveSarbar.Text = "ثبت";
            this.btnSaveSarbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveSarbar.ThemeIconID = "Add";
            this.btnSaveSarbar.UseVisualStyleBackColor = true;
            this.btnSaveSarbar.Click += new System.EventHandler(this.btnSaveSarbar_Click);
            // 
            // btnEditSarbar
            // 
            this.btnEditSarbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnEditSarbar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnEditSarbar.Image = (System.Drawing.Image)resources.GetObject("btnEditSarbar.Image");
            this.btnEditSarbar.Location = new System.Drawing.Point(308, 3);
            this.btnEditSarbar.Name = "btnEditSarbar";
            this.btnEditSarbar.Size = new System.Drawing.Size(30, 26);
            this.btnEditSarbar.TabIndex = 1;
            this.btnEditSarbar.Tag = "Button";
            this.btnEditSarbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditSarbar.ThemeIconID = "ثبت";
            this.toolTip.SetToolTip(this.btnEditSarbar, "ویرایش");
            this.btnEditSarbar.UseVisualStyleBackColor = true;
            this.btnEditSarbar.Click += new System.EventHandler(this.btnEditSarbar_Click);
            // 
            // btnDeleteSarbar
            // 
            this.btnDeleteSarbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteSarbar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDeleteSarbar.Image = (System.Drawing.Image)resources.GetObject("btnDeleteSarbar.Image");
            this.btnDeleteSarbar.Location = new System.Drawing.Point(270, 3);
            this.btnDeleteSarbar.Name = "btnDeleteSarbar";
            this.btnDeleteSarbar.Size = new System.Drawing.Size(30, 26);
            this.btnDeleteSarbar.TabIndex = 2;
            this.btnDeleteSarbar.Tag = "Button";
            this.btnDeleteSarbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteSarbar.ThemeIconID = "ثبت";
            this.toolTip.SetToolTip(this.btnDeleteSarbar, "حذف");
            this.btnDeleteSarbar.UseVisualStyleBackColor = true;
            this.btnDeleteSarbar.Click += new System.EventHandler(this.btnDeleteSarbar_Click);
            // 
            // mbSarbar
            // 
            this.mbSarbar.Dock = System.Windows.Forms.DockStyle.Left;
            this.mbSarbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mbSarbar.HelpIndex = null;
            this.mbSarbar.Location = new System.Drawing.Point(485, 67);
            this.mbSarbar.Multiline = true;
            this.mbSarbar.Name = "mbSarbar";
            this.mbSarbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mbSarbar.Size = new System.Drawing.Size(150, 26);
            this.mbSarbar.TabIndex = 1;
            this.mbSarbar.Tag = "TextBox";
            this.mbSarbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mbSarbar.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.mbSarbar.WaterMark = "ریال";
            // 
            // lblMablaghSarbar
            // 
            this.lblMablaghSarbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablaghSarbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablaghSarbar.Location = new System.Drawing.Point(641, 64);
            this.lblMablaghSarbar.Name = "lblMablaghSarbar";
            this.lblMablaghSarbar.Size = new System.Drawing.Size(114, 32);
            this.lblMablaghSarbar.TabIndex = 25;
            this.lblMablaghSarbar.Tag = "Label";
            this.lblMablaghSarbar.Text = "مبلغ";
            this.lblMablaghSarbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FfCode
            // 
            this.FfCode.Changed = false;
            this.tlpMain.SetColumnSpan(this.FfCode, 2);
            this.FfCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FfCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FfCode.LabelText = "کد فرمول";
            this.FfCode.Location = new System.Drawing.Point(3, 3);
            this.FfCode.lstColumnsSize = new int[] { 150, 100, 80 };
            this.FfCode.Name = "FfCode";
            this.FfCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FfCode.ShowDeleteButton = false;
            this.FfCode.ShowEditButton = false;
            this.FfCode.Size = new System.Drawing.Size(778, 26);
            this.FfCode.TabIndex = 0;
            this.FfCode.txtText = "";
            this.FfCode.txtWaterMarkText = "جستجو";
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSharh.Location = new System.Drawing.Point(637, 64);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(144, 32);
            this.lblSharh.TabIndex = 18;
            this.lblSharh.Tag = "Label";
            this.lblSharh.Text = "شرح";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSharh
            // 
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 67);
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(628, 26);
            this.txtSharh.TabIndex = 2;
            this.txtSharh.Tag = "TextBox";
            this.txtSharh.WaterMark = "توضیحات";
            // 
            // MainToolbar
            // 
            this.MainToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MainToolbar.Location = new System.Drawing.Point(0, 528);
            this.MainToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.MainToolbar.Name = "MainToolbar";
            this.MainToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MainToolbar.Size = new System.Drawing.Size(784, 34);
            this.MainToolbar.TabIndex = 44;
            // 
            // FrmFormulAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.MainToolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmFormulAdd";
            this.Text = "فرمول تولید";
            this.Load += new System.EventHandler(this.FrmFormulAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFormulAdd_KeyDown);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tpMaghadir.ResumeLayout(false);
            this.gpMaghadir.ResumeLayout(false);
            this.tlpMaghadir.ResumeLayout(false);
            this.tlpMaghadir.PerformLayout();
            this.tlpMaghadirButtons.ResumeLayout(false);
            this.tpDastmozd.ResumeLayout(false);
            this.gpDastmozd.ResumeLayout(false);
            this.tlpDastmozd.ResumeLayout(false);
            this.tlpDastmozdButtons.ResumeLayout(false);
            this.tlpMablaghDastmozd.ResumeLayout(false);
            this.tlpMablaghDastmozd.PerformLayout();
            this.tpHazineh.ResumeLayout(false);
            this.gpHazineh.ResumeLayout(false);
            this.tlpHazineh.ResumeLayout(false);
            this.tlpMablaghHazineh.ResumeLayout(false);
            this.tlpMablaghHazineh.PerformLayout();
            this.tlpHazinehButtons.ResumeLayout(false);
            this.tpZayeaat.ResumeLayout(false);
            this.gpZayeaat.ResumeLayout(false);
            this.tlpZayeaat.ResumeLayout(false);
            this.tlpZayeaat.PerformLayout();
            this.tlpZayeaatButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion ==========     Designer     ==========
    }
}
