/*
 * Shows goods scoring records in a grid and lets the user add, edit, delete and refresh them. The
 * constructor binds the toolbar buttons to their click handlers and sets up the grid columns from
 * GoodsScoringBll. On Load the form calls CheckMahdoodiat and then RefreshDG, which reads all
 * records through a fresh database context. Add and edit open frmGoodsScoringAdd as a dialog and
 * reload afterwards, and delete runs inside a transaction. Keys and double-click call PerformClick
 * on the toolbar buttons, so every path goes through the same handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Shortcut = System.Windows.Forms.Shortcut;

namespace ALSARIA.Trade.CustomerClub.BaseFolder.ScoringFolder
{
    public partial class frmGoodsScoringList : frmBaseView
    {
        /// <summary>
        /// Holds the last loaded rows. If a later load throws, the previous rows stay here and are
        /// bound to the grid again.
        /// </summary>
        private List<GoodsScoringView> _list;

        public frmGoodsScoringList(bool forSearch) : base()
        {
            // ForSearch is set before the grid and toolbar are built. When it is true,
            // double-click and Enter do not open the editor.
            ForSearch = forSearch;

            InitializeComponent();

            var btns = new List<ToolbarButton>();
            btns.Add(new ToolbarButton { Type = ButtonType.Add, Shortcut = Shortcut.F2, Click = tsbNew_Click });
            btns.Add(new ToolbarButton { Type = ButtonType.Edit, Shortcut = Shortcut.F3, Click = tsbEdit_Click });
            btns.Add(new ToolbarButton { Type = ButtonType.Delete, Shortcut = Shortcut.Del, Click=tsbDelete_Click});
            btns.Add(new ToolbarButton { Type = ButtonType.Refresh, Shortcut = Shortcut.F5, Click = tsbRefresh_Click });
            // Each button is given both a shortcut and a click handler here. The form's KeyDown
            // handler maps the same keys to these buttons.
            tlb.Init(btns,true);

            janusProperty.DG.DoubleClick += DG_DoubleClick;
            janusProperty.Initialize(new GoodsScoringBll(CurrentUser).InitGrid());
        }

        /// <summary>
        /// Does nothing when no row is selected or when the form is in search mode. Otherwise it
        /// behaves like the Edit button.
        /// </summary>
        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (janusProperty.CurrentRow() == null) return;
            if (ForSearch) return;
            (tlb.Button(ButtonType.Edit) as ToolStripButton).PerformClick();
        }

        public override void RefreshDG()
        {
            var bll = new GoodsScoringBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    _list = bll.GetAllView(db);
                }
            }
            catch (Exception exception)
            {
                OkErrorMessage.ShowMessage(exception);
            }

            // On the very first load a failed read leaves _list null. An empty list is bound
            // instead.
            if (_list == null)
                _list = new List<GoodsScoringView>();
            // A new list is built from _list on each refresh, so the grid receives a different
            // list object every time.
            janusProperty.DataSource = _list.ToList();
        }

        private void tsbOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            var form = new frmGoodsScoringAdd(false);
            // The grid is also reloaded when the dialog reports Changed. This way records saved
            // before the dialog closed without OK still appear.
            if (form.ShowDialog() == DialogResult.OK || form.Changed)
            {
                RefreshDG();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (janusProperty.CurrentRow() == null)
            {
                return;
            }
            // Opens the dialog in edit mode (true) with the ID of the selected row.
            var form = new frmGoodsScoringAdd(true, janusProperty.GetCurrentCode("ID").ToInt());
            if (form.ShowDialog() == DialogResult.OK || form.Changed)
            {
                RefreshDG();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (janusProperty.CurrentRow() == null)
            {
                return;
            }
            // Any answer other than Yes cancels the delete.
            if (!(YesNoMessage.ShowMessage("رکورد مورد نظر حذف خواهد شد", "سـوال") == DialogResult.Yes))
            {
                return;
            }
            var bll = new GoodsScoringBll(CurrentUser);
            // The key is taken from the ID cell of the selected row as an integer. The same
            // key is used for editing.
            var code = janusProperty.GetCurrentCode("ID").ToInt();
            using (var db = GetDb())
            {
                // The transaction is opened on the same context that Delete receives. The business
                // layer's changes are then committed or rolled back together.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(code, db))
                    {
                        transaction.Commit();
                        // RefreshDG opens its own context, separate from this one, to read the
                        // list after the commit.
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        // When Delete returns false, the reason kept in LastOperationResult is
                        // shown to the user.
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

        private void tsbRefresh_Click(object sender, EventArgs e) => RefreshDG();

        /// <summary>
        /// The keys are passed on to the toolbar buttons, so they run exactly the handlers that the
        /// button clicks run.
        /// </summary>
        private void frmGoodsScoringList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                {
                    (tlb.Button(ButtonType.Add) as ToolStripButton).PerformClick();
                    break;
                }
                case Keys.F3:
                {
                    (tlb.Button(ButtonType.Edit) as ToolStripButton).PerformClick();
                    break;
                }
                case Keys.Delete:
                {
                    (tlb.Button(ButtonType.Delete) as ToolStripButton).PerformClick();
                    break;
                }
                case Keys.F5:
                {
                    (tlb.Button(ButtonType.Refresh) as ToolStripButton).PerformClick();
                    break;
                }
                case Keys.Escape:
                {
                    Close();
                    break;
                }
                case Keys.Enter:
                {
                    // Enter acts only while the grid has focus. In search mode it does nothing
                    // here.
                    if (janusProperty.Focused)
                    {
                        if (ForSearch)
                        {
                        }
                        else
                        {
                            (tlb.Button(ButtonType.Edit) as ToolStripButton).PerformClick();
                        }
                    }

                    break;
                }
                case Keys.C:
                {
                    if (e.Control)
                    {
                    }
                    break;
                }
            }
        }

        private void frmGoodsScoringList_Load(object sender, EventArgs e)
        {
            // CheckMahdoodiat runs before the first load of the grid.
            CheckMahdoodiat();
            RefreshDG();
        }
    }
}
