/*
 * Shows a filtered grid of store drafts and lets the user add, edit, delete or refresh them. The
 * constructor fills the filter controls and wires the toolbar, and the Load event runs the first
 * RefreshDG. RefreshDG validates the finance cycle and organization, then passes every filter
 * value to StoreDocumentDraftBll.GetAllView and binds the result. Add and Edit open
 * frmStoreDocumentDraftAdd as a modal dialog and refresh when it returns OK or reports Changed.
 * Delete asks for confirmation and runs the deletion inside a database transaction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore.Storage;
using Janus.Windows.GridEX;
using ALSARIA.Store.Document_BLL;
using ALSARIA.Store.Document_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;

namespace ALSARIA.Store.Document
{
    /// <summary>
    /// List form for store drafts; every grid reload goes through RefreshDG, so the filter controls
    /// below decide which rows are shown.
    /// </summary>
    public class frmStoreDocumentDraftList : frmBaseView
    {
        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbar;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblAnbar;
        private sComboBox cmbAnbar;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucOrganizationProperty ucOrganization;
        private Label lblCaption;
        private sComboBox cmbCaption;
        private ucGridJanusProperty ucGrid;
        private sComboBox cmbDraftType;
        private Label lblDraftType;
        private ucTarikhAzElaProperty ucTarikhAzEla;

        /// <summary>
        /// Prepares the filters, grid columns and toolbar; data is not loaded here but in the Load
        /// handler.
        /// </summary>
        public frmStoreDocumentDraftList()
        {
            InitializeComponent();

            this.ucFinanceCycle.Initialize();
            this.ucOrganization.Initialize();
            // Grid columns come from InitGrid before any data is bound, so later DataSource
            // assignments only supply rows.
            this.ucGrid.Initialize(new StoreDocumentDraftBll(CurrentUser).InitGrid()); 
           
            using (HesabdariDBDataContext db = GetDb())
            {
                var anbars = new AnbarBll(CurrentUser).GetAll(db);
                // A null result is replaced with an empty list so the combo is never bound to
                // null.
                if (anbars == null)
                    anbars = new List<ALSARIA.Common_BLL.Models.AnbarView>();

                this.cmbAnbar.DataSource = anbars;
                this.cmbAnbar.ValueMember = "ID";
                this.cmbAnbar.DisplayMember = "NAM";

                var draftLabels = new ALSARIA.Store.Base_BLL.StoreDraftCaptionBll(CurrentUser).GetAllView(db);
                // An entry added at index 0 makes it the first item, standing for all captions.
                draftLabels.Insert(0, new ALSARIA.Store.Base_BLL.Models.StoreDraftCaptionView() { Title = "همه برچسبها" });

                this.cmbCaption.DataSource = draftLabels;
                this.cmbCaption.ValueMember = "ID";
                this.cmbCaption.DisplayMember = "DRC_TITLE";

                // This lookup uses UserStatic.CurrentUser, not the form's CurrentUser.
                var allDomains = new ALSARIA.Common_BLL.DomainBll(ALSARIA.Static.UserStatic.CurrentUser).GetByDom_ID(900, db);
                if (allDomains == null)
                    allDomains = new List<Domain>();

                // With ID -1 this first entry makes cmbDraftType.SelectedValue.ToInt() return -1,
                // and RefreshDG passes that to GetAllView as the draft-type filter.
                allDomains.Insert(0, new Domain() { ID = -1, Title = "همه حواله های فروشگاه" });

                // ValueMember "ID" is already set in InitializeComponent, so only the display
                // member and source are set here.
                this.cmbDraftType.DisplayMember = "Title";
                this.cmbDraftType.DataSource = allDomains;
            }

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Add, Shortcut = "F2", Click = this.btnAdd_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Edite, Shortcut = "F3", Click = this.btnEdit_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Delete, Shortcut = "DEL", Click = this.btnDelete_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Refresh, Shortcut = "F5", Click = this.btnRefresh_Click });

            this.ucToolbar.Init(buttons, true, "");

            // Double-click is routed to the Edit button so it behaves exactly like pressing F3 or
            // the toolbar button.
            this.ucGrid.DG.RowDoubleClick += new RowActionEventHandler(this.DG_RowDoubleClick);

        }

        private void DG_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            this.ucToolbar.Button(ButtonType.Edite).PerformClick();
        }

        public override void RefreshDG()
        {
            // Without a positive finance cycle and organization the query is not run and the grid
            // keeps its previous rows.
            if (this.CheckFormFields() == false)
                return;

            StoreDocumentDraftBll docbll = new StoreDocumentDraftBll(CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
            {
                List<StoreDocumentDraftView> dl =
                    docbll.GetAllView(this.ucFinanceCycle.SelectedValue.ToInt(),
                                        this.ucOrganization.SelectedValue.ToInt(),
                                        this.cmbAnbar.SelectedValue.ToInt(),
                                        this.cmbCaption.SelectedValue.ToInt(),
                                        this.cmbDraftType.SelectedValue.ToInt(),
                                        (this.ucTarikhAzEla.chkMahdoodiat.Checked && this.ucTarikhAzEla.dtTarikhAz.IsValidDate() ? this.ucTarikhAzEla.dtTarikhAz.GetIntegerDate() : 0),
                                        (this.ucTarikhAzEla.chkMahdoodiat.Checked && this.ucTarikhAzEla.dtTarikhEla.IsValidDate() ? this.ucTarikhAzEla.dtTarikhEla.GetIntegerDate() : 0),
                                        db);

                // The row position is read before rebinding and restored after it; this keeps the
                // same index, not the same record, so after an insert or delete the cursor may
                // land on a neighbouring row.
                int currentIndex = this.ucGrid.GetRowIndex();
                this.ucGrid.DataSource = dl;

                this.ucGrid.MoveToRowIndex(currentIndex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The using statement's body is the following if, so the dialog is disposed after the
            // refresh decision.
            using (frmStoreDocumentDraftAdd frm = new frmStoreDocumentDraftAdd(false, null))

            if (frm.ShowDialog() == DialogResult.OK || frm.Changed == true)
            {
                RefreshDG();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no current row there is no ID to read, so the handler does nothing.
            if (this.ucGrid.CurrentRow() == null)
                return;

            StoreDocumentDraftBll docBll = new StoreDocumentDraftBll(CurrentUser);

            int id = this.ucGrid.GetCurrentCode("ID").ToInt();

            using (frmStoreDocumentDraftAdd frm = new frmStoreDocumentDraftAdd(true, null))
            {
                using (HesabdariDBDataContext db = this.GetDb())
                {
                    // The record is loaded with a short-lived context that is closed before the
                    // dialog opens; MyObject must be set before ShowDialog.
                    frm.MyObject = docBll.GetByID(id, db);
                }

                // A refresh also happens on Cancel when the dialog reports Changed, so saves made
                // before closing still appear.
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed == true)
                {
                    RefreshDG();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.ucGrid.CurrentRow() == null)
                return;

            StoreDocumentDraftBll docBll = new StoreDocumentDraftBll(CurrentUser);

            int id = this.ucGrid.GetCurrentCode("ID").ToInt();

            // The first confirmation comes before any database work, so declining costs no
            // connection.
            if (YesNoMessage.ShowMessage("آیا می خواهید اطلاعات این حواله فروش فروشگاه بطور کامل حذف شوند؟", "سوال") != DialogResult.Yes)
                return;


            using (HesabdariDBDataContext db = this.GetDb())
            {
                StoreDocumentRowType type = docBll.GetRowType(id, db);

                // A RowType_H draft gets a second confirmation warning that the other documents
                // linked to it are deleted as well; declining either prompt leaves everything
                // untouched.
                if (type == StoreDocumentRowType.RowType_H)
                {
                    if (YesNoMessage.ShowMessage("اطلاعات حواله فروش فروشگاه دارای اسناد متعددی می باشد و با حذف این حواله کلیه اسناد حذف خواهند شد، آیا از حذف اطمینان دارید؟", "سوال") != DialogResult.Yes)
                        return;
                }
                
                // Delete runs inside this transaction so its changes are committed only when it
                // returns true; a false result or an exception rolls them back.
                IDbContextTransaction tx2 = db.Database.BeginTransaction();

                try
                {
                    if (docBll.Delete(id, db) == true)
                    {
                        tx2.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        tx2.Rollback();
                        // On a false result the reason is taken from docBll.LastOperationResult,
                        // which Delete is expected to have set.
                        OkErrorMessage.ShowMessage(docBll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    tx2.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

        }


        /// <summary>
        /// Returns false after showing a message and focusing the first empty selector; a value of
        /// 0 or below counts as not selected.
        /// </summary>
        public bool CheckFormFields()
        {
            if (this.ucFinanceCycle.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی را جهت نمایش حوالهها مشخص فرمایید.");
                this.ucFinanceCycle.Focus();
                return false;
            }

            if (this.ucOrganization.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا سازمان را جهت نمایش حوالهها مشخص فرمایید.");
                this.ucOrganization.Focus();
                return false;
            }

            return true;
        }

        #region Event Handler        
        /// <summary>
        /// F2, F3, Delete and F5 click the matching toolbar buttons, so keyboard actions run the
        /// same handlers; Escape closes the form with DialogResult.Cancel.
        /// </summary>
        private void frmStoreDocumentDraftList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.ucToolbar.Button(ButtonType.Add).PerformClick();
            }

            if (e.KeyCode == Keys.F3)
            {
                this.ucToolbar.Button(ButtonType.Edite).PerformClick();
            }

            if (e.KeyCode == Keys.Delete)
            {
                this.ucToolbar.Button(ButtonType.Delete).PerformClick();
            }

            if (e.KeyCode == Keys.F5)
            {
                this.ucToolbar.Button(ButtonType.Refresh).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// The first load of the grid happens here, so CheckFormFields can show its message as the
        /// form opens if no cycle or organization is selected.
        /// </summary>
        private void frmStoreDocumentDraftList_Load(object sender, EventArgs e)
        {
            RefreshDG();
        }

        #endregion        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has five columns and four rows; the first three rows hold the filters, and
        /// the grid spans all columns in the last row, taking the remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbar = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cmbDraftType = new sComboBox();
            this.ucGrid = new ucGridJanusProperty();
            this.lblAnbar = new Label();
            this.ucFinanceCycle = new ucFinance_CycleProperty();
            this.ucOrganization = new ucOrganizationProperty();
            this.lblCaption = new Label();
            this.cmbAnbar = new sComboBox();
            this.cmbCaption = new sComboBox();
            this.lblDraftType = new Label();
            this.ucTarikhAzEla = new ucTarikhAzElaProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = DockStyle.Top;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(782, 32);
            this.ucToolbar.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 327F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cmbDraftType, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAnbar, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCaption, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbAnbar, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCaption, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDraftType, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzEla, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 32);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(782, 474);
            this.tableLayoutPanel1.TabIndex = 48;
            // 
            // cmbDraftType
            // 
            this.cmbDraftType.DisplayMember = "DRC_TITLE";
            this.cmbDraftType.Dock = DockStyle.Fill;
            this.cmbDraftType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDraftType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDraftType.FormattingEnabled = true;
            this.cmbDraftType.Items.AddRange(new object[] {
            "همه",
            "فروش",
            "مرجوعی"});
            this.cmbDraftType.Location = new System.Drawing.Point(58, 67);
            this.cmbDraftType.Name = "cmbDraftType";
            this.cmbDraftType.Size = new System.Drawing.Size(194, 26);
            this.cmbDraftType.TabIndex = 60;
            this.cmbDraftType.Tag = "cmb";
            this.cmbDraftType.ValueMember = "ID";
            // 
            // ucGrid
            // 
            this.ucGrid.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrid, 5);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = DockStyle.Fill;
            this.ucGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid.Location = new System.Drawing.Point(3, 101);
            this.ucGrid.Margin = new Padding(3, 5, 3, 5);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(776, 368);
            this.ucGrid.TabIndex = 59;
            // 
            // lblAnbar
            // 
            this.lblAnbar.Dock = DockStyle.Fill;
            this.lblAnbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAnbar.Location = new System.Drawing.Point(258, 0);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new System.Drawing.Size(94, 32);
            this.lblAnbar.TabIndex = 53;
            this.lblAnbar.Tag = "lbl";
            this.lblAnbar.Text = "انبار";
            this.lblAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.ucFinanceCycle.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinanceCycle, 2);
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = DockStyle.Fill;
            this.ucFinanceCycle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinanceCycle.LableText = "سال مالی";
            this.ucFinanceCycle.Location = new System.Drawing.Point(359, 3);
            this.ucFinanceCycle.lstColumnsSize = new int[] { 100 };
            this.ucFinanceCycle.Margin = new Padding(4, 3, 4, 3);
            this.ucFinanceCycle.Name = "ucFinanceCycle";
            this.ucFinanceCycle.RightToLeft = RightToLeft.Yes;
            this.ucFinanceCycle.SaveSetting = true;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new System.Drawing.Size(419, 26);
            this.ucFinanceCycle.TabIndex = 48;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization, 2);
            this.ucOrganization.Dock = DockStyle.Fill;
            this.ucOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "سازمان";
            this.ucOrganization.Location = new System.Drawing.Point(359, 35);
            this.ucOrganization.lstColumnsSize = new int[] { 100 };
            this.ucOrganization.Margin = new Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = RightToLeft.Yes;
            this.ucOrganization.SaveSetting = true;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(419, 26);
            this.ucOrganization.TabIndex = 49;
            // 
            // lblCaption
            // 
            this.lblCaption.Dock = DockStyle.Fill;
            this.lblCaption.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCaption.Location = new System.Drawing.Point(258, 32);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(94, 32);
            this.lblCaption.TabIndex = 56;
            this.lblCaption.Tag = "lbl";
            this.lblCaption.Text = "برچسب حواله";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DisplayMember = "DRC_TITLE";
            this.cmbAnbar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAnbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(58, 3);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(194, 26);
            this.cmbAnbar.TabIndex = 52;
            this.cmbAnbar.Tag = "cmb";
            this.cmbAnbar.ValueMember = "ID";
            // 
            // cmbCaption
            // 
            this.cmbCaption.DisplayMember = "DRC_TITLE";
            this.cmbCaption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCaption.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbCaption.FormattingEnabled = true;
            this.cmbCaption.Location = new System.Drawing.Point(58, 35);
            this.cmbCaption.Name = "cmbCaption";
            this.cmbCaption.Size = new System.Drawing.Size(194, 26);
            this.cmbCaption.TabIndex = 52;
            this.cmbCaption.Tag = "cmb";
            this.cmbCaption.ValueMember = "ID";
            // 
            // lblDraftType
            // 
            this.lblDraftType.Dock = DockStyle.Fill;
            this.lblDraftType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDraftType.Location = new System.Drawing.Point(258, 64);
            this.lblDraftType.Name = "lblDraftType";
            this.lblDraftType.Size = new System.Drawing.Size(94, 32);
            this.lblDraftType.TabIndex = 56;
            this.lblDraftType.Tag = "lbl";
            this.lblDraftType.Text = "نوع حواله";
            this.lblDraftType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTarikhAzEla
            // 
            this.ucTarikhAzEla.Changed = false;
            this.ucTarikhAzEla.ChkChecked = false;
            this.ucTarikhAzEla.ChkText = "محدودیت تاریخ";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzEla, 2);
            this.ucTarikhAzEla.Dock = DockStyle.Fill;
            this.ucTarikhAzEla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzEla.Location = new System.Drawing.Point(358, 67);
            this.ucTarikhAzEla.lstColumnsSize = new int[] { 100, 0, 140, 40, 140 };
            this.ucTarikhAzEla.Name = "ucTarikhAzEla";
            this.ucTarikhAzEla.RightToLeft = RightToLeft.Yes;
            this.ucTarikhAzEla.Size = new System.Drawing.Size(421, 26);
            this.ucTarikhAzEla.TabIndex = 61;
            // 
            // frmStoreDocumentDraftList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 506);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmStoreDocumentDraftList";
            this.Text = "لیست حواله های فروشگاه";
            this.Load += new EventHandler(this.frmStoreDocumentDraftList_Load);
            this.KeyDown += new KeyEventHandler(this.frmStoreDocumentDraftList_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
