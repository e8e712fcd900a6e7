/*
 * Shows a grid of goods conversion documents and lets the user create, copy, edit, delete, close
 * and reopen them. The constructor defines the grid columns and toolbar buttons. On Load,
 * CheckMahdoodiat sets button access from the user's permissions, and RefreshDG then fetches the
 * list through TabdilBll for the selected financial cycle and organization into Lst. FillGrid
 * filters Lst by date, sorts it and binds it. The add, copy and edit dialogs reload the list
 * afterwards. Close, reopen and delete each run in a database transaction that is committed only
 * when the BLL call returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.Resource;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.IndustrialAccounting_BLL;

namespace ALSARIA.IndustrialAccounting.TabdilKala
{
    /// <summary>
    /// Overrides RefreshDG and CheckMahdoodiat from frmBaseView. CurrentUser, GetDb, IsNozooli,
    /// ForSearch and CurrentCode are not declared here, so they are inherited.
    /// </summary>
    public class FrmTabdilView : ALSARIA.Controls.frmBaseView
    {
        public FrmTabdilView()
        {
            // Must run first: every control used below is created inside InitializeComponent.
            InitializeComponent();
            Lst = new List<TabdilView>();
            List<IntializeGrid> lst = new List<IntializeGrid>();
            // Keep this column: every row action reads the selected document's key back through
            // GetCurrentCode(Str.COD).
            lst.Add(new IntializeGrid { NameEnglishCol = Str.COD, NameFarsiCol = Str.COD });
            lst.Add(new IntializeGrid { NameEnglishCol = Str.TitleKala, NameFarsiCol = Str.TitleKala });
            lst.Add(new IntializeGrid { NameEnglishCol = Str.TitleVahed, NameFarsiCol = Str.TitleVahed });
            // The date column is shown left-to-right and centred, unlike the other right-to-left
            // text columns.
            lst.Add(new IntializeGrid { NameEnglishCol = Str.DateBazgasht, NameFarsiCol = Str.DateBazgasht, IsLtr = true, TextAlign = AlignType.Center });
            lst.Add(new IntializeGrid { NameEnglishCol = Str.KalaMojod, NameFarsiCol = Str.KalaMojod });
            // This is the only column flagged SumCol. The grid has its total row turned on in the
            // designer.
            lst.Add(new IntializeGrid { NameEnglishCol = Str.QtyMojod, NameFarsiCol = Str.QtyMojod, SumCol = true });
            lst.Add(new IntializeGrid { NameEnglishCol = Str.TitleAnbarMorequired, NameFarsiCol = Str.TitleAnbarMoqsad });
            lst.Add(new IntializeGrid { NameEnglishCol = Str.TitleSabtKonande, NameFarsiCol = Str.TitleSabtKonande });
            lst.Add(new IntializeGrid { NameEnglishCol = Str.DateVared, NameFarsiCol = Str.DateVared });
            foreach (var ic in lst)
            {
                // Gives every column the same starting width of 100 before the grid is initialized
                // with the list.
                ic.Width = 100;
            }
            gridJanusProperty1.Initialize(lst);

            #region Toolbar

            List<ToolbarButton> lstButtons = new List<ToolbarButton>();

            lstButtons.Add(new ToolbarButton { Type = ButtonType.AddNew, Click = btnNew_Click });
            lstButtons.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btnEdit_Click });
            lstButtons.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnDelete_Click });
            lstButtons.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = btnRefresh_Click });
            lstButtons.Add(new ToolbarButton { Type = ButtonType.Copy, Click = btnCopy_Click, Shortcut = "Ctrl+C" });
            lstButtons.Add(new ToolbarButton { Type = ButtonType.CustomImage, Title = Str.CloseMoament, Name = "btnFinalize", Click = btnFinalize_Click, Image = Images.Png(ImageType.AcceptDoc) });
            lstButtons.Add(new ToolbarButton { Type = ButtonType.CustomImage, Title = Str.OpenMoament, Name = "btnOpenMoament", Click = btnOpenCloseSanad_Click, Image = Images.Png(ImageType.ReverseAccept) });
           
            toolbarProperty1.Init(lstButtons, true, "");

            #endregion

            // A double-click goes through the toolbar's Edit button rather than calling
            // btnEdit_Click directly, so it uses the same button whose state CheckMahdoodiat sets.
            gridJanusProperty1.DG.DoubleClick += new EventHandler(DgList_DoubleClick);
            // Both pickers are initialized here, before Load calls RefreshDG, which reads their
            // SelectedValue.
            finance_CycleProperty1.Initialize();
            organizationProperty1.Initialize();
        }

        /// <summary>
        /// Holds the full, unfiltered list from the last RefreshDG. FillGrid builds the grid from
        /// it, so switching the date filter does not query the database again.
        /// </summary>
        List<TabdilView> Lst;
        /// <summary>
        /// Stays false until CheckMahdoodiat finds the confirm permission. The close and reopen
        /// handlers return silently while it is false; their buttons are never hidden.
        /// </summary>
        bool confirmAllowed;

        /// <summary>
        /// Each refresh uses a new BLL and a short-lived context. If GetListView throws, Lst is not
        /// reassigned, so the grid is rebuilt from the previous list. A null result becomes an
        /// empty list.
        /// </summary>
        public override void RefreshDG()
        {
            TabdilBll work = new TabdilBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    Lst = work.GetListView(Types.ToInt(finance_CycleProperty1.SelectedValue), Types.ToInt(organizationProperty1.SelectedValue), db);
                }
            }
            catch (Exception ex)
            {
                MessageForms.OkErrorMessage.ShowMessage(ex);
            }
            if (Lst == null)
            {
                Lst = new List<TabdilView>();
            }
            FillGrid();
        }

        private void FillGrid()
        {
            if (Lst == null)
            {
                Lst = new List<TabdilView>();
            }
            // Without the date filter the whole list is shown.
            List<TabdilView> lstFiltered = Lst.ToList();
            if(chkDateFilter.Checked)
            {
                // Both ends are inclusive and compared as integer dates. If the from date is later
                // than the to date, no row passes.
                lstFiltered = Lst.Where(x => x.Tarikh >= this.txtAzTarikh.GetIntegerDate() && x.Tarikh <= this.txtTaTarikh.GetIntegerDate()).ToList();
            }

            // Sorts by Code, descending when IsNozooli is true and ascending otherwise.
            if(IsNozooli)
                lstFiltered =  lstFiltered.OrderByDescending(q => q.Code).ToList();
            else
                lstFiltered = lstFiltered.OrderBy(q => q.Code).ToList();

            // The selection is restored by row position, not by document. After a delete or a new
            // sort order, the same index can point at a different document.
            var CurrentIndex = gridJanusProperty1.GetRowIndex();
            this.gridJanusProperty1.DataSource = lstFiltered.ToList();
            this.gridJanusProperty1.MoveToRowIndex(CurrentIndex);
        }

        /// <summary>
        /// Reads the Accounting permission list once. Each command is then looked up by name, and a
        /// missing entry counts as not allowed.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> mahdodiatList;
            MahdoodiatBll bllMahdudiat = new MahdoodiatBll(CurrentUser);
            using (var db = GetDb())
            {
                mahdodiatList = bllMahdudiat.GetMahdoodiatView(OperationSystem.Accounting, db);
            }
            var TabdilList = mahdodiatList.FirstOrDefault(a => a.Name.Equals(CommandName.FormJadidTabdilMat));
            // New and Copy share one permission, and each button is both hidden and disabled when
            // it is denied.
            toolbarProperty1.Button(ButtonType.AddNew).Enabled = toolbarProperty1.Button(ButtonType.AddNew).Visible = toolbarProperty1.Button(ButtonType.Copy).Enabled = toolbarProperty1.Button(ButtonType.Copy).Visible = (TabdilList != null && TabdilList.IsAllowed);

            TabdilList = mahdodiatList.FirstOrDefault(a => a.Name.Equals(CommandName.FormWirayeshTAbdilMat));
            toolbarProperty1.Button(ButtonType.Edit).Visible = toolbarProperty1.Button(ButtonType.Edit).Enabled = (TabdilList != null && TabdilList.IsAllowed);

            TabdilList = mahdodiatList.FirstOrDefault(a => a.Name.Equals(CommandName.FormHazfTabdilMat));
            toolbarProperty1.Button(ButtonType.Delete).Visible = toolbarProperty1.Button(ButtonType.Delete).Enabled = (TabdilList != null && TabdilList.IsAllowed);

            TabdilList = mahdodiatList.FirstOrDefault(a => a.Name.Equals(CommandName.FormTaeedTabdilMat));
            // The confirm permission only sets the flag. It does not change the close or reopen
            // buttons.
            confirmAllowed = (TabdilList != null && TabdilList.IsAllowed);
        }



        #region Handles
        void btnNew_Click(object sender, EventArgs e)
        {
            using (FrmTabdilAdd frm = new FrmTabdilAdd(false))
            {
                // Also refreshes when the dialog reports Changed, so changes saved inside the
                // dialog show up even if it ends with Cancel.
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    RefreshDG();
                }
            }
        }

        void btnCopy_Click(object sender, EventArgs e)
        {
            if (this.gridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            TabdilBll work = new TabdilBll(CurrentUser);
            using (FrmTabdilAdd frm = new FrmTabdilAdd(false))
            {
                using (var db = GetDb())
                {
                    // The source document is loaded by the selected row's COD value. The context
                    // is disposed before the dialog opens, so the form edits the loaded object on
                    // its own.
                    var workflow = work.GetByID(Types.ToInt(gridJanusProperty1.GetCurrentCode(Str.COD)), db);
                    var listWorkImages = new List<ConvertGoodDetail>();
                    if (workflow.ConvertGoodDetails != null)
                    {
                        listWorkImages = workflow.ConvertGoodDetails.ToList();
                        foreach (ConvertGoodDetail detail in listWorkImages)
                        {
                            // Clearing the line's keys lets each copied line be saved as a new line
                            // of the new conversion; a line keeping its old ID, Guid or CG_ID would
                            // still point at the source line and document. Its price is kept, and
                            // only a zero or negative one becomes 1, as on the row form.
                            detail.ID = 0;
                            detail.Guid = "";
                            detail.CG_ID = 0;
                            if (detail.Price <= 0)
                                detail.Price = 1;
                        }
                    }
                    // The header's ID and Code are reset to 0 so the copy does not carry the
                    // source's identity. Mat_ID is reset to 0 as well.
                    workflow.ID = 0;
                    workflow.Code = 0;
                    // The copy is dated today, not with the source document's date.
                    workflow.Tarikh = PersianNowDate.NowInt();
                    workflow.Mat_ID = 0;
                   
                    frm.MyObject = workflow;
                }
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    RefreshDG();
                }
            }
        }
        void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.gridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            TabdilBll bll = new TabdilBll(CurrentUser);
            // The constructor argument is true here and false for new and copy.
            using (FrmTabdilAdd frm = new FrmTabdilAdd(true))
            {
                using (var db = GetDb())
                {
                    frm.MyObject = bll.GetByID(Types.ToInt(gridJanusProperty1.GetCurrentCode(Str.COD)), db);
                }
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    RefreshDG();
                }
            }
        }

        void btnFinalize_Click(object sender, EventArgs e)
        {
            // Returns without a message when the permission is missing or no row is selected.
            if (!confirmAllowed || this.gridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            if (MessageForms.YesNoMessage.ShowMessage(Str.SureToCloseMoament) == DialogResult.Yes)
            {
                TabdilBll bll = new TabdilBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    // The transaction is opened on the same context passed to Finalize. Its work
                    // is kept only when Finalize returns true; a false result or an exception
                    // rolls it back and shows the reason.
                    IDbContextTransaction tr = db.Database.BeginTransaction();
                    try
                    {
                        if (bll.Finalize(Types.ToInt(gridJanusProperty1.GetCurrentCode(Str.COD)), db))
                        {
                            tr.Commit();
                            // Runs after the commit, and RefreshDG opens its own context to reload
                            // the list.
                            RefreshDG();
                        }
                        else
                        {
                            tr.Rollback();
                            MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                           
                        }
                    }
                    catch (Exception ex)
                    {
                        tr.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }

        }

        void btnOpenCloseSanad_Click(object sender, EventArgs e)
        {
            // The same guard as the close action. Reopening needs the same confirm permission.
            if (!confirmAllowed || this.gridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            if (MessageForms.YesNoMessage.ShowMessage(Str.OpenMoament) == DialogResult.Yes)
            {
                TabdilBll bll = new TabdilBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    IDbContextTransaction tr = db.Database.BeginTransaction();
                    try
                    {
                        // Follows the same transaction pattern as closing, but calls FinalizeBack.
                        if (bll.FinalizeBack(Types.ToInt(gridJanusProperty1.GetCurrentCode(Str.COD)), db))
                        {
                            tr.Commit();
                            RefreshDG();
                        }
                        else
                        {
                            tr.Rollback();
                            MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);

                        }
                    }
                    catch (Exception ex)
                    {
                        tr.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }

        }

        private void FrmSellItemView_Load(object sender, EventArgs e)
        {
            // Permissions are applied before the first load, so the buttons are set before the
            // list appears.
            CheckMahdoodiat();
            RefreshDG();
            // Both combos hold only the designer's placeholder items. Index 0 is selected once
            // they are loaded.
            this.CboMaliCycle.SelectedIndex = 0;
            
            this.cmbOperation.SelectedIndex = 0;
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.gridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            if (MessageForms.YesNoMessage.ShowMessage(Str.SureToDelete) == System.Windows.Forms.DialogResult.Yes)
            {
                using (var db = GetDb())
                {
                    // The delete runs inside a transaction on the context passed to Delete. It is
                    // committed only when Delete returns true; otherwise the BLL's
                    // LastOperationResult is shown.
                    IDbContextTransaction tr = db.Database.BeginTransaction();
                    try
                    {
                        TabdilBll bll = new TabdilBll(CurrentUser);
                        if (bll.Delete(Types.ToInt(gridJanusProperty1.GetCurrentCode(Str.COD)), db))
                        {
                            tr.Commit();
                            RefreshDG();
                        }
                        else
                        {
                            tr.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        tr.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Each key is checked with its own if. Most keys trigger a toolbar button so the
        /// permission state of that button applies. F2 is new, F3 is edit, Delete deletes, F5
        /// refreshes and Ctrl+C copies.
        /// </summary>
        void FrmSellItemView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbarProperty1.Button(ButtonType.AddNew).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                toolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                toolbarProperty1.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                toolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form with Cancel, so no code is handed back as with
                // btnClose_Click.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            if (e.Control && e.KeyCode == Keys.C)
            {
                toolbarProperty1.Button(ButtonType.Copy).PerformClick();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the edit dialog only when the grid has focus and ForSearch is false.
                // In search mode it does nothing here.
                if (gridJanusProperty1.Focused)
                {
                    if (ForSearch)
                    {
                    }
                    else
                    {
                        toolbarProperty1.Button(ButtonType.Edit).PerformClick();
                    }
                }
            }
        }
        void DgList_DoubleClick(object sender, EventArgs e)
        {
            toolbarProperty1.Button(ButtonType.Edit).PerformClick();
        }
        void EditChanged(object sender, EventArgs e)
        {
            EnableButtons(true);
        }
        void EnableButtons(bool Value)
        {

        }

        void btnClose_Click(object sender, EventArgs e)
        {
            // Stores the selected row's code in CurrentCode, or Str.ALL when no row is selected,
            // before closing with OK.
            CurrentCode = this.gridJanusProperty1.CurrentRow() != null ? gridJanusProperty1.GetCurrentCode(Str.COD) : Str.ALL;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        void chkDateFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The date boxes can be edited only while the filter is on. Changing their values does
            // not refilter by itself; the grid is rebuilt here or on the next RefreshDG.
            this.txtAzTarikh.Enabled = this.txtTaTarikh.Enabled = chkDateFilter.Checked;
            if(chkDateFilter.Checked)
            {
                this.txtAzTarikh.Focus();
            }
            // Refilters the cached Lst without querying the database.
            FillGrid();
        }

        #endregion

       
        private void FrmSellItemView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the cached list and unbinds the grid so neither keeps the rows alive after
            // closing.
            Lst = null;
            this.gridJanusProperty1.DataSource = null;
            // With true as the argument, GetTotalMemory forces a garbage collection before
            // returning. The returned size is discarded.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sComboBox cmbOperation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblTaTarikh;
        private ALSARIA.Controls.sCheckBox chkDateFilter;
        private ALSARIA.UserControls.ucDate txtAzTarikh;
        private ALSARIA.UserControls.ucDate txtTaTarikh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblSearch;
        private ALSARIA.Controls.sTextBox txtSearch;
        private ALSARIA.Controls.sComboBox CboMaliCycle;
        private ALSARIA.UserControls.ucKarbaranProperty karbaranProperty1;
        private ALSARIA.UserControls.ucGridJanusProperty gridJanusProperty1;
        private ALSARIA.UserControls.ucToolbarProperty toolbarProperty1;
        private ALSARIA.UserControls.ucFinance_CycleProperty finance_CycleProperty1;
        private ALSARIA.UserControls.ucOrganizationProperty organizationProperty1;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// dispose the form.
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
        /// The date boxes start disabled to match the unchecked date filter. The form's Load,
        /// KeyDown and FormClosed handlers and the filter's CheckedChanged handler are attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.organizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.finance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTaTarikh = new System.Windows.Forms.Label();
            this.chkDateFilter = new ALSARIA.Controls.sCheckBox();
            this.txtAzTarikh = new ALSARIA.UserControls.ucDate();
            this.txtTaTarikh = new ALSARIA.UserControls.ucDate();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new ALSARIA.Controls.sTextBox();
            this.CboMaliCycle = new ALSARIA.Controls.sComboBox();
            this.karbaranProperty1 = new ALSARIA.UserControls.ucKarbaranProperty();
            this.cmbOperation = new ALSARIA.Controls.sComboBox();
            this.toolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridJanusProperty1
            // 
            this.gridJanusProperty1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridJanusProperty1.DataSource = null;
            this.gridJanusProperty1.Location = new System.Drawing.Point(1, 197);
            this.gridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridJanusProperty1.Name = "gridJanusProperty1";
            this.gridJanusProperty1.NextControlForSendingFocuse = null;
            this.gridJanusProperty1.PrintSettings = null;
            this.gridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridJanusProperty1.ShowColumnHeader = true;
            this.gridJanusProperty1.ShowFilterBar = true;
            this.gridJanusProperty1.ShowGroupBox = true;
            this.gridJanusProperty1.ShowGroupTotal = true;
            this.gridJanusProperty1.ShowLblSelectAll = false;
            this.gridJanusProperty1.ShowRowHeader = true;
            this.gridJanusProperty1.ShowToolBar = true;
            this.gridJanusProperty1.ShowTotalRow = true;
            this.gridJanusProperty1.Size = new System.Drawing.Size(779, 363);
            this.gridJanusProperty1.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(2, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(780, 152);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filter";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 490F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.organizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.finance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.karbaranProperty1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbOperation, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(774, 130);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // organizationProperty1
            // 
            this.organizationProperty1.AddBlankRow = false;
            this.organizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.organizationProperty1.LableText = "Organization";
            this.organizationProperty1.Location = new System.Drawing.Point(288, 35);
            this.organizationProperty1.lstColumnsSize = new int[] { 100 };
            this.organizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.organizationProperty1.Name = "organizationProperty1";
            this.organizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.organizationProperty1.SelectedOrganization = null;
            this.organizationProperty1.SelectedValue = null;
            this.organizationProperty1.Size = new System.Drawing.Size(482, 26);
            this.organizationProperty1.TabIndex = 50;
            // 
            // finance_CycleProperty1
            // 
            this.finance_CycleProperty1.AddBlankRow = false;
            this.finance_CycleProperty1.DisplayMember = "";
            this.finance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.finance_CycleProperty1.LableText = "Financial year";
            this.finance_CycleProperty1.Location = new System.Drawing.Point(287, 2);
            this.finance_CycleProperty1.lstColumnsSize = new int[] { 100 };
            this.finance_CycleProperty1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.finance_CycleProperty1.Name = "finance_CycleProperty1";
            this.finance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.finance_CycleProperty1.SelectedValue = null;
            this.finance_CycleProperty1.SelectedYear = null;
            this.finance_CycleProperty1.Size = new System.Drawing.Size(484, 28);
            this.finance_CycleProperty1.TabIndex = 49;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lblTaTarikh, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkDateFilter, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtAzTarikh, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtTaTarikh, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(284, 64);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(490, 32);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // lblTaTarikh
            // 
            this.lblTaTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaTarikh.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTaTarikh.Location = new System.Drawing.Point(203, 0);
            this.lblTaTarikh.Name = "lblTaTarikh";
            this.lblTaTarikh.Size = new System.Drawing.Size(54, 32);
            this.lblTaTarikh.TabIndex = 2;
            this.lblTaTarikh.Text = "To";
            this.lblTaTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDateFilter
            // 
            this.chkDateFilter.BackColor = System.Drawing.Color.FromArgb(235, 245, 255);
            this.chkDateFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDateFilter.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDateFilter.Location = new System.Drawing.Point(413, 3);
            this.chkDateFilter.Name = "chkDateFilter";
            this.chkDateFilter.Size = new System.Drawing.Size(74, 26);
            this.chkDateFilter.TabIndex = 0;
            this.chkDateFilter.Text = "From";
            this.chkDateFilter.UseVisualStyleBackColor = false;
            this.chkDateFilter.CheckedChanged += new System.EventHandler(this.chkDateFilter_CheckedChanged);
            // 
            // txtAzTarikh
            // 
            this.txtAzTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.txtAzTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAzTarikh.Enabled = false;
            this.txtAzTarikh.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.txtAzTarikh.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAzTarikh.Location = new System.Drawing.Point(263, 3);
            this.txtAzTarikh.Name = "txtAzTarikh";
            this.txtAzTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.txtAzTarikh.Size = new System.Drawing.Size(144, 26);
            this.txtAzTarikh.TabIndex = 1;
            // 
            // txtTaTarikh
            // 
            this.txtTaTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.txtTaTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTaTarikh.Enabled = false;
            this.txtTaTarikh.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.txtTaTarikh.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTaTarikh.Location = new System.Drawing.Point(53, 3);
            this.txtTaTarikh.Name = "txtTaTarikh";
            this.txtTaTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.txtTaTarikh.Size = new System.Drawing.Size(144, 26);
            this.txtTaTarikh.TabIndex = 3;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lblSearch, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtSearch, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.CboMaliCycle, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(284, 96);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(490, 32);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // lblSearch
            // 
            this.lblSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearch.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSearch.Location = new System.Drawing.Point(413, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(74, 32);
            this.lblSearch.TabIndex = 5;
            this.lblSearch.Text = "Search";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearch.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSearch.HelpIndex = null;
            this.txtSearch.Location = new System.Drawing.Point(3, 3);
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(254, 26);
            this.txtSearch.TabIndex = 4;
            this.txtSearch.WaterMark = "";
            // 
            // CboMaliCycle
            // 
            this.CboMaliCycle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CboMaliCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboMaliCycle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CboMaliCycle.FormattingEnabled = true;
            this.CboMaliCycle.Items.AddRange(new object[] { "Item 1", "Item 2", "Item 3", "Item 4", "Item 5" });
            this.CboMaliCycle.Location = new System.Drawing.Point(263, 3);
            this.CboMaliCycle.Name = "CboMaliCycle";
            this.CboMaliCycle.Size = new System.Drawing.Size(144, 26);
            this.CboMaliCycle.TabIndex = 0;
            // 
            // karbaranProperty1
            // 
            this.karbaranProperty1.AddBlankRow = true;
            this.karbaranProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.karbaranProperty1.Location = new System.Drawing.Point(103, 3);
            this.karbaranProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.karbaranProperty1.Name = "karbaranProperty1";
            this.karbaranProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.karbaranProperty1.SelectedIndex = -1;
            this.karbaranProperty1.SelectedItem = null;
            this.karbaranProperty1.SelectedText = "";
            this.karbaranProperty1.SelectedValue = 0;
            this.karbaranProperty1.Size = new System.Drawing.Size(177, 26);
            this.karbaranProperty1.TabIndex = 9;
            // 
            // cmbOperation
            // 
            this.cmbOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperation.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbOperation.FormattingEnabled = true;
            this.cmbOperation.Items.AddRange(new object[] { "Item 1", "Item 2", "Item 3", "Item 4" });
            this.cmbOperation.Location = new System.Drawing.Point(102, 35);
            this.cmbOperation.Name = "cmbOperation";
            this.cmbOperation.Size = new System.Drawing.Size(179, 26);
            this.cmbOperation.TabIndex = 8;
            // 
            // toolbarProperty1
            // 
            this.toolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.toolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty1.Name = "toolbarProperty1";
            this.toolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.toolbarProperty1.TabIndex = 39;
            // 
            // FrmTabdilView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.toolbarProperty1);
            this.Controls.Add(this.gridJanusProperty1);
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmTabdilView";
            this.Text = "Goods conversion";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSellItemView_FormClosed);
            this.Load += new System.EventHandler(this.FrmSellItemView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSellItemView_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
