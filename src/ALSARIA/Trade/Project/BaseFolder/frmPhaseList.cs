/*
 * Shows the phase list in a grid and, unless opened for search, lets the user add, edit and delete
 * phases through the toolbar, keyboard shortcuts or a double-click. Every change made in
 * frmPhaseAdd or by a delete ends in RefreshDG, which reloads the full list from PhaseBll. Add,
 * edit and delete each build a new PhaseBll for CurrentUser.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Properties_BLL;
using ALSARIA.Trade.Project_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace ALSARIA.Trade.Project.BaseFolder
{
    public partial class frmPhaseList : frmBaseView
    {
        private bool Loaded;         
        private List<OtherProperty> _list;

        public frmPhaseList(bool forSearch)
        {
            InitializeComponent();

            Loaded = false;

            // When true, double-click and Enter no longer open the edit form, but the toolbar
            // buttons and F2, F3 and Del still work.
            ForSearch = forSearch;

            List<ToolbarButton> buttonlist = new List<ToolbarButton>();
            buttonlist.Add(new ToolbarButton { Type = ButtonType.New, Shortcut = "F2", Click = btnAdd_Click });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Edit, Shortcut = "F3", Click = btnEdit_Click });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Delete, Shortcut = "Del", Click = btnDelete_Click });
            buttonlist.Add(new ToolbarButton { Type = ButtonType.Refresh, Shortcut = "F5", Click = BtnRefresh_Click });

            // The shortcut texts are labels for the buttons; frmCustomerList_KeyDown maps the same
            // keys to these buttons.
            ucToolbar.Init(buttonlist, true, "");

            ucGrid.DG.DoubleClick += DG_DoubleClick;
            // The column layout comes from PhaseBll, so the grid is ready before the Load handler
            // fills it.
            ucGrid.Initialize(new PhaseBll(CurrentUser).InitGrid());

            Loaded = true;
        }

        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;

            if (ForSearch)
                return;

            ucToolbar.Button(ButtonType.Edit).PerformClick();
        }
        private void frmProvinceList_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

      

        /// <summary>
        /// Clears the grid first, then loads all phases in a short-lived context; the grid is bound
        /// to a copy of _list made by ToList.
        /// </summary>
        public override void RefreshDG()
        {
            ucGrid.DataSource = null;
            var bll = new PhaseBll(CurrentUser);

            try
            {
                using (var db = GetDb())
                    _list = bll.GetAll(db);

            }
            catch (Exception e)
            {
                OkErrorMessage.ShowMessage(e);
            }

            // If GetAll throws, _list keeps its previous contents, so the grid shows the last
            // loaded list again; on a failed first load it shows an empty list.
            if (_list == null) _list = new List<OtherProperty>();

            ucGrid.DataSource = _list.ToList();
        }

        public override void CheckMahdoodiat()
        {
            
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var frm = new frmPhaseAdd(false, 0);
            // Refreshes even when the dialog is cancelled, if frmPhaseAdd reports that it saved
            // something along the way.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                RefreshDG();
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;

            // The edit form is opened on the value in the current row's "Code" column.
            int _code = ucGrid.GetCurrentCode("Code").ToInt();
            var frm = new frmPhaseAdd(true, _code);

            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                RefreshDG();
        }

        private void frmCustomerList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbar.Button(ButtonType.New).PerformClick();
                    break;
                case Keys.F3:
                    ucToolbar.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    ucToolbar.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                // Enter acts only when the grid has focus, so it does not trigger an edit from
                // other controls.
                case Keys.Enter:
                    if (ucGrid.Focused)
                    {
                        if (ForSearch)
                            return;

                        ucToolbar.Button(ButtonType.Edit).PerformClick();
                    }
                    break;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;

            var bll = new PhaseBll(CurrentUser);
            int _code = ucGrid.GetCurrentCode("Code").ToInt();

            // Nothing is deleted and no transaction is opened unless the user answers Yes.
            if (YesNoMessage.ShowMessage("آیا می خواهید این سند را حذف نمائید ؟", "پیام سیستم") != DialogResult.Yes) return;

            using (var db = GetDb())
            {
                // The transaction is committed only when Delete returns true; a false result or an
                // exception rolls it back and shows the error, leaving the grid as it was.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(_code, db))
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

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
    }
}
