/*
 * A list form for product records that can also serve as a picker. RefreshDG loads the records
 * through ProductFixedBll into LstItems. FilterData then narrows and sorts a copy of that list by
 * search text, status and operator, and binds the copy to the grid. The constructor builds the
 * grid columns and the toolbar. The Load handler applies permissions, loads the data and sets the
 * combo indexes, and those index changes fire the filter again. Delete, return and finalize each
 * run one business call inside a database transaction and reload on commit. In search mode the
 * Send button hands back the current row's Name and Code through CurrentCode and CurrentID.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.IndustrialAccounting.Tolid
{
    /// <summary>
    /// Inherits ForSearch, RefreshDG, CheckMahdoodiat, CurrentCode, CurrentID, IsNozooli and GetDb
    /// from frmBaseView and overrides the first three.
    /// </summary>
    public class FrmTolidFixesView : frmBaseView
    {
        /// <summary>
        /// Holds the unfiltered rows from the last RefreshDG. FilterData reads it but never changes
        /// it, so every filter change starts again from the full set; it is never null while the
        /// form is open.
        /// </summary>
        private List<TolidView> LstItems;
        /// <summary>
        /// Backing field for ForSearch. The setter also keeps the Send button in step with it.
        /// </summary>
        private bool _ForSearch;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpSearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sComboBox cmbVaziat;
        private System.Windows.Forms.TableLayoutPanel tlpDate;
        private System.Windows.Forms.Label lblTo;
        private ALSARIA.Controls.sCheckBox chkDatePeriod;
        private ALSARIA.UserControls.ucDate ucDateFrom;
        private ALSARIA.UserControls.ucDate ucDateTo;
        private System.Windows.Forms.TableLayoutPanel tlpSearch;
        private System.Windows.Forms.Label lblSearch;
        private ALSARIA.Controls.sTextBox txtSearch;
        private ALSARIA.Controls.sComboBox cmbField;
        private ALSARIA.UserControls.ucKarbaranProperty ucUser;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrdDocument;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private ALSARIA.Controls.sToolbarButton btnErsalMavad;
        private ALSARIA.Controls.sToolbarButton btnErsalDastmozd;
        private ALSARIA.Controls.sToolbarButton btnErsalSarbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private ALSARIA.Controls.sToolbarButton btnResidZayeat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private ALSARIA.Controls.sToolbarButton btnResidTolid;
        private ALSARIA.UserControls.ucToolbarProperty ucTlb;

        /// <summary>
        /// Opens the form in normal browsing mode, where Enter and double-click edit the row
        /// instead of returning it.
        /// </summary>
        public FrmTolidFixesView() : this(false)
        {
        }

        /// <summary>
        /// The filter handlers are hooked before the grid and toolbar are built. They run only once
        /// the user or the Load handler changes a combo or the search text.
        /// </summary>
        public FrmTolidFixesView(bool forSearch)
        {
            InitializeComponent();
            LstItems = new List<TolidView>();
            txtSearch.TextChanged += new System.EventHandler(Filter_Changed);
            cmbField.SelectedIndexChanged += new System.EventHandler(Filter_Changed);
            cmbVaziat.SelectedIndexChanged += new System.EventHandler(Filter_Changed);

            #region collumn set on select column for show cartable reporting
            // Column groups the grid offers for showing and hiding. Each IntializeGrid entry below
            // joins a group through ColumnSetName matching a Name here.
            List<IntializeColumnSetGrid> setcol = new List<IntializeColumnSetGrid>();
            setcol.Add(new IntializeColumnSetGrid() { Caption = R.Code, Name = "Code", Priority = 1 });
            setcol.Add(new IntializeColumnSetGrid() { Caption = R.General, Name = "General", Priority = 2 });
            setcol.Add(new IntializeColumnSetGrid() { Caption = R.Noozooli, Name = "Noozooli", Priority = 3 });
            #endregion
            #region intailize grid column

            // NameEnglishCol has to match a TolidView property name so the grid can bind it.
            // NameFarsiCol is the header shown to the user.
            List<IntializeGrid> LstGridIntial = new List<IntializeGrid>();
            LstGridIntial.Add(new IntializeGrid() { 
                NameEnglishCol = "Code", NameFarsiCol = R.Code, ColumnSetName = "Code" });
            LstGridIntial.Add(new IntializeGrid() { 
                NameEnglishCol = "Name", NameFarsiCol = R.Name, ColumnSetName = "Code" });
            LstGridIntial.Add(new IntializeGrid() { 
                NameEnglishCol = "D_Vorood_Lbl", NameFarsiCol = R.DateStorage, ColumnSetName = "Code" });
            LstGridIntial.Add(new IntializeGrid() { 
                NameEnglishCol = "CodeCustomer", NameFarsiCol = R.CustomerStorage, ColumnSetName = "Code" });
            LstGridIntial.Add(new IntializeGrid() { 
                NameEnglishCol = "CustomerName", NameFarsiCol = R.CustomerStorageName, ColumnSetName = "Code" });
            LstGridIntial.Add(new IntializeGrid() { 
                NameEnglishCol = "CodeOperation", NameFarsiCol = R.OperationType, ColumnSetName = "Code" });

            // The General group's columns carry SumCol, which asks the grid for a sum of that
            // column.
            LstGridIntial.Add(new IntializeGrid()
            {
                NameEnglishCol = "NameOperation",
                NameFarsiCol = R.OperationTypeName,
                SumCol = true,
                ColumnSetName = "General"
            });
            LstGridIntial.Add(new IntializeGrid()
            {
                NameEnglishCol = "TedadVorodZed",
                NameFarsiCol = R.In,
                SumCol = true,
                ColumnSetName = "General"
            });
            LstGridIntial.Add(new IntializeGrid()
            {
                NameEnglishCol = "TedadVorodMasraf",
                NameFarsiCol = R.Consumer,
                SumCol = true,
                ColumnSetName = "General"
            });
            LstGridIntial.Add(new IntializeGrid()
            {
                NameEnglishCol = "TedadVorodFaree",
                NameFarsiCol = R.Spoiled,
                SumCol = true,
                ColumnSetName = "General"
            });
            LstGridIntial.Add(new IntializeGrid()
            {
                NameEnglishCol = "TedadVorodDest",
                NameFarsiCol = R.HandWork,
                SumCol = true,
                ColumnSetName = "General"
            });
            LstGridIntial.Add(new IntializeGrid()
            {
                NameEnglishCol = "TedadVorodMahsoolat",
                NameFarsiCol = R.InToProduct,
                SumCol = true,
                ColumnSetName = "General"
            });
            LstGridIntial.Add(new IntializeGrid()
            {
                NameEnglishCol = "TedadVorodDasteChap",
                NameFarsiCol = R.PossessionOrder,
                SumCol = true,
                ColumnSetName = "General"
            });

            LstGridIntial.Add(new IntializeGrid() { NameEnglishCol = "CodeOperator", NameFarsiCol = R.Operator, ColumnSetName = "Noozooli" });
            LstGridIntial.Add(new IntializeGrid() { NameEnglishCol = "D_Chapar_Lbl", NameFarsiCol = R.CloseDate, ColumnSetName = "Noozooli" });
            #endregion
            // Every column gets the same starting width of 100 before the grid is initialized with
            // the list.
            foreach (var item in LstGridIntial)
            {
                item.Width = 100;
            }
            ucGrdDocument.Initialize(LstGridIntial, setcol);
            // Double-click sends or edits depending on ForSearch. See ucGrdDocument_DoubleClick.
            ucGrdDocument.DG.DoubleClick += new System.EventHandler(ucGrdDocument_DoubleClick);
            #region Intialize Toolbar
            // The handlers are given as delegates, and ucTlb.Init creates the buttons.
            // CheckMahdoodiat and ForSearch later find them again through ucTlb.Button(type).
            List<ToolbarButton> Toolbuttons = new List<ToolbarButton>();
            Toolbuttons.Add(new ToolbarButton() { Type = ButtonType.New, Click = btnNew_Click });
            Toolbuttons.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = btnEdit_Click });
            Toolbuttons.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = btnDelete_Click });
            Toolbuttons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = btnRefresh_Click });
            Toolbuttons.Add(new ToolbarButton() { Type = ButtonType.Print, Click = btnPrint_Click });
            Toolbuttons.Add(new ToolbarButton() { Type = ButtonType.CustomButton, Title = R.Return, Name = "btnGetFinal", Click = btnGetFinal_Click, Image = Resource.Images.Png(ImageType.Return) });
            Toolbuttons.Add(new ToolbarButton() { Type = ButtonType.CustomButton, Title = R.Confirm, Name = "btnFinal", Click = btnFinal_Click, Image = Resource.Images.Png(ImageType.Sabt) });
            Toolbuttons.Add(new ToolbarButton() { Type = ButtonType.Send, Click = btnOkSelected_Click });
            ucTlb.Init(Toolbuttons);

            #endregion
            // Assigned after ucTlb.Init because the setter looks up the Send button inside ucTlb.
            ForSearch = forSearch;
        }

        /// <summary>
        /// Setting this shows and enables the Send button only in picker mode. The Load handler
        /// applies the same rule again after the form is built.
        /// </summary>
        public override bool ForSearch
        {
            get { return _ForSearch; }
            set
            {
                _ForSearch = value;
                ucTlb.Button(ButtonType.Send).Enabled = ucTlb.Button(ButtonType.Send).Visible = value;
            }
        }

        /// <summary>
        /// Replaces LstItems with a fresh StoreItem list from its own short-lived context, then
        /// refilters. A null result becomes an empty list so FilterData and the grid always get a
        /// list.
        /// </summary>
        public override void RefreshDG()
        {
            ProductFixedBll BLL = new ProductFixedBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                LstItems = BLL.GetListView(Enums.ProductType.StoreItem, db);
            }
            if (LstItems == null)
                LstItems = new List<TolidView>();
            // Binds the raw list first. FilterData just below rebinds the grid with the filtered
            // and sorted copy.
            ucGrdDocument.DataSource = LstItems;
            FilterData();
        }

        /// <summary>
        /// Each of the five standard buttons and each of the five bottom-strip buttons is shown and
        /// enabled only when its permission row exists by exact name and has IsAllowed set. A
        /// missing row hides the button. Send, Return and Confirm are not touched here.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll BLL = new MahdoodiatBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var lst = BLL.GetMahdoodiatView(Enums.OperationSystem.Product, db);
                var temp = lst.FirstOrDefault(x => x.Name.Equals("New"));
                ucTlb.Button(ButtonType.New).Enabled = ucTlb.Button(ButtonType.New).Visible = temp != null && temp.IsAllowed;
                temp = lst.FirstOrDefault(x => x.Name.Equals("Edit"));
                ucTlb.Button(ButtonType.Edit).Enabled = ucTlb.Button(ButtonType.Edit).Visible = temp != null && temp.IsAllowed;
                temp = lst.FirstOrDefault(x => x.Name.Equals("Delete"));
                ucTlb.Button(ButtonType.Delete).Enabled = ucTlb.Button(ButtonType.Delete).Visible = temp != null && temp.IsAllowed;
                temp = lst.FirstOrDefault(x => x.Name.Equals("Print"));
                ucTlb.Button(ButtonType.Print).Enabled = ucTlb.Button(ButtonType.Print).Visible = temp != null && temp.IsAllowed;
                temp = lst.FirstOrDefault(x => x.Name.Equals("Refresh"));
                ucTlb.Button(ButtonType.Refresh).Enabled = ucTlb.Button(ButtonType.Refresh).Visible = temp != null && temp.IsAllowed;


                // Each bottom-strip button is checked against the permission list of its own
                // operation system, not the Product list used above.
                lst = BLL.GetMahdoodiatView(Enums.OperationSystem.ErsalMavadAvalieh, db);
                temp = lst.FirstOrDefault(x => x.Name.Equals("ErsalMavadTolid"));
                btnErsalMavad.Enabled = btnErsalMavad.Visible = temp != null && temp.IsAllowed;
                lst = BLL.GetMahdoodiatView(Enums.OperationSystem.EmalDastmozd, db);
                temp = lst.FirstOrDefault(x => x.Name.Equals("ErsalDastmozd"));
                btnErsalDastmozd.Enabled = btnErsalDastmozd.Visible = temp != null && temp.IsAllowed;
                lst = BLL.GetMahdoodiatView(Enums.OperationSystem.EmalSarbar, db);
                temp = lst.FirstOrDefault(x => x.Name.Equals("ErsalSarbar"));
                btnErsalSarbar.Enabled = btnErsalSarbar.Visible = temp != null && temp.IsAllowed;
                lst = BLL.GetMahdoodiatView(Enums.OperationSystem.ResidZayeat, db);
                temp = lst.FirstOrDefault(x => x.Name.Equals("ResidZayeat"));
                btnResidZayeat.Enabled = btnResidZayeat.Visible = temp != null && temp.IsAllowed;
                lst = BLL.GetMahdoodiatView(Enums.OperationSystem.ResidTolid, db);
                temp = lst.FirstOrDefault(x => x.Name.Equals("ResidTolid"));
                btnResidTolid.Enabled = btnResidTolid.Visible = temp != null && temp.IsAllowed;
            }
        }

        /// <summary>
        /// Builds the grid's source from LstItems in three steps: search text, then status, then
        /// operator. It sorts by Code at the end and puts the grid back on the row index it had
        /// before rebinding.
        /// </summary>
        private void FilterData()
        {
            if (LstItems == null)
                return;
            int lastRowIndex = ucGrdDocument.GetRowIndex();
            List<TolidView> Temp = new List<TolidView>();

            // Works on a copy, so the Where calls below never change LstItems.
            Temp = LstItems.ToList();
            // The search text narrows rows only when cmbField is at index 0, where rows must have
            // Code equal to the text's integer value. For other indexes the text leaves the list
            // as it is.
            if (txtSearch.TextLength > 0)
            {
                switch (cmbField.SelectedIndex)
                {
                    case 0:
                        Temp = Temp.Where(a => a.Code == txtSearch.IntegerValue).ToList();
                        break;
                }
            }
            // Index 0 keeps every row whose Vaziat is not 101. Indexes 1 to 4 keep only Vaziat
            // 100, 103, 102 and 104 in that order. Index -1, before Load sets the combo, applies
            // no status filter.
            switch (cmbVaziat.SelectedIndex)
            {
                case 0:
                    Temp = Temp.Where(a => a.Vaziat != 101).ToList();
                    break;
                case 1:
                    Temp = Temp.Where(a => a.Vaziat == 100).ToList();
                    break;
                case 2:
                    Temp = Temp.Where(a => a.Vaziat == 103).ToList();
                    break;
                case 3:
                    Temp = Temp.Where(a => a.Vaziat == 102).ToList();
                    break;
                case 4:
                    Temp = Temp.Where(a => a.Vaziat == 104).ToList();
                    break;
            }

            #region filter by operator
            // Index 0 and -1 are skipped, and so is a selected value that converts to 0 or less.
            // In those cases the rows of all operators stay.
            if (ucUser.SelectedIndex > 0)
            {
                int CodeUserValue = Types.ToInt(ucUser.SelectedValue.ToString());
                if (CodeUserValue > 0)
                    Temp = Temp.Where(x => x.CodeKarbar == CodeUserValue).ToList();
            }
            #endregion
            SettingStatic setting = new SettingStatic();
            // IsNozooli comes from the base form. When it is true the newest, highest Code comes
            // first; for example, codes 3, 1, 2 show as 3, 2, 1, and as 1, 2, 3 otherwise.
            if (IsNozooli)
            {
                Temp = Temp.OrderByDescending(a => a.Code).ToList();
            }
            else
            {
                Temp = Temp.OrderBy(a => a.Code).ToList();
            }

            ucGrdDocument.DataSource = Temp.ToList();
            // Restores the earlier position by index, not by record. After a filter change the
            // same index can point to a different row.
            ucGrdDocument.MoveToRowIndex(lastRowIndex);
        }

        /// <summary>
        /// Shared by the search text and both combos, so any change refilters at once from the
        /// cached list without a database call.
        /// </summary>
        private void Filter_Changed(object sender, EventArgs e)
        {
            FilterData();
        }

        #region Toolbar button funcitons

        /// <summary>
        /// The false argument opens the add form for a new record. The grid reloads only when the
        /// dialog returns OK.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            int New_ID = 0;
            using (FrmTolidAddFixed frm = new FrmTolidAddFixed(false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    New_ID = frm.MyObject.ID;
                    RefreshDG();
                }
            }
            return;
        }

        /// <summary>
        /// Loads the full record by the current row's Code into the edit form and closes the
        /// context before showing it. The grid reloads when the dialog returns OK or when the form
        /// reports Changed, so saves made before a cancel are still shown.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGrdDocument.CurrentRow() == null)
                return;

            int CodeValue = Types.ToInt(ucGrdDocument.GetCurrentCode("Code"));
            using (FrmTolidAddFixed frm = new FrmTolidAddFixed(true))
            {
                using (var db = GetDb())
                {
                    frm.MyObject = new ProductFixedBll(CurrentUser).GetByID(CodeValue, db); ;
                }
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    RefreshDG();
                }
            }
        }
        /// <summary>
        /// Order matters here. Permissions are applied before the first load, and RefreshDG filters
        /// while both combos are still at -1. Setting cmbField and then cmbVaziat to 0 fires
        /// Filter_Changed again, and only then are rows with Vaziat 101 hidden.
        /// </summary>
        private void FrmTolidFixesView_Load(object sender, EventArgs e)
        {
            ucTlb.Button(ButtonType.Send).Enabled = ucTlb.Button(ButtonType.Send).Visible = ForSearch;
            CheckMahdoodiat();
            RefreshDG();
            cmbField.SelectedIndex = 0;
            cmbVaziat.SelectedIndex = 0;
            ucTlb.Button(ButtonType.Send).Visible = ucTlb.Button(ButtonType.Send).Enabled = ForSearch;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Asks first, then deletes the current row's Code in a transaction. On success it commits
        /// and reloads. When Delete returns false, or throws, it rolls back and shows the business
        /// message or the exception.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGrdDocument.CurrentRow() == null)
                return;
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(R.ConfirmingDelete, "", "Question") == DialogResult.Yes)
            {
                ProductFixedBll BLL = new ProductFixedBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    var trans = db.Database.BeginTransaction();
                    try
                    {
                        if (BLL.Delete(Types.ToInt(ucGrdDocument.GetCurrentCode("Code")), db))
                        {
                            trans.Commit();
                            // RefreshDG opens its own context through GetDb, so it reads after the
                            // commit has finished.
                            RefreshDG();
                        }
                        else
                        {
                            trans.Rollback();
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(BLL.LastOperationResult);
                        }

                    }
                    catch (Exception ex)
                    {

                        trans.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }

            }
        }
        /// <summary>
        /// Attached to the form's KeyDown. Each shortcut presses the matching toolbar button, so it
        /// runs that button's own handler.
        /// </summary>
        private void ucGrdDocuments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucTlb.Button(ButtonType.New).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                ucTlb.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                ucTlb.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                ucTlb.Button(ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // Needs Control alone. With Shift or Alt held as well, ModifierKeys no longer equals
            // Keys.Control and nothing prints.
            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Control)
            {
                ucTlb.Button(ButtonType.Print).PerformClick();
            }
            // Enter acts only while the grid holds focus, so pressing Enter in the search box or
            // the combos neither edits nor sends.
            if (e.KeyCode == Keys.Return)
            {
                if (ucGrdDocument.ContainsFocus)
                {
                    if (ForSearch)
                    {
                        ucTlb.Button(ButtonType.Send).PerformClick();
                    }
                    else
                    {
                        ucTlb.Button(ButtonType.Edit).PerformClick();
                    }
                }

            }
        }
        /// <summary>
        /// In picker mode a double-click returns the row through Send; otherwise it opens the row
        /// for editing.
        /// </summary>
        private void ucGrdDocument_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ucTlb.Button(ButtonType.Send).PerformClick();
            }
            else
            {
                ucTlb.Button(ButtonType.Edit).PerformClick();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            FilterExportToExcel();
        }

        /// <summary>
        /// When the period checkbox is unchecked, both dates are sent as 0. The report receives the
        /// rows currently shown in the grid, after filtering, not LstItems.
        /// </summary>
        private void FilterExportToExcel()
        {
            int FromDate = ucDateFrom.GetIntegerDate();
            int ToDate = ucDateTo.GetIntegerDate();

            if (!chkDatePeriod.Checked)
            {
                FromDate = 0; ToDate = 0;
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("FromDate", FromDate);
            parameters.Add("ToDate", ToDate);

            var LstItems = ucGrdDocument.GetDataRows<TolidView>();
            ReportSettingModelView setting = new ReportSettingModelView() {
                LstParam = parameters,
                ReportType = Enums.ReportType.ImportExportBar,
                Details = new List<ReportSettingDetailModelView>()
                {
                    new ReportSettingDetailModelView()
                    {
                        DataSourceName = "MyQueyrTolid",
                        LstData = LstItems,
                        StructType = typeof(TolidView),
                    }
                }};
            // The preview opens only if the report picker returns OK. It gets the picked report id
            // and the same setting object with the parameters and grid rows.
            using (ReportGenerator.FrmSelectReport frm = new ReportGenerator.FrmSelectReport(setting.ReportType, setting))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var Selected = frm.SelectedId;
                using (ReportGenerator.FrmReportPreview myFrm = new ReportGenerator.FrmReportPreview(Selected, setting))
                myFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Attached to chkDatePeriod.CheckedChanged. The two date boxes are editable only while the
        /// period is checked. FilterData does not read the dates; FilterExportToExcel uses them.
        /// </summary>
        private void btnDatePeriod_Click(object sender, EventArgs e)
        {
            ucDateFrom.Enabled = ucDateTo.Enabled = chkDatePeriod.Checked;
            if (chkDatePeriod.Checked)
                ucDateFrom.Focus();
            FilterData();
        }

        /// <summary>
        /// Opens the product card for the current row's Code and reloads when that form returns OK
        /// or reports Changed.
        /// </summary>
        private void ucGridDocuments_DoubleClick(object sender, EventArgs e)
        {
            if (ucGrdDocument.CurrentRow() == null)
                return;

            int CodeValue = Types.ToInt(ucGrdDocument.GetCurrentCode("Code"));

            using (var frm = new IndustrialAccounting.Report.FrmKartTolid(CodeValue, true))
            {
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    RefreshDG();
                }
            }
        }

        #endregion

        #region erasad-mavad 

        /// <summary>
        /// The five send and receipt handlers follow one pattern. With no bound source or no
        /// current row they do nothing; otherwise they pass the current Code to a new-entry form
        /// opened with false, and reload on OK.
        /// </summary>
        private void btnErsalMavad_Click(object sender, EventArgs e)
        {
            if (ucGrdDocument.DataSource == null || ucGrdDocument.CurrentRow() == null)
            {
                return;
            }
            int CodeValue = Types.ToInt(ucGrdDocument.GetCurrentCode("Code"));
            using (ErsalMavadAvalieh.FrmErsalMavadAvaliehAdd frm = new ErsalMavadAvalieh.FrmErsalMavadAvaliehAdd(false, CodeValue))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void btnErsalDastmozd_Click(object sender, EventArgs e)
        {
            if (ucGrdDocument.DataSource == null || ucGrdDocument.CurrentRow() == null)
            {
                return;
            }
            int CodeValue = Types.ToInt(ucGrdDocument.GetCurrentCode("Code"));
            using (Dastmozd.FrmEmalDastmozdAdd frm = new Dastmozd.FrmEmalDastmozdAdd(false, CodeValue))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void btnErsalSarbar_Click(object sender, EventArgs e)
        {
            if (ucGrdDocument.DataSource == null || ucGrdDocument.CurrentRow() == null)
            {
                return;
            }
            int CodeValue = Types.ToInt(ucGrdDocument.GetCurrentCode("Code"));
            using (Sarbar.FrmEmalSarbarAdd frm = new Sarbar.FrmEmalSarbarAdd(false, CodeValue))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void btnResidZayeat_Click(object sender, EventArgs e)
        {
            if (ucGrdDocument.DataSource == null || ucGrdDocument.CurrentRow() == null)
            {
                return;
            }
            int CodeValue = Types.ToInt(ucGrdDocument.GetCurrentCode("Code"));
            using (ResidZayeat.FrmResidZayeatAdd frm = new ResidZayeat.FrmResidZayeatAdd(false, CodeValue))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void btnResidTolid_Click(object sender, EventArgs e)
        {
            if (ucGrdDocument.DataSource == null || ucGrdDocument.CurrentRow() == null)
            {
                return;
            }
            int CodeValue = Types.ToInt(ucGrdDocument.GetCurrentCode("Code"));
            using (ResidTolid.FrmResidTolidAdd frm = new ResidTolid.FrmResidTolidAdd(false, CodeValue))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        #endregion

        #region برگشت به فراورده نهایی
        /// <summary>
        /// This handler calls FinalizeBack. The one below calls Finalize. Both use the same
        /// confirmation text and the same commit-or-rollback pattern as delete.
        /// </summary>
        private void btnGetFinal_Click(object sender, EventArgs e)
        {
            if (ucGrdDocument.CurrentRow() == null)
                return;
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(R.ConfirmingReturnToFinal, "", "Question") == DialogResult.Yes)
            {
                ProductFixedBll BLL = new ProductFixedBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    var trans = db.Database.BeginTransaction();
                    try
                    {
                        if (BLL.FinalizeBack(Types.ToInt(ucGrdDocument.GetCurrentCode("Code")), db))
                        {
                            trans.Commit();
                            RefreshDG();
                        }
                        else
                        {
                            trans.Rollback();
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(BLL.LastOperationResult);
                        }

                    }
                    catch (Exception ex)
                    {

                        trans.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }
        }
        #endregion

        #region قطعی کردن 
        /// <summary>
        /// Finalize runs inside its own transaction. On a false result or an exception the changes
        /// roll back and the message is shown, and the grid reloads only after a commit.
        /// </summary>
        private void btnFinal_Click(object sender, EventArgs e)
        {
            if (ucGrdDocument.CurrentRow() == null)
                return;
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(R.ConfirmingReturnToFinal, "", "Question") == DialogResult.Yes)
            {
                ProductFixedBll BLL = new ProductFixedBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    var trans = db.Database.BeginTransaction();
                    try
                    {
                        if (BLL.Finalize(Types.ToInt(ucGrdDocument.GetCurrentCode("Code")), db))
                        {
                            trans.Commit();
                            RefreshDG();
                        }
                        else
                        {
                            trans.Rollback();
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(BLL.LastOperationResult);
                        }

                    }
                    catch (Exception ex)
                    {

                        trans.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// Lets go of the cached list and the grid binding. GC.GetTotalMemory(true) makes the
        /// runtime collect before it returns, so the released rows can be reclaimed right away.
        /// </summary>
        private void FrmTolidFixedView_FormClosed(object sender, FormClosedEventArgs e)
        {
            LstItems = null;
            ucGrdDocument.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        /// <summary>
        /// With a current row, CurrentCode receives the row's Name column and CurrentID its Code
        /// column. With no row they become an empty string and 0. The form then closes with OK so
        /// the caller can read them.
        /// </summary>
        private void btnOkSelected_Click(object sender, EventArgs e)
        {
            CurrentCode = ucGrdDocument.CurrentRow() != null ? ucGrdDocument.GetCurrentCode("Name") : "";
            CurrentID = ucGrdDocument.CurrentRow() != null ? Types.ToInt(ucGrdDocument.GetCurrentCode("Code")) : 0;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container and then lets the base form release the rest.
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
        /// Creates and lays out the controls and wires the events not hooked in the constructor:
        /// the date checkbox, the bottom-strip buttons, Load, FormClosed and the form's KeyDown.
        /// The bottom strip starts hidden, and the date boxes start disabled until the period box
        /// is checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTolidFixesView));
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
            this.lblTo = new System.Windows.Forms.Label();
            this.chkDatePeriod = new ALSARIA.Controls.sCheckBox();
            this.ucDateFrom = new ALSARIA.UserControls.ucDate();
            this.ucDateTo = new ALSARIA.UserControls.ucDate();
            this.tlpSearch = new System.Windows.Forms.TableLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new ALSARIA.Controls.sTextBox();
            this.cmbField = new ALSARIA.Controls.sComboBox();
            this.ucUser = new ALSARIA.UserControls.ucKarbaranProperty();
            this.cmbVaziat = new ALSARIA.Controls.sComboBox();
            this.ucGrdDocument = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnErsalMavad = new ALSARIA.Controls.sToolbarButton();
            this.btnErsalDastmozd = new ALSARIA.Controls.sToolbarButton();
            this.btnErsalSarbar = new ALSARIA.Controls.sToolbarButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnResidZayeat = new ALSARIA.Controls.sToolbarButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnResidTolid = new ALSARIA.Controls.sToolbarButton();
            this.ucTlb = new ALSARIA.UserControls.ucToolbarProperty();
            this.grpSearch.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpDate.SuspendLayout();
            this.tlpSearch.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSearch
            // 
            this.grpSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.grpSearch.Controls.Add(this.tableLayoutPanel1);
            this.grpSearch.Location = new System.Drawing.Point(1, 36);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(779, 88);
            this.grpSearch.TabIndex = 14;
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = "Filter";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 490F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tlpDate, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tlpSearch, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucUser, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbVaziat, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(773, 66);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tlpDate
            // 
            this.tlpDate.ColumnCount = 4;
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDate.Controls.Add(this.lblTo, 2, 0);
            this.tlpDate.Controls.Add(this.chkDatePeriod, 0, 0);
            this.tlpDate.Controls.Add(this.ucDateFrom, 1, 0);
            this.tlpDate.Controls.Add(this.ucDateTo, 3, 0);
            this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDate.Location = new System.Drawing.Point(283, 0);
            this.tlpDate.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDate.Name = "tlpDate";
            this.tlpDate.RowCount = 1;
            this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Size = new System.Drawing.Size(490, 32);
            this.tlpDate.TabIndex = 3;
            // 
            // lblTo
            // 
            this.lblTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTo.Location = new System.Drawing.Point(203, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(54, 32);
            this.lblTo.TabIndex = 2;
            this.lblTo.Tag = "lbl";
            this.lblTo.Text = "To";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDatePeriod
            // 
            this.chkDatePeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDatePeriod.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDatePeriod.Location = new System.Drawing.Point(413, 3);
            this.chkDatePeriod.Name = "chkDatePeriod";
            this.chkDatePeriod.Size = new System.Drawing.Size(74, 26);
            this.chkDatePeriod.TabIndex = 0;
            this.chkDatePeriod.Tag = "lbl";
            this.chkDatePeriod.Text = "From";
            this.chkDatePeriod.UseVisualStyleBackColor = true;
            this.chkDatePeriod.CheckedChanged += new System.EventHandler(this.btnDatePeriod_Click);
            // 
            // ucDateFrom
            // 
            this.ucDateFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateFrom.Enabled = false;
            this.ucDateFrom.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateFrom.Location = new System.Drawing.Point(263, 3);
            this.ucDateFrom.Name = "ucDateFrom";
            this.ucDateFrom.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateFrom.Size = new System.Drawing.Size(144, 26);
            this.ucDateFrom.TabIndex = 1;
            this.ucDateFrom.Tag = "date";
            // 
            // ucDateTo
            // 
            this.ucDateTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateTo.Enabled = false;
            this.ucDateTo.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateTo.Location = new System.Drawing.Point(53, 3);
            this.ucDateTo.Name = "ucDateTo";
            this.ucDateTo.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateTo.Size = new System.Drawing.Size(144, 26);
            this.ucDateTo.TabIndex = 3;
            this.ucDateTo.Tag = "date";
            // 
            // tlpSearch
            // 
            this.tlpSearch.ColumnCount = 3;
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSearch.Controls.Add(this.lblSearch, 0, 0);
            this.tlpSearch.Controls.Add(this.txtSearch, 2, 0);
            this.tlpSearch.Controls.Add(this.cmbField, 1, 0);
            this.tlpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSearch.Location = new System.Drawing.Point(283, 32);
            this.tlpSearch.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSearch.Name = "tlpSearch";
            this.tlpSearch.RowCount = 1;
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.Size = new System.Drawing.Size(490, 32);
            this.tlpSearch.TabIndex = 4;
            // 
            // lblSearch
            // 
            this.lblSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearch.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSearch.Location = new System.Drawing.Point(413, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(74, 32);
            this.lblSearch.TabIndex = 5;
            this.lblSearch.Tag = "lbl";
            this.lblSearch.Text = "Search";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSearch.HelpIndex = null;
            this.txtSearch.Location = new System.Drawing.Point(3, 3);
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(254, 26);
            this.txtSearch.TabIndex = 4;
            this.txtSearch.Tag = "txt";
            this.txtSearch.WaterMark = "";
            // 
            // cmbField
            // 
            this.cmbField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.cmbField.DisplayMember = "Title";
            this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbField.FormattingEnabled = true;
            this.cmbField.Items.AddRange(new object[] {
            "Code",
            "Name",
            "Customer",
            "Operation",
            "Operator"});
            this.cmbField.Location = new System.Drawing.Point(263, 3);
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(144, 26);
            this.cmbField.TabIndex = 0;
            this.cmbField.Tag = "txt";
            // 
            // ucUser
            // 
            this.ucUser.AddBlankRow = true;
            this.ucUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUser.Location = new System.Drawing.Point(102, 3);
            this.ucUser.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucUser.Name = "ucUser";
            this.ucUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucUser.SelectedIndex = -1;
            this.ucUser.SelectedItem = null;
            this.ucUser.SelectedText = "";
            this.ucUser.SelectedValue = 0;
            this.ucUser.Size = new System.Drawing.Size(177, 26);
            this.ucUser.TabIndex = 9;
            // 
            // cmbVaziat
            // 
            this.cmbVaziat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbVaziat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVaziat.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbVaziat.FormattingEnabled = true;
            this.cmbVaziat.Items.AddRange(new object[] {
            "Open",
            "Sent",
            "Registered",
            "Waiting",
            "Finalized"});
            this.cmbVaziat.Location = new System.Drawing.Point(101, 35);
            this.cmbVaziat.Name = "cmbVaziat";
            this.cmbVaziat.Size = new System.Drawing.Size(179, 26);
            this.cmbVaziat.TabIndex = 8;
            this.cmbVaziat.Tag = "txt";
            // 
            // ucGrdDocument
            // 
            this.ucGrdDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGrdDocument.DataSource = null;
            this.ucGrdDocument.Location = new System.Drawing.Point(8, 129);
            this.ucGrdDocument.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGrdDocument.Name = "ucGrdDocument";
            this.ucGrdDocument.NextControlForSendingFocuse = null;
            this.ucGrdDocument.PrintSettings = null;
            this.ucGrdDocument.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrdDocument.ShowColumnHeader = true;
            this.ucGrdDocument.ShowFilterBar = true;
            this.ucGrdDocument.ShowGroupBox = true;
            this.ucGrdDocument.ShowGroupTotal = true;
            this.ucGrdDocument.ShowLblSelectAll = false;
            this.ucGrdDocument.ShowRowHeader = true;
            this.ucGrdDocument.ShowToolBar = true;
            this.ucGrdDocument.ShowTotalRow = true;
            this.ucGrdDocument.Size = new System.Drawing.Size(776, 400);
            this.ucGrdDocument.TabIndex = 20;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnErsalMavad,
            this.btnErsalDastmozd,
            this.btnErsalSarbar,
            this.toolStripSeparator1,
            this.btnResidZayeat,
            this.toolStripSeparator2,
            this.btnResidTolid});
            this.toolStrip1.Location = new System.Drawing.Point(0, 531);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(784, 31);
            this.toolStrip1.TabIndex = 21;
            this.toolStrip1.Visible = false;
            // 
            // btnErsalMavad
            // 
            this.btnErsalMavad.Image = ((System.Drawing.Image)(resources.GetObject("btnErsalMavad.Image")));
            this.btnErsalMavad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnErsalMavad.Name = "btnErsalMavad";
            this.btnErsalMavad.Size = new System.Drawing.Size(209, 28);
            this.btnErsalMavad.Text = "Send raw materials";
            this.btnErsalMavad.ThemeIconID = "ErsalMavad";
            this.btnErsalMavad.ToolTipText = "Send raw materials";
            this.btnErsalMavad.Click += new System.EventHandler(this.btnErsalMavad_Click);
            // 
            // btnErsalDastmozd
            // 
            this.btnErsalDastmozd.Image = ((System.Drawing.Image)(resources.GetObject("btnErsalDastmozd.Image")));
            this.btnErsalDastmozd.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.btnErsalDastmozd.Name = "btnErsalDastmozd";
            this.btnErsalDastmozd.Size = new System.Drawing.Size(124, 28);
            this.btnErsalDastmozd.Text = "Send wages";
            this.btnErsalDastmozd.ThemeIconID = "ErsalDastmozd";
            this.btnErsalDastmozd.ToolTipText = "Send wages";
            this.btnErsalDastmozd.Click += new System.EventHandler(this.btnErsalDastmozd_Click);
            // 
            // btnErsalSarbar
            // 
            this.btnErsalSarbar.Image = ((System.Drawing.Image)(resources.GetObject("btnErsalSarbar.Image")));
            this.btnErsalSarbar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnErsalSarbar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.btnErsalSarbar.Name = "btnErsalSarbar";
            this.btnErsalSarbar.Size = new System.Drawing.Size(110, 28);
            this.btnErsalSarbar.Text = "Send overhead";
            this.btnErsalSarbar.ThemeIconID = "ErsalSarbar";
            this.btnErsalSarbar.ToolTipText = "Send overhead";
            this.btnErsalSarbar.Click += new System.EventHandler(this.btnErsalSarbar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btnResidZayeat
            // 
            this.btnResidZayeat.Image = ((System.Drawing.Image)(resources.GetObject("btnResidZayeat.Image")));
            this.btnResidZayeat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResidZayeat.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.btnResidZayeat.Name = "btnResidZayeat";
            this.btnResidZayeat.Size = new System.Drawing.Size(119, 28);
            this.btnResidZayeat.Text = "Waste receipt";
            this.btnResidZayeat.ThemeIconID = "ResidZayeat";
            this.btnResidZayeat.ToolTipText = "Waste receipt";
            this.btnResidZayeat.Click += new System.EventHandler(this.btnResidZayeat_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // btnResidTolid
            // 
            this.btnResidTolid.Image = ((System.Drawing.Image)(resources.GetObject("btnResidTolid.Image")));
            this.btnResidTolid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResidTolid.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.btnResidTolid.Name = "btnResidTolid";
            this.btnResidTolid.Size = new System.Drawing.Size(161, 28);
            this.btnResidTolid.Text = "Production receipt";
            this.btnResidTolid.ThemeIconID = "ResidTolid";
            this.btnResidTolid.ToolTipText = "Production receipt";
            this.btnResidTolid.Click += new System.EventHandler(this.btnResidTolid_Click);
            // 
            // ucTlb
            // 
            this.ucTlb.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucTlb.Location = new System.Drawing.Point(0, 0);
            this.ucTlb.Margin = new System.Windows.Forms.Padding(0);
            this.ucTlb.Name = "ucTlb";
            this.ucTlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTlb.Size = new System.Drawing.Size(784, 34);
            this.ucTlb.TabIndex = 39;
            // 
            // FrmTolidFixesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.ucTlb);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ucGrdDocument);
            this.Controls.Add(this.grpSearch);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmTolidFixesView";
            this.Text = "Fixed production";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTolidFixedView_FormClosed);
            this.Load += new System.EventHandler(this.FrmTolidFixesView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucGrdDocuments_KeyDown);
            this.grpSearch.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpDate.ResumeLayout(false);
            this.tlpSearch.ResumeLayout(false);
            this.tlpSearch.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
