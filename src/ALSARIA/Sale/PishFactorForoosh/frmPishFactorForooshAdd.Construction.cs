/*
 * Lets the user enter or edit a sales pre-invoice (Bargeh) and keeps its totals up to date. The
 * constructors set up the item grid's columns and the account pickers. Assigning MyObject copies a
 * loaded Bargeh into the header, visitor, discount, surcharge and cash-box controls and into the
 * detail and payment lists, then calls FillGridFacotr. ResetState recomputes every summary box
 * from lstFactorDetailMapperView, the payment list and the header amounts. It reads back boxes it
 * has just written, so its steps must stay in order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using FastReport.Table;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Sale.PishFactorForoosh
{
    public partial class frmPishFactorForooshAdd : frmBaseNew
    {
        #region Constructor

        /// <summary>
        /// Sets the field defaults and creates tableObj and report before InitializeComponent, and
        /// creates the two lists after it. The ForEdit assignment sets the window title through the
        /// overridden setter, so it must run after InitializeComponent has built the form. The grid
        /// event handlers are attached last, once ucGridJanusProperty1 has been initialized with
        /// its columns.
        /// </summary>
        public frmPishFactorForooshAdd(bool forEdit)
        {
            selectedRow = null;
            settings = null;

            sharhFactor = "";
            editExtera = false;
            userHasExteraAccess = false;
            isolationLevel = IsolationLevel.ReadUncommitted;
            tableObj = new TableObject();
            report = new FastReport.Report();

            InitializeComponent();
            InitializeCodeControls();

            lstBargehDetail = new List<BargehDetail>();
            lstDaryaftPardakht = new List<DaryaftPardakht>();


            ForEdit = forEdit;

            bll_Vahed = new VahedBll(UserStatic.CurrentUser);
            bllKala = new KalaBll(UserStatic.CurrentUser);
            // Each entry pairs a column key with its Farsi header. Entries marked SumCol = true
            // are the money columns: sale price, amount, discount amount, final amount, tax, net
            // and total with tax.
            List<IntializeGrid> lstColumn = new List<IntializeGrid>();
            lstColumn.Add(new IntializeGrid { NameEnglishCol = "Cmb_Code_Kala", NameFarsiCol = "کد کالا" });
            lstColumn.Add(new IntializeGrid { NameEnglishCol = "Lbl_Name_Kala", NameFarsiCol = "نام کالا" });
            lstColumn.Add(new IntializeGrid { NameEnglishCol = "txt_Meghdar", NameFarsiCol = "مقدار" });
            lstColumn.Add(new IntializeGrid
                          {
                              NameEnglishCol = "txtFee", NameFarsiCol = "قیمت فروش",
                              SumCol = true
                          });
            lstColumn.Add(new IntializeGrid { NameEnglishCol = "txtDarsad", NameFarsiCol = "تخفیف" });
            lstColumn.Add(new IntializeGrid { NameEnglishCol = "chk", NameFarsiCol = "مالیات و عوارض دارد" });
            lstColumn.Add(new IntializeGrid
                          {
                              NameEnglishCol = "txtMablagh", NameFarsiCol = "مبلغ",
                              SumCol = true
                          }); //نام فیلد 'txtMablagh' نباید تغییر کند
            lstColumn.Add(new IntializeGrid
                          {
                              NameEnglishCol = "txtMablaghTakhfif", NameFarsiCol = "مبلغ تخفیف",
                              SumCol = true
                          }); //نام فیلد 'txtMablaghTakhfif' نباید تغییر کند
            lstColumn.Add(new IntializeGrid
                          {
                              NameEnglishCol = "txtMablaghBadAzTakhfif", NameFarsiCol = "مبلغ نهایی",
                              SumCol = true
                          }); //نام فیلد 'txtMablaghBadAzTakhfif' نباید تغییر کند
            lstColumn.Add(new IntializeGrid
                          {
                              NameEnglishCol = "txtMablaghMaliyat", NameFarsiCol = "مبلغ مالیات",
                              SumCol = true
                          }); //نام فیلد 'txtMablaghMaliyat' نباید تغییر کند
            lstColumn.Add(new IntializeGrid
                          {
                              NameEnglishCol = "txtMablaghKhales", NameFarsiCol = "مبلغ خالص",
                              SumCol = true
                          });
            lstColumn.Add(new IntializeGrid
                          {
                              NameEnglishCol = "txtMablaghVisitor", NameFarsiCol = "جمع قیمت با مالیات",
                              SumCol = true
                          });
            // Every column gets the same width of 100 before the list is handed to the grid.
            foreach (IntializeGrid currentColumn in lstColumn)
            {
                currentColumn.Width = 100;
            }

            ucGridJanusProperty1.Initialize(lstColumn);

            // Both account pickers, customer and visitor, are limited to the same two NoeHesab
            // kinds.
            ucTafsili1.NoeHesabTafsiliList = new List<NoeHesab> { NoeHesab.KolFactorTafsili, NoeHesab.KolKalaTafsili };
            ucTfzlHesabhayeVisitor.NoeHesabTafsiliList = new List<NoeHesab> { NoeHesab.KolFactorTafsili, NoeHesab.KolKalaTafsili };

            ucOrganization2.Initialize();

            ucGridJanusProperty1.DG.KeyPress += new KeyPressEventHandler(OnKeyPress);
            ucGridJanusProperty1.DG.DoubleClick += new EventHandler(OnDoubleClick);
            ucGridJanusProperty1.DG.SelectionChanged += new EventHandler(dgBargeh_SelectionChanged);
        }

        /// <summary>
        /// Runs the base constructor first, so the controls exist before the record is loaded. The
        /// connection from GetCnn is disposed when the using block ends, so GetByID must return a
        /// fully built Bargeh, including its BargehDetails and DaryaftPardakhts. Assigning MyObject
        /// then fills the controls.
        /// </summary>
        public frmPishFactorForooshAdd(bool forEdit, int id)
            : this(forEdit)
        {
            using (SqlConnection cnn = GetCnn())
            {
                this.MyObject = ((BargehBll)new PishFactorForooshBll(UserStatic.CurrentUser)).GetByID(id, cnn);
            }
        }

        #endregion

        #region Properties

        public bool IsPrint { get; set; }

        /// <summary>
        /// The setter also changes the window title between the edit and the new-entry wording, so
        /// it needs the form's controls to exist.
        /// </summary>
        public override bool ForEdit
        {
            set
            {
                forEdit = value;
                this.Text = value ? "اصلاح پیش فاکتور فروش تفصیلی" : "فروش تفصیلی پیش فاکتور";
            }
            get { return forEdit; }
        }

        public int? CodeBargehParent { get; set; }

        /// <summary>
        /// Assigning a value pushes the Bargeh into the controls. The getter returns the stored
        /// reference without reading anything back from the controls.
        /// </summary>
        public Bargeh MyObject
        {
            get { return myObject; }
            set
            {
                myObject = value;

                // A null value clears only the code, Tavasot, date, visitor check, customer
                // account, cash-box amount and tracking code. It leaves lstBargehDetail,
                // lstDaryaftPardakht and the discount and surcharge boxes as they were.
                if (value == null)
                {
                    ucAutoCodeProperty1.txtCode.Clear();
                    txtTavasot.Clear();
                    ucDateTime1.dtTarikh.SetIntegerDate(0);
                    Chk_Visitor.Checked = false;
                    ucTafsili1.MyTafsili = null;
                    txtHazineSandogh.Text = String.Empty;
                    this.ucTrackingCode1.Mat_ID = 0;
                }
                else
                {
                    ucAutoCodeProperty1.txtCode.Text = value.Code.ToString();
                    txtTavasot.Text = value.Tavasot;

                    ucDateTime1.dtTarikh.SetIntegerDate(value.Tarikh);
                    ucDateTime1.txtSaat.SetShortTime(value.Saat);
                    HesabhayeTafsiliBll bllTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser);

                    ucTafsili1.SetTafsili(value.Taf_ID_Moshtari);

                    txtSharh.Text = value.Sharh;

                    ucOrganization2.drp.SelectedValue = value.Pro_ID_VahedMali;
                    // The visitor section is filled only when Taf_ID_Visitor has a value. A
                    // missing MablagheVisitor or DarsadeVisitor gives an empty box, not "0".
                    if (value.Taf_ID_Visitor.HasValue)
                    {
                        Chk_Visitor.Checked = true;
                        this.ucTfzlHesabhayeVisitor.SetTafsili(value.Taf_ID_Visitor);
                        txtMablaghVisitor.Text = value.MablagheVisitor.HasValue
                            ? Types.ToString(value.MablagheVisitor.Value, true)
                            : String.Empty;
                        txtDarsadVisitor.Text = value.DarsadeVisitor.HasValue
                            ? Types.ToString(value.DarsadeVisitor.Value, true)
                            : String.Empty;
                        ucTfzlHesabhayehAfrad1.SetTafsili(value.Taf_ID_HazineVisitor);
                    }

                    // The discount and surcharge boxes are filled only when their account id is
                    // set. Missing amounts or percents show as 0 through the ?? fallback.
                    if (value.Taf_ID_Takhfif.HasValue)
                    {
                        ucTafsiliTakhfif.SetTafsili(value.Taf_ID_Takhfif.Value);
                        txtMablaghTakhfif.Text = Types.ToString(value.MablaghTakhfif ?? 0, true);
                        txtDarsadTakhfif.Text = Types.ToString(value.DarsadTakhfif ?? 0, true);
                    }

                    if (value.Taf_ID_Ezafeh.HasValue)
                    {
                        ucTafsiliEzafeh.SetTafsili(value.Taf_ID_Ezafeh);
                        txtMablaghEzafeh.Text = Types.ToString(value.MablaghEzafeh ?? 0, true);
                        txtDarsadEzafeh.Text = Types.ToString(value.DarsadEzafeh ?? 0, true);
                    }

                    // With no cash-box account, the cash-box amount is cleared. ResetState adds
                    // this box to the payments, so a stale value would change the balance.
                    if (value.Taf_ID_Sandoogh.HasValue)
                    {
                        txtHazineSandogh.Text = Types.ToString(value.MablaghSandoogh ?? 0, true);
                        ucTfzlHesabhayeSandoogh.SetTafsili(value.Taf_ID_Sandoogh);
                    }
                    else
                    {
                        txtHazineSandogh.Text = String.Empty;
                    }

                    // ToList gives the form its own list of the loaded detail rows.
                    lstBargehDetail = value.BargehDetails.ToList();

                    // The payment list is rebuilt from scratch, so payments from a previously
                    // assigned Bargeh never carry over. Each entry is passed through Clones.Clone
                    // before it is added. A null DaryaftPardakhts leaves the list empty.
                    lstDaryaftPardakht = new List<DaryaftPardakht>();

                    if (value.DaryaftPardakhts != null)
                    {
                        foreach (DaryaftPardakht ob in value.DaryaftPardakhts.ToList())
                        {
                            this.lstDaryaftPardakht.Add(Clones.Clone(ob));
                        }
                    }

                    this.ucTrackingCode1.Mat_ID = value.Mat_ID;

                    // Runs last, after lstBargehDetail and lstDaryaftPardakht have been replaced,
                    // so the grid is filled from the new record's data.
                    FillGridFacotr();
                }
            }
        }

        /// <summary>
        /// Creates the list on first read, so callers never get null even if lstBargehDetail was
        /// set to null.
        /// </summary>
        private List<BargehDetail> BargehDetailList
        {
            get
            {
                if (lstBargehDetail == null)
                {
                    lstBargehDetail = new List<BargehDetail>();
                }

                return lstBargehDetail;
            }
        }

        #endregion

        #region Fields

        private Bargeh myObject;
        private List<BargehDetail> lstBargehDetail;
        private FactorDetailMapperView selectedRow;
        /// <summary>
        /// mablaghKol keeps the last total computed by ResetState.
        /// </summary>
        private decimal darsadKol = 0;
        private decimal mablaghKol = 0;
        bool forEdit = false;
        private bool isModified;
        /// <summary>
        /// Set to ReadUncommitted in the constructor.
        /// </summary>
        IsolationLevel isolationLevel;
        TableObject tableObj = null;
        FastReport.Report report = null;

        private string sharhFactor;
        private bool editExtera;
        private bool userHasExteraAccess;

        private List<DaryaftPardakht> lstDaryaftPardakht;

        private VahedBll bll_Vahed;
        private List<FactorForooshDetailView> lstFactorDetailMapperView;
        private KalaBll bllKala;
        private List<Setting> settings;

        private Tafsili primaryTafsili;
        private Tafsili secondaryTafsili;

        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private sPanelKeys sPanelKeys1;
        private sButton sButton1;
        private sButton sButton2;
        private sButton sButton3;
        private sButton sButton4;
        private sButton sButton5;
        private sButton sButton6;
        private sButton sButton7;
        private sTabPage tabMain;
        private GroupBox groupBox1;
        private sTextBox txtHazineSandogh;
        private Label lblTasviyeh;
        private sTextBox txtMablaghTakhfif;
        private sTextBox txtDarsadTakhfif;
        private Label label4;
        private sTextBox sTextBox1;
        private sTextBox txtDarsadEzafeh;
        private sTextBox txtMablaghEzafeh;
        private Label lbl_eslahat;
        private sCheckBox chkEslahat;
        private sTextBox txtEslahat;
        private sTextBox txtMablaghKol;
        private sTextBox txtTasviyeh;
        private sTextBox txtMablaghTakhfifAghlam;
        private Label label8;
        private sTextBox txtDaryaftPardakhtCash;
        private sTextBox txtHazinelMain;
        private sTextBox txtMablagh;
        private sTextBox txtMablaghBadEzafeh;
        private sTextBox txtMablaghBadTafsilat;
        private Label label11;
        private ucDateTime ucDateTime1;
        private sButton sButton8;
        private sButton sButton9;
        private sButton sButton10;
        private sButton sButton11;
        private sButton sButton12;
        private sCheckBox Chk_Visitor;
        private ucTafsiliProperty ucTfzlHesabhayeVisitor;
        private sTextBox txtMablaghVisitor;
        private sTextBox txtDarsadVisitor;
        private sTextBox sTextBox2;
        private ucTafsiliProperty ucTafsili1;
        private sTextBox txtTavasot;
        private sTextBox txtSharh;
        private ucTafsiliProperty ucTfzlHesabhayeSandoogh;
        private ucTafsiliProperty ucTfzlHesabhayehAfrad1;
        private ucTafsiliProperty ucTafsiliTakhfif;
        private ucTafsiliProperty ucTafsiliEzafeh;
        private TableLayoutPanel tableLayoutPanel12;
        private sTextBox sTextBox3;
        private ucOrganizationProperty ucOrganization2;
        private ucTrackingCode ucTrackingCode1;
        private sButton sButton13;

        #endregion

        #region Methods

        /// <summary>
        /// Recomputes all summary boxes in a fixed order. Each later step reads the DecimalValue of
        /// a box an earlier step wrote, so reordering changes the results. It also clears IsPrint.
        /// Example with no correction: payments sum to 500 and the cash-box amount is 200, giving
        /// 700 received. The lines' GetJamAmount sum is 1000. Line discounts of 50 plus a header
        /// discount of 30 give 80, and added values of 20 plus a header surcharge of 0 give 20, so
        /// the total is 1000 - 80 + 20 = 940. The balance is 700 - 940 = -240, shown as 240 with
        /// "بدهکار".
        /// </summary>
        private void ResetState()
        {
            IsPrint = false;
            decimal mablaghKhalesKol = 0;
            // A null payment list counts as zero received.
            if (lstDaryaftPardakht != null)
            {
                mablaghKhalesKol = lstDaryaftPardakht.Sum(FactorDelegates.Instance.GetDaryaftAmount);
            }

            txtDaryaftPardakhtCash.Text = mablaghKhalesKol != 0 ? Types.ToString(mablaghKhalesKol, true) : "0";

            // Total received is the cash-box amount plus the payments just written to
            // txtDaryaftPardakhtCash, so that box must be set first.
            txtHazinelMain.Text = txtHazineSandogh.DecimalValue + txtDaryaftPardakhtCash.DecimalValue != 0
                ? Types.ToString(txtHazineSandogh.DecimalValue + txtDaryaftPardakhtCash.DecimalValue, true)
                : "0";

            // The test sums CalculateLineTotal, but the value shown sums CalculateLineAmount.
            // Likewise the discount box tests GetDiscountAmount but shows GetDiscountValue. With
            // no detail rows, txtMablagh and txtMablaghTakhfifAghlam are reset to "0".
            if (lstBargehDetail != null && lstBargehDetail.Count > 0)
            {
                txtMablagh.Text = lstFactorDetailMapperView.Sum(FactorDelegates.Instance.CalculateLineTotal) != 0
                    ? Types.ToString(lstFactorDetailMapperView.Sum(FactorDelegates.Instance.CalculateLineAmount), true)
                    : "0";
                txtMablaghTakhfifAghlam.Text = lstFactorDetailMapperView.Sum(FactorDelegates.Instance.GetDiscountAmount) != 0
                    ? Types.ToString(lstFactorDetailMapperView.Sum(FactorDelegates.Instance.GetDiscountValue), true)
                    : "0";
            }
            else
            {
                txtMablagh.Text = "0";
                txtMablaghTakhfifAghlam.Text = "0";
            }

            // Line-level discount and added-value totals get the header discount and surcharge
            // boxes added on top before they are written out.
            decimal mablaghBadAzTafsilat = lstFactorDetailMapperView.Sum(FactorDelegates.Instance.GetDiscountTotal);
            decimal mablaghBadEzafeh = lstFactorDetailMapperView.Sum(FactorDelegates.Instance.GetAddedValueAmount);
            txtMablaghBadEzafeh.Text = Types.ToString(mablaghBadEzafeh + txtMablaghEzafeh.DecimalValue, true);
            txtMablaghBadTafsilat.Text = Types.ToString(mablaghBadAzTafsilat + txtMablaghTakhfif.DecimalValue, true);

            // Total = the lines' GetJamAmount sum, minus all discounts, plus all additions, read
            // back from the two boxes just written above.
            mablaghKol = lstFactorDetailMapperView.Sum(FactorDelegates.Instance.GetJamAmount) -
                txtMablaghBadTafsilat.DecimalValue + txtMablaghBadEzafeh.DecimalValue;
            txtMablaghKol.Text = mablaghKol != 0 ? Types.ToString(mablaghKol, true) : "0";

            decimal mablaghTasviyeh = 0;

            // The text of lbl_eslahat chooses which side the correction amount in txtEslahat sits
            // on. Any other text ignores txtEslahat and compares only received money with the
            // total.
            if (lbl_eslahat.Text == "بستانکار")
            {
                // Received money is added to the correction only when it is positive. Otherwise
                // the balance uses the correction alone. A positive result means the customer is
                // in credit ("بستانکار").
                if (txtHazinelMain.DecimalValue > 0)
                {
                    mablaghTasviyeh = (txtEslahat.DecimalValue + txtHazinelMain.DecimalValue) - txtMablaghKol.DecimalValue;
                }
                else
                {
                    mablaghTasviyeh = txtEslahat.DecimalValue - txtMablaghKol.DecimalValue;
                }

                txtTasviyeh.Text = Types.ToString(Math.Abs(mablaghTasviyeh), true);
                lblTasviyeh.Text = mablaghTasviyeh > 0 ? "بستانکار" : mablaghTasviyeh < 0 ? "بدهکار" : "بالانس";
            }
            else if (lbl_eslahat.Text == "بدهکار")
            {
                // Here the correction and the total are both owed, and received money reduces
                // them. A positive result is shown as debt ("بدهکار"). Example: a correction of
                // 100 with a total of 940 and 700 received gives 340 "بدهکار".
                mablaghTasviyeh = txtEslahat.DecimalValue + txtMablaghKol.DecimalValue - txtHazinelMain.DecimalValue;
                txtTasviyeh.Text = mablaghTasviyeh != 0 ? Types.ToString(Math.Abs(mablaghTasviyeh), true) : "0";
                lblTasviyeh.Text = mablaghTasviyeh > 0 ? "بدهکار" : mablaghTasviyeh < 0 ? "بستانکار" : "بالانس";
            }
            else
            {
                // Received minus total: positive is credit, negative is debt and zero is "بالانس".
                // Only the absolute value is shown, and the label carries the sign.
                mablaghTasviyeh = txtHazinelMain.DecimalValue - txtMablaghKol.DecimalValue;
                txtTasviyeh.Text = mablaghTasviyeh != 0 ? Types.ToString(Math.Abs(mablaghTasviyeh), true) : "0";
                lblTasviyeh.Text = mablaghTasviyeh > 0 ? "بستانکار" : mablaghTasviyeh < 0 ? "بدهکار" : "بالانس";
            }

            // The visitor amount is derived only when a percent is given and the amount box is
            // zero. A nonzero amount entered by the user is kept. Example: a total of 940 at 5%
            // gives 47. A percent of zero or less clears the amount box.
            if (txtDarsadVisitor.DoubleValue > 0)
            {
                if (txtMablaghVisitor.DecimalValue == 0)
                {
                    decimal temp = 0;
                    temp = txtMablaghKol.DecimalValue;
                    temp = temp * (decimal)txtDarsadVisitor.DoubleValue / 100;
                    txtMablaghVisitor.Text = temp != 0 ? Types.ToString(temp, true) : "0";
                }
            }
            else
            {
                txtMablaghVisitor.Text = String.Empty;
            }
        }

        #endregion
    }
}

namespace ALSARIA.Sale.PishFactorForoosh
{
    // The join of this piece with the designer part (frmPishFactorForooshAdd.Designer.cs): creates the controls
    // this piece names that the designer does not lay out, and holds the grid fill and the handlers the designer
    // wires, written from their callers.
    public partial class frmPishFactorForooshAdd
    {
        /// <summary>The header, payment and total boxes of .3, in one panel under the grid (plainest layout).</summary>
        private void InitializeCodeControls()
        {
            var panel = new FlowLayoutPanel { Name = "flpHeader", Dock = DockStyle.Bottom, AutoSize = true, RightToLeft = RightToLeft.Yes };
            T Add<T>(T c, string name) where T : Control
            {
                c.Name = name;
                panel.Controls.Add(c);
                return c;
            }
            ucDateTime1 = Add(new ucDateTime(), "ucDateTime1");
            ucTafsili1 = Add(new ucTafsiliProperty(), "ucTafsili1");
            txtTavasot = Add(new sTextBox(), "txtTavasot");
            txtSharh = Add(new sTextBox(), "txtSharh");
            ucOrganization2 = Add(new ucOrganizationProperty(), "ucOrganization2");
            ucTrackingCode1 = Add(new ucTrackingCode(), "ucTrackingCode1");
            Chk_Visitor = Add(new sCheckBox(), "Chk_Visitor");
            ucTfzlHesabhayeVisitor = Add(new ucTafsiliProperty(), "ucTfzlHesabhayeVisitor");
            ucTfzlHesabhayehAfrad1 = Add(new ucTafsiliProperty(), "ucTfzlHesabhayehAfrad1");
            txtMablaghVisitor = Add(new sTextBox(), "txtMablaghVisitor");
            txtDarsadVisitor = Add(new sTextBox(), "txtDarsadVisitor");
            ucTafsiliTakhfif = Add(new ucTafsiliProperty(), "ucTafsiliTakhfif");
            txtMablaghTakhfif = Add(new sTextBox(), "txtMablaghTakhfif");
            txtDarsadTakhfif = Add(new sTextBox(), "txtDarsadTakhfif");
            ucTafsiliEzafeh = Add(new ucTafsiliProperty(), "ucTafsiliEzafeh");
            txtMablaghEzafeh = Add(new sTextBox(), "txtMablaghEzafeh");
            txtDarsadEzafeh = Add(new sTextBox(), "txtDarsadEzafeh");
            ucTfzlHesabhayeSandoogh = Add(new ucTafsiliProperty(), "ucTfzlHesabhayeSandoogh");
            txtHazineSandogh = Add(new sTextBox(), "txtHazineSandogh");
            txtDaryaftPardakhtCash = Add(new sTextBox { ReadOnly = true }, "txtDaryaftPardakhtCash");
            txtHazinelMain = Add(new sTextBox { ReadOnly = true }, "txtHazinelMain");
            txtMablagh = Add(new sTextBox { ReadOnly = true }, "txtMablagh");
            txtMablaghTakhfifAghlam = Add(new sTextBox { ReadOnly = true }, "txtMablaghTakhfifAghlam");
            txtMablaghBadTafsilat = Add(new sTextBox { ReadOnly = true }, "txtMablaghBadTafsilat");
            txtMablaghBadEzafeh = Add(new sTextBox { ReadOnly = true }, "txtMablaghBadEzafeh");
            txtMablaghKol = Add(new sTextBox { ReadOnly = true }, "txtMablaghKol");
            chkEslahat = Add(new sCheckBox(), "chkEslahat");
            lbl_eslahat = Add(new Label { AutoSize = true }, "lbl_eslahat");
            txtEslahat = Add(new sTextBox(), "txtEslahat");
            txtTasviyeh = Add(new sTextBox { ReadOnly = true }, "txtTasviyeh");
            lblTasviyeh = Add(new Label { AutoSize = true }, "lblTasviyeh");
            tabPage1.Controls.Add(panel);
        }

        /// <summary>Builds the grid rows of the lines (goods code and name looked up once) and recomputes the totals.</summary>
        private void FillGridFacotr()
        {
            var kalaIds = BargehDetailList.Where(d => d.Kal_ID.HasValue).Select(d => d.Kal_ID.Value).ToList();
            FactorDetailMapperView mapper;
            using (SqlConnection cnn = GetCnn())
            {
                mapper = new BargehBll(UserStatic.CurrentUser, NoeBargeh.PishFactorForoosh)
                    .LoadFactorDetailViewData(kalaIds, null, null, null, cnn);
            }
            lstFactorDetailMapperView = BargehDetailList
                .Select(d => new FactorForooshDetailView(d, mapper.lstKala.FirstOrDefault(k => k.ID == d.Kal_ID))).ToList();
            ucGridJanusProperty1.DataSource = lstFactorDetailMapperView;
            ResetState();
        }

        private void frmPishFactorForooshAdd_Load(object sender, EventArgs e)
        {
            // PishFactorForooshBll only adds: an opened pre-invoice is shown, not saved again.
            btnSaveFactor.Enabled = !ForEdit;
            if (lstFactorDetailMapperView == null)
            {
                FillGridFacotr();
            }
        }

        /// <summary>The header of the controls, the lines and the payments, saved as a new pre-invoice.</summary>
        private void btnSaveFactor_Click(object sender, EventArgs e)
        {
            Bargeh entity = myObject ?? new Bargeh();
            entity.FC_ID = UserStatic.CurrentUser.Current.FC_ID;
            entity.Pro_ID_VahedMali = Types.ToInt(ucOrganization2.SelectedValue ?? UserStatic.CurrentUser.Current.Pro_ID_VahedMali);
            entity.Code = Types.ToInt(ucAutoCodeProperty1.txtCode.Text);
            int tarikh = ucDateTime1.dtTarikh.GetIntegerDate();
            if (tarikh != 0)
            {
                entity.Tarikh = tarikh;
            }
            entity.Saat = ucDateTime1.txtSaat.GetShortTime();
            entity.Taf_ID_Moshtari = ucTafsili1.MyTafsili?.ID ?? entity.Taf_ID_Moshtari;
            entity.Tavasot = txtTavasot.Text;
            entity.Sharh = txtSharh.Text;
            entity.Mat_ID = ucTrackingCode1.Mat_ID;
            entity.DaryaftPardakhts = lstDaryaftPardakht;
            try
            {
                var bll = new PishFactorForooshBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                using (var tx = db.Database.BeginTransaction())
                {
                    bll.Add(entity, BargehDetailList, null, db);
                    tx.Commit();
                }
                myObject = entity;
                ucAutoCodeProperty1.txtCode.Text = entity.Code.ToString();
                ForEdit = true;
                btnSaveFactor.Enabled = false;
                OkInfoMessage.ShowMessage(bll.res.FarsiMessage);
            }
            catch (HiException ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
        }

        /// <summary>Adds a goods line through the sale line editor at the customer's price level.</summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            using (var frm = new frmKalaItemAddForoosh(false, ucTafsili1.MyTafsili?.SatheGheymatForoosh ?? 0))
            {
                if (frm.ShowDialog() == DialogResult.OK && frm.MyObject != null)
                {
                    BargehDetailList.Add(frm.MyObject);
                    FillGridFacotr();
                }
            }
        }

        /// <summary>Opens the current line in the sale line editor and keeps the edited line.</summary>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            int index = ucGridJanusProperty1.CurrentRowIndex();
            if (index < 0 || index >= BargehDetailList.Count)
            {
                return;
            }
            using (var frm = new frmKalaItemAddForoosh(true, ucTafsili1.MyTafsili?.SatheGheymatForoosh ?? 0))
            {
                frm.MyObject = BargehDetailList[index];
                if (frm.ShowDialog() == DialogResult.OK && frm.MyObject != null)
                {
                    BargehDetailList[index] = frm.MyObject;
                    FillGridFacotr();
                }
            }
        }

        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                OnDoubleClick(sender, e);
            }
        }

        private void dgBargeh_SelectionChanged(object sender, EventArgs e)
        {
            IsPrint = false;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            MyObject = null;
            lstBargehDetail = new List<BargehDetail>();
            lstDaryaftPardakht = new List<DaryaftPardakht>();
            ForEdit = false;
            btnSaveFactor.Enabled = true;
            FillGridFacotr();
        }

        private void btnExitFactor_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chkCashChange_CheckedChanged(object sender, EventArgs e)
        {
            tafsiliCashChange.Enabled = txtCashChange.Enabled = txtCashChangeSerial.Enabled = chkCashChange.Checked;
        }

        // The designer wires these; no piece of this version tells what they do.
        private void btnSecond_Click(object sender, EventArgs e) { }
        private void btnHelp_Click(object sender, EventArgs e) { }
        private void btnSmsCheck_Click(object sender, EventArgs e) { }
        private void txtRayan_Leave(object sender, EventArgs e) { }
        private void txtFactorNumber_Leave(object sender, EventArgs e) { }
        private void txtSerial_Leave(object sender, EventArgs e) { }
        private void txtShabaNumber_Leave(object sender, EventArgs e) { }
        private void txtSerial2_Leave(object sender, EventArgs e) { }
        private void btnSaveEdit_Click(object sender, EventArgs e) { }
        private void btnShowCompletePeopleCard_Click(object sender, EventArgs e) { }
        private void btnShowPS_Click(object sender, EventArgs e) { }
        private void btnCompletePeopleCard_Click(object sender, EventArgs e) { }
        private void btnGoodsWorkSheet_Click(object sender, EventArgs e) { }
        private void txtCashChangeSerial_Leave(object sender, EventArgs e) { }
        private void btnView_Click(object sender, EventArgs e) { }
        private void frmPishFactorForooshAdd_FormClosing(object sender, FormClosingEventArgs e) { }
        private void frmPishFactorForooshAdd_KeyDown(object sender, KeyEventArgs e) { }
    }
}
