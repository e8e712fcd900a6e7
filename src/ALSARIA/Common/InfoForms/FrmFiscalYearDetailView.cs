/*
 * Shows one fiscal year's day rows in a grid and lets the user delete or generate them. The year
 * combo drives everything: changing its value calls RefreshDG, which stores the chosen cycle id in
 * _currentFC. RefreshDG then starts a background thread that loads the matching rows and hands
 * back to the UI thread to bind and sort them. Delete and generate both write through a fresh
 * database context and then call RefreshDG, so the grid shows what was saved. Generation builds
 * one row per day from the cycle code and inserts every row inside a single transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shortcut = System.Windows.Forms.Shortcut;
using System.Threading;
using System.Globalization;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using ALSARIA.EntityView;
using ALSARIA.Static;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Common.InfoForms
{
    public partial class FrmFiscalYearDetailView : frmBaseView
    {
        /// <summary>
        /// Raw rows for the current cycle; the loader thread hands them back through Invoke and
        /// they are stored and read on the UI thread.
        /// </summary>
        private List<Finance_Cycle_Detail> _FinanceCycleDetailsAll;
        /// <summary>
        /// Sorted copy of the raw rows that the grid is bound to after ShowStatusBar runs.
        /// </summary>
        private List<Finance_Cycle_Detail> _CycleDetails;
        /// <summary>
        /// Cycle id used by the loader query; set only by RefreshDG from the combo, and zero or
        /// less means nothing is loaded.
        /// </summary>
        private int _currentFC = 0;
        /// <summary>
        /// Last loader thread started, kept so the close handler can interrupt it.
        /// </summary>
        Thread _LoadDGThread;
        delegate void DoAfterLoad();
        /// <summary>
        /// A positive fcId preselects that cycle; otherwise the combo keeps whatever selection
        /// binding gives it.
        /// </summary>
        public FrmFiscalYearDetailView(int fcId)
        {
            InitializeComponent();
            _currentFC = 0;
            
            List<ToolbarButton> tsbs = new List<ToolbarButton>();

            tsbs.Add(new ToolbarButton() { Type = ButtonType.Delete, Shortcut = Shortcut.F10, Click = new Action<object, EventArgs>(OnDelete_Clicked) });
            tsbs.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = Shortcut.F6, Click = new Action<object, EventArgs>(OnRefresh_Clicked) });
            // Generate button; unlike Delete on F10 and Refresh on F6, it has no shortcut.
            tsbs.Add(new ToolbarButton() { Type = ButtonType.Plus, Name = "FC", Title = "اضافه کردن تمام روز سال مالی", Click = new Action<object, EventArgs>(G_Clicked) });

            this.toolbar.Init(tsbs, true, "");

            var gridInitializeItems = new List<IntializeGrid>();
            gridInitializeItems.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "ID" });
            gridInitializeItems.Add(new IntializeGrid() { NameEnglishCol = "Day", NameFarsiCol = "روز" });
            gridInitializeItems.Add(new IntializeGrid() { NameEnglishCol = "DayName", NameFarsiCol = "نام روز" });
            gridInitializeItems.Add(new IntializeGrid() { NameEnglishCol = "Month", NameFarsiCol = "ماه" });
            gridInitializeItems.Add(new IntializeGrid() { NameEnglishCol = "MonthName", NameFarsiCol = "نام ماه" });
            gridInitializeItems.Add(new IntializeGrid() { NameEnglishCol = "Season", NameFarsiCol = "فصل" });
            gridInitializeItems.Add(new IntializeGrid() { NameEnglishCol = "SeasoneName", NameFarsiCol = "نام فصل" });

            foreach (var col in gridInitializeItems)
            {
                col.Width = 100;
            }
            dgMain.Initialize(gridInitializeItems);
            dgMain.DG.SelectionChanged += new System.EventHandler(dgMain_SelectionChanged);
            dgMain.DG.DoubleClick += new System.EventHandler(dgMain_DoubleClick);
            // The context lives only long enough to fetch the cycle list; the designer makes the
            // combo show Code and yield ID.
            using (var _db = this.GetDb())
            {
                cmbYears.DataSource = new Finance_CycleBll(ALSARIA.Static.UserStatic.CurrentUser).GetAllView(_db);
            }
            if (fcId > 0)
            {
                // Forces the combo to be created so its binding is ready and SelectedValue takes
                // effect; the assignment raises SelectedValueChanged, which refreshes the grid.
                cmbYears.CreateControl();
                cmbYears.SelectedValue = fcId;
            }
        }
        /// <summary>
        /// Runs on the thread started by RefreshDG. Queries all rows whose FC_ID equals _currentFC
        /// with its own context, then blocks on Invoke until _DoAfterLoadData has bound them on the
        /// UI thread.
        /// </summary>
        public void LoadDataForDGThread()
        {
            int fc = this._currentFC;
            List<Finance_Cycle_Detail> rows;
            using (var _db = this.GetDb())
            {
                rows = _db.Finance_Cycle_Details
                    .Where(a => a.FC_ID == fc)
                    .ToList();
            }
            // Guarantees a non-null list so _DoAfterLoadData can call ToList without a check.
            if (rows == null)
                rows = new List<Finance_Cycle_Detail>();
            // Skips handing back to the UI while the form is being disposed.
            if (!this.Disposing)
            {
                try
                {
                    dgMain.Invoke(new DoAfterLoad(() =>
                    {
                        if (this.IsDisposed || this.Disposing || fc != this._currentFC)
                            return;
                        _FinanceCycleDetailsAll = rows;
                        _DoAfterLoadData();
                    }));
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }
        }
        /// <summary>
        /// Entry point for every reload; returns without loading when nothing is selected or the
        /// parsed id is not positive.
        /// </summary>
        public override void RefreshDG()
        {
            if (cmbYears.SelectedValue == null)
                return;
            this._currentFC = ALSARIA.Utility.Types.ToInt(cmbYears.SelectedValue.ToString());
            if (this._currentFC <= 0)
                return;
            // Stays disabled until _DoAfterLoadData re-enables it, so this button cannot start a
            // second loader while one is running.
            toolbar.Button(ButtonType.Refresh).Enabled = false;
            dgMain.ShowLoading();
            _LoadDGThread = new Thread(new ThreadStart(this.LoadDataForDGThread));
            _LoadDGThread.IsBackground = true;
            _LoadDGThread.Start();
        }
        /// <summary>
        /// Runs on the UI thread via Invoke; binds the unsorted list first, then ShowStatusBar
        /// rebinds it sorted.
        /// </summary>
        private void _DoAfterLoadData()
        {
            this.dgMain.DataSource = _FinanceCycleDetailsAll.ToList();
            ShowStatusBar();
            this.dgMain.HideLoading();
            toolbar.Button(ButtonType.Refresh).Enabled = true;
        }
        /// <summary>
        /// Rebinds the grid to a copy of the loaded rows ordered by JDate: newest first when
        /// IsNozooli is set, oldest first otherwise. The checkbox handlers call it to reapply the
        /// order without reloading.
        /// </summary>
        private void ShowStatusBar()
        {
            if (_FinanceCycleDetailsAll == null)
                return;
            _CycleDetails = new List<Finance_Cycle_Detail>();
            _CycleDetails = _FinanceCycleDetailsAll.ToList();
            if (this.IsNozooli)
                _CycleDetails = _CycleDetails.OrderByDescending(a => a.JDate).ToList();
            else
                _CycleDetails = _CycleDetails.OrderBy(a => a.JDate).ToList();
            this.dgMain.DataSource = _CycleDetails.ToList();
        }
        
        private void OnNew_Clicked(object sender, EventArgs e)
        {

        }
        
        private void GotoRowNumber(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Load handler from the designer; fetches rows for the current selection when the form
        /// loads.
        /// </summary>
        private void onrefresh(object sender, EventArgs e)
        {
            this.RefreshDG();
            this.OptionsInit();
        }
        private void OptionsInit()
        {
        }
        private void OnRefresh_Clicked(object sender, EventArgs e)
        {
            this.RefreshDG();
        }
        /// <summary>
        /// Asks for confirmation, then removes every row whose FC_ID equals the combo's selected
        /// value parsed as an int, saves, and reloads the grid.
        /// </summary>
        private void OnDelete_Clicked(object sender, EventArgs e)
        {
            if (cmbYears.SelectedValue == null)
                return;
            if (YesNoMessage.ShowMessage("برای حذف روز های سال مالی و ایجاد مجدد آن مطمئن هستید؟", "") != System.Windows.Forms.DialogResult.Yes)
                return;
            int fcId = ALSARIA.Utility.Types.ToInt(cmbYears.SelectedValue.ToString());
            using (var _db = this.GetDb())
            {
                _db.Finance_Cycle_Details
                    .RemoveRange(
                        _db.Finance_Cycle_Details
                        .Where(a=>a.FC_ID == fcId)
                        );
                _db.SaveChanges();
            }
            RefreshDG();
        }
        
        /// <summary>
        /// Delete, F5 and Escape reuse the toolbar buttons' click handlers, so the keyboard and the
        /// toolbar take the same path.
        /// </summary>
        private void sMainFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                toolbar.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                toolbar.Button(ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
        }

        private void Shadow_CheckedChanged(object sender, EventArgs e)
        {
            ShowStatusBar();
        }

        private void chkColumnFooter_CheckedChanged(object sender, EventArgs e)
        {
            ShowStatusBar();
        }
        private void GrouBy_CheckedChanged(object sender, EventArgs e)
        {
            ShowStatusBar();
        }
        private void dgMain_SelectionChanged(object sender, EventArgs e)
        {
            
        }
        private void RefreshAfterChecking()
        {
            RefreshDG();
        }

        private void RefreshComboBoxes(object sender, EventArgs e)
        {
            ShowStatusBar();
        }

        /// <summary>
        /// Interrupts the loader and drops the lists and the grid binding. The empty catch also
        /// absorbs the case where no loader was ever started and the field is null.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                _LoadDGThread.Interrupt();
            }
            catch { }
            _FinanceCycleDetailsAll = null;
            _CycleDetails = null;
            this.dgMain.DataSource = null;
            // Each call forces a full collection before returning the heap size, which is
            // discarded.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        /// <summary>
        /// Generates the selected cycle's days; it needs a loaded combo, a selection and a Yes
        /// answer before any write.
        /// </summary>
        private void G_Clicked(object sender, EventArgs e)
        {
            if (cmbYears.DataSource == null || cmbYears.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("ابتدا سال مالی را بررسی کنید");
                return;
            }
            if (YesNoMessage.ShowMessage("با تایید کردن این پیغام روز های سال مالی انتخاب شده به جدول زمانی اضافه خواهند شد") != System.Windows.Forms.DialogResult.Yes)
                return;
            var selectedCycle = (Finance_CycleView)cmbYears.SelectedItem;
            int perDuration = 0;
            // The day count comes from the cycle code through the Persian calendar: code 1403
            // gives 366 days, while 1402 gives 365.
            if (new PersianCalendar().IsLeapYear((int)selectedCycle.Code))
                perDuration = 366;
            else
                perDuration = 365;
            int itemDate = 0;
            // Builds the start date as an int from the code followed by 01 and 01; for example,
            // code 1402 gives 14020101. Each loop pass passes it and the offset i to AddToDate.
            int pDate = ALSARIA.Utility.Types.ToInt(selectedCycle.Code.ToString() + "01" + "01");
            using (var _db = this.GetDb())
            {
                // One transaction covers all inserts, so a failure on any day rolls back every row
                // added in this run.
                var transaction = _db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    for (int i = 0; i < perDuration; i++)
                    {
                        itemDate = ALSARIA.Utility.PersianNowDate.AddToDate(pDate, i);
                        var dateG = ALSARIA.Utility.PersianNowDate.CastToGregorianDate(itemDate);
                        var entity = new Finance_Cycle_Detail()
                        {
                            FC_ID = selectedCycle.ID,
                            JDate = itemDate,
                            GDate = dateG,
                            Year = (int)selectedCycle.Code,
                            Month = ALSARIA.Utility.PersianNowDate.getMonth(itemDate),
                            Day = ALSARIA.Utility.PersianNowDate.getDay(itemDate),
                        };
                        // Maps the weekday to the fixed Dom_ID_DayOfWeek value stored on the row;
                        // each of the seven days has a case.
                        switch (ALSARIA.Utility.PersianNowDate.CastToGregorianDate(itemDate).DayOfWeek)
                        {
                            case DayOfWeek.Friday:
                                entity.Dom_ID_DayOfWeek = 679;
                                break;
                            case DayOfWeek.Monday:
                                entity.Dom_ID_DayOfWeek = 675;
                                break;
                            case DayOfWeek.Saturday:
                                entity.Dom_ID_DayOfWeek = 673;
                                break;
                            case DayOfWeek.Sunday:
                                entity.Dom_ID_DayOfWeek = 674;
                                break;
                            case DayOfWeek.Thursday:
                                entity.Dom_ID_DayOfWeek = 678;
                                break;
                            case DayOfWeek.Tuesday:
                                entity.Dom_ID_DayOfWeek = 676;
                                break;
                            case DayOfWeek.Wednesday:
                                entity.Dom_ID_DayOfWeek = 677;
                                break;
                        }
                        // Skips any date already stored for any cycle, so running generation again
                        // adds only the missing days.
                        if (_db.Finance_Cycle_Details.Any(a => a.JDate == entity.JDate))
                            continue;
                        // IDs are assigned here rather than by the database: 1 for an empty table,
                        // otherwise the current maximum plus one. Saving each row at once lets the
                        // next Max see it; without that save, every pending row would get the same
                        // ID.
                        entity.ID = _db.Finance_Cycle_Details.Any() 
                            ? (_db.Finance_Cycle_Details.Max(a => a.ID)+1)
                            : 1;
                        _db.Finance_Cycle_Details.Add(entity);
                        _db.SaveChanges();
                    }
                    // The commit comes before the message and the reload, so the loader's separate
                    // context reads committed rows.
                    transaction.Commit();
                    committed = true;
                    OkInfoMessage.ShowMessage();
                    RefreshDG();
                }
                catch (Exception exc)
                {
                    // Any exception undoes the whole run and shows only its message.
                    if (!committed) transaction.Rollback();
                    OkErrorMessage.ShowMessage("", exc.Message);
                }
            }
        }

        /// <summary>
        /// Wired to the combo's SelectedValueChanged, so picking a year reloads the grid.
        /// </summary>
        private void FrmCycleView_btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void ffg(object sender, EventArgs e)
        {
        }
    }
}
