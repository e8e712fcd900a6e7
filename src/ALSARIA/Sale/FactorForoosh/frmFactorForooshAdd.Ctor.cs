// The part of frmFactorForooshAdd (فاکتور فروش) that no file held, written from its callers: the constructors
// (033 frmStartup opens it from the caller-id panel, 007 frmBargashtAzForooshAdd shows a saved invoice), MyObject and
// RecordSaved, the form's lists and settings, the load (PrepareFormFill on a worker, PrepareFormFillCompleted on the
// UI thread), the refresh sequence the pieces call after each change (row numbers, footer, controls), and save(db),
// which DoPayAndPrint (.PayAndPrint.cs) runs in its transaction. The other names of .cs/.Barcode.cs/.Events.cs that stand for
// the same things as the plain names of .PayAndPrint.cs point at them. The delegate delRecordSaved stands in .Events.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmFactorForooshAdd : frmBaseNew
    {
        /// <summary>Raised after the sale invoice is saved, with the action and the invoice's id.</summary>
        public event delRecordSaved RecordSaved;

        private readonly int _id;
        private int _freeCode;
        private List<KeyValuePair<int, string>> _lstNoeForosh;

        public frmFactorForooshAdd(bool forEdit)
        {
            InitializeComponent();
            ForEdit = forEdit;
        }

        /// <summary>Opens a saved invoice by its id.</summary>
        public frmFactorForooshAdd(bool forEdit, int id) : this(forEdit)
        {
            _id = id;
        }

        /// <summary>The sale invoice (Bargeh) the form shows; callers preset the customer through it.</summary>
        public Bargeh MyObject { get; set; }

        protected void OnRecordSaved(FormActionType action, int id)
        {
            RecordSaved?.Invoke(action, id);
        }

        #region lists and settings

        /// <summary>The invoice's lines, as the grid shows them.</summary>
        public List<BargehDetail> BargehDetails { get; set; } = new List<BargehDetail>();

        /// <summary>The invoice's receipts (ucDaryaft1 and the payment boxes add to it).</summary>
        public List<DaryaftPardakht> DaryaftPardakhts { get; set; } = new List<DaryaftPardakht>();

        private List<DaryaftPardakht> _FactorDaryaftList { get => DaryaftPardakhts; set => DaryaftPardakhts = value ?? new List<DaryaftPardakht>(); }
        private List<BargehProperty> _FactorPropList = new List<BargehProperty>();
        private Bargeh _bargeh => MyObject;
        private delRecordSaved _FactorPayambak => RecordSaved;

        private ALSARIA.UserControls.ucGridJanusProperty ucGridPropertyDetail => dgBargehDetails;
        private KalaBll NewKalaBll => new KalaBll(UserStatic.CurrentUser);

        /// <summary>The form name its settings are stored under.</summary>
        private readonly string BargehType_Value = "frmFactorForooshAdd";
        private const string Printing_PrintingType_Value = "Printing";
        private const string Printing_PrintingType_ValueCheck = "Printing";
        private const string Msg_Value = "Msg";

        /// <summary>This form's stored settings by name (ReadMySetting).</summary>
        private Dictionary<string, string> _MyGeneralParam = new Dictionary<string, string>();
        private bool _projectNegin, _projectPlomp, _projectManage, _projectDana, _saleAutoCalcVaznBarAsaseDaftareKol, _saleAutoCalcIncomeOutcome;
        /// <summary>The payer account of the payment boxes (setting hamkaransms).</summary>
        private Tafsili _payerTafsili;
        private readonly System.Data.IsolationLevel _isolationLevel = System.Data.IsolationLevel.ReadCommitted;

        public bool DeleteWithoutConfirm { get; set; }
        public BargehTax EntityTax { get; set; }
        public bool IsPrint { get; set; }
        public bool PrintFinalSummary { get; set; }
        public bool PrintSecondSummary { get; set; }
        private bool IsInModifyMode => ForEdit;
        private List<KalaRestooranView> SaleKalaRestooranList { get; set; }

        private void LoadSetting()
        {
            ReadMySetting();
            DeleteWithoutConfirm = _MyGeneralParam.ContainsKey("DeleteWithoutConfirm") && _MyGeneralParam["DeleteWithoutConfirm"].IsTrue();
        }

        #endregion

        #region load

        private void frmFactorForooshAdd_Load(object sender, EventArgs e)
        {
            if (MyObject == null)
                MyObject = new Bargeh();
            ucDaryaft1.Init();
            LoadSetting();
            SetControls();
        }

        private void Bg_DoWork(object sender, DoWorkEventArgs e)
        {
            backWorkerPrepareFormFill_DoWork(sender, e);
        }

        private void Bg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                OkErrorMessage.ShowMessage(e.Error);
            PrepareFormFillCompleted();
            Text = Text.Replace(" (بارگذاری)", string.Empty);
        }

        /// <summary>Reads the invoice (edit) or the next free code (new) and the sale types; runs off the UI thread.</summary>
        private void PrepareFormFill()
        {
            var user = UserStatic.CurrentUser;
            var bll = new FactorForooshBll(user);
            using (HesabdariDBDataContext db = GetDb())
            {
                if (_id > 0)
                    MyObject = bll.GetByID(_id, db) ?? new Bargeh();
                BargehDetails = MyObject.BargehDetails?.ToList() ?? new List<BargehDetail>();
                DaryaftPardakhts = MyObject.DaryaftPardakhts?.ToList() ?? new List<DaryaftPardakht>();
                _FactorPropList = MyObject.BargehProperties?.ToList() ?? new List<BargehProperty>();
                int unit = MyObject.Pro_ID_VahedMali > 0 ? MyObject.Pro_ID_VahedMali : user.Current.Pro_ID_VahedMali;
                _lstNoeForosh = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(unit, "فروش") };
                if (MyObject.ID == 0)
                    _freeCode = bll.FindFreeCode(user.Current.FC_ID, unit, db);
            }
        }

        /// <summary>Shows what PrepareFormFill read.</summary>
        private void PrepareFormFillCompleted()
        {
            cboNoeForosh.DisplayMember = "Value";
            cboNoeForosh.ValueMember = "Key";
            cboNoeForosh.DataSource = _lstNoeForosh;
            if (MyObject.ID > 0)
            {
                ucCode.txtCode.Text = MyObject.Code.ToString();
                ucDateTime.dtTarikh.SetIntegerDate(MyObject.Tarikh);
                txtSharh.Text = MyObject.Sharh;
            }
            else
            {
                ucCode.txtCode.Text = (MyObject.Code > 0 ? MyObject.Code : _freeCode).ToString();
                ucDateTime.dtTarikh.SetIntegerDate(MyObject.Tarikh > 0 ? MyObject.Tarikh : PersianNowDate.NowInt());
                ucDateTime.txtSaat.Text = PersianNowDate.nowTime();
            }
            if (MyObject.Taf_ID_Moshtari.GetValueOrDefault() > 0)
                nsTanzimatFactor_Taf_ID_Moshtari.SetTafsili(MyObject.Taf_ID_Moshtari);
            ucDaryaft1.UpdateData(DaryaftPardakhts);
            nudRadifDetail_Value();
            CalculateFooter();
            RefreshControls();
            CheckMahdoodiat();
            cboNoeForosh.SelectedIndexChanged += cboNoeForosh_SelectedIndexChanged;
        }

        #endregion

        #region refresh sequence

        /// <summary>Numbers the lines 1..n and shows them in the grid.</summary>
        private void nudRadifDetail_Value()
        {
            int radif = 1;
            foreach (var item in BargehDetails)
                item.RowNumber = radif++;
            dgBargehDetails.DataSource = BargehDetails.ToList();
        }

        /// <summary>The totals: lines, their discounts and VAT, the invoice's taxes, cash discount, commission and service; then what is received and what remains.</summary>
        private void CalculateFooter()
        {
            decimal jameKol = BargehDetails.Sum(o => (decimal)o.Tedad * o.Mablagh);
            decimal takhfif = BargehDetails.Sum(o => o.MablagheTakhfif ?? 0);
            decimal arzeshAfzoodeh = BargehDetails.Sum(o => o.MablaghArzeshAfzoodeh ?? 0);
            decimal tax = (_FactorPropList ?? new List<BargehProperty>()).Where(x => x.Dom_ID_Type == 1709 || x.Dom_ID_Type == 1710).Sum(o => o.Mablagh ?? 0);
            decimal kol = jameKol - takhfif + arzeshAfzoodeh + tax - txtMablaghTakhfifNaghd.DecimalValue
                          + txtMablaghService.DecimalValue + (chkFee.Checked ? txtMablaghFee.DecimalValue : 0);
            txtJameKol.Text = jameKol.ToString(true);
            txtMabna.Text = jameKol.ToString(true);
            txtKasr.Text = takhfif.ToString(true);
            tb_PriceNet.Text = tax.ToString(true);
            txtMablaghKol.Text = kol.ToString(true);
            txtBedehkar.Text = kol.ToString(true);
            PardakhtPrice();
        }

        /// <summary>What is received (receipts, cash, card, charge) and what remains to pay.</summary>
        private void PardakhtPrice()
        {
            decimal daryafti = DaryaftPardakhts.Sum(o => o.Mablagh ?? 0) + txtNaghad.DecimalValue + txtPosSum.DecimalValue + txtChargeSum.DecimalValue;
            txtDaryafti.Text = daryafti.ToString(true);
            txtMande.Text = (txtMablaghKol.DecimalValue - daryafti).ToString(true);
        }

        private void InitializingSumSetting()
        {
            CalculateFooter();
        }

        /// <summary>Edit and delete need a line; save needs a line and is closed on a saved invoice shown for view.</summary>
        private void RefreshControls()
        {
            bool hasRows = BargehDetails != null && BargehDetails.Any();
            btnEditRow.Enabled = btnDeleteRow.Enabled = hasRows;
            btnSaveOnly.Enabled = hasRows;
        }

        /// <summary>Carry: the fee box joins the totals (when on) and the receipts tab comes up.</summary>
        private void CalculateCarry()
        {
            CalculateFooter();
            JtabControl1.SelectedTab = tabPagePayment;
        }

        private void SearchService()
        {
            CalculateService();
        }

        private void resetForm()
        {
            nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili = null;
            txtSharh.Clear();
            txtNaghad.Clear();
            txtNaghadPardakht.Clear();
            txtMablaghTakhfifNaghd.Clear();
            txtMablaghService.Clear();
            ucDaryaft1.UpdateData(DaryaftPardakhts);
            RefreshControls();
        }

        /// <summary>A new invoice takes the next free code of the selected sale type.</summary>
        private void cboBargashayad_Value()
        {
            if (ForEdit)
                return;
            using (HesabdariDBDataContext db = GetDb())
            {
                ucCode.txtCode.Text = new FactorForooshBll(UserStatic.CurrentUser)
                    .FindFreeCode(UserStatic.CurrentUser.Current.FC_ID, cboNoeForosh.SelectedValue.ToInt(), db).ToString();
            }
        }

        private void DgSerachAllFactory()
        {
            dgBargehDetails.DataSource = BargehDetails.ToList();
            ucDaryaft1.UpdateData(DaryaftPardakhts);
        }

        private void UpdateDaryaftList() => ucDaryaft1.UpdateData(DaryaftPardakhts);

        #endregion

        #region save

        /// <summary>
        /// Writes the header from the controls and saves the invoice with its lines, receipts (the cash box
        /// amount becomes a cash receipt) and properties in the caller's transaction. An edited invoice is
        /// replaced under its id.
        /// </summary>
        private bool save(HesabdariDBDataContext db)
        {
            var moshtari = nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili;
            if (moshtari == null)
            {
                OkErrorMessage.ShowMessage("مشتری انتخاب نشده است");
                nsTanzimatFactor_Taf_ID_Moshtari.Focus();
                return false;
            }
            if (!ucDateTime.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage("تاریخ فاکتور درست نیست");
                ucDateTime.Focus();
                return false;
            }
            var receipts = DaryaftPardakhts.ToList();
            if (txtNaghad.DecimalValue > 0)
            {
                var sandoogh = nsTanzimatFactor_Taf_ID_Sandoogh.MyTafsili;
                if (sandoogh == null)
                {
                    OkErrorMessage.ShowMessage("صندوق دریافت نقد انتخاب نشده است");
                    JtabControl1.SelectedTab = tabPagePayment;
                    return false;
                }
                receipts.Add(new DaryaftPardakht
                {
                    Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Vajh,
                    Mablagh = txtNaghad.DecimalValue,
                    Taf_ID_BedehKar = sandoogh.ID,
                    Tarikh = ucDateTime.dtTarikh.GetIntegerDate(),
                    Sharh = "نقد"
                });
            }
            var bll = new FactorForooshBll(UserStatic.CurrentUser);
            var entity = MyObject ?? new Bargeh();
            if (ForEdit && entity.ID > 0)
                bll.Delete(entity.ID, db);
            entity.Taf_ID_Moshtari = moshtari.ID;
            entity.Tarikh = ucDateTime.dtTarikh.GetIntegerDate();
            entity.Saat = ucDateTime.txtSaat.GetHour() * 60 + ucDateTime.txtSaat.GetMin();
            entity.Code = ucCode.txtCode.Text.ToInt();
            entity.FC_ID = UserStatic.CurrentUser.Current.FC_ID;
            entity.Pro_ID_VahedMali = cboNoeForosh.SelectedValue != null ? cboNoeForosh.SelectedValue.ToInt() : UserStatic.CurrentUser.Current.Pro_ID_VahedMali;
            entity.Sharh = txtSharh.Text;
            entity.Taf_ID_Visitor = nsTanzimatFactor_Taf_ID_Kamission.MyTafsili?.ID;
            entity.MablagheVisitor = txtMablaghKamission.DecimalValue;
            entity.MablaghTakhfif = txtMablaghTakhfifNaghd.DecimalValue;
            MyObject = entity;
            bool ok = bll.Add(entity, BargehDetails, receipts, _FactorPropList, db);
            if (ok)
                DaryaftPardakhts = entity.DaryaftPardakhts.ToList();
            return ok;
        }

        #endregion

        #region print and export

        /// <summary>Prints the saved invoice with the user's sale-invoice template (report id in setting FactorForooshReport): preview, or straight to the printer.</summary>
        private void Print(bool direct)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                var item = new SettingStatic().GetUserSetting("FactorForooshReport", BargehType_Value, Printing_PrintingType_Value, db);
                int reportId = item != null ? item.Value.ToInt() : 0;
                if (reportId <= 0)
                {
                    OkErrorMessage.ShowMessage("قالب چاپ فاکتور پیشفرض در تنظیمات مشخص نشده است");
                    return;
                }
                byte[] rpt = new ReportGeneratorBll(CurrentUser).GetReport(reportId, db);
                if (rpt == null)
                {
                    OkErrorMessage.ShowMessage("اطلاعات گزارش موردنظر در بانک اطلاعاتی یافت نشد");
                    return;
                }
                var report = new FastReport.Report();
                report.Load(new MemoryStream(rpt));
                report.RegisterData(BargehDetails, "BargehDetails");
                report.SetParameterValue("Code", MyObject.Code);
                report.SetParameterValue("Tarikh", MyObject.Tarikh);
                report.SetParameterValue("Moshtari", nsTanzimatFactor_Taf_ID_Moshtari.MyTafsili?.Title ?? string.Empty);
                report.SetParameterValue("MablaghKol", txtMablaghKol.DecimalValue);
                report.SetParameterValue("InVoice", "فاکتور فروش");
                if (direct)
                    report.Print();
                else
                    report.Show();
            }
        }

        /// <summary>The summary copies: the invoice straight to the printer once for each copy asked.</summary>
        private void RePrintBySetting()
        {
            if (PrintFinalSummary)
                Print(true);
            if (PrintSecondSummary)
                Print(true);
        }

        /// <summary>Writes the saved invoice's lines as CSV to the folder of setting FactorForoosh_ExportCsvPath (the program's folder when none).</summary>
        private void ExportCsvForoosh()
        {
            string folder;
            using (HesabdariDBDataContext db = GetDb())
            {
                var item = new SettingStatic().GetUserSetting("FactorForoosh_ExportCsvPath", "0", Printing_PrintingType_Value, db);
                folder = item != null && !string.IsNullOrEmpty(item.Value) ? item.Value : AppDomain.CurrentDomain.BaseDirectory;
            }
            var sb = new StringBuilder();
            sb.AppendLine("Code,Tarikh,Taf_ID_Moshtari,RowNumber,Kal_ID,Tedad,Mablagh,MablagheTakhfif");
            foreach (var d in BargehDetails)
                sb.AppendLine(string.Join(",", MyObject.Code, MyObject.Tarikh, MyObject.Taf_ID_Moshtari, d.RowNumber, d.Kal_ID, d.Tedad, d.Mablagh, d.MablagheTakhfif ?? 0));
            File.WriteAllText(Path.Combine(folder, "FactorForoosh_" + MyObject.Code + ".csv"), sb.ToString(), Encoding.UTF8);
        }

        #endregion
    }
}
