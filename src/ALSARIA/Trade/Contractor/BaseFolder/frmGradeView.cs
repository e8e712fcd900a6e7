/*
 * Lists grade records in a grid and lets the user add, edit, delete and refresh them from toolbar
 * buttons, keys or a double-click. The constructor registers the toolbar buttons and sets up the
 * grid columns, and the Load handler then fills the grid through RefreshDG, which reads rows
 * through GradeBll inside a new database context. Add and edit open frmGradeAdd as a modal dialog
 * and reload the grid afterwards. Delete runs in a transaction that commits only when the business
 * layer reports success. When forSearch is set, double-click and Enter do not start editing.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Entity.Migrations;
using ALSARIA.Static;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Trade.Contractor_BLL.BaseFolder;
using ALSARIA.UserControls;
using ALSARIA.Utility;

#endregion

namespace ALSARIA.Trade.Contractor.BaseFolder
{
    public class frmGradeView : frmBaseView
    {
        /// <summary>
        /// forSearch is stored in ForSearch before any handler can run, because the double-click
        /// and Enter handlers check it to skip editing.
        /// </summary>
        public frmGradeView(bool forSearch)
        {
            InitializeComponent();
            ForSearch = forSearch;

            #region ToolbarButton

            // Each entry pairs a button type and its shortcut text with a click handler. The other
            // handlers reach these buttons through
            // ucToolbarPropertyMain.Button(type).PerformClick, so Init must run before any of them
            // fire.
            var settingList = new List<ToolbarButton>();
            settingList.Add(
                new ToolbarButton
                {
                    Type = ButtonType.Add,
                    Shortcut = "F2",
                    Click = ToolStripMenuItem1_Click
                });
            settingList.Add(
                new ToolbarButton
                {
                    Type = ButtonType.Edit,
                    Shortcut = "F3",
                    Click = ToolStripMenuItem2_Click
                });
            settingList.Add(
                new ToolbarButton
                {
                    Type = ButtonType.Delete,
                    Shortcut = "F4",
                    Click = ToolStripMenuItem3_Click
                });
            settingList.Add(
                new ToolbarButton
                {
                    Type = ButtonType.Refresh,
                    Shortcut = "F5",
                    Click = ToolButtonRefresh_Click
                });

            ucToolbarPropertyMain.Init(settingList, true, "");

            #endregion

            // A double-click goes through the Edit toolbar button rather than calling the edit
            // handler directly, so it takes the same path as F3.
            ucGridJanusPropertyrptWork.DG.DoubleClick += ucGridJanusPropertyrptWork_DoubleClick;

            // The column layout comes from GradeBll.InitGrid, while the data is bound later in
            // RefreshDG.
            ucGridJanusPropertyrptWork.Initialize(
                new GradeBll(UserStatic.CurrentUser).InitGrid());


            _initializing = true;
        }

        private void ucGridJanusPropertyrptWork_DoubleClick(object sender, EventArgs e)
        {
            if (ucGridJanusPropertyrptWork.CurrentRow() == null) return;
            if (ForSearch) return;
            ucToolbarPropertyMain.Button(ButtonType.Edit).PerformClick();
        }

        private void frmCustomerView_Load(object sender, EventArgs e)
        {
            // CheckMahdoodiat runs before the first RefreshDG on each load.
            CheckMahdoodiat();
            RefreshDG();
        }

        #region Declaration

        private bool _initializing = false;
        /// <summary>
        /// Holds the rows from the last load. RefreshDG replaces it only when GetAllView returns
        /// without throwing.
        /// </summary>
        List<RankView> posts = new List<RankView>();

        #endregion

        #region RefreshDG

        public override void RefreshDG()
        {
            // The grid is unbound before loading. If GetAllView throws, the error is shown and the
            // previous contents of posts are bound again below.
            ucGridJanusPropertyrptWork.DataSource = null;
            var bll = new GradeBll(UserStatic.CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    posts = bll.GetAllView(db);
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }

            // A null result binds an empty list, so the grid never receives null from this method.
            if (posts == null) posts = new List<RankView>();
            // ToList binds a new list, so a later reassignment of posts does not change what the
            // grid shows.
            ucGridJanusPropertyrptWork.DataSource = posts.ToList();
        }

        #endregion

        #region CheckMahdoodiat

        public override void CheckMahdoodiat()
        {
        }

        #endregion

        #region ToolbarButton_Click

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var frm = new frmGradeAdd(false, 0);
            // The grid reloads when the dialog returns OK or when it sets Changed. A dialog closed
            // without OK therefore still causes a reload if it flags changes.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (ucGridJanusPropertyrptWork.CurrentRow() == null) return;
            // The selected row's ID column is converted with Types.ToInt and passed as the record
            // code. The true argument opens the dialog in edit mode.
            var code = Types.ToInt(ucGridJanusPropertyrptWork.GetCurrentCode("ID"));

            var frm = new frmGradeAdd(true, code);
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        private void frmDescriptionAmountView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarPropertyMain.Button(ButtonType.Add).PerformClick();
                    break;
                case Keys.F3:
                    ucToolbarPropertyMain.Button(ButtonType.Edit).PerformClick();
                    break;
                // The Delete key maps to the Delete toolbar button here, the same click that
                // handler ToolStripMenuItem3_Click receives.
                case Keys.Delete:
                    ucToolbarPropertyMain.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F8:
                    break;
                case Keys.P:
                    if (e.Control)
                    {
                    }

                    break;
                case Keys.R:
                    if (e.Control)
                    {
                    }

                    break;
                case Keys.E:
                    if (e.Control)
                    {
                    }

                    break;
                case Keys.F5:
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Enter starts editing only while the grid itself has focus and the form is
                    // not in search mode.
                    if (ucGridJanusPropertyrptWork.Focused)
                    {
                        if (ForSearch) return;
                        ucToolbarPropertyMain.Button(ButtonType.Edit).PerformClick();
                    }

                    break;
                case Keys.C:
                    if (e.Control)
                    {
                    }

                    break;
            }
        }

        #endregion

        private void ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (ucGridJanusPropertyrptWork.CurrentRow() == null) return;

            var bll = new GradeBll(UserStatic.CurrentUser);

            // The code is read before the confirmation prompt, and nothing is deleted unless the
            // user answers Yes.
            var code = Types.ToInt(ucGridJanusPropertyrptWork.GetCurrentCode("ID"));

            if (YesNoMessage.ShowMessage(
                    "تغییرات قابل بازگشت نمی باشند", "آیا از حذف ردیف مورد نظر مطمئن هستید؟") !=
                DialogResult.Yes) return;

            using (var db = GetDb())
            {
                // The transaction commits only when bll.Delete returns true. If Delete returns
                // false, the transaction rolls back and LastOperationResult is shown. If it
                // throws, the transaction rolls back and the exception is shown. The grid is
                // reloaded only after a commit.
                using (var transaction = db.Database.BeginTransaction())
                try
                {
                    if (bll.Delete(code, db))
                    {
                        transaction.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        private void ToolButtonRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        #region Dispose

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and the base form is disposed
            // either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        private ucGridJanusProperty ucGridJanusPropertyrptWork;
        private IContainer components = null;
        private ucToolbarProperty ucToolbarPropertyMain;

        private void InitializeComponent()
        {
            ucGridJanusPropertyrptWork = new ucGridJanusProperty();
            ucToolbarPropertyMain = new ucToolbarProperty();
            SuspendLayout();
            // 
            // ucGridJanusPropertyrptWork
            // 
            ucGridJanusPropertyrptWork.DataSource = null;
            ucGridJanusPropertyrptWork.Dock = DockStyle.Fill;
            ucGridJanusPropertyrptWork.Location = new Point(0, 31);
            ucGridJanusPropertyrptWork.Name = "ucGridJanusPropertyrptWork";
            ucGridJanusPropertyrptWork.NextControlForSendingFocuse = null;
            ucGridJanusPropertyrptWork.PrintSettings = null;
            ucGridJanusPropertyrptWork.RightToLeft = RightToLeft.Yes;
            ucGridJanusPropertyrptWork.ShowColumnHeader = true;
            ucGridJanusPropertyrptWork.ShowFilterBar = true;
            ucGridJanusPropertyrptWork.ShowGroupBox = true;
            ucGridJanusPropertyrptWork.ShowGroupTotal = true;
            ucGridJanusPropertyrptWork.ShowLblSelectAll = false;
            ucGridJanusPropertyrptWork.ShowRowHeader = true;
            ucGridJanusPropertyrptWork.ShowToolBar = true;
            ucGridJanusPropertyrptWork.ShowTotalRow = true;
            ucGridJanusPropertyrptWork.Size = new Size(574, 435);
            ucGridJanusPropertyrptWork.TabIndex = 41;
            // 
            // ucToolbarPropertyMain
            // 
            ucToolbarPropertyMain.Dock = DockStyle.Top;
            ucToolbarPropertyMain.Location = new Point(0, 0);
            ucToolbarPropertyMain.Margin = new Padding(0);
            ucToolbarPropertyMain.Name = "ucToolbarPropertyMain";
            ucToolbarPropertyMain.RightToLeft = RightToLeft.Yes;
            ucToolbarPropertyMain.Size = new Size(574, 31);
            ucToolbarPropertyMain.TabIndex = 42;
            // 
            // frmGradeView
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(574, 466);
            Controls.Add(ucGridJanusPropertyrptWork);
            Controls.Add(ucToolbarPropertyMain);
            Name = "frmGradeView";
            Text = "   ";
            Load += frmCustomerView_Load;
            KeyDown += frmDescriptionAmountView_KeyDown;
            ResumeLayout(false);
        }

        #endregion
    }
}
