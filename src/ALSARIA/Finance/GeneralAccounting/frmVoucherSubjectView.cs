/*
 * Shows voucher subjects in a grid and lets the user add, edit, delete and refresh them from a
 * toolbar or the keyboard. The constructor sets up the toolbar buttons and the grid columns, and
 * the Load event then calls CheckMahdoodiat and RefreshDG to fill the grid. RefreshDG loads the
 * list through VoucherSubjectBll using a short-lived data context. Add and edit open
 * frmVoucherSubjectAdd as a modal dialog and reload the grid afterwards. Delete asks for
 * confirmation, runs inside a transaction and then returns to the previous row position.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using ALSARIA.Utility;
using System.Windows.Forms;
namespace ALSARIA.Finance.GeneralAccounting
{
    public class frmVoucherSubjectView : ALSARIA.Controls.frmBaseView
    {
        private bool isLoaded;
        /// <summary>
        /// Holds the list from the last RefreshDG call; after RefreshDG returns it is never null,
        /// only empty when loading fails.
        /// </summary>
        private System.Collections.Generic.List<ALSARIA.Finance.GeneralAccounting_BLL.Models.VoucherSubjectModelView> voucherSubjects;
        private System.ComponentModel.IContainer components = null;

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        
        public frmVoucherSubjectView()
        {
            isLoaded = false;
            components = null;
            InitializeComponent();
            System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton> Buttons = new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>();
            // Each button pairs a ButtonType with its handler, and its shortcut text comes from
            // ProtectedStrings; the key and double-click handlers look buttons up by type, so each
            // type here must stay unique.
            Buttons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.AddNew, Shortcut = ProtectedStrings.Get(0), Click = new Action<object, EventArgs>(btnAdd_Click)});
            Buttons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Edit, Shortcut = ProtectedStrings.Get(3418), Click = new Action<object, EventArgs>(btnEdit_Click)});
            Buttons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Delete, Shortcut = ProtectedStrings.Get(3426), Click = new Action<object, EventArgs>(btnDelete_Click)});
            Buttons.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Refresh, Shortcut = ProtectedStrings.Get(266), Click = new Action<object, EventArgs>(btnRefresh_Click) });
            ucToolbarProperty1.Init(Buttons, true, "");
            // Double-click is routed to the Edit button, so it runs the same handler as the
            // toolbar and F3.
            ucGridJanusProperty1.DG.DoubleClick += new EventHandler(DG_DoubleClick);
            // Only the grid layout is built here from the current user's BLL; rows are loaded
            // later, when the Load event calls RefreshDG.
            ucGridJanusProperty1.Initialize(new VoucherSubjectBll(ALSARIA.Static.UserStatic.CurrentUser).InitGrid());
            isLoaded = true;
        }
        private void DG_DoubleClick(object sender, EventArgs e)
        {
            // With no current row, for example on an empty grid, the double-click does nothing.
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;
            ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
        }
        /// <summary>
        /// If loading fails, the error is shown and the grid is cleared.
        /// </summary>
        public override void RefreshDG()
        {
            VoucherSubjectBll bll = new VoucherSubjectBll(ALSARIA.Static.UserStatic.CurrentUser);
            try
            {
                // A new data context is opened for each refresh and disposed as soon as the list
                // has been read.
                using (HesabdariDBDataContext _db = GetDb())
                {
                    voucherSubjects = bll.GetListView(_db);
                }
            }
            catch (Exception ex)
            {
                // Setting the list to null lets the fallback below replace it with an empty list,
                // so a failed load clears the grid instead of leaving stale rows.
                voucherSubjects = null;
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
            }

            if (voucherSubjects == null)
                voucherSubjects = new List<VoucherSubjectModelView>();

            // ToList hands the grid a new list instance on every refresh.
            ucGridJanusProperty1.DataSource = voucherSubjects.ToList();
        }
        /// <summary>
        /// Empty override; Load still calls it before RefreshDG, so it runs ahead of the first data
        /// load.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        private void frmVoucherSubjectView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (frmVoucherSubjectAdd frmAdd = new frmVoucherSubjectAdd(false))
            {
                // The grid also reloads when the dialog closes without OK but reports Changed, so
                // saves made before a cancel still appear.
                if (frmAdd.ShowDialog() == DialogResult.OK || frmAdd.Changed)
                    RefreshDG();
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;
            using (frmVoucherSubjectAdd frmAdd = new frmVoucherSubjectAdd(true))
            {
                VoucherSubjectBll bll = new VoucherSubjectBll(ALSARIA.Static.UserStatic.CurrentUser);
                using (HesabdariDBDataContext _db = GetDb())
                {
                    // The record is fetched by the id taken from the current row, and the context
                    // is disposed before the dialog opens.
                    frmAdd.MyObject = bll.GetByID(Types.ToInt(ucGridJanusProperty1.GetCurrentCode(ProtectedStrings.Get(1826))), _db);
                }
                if (frmAdd.ShowDialog() == DialogResult.OK || frmAdd.Changed)
                    RefreshDG();
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            VoucherSubjectBll bll = new VoucherSubjectBll(ALSARIA.Static.UserStatic.CurrentUser);
            // The id is read before the confirmation prompt, so it belongs to the row that was
            // selected when delete was pressed.
            int id = ALSARIA.Utility.Types.ToInt(ucGridJanusProperty1.GetCurrentCode(ProtectedStrings.Get(1826)));
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ProtectedStrings.Get(3442)) != DialogResult.Yes)
                return;
            // The row index is saved before the reload. After the refresh, the grid moves back to
            // the same position, which keeps the user near the deleted row.
            int rowIndex = ucGridJanusProperty1.GetRowIndex();
            using (HesabdariDBDataContext _db = GetDb())
            {
                Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction transaction = _db.Database.BeginTransaction();
                try
                {
                    // A false result means the BLL refused the delete. The transaction is rolled
                    // back and LastOperationResult explains why.
                    if (bll.Delete(id, _db))
                    {
                        transaction.Commit();
                        // The refresh runs after the commit and opens its own context, so it reads
                        // the committed state.
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    // On an exception the method returns before MoveToRowIndex. A refused delete
                    // still falls through and moves to the saved index.
                    return;
                }
            }
            ucGridJanusProperty1.MoveToRowIndex(rowIndex);
        }
        private void frmVoucherSubjectView_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F2:
                    // Key presses go through PerformClick on the toolbar buttons, so keyboard and
                    // mouse run the same handlers and row checks.
                    ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.AddNew).PerformClick();
                    break;
                case System.Windows.Forms.Keys.F3:
                    ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
                    break;
                case System.Windows.Forms.Keys.Delete:
                    ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
                    break;
                case System.Windows.Forms.Keys.F5:
                    ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
                    break;
                case System.Windows.Forms.Keys.Escape:
                    // Escape closes the form with a Cancel result.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
                case System.Windows.Forms.Keys.F4:
                    // F4 is caught and ignored.
                    break;
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and child
            // controls are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(577, 31);
            this.ucToolbarProperty1.TabIndex = 41;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(0, 31);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(577, 331);
            this.ucGridJanusProperty1.TabIndex = 42;
            // 
            // frmVoucherSubjectView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 362);
            this.Controls.Add(this.ucGridJanusProperty1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmVoucherSubjectView";
            this.Text = "مشاهده موضوع سند";
            this.Load += new System.EventHandler(this.frmVoucherSubjectView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVoucherSubjectView_KeyDown);
            this.ResumeLayout(false);

        }
    }
}
