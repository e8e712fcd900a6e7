/*
 * Builds a per-record sales report for one chosen date. btnReportClick fetches the record IDs for
 * that date on the UI thread, then starts a worker thread that loads each record, works out its
 * amounts and shift, and adds one report row. After every record the worker sends progress to the
 * status strip through Invoke. When the loop ends, the rows are sorted by Tarikh and then Saat and
 * bound to the grid, again through Invoke. The fields lstID, LengthCount, TimeAz and TimeTa are
 * set before the worker starts and only read by it, while lstForooshRoozanehReport holds the
 * worker's output and is also what btnPrint sends to the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Store.Report_BLL;
using ALSARIA.Users_BLL;

namespace ALSARIA.CommercialReport
{
    public partial class FrmGozareshForooshRoozaneh : frmBaseView
    {
        /// <summary>
        /// The worker started by btnReportClick; it stays null until the first report run, and
        /// FormClosing interrupts and joins it.
        /// </summary>
        Thread WorkThread;
        /// <summary>
        /// The rows built by the worker. They are replaced by a sorted copy at the end of the run,
        /// bound to the grid and passed to the printed report.
        /// </summary>
        List<ForooshRoozanehReport> lstForooshRoozanehReport;
        /// <summary>
        /// Record IDs for the chosen date, read by the worker in this order; btnReportClick never
        /// leaves it null.
        /// </summary>
        List<int> lstID;
        /// <summary>
        /// Count of lstID. It is both the progress bar maximum and the end marker checked in
        /// UpdateInMyThread.
        /// </summary>
        int LengthCount;
        /// <summary>
        /// Bounds of the first shift, copied from the time controls on the UI thread so that the
        /// worker reads these fields and not the controls.
        /// </summary>
        int TimeAz;
        int TimeTa;
        int TimeShiftAzHour;
        int TimeShiftTaHour;

        public FrmGozareshForooshRoozaneh()
        {
            InitializeComponent();

            // Shortcuts F6, F7 and Escape are given to the toolbar here; the form's KeyDown also
            // maps F2, Ctrl+P and Escape to the same buttons.
            var lstToolbar = new List<ToolbarButton>();
            lstToolbar.Add(new ToolbarButton() { Type = ButtonType.Show, Shortcut = "F6", Click = btnReportClick });
            lstToolbar.Add(new ToolbarButton() { Type = ButtonType.Report, Shortcut = "F7", Click = btnPrint });
            lstToolbar.Add(new ToolbarButton() { Type = ButtonType.Close, Shortcut = "Escape", Click = btnClose });
            ToolbarProperty.Init(lstToolbar, true, "");

            // Only money columns have SumCol set, so the grid's total row adds up amounts and
            // never dates, codes or names.
            var lstGridColumn = new List<IntializeGrid>
            {
                new IntializeGrid {NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ", SumCol = false},             
                new IntializeGrid {NameEnglishCol = "SaatString", NameFarsiCol = "ساعت فروش", SumCol = false},
                new IntializeGrid {NameEnglishCol = "Code", NameFarsiCol = "مشخصه فروش", SumCol = false},
                new IntializeGrid {NameEnglishCol = "Taf_Name", NameFarsiCol = "مرجع جاری", SumCol = false},
                new IntializeGrid {NameEnglishCol = "ShiftString", NameFarsiCol = "نوبت", SumCol = false},
                new IntializeGrid {NameEnglishCol = "User_Title_Creator", NameFarsiCol = "صندوقدار", SumCol = false},
                new IntializeGrid {NameEnglishCol = "MablaghSood", NameFarsiCol = "سود فروش", SumCol = true},
                new IntializeGrid {NameEnglishCol = "MablaghTakhfif", NameFarsiCol = "تخفیف", SumCol = true},
                new IntializeGrid {NameEnglishCol = "MablaghEzafeh", NameFarsiCol = "ارزش افزوده", SumCol = true},
                new IntializeGrid {NameEnglishCol = "MablaghFactor", NameFarsiCol = "مبلغ فاکتور", SumCol = true},
                new IntializeGrid {NameEnglishCol = "MablaghNaghd", NameFarsiCol = "نقد", SumCol = true},
                new IntializeGrid {NameEnglishCol = "MablaghHavaleh", NameFarsiCol = "حواله", SumCol = true},
                new IntializeGrid {NameEnglishCol = "MablaghCheque", NameFarsiCol = "چک", SumCol = true},
                new IntializeGrid {NameEnglishCol = "MablaghJam", NameFarsiCol = "مبلغ قابل پرداخت", SumCol = true},
                new IntializeGrid {NameEnglishCol = "MablaghTamamShodeh", NameFarsiCol = "مبلغ تمام شده", SumCol = true},
                new IntializeGrid {NameEnglishCol = "Gorooh", NameFarsiCol = "گروه فروش", SumCol = false}
            };
            foreach (var item in lstGridColumn)
            {
                item.Width = 100;
            }
            ucGrid.Initialize(lstGridColumn);

            // Starts empty so that printing before any report run passes an empty list instead of
            // null.
            lstForooshRoozanehReport = new List<ForooshRoozanehReport>();
            // The date defaults to today; both time ranges get fixed start values that the user
            // can change before pressing Show.
            ucDate.SetIntegerDate(PersianNowDate.NowInt());
            ucTimeAz.SetShortTime(8 * 60);
            ucTimeTa.SetShortTime(14 * 60);
            ucTimeShiftAz.SetShortTime(841);
            ucTimeShiftTa.SetShortTime(1439);

        }

        /// <summary>
        /// Runs on WorkThread, so every control access goes through Invoke. It produces exactly one
        /// row per ID in lstID, including IDs whose record is not found.
        /// </summary>
        private void PeydaKardanAtlaatazDB()
        {
            BargehBll BargehBll = new BargehBll(UserStatic.CurrentUser, NoeBargeh.ForooshFaktor);
            HesabhayeTafsiliBll TafsiliBll = new HesabhayeTafsiliBll(CurrentUser);
            KalaBll kalaBll = new KalaBll(UserStatic.CurrentUser);
            KhadamatBll khadamatBll = new KhadamatBll(UserStatic.CurrentUser);
            KartexAnbarBll kartexAnbarBll = new KartexAnbarBll(UserStatic.CurrentUser);
            KarbarBll UserBll = new KarbarBll(UserStatic.CurrentUser);

            Bargeh Bargeh = new Bargeh();
            ForooshRoozanehReport Report;
            int i = 0;
            // Invoke is synchronous, so the worker waits until the UI thread has updated the
            // progress display before loading the next record.
            UpdateProcessBar de = new UpdateProcessBar(UpdateInMyThread);
            using (HesabdariDBDataContext db = GetDb())
            {
                foreach (var ID in lstID)
                {
                    Thread.Sleep(0);
                    i++;

                    // Passes the 1-based position, so the last record sends LengthCount and
                    // triggers the finished text in UpdateInMyThread.
                    mnuMain.Invoke(de, i);
                    Bargeh = BargehBll.GetByID(ID, db);
                    // A missing record still adds a row, but with default values, so the row count
                    // keeps matching LengthCount.
                    if (Bargeh == null)
                    {
                        Report = new ForooshRoozanehReport();
                        lstForooshRoozanehReport.Add(Report);
                        continue;
                    }
                    GC.Collect();
                    Report = new ForooshRoozanehReport();
                    Report.ID = Bargeh.ID;
                    Report.Code = Bargeh.Code;
                    Report.Tarikh = Bargeh.Tarikh;
                    Report.Saat = Bargeh.Saat;
                    Report.SaatString = Bargeh.Saat.ConvertIntTimeTotring();
                    // Both bounds are inclusive: a Saat equal to TimeTa is still shift 1. Any time
                    // outside the range, whether earlier or later, becomes shift 2.
                    if (Bargeh.Saat >= TimeAz && Bargeh.Saat <= TimeTa)
                    {
                        Report.Shift = 1;
                        Report.ShiftString = "صبح";
                    }
                    else
                    {
                        Report.Shift = 2;
                        Report.ShiftString = "شب";
                    }
                    // A record with no customer uses the default ID, and the code and name lookups
                    // are made with that default.
                    Report.Taf_ID = Bargeh.Taf_ID_Moshtari.GetValueOrDefault();
                    Report.Taf_Code = TafsiliBll.GetCodeByID(Bargeh.Taf_ID_Moshtari.GetValueOrDefault(), db);
                    Report.Taf_Name = TafsiliBll.GetNameByID(Bargeh.Taf_ID_Moshtari.GetValueOrDefault(), db);                    

                    decimal Mablagh = default(decimal);
                    decimal MablaghDaryaftPardakht, MablaghKhadamat, MablaghKhadamatAdam, MablghSodTamamShodeh, Sood;
                  
                        // Invoice total = extra side costs + detail lines (price × Meghdar1 ×
                        // Meghdar2 × Tedad − line discount + line VAT) − deducted side costs. For
                        // example, one line of 1000 × 1 × 1 × 3 with discount 100 and VAT 90 gives
                        // 2990, then +50 extra and −40 deducted gives 3000.
                        MablaghDaryaftPardakht = Bargeh.DaryaftPardakhts.Where(w => w.Dom_ID_NoeMaster == (int)DaryaftPardakht_NoeMaster.HazinehJanebi_Ezafeh && w.Bar_ID == Bargeh.ID).Sum(w => w.Mablagh).GetValueOrDefault();
                        MablaghKhadamat = Bargeh.BargehDetails.Where(w => w.Bar_ID == Bargeh.ID).Any() ? Bargeh.BargehDetails.Where(w => w.Bar_ID == Bargeh.ID).Sum(w => (w.Mablagh * (decimal)w.Meghdar1 * (decimal)w.Meghdar2 * (decimal)w.Tedad) - w.MablagheTakhfif.GetValueOrDefault() + w.MablaghArzeshAfzoodeh.GetValueOrDefault()) : 0;
                        MablaghKhadamatAdam = Bargeh.DaryaftPardakhts.Where(w => w.Dom_ID_NoeMaster == (int)DaryaftPardakht_NoeMaster.HazinehJanebi_Kasr && w.Bar_ID == Bargeh.ID).Sum(w => w.Mablagh).GetValueOrDefault();
                        Mablagh = MablaghDaryaftPardakht + MablaghKhadamat - MablaghKhadamatAdam;
                        Report.MablaghFactor = Mablagh;

                        decimal MablaghTakhfif = default(decimal);
                        // The header discount counts only when both Taf_ID_Takhfif and the amount
                        // are set. Once any detail line has a Taf_ID_Takhfif, the discounts of
                        // every line are added, and null line discounts count as zero.
                        MablaghTakhfif = (decimal)(Bargeh.Taf_ID_Takhfif != null && Bargeh.MablaghTakhfif != null ? Bargeh.MablaghTakhfif : 0)
                            +
                            (Bargeh.BargehDetails.Any(w => w.Taf_ID_Takhfif != null) ? Bargeh.BargehDetails.Sum(w => (decimal?)w.MablagheTakhfif).GetValueOrDefault() : 0);
                        Report.MablaghTakhfif = MablaghTakhfif;

                        decimal MablaghEzafeh = default(decimal);
                        // Built the same way as the discount: the header amount needs its
                        // Taf_ID_Ezafeh, and the line VAT of all lines is added once any line has
                        // a Taf_ID_ArzeshAfzoodeh.
                        MablaghEzafeh = (decimal)(Bargeh.Taf_ID_Ezafeh != null && Bargeh.MablaghEzafeh != null ? Bargeh.MablaghEzafeh : 0)
                            +
                            (Bargeh.BargehDetails.Any(w => w.Taf_ID_ArzeshAfzoodeh != null) ? Bargeh.BargehDetails.Sum(w => (decimal?)w.MablaghArzeshAfzoodeh).GetValueOrDefault() : 0);
                        Report.MablaghEzafeh = MablaghEzafeh;

                    //mablaghe tamam shodeh
                    MablghSodTamamShodeh = 0;
                    Sood = 0;
                    decimal mablaghekharidKala = default(decimal);
                    // For each line, quantity q = Tedad × Meghdar1 × Meghdar2. Kala lines add q ×
                    // (price − average cost) to Sood and q × average cost to the cost total. Other
                    // lines add their full q × price to Sood and nothing to cost.
                    foreach (var item in Bargeh.BargehDetails)
                    {
                        if (item.Dom_ID_Noe == (int)BargehDetail_Noe.Kala)
                        {
                            // The average cost is looked up per item and Pro_ID_Anbar as of the
                            // record's Tarikh. Kal_ID must be set on Kala lines, since .Value is
                            // read.
                            mablaghekharidKala = kartexAnbarBll.GetMablaghMianginKala(item.Kal_ID.Value, item.Pro_ID_Anbar.GetValueOrDefault(), Bargeh.Tarikh, db);
                            Sood = Sood + ((decimal)(item.Tedad * item.Meghdar1 * item.Meghdar2) * item.Mablagh -
                                (decimal)(item.Tedad * item.Meghdar1 * item.Meghdar2) * mablaghekharidKala);

                            MablghSodTamamShodeh = MablghSodTamamShodeh + (mablaghekharidKala * (decimal)((item.Tedad * item.Meghdar1 * item.Meghdar2)));
                        }
                        else
                        {
                            mablaghekharidKala = 0;
                            Sood = Sood + ((decimal)(item.Tedad * item.Meghdar1 * item.Meghdar2) * item.Mablagh);
                            MablghSodTamamShodeh = MablghSodTamamShodeh + (mablaghekharidKala * (decimal)((item.Tedad * item.Meghdar1 * item.Meghdar2)));
                        }
                    }

                    Report.MablaghTamamShodeh = MablghSodTamamShodeh;
                    // The discount is taken off the profit once. For example, a Kala line with q=2
                    // at 500 and average cost 300 gives 400, a service line with q=1 at 200 adds
                    // 200, and a discount of 50 leaves 550.
                    Report.MablaghSood = Sood - MablaghTakhfif;

                    // Cash counts only when both Taf_ID_Sandoogh and MablaghSandoogh are set.
                    Report.MablaghNaghd = (decimal)(Bargeh.Taf_ID_Sandoogh != null && Bargeh.MablaghSandoogh != null ? Bargeh.MablaghSandoogh : 0);
                    Report.MablaghHavaleh = Bargeh.DaryaftPardakhts.Where(w => w.Dom_ID_NoeMaster == (int)DaryaftPardakht_NoeMaster.Daryaft_Prfakhht && w.Dom_ID_NoeDetail == (int)DaryaftPardakht_NoeDetail.Havaleh).Sum(w => w.Mablagh).GetValueOrDefault();
                    Report.MablaghCheque = Bargeh.DaryaftPardakhts.Where(w => w.Dom_ID_NoeMaster == (int)DaryaftPardakht_NoeMaster.Daryaft_Prfakhht && w.Dom_ID_NoeDetail == (int)DaryaftPardakht_NoeDetail.Cheque).Sum(w => w.Mablagh).GetValueOrDefault();
                    // The payable column is the sum of cash, transfer and cheque. It is not
                    // derived from MablaghFactor, so the two can differ.
                    Report.MablaghJam = Report.MablaghNaghd + Report.MablaghHavaleh + Report.MablaghCheque;
                    Report.User_ID_Creator = Bargeh.Kar_ID;
                    Report.User_Title_Creator = UserBll.GetUserFullName(Bargeh.Kar_ID, db);
                    lstForooshRoozanehReport.Add(Report);
                }
            }

            // The sorted list replaces the field, so rows added in ID order are shown and printed
            // by date and then time.
            lstForooshRoozanehReport = lstForooshRoozanehReport.OrderBy(a => a.Tarikh).ThenBy(b => b.Saat).ToList();

            // Binding happens only after the loop, so the grid shows no rows while records are
            // still being computed.
            ucGrid.Invoke(new delVoid(ShowInMyThread));
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. The text shows i out of LengthCount, and the
        /// percentage is i / LengthCount × 100, so 3 of 8 shows 37.50. With no IDs this method is
        /// never called, so there is no division by zero.
        /// </summary>
        private void UpdateInMyThread(int i)
        {
            barLengthFinish.Value = i;
            lblEndedPersent.Text = "درصد پیشرفت : " + i.ToString() + " از " + LengthCount;
            lblCount.Text = "درحال محاسبه رکورد شماره " + ((((decimal)i / (decimal)LengthCount) * 100).ToString("0.00"));

            RefreshDG();
            // On the last record the progress items are hidden; a later run does not show them
            // again here.
            if (i == LengthCount)
            {
                lblCount.Visible = barLengthFinish.Visible = false;
                lblEndedPersent.Text = ("گزارش تهیه شد");
            }
        }
        private void ShowInMyThread()
        {
            // Binds a new list built by ToList, so the grid does not hold the field's list.
            ucGrid.DataSource = lstForooshRoozanehReport.ToList();
        }

        private void frmGozareshForooshRoozaneh_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        /// <summary>
        /// Loads the permission entries for this report. The Show and Report buttons stay enabled
        /// and visible only when a matching entry exists and is allowed, so a missing entry hides
        /// the button.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> lstView;
            using (HesabdariDBDataContext db = GetDb())
            {
                lstView = mahdoodiatBll.GetMahdoodiatView(OperationSystem.Showgozareshforooshroozaneh, db);
            }

            var temp = lstView.FirstOrDefault(a => a.Name.Equals(McKar.Constants.Id.ForooshRezNamayeshGozareshId));
            ToolbarProperty.Button(ButtonType.Show).Enabled = ToolbarProperty.Button(ButtonType.Show).Visible = temp != null && temp.IsAllowed;

            temp = lstView.FirstOrDefault(a => a.Name.Equals(McKar.Constants.Id.ForooshRezChapGozareshId));
            ToolbarProperty.Button(ButtonType.Report).Enabled = ToolbarProperty.Button(ButtonType.Report).Visible = temp != null && temp.IsAllowed;
        }

        /// <summary>
        /// Signature of the per-record progress call that the worker passes to Invoke.
        /// </summary>
        delegate void UpdateProcessBar(int i);
        private void pnlFormFuter_Click(object sender, EventArgs e)
        {
        }

        private void frmGozareshForooshRoozaneh_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Interrupt only takes effect when the worker blocks or sleeps. The interrupt stays
                // pending through its database calls, so Join waits at most for the current record;
                // the lists and controls are dropped only after the worker has ended. Any exception
                // is ignored, including the one raised when no report was ever started and
                // WorkThread is still null.
                WorkThread.Interrupt();
                WorkThread.Join();

            }
            catch
            {
            }
        }
        /// <summary>
        /// PerformClick goes through the same toolbar buttons, so the shortcuts act like clicking
        /// them.
        /// </summary>
        private void frmGozareshForooshRoozaneh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ToolbarProperty.Button(ButtonType.Show).PerformClick();
            else if (e.KeyCode == Keys.P && e.Control)
                ToolbarProperty.Button(ButtonType.Report).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ToolbarProperty.Button(ButtonType.Close).PerformClick();
        }
        /// <summary>
        /// Runs after FormClosing has joined the worker. It drops the lists and the grid binding,
        /// then forces two full collections through GetTotalMemory(true).
        /// </summary>
        private void frmGozareshForooshRoozaneh_FormClosed(object sender, FormClosedEventArgs e)
        {
            lstID = null;
            lstForooshRoozanehReport = null;
            lstSelectedID = null;
            ucGrid.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        private void btnClose(object sender, EventArgs e)
        {
            // Setting DialogResult to Cancel before Close means a caller that shows this form as a
            // dialog receives Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        private void btnReportClick(object sender, EventArgs e)
        {
            // The time values are read here on the UI thread, before the worker exists.
            TimeAz = ucTimeAz.GetIntTime();
            TimeTa = ucTimeTa.GetIntTime();
            TimeShiftAzHour = ucTimeShiftAz.GetIntTime();
            TimeShiftTaHour = ucTimeShiftTa.GetIntTime();
            // A fresh list is created for each run, so rows from an earlier run are not mixed in.
            lstForooshRoozanehReport = new List<ForooshRoozanehReport>();
            GozareshForooshRoozanehBll gozareshForooshRoozanehBll = new GozareshForooshRoozanehBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The ID list is taken in its own short context; the worker opens another one for
                // the per-record loads.
                lstID = gozareshForooshRoozanehBll.GetListBargeh(ucDate.GetIntegerDate(), db);
                if (lstID == null)
                {
                    lstID = new List<int>();
                }
            }
            // With zero IDs the worker only sorts and binds an empty list, and no progress update
            // is sent.
            LengthCount = lstID.Count;
            barLengthFinish.Maximum = LengthCount;
            mnuMain.Visible = true;
            // The worker ends quietly when the form's closing interrupts it.
            WorkThread = new Thread(() =>
            {
                try { PeydaKardanAtlaatazDB(); }
                catch (ThreadInterruptedException) { }
            });
            WorkThread.Start();
        }
        private void btnPrint(object sender, EventArgs e)
        {
            // The date is passed under the key SaatString, formatted with slashes; an integer
            // 12345678 becomes 1234/56/78.
            var paramsList = new Dictionary<string, object> { { "SaatString", ucDate.GetIntegerDate().ToString("0000/00/00") } };

            var reportSetting = new ReportSettingModelView()
            {
                LstParam = paramsList,
                Details = new List<ReportSettingDetailModelView>()
                {
                    new ReportSettingDetailModelView()
                    {
                        StructType =typeof(ForooshRoozanehReport),
                        DataSourceName = "Gozaresh_ForooshRoozaneh",
                        LstData = lstForooshRoozanehReport
                    }
                },
                ReportType = ReportType.ReportGozareshForooshRoozaneh
            };

            FrmSelectReport frmSelectReport = new FrmSelectReport(reportSetting.ReportType, reportSetting);
            // Closing the selection dialog with anything other than OK stops printing before a
            // preview opens.
            if (frmSelectReport.ShowDialog() != DialogResult.OK)
                return;

            int id;
            id = frmSelectReport.SelectedId;

            // The preview receives the chosen report ID along with the same settings and data.
            FrmReportPreview frm = new FrmReportPreview(id, reportSetting);
            frm.ShowDialog();
        }
    }
}
