/*
 * Imports rows from a DataTable into this form, with settings for currency, document, transport
 * cost and discount chosen on its tabs. The constructor sets up the toolbar and the four tafsili
 * pickers, links checkboxes to the panels they show, and caches lookup lists from the database
 * before calling FillForm. CheckFormFields checks the combos and pickers in a fixed order.
 * getFormVariable then copies the chosen values into fields and zeroes the settings of sections
 * that are switched off. The Get helpers turn a cell's text into an ID from the cached lists, or
 * return 0 when there is no match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Store.Report_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Trade.Scales;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Base.Goods_BLL.Models;


namespace ALSARIA.Trade.Base
{
    public partial class frmBargehDetailFromExcel : frmBaseNew
    {
        /// <summary>
        /// Starts as Xplus and is always overwritten by the constructor argument before FillForm
        /// runs.
        /// </summary>
        private NoeBargeh NoeBargeh { set; get; } = NoeBargeh.Xplus;

        /// <summary>
        /// Lookup lists filled once in the constructor; the Get helpers below search them in memory
        /// instead of querying per row, so they hold the data as it was when the form opened.
        /// </summary>
        private VahedBll vahedBll = null;
        private List<OtherProperty> vahedList = null;
        private List<TafsiliCodeNameView> tafsiliList = null;
        private List<OtherProperty> keyfiatList = null;
        private List<OtherProperty> rangList = null;
        private List<IDCodeTitleView> modelList = null;
        private List<KalaIDCodeTitleView> kalaList = null;
        private List<Domain> hesabNoeArzList = null;
        private Thread workerThread;

        /// <summary>
        /// Flags copied from the section checkboxes by getFormVariable; each one decides whether
        /// its matching id fields hold real selections or zeros.
        /// </summary>
        private bool doSanad;
        private bool hazinehHaml;
        private bool takhfif;
        private bool doSanadAlan;
        private bool hazinehHamlTafsiliFilter;
        private bool takhfifTafsiliFilter;
        private bool deficitTafsiliFilter;

        /// <summary>
        /// Tafsili IDs taken from the tafsili pickers; each is non-zero only when its section and
        /// its tafsili filter are both switched on.
        /// </summary>
        private long doSanadTafsiliId;
        private long hazinehHamlTafsiliId;
        private long takhfifTafsiliId;
        private long deficitTafsiliId;

        /// <summary>
        /// Selected combo values as ints, set by getFormVariable; 0 means the choice does not apply
        /// or was not made.
        /// </summary>
        private int hesabNoeArzId = 0;
        private int motanaserDarRavandaId = 0;
        private int noeArzId;
        private int shakhesKolId;
        private int hamlYaKharidId;
        private int noeArzHamlHazineyeId;
        private int doSanadTypeId;
        private int doEghdamSanadId;
        private int doGroupSanadId;
        private int hesabHazinehHamlId;
        private int mablagHazinehHamlTypeId;
        private int hazinehHamlAlanId;
        private int hesabTakhfifId;
        private int takhfifAlanId;
        private int takhfifPardakhtId;
        private int deficitAlanId;
        private int doYekHjmKalaId;
        private int doShakhesKolId;

        private List<BargehDetail> bargehDetails;
        private DataTable dtExcel = null;
        private List<IDCodeTitleView> idCodeTitleList = new List<IDCodeTitleView>();

        /// <summary>
        /// Designer-created container and controls; InitializeComponent creates them, so none may
        /// be touched before it runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbarProperty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private sComboBox scbMotanaserDarRavanda;
        private sComboBox scbHamlYaKharid;
        private sComboBox scbShakhesKol;
        private System.Windows.Forms.Label label4;
        private sComboBox scbNoeArz;
        private System.Windows.Forms.GroupBox groupBox1;
        private sTabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox gbFiltering;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ucTafsiliProperty ucTafsiliProperty4;
        private ucTafsiliProperty ucTafsiliProperty3;
        private sComboBox scbHesabTakhfif;
        private System.Windows.Forms.Label label6;
        private sCheckBox scbDeficitTafsiliFilter;
        private sCheckBox scbTakhfifTafsiliFilter;
        private sComboBox scbDeficitAlan;
        private sComboBox scbTakhfifPardakht;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private sComboBox scbTakhfifAlan;
        private System.Windows.Forms.Label label11;
        private sCheckBox scbTakhfif;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private ucTafsiliProperty ucTafsiliProperty1;
        private sComboBox scbDoSanadType;
        private System.Windows.Forms.Label label9;
        private sCheckBox scbDoSanadAlan;
        private sComboBox scbDoGroupSanad;
        private System.Windows.Forms.Label label10;
        private sComboBox scbDoEghdamSanad;
        private System.Windows.Forms.Label label12;
        private sCheckBox scbDoSanad;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private ucTafsiliProperty ucTafsiliProperty2;
        private sComboBox scbHesabHazinehHaml;
        private System.Windows.Forms.Label label13;
        private sCheckBox scbHazinehHamlTafsiliFilter;
        private sComboBox scbHazinehHamlAlan;
        private System.Windows.Forms.Label label14;
        private sComboBox scbMablagHazinehHamlType;
        private System.Windows.Forms.Label label15;
        private sCheckBox scbHazinehHaml;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private sComboBox scbDoYekHjmKala;
        private System.Windows.Forms.Label label16;
        private sComboBox scbDoShakhesKol;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private sComboBox scbHesabNoeArz;
        private System.Windows.Forms.Label label19;
        private sComboBox scbNoeArzHamlHazineye;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label20;
        
        /// <summary>
        /// Needs the row kind and the imported table; every lookup list is loaded here, before
        /// FillForm, so the form can fill itself from them.
        /// </summary>
        public frmBargehDetailFromExcel(NoeBargeh noe, DataTable dtExcel)
        {
            // Must run first, because every step below uses controls it creates.
            InitializeComponent();

            #region ucToolbarProperty

            // Registers two toolbar actions: Save on Ctrl+S, which goes to tlsSave_Click, and
            // Coding on F5, which goes to tlsCoding_Click.
            var tlsItems = new List<ToolbarButton>();
            tlsItems.Add(new ToolbarButton() { Type = ButtonType.Save, Click = tlsSave_Click, Shortcut = Shortcut.CtrlS });
            tlsItems.Add(new ToolbarButton() { Type = ButtonType.Coding, Click = tlsCoding_Click, Shortcut = Shortcut.F5 });
            ucToolbarProperty.Init(tlsItems, true, "");
            #endregion

            #region تفصیلی ها
            // The first picker's allowed account kind depends on the row kind: one NoeHesab for
            // Xplus and a different one for Zminus. For any other NoeBargeh the list stays empty.
            ucTafsiliProperty1.NoeHesabTafsiliList = new List<NoeHesab>();
            if (noe == ALSARIA.Enums.NoeBargeh.Xplus)
                ucTafsiliProperty1.NoeHesabTafsiliList.Add(NoeHesab.همکاران_پخش);
            else if(noe == ALSARIA.Enums.NoeBargeh.Zminus)
                ucTafsiliProperty1.NoeHesabTafsiliList.Add(NoeHesab.مشتری_ویزیتوری);
            
            // The transport-cost picker accepts two account kinds, while the discount and deficit
            // pickers below accept one each.
            ucTafsiliProperty2.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsiliProperty2.NoeHesabTafsiliList.Add(NoeHesab.اظهار_کنندگان_فاکتور);
            ucTafsiliProperty2.NoeHesabTafsiliList.Add(NoeHesab.تامین_کنندگان);

            ucTafsiliProperty3.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsiliProperty3.NoeHesabTafsiliList.Add(NoeHesab.اظهار_کنندگان_فاکتور);
            
            ucTafsiliProperty4.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsiliProperty4.NoeHesabTafsiliList.Add(NoeHesab.همکاران_پخش);
            
            // Links each checkbox to the panel or picker it shows when checked, so nested options
            // appear only after their parent option is on.
            scbDoSanad.CheckedVisibleControl = groupBox2;
            scbDoSanadAlan.CheckedVisibleControl = ucTafsiliProperty1;
            scbHazinehHaml.CheckedVisibleControl = groupBox3;
            scbHazinehHamlTafsiliFilter.CheckedVisibleControl = ucTafsiliProperty2;
            scbTakhfif.CheckedVisibleControl = gbFiltering;
            scbTakhfifTafsiliFilter.CheckedVisibleControl = ucTafsiliProperty3;
            scbDeficitTafsiliFilter.CheckedVisibleControl = ucTafsiliProperty4;
            #endregion

            // Most lists come through the db context returned by GetDb; the using block disposes
            // it once they are loaded.
            var domainBll = new DomainBll(CurrentUser);
            using (var db = GetDb())
            {
                // The chained assignment binds the account-type combo and keeps the same list in
                // hesabNoeArzList for later lookups.
                scbHesabNoeArz.DataSource = hesabNoeArzList = domainBll.GetByDom_ID(665, db);
                vahedBll = new VahedBll(CurrentUser);
                vahedList = vahedBll.GetAll(db);
                tafsiliList = new HesabhayeTafsiliBll(CurrentUser).GetAllCodeName(db);
                keyfiatList = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Keyfiat).GetAll(db);
                rangList = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Rang).GetAll(db);
                modelList = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Model).GetCodeTitleView(db);
            }

            // The goods list is read through a separate SqlConnection from GetCnn; the using block
            // closes it right after the single call.
            using (SqlConnection cnn = GetCnn())
            {
                kalaList = new KalaBll(CurrentUser).GetListIDCodeTitleView(cnn);
            }

            // Both values are stored before FillForm runs.
            this.NoeBargeh = noe;
            this.dtExcel = dtExcel;
            // Runs last, after every cached list and field above has been set.
            FillForm();
        }

        /// <summary>
        /// Checks the form in order and stops at the first problem: it shows an error, focuses the
        /// control at fault and returns false. Returns true only when every required choice for the
        /// enabled sections has been made.
        /// </summary>
        public override bool CheckFormFields()
        {
            // An empty or null import table is rejected before any combo is checked.
            if (dtExcel == null || dtExcel.Rows.Count == 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("اطلاعاتی برای ورود یافت نشد");
                return false;
            }

            // Any value that converts to 0 or less counts as "not selected", including a null
            // SelectedValue if ToInt maps it to 0.
            if (ALSARIA.Utility.Types.ToInt(scbHesabNoeArz.SelectedValue) <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("حساب نوع ارز را انتخاب کنید");
                scbHesabNoeArz.Focus();
                return false;
            }

            if (ALSARIA.Utility.Types.ToInt(scbMotanaserDarRavanda.SelectedValue) <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("متناظر در روند را انتخاب کنید");
                scbMotanaserDarRavanda.Focus();
                return false;
            }

            // The currency-kind combo is required only for these two account-type ids;
            // getFormVariable reads scbNoeArz under the same condition.
            var hesabNoeArz = ALSARIA.Utility.Types.ToInt(scbHesabNoeArz.SelectedValue);
            if (hesabNoeArz == 666 || hesabNoeArz == 1871)
            {
                if (ALSARIA.Utility.Types.ToInt(scbNoeArz.SelectedValue) <= 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("نوع ارز را انتخاب کنید");
                    scbNoeArz.Focus();
                    return false;
                }
            }

            // For this account-type id, both the volume unit and the overall index combos must be
            // chosen as well.
            if (hesabNoeArz == 2074)
            {
                if (ALSARIA.Utility.Types.ToInt(scbDoYekHjmKala.SelectedValue) <= 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("واحد حجم کالا را انتخاب کنید");
                    scbDoYekHjmKala.Focus();
                    return false;
                }

                if (ALSARIA.Utility.Types.ToInt(scbDoShakhesKol.SelectedValue) <= 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("شاخص کل را انتخاب کنید");
                    scbDoShakhesKol.Focus();
                    return false;
                }
            }

            // These two combos are required no matter which sections are enabled.
            if (ALSARIA.Utility.Types.ToInt(scbHamlYaKharid.SelectedValue) <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("حمل یا خرید را انتخاب کنید");
                scbHamlYaKharid.Focus();
                return false;
            }

            if (ALSARIA.Utility.Types.ToInt(scbShakhesKol.SelectedValue) <= 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("شاخص را انتخاب کنید");
                scbShakhesKol.Focus();
                return false;
            }

            // When documents are on, the action combo is always required. Then, if the tafsili
            // option is checked, a tafsili must be picked; otherwise a document group must be
            // chosen. The document-type combo is not checked here.
            if (scbDoSanad.Checked)
            {
                if (ALSARIA.Utility.Types.ToInt(scbDoEghdamSanad.SelectedValue) <= 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("اقدام سند را انتخاب کنید");
                    scbDoEghdamSanad.Focus();
                    return false;
                }
                // Exactly one of the two branches applies, and getFormVariable follows the same
                // split when it fills doSanadTafsiliId or doGroupSanadId.
                if (scbDoSanadAlan.Checked)
                {
                    if (ucTafsiliProperty1.MyTafsili == null)
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تفصیلی سند را انتخاب کنید");
                        ucTafsiliProperty1.Focus();
                        return false;
                    }
                }
                else
                {
                    if (ALSARIA.Utility.Types.ToInt(scbDoGroupSanad.SelectedValue) <= 0)
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("گروه سند را انتخاب کنید");
                        scbDoGroupSanad.Focus();
                        return false;
                    }
                }
            }

            // Same pattern as the document section: the amount-type combo is required, then a
            // tafsili or a counterpart combo. scbHesabHazinehHaml is not checked, so its id may be
            // 0.
            if (scbHazinehHaml.Checked)
            {
                if (ALSARIA.Utility.Types.ToInt(scbMablagHazinehHamlType.SelectedValue) <= 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("نوع مبلغ هزینه حمل را انتخاب کنید");
                    scbMablagHazinehHamlType.Focus();
                    return false;
                }
                // This check guarantees MyTafsili is non-null before getFormVariable reads
                // ucTafsiliProperty2.MyTafsili.ID.
                if (scbHazinehHamlTafsiliFilter.Checked)
                {
                    if (ucTafsiliProperty2.MyTafsili == null)
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تفصیلی هزینه حمل را انتخاب کنید");
                        ucTafsiliProperty2.Focus();
                        return false;
                    }
                }
                else
                {
                    if (ALSARIA.Utility.Types.ToInt(scbHazinehHamlAlan.SelectedValue) <= 0)
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("طرف هزینه حمل را انتخاب کنید");
                        scbHazinehHamlAlan.Focus();
                        return false;
                    }
                }
            }

            // The discount checkbox also controls the deficit checks: with discount off, neither
            // the discount nor the deficit settings are checked.
            if (scbTakhfif.Checked)
            {
                if (ALSARIA.Utility.Types.ToInt(scbTakhfifAlan.SelectedValue) <= 0)
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("طرف تخفیف را انتخاب کنید");
                    scbTakhfifAlan.Focus();
                    return false;
                }
                if (scbTakhfifTafsiliFilter.Checked)
                {
                    if (ucTafsiliProperty3.MyTafsili == null)
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تفصیلی تخفیف را انتخاب کنید");
                        ucTafsiliProperty3.Focus();
                        return false;
                    }
                }
                else
                {
                    if (ALSARIA.Utility.Types.ToInt(scbTakhfifPardakht.SelectedValue) <= 0)
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("پرداخت تخفیف را انتخاب کنید");
                        scbTakhfifPardakht.Focus();
                        return false;
                    }
                }
                // Deficit follows the same tafsili-or-combo split, using ucTafsiliProperty4 and
                // scbDeficitAlan.
                if (scbDeficitTafsiliFilter.Checked)
                {
                    if (ucTafsiliProperty4.MyTafsili == null)
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تفصیلی کسری را انتخاب کنید");
                        ucTafsiliProperty4.Focus();
                        return false;
                    }
                }
                else
                {
                    if (ALSARIA.Utility.Types.ToInt(scbDeficitAlan.SelectedValue) <= 0)
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("طرف کسری را انتخاب کنید");
                        scbDeficitAlan.Focus();
                        return false;
                    }
                }
            }


            // Reached only when every applicable check has passed.
            return true;

        }

        /// <summary>
        /// Copies control values into the fields and leaves each disabled section all zero and
        /// false. It reads MyTafsili.ID without a null check, so it must only be called after
        /// CheckFormFields has returned true for the same control state.
        /// </summary>
        private void getFormVariable()
        {
            // The same ToInt conversion as in CheckFormFields is used, so an unselected combo
            // gives 0.
            hesabNoeArzId = ALSARIA.Utility.Types.ToInt(scbHesabNoeArz.SelectedValue);
            motanaserDarRavandaId = ALSARIA.Utility.Types.ToInt(scbMotanaserDarRavanda.SelectedValue);
            hamlYaKharidId = ALSARIA.Utility.Types.ToInt(scbHamlYaKharid.SelectedValue);
            shakhesKolId = ALSARIA.Utility.Types.ToInt(scbShakhesKol.SelectedValue);
            noeArzHamlHazineyeId = ALSARIA.Utility.Types.ToInt(scbNoeArzHamlHazineye.SelectedValue);

            // Only set for these two account-type ids. For any other id, noeArzId is not assigned
            // here and keeps the value it already had.
            if (hesabNoeArzId == 666 || hesabNoeArzId == 1871)
            {
                noeArzId = ALSARIA.Utility.Types.ToInt(scbNoeArz.SelectedValue);
            }

            // For example, with documents on and the tafsili option on, doGroupSanadId becomes 0
            // and doSanadTafsiliId takes the picker's ID. With the tafsili option off, the ID
            // comes from the group combo instead.
            doSanad = scbDoSanad.Checked;
            if (doSanad)
            {
                doSanadTypeId = ALSARIA.Utility.Types.ToInt(scbDoSanadType.SelectedValue);
                doEghdamSanadId = ALSARIA.Utility.Types.ToInt(scbDoEghdamSanad.SelectedValue);
                doSanadAlan = scbDoSanadAlan.Checked;
                // The tafsili ID and the group ID are never both non-zero; the unused one is set
                // to 0.
                if (doSanadAlan)
                {
                    doGroupSanadId = 0;
                    doSanadTafsiliId = ucTafsiliProperty1.MyTafsili.ID;
                }
                else
                {
                    doGroupSanadId = ALSARIA.Utility.Types.ToInt(scbDoGroupSanad.SelectedValue);
                    doSanadTafsiliId = 0;
                }
            }
            else
            {
                doSanadTypeId = 0;
                doEghdamSanadId = 0;
                doGroupSanadId = 0;
                doSanadTafsiliId = 0;
                doSanadAlan = false;
            }
            
            // Transport cost follows the same rule: the picker ID and the counterpart combo id are
            // never both set, and all five fields reset when the section is off.
            hazinehHaml = scbHazinehHaml.Checked;
            if (hazinehHaml)
            {
                hesabHazinehHamlId = ALSARIA.Utility.Types.ToInt(scbHesabHazinehHaml.SelectedValue);
                mablagHazinehHamlTypeId = ALSARIA.Utility.Types.ToInt(scbMablagHazinehHamlType.SelectedValue);
                hazinehHamlTafsiliFilter = scbHazinehHamlTafsiliFilter.Checked;
                if (hazinehHamlTafsiliFilter)
                {
                    hazinehHamlAlanId = 0;
                    hazinehHamlTafsiliId = ucTafsiliProperty2.MyTafsili.ID;

                }
                else
                {
                    hazinehHamlAlanId = ALSARIA.Utility.Types.ToInt(scbHazinehHamlAlan.SelectedValue);
                    hazinehHamlTafsiliId = 0;
                }
            }
            else
            {
                hesabHazinehHamlId = 0;
                mablagHazinehHamlTypeId = 0;
                hazinehHamlTafsiliFilter = false;
                hazinehHamlAlanId = 0;
                hazinehHamlTafsiliId = 0;
            }
            // All eight discount and deficit fields are reset together when discount is off,
            // because deficit settings are only read inside this branch.
            takhfif = scbTakhfif.Checked;
            if (takhfif)
            {
                hesabTakhfifId = ALSARIA.Utility.Types.ToInt(scbHesabTakhfif.SelectedValue);
                takhfifAlanId = ALSARIA.Utility.Types.ToInt(scbTakhfifAlan.SelectedValue);
                takhfifTafsiliFilter = scbTakhfifTafsiliFilter.Checked;
                if (takhfifTafsiliFilter)
                {
                    takhfifPardakhtId = 0;
                    takhfifTafsiliId = ucTafsiliProperty3.MyTafsili.ID;
                }
                else
                {
                    takhfifPardakhtId = ALSARIA.Utility.Types.ToInt(scbTakhfifPardakht.SelectedValue);
                    takhfifTafsiliId = 0;
                }

                // Deficit keeps its own filter flag, separate from the discount filter, so each
                // can choose its picker or its combo independently.
                deficitTafsiliFilter = scbDeficitTafsiliFilter.Checked;
                if (deficitTafsiliFilter)
                {
                    deficitAlanId = 0;
                    deficitTafsiliId = ucTafsiliProperty4.MyTafsili.ID;
                }
                else
                {
                    deficitAlanId = ALSARIA.Utility.Types.ToInt(scbDeficitAlan.SelectedValue);
                    deficitTafsiliId = 0;
                }
            }
            else
            {
                hesabTakhfifId = 0;
                takhfifAlanId = 0;
                takhfifTafsiliFilter = false;
                takhfifPardakhtId = 0;
                takhfifTafsiliId = 0;
                deficitTafsiliFilter = false;
                deficitAlanId = 0;
                deficitTafsiliId = 0;
            }

            // Read regardless of account type; for types other than the one checked in
            // CheckFormFields these may be 0.
            doYekHjmKalaId = ALSARIA.Utility.Types.ToInt(scbDoYekHjmKala.SelectedValue);
            doShakhesKolId = ALSARIA.Utility.Types.ToInt(scbDoShakhesKol.SelectedValue);
        }

        /// <summary>
        /// async void lets the click handler await the save without blocking the UI thread, but an
        /// exception from SaveAsync is raised on the UI synchronization context instead of being
        /// returned to the caller.
        /// </summary>
        private async void tlsSave_Click(object sender, System.EventArgs e)
        {
            await SaveAsync();
        }

        /// <summary>
        /// Maps a cell's text to a unit ID from vahedList. Text that converts to a positive number
        /// is matched against PID8; any other text is matched against Value by exact string. The
        /// result is 0 when nothing matches.
        /// </summary>
        private int GetNumOfOtherProperty(string property)
        {
            // For example, "12" gives 12 and looks up PID8 == 12, while "0" or a non-numeric name
            // falls through to the text match.
            var num1 = ALSARIA.Utility.Types.ToInt(property);
            if (num1 > 0)
            {
                var item = vahedList.FirstOrDefault(c => c.PID8 == num1);
                if (item == null)
                    return 0;
                return item.ID;
            }
            else
            {
                // Exact, case-sensitive string comparison with no trimming, so extra spaces in the
                // cell mean no match and a result of 0.
                var item = vahedList.FirstOrDefault(c => c.Value == property);

                if (item == null)
                    return 0;
                return item.ID;
            }
        }
        
        /// <summary>
        /// Looks up a tafsili account ID, limited to the account kinds in noeList. The first match
        /// in tafsiliList wins, and 0 means no match.
        /// </summary>
        private long GetTafsilyi(string code, List<NoeHesab> noeList)
        {
            TafsiliCodeNameView item = null;
            // Positive numeric text is treated as a code; anything else is treated as a full name.
            int num1 = ALSARIA.Utility.Types.ToInt(code);
            if (num1 > 0)
            {
                // The comparison uses the original string, not num1. So "00105" converts to 105
                // but only matches an entry whose Code is exactly "00105".
                item = tafsiliList.FirstOrDefault(c => c.Code == code && noeList.Contains((NoeHesab)c.Noe));
                if (item == null)
                    return 0;
                return item.ID;
            }
            else
            {
                // Names are matched exactly, and only among entries whose Noe, cast to NoeHesab,
                // appears in noeList.
                item = tafsiliList.FirstOrDefault(c => c.FullName == code && noeList.Contains((NoeHesab)c.Noe));

                if (item == null)
                    return 0;
                return item.ID;
            }
        }

        /// <summary>
        /// Resolves a goods ID from kalaList in the same way: by exact Code for positive numeric
        /// text, otherwise by exact Title, and 0 when nothing is found.
        /// </summary>
        private int GetKalaId(string kala)
        {
            KalaIDCodeTitleView item = null;
            // num1 only chooses the branch; the lookup itself compares strings.
            int num1 = ALSARIA.Utility.Types.ToInt(kala);
            if (num1 > 0)
            {
                item = kalaList.FirstOrDefault(c => c.Code == kala);
                if (item == null)
                    return 0;
                return item.ID;
            }
            else
            {
                // When two goods share a title, FirstOrDefault returns the first one in kalaList
                // order.
                item = kalaList.FirstOrDefault(c => c.Title == kala);
                if (item == null)
                    return 0;
                return item.ID;
            }
        }
    }
}
