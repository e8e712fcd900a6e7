/*
 * Collects report filters and shows the matching combined-account rows, then prints them through a
 * template the user picks. The constructor builds the controls, sets the columns of every grid,
 * then calls IntialForm. IntialForm fills nine SearchView lists from the business layers and binds
 * each to its grid. Each group box's check box sets Selected on the listed items of one list.
 * btnShow_Click turns the selected IDs and the range and user controls into one GetList call. The
 * print action hands the last result list to the report selection and preview dialogs.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Finance.CorporateAccounting.Reports
{
    /// <summary>
    /// The nine SearchView lists below are the shared state of the form. IntialForm creates them,
    /// the check-box handlers change their Selected flags, and btnShow_Click reads only the items
    /// whose Selected is true.
    /// </summary>
    public class FrmGozareshTarkibiHesabha : frmBaseView
    {
        /// <summary>
        /// Holds the fiscal cycles. It is the only list that starts with items selected.
        /// </summary>
        private List<SearchView> SearchDorehMali;
        private List<SearchView> ListOtherGeneralCostCenterType;
        private List<SearchView> ListRadifeArzKhales;
        private List<SearchView> ListNoeJaryaneTanzimNameShode;
        private List<SearchView> ListJaryaneTanzimNameShode;
        private List<SearchView> ListKol;
        private List<SearchView> ListMoin;
        private List<SearchView> ListTafsiliAz;
        private List<SearchView> ListTafsiliTa;
        /// <summary>
        /// Holds the rows from the last Show. It stays null until Show runs, and the print action
        /// passes this same reference as its data.
        /// </summary>
        private List<GozareshHesabhayeTarkibiView> GozareshHesabhayeTarkibiDataSource;
        public FrmGozareshTarkibiHesabha()
        {
            // Must run first, because every grid used below is created inside InitializeComponent.
            InitializeComponent();
            // This one list instance is passed to five grids. Reassigning the variable afterwards
            // gives the later grids new lists and leaves these five with this one.
            var columns = new List<IntializeGrid>{
                new IntializeGrid { NameEnglishCol = "CanPrint", NameFarsiCol = "چاپ", SumCol = false, Width = 30, CanEdit = true, ColumnType = JanusColumnType.Bool},
                 new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان", SumCol = false, Width = 120}
            };

            grdDorehMali.Initialize(columns);
            grdOtherGeneralCostCenterType.Initialize(columns);
            grdNoeJaryaneTanzimNameShode.Initialize(columns);
            grdRadifeArzKhales.Initialize(columns);
            grdJaryaneTanzimNameShode.Initialize(columns);


            // The account grids get an extra Code column, so a user can find an account by its
            // number as well as its title.
            columns = new List<IntializeGrid>{
                new IntializeGrid { NameEnglishCol = "CanPrint", NameFarsiCol = "", SumCol = false, Width = 30, CanEdit = true, ColumnType = JanusColumnType.Bool},
                 new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد", SumCol = false, Width = 80},
                 new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "عنوان", SumCol = false, Width = 120}
            };

            grdKol.Initialize(columns);
            grdMoin.Initialize(columns);
            grdTafsiliAz.Initialize(columns);
            grdTafsiliTa.Initialize(columns);

            // Result columns. The Bool check column is absent here, so nothing in the result grid
            // is set up as editable. Columns flagged SumCol are the ones marked for totalling.
            columns = new List<IntializeGrid>{
                new IntializeGrid { NameEnglishCol = "KlCode", NameFarsiCol = "کد کل", Width = 70},
                new IntializeGrid { NameEnglishCol = "kolTitle", NameFarsiCol = "عنوان کل", Width = 100},
                 new IntializeGrid { NameEnglishCol = "MoinCode", NameFarsiCol = "کد", Width = 50},
                new IntializeGrid { NameEnglishCol = "moinTitle", NameFarsiCol = "عنوان معین", Width = 80},
                new IntializeGrid { NameEnglishCol = "AzHesabCode", NameFarsiCol = "از حساب", Width = 50},
                new IntializeGrid { NameEnglishCol = "TafsiliAzCode", NameFarsiCol = "کد تفصیلی از", Width = 120, IsLtr = true},
                new IntializeGrid { NameEnglishCol = "TafsiliAzTitle", NameFarsiCol = "عنوان تفصیلی از", Width = 180},
                new IntializeGrid { NameEnglishCol = "TaHesabCode", NameFarsiCol = "تا حساب", Width = 50},
                new IntializeGrid { NameEnglishCol = "TafsiliTaCode", NameFarsiCol = "کد تفصیلی تا", Width = 50},
                 new IntializeGrid { NameEnglishCol = "TafsiliTaTitle", NameFarsiCol = "عنوان تفصیلی تا", Width = 60},
                new IntializeGrid { NameEnglishCol = "Masool", NameFarsiCol = "مسئول", Width = 60},
                new IntializeGrid { NameEnglishCol = "NoorNavMisalFarsi", NameFarsiCol = "نمونه", Width = 200},
             new IntializeGrid { NameEnglishCol = "SetfiArzCode", NameFarsiCol = "سطر حساب", Width = 100, SumCol = true},
                  new IntializeGrid { NameEnglishCol = "MahdoodePorant", NameFarsiCol = "محدودیت سطر", Width = 100, SumCol = true},
                  new IntializeGrid { NameEnglishCol = "AvalSalBedehkar", NameFarsiCol = "بدهکار اول سال", Width = 100, SumCol = true},
                   new IntializeGrid { NameEnglishCol = "AvalSalBestankar", NameFarsiCol = "بستانکار اول سال", Width = 100, SumCol = true},
                new IntializeGrid { NameEnglishCol = "FinishedTitle", NameFarsiCol = "مرحله شماره گذاری", Width = 80},
                new IntializeGrid { NameEnglishCol = "JaryaneTanzim", NameFarsiCol = "جریان تنظیم", Width = 100},
                new IntializeGrid { NameEnglishCol = "Siagh", NameFarsiCol = "صیاغ", Width = 80},
                new IntializeGrid { NameEnglishCol = "OtherCenterTitle1", NameFarsiCol = "مرکز هزینه سایر 1", Width = 100},

            };

            grdResult.Initialize(columns);

            // Loads the filter data only after every grid has its columns.
            IntialForm();
        }

        /// <summary>
        /// All lookups share one data context taken from Global.GetDB(). Each list is built from
        /// fresh SearchView objects, and the loading order has no effect on the result.
        /// </summary>
        void IntialForm()
        {
            var domainBll = new DomainBll(CurrentUser);
            var cycleBll = new Finance_CycleBll(CurrentUser);
            HesabdariDBDataContext db = Global.GetDB();
            var cycleList = cycleBll.GetAllList(db);
            SearchDorehMali = new List<SearchView>();
            foreach (var cycleView in cycleList)
            {
                // Selected comes from Is_Current, so the current cycle is already picked. Pressing
                // Show with no other change filters by that cycle.
                SearchDorehMali.Add(new SearchView
                {
                    Code = cycleView.Code,
                    ID = cycleView.ID,
                    Selected = cycleView.Is_Current,
                    Title = cycleView.Title,
                });
            }
            // ToList binds the grid to a new list that holds the same SearchView objects as
            // SearchDorehMali.
            grdDorehMali.DataSource = SearchDorehMali.ToList();

            #region OtherGeneralCostCenterType

            var OrganizationBll = new OrganizationBll(CurrentUser);
            // The domain id is passed through unchanged, so the business layer decides which items
            // it covers.
            List<OtherProperty> allItems = OrganizationBll.GetByDom_ID(444, db);
            ListOtherGeneralCostCenterType = new List<SearchView>();
            foreach (var item in allItems)
            {
                ListOtherGeneralCostCenterType.Add(new SearchView
                {
                    Code = item.Code,
                    ID = item.ID,
                    Selected = false,
                    Title = item.Title
                });
            }
            grdOtherGeneralCostCenterType.DataSource = ListOtherGeneralCostCenterType.ToList();

            #endregion
            #region JaryaneTanzimNameShode
            // This list and the next two come from the same DomainBll, each with its own domain
            // id. Their items get no Code, so Code keeps its default.
            var allDomainItems = domainBll.GetByDom_ID(126, db);
            ListJaryaneTanzimNameShode = new List<SearchView>();
            foreach (var item in allDomainItems)
            {
                ListJaryaneTanzimNameShode.Add(new SearchView
                {
                    ID = item.ID,
                    Selected = false,
                    Title = item.Title
                });
            }
            // Unlike the cycle and cost-centre grids, this grid is bound to the field list itself
            // rather than to a copy.
            grdJaryaneTanzimNameShode.DataSource = ListJaryaneTanzimNameShode;


            #endregion
            #region ListNoeJaryaneTanzimNameShode
            allDomainItems = domainBll.GetByDom_ID(161, db);
            ListNoeJaryaneTanzimNameShode = new List<SearchView>();
            foreach (var item in allDomainItems)
            {
                ListNoeJaryaneTanzimNameShode.Add(new SearchView
                {
                    ID = item.ID,
                    Selected = false,
                    Title = item.Title
                });

            }
            grdNoeJaryaneTanzimNameShode.DataSource = ListNoeJaryaneTanzimNameShode;

            #endregion
            #region ListRadifeArzKhales
            allDomainItems = domainBll.GetByDom_ID(157, db);
            ListRadifeArzKhales = new List<SearchView>();
            foreach (var item in allDomainItems)
            {
                ListRadifeArzKhales.Add(new SearchView
                {
                    ID = item.ID,
                    Selected = false,
                    Title = item.Title
                });
            }

            grdRadifeArzKhales.DataSource = ListRadifeArzKhales;


            #endregion
            #region ListKol
            var kolbll = new KolBll(CurrentUser);
            // The first argument is passed unchanged to KolBll.GetAll.
            var kolItems = kolbll.GetAll(false, db);
            ListKol = new List<SearchView>();
            foreach (var item in kolItems)
            {
                ListKol.Add(new SearchView
                {
                    ID = item.ID,
                    Code = Types.ToInt( item.Code),
                    Selected = false,
                    Title = item.Title
                });
            }
            grdKol.DataSource = ListKol.OrderBy(a => a.Code).ToList();


            #endregion
            #region ListMoin
            // Built the same way as the Kol list, so codes sort by number here too.
            var moinbll = new MoinBll(CurrentUser);
            var moinItems = moinbll.GetAll(false, db);
            ListMoin = new List<SearchView>();
            foreach (var item in moinItems)
            {
                ListMoin.Add(new SearchView
                {
                    ID = item.ID,
                    Code = Types.ToInt( item.Code),
                    Selected = false,
                    Title = item.Title
                });
            }
            grdMoin.DataSource = ListMoin.OrderBy(a => a.Code).ToList();


            #endregion
            #region ListTafsiliAz
            var hesabhayeTafsiliBll = new HesabhayeTafsiliBll(CurrentUser);
            var TafsiliItems = hesabhayeTafsiliBll.GetAllList(db);
            ListTafsiliAz = new List<SearchView>();
            foreach (var item in TafsiliItems)
            {
                ListTafsiliAz.Add(new SearchView
                {
                    ID = (int)item.ID,
                    Code = (int)item.Code,
                    Selected = false,
                    Title = item.Title
                });
            }
            grdTafsiliAz.DataSource = ListTafsiliAz.OrderBy(a => a.Code).ToList();

            #endregion
            #region ListTafsiliTa
            // A second query builds separate SearchView objects for the To list. Ticking an item
            // in one detail grid therefore never ticks it in the other.
            var hesabhayeTafsiliBll2 = new HesabhayeTafsiliBll(CurrentUser);
            var TafsiliItems2 = hesabhayeTafsiliBll2.GetAllList(db);
            ListTafsiliTa = new List<SearchView>();
            foreach (var item in TafsiliItems2)
            {
                ListTafsiliTa.Add(new SearchView
                {
                    ID = (int)item.ID,
                    Code = (int)item.Code,
                    Selected = false,
                    Title = item.Title
                });
            }
            grdTafsiliTa.DataSource = ListTafsiliTa.OrderBy(a => a.Code).ToList();


            #endregion

        }

        /// <summary>
        /// This handler works on the Kol list and grid. It sets Selected on every Kol item that
        /// appears among the grid's data rows, then rebinds the grid so the new flags show.
        /// </summary>
        private void chkOtherGeneralCostCenterType_CheckedChanged(object sender, EventArgs e)
        {
            // If IntialForm has not built the list yet, or the list is empty, there is nothing to
            // mark.
            if (ListKol == null || ListKol.Count == 0)
                return;

            var items = grdKol.GetDataRows<SearchView>();
            // Items are matched by ID, not by reference. Example: if the rows have IDs 3 and 7,
            // only Kol items 3 and 7 take the check box's state, and every other item keeps its
            // flag.
            ListKol.Where(a => items.Any(b => b.ID == a.ID)).ToList().ForEach(c => c.Selected = chkOtherGeneralCostCenterType.Checked);
            // A new sorted list is bound, so the grid reloads and shows the changed Selected
            // values.
            grdKol.DataSource = ListKol.OrderBy(a => a.Code).ToList();
        }

        /// <summary>
        /// This handler works on the Moin list and grid, following the same match-by-ID-and-rebind
        /// steps as the Kol handler.
        /// </summary>
        private void chkNoeJaryaneTanzimNameShode_CheckedChanged(object sender, EventArgs e)
        {
            if (ListMoin == null || ListMoin.Count == 0)
                return;

            var items = grdMoin.GetDataRows<SearchView>();


            ListMoin.Where(a => items.Any(b => b.ID == a.ID)).ToList().ForEach(c => c.Selected = chkNoeJaryaneTanzimNameShode.Checked);
            grdMoin.DataSource = ListMoin.OrderBy(a => a.Code).ToList();


        }

        /// <summary>
        /// Marks or clears the detail From items that appear among the rows of the From grid.
        /// </summary>
        private void chkTafsiliAz_CheckedChanged(object sender, EventArgs e)
        {
            if (ListTafsiliAz == null || ListTafsiliAz.Count == 0)
                return;

            var items = grdTafsiliAz.GetDataRows<SearchView>();


            ListTafsiliAz.Where(a => items.Any(b => b.ID == a.ID)).ToList().ForEach(c => c.Selected = chkTafsiliAz.Checked);
            grdTafsiliAz.DataSource = ListTafsiliAz.OrderBy(a => a.Code).ToList();



        }

        /// <summary>
        /// Acts only on ListTafsiliTa. The From list is a separate set of objects and is not
        /// touched.
        /// </summary>
        private void chkTafsiliTa_CheckedChanged(object sender, EventArgs e)
        {
            if (ListTafsiliTa == null || ListTafsiliTa.Count == 0)
                return;

            var items = grdTafsiliTa.GetDataRows<SearchView>();


            ListTafsiliTa.Where(a => items.Any(b => b.ID == a.ID)).ToList().ForEach(c => c.Selected = chkTafsiliTa.Checked);
            grdTafsiliTa.DataSource = ListTafsiliTa.OrderBy(a => a.Code).ToList();

        }

        /// <summary>
        /// Marks the JaryaneTanzim items listed in their grid. Items here have no Code, so sorting
        /// by Code keeps them all equal.
        /// </summary>
        private void chkJaryaneTanzimNameShode_CheckedChanged(object sender, EventArgs e)
        {
            if (ListJaryaneTanzimNameShode == null || ListJaryaneTanzimNameShode.Count == 0)
                return;

            var items = grdJaryaneTanzimNameShode.GetDataRows<SearchView>();


            ListJaryaneTanzimNameShode.Where(a => items.Any(b => b.ID == a.ID)).ToList().ForEach(c => c.Selected = chkJaryaneTanzimNameShode.Checked);
            grdJaryaneTanzimNameShode.DataSource = ListJaryaneTanzimNameShode.OrderBy(a => a.Code).ToList();
        }

        /// <summary>
        /// Same steps as the other handlers, applied to the RadifeArzKhales list.
        /// </summary>
        private void chkRadifeArzKhales_CheckedChanged(object sender, EventArgs e)
        {
            if (ListRadifeArzKhales == null || ListRadifeArzKhales.Count == 0)
                return;

            var items = grdRadifeArzKhales.GetDataRows<SearchView>();


            ListRadifeArzKhales.Where(a => items.Any(b => b.ID == a.ID)).ToList().ForEach(c => c.Selected = chkRadifeArzKhales.Checked);
            grdRadifeArzKhales.DataSource = ListRadifeArzKhales.OrderBy(a => a.Code).ToList();
        }

        /// <summary>
        /// This handler works on the NoeJaryaneTanzimNameShode list and grid, not on the
        /// fiscal-cycle list.
        /// </summary>
        private void chkDorehMali_CheckedChanged(object sender, EventArgs e)
        {
            if (ListNoeJaryaneTanzimNameShode == null || ListNoeJaryaneTanzimNameShode.Count == 0)
                return;

            var items = grdNoeJaryaneTanzimNameShode.GetDataRows<SearchView>();


            ListNoeJaryaneTanzimNameShode.Where(a => items.Any(b => b.ID == a.ID)).ToList().ForEach(c => c.Selected = chkDorehMali.Checked);
            grdNoeJaryaneTanzimNameShode.DataSource = ListNoeJaryaneTanzimNameShode.OrderBy(a => a.Code).ToList();
        }

        /// <summary>
        /// This handler works on the cost-centre-type list filled from OrganizationBll.
        /// </summary>
        private void chkOtherProperty_CheckedChanged(object sender, EventArgs e)
        {
            if (ListOtherGeneralCostCenterType == null || ListOtherGeneralCostCenterType.Count == 0)
                return;

            var items = grdOtherGeneralCostCenterType.GetDataRows<SearchView>();


            ListOtherGeneralCostCenterType.Where(a => items.Any(b => b.ID == a.ID)).ToList().ForEach(c => c.Selected = chkOtherProperty.Checked);
            grdOtherGeneralCostCenterType.DataSource = ListOtherGeneralCostCenterType.OrderBy(a => a.Code).ToList();
        }

        /// <summary>
        /// Runs the report query with every filter on the form and shows the result on the result
        /// tab.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // A new data context is taken for this query, not the one used while loading the
            // lists.
            HesabdariDBDataContext db = Global.GetDB();


            var bll = new GozareshTarkibiHesabhaBll(CurrentUser);
            // The arguments are read by position, so their order must match GetList's parameters.
            // An empty ID list is passed when nothing is ticked in that group. The four account
            // lists are cast to long, and the others stay int.
            GozareshHesabhayeTarkibiDataSource = bll.GetList(
                    ListNoeJaryaneTanzimNameShode.Where(a => a.Selected).Select(b => b.ID).ToList(),
                    ListRadifeArzKhales.Where(a => a.Selected).Select(b => b.ID).ToList(),
                    ListJaryaneTanzimNameShode.Where(a => a.Selected).Select(b => b.ID).ToList(),
                    SearchDorehMali.Where(a => a.Selected).Select(b => b.ID).ToList(),
                    ListOtherGeneralCostCenterType.Where(a => a.Selected).Select(b => b.ID).ToList(),
                    ListKol.Where(a => a.Selected).Select(b => (long)b.ID).ToList(),
                    ListMoin.Where(a => a.Selected).Select(b => (long)b.ID).ToList(),
                    ListTafsiliAz.Where(a => a.Selected).Select(b => (long)b.ID).ToList(),
                    ListTafsiliTa.Where(a => a.Selected).Select(b => (long)b.ID).ToList(),
                    ucCodeAzEla.chkMahdoodiat.Checked ? ucCodeAzEla.txtCodeAz.IntegerValue : 0,
                    ucCodeAzEla.chkMahdoodiat.Checked ? ucCodeAzEla.txtCodeEla.IntegerValue : 0,
                    ucTarikhAzEla.chkMahdoodiat.Checked ? ucTarikhAzEla.dtTarikhAz.GetIntegerDate() : 0,
                    ucTarikhAzEla.chkMahdoodiat.Checked ? ucTarikhAzEla.dtTarikhEla.GetIntegerDate() : 0,
                    Types.ToInt(ucKarbaran.SelectedValue.ToString()) > 0 ? Types.ToInt(ucKarbaran.SelectedValue.ToString()) : 0,
                    db);
            // A null result means GetList failed. Its LastOperationResult is shown, and an empty
            // list takes its place so the grid binding and later printing get a non-null list.
            if (GozareshHesabhayeTarkibiDataSource == null)
            {
                OkErrorMessage.ShowMessage(bll.LastOperationResult);
                GozareshHesabhayeTarkibiDataSource = new List<GozareshHesabhayeTarkibiView>();
            }
            // The grid gets a copy of the list, while the field keeps the original for printing.
            grdResult.DataSource = GozareshHesabhayeTarkibiDataSource.ToList();
            // Moves the user to the result tab so the rows are seen at once.
            tabMain.SelectedTab = tabResult;
        }

        /// <summary>
        /// This handler works on the fiscal-cycle list, including the cycle that was selected at
        /// load.
        /// </summary>
        private void chkNoeTanzimNameShode_CheckedChanged(object sender, EventArgs e)
        {
            if (SearchDorehMali == null || SearchDorehMali.Count == 0)
                return;

            var items = grdDorehMali.GetDataRows<SearchView>();


            SearchDorehMali.Where(a => items.Any(b => b.ID == a.ID)).ToList().ForEach(c => c.Selected = chkNoeTanzimNameShode.Checked);
            // The grid's initial binding was unsorted, so after this call the cycles show ordered
            // by Code.
            grdDorehMali.DataSource = SearchDorehMali.OrderBy(a=>a.Code).ToList();


        }

        /// <summary>
        /// Sends the last Show result to a report template. Until Show runs, the data passed is
        /// null.
        /// </summary>
        private void mnuPrintOut_Click(object sender, EventArgs e)
        {
            HesabdariDBDataContext db = Global.GetDB();

            // The filters dictionary is left empty, so the report receives no parameter values
            // from this form.
            Dictionary<string, object> filters = new Dictionary<string, object>();

            // ReportType.FR is used both to choose which templates the selection dialog lists and
            // for the preview.
            ReportSettingModelView reportSetting = new ReportSettingModelView()
            {
                LstParam = filters,
                ReportType = ReportType.FR,                
                Details = new List<ReportSettingDetailModelView>()
                {
                     new ReportSettingDetailModelView()
                     {
                          // This is the name the data list is registered under for the report.
                          // StructType tells the report the row type, so its fields can be bound.
                          DataSourceName="GozareshHesabhayeTarkibiView",
                          LstData=GozareshHesabhayeTarkibiDataSource,
                          StructType= typeof(GozareshHesabhayeTarkibiView)
                     }

                }
            };

            FrmSelectReport frmselect = new FrmSelectReport(reportSetting.ReportType, reportSetting);
            // Closing or cancelling the selection dialog ends the action without a preview.
            if (frmselect.ShowDialog() != DialogResult.OK)
                return;
            int Id = frmselect.SelectedId;
            // The preview receives the chosen template id together with the same settings object.
            FrmReportPreview frmrptviewer = new FrmReportPreview(Id, reportSetting);
            frmrptviewer.ShowDialog();
        }

        #region Exit Form

        #region btnRestore_Click
        /// <summary>
        /// Returns Cancel to whoever opened the form modally, then closes it.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #endregion

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form free its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is assigned nowhere in this class, so this branch runs only if it is set
            // somewhere else.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-tab layout. The filter tab holds a five-column row of type grids, then a
        /// four-column row of account grids, then the date, code and user pickers. The result tab
        /// holds grdResult. The bottom toolbar holds Show, Print and Restore, and each group box
        /// pairs one grid with a check box whose CheckedChanged handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGozareshTarkibiHesabha));
            grdResult = new ucGridJanusProperty();
            toolStrip1 = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            btnShow = new sToolbarButton();
            toolStripSeparator2 = new ToolStripSeparator();
            mnuPrintOut = new sToolbarButton();
            btnRestore = new sToolbarButton();
            tabMain = new sTabPage();
            tabFilter = new TabPage();
            tblFilter = new TableLayoutPanel();
            tblAccounts = new TableLayoutPanel();
            grpKol = new GroupBox();
            grdKol = new ucGridJanusProperty();
            chkOtherGeneralCostCenterType = new sCheckBox();
            grpMoin = new GroupBox();
            grdMoin = new ucGridJanusProperty();
            chkNoeJaryaneTanzimNameShode = new sCheckBox();
            grpTafsiliAz = new GroupBox();
            grdTafsiliAz = new ucGridJanusProperty();
            chkTafsiliAz = new sCheckBox();
            grpTafsiliTa = new GroupBox();
            grdTafsiliTa = new ucGridJanusProperty();
            chkTafsiliTa = new sCheckBox();
            tblTypes = new TableLayoutPanel();
            grpDorehMali = new GroupBox();
            grdDorehMali = new ucGridJanusProperty();
            chkNoeTanzimNameShode = new sCheckBox();
            grpJaryaneTanzimNameShode = new GroupBox();
            grdJaryaneTanzimNameShode = new ucGridJanusProperty();
            chkJaryaneTanzimNameShode = new sCheckBox();
            grpOtherGeneralCostCenterType = new GroupBox();
            grdOtherGeneralCostCenterType = new ucGridJanusProperty();
            chkOtherProperty = new sCheckBox();
            grpRadifeArzKhales = new GroupBox();
            grdRadifeArzKhales = new ucGridJanusProperty();
            chkRadifeArzKhales = new sCheckBox();
            grpNoeJaryaneTanzimNameShode = new GroupBox();
            grdNoeJaryaneTanzimNameShode = new ucGridJanusProperty();
            chkDorehMali = new sCheckBox();
            ucTarikhAzEla = new ucTarikhAzElaProperty();
            ucCodeAzEla = new ucCodeAzElaProperty();
            ucKarbaran = new ucKarbaranProperty();
            tabResult = new TabPage();
            toolStrip1.SuspendLayout();
            tabMain.SuspendLayout();
            tabFilter.SuspendLayout();
            tblFilter.SuspendLayout();
            tblAccounts.SuspendLayout();
            grpKol.SuspendLayout();
            grpMoin.SuspendLayout();
            grpTafsiliAz.SuspendLayout();
            grpTafsiliTa.SuspendLayout();
            tblTypes.SuspendLayout();
            grpDorehMali.SuspendLayout();
            grpJaryaneTanzimNameShode.SuspendLayout();
            grpOtherGeneralCostCenterType.SuspendLayout();
            grpRadifeArzKhales.SuspendLayout();
            grpNoeJaryaneTanzimNameShode.SuspendLayout();
            tabResult.SuspendLayout();
            SuspendLayout();
            // 
            // grdResult
            // 
            grdResult.DataSource = null;
            grdResult.Dock = DockStyle.Fill;
            grdResult.Location = new Point(3, 3);
            grdResult.Margin = new Padding(3, 2, 3, 2);
            grdResult.Name = ResourceStrings.CryptoHelper.DecryptString(7052);
            grdResult.NextControlForSendingFocuse = null;
            grdResult.PrintSettings = null;
            grdResult.RightToLeft = RightToLeft.Yes;
            grdResult.ShowColumnHeader = true;
            grdResult.ShowFilterBar = true;
            grdResult.ShowGroupBox = true;
            grdResult.ShowGroupTotal = true;
            grdResult.ShowLblSelectAll = false;
            grdResult.ShowRowHeader = true;
            grdResult.ShowToolBar = true;
            grdResult.ShowTotalRow = true;
            grdResult.Size = new Size(770, 496);
            grdResult.TabIndex = 20;
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.White;
            toolStrip1.BackgroundImage = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(11892));
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9.75f, FontStyle.Bold, GraphicsUnit.Point);
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(24, 24);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripSeparator1, btnShow, toolStripSeparator2, mnuPrintOut, btnRestore });
            toolStrip1.Location = new Point(0, 531);
            toolStrip1.Name = ResourceStrings.CryptoHelper.DecryptString(11948);
            toolStrip1.Padding = new Padding(0, 0, 10, 0);
            toolStrip1.RenderMode = ToolStripRenderMode.System;
            toolStrip1.Size = new Size(784, 31);
            toolStrip1.TabIndex = 25;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = ResourceStrings.CryptoHelper.DecryptString(11972);
            toolStripSeparator1.Size = new Size(6, 31);
            // 
            // btnShow
            // 
            btnShow.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(14742));
            btnShow.ImageTransparentColor = Color.Magenta;
            btnShow.Name = ResourceStrings.CryptoHelper.DecryptString(14792);
            btnShow.Size = new Size(107, 28);
            btnShow.Text = ResourceStrings.CryptoHelper.DecryptString(14830);
            btnShow.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(10814);
            btnShow.ToolTipText = ResourceStrings.CryptoHelper.DecryptString(19294);
            btnShow.Click += new EventHandler(btnShow_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = ResourceStrings.CryptoHelper.DecryptString(12336);
            toolStripSeparator2.Size = new Size(6, 31);
            // 
            // mnuPrintOut
            // 
            mnuPrintOut.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(11298));
            mnuPrintOut.ImageTransparentColor = Color.Magenta;
            mnuPrintOut.Margin = new Padding(0, 1, 2, 2);
            mnuPrintOut.Name = ResourceStrings.CryptoHelper.DecryptString(11330);
            mnuPrintOut.Size = new Size(119, 28);
            mnuPrintOut.Text = ResourceStrings.CryptoHelper.DecryptString(11350);
            mnuPrintOut.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(11248);
            mnuPrintOut.ToolTipText = ResourceStrings.CryptoHelper.DecryptString(11266);
            mnuPrintOut.Click += new EventHandler(mnuPrintOut_Click);
            // 
            // btnRestore
            // 
            btnRestore.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(6124));
            btnRestore.ImageTransparentColor = Color.Magenta;
            btnRestore.Margin = new Padding(0, 1, 2, 2);
            btnRestore.Name = ResourceStrings.CryptoHelper.DecryptString(1792);
            btnRestore.Size = new Size(68, 28);
            btnRestore.Text = ResourceStrings.CryptoHelper.DecryptString(19328);
            btnRestore.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(11492);
            btnRestore.ToolTipText = ResourceStrings.CryptoHelper.DecryptString(11512);
            btnRestore.Click += new EventHandler(btnRestore_Click);
            // 
            // tabMain
            // 
            tabMain.Controls.Add(tabFilter);
            tabMain.Controls.Add(tabResult);
            tabMain.Dock = DockStyle.Fill;
            tabMain.Location = new Point(0, 0);
            tabMain.Name = ResourceStrings.CryptoHelper.DecryptString(17496);
            tabMain.RightToLeftLayout = true;
            tabMain.SelectedIndex = 0;
            tabMain.Size = new Size(784, 531);
            tabMain.TabIndex = 26;
            // 
            // tabFilter
            // 
            tabFilter.BackColor = SystemColors.Control;
            tabFilter.Controls.Add(tblFilter);
            tabFilter.Location = new Point(4, 25);
            tabFilter.Name = ResourceStrings.CryptoHelper.DecryptString(19340);
            tabFilter.Padding = new Padding(3);
            tabFilter.Size = new Size(776, 502);
            tabFilter.TabIndex = 0;
            tabFilter.Text = ResourceStrings.CryptoHelper.DecryptString(14990);
            // 
            // tblFilter
            // 
            tblFilter.ColumnCount = 1;
            tblFilter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tblFilter.Controls.Add(tblAccounts, 0, 1);
            tblFilter.Controls.Add(tblTypes, 0, 0);
            tblFilter.Controls.Add(ucTarikhAzEla, 0, 2);
            tblFilter.Controls.Add(ucCodeAzEla, 0, 3);
            tblFilter.Controls.Add(ucKarbaran, 0, 4);
            tblFilter.Dock = DockStyle.Fill;
            tblFilter.Location = new Point(3, 3);
            tblFilter.Name = ResourceStrings.CryptoHelper.DecryptString(7034);
            tblFilter.RowCount = 5;
            tblFilter.RowStyles.Add(new RowStyle(SizeType.Absolute, 200f));
            tblFilter.RowStyles.Add(new RowStyle(SizeType.Absolute, 200f));
            tblFilter.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tblFilter.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tblFilter.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tblFilter.Size = new Size(770, 496);
            tblFilter.TabIndex = 2;
            // 
            // tblAccounts
            // 
            tblAccounts.ColumnCount = 4;
            tblAccounts.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            tblAccounts.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            tblAccounts.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            tblAccounts.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            tblAccounts.Controls.Add(grpKol, 0, 0);
            tblAccounts.Controls.Add(grpMoin, 1, 0);
            tblAccounts.Controls.Add(grpTafsiliAz, 2, 0);
            tblAccounts.Controls.Add(grpTafsiliTa, 3, 0);
            tblAccounts.Dock = DockStyle.Fill;
            tblAccounts.Location = new Point(3, 203);
            tblAccounts.Name = ResourceStrings.CryptoHelper.DecryptString(1968);
            tblAccounts.RowCount = 1;
            tblAccounts.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tblAccounts.RowStyles.Add(new RowStyle(SizeType.Absolute, 194f));
            tblAccounts.Size = new Size(764, 194);
            tblAccounts.TabIndex = 3;
            // 
            // grpKol
            // 
            grpKol.Controls.Add(grdKol);
            grpKol.Controls.Add(chkOtherGeneralCostCenterType);
            grpKol.Dock = DockStyle.Fill;
            grpKol.Location = new Point(576, 3);
            grpKol.Name = ResourceStrings.CryptoHelper.DecryptString(3444);
            grpKol.Size = new Size(185, 188);
            grpKol.TabIndex = 4;
            grpKol.TabStop = false;
            grpKol.Text = ResourceStrings.CryptoHelper.DecryptString(9284);
            // 
            // grdKol
            // 
            grdKol.DataSource = null;
            grdKol.Dock = DockStyle.Fill;
            grdKol.Location = new Point(3, 19);
            grdKol.Margin = new Padding(3, 4, 3, 4);
            grdKol.Name = ResourceStrings.CryptoHelper.DecryptString(19362);
            grdKol.NextControlForSendingFocuse = null;
            grdKol.PrintSettings = null;
            grdKol.RightToLeft = RightToLeft.Yes;
            grdKol.ShowColumnHeader = true;
            grdKol.ShowFilterBar = true;
            grdKol.ShowGroupBox = false;
            grdKol.ShowGroupTotal = false;
            grdKol.ShowLblSelectAll = false;
            grdKol.ShowRowHeader = false;
            grdKol.ShowToolBar = false;
            grdKol.ShowTotalRow = false;
            grdKol.Size = new Size(179, 166);
            grdKol.TabIndex = 18;
            // 
            // chkOtherGeneralCostCenterType
            // 
            chkOtherGeneralCostCenterType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkOtherGeneralCostCenterType.AutoEllipsis = true;
            chkOtherGeneralCostCenterType.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9.75f, FontStyle.Regular, GraphicsUnit.Point);
            chkOtherGeneralCostCenterType.Location = new Point(52, 0);
            chkOtherGeneralCostCenterType.Name = ResourceStrings.CryptoHelper.DecryptString(19376);
            chkOtherGeneralCostCenterType.Size = new Size(97, 20);
            chkOtherGeneralCostCenterType.TabIndex = 4;
            chkOtherGeneralCostCenterType.Tag = ResourceStrings.CryptoHelper.DecryptString(6210);
            chkOtherGeneralCostCenterType.Text = ResourceStrings.CryptoHelper.DecryptString(19410);
            chkOtherGeneralCostCenterType.UseVisualStyleBackColor = true;
            chkOtherGeneralCostCenterType.CheckedChanged += new EventHandler(chkOtherGeneralCostCenterType_CheckedChanged);
            // 
            // grpMoin
            // 
            grpMoin.Controls.Add(grdMoin);
            grpMoin.Controls.Add(chkNoeJaryaneTanzimNameShode);
            grpMoin.Dock = DockStyle.Fill;
            grpMoin.Location = new Point(385, 3);
            grpMoin.Name = ResourceStrings.CryptoHelper.DecryptString(1866);
            grpMoin.Size = new Size(185, 188);
            grpMoin.TabIndex = 4;
            grpMoin.TabStop = false;
            grpMoin.Text = ResourceStrings.CryptoHelper.DecryptString(9014);
            // 
            // grdMoin
            // 
            grdMoin.DataSource = null;
            grdMoin.Dock = DockStyle.Fill;
            grdMoin.Location = new Point(3, 19);
            grdMoin.Margin = new Padding(3, 4, 3, 4);
            grdMoin.Name = ResourceStrings.CryptoHelper.DecryptString(19434);
            grdMoin.NextControlForSendingFocuse = null;
            grdMoin.PrintSettings = null;
            grdMoin.RightToLeft = RightToLeft.Yes;
            grdMoin.ShowColumnHeader = true;
            grdMoin.ShowFilterBar = true;
            grdMoin.ShowGroupBox = false;
            grdMoin.ShowGroupTotal = false;
            grdMoin.ShowLblSelectAll = false;
            grdMoin.ShowRowHeader = false;
            grdMoin.ShowToolBar = false;
            grdMoin.ShowTotalRow = false;
            grdMoin.Size = new Size(179, 166);
            grdMoin.TabIndex = 18;
            // 
            // chkNoeJaryaneTanzimNameShode
            // 
            chkNoeJaryaneTanzimNameShode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkNoeJaryaneTanzimNameShode.AutoEllipsis = true;
            chkNoeJaryaneTanzimNameShode.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9.75f, FontStyle.Regular, GraphicsUnit.Point);
            chkNoeJaryaneTanzimNameShode.Location = new Point(40, 0);
            chkNoeJaryaneTanzimNameShode.Name = ResourceStrings.CryptoHelper.DecryptString(19450);
            chkNoeJaryaneTanzimNameShode.Size = new Size(97, 20);
            chkNoeJaryaneTanzimNameShode.TabIndex = 4;
            chkNoeJaryaneTanzimNameShode.Tag = ResourceStrings.CryptoHelper.DecryptString(6210);
            chkNoeJaryaneTanzimNameShode.Text = ResourceStrings.CryptoHelper.DecryptString(19410);
            chkNoeJaryaneTanzimNameShode.UseVisualStyleBackColor = true;
            chkNoeJaryaneTanzimNameShode.CheckedChanged += new EventHandler(chkNoeJaryaneTanzimNameShode_CheckedChanged);
            // 
            // grpTafsiliAz
            // 
            grpTafsiliAz.Controls.Add(grdTafsiliAz);
            grpTafsiliAz.Controls.Add(chkTafsiliAz);
            grpTafsiliAz.Dock = DockStyle.Fill;
            grpTafsiliAz.Location = new Point(194, 3);
            grpTafsiliAz.Name = ResourceStrings.CryptoHelper.DecryptString(14108);
            grpTafsiliAz.Size = new Size(185, 188);
            grpTafsiliAz.TabIndex = 4;
            grpTafsiliAz.TabStop = false;
            grpTafsiliAz.Text = ResourceStrings.CryptoHelper.DecryptString(9432);
            // 
            // grdTafsiliAz
            // 
            grdTafsiliAz.DataSource = null;
            grdTafsiliAz.Dock = DockStyle.Fill;
            grdTafsiliAz.Location = new Point(3, 19);
            grdTafsiliAz.Margin = new Padding(3, 4, 3, 4);
            grdTafsiliAz.Name = ResourceStrings.CryptoHelper.DecryptString(19486);
            grdTafsiliAz.NextControlForSendingFocuse = null;
            grdTafsiliAz.PrintSettings = null;
            grdTafsiliAz.RightToLeft = RightToLeft.Yes;
            grdTafsiliAz.ShowColumnHeader = true;
            grdTafsiliAz.ShowFilterBar = true;
            grdTafsiliAz.ShowGroupBox = false;
            grdTafsiliAz.ShowGroupTotal = false;
            grdTafsiliAz.ShowLblSelectAll = false;
            grdTafsiliAz.ShowRowHeader = false;
            grdTafsiliAz.ShowToolBar = false;
            grdTafsiliAz.ShowTotalRow = false;
            grdTafsiliAz.Size = new Size(179, 166);
            grdTafsiliAz.TabIndex = 18;
            // 
            // chkTafsiliAz
            // 
            chkTafsiliAz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkTafsiliAz.AutoEllipsis = true;
            chkTafsiliAz.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9.75f, FontStyle.Regular, GraphicsUnit.Point);
            chkTafsiliAz.Location = new Point(26, 0);
            chkTafsiliAz.Name = ResourceStrings.CryptoHelper.DecryptString(19502);
            chkTafsiliAz.Size = new Size(97, 20);
            chkTafsiliAz.TabIndex = 4;
            chkTafsiliAz.Tag = ResourceStrings.CryptoHelper.DecryptString(6210);
            chkTafsiliAz.Text = ResourceStrings.CryptoHelper.DecryptString(19410);
            chkTafsiliAz.UseVisualStyleBackColor = true;
            chkTafsiliAz.CheckedChanged += new EventHandler(chkTafsiliAz_CheckedChanged);
            // 
            // grpTafsiliTa
            // 
            grpTafsiliTa.Controls.Add(grdTafsiliTa);
            grpTafsiliTa.Controls.Add(chkTafsiliTa);
            grpTafsiliTa.Dock = DockStyle.Fill;
            grpTafsiliTa.Location = new Point(3, 3);
            grpTafsiliTa.Name = ResourceStrings.CryptoHelper.DecryptString(16588);
            grpTafsiliTa.Size = new Size(185, 188);
            grpTafsiliTa.TabIndex = 4;
            grpTafsiliTa.TabStop = false;
            grpTafsiliTa.Text = ResourceStrings.CryptoHelper.DecryptString(19544);
            // 
            // grdTafsiliTa
            // 
            grdTafsiliTa.DataSource = null;
            grdTafsiliTa.Dock = DockStyle.Fill;
            grdTafsiliTa.Location = new Point(3, 19);
            grdTafsiliTa.Margin = new Padding(3, 4, 3, 4);
            grdTafsiliTa.Name = ResourceStrings.CryptoHelper.DecryptString(19564);
            grdTafsiliTa.NextControlForSendingFocuse = null;
            grdTafsiliTa.PrintSettings = null;
            grdTafsiliTa.RightToLeft = RightToLeft.Yes;
            grdTafsiliTa.ShowColumnHeader = true;
            grdTafsiliTa.ShowFilterBar = true;
            grdTafsiliTa.ShowGroupBox = false;
            grdTafsiliTa.ShowGroupTotal = false;
            grdTafsiliTa.ShowLblSelectAll = false;
            grdTafsiliTa.ShowRowHeader = false;
            grdTafsiliTa.ShowToolBar = false;
            grdTafsiliTa.ShowTotalRow = false;
            grdTafsiliTa.Size = new Size(179, 166);
            grdTafsiliTa.TabIndex = 18;
            // 
            // chkTafsiliTa
            // 
            chkTafsiliTa.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkTafsiliTa.AutoEllipsis = true;
            chkTafsiliTa.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9.75f, FontStyle.Regular, GraphicsUnit.Point);
            chkTafsiliTa.Location = new Point(17, 0);
            chkTafsiliTa.Name = ResourceStrings.CryptoHelper.DecryptString(19580);
            chkTafsiliTa.Size = new Size(97, 20);
            chkTafsiliTa.TabIndex = 4;
            chkTafsiliTa.Tag = ResourceStrings.CryptoHelper.DecryptString(6210);
            chkTafsiliTa.Text = ResourceStrings.CryptoHelper.DecryptString(19410);
            chkTafsiliTa.UseVisualStyleBackColor = true;
            chkTafsiliTa.CheckedChanged += new EventHandler(chkTafsiliTa_CheckedChanged);
            // 
            // tblTypes
            // 
            tblTypes.ColumnCount = 5;
            tblTypes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            tblTypes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            tblTypes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            tblTypes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            tblTypes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            tblTypes.Controls.Add(grpDorehMali, 0, 0);
            tblTypes.Controls.Add(grpJaryaneTanzimNameShode, 4, 0);
            tblTypes.Controls.Add(grpOtherGeneralCostCenterType, 1, 0);
            tblTypes.Controls.Add(grpRadifeArzKhales, 3, 0);
            tblTypes.Controls.Add(grpNoeJaryaneTanzimNameShode, 2, 0);
            tblTypes.Dock = DockStyle.Fill;
            tblTypes.Location = new Point(3, 3);
            tblTypes.Name = ResourceStrings.CryptoHelper.DecryptString(7658);
            tblTypes.RowCount = 1;
            tblTypes.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tblTypes.RowStyles.Add(new RowStyle(SizeType.Absolute, 194f));
            tblTypes.Size = new Size(764, 194);
            tblTypes.TabIndex = 8;
            // 
            // grpDorehMali
            // 
            grpDorehMali.Controls.Add(grdDorehMali);
            grpDorehMali.Controls.Add(chkNoeTanzimNameShode);
            grpDorehMali.Dock = DockStyle.Fill;
            grpDorehMali.Location = new Point(615, 3);
            grpDorehMali.Name = ResourceStrings.CryptoHelper.DecryptString(19624);
            grpDorehMali.Size = new Size(146, 188);
            grpDorehMali.TabIndex = 3;
            grpDorehMali.TabStop = false;
            grpDorehMali.Text = ResourceStrings.CryptoHelper.DecryptString(2090);
            // 
            // grdDorehMali
            // 
            grdDorehMali.DataSource = null;
            grdDorehMali.Dock = DockStyle.Fill;
            grdDorehMali.Location = new Point(3, 19);
            grdDorehMali.Margin = new Padding(3, 4, 3, 4);
            grdDorehMali.Name = ResourceStrings.CryptoHelper.DecryptString(19650);
            grdDorehMali.NextControlForSendingFocuse = null;
            grdDorehMali.PrintSettings = null;
            grdDorehMali.RightToLeft = RightToLeft.Yes;
            grdDorehMali.ShowColumnHeader = false;
            grdDorehMali.ShowFilterBar = false;
            grdDorehMali.ShowGroupBox = false;
            grdDorehMali.ShowGroupTotal = false;
            grdDorehMali.ShowLblSelectAll = false;
            grdDorehMali.ShowRowHeader = false;
            grdDorehMali.ShowToolBar = false;
            grdDorehMali.ShowTotalRow = false;
            grdDorehMali.Size = new Size(140, 166);
            grdDorehMali.TabIndex = 18;
            // 
            // chkNoeTanzimNameShode
            // 
            chkNoeTanzimNameShode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkNoeTanzimNameShode.AutoEllipsis = true;
            chkNoeTanzimNameShode.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9.75f, FontStyle.Regular, GraphicsUnit.Point);
            chkNoeTanzimNameShode.Location = new Point(-23, 0);
            chkNoeTanzimNameShode.Name = ResourceStrings.CryptoHelper.DecryptString(19674);
            chkNoeTanzimNameShode.Size = new Size(97, 20);
            chkNoeTanzimNameShode.TabIndex = 4;
            chkNoeTanzimNameShode.Tag = ResourceStrings.CryptoHelper.DecryptString(6210);
            chkNoeTanzimNameShode.Text = ResourceStrings.CryptoHelper.DecryptString(19410);
            chkNoeTanzimNameShode.UseVisualStyleBackColor = true;
            chkNoeTanzimNameShode.CheckedChanged += new EventHandler(chkNoeTanzimNameShode_CheckedChanged);
            // 
            // grpJaryaneTanzimNameShode
            // 
            grpJaryaneTanzimNameShode.Controls.Add(grdJaryaneTanzimNameShode);
            grpJaryaneTanzimNameShode.Controls.Add(chkJaryaneTanzimNameShode);
            grpJaryaneTanzimNameShode.Dock = DockStyle.Fill;
            grpJaryaneTanzimNameShode.Location = new Point(3, 3);
            grpJaryaneTanzimNameShode.Name = ResourceStrings.CryptoHelper.DecryptString(19718);
            grpJaryaneTanzimNameShode.Size = new Size(150, 188);
            grpJaryaneTanzimNameShode.TabIndex = 7;
            grpJaryaneTanzimNameShode.TabStop = false;
            grpJaryaneTanzimNameShode.Text = ResourceStrings.CryptoHelper.DecryptString(19748);
            // 
            // grdJaryaneTanzimNameShode
            // 
            grdJaryaneTanzimNameShode.DataSource = null;
            grdJaryaneTanzimNameShode.Dock = DockStyle.Fill;
            grdJaryaneTanzimNameShode.Location = new Point(3, 19);
            grdJaryaneTanzimNameShode.Margin = new Padding(3, 4, 3, 4);
            grdJaryaneTanzimNameShode.Name = ResourceStrings.CryptoHelper.DecryptString(19768);
            grdJaryaneTanzimNameShode.NextControlForSendingFocuse = null;
            grdJaryaneTanzimNameShode.PrintSettings = null;
            grdJaryaneTanzimNameShode.RightToLeft = RightToLeft.Yes;
            grdJaryaneTanzimNameShode.ShowColumnHeader = false;
            grdJaryaneTanzimNameShode.ShowFilterBar = false;
            grdJaryaneTanzimNameShode.ShowGroupBox = false;
            grdJaryaneTanzimNameShode.ShowGroupTotal = false;
            grdJaryaneTanzimNameShode.ShowLblSelectAll = false;
            grdJaryaneTanzimNameShode.ShowRowHeader = false;
            grdJaryaneTanzimNameShode.ShowToolBar = false;
            grdJaryaneTanzimNameShode.ShowTotalRow = false;
            grdJaryaneTanzimNameShode.Size = new Size(144, 166);
            grdJaryaneTanzimNameShode.TabIndex = 18;
            // 
            // chkJaryaneTanzimNameShode
            // 
            chkJaryaneTanzimNameShode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkJaryaneTanzimNameShode.AutoEllipsis = true;
            chkJaryaneTanzimNameShode.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9.75f, FontStyle.Regular, GraphicsUnit.Point);
            chkJaryaneTanzimNameShode.Location = new Point(-24, 0);
            chkJaryaneTanzimNameShode.Name = ResourceStrings.CryptoHelper.DecryptString(19796);
            chkJaryaneTanzimNameShode.Size = new Size(97, 20);
            chkJaryaneTanzimNameShode.TabIndex = 4;
            chkJaryaneTanzimNameShode.Tag = ResourceStrings.CryptoHelper.DecryptString(6210);
            chkJaryaneTanzimNameShode.Text = ResourceStrings.CryptoHelper.DecryptString(19410);
            chkJaryaneTanzimNameShode.UseVisualStyleBackColor = true;
            chkJaryaneTanzimNameShode.CheckedChanged += new EventHandler(chkJaryaneTanzimNameShode_CheckedChanged);
            // 
            // grpOtherGeneralCostCenterType
            // 
            grpOtherGeneralCostCenterType.Controls.Add(grdOtherGeneralCostCenterType);
            grpOtherGeneralCostCenterType.Controls.Add(chkOtherProperty);
            grpOtherGeneralCostCenterType.Dock = DockStyle.Fill;
            grpOtherGeneralCostCenterType.Location = new Point(463, 3);
            grpOtherGeneralCostCenterType.Name = ResourceStrings.CryptoHelper.DecryptString(19834);
            grpOtherGeneralCostCenterType.Size = new Size(146, 188);
            grpOtherGeneralCostCenterType.TabIndex = 4;
            grpOtherGeneralCostCenterType.TabStop = false;
            grpOtherGeneralCostCenterType.Text = ResourceStrings.CryptoHelper.DecryptString(2128);
            // 
            // grdOtherGeneralCostCenterType
            // 
            grdOtherGeneralCostCenterType.DataSource = null;
            grdOtherGeneralCostCenterType.Dock = DockStyle.Fill;
            grdOtherGeneralCostCenterType.Location = new Point(3, 19);
            grdOtherGeneralCostCenterType.Margin = new Padding(3, 4, 3, 4);
            grdOtherGeneralCostCenterType.Name = ResourceStrings.CryptoHelper.DecryptString(19862);
            grdOtherGeneralCostCenterType.NextControlForSendingFocuse = null;
            grdOtherGeneralCostCenterType.PrintSettings = null;
            grdOtherGeneralCostCenterType.RightToLeft = RightToLeft.Yes;
            grdOtherGeneralCostCenterType.ShowColumnHeader = true;
            grdOtherGeneralCostCenterType.ShowFilterBar = false;
            grdOtherGeneralCostCenterType.ShowGroupBox = false;
            grdOtherGeneralCostCenterType.ShowGroupTotal = false;
            grdOtherGeneralCostCenterType.ShowLblSelectAll = false;
            grdOtherGeneralCostCenterType.ShowRowHeader = false;
            grdOtherGeneralCostCenterType.ShowToolBar = false;
            grdOtherGeneralCostCenterType.ShowTotalRow = false;
            grdOtherGeneralCostCenterType.Size = new Size(140, 166);
            grdOtherGeneralCostCenterType.TabIndex = 18;
            // 
            // chkOtherProperty
            // 
            chkOtherProperty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkOtherProperty.AutoEllipsis = true;
            chkOtherProperty.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9.75f, FontStyle.Regular, GraphicsUnit.Point);
            chkOtherProperty.Location = new Point(-22, 0);
            chkOtherProperty.Name = ResourceStrings.CryptoHelper.DecryptString(19888);
            chkOtherProperty.Size = new Size(97, 20);
            chkOtherProperty.TabIndex = 4;
            chkOtherProperty.Tag = ResourceStrings.CryptoHelper.DecryptString(6210);
            chkOtherProperty.Text = ResourceStrings.CryptoHelper.DecryptString(19410);
            chkOtherProperty.UseVisualStyleBackColor = true;
            chkOtherProperty.CheckedChanged += new EventHandler(chkOtherProperty_CheckedChanged);
            // 
            // grpRadifeArzKhales
            // 
            grpRadifeArzKhales.Controls.Add(grdRadifeArzKhales);
            grpRadifeArzKhales.Controls.Add(chkRadifeArzKhales);
            grpRadifeArzKhales.Dock = DockStyle.Fill;
            grpRadifeArzKhales.Location = new Point(159, 3);
            grpRadifeArzKhales.Name = ResourceStrings.CryptoHelper.DecryptString(19934);
            grpRadifeArzKhales.Size = new Size(146, 188);
            grpRadifeArzKhales.TabIndex = 6;
            grpRadifeArzKhales.TabStop = false;
            grpRadifeArzKhales.Text = ResourceStrings.CryptoHelper.DecryptString(7518);
            // 
            // grdRadifeArzKhales
            // 
            grdRadifeArzKhales.DataSource = null;
            grdRadifeArzKhales.Dock = DockStyle.Fill;
            grdRadifeArzKhales.Location = new Point(3, 19);
            grdRadifeArzKhales.Margin = new Padding(3, 4, 3, 4);
            grdRadifeArzKhales.Name = ResourceStrings.CryptoHelper.DecryptString(19960);
            grdRadifeArzKhales.NextControlForSendingFocuse = null;
            grdRadifeArzKhales.PrintSettings = null;
            grdRadifeArzKhales.RightToLeft = RightToLeft.Yes;
            grdRadifeArzKhales.ShowColumnHeader = false;
            grdRadifeArzKhales.ShowFilterBar = false;
            grdRadifeArzKhales.ShowGroupBox = false;
            grdRadifeArzKhales.ShowGroupTotal = false;
            grdRadifeArzKhales.ShowLblSelectAll = false;
            grdRadifeArzKhales.ShowRowHeader = false;
            grdRadifeArzKhales.ShowToolBar = false;
            grdRadifeArzKhales.ShowTotalRow = false;
            grdRadifeArzKhales.Size = new Size(140, 166);
            grdRadifeArzKhales.TabIndex = 18;
            // 
            // chkRadifeArzKhales
            // 
            chkRadifeArzKhales.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkRadifeArzKhales.AutoEllipsis = true;
            chkRadifeArzKhales.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9.75f, FontStyle.Regular, GraphicsUnit.Point);
            chkRadifeArzKhales.Location = new Point(-20, 0);
            chkRadifeArzKhales.Name = ResourceStrings.CryptoHelper.DecryptString(19984);
            chkRadifeArzKhales.Size = new Size(97, 20);
            chkRadifeArzKhales.TabIndex = 4;
            chkRadifeArzKhales.Tag = ResourceStrings.CryptoHelper.DecryptString(6210);
            chkRadifeArzKhales.Text = ResourceStrings.CryptoHelper.DecryptString(19410);
            chkRadifeArzKhales.UseVisualStyleBackColor = true;
            chkRadifeArzKhales.CheckedChanged += new EventHandler(chkRadifeArzKhales_CheckedChanged);
            // 
            // grpNoeJaryaneTanzimNameShode
            // 
            grpNoeJaryaneTanzimNameShode.Controls.Add(grdNoeJaryaneTanzimNameShode);
            grpNoeJaryaneTanzimNameShode.Controls.Add(chkDorehMali);
            grpNoeJaryaneTanzimNameShode.Dock = DockStyle.Fill;
            grpNoeJaryaneTanzimNameShode.Location = new Point(311, 3);
            grpNoeJaryaneTanzimNameShode.Name = ResourceStrings.CryptoHelper.DecryptString(20028);
            grpNoeJaryaneTanzimNameShode.Size = new Size(146, 188);
            grpNoeJaryaneTanzimNameShode.TabIndex = 5;
            grpNoeJaryaneTanzimNameShode.TabStop = false;
            grpNoeJaryaneTanzimNameShode.Text = ResourceStrings.CryptoHelper.DecryptString(7150);
            // 
            // grdNoeJaryaneTanzimNameShode
            // 
            grdNoeJaryaneTanzimNameShode.DataSource = null;
            grdNoeJaryaneTanzimNameShode.Dock = DockStyle.Fill;
            grdNoeJaryaneTanzimNameShode.Location = new Point(3, 19);
            grdNoeJaryaneTanzimNameShode.Margin = new Padding(3, 4, 3, 4);
            grdNoeJaryaneTanzimNameShode.Name = ResourceStrings.CryptoHelper.DecryptString(20060);
            grdNoeJaryaneTanzimNameShode.NextControlForSendingFocuse = null;
            grdNoeJaryaneTanzimNameShode.PrintSettings = null;
            grdNoeJaryaneTanzimNameShode.RightToLeft = RightToLeft.Yes;
            grdNoeJaryaneTanzimNameShode.ShowColumnHeader = false;
            grdNoeJaryaneTanzimNameShode.ShowFilterBar = false;
            grdNoeJaryaneTanzimNameShode.ShowGroupBox = false;
            grdNoeJaryaneTanzimNameShode.ShowGroupTotal = false;
            grdNoeJaryaneTanzimNameShode.ShowLblSelectAll = false;
            grdNoeJaryaneTanzimNameShode.ShowRowHeader = false;
            grdNoeJaryaneTanzimNameShode.ShowToolBar = false;
            grdNoeJaryaneTanzimNameShode.ShowTotalRow = false;
            grdNoeJaryaneTanzimNameShode.Size = new Size(140, 166);
            grdNoeJaryaneTanzimNameShode.TabIndex = 18;
            // 
            // chkDorehMali
            // 
            chkDorehMali.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkDorehMali.AutoEllipsis = true;
            chkDorehMali.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9.75f, FontStyle.Regular, GraphicsUnit.Point);
            chkDorehMali.Location = new Point(-32, 0);
            chkDorehMali.Name = ResourceStrings.CryptoHelper.DecryptString(20090);
            chkDorehMali.Size = new Size(97, 20);
            chkDorehMali.TabIndex = 4;
            chkDorehMali.Tag = ResourceStrings.CryptoHelper.DecryptString(6210);
            chkDorehMali.Text = ResourceStrings.CryptoHelper.DecryptString(19410);
            chkDorehMali.UseVisualStyleBackColor = true;
            chkDorehMali.CheckedChanged += new EventHandler(chkDorehMali_CheckedChanged);
            // 
            // ucTarikhAzEla
            // 
            ucTarikhAzEla.Changed = false;
            ucTarikhAzEla.ChkChecked = false;
            ucTarikhAzEla.ChkText = ResourceStrings.CryptoHelper.DecryptString(11842);
            ucTarikhAzEla.Dock = DockStyle.Left;
            ucTarikhAzEla.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucTarikhAzEla.Location = new Point(292, 403);
            ucTarikhAzEla.lstColumnsSize = new int[] { 100, 30, 150, 40, 150 };
            ucTarikhAzEla.Name = ResourceStrings.CryptoHelper.DecryptString(11862);
            ucTarikhAzEla.RightToLeft = RightToLeft.Yes;
            ucTarikhAzEla.Size = new Size(475, 26);
            ucTarikhAzEla.TabIndex = 3;
            // 
            // ucCodeAzEla
            // 
            ucCodeAzEla.ChkChecked = false;
            ucCodeAzEla.ChkText = ResourceStrings.CryptoHelper.DecryptString(3262);
            ucCodeAzEla.Dock = DockStyle.Left;
            ucCodeAzEla.Location = new Point(291, 435);
            ucCodeAzEla.lstColumnsSize = new int[] { 100, 30, 150, 40, 150 };
            ucCodeAzEla.Margin = new Padding(4, 3, 4, 3);
            ucCodeAzEla.Name = ResourceStrings.CryptoHelper.DecryptString(20140);
            ucCodeAzEla.RightToLeft = RightToLeft.Yes;
            ucCodeAzEla.Size = new Size(475, 26);
            ucCodeAzEla.TabIndex = 9;
            ucCodeAzEla.ValidationChek = ValidationStates.Required;
            // 
            // ucKarbaran
            // 
            ucKarbaran.AddBlankRow = true;
            ucKarbaran.Dock = DockStyle.Left;
            ucKarbaran.Location = new Point(556, 467);
            ucKarbaran.Margin = new Padding(4, 3, 4, 3);
            ucKarbaran.Name = ResourceStrings.CryptoHelper.DecryptString(20176);
            ucKarbaran.RightToLeft = RightToLeft.Yes;
            ucKarbaran.SelectedIndex = -1;
            ucKarbaran.SelectedItem = null;
            ucKarbaran.SelectedText = "";
            ucKarbaran.SelectedValue = 0;
            ucKarbaran.Size = new Size(210, 26);
            ucKarbaran.TabIndex = 10;
            // 
            // tabResult
            // 
            tabResult.BackColor = SystemColors.Control;
            tabResult.Controls.Add(grdResult);
            tabResult.Location = new Point(4, 25);
            tabResult.Name = ResourceStrings.CryptoHelper.DecryptString(20200);
            tabResult.Padding = new Padding(3);
            tabResult.Size = new Size(776, 502);
            tabResult.TabIndex = 1;
            tabResult.Text = ResourceStrings.CryptoHelper.DecryptString(20218);
            // 
            // FrmGozareshTarkibiHesabha
            // 
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 562);
            Controls.Add(tabMain);
            Controls.Add(toolStrip1);
            Name = ResourceStrings.CryptoHelper.DecryptString(20236);
            Text = ResourceStrings.CryptoHelper.DecryptString(20290);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            tabMain.ResumeLayout(false);
            tabFilter.ResumeLayout(false);
            tblFilter.ResumeLayout(false);
            tblAccounts.ResumeLayout(false);
            grpKol.ResumeLayout(false);
            grpMoin.ResumeLayout(false);
            grpTafsiliAz.ResumeLayout(false);
            grpTafsiliTa.ResumeLayout(false);
            tblTypes.ResumeLayout(false);
            grpDorehMali.ResumeLayout(false);
            grpJaryaneTanzimNameShode.ResumeLayout(false);
            grpOtherGeneralCostCenterType.ResumeLayout(false);
            grpRadifeArzKhales.ResumeLayout(false);
            grpNoeJaryaneTanzimNameShode.ResumeLayout(false);
            tabResult.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Dispose checks this for null before disposing it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Shows the rows from btnShow_Click and has its filter bar, grouping and total row
        /// switched on.
        /// </summary>
        private ucGridJanusProperty grdResult;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private sToolbarButton btnShow;
        private ToolStripSeparator toolStripSeparator2;
        private sTabPage tabMain;
        private TabPage tabFilter;
        private TabPage tabResult;
        private TableLayoutPanel tblFilter;
        /// <summary>
        /// btnShow_Click reads chkMahdoodiat, dtTarikhAz and dtTarikhEla from this control.
        /// </summary>
        private ucTarikhAzElaProperty ucTarikhAzEla;
        private sToolbarButton btnRestore;
        private ucGridJanusProperty grdDorehMali;
        private GroupBox grpDorehMali;
        private sCheckBox chkOtherGeneralCostCenterType;
        private TableLayoutPanel tblTypes;
        private GroupBox grpJaryaneTanzimNameShode;
        private ucGridJanusProperty grdJaryaneTanzimNameShode;
        private GroupBox grpOtherGeneralCostCenterType;
        private ucGridJanusProperty grdOtherGeneralCostCenterType;
        private GroupBox grpRadifeArzKhales;
        private ucGridJanusProperty grdRadifeArzKhales;
        private GroupBox grpNoeJaryaneTanzimNameShode;
        private ucGridJanusProperty grdNoeJaryaneTanzimNameShode;
        private TableLayoutPanel tblAccounts;
        private GroupBox grpKol;
        private ucGridJanusProperty grdKol;
        private GroupBox grpMoin;
        private ucGridJanusProperty grdMoin;
        private sCheckBox chkNoeJaryaneTanzimNameShode;
        private GroupBox grpTafsiliAz;
        private ucGridJanusProperty grdTafsiliAz;
        private sCheckBox chkTafsiliAz;
        private GroupBox grpTafsiliTa;
        private ucGridJanusProperty grdTafsiliTa;
        private sCheckBox chkTafsiliTa;
        /// <summary>
        /// btnShow_Click reads chkMahdoodiat, txtCodeAz and txtCodeEla from this control.
        /// </summary>
        private ucCodeAzElaProperty ucCodeAzEla;
        /// <summary>
        /// Its SelectedValue is turned into the user id for the query, where 0 means no user was
        /// chosen.
        /// </summary>
        private ucKarbaranProperty ucKarbaran;
        private sCheckBox chkNoeTanzimNameShode;
        private sCheckBox chkJaryaneTanzimNameShode;
        private sCheckBox chkOtherProperty;
        private sCheckBox chkRadifeArzKhales;
        private sCheckBox chkDorehMali;
        private sToolbarButton mnuPrintOut;
    }
}
