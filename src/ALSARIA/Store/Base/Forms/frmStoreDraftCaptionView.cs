/*
 * Shows store draft captions in a grid and lets the user add, edit, delete and reload them. The
 * constructor builds the toolbar and grid layout, and Load then calls CheckMahdoodiat followed by
 * RefreshDG, which loads every view row through StoreDraftCaptionBll using a short-lived database
 * context. Add and edit open frmStoreDraftCaptionAdd modally and reload afterwards, while delete
 * runs inside a database transaction. Double-click, Enter and the F2, F3 and Delete keys trigger
 * the toolbar buttons through PerformClick, so each action runs through a single click handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.UserControls;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Store.Base.Forms
{
    public partial class frmStoreDraftCaptionView : frmBaseView
    {
        bool _active = false;
        private List<ALSARIA.Store.Base_BLL.Models.StoreDraftCaptionView> _storeDraft;
        public frmStoreDraftCaptionView(bool forSearch)
        {
            _active = false;
            InitializeComponent();
            ForSearch = forSearch;
            // Each button pairs a toolbar action with a shortcut key and a handler; the Search
            // button with F2 is bound to btnNew_Click, which opens the dialog in add mode.
            List<ToolbarButton> buttonList = new List<ToolbarButton>();
            buttonList.Add(new ToolbarButton()
            {
                Type = ALSARIA.UserControls.ButtonType.Search,
                Shortcut = Keys.F2,
                Click = btnNew_Click
            });
            buttonList.Add(new ToolbarButton()
            {
                Type = ALSARIA.UserControls.ButtonType.Edit,
                Shortcut = Keys.F3,
                Click = btnEdit_Click
            });
            buttonList.Add(new ToolbarButton()
            {
                Type = ALSARIA.UserControls.ButtonType.Delete,
                Shortcut = Keys.Delete,
                Click = btnDelete_Click
            });
            buttonList.Add(new ToolbarButton()
            {
                Type = ALSARIA.UserControls.ButtonType.Refresh,
                Shortcut = Keys.F5,
                Click = btnCancel_Click
            });
            ucToolbarSearch.Init(buttonList, true, "");
            ucGridHeding.DG.DoubleClick += new System.EventHandler(ucGridHeding_DoubleClick);
            // The grid layout comes from the business layer's InitGrid, so it is set up before
            // Load fills DataSource.
            ucGridHeding.Initialize(new ALSARIA.Store.Base_BLL.StoreDraftCaptionBll(CurrentUser).InitGrid());

            _active = true;
        }

        private void ucGridHeding_DoubleClick(object sender, EventArgs e)
        {
            // Nothing is opened when no row is selected or the form runs in search mode; otherwise
            // this follows the same path as pressing the Edit button.
            if (ucGridHeding.CurrentRow() == null)
                return;
            if (ForSearch)
                return;
            ucToolbarSearch.Button(ButtonType.Edit).PerformClick();
        }

        private void frmStoreDraftView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        public override void RefreshDG()
        {
            // Clearing DataSource first detaches the old list before a new one is bound.
            ucGridHeding.DataSource = null;
            var bll = new ALSARIA.Store.Base_BLL.StoreDraftCaptionBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    _storeDraft = bll.GetAllView(db);
                }
            }
            catch (Exception ex)
            {
                MessageForms.OkErrorMessage.ShowMessage(ex);
            }
            if (_storeDraft == null)
                _storeDraft = new List<ALSARIA.Store.Base_BLL.Models.StoreDraftCaptionView>();
            // ToList binds a new list instance, so the grid never holds the field's own list.
            ucGridHeding.DataSource = _storeDraft.ToList();
        }

        public override void CheckMahdoodiat()
        {
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmStoreDraftCaptionAdd frm = new frmStoreDraftCaptionAdd(false, 0);
            // The grid is reloaded when the dialog returns OK or reports Changed, so saves made
            // before it was closed some other way still appear.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
            frm.Dispose();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGridHeding.CurrentRow() == null)
                return;
            // The record id is read from the current row's "Code" column and converted with
            // Types.ToInt before being passed to the dialog in edit mode.
            int kalaID = ALSARIA.Utility.Types.ToInt(ucGridHeding.GetCurrentCode("Code"));
            frmStoreDraftCaptionAdd dlg = new frmStoreDraftCaptionAdd(true, kalaID);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK || dlg.Changed)
            {
                RefreshDG();
            }
            dlg.Dispose();
        }

        private void frmStoreDraftView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarSearch.Button(ButtonType.Search).PerformClick();
                    break;
                case Keys.F3:
                    ucToolbarSearch.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    ucToolbarSearch.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F6:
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
                    this.Close();
                    break;
                case Keys.Enter:
                    // Enter edits only while the grid has focus and the form is not in search
                    // mode.
                    if (ucGridHeding.Focused)
                    {
                        if (ForSearch)
                        {
                        }
                        else
                        {
                            ucToolbarSearch.Button(ButtonType.Edit).PerformClick();
                        }
                    }
                    break;
                case Keys.C:
                    if (e.Control)
                    {
                    }
                    break;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGridHeding.CurrentRow() == null)
                return;
            var bll = new ALSARIA.Store.Base_BLL.StoreDraftCaptionBll(CurrentUser);
            int againstInvoiceId = ALSARIA.Utility.Types.ToInt(ucGridHeding.GetCurrentCode("Code"));
            // The user must answer Yes; any other answer leaves the record untouched.
            if (MessageForms.YesNoMessage.ShowMessage("آيا مايليد حواله حذف شود", "اخطار") != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            using (HesabdariDBDataContext db = GetDb())
            {
                // Delete runs in an explicit transaction: a false result from bll.Delete rolls
                // back and shows bll.LastOperationResult, and an exception rolls back and shows
                // the error.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (!bll.Delete(againstInvoiceId, db))
                    {
                        transaction.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                    transaction.Commit();
                    // The grid is reloaded only after a successful commit, so a failed delete
                    // leaves the displayed rows as they were.
                    RefreshDG();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The Refresh button (F5) reloads the grid from the database.
            RefreshDG();
        }
    }
}
