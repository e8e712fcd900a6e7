/*
 * Loads MazayaMorediView rows from MazayaMorediBll into a grid and narrows them in memory using
 * the search, user-code, status and date controls. RefreshDG fetches the full set into _List.
 * FilterList then copies it into _List2, applies each active filter in turn, sorts by ID and
 * rebinds the grid, so changing a filter never queries the database. Add, Edit and Delete run
 * through toolbar buttons, which the key handler and grid double-click also trigger, and each
 * successful change ends in RefreshDG.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Trade.Control;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Human.Salary.OperationFolder.BargehMazayaMoredi
{
    public partial class FrmMazayaMorediView : frmBaseView
    {
        #region Constructors

        /// <summary>
        /// Unfiltered result of the last RefreshDG; it stays null until the first load, and
        /// FilterList returns early while it is null.
        /// </summary>
        List<MazayaMorediView> _List;
        /// <summary>
        /// Filtered and sorted working copy, rebuilt from _List on every FilterList call.
        /// </summary>
        List<MazayaMorediView> _List2;
        bool Flag;

        public FrmMazayaMorediView()
        {
            InitializeComponent();

            Flag = false;

            dgList.DG.DoubleClick += DgListDoubleClick;


            // Grid columns come from the BLL's InitGrid before any data is bound.
            dgList.Initialize(new MazayaMorediBll(CurrentUser).InitGrid());

            // Toolbar shortcuts F2, F3 and F5 match the KeyDown handler, but Delete is registered
            // here as F7 while the handler uses the Delete key.
            var items = new List<ToolbarButton>();
            items.Add(new ToolbarButton { Type = ButtonType.Add, Click = btnAdd_Click, Shortcut = Keys.F2 });
            items.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btnEdit_Click, Shortcut = Keys.F3 });
            items.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnDelete_Click, Shortcut = Keys.F7 });
            items.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = btnRefresh_Click, Shortcut = Keys.F5 });
            ucToolbar1.Init(items, true, "");
        }

        #endregion

        #region Events

        #endregion

        #region Methods

        public override void RefreshDG()
        {
            dgList.DataSource = null;

            CheckMahdoodiat();

            var bll = new MazayaMorediBll(CurrentUser);
            using (var db = GetDb())
            {
                // The context lives only for this fetch; all later filtering works on the list
                // already in memory.
                _List = bll.GetAll(0, db);
            }

            // A null result becomes an empty list so the grid still gets a list and FilterList
            // does not return early.
            if (_List == null)
                _List = new List<MazayaMorediView>();

            // Binds the full list first; FilterList replaces it right away with the filtered
            // result.
            dgList.DataSource = _List.ToList();

            FilterList();
        }

        public override void CheckMahdoodiat()
        {
        }

        private void SetcboSearchItem()
        {
        }

        private void FilterList()
        {
            if (_List == null)
                return;

            _List2 = new List<MazayaMorediView>();
            _List2 = _List.ToList();

            // Text search runs only when the box is non-empty; cboSearch index 0 matches Code to
            // the integer value, 1 matches CodeHesabTafsili to the long value, and 2 and 3 do
            // case-sensitive substring matches; index -1 matches no case, so no text filter is
            // applied.
            if (txtSearch.TextLength > 0)
            {
                switch (cboSearch.SelectedIndex)
                {
                    case 0: _List2 = _List2.Where(x => x.Code == txtSearch.IntegerValue).ToList(); break;
                    case 1: _List2 = _List2.Where(x => x.CodeHesabTafsili == txtSearch.LongValue).ToList(); break;
                    case 2: _List2 = _List2.Where(x => x.NameTafsili != null && x.NameTafsili.Contains(txtSearch.Text)).ToList(); break;
                    // Sharh may be null, so it is checked before Contains, as NameTafsili is.
                    case 3: _List2 = _List2.Where(x => x.Sharh != null && x.Sharh.Contains(txtSearch.Text)).ToList(); break;
                }
            }

            // Index 0 of cboCode is skipped, so the first entry means no filter, and a selected
            // value that parses to zero or less also leaves the list unchanged.
            if (cboCode.SelectedIndex > 0)
            {
                int code = Types.ToInt(cboCode.SelectedValue.ToString());
                if (code > 0)
                {
                    _List2 = _List2.Where(a => a.CodeKarbar == code).ToList();
                }
            }

            // Status filter is always applied: index 0 drops rows with VaziatBargeh 101, index 1
            // keeps only 100, and index 2 keeps only 103; index 3, or no selection (-1), falls to
            // the else branch and keeps only 102.
            if (cboStatus.SelectedIndex == 0)
            {
                _List2 = _List2.Where(x => x.VaziatBargeh != 101).ToList();
            }
            else if (cboStatus.SelectedIndex == 1)
            {
                _List2 = _List2.Where(a => a.VaziatBargeh == 100).ToList();
            }
            else if (cboStatus.SelectedIndex == 2)
            {
                _List2 = _List2.Where(a => a.VaziatBargeh == 103).ToList();
            }
            else
            {
                _List2 = _List2.Where(a => a.VaziatBargeh == 102).ToList();
            }

            if (chkDate.Checked)
            {
                // Inclusive range on integer dates read from the pickers; if the from value is
                // greater than the to value, no row passes.
                _List2 = _List2.Where(a => a.Tarikh >= pcDateFrom.GetIntegerDate() && a.Tarikh <= pcDateTo.GetIntegerDate()).ToList();
            }

            // IsNozooli picks descending ID order; otherwise rows are ascending by ID.
            if (IsNozooli)
            {
                _List2 = _List2.OrderByDescending(a => a.ID).ToList();
            }
            else
            {
                _List2 = _List2.OrderBy(a => a.ID).ToList();
            }

            dgList.DataSource = _List2.ToList();
        }

        #endregion

        #region Toolbar Events

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The form is opened with false here and with true in btnEdit_Click; the grid reloads
            // only when the dialog returns OK.
            var f = new FrmMazayaMorediAdd(false);
            if (f.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        private void FrmMazayaMorediView_Load(object sender, EventArgs e)
        {
            // Setting these indexes fires their SelectedIndexChanged handlers, which call
            // FilterList; _List is still null at that point, so those calls return early and
            // RefreshDG does the real load.
            cboStatus.SelectedIndex = 0;
            cboSearch.SelectedIndex = 0;
            RefreshDG();
            SetcboSearchItem();
            ShowMasterVacationStatus();
        }

        private void ShowMasterVacationStatus()
        {
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // Both date pickers follow the checkbox, so the date range can only be edited while
            // the date filter is active.
            pcDateFrom.Enabled = pcDateTo.Enabled = chkDate.Checked;
            if (chkDate.Checked)
                pcDateFrom.Focus();

            // Re-filters at once, so checking or unchecking applies or removes the date range
            // immediately.
            FilterList();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke re-filters the in-memory list.
            FilterList();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if(dgList.CurrentRow() == null)
                return;

            var f = new FrmMazayaMorediAdd(true);
            using (var db = GetDb())
            {
                // The record is fetched by the current row's code in its own short-lived context
                // before the dialog opens.
                f.MyObject = new MazayaMorediBll(CurrentUser).GetByID(Types.ToInt(dgList.GetCurrentCode()), db);
            }
            if (f.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgList.CurrentRow() == null)
                return;
            StringBuilder sb = new StringBuilder();
            var bll = new MazayaMorediBll(CurrentUser);

            // Any answer other than Yes aborts before a database context is opened.
            if (MessageForms.YesNoMessage.ShowMessage("آیا از حذف برگه های انتخاب شده مطمئن هستید؟", sb.ToString(), "عدم حذف برگه های غیر مجاز") != DialogResult.Yes)
                return;

            using (var db = GetDb())
            {
                // Delete runs in a transaction: it commits when bll.Delete returns true, rolls
                // back and shows LastOperationResult on false, and rolls back and shows the
                // exception if it throws; the grid reloads only after a commit.
                using (var tran = db.Database.BeginTransaction())
                {
                    try
                    {
                        if (bll.Delete(Types.ToInt(dgList.GetCurrentCode()), db))
                        {
                            tran.Commit();
                            RefreshDG();
                        }
                        else
                        {
                            tran.Rollback();
                            MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Routes keys to toolbar buttons so each action has one code path; Enter edits only when
        /// the grid has focus and ForSearch is false, and Escape closes the form.
        /// </summary>
        private void frmBargehHoghoghKarbarView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar1.Button(ButtonType.Add).PerformClick();
            if (e.KeyCode == Keys.F3)
                ucToolbar1.Button(ButtonType.Edit).PerformClick();
            if (e.KeyCode == Keys.Delete)
                ucToolbar1.Button(ButtonType.Delete).PerformClick();
            if (e.KeyCode == Keys.F5)
                ucToolbar1.Button(ButtonType.Refresh).PerformClick();
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Enter)
            {
                if (dgList.Focused)
                {
                    if (!ForSearch)
                    {
                        ucToolbar1.Button(ButtonType.Edit).PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Double-click goes through the same Edit button as F3 and Enter.
        /// </summary>
        private void DgListDoubleClick(object sender, EventArgs e)
        {
            ucToolbar1.Button(ButtonType.Edit).PerformClick();
        }

        #endregion

        /// <summary>
        /// Wired to cboStatus; any status change re-filters immediately.
        /// </summary>
        private void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        /// <summary>
        /// Date pickers re-filter when focus leaves them, not on every keystroke.
        /// </summary>
        private void pcDateFrom_Leave(object sender, EventArgs e)
        {
            FilterList();
        }

        private void pcDateTo_Leave(object sender, EventArgs e)
        {
            FilterList();
        }

        private void cboCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        private void cboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList();
        }
    }
}
