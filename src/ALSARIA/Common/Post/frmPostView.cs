/*
 * Shows the BlogView rows returned by PostBll in a grid and lets the user add, edit and delete
 * entries through frmPostAdd. The rows are filtered by the value picked in ucKarbaran and by
 * chkVisibleAllUser. Double-click, keyboard shortcuts and selection changes all press the toolbar
 * buttons through PerformClick, so each action runs through a single handler. RefreshDG is the
 * single reload path: it runs on load, on Refresh, after a successful delete and, if the user
 * agrees, after add or edit.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Common.Post_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Common.Post
{
    public partial class frmPostView : ALSARIA.Controls.frmBaseView
    {
        public frmPostView()
        {
            InitializeComponent();
            List<ToolbarButton> tools = new List<ToolbarButton>();
            // Each toolbar button is tied to its click handler here; the key and double-click
            // handlers later find these buttons by ButtonType.
            tools.Add(new ToolbarButton() { Type = ButtonType.Add, Click = new Action<object, EventArgs>(btnAdd_Click) });
            tools.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = new Action<object, EventArgs>(btnEdit_Click) });
            tools.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = new Action<object, EventArgs>(btnDelete_Click) });
            tools.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = new Action<object, EventArgs>(btnFresh_Click) });
            ucToolbar.Init(tools);
            // The grid is set up from PostBll.Init before any data arrives; RefreshDG only swaps
            // the DataSource afterwards.
            ucGrid.Initialize(new PostBll(CurrentUser).Init());
            ucGrid.DG.DoubleClick += new EventHandler(DG_DoubleClick);
        }

        void DG_DoubleClick(object sender, EventArgs e)
        {
            if (!ForSearch)
                ucToolbar.Button(ButtonType.Edit).PerformClick();
        }

        private void frmBlogView_Load(object sender, EventArgs e)
        {
            // CheckMahdoodiat runs before the first load.
            CheckMahdoodiat();
            RefreshDG();
        }

        public override void RefreshDG()
        {

            // Without a data source on ucKarbaran, the user gets an error and the grid keeps its
            // previous contents.
            if (ucKarbaran.DataSource == null) { OkErrorMessage.ShowMessage(ALSARIA.Resources.Messages.BaseDataNull); return; }
            List<int> KarbaranCode;
            // A selected value above zero becomes a one-element filter list, for example 5 gives
            // {5}. Zero or less gives an empty list.
            if (ucKarbaran.SelectedValue.ToInt() > 0)
                KarbaranCode = new List<int>() { ucKarbaran.SelectedValue.ToInt() };
            else
                KarbaranCode = new List<int>();

            PostBll _bll = new PostBll(CurrentUser);
            using (System.Data.SqlClient.SqlConnection _Connection = GetCnn())
            {
                List<ALSARIA.Common.Post_BLL.models.BlogView> _list = _bll.GetAllView(0, KarbaranCode, false, false, chkVisibleAllUser.Checked, _Connection);
                // A null result becomes an empty list, so the grid is cleared rather than left
                // holding stale rows.
                if (_list == null) { _list = new List<ALSARIA.Common.Post_BLL.models.BlogView>(); }
                ucGrid.DataSource = _list;
            }
            
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

            frmPostAdd frm = new frmPostAdd(false);
            // The refresh prompt also appears when the dialog was not closed with OK but
            // frmPostAdd reports Changed.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
            {
                if (YesNoMessage.ShowMessage(ALSARIA.Resources.Messages.RefreshAfterRegister) == System.Windows.Forms.DialogResult.Yes)
                    RefreshDG();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;
            PostBll _bll = new PostBll(CurrentUser);
            frmPostAdd frm = new frmPostAdd(true);

            // The record is loaded with a context that is disposed before the edit dialog opens.
            using (HesabdariDBDataContext db = GetDb())
                frm.MyObject = _bll.GetByID(ucGrid.GetCurrentCode(ALSARIA.Resources.Fields.PostCode).ToInt(), db);

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
            {
                if (YesNoMessage.ShowMessage(ALSARIA.Resources.Messages.RefreshAfterRegister) == System.Windows.Forms.DialogResult.Yes)
                    RefreshDG();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;
            if (YesNoMessage.ShowMessage(ALSARIA.Resources.Messages.SureToDelete) != System.Windows.Forms.DialogResult.Yes) return;
            PostBll _bll = new PostBll(CurrentUser);
            // The key is read from the PostCode column of the current row.
            int _code = ucGrid.GetCurrentCode(ALSARIA.Resources.Fields.PostCode).ToInt();
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                var tran = db.Database.BeginTransaction();
                try
                {
                    // Delete returning false means the BLL refused the delete: the transaction is
                    // rolled back and LastOperationResult explains why. An exception also rolls
                    // back.
                    if (_bll.Delete(_code, db))
                    {
                        tran.Commit();
                        // The grid reloads only after the commit.
                        RefreshDG();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(_bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void btnFresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void frmBlogView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return and Delete act only while the grid has focus. Escape closes the form with a
            // Cancel result.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) { DialogResult = System.Windows.Forms.DialogResult.Cancel; this.Close(); }
            else if (e.KeyCode == System.Windows.Forms.Keys.Return && ucGrid.DG.Focused)
            {
                if (!ForSearch)
                    ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F7 && ForSearch) return;
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete && ucGrid.DG.Focused) ucToolbar.Button(ButtonType.Delete).PerformClick();
            else if (e.KeyCode == System.Windows.Forms.Keys.F2) ucToolbar.Button(ButtonType.Add).PerformClick();
            else if (e.KeyCode == System.Windows.Forms.Keys.F3) ucToolbar.Button(ButtonType.Edit).PerformClick();
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.E) return;
            else if (e.KeyCode == System.Windows.Forms.Keys.F5) ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }
        private void ucKarbaran_SelectedIndexChanged()
        {
            // Selection changes made before FormShown is set do not trigger a reload, so the first
            // load comes from the Load handler alone.
            if (FormShown)
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
        }

    }
}
