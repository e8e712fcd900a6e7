/*
 * Builds a per-invoice profit report on a worker thread. The constructor stores the invoice IDs
 * and grid columns. form_Shown picks the cost mode from the store-activation check and clicks
 * Retrieve, and btnRetrieve_Click copies the radio choice into _IsMoshtari and starts Retrive.
 * Retrive loads each invoice through one shared db context, reports progress to SetProgress
 * through statusStrip1.Invoke, and finally marshals lstFac onto the grid. Count, set in the
 * constructor, sizes the progress bar in Load and marks completion in SetProgress.
 */
using ALSARIA.Entity;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.ReportGenerator;
using System.Threading;
using ALSARIA.Sale.FactorForoosh;
using ALSARIA.Base.Goods_BLL;

namespace ALSARIA.Sale.FactorForoosh
{
    public partial class FrmSoodFactorView : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// Retrive reads this field instead of the radio buttons, so the cost mode is fixed when
        /// the worker starts.
        /// </summary>
        bool _IsMoshtari;
        /// <summary>
        /// Holds only the most recently started worker; FormClosing interrupts this one.
        /// </summary>
        Thread thrMain;
        /// <summary>
        /// Replaced by a new list at the start of every Retrive run and filled with one row per
        /// entry in lstBar.
        /// </summary>
        List<SoodFactorView> lstFac;
        List<int> lstBar;
        /// <summary>
        /// Stays 0 when the constructor receives an empty list.
        /// </summary>
        int Count;

        /// <summary>
        /// Matches SetProgress so it can be passed to Control.Invoke together with the running
        /// counter.
        /// </summary>
        private delegate void Invok(int i);

        public FrmSoodFactorView(List<int> lstbargehHa)
        {
            InitializeComponent();
            _IsMoshtari = false;
            List<ToolbarButton> btn = new List<ToolbarButton>();
            btn.Add(new ToolbarButton() { Type = ButtonType.btnRetrieve, Shortcut = Keys.F5, Click = btnRetrieve_Click });
            toolbar.Init(btn, false, "");

            List<EntityView.IntializeGrid> Ret = new List<EntityView.IntializeGrid>();
            Ret.Add(new EntityView.IntializeGrid { NameEnglishCol = "CodeBargeh", NameFarsiCol = "شماره فاکتور" });
            Ret.Add(new EntityView.IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" });
            Ret.Add(new EntityView.IntializeGrid { NameEnglishCol = "CodeHesabMoshtari", NameFarsiCol = "کد حساب" });
            Ret.Add(new EntityView.IntializeGrid { NameEnglishCol = "NameMoshtari", NameFarsiCol = "نام مشتری" });
            Ret.Add(new EntityView.IntializeGrid { NameEnglishCol = "MablaghFactor", NameFarsiCol = "مبلغ فاکتور", SumCol = true });
            Ret.Add(new EntityView.IntializeGrid { NameEnglishCol = "MablaghTamamShodeh", NameFarsiCol = "مبلغ تمام شده", SumCol = true, ColumnFormat = "N0" });
            Ret.Add(new EntityView.IntializeGrid { NameEnglishCol = "MablaghTakhfif", NameFarsiCol = "تخفیف", SumCol = true });
            Ret.Add(new EntityView.IntializeGrid { NameEnglishCol = "MablaghHazineh", NameFarsiCol = "هزینه", SumCol = true });
            Ret.Add(new EntityView.IntializeGrid { NameEnglishCol = "MablaghEzafeh", NameFarsiCol = "اضافه", SumCol = true });
            Ret.Add(new EntityView.IntializeGrid { NameEnglishCol = "Sood", NameFarsiCol = "سود", SumCol = true, ColumnFormat = "N0" });

            // Every column gets the same width of 100 before the grid is built.
            foreach (var item in Ret)
            { item.Width = 100; }

            dg.Initialize(Ret);
            dg.DG.RowDoubleClick += dg_RowDoubleClick;
            this.lstFac = new List<SoodFactorView>();
            this.lstBar = new List<int>();
            // lstBar and Count are filled only for a non-empty list, so an empty call leaves both
            // at their defaults.
            if (lstbargehHa.Count > 0)
            {
                this.lstBar.AddRange(lstbargehHa);
                this.Count = lstBar.Count;
            }
        }

        void btnRetrieve_Click(object sender, EventArgs e)
        {
            // One of the two cost modes must be chosen, because Retrive has no third path.
            if (!rdbtnKharid.Checked && !rdbtnMoshtari.Checked)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(" نحوه گزارش گیری  را انتخاب نمائید.");
                return;
            }
            if (thrMain != null && thrMain.IsAlive)
                return;
            _IsMoshtari = rdbtnMoshtari.Checked;
            thrMain = new Thread(new ThreadStart(Retrive));
            thrMain.Start();
        }

        /// <summary>
        /// The row's Code holds the Bargeh ID set in Retrive. The mode passed on is read live from
        /// rdbtnMoshtari, not from _IsMoshtari.
        /// </summary>
        void dg_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (dg.DataSource == null || dg.DG.RowCount == 0)
                return;
            frmSoodFactor frm = new frmSoodFactor(Utility.Types.ToInt(dg.GetCurrentCode("Code")), rdbtnMoshtari.Checked);
            frm.ShowDialog();
        }

        private void FrmSoodFactorView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter reuses the double-click handler; the null arguments are safe to pass
                // because that handler never reads them.
                dg_RowDoubleClick(null, null);
            }
        }

        /// <summary>
        /// The BLL objects and one db context are shared by every invoice in the loop. If an
        /// exception is raised in the loop, it is reported, the finally block still disposes db,
        /// and the grid is never assigned.
        /// </summary>
        private void Retrive()
        {
            Bargeh item;
            var FactorForooshKhadamatBll = new FactorForooshBll(Static.UserStatic.CurrentUser);
            var kalaBll = new KalaBll(Static.UserStatic.CurrentUser);
            lstFac = new List<SoodFactorView>();
            var hesabTafsiliBll = new Common_BLL.HesabhayeTafsiliBll(this.CurrentUser);
            var khadamatBll = new Common_BLL.KhadamatBll(Static.UserStatic.CurrentUser);
            var kartexAmbarBll = new Store.Report_BLL.KartexAnbarBll(Static.UserStatic.CurrentUser);
            item = new Bargeh();
            int ct = 0;

            Invok in22 = SetProgress;
            var db = GetDb();
            try
            {
                foreach (var bargehIt in lstBar)
                {
                    Thread.Sleep(0);
                    ct++;
                    // Invoke is synchronous, so the worker waits here until SetProgress has run on
                    // the UI thread.
                    statusStrip1.Invoke(in22, ct);
                    item = FactorForooshKhadamatBll.GetByID(bargehIt, db);
                    // A missing invoice still gets a row, so the row count matches lstBar; every
                    // field except NameMoshtari keeps its default.
                    if (item == null)
                    {
                        SoodFactorView soodItemm = new SoodFactorView();
                        soodItemm.NameMoshtari = "فاکتور وجود ندارد";
                        lstFac.Add(soodItemm);
                    }
                    else
                    {
                        GC.Collect();
                        SoodFactorView soodItem = new SoodFactorView();
                        soodItem.Code = item.ID;
                        soodItem.CodeBargeh = item.Code;
                        soodItem.Tarikh = item.Tarikh;
                        // A null customer is looked up as 0 for both the code and the name.
                        soodItem.CodeMoshtari = item.Taf_ID_Moshtari ?? 0;
                        soodItem.CodeHesabMoshtari = hesabTafsiliBll.GetCodeByID(item.Taf_ID_Moshtari ?? 0, db);
                        soodItem.NameMoshtari = hesabTafsiliBll.GetNameByID((item.Taf_ID_Moshtari ?? 0), db);
                        // Example: one detail with Mablagh 1000, Meghdar1 1, Meghdar2 1, Tedad 3,
                        // MablagheTakhfif 200 and MablaghArzeshAfzoodeh 90 gives mablaghDetail
                        // 2890. With 500 in type-42 rows and 400 in type-40 rows, MablaghFactor
                        // becomes 2990.
                        decimal mablaghFac = item.DaryaftPardakhts.Where(w => w.Dom_ID_NoeMaster == 42 && w.Bar_ID == item.ID).Sum(e => e.Mablagh) ?? 0;
                        decimal mablaghDetail = item.BargehDetails.Any(w => w.Bar_ID == item.ID) ? item.BargehDetails.Where(w => w.Bar_ID == item.ID).Sum(w => (((w.Mablagh * (decimal)w.Meghdar1) * (decimal)w.Meghdar2) * (decimal)w.Tedad) - (w.MablagheTakhfif ?? 0) + (w.MablaghArzeshAfzoodeh ?? 0)) : 0;
                        decimal mablaghPardakht = item.DaryaftPardakhts.Where(w => w.Dom_ID_NoeMaster == 40 && w.Bar_ID == item.ID).Sum(e => e.Mablagh) ?? 0;
                        soodItem.MablaghFactor = (mablaghFac + mablaghDetail) - mablaghPardakht;
                        // The header discount counts only when Taf_ID_Takhfif is set. Once any
                        // line has Taf_ID_Takhfif, the MablagheTakhfif of every line is added, not
                        // only the flagged lines.
                        decimal mablaghTakField = (item.Taf_ID_Takhfif.HasValue ? item.MablaghTakhfif ?? 0 : 0) + (item.BargehDetails.Where(w => w.Taf_ID_Takhfif.HasValue).Any() ? item.BargehDetails.Sum(w => w.MablagheTakhfif ?? 0) : 0);
                        soodItem.MablaghTakhfif = mablaghTakField;
                        // Sums Tedad times Mablagh over the lines whose Dom_ID_Noe is 668.
                        decimal mablaghHazinehField = item.BargehDetails.Where(a => a.Dom_ID_Noe == 668).Any() ? item.BargehDetails.Where(a => a.Dom_ID_Noe == 668).Sum(b => ((decimal)b.Tedad) * b.Mablagh) : 0;
                        soodItem.MablaghHazineh = mablaghHazinehField;
                        // Follows the same pattern as the discount: the header amount is gated by
                        // Taf_ID_Ezafeh, and all line MablaghArzeshAfzoodeh values count once any
                        // line has Taf_ID_ArzeshAfzoodeh.
                        decimal mablaghEzafehField = (item.Taf_ID_Ezafeh.HasValue ? item.MablaghEzafeh ?? 0 : 0) + (item.BargehDetails.Where(w => w.Taf_ID_ArzeshAfzoodeh.HasValue).Any() ? item.BargehDetails.Sum(w => w.MablaghArzeshAfzoodeh ?? 0) : 0);
                        soodItem.MablaghEzafeh = mablaghEzafehField;
                        decimal mablaghTams = 0;
                        decimal mablaghKharidMianginn = 0;
                        decimal gheimatField = 0;
                        // Each line sets a unit cost gheimatField. mablaghTams gains quantity
                        // times (Mablagh minus that cost), and mablaghKharidMianginn gains
                        // quantity times the cost.
                        foreach (var detail in item.BargehDetails)
                        {
                            // For these lines, customer mode takes the first non-null of
                            // GheymatKharid1, GheymatKharid2 and GheymatKharid3. Otherwise the
                            // cost is the kartex average for the line's warehouse, restoration,
                            // size and color at the invoice date.
                            if (detail.Dom_ID_Noe == 666 || detail.Dom_ID_Noe == 1871)
                            {
                                if (_IsMoshtari)
                                {

                                    var kala = kalaBll.GetByID(detail.Kal_ID ?? 0, db);
                                    gheimatField = kala.GheymatKharid1 ?? (kala.GheymatKharid2 ?? kala.GheymatKharid3 ?? 0);
                                }
                                else
                                {
                                    gheimatField = kartexAmbarBll.GetMablaghMianginKala(detail.Kal_ID.Value,
                                        item.FC_ID, item.Pro_ID_VahedMali, detail.Pro_ID_Anbar ?? 0,
                                        detail.Dom_ID_Restoration ?? 0, detail.Pro_ID_Size ?? 0, detail.Pro_ID_Color ?? 0,
                                        item.Tarikh, db);
                                }

                                // Quantity here is Tedad*Meghdar1*Meghdar2. Example: Tedad 2,
                                // Meghdar1 1.5 and Meghdar2 1 give 3; at Mablagh 100 and cost 60,
                                // mablaghTams gains 120 and mablaghKharidMianginn gains 180.
                                mablaghTams += ((decimal)(detail.Tedad * detail.Meghdar1 * detail.Meghdar2) * detail.Mablagh) - ((decimal)(detail.Tedad * detail.Meghdar1 * detail.Meghdar2) * gheimatField);
                                mablaghKharidMianginn +=
                                    gheimatField * (decimal)(detail.Tedad * detail.Meghdar1 * detail.Meghdar2);
                            }
                            else
                            {
                                gheimatField = 0;
                                // For type-668 lines the cost is the property amounts divided by
                                // Tedad, so properties summing to 90 with Tedad 3 give 30. Without
                                // properties the cost equals Mablagh, so the line adds no margin.
                                if (detail.Dom_ID_Noe == 668)
                                {
                                    decimal gheimat = 0;
                                    if (detail.BargehDetailProperties != null &&
                                        detail.BargehDetailProperties.Any())
                                    {
                                        gheimat =
                                            detail.BargehDetailProperties.Sum(a => a.Mablagh ?? 0);
                                        gheimatField = gheimat / Convert.ToDecimal(detail.Tedad);
                                    }
                                    else
                                    {
                                        gheimatField = detail.Mablagh;
                                    }
                                    mablaghTams += ((decimal)detail.Tedad * detail.Mablagh) - ((decimal)detail.Tedad * gheimatField);
                                    mablaghKharidMianginn +=
                                        gheimatField * Convert.ToDecimal(detail.Tedad);
                                }
                                else
                                {
                                    // For any other line without properties the cost is 0, so the
                                    // whole Tedad*Mablagh counts as margin.
                                    decimal gheimat = 0;
                                    if (detail.BargehDetailProperties != null &&
                                        detail.BargehDetailProperties.Any())
                                    {
                                        gheimat = detail.BargehDetailProperties.Sum(a => a.Mablagh ?? 0);
                                        gheimatField = gheimat / Convert.ToDecimal(detail.Tedad);
                                    }
                                    else
                                    {
                                        gheimatField = 0;
                                    }
                                    mablaghTams += ((decimal)detail.Tedad * detail.Mablagh) - ((decimal)detail.Tedad * gheimatField);
                                    mablaghKharidMianginn +=
                                        gheimatField * Convert.ToDecimal(detail.Tedad);
                                }
                            }
                        }
                        soodItem.MablaghTamamShodeh = mablaghKharidMianginn;
                        // Only the discount is subtracted; MablaghHazineh and MablaghEzafeh are
                        // shown in the grid but do not enter Sood.
                        soodItem.Sood = (mablaghTams - mablaghTakField);
                        lstFac.Add(soodItem);
                    }
                }
            }
            catch (ThreadInterruptedException)
            {
                return;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (Exception ex)
            {
                try
                {
                    this.BeginInvoke(new delVoid(delegate
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                    }));
                }
                catch { }
                return;
            }
            finally
            {
                db?.Dispose();
            }
            // Binds a copy of lstFac, assigned on the UI thread.
            try
            {
                dg.Invoke(new delVoid(delegate
                {
                    dg.DataSource = lstFac.ToList();
                }));
            }
            catch (ThreadInterruptedException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. Example: i 3 with Count 12 shows 25 percent.
        /// </summary>
        private void SetProgress(int i)
        {
            pgbProgress.Value = i;
            lblProg.Text = "لطفا صبر نمایید             " + i.ToString() + "از " + Count.ToString();
            toolpercent.Text = " درصد پیشرفت عملیات : " + ((Convert.ToDecimal(i) / Convert.ToDecimal(Count)) * 100).ToString("N0");

            RefreshDG();

            // The last invoice hides the bar and the percent label and replaces the wait text.
            if (i == Count)
            {
                toolpercent.Visible = pgbProgress.Visible = false;
                lblProg.Text = "عملیات گزارش گیری به اتمام رسید";
            }
        }

        private void FrmSoodFactorView_Load(object sender, EventArgs e)
        {
            // Count is final by Load, because it is set only in the constructor.
            pgbProgress.Maximum = Count;
            statusStrip1.Visible = true;
        }

        /// <summary>
        /// When the activation check succeeds the average-cost mode is chosen, otherwise the
        /// purchase-price mode. Any exception falls back to the purchase-price mode. The retrieve
        /// is then clicked, so the report starts as soon as the form opens.
        /// </summary>
        private void form_Shown(object sender, EventArgs e)
        {
            try
            {
                using (var db = GetDb())
                {
                    var storeSystemActivationBll = new Authentication_BLL.SystemActivationBll(CurrentUser);
                    var isActive = storeSystemActivationBll.IsActiveStoreSystem(db);
                    if (isActive)
                        rdbtnKharid.Checked = true;
                    else
                        rdbtnMoshtari.Checked = true;
                }
            }
            catch
            {
                rdbtnMoshtari.Checked = true;
            }
            toolbar.Button(ButtonType.btnRetrieve).PerformClick();
        }

        private void FrmSoodFactorView_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Interrupt takes effect only the next time the worker blocks, waits or sleeps.
                // Any exception here is ignored, including when thrMain was never assigned.
                thrMain.Interrupt();
            }
            catch { }
        }
    }
}
