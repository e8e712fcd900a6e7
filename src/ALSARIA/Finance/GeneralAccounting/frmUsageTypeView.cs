/*
 * Lists usage-type records in a grid and lets the user add, edit, delete and reload them through a
 * toolbar. The constructor wires four toolbar buttons to handlers and sets up the grid columns
 * from UsageTypeBll.InitGrid. The data arrives later, when the Load event calls CheckMahdoodiat
 * and then RefreshDG. New and Edit open frmUsageTypeAdd as a dialog and reload the grid
 * afterwards, and Delete runs the business-layer delete inside a database transaction. Shortcut
 * keys and grid double-clicks go through the toolbar buttons' PerformClick, so they run the same
 * handlers as mouse clicks.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Static;
using Shortcut = System.Windows.Forms.Shortcut;

namespace ALSARIA.Finance.GeneralAccounting
{
    public class frmUsageTypeView : frmBaseView
    {
        private bool HasLoadedForm = false;
        /// <summary>
        /// Holds the list from the last RefreshDG call, and is replaced on each reload.
        /// </summary>
        private List<UsageTypeModelView> ucGridModels;
        private IContainer components = null;
        private ucToolbarProperty ucToolbar;
        private ucGridJanusProperty ucGrid;

        public frmUsageTypeView()
        {
            InitializeComponent();
            HasLoadedForm = false;
            var toolbarButtons = new List<ToolbarButton>()
            {
                new ToolbarButton(){Type =ButtonType.New , Shortcut =Shortcut.F2,Click=NewF2},
                new ToolbarButton(){Type =ButtonType.Update , Shortcut =Shortcut.F3 ,Click=Edit},
                 new ToolbarButton(){Type =ButtonType.Remove , Shortcut =Shortcut.Del ,Click=Delete},
                new ToolbarButton(){Type =ButtonType.Refresh , Shortcut =Shortcut.F5,Click=Refresh}
            };
            ucToolbar.Init(toolbarButtons, true, "");

            // A double-click on the grid opens the edit dialog by clicking the Update button.
            ucGrid.DG.DoubleClick += gridChange;

            ucGrid.Initialize(new UsageTypeBll(UserStatic.CurrentUser).InitGrid());

            HasLoadedForm = true;
        }
        private void gridChange(object sender, EventArgs e)
        {
            // Ignores double-clicks when there is no current row, for example on an empty grid.
            if (ucGrid.CurrentRow() == null)
                return;
            ucToolbar.Button(ButtonType.Update).PerformClick();
        }

        /// <summary>
        /// Loads the list in its own short-lived context, disposed before binding. On any exception
        /// it shows the error and binds an empty list instead.
        /// </summary>
        public override void RefreshDG()
        {
            UsageTypeBll _class = new UsageTypeBll(UserStatic.CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    ucGridModels = _class.GetListView(db);
                }
            }
            catch (Exception Exc)
            {
                ucGridModels = null;
                OkErrorMessage.ShowMessage(Exc);

            }
            // ucGridModels is null here if the load failed. An empty list keeps the grid bound.
            if (ucGridModels == null)
            {
                ucGridModels = new List<UsageTypeModelView>();
            }
            // ToList binds a new list instance rather than the field itself.
            ucGrid.DataSource = ucGridModels.ToList();
        }

        public override void CheckMahdoodiat()
        { }

        private void frmUsageTypeView_Load(object sender, System.EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }
        private void NewF2(object sender, EventArgs e)
        {
            frmUsageTypeAdd frm = new frmUsageTypeAdd(false);
            // Returns only when the dialog was not confirmed and nothing changed. The grid reloads
            // when the dialog returns OK, or when it is cancelled with Changed true.
            if (frm.ShowDialog() != DialogResult.OK && frm.Changed == false)
            { return; }

            RefreshDG();
        }

        private void Edit(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
                return;

            // Built with true here, where NewF2 passes false. The record is assigned before
            // ShowDialog.
            frmUsageTypeAdd frm = new frmUsageTypeAdd(true);
            UsageTypeBll _class = new UsageTypeBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The record is fetched by the current row's Code column converted to int. The
                // context is disposed before the dialog opens.
                frm.MyObject = _class.GetByID(ucGrid.GetCurrentCode("Code").ToInt(), db);
            }

            if (frm.ShowDialog() != DialogResult.OK && frm.Changed == false)
            { return; }

            RefreshDG();
        }

        private void Delete(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
                return;
            UsageTypeBll _class = new UsageTypeBll(UserStatic.CurrentUser);
            // The code is read before the confirmation prompt, so the row the user confirmed is
            // the one deleted.
            int acTypeCode = ucGrid.GetCurrentCode("Code").ToInt();


            if (YesNoMessage.ShowMessage("آیا از حذف اطمینان دارید؟") != DialogResult.Yes)
                return;
            // The row position is saved before the reload so the selection can return to the same
            // index afterwards.
            int CurrentRowIndex = ucGrid.GetRowIndex();
            using (var db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();

                try
                {

                    // Commits only when Delete returns true. When it returns false, the changes
                    // are rolled back and LastOperationResult is shown.
                    if (_class.Delete(acTypeCode, db))
                    {
                        transaction.Commit();
                        // RefreshDG opens its own context while this transaction's context is
                        // still open.
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(_class.LastOperationResult);
                    }

                }
                catch (Exception exc)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exc);
                    // After an exception the handler returns early, skipping MoveToRowIndex. The
                    // path where Delete returns false still restores the row index.
                    return;
                }
            }
            ucGrid.MoveToRowIndex(CurrentRowIndex);
        }

        private void FormView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbar.Button(ButtonType.New).PerformClick();
                    break;
                case Keys.F3:
                    ucToolbar.Button(ButtonType.Update).PerformClick();
                    break;
                case Keys.Delete:
                    ucToolbar.Button(ButtonType.Remove).PerformClick();
                    break;
                case Keys.F5:
                    ucToolbar.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    // Escape closes the form with a Cancel result. F4 is caught but does nothing.
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
                case Keys.F4:
                    break;
            }
        }
        private void Refresh(object sender, EventArgs e)
        {
            RefreshDG();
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
        /// The toolbar is docked at the top, 31 pixels high, and the grid fills the rest. Both use
        /// right-to-left layout. The Load and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbar = new ucToolbarProperty();
            ucGrid = new ucGridJanusProperty();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Dock = DockStyle.Top;
            ucToolbar.Location = new System.Drawing.Point(0, 0);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new System.Drawing.Size(577, 31);
            ucToolbar.TabIndex = 41;
            // 
            // ucGrid
            // 
            ucGrid.DataSource = null;
            ucGrid.Dock = DockStyle.Fill;
            ucGrid.Location = new System.Drawing.Point(0, 31);
            ucGrid.Name = "ucGrid";
            ucGrid.NextControlForSendingFocuse = null;
            ucGrid.PrintSettings = null;
            ucGrid.RightToLeft = RightToLeft.Yes;
            ucGrid.ShowColumnHeader = true;
            ucGrid.ShowFilterBar = true;
            ucGrid.ShowGroupBox = true;
            ucGrid.ShowGroupTotal = true;
            ucGrid.ShowLblSelectAll = false;
            ucGrid.ShowRowHeader = true;
            ucGrid.ShowToolBar = true;
            ucGrid.ShowTotalRow = true;
            ucGrid.Size = new System.Drawing.Size(577, 331);
            ucGrid.TabIndex = 42;
            // 
            // frmUsageTypeView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(577, 362);
            Controls.Add(ucGrid);
            Controls.Add(ucToolbar);
            Name = "frmUsageTypeView";
            Text = "کاربری های دارائی";
            Load += new EventHandler(frmUsageTypeView_Load);
            KeyDown += new KeyEventHandler(FormView_KeyDown);
            ResumeLayout(false);
        }
    }
}
