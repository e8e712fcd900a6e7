/*
 * Provides a Windows Forms user control for entering one item line against a document whose kind
 * is a NoeBargeh value. The constructor fixes the layout row indices and wires the number box.
 * Init must then be called with a KalaItemAddConfig: it chooses which tabs and account pickers
 * apply to that document kind, resolves the financial cycle from the config date, checks whether
 * the scales system is active, and creates the empty detail list. After that, callers can show an
 * item with SetKala and set the customer and alarm values through the public properties, while the
 * ActionType setter also sets the control's title text.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static.LanguageMVC;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.Trade.Scales.uc;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ALSARIA.Trade.Base
{
    public partial class ucKalaItemAdd : ucBase
    {
        /// <summary>
        /// Set only in Init, from the activation check for SystemsType.Scales; it stays false if
        /// Init returns early on a null config.
        /// </summary>
        private bool IsActiveScalesSystem = false;

        /// <summary>
        /// Holds the config passed to Init; it is assigned only after the null check, so a null
        /// config is never stored here.
        /// </summary>
        private KalaItemAddConfig conf = null;
        /// <summary>
        /// Stays null until Init completes; Init replaces it with a new empty list as its last
        /// step.
        /// </summary>
        private List<BargehDetailProperty> kalaItemAddDetails = null;
        private List<KalaSerialAddView> listSerials = null;

        /// <summary>
        /// Row indices into the main layout, assigned in the constructor; TabSerialKala is used by
        /// Init as an index into tableLayoutPanelMain.RowStyles, so each value must be a valid row
        /// of that panel.
        /// </summary>
        private int TabKlErsalSatr;
        private int TabCarErsalSatr;
        private int TabCartabliSatr;
        private int TabSerialKala;
        private int TabCar;
        private int TabTax;
        private int TabTransport;
        private int TabDetailKala;
        private int TabTozihat;
        private int TabPerformanceInformation;
        private int TabStatisticsInformation;
        private int TabTabKalaItemAddSetting;
        /// <summary>
        /// Financial cycle id that Init looks up from the year of conf.Tarikh.
        /// </summary>
        private int fanCode;

        private VahedBll vahedBll;
        private long _taf_ID_Moshtari;
        private NoeBargeh Noe_baraWorkFlow;
        private bool isInitialized;
        private bool isEditing;
        private decimal currentMablagh;
        /// <summary>
        /// Backing field of CustomerPriceLevel; the setter keeps it between 0 and 2.
        /// </summary>
        private int _CustomerPriceLevel;
        private BargehDetail currentBargehDetail = null;
        private KalaItemAddSettingConfig kalaItemAddSettingConfig;

        /// <summary>
        /// Container and child controls used by the constructor and Init; btnKeyboard is the only
        /// public one.
        /// </summary>
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox sTextBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TableLayoutPanel tableLayoutPanel2;
        private sTextBox sTextBox2;
        private sTextBox sTextBox3;
        private TableLayoutPanel tableLayoutPanel3;
        private sTextBox sTextBox4;
        private Label label6;
        private ucTextBox txtNumber;
        private Label label7;
        private Label label8;
        private sTextBox sTextBox5;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private sTextBox sTextBox6;
        private Label label9;
        private sTextBox sTextBox7;
        private Label label10;
        private TableLayoutPanel tableLayoutPanel6;
        private sTextBox sTextBox8;
        private Label label11;
        private Label label12;
        private sTextBox sTextBox9;
        private ucTextBoxDropDownProperty txtSearchKala;
        private Label label13;
        private sTextBox sTextBox10;
        private Label label14;
        private Label label15;
        private sTextBox sTextBox11;
        private sTextBox sTextBox12;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label16;
        private sTextBox sTextBox13;
        private Label label17;
        private sTextBox sTextBox14;
        private TableLayoutPanel tableLayoutPanel8;
        private sTextBox sTextBox15;
        private Label label18;
        private Label label19;
        private sTextBox sTextBox16;
        private TableLayoutPanel tableLayoutPanel9;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private ucKalaProperty ucKala1;
        private ucTafsiliProperty ucTafsili_Items1;
        private ucTafsiliProperty ucTafsiliProperty2;
        private sTabPage tcMoreECnf;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TableLayoutPanel tableLayoutPanel10;
        private ucTafsiliProperty ucTafsiliProperty3;
        private Label label24;
        private TabPage tpSerialKala;
        private ucGridJanusProperty ucGridView1;
        private ucToolbarProperty toolbar;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel12;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private TableLayoutPanel tableLayoutPanel13;
        private sCheckBox sCheckBox1;
        private sTextBox sTextBox17;
        private ucBoothProperty ucBooth1;
        public sButton btnKeyboard;
        private ucAnbar_DropDownList txtNoeVazn;
        private ucTafsiliComboProperty ucMoin1;
        private TabPage tpTax;
        private ucTax ucTax1;
        private ucScalesProperty ucScalesProperty1;
        private TabPage tabCar;
        private TableLayoutPanel tableLayoutPanel14;
        private Label label30;
        private Label label31;
        private sTextBox sTextBox18;
        private sTextBox sTextBox19;
        private ucCarProperty ucCarProperty1;

        public ucKalaItemAdd()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that btnKeyboard already refers to a control when
            // its image is set.
            btnKeyboard.Image = Images.Png(ImageType.keyboard);

            // Fixed row positions; 11 is skipped, so TabStatisticsInformation is 13, not 12.
            TabKlErsalSatr = 2;
            TabCarErsalSatr = 3;
            TabCartabliSatr = 4;
            TabSerialKala = 5;
            TabCar = 6;
            TabTax = 7;
            TabTransport = 8;
            TabDetailKala = 9;
            TabTozihat = 10;
            TabPerformanceInformation = 12;
            TabStatisticsInformation = 13;
            TabTabKalaItemAddSetting = 14;

            kalaItemAddDetails = null;

            this.txtNumber.txt.WaterMark = "تولید کد خودکار";

            // The number box is marked required, while its watermark hints at automatic code
            // generation when left empty.
            this.txtNumber.txt.ValidationCheck = ValidationStates.Required;
            // Typing in the number box runs the cmbNoeVazn_TextChanged handler, and leaving it
            // runs TxtObject_Leave.
            this.txtNumber.txt.TextChanged += cmbNoeVazn_TextChanged;
            this.txtNumber.txt.Leave += TxtObject_Leave;
        }


        public void Init(KalaItemAddConfig conf)
        {
            // On a null config the user sees a not-found message and the control is left
            // uninitialized: vahedBll, conf and kalaItemAddDetails keep their earlier values,
            // which are null on a first call.
            if (conf == null)
            {
                OkErrorMessage.ShowMessage(TextMessages.DataNotFound);
                return;
            }

            vahedBll = new VahedBll(ALSARIA.Static.UserStatic.CurrentUser);

            this.txtSearchKala.txt.ValidationCheck = ValidationStates.Required;
            // Each call to Init subscribes this handler again, so Init is meant to run once per
            // control.
            this.txtSearchKala.txt.TextChanged += txtSearchKala_TextChanged;
            ucKala1.Init();
            txtNoeVazn.Init();

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Create, Shortcut = "", Click = btnCreate_EntityClick });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Shortcut = "", Click = btnSave_EntityClick });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Delete, Shortcut = "", Click = btnDelete_EntityClick });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Close, Shortcut = "", Click = btnClose_EntityClick });
            // Only four buttons are shown (Create, Save, Delete, Close), each without a shortcut.
            toolbar.Init(buttons, false);
            List<IntializeGrid> ini = new();
            ini.Add(new IntializeGrid() { NameEnglishCol = eColNameEnglish.Number, NameFarsiCol = eColNameFarsi.Number });
            // Gives every grid column a width of 100 before the grid is built; here that is the
            // single Number column.
            foreach (var col in ini)
            {
                col.Width = 100;
            }
            ucGridView1.Initialize(ini);
            // A missing or non-positive date is replaced with today's Persian date as an integer;
            // its year then selects the financial cycle, and the data context is disposed right
            // after that lookup.
            if (conf.Tarikh <= 0)
                conf.Tarikh = PersianNowDate.NowInt();
            Noe_baraWorkFlow = conf.Noe;

            ActionType = conf.ActionType;
            Finance_CycleBll Finance_CycleBll1 = new ALSARIA.Common_BLL.Finance_CycleBll(base.CurrentUser);
            using (HesabdariDBDataContext db = base.GetDb())
            {
                fanCode = Finance_CycleBll1.GetFC_IDByFC_Code(PersianNowDate.getYear(conf.Tarikh), db);
            }

            // Tabs are removed from the tab control rather than hidden, so these pages are absent
            // for this instance.
            if (conf.ShowSerialKala == false) this.tcMoreECnf.TabPages.Remove(this.tpSerialKala);
            if (conf.ShowTabCar == false) this.tcMoreECnf.TabPages.Remove(this.tabCar);

            // The tax tab exists only for ForoshDaroKamak; every other kind disables and hides
            // ucTax1 and removes its page.
            if (conf.Noe != NoeBargeh.ForoshDaroKamak)
            {
                ucTax1.Enabled = ucTax1.Visible = false;
                this.tcMoreECnf.TabPages.Remove(this.tpTax);
            }
            else
            {
                ucTax1.Init(null);
            }

            // Sale-type kinds limit ucMoin1 to ForoshSarfaslMoshtarakinKala, and the purchase-type
            // group below limits it to KharidSarfaslMoshtarakinKala; any other kind leaves ucMoin1
            // without an Init call.
            if (conf.Noe == NoeBargeh.ForoshDaroKamak || conf.Noe == NoeBargeh.ForoshBedoonFactor || conf.Noe == NoeBargeh.ForoshBedonFactorMotefareqe || conf.Noe == NoeBargeh.ReyalForoshBedonFactor || conf.Noe == NoeBargeh.ReyalForoshBedonFactorMotefareqe || conf.Noe == NoeBargeh.ReyalForoshBedonFactorMotefareqeMoshtari || conf.Noe == NoeBargeh.Gerdeshgari)
            {
                ucMoin1.Init(new List<NoeHesab>() { NoeHesab.ForoshSarfaslMoshtarakinKala });
            }
            else if (conf.Noe == NoeBargeh.KharidDaroKamak || conf.Noe == NoeBargeh.SandForooshPorosat || conf.Noe == NoeBargeh.SandForooshPorosatMotefareqe || conf.Noe == NoeBargeh.Khordeh_forosh || conf.Noe == NoeBargeh.ReyalForoshPorosat || conf.Noe == NoeBargeh.ReyalForoshPorosatMotefareqe || conf.Noe == NoeBargeh.Reyal_AstanMostarand)
            {
                ucMoin1.Init(new List<NoeHesab>() { NoeHesab.KharidSarfaslMoshtarakinKala });
            }
            // Replaces any existing list, so the item picker always accepts exactly these three
            // account types.
            ucTafsili_Items1.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsili_Items1.NoeHesabTafsiliList.Add(NoeHesab.KalaAmari2);
            ucTafsili_Items1.NoeHesabTafsiliList.Add(NoeHesab.ForoshSarfaslMoshtarakinKala);
            ucTafsili_Items1.NoeHesabTafsiliList.Add(NoeHesab.TasfieyeMoshtarakinKala);

            this.conf = conf;

            // Goes through the clamping setter; for example 5 becomes 2 and -1 becomes 0.
            CustomerPriceLevel = conf.CustomerPriceLevel;
            // For RowTypeMoghof rows the main layout row at index TabSerialKala (5) is collapsed
            // to zero height.
            if (conf.RowType == EntityRowType.RowTypeMoghof)
                tableLayoutPanelMain.RowStyles[TabSerialKala].Height = 0f;

            // FindForm returns null when the control is not yet on a form, and then the key
            // handler is never attached; Init should run after the control is placed on its form.
            Form frm = base.FindForm();
            if (frm != null)
                frm.KeyDown += frmKalaItemAdd_KeyDown;

            using (var cn = GetCnn())
            {
                SystemActivationBllCnn activation = new SystemActivationBll(CurrentUser);
                IsActiveScalesSystem = activation.IsActiveSystem(SystemsType.Scales, false, cn);
            }

            // The scales picker is set up and its click event subscribed only when the scales
            // system is active.
            if (IsActiveScalesSystem)
            {
                ucScalesProperty1.Init();
                this.ucScalesProperty1.LblScalesClicked += ucScalesProperty1_LblScalesClicked;
            }

            // Both are created last, so an early return on a null config leaves them unset.
            kalaItemAddDetails = new List<BargehDetailProperty>();
            kalaItemAddSettingConfig = new KalaItemAddSettingConfig();
        }

        /// <summary>
        /// نمایش اطلاعات یک کالا 
        /// </summary>
        /// <param name="id">کد کالا</param>
        public void SetKala(int id)
        {
            // Passes the id straight to ucKala1, which shows that item.
            ucKala1.SetKala(id);
        }

        public long Taf_ID_Moshtari
        {
            get
            {
                return _taf_ID_Moshtari;
            }
            set
            {
                _taf_ID_Moshtari = value;
            }
        }

        private double _TedeKalaForAlarm = 0;
        public double TedeKalaForAlarm { get => _TedeKalaForAlarm; set => _TedeKalaForAlarm = value; }

        private int CustomerPriceLevel
        {
            get { return _CustomerPriceLevel; }
            // Clamps any value into 0..2, the only range stored in _CustomerPriceLevel.
            set { _CustomerPriceLevel = value > 2 ? 2 : value < 0 ? 0 : value; }
        }

        /// <summary>
        /// Defaults to EditManual, but the title is not set until the setter runs, which Init does
        /// through conf.ActionType.
        /// </summary>
        private FormActionType _ActionType = FormActionType.EditManual;
        public FormActionType ActionType
        {
            get
            {
                return _ActionType;
            }
            set
            {
                _ActionType = value;
                // Only EditManual and AddNew change the title; the other cases leave Text as it
                // was.
                switch (value)
                {
                    case FormActionType.EditManual:
                        this.Text = "ویرایش کد کالا";
                        break;
                    case FormActionType.AddNew:
                        this.Text = "ثبت کد کالا";

                        break;
                    case FormActionType.Edit:
                        break;
                    case FormActionType.New:
                        break;
                    case FormActionType.Cancel:
                        break;
                }
            }
        }

    }
}
