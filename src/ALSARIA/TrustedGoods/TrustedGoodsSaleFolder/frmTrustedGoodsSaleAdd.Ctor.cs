// What frmTrustedGoodsSaleAdd's callers and .cs use and no piece holds: the constructor the list and the menu row call
// (ctor(bool)), MyObject (the sale, a Bargeh of kind TrustedGoodsSale), the lists .cs works on (the lines, their grid
// rows, the receipt rows), _Save, which .cs's save runs in its transaction (through TrustedGoodsSaleBll as the
// trusted-goods purchase saves), and _PrepareForPrint (the print of the trusted-goods slips).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.TrustedGoods_BLL;
using ALSARIA.TrustedGoods_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.TrustedGoods.TrustedGoodsSaleFolder
{
    public partial class frmTrustedGoodsSaleAdd
    {
        /// <summary>The sale's lines, in the grid's order.</summary>
        List<BargehDetail> lstBargehDetails = new List<BargehDetail>();
        /// <summary>The grid's rows, built from lstBargehDetails.</summary>
        List<TrustedGoodsSaleDetailView> lstGridRows = new List<TrustedGoodsSaleDetailView>();
        /// <summary>The receipt rows of the sale.</summary>
        List<DaryaftPardakht> lstDaryaft = new List<DaryaftPardakht>();
        KalaBll kalaBll;
        /// <summary>The net amount (see _PrepareCalculation).</summary>
        decimal mablaghKhales;
        /// <summary>Lets a final sale be saved again (set nowhere).</summary>
        bool canEditGhatee;

        /// <summary>
        /// Order matters here: every later statement touches controls that InitializeComponent
        /// creates, and ForEdit is assigned only once the toolbar, grid and organization list are
        /// set up.
        /// </summary>
        public frmTrustedGoodsSaleAdd(bool forEdit)
        {
            InitializeComponent();
            kalaBll = new KalaBll(UserStatic.CurrentUser);
            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Ok, Click = btnSave_Click },
                new ToolbarButton { Type = ButtonType.Print, Click = Print_Click },
                new ToolbarButton { Type = ButtonType.Cancel, Click = Exit_Click },
            }, true, "");
            // Nine columns, keyed by NameEnglishCol with Persian headers; only the discount,
            // value-added and total columns set SumCol.
            var cols = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Radif", NameFarsiCol = "ردیف" },
                new IntializeGrid { NameEnglishCol = "CodeKalaNamayeshi", NameFarsiCol = "کد کالا" },
                new IntializeGrid { NameEnglishCol = "NameKalaKhadamat", NameFarsiCol = "کالا" },
                new IntializeGrid { NameEnglishCol = "NameAnbar", NameFarsiCol = "انبار" },
                new IntializeGrid { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد" },
                new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "فی" },
                new IntializeGrid { NameEnglishCol = "MablaghTakhfif", NameFarsiCol = "تخفیف", SumCol = true },
                new IntializeGrid { NameEnglishCol = "MablaghArzeshAfzoodeh", NameFarsiCol = "ارزش افزوده", SumCol = true },
                new IntializeGrid { NameEnglishCol = "Jam", NameFarsiCol = "جمع", SumCol = true },
            };
            // Every column gets the same width of 100, and this has to happen before the grid's
            // Initialize receives the list.
            foreach (var col in cols)
            {
                col.Width = 100;
            }
            ucGridItems.Initialize(cols);
            ucGridItems.DG.DoubleClick += ItemAdd_Click;
            ucGridItems.DG.KeyPress += dgvJam_KeyPress;
            ucAutoCodeProperty1.Init(new List<ToolbarButton>());
            cmbOrganizations.Initialize();
            ForEdit = forEdit;
        }

        Bargeh _MyObject;
        /// <summary>
        /// Assigning a sale, or null, rebuilds the form's working state: fresh line and receipt
        /// lists, header boxes filled or cleared, and then the grid and the totals recomputed from
        /// the new lists.
        /// </summary>
        public Bargeh MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                // The lists are replaced rather than cleared, so a list built for the previous
                // sale is never reused.
                lstBargehDetails = new List<BargehDetail>();
                lstDaryaft = new List<DaryaftPardakht>();
                // For null, only the code, date, customer, description and the three amount boxes
                // are cleared; the time, organization, discount account and addition account keep
                // their earlier values.
                if (value == null)
                {
                    ucAutoCodeProperty1.txtCode.Clear();
                    dt.dtTarikh.SetIntegerDate(0);
                    ucTafsiliMoshtari.MyTafsili = null;
                    txtSharh.Clear();
                    txtTakhfif.Clear();
                    txtEzafeh.Clear();
                    txtNaghd.Clear();
                }
                else
                {
                    ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    dt.dtTarikh.SetIntegerDate(value.Tarikh);
                    dt.txtSaat.SetShortTime(value.Saat);
                    txtSharh.Text = value.Sharh;
                    cmbOrganizations.drp.SelectedValue = value.Pro_ID_VahedMali;
                    // A sale without a customer passes 0 to SetTafsili, through GetValueOrDefault.
                    ucTafsiliMoshtari.SetTafsili(value.Taf_ID_Moshtari.GetValueOrDefault());
                    // The discount and addition accounts are set only when present, so a null
                    // account leaves the account from an earlier load in place.
                    if (value.Taf_ID_Takhfif != null)
                        ucTafsiliTakhfif.SetTafsili(value.Taf_ID_Takhfif);
                    if (value.Taf_ID_Ezafeh != null)
                        ucTafsiliEzafeh.SetTafsili(value.Taf_ID_Ezafeh);
                    // Missing amounts show as 0; _Save writes an amount only when it is positive,
                    // so a zero box counts as no amount.
                    txtTakhfif.Text = value.MablaghTakhfif.GetValueOrDefault().ToString(true);
                    txtEzafeh.Text = value.MablaghEzafeh.GetValueOrDefault().ToString(true);
                    txtNaghd.Text = value.MablaghSandoogh.GetValueOrDefault().ToString(true);
                    // Each line is added through Clones.Clone into lstBargehDetails, which is the
                    // list _Save later hands to the BLL.
                    foreach (var item in value.BargehDetails.ToList())
                    {
                        lstBargehDetails.Add(Clones.Clone(item));
                    }
                    // ToList makes a new list that holds the same receipt objects, so the FC_ID,
                    // organization and ID changes _Save makes to these rows also apply to the
                    // objects inside value.DaryaftPardakhts.
                    lstDaryaft = value.DaryaftPardakhts.ToList();
                }
                // Both calls run for null as well, so a cleared form shows an empty grid and
                // totals computed from the empty lists.
                _PrepareDataGridView();
                _PrepareCalculation();
            }
        }

        /// <summary>
        /// Builds the sale from the boxes and adds or updates it with its lines and receipt rows; a refusal of the BLL
        /// comes back as its exception, which the caller's transaction rolls back.
        /// </summary>
        bool _Save(HesabdariDBDataContext db)
        {
            // A fresh Bargeh replaces _MyObject on each save and carries over only ID and Mat_ID,
            // both 0 on a first save. In add mode, a checked auto-code sends Code 0 and otherwise
            // the typed code is sent; edit mode always sends the typed code.
            _MyObject = new Bargeh()
            {
                ID = _MyObject == null ? 0 : _MyObject.ID,
                Mat_ID = _MyObject == null ? 0 : _MyObject.Mat_ID,
                Code = ForEdit ? ucAutoCodeProperty1.txtCode.IntegerValue : (ucAutoCodeProperty1.chkAutoCode.Checked ? 0 : ucAutoCodeProperty1.txtCode.IntegerValue),
            };
            _MyObject.Tarikh = dt.dtTarikh.GetIntegerDate();
            _MyObject.Saat = dt.txtSaat.GetIntTime();
            _MyObject.Dom_ID_Noe = (short)Enums.NoeBargeh.TrustedGoodsSale;
            _MyObject.Taf_ID_Moshtari = ucTafsiliMoshtari.MyTafsili?.ID;
            _MyObject.Sharh = txtSharh.Text.Trim();
            // Discount, addition and cash are written only when positive; a zero box leaves both
            // the amount and its account unset on the new object.
            if (txtTakhfif.DecimalValue > 0)
            {
                _MyObject.Taf_ID_Takhfif = ucTafsiliTakhfif.MyTafsili?.ID;
                _MyObject.MablaghTakhfif = txtTakhfif.DecimalValue;
            }
            if (txtEzafeh.DecimalValue > 0)
            {
                _MyObject.Taf_ID_Ezafeh = ucTafsiliEzafeh.MyTafsili?.ID;
                _MyObject.MablaghEzafeh = txtEzafeh.DecimalValue;
            }
            if (txtNaghd.DecimalValue > 0)
            {
                _MyObject.MablaghSandoogh = txtNaghd.DecimalValue;
            }
            // FC_ID comes from CurrentUser.Current, while the BLL below is built with
            // UserStatic.CurrentUser.
            _MyObject.FC_ID = CurrentUser.Current.FC_ID;
            // The combo's value is used only when the combo has both a data source and a
            // selection; otherwise the current user's Pro_ID_VahedMali is used.
            _MyObject.Pro_ID_VahedMali = cmbOrganizations.drp.DataSource != null && cmbOrganizations.drp.SelectedValue != null
                ? Types.ToInt(cmbOrganizations.drp.SelectedValue.ToString()) : CurrentUser.Current.Pro_ID_VahedMali;
            // Every receipt row is stamped with the sale's FC_ID and organization before Add or
            // Update sees it.
            foreach (var p in lstDaryaft)
            {
                p.FC_ID = _MyObject.FC_ID;
                p.Pro_ID_VahedMali = _MyObject.Pro_ID_VahedMali;
            }
            var bll = new TrustedGoodsSaleBll(UserStatic.CurrentUser);
            if (!ForEdit)
            {
                // In add mode, any ID or Code a receipt row still carries is reset to 0, matching
                // the sale's own ID of 0.
                foreach (var item in lstDaryaft)
                {
                    item.ID = 0;
                    item.Code = 0;
                }
                // A false result from Add returns at once, leaving Changed unset and the code box
                // as it was.
                if (!bll.Add(_MyObject, lstBargehDetails, lstDaryaft, db))
                    return false;
                // The code box is refreshed from the sale after Add, so any Code set during Add
                // appears on the form.
                ucAutoCodeProperty1.txtCode.Text = _MyObject.Code.ToString();
            }
            else if (!bll.Update(_MyObject, lstBargehDetails, lstDaryaft, db))
            {
                return false;
            }
            // Changed is set only after a successful add or update.
            Changed = true;
            return true;
        }

        /// <summary>Prints the saved sale through the trusted-goods print data and a chosen report.</summary>
        void _PrepareForPrint()
        {
            // Printing needs a saved sale, so nothing happens in add mode or when no sale is
            // loaded.
            if (!ForEdit || MyObject == null)
                return;
            List<Trade.Base_BLL.Models.BargehPrint> list;
            // The data context lives only for the print query; a null result becomes an empty
            // list, so the report setup below never receives null.
            using (var db = GetDb())
            {
                list = new TrustedGoodsPardakhtiBll(CurrentUser).Print(MyObject.ID, db) ?? new List<Trade.Base_BLL.Models.BargehPrint>();
            }
            // One report detail binds the list to the data source name DT_Factor, with BargehPrint
            // as the header type and BargehDetailPrint as the detail type; the preview below
            // reuses that same name.
            var reportSetting = new ReportGenerator_BLL.Models.ReportSettingModelView() { ReportType = Enums.ReportType.TrustedGoods };
            reportSetting.Details = new List<ReportGenerator_BLL.Models.ReportSettingDetailModelView>
            {
                new ReportGenerator_BLL.Models.ReportSettingDetailModelView
                {
                    DataSourceName = "DT_Factor", LstData = list,
                    StructType = typeof(Trade.Base_BLL.Models.BargehPrint), StructTypeDetail = typeof(Trade.Base_BLL.Models.BargehDetailPrint)
                }
            };
            var frmReport = new ReportGenerator.FrmSelectReport(Enums.ReportType.TrustedGoods, reportSetting);
            // Closing the report chooser with anything but OK skips the preview; otherwise the
            // chosen report's SelectedId is previewed with the same list.
            if (frmReport.ShowDialog() != DialogResult.OK)
                return;
            new ReportGenerator.FrmReportPreview(frmReport.SelectedId, list, dataSourceName: "DT_Factor").ShowDialog();
        }
    }
}
