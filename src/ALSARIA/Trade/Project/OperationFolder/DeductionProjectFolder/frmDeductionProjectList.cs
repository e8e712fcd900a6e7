/*
 * Shows deduction-project slips in a filterable grid, loading them on a background thread and
 * filtering them in memory on the UI thread. RefreshDG captures the finance cycle and date range
 * into fields and starts LoadDataForDGThread, which stores the result in myLastList and marshals
 * ShowLoadedData back to the UI. SearchTheDataGrid then rebuilds myCurrentList from myLastList
 * using the balance range, selected user, status combo and sort order, so changing a filter needs
 * no new query. Toolbar buttons and key shortcuts open the add/edit form, delete slips inside a
 * transaction, or issue, delete and view the voucher of the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Project_BLL;
using ALSARIA.Trade.Project_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder
{
    public partial class frmDeductionProjectList : frmBaseView
    {
        #region Field...
        /// <summary>
        /// Unfiltered rows from the last load. It is written on the background thread and read on
        /// the UI thread, and stays null until the first load finishes.
        /// </summary>
        private List<StoreDeductionView> myLastList;
        /// <summary>
        /// Filtered and sorted rows from the last SearchTheDataGrid pass. Printing is skipped while
        /// it is still null.
        /// </summary>
        private List<StoreDeductionView> myCurrentList;
        private Thread myThreadForDataLoad, myThreadForSearch;
        
        /// <summary>
        /// When true, closing the form skips the prompt about a load that is still running.
        /// </summary>
        private bool ExitForm = false;
        /// <summary>
        /// Integer date bounds passed to the query. With the date filter off they are 0 and
        /// 200000000, which covers every date.
        /// </summary>
        private int startDate = 0, endDate = 0;
        /// <summary>
        /// Holds only the one cycle selected in ucCycle. RefreshDG sets it before the load thread
        /// starts.
        /// </summary>
        List<int> myFinanceYears;
        #endregion
        #region Initialize...
        public frmDeductionProjectList()
        {
            InitializeComponent();
            // Voucher commands, shown as children of the AddinMonawen button when that system is
            // active.
            List<ToolbarButton> list = new List<ToolbarButton>();
            list.Add(new ToolbarButton() { Type = ButtonType.VoucherIssuance, Shortcut = "", Click = btnVoucherIssuance_Click });
            list.Add(new ToolbarButton() { Type = ButtonType.DeleteVoucher, Shortcut = "", Click = btnDeleteVoucher_Click });
            list.Add(new ToolbarButton() { Type = ButtonType.ViewVoucher, Shortcut = "", Click = btnViewVoucher_Click });

            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton() { Type = ButtonType.Add, Click = btnAdd_Click, Shortcut = "F2" });
            lst.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = btnEdit_Click, Shortcut = "F3" });
            lst.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = btnDelete_Click, Shortcut = "Del" });
            lst.Add(new ToolbarButton() { Type = ButtonType.Search, Click = btnRefresh_Click, Shortcut = "F5" });
            lst.Add(new ToolbarButton() { Type = ButtonType.Print, Click = btnPrint_Click, Shortcut = "Escape" });
            // Without the AddinMonawen system, the voucher buttons are never added to the toolbar
            // and cannot be reached.
            if (IsActiveSystem(SystemsType.AddinMonawen))
                lst.Add(new ToolbarButton() { Type = ButtonType.AddinMonawen, LstChild = list });

            ucToolbar.Init(lst, true);

            List<IntializeGrid> gc = new List<IntializeGrid>();

            // Only the JamKala column has SumCol set to true, so it is the only column totalled in
            // the grid's total row.
            gc.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد سند", SumCol = false });

            gc.Add(new IntializeGrid() { NameEnglishCol = "Date", NameFarsiCol = "تاریخ", SumCol = false });
            gc.Add(new IntializeGrid() { NameEnglishCol = "Yadavari", NameFarsiCol = "یادآوری", SumCol = false });
            gc.Add(new IntializeGrid() { NameEnglishCol = "NoeKharid", NameFarsiCol = "نوع خرید", SumCol = false });
            gc.Add(new IntializeGrid() { NameEnglishCol = "NameMoallem", NameFarsiCol = "نام موسسه", SumCol = false });
            gc.Add(new IntializeGrid() { NameEnglishCol = "Mahal_P", NameFarsiCol = "محل پروژه", SumCol = false });
            gc.Add(new IntializeGrid() { NameEnglishCol = "GheimatForush", NameFarsiCol = "قیمت فروش",SumCol=false });

            gc.Add(new IntializeGrid() { NameEnglishCol = "JamKala", NameFarsiCol = "مانده", SumCol = true });
            gc.Add(new IntializeGrid() { NameEnglishCol = "Description", NameFarsiCol = "شرح", SumCol = false });
            gc.Add(new IntializeGrid() { NameEnglishCol = "CodeKarbar", NameFarsiCol = "کد کاربر" });
            gc.Add(new IntializeGrid() { NameEnglishCol = "Karbar_Name", NameFarsiCol = "نام کاربر" });
            gc.Add(new IntializeGrid() { NameEnglishCol = "CodeModatGharardad", NameFarsiCol = "کد مدت قرارداد", SumCol = false });

            // Every column gets the same width of 100, set after the list is built so each entry
            // is covered.
            gc.ForEach(x => x.Width = 100);
            ucGridJanus.Initialize(gc);
            ucGridJanus.DG.SelectionChanged += new EventHandler(ucGrid_SelectionChanged);
            ucGridJanus.DG.DoubleClick += new EventHandler(ucGridJanus_DoubleClick);

            ucCycle.Initialize();
            ucOranization.Initialize();
        }

        private void btnVoucherIssuance_Click(object sender, EventArgs e)
        {
            if (ucGridJanus.CurrentRow() == null)
                return;
            // Issues a voucher for the current slip's ID as a loss-of-project slip, and reloads
            // only when the issue reports success.
            int mycode = Types.ToInt(ucGridJanus.GetCurrentCode("ID"));
            if (new ALSARIA.Trade.Base.GeneralMeyhod(CurrentUser).VoucherIssue(mycode, NoeBargeh.LossOfProject))
            {
                RefreshDG();
            }
            return;
        }
        private void btnDeleteVoucher_Click(object sender, EventArgs e)
        {
            if (ucGridJanus.CurrentRow() == null)
                return;

            // The slip's voucher (its rows hold no CodeBargeh).
            int mycode;
            // A null voucher becomes ID 0, which the next check treats as "no voucher issued".
            using (var db = GetDb())
                mycode = new DeductionProjectBll(CurrentUser).GetVoucher(Types.ToInt(ucGridJanus.GetCurrentCode("ID")), db)?.ID ?? 0;
            if (mycode <= 0)
            {
                OkErrorMessage.ShowMessage("این بار تحویل هنوز برای باربری یک سند ارسال نشده است");
                return;
            }
            // Reloads the grid only when the delete dialog returns OK.
            if (DeleteVoucher(mycode) == DialogResult.OK)
                RefreshDG();
        }
        private void btnViewVoucher_Click(object sender, EventArgs e)
        {
            if (ucGridJanus.CurrentRow() == null)
                return;

            int mycode;
            // Looks up the voucher the same way as btnDeleteVoucher_Click and only opens it when
            // one exists.
            using (var db = GetDb())
                mycode = new DeductionProjectBll(CurrentUser).GetVoucher(Types.ToInt(ucGridJanus.GetCurrentCode("ID")), db)?.ID ?? 0;
            if (mycode <= 0)
            {
                OkErrorMessage.ShowMessage("این بار تحویل هنوز برای باربری یک سند ارسال نشده است");
                return;
            }
            ViewVoucher(mycode);
        }
        #endregion
        #region Function And Sub...
        void ShowLoadedData()
        {
            // Binds rows with status 101 at once, before SearchTheDataGrid applies the full filter
            // and rebinds the grid.
            ucGridJanus.DataSource = myLastList.Where(x => x.Vaziat != 101).ToList();
            SearchTheDataGrid();
            ucGridJanus.HideLoading();
            // Re-enables the Search button that RefreshDG disabled, so a new load can only start
            // after the previous one has been shown.
            ucToolbar.Button(ButtonType.Search).Enabled = true;
        }

        /// <summary>
        /// Runs on myThreadForSearch and must not touch controls directly. It reads the fields
        /// RefreshDG set and hands the result to the UI thread through Invoke.
        /// </summary>
        public void LoadDataForDGThread()
        {
            var myBLL = new DeductionProjectBll(UserStatic.CurrentUser);
            List<StoreDeductionView> loadedList;
            using (var cnn = this.GetCnn())
            {
                loadedList = myBLL.GetAllView(myFinanceYears, startDate, endDate, cnn);
            }
            // A null result becomes an empty list, so the filters and grid still run and show no
            // rows.
            if (loadedList == null)
                loadedList = new List<StoreDeductionView>();
            myLastList = loadedList;
            // Skips the UI callback if the form was closed while the query ran, because Invoke on
            // a disposed control would fail.
            if (!this.Disposing && !this.IsDisposed)
                ucGridJanus.Invoke(new frmBase.delVoid(ShowLoadedData));
        }

        public override void RefreshDG()
        {
            // With no user selected, or the blank row, only an admin may load all users' slips.
            // Anyone else gets a message and no load starts.
            if (Types.ToInt(ucKarbaran.SelectedValue) <= 0 )
            {
                if(!CurrentUser.IsAdmin)
                {
                    OkErrorMessage.ShowMessage("شما دسترسی مشاهده سند هیچ کاربری را ندارید");
                    return;
                }
            }
            myFinanceYears = new List<int>() { Types.ToInt(ucCycle.SelectedValue) };
            startDate = chkDate.Checked ? ucStartDate.GetIntegerDate() : 0;
            // Dates are read only here, so changing the date boxes has no effect until the next
            // refresh.
            endDate = chkDate.Checked ? ucEndDate.GetIntegerDate() : 200000000;
            ucToolbar.Button(ButtonType.Search).Enabled = false;

            ucGridJanus.ShowLoading();
            // Each refresh starts a new thread and replaces the reference, and FormClosing checks
            // only the latest one.
            myThreadForSearch = new Thread(new ThreadStart(LoadDataForDGThread));
            myThreadForSearch.IsBackground = true;
            myThreadForSearch.Start();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmDeductionProjectAdd frm = new frmDeductionProjectAdd(false);
            // Reloads when the dialog returns OK, or when it reports changes even after being
            // cancelled.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                RefreshDG();
        }

        private void frm_Load(object sender, EventArgs e)
        {

            // Must run before data arrives. If the index stayed at -1, SearchTheDataGrid would
            // fall into its final branch and show only status 102. Setting it here fires
            // SelectedIndexChanged, but the filter returns early because myLastList is still null.
            cmbStatus.SelectedIndex = 0;
            CheckMahdoodiat();
            RefreshDG();
            SearchFarsiButton();
        }
        private void SearchFarsiButton()
        {
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables the inputs. The range is applied at the next refresh.
            ucStartDate.Enabled = ucEndDate.Enabled = chkDate.Checked;
            if (chkDate.Checked)
                ucStartDate.Focus();
        }
        private void chkAdadi_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling only enables the inputs. The balance filter itself is applied when the text
            // changes.
            txtMojodiMax.Enabled = txtMojodiMin.Enabled = chkMojodi.Checked;
            if (chkMojodi.Checked)
                txtMojodiMin.Focus();
        }

        /// <summary>
        /// Both balance boxes are wired to this handler, so typing in either box filters the rows
        /// again in memory.
        /// </summary>
        private void txtMojodiMin_TextChanged(object sender, EventArgs e)
        {
            SearchTheDataGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGridJanus.DG.CurrentRow == null || ucGridJanus.DG.CurrentRow.DataRow == null)
                return;

            // The grid row holds the view object, but editing needs the full Bargeh entity, so it
            // is loaded again by ID.
            StoreDeductionView row = (StoreDeductionView)ucGridJanus.DG.CurrentRow.DataRow;
            if (row == null)
                return;

            DeductionProjectBll myBll=new DeductionProjectBll(UserStatic.CurrentUser);
            Bargeh obj = null;
            using (var dc = this.GetDb())
            {
                obj = myBll.GetByID(row.ID, dc);
            }
           
            // Passing true opens the add form in edit mode on the loaded object.
            frmDeductionProjectAdd frm = new frmDeductionProjectAdd(true);
            frm.MyObject = obj;
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                RefreshDG();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGridJanus.DG.CurrentRow == null || ucGridJanus.DG.CurrentRow.DataRow == null)
                return;

            StoreDeductionView row = (StoreDeductionView)ucGridJanus.DG.CurrentRow.DataRow;
            if (row == null)
                return;

            // Slips with status 102 cannot be deleted from here.
            if (row.Vaziat == 102)
            {
                OkErrorMessage.ShowMessage(FarsiMessages.SanadGhateeShodeh);
                return;
            }

            if (YesNoMessage.ShowMessage(FarsiMessages.AreYouSureForDeletion, "حذف") != DialogResult.Yes)
                return;

            DeductionProjectBll myBLL=new DeductionProjectBll(UserStatic.CurrentUser);
            using (var cnn = this.GetDb())
            {
                // The delete commits only when Delete returns true. Otherwise it rolls back and
                // shows the BLL's LastOperationResult, or the exception message if it throws.
                var trans = cnn.Database.BeginTransaction();
                try
                {
                    if (myBLL.Delete(row.ID, cnn))
                    {
                        trans.Commit();
                        // Reloads inside the using block after the commit. The load itself opens
                        // its own connection.
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(myBLL.LastOperationResult);
                    }
                }
                catch(Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Shortcuts go through the toolbar buttons, so each key runs the same handler as a click.
        /// </summary>
        private void frmBarobarBardashtMojodi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Add).PerformClick();

            if (e.KeyCode == Keys.F3)
                ucToolbar.Button(ButtonType.Edit).PerformClick();

            if (e.KeyCode == Keys.Delete)
                ucToolbar.Button(ButtonType.Delete).PerformClick();

            if (e.KeyCode == Keys.F5)
                ucToolbar.Button(ButtonType.Search).PerformClick();

            if (e.KeyCode == Keys.Escape)
                this.Close();

            // Enter opens the editor only when the grid has focus and the form is not opened for
            // searching.
            if (e.KeyCode == Keys.Enter)
                if (ucGridJanus.Focused)
                {
                    if (!ForSearch)
                        ucToolbar.Button(ButtonType.Edit).PerformClick();
                }
            if (e.KeyCode == Keys.P && System.Windows.Forms.Control.ModifierKeys == (Keys.Control))
                ucToolbar.Button(ButtonType.Print).PerformClick();
        }

        private void ucGridJanus_DoubleClick(object sender, EventArgs e)
        {
            ucToolbar.Button(ButtonType.Edit).PerformClick();
        }

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            SearchTheDataGrid();
        }

        private void ucGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (ucGridJanus.DataSource == null || ucGridJanus.DG.CurrentRow == null)
                return;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (myCurrentList == null)
                return;
            PrintGrid(true);
        }

        private void PrintGrid(bool visibleOnly)
        {
        }

        /// <summary>
        /// Applies the filters again once the user picker has loaded. This does nothing if no data
        /// has loaded yet.
        /// </summary>
        private void ucKarbaran_Load(object sender, EventArgs e)
        {
            SearchTheDataGrid();
        }

        private void frmBarobarBardashtMojodi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks before closing while a load is still running. Yes interrupts the thread and
            // lets the form close, and No cancels the close.
            if (myThreadForSearch != null && myThreadForSearch.IsAlive && !ExitForm)
            {
                if (YesNoMessage.ShowMessage("اطلاعات در حال خواندن می باشد می خواهید از دریافت اطلاعات پرهیز کنید؟", "") == DialogResult.Yes)
                    myThreadForSearch.Interrupt();
                else
                    e.Cancel = true;
            }
        }

        private void frmBarobarBardashtMojodi_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exceptions from Interrupt are swallowed so that closing always goes on to release
            // the lists.
            try
            {
                if (myThreadForDataLoad != null)
                    myThreadForDataLoad.Interrupt();
            }
            catch { }
            try
            {
                if (myThreadForSearch != null)
                    myThreadForSearch.Interrupt();
            }
            catch { }


            // Drops the row lists and the grid binding, then forces a full collection through
            // GC.GetTotalMemory(true).
            myCurrentList = myLastList = null;
            ucGridJanus.DataSource = null;
            
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        #endregion

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Filters in a fixed order: balance, then user, then status, then sort. Each step works on
        /// the previous step's result and never touches myLastList.
        /// </summary>
        private void SearchTheDataGrid()
        {
            
            if(myLastList==null)
            {
                return;
            }
            myCurrentList = new List<StoreDeductionView>();
            myCurrentList = myLastList.ToList();
            if (chkMojodi.Checked)
            {
                // The minimum is always applied. The maximum is applied only when it is above 0,
                // so 0 means no upper bound. For example, min 10 and max 0 keeps every row with
                // JamKala of 10 or more.
                myCurrentList = myCurrentList.Where(x => x.JamKala >= txtMojodiMin.DecimalValue).ToList();
                var LMojodiMax = txtMojodiMax.DecimalValue;
                if (LMojodiMax > 0)
                    myCurrentList = myCurrentList.Where(x => x.JamKala <= LMojodiMax).ToList();
            }
            var LKarbar = Types.ToInt(ucKarbaran.SelectedValue);
            // Index 0 is the blank row, so the user filter applies only to a real selection with a
            // positive code.
            if (ucKarbaran.SelectedIndex > 0)
            {
                if (LKarbar > 0)
                    myCurrentList = myCurrentList.Where(x => x.CodeKarbar == LKarbar).ToList();
            }
            // Status combo mapping: index 0 is every status except 101, 1 is 100, 2 is 103, and
            // any other index, including -1, is 102.
            if (cmbStatus.SelectedIndex == 0)
                myCurrentList = myCurrentList.Where(x => x.Vaziat != 101).ToList();
            else if (cmbStatus.SelectedIndex == 1)
                myCurrentList = myCurrentList.Where(x => x.Vaziat == 100).ToList();
            else if (cmbStatus.SelectedIndex == 2)
                myCurrentList = myCurrentList.Where(x => x.Vaziat == 103).ToList();
            else
                myCurrentList = myCurrentList.Where(x => x.Vaziat == 102).ToList();
            // IsNozooli sorts by Code from highest to lowest, otherwise from lowest to highest.
            if (IsNozooli)
                myCurrentList = myCurrentList.OrderByDescending(x => x.Code).ToList();
            else
                myCurrentList = myCurrentList.OrderBy(x => x.Code).ToList();
            // The grid gets its own copy, so myCurrentList stays separate from the grid's list.
            ucGridJanus.DataSource = myCurrentList.ToList();
        }
    }



}
