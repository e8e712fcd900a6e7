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
        List<BargehDetail> jWHwYxqhMf = new List<BargehDetail>();
        /// <summary>The grid's rows, built from jWHwYxqhMf.</summary>
        List<TrustedGoodsSaleDetailView> ODdwXP7OWs = new List<TrustedGoodsSaleDetailView>();
        /// <summary>The receipt rows of the sale.</summary>
        List<DaryaftPardakht> To5wCUluPr = new List<DaryaftPardakht>();
        KalaBll OiqwGfy0YB;
        /// <summary>The net amount (see _PrepareCalculation).</summary>
        decimal HHNwLqUyDf;
        /// <summary>Lets a final sale be saved again (set nowhere).</summary>
        bool AVXwIsRegH;

        public frmTrustedGoodsSaleAdd(bool forEdit)
        {
            InitializeComponent();
            OiqwGfy0YB = new KalaBll(UserStatic.CurrentUser);
            A9aZDNVlED.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Ok, Click = btnSave_Click },
                new ToolbarButton { Type = ButtonType.Print, Click = Print_Click },
                new ToolbarButton { Type = ButtonType.Cancel, Click = Exit_Click },
            }, true, "");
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
            foreach (var col in cols)
            {
                col.Width = 100;
            }
            hBvZwR6ac6.Initialize(cols);
            hBvZwR6ac6.DG.DoubleClick += ItemAdd_Click;
            hBvZwR6ac6.DG.KeyPress += dgvJam_KeyPress;
            ucAutoCodeProperty1.Init(new List<ToolbarButton>());
            cmbOrganizations.Initialize();
            ForEdit = forEdit;
        }

        Bargeh _MyObject;
        public Bargeh MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                jWHwYxqhMf = new List<BargehDetail>();
                To5wCUluPr = new List<DaryaftPardakht>();
                if (value == null)
                {
                    ucAutoCodeProperty1.txtCode.Clear();
                    dt.dtTarikh.SetIntegerDate(0);
                    uMrwNBedKy.MyTafsili = null;
                    txtSharh.Clear();
                    F0xZHaCG9A.Clear();
                    VRxwcpl0nZ.Clear();
                    oSxwSPAWwT.Clear();
                }
                else
                {
                    ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    dt.dtTarikh.SetIntegerDate(value.Tarikh);
                    dt.txtSaat.SetShortTime(value.Saat);
                    txtSharh.Text = value.Sharh;
                    cmbOrganizations.drp.SelectedValue = value.Pro_ID_VahedMali;
                    uMrwNBedKy.SetTafsili(value.Taf_ID_Moshtari.GetValueOrDefault());
                    if (value.Taf_ID_Takhfif != null)
                        rUjZZ1aVLC.SetTafsili(value.Taf_ID_Takhfif);
                    if (value.Taf_ID_Ezafeh != null)
                        UjTwgO2X5l.SetTafsili(value.Taf_ID_Ezafeh);
                    F0xZHaCG9A.Text = value.MablaghTakhfif.GetValueOrDefault().ToString(true);
                    VRxwcpl0nZ.Text = value.MablaghEzafeh.GetValueOrDefault().ToString(true);
                    oSxwSPAWwT.Text = value.MablaghSandoogh.GetValueOrDefault().ToString(true);
                    foreach (var item in value.BargehDetails.ToList())
                    {
                        jWHwYxqhMf.Add(Clones.Clone(item));
                    }
                    To5wCUluPr = value.DaryaftPardakhts.ToList();
                }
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
            _MyObject = new Bargeh()
            {
                ID = _MyObject == null ? 0 : _MyObject.ID,
                Mat_ID = _MyObject == null ? 0 : _MyObject.Mat_ID,
                Code = ForEdit ? ucAutoCodeProperty1.txtCode.IntegerValue : (ucAutoCodeProperty1.chkAutoCode.Checked ? 0 : ucAutoCodeProperty1.txtCode.IntegerValue),
            };
            _MyObject.Tarikh = dt.dtTarikh.GetIntegerDate();
            _MyObject.Saat = dt.txtSaat.GetIntTime();
            _MyObject.Dom_ID_Noe = (short)Enums.NoeBargeh.TrustedGoodsSale;
            _MyObject.Taf_ID_Moshtari = uMrwNBedKy.MyTafsili?.ID;
            _MyObject.Sharh = txtSharh.Text.Trim();
            if (F0xZHaCG9A.DecimalValue > 0)
            {
                _MyObject.Taf_ID_Takhfif = rUjZZ1aVLC.MyTafsili?.ID;
                _MyObject.MablaghTakhfif = F0xZHaCG9A.DecimalValue;
            }
            if (VRxwcpl0nZ.DecimalValue > 0)
            {
                _MyObject.Taf_ID_Ezafeh = UjTwgO2X5l.MyTafsili?.ID;
                _MyObject.MablaghEzafeh = VRxwcpl0nZ.DecimalValue;
            }
            if (oSxwSPAWwT.DecimalValue > 0)
            {
                _MyObject.MablaghSandoogh = oSxwSPAWwT.DecimalValue;
            }
            _MyObject.FC_ID = CurrentUser.Current.FC_ID;
            _MyObject.Pro_ID_VahedMali = cmbOrganizations.drp.DataSource != null && cmbOrganizations.drp.SelectedValue != null
                ? Types.ToInt(cmbOrganizations.drp.SelectedValue.ToString()) : CurrentUser.Current.Pro_ID_VahedMali;
            foreach (var p in To5wCUluPr)
            {
                p.FC_ID = _MyObject.FC_ID;
                p.Pro_ID_VahedMali = _MyObject.Pro_ID_VahedMali;
            }
            var bll = new TrustedGoodsSaleBll(UserStatic.CurrentUser);
            if (!ForEdit)
            {
                foreach (var item in To5wCUluPr)
                {
                    item.ID = 0;
                    item.Code = 0;
                }
                if (!bll.Add(_MyObject, jWHwYxqhMf, To5wCUluPr, db))
                    return false;
                ucAutoCodeProperty1.txtCode.Text = _MyObject.Code.ToString();
            }
            else if (!bll.Update(_MyObject, jWHwYxqhMf, To5wCUluPr, db))
            {
                return false;
            }
            Changed = true;
            return true;
        }

        /// <summary>Prints the saved sale through the trusted-goods print data and a chosen report.</summary>
        void _PrepareForPrint()
        {
            if (!ForEdit || MyObject == null)
                return;
            List<Trade.Base_BLL.Models.BargehPrint> list;
            using (var db = GetDb())
            {
                list = new TrustedGoodsPardakhtiBll(CurrentUser).Print(MyObject.ID, db) ?? new List<Trade.Base_BLL.Models.BargehPrint>();
            }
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
            if (frmReport.ShowDialog() != DialogResult.OK)
                return;
            new ReportGenerator.FrmReportPreview(frmReport.SelectedId, list, dataSourceName: "DT_Factor").ShowDialog();
        }
    }
}
