/*
 * Shows companies in a grid and lets the user add, edit or delete them. RefreshDG clears the grid
 * and starts a background thread running _Load, which reads CompanyBll.GetAllView in its own
 * context and then hands _GridLoad to the UI thread through Invoke. _GridLoad and _FillFilteredDG
 * copy _allDataSource into the grid, newest ID first when IsNozooli is set. Add and Edit open
 * frmCompanyAdd as a dialog and refresh afterwards, and Delete runs CompanyBll.Delete inside a
 * transaction. The form's Load event starts the first refresh, and FormClosed drops the lists and
 * aborts a load thread that is still running.
 */
#region Using Directives

using ALSARIA.Common_BLL;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace ALSARIA.Trade.Contractor.BaseFolder
{
    public class frmCompanyList : frmBaseView
    {
         
        #region Class Variables

        private bool _loaded = false;
        /// <summary>
        /// The full list from the last load. It is written on the load thread and read on the UI
        /// thread, and it is never null once _Load has finished.
        /// </summary>
        private List<CompanyView> _allDataSource;
        /// <summary>
        /// The copy bound to the grid, reordered when IsNozooli is set.
        /// </summary>
        private List<CompanyView> _dataSource;

        /// <summary>
        /// Only the most recent load thread is kept. Each RefreshDG replaces it, and FormClosed
        /// aborts it if it is still alive.
        /// </summary>
        private Thread _thread;

        private System.ComponentModel.IContainer components = null;
        private ucGridJanusProperty dg;
        private ucToolbarProperty ucToolbar;

        #endregion

        #region Constructor 

        public frmCompanyList(bool forSearch)
        {
            #region Controls
            InitializeComponent();

            #endregion

            #region Constructor Body
            ForSearch = forSearch;

            //##########################################################################################

            List<ToolbarButton> t = new List<ToolbarButton>();

            t.Add(new ToolbarButton() { Type = ButtonType.Add, Shortcut = "F1", Click = _Add });
            t.Add(new ToolbarButton() { Type = ButtonType.Edit, Shortcut = "F3", Click = _Edit });
            t.Add(new ToolbarButton() { Type = ButtonType.Delete, Shortcut = "F4", Click = _Delete });
            t.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = "F5", Click = _Refresh });

            ucToolbar.Init(t, true, "");

            // A double-click goes through the Edit button, so it takes the same path as the
            // toolbar, with the same row check.
            dg.DG.DoubleClick += _dg_DoubleClick;

            //##########################################################################################

            #region Grid

            dg.Initialize(new CompanyBll(UserStatic.CurrentUser).InitGrid());

            #endregion

            //##########################################################################################
            _loaded = true;
            #endregion
        }

        #endregion

        #region Event Handlers

        void _dg_DoubleClick(object sender, EventArgs e)
        {
            if (dg.CurrentRow() == null)
                return;

            ucToolbar.Button(ButtonType.Edit).PerformClick();
        }

        private void _GridLoad()
        {
            // This binding is replaced at once by _FillFilteredDG, which binds the ordered copy.
            dg.DataSource = _allDataSource.ToList();

            _FillFilteredDG();

            // This turns the Refresh button back on after RefreshDG turned it off.
            ucToolbar.Button(ButtonType.Refresh).Enabled = true;
            dg.HideLoading();
        }

        void _Load()
        {
            // This runs on the background thread, so UI work below goes through Invoke.
            CompanyBll com = new CompanyBll(UserStatic.CurrentUser);
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    _allDataSource = com.GetAllView(db);
                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown on the UI thread, and _allDataSource keeps its
                // earlier value, or becomes an empty list below if it was null.
                Invoke((delVoid)(() => OkErrorMessage.ShowMessage(ex)));
            }

            if (_allDataSource == null)
            {
                _allDataSource = new List<CompanyView>();
            }

            try
            {
                // If the form closes while data is loading, Invoke throws one of these two
                // exceptions. Both are swallowed, so the thread ends quietly.
                dg.Invoke((delVoid)_GridLoad);
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        #endregion

        #region Methods

        public override void RefreshDG()
        {
            // The grid is emptied first, so old rows never show while new ones load.
            dg.DataSource = null;

            // The Refresh button stays off until _GridLoad runs on the UI thread.
            ucToolbar.Button(ButtonType.Refresh).Enabled = false;
            dg.ShowLoading();
            _thread = new Thread(_Load);
            // As a background thread it does not keep the process alive after the foreground
            // threads end.
            _thread.IsBackground = true;
            _thread.Start();
        }

        public override void CheckMahdoodiat()
        {

        }

        private void _FillFilteredDG()
        {
            // _dataSource is reset first, so when no data has loaded it stays null and the grid
            // binding is left unchanged.
            this._dataSource = null;

            if (_allDataSource == null)
                return;

            this._dataSource = _allDataSource.ToList();

            // When IsNozooli is set, IDs 3, 1, 2 are shown as 3, 2, 1. Otherwise the order from
            // GetAllView is kept.
            this._dataSource = IsNozooli ? _dataSource.OrderByDescending(a => a.ID).ToList() : _dataSource;

            dg.DataSource = _dataSource.ToList();
        }

        #endregion

        #region Events

        private void _Add(object sender, EventArgs e)
        {
            frmCompanyAdd f = new frmCompanyAdd(false);
            // The grid is refreshed even when the dialog is not closed with OK, as long as
            // f.Changed is true, so saves made inside the dialog still show up.
            if ((f.ShowDialog() == DialogResult.OK) || f.Changed)
            {
                RefreshDG();
            }
        }

        private void _Edit(object arg1, EventArgs arg2)
        {
            if (dg.CurrentRow() == null)
                return;

            // The true flag opens the dialog in edit mode, loaded with the ID column of the
            // selected row.
            frmCompanyAdd f = new frmCompanyAdd(true, dg.GetCurrentCode("ID").ToInt());
            if ((f.ShowDialog() == DialogResult.OK) || f.Changed)
            {
                RefreshDG();
            }
        }

        private void _Delete(object arg1, EventArgs arg2)
        {
            if (dg.CurrentRow() == null)
                return;

            CompanyBll com = new CompanyBll(UserStatic.CurrentUser);
            // The id is read before the confirmation prompt, while the row is still selected.
            int id = dg.GetCurrentCode("ID").ToInt();
            if (YesNoMessage.ShowMessage("آیا از حذف این سطر اطمینان دارید؟") != DialogResult.Yes)
                return;

            using (HesabdariDBDataContext dataContext = GetDb())
            {
                // Delete runs in this transaction, and only a true result is committed. Otherwise
                // the delete is rolled back and nothing is kept.
                var _trans = dataContext.Database.BeginTransaction();
                try
                {
                    if (com.Delete(id,dataContext))
                    {
                        _trans.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        _trans.Rollback();
                        // The failure reason comes from the Bll's LastOperationResult, not from an
                        // exception.
                        OkErrorMessage.ShowMessage(com.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // An exception from Delete or Commit also rolls back, shows the error and
                    // leaves the grid as it was.
                    _trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        private void _Refresh(object arg1, EventArgs arg2)
        {
            RefreshDG();
        }

        #endregion

        #region Keyboard
        /// <summary>
        /// This handler is wired to the form's KeyDown in InitializeComponent. Each key triggers
        /// its toolbar button through PerformClick, and Escape closes the form.
        /// </summary>
        private void frmCategoryView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbar.Button(ButtonType.Add).PerformClick();
                    break;
                case Keys.F3:
                    ucToolbar.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    ucToolbar.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F4:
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
                    ucToolbar.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.C:
                    if (e.Control)
                    {
                        ucToolbar.Button(ButtonType.TafsiliEdit).PerformClick();
                    }
                    break;
            }
        }

        #endregion

        #region Form Event

        /// <summary>
        /// This overload is the form's Load handler. The parameterless _Load is the thread body.
        /// </summary>
        private void _Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        private void _FormClosed(object sender, FormClosedEventArgs e)
        {
            // All references to the lists are dropped so they can be collected once the form
            // closes.
            this._allDataSource = null;
            this._dataSource = null;
            dg.DataSource = null;
            if (_thread != null && _thread.IsAlive)
            {
                try
                {
                    // Any exception from Abort is swallowed, so closing the form always completes.
                    _thread.Abort();
                }
                // ReSharper disable once EmptyGeneralCatchClause
                catch { }
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ucToolbar is added after dg, so it docks first at the top, and dg fills the space left
        /// below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.dg = new ucGridJanusProperty();
            this.ucToolbar = new ucToolbarProperty();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.dg.DataSource = null;
            this.dg.Dock = DockStyle.Fill;
            this.dg.Location = new Point(0, 32);
            this.dg.Margin = new Padding(3, 4, 3, 4);
            this.dg.Name = "dg";
            this.dg.NextControlForSendingFocuse = null;
            this.dg.PrintSettings = null;
            this.dg.RightToLeft = RightToLeft.Yes;
            this.dg.ShowColumnHeader = true;
            this.dg.ShowFilterBar = true;
            this.dg.ShowGroupBox = false;
            this.dg.ShowGroupTotal = false;
            this.dg.ShowLblSelectAll = false;
            this.dg.ShowRowHeader = true;
            this.dg.ShowToolBar = true;
            this.dg.ShowTotalRow = false;
            this.dg.Size = new Size(663, 447);
            this.dg.TabIndex = 28;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = DockStyle.Top;
            this.ucToolbar.Location = new Point(0, 0);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(663, 32);
            this.ucToolbar.TabIndex = 43;
            // 
            // frmCompanyList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(663, 479);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmCompanyList";
            this.Text = "Company List";
            this.FormClosed += new FormClosedEventHandler(this._FormClosed);
            this.Load += new EventHandler(this._Load);
            this.KeyDown += new KeyEventHandler(this.frmCategoryView_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion
        
    }
}
