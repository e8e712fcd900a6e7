/*
 * Lists production records in a grid, lets the user filter them locally, and opens the add, edit,
 * delete, finalize and follow-up forms for the selected row. RefreshDG loads the full list from
 * the business layer into _lstMainGrid. FilterDG then derives the visible rows from that list
 * using the search box, status combo, user combo and the IsNozooli sort order, without going back
 * to the database. Each action that changes data calls RefreshDG afterwards, so the grid is
 * rebuilt from a fresh load. CheckMahdoodiat must run before the user acts, because it hides and
 * disables buttons according to the current user's permissions. ForSearch switches the form into
 * picker mode, where Enter or a double-click returns the selected row's ID and date to the caller
 * instead of opening it for editing.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Resource;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.IndustrialAccounting.ErsalMavadAvalieh;
using ALSARIA.IndustrialAccounting.ResidTolid;


namespace ALSARIA.IndustrialAccounting.Tolid
{
    /// <summary>
    /// A base-view form in two modes. As a normal list, Enter or a double-click edits the current
    /// row; in search mode, they select it and close the dialog with OK.
    /// </summary>
    public class FrmTolidCombinedView : frmBaseView
    {
        #region Properties

        /// <summary>
        /// Looked up by name from the toolbar with an `as` cast, so it stays null if no button with
        /// that name exists or the button is not a ToolStripButton.
        /// </summary>
        private ToolStripButton _CopyRecord;
        private ToolStripButton _cmdAdd;
        private ToolStripButton _cmdEdit;

        /// <summary>
        /// The unfiltered list from the last RefreshDG. FilterDG never changes it; it builds a
        /// filtered copy for the grid, so filters can change without reloading.
        /// </summary>
        List<ALSARIA.IndustrialAccounting_BLL.Models.TolidView> _lstMainGrid = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidView>();
        /// <summary>
        /// Backing field for ForSearch; it only holds the flag, and the setter also updates the
        /// select button.
        /// </summary>
        bool _isForSearch;
        #endregion
        #region Controls
        private IContainer components = null;
        
        private GroupBox gbFilter;
        private TableLayoutPanel tblMainFilter;
        private sComboBox cmbVaziat;
        private TableLayoutPanel tblTarikhZadane;
        private Label lblTarikhShode;
        private sCheckBox chbZamanMashkhas;
        
        private ucDate dtpAz;
        
        private ucDate dtpTa;
        
        private TableLayoutPanel tblTafsili;
        private Label lblJostejo;
        private sTextBox txtSearch;
        private sComboBox cmbSearchItem;
        private ucKarbaranProperty cmbKarbar;
        private ucGridJanusProperty dg;
        private ToolStrip tlsForms;
        private sToolbarButton btnReport;
        private sToolbarButton btnListAvalieh;
        private sToolbarButton btnListSarbar;
        private ToolStripSeparator toolStripSeparator2;
        private sToolbarButton btnListResidtolid;
        private ToolStripSeparator toolStripSeparator3;
        private sToolbarButton btnResidTolid;
        private ucToolbarProperty toolbar;
        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        public FrmTolidCombinedView(bool forSearch)
        {

            // Must run first, because every statement below uses dg and toolbar, which it creates.
            InitializeComponent();

            _lstMainGrid = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidView>();
            //========================================================
            //سرستون ها
            List<IntializeColumnSetGrid> lstIntializeColumnSet = new List<IntializeColumnSetGrid>{
                new IntializeColumnSetGrid { Caption = "کالا", Name = "Kala" ,Priority = 1},
                new IntializeColumnSetGrid { Caption = "مشخصات",Name = "MashakhasatHeader",Priority = 3},
            }; 
            //ستون ها
            List<IntializeGrid> lstIntializeGrid = new List<IntializeGrid>{ 
              new IntializeGrid{NameEnglishCol = "PersonCodingCode",NameFarsiCol = "شماره",ColumnSetName="Kala" },
              new IntializeGrid{NameEnglishCol = "Date", NameFarsiCol = "تاریخ", ColumnSetName = "Kala"},
              new IntializeGrid{NameEnglishCol = "DescriptionKala", NameFarsiCol = "عنوان قطعه",ColumnSetName="Kala" },
              new IntializeGrid{NameEnglishCol = "TedadJoze", NameFarsiCol = "تعداد",ColumnSetName="Kala" ,ColumnType = JanusColumnType.Double},
              new IntializeGrid{NameEnglishCol = "Description", NameFarsiCol = "شرح",ColumnSetName="Kala" },

              new IntializeGrid{NameEnglishCol = "CodeKarbar", NameFarsiCol = "کاربر",ColumnSetName = "MashakhasatHeader"},
              new IntializeGrid{NameEnglishCol = "DateSabt", NameFarsiCol = "تاریخ ثبت",ColumnSetName = "MashakhasatHeader"},

            };
            // Every column is given the same fixed width of 100 before the grid builds its
            // columns.
            foreach (IntializeGrid col in lstIntializeGrid)
            {
                col.Width = 100;
            }
            // Builds the grid columns and puts each one under the header group whose Name equals
            // its ColumnSetName, so "Kala" columns sit under one caption and "MashakhasatHeader"
            // columns under the other.
            dg.Initialize(lstIntializeGrid, lstIntializeColumnSet);

            // Janus grid events are wired here rather than in the designer, because dg.DG is only
            // ready once dg.Initialize has built the grid.
            dg.DG.ColumnButtonClick+=this.DG_ColumnButtonClick;
            dg.DG.DoubleClick+=this.dg_DoubleClick;
            //
            //==================================================
            //دکمه های فرم
            List<ALSARIA.UserControls.ToolbarButton> lstToolbarButtons = new List<ALSARIA.UserControls.ToolbarButton>();
            // Each button's type decides which toolbar slot it takes, and its Click delegate is
            // the handler that the keyboard shortcuts in FrmTolidViewTools_KeyDown also reach
            // through PerformClick.
            lstToolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.btnAdd, Click = new Action<object, EventArgs>(btnAdd_Click) });
            lstToolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.btnEdit, Click = new Action<object, EventArgs>(btnEdit_Click) });
            lstToolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.btnDelete, Click = new Action<object, EventArgs>(btnDelete_Click) });
            lstToolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.btnSearch, Click = new Action<object, EventArgs>(btnSearch_Click) });
            lstToolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.btnReport, Click = new Action<object, EventArgs>(btnReport_Click) });
            lstToolbarButtons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.btnSelect, Click = new Action<object, EventArgs>(btnSelect_Click) });

            // Creates the toolbar buttons. The lookups below and the ForSearch setter depend on
            // them existing, so this call must come before both.
            toolbar.Init(lstToolbarButtons, true, "");

            //تنظیم دکمه های مورد استفاده
            this._CopyRecord = toolbar.Button("mnuCopy") as ToolStripButton;
            // These lookups go by button name string, while the rest of the form looks buttons up
            // by ButtonType.
            this._cmdAdd = toolbar.Button("btnAdd") as ToolStripButton;
            this._cmdEdit = toolbar.Button("btnEdit") as ToolStripButton;
            //
            //==================================================
            //
            ForSearch = forSearch;
        }
        #region Button Events
        /// <summary>
        /// Only reacts to the button in the TedadJoze column. It passes the row's ID and its
        /// current TedadJoze value to frmChangeDescription, and reloads the grid only if that
        /// dialog returns OK.
        /// </summary>
        private void DG_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column.Key == "TedadJoze")
            {
                int codingId = ALSARIA.Utility.Types.ToInt(dg.GetCurrentCode("ID"));
                string description = dg.GetCurrentCode("TedadJoze").ToString();
                frmChangeDescription frm = new frmChangeDescription(codingId, description);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// نوع صفحه
        /// </summary>
        public override bool ForSearch
        {
            // Showing and enabling the select button together means it can only be clicked in
            // search mode. The constructor and the Load handler both rely on this to set up picker
            // behaviour.
            set
            {
                _isForSearch = value;
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnSelect).Enabled = toolbar.Button(ALSARIA.UserControls.ButtonType.btnSelect).Visible = value;
            }
            get { return _isForSearch; }
        }
        /// <summary>
        /// پر کردن گرید اصلی
        /// </summary>
        public override void RefreshDG()
        {
            // A new business object is created on every refresh for the current user.
            ALSARIA.IndustrialAccounting_BLL.ProductCombinedBll bll = new ALSARIA.IndustrialAccounting_BLL.ProductCombinedBll(UserStatic.CurrentUser);
            // The using statement covers only the GetListView call, so the database context is
            // disposed as soon as the list is fetched, before any filtering.
            using (HesabdariDBDataContext db = GetDb())
            _lstMainGrid = bll.GetListView(ProductType.Tolid,db);
            
            // A null result is replaced with an empty list, so the grid binding and FilterDG's
            // later calls always work on a list.
            if (_lstMainGrid == null)
                _lstMainGrid = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidView>();

            // The full list is bound first and then replaced at once by FilterDG with the filtered
            // and sorted copy.
            dg.DataSource = _lstMainGrid;
            FilterDG();
        }

        /// <summary>
        /// بروزرسانی دسترسی های کلی فرم
        /// </summary>
        public override void CheckMahdoodiat()
        {

            // Reads permission lists for several OperationSystem areas over one database context,
            // which the finally block disposes even if a lookup throws.
            ALSARIA.Authentication_BLL.MahdoodiatBll bll = new ALSARIA.Authentication_BLL.MahdoodiatBll(UserStatic.CurrentUser);
            HesabdariDBDataContext Db = GetDb();
            try
            {
                List<ALSARIA.EntityView.MahdoodiatNameIsAllowedView> lstMahdoodiat =
                    bll.GetMahdoodiatView(OperationSystem.BaseGoods, Db);
                //دکمه افزودن
                MahdoodiatNameIsAllowedView a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnAdd"));
                // A button is shown and enabled only when a permission entry with that exact name
                // exists and is allowed. A missing entry hides the button, the same as a denied
                // one.
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnAdd).Enabled = toolbar.Button(ALSARIA.UserControls.ButtonType.btnAdd).Visible = a != null && a.IsAllowed;
                //دکمه ویرایش
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnEdit"));
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnEdit).Enabled = toolbar.Button(ALSARIA.UserControls.ButtonType.btnEdit).Visible = a != null && a.IsAllowed;
                //دکمه حذف
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnDelete"));
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnDelete).Enabled = toolbar.Button(ALSARIA.UserControls.ButtonType.btnDelete).Visible = a != null && a.IsAllowed;
                //دکمه چاپ
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnPrint"));
                // The BaseGoods entry named "btnPrint" governs the toolbar's report button.
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnReport).Enabled = toolbar.Button(ALSARIA.UserControls.ButtonType.btnReport).Visible = a != null && a.IsAllowed;
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnExcel"));
                //دکمه نمایش
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnSearch"));
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnSearch).Enabled = toolbar.Button(ALSARIA.UserControls.ButtonType.btnSearch).Visible = a != null && a.IsAllowed;
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnSaveSelect"));
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnCopy"));
                //
                lstMahdoodiat = bll.GetMahdoodiatView(OperationSystem.AnbarHaGoodsType, Db);
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnReport"));
                btnReport.Enabled = btnReport.Visible = a != null && a.IsAllowed;
                lstMahdoodiat = bll.GetMahdoodiatView(OperationSystem.EmalDastmozd, Db);
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnRevise"));
                btnListAvalieh.Enabled = btnListAvalieh.Visible = a != null && a.IsAllowed;
                lstMahdoodiat = bll.GetMahdoodiatView(OperationSystem.EmalSarbar, Db);
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnAmade"));
                btnListSarbar.Enabled = btnListSarbar.Visible = a != null && a.IsAllowed;
                lstMahdoodiat = bll.GetMahdoodiatView(OperationSystem.ResidZayeat, Db);
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("btnNaqes"));
                btnListResidtolid.Enabled = btnListResidtolid.Visible = a != null && a.IsAllowed;
                lstMahdoodiat = bll.GetMahdoodiatView(OperationSystem.ResidTolid, Db);
                a = lstMahdoodiat.FirstOrDefault(u => u.Name.Equals("addSarbar"));
                btnResidTolid.Enabled = btnResidTolid.Visible = a != null && a.IsAllowed;
            }
            finally
            {
                if (Db != null)
                    Db.Dispose();
            }
        }
        #endregion
        #region Fileds
        /// <summary>
        /// Rebuilds the visible rows from _lstMainGrid. Each filter narrows a working copy in turn,
        /// then the copy is sorted by Code and bound, and the user's row position is restored.
        /// </summary>
        private void FilterDG()
        {
            if (_lstMainGrid == null)
            {
                return;
            }
            // The row index is captured before rebinding so the cursor can be moved back to the
            // same position afterwards.
            int rowIndex = dg.GetRowIndex();
            List<ALSARIA.IndustrialAccounting_BLL.Models.TolidView> tms = new List<ALSARIA.IndustrialAccounting_BLL.Models.TolidView>();
                tms = _lstMainGrid.ToList(); 

            // The text filter applies only when the search box is not empty. Only selector index 0
            // has a branch: it keeps rows whose Code equals the box's integer value. Any other
            // index leaves the list unchanged.
            if (txtSearch.TextLength > 0)
            {
                switch (cmbSearchItem.SelectedIndex)
                    {
                        case 0:
                            {
                        tms = tms.Where(a=>a.Code == txtSearch.IntegerValue).ToList();
                            }
                            break;
                    }
            }
            // Status combo index to Vaziat code: 0 keeps everything except 101, 1 keeps 100, 2
            // keeps 103, 3 keeps 102 and 4 keeps 104. Index -1, before anything is selected,
            // matches no branch and applies no status filter. For example, choosing index 2 keeps
            // only rows with Vaziat 103.
            if (cmbVaziat.SelectedIndex == 0)
            {
                tms = tms.Where(u => u.Vaziat != 101).ToList();
            }
            else if (cmbVaziat.SelectedIndex == 1)
            {
                tms = tms.Where(u => u.Vaziat == 100).ToList();
            }
            else if (cmbVaziat.SelectedIndex == 2)
            {
                tms = tms.Where(u => u.Vaziat == 103).ToList();
            }
            else if (cmbVaziat.SelectedIndex == 3)
            {
                tms = tms.Where(u => u.Vaziat == 102).ToList();
            }
            else if (cmbVaziat.SelectedIndex == 4)
            {
                tms = tms.Where(u => u.Vaziat == 104).ToList();
            }

            // The user combo is built with a blank first row (AddBlankRow), so index 0 means all
            // users. A real selection is converted to int and filters only when the code is
            // positive.
            if (cmbKarbar.SelectedIndex > 0)
            {
                int selectedCodeKarbar = Types.ToInt(cmbKarbar.SelectedValue.ToString());

                if (selectedCodeKarbar > 0)
                {
                    tms = tms.Where(a => a.CodeKarbar == selectedCodeKarbar).ToList();
                }
            }

            SettingStatic settingStatic = new SettingStatic();
            // IsNozooli sorts by Code descending; otherwise rows are sorted ascending.
            if (IsNozooli)
            {
                    tms = tms.OrderByDescending(a => a.Code).ToList();
                
            }
            else
            {
                    tms = tms.OrderBy(a => a.Code).ToList();
                
            }

            dg.DataSource = tms.ToList();
            // After rebinding, the grid is moved back to the index captured before filtering, not
            // to the same record, so a different record can end up selected if filtering removed
            // rows above it.
            dg.MoveToRowIndex(rowIndex);
        }
        #endregion
        #region Button Event
        /// <summary>
        /// Add is two steps. The add dialog is closed and disposed first; only if it returned OK
        /// with a new ID is the production card opened for that ID. A cancelled add leaves id at 0
        /// and skips the card.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            int id = 0;
            using (FrmTolidAddCombined frm = new FrmTolidAddCombined(false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    id = frm.MyObject.ID;
                    RefreshDG();
                }
            }
             if (id > 0)
                    {
                        using (frmKartTolidCombined frm = new frmKartTolidCombined(id))
                        {
                            // The grid reloads if the card returns OK or reports Changed, so edits
                            // saved inside the card show even if the user closes it another way.
                            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                                RefreshDG();
                        }
                    }
        }
        /// <summary>
        /// Edits through the production card for the current row's ID. Nothing happens when no row
        /// is selected.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow() == null)
                return;
            else
            {
                int id = Types.ToInt(dg.GetCurrentCode("ID"));
        using (frmKartTolidCombined frm = new frmKartTolidCombined(id))
        {
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }
            }
        }
        /// <summary>
        /// بارگذاری فرم
        /// </summary>
        private void FrmTolidCombinedView_Load(object sender, EventArgs e)
        {
            // Applies the search-mode state to the select button before the permission check, and
            // again after the grid and combos are set up.
            toolbar.Button(ALSARIA.UserControls.ButtonType.btnSelect).Enabled = toolbar.Button(ALSARIA.UserControls.ButtonType.btnSelect).Visible = ForSearch;
            // Permissions are applied before the first load, so buttons the user may not use are
            // already hidden when the data appears.
            CheckMahdoodiat();
            // This first load runs while both combos are still at index -1: no text-search branch
            // and no status filter apply. Setting the combos to 0 afterwards does not refilter, so
            // the status filter first takes effect on the next RefreshDG or FilterDG.
            RefreshDG();
            cmbSearchItem.SelectedIndex = 0;
            cmbVaziat.SelectedIndex = 0;
            toolbar.Button(ALSARIA.UserControls.ButtonType.btnSelect).Enabled = toolbar.Button(ALSARIA.UserControls.ButtonType.btnSelect).Visible = ForSearch;
        }
        /// <summary>
        /// Reloads from the database, not just a refilter; F5 reaches this through the toolbar.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        /// <summary>
        /// Deletes the current row inside a database transaction after a yes/no confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow() == null)
                return;
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ResourceMessages.DeleteWarining, String.Empty, ResourceMessages.DeleteWarining2) == System.Windows.Forms.DialogResult.Yes)
            {
                ALSARIA.IndustrialAccounting_BLL.ProductCombinedBll bll = new ALSARIA.IndustrialAccounting_BLL.ProductCombinedBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                {
                    // The transaction spans the business-layer Delete call, which receives the
                    // same context so its changes commit or roll back together.
                    IDbContextTransaction trans = db.Database.BeginTransaction();
                    bool committed = false;
                    try
                    {
                        if (bll.Delete(Types.ToInt(dg.GetCurrentCode("ID")),db))
                        {
                            trans.Commit();
                            // Set right after Commit, so that an exception from RefreshDG or later
                            // is not followed by a Rollback on an already committed transaction.
                            committed = true;
                            RefreshDG();
                        }
                        else
                        {
                            // A false return from Delete means the business layer refused. Its
                            // changes are rolled back and its LastOperationResult message is
                            // shown.
                            trans.Rollback();
                            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rolls back only if the commit never happened, then reports the exception
                        // instead of letting it escape the click handler.
                        if (!committed)
                            trans.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// KeyDown Event
        /// </summary>
        private void FrmTolidViewTools_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts act through the toolbar buttons' PerformClick, so each key runs the same
            // handler as its button.
            if (e.KeyCode == Keys.F2)
            {
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnAdd).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnEdit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnDelete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnSearch).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // Requires Control to be the only modifier held, because ModifierKeys is compared for
            // equality; Ctrl+Shift+P does not match.
            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Control)
            {
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnReport).PerformClick();
            }
            // Enter acts only while the grid has focus: it selects in search mode and edits
            // otherwise.
            if (e.KeyCode == Keys.Enter)
            {
                if (dg.Focused)
                    if (ForSearch)
                        toolbar.Button(ALSARIA.UserControls.ButtonType.btnSelect).PerformClick();
                    else
                        toolbar.Button(ALSARIA.UserControls.ButtonType.btnEdit).PerformClick();
            }
        }
        /// <summary>
        /// Same split as Enter: in search mode a double-click returns the row, otherwise it opens
        /// the row for editing.
        /// </summary>
        private void dg_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnSelect).PerformClick();
            else
                toolbar.Button(ALSARIA.UserControls.ButtonType.btnEdit).PerformClick();
        }
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
        }
        private void btnReport_Click(object sender, EventArgs e)
        {
            ShowReport(true);
        }
        private void ShowReport(bool isPreview)
        {
        }
        private void cmbSearchItem_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// دکمه انتخاب ردیف از پنجره فعلی
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The returned code is taken from the row's Date column, not from a code column. With
            // no row selected, the caller gets an empty string and ID 0.
            CurrentCode = dg.CurrentRow() != null ? dg.GetCurrentCode("Date")?.ToString() : "";
            CurrentID = dg.CurrentRow() != null ? Types.ToInt(dg.GetCurrentCode("ID")) : 0;

            // DialogResult is set before Close so the opener sees OK and can read CurrentCode and
            // CurrentID.
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// مشخص کردن وضعیت چک باکس زمان مشخص
        /// </summary>
        private void ChbZamanMashkhas_CheckedChanged(object sender, EventArgs e)
        {
            // Both date pickers follow the checkbox together; they start disabled in the designer.
            // When it is ticked, focus moves to the start date.
            dtpAz.Enabled = dtpTa.Enabled = chbZamanMashkhas.Checked;
            if (chbZamanMashkhas.Checked == true)
                dtpAz.Focus();

            // Refilters the already loaded list rather than reloading from the database.
            FilterDG();
        }
        private void CmbTlsForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        private void dg_SelectionChanged(object sender, EventArgs e)
        {
           
        }
        #endregion

        #region Report

        /// <summary>
        /// Opens the production card report for the current row, passing true, and reloads if it
        /// returns OK or reports Changed.
        /// </summary>
        private void btnKartTolid_Click(object sender, EventArgs e)
        {
            if (this.dg.CurrentRow() == null)
                return;
            int id = Types.ToInt(dg.GetCurrentCode("ID"));
            using (ALSARIA.IndustrialAccounting.Report.FrmKartTolid frm = new ALSARIA.IndustrialAccounting.Report.FrmKartTolid(id,true))
            {
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                    RefreshDG();
            }
        }
        #endregion

        /// <summary>
        /// Final approval of the current row. A row whose Vaziat is 104, the same code that status
        /// filter index 4 shows, is rejected with a message before any confirmation or database
        /// work.
        /// </summary>
        private void btnResidTolid_Click(object sender, EventArgs e)
        {
            if ( dg.CurrentRow() == null)
                return;
            int id = Types.ToInt(dg.GetCurrentCode("ID"));
            // The grid's current row object is cast to TolidView to read its Vaziat.
            ALSARIA.IndustrialAccounting_BLL.Models.TolidView obj = (ALSARIA.IndustrialAccounting_BLL.Models.TolidView)(object)dg.CurrentRow();
            if (obj.Vaziat == 104)
            {
                OkErrorMessage.ShowMessage("کالای  تولیدی تایید نهایی شده است."); return;
            }

            if (YesNoMessage.ShowMessage(true) != DialogResult.Yes)
                return;
            ALSARIA.IndustrialAccounting_BLL.ProductCombinedBll bll = new ALSARIA.IndustrialAccounting_BLL.ProductCombinedBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                IDbContextTransaction trans = db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    // Finalize runs inside the transaction. Commit, rollback and error reporting
                    // follow the same committed-flag pattern as the delete handler.
                    if (bll.Finalize(id,db))
                    {
                        trans.Commit();
                        committed = true;
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed)
                        trans.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        /// <summary>
        /// Reverses finalization for the current row in a transaction. On success it shows a
        /// confirmation message before reloading.
        /// </summary>
        private void btnNotFinalize_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;
            ALSARIA.IndustrialAccounting_BLL.ProductCombinedBll bll = new ALSARIA.IndustrialAccounting_BLL.ProductCombinedBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                IDbContextTransaction trans = db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    if (bll.FinalizeBack(Types.ToInt(dg.GetCurrentCode("ID")), db))
                    {
                        trans.Commit();
                        committed = true;
                        OkInfoMessage.ShowMessage();
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed)
                        trans.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        #region Buttons
        /// <summary>
        /// ارسال کردن آیتم به مرحله بعد
        /// </summary>
        private void btnAddSarbar_Click(object sender, EventArgs e)
        {
            if (dg.DataSource == null)
                return;
            if (dg.CurrentRow() == null)
                return;
            int codeTolid = Types.ToInt(dg.GetCurrentCode("ID"));
            // Wired to the bottom strip's btnReport button, whose caption is about sending raw
            // materials; it opens the raw-material dispatch add form.
            using (ALSARIA.IndustrialAccounting.ErsalMavadAvalieh.FrmErsalMavadAvaliehAdd frm = new ALSARIA.IndustrialAccounting.ErsalMavadAvalieh.FrmErsalMavadAvaliehAdd(false, codeTolid))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void btnAddDastmozd_Click(object sender, EventArgs e)
        {
            if (dg.DataSource == null)
                return;
            if (dg.CurrentRow() == null)
                return;
            int codeTolid = Types.ToInt(dg.GetCurrentCode("ID"));
            // Wired to btnListAvalieh, the wage button, and opens the wage entry form for the
            // selected production.
            using (ALSARIA.IndustrialAccounting.Dastmozd.FrmEmalDastmozdAdd frm = new ALSARIA.IndustrialAccounting.Dastmozd.FrmEmalDastmozdAdd(false, codeTolid))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        /// <summary>
        /// Wired to btnListSarbar, the overhead button, and opens the overhead entry form; the
        /// similarly named btnAddSarbar_Click opens a different form.
        /// </summary>
        private void btnAddSarbar_Click_1(object sender, EventArgs e)
        {
            if (dg.DataSource == null)
                return;
            if (dg.CurrentRow() == null)
                return;
            int codeTolid = Types.ToInt(dg.GetCurrentCode("ID"));
            using (ALSARIA.IndustrialAccounting.Sarbar.FrmEmalSarbarAdd frm = new ALSARIA.IndustrialAccounting.Sarbar.FrmEmalSarbarAdd(false, codeTolid))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        /// <summary>
        /// Wired to btnListResidtolid, captioned as a waste receipt, and opens the waste receipt
        /// add form.
        /// </summary>
        private void btnAddZayeat_Click(object sender, EventArgs e)
        {
            if (dg.DataSource == null)
                return;
            if (dg.CurrentRow() == null)
                return;
            int codeTolid = Types.ToInt(dg.GetCurrentCode("ID"));
            using (ALSARIA.IndustrialAccounting.ResidZayeat.FrmResidZayeatAdd frm = new ALSARIA.IndustrialAccounting.ResidZayeat.FrmResidZayeatAdd(false, codeTolid))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        /// <summary>
        /// Wired to btnResidTolid, the production receipt button, and opens the production receipt
        /// add form.
        /// </summary>
        private void btnAddResidtolid_Click(object sender, EventArgs e)
        {
            if (dg.DataSource == null)
                return;
            if (dg.CurrentRow() == null)
                return;
            int codeTolid = Types.ToInt(dg.GetCurrentCode("ID"));
            using (FrmResidTolidAdd frm = new FrmResidTolidAdd(false, codeTolid))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// (Dispose) پاک کردن اشیاء قبل از ترک فرم
        /// </summary>
        private void frmTolidViewTools_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the cached list and unbinds the grid so both can be collected once the form
            // closes.
            _lstMainGrid = null;
            dg.DataSource = null;
            // Passing true makes GetTotalMemory force a garbage collection before returning; the
            // returned size is discarded.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        /// <summary>
        /// Disposes the designer's component container, if created, before the base form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer layout: the filter group at the top with date, search, user and status inputs;
        /// the grid below it; the bottom strip of follow-up buttons, created hidden; and the top
        /// toolbar. Both date pickers start disabled. The status combo's item order must stay
        /// aligned with the Vaziat codes in FilterDG. This method also wires the Load, KeyDown,
        /// FormClosed and checkbox events and the bottom-strip click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTolidView));
            this.gbFilter = new System.Windows.Forms.GroupBox();
            this.tblMainFilter = new System.Windows.Forms.TableLayoutPanel();
            this.tblTarikhZadane = new System.Windows.Forms.TableLayoutPanel();
            this.lblTarikhShode = new System.Windows.Forms.Label();
            this.chbZamanMashkhas = new ALSARIA.Controls.sCheckBox();
            this.dtpAz = new ALSARIA.UserControls.ucDate();
            this.dtpTa = new ALSARIA.UserControls.ucDate();
            this.tblTafsili = new System.Windows.Forms.TableLayoutPanel();
            this.lblJostejo = new System.Windows.Forms.Label();
            this.txtSearch = new ALSARIA.Controls.sTextBox();
            this.cmbSearchItem = new ALSARIA.Controls.sComboBox();
            this.cmbKarbar = new ALSARIA.UserControls.ucKarbaranProperty();
            this.cmbVaziat = new ALSARIA.Controls.sComboBox();
            this.dg = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlsForms = new System.Windows.Forms.ToolStrip();
            this.btnReport = new ALSARIA.Controls.sToolbarButton();
            this.btnListAvalieh = new ALSARIA.Controls.sToolbarButton();
            this.btnListSarbar = new ALSARIA.Controls.sToolbarButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnListResidtolid = new ALSARIA.Controls.sToolbarButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnResidTolid = new ALSARIA.Controls.sToolbarButton();
            this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.gbFilter.SuspendLayout();
            this.tblMainFilter.SuspendLayout();
            this.tblTarikhZadane.SuspendLayout();
            this.tblTafsili.SuspendLayout();
            this.tlsForms.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbFilter
            // 
            this.gbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFilter.Controls.Add(this.tblMainFilter);
            this.gbFilter.Location = new System.Drawing.Point(1, 36);
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.Size = new System.Drawing.Size(779, 88);
            this.gbFilter.TabIndex = 14;
            this.gbFilter.TabStop = false;
            this.gbFilter.Text = "فیلتر";
            // 
            // tblMainFilter
            // 
            this.tblMainFilter.ColumnCount = 4;
            this.tblMainFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 490F));
            this.tblMainFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.tblMainFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblMainFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMainFilter.Controls.Add(this.tblTarikhZadane, 0, 0);
            this.tblMainFilter.Controls.Add(this.tblTafsili, 0, 1);
            this.tblMainFilter.Controls.Add(this.cmbKarbar, 1, 0);
            this.tblMainFilter.Controls.Add(this.cmbVaziat, 1, 1);
            this.tblMainFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMainFilter.Location = new System.Drawing.Point(3, 19);
            this.tblMainFilter.Name = "tblMainFilter";
            this.tblMainFilter.RowCount = 3;
            this.tblMainFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMainFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMainFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMainFilter.Size = new System.Drawing.Size(773, 66);
            this.tblMainFilter.TabIndex = 1;
            // 
            // tblTarikhZadane
            // 
            this.tblTarikhZadane.ColumnCount = 4;
            this.tblTarikhZadane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblTarikhZadane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblTarikhZadane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblTarikhZadane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblTarikhZadane.Controls.Add(this.lblTarikhShode, 2, 0);
            this.tblTarikhZadane.Controls.Add(this.chbZamanMashkhas, 0, 0);
            this.tblTarikhZadane.Controls.Add(this.dtpAz, 1, 0);
            this.tblTarikhZadane.Controls.Add(this.dtpTa, 3, 0);
            this.tblTarikhZadane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTarikhZadane.Location = new System.Drawing.Point(283, 0);
            this.tblTarikhZadane.Margin = new System.Windows.Forms.Padding(0);
            this.tblTarikhZadane.Name = "tblTarikhZadane";
            this.tblTarikhZadane.RowCount = 1;
            this.tblTarikhZadane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTarikhZadane.Size = new System.Drawing.Size(490, 32);
            this.tblTarikhZadane.TabIndex = 3;
            // 
            // lblTarikhShode
            // 
            this.lblTarikhShode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikhShode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikhShode.Location = new System.Drawing.Point(203, 0);
            this.lblTarikhShode.Name = "lblTarikhShode";
            this.lblTarikhShode.Size = new System.Drawing.Size(54, 32);
            this.lblTarikhShode.TabIndex = 2;
            this.lblTarikhShode.Tag = "Label";
            this.lblTarikhShode.Text = "تا";
            this.lblTarikhShode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbZamanMashkhas
            // 
            this.chbZamanMashkhas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbZamanMashkhas.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chbZamanMashkhas.Location = new System.Drawing.Point(413, 3);
            this.chbZamanMashkhas.Name = "chbZamanMashkhas";
            this.chbZamanMashkhas.Size = new System.Drawing.Size(74, 26);
            this.chbZamanMashkhas.TabIndex = 0;
            this.chbZamanMashkhas.Tag = "Label";
            this.chbZamanMashkhas.Text = "زمان مشخص";
            this.chbZamanMashkhas.UseVisualStyleBackColor = true;
            this.chbZamanMashkhas.CheckedChanged += new System.EventHandler(this.ChbZamanMashkhas_CheckedChanged);
            // 
            // dtpAz
            // 
            this.dtpAz.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtpAz.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtpAz.Enabled = false;
            this.dtpAz.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtpAz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtpAz.Location = new System.Drawing.Point(263, 3);
            this.dtpAz.Name = "dtpAz";
            this.dtpAz.Padding = new System.Windows.Forms.Padding(1);
            this.dtpAz.Size = new System.Drawing.Size(144, 26);
            this.dtpAz.TabIndex = 1;
            this.dtpAz.Tag = "Date";
            // 
            // dtpTa
            // 
            this.dtpTa.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtpTa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtpTa.Enabled = false;
            this.dtpTa.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtpTa.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtpTa.Location = new System.Drawing.Point(53, 3);
            this.dtpTa.Name = "dtpTa";
            this.dtpTa.Padding = new System.Windows.Forms.Padding(1);
            this.dtpTa.Size = new System.Drawing.Size(144, 26);
            this.dtpTa.TabIndex = 3;
            this.dtpTa.Tag = "Date";
            // 
            // tblTafsili
            // 
            this.tblTafsili.ColumnCount = 3;
            this.tblTafsili.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblTafsili.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblTafsili.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblTafsili.Controls.Add(this.lblJostejo, 0, 0);
            this.tblTafsili.Controls.Add(this.txtSearch, 2, 0);
            this.tblTafsili.Controls.Add(this.cmbSearchItem, 1, 0);
            this.tblTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTafsili.Location = new System.Drawing.Point(283, 32);
            this.tblTafsili.Margin = new System.Windows.Forms.Padding(0);
            this.tblTafsili.Name = "tblTafsili";
            this.tblTafsili.RowCount = 1;
            this.tblTafsili.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTafsili.Size = new System.Drawing.Size(490, 32);
            this.tblTafsili.TabIndex = 4;
            // 
            // lblJostejo
            // 
            this.lblJostejo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJostejo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblJostejo.Location = new System.Drawing.Point(413, 0);
            this.lblJostejo.Name = "lblJostejo";
            this.lblJostejo.Size = new System.Drawing.Size(74, 32);
            this.lblJostejo.TabIndex = 5;
            this.lblJostejo.Tag = "Label";
            this.lblJostejo.Text = "جستجو";
            this.lblJostejo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSearch.HelpIndex = null;
            this.txtSearch.Location = new System.Drawing.Point(3, 3);
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(254, 26);
            this.txtSearch.TabIndex = 4;
            this.txtSearch.Tag = "Input";
            this.txtSearch.WaterMark = "";
            // 
            // cmbSearchItem
            // 
            this.cmbSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSearchItem.DisplayMember = "Title";
            this.cmbSearchItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchItem.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSearchItem.FormattingEnabled = true;
            this.cmbSearchItem.Items.AddRange(new object[] {
            "تاریخ",
            "شماره",
            "شرح",
            "کالا",
            "کاربر"});
            this.cmbSearchItem.Location = new System.Drawing.Point(263, 3);
            this.cmbSearchItem.Name = "cmbSearchItem";
            this.cmbSearchItem.Size = new System.Drawing.Size(144, 26);
            this.cmbSearchItem.TabIndex = 0;
            this.cmbSearchItem.Tag = "Input";
            // 
            // cmbKarbar
            // 
            this.cmbKarbar.AddBlankRow = true;
            this.cmbKarbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbKarbar.Location = new System.Drawing.Point(102, 3);
            this.cmbKarbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbKarbar.Name = "cmbKarbar";
            this.cmbKarbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbKarbar.SelectedIndex = -1;
            this.cmbKarbar.SelectedItem = null;
            this.cmbKarbar.SelectedText = "";
            this.cmbKarbar.SelectedValue = 0;
            this.cmbKarbar.Size = new System.Drawing.Size(177, 26);
            this.cmbKarbar.TabIndex = 9;
            // 
            // cmbVaziat
            // 
            this.cmbVaziat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbVaziat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVaziat.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbVaziat.FormattingEnabled = true;
            this.cmbVaziat.Items.AddRange(new object[] {
            "همه",
            "ثبت اولیه",
            "در جریان",
            "تکمیل شده",
            "تایید نهایی"});
            this.cmbVaziat.Location = new System.Drawing.Point(101, 35);
            this.cmbVaziat.Name = "cmbVaziat";
            this.cmbVaziat.Size = new System.Drawing.Size(179, 26);
            this.cmbVaziat.TabIndex = 8;
            this.cmbVaziat.Tag = "Input";
            // 
            // dg
            // 
            this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg.DataSource = null;
            this.dg.Location = new System.Drawing.Point(8, 129);
            this.dg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg.Name = "dg";
            this.dg.NextControlForSendingFocuse = null;
            this.dg.PrintSettings = null;
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.ShowColumnHeader = true;
            this.dg.ShowFilterBar = true;
            this.dg.ShowGroupBox = true;
            this.dg.ShowGroupTotal = true;
            this.dg.ShowLblSelectAll = false;
            this.dg.ShowRowHeader = true;
            this.dg.ShowToolBar = true;
            this.dg.ShowTotalRow = true;
            this.dg.Size = new System.Drawing.Size(776, 400);
            this.dg.TabIndex = 20;
            // 
            // tlsForms
            // 
            this.tlsForms.BackColor = System.Drawing.Color.White;
            this.tlsForms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tlsForms.BackgroundImage")));
            this.tlsForms.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlsForms.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tlsForms.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsForms.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlsForms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnReport,
            this.btnListAvalieh,
            this.btnListSarbar,
            this.toolStripSeparator2,
            this.btnListResidtolid,
            this.toolStripSeparator3,
            this.btnResidTolid});
            this.tlsForms.Location = new System.Drawing.Point(0, 531);
            this.tlsForms.Name = "tlsForms";
            this.tlsForms.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.tlsForms.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsForms.Size = new System.Drawing.Size(784, 31);
            this.tlsForms.TabIndex = 21;
            this.tlsForms.Visible = false;
            // 
            // btnReport
            // 
            this.btnReport.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Image")));
            this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(209, 28);
            this.btnReport.Text = "ارسال مواد اولیه";
            this.btnReport.ThemeIconID = "send";
            this.btnReport.ToolTipText = "ارسال مواد اولیه";
            this.btnReport.Click += new System.EventHandler(this.btnAddSarbar_Click);
            // 
            // btnListAvalieh
            // 
            this.btnListAvalieh.Image = ((System.Drawing.Image)(resources.GetObject("btnListAvalieh.Image")));
            this.btnListAvalieh.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.btnListAvalieh.Name = "btnListAvalieh";
            this.btnListAvalieh.Size = new System.Drawing.Size(124, 28);
            this.btnListAvalieh.Text = "دستمزد";
            this.btnListAvalieh.ThemeIconID = "wage";
            this.btnListAvalieh.ToolTipText = "دستمزد";
            this.btnListAvalieh.Click += new System.EventHandler(this.btnAddDastmozd_Click);
            // 
            // btnListSarbar
            // 
            this.btnListSarbar.Image = ((System.Drawing.Image)(resources.GetObject("btnListSarbar.Image")));
            this.btnListSarbar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnListSarbar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.btnListSarbar.Name = "btnListSarbar";
            this.btnListSarbar.Size = new System.Drawing.Size(110, 28);
            this.btnListSarbar.Text = "سربار";
            this.btnListSarbar.ThemeIconID = "overhead";
            this.btnListSarbar.ToolTipText = "سربار";
            this.btnListSarbar.Click += new System.EventHandler(this.btnAddSarbar_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // btnListResidtolid
            // 
            this.btnListResidtolid.Image = ((System.Drawing.Image)(resources.GetObject("btnListResidtolid.Image")));
            this.btnListResidtolid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnListResidtolid.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.btnListResidtolid.Name = "btnListResidtolid";
            this.btnListResidtolid.Size = new System.Drawing.Size(119, 28);
            this.btnListResidtolid.Text = "رسید ضایعات";
            this.btnListResidtolid.ThemeIconID = "waste";
            this.btnListResidtolid.ToolTipText = "رسید ضایعات";
            this.btnListResidtolid.Click += new System.EventHandler(this.btnAddZayeat_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // btnResidTolid
            // 
            this.btnResidTolid.Image = ((System.Drawing.Image)(resources.GetObject("btnResidTolid.Image")));
            this.btnResidTolid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResidTolid.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.btnResidTolid.Name = "btnResidTolid";
            this.btnResidTolid.Size = new System.Drawing.Size(161, 28);
            this.btnResidTolid.Text = "رسید تولید";
            this.btnResidTolid.ThemeIconID = "receipt";
            this.btnResidTolid.ToolTipText = "رسید تولید";
            this.btnResidTolid.Click += new System.EventHandler(this.btnAddResidtolid_Click);
            // 
            // toolbar
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(784, 34);
            this.toolbar.TabIndex = 39;
            // 
            // FrmTolidCombinedView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.tlsForms);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.gbFilter);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmTolidCombinedView";
            this.Text = "لیست تولید";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTolidViewTools_FormClosed);
            this.Load += new System.EventHandler(this.FrmTolidCombinedView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTolidViewTools_KeyDown);
            this.gbFilter.ResumeLayout(false);
            this.tblMainFilter.ResumeLayout(false);
            this.tblTarikhZadane.ResumeLayout(false);
            this.tblTafsili.ResumeLayout(false);
            this.tblTafsili.PerformLayout();
            this.tlsForms.ResumeLayout(false);
            this.tlsForms.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
