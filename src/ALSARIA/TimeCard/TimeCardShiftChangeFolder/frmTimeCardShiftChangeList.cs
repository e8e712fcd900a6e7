/*
 * Lists shift-change records in a grid and lets the user add, edit, delete or pick one. Every
 * reload goes through RefreshDG, which starts a background thread. That thread fills the shared
 * field lst from the business layer, then marshals back to the UI thread to bind a copy of lst to
 * the grid. Add and edit open a modal editor and reload only when it returns OK. Delete runs in a
 * database transaction on the UI thread. In search mode, Enter, double-click or Confirm stores the
 * chosen row's ID and employee code and closes the form with OK.
 */
using ALSARIA.TimeCard_BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Utility;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Resource.Controls;
using ALSARIA.TimeCard_BLL.Models;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Static;
using ALSARIA.Controls;

namespace ALSARIA.TimeCard.TimeCardShiftChangeFolder
{
    public partial class frmTimeCardShiftChangeList : frmBaseView
    {
        #region Fileds
        /// <summary>
        /// The loader thread writes this list and the UI thread reads it, so the grid is always
        /// bound to a copy and never to this instance. It is cleared at the start of each reload
        /// and set to null when the form closes.
        /// </summary>
        private List<TimeCardShiftChangeView> lst;
        /// <summary>
        /// Holds only the most recently started loader. Each RefreshDG replaces it, so earlier
        /// threads that are still running are no longer referenced.
        /// </summary>
        private Thread refreshThread;
        private Thread workthred;
        private delegate void delDg();
        private bool loadOk; 
        #endregion

        #region Constructor

        public frmTimeCardShiftChangeList(bool forSearch)
        {
            InitializeComponent();
            //
            List<ToolbarButton> lstTls = new List<ToolbarButton>();
            // The handlers named here are the single path for each action; DG_KeyDown and
            // DG_DoubleClick reach them through PerformClick rather than calling them directly.
            lstTls.Add(new ToolbarButton() { Type = ButtonType.Add, Shortcut = Keys.F2, Click = BasAddClick });
            lstTls.Add(new ToolbarButton() { Type = ButtonType.Edit, Shortcut = Keys.F3, Click = EdtippEditClick });
            lstTls.Add(new ToolbarButton() { Type = ButtonType.Delete, Shortcut = Keys.R | Keys.Control, Click = dkSifPDKClick });
            lstTls.Add(new ToolbarButton() { Type = ButtonType.Search, Shortcut = Keys.F5, Click = BtnSearchclick });
            lstTls.Add(new ToolbarButton() { Type = ButtonType.Confirm, Click = btnConfirmClick });
            ucToolbarProperty1.Init(lstTls, true, "");

            List<IntializeGrid> lstIntializeGrid = new List<IntializeGrid>(){
                   new IntializeGrid(){ NameEnglishCol="EmployeeName", NameFarsiCol="نام پرسنل"},
                   new IntializeGrid(){ NameEnglishCol="EmployeeCode", NameFarsiCol="کد پرسنلی"},
                   new IntializeGrid(){ NameEnglishCol="FromDate", NameFarsiCol="از تاریخ"},
                   new IntializeGrid(){ NameEnglishCol="FromTime", NameFarsiCol="از ساعت"},
                   new IntializeGrid(){ NameEnglishCol="ToTime", NameFarsiCol="تا ساعت"},
                   new IntializeGrid(){ NameEnglishCol="Date", NameFarsiCol="تاریخ"},
                   new IntializeGrid(){ NameEnglishCol="Users", NameFarsiCol="کاربر"},
                };

            // Every column gets the same fixed width of 100 before the grid is initialized.
            foreach (var column in lstIntializeGrid) { column.Width = 100; }
            //اضافه کردن خاصیتها به  گرید
            ucGridJanusProperty1.Initialize(lstIntializeGrid);

            ucGridJanusProperty1.DG.DoubleClick += DG_DoubleClick;

            this.ForSearch = forSearch;
            // Confirm is shown and usable only in search mode; Enter and double-click make the
            // same choice through ForSearch.
            ucToolbarProperty1.Button(ButtonType.Confirm).Visible = ucToolbarProperty1.Button(ButtonType.Confirm).Enabled = forSearch;

        }

        #endregion
        /// <summary>
        /// Runs on the UI thread through Invoke from the loader. It binds a fresh copy of lst, so
        /// the next reload's lst.Clear() cannot empty the rows already shown. It also re-enables
        /// Search.
        /// </summary>
        private void DGthreadLoaded()
        {
            ucGridJanusProperty1.DataSource = lst.ToList();
            RefrashDataChangedToDGCombos();
            ucGridJanusProperty1.HideLoading();
            ucToolbarProperty1.Button(ButtonType.Search).Enabled = true;
        }
        /// <summary>
        /// Runs on the background thread started by RefreshDG and ends by invoking DGthreadLoaded.
        /// If GetAllView throws, lst keeps its just-cleared contents, so the grid reloads empty. If
        /// lst was still null, an empty list is used instead.
        /// </summary>
        public void LoadDataForDGThread()
        {
            TimeCardShiftChangeBll bll = new TimeCardShiftChangeBll(Static.UserStatic.CurrentUser);

            if (lst != null)
            {
                lst.Clear();
            }
            using (HesabdariDBDataContext db = this.GetDb())
            {

                try
                {
                    lst = bll.GetAllView(db);
                }

                catch (Exception ex)
                {
                    // The error is shown through Invoke because message boxes must be raised on
                    // the UI thread. The inner empty catch stops a failure while showing the error
                    // from escaping the worker thread.
                    this.Invoke((frmBase.delVoid)
                        delegate ()
                        {
                            try
                            {
                                OkErrorMessage.ShowMessage(ex);
                            }
                            catch { }
                        });
                }
                
            }
            if (lst == null)
                lst = new List<TimeCardShiftChangeView>();
            //در صورتی که فرم بعد از پایان کار پیدا شده باشد خطا نمی دهد
            if (!this.IsDisposed && !this.Disposing)
            {
                try
                {
                    ucGridJanusProperty1.Invoke((frmBase.delVoid)DGthreadLoaded);
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }
        }
        
        /// <summary>
        /// Returns at once; the grid shows its loading state until DGthreadLoaded hides it.
        /// Background threads do not keep the process alive after the last form closes.
        /// </summary>
        public override void RefreshDG()
        {
            ucGridJanusProperty1.ShowLoading();
            ucToolbarProperty1.Button(ButtonType.Search).Enabled = false;
            refreshThread = new Thread(LoadDataForDGThread);
            refreshThread.IsBackground = true;
            refreshThread.Start();
        }

        public override void CheckMahdoodiat()
        {
        }

        private void BasAddClick(object sender, EventArgs e)
        {
            using (frmTimeCardShiftChangeAdd frm = new frmTimeCardShiftChangeAdd(false,0))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.RefreshDG();
                }
            }

        }
        private void EdtippEditClick(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.DataSource == null || ucGridJanusProperty1.CurrentRow() == null)
            {
                return;
            }

            // The ID value is read from the row's data, not from the visible columns set up in the
            // constructor.
            int id=ucGridJanusProperty1.GetCurrentCode("ID").ToInt();

            using (frmTimeCardShiftChangeAdd frm = new frmTimeCardShiftChangeAdd(true, id))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.RefreshDG();
                }
            }
        }
        private void frmEmploeeList_Load(object sender, EventArgs e)
        {
            // RefreshDG only starts the load, so lst is usually still null or stale when
            // FillDataChangedToDGCombos runs next.
            CheckMahdoodiat();
            this.RefreshDG();
            FillDataChangedToDGCombos();
        }






        private void RefrashDataChangedToDGCombos()
        {
            // lst is null only before the first load or after FormClosed, so there is nothing to
            // bind then.
            if (lst == null)
                return;

           ucGridJanusProperty1.DataSource = lst.ToList();
        }

        private void BtnSearchclick(object sender, EventArgs e)
        {
            this.RefreshDG();
        }
        private void dkSifPDKClick(object sender, EventArgs e)
        {
            //************************************************
            // حذف 
            //************************************************
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;
            // Any answer other than Yes, including closing the box, cancels the delete.
            if (YesNoMessage.ShowMessage(LangProvider.Instance["AreYouSureForDeleteMessage"], LangProvider.Instance["YesNoMessageCaption"]) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            TimeCardShiftChangeBll emBll = new TimeCardShiftChangeBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = this.GetDb())
            {
                // The commit happens only when Delete reports true; a false result or an exception
                // rolls back. The grid reloads only after a successful commit, so a failed delete
                // leaves the displayed rows unchanged.
                var transaction = db.Database.BeginTransaction();

                try
                {
                    if (emBll.Delete(ucGridJanusProperty1.GetCurrentCode("ID").ToInt(), db))
                    {
                        transaction.Commit();
                        this.RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(emBll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }

        }

        /// <summary>
        /// This handler is attached to the form's KeyDown in the designer. It routes keys through
        /// the toolbar buttons so that shortcuts and clicks share one code path.
        /// </summary>
        private void DG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {

                ucToolbarProperty1.Button(ButtonType.Add).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                ucToolbarProperty1.Button(ButtonType.Search).PerformClick();
            }
            else if (e.KeyCode == Keys.F8)
            { }
            if (e.KeyCode == Keys.Escape )
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter acts only when the grid has focus. In search mode it confirms the row;
                // otherwise it opens the editor.
                if (ucGridJanusProperty1.Focused == true)
                {
                    if (ForSearch)
                        ucToolbarProperty1.Button(ButtonType.Confirm).PerformClick();
                    else
                        ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
                }
            }
            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Control)
            { }
            if (e.KeyCode == Keys.E && ModifierKeys == Keys.Control)
            { }
            if (e.Control == true && (e.KeyCode == Keys.C))
            { }
        }

        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch == true)
                ucToolbarProperty1.Button(ButtonType.Confirm).PerformClick();
            else
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
        }
        private void frmEmploiesList_OnChange()
        {
            this.RefreshDG();
            loadOk = true;
        }

        /// <summary>
        /// Thread.Interrupt only affects a thread that is blocked in a wait, sleep or join. A
        /// loader in the middle of a query keeps running until it reaches the Disposing check. The
        /// empty catches absorb anything Interrupt throws.
        /// </summary>
        private void frmEmploiesList_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (workthred != null)
                    workthred.Interrupt();
            }
            catch { }
            try
            {
                refreshThread.Interrupt();
            }
            catch { }
            lst = null;
            ucGridJanusProperty1.DataSource = null;
            // GetTotalMemory(true) forces a collection before it returns; the returned size is
            // discarded.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        private void btnConfirmClick(object sender, EventArgs e)
        {
            // With no row selected, the code and ID are reset and the form stays open, so the
            // caller never receives OK without a selection.
            if (ucGridJanusProperty1.CurrentRow() == null)
            {
                CurrentCode = "";
                CurrentID = 0;
            }
            else
            {
                // CurrentCode holds the employee code, not the record ID. Callers read both values
                // after the dialog returns OK.
                CurrentCode = Convert.ToString(ucGridJanusProperty1.GetCurrentCode("EmployeeCode"));
                CurrentID = ucGridJanusProperty1.GetCurrentCode("ID").ToInt();
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        private void FillDataChangedToDGCombos()
        {
            if (lst == null)
            {
                return;
            }


        }
    }
}
