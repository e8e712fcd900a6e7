/*
 * Builds and shows a profit-and-loss summary for a chosen financial cycle, organization and
 * optional date range. On load, CheckMahdoodiat shows or hides buttons by permission and
 * DrawReport starts the first run; F2 or the refresh button starts later runs. DrawReport checks
 * the user's permission, copies the filters into fields and starts a background thread. That
 * thread, ThreadStart, queries each total through GozareshSoodZianBll into the shared
 * _SummaryFactors dictionary, advancing the progress bar on the UI thread after each query. It
 * then marshals CalculateSoodZian onto the UI thread, which fills the read-only text boxes and
 * derives the net figures from them. SaveReport passes the displayed texts to a report template
 * picker and preview, and a visible progress bar marks a run in progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.EntityView;
using ALSARIA.ReportGenerator;
using ALSARIA.Resource;

namespace ALSARIA.CommercialReport
{
    /// <summary>
    /// Form built on frmBaseNew; all computation state lives in the private fields below and is
    /// rebuilt on each run.
    /// </summary>
    public class FrmSoodZian_Old : frmBaseNew
    {
        /// <summary>
        /// Worker started by DrawReport; kept so the FormClosed handler can interrupt it if it is
        /// still alive.
        /// </summary>
        private Thread _threadStart;
        /// <summary>
        /// Recreated by every ThreadStart run. Its keys are fixed Persian strings that
        /// CalculateSoodZian looks up with the same literals, so a key spelled differently in one
        /// place throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, decimal> _SummaryFactors;
        /// <summary>
        /// Integer dates from ucDate.GetIntegerDate; DrawReport resets both to 0 when no date range
        /// is selected.
        /// </summary>
        private int dateTimeFrom;
        private int dateTimeTo;
        /// <summary>
        /// Read from the selector controls by DrawReport; negative selections are clamped to 0
        /// before use.
        /// </summary>
        private int FarsiCycleId;
        private int OrganizationId;
        /// <summary>
        /// Set only when the date-range checkbox is checked; makes ThreadStart overwrite the
        /// opening and closing balance entries and CalculateSoodZian redisplay them.
        /// </summary>
        private bool withoutCalculateMojodyAwalDore;
        /// <summary>
        /// Created once in the constructor for the current user and shared by the UI thread and the
        /// worker thread.
        /// </summary>
        private GozareshSoodZianBll _GozareshSoodZianBll;
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBoxKhales;
        private TableLayoutPanel tableLayoutPanelKhales;
        private GroupBox groupBoxDAramadFaliat;
        private GroupBox groupBox2;
        private Label label1;
        private Label label4;
        private Label label5;
        private Label label2;
        private Label labelKharid;
        private Label labelMojodyAwalDore;
        private Label label8;
        private Label labelKharidKhales;
        private Label label3;
        private sTextBox sTextBoxKhales;
        private sTextBox sTextBoxMinusBargashtAzKharid;
        private sTextBox sTextBoxTakhfifKharid;
        private sTextBox sTextBoxMinusBargashtAzForosh;
        private sTextBox sTextBoxKharidKhales;
        private sTextBox sTextBoxKharid;
        private sTextBox sTextBoxMinusTakhfif;
        private sTextBox sTextBoxMojodyPayanDore;
        private sTextBox sTextBoxMojodyAwalDore;
        private sTextBox sTextBoxFurosh;
        private TableLayoutPanel tableLayoutPanelDaramadf;
        private sTextBox sTextBoxNatijehFarayand;
        private GroupBox groupBoxNokhalesFarayand;
        private TableLayoutPanel tableLayoutPanelNokhaleTolid;
        private Label labelNatijehFarayand;
        private Label labelMojodyPayanDore;
        private TableLayoutPanel tableLayoutPanelDaramadHazine;
        private sTextBox sTextBoxHazineHayeAmaliPlusGheyrAmali;
        private Label label9;
        private Label label7;
        private sTextBox sTextBoxDaramadFaliatHayeJaeybe;
        private GroupBox GroupBoxSummaryFactorForReport;
        private TableLayoutPanel tableLayoutPanelButtons;
        private sTextBox sTextBoxSoodZian;
        private Label label6;
        private sButton buttonEffectPurchaseInvoices;
        private sButton buttonSaveReport;
        private sButton buttonExit;
        private sButton buttonRefreshReport;
        private TableLayoutPanel tableLayoutPanelFromTo;
        private Label labelFrom;
        private Label labelTo;
        private ucDate ucDateFrom;
        private ucDate ucDateTo;
        private sCheckBox sCheckBoxAzTarikh;
        private GroupBox groupBoxFilter;
        private ToolTip toolFormula;
        private TableLayoutPanel tableLayoutPanelDefault;
        private sPanelKeys panelKeysControls;
        private sButton buttonEffectInvoices;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox sTextBoxFormula;
        private Label label10;
        private Label label11;
        private sTextBox formulaME;
        private MProgressBar progressBar;
        private ucFinance_CycleProperty ucFinance_CycleProperty1;
        private TableLayoutPanel tableLayoutPanel2;
        private ucOrganizationProperty ucOrganizationProperty1;

        public FrmSoodZian_Old()
        {
            // Must run first: the Initialize calls below operate on controls that
            // InitializeComponent creates.
            InitializeComponent();
            _GozareshSoodZianBll = new GozareshSoodZianBll(UserStatic.CurrentUser);

            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
        }

        #region Methods

        /// <summary>
        /// Runs on the UI thread through Invoke from ThreadStart. Zero values display as "----".
        /// Derived figures are computed from the boxes' DecimalValue after those boxes are filled,
        /// not from the dictionary, so the order of these assignments determines the results.
        /// </summary>
        void CalculateSoodZian()
        {
            decimal value = _SummaryFactors["فروش کل"];
            if (value == 0)
                sTextBoxFurosh.Text = "----";
            else
                sTextBoxFurosh.Text = value.ToString("#,0");

            value = _SummaryFactors["فروش تخفیف خورده"];
            if (value == 0)
                sTextBoxMinusTakhfif.Text = "----";
            else
                sTextBoxMinusTakhfif.Text = value.ToString("#,0");

            value = _SummaryFactors["برگشت از فروش"];
            if (value == 0)
                sTextBoxMinusBargashtAzForosh.Text = "----";
            else
                sTextBoxMinusBargashtAzForosh.Text = value.ToString("#,0");

            // Net sales = total minus (discount plus returns); e.g. 1,000,000 - (50,000 + 20,000)
            // = 930,000.
            value = sTextBoxFurosh.DecimalValue - (sTextBoxMinusTakhfif.DecimalValue + sTextBoxMinusBargashtAzForosh.DecimalValue);
            sTextBoxKhales.Text = value == 0 ? "----" : value.ToString("#,0");

            value = _SummaryFactors["موجودی اول دوره"];
            // In date-range mode the opening balance is blanked here; the
            // withoutCalculateMojodyAwalDore block below refills it from the value ThreadStart
            // substituted.
            sTextBoxMojodyAwalDore.Text = sCheckBoxAzTarikh.Checked ? "----" : value == 0 ? "----" : value.ToString("#,0");

            value = _SummaryFactors["خرید کل"];
            sTextBoxKharid.Text = value == 0 ? "----" : value.ToString("#,0");

            value = _SummaryFactors["تخفیف خرید"];
            sTextBoxTakhfifKharid.Text = value == 0 ? "----" : value.ToString("#,0");

            value = _SummaryFactors["برگشت از خرید"];
            sTextBoxMinusBargashtAzKharid.Text = value == 0 ? "----" : value.ToString("#,0");

            // Net purchases = opening balance + purchases - (purchase discount + purchase
            // returns); e.g. 200,000 + 500,000 - (30,000 + 10,000) = 660,000.
            value = sTextBoxMojodyAwalDore.DecimalValue + sTextBoxKharid.DecimalValue - (sTextBoxTakhfifKharid.DecimalValue + sTextBoxMinusBargashtAzKharid.DecimalValue);
            sTextBoxKharidKhales.Text = value == 0 ? "----" : value.ToString("#,0");

            value = _SummaryFactors["مانده پایان دوره"];
            sTextBoxMojodyPayanDore.Text = value == 0 ? "----" : value.ToString("#,0");

            // Date-range mode: redisplays the opening and closing balances ThreadStart recomputed
            // from the start of records, then recomputes net purchases so it includes the opening
            // balance blanked above.
            if (withoutCalculateMojodyAwalDore)
            {
                value = _SummaryFactors["موجودی اول دوره"];
                sTextBoxMojodyAwalDore.Text = value == 0 ? "----" : value.ToString("#,0");

                value = _SummaryFactors["مانده پایان دوره"];
                sTextBoxMojodyPayanDore.Text = value == 0 ? "----" : value.ToString("#,0");

                value = sTextBoxMojodyAwalDore.DecimalValue + sTextBoxKharid.DecimalValue - (sTextBoxTakhfifKharid.DecimalValue + sTextBoxMinusBargashtAzKharid.DecimalValue);
                sTextBoxKharidKhales.Text = value == 0 ? "----" : value.ToString("#,0");
            }

            value = _SummaryFactors["درآمد فعالیت های جانبی"];
            sTextBoxDaramadFaliatHayeJaeybe.Text = value == 0 ? "----" : value.ToString("#,0");

            value = _SummaryFactors["هزینه های عملیاتی و غیر عملیاتی"];
            // Shown as an absolute value, so a negative expense total displays as positive; the
            // final figure subtracts Math.Abs of it as well.
            sTextBoxHazineHayeAmaliPlusGheyrAmali.Text = value == 0 ? "----" : Math.Abs(value).ToString("#,0");

            // نتیجه فرایند تولید یا خدمات
            if (sTextBoxKhales.DecimalValue > 0)
            {
                // Positive net sales with positive net purchases: result = net sales - (net
                // purchases - closing balance); e.g. 930,000 - (660,000 - 150,000) = 420,000. When
                // net purchases is not positive, the closing balance is subtracted directly from
                // net sales.
                if (sTextBoxKharidKhales.DecimalValue > 0)
                {
                    value = sTextBoxKharidKhales.DecimalValue - sTextBoxMojodyPayanDore.DecimalValue;
                    value = sTextBoxKhales.DecimalValue - value;
                }
                else
                {
                    value = sTextBoxKhales.DecimalValue - sTextBoxMojodyPayanDore.DecimalValue;
                }
                sTextBoxNatijehFarayand.Text = value != 0 ? ALSARIA.Utility.Types.ToString(value, true) : "----";
            }

            else if (sTextBoxKhales.DecimalValue < 0)
            {
                // Negative net sales: d = net purchases - closing balance. A positive d is
                // subtracted and a negative d is added, so the result always moves further below
                // zero; e.g. -100,000 with d = 300,000 gives -400,000, and with d = -50,000 gives
                // -150,000.
                value = sTextBoxKharidKhales.DecimalValue - sTextBoxMojodyPayanDore.DecimalValue;
                if (value > 0)
                {
                    value = sTextBoxKhales.DecimalValue - value;
                }
                else if (value < 0)
                {
                    value = sTextBoxKhales.DecimalValue + value;
                }
                else
                    value = sTextBoxKhales.DecimalValue;
                sTextBoxNatijehFarayand.Text = value != 0 ? ALSARIA.Utility.Types.ToString(value, true) : "----";

            }
            else
            {
                // Zero net sales: when net purchases is also zero the result is the closing
                // balance itself, otherwise net purchases minus closing balance.
                if (sTextBoxKharidKhales.DecimalValue == 0 && sTextBoxKhales.DecimalValue == 0)
                    value = sTextBoxMojodyPayanDore.DecimalValue;
                else
                    value = sTextBoxKharidKhales.DecimalValue - sTextBoxMojodyPayanDore.DecimalValue;
                sTextBoxNatijehFarayand.Text = value != 0 ? ALSARIA.Utility.Types.ToString(value, true) : "----";
            }

            // سود ناخالص خدمات ارائه شده یا شرکت خدمات
            if (sTextBoxNatijehFarayand.DecimalValue != 0)
            {
                // Final figure = process result + other income - |expenses|; e.g. 420,000 + 80,000
                // - 120,000 = 380,000. When the process result is zero the branch below leaves it
                // out.
                value = sTextBoxNatijehFarayand.DecimalValue + sTextBoxDaramadFaliatHayeJaeybe.DecimalValue - Math.Abs(sTextBoxHazineHayeAmaliPlusGheyrAmali.DecimalValue);
                sTextBoxSoodZian.Text = value != 0 ? ALSARIA.Utility.Types.ToString(value, true) : "----";
            }
            else
            {
                value = sTextBoxDaramadFaliatHayeJaeybe.DecimalValue - Math.Abs(sTextBoxHazineHayeAmaliPlusGheyrAmali.DecimalValue);
                sTextBoxSoodZian.Text = value != 0 ? ALSARIA.Utility.Types.ToString(value, true) : "----";
            }

            // Restores the refresh icon and hides the progress bar, which clears the busy flag
            // DrawReport checks, so a new run can start.
            buttonRefreshReport.Image = Images.Png(ImageType.Refresh);
            progressBar.Visible = false;
        }

        /// <summary>
        /// Worker-thread body. It opens its own data context, disposed when the method ends, and
        /// calls only Invoke to touch controls.
        /// </summary>
        private void ThreadStart()
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                try
                {
                    // Each Invoke of this delegate runs progressBar.Increment on the UI thread and
                    // blocks until it completes.
                    frmBase.delVoid showProgress = new frmBase.delVoid(progressBar.Increment);

                    // A fresh dictionary per run; Add throws on a duplicate key, so each key is
                    // added once and the date-range block overwrites through the indexer instead.
                    _SummaryFactors = new Dictionary<string, decimal>();

                    //فروش کل
                    decimal value = _GozareshSoodZianBll.GetAllFactorForoosh(FarsiCycleId, OrganizationId, dateTimeFrom, dateTimeTo, db);
                    _SummaryFactors.Add("فروش کل", value);
                    progressBar.Invoke(showProgress);

                    //فروش تخفیف خورده
                    value = _GozareshSoodZianBll.GetAllFactorForooshTakhfifat(FarsiCycleId, OrganizationId, dateTimeFrom, dateTimeTo, db);
                    _SummaryFactors.Add("فروش تخفیف خورده", value);
                    progressBar.Invoke(showProgress);

                    //برگشت از فروش
                    value = _GozareshSoodZianBll.GetAllFactorBargashtAzForoosh(FarsiCycleId, OrganizationId, dateTimeFrom, dateTimeTo, db);
                    _SummaryFactors.Add("برگشت از فروش", value);
                    progressBar.Invoke(showProgress);

                    //موجودی اول دوره
                    value = _GozareshSoodZianBll.GetAllKharidMojoodiAvalDoreh(FarsiCycleId, OrganizationId, db);
                    _SummaryFactors.Add("موجودی اول دوره", value);
                    progressBar.Invoke(showProgress);

                    //خرید کل
                    value = _GozareshSoodZianBll.GetAllFactorKharid(FarsiCycleId, OrganizationId, dateTimeFrom, dateTimeTo, db);
                    _SummaryFactors.Add("خرید کل", value);
                    progressBar.Invoke(showProgress);

                    //تخفیف خرید
                    value = _GozareshSoodZianBll.GetAllFactorKharidTakhfifat(FarsiCycleId, OrganizationId, dateTimeFrom, dateTimeTo, db);
                    _SummaryFactors.Add("تخفیف خرید", value);
                    progressBar.Invoke(showProgress);

                    //برگشت از خرید
                    value = _GozareshSoodZianBll.GetAllFactorBargashtAzKharid(FarsiCycleId, OrganizationId, dateTimeFrom, dateTimeTo, db);
                    _SummaryFactors.Add("برگشت از خرید", value);
                    progressBar.Invoke(showProgress);

                    //مانده پایان دوره
                    value = _GozareshSoodZianBll.GetAllMojoodyPayanDoreh(FarsiCycleId, OrganizationId, dateTimeFrom, dateTimeTo, db);
                    _SummaryFactors.Add("مانده پایان دوره", value);
                    progressBar.Invoke(showProgress);

                    // Date-range mode replaces both balances with cumulative figures from date 0:
                    // the opening balance runs up to the day before dateTimeFrom (found with
                    // AddToDateInt(-1), or 0 if dateTimeFrom is 0), and the closing balance runs
                    // up to dateTimeTo.
                    if (withoutCalculateMojodyAwalDore)
                    {
                        decimal mojodyPayanDore = _GozareshSoodZianBll.GetAllMojoodyPayanDoreh(FarsiCycleId, OrganizationId, 0,
                            dateTimeFrom == 0 ? 0 : PersianNowDate.AddToDateInt(dateTimeFrom, -1), db);
                        _SummaryFactors["موجودی اول دوره"] = mojodyPayanDore;
                        progressBar.Invoke(showProgress);

                        value = _GozareshSoodZianBll.GetAllMojoodyPayanDoreh(FarsiCycleId, OrganizationId, 0, dateTimeTo, db);
                        _SummaryFactors["مانده پایان دوره"] = value;
                        progressBar.Invoke(showProgress);
                    }

                    //درآمد فعالیت های جانبی
                    value = _GozareshSoodZianBll.GetAllDarAmad(FarsiCycleId, OrganizationId, dateTimeFrom, dateTimeTo, db);
                    _SummaryFactors.Add("درآمد فعالیت های جانبی", value);
                    progressBar.Invoke(showProgress);

                    //هزینه های عملیاتی و غیر عملیاتی
                    value = _GozareshSoodZianBll.GetAllHazineh(FarsiCycleId, OrganizationId, dateTimeFrom, dateTimeTo, db);
                    _SummaryFactors.Add("هزینه های عملیاتی و غیر عملیاتی", value);
                    progressBar.Invoke(showProgress);

                    // Two extra increments advance the bar before the results are drawn.
                    progressBar.Invoke(showProgress);
                    progressBar.Invoke(showProgress);
                    // CalculateSoodZian writes to controls, so it is marshalled; Invoke blocks, so
                    // the data context is disposed only after drawing finishes.
                    Invoke(new frmBase.delVoid(CalculateSoodZian));
                }
                catch (Exception ex)
                {
                    // The error is reported on the UI thread, and the icon and progress bar are
                    // reset so a later run is not blocked. If the form handle is already gone,
                    // Invoke throws InvalidOperationException, which is caught here.
                    try
                    {
                        Invoke(new frmBase.delVoid(() =>
                        {
                            if (!Disposing)
                            {
                                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                                buttonRefreshReport.Image = Images.Png(ImageType.Refresh);
                                progressBar.Visible = false;
                            }
                        }));
                    }
                    catch (InvalidOperationException)
                    {
                        // The form has already been closed; there is nothing left to update.
                    }
                }
            }

        }

        /// <summary>
        /// The passed context serves only the permission check; the worker opens its own because
        /// the caller disposes this one as soon as DrawReport returns.
        /// </summary>
        void DrawReport(HesabdariDBDataContext db)
        {
            // A visible progress bar means a run is still in progress, so a second run is refused
            // instead of racing on the shared fields.
            if (progressBar.Visible)
                return;

            try
            {
                // A false result shows the business layer's LastOperationResult and starts
                // nothing.
                if (!_GozareshSoodZianBll.UserAllowedSoodZian(true, db))
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(this._GozareshSoodZianBll.LastOperationResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                return;
            }

            // The filter fields are written here before the thread starts and only read by the
            // worker afterwards.
            FarsiCycleId = Types.ToInt(ucFinance_CycleProperty1.SelectedValue);
            OrganizationId = Types.ToInt(ucOrganizationProperty1.SelectedValue);

            if (FarsiCycleId < 0)
                FarsiCycleId = 0;

            if (OrganizationId < 0)
                OrganizationId = 0;

            // Reset on every run so an unchecked date box always means no date bounds (0, 0).
            dateTimeFrom = dateTimeTo = 0;

            withoutCalculateMojodyAwalDore = false;

            if (sCheckBoxAzTarikh.Checked)
            {
                withoutCalculateMojodyAwalDore = true;

                dateTimeFrom = ucDateFrom.GetIntegerDate();
                dateTimeTo = ucDateTo.GetIntegerDate();

            }

            // The progress bar is reset and shown before the thread starts, so the busy guard
            // above is already in place when control returns to the UI.
            buttonRefreshReport.Image = Images.Gif(GifType.LoaderCircle);

            progressBar.Value = 0;
            progressBar.Visible = true;
            _threadStart = new Thread(ThreadStart);
            // A background thread does not keep the process alive if the form closes while it is
            // still querying.
            _threadStart.IsBackground = true;
            _threadStart.Start();
        }

        #endregion

        #region keys

        /// <summary>
        /// F2 and Esc go through PerformClick, so keyboard and mouse share the same handlers.
        /// </summary>
        private void FrmSoodZian_Old_KeyDown(object _, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    buttonRefreshReport.PerformClick();
                    break;
                case Keys.Escape:
                    buttonExit.PerformClick();
                    break;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// خروج
        /// </summary>
        private void buttonExit_Click(object _, EventArgs __)
        {
            Close();
        }


        /// <summary>
        /// Only shows or hides the date inputs and resizes the layout; the report is not
        /// recalculated until refresh.
        /// </summary>
        private void sCheckBoxAzTarikh_CheckedChanged(object _, EventArgs __)
        {
            tableLayoutPanelFromTo.Visible = sCheckBoxAzTarikh.Checked;
            if (sCheckBoxAzTarikh.Checked)
                ucDateFrom.Focus();

            ChangeTableSizes();
        }

        /// <summary>
        /// مجدد محاسبه میشود
        /// </summary>
        private void buttonRefreshReport_Click(object _, EventArgs __)
        {
            // The context lives only for DrawReport's permission check; the computation itself
            // continues on the worker thread.
            using (HesabdariDBDataContext db = GetDb())
            {
                DrawReport(db);
            }
        }

        /// <summary>
        /// امکان محاسبه را بر اساس مجوز بررسی میکند
        /// </summary>
        public override void CheckMahdoodiat()
        {
            // Permission entries are matched by exact name; a missing entry counts as not allowed
            // and hides the button.
            List<MahdoodiatNameIsAllowedView> oMahdodiat;
            MahdoodiatBll Mbll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                oMahdodiat = Mbll.GetMahdoodiatView(OperationSystem.CommercialReport, db);
            }

            MahdoodiatNameIsAllowedView oCalculate = oMahdodiat.FirstOrDefault(m => m.Name.Equals("MahdoodiatSoodZianCalculate"));
            buttonRefreshReport.Enabled = buttonRefreshReport.Visible = (oCalculate != null && oCalculate.IsAllowed);

            // One permission controls two buttons: the one wired to SaveReport(true) and the one
            // wired to SaveReport(false).
            MahdoodiatNameIsAllowedView oSalesInvoices = oMahdodiat.FirstOrDefault(m => m.Name.Equals("MahdoodiatSoodZianSalesInvoices"));
            bool salesInvoicesAllowed = (oSalesInvoices != null && oSalesInvoices.IsAllowed);
            buttonEffectPurchaseInvoices.Enabled = buttonEffectPurchaseInvoices.Visible = salesInvoicesAllowed;
            buttonSaveReport.Enabled = buttonSaveReport.Visible = salesInvoicesAllowed;
        }

        /// <summary>
        /// گزارش گیری در اولین نمایش فرم
        /// </summary>
        private void FrmSoodZian_Old_Load(object _, EventArgs __)
        {
            // Permissions are applied before the first report run, so hidden buttons are already
            // in place when results appear.
            CheckMahdoodiat();

            using (HesabdariDBDataContext db = GetDb())
            {
                DrawReport(db); // گزارش گیری در اولین نمایش فرم
            }

            ChangeTableSizes();
        }

        /// <summary>
        /// Fixed heights for rows of tableLayoutPanelDefault: row 4 (groupBox1) is collapsed to 0,
        /// and rows 3 and 2 get 90 and 170.
        /// </summary>
        private void ChangeTableSizes()
        {
            this.tableLayoutPanelDefault.RowStyles[4].Height = 0F;
            this.tableLayoutPanelDefault.RowStyles[3].Height = 90F;
            this.tableLayoutPanelDefault.RowStyles[2].Height = 170F;
        }

        /// <summary>
        /// Opens the report preview with the current figures.
        /// </summary>
        private void buttonSaveReport_Click(object sender, EventArgs e)
        {
            SaveReport(false);
        }

        /// <summary>
        /// Calls the same SaveReport flow, passing true.
        /// </summary>
        private void buttonEffectPurchaseInvoices_Click(object sender, EventArgs e)
        {
            SaveReport(true);
        }

        /// <summary>
        /// Sends the texts exactly as displayed, including "----" for zero, under fixed property
        /// names that the chosen report template reads.
        /// </summary>
        private void SaveReport(bool showInfo)
        {
            Dictionary<string, object> oReportProperties = new Dictionary<string, object>();

            oReportProperties.Add("Furosh", sTextBoxFurosh.Text);
            oReportProperties.Add("MinusTakhfif", sTextBoxMinusTakhfif.Text);
            oReportProperties.Add("MinusBargashtAzForosh", sTextBoxMinusBargashtAzForosh.Text);
            oReportProperties.Add("Khales", sTextBoxKhales.Text);
            oReportProperties.Add("MojodyAwalDore", sTextBoxMojodyAwalDore.Text);
            oReportProperties.Add("Kharid", sTextBoxKharid.Text);
            oReportProperties.Add("TakhfifKharid", sTextBoxTakhfifKharid.Text);
            oReportProperties.Add("MinusBargashtAzKharid", sTextBoxMinusBargashtAzKharid.Text);
            oReportProperties.Add("KharidKhales", sTextBoxKharidKhales.Text);
            oReportProperties.Add("MojodyPayanDore", sTextBoxMojodyPayanDore.Text);
            oReportProperties.Add("NatijehFarayand", sTextBoxNatijehFarayand.Text);
            oReportProperties.Add("DaramadFaliatHayeJaeybe", sTextBoxDaramadFaliatHayeJaeybe.Text);
            oReportProperties.Add("HazineHayeAmaliPlusGheyrAmali", sTextBoxHazineHayeAmaliPlusGheyrAmali.Text);
            oReportProperties.Add("SoodZian", sTextBoxSoodZian.Text);
            // The integer date is shown with slashes by the custom format, e.g. 12345678 becomes
            // "1234/56/78".
            oReportProperties.Add("Tarikh", PersianNowDate.NowInt().ToString("0000/00/00"));
            // The range line is added only when the date-range checkbox is checked.
            if (sCheckBoxAzTarikh.Checked)
            {
                oReportProperties.Add("AzTarikh", "از تاریخ " + ucDateFrom.GetIntegerDate().ToString("0000/00/00") + " تا تاریخ " + ucDateTo.GetIntegerDate().ToString("0000/00/00"));
            }


            int id;
            using (ReportGenerator.FrmSelectReport frm = new ReportGenerator.FrmSelectReport(ReportType.SoodZian))
            {
                // Cancelling the template picker ends the flow without a preview.
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                id = frm.SelectedId;
            }

            // Opens the preview modally with the chosen template id and the collected properties.
            using (ReportGenerator.FrmReportPreview frmReport = new ReportGenerator.FrmReportPreview(id, null, "", oReportProperties))
            {
                frmReport.ShowDialog();
            }
        }

        private void buttonEffectInvoices_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Thread.Interrupt only takes effect when the worker blocks or waits; any exception from
        /// the call is swallowed so closing the form cannot fail here.
        /// </summary>
        private void InvoicesProfitAndLossFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_threadStart != null && _threadStart.IsAlive)
            {
                try
                {
                    _threadStart.Interrupt();
                }
                catch { }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container (which owns the tooltip) before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout: builds the nested table panels and read-only boxes and wires the
        /// Load, KeyDown and FormClosed handlers at the end; the progress bar's Maximum is 13.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSoodZian_Old));
            groupBoxKhales = new System.Windows.Forms.GroupBox();
            tableLayoutPanelKhales = new System.Windows.Forms.TableLayoutPanel();
            sTextBoxKhales = new Controls.sTextBox();
            sTextBoxMinusBargashtAzForosh = new Controls.sTextBox();
            sTextBoxMinusTakhfif = new Controls.sTextBox();
            sTextBoxFurosh = new Controls.sTextBox();
            label1 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            groupBoxDAramadFaliat = new System.Windows.Forms.GroupBox();
            tableLayoutPanelDaramadf = new System.Windows.Forms.TableLayoutPanel();
            sTextBoxMojodyAwalDore = new Controls.sTextBox();
            label3 = new System.Windows.Forms.Label();
            sTextBoxKharid = new Controls.sTextBox();
            sTextBoxMinusBargashtAzKharid = new Controls.sTextBox();
            sTextBoxTakhfifKharid = new Controls.sTextBox();
            labelMojodyAwalDore = new System.Windows.Forms.Label();
            labelKharid = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            labelKharidKhales = new System.Windows.Forms.Label();
            sTextBoxKharidKhales = new Controls.sTextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tableLayoutPanelDaramadHazine = new System.Windows.Forms.TableLayoutPanel();
            sTextBoxHazineHayeAmaliPlusGheyrAmali = new Controls.sTextBox();
            sTextBoxDaramadFaliatHayeJaeybe = new Controls.sTextBox();
            label9 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            sTextBoxMojodyPayanDore = new Controls.sTextBox();
            sTextBoxNatijehFarayand = new Controls.sTextBox();
            groupBoxNokhalesFarayand = new System.Windows.Forms.GroupBox();
            tableLayoutPanelNokhaleTolid = new System.Windows.Forms.TableLayoutPanel();
            labelNatijehFarayand = new System.Windows.Forms.Label();
            labelMojodyPayanDore = new System.Windows.Forms.Label();
            GroupBoxSummaryFactorForReport = new System.Windows.Forms.GroupBox();
            tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            sTextBoxSoodZian = new Controls.sTextBox();
            label6 = new System.Windows.Forms.Label();
            buttonEffectPurchaseInvoices = new Controls.sButton();
            buttonSaveReport = new Controls.sButton();
            buttonExit = new Controls.sButton();
            buttonRefreshReport = new Controls.sButton();
            tableLayoutPanelFromTo = new System.Windows.Forms.TableLayoutPanel();
            labelFrom = new System.Windows.Forms.Label();
            labelTo = new System.Windows.Forms.Label();
            ucDateFrom = new UserControls.ucDate();
            ucDateTo = new UserControls.ucDate();
            sCheckBoxAzTarikh = new Controls.sCheckBox();
            groupBoxFilter = new System.Windows.Forms.GroupBox();
            toolFormula = new System.Windows.Forms.ToolTip(components);
            tableLayoutPanelDefault = new System.Windows.Forms.TableLayoutPanel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            sTextBoxFormula = new Controls.sTextBox();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            formulaME = new Controls.sTextBox();
            panelKeysControls = new Controls.sPanelKeys();
            progressBar = new Controls.MProgressBar();
            buttonEffectInvoices = new Controls.sButton();
            ucFinance_CycleProperty1 = new UserControls.ucFinance_CycleProperty();
            ucOrganizationProperty1 = new UserControls.ucOrganizationProperty();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            groupBoxKhales.SuspendLayout();
            tableLayoutPanelKhales.SuspendLayout();
            groupBoxDAramadFaliat.SuspendLayout();
            tableLayoutPanelDaramadf.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanelDaramadHazine.SuspendLayout();
            groupBoxNokhalesFarayand.SuspendLayout();
            tableLayoutPanelNokhaleTolid.SuspendLayout();
            GroupBoxSummaryFactorForReport.SuspendLayout();
            tableLayoutPanelButtons.SuspendLayout();
            tableLayoutPanelFromTo.SuspendLayout();
            groupBoxFilter.SuspendLayout();
            tableLayoutPanelDefault.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panelKeysControls.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBoxKhales
            // 
            groupBoxKhales.Controls.Add(tableLayoutPanelKhales);
            groupBoxKhales.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxKhales.Location = new System.Drawing.Point(3, 103);
            groupBoxKhales.Name = "groupBoxKhales";
            groupBoxKhales.Size = new System.Drawing.Size(834, 137);
            groupBoxKhales.TabIndex = 0;
            groupBoxKhales.TabStop = false;
            groupBoxKhales.Text = "فروش و درآمد";
            // 
            // tableLayoutPanelKhales
            // 
            tableLayoutPanelKhales.ColumnCount = 4;
            tableLayoutPanelKhales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanelKhales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelKhales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanelKhales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelKhales.Controls.Add(sTextBoxKhales, 3, 3);
            tableLayoutPanelKhales.Controls.Add(sTextBoxMinusBargashtAzForosh, 1, 2);
            tableLayoutPanelKhales.Controls.Add(sTextBoxMinusTakhfif, 1, 1);
            tableLayoutPanelKhales.Controls.Add(sTextBoxFurosh, 1, 0);
            tableLayoutPanelKhales.Controls.Add(label1, 0, 2);
            tableLayoutPanelKhales.Controls.Add(label4, 0, 1);
            tableLayoutPanelKhales.Controls.Add(label5, 0, 0);
            tableLayoutPanelKhales.Controls.Add(label8, 2, 3);
            tableLayoutPanelKhales.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelKhales.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanelKhales.Name = "tableLayoutPanelKhales";
            tableLayoutPanelKhales.RowCount = 4;
            tableLayoutPanelKhales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanelKhales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanelKhales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanelKhales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanelKhales.Size = new System.Drawing.Size(828, 115);
            tableLayoutPanelKhales.TabIndex = 0;
            // 
            // sTextBoxKhales
            // 
            sTextBoxKhales.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxKhales.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxKhales.HelpIndex = null;
            sTextBoxKhales.Location = new System.Drawing.Point(1, 85);
            sTextBoxKhales.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxKhales.MaxLength = 15;
            sTextBoxKhales.Multiline = true;
            sTextBoxKhales.Name = "sTextBoxKhales";
            sTextBoxKhales.ReadOnly = true;
            sTextBoxKhales.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxKhales.Size = new System.Drawing.Size(192, 26);
            sTextBoxKhales.TabIndex = 21;
            sTextBoxKhales.TabStop = false;
            sTextBoxKhales.Tag = "event";
            sTextBoxKhales.Text = "----";
            sTextBoxKhales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxKhales.ValidationCheck = ValidationStates.Default;
            sTextBoxKhales.WaterMark = "";
            // 
            // sTextBoxMinusBargashtAzForosh
            // 
            sTextBoxMinusBargashtAzForosh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxMinusBargashtAzForosh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxMinusBargashtAzForosh.HelpIndex = null;
            sTextBoxMinusBargashtAzForosh.Location = new System.Drawing.Point(415, 57);
            sTextBoxMinusBargashtAzForosh.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxMinusBargashtAzForosh.MaxLength = 15;
            sTextBoxMinusBargashtAzForosh.Multiline = true;
            sTextBoxMinusBargashtAzForosh.Name = "sTextBoxMinusBargashtAzForosh";
            sTextBoxMinusBargashtAzForosh.ReadOnly = true;
            sTextBoxMinusBargashtAzForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxMinusBargashtAzForosh.Size = new System.Drawing.Size(192, 26);
            sTextBoxMinusBargashtAzForosh.TabIndex = 16;
            sTextBoxMinusBargashtAzForosh.TabStop = false;
            sTextBoxMinusBargashtAzForosh.Tag = "event";
            sTextBoxMinusBargashtAzForosh.Text = "----";
            sTextBoxMinusBargashtAzForosh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxMinusBargashtAzForosh.ValidationCheck = ValidationStates.Default;
            sTextBoxMinusBargashtAzForosh.WaterMark = "";
            // 
            // sTextBoxMinusTakhfif
            // 
            sTextBoxMinusTakhfif.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxMinusTakhfif.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxMinusTakhfif.HelpIndex = null;
            sTextBoxMinusTakhfif.Location = new System.Drawing.Point(415, 29);
            sTextBoxMinusTakhfif.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxMinusTakhfif.MaxLength = 15;
            sTextBoxMinusTakhfif.Multiline = true;
            sTextBoxMinusTakhfif.Name = "sTextBoxMinusTakhfif";
            sTextBoxMinusTakhfif.ReadOnly = true;
            sTextBoxMinusTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxMinusTakhfif.Size = new System.Drawing.Size(192, 26);
            sTextBoxMinusTakhfif.TabIndex = 13;
            sTextBoxMinusTakhfif.TabStop = false;
            sTextBoxMinusTakhfif.Tag = "event";
            sTextBoxMinusTakhfif.Text = "----";
            sTextBoxMinusTakhfif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxMinusTakhfif.ValidationCheck = ValidationStates.Default;
            sTextBoxMinusTakhfif.WaterMark = "";
            // 
            // sTextBoxFurosh
            // 
            sTextBoxFurosh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxFurosh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxFurosh.HelpIndex = null;
            sTextBoxFurosh.Location = new System.Drawing.Point(415, 1);
            sTextBoxFurosh.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxFurosh.MaxLength = 15;
            sTextBoxFurosh.Multiline = true;
            sTextBoxFurosh.Name = "sTextBoxFurosh";
            sTextBoxFurosh.ReadOnly = true;
            sTextBoxFurosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxFurosh.Size = new System.Drawing.Size(192, 26);
            sTextBoxFurosh.TabIndex = 10;
            sTextBoxFurosh.TabStop = false;
            sTextBoxFurosh.Tag = "event";
            sTextBoxFurosh.Text = "----";
            sTextBoxFurosh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxFurosh.ValidationCheck = ValidationStates.Default;
            sTextBoxFurosh.WaterMark = "";
            // 
            // label1
            // 
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(611, 56);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(214, 28);
            label1.TabIndex = 8;
            label1.Tag = "num";
            label1.Text = "(-) تخفیف تجاری و نقدی فروش";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label4.Location = new System.Drawing.Point(611, 28);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(214, 28);
            label4.TabIndex = 9;
            label4.Tag = "num";
            label4.Text = "(+) فروش تخفیف خورده";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label5.Location = new System.Drawing.Point(611, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(214, 28);
            label5.TabIndex = 3;
            label5.Tag = "num";
            label5.Text = "(+) فروش کل";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label8.Location = new System.Drawing.Point(197, 84);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(214, 31);
            label8.TabIndex = 8;
            label8.Tag = "num";
            label8.Text = "خالص فروش";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxDAramadFaliat
            // 
            groupBoxDAramadFaliat.Controls.Add(tableLayoutPanelDaramadf);
            groupBoxDAramadFaliat.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxDAramadFaliat.Location = new System.Drawing.Point(3, 246);
            groupBoxDAramadFaliat.Name = "groupBoxDAramadFaliat";
            groupBoxDAramadFaliat.Size = new System.Drawing.Size(834, 167);
            groupBoxDAramadFaliat.TabIndex = 1;
            groupBoxDAramadFaliat.TabStop = false;
            groupBoxDAramadFaliat.Text = "موجودی و درآمدها";
            // 
            // tableLayoutPanelDaramadf
            // 
            tableLayoutPanelDaramadf.ColumnCount = 4;
            tableLayoutPanelDaramadf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanelDaramadf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelDaramadf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanelDaramadf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelDaramadf.Controls.Add(sTextBoxMojodyAwalDore, 1, 0);
            tableLayoutPanelDaramadf.Controls.Add(label3, 0, 3);
            tableLayoutPanelDaramadf.Controls.Add(sTextBoxKharid, 1, 1);
            tableLayoutPanelDaramadf.Controls.Add(sTextBoxMinusBargashtAzKharid, 1, 3);
            tableLayoutPanelDaramadf.Controls.Add(sTextBoxTakhfifKharid, 1, 2);
            tableLayoutPanelDaramadf.Controls.Add(labelMojodyAwalDore, 0, 0);
            tableLayoutPanelDaramadf.Controls.Add(labelKharid, 0, 1);
            tableLayoutPanelDaramadf.Controls.Add(label2, 0, 2);
            tableLayoutPanelDaramadf.Controls.Add(labelKharidKhales, 2, 4);
            tableLayoutPanelDaramadf.Controls.Add(sTextBoxKharidKhales, 3, 4);
            tableLayoutPanelDaramadf.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelDaramadf.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanelDaramadf.Name = "tableLayoutPanelDaramadf";
            tableLayoutPanelDaramadf.RowCount = 5;
            tableLayoutPanelDaramadf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanelDaramadf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanelDaramadf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanelDaramadf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanelDaramadf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanelDaramadf.Size = new System.Drawing.Size(828, 145);
            tableLayoutPanelDaramadf.TabIndex = 0;
            // 
            // sTextBoxMojodyAwalDore
            // 
            sTextBoxMojodyAwalDore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxMojodyAwalDore.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxMojodyAwalDore.HelpIndex = null;
            sTextBoxMojodyAwalDore.Location = new System.Drawing.Point(415, 1);
            sTextBoxMojodyAwalDore.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxMojodyAwalDore.MaxLength = 15;
            sTextBoxMojodyAwalDore.Multiline = true;
            sTextBoxMojodyAwalDore.Name = "sTextBoxMojodyAwalDore";
            sTextBoxMojodyAwalDore.ReadOnly = true;
            sTextBoxMojodyAwalDore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxMojodyAwalDore.Size = new System.Drawing.Size(192, 26);
            sTextBoxMojodyAwalDore.TabIndex = 11;
            sTextBoxMojodyAwalDore.TabStop = false;
            sTextBoxMojodyAwalDore.Tag = "event";
            sTextBoxMojodyAwalDore.Text = "----";
            sTextBoxMojodyAwalDore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxMojodyAwalDore.ValidationCheck = ValidationStates.Default;
            sTextBoxMojodyAwalDore.WaterMark = "";
            // 
            // label3
            // 
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label3.Location = new System.Drawing.Point(611, 87);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(214, 29);
            label3.TabIndex = 12;
            label3.Tag = "num";
            label3.Text = "(-) برگشت از فروش";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sTextBoxKharid
            // 
            sTextBoxKharid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxKharid.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxKharid.HelpIndex = null;
            sTextBoxKharid.Location = new System.Drawing.Point(415, 30);
            sTextBoxKharid.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxKharid.MaxLength = 15;
            sTextBoxKharid.Multiline = true;
            sTextBoxKharid.Name = "sTextBoxKharid";
            sTextBoxKharid.ReadOnly = true;
            sTextBoxKharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxKharid.Size = new System.Drawing.Size(192, 26);
            sTextBoxKharid.TabIndex = 14;
            sTextBoxKharid.TabStop = false;
            sTextBoxKharid.Tag = "event";
            sTextBoxKharid.Text = "----";
            sTextBoxKharid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxKharid.ValidationCheck = ValidationStates.Default;
            sTextBoxKharid.WaterMark = "";
            // 
            // sTextBoxMinusBargashtAzKharid
            // 
            sTextBoxMinusBargashtAzKharid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxMinusBargashtAzKharid.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxMinusBargashtAzKharid.HelpIndex = null;
            sTextBoxMinusBargashtAzKharid.Location = new System.Drawing.Point(415, 88);
            sTextBoxMinusBargashtAzKharid.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxMinusBargashtAzKharid.MaxLength = 15;
            sTextBoxMinusBargashtAzKharid.Multiline = true;
            sTextBoxMinusBargashtAzKharid.Name = "sTextBoxMinusBargashtAzKharid";
            sTextBoxMinusBargashtAzKharid.ReadOnly = true;
            sTextBoxMinusBargashtAzKharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxMinusBargashtAzKharid.Size = new System.Drawing.Size(192, 26);
            sTextBoxMinusBargashtAzKharid.TabIndex = 19;
            sTextBoxMinusBargashtAzKharid.TabStop = false;
            sTextBoxMinusBargashtAzKharid.Tag = "event";
            sTextBoxMinusBargashtAzKharid.Text = "----";
            sTextBoxMinusBargashtAzKharid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxMinusBargashtAzKharid.ValidationCheck = ValidationStates.Default;
            sTextBoxMinusBargashtAzKharid.WaterMark = "";
            // 
            // sTextBoxTakhfifKharid
            // 
            sTextBoxTakhfifKharid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxTakhfifKharid.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxTakhfifKharid.HelpIndex = null;
            sTextBoxTakhfifKharid.Location = new System.Drawing.Point(415, 59);
            sTextBoxTakhfifKharid.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxTakhfifKharid.MaxLength = 15;
            sTextBoxTakhfifKharid.Multiline = true;
            sTextBoxTakhfifKharid.Name = "sTextBoxTakhfifKharid";
            sTextBoxTakhfifKharid.ReadOnly = true;
            sTextBoxTakhfifKharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxTakhfifKharid.Size = new System.Drawing.Size(192, 26);
            sTextBoxTakhfifKharid.TabIndex = 17;
            sTextBoxTakhfifKharid.TabStop = false;
            sTextBoxTakhfifKharid.Tag = "event";
            sTextBoxTakhfifKharid.Text = "----";
            sTextBoxTakhfifKharid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxTakhfifKharid.ValidationCheck = ValidationStates.Default;
            sTextBoxTakhfifKharid.WaterMark = "";
            // 
            // labelMojodyAwalDore
            // 
            labelMojodyAwalDore.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMojodyAwalDore.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelMojodyAwalDore.Location = new System.Drawing.Point(611, 0);
            labelMojodyAwalDore.Name = "labelMojodyAwalDore";
            labelMojodyAwalDore.Size = new System.Drawing.Size(214, 29);
            labelMojodyAwalDore.TabIndex = 6;
            labelMojodyAwalDore.Tag = "num";
            labelMojodyAwalDore.Text = "(+) موجودی اول دوره";
            labelMojodyAwalDore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelKharid
            // 
            labelKharid.Dock = System.Windows.Forms.DockStyle.Fill;
            labelKharid.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelKharid.Location = new System.Drawing.Point(611, 29);
            labelKharid.Name = "labelKharid";
            labelKharid.Size = new System.Drawing.Size(214, 29);
            labelKharid.TabIndex = 5;
            labelKharid.Tag = "num";
            labelKharid.Text = "(+) خرید کل";
            labelKharid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label2.Location = new System.Drawing.Point(611, 58);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(214, 29);
            label2.TabIndex = 4;
            label2.Tag = "num";
            label2.Text = "(+) تخفیف خرید";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelKharidKhales
            // 
            labelKharidKhales.Dock = System.Windows.Forms.DockStyle.Fill;
            labelKharidKhales.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelKharidKhales.Location = new System.Drawing.Point(197, 116);
            labelKharidKhales.Name = "labelKharidKhales";
            labelKharidKhales.Size = new System.Drawing.Size(214, 29);
            labelKharidKhales.TabIndex = 10;
            labelKharidKhales.Tag = "num";
            labelKharidKhales.Text = "خالص خرید";
            labelKharidKhales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sTextBoxKharidKhales
            // 
            sTextBoxKharidKhales.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxKharidKhales.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxKharidKhales.HelpIndex = null;
            sTextBoxKharidKhales.Location = new System.Drawing.Point(1, 117);
            sTextBoxKharidKhales.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxKharidKhales.MaxLength = 15;
            sTextBoxKharidKhales.Multiline = true;
            sTextBoxKharidKhales.Name = "sTextBoxKharidKhales";
            sTextBoxKharidKhales.ReadOnly = true;
            sTextBoxKharidKhales.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxKharidKhales.Size = new System.Drawing.Size(192, 26);
            sTextBoxKharidKhales.TabIndex = 15;
            sTextBoxKharidKhales.TabStop = false;
            sTextBoxKharidKhales.Tag = "event";
            sTextBoxKharidKhales.Text = "----";
            sTextBoxKharidKhales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxKharidKhales.ValidationCheck = ValidationStates.Default;
            sTextBoxKharidKhales.WaterMark = "";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableLayoutPanelDaramadHazine);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(3, 599);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(834, 84);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "فرمول محاسباتی برای نوشتن در اصل سند های حسابداری";
            // 
            // tableLayoutPanelDaramadHazine
            // 
            tableLayoutPanelDaramadHazine.ColumnCount = 4;
            tableLayoutPanelDaramadHazine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanelDaramadHazine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelDaramadHazine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanelDaramadHazine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelDaramadHazine.Controls.Add(sTextBoxHazineHayeAmaliPlusGheyrAmali, 1, 1);
            tableLayoutPanelDaramadHazine.Controls.Add(sTextBoxDaramadFaliatHayeJaeybe, 1, 0);
            tableLayoutPanelDaramadHazine.Controls.Add(label9, 0, 1);
            tableLayoutPanelDaramadHazine.Controls.Add(label7, 0, 0);
            tableLayoutPanelDaramadHazine.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelDaramadHazine.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanelDaramadHazine.Name = "tableLayoutPanelDaramadHazine";
            tableLayoutPanelDaramadHazine.RowCount = 2;
            tableLayoutPanelDaramadHazine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelDaramadHazine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelDaramadHazine.Size = new System.Drawing.Size(828, 62);
            tableLayoutPanelDaramadHazine.TabIndex = 1;
            // 
            // sTextBoxHazineHayeAmaliPlusGheyrAmali
            // 
            sTextBoxHazineHayeAmaliPlusGheyrAmali.Dock = System.Windows.Forms.DockStyle.Fill;
            sTextBoxHazineHayeAmaliPlusGheyrAmali.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxHazineHayeAmaliPlusGheyrAmali.HelpIndex = null;
            sTextBoxHazineHayeAmaliPlusGheyrAmali.Location = new System.Drawing.Point(415, 32);
            sTextBoxHazineHayeAmaliPlusGheyrAmali.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxHazineHayeAmaliPlusGheyrAmali.MaxLength = 15;
            sTextBoxHazineHayeAmaliPlusGheyrAmali.Multiline = true;
            sTextBoxHazineHayeAmaliPlusGheyrAmali.Name = "sTextBoxHazineHayeAmaliPlusGheyrAmali";
            sTextBoxHazineHayeAmaliPlusGheyrAmali.ReadOnly = true;
            sTextBoxHazineHayeAmaliPlusGheyrAmali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxHazineHayeAmaliPlusGheyrAmali.Size = new System.Drawing.Size(192, 29);
            sTextBoxHazineHayeAmaliPlusGheyrAmali.TabIndex = 12;
            sTextBoxHazineHayeAmaliPlusGheyrAmali.TabStop = false;
            sTextBoxHazineHayeAmaliPlusGheyrAmali.Tag = "event";
            sTextBoxHazineHayeAmaliPlusGheyrAmali.Text = "----";
            sTextBoxHazineHayeAmaliPlusGheyrAmali.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxHazineHayeAmaliPlusGheyrAmali.ValidationCheck = ValidationStates.Default;
            sTextBoxHazineHayeAmaliPlusGheyrAmali.WaterMark = "";
            // 
            // sTextBoxDaramadFaliatHayeJaeybe
            // 
            sTextBoxDaramadFaliatHayeJaeybe.Dock = System.Windows.Forms.DockStyle.Fill;
            sTextBoxDaramadFaliatHayeJaeybe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxDaramadFaliatHayeJaeybe.HelpIndex = null;
            sTextBoxDaramadFaliatHayeJaeybe.Location = new System.Drawing.Point(415, 1);
            sTextBoxDaramadFaliatHayeJaeybe.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxDaramadFaliatHayeJaeybe.MaxLength = 15;
            sTextBoxDaramadFaliatHayeJaeybe.Multiline = true;
            sTextBoxDaramadFaliatHayeJaeybe.Name = "sTextBoxDaramadFaliatHayeJaeybe";
            sTextBoxDaramadFaliatHayeJaeybe.ReadOnly = true;
            sTextBoxDaramadFaliatHayeJaeybe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxDaramadFaliatHayeJaeybe.Size = new System.Drawing.Size(192, 29);
            sTextBoxDaramadFaliatHayeJaeybe.TabIndex = 2;
            sTextBoxDaramadFaliatHayeJaeybe.TabStop = false;
            sTextBoxDaramadFaliatHayeJaeybe.Tag = "event";
            sTextBoxDaramadFaliatHayeJaeybe.Text = "----";
            sTextBoxDaramadFaliatHayeJaeybe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxDaramadFaliatHayeJaeybe.ValidationCheck = ValidationStates.Default;
            sTextBoxDaramadFaliatHayeJaeybe.WaterMark = "";
            // 
            // label9
            // 
            label9.Dock = System.Windows.Forms.DockStyle.Fill;
            label9.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label9.Location = new System.Drawing.Point(611, 31);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(214, 31);
            label9.TabIndex = 12;
            label9.Tag = "num";
            label9.Text = "(-) هزینه های عملیاتی و غیر عملیاتی";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label7.Location = new System.Drawing.Point(611, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(214, 31);
            label7.TabIndex = 11;
            label7.Tag = "num";
            label7.Text = "سود ناخالص این فعالیت تجاری";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sTextBoxMojodyPayanDore
            // 
            sTextBoxMojodyPayanDore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxMojodyPayanDore.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxMojodyPayanDore.HelpIndex = null;
            sTextBoxMojodyPayanDore.Location = new System.Drawing.Point(415, 1);
            sTextBoxMojodyPayanDore.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxMojodyPayanDore.MaxLength = 15;
            sTextBoxMojodyPayanDore.Multiline = true;
            sTextBoxMojodyPayanDore.Name = "sTextBoxMojodyPayanDore";
            sTextBoxMojodyPayanDore.ReadOnly = true;
            sTextBoxMojodyPayanDore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxMojodyPayanDore.Size = new System.Drawing.Size(192, 26);
            sTextBoxMojodyPayanDore.TabIndex = 12;
            sTextBoxMojodyPayanDore.TabStop = false;
            sTextBoxMojodyPayanDore.Tag = "event";
            sTextBoxMojodyPayanDore.Text = "----";
            sTextBoxMojodyPayanDore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxMojodyPayanDore.ValidationCheck = ValidationStates.Default;
            sTextBoxMojodyPayanDore.WaterMark = "";
            // 
            // sTextBoxNatijehFarayand
            // 
            sTextBoxNatijehFarayand.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxNatijehFarayand.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxNatijehFarayand.HelpIndex = null;
            sTextBoxNatijehFarayand.Location = new System.Drawing.Point(1, 32);
            sTextBoxNatijehFarayand.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxNatijehFarayand.MaxLength = 15;
            sTextBoxNatijehFarayand.Multiline = true;
            sTextBoxNatijehFarayand.Name = "sTextBoxNatijehFarayand";
            sTextBoxNatijehFarayand.ReadOnly = true;
            sTextBoxNatijehFarayand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxNatijehFarayand.Size = new System.Drawing.Size(192, 26);
            sTextBoxNatijehFarayand.TabIndex = 2;
            sTextBoxNatijehFarayand.TabStop = false;
            sTextBoxNatijehFarayand.Tag = "event";
            sTextBoxNatijehFarayand.Text = "----";
            sTextBoxNatijehFarayand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxNatijehFarayand.ValidationCheck = ValidationStates.Default;
            sTextBoxNatijehFarayand.WaterMark = "";
            // 
            // groupBoxNokhalesFarayand
            // 
            groupBoxNokhalesFarayand.Controls.Add(tableLayoutPanelNokhaleTolid);
            groupBoxNokhalesFarayand.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxNokhalesFarayand.Location = new System.Drawing.Point(3, 419);
            groupBoxNokhalesFarayand.Name = "groupBoxNokhalesFarayand";
            groupBoxNokhalesFarayand.Size = new System.Drawing.Size(834, 84);
            groupBoxNokhalesFarayand.TabIndex = 10;
            groupBoxNokhalesFarayand.TabStop = false;
            // 
            // tableLayoutPanelNokhaleTolid
            // 
            tableLayoutPanelNokhaleTolid.ColumnCount = 4;
            tableLayoutPanelNokhaleTolid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanelNokhaleTolid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelNokhaleTolid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanelNokhaleTolid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelNokhaleTolid.Controls.Add(sTextBoxMojodyPayanDore, 1, 0);
            tableLayoutPanelNokhaleTolid.Controls.Add(labelNatijehFarayand, 2, 1);
            tableLayoutPanelNokhaleTolid.Controls.Add(labelMojodyPayanDore, 0, 0);
            tableLayoutPanelNokhaleTolid.Controls.Add(sTextBoxNatijehFarayand, 3, 1);
            tableLayoutPanelNokhaleTolid.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelNokhaleTolid.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanelNokhaleTolid.Name = "tableLayoutPanelNokhaleTolid";
            tableLayoutPanelNokhaleTolid.RowCount = 2;
            tableLayoutPanelNokhaleTolid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelNokhaleTolid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelNokhaleTolid.Size = new System.Drawing.Size(828, 62);
            tableLayoutPanelNokhaleTolid.TabIndex = 0;
            // 
            // labelNatijehFarayand
            // 
            labelNatijehFarayand.Dock = System.Windows.Forms.DockStyle.Fill;
            labelNatijehFarayand.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelNatijehFarayand.Location = new System.Drawing.Point(197, 31);
            labelNatijehFarayand.Name = "labelNatijehFarayand";
            labelNatijehFarayand.Size = new System.Drawing.Size(214, 31);
            labelNatijehFarayand.TabIndex = 11;
            labelNatijehFarayand.Tag = "num";
            labelNatijehFarayand.Text = "نتیجه فرایند تولید یا خدمات";
            labelNatijehFarayand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMojodyPayanDore
            // 
            labelMojodyPayanDore.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMojodyPayanDore.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelMojodyPayanDore.Location = new System.Drawing.Point(611, 0);
            labelMojodyPayanDore.Name = "labelMojodyPayanDore";
            labelMojodyPayanDore.Size = new System.Drawing.Size(214, 31);
            labelMojodyPayanDore.TabIndex = 12;
            labelMojodyPayanDore.Tag = "num";
            labelMojodyPayanDore.Text = "(-) موجودی پایان دوره";
            labelMojodyPayanDore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GroupBoxSummaryFactorForReport
            // 
            GroupBoxSummaryFactorForReport.Controls.Add(tableLayoutPanelButtons);
            GroupBoxSummaryFactorForReport.Dock = System.Windows.Forms.DockStyle.Fill;
            GroupBoxSummaryFactorForReport.Location = new System.Drawing.Point(3, 689);
            GroupBoxSummaryFactorForReport.Name = "GroupBoxSummaryFactorForReport";
            GroupBoxSummaryFactorForReport.Size = new System.Drawing.Size(834, 54);
            GroupBoxSummaryFactorForReport.TabIndex = 14;
            GroupBoxSummaryFactorForReport.TabStop = false;
            // 
            // tableLayoutPanelButtons
            // 
            tableLayoutPanelButtons.ColumnCount = 4;
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelButtons.Controls.Add(sTextBoxSoodZian, 3, 0);
            tableLayoutPanelButtons.Controls.Add(label6, 2, 0);
            tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelButtons.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            tableLayoutPanelButtons.RowCount = 1;
            tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelButtons.Size = new System.Drawing.Size(828, 32);
            tableLayoutPanelButtons.TabIndex = 2;
            // 
            // sTextBoxSoodZian
            // 
            sTextBoxSoodZian.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxSoodZian.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxSoodZian.HelpIndex = null;
            sTextBoxSoodZian.Location = new System.Drawing.Point(1, 1);
            sTextBoxSoodZian.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxSoodZian.MaxLength = 15;
            sTextBoxSoodZian.Multiline = true;
            sTextBoxSoodZian.Name = "sTextBoxSoodZian";
            sTextBoxSoodZian.ReadOnly = true;
            sTextBoxSoodZian.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxSoodZian.Size = new System.Drawing.Size(192, 26);
            sTextBoxSoodZian.TabIndex = 12;
            sTextBoxSoodZian.TabStop = false;
            sTextBoxSoodZian.Tag = "event";
            sTextBoxSoodZian.Text = "----";
            sTextBoxSoodZian.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxSoodZian.ValidationCheck = ValidationStates.Default;
            sTextBoxSoodZian.WaterMark = "";
            // 
            // label6
            // 
            label6.Dock = System.Windows.Forms.DockStyle.Fill;
            label6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label6.Location = new System.Drawing.Point(197, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(214, 32);
            label6.TabIndex = 12;
            label6.Tag = "num";
            label6.Text = "فرمول محاسباتی";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonEffectPurchaseInvoices
            // 
            buttonEffectPurchaseInvoices.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            buttonEffectPurchaseInvoices.AutoSize = true;
            buttonEffectPurchaseInvoices.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            buttonEffectPurchaseInvoices.Image = (System.Drawing.Image)resources.GetObject("buttonEffectPurchaseInvoices.Image");
            buttonEffectPurchaseInvoices.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonEffectPurchaseInvoices.Location = new System.Drawing.Point(287, 2);
            buttonEffectPurchaseInvoices.Name = "buttonEffectPurchaseInvoices";
            buttonEffectPurchaseInvoices.RightToLeft = System.Windows.Forms.RightToLeft.No;
            buttonEffectPurchaseInvoices.Size = new System.Drawing.Size(117, 31);
            buttonEffectPurchaseInvoices.TabIndex = 2;
            buttonEffectPurchaseInvoices.Text = "اصلاح همزمان فاکتورهای خرید ";
            buttonEffectPurchaseInvoices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonEffectPurchaseInvoices.UseVisualStyleBackColor = true;
            buttonEffectPurchaseInvoices.Click += new System.EventHandler(buttonEffectPurchaseInvoices_Click);
            // 
            // buttonSaveReport
            // 
            buttonSaveReport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            buttonSaveReport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            buttonSaveReport.Image = (System.Drawing.Image)resources.GetObject("buttonSaveReport.Image");
            buttonSaveReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonSaveReport.Location = new System.Drawing.Point(189, 2);
            buttonSaveReport.Name = "buttonSaveReport";
            buttonSaveReport.Size = new System.Drawing.Size(93, 31);
            buttonSaveReport.TabIndex = 1;
            buttonSaveReport.Tag = "resize";
            buttonSaveReport.Text = "ثبت در سند ";
            buttonSaveReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonSaveReport.ThemeIconID = "133";
            buttonSaveReport.UseVisualStyleBackColor = true;
            buttonSaveReport.Click += new System.EventHandler(buttonSaveReport_Click);
            // 
            // buttonExit
            // 
            buttonExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            buttonExit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            buttonExit.Image = (System.Drawing.Image)resources.GetObject("buttonExit.Image");
            buttonExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonExit.Location = new System.Drawing.Point(6, 2);
            buttonExit.Name = "buttonExit";
            buttonExit.Size = new System.Drawing.Size(78, 31);
            buttonExit.TabIndex = 3;
            buttonExit.Tag = "resize";
            buttonExit.Text = "خروج";
            buttonExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonExit.ThemeIconID = "160";
            toolFormula.SetToolTip(buttonExit, "Esc");
            buttonExit.UseVisualStyleBackColor = true;
            buttonExit.Click += new System.EventHandler(buttonExit_Click);
            // 
            // buttonRefreshReport
            // 
            buttonRefreshReport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            buttonRefreshReport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            buttonRefreshReport.Image = (System.Drawing.Image)resources.GetObject("buttonRefreshReport.Image");
            buttonRefreshReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonRefreshReport.Location = new System.Drawing.Point(90, 2);
            buttonRefreshReport.Name = "buttonRefreshReport";
            buttonRefreshReport.Size = new System.Drawing.Size(94, 31);
            buttonRefreshReport.TabIndex = 0;
            buttonRefreshReport.Tag = "resize";
            buttonRefreshReport.Text = "مجدد محاسبه";
            buttonRefreshReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonRefreshReport.ThemeIconID = "133";
            toolFormula.SetToolTip(buttonRefreshReport, "F2");
            buttonRefreshReport.UseVisualStyleBackColor = true;
            buttonRefreshReport.Click += new System.EventHandler(buttonRefreshReport_Click);
            // 
            // tableLayoutPanelFromTo
            // 
            tableLayoutPanelFromTo.ColumnCount = 5;
            tableLayoutPanelFromTo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanelFromTo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            tableLayoutPanelFromTo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanelFromTo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            tableLayoutPanelFromTo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanelFromTo.Controls.Add(labelFrom, 0, 0);
            tableLayoutPanelFromTo.Controls.Add(labelTo, 2, 0);
            tableLayoutPanelFromTo.Controls.Add(ucDateFrom, 1, 0);
            tableLayoutPanelFromTo.Controls.Add(ucDateTo, 3, 0);
            tableLayoutPanelFromTo.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelFromTo.Location = new System.Drawing.Point(0, 32);
            tableLayoutPanelFromTo.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelFromTo.Name = "tableLayoutPanelFromTo";
            tableLayoutPanelFromTo.RowCount = 1;
            tableLayoutPanelFromTo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelFromTo.Size = new System.Drawing.Size(400, 32);
            tableLayoutPanelFromTo.TabIndex = 19;
            tableLayoutPanelFromTo.Visible = false;
            // 
            // labelFrom
            // 
            labelFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            labelFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelFrom.Location = new System.Drawing.Point(363, 0);
            labelFrom.Name = "labelFrom";
            labelFrom.Size = new System.Drawing.Size(34, 32);
            labelFrom.TabIndex = 5;
            labelFrom.Tag = "num";
            labelFrom.Text = "از :";
            labelFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTo
            // 
            labelTo.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelTo.Location = new System.Drawing.Point(183, 0);
            labelTo.Name = "labelTo";
            labelTo.Size = new System.Drawing.Size(34, 32);
            labelTo.TabIndex = 9;
            labelTo.Tag = "num";
            labelTo.Text = "تا :";
            labelTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDateFrom
            // 
            ucDateFrom.BackColor = System.Drawing.Color.LightSlateGray;
            ucDateFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            ucDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            ucDateFrom.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            ucDateFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            ucDateFrom.Location = new System.Drawing.Point(223, 3);
            ucDateFrom.Name = "ucDateFrom";
            ucDateFrom.Padding = new System.Windows.Forms.Padding(1);
            ucDateFrom.Size = new System.Drawing.Size(134, 26);
            ucDateFrom.TabIndex = 0;
            ucDateFrom.Tag = "event";
            // 
            // ucDateTo
            // 
            ucDateTo.BackColor = System.Drawing.Color.LightSlateGray;
            ucDateTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            ucDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            ucDateTo.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            ucDateTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            ucDateTo.Location = new System.Drawing.Point(43, 3);
            ucDateTo.Name = "ucDateTo";
            ucDateTo.Padding = new System.Windows.Forms.Padding(1);
            ucDateTo.Size = new System.Drawing.Size(134, 26);
            ucDateTo.TabIndex = 1;
            ucDateTo.Tag = "event";
            // 
            // sCheckBoxAzTarikh
            // 
            sCheckBoxAzTarikh.Dock = System.Windows.Forms.DockStyle.Left;
            sCheckBoxAzTarikh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sCheckBoxAzTarikh.Location = new System.Drawing.Point(258, 3);
            sCheckBoxAzTarikh.Name = "sCheckBoxAzTarikh";
            sCheckBoxAzTarikh.Size = new System.Drawing.Size(139, 26);
            sCheckBoxAzTarikh.TabIndex = 0;
            sCheckBoxAzTarikh.Tag = "num";
            sCheckBoxAzTarikh.Text = "محاسبه در بازه زمانی";
            sCheckBoxAzTarikh.UseVisualStyleBackColor = true;
            sCheckBoxAzTarikh.CheckedChanged += new System.EventHandler(sCheckBoxAzTarikh_CheckedChanged);
            // 
            // groupBoxFilter
            // 
            groupBoxFilter.Controls.Add(tableLayoutPanel2);
            groupBoxFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxFilter.Location = new System.Drawing.Point(3, 3);
            groupBoxFilter.Name = "groupBoxFilter";
            groupBoxFilter.Size = new System.Drawing.Size(834, 94);
            groupBoxFilter.TabIndex = 21;
            groupBoxFilter.TabStop = false;
            // 
            // tableLayoutPanelDefault
            // 
            tableLayoutPanelDefault.ColumnCount = 1;
            tableLayoutPanelDefault.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelDefault.Controls.Add(groupBox1, 0, 4);
            tableLayoutPanelDefault.Controls.Add(groupBoxFilter, 0, 0);
            tableLayoutPanelDefault.Controls.Add(groupBoxKhales, 0, 1);
            tableLayoutPanelDefault.Controls.Add(groupBoxDAramadFaliat, 0, 2);
            tableLayoutPanelDefault.Controls.Add(groupBoxNokhalesFarayand, 0, 3);
            tableLayoutPanelDefault.Controls.Add(groupBox2, 0, 5);
            tableLayoutPanelDefault.Controls.Add(GroupBoxSummaryFactorForReport, 0, 6);
            tableLayoutPanelDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelDefault.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelDefault.Name = "tableLayoutPanelDefault";
            tableLayoutPanelDefault.RowCount = 8;
            tableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            tableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 173F));
            tableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelDefault.Size = new System.Drawing.Size(840, 741);
            tableLayoutPanelDefault.TabIndex = 22;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(3, 509);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(834, 84);
            groupBox1.TabIndex = 22;
            groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(sTextBoxFormula, 1, 0);
            tableLayoutPanel1.Controls.Add(label10, 2, 1);
            tableLayoutPanel1.Controls.Add(label11, 0, 0);
            tableLayoutPanel1.Controls.Add(formulaME, 3, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(828, 62);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // sTextBoxFormula
            // 
            sTextBoxFormula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sTextBoxFormula.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sTextBoxFormula.HelpIndex = null;
            sTextBoxFormula.Location = new System.Drawing.Point(415, 1);
            sTextBoxFormula.Margin = new System.Windows.Forms.Padding(1);
            sTextBoxFormula.MaxLength = 15;
            sTextBoxFormula.Multiline = true;
            sTextBoxFormula.Name = "sTextBoxFormula";
            sTextBoxFormula.ReadOnly = true;
            sTextBoxFormula.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sTextBoxFormula.Size = new System.Drawing.Size(192, 26);
            sTextBoxFormula.TabIndex = 12;
            sTextBoxFormula.TabStop = false;
            sTextBoxFormula.Tag = "event";
            sTextBoxFormula.Text = "----";
            sTextBoxFormula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sTextBoxFormula.ValidationCheck = ValidationStates.Default;
            sTextBoxFormula.WaterMark = "";
            // 
            // label10
            // 
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label10.Location = new System.Drawing.Point(197, 31);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(214, 31);
            label10.TabIndex = 11;
            label10.Tag = "num";
            label10.Text = "نتیجه فرایند تولید یا خدمات";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.Dock = System.Windows.Forms.DockStyle.Fill;
            label11.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label11.Location = new System.Drawing.Point(611, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(214, 31);
            label11.TabIndex = 12;
            label11.Tag = "num";
            label11.Text = "شرح فرمول";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // formulaME
            // 
            formulaME.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            formulaME.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            formulaME.HelpIndex = null;
            formulaME.Location = new System.Drawing.Point(1, 32);
            formulaME.Margin = new System.Windows.Forms.Padding(1);
            formulaME.MaxLength = 15;
            formulaME.Multiline = true;
            formulaME.Name = "formulaME";
            formulaME.ReadOnly = true;
            formulaME.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            formulaME.Size = new System.Drawing.Size(192, 26);
            formulaME.TabIndex = 2;
            formulaME.TabStop = false;
            formulaME.Tag = "event";
            formulaME.Text = "----";
            formulaME.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            formulaME.ValidationCheck = ValidationStates.Default;
            formulaME.WaterMark = "";
            // 
            // panelKeysControls
            // 
            panelKeysControls.Controls.Add(progressBar);
            panelKeysControls.Controls.Add(buttonEffectInvoices);
            panelKeysControls.Controls.Add(buttonExit);
            panelKeysControls.Controls.Add(buttonEffectPurchaseInvoices);
            panelKeysControls.Controls.Add(buttonRefreshReport);
            panelKeysControls.Controls.Add(buttonSaveReport);
            panelKeysControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelKeysControls.Location = new System.Drawing.Point(0, 702);
            panelKeysControls.Name = "panelKeysControls";
            panelKeysControls.Size = new System.Drawing.Size(840, 39);
            panelKeysControls.TabIndex = 23;
            // 
            // progressBar
            // 
            progressBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            progressBar.BackColor = System.Drawing.Color.Transparent;
            progressBar.Location = new System.Drawing.Point(410, 17);
            progressBar.Maximum = 13;
            progressBar.MinimumSize = new System.Drawing.Size(100, 15);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(385, 15);
            progressBar.TabIndex = 21;
            progressBar.TabStop = false;
            progressBar.Value = 5;
            progressBar.Visible = false;
            // 
            // buttonEffectInvoices
            // 
            buttonEffectInvoices.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            buttonEffectInvoices.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            buttonEffectInvoices.Image = (System.Drawing.Image)resources.GetObject("buttonEffectInvoices.Image");
            buttonEffectInvoices.Location = new System.Drawing.Point(801, 2);
            buttonEffectInvoices.Name = "buttonEffectInvoices";
            buttonEffectInvoices.Size = new System.Drawing.Size(34, 31);
            buttonEffectInvoices.TabIndex = 3;
            buttonEffectInvoices.Tag = "resize";
            buttonEffectInvoices.ThemeIconID = "133";
            buttonEffectInvoices.UseVisualStyleBackColor = true;
            buttonEffectInvoices.Visible = false;
            buttonEffectInvoices.Click += new System.EventHandler(buttonEffectInvoices_Click);
            // 
            // ucFinance_CycleProperty1
            // 
            ucFinance_CycleProperty1.AddBlankRow = false;
            ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucFinance_CycleProperty1.LableText = "دوره مالی ";
            ucFinance_CycleProperty1.Location = new System.Drawing.Point(431, 3);
            ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucFinance_CycleProperty1.SelectedYear = null;
            ucFinance_CycleProperty1.Size = new System.Drawing.Size(394, 26);
            ucFinance_CycleProperty1.TabIndex = 58;
            // 
            // ucOrganizationProperty1
            // 
            ucOrganizationProperty1.AddBlankRow = true;
            ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucOrganizationProperty1.LableText = "شرکت";
            ucOrganizationProperty1.Location = new System.Drawing.Point(431, 35);
            ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucOrganizationProperty1.SelectedOrganization = null;
            ucOrganizationProperty1.Size = new System.Drawing.Size(394, 26);
            ucOrganizationProperty1.TabIndex = 59;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            tableLayoutPanel2.Controls.Add(ucOrganizationProperty1, 0, 1);
            tableLayoutPanel2.Controls.Add(tableLayoutPanelFromTo, 2, 1);
            tableLayoutPanel2.Controls.Add(ucFinance_CycleProperty1, 0, 0);
            tableLayoutPanel2.Controls.Add(sCheckBoxAzTarikh, 2, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(828, 72);
            tableLayoutPanel2.TabIndex = 60;
            // 
            // CommercialSoodZianFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(840, 741);
            Controls.Add(panelKeysControls);
            Controls.Add(tableLayoutPanelDefault);
            MaximizeBox = true;
            MinimizeBox = true;
            MinimumSize = new System.Drawing.Size(856, 554);
            Name = "CommercialSoodZianFrm";
            Text = "مطابق استاندارد 14";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(InvoicesProfitAndLossFrm_FormClosed);
            Load += new EventHandler(FrmSoodZian_Old_Load);
            KeyDown += new KeyEventHandler(FrmSoodZian_Old_KeyDown);
            groupBoxKhales.ResumeLayout(false);
            tableLayoutPanelKhales.ResumeLayout(false);
            tableLayoutPanelKhales.PerformLayout();
            groupBoxDAramadFaliat.ResumeLayout(false);
            tableLayoutPanelDaramadf.ResumeLayout(false);
            tableLayoutPanelDaramadf.PerformLayout();
            groupBox2.ResumeLayout(false);
            tableLayoutPanelDaramadHazine.ResumeLayout(false);
            tableLayoutPanelDaramadHazine.PerformLayout();
            groupBoxNokhalesFarayand.ResumeLayout(false);
            tableLayoutPanelNokhaleTolid.ResumeLayout(false);
            tableLayoutPanelNokhaleTolid.PerformLayout();
            GroupBoxSummaryFactorForReport.ResumeLayout(false);
            tableLayoutPanelButtons.ResumeLayout(false);
            tableLayoutPanelButtons.PerformLayout();
            tableLayoutPanelFromTo.ResumeLayout(false);
            groupBoxFilter.ResumeLayout(false);
            tableLayoutPanelDefault.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panelKeysControls.ResumeLayout(false);
            panelKeysControls.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
