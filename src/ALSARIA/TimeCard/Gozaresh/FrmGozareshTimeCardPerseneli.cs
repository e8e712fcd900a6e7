/*
 * Shows one employee's attendance for a date range in a Janus grid and lets the user print it or
 * edit the underlying clock records. btnLoad_Click validates the inputs, stores the range in the
 * two integer fields, disables itself and starts a background thread running LoadFromDataBase.
 * That thread fetches rows through GozareshTimeCardPerseneliBll into lstAllView, then marshals
 * FillGrid back onto the UI thread. FillGrid binds the sorted rows, re-enables btnLoad and fills
 * the total row. lstAllView is shared by the loader, the grid and printing, and every saved edit
 * or new record reloads by clicking btnLoad again.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common.Excel;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.TimeCard.PersenelEnterExits;
using ALSARIA.TimeCard_BLL;
using ALSARIA.TimeCard_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.TimeCard.Gozaresh
{
    public class FrmGozareshTimeCardPerseneli : frmBaseView
    {

        //declaration
        #region Declaration
        private List<GozareshTimeCardView> lstAllView;
        /// <summary>
        /// Range bounds for the loader thread; they are set on the UI thread before the thread
        /// starts and stay 0 until the first load.
        /// </summary>
        private int fromLevelNumberCode;
        private int toLevelNumberCode;
        /// <summary>
        /// Holds the most recent load thread so FormClosed can interrupt it; each load replaces the
        /// reference.
        /// </summary>
        private Thread MyThread;
        #endregion


        //Constructor
        public FrmGozareshTimeCardPerseneli()
        {
            InitializeComponent();

            fromLevelNumberCode = 0;
            toLevelNumberCode = 0;

            ucGridJanus1.DG.DoubleClick += DG_DoubleClick;
            ucGridJanus1.DG.SelectionChanged += DG_SelectionChanged;
            ucGridJanus1.DG.FilterApplied += DG_FilterApplied;

            // Columns and groups come from the business layer and must be passed to Initialize
            // before the row formatting and button handlers below are attached.
            GozareshTimeCardPerseneliBll bll = new GozareshTimeCardPerseneliBll(CurrentUser);
            var lstGrid = bll.InitGrid();
            var lstGridGroup = bll.InitGridGroup();
            ucGridJanus1.Initialize(lstGrid, lstGridGroup);
            ucGridJanus1.DG.FormattingRow += DG_FormattingRow;
            ucGridJanus1.DG.ColumnButtonClick += DG_ColumnButtonClick;
        }



        //Eevent
        #region Event
        private void DG_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Total and group rows carry no DataRow and keep their default style.
            if (e.Row.DataRow == null)
                return;

            GozareshTimeCardView personelEnterExitView = (GozareshTimeCardView)e.Row.DataRow;

            // The style is created on demand so BackColor can be set on it.
            if (e.Row.RowStyle == null)
                e.Row.RowStyle = new GridEXFormatStyle();

            // Any nonzero InComplete value marks the day red; zero leaves the row style untouched.
            if (personelEnterExitView.InComplete != 0)
                e.Row.RowStyle.BackColor = Color.Red;

        }
        private void DG_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // CurrentRow is null when nothing is selected, so the click is ignored.
            var rw = (GozareshTimeCardView)ucGridJanus1.CurrentRow();


            if (rw == null)
                return;


            // Times are in minutes, and a next-day flag adds 1440 so the lookup matches the stored
            // record; for example Exit1 = 120 with IsNextDayExit1 set gives 1560.
            int time = 0;
            switch (e.Column.Key)
            {
                case "Entry1":
                    time = rw.Entry1 + (rw.IsNextDayEntry1 ? (24 * 60) : 0);
                    break;

                case "Entry2":
                    time = rw.Entry2 + (rw.IsNextDayEntry2 ? (24 * 60) : 0);
                    break;

                case "Entry3":
                    time = rw.Entry3 + (rw.IsNextDayEntry3 ? (24 * 60) : 0);
                    break;

                case "Entry4":
                    time = rw.Entry4 + (rw.IsNextDayEntry4 ? (24 * 60) : 0);
                    break;

                case "Exit1":
                    time = rw.Exit1 + (rw.IsNextDayExit1 ? (24 * 60) : 0);
                    break;

                case "Exit2":
                    time = rw.Exit2 + (rw.IsNextDayExit2 ? (24 * 60) : 0);
                    break;

                case "Exit3":
                    time = rw.Exit3 + (rw.IsNextDayExit3 ? (24 * 60) : 0);
                    break;

                case "Exit4":
                    time = rw.Exit4 + (rw.IsNextDayExit4 ? (24 * 60) : 0);
                    break;

                // Clicks on any column other than the eight time columns do nothing.
                default:
                    return;
            }

            if (ucTafsili1.MyTafsili == null)
                return;

            GozareshTimeCardPerseneliBll bll = new GozareshTimeCardPerseneliBll(CurrentUser);
            FrmPersenelEnterExitAdd frm = new FrmPersenelEnterExitAdd(true);

            using (HesabdariDBDataContext db = GetDb())
            {
                // Finds the clock record by the selected employee, the row's date and the adjusted
                // minute value.
                var obj = bll.GetByInfo(ucTafsili1.MyTafsili.ID, rw.Tarikh, time, db);

                // With no matching record, btnNew opens the add form prefilled with this employee
                // and row date and reloads on OK; the return keeps an empty edit form from
                // opening.
                if (obj == null)
                {
                    btnNew.PerformClick();
                    return;
                }
                else
                    frm.MyObject = obj;
            }

            // Reloads only when the edit dialog reports OK.
            if (frm.ShowDialog() == DialogResult.OK)
                btnLoad.PerformClick();
        }
        private void DG_FilterApplied(object sender, EventArgs e)
        {
            CalcCaptionGridFooter();
        }
        private void CalcCaptionGridFooter()
        {

            // GetTotalRow gives null when the grid has no total row, and then nothing is written.
            GridEXRow totalrow = ucGridJanus1.DG.GetTotalRow();

            if (totalrow == null)
                return;

            int sum = 0;


            // Totals are summed from the rows read back from the grid, not from lstAllView, and
            // this method reruns on FilterApplied.
            var lstDataRows = ucGridJanus1.GetDataRows<GozareshTimeCardView>();

            if (lstDataRows == null)
                lstDataRows = new List<GozareshTimeCardView>();



            // Each total is written only when positive; a sum of zero or less leaves the cell
            // blank.
            sum = lstDataRows.Sum(a => a.AbsentHourly);
            totalrow.Cells[nameof(GozareshTimeCardView.AbsentHourly)].Text = sum > 0 ? sum.ConvertIntTimeTotring() : string.Empty;


            sum = lstDataRows.Sum(a => a.OverTimeNormal);
            totalrow.Cells[nameof(GozareshTimeCardView.OverTimeNormal)].Text = sum > 0 ? sum.ConvertIntTimeTotring() : string.Empty;


            sum = lstDataRows.Sum(a => a.OverTimeHoliday);
            totalrow.Cells[nameof(GozareshTimeCardView.OverTimeHoliday)].Text = sum > 0 ? sum.ConvertIntTimeTotring() : string.Empty;


            sum = lstDataRows.Sum(a => a.SumOverTime);
            totalrow.Cells[nameof(GozareshTimeCardView.SumOverTime)].Text = sum > 0 ? sum.ConvertIntTimeTotring() : string.Empty;


            sum = lstDataRows.Sum(a => a.MissionHourly);
            totalrow.Cells[nameof(GozareshTimeCardView.MissionHourly)].Text = sum > 0 ? sum.ConvertIntTimeTotring() : string.Empty;


            sum = lstDataRows.Sum(a => a.VacationHourly);
            totalrow.Cells[nameof(GozareshTimeCardView.VacationHourly)].Text = sum > 0 ? sum.ConvertIntTimeTotring() : string.Empty;


            sum = lstDataRows.Sum(a => a.SumPresence);
            totalrow.Cells[nameof(GozareshTimeCardView.SumPresence)].Text = sum > 0 ? sum.ConvertIntTimeTotring() : string.Empty;
        }
        /// <summary>
        /// Checks run in order; the first failure focuses its control, shows one message and
        /// returns false, so true means all three passed.
        /// </summary>
        public bool CheckFormFields()
        {

            if (ucTafsili1.MyTafsili == null)
            {
                ucTafsili1.Focus();
                OkErrorMessage.ShowMessage(Messages.Erorr_KodTafsiliIsNull);
                return false;

            }

            if (!ucGorooh1.dtTarikhAz.IsValidDate())
            {
                ucGorooh1.Focus();
                OkErrorMessage.ShowMessage(Messages.Erorr_TarikhAzIsNull);
                return false;
            }

            if (!ucGorooh1.dtTarikhEla.IsValidDate())
            {
                ucGorooh1.Focus();
                OkErrorMessage.ShowMessage(Messages.Erorr_TarikhElaIsNull);
                return false;
            }

            return true;
        }
        private void FillSumFooter()
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes with Cancel as its result.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FillGrid()
        {
            // Null only if FillGrid runs before any load has assigned the list.
            if (lstAllView == null)
                lstAllView = new List<GozareshTimeCardView>();

            // Binds a sorted copy, so lstAllView itself keeps its load order for printing.
            ucGridJanus1.DataSource = lstAllView.OrderBy(a => a.Tarikh).ToList();

            // This is where every load cycle ends, since LoadFromDataBase always invokes FillGrid,
            // even after an error.
            ucGridJanus1.HideLoading();
            btnLoad.Enabled = true;

            FillSumFooter();
            CalcCaptionGridFooter();
        }
        /// <summary>
        /// Runs on the background thread; the message box and the grid refresh reach the UI only
        /// through Invoke.
        /// </summary>
        private void LoadFromDataBase()
        {
            try
            {
                GozareshTimeCardPerseneliBll bll = new GozareshTimeCardPerseneliBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                {
                    lstAllView = bll.GetAllView(fromLevelNumberCode, toLevelNumberCode, ucTafsili1.MyTafsili.ID, true, db);
                }


            }
            catch (Exception ex)
            {

                // On failure the error is shown on the UI thread and the list is reset to empty,
                // so the grid is cleared instead of keeping stale rows.
                try
                {
                    this.Invoke(new frmBase.delVoid(() => OkErrorMessage.ShowMessage(ex)));
                }
                catch (ObjectDisposedException) { return; }
                catch (InvalidOperationException) { return; }
                lstAllView = new List<GozareshTimeCardView>();
            }

            if (lstAllView == null)
                lstAllView = new List<GozareshTimeCardView>();

            // Reached while the form is open, so btnLoad is re-enabled whether or not the fetch succeeded.
            try
            {
                ucGridJanus1.Invoke(new frmBase.delVoid(FillGrid));
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // While a load is running, or when CheckMahdoodiat has denied loading, btnLoad is
            // disabled, so F2, employee changes and post-edit reloads are all turned away here.
            if (!btnLoad.Enabled)
                return;

            if (!CheckFormFields())
                return;


            // The range is copied into the fields before the thread starts because the loader
            // reads it from them.
            fromLevelNumberCode = ucGorooh1.dtTarikhAz.GetIntegerDate(false);
            toLevelNumberCode = ucGorooh1.dtTarikhEla.GetIntegerDate(false);

            btnLoad.Enabled = false;
            ucGridJanus1.ShowLoading();


            // A background thread does not keep the process alive if the form closes mid-load.
            MyThread = new Thread(LoadFromDataBase);
            MyThread.IsBackground = true;
            MyThread.Start();



        }
        /// <summary>
        /// The permission list is fetched once; a permission with no entry counts as denied, and
        /// each button is both hidden and disabled.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var setMahdoodiat = new List<EntityView.MahdoodiatNameIsAllowedView>();
            MahdoodiatBll bll = new MahdoodiatBll(UserStatic.CurrentUser);

            using (HesabdariDBDataContext db = GetDb())
            {
                setMahdoodiat = bll.GetMahdoodiatView(OperationSystem.TimeCard, db);
            }

            MahdoodiatNameIsAllowedView mahdoodiat =
             setMahdoodiat.FirstOrDefault(a => a.Name.Equals(Mahdoodiatha.EnterExitHozoorGhyap));
            // Denying this permission also blocks every reload path through the Enabled guard in
            // btnLoad_Click.
            btnLoad.Enabled = btnLoad.Visible = mahdoodiat != null && mahdoodiat.IsAllowed;


            mahdoodiat =
             setMahdoodiat.FirstOrDefault(a => a.Name.Equals(Mahdoodiatha.GozareshErrorPersenelEnterExit));
            btnPrint.Enabled = btnPrint.Visible = mahdoodiat != null && mahdoodiat.IsAllowed;


        }
        /// <summary>
        /// The default range runs from the first day of the current Persian month to today; for
        /// month 7 of year 1402 the string "1402"+"07"+"01" becomes 14020701.
        /// </summary>
        private void FrmGozareshSalaneh_Load(object sender, EventArgs e)
        {
            SetTextTitr();

            CheckMahdoodiat();

            var year = Types.ToInt(PersianNowDate.Year.ToString("0000") + PersianNowDate.Month.ToString("00") + "01");

            ucGorooh1.dtTarikhAz.SetIntegerDate(year);
            ucGorooh1.dtTarikhEla.SetIntegerDate(PersianNowDate.NowInt());
        }
        private void frmGozareshKol_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 loads, F6 opens the employee search, Escape closes and Ctrl+P prints.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnLoad.PerformClick();
                    break;

                case Keys.F6:
                    ucTafsili1.btnSearch.PerformClick();
                    break;

                case Keys.Escape:
                    Close();
                    break;

                case Keys.P:
                    if (e.Control)
                        btnPrint.PerformClick();
                    break;
            }
        }
        private void DG_DoubleClick(object sender, EventArgs e)
        {
        }
        private void DG_SelectionChanged(object sender, EventArgs e)
        {
        }
        private void frmGozareshSalaneh_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Interrupt raises ThreadInterruptedException in the thread only once it blocks in
                // a wait, sleep or join; any exception here is swallowed so closing always
                // completes.
                if (MyThread != null && MyThread.IsAlive)
                    MyThread.Interrupt();
            }
            catch
            {


            }

        }
        /// <summary>
        /// Printing uses lstAllView as last loaded, not the filtered grid rows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ucTafsili1.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage(Messages.Erorr_KodTafsiliIsNull);
                return;
            }

            // The list is null only before the first load.
            if (lstAllView == null)
                return;


            // These locals hide the fields and read the pickers again through the default
            // GetIntegerDate overload, so they reflect the current dates even if these were
            // changed after loading.
            int fromLevelNumberCode = ucGorooh1.dtTarikhAz.GetIntegerDate();
            int toLevelNumberCode = ucGorooh1.dtTarikhEla.GetIntegerDate();

            var lstData = new Dictionary<string, object>();
            lstData.Add(Parameters.FromDate, fromLevelNumberCode);
            lstData.Add(Parameters.ToDate, toLevelNumberCode);
            lstData.Add(Parameters.TafsiliID, ucTafsili1.MyTafsili.ID);
            lstData.Add(Parameters.TafsiliCode, ucTafsili1.MyTafsili.Code);
            lstData.Add(Parameters.TafsiliTitle, ucTafsili1.MyTafsili.Title);


            // The report gets the range and employee as parameters and the loaded rows as one data
            // source named after the view type.
            var reportSettingModelView = new ReportSettingModelView()
            {
                LstParam = lstData,
                ReportType = ReportType.GozareshTimeCardPersenel,


                Details = new List<ReportSettingDetailModelView>()
                {
                    new ReportSettingDetailModelView
                    {
                        DataSourceName = nameof(GozareshTimeCardView),
                        LstData = lstAllView,
                        StructType = typeof(GozareshTimeCardView),
                    }
                },

            };


            // The user picks a report layout; cancelling stops here, otherwise the chosen id
            // drives the preview.
            FrmSelectReport frm = new FrmSelectReport(ReportType.GozareshTimeCardPersenel, reportSettingModelView);
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            var selectedId = frm.SelectedId;

            FrmReportPreview frmReportPreview = new FrmReportPreview(selectedId, reportSettingModelView);
            frmReportPreview.ShowDialog();

        }
        private void btnDetails_Click(object sender, EventArgs e)
        {



        }
        private void SetTextTitr()
        {
            SettingStatic settingStatic = new SettingStatic();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Both values stay 0 when no employee is selected or no row is current.
            long tafsiliId = 0;
            var date = 0;

            if (ucTafsili1.MyTafsili != null)
                tafsiliId = ucTafsili1.MyTafsili.ID;

            if (ucGridJanus1.CurrentRow() != null)
            {
                var x = (GozareshTimeCardView)ucGridJanus1.CurrentRow();
                date = x.Tarikh;
            }

            FrmPersenelEnterExitAdd frm = new FrmPersenelEnterExitAdd(tafsiliId, date, false);
            // A saved record triggers a full reload of the range.
            if (frm.ShowDialog() == DialogResult.OK)
                btnLoad.PerformClick();

        }

        /// <summary>
        /// An employee change auto-loads only when both dates are valid, and it goes through
        /// btnLoad so the permission and running-load guards still apply.
        /// </summary>
        private void ucTafsili1_TafsiliChanged()
        {
            if (ucTafsili1.MyTafsili == null)
                return;

            if (!ucGorooh1.dtTarikhAz.IsValidDate() || !ucGorooh1.dtTarikhEla.IsValidDate())
                return;


            btnLoad.PerformClick();
        }

        #endregion


        //Designer
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private sPanelTop sPanelTop1;
        private sButton btnDetails;
        private sButton btnClose;
        private sButton btnLoad;
        private sButton btnPrint;
        private ucTafsiliProperty ucTafsili1;
        private ucTarikhAzElaProperty ucGorooh1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucGridJanusProperty ucGridJanus1;
        private sButton btnNew;

        /// <summary>
        /// Disposes designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a bottom button panel and a three-row table with the employee picker,
        /// the date range and the grid, then wires the form's Load, KeyDown and FormClosed events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGozareshTimeCardPerseneli));
            this.sPanelTop1 = new sPanelTop();
            this.btnNew = new sButton();
            this.btnDetails = new sButton();
            this.btnClose = new sButton();
            this.btnLoad = new sButton();
            this.btnPrint = new sButton();
            this.ucTafsili1 = new ucTafsiliProperty();
            this.ucGorooh1 = new ucTarikhAzElaProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucGridJanus1 = new ucGridJanusProperty();
            this.sPanelTop1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sPanelTop1
            // 
            this.sPanelTop1.Controls.Add(this.btnNew);
            this.sPanelTop1.Controls.Add(this.btnDetails);
            this.sPanelTop1.Controls.Add(this.btnClose);
            this.sPanelTop1.Controls.Add(this.btnLoad);
            this.sPanelTop1.Controls.Add(this.btnPrint);
            this.sPanelTop1.Dock = DockStyle.Bottom;
            this.sPanelTop1.Location = new Point(0, 469);
            this.sPanelTop1.Name = "sPanelTop1";
            this.sPanelTop1.Size = new Size(838, 49);
            this.sPanelTop1.TabIndex = 1;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnNew.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnNew.Image = ((Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Location = new Point(754, 7);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(34, 31);
            this.btnNew.TabIndex = 5;
            this.btnNew.Tag = "sButton";
            this.btnNew.ThemeIconID = "Default";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnDetails.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnDetails.Image = ((Image)(resources.GetObject("btnDetails.Image")));
            this.btnDetails.Location = new Point(794, 7);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new Size(34, 31);
            this.btnDetails.TabIndex = 4;
            this.btnDetails.Tag = "sButton";
            this.btnDetails.ThemeIconID = "Default";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new EventHandler(this.btnDetails_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnClose.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = ContentAlignment.MiddleRight;
            this.btnClose.Location = new Point(3, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(78, 31);
            this.btnClose.TabIndex = 1;
            this.btnClose.Tag = "sButton";
            this.btnClose.Text = "بستن";
            this.btnClose.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClose.ThemeIconID = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnLoad.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnLoad.Image = ((Image)(resources.GetObject("btnLoad.Image")));
            this.btnLoad.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLoad.Location = new Point(87, 6);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new Size(94, 31);
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Tag = "sButton";
            this.btnLoad.Text = "نمایش F2";
            this.btnLoad.TextAlign = ContentAlignment.MiddleRight;
            this.btnLoad.ThemeIconID = "Default";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnPrint.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new Point(186, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(93, 31);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "sButton";
            this.btnPrint.Text = "چاپ";
            this.btnPrint.TextAlign = ContentAlignment.MiddleRight;
            this.btnPrint.ThemeIconID = "Default";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // ucTafsili1
            // 
            this.ucTafsili1.AI_ID_Moin = 0;
            this.ucTafsili1.btnText = "جستجو";
            this.ucTafsili1.Changed = false;
            this.ucTafsili1.ChangedTafsili = false;
            this.ucTafsili1.Dock = DockStyle.Fill;
            this.ucTafsili1.FC_ID = 0;
            this.ucTafsili1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTafsili1.LabelText = "کد تفصیلی";
            this.ucTafsili1.lblText = "";
            this.ucTafsili1.Location = new Point(3, 3);
            this.ucTafsili1.lstColumnsSize = new int[] { 90, 140, 50 };
            this.ucTafsili1.MyBankAccount = null;
            this.ucTafsili1.MyCompany = null;
            this.ucTafsili1.MyCost = null;
            this.ucTafsili1.MyPeople = null;
            this.ucTafsili1.MySandoogh = null;
            this.ucTafsili1.MyService = null;
            this.ucTafsili1.MyTafsili = null;
            this.ucTafsili1.Name = "ucTafsili1";
            this.ucTafsili1.NoeHesabPeriod = NoeHesab.Persenel;
            this.ucTafsili1.NoeHesabTafsili = NoeHesab.Persenel;
            this.ucTafsili1.NoeHesabTafsiliList = ((List<NoeHesab>)(resources.GetObject("ucTafsili1.NoeHesabTafsiliList")));
            this.ucTafsili1.Pro_ID_VahedMali = 0;
            this.ucTafsili1.RightToLeft = RightToLeft.Yes;
            this.ucTafsili1.ShowRemind = false;
            this.ucTafsili1.Size = new Size(832, 26);
            this.ucTafsili1.TabIndex = 0;
            this.ucTafsili1.ToDate = 0;
            this.ucTafsili1.txtText = "";
            this.ucTafsili1.txtWaterMarkText = "کد یا نام را وارد کنید";
            this.ucTafsili1.TafsiliChanged += new ucTafsiliProperty.delTafsiliChanged(this.ucTafsili1_TafsiliChanged);
            // 
            // ucGorooh1
            // 
            this.ucGorooh1.Changed = false;
            this.ucGorooh1.ChkChecked = true;
            this.ucGorooh1.Dock = DockStyle.Fill;
            this.ucGorooh1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGorooh1.LabeblTarikhAz = "از تاریخ";
            this.ucGorooh1.Location = new Point(3, 35);
            this.ucGorooh1.lstColumnsSize = new int[] { 0, 90, 140, 50, 140 };
            this.ucGorooh1.Name = "ucGorooh1";
            this.ucGorooh1.RightToLeft = RightToLeft.Yes;
            this.ucGorooh1.Size = new Size(832, 26);
            this.ucGorooh1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanus1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsili1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGorooh1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(838, 469);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucGridJanus1
            // 
            this.ucGridJanus1.Changed = false;
            this.ucGridJanus1.DataSource = null;
            this.ucGridJanus1.Dock = DockStyle.Fill;
            this.ucGridJanus1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGridJanus1.Location = new Point(3, 70);
            this.ucGridJanus1.Margin = new Padding(3, 6, 3, 6);
            this.ucGridJanus1.Name = "ucGridJanus1";
            this.ucGridJanus1.NextControlForSendingFocuse = null;
            this.ucGridJanus1.PrintSettings = null;
            this.ucGridJanus1.RightToLeft = RightToLeft.Yes;
            this.ucGridJanus1.ShowColumnHeader = true;
            this.ucGridJanus1.ShowFilterBar = true;
            this.ucGridJanus1.ShowGroupBox = true;
            this.ucGridJanus1.ShowGroupTotal = false;
            this.ucGridJanus1.ShowLblSelectAll = false;
            this.ucGridJanus1.ShowRowHeader = true;
            this.ucGridJanus1.ShowToolBar = true;
            this.ucGridJanus1.ShowTotalRow = true;
            this.ucGridJanus1.Size = new Size(832, 393);
            this.ucGridJanus1.TabIndex = 35;
            // 
            // FrmGozareshTimeCardPerseneli
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(838, 518);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.sPanelTop1);
            this.Name = "FrmGozareshTimeCardPerseneli";
            this.Text = "گزارش کارت ساعت پرسنلی";
            this.FormClosed += new FormClosedEventHandler(this.frmGozareshSalaneh_FormClosed);
            this.Load += new EventHandler(this.FrmGozareshSalaneh_Load);
            this.KeyDown += new KeyEventHandler(this.frmGozareshKol_KeyDown);
            this.sPanelTop1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion


    }
}
