/*
 * Lists goods-decrease balancing records for a chosen financial cycle and organization, with an
 * optional date range, and then narrows them in memory by amount range and user. RefreshDG copies
 * the filter values into fields and starts a background thread that runs LoadDataForDGThread. That
 * thread hands its result to the UI thread through Invoke into DGInTread, which calls ApplyFilter
 * to bind a filtered, sorted copy to the grid. Toolbar buttons and keyboard shortcuts open the add
 * and edit dialog, delete a record in a transaction, or issue, delete and view its voucher, and
 * refresh the grid afterwards. Closing the form interrupts the worker threads and releases the
 * lists.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.StoreRequest_BLL.Models;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Billing_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

#endregion

namespace ALSARIA.StoreRequest.GoodsDecreaseBalancingFolder
{
    public class frmGoodsDecreaseBalancingList : ALSARIA.Controls.frmBaseView
    {

        /// <summary>
        /// Control.Invoke takes a Delegate, so lambdas and method groups are cast to this
        /// parameterless type before being marshalled to the UI thread.
        /// </summary>
        private delegate void UpdateGridDelegate();

        #region Definition

        /// <summary>
        /// Holds the unfiltered rows from the last load. The worker thread writes it and
        /// ApplyFilter reads it on the UI thread; until the first load finishes it is null.
        /// </summary>
        private List<GoodsBalancingView> _dataList;
        /// <summary>
        /// Holds the filtered, sorted copy last bound to the grid. ApplyFilter rebuilds it from
        /// _dataList on every call.
        /// </summary>
        private List<GoodsBalancingView> _sortDataList;
        /// <summary>
        /// OpenTread holds the most recent load thread started by RefreshDG. The closing handlers
        /// interrupt either thread when it is non-null.
        /// </summary>
        private Thread _LoadTread, OpenTread;
        private bool isclosed = false;
        /// <summary>
        /// Date bounds as integers, copied from the date pickers in RefreshDG so the worker thread
        /// never reads controls.
        /// </summary>
        int _DateAz, _Dateta;
        /// <summary>
        /// Each list holds the single value selected in its combo and is passed as-is to
        /// GetAllView.
        /// </summary>
        List<int> _lstCycle ;
        List<int> _lstOrganizations ;

        #endregion

        #region  Ctor

        public frmGoodsDecreaseBalancingList()
        {
            InitializeComponent();
            #region Toolbar
            // These voucher buttons are appended after the four record buttons through Concat, so
            // they come last in the list passed to Init.
            List<ToolbarButton> voucherButtons = new List<ToolbarButton>() { new ToolbarButton()

    {
        Type = ButtonType.VoucherIssue,
        Shortcut = "",
        Click = GoodsBalancingList__Toolbar_btnView_Click
    },
    new ToolbarButton()
            {
                Type = ButtonType.VoucherDelete,
        Shortcut = "",
        Click = GoodsBalancingList__Toolbar_btnDelete_Click
            },
    new ToolbarButton()
            {
                Type = ButtonType.VoucherView,
        Shortcut = "",
        Click = GoodsBalancingList__Toolbar_btnPrint_Click
            }
};
            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton()
            {
                Type = ButtonType.New,
                Click = GoodsBalancingList__Toolbar_btnNewItem_Click
            },
            new ToolbarButton()
            {
                Type = ButtonType.Edit,
                Click = GoodsBalancingList__Toolbar_btnRequest_Click
            },
            new ToolbarButton()
            {
                Type = ButtonType.Delete,
                Click = GoodsBalancingList__Toolbar_btnDelete_Click1
            },
            new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Click = GoodsBalancingList__Toolbar_btnRefresh_Click
            }
            }.Concat(voucherButtons).ToList(), true, "");
            #endregion
            // Only SumPrice sets SumCol to true, so it is the only column flagged for totalling.
            List<IntializeGrid> iglist = new List<IntializeGrid>
                                    {
new IntializeGrid {NameEnglishCol = "Code", NameFarsiCol = "کد"},
new IntializeGrid {NameEnglishCol = "Date", NameFarsiCol = "تاریخ"},
                                        new IntializeGrid {NameEnglishCol = "DocNumber", NameFarsiCol = "شماره سند", SumCol = false},
new IntializeGrid {NameEnglishCol = "CycleCode", NameFarsiCol = "کد دوره مالی", SumCol = false},
                                        new IntializeGrid {NameEnglishCol = "CycleShortDesc", NameFarsiCol = "دوره", SumCol = false},
                                        new IntializeGrid {NameEnglishCol = "Remarks", NameFarsiCol = "توضیحات ", SumCol = false},

new IntializeGrid {NameEnglishCol = "SumPrice", NameFarsiCol = "جمع", SumCol = true},
new IntializeGrid {NameEnglishCol = "OrgCode", NameFarsiCol = "کد تشکیلات", SumCol = false},
new IntializeGrid {NameEnglishCol = "OrgShortDesc", NameFarsiCol = "تشکیلات", SumCol = false},
                                    };

            foreach (IntializeGrid ig in iglist)
            {
                ig.Width = 100;
            }
            // Every column width is set to 100 before Initialize, so it applies when the columns
            // are built.
            DG.Initialize(iglist);
            DG.DG.SelectionChanged += DG_selectionChanged;
            DG.DG.DoubleClick += DG_DoubleClick;
            ucCycle.Initialize();
            ucOrganization.Initialize();
        }

        #endregion

        #region Toolbar

        /// <summary>
        /// مشاهده سند ارقام استفاده شده
        /// </summary>
        private void GoodsBalancingList__Toolbar_btnView_Click(object sender, EventArgs e)
        {
            if (DG.CurrentRow() == null)
                return;
            // The voucher is issued for the row's Code. The grid reloads only when VoucherIssue
            // returns true.
            int code = Types.ToInt(DG.GetCurrentCode("Code"));
            if (new GeneralMeyhod(CurrentUser).VoucherIssue(code, NoeBargeh.GoodsDecreaseBalancing))
                RefreshDG();
        }

        /// <summary>
        /// حذف سند ارقام استفاده
        /// </summary>
        private void GoodsBalancingList__Toolbar_btnDelete_Click(object sender, EventArgs e)
        {
            if (DG.CurrentRow() == null)
                return;
            // Voucher delete and view take the key from the TreeTempCodeDocumentNumber column, not
            // from Code. A value of zero or less is reported as no selection.
            int code = Types.ToInt(DG.GetCurrentCode(TreeTempCodeDocumentNumber));
            if (code <= 0)
            {
                OkErrorMessage.ShowMessage(MessageResource.RecordNotSelected);
                return;
            }
            // The grid reloads only when DeleteVoucher returns OK, so a cancelled delete leaves
            // the current rows in place.
            if (DeleteVoucher(code) == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// نمایش سند ارقام استفاده
        /// </summary>
        private void GoodsBalancingList__Toolbar_btnPrint_Click(object sender, EventArgs e)
        {
            if (DG.CurrentRow() == null)
                return;
            int code = Types.ToInt(DG.GetCurrentCode(TreeTempCodeDocumentNumber));
            if (code <= 0)
            {
                OkErrorMessage.ShowMessage(MessageResource.RecordNotSelected);
                return;
            }
            ViewVoucher(code);
        }

        #endregion

        private void InitializeToolBar()
        {
        }

        /// <summary>
        /// آماده کردن داده هابرای نمایش
        /// </summary>
        public void LoadDataForDGThread()
        {
            //--- داده های جدول دیتابیس
            GoodsBalancingDecreaseBll db = new GoodsBalancingDecreaseBll(UserStatic.CurrentUser);
            try
            {
                using (SqlConnection cnn = GetCnn()) //--------
                {
                    // The connection lives only for the GetAllView call and is disposed as soon as
                    // it returns.
                    _dataList = db.GetAllView(_lstCycle, _lstOrganizations, _DateAz, _Dateta, cnn);
                }
            }
            catch (Exception ex)
            {
                // A failed load takes the loading overlay down, enables Refresh again and shows
                // the error on the UI thread instead of ending the program on this thread.
                try
                {
                    if (!Disposing)
                        DG.Invoke((UpdateGridDelegate)(() =>
                        {
                            DG.HideLoading();
                            ucToolbar.Button(ButtonType.Refresh).Enabled = true;
                            OkErrorMessage.ShowMessage(ex.Message);
                        }));
                }
                catch (InvalidOperationException) { }
                // Returning here skips DGInTread, so the grid keeps its previous rows after a
                // failed load.
                return;
            }
            // A null result becomes an empty list because DGInTread calls ToList on _dataList,
            // which would throw on null.
            if (_dataList == null)
                _dataList = new List<GoodsBalancingView>();
            // The load runs on a background thread, so the grid may only be touched through
            // Invoke; the hand-off is skipped once the form is disposing or closed.
            try
            {
                if (!Disposing)
                    DG.Invoke((UpdateGridDelegate)DGInTread);
            }
            catch (InvalidOperationException) { }
        }
        /// <summary>
        /// Runs on the UI thread by way of Invoke. The full list is bound first, then ApplyFilter
        /// replaces it with the filtered copy.
        /// </summary>
        private void DGInTread()
        {

            DG.DataSource = _dataList.ToList();
            ApplyFilter();
            // Hiding the overlay and re-enabling Refresh pairs with RefreshDG, which disabled them
            // before starting the thread.
            DG.HideLoading();
            //--- فعال کردن دکمه بازخوانی
            ucToolbar.Button(ButtonType.Refresh).Enabled = true;
        }
        /// <summary>
        /// بارگذاری مجدد داده های جدول
        /// </summary>
        public override void RefreshDG()
        {
            //--- بررسی انتخاب مسئول
            if (Types.ToInt(ucKarbar.SelectedValue) <= 0 && !CurrentUser.IsAdmin)
            {
                // A user who is not an admin must pick a responsible user first. No load starts,
                // and the Refresh button state is left unchanged.
                OkErrorMessage.ShowMessage("مسئول وارد شود");
                return;
            }
            // Filter values are captured here on the UI thread because LoadDataForDGThread runs on
            // another thread and must not read controls.
            _lstCycle = new List<int> { Types.ToInt(ucCycle.SelectedValue) };
            _lstOrganizations = new List<int> { Types.ToInt(ucOrganization.SelectedValue) };
            // With the date checkbox cleared the bounds become 0 and 200000000. Both bounds follow
            // ckdateAz, and a change to them only takes effect on the next refresh.
            _DateAz = ckdateAz.Checked ? ucDateAz.GetIntegerDate() : 0;
            _Dateta = ckdateAz.Checked ? ucDateTa.GetIntegerDate() : 200000000;


            // Refresh stays disabled until DGInTread or the failure handler enables it again,
            // which keeps that button from starting overlapping loads.
            ucToolbar.Button(ButtonType.Refresh).Enabled = false;
            DG.ShowLoading();

            // IsBackground lets the process exit while a load is still running. Each call replaces
            // OpenTread and does not stop an earlier thread.
            OpenTread = new Thread(LoadDataForDGThread) { IsBackground = true };
            OpenTread.Start();
        }

        #region Event

        private void GoodsBalancingList__Toolbar_btnNewItem_Click(object sender, EventArgs e)
        {

            // The dialog opened with false is the add mode. The grid reloads on OK, or when the
            // dialog reports Changed even if it was closed another way.
            using (frmGoodsDecreaseBalancingAdd mf = new frmGoodsDecreaseBalancingAdd(false))
            {
                if ((mf.ShowDialog() == DialogResult.OK) || mf.Changed)
                    RefreshDG();
            }
        }



        /// <summary>
        /// رسیدگی به رخداد بار گردن فرم
        /// </summary>
        private void GoodsBalancingList_Load(object sender, EventArgs e)
        {
            // Restrictions are checked before the first load, which in turn needs ucKarbar to have
            // a value unless the user is an admin.
            CheckMahdoodiat();
            RefreshDG();

            InitializeToolBar();

        }

        /// <summary>
        /// رسیدگی به رخداد بازخوانی داده ها
        /// </summary>
        private void GoodsBalancingList__Toolbar_btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// رسیدگی به رخداد تغییر کنترول های تاریخ
        /// </summary>
        private void ckdateAz_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the pickers does not refilter the grid, because dates are applied
            // server-side on the next refresh.
            ucDateAz.Enabled = ucDateTa.Enabled = ckdateAz.Checked;
            if (ckdateAz.Checked)
                ucDateAz.Focus();
        }

        /// <summary>
        /// رسیدگی به رخداد تغییر کنترول های ریال
        /// </summary>
        private void ckRialAz_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box does not reapply the filter by itself. Only the TextChanged
            // handlers on the two amount boxes call ApplyFilter.
            RialaTKolBa.Enabled = RialAzBesta.Enabled = ckRialAz.Checked;
            if (ckRialAz.Checked)
                RialaTKolBa.Focus();
        }

        private void GoodsBalancingList__Toolbar_btnRequest_Click(object sender, EventArgs e)
        {
            if (DG.DG.CurrentRow == null || DG.DG.CurrentRow.DataRow == null)
            {
                return;
            }
            GoodsBalancingView row = (GoodsBalancingView)DG.DG.CurrentRow.DataRow;
            if (row == null)
            {
                return;
            }
            GoodsBalancingDecreaseBll db = new GoodsBalancingDecreaseBll(UserStatic.CurrentUser);
            Bargeh bargeh;
            // The full record is fetched by row.ID in a short-lived context that is disposed
            // before the edit dialog, opened with true, receives it as MyObject.
            using (HesabdariDBDataContext dbUpdate = GetDb())
            {
                bargeh = db.GetByID(row.ID, dbUpdate);
            }

            using (var frm = new frmGoodsDecreaseBalancingAdd(true) { MyObject = bargeh })
            {
                if ((frm.ShowDialog() == DialogResult.OK) || frm.Changed)
                    RefreshDG();
            }
        }
        /// <summary>
        /// حذف سند ارقام استفاده
        /// </summary>
        private void GoodsBalancingList__Toolbar_btnDelete_Click1(object sender, EventArgs e)
        {
            if (DG.DG.CurrentRow == null || DG.DG.CurrentRow.DataRow == null)
            {
                return;
            }
            GoodsBalancingView row = (GoodsBalancingView)DG.DG.CurrentRow.DataRow;
            if (row == null)
            {
                return;
            }
            if (YesNoMessage.ShowMessage("آیا میخواهید این سند حذف گردد؟") != DialogResult.Yes)
                return;
            GoodsBalancingDecreaseBll db = new GoodsBalancingDecreaseBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext dbUpdate = GetDb())
            {
                // The delete is committed only when Delete returns true. A false result or an
                // exception rolls back and shows the message, and RefreshDG runs only after a
                // successful commit.
                var tran = dbUpdate.Database.BeginTransaction();
                try
                {
                    if (db.Delete(row.ID, dbUpdate))
                    {
                        tran.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(db.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }


        /// <summary>
        /// رسیدگی به رخداد دکمه های فرم
        /// </summary>
        private void GoodsBalancingList_KeyDown(object sender, KeyEventArgs e)
        {
            #region rsponse KeyEvent

            // The function keys reuse the toolbar handlers through PerformClick, so keyboard and
            // mouse follow the same path.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.New).PerformClick();
            if (e.KeyCode == Keys.F3)
                ucToolbar.Button(ButtonType.Edit).PerformClick();
            if (e.KeyCode == Keys.Delete)
                ucToolbar.Button(ButtonType.Delete).PerformClick();
            if (e.KeyCode == Keys.F5)
                ucToolbar.Button(ButtonType.Refresh).PerformClick();


            #endregion

            #region rsponse KeyboardEvent

            if (e.KeyCode == Keys.Escape)
                Close();

            if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the edit dialog only while the grid has focus, and not when the form
                // is in search mode.
                if (DG.Focused)
                {
                    if (ForSearch) return;
                    ucToolbar.Button(ButtonType.Edit).PerformClick();
                }
            }


            //--- نمایش گزارش تفاوت ارقام استفاده شده و توازن شده به انفاق ایجاد کننده رکورد   
            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Control)
                ucToolbar.Button(ButtonType.ViewReport).PerformClick();

            #endregion
        }

        /// <summary>
        /// A double-click on the grid behaves like the Edit button.
        /// </summary>
        private void DG_DoubleClick(object sender, EventArgs e)
        {
            ucToolbar.Button(ButtonType.Edit).PerformClick();
        }

        #endregion


        private void cbxVaziatSanad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The user filter works in memory and needs no reload.
            ApplyFilter();
        }

        /// <summary> از این متد برای نمایش در لیست با شرط هم استات 
        /// </summary>
        private void ssbtnOk_Click()
        {
            RefreshDG();

            isclosed = true;
        }



        private void DG_selectionChanged(object sender, EventArgs e)
        {
            if (DG.DataSource == null || DG.DG.CurrentRow == null)
            {
                return;
            }

        }



        private void rialTextBox1_TextChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void mbtnAccount_Click(object sender, EventArgs e)
        {
            if (_sortDataList == null)
                return;
            //----------------------------------------------------------------------------
            OpenAccountForm(true);
            //----------------------------------------------------------------------------
        }

        private void OpenAccountForm(bool open)
        {

        }

        /// <summary>
        /// When the user selector loads before any data exists, ApplyFilter returns at once because
        /// _dataList is null.
        /// </summary>
        private void ucKarbar_Load(object sender, EventArgs e)
        {
            ApplyFilter();
        }


        private void FrmPrintYaDarkhastVaghfNaghalGhrPrstKarbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With _LoadTread set and isclosed still false, the user is asked to confirm.
            // Answering no cancels the close.
            if (_LoadTread != null && isclosed == false)
            {
                if (YesNoMessage.ShowMessage("متوقف بشود؟") != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }

                _LoadTread.Interrupt();
            }
        }

        /// <summary>
        /// Thread.Interrupt only affects a thread that is blocked in a wait, sleep or join, and
        /// exceptions from it are swallowed here. A worker that finishes later skips its grid
        /// hand-off while the form is disposing, or catches the InvalidOperationException from
        /// Invoke.
        /// </summary>
        private void FrmPrintYaDarkhastVaghfNaghalGhrPrstKarbar_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (_LoadTread != null)
                    _LoadTread.Interrupt();
            }
            catch
            {
            }
            try
            {
                if (OpenTread != null)
                    OpenTread.Interrupt();
            }
            catch
            {
            }
            // The lists are dropped and the grid unbound before GetTotalMemory(true) forces a
            // collection.
            _dataList = _sortDataList = null;
            DG.DataSource = null;
            GC.GetTotalMemory(true);

            GC.GetTotalMemory(true);
        }

        #region متد های محدودیت
        //------------------------------------
        public override void CheckMahdoodiat()
        {
        }

        //------------------------------------
        private void ApplyFilter()
        {
            // Filtering always starts again from a copy of _dataList, so loosening a filter brings
            // rows back without a reload.
            if (_dataList == null)
                return;
            _sortDataList = new List<GoodsBalancingView>();
            _sortDataList = _dataList.ToList();

            // RialaTKolBa is the lower bound, read per row and always applied. RialAzBesta is the
            // upper bound, applied only above zero. For example, 1000 and 0 keep SumPrice of 1000
            // or more, while 1000 and 5000 keep 1000 through 5000.
            if (ckRialAz.Checked)
            {
                decimal trm;
                trm = RialAzBesta.DecimalValue;
                _sortDataList = _sortDataList.Where(a => a.SumPrice >= RialaTKolBa.DecimalValue).ToList();
                if (trm > 0)
                    _sortDataList = _sortDataList.Where(a => a.SumPrice <= trm).ToList();
            }

            // The user filter applies only when the selected index is above 0 and the parsed id is
            // positive.
            if (ucKarbar.SelectedIndex > 0)
            {
                int idKar = Types.ToInt(ucKarbar.SelectedValue);
                if (idKar > 0)
                    _sortDataList = _sortDataList.Where(a => a.CodeKarbar == idKar).ToList();
            }

            // IsNozooli chooses descending Code order. Otherwise rows are ascending by Code.
            if (IsNozooli)
                _sortDataList = _sortDataList.OrderByDescending(t => t.Code).ToList();
            else _sortDataList = _sortDataList.OrderBy(t => t.Code).ToList();
            // A fresh copy is bound, so later rebuilds of _sortDataList do not alter the grid's
            // source.
            DG.DataSource = _sortDataList.ToList();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.DG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucKarbar = new ALSARIA.UserControls.ucKarbaranProperty();
            this.trvAndDate = new System.Windows.Forms.TableLayoutPanel();
            this.RialaTKolBa = new ALSARIA.Controls.sTextBox();
            this.lblBa = new System.Windows.Forms.Label();
            this.ckRialAz = new ALSARIA.Controls.sCheckBox();
            this.RialAzBesta = new ALSARIA.Controls.sTextBox();
            this.tblRialAndMndob = new System.Windows.Forms.TableLayoutPanel();
            this.lblAz = new System.Windows.Forms.Label();
            this.ckdateAz = new ALSARIA.Controls.sCheckBox();
            this.ucDateAz = new ALSARIA.UserControls.ucDate();
            this.ucDateTa = new ALSARIA.UserControls.ucDate();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tbMain.SuspendLayout();
            this.trvAndDate.SuspendLayout();
            this.tblRialAndMndob.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbMain
            // 
            this.tbMain.ColumnCount = 4;
            this.tbMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tbMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tbMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tbMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbMain.Controls.Add(this.ucOrganization, 0, 1);
            this.tbMain.Controls.Add(this.ucCycle, 0, 0);
            this.tbMain.Controls.Add(this.DG, 0, 2);
            this.tbMain.Controls.Add(this.ucKarbar, 2, 0);
            this.tbMain.Controls.Add(this.trvAndDate, 1, 1);
            this.tbMain.Controls.Add(this.tblRialAndMndob, 1, 0);
            this.tbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMain.Location = new System.Drawing.Point(0, 34);
            this.tbMain.Name = "tbMain";
            this.tbMain.RowCount = 3;
            this.tbMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tbMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbMain.Size = new System.Drawing.Size(896, 520);
            this.tbMain.TabIndex = 9;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "تشکیلات:";
            this.ucOrganization.Location = new System.Drawing.Point(600, 35);
            this.ucOrganization.lstColumnsSize = new int[] {
        100};
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "ucShakhs1";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(292, 26);
            this.ucOrganization.TabIndex = 34;
            // 
            // ucCycle
            // 
            this.ucCycle.AddBlankRow = false;
            this.ucCycle.Changed = false;
            this.ucCycle.DisplayMember = "";
            this.ucCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCycle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCycle.LableText = "دوره مالي:";
            this.ucCycle.Location = new System.Drawing.Point(600, 3);
            this.ucCycle.lstColumnsSize = new int[] {
        100};
            this.ucCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCycle.Name = "ucPishShomare1";
            this.ucCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCycle.SelectedValue = null;
            this.ucCycle.SelectedYear = null;
            this.ucCycle.Size = new System.Drawing.Size(292, 26);
            this.ucCycle.TabIndex = 33;
            // 
            // DG
            // 
            this.DG.Changed = false;
            this.tbMain.SetColumnSpan(this.DG, 4);
            this.DG.DataSource = null;
            this.DG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DG.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DG.Location = new System.Drawing.Point(4, 67);
            this.DG.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DG.Name = "ucDG1";
            this.DG.NextControlForSendingFocuse = null;
            this.DG.PrintSettings = null;
            this.DG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DG.ShowColumnHeader = true;
            this.DG.ShowFilterBar = true;
            this.DG.ShowGroupBox = true;
            this.DG.ShowGroupTotal = true;
            this.DG.ShowLblSelectAll = false;
            this.DG.ShowRowHeader = true;
            this.DG.ShowToolBar = true;
            this.DG.ShowTotalRow = true;
            this.DG.Size = new System.Drawing.Size(888, 450);
            this.DG.TabIndex = 19;
            // 
            // ucKarbar
            // 
            this.ucKarbar.AddBlankRow = true;
            this.ucKarbar.Changed = false;
            this.ucKarbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKarbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKarbar.Location = new System.Drawing.Point(10, 3);
            this.ucKarbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKarbar.Name = "ucKarbar";
            this.ucKarbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbar.SelectedIndex = -1;
            this.ucKarbar.SelectedItem = null;
            this.ucKarbar.SelectedText = "";
            this.ucKarbar.SelectedValue = 0;
            this.ucKarbar.Size = new System.Drawing.Size(182, 26);
            this.ucKarbar.TabIndex = 11;
            this.ucKarbar.Load += new System.EventHandler(this.ucKarbar_Load);
            // 
            // trvAndDate
            // 
            this.trvAndDate.ColumnCount = 4;
            this.trvAndDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.trvAndDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.trvAndDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.trvAndDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.trvAndDate.Controls.Add(this.RialaTKolBa, 0, 0);
            this.trvAndDate.Controls.Add(this.lblBa, 2, 0);
            this.trvAndDate.Controls.Add(this.ckRialAz, 0, 0);
            this.trvAndDate.Controls.Add(this.RialAzBesta, 3, 0);
            this.trvAndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvAndDate.Location = new System.Drawing.Point(196, 32);
            this.trvAndDate.Margin = new System.Windows.Forms.Padding(0);
            this.trvAndDate.Name = "trvAndDate";
            this.trvAndDate.RowCount = 1;
            this.trvAndDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.trvAndDate.Size = new System.Drawing.Size(400, 32);
            this.trvAndDate.TabIndex = 6;
            // 
            // RialaTKolBa
            // 
            this.RialaTKolBa.DisabledReplacePersianChar = false;
            this.RialaTKolBa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RialaTKolBa.Enabled = false;
            this.RialaTKolBa.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.RialaTKolBa.HelpIndex = null;
            this.RialaTKolBa.Location = new System.Drawing.Point(193, 3);
            this.RialaTKolBa.Multiline = true;
            this.RialaTKolBa.Name = "RialaTKolBa";
            this.RialaTKolBa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RialaTKolBa.Size = new System.Drawing.Size(124, 26);
            this.RialaTKolBa.TabIndex = 3;
            this.RialaTKolBa.Tag = "text";
            this.RialaTKolBa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RialaTKolBa.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.RialaTKolBa.WaterMark = "";
            this.RialaTKolBa.TextChanged += new System.EventHandler(this.rialTextBox1_TextChanged);
            // 
            // lblBa
            // 
            this.lblBa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBa.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblBa.Location = new System.Drawing.Point(133, 0);
            this.lblBa.Name = "lblBa";
            this.lblBa.Size = new System.Drawing.Size(54, 32);
            this.lblBa.TabIndex = 2;
            this.lblBa.Tag = "label";
            this.lblBa.Text = "تا:";
            this.lblBa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ckRialAz
            // 
            this.ckRialAz.CheckedVisibleControl = null;
            this.ckRialAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckRialAz.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ckRialAz.Location = new System.Drawing.Point(323, 3);
            this.ckRialAz.Name = "ckRialAz";
            this.ckRialAz.Size = new System.Drawing.Size(74, 26);
            this.ckRialAz.TabIndex = 0;
            this.ckRialAz.Tag = "label";
            this.ckRialAz.Text = "ریال از:";
            this.ckRialAz.UseVisualStyleBackColor = true;
            this.ckRialAz.CheckedChanged += new System.EventHandler(this.ckRialAz_CheckedChanged);
            // 
            // RialAzBesta
            // 
            this.RialAzBesta.DisabledReplacePersianChar = false;
            this.RialAzBesta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RialAzBesta.Enabled = false;
            this.RialAzBesta.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.RialAzBesta.HelpIndex = null;
            this.RialAzBesta.Location = new System.Drawing.Point(3, 3);
            this.RialAzBesta.Multiline = true;
            this.RialAzBesta.Name = "RialAzBesta";
            this.RialAzBesta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RialAzBesta.Size = new System.Drawing.Size(124, 26);
            this.RialAzBesta.TabIndex = 4;
            this.RialAzBesta.Tag = "text";
            this.RialAzBesta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RialAzBesta.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.RialAzBesta.WaterMark = "";
            this.RialAzBesta.TextChanged += new System.EventHandler(this.rialTextBox1_TextChanged);
            // 
            // tblRialAndMndob
            // 
            this.tblRialAndMndob.ColumnCount = 4;
            this.tblRialAndMndob.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblRialAndMndob.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tblRialAndMndob.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblRialAndMndob.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tblRialAndMndob.Controls.Add(this.lblAz, 2, 0);
            this.tblRialAndMndob.Controls.Add(this.ckdateAz, 0, 0);
            this.tblRialAndMndob.Controls.Add(this.ucDateAz, 1, 0);
            this.tblRialAndMndob.Controls.Add(this.ucDateTa, 3, 0);
            this.tblRialAndMndob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblRialAndMndob.Location = new System.Drawing.Point(196, 0);
            this.tblRialAndMndob.Margin = new System.Windows.Forms.Padding(0);
            this.tblRialAndMndob.Name = "tblRialAndMndob";
            this.tblRialAndMndob.RowCount = 1;
            this.tblRialAndMndob.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRialAndMndob.Size = new System.Drawing.Size(400, 32);
            this.tblRialAndMndob.TabIndex = 3;
            // 
            // lblAz
            // 
            this.lblAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAz.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblAz.Location = new System.Drawing.Point(133, 0);
            this.lblAz.Name = "lblAz";
            this.lblAz.Size = new System.Drawing.Size(54, 32);
            this.lblAz.TabIndex = 2;
            this.lblAz.Tag = "label";
            this.lblAz.Text = "تا:";
            this.lblAz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ckdateAz
            // 
            this.ckdateAz.CheckedVisibleControl = null;
            this.ckdateAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckdateAz.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.ckdateAz.Location = new System.Drawing.Point(323, 3);
            this.ckdateAz.Name = "ckdateAz";
            this.ckdateAz.Size = new System.Drawing.Size(74, 26);
            this.ckdateAz.TabIndex = 0;
            this.ckdateAz.Tag = "label";
            this.ckdateAz.Text = "تاریخ از:";
            this.ckdateAz.UseVisualStyleBackColor = true;
            this.ckdateAz.CheckedChanged += new System.EventHandler(this.ckdateAz_CheckedChanged);
            // 
            // ucDateAz
            // 
            this.ucDateAz.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateAz.Changed = false;
            this.ucDateAz.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateAz.Enabled = false;
            this.ucDateAz.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDateAz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateAz.Location = new System.Drawing.Point(193, 3);
            this.ucDateAz.Name = "txtAzTarikh";
            this.ucDateAz.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateAz.Size = new System.Drawing.Size(124, 26);
            this.ucDateAz.TabIndex = 1;
            this.ucDateAz.Tag = "text";
            // 
            // ucDateTa
            // 
            this.ucDateTa.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateTa.Changed = false;
            this.ucDateTa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateTa.Enabled = false;
            this.ucDateTa.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDateTa.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateTa.Location = new System.Drawing.Point(3, 3);
            this.ucDateTa.Name = "txtTaTarikh";
            this.ucDateTa.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateTa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateTa.Size = new System.Drawing.Size(124, 26);
            this.ucDateTa.TabIndex = 3;
            this.ucDateTa.Tag = "text";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "toolStripAds9";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(896, 34);
            this.ucToolbar.TabIndex = 43;
            // 
            // frmGoodsDecreaseBalancingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 554);
            this.Controls.Add(this.tbMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmGoodsDecreaseBalancingList";
            this.Text = "لیست ارقام استفاده";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrintYaDarkhastVaghfNaghalGhrPrstKarbar_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPrintYaDarkhastVaghfNaghalGhrPrstKarbar_FormClosed);
            this.Load += new System.EventHandler(this.GoodsBalancingList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GoodsBalancingList_KeyDown);
            this.tbMain.ResumeLayout(false);
            this.trvAndDate.ResumeLayout(false);
            this.trvAndDate.PerformLayout();
            this.tblRialAndMndob.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tbMain;
        private ALSARIA.UserControls.ucGridJanusProperty DG;
        private ALSARIA.UserControls.ucKarbaranProperty ucKarbar;
        private System.Windows.Forms.TableLayoutPanel trvAndDate;
        /// <summary>
        /// Lower amount bound used by ApplyFilter. Its TextChanged event refilters the grid.
        /// </summary>
        private ALSARIA.Controls.sTextBox RialaTKolBa;
        private System.Windows.Forms.Label lblBa;
        private ALSARIA.Controls.sCheckBox ckRialAz;
        /// <summary>
        /// Upper amount bound. Zero or less means no upper limit.
        /// </summary>
        private ALSARIA.Controls.sTextBox RialAzBesta;
        private System.Windows.Forms.TableLayoutPanel tblRialAndMndob;
        private System.Windows.Forms.Label lblAz;
        private ALSARIA.Controls.sCheckBox ckdateAz;
        /// <summary>
        /// Start and end dates are read by RefreshDG only while ckdateAz is checked.
        /// </summary>
        private ALSARIA.UserControls.ucDate ucDateAz;
        private ALSARIA.UserControls.ucDate ucDateTa;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucCycle;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;

        #endregion


        #endregion
    }
}
