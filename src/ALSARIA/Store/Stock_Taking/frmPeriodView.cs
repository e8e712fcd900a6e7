/*
 * Lists stock-taking periods in a grid under a toolbar for add, edit, delete, refresh and, in
 * search mode, pick. RefreshDG shows the grid's loading indicator and starts LoadDataForDGThread
 * on a background thread. That thread reads the periods through PeriodBll with its own data
 * context, stores them in _periods, and hands OnDataLoaded back to the grid's UI thread to bind
 * them and hide the indicator. Add and edit open FrmPeriodAdd as a dialog and reload only when it
 * returns OK, while delete runs inside a database transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX;

using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Resource;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.StoreRequest;
using ALSARIA.Authentication_BLL;
using ALSARIA.Store.Stock_TakingBll;
using ALSARIA.Store.Stock_TakingBll.Models;


using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Store.Stock_Taking
{
    public partial class FrmPeriodView : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// forSearch decides whether the Okay button is usable and whether double-clicking a row
        /// picks it or opens it for editing. The Shortcut strings are only passed to the toolbar,
        /// and the keys themselves are handled in FrmPeriodView_KeyDown.
        /// </summary>
        public FrmPeriodView(bool forSearch)
        {
            InitializeComponent();

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Add, Click = btnAdd_Click, Shortcut = "F2" });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = btnEdit_Click, Shortcut = "F3" });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = btnDelete_Click, Shortcut = "Del" });
            // The Report button is wired to the refresh handler, so pressing it or F5 reloads the
            // list from the database.
            buttons.Add(new ToolbarButton() { Type = ButtonType.Report, Click = btnRefresh_Click, Shortcut = "F5" });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Okay, Click = btnOkay_Click });
            toolbar.Init(buttons, true, "");

            List<IntializeGrid> columns = new List<IntializeGrid>();
            columns.Add(new IntializeGrid() { NameEnglishCol = "CODE", NameFarsiCol = "کد" });
            columns.Add(new IntializeGrid() { NameEnglishCol = "NAME", NameFarsiCol = "نام" });
            columns.Add(new IntializeGrid() { NameEnglishCol = "DESCRIPTION", NameFarsiCol = "توضیحات" });
            foreach (IntializeGrid column in columns)
            {
                column.Width = 100;
            }
            gridPeriods.Initialize(columns);
            gridPeriods.DG.DoubleClick += new EventHandler(Grid_DoubleClick);

            ForSearch = forSearch;
            // The same flag both hides and disables Okay, so outside search mode it cannot be
            // clicked.
            toolbar.Button(ButtonType.Okay).Visible = toolbar.Button(ButtonType.Okay).Enabled = forSearch;
        }

        private void RefreshAndMarkLoaded()
        {
            RefreshDG();
            _loaded = true;
        }



        List<StockTakingPeriodView> _periods;

        #region Overide
        Thread _searchThread;
        /// <summary>
        /// Runs on the UI thread through Invoke. It binds a copy of _periods, then Searchagain
        /// binds another copy of the same list, and finally the Report button is enabled again.
        /// </summary>
        private void OnDataLoaded()
        {
            gridPeriods.DataSource = _periods.ToList();            
            Searchagain();
            gridPeriods.HideLoading();
            toolbar.Button(ButtonType.Report).Enabled = true;
        }
        /// <summary>
        /// Runs on the thread started by RefreshDG. The data context is disposed before the result
        /// reaches the UI thread, so the returned list must not depend on it.
        /// </summary>
        public void LoadDataForDGThread()
        {
            PeriodBll BlPeriod = new PeriodBll(UserStatic.CurrentUser);

            #region Load Data From Db

            List<StockTakingPeriodView> periods = null;

            using (HesabdariDBDataContext dbLocal = GetDb())
            {
                periods = BlPeriod.GetAllView(dbLocal);
            }

            #endregion


            // A null result becomes an empty list, so the ToList call in OnDataLoaded never sees
            // null.
            if (periods == null) periods = new List<StockTakingPeriodView>();
            _periods = periods;

            


            try
            {
                // The checks skip the handoff once the form is closing or gone. The two catches
                // absorb the case where the form is disposed between the check and the Invoke
                // call.
                if (!Disposing && !IsDisposed && !gridPeriods.IsDisposed) gridPeriods.Invoke(new delVoid(OnDataLoaded));
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        Thread _loadThread;
        /// <summary>
        /// Each call starts a new background thread and overwrites _loadThread, so only the latest
        /// one is interrupted on close. Earlier threads keep running and each calls OnDataLoaded
        /// when it finishes.
        /// </summary>
        public override void RefreshDG()
        {
            gridPeriods.ShowLoading();
            _loadThread = new Thread(new ThreadStart(LoadDataForDGThread));
            _loadThread.IsBackground = true;
            _loadThread.Start();
        }

        public override void CheckMahdoodiat()
        {
        }
        #endregion
        #region Private Method



        private void Searchagain()
        {
            // Returns before the first load has stored a list. Binding a ToList copy means the
            // grid never holds _periods itself.
            if (_periods == null) return;
            gridPeriods.DataSource = _periods.ToList();
        }

        #endregion
        #region Events
       

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmPeriodAdd frm = new FrmPeriodAdd(false);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                RefreshDG();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Does nothing without bound data or a selected row. The ID column of the current row
            // is converted with Types.ToInt to find the period.
            if (gridPeriods.DataSource == null || gridPeriods.CurrentRow() == null) return;
            int code = Types.ToInt(gridPeriods.GetCurrentCode("ID"));

            FrmPeriodAdd frm = new FrmPeriodAdd(true);

            // The period is read with a short-lived context that is disposed before the dialog
            // opens.
            using (HesabdariDBDataContext dbLocal = GetDb())
            {
                frm.MyObject = new PeriodBll(UserStatic.CurrentUser).GetByID(code, dbLocal);
            }


            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                RefreshDG();
            }
        }
        private void FrmPeriodView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
            ApplyAccess();
        }
        private void ApplyAccess()
        { 
        }
       
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridPeriods.CurrentRow() == null) return;


            if (YesNoMessage.ShowMessage("آیا مایل به حذف هستید؟", "حذف") != DialogResult.Yes) return;
                PeriodBll blInformation = new PeriodBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext dbLocal = GetDb())
                {
                    // The commit happens only when Delete returns true, and the grid is reloaded
                    // only then. A false result or an exception rolls back and leaves the grid as
                    // it was, and an exception's message is shown to the user.
                    var transaction = dbLocal.Database.BeginTransaction();
                    try
                    {
                    if (blInformation.Delete(Types.ToInt(gridPeriods.GetCurrentCode("ID")), dbLocal))
                    {
                        transaction.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                    }

                }
                catch (Exception ex)
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage("", ex.Message);
                    }
                }
        }

        private void FrmPeriodView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbar.Button(ButtonType.Add).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                toolbar.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                toolbar.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                toolbar.Button(ButtonType.Report).PerformClick();
            }
            else if ( e.KeyCode == Keys.F8)
            {
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            // Enter on the focused grid edits the row only outside search mode. In search mode it
            // does nothing here, so picking a row needs a double-click or the Okay button.
            if (e.KeyCode == Keys.Enter)
            {
                if (gridPeriods.Focused)
                {
                    if (ForSearch) return;
                    toolbar.Button(ButtonType.Edit).PerformClick();

                }
                
            }
            if (e.KeyCode == Keys.P && Control.ModifierKeys == Keys.Control)
            {

            }
            if (e.KeyCode == Keys.E && Control.ModifierKeys == Keys.Control)
            {
                
            }
            if (e.Control && e.KeyCode == Keys.C)
            {

            }
        }
        #endregion
        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            // Double-click performs the same action as the toolbar button for the current mode.
            if (ForSearch) toolbar.Button(ButtonType.Okay).PerformClick();
            else
                toolbar.Button(ButtonType.Edit).PerformClick();
        }

        #region Close    

        private void FrmPeriodView_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Each Interrupt sits in its own try, so a null or unstarted thread field cannot stop
            // the rest of the cleanup.
            try { _searchThread.Interrupt(); }
            catch { }
            try { _loadThread.Interrupt(); }
            catch { }


            // The list and the grid binding are cleared, and then the garbage collector is forced
            // twice to reclaim the loaded rows.
            _periods = null;

            gridPeriods.DataSource = null;


            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        #endregion

        private LoadCompletedHandler _loadCompleted;

        bool _loaded;

        private void SearchChanged(object sender, EventArgs e)
        {
            Searchagain();
        }

     

        private void btnOkay_Click(object sender, EventArgs e)
        {
            // With no current row, CurrentCode and CurrentID are cleared and the form stays open.
            // Otherwise the values come from the CODE and CODE_PERIOD columns, and the form closes
            // with DialogResult OK.
            if (gridPeriods.CurrentRow() == null)
            {
                this.CurrentCode = "";
                CurrentID = 0;
            }
            else
            {
                this.CurrentCode = gridPeriods.GetCurrentCode("CODE")?.ToString();
                CurrentID = Types.ToInt(gridPeriods.GetCurrentCode("CODE_PERIOD"));

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }

        }

        private delegate void LoadCompletedHandler();

    }
}
