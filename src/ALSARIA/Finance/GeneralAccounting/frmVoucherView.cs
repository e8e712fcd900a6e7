/*
 * Lists the vouchers of one fiscal cycle and organization in a Janus grid and drives every voucher
 * action from two toolbars. RefreshDG reads the date bounds, cycle and organization from the
 * controls, disables the Refresh button as a busy flag and starts getVoucher on a background
 * thread; getVoucher hands control back to the UI thread, which rebinds the grid, runs RunFilter
 * and turns Refresh back on. RunFilter narrows lstInitVoucher in memory by search text, user,
 * source, type and status, so those controls only re-filter, while cycle and organization changes
 * reload from the database. Single-voucher actions run inside a database transaction and reload
 * only after a commit; group actions pass the checked vouchers to separate dialogs.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.ReportGenerator;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Static;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.Finance.GeneralAccounting
{
    public partial class frmVoucherView : frmBaseView
    {
        /// <summary>
        /// Full result of the last database load for the chosen cycle and organization; replaced on
        /// every reload, and the group actions read their Selected flags from it.
        /// </summary>
        private List<VoucherView> lstInitVoucher;
        /// <summary>
        /// Result of the last RunFilter pass, ordered by Code; null until a load has finished, and
        /// ShowReport does nothing while it is null.
        /// </summary>
        private List<VoucherView> lstFilteredVoucher;
        private bool nozooli_YaAsasi;

        #region تعریف ترد

        /// <summary>
        /// Background thread running getVoucher; kept so frmVoucherView_FormClosed can stop a load
        /// that is still running when the form closes.
        /// </summary>
        private Thread _threadeh;
        /// <summary>
        /// The four load parameters are captured on the UI thread in RefreshDG before the thread
        /// starts, so getVoucher never reads controls from the background thread.
        /// </summary>
        private int dateAzIndex;
        private int dateTaIndex;
        private int fincode;
        private int orgcod;
        /// <summary>
        /// Builds both toolbars and the grid columns; the last step fills the cycle and
        /// organization pickers, which the first load depends on.
        /// </summary>
        public frmVoucherView()
        {
            InitializeComponent();
            nozooli_YaAsasi = false;

            //ایجاد دکمه های اضافی در گروه مدیریت سند
            List<ToolbarButton> subButtonsMan = new List<ToolbarButton>();
            subButtonsMan.Add(new ToolbarButton { Type = ButtonType.DeleteGroup, Click = btnDeleteGroup_Click, TitleCustome = Words.DeleteDocumentList });
            subButtonsMan.Add(new ToolbarButton { Type = ButtonType.OfficialStampGroup, Click = btnSabtSanadGroup_Click, TitleCustome = Words.LockDocument });
            subButtonsMan.Add(new ToolbarButton { Type = ButtonType.OfficialStampBackGroup, Click = btnAfterRaftanKhitatiGroup_Click, TitleCustome = Words.ReturnDocument });

            List<ToolbarButton> _tb = new List<ToolbarButton>();
            _tb.Add(new ToolbarButton { Type = ButtonType.Add, Click = btnAdd_Click, Shortcut = "F2" });
            _tb.Add(new ToolbarButton { Type = ButtonType.View, Click = btnView_Click, Shortcut = "F3" });
            _tb.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnDelete_Click, Shortcut = "Delete" });
            // The Refresh button does more than reload: RefreshDG reads its Enabled state as the
            // busy flag, and CheckMahdoodiat can hide and disable it, in which case no load ever
            // runs.
            _tb.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = btnFilter_Click, Shortcut = "F5" });
            _tb.Add(new ToolbarButton { Type = ButtonType.Copy, Click = btnCopy_Click, Shortcut = "Ctrl+C" });
            _tb.Add(new ToolbarButton { Type = ButtonType.Report, Click = btnReport_Click, Shortcut = "Ctrl+P" });
            _tb.Add(new ToolbarButton { Type = ButtonType.OfficialStampGroup, Click = btnSabtSanad_Click });
            _tb.Add(new ToolbarButton { Type = ButtonType.OfficialStampBackGroup, Click = btnDeleteSabtSanad_Click, TitleCustome = Words.ReturnDocument });
            _tb.Add(new ToolbarButton { Type = ButtonType.ManagmentDocument, LstChild = subButtonsMan, TitleCustome = Words.DocumentManagement });
            ucToolbarPropertyUp1.Init(_tb, true, "");

            List<ToolbarButton> _tb3 = new List<ToolbarButton>();
            // Despite its title, this button runs btnExcel_Click, which renumbers every voucher of
            // the chosen cycle and organization.
            _tb3.Add(new ToolbarButton { Type = ButtonType.RemoveSanadSazi, Click = btnExcel_Click, TitleCustome = Words.Excel });
            _tb3.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnChangeDelete_Click, TitleCustome = Words.DesynchronizeAccountingDocumentWithHandling });

            ucToolbarPropertyDown1.Init(_tb3, true, "");
            grid_DG.DG.DoubleClick += grid_DG_DoubleClick;
            grid_DG.CheckAllChanged += grid_CheckAllChanged;
            #region Grid_DG_Init
            List<IntializeGrid> grColInit = new List<IntializeGrid>();
            // Only the Selected column is editable; its values are what grid_CheckAllChanged sets
            // and what the group actions read.
            grColInit.Add(new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = Words.Selection, ColumnType = JanusColumnType.SelectionList, CanEdit = true });
            grColInit.Add(new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = Words.DocumentNumber, SumCol = false });
            grColInit.Add(new IntializeGrid { NameEnglishCol = "Tarikh1", NameFarsiCol = Words.DocumentDate, SumCol = false });
            grColInit.Add(new IntializeGrid { NameEnglishCol = "Saat1", NameFarsiCol = Words.DocumentHour, SumCol = false });
            grColInit.Add(new IntializeGrid { NameEnglishCol = "CodeKarbarTitle", NameFarsiCol = Words.User, SumCol = false });
            // TarikhVoucher, RaghmSubjectTitle and Sharh are the column keys DG_ColumnButtonClick
            // responds to, each opening its own edit dialog.
            grColInit.Add(new IntializeGrid { NameEnglishCol = "TarikhVoucher", NameFarsiCol = Words.DocumentState, ColumnType = JanusColumnType.CodingLevel1 });
            grColInit.Add(new IntializeGrid { NameEnglishCol = "RaghmSubjectTitle", NameFarsiCol = Words.AccountingOrder, ColumnType = JanusColumnType.CodingLevel1 });
            grColInit.Add(new IntializeGrid { NameEnglishCol = "Sharh", NameFarsiCol = "شرح سند", ColumnType = JanusColumnType.CodingLevel1 });
            grColInit.Add(new IntializeGrid { NameEnglishCol = "Bedehkar", NameFarsiCol = Words.Debtor, SumCol = true });
            // NoteCount is a link column; clicking it goes to DG_LinkClicked, which writes the new
            // count back into the cell.
            grColInit.Add(new IntializeGrid { NameEnglishCol = "NoteCount", NameFarsiCol = Words.Explanation, ColumnType = JanusColumnType.Link, FontUnderline = true,TextAlign = AlignType.Right });
            grColInit.Add(new IntializeGrid { NameEnglishCol = "DateCheckIsCorrect", NameFarsiCol = Words.VoucherDate, SumCol = false });
            grColInit.Add(new IntializeGrid { NameEnglishCol = "CodingIsCorrect", NameFarsiCol = Words.VoucherCode, SumCol = false });
            grColInit.Add(new IntializeGrid { NameEnglishCol = "BalanceIsCorrect", NameFarsiCol = Words.VoucherBalance, SumCol = false });
            grColInit.Add(new IntializeGrid { NameEnglishCol = "CheckMandehHesabCodingRelation", NameFarsiCol = Words.HesabCodingRelation, SumCol = false });

            // Every column gets the same fixed width of 100 before the grid is built from this
            // list.
            foreach (var col in grColInit)
            {
                col.Width = 100;
            }
            grid_DG.Initialize(grColInit);
            grid_DG.DG.ColumnButtonClick += DG_ColumnButtonClick;
            grid_DG.DG.LinkClicked += DG_LinkClicked;

            #endregion

            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();

        }
        /// <summary>
        /// Copies the state of the select-all checkbox onto every bound row, so checking it marks
        /// all rows currently shown for the group actions.
        /// </summary>
        private void grid_CheckAllChanged()
        {
            // Before the first load there are no rows, so nothing is done.
            if (grid_DG.DataSource == null)
                return;
            List<VoucherView> lstDataGridView1 = grid_DG.GetDataRows<VoucherView>();
            foreach (VoucherView item in lstDataGridView1)
            {
                item.Selected = grid_DG.btnSelectAll.Checked;
            }
            // UpdateData then Refresh makes the grid show the changed Selected values at once.
            grid_DG.DG.UpdateData();
            grid_DG.DG.Refresh();
        }

        #endregion

        #region دسترسی به دیتابیس
        /// <summary>
        /// Runs on the UI thread through Invoke at the end of getVoucher and closes the load cycle
        /// that RefreshDG opened.
        /// </summary>
        void _bindingSourceCmbTitle_ListChanged()
        {
            int idx = grid_DG.GetRowIndex();
            // Binds the whole list first and then lets RunFilter replace it with the filtered
            // list; both bindings keep the previously current row index.
            grid_DG.DataSource = lstInitVoucher.ToList();
            grid_DG.MoveToRowIndex(idx);
            RunFilter();
            // Turning Refresh back on here, after binding, is what allows the next RefreshDG call
            // to start a load.
            ucToolbarPropertyUp1.Button(ButtonType.Refresh).Enabled = true;
            grid_DG.HideLoading();
        }

        /// <summary>
        /// Edits a single field of the current voucher in a dialog and, on OK, writes only that
        /// grid cell; the voucher list is not reloaded.
        /// </summary>
        private void DG_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "Sharh")
            {
                // GetCurrentCode with no argument returns the current voucher's id, which each
                // dialog receives.
                var id = Types.ToInt(grid_DG.GetCurrentCode());
                var title = grid_DG.GetCurrentCode("Sharh").ToString();

                var _frmChangeDescription = new frmChangeDescription(id,title);

                if (_frmChangeDescription.ShowDialog() == DialogResult.OK)
                {
                    grid_DG.SetCellValue("Sharh", _frmChangeDescription.Description);
                }
            }
            else if (e.Column.Key == "RaghmSubjectTitle")
            {
                var id = Types.ToInt(grid_DG.GetCurrentCode());
                // The subject dialog also needs the row's CodeSoorat value; Types.ToInt turns a
                // missing value into a number the dialog still receives.
                int CodeSoorat = Types.ToInt(grid_DG.GetCurrentCode("CodeSoorat"));
                var _frmChangeSubject = new frmChangeSubject(id, CodeSoorat);
                if (_frmChangeSubject.ShowDialog() == DialogResult.OK)
                {
                    grid_DG.SetCellValue("RaghmSubjectTitle", _frmChangeSubject.Subject.Title);
                }
            }
            else if (e.Column.Key == "TarikhVoucher")
            {
                var id = Types.ToInt(grid_DG.GetCurrentCode());
                var _frmChangeDate = new frmChangeTarikh(id);
                if (_frmChangeDate.ShowDialog() == DialogResult.OK)
                {
                    grid_DG.SetCellValue("TarikhVoucher", _frmChangeDate.Tarikh);
                }
            }
        }

        /// <summary>
        /// Background-thread body of a load; it touches no controls directly, only through Invoke.
        /// </summary>
        private void getVoucher()
        {
            VoucherBll voucherBLL = new VoucherBll(UserStatic.CurrentUser);
            try
            {
                using (SqlConnection conn = GetCnn() as SqlConnection)
                {
                    // The connection lives only for this query; the parameters come from the
                    // fields set in RefreshDG.
                    lstInitVoucher = voucherBLL.GetAllView(dateAzIndex, dateTaIndex, fincode, orgcod, conn);
                }
            }
            catch (Exception exp)
            {
                lstInitVoucher = null;
                // The error message must be shown on the UI thread, hence Invoke; after a failure
                // the method still goes on to bind an empty list.
                Invoke(new delVoid(delegate { OkErrorMessage.ShowMessage(exp); }));
            }
            // A failed or empty query leaves null here; an empty list keeps RunFilter and the
            // group actions working on zero rows.
            if (lstInitVoucher == null)
            {
                lstInitVoucher = new List<VoucherView>();
            }
            grid_DG.Invoke(new delVoid(_bindingSourceCmbTitle_ListChanged));
        }
        /// <summary>
        /// Starts an asynchronous reload; it returns at once if the form is not yet shown or a load
        /// is already running.
        /// </summary>
        public override void RefreshDG()
        {
            if (!FormShown) return;
            // A disabled Refresh button means a load is in progress or the user lacks the refresh
            // permission; either way no second thread starts.
            if (!ucToolbarPropertyUp1.Button(ButtonType.Refresh).Enabled) return;
            ucToolbarPropertyUp1.Button(ButtonType.Refresh).Enabled = false;
            grid_DG.ShowLoading();

            // With the range checkbox off, 0 and 20000000 are passed as bounds, the same bounds
            // btnExcel_Click uses to load every voucher regardless of date.
            dateAzIndex = ucTarikhAzElaProperty1.chkMahdoodiat.Checked ? ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate() : 0;
            dateTaIndex = ucTarikhAzElaProperty1.chkMahdoodiat.Checked ? ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate() : 20000000;
            fincode = Types.ToInt(ucFinance_CycleProperty1.drp.SelectedValue);
            orgcod = Types.ToInt(ucOrganizationProperty1.drp.SelectedValue);


            // With no user chosen, only administrators may load; anyone else gets an error and the
            // busy state is undone so Refresh works again.
            if (ucKarbaranProperty1.SelectedValue == null || Types.ToInt(ucKarbaranProperty1.SelectedValue) <= 0)
            {
                if (!CurrentUser.IsAdmin)
                {
                    OkErrorMessage.ShowMessage(Words.InvalidUser);
                    grid_DG.HideLoading();
                    ucToolbarPropertyUp1.Button(ButtonType.Refresh).Enabled = true;
                    return;
                }
            }
            _threadeh = new Thread(getVoucher);
            _threadeh.IsBackground = true;
            _threadeh.Start();
        }

        /// <summary>
        /// Shows or hides toolbar buttons from the user's permission list for the general
        /// accounting system; a name missing from the list counts as not allowed.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll mahdoodiatBLL = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> listMahdoodiat;
            using (HesabdariDBDataContext dbContext = GetDb())
            {
                listMahdoodiat = mahdoodiatBLL.GetMahdoodiatView(OperationSystem.FinGeneralAccounting, dbContext);
            }
            MahdoodiatNameIsAllowedView _model = listMahdoodiat.FirstOrDefault(a => a.Name.Equals("Sharh_Add"));
            // Add and Copy share the Sharh_Add permission, so both appear or vanish together;
            // Enabled and Visible are always set to the same value.
            ucToolbarPropertyUp1.Button(ButtonType.Add).Enabled = ucToolbarPropertyUp1.Button(ButtonType.Add).Visible = ucToolbarPropertyUp1.Button(ButtonType.Copy).Enabled = ucToolbarPropertyUp1.Button(ButtonType.Copy).Visible = _model != null && _model.IsAllowed;


            _model = listMahdoodiat.FirstOrDefault(a => a.Name.Equals("Sharh_View"));
            ucToolbarPropertyUp1.Button(ButtonType.View).Enabled = ucToolbarPropertyUp1.Button(ButtonType.View).Visible = _model != null && _model.IsAllowed;

            _model = listMahdoodiat.FirstOrDefault(a => a.Name.Equals("Sharh_Delete"));
            ucToolbarPropertyUp1.Button(ButtonType.Delete).Enabled = ucToolbarPropertyUp1.Button(ButtonType.Delete).Visible = _model != null && _model.IsAllowed;

            _model = listMahdoodiat.FirstOrDefault(a => a.Name.Equals("Sharh_Report"));
            ucToolbarPropertyUp1.Button(ButtonType.Report).Enabled = ucToolbarPropertyUp1.Button(ButtonType.Report).Visible = _model != null && _model.IsAllowed;

            _model = listMahdoodiat.FirstOrDefault(a => a.Name.Equals("Sharh_ReportList"));

            // Denying Sharh_Refresh disables Refresh, and because RefreshDG checks that flag the
            // grid then never loads.
            _model = listMahdoodiat.FirstOrDefault(a => a.Name.Equals("Sharh_Refresh"));
            ucToolbarPropertyUp1.Button(ButtonType.Refresh).Enabled = ucToolbarPropertyUp1.Button(ButtonType.Refresh).Visible = _model != null && _model.IsAllowed;

            // Only the lower toolbar's Delete button, the one that detaches references, is tied to
            // this permission.
            _model = listMahdoodiat.FirstOrDefault(a => a.Name.Equals("Sharh_RemoveSanadSazi"));
            ucToolbarPropertyDown1.Button(ButtonType.Delete).Enabled = ucToolbarPropertyDown1.Button(ButtonType.Delete).Visible = _model != null && _model.IsAllowed;
        }
        #endregion

        #region Filter
        /// <summary>
        /// Filters the loaded list in memory and rebinds the grid; every active condition is
        /// combined with AND on the result of the one before.
        /// </summary>
        private void RunFilter()
        {
            // Reset before the null check, so when nothing has been loaded ShowReport also sees no
            // data.
            lstFilteredVoucher = null;
            if (lstInitVoucher == null) return;

            lstFilteredVoucher = lstInitVoucher.ToList();


            // The search field only applies when text is entered; index 0 matches Code exactly
            // against the box's integer value, index 1 keeps rows whose Sharh contains the text,
            // e.g. text 12 on index 0 keeps only voucher 12, on index 1 keeps any description
            // containing 12.
            if (txtSearch.TextLength > 0)
            {
                switch (cmbFieldName.SelectedIndex)
                {
                    case 0:
                        lstFilteredVoucher = lstFilteredVoucher.Where(a => a.Code == txtSearch.IntegerValue).ToList();
                        break;
                    case 1:
                        lstFilteredVoucher = lstFilteredVoucher.Where(a => Types.IsNotNull(a.Sharh) && a.Sharh.ToString().Contains(txtSearch.Text)).ToList();
                        break;
                }
            }

            // Index 0 is the blank first row of the user picker, so only a real choice with an id
            // above zero filters by CodeKarbar.
            if (ucKarbaranProperty1.SelectedIndex > 0)
            {
                int _IdKarbar = Types.ToInt(ucKarbaranProperty1.SelectedValue.ToString());
                if (_IdKarbar > 0)
                {
                    lstFilteredVoucher = lstFilteredVoucher.Where(a => a.CodeKarbar == _IdKarbar).ToList();
                }
            }

            // Source and status filter on the selected id being above zero; type filters on the
            // selected index being above zero.
            if (ucMarjaAkhzSanadProperty1.drp.SelectedValue != null && Types.ToInt(ucMarjaAkhzSanadProperty1.drp.SelectedValue.ToString()) > 0)
            {
                lstFilteredVoucher = lstFilteredVoucher.Where(a => a.Dom_ID_Marja == Types.ToInt(ucMarjaAkhzSanadProperty1.drp.SelectedValue.ToString())).ToList();
            }

            if (ucNoeSanadProperty1.drp.SelectedIndex > 0)
            {
                lstFilteredVoucher = lstFilteredVoucher.Where(a => a.Dom_ID_Noe == Types.ToInt(ucNoeSanadProperty1.drp.SelectedValue.ToString())).ToList();
            }

            if (ucVaziatSanadProperty1.drp.SelectedValue != null && Types.ToInt(ucVaziatSanadProperty1.drp.SelectedValue.ToString()) > 0)
            {
                lstFilteredVoucher = lstFilteredVoucher.Where(a => a.Dom_ID_Vaziat == Types.ToInt(ucVaziatSanadProperty1.drp.SelectedValue.ToString())).ToList();
            }

            // IsNozooli decides the order: descending by Code when true, ascending otherwise, e.g.
            // codes 3, 1, 2 become 3, 2, 1 or 1, 2, 3.
            lstFilteredVoucher = IsNozooli ? lstFilteredVoucher.OrderByDescending(a => a.Code).ToList() : lstFilteredVoucher.OrderBy(a => a.Code).ToList();

            // Keeps the cursor at the same row position, not on the same voucher, across the
            // rebind.
            int idx = grid_DG.GetRowIndex();
            grid_DG.DataSource = lstFilteredVoucher.ToList();
            grid_DG.MoveToRowIndex(idx);
        }
        #endregion

        #region دکمه های فرم جستجوی ریسط
        /// <summary>
        /// Opens an empty voucher form; the list is reloaded only when that form returns OK.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs EventArgs)
        {
            frmVoucherAdd _frmVoucherAdd = new frmVoucherAdd(false);
            DialogResult _DialogResult = _frmVoucherAdd.ShowDialog();
            if (_DialogResult == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Permissions are applied before the first RefreshDG because that call reads the Refresh
        /// button's Enabled state.
        /// </summary>
        private void frmVoucherView_Load(object sender, EventArgs EventArgs)
        {

            CheckMahdoodiat();
            // If FormShown is still false here, RefreshDG does nothing and the Shown handler
            // starts the load instead.
            RefreshDG();
            // Index 0 selects the blank user row, the first voucher type and the number search
            // field.
            ucKarbaranProperty1.SelectedIndex = ucNoeSanadProperty1.drp.SelectedIndex = cmbFieldName.SelectedIndex = 0;
        }
        private void btnFilter_Click(object sender, EventArgs EventArgs)
        {
            RefreshDG();
        }

        private void fld_TextChanged(object sender, EventArgs EventArgs)
        {
            RunFilter();
        }

        private void fldList_SelectedIndexChanged(object sender, EventArgs EventArgs)
        {
            RunFilter();
        }

        private void txtSearch_TextChanged(object sender, EventArgs EventArgs)
        {
            RunFilter();
        }

        /// <summary>
        /// Opens the current voucher in the form built with true and ForEdit set, loading it in its
        /// own short-lived context before the dialog opens.
        /// </summary>
        private void btnView_Click(object sender, EventArgs EventArgs)
        {
            if (grid_DG.CurrentRow() == null) return;

            frmVoucherAdd _frmVoucherAdd = new frmVoucherAdd(true);
            VoucherBll voucherBLL = new VoucherBll(UserStatic.CurrentUser);


            int id = Types.ToInt(grid_DG.GetCurrentCode());
            using (HesabdariDBDataContext dbContext = GetDb())
            {
                _frmVoucherAdd.MyObject = voucherBLL.GetByID(id, dbContext);
            }
            _frmVoucherAdd.ForEdit = true;
            DialogResult _DialogResult = _frmVoucherAdd.ShowDialog();

            // The grid reloads both on OK and when the form reports changes made before it was
            // closed some other way.
            if (_DialogResult == DialogResult.OK || _frmVoucherAdd.Changed)
                RefreshDG();
        }

        /// <summary>
        /// Deletes the current voucher after a confirmation; the grid reloads only when the delete
        /// commits.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs EventArgs)
        {
            if (grid_DG.CurrentRow() == null)
            {
                return;
            }
            if (YesNoMessage.ShowMessage(Words.DeleteWarrning, Words.ConfirmOperation) != DialogResult.Yes) return;

            VoucherBll voucherBLL = new VoucherBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext dbContext = GetDb())
            {
                // A false result from the business layer rolls back and shows LastOperationResult;
                // an exception rolls back and shows the exception; both return without reloading.
                var dbcontextTransaction = dbContext.Database.BeginTransaction();
                try
                {
                    if (!voucherBLL.Delete(Types.ToInt(grid_DG.GetCurrentCode()), dbContext))
                    {
                        dbcontextTransaction.Rollback();
                        OkErrorMessage.ShowMessage(voucherBLL.LastOperationResult);
                        return;

                    }
                    dbcontextTransaction.Commit();
                }
                catch (Exception exp)
                {
                    dbcontextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(exp);
                    return;
                }
            }
            RefreshDG();
        }

        /// <summary>
        /// Passes every checked voucher's ID and Code to the group dialog; with no data or nothing
        /// checked it shows the not-found message instead.
        /// </summary>
        private void btnSabtSanadGroup_Click(object sender, EventArgs EventArgs)
        {
            if (grid_DG.DataSource == null || lstInitVoucher == null || lstInitVoucher.Count == 0)
            {
                OkErrorMessage.ShowMessage(Words.VoucherNotFound);
                return;
            }
            // Selected flags are read from lstInitVoucher, the full loaded list, as set through
            // the grid's selection column or the select-all checkbox.
            var selected = lstInitVoucher.Where(a => a.Selected).ToList();
            if (selected.Count == 0)
            {
                OkErrorMessage.ShowMessage(Words.VoucherNotFound);
                return;
            }
            frmVoucherFinalizeGroup _frmVoucherFinalizeGroup = new frmVoucherFinalizeGroup(selected.Select(a => new IDCodeTitleView { ID = a.ID, Code = a.Code }).ToList());
            if (_frmVoucherFinalizeGroup.ShowDialog() == DialogResult.OK || _frmVoucherFinalizeGroup.Changed)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Same selection rules as btnSabtSanadGroup_Click, but the checked vouchers go to the
        /// group dialog for frmVoucherFinalizeBackGroup.
        /// </summary>
        private void btnAfterRaftanKhitatiGroup_Click(object sender, EventArgs EventArgs)
        {
            if (grid_DG.DataSource == null || lstInitVoucher == null || lstInitVoucher.Count == 0)
            {
                OkErrorMessage.ShowMessage(Words.VoucherNotFound);
                return;
            }
            var selected = lstInitVoucher.Where(a => a.Selected).ToList();
            if (selected.Count == 0)
            {
                OkErrorMessage.ShowMessage(Words.VoucherNotFound);
                return;
            }
            frmVoucherFinalizeBackGroup _frmVoucherFinalizeBackGroup = new frmVoucherFinalizeBackGroup(selected.Select(a => new IDCodeTitleView { ID = a.ID, Code = a.Code }).ToList());
            if (_frmVoucherFinalizeBackGroup.ShowDialog() == DialogResult.OK || _frmVoucherFinalizeBackGroup.Changed)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Same selection rules again; the checked vouchers go to the group delete dialog, and the
        /// grid reloads on OK or when the dialog reports changes.
        /// </summary>
        private void btnDeleteGroup_Click(object sender, EventArgs EventArgs)
        {
            if (grid_DG.DataSource == null || lstInitVoucher == null || lstInitVoucher.Count == 0)
            {
                OkErrorMessage.ShowMessage(Words.VoucherNotFound);
                return;
            }
            var selected = lstInitVoucher.Where(a => a.Selected).ToList();
            if (selected.Count == 0)
            {
                OkErrorMessage.ShowMessage(Words.VoucherNotFound);
                return;
            }
            frmVoucherDeleteGroup _frmVoucherDeleteGroup = new frmVoucherDeleteGroup(selected.Select(a => new IDCodeTitleView { ID = a.ID, Code = a.Code }).ToList());
            if (_frmVoucherDeleteGroup.ShowDialog() == DialogResult.OK || _frmVoucherDeleteGroup.Changed)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Stamps the current voucher inside a transaction after confirmation, following the same
        /// rollback and reload rules as btnDelete_Click.
        /// </summary>
        private void btnSabtSanad_Click(object sender, EventArgs EventArgs)
        {
            if (grid_DG.CurrentRow() == null)
            {
                return;
            }
            if (YesNoMessage.ShowMessage(Words.EnterDocumentQuestion, Words.ConfirmOperation) != DialogResult.Yes) return;

            VoucherBll voucherBLL = new VoucherBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext dbContext = GetDb())
            {
                var dbcontextTransaction = dbContext.Database.BeginTransaction();
                try
                {
                    if (!voucherBLL.Stamp(Types.ToInt(grid_DG.GetCurrentCode()), dbContext))
                    {
                        dbcontextTransaction.Rollback();

                        OkErrorMessage.ShowMessage(voucherBLL.LastOperationResult);
                        return;

                    }
                    dbcontextTransaction.Commit();
                }
                catch (Exception exp)
                {
                    dbcontextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(exp);
                    return;
                }
            }
            RefreshDG();
        }
        /// <summary>
        /// Reverses the stamp on the current voucher through StampBack, with the same confirmation,
        /// transaction and reload pattern as stamping.
        /// </summary>
        private void btnDeleteSabtSanad_Click(object sender, EventArgs EventArgs)
        {
            if (grid_DG.CurrentRow() == null)
            {
                return;
            }
            if (YesNoMessage.ShowMessage(Words.DeleteDocumentQuestion , Words.ConfirmOperation) != DialogResult.Yes) return;

            VoucherBll voucherBLL = new VoucherBll(CurrentUser);
            using (HesabdariDBDataContext dbContext = GetDb())
            {
                var dbcontextTransaction = dbContext.Database.BeginTransaction();
                try
                {
                    if (!voucherBLL.StampBack(Types.ToInt(grid_DG.GetCurrentCode()), dbContext))
                    {
                        dbcontextTransaction.Rollback();
                        OkErrorMessage.ShowMessage(voucherBLL.LastOperationResult);
                        return;

                    }
                    dbcontextTransaction.Commit();
                }
                catch (Exception exp)
                {
                    dbcontextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(exp);
                    return;
                }
            }
            RefreshDG();
        }

        /// <summary>
        /// Maps keys to toolbar buttons so shortcuts run the same handlers as the buttons
        /// themselves.
        /// </summary>
        private void frmVoucherView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarPropertyUp1.Button(ButtonType.Add).PerformClick();
                    break;
                case Keys.F3:
                    ucToolbarPropertyUp1.Button(ButtonType.View).PerformClick();
                    break;
                case Keys.F5:
                    ucToolbarPropertyUp1.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.F7:
                    ucToolbarPropertyUp1.Button(ButtonType.BankLoan).PerformClick();
                    break;
                case Keys.Delete:
                    ucToolbarPropertyUp1.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                // Ctrl+C checks the key event's Control flag, while Ctrl+P below requires Control
                // to be the only modifier held.
                case Keys.C:
                    if (e.Control)
                        ucToolbarPropertyUp1.Button(ButtonType.Copy).PerformClick();
                    break;
            }

            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Control)
            {
                ucToolbarPropertyUp1.Button(ButtonType.Report).PerformClick();
            }
        }
        /// <summary>
        /// Double-clicking a row acts like the View button.
        /// </summary>
        private void grid_DG_DoubleClick(object sender, EventArgs e)
        {
            ucToolbarPropertyUp1.Button(ButtonType.View).PerformClick();
        }

        /// <summary>
        /// Renumbers every voucher of the chosen cycle and organization, ignoring the date range
        /// and all on-screen filters, after checking that rows exist and that both pickers hold ids
        /// of at least 1.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs EventArgs)
        {
            if (grid_DG.DataSource == null || grid_DG.DG.RowCount < 1) return;
            if (ucFinance_CycleProperty1.drp.SelectedValue == null || Types.ToInt(ucFinance_CycleProperty1.drp.SelectedValue.ToString()) < 1)
            {
                OkErrorMessage.ShowMessage(Words.FiscalYearEmpty);
                return;
            }
            if (ucOrganizationProperty1.drp.SelectedValue == null || Types.ToInt(ucOrganizationProperty1.drp.SelectedValue.ToString()) < 1)
            {
                OkErrorMessage.ShowMessage(Words.OrganizationEmpty);
                return;
            }

            if (YesNoMessage.ShowMessage(Words.EnterDocumentNumberQuestion, Words.ConfirmOperation) != DialogResult.Yes) return;

            VoucherBll voucherBLL = new VoucherBll(UserStatic.CurrentUser);
            using (SqlConnection conn = GetCnn() as SqlConnection)
            {
                using (HesabdariDBDataContext dbContext = GetDb())
                {
                    // Loads all vouchers again from the database rather than using the grid, so
                    // hidden rows are renumbered too; a null result shows LastOperationResult and
                    // stops.
                    var ents = voucherBLL.GetAllView(0, 20000000, Types.ToInt(ucFinance_CycleProperty1.drp.SelectedValue.ToString()), Types.ToInt(ucOrganizationProperty1.drp.SelectedValue.ToString()), conn);
                    if (ents == null)
                    {
                        OkErrorMessage.ShowMessage(voucherBLL.LastOperationResult);
                        return;
                    }
                    // Numbering order is date, then time, then old code; e.g. three vouchers on
                    // one date at 09:00, 08:00 and 10:00 receive 2, 1 and 3.
                    ents = ents.OrderBy(a => a.Tarikh).ThenBy(a=>a.Saat).ThenBy(a=>a.Code).ToList();
                    var i = 1;
                   // All renumbering shares one transaction, so a failure on any voucher rolls
                   // back every number already assigned in this run.
                   var dbcontextTransaction = dbContext.Database.BeginTransaction();
                  
                    try
                    {
                        foreach (var item in ents)
                        {
                            if (!voucherBLL.MorattabSazi(item.ID, i, dbContext))
                            {
                                dbcontextTransaction.Rollback();
                                OkErrorMessage.ShowMessage(voucherBLL.LastOperationResult);
                                return;
                            }
                            // i starts at 1 and rises by one per voucher, so numbers run from 1 to
                            // the count without gaps.
                            i++;
                        }
                        dbcontextTransaction.Commit();
                        RefreshDG();

                    }
                    catch (Exception exp)
                    {
                        dbcontextTransaction.Rollback();
                        OkErrorMessage.ShowMessage(exp.Message);
                    } 
                }
            }
        }
        /// <summary>
        /// Reporting requires a bound grid; ShowReport also requires a finished filter pass.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            if (grid_DG.DataSource == null)
                return;
            ShowReport();
        }

        /// <summary>
        /// Sends the rows currently bound to the grid, with the date range, to the report picker
        /// and then previews the chosen report.
        /// </summary>
        private void ShowReport()
        {
            if (lstFilteredVoucher == null)
                return;

            var fromDate = ucTarikhAzElaProperty1.dtTarikhAz.GetIntegerDate();
            var toDate = ucTarikhAzElaProperty1.dtTarikhEla.GetIntegerDate();
            // Without the range checkbox both dates go to the report as 0, unlike RefreshDG, which
            // uses 0 and 20000000 for loading.
            if (!ucTarikhAzElaProperty1.chkMahdoodiat.Checked)
            {
                fromDate = 0;
                toDate = 0;
            }

            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("FromDate", fromDate);
            parameters.Add("ToDate", toDate);

            // The bound list is the one RunFilter produced, so the report holds exactly the
            // filtered and ordered rows.
            var dataSource = (List<VoucherView>)grid_DG.DataSource;

             var parameterReport = new ReportSettingModelView
                {
                    LstParam = parameters ,
                ReportType = ReportType.VouchersConnectedToReport
            };

             parameterReport.Details = new List<ReportSettingDetailModelView>
             {
                 new ReportSettingDetailModelView
                 {
                     DataSourceName = "VoucherView",
                     LstData =dataSource,
                     StructType = typeof(VoucherView)
                 }
             };
            

            using var _frmSelectReport = new FrmSelectReport(parameterReport.ReportType, parameterReport);
            // Cancelling the picker shows no report; otherwise its SelectedId chooses which report
            // the preview renders.
            if (_frmSelectReport.ShowDialog() != DialogResult.OK)
                return;

            var id = _frmSelectReport.SelectedId;

            using var _frmReportPreview = new FrmReportPreview(id, parameterReport);
            _frmReportPreview.ShowDialog();
        }
        private void ReportListView_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Organization is a query parameter, so changing it triggers a full reload through the
        /// Refresh button instead of a filter pass.
        /// </summary>
        private void ucOrganizationProperty1_SelectedIndexChanged()
        {
            if (!FormShown)
                return;
             ucToolbarPropertyUp1.Button(ButtonType.Refresh).PerformClick();
        }

        /// <summary>
        /// Starts the first load once the form is visible, through the button so the permission and
        /// busy checks apply.
        /// </summary>
        private void frmVoucherView_Shown(object sender, EventArgs e)
        {
            ucToolbarPropertyUp1.Button(ButtonType.Refresh).PerformClick();
        }

        /// <summary>
        /// Changing the fiscal cycle also reloads from the database; RefreshDG itself ignores the
        /// call while the form is not yet shown.
        /// </summary>
        private void ucFinance_CycleProperty1_SelectedIndexChanged()
        {
            ucToolbarPropertyUp1.Button(ButtonType.Refresh).PerformClick();
        }
        /// <summary>
        /// Opens the add form with a copy of the current voucher whose Code is reset to 0 and whose
        /// VoucherRefrenceIDs are cleared before the form receives it.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (grid_DG.CurrentRow() == null)
                return;
            VoucherBll voucherBLL = new VoucherBll(UserStatic.CurrentUser);
            frmVoucherAdd _frmVoucherAdd = new frmVoucherAdd(false);
            int id = Types.ToInt(grid_DG.GetCurrentCode());
            using (HesabdariDBDataContext dbContext = GetDb())
            {
                Voucher voucher = voucherBLL.GetByID(id, dbContext);
                voucher.VoucherRefrenceIDs = null;
                voucher.Code = 0;
                _frmVoucherAdd.MyObject = voucher;
            }
            if (_frmVoucherAdd.ShowDialog() == DialogResult.OK || _frmVoucherAdd.Changed)
                RefreshDG();
        }
        /// <summary>
        /// Status, type, source and user changes only re-filter the loaded list and are ignored
        /// until the form is shown.
        /// </summary>
        private void ucVaziatSanadProperty1_SelectedIndexChanged()
        {
            if (!FormShown)
                return;
            RunFilter();
        }
        private void ucNoeSanadProperty1_SelectedIndexChanged()
        {
            if (!FormShown)
                return;
            RunFilter();
        }
        private void ucMarjaAkhzSanadProperty1_SelectedIndexChanged()
        {
            if (!FormShown)
                return;
            RunFilter();
        }
        private void ucKarbaranProperty1_SelectedIndexChanged()
        {
            if (!FormShown)
                return;
            RunFilter();
        }
        /// <summary>
        /// Stops a background load still running at close; any exception from Abort is caught and
        /// ignored so closing goes on.
        /// </summary>
        private void frmVoucherView_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_threadeh != null && _threadeh.IsAlive)
                try
                {
                    _threadeh.Abort();
                }
                catch
                {
                }
        }

        /// <summary>
        /// After confirmation, detaches the current voucher's references through Dicconnect in a
        /// transaction, shows a success message and reloads on commit, or rolls back and shows the
        /// error.
        /// </summary>
        private void btnChangeDelete_Click(object sender, EventArgs e)
        {
            if (grid_DG.CurrentRow() == null)
            {
                return;
            }
            VoucherRefrenceIDBll voucherBLL = new VoucherRefrenceIDBll(UserStatic.CurrentUser);
            int codeVoucher = Types.ToInt(grid_DG.GetCurrentCode());

            if (YesNoMessage.ShowMessage(Words.DisconnectRefrenceIdQuestion , Words.ConfirmOperation) != DialogResult.Yes) return;

          VoucherBll _VoucherBLL=new VoucherBll(UserStatic.CurrentUser);
          using (HesabdariDBDataContext dbContext = GetDb())
          {
              var dbcontextTransaction = dbContext.Database.BeginTransaction();
              try
              {
                  if (_VoucherBLL.Dicconnect(codeVoucher, dbContext))
                  {
                      dbcontextTransaction.Commit();

                      OkInfoMessage.ShowMessage();
                      RefreshDG();
                  }
                  else
                  {
                      dbcontextTransaction.Rollback();

                      OkErrorMessage.ShowMessage(_VoucherBLL.LastOperationResult);
                  }
              }
              catch (Exception exp)
              {
                  dbcontextTransaction.Rollback();
                  OkErrorMessage.ShowMessage(exp.Message);
              }
          }
        }

        /// <summary>
        /// Opens the notes for the current voucher's Code; a negative result from ViewNote leaves
        /// the cell unchanged, any other value becomes the new NoteCount.
        /// </summary>
        private void DG_LinkClicked(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "NoteCount")
            {
                long id = Types.ToLong(grid_DG.GetCurrentCode("Code"));
                int changed = ViewNote(id);
                if (changed < 0) return;
                grid_DG.SetCellValue("NoteCount", changed);
            }
          }
        #endregion

    }
}
