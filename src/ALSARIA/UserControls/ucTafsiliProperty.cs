/*
 * Lets a user pick a Tafsili record by typing a code, opening FrmSearchTafsili, or entering a
 * mobile or national code, then shows its code, name and kind icon. Every change of selection goes
 * through the MyTafsili setter. It loads the kind-specific record (People, Company, BankAccount,
 * cost, service or Sandoogh), whose own setter fills txtCode and lblName. It then toggles the drp
 * dropdown, refreshes lblRemind and raises TafsiliChanged. Callers that replace the selection call
 * SaveLastItem first, so LastItem holds the previous record for change detection and _lstLogList
 * records IDs that Ctrl+Z walks back through. Init must run before the dropdown is used, and every
 * lookup opens its own connection from GetCnn.
 */
using Dapper;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls.Forms;
using ALSARIA.UserControls_BLL;
using ALSARIA.UserControls_BLL.Models;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Common_BLL;
using ALSARIA.Configuration_BLL;
using ALSARIA.Resource;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{

    public partial class ucTafsiliProperty : ALSARIA.Controls.ucBase
    {
        #region فیلد

        /// <summary>
        /// Set once in the constructor from the ShowTafsiliRemind configuration; when false, the
        /// lblRemind panel stays collapsed and SetRemindLabel does no lookup.
        /// </summary>
        bool _UseRemind = false;
        /// <summary>
        /// Replaced by Init; until then the dropdown checks in the MyTafsili setter read this
        /// default config.
        /// </summary>
        ucTafsiliPropertyConfig _Config = new ucTafsiliPropertyConfig();
        bool _ShowRemind = false;
        /// <summary>
        /// Set true by every non-null MyTafsili assignment; only the constructor and outside
        /// callers set it back to false.
        /// </summary>
        bool _ChangedTafsili;
        /// <summary>
        /// IDs of earlier selections, appended by SaveLastItem and read back by Ctrl+Z in
        /// txtBox1_KeyDown; entries are never removed.
        /// </summary>
        List<long> _lstLogList;
        /// <summary>
        /// Undo position: SaveLastItem sets it to the list count, and each Ctrl+Z steps it down by
        /// one and loads the ID at that index.
        /// </summary>
        int _LogListPos;
        #endregion

        public ucTafsiliProperty()
        {
            // NoeHesabTafsiliList is still null here, so the NoeHesabTafsili setter creates a list
            // and adds all nine kinds to it.
            NoeHesabTafsili = NoeHesab.All;
            NoeHesabPeriod = NoeHesab.All;
            // This assignment starts the control with an empty allowed-kinds list; later
            // NoeHesabTafsili assignments add kinds to it and never remove any.
            NoeHesabTafsiliList = new List<NoeHesab>();
            InitializeComponent();
            // Must come after InitializeComponent because the lstColumnsSize setter writes to the
            // tbl column widths.
            lstColumnsSize = new int[] { 85, 120, 54 };
            LabelName.Text = "نام تفصیلی";
            btnSearch.Text = "جستجو";
            lblName.Text = "تفصیلی";
            ChangedTafsili = false;
            _lstLogList = new List<long>();
            // Any exception while reading the setting, such as a failed connection, is swallowed
            // and leaves _UseRemind false.
            try
            {
                using (SqlConnection cnn = GetCnn())
                {
                    if (new ConfigurationBll(CurrentUser).GetConfig(ConfigurationType.ShowTafsiliRemind, cnn).ToBool())
                        _UseRemind = true;
                }
            }
            catch (Exception)
            {
            }
            // Starts with the dropdown hidden and its column at zero width; the MyTafsili setter
            // shows it again only for People or Company records.
            EnableDrp(false);
        }

        #region متد
        /// <summary>
        /// Stores the config and, when ShowDropdownAccountItemMoin is set, fills drp from
        /// GetAccountItemList; calling it again reloads the list. A null AccountItemMoinConfig is
        /// replaced first because EnableDrp(true) reads its Width.
        /// </summary>
        public void Init(ucTafsiliPropertyConfig config)
        {
            if (config.AccountItemMoinConfig == null)
                config.AccountItemMoinConfig = new ucTafsiliPropertyMoinConfig();

            _Config = config;
            if (config.ShowDropdownAccountItemMoin)
            {
                List<IDCodeTitleView> lst = new List<IDCodeTitleView>();

                using (SqlConnection cnn = GetCnn())
                {
                    lst = new ucTafsiliBll(CurrentUser).GetAccountItemList(cnn);
                }


                // The blank row has ID 0, so with it selected AI_ID_Moin reads 0; a null or empty
                // BlankRowText gives an empty title.
                if (config.AccountItemMoinConfig.AddBlankRow)
                    lst.Insert(0, new IDCodeTitleView { ID = 0, Title = string.IsNullOrEmpty(config.AccountItemMoinConfig.BlankRowText) ? "" : config.AccountItemMoinConfig.BlankRowText });

                drp.DataSource = lst;
                drp.ValueMember = nameof(IDCodeTitleView.ID);
                drp.DisplayMember = nameof(IDCodeTitleView.Title);

            }
        }
        /// <summary>
        /// Shows or hides drp together with its column. True sizes column 4 to the configured
        /// Width; false collapses it to 0, so the percent-sized name column takes the space.
        /// </summary>
        void EnableDrp(bool state)
        {

            drp.Enabled = drp.Visible = state;

            if (state)
            {
                tbl.ColumnStyles[4].Width = _Config.AccountItemMoinConfig.Width;
            }
            else
                tbl.ColumnStyles[4].Width = 0;
        }
        /// <summary>
        /// Reads and sets the dropdown selection through the ID column bound in Init.
        /// </summary>
        public int AI_ID_Moin
        {
            get { return drp.SelectedValue.ToInt(); }
            set { drp.SelectedValue = value; }
        }
        /// <summary>
        /// Loads a record by ID without calling SaveLastItem. No undo entry is added, and
        /// TafsiliChanged compares against whatever LastItem the last SaveLastItem call left. A
        /// null id clears the control.
        /// </summary>
        public void SetTafsili(long? id)
        {
            if (!id.HasValue)
                MyTafsili = null;
            else
            {
                using (SqlConnection cnn = GetCnn())
                {
                    MyTafsili = new ucTafsiliBll(CurrentUser).GetByID((int)id.GetValueOrDefault(), cnn);
                }
            }
        }
        /// <summary>
        /// Must run before MyTafsili is replaced: it captures the current record as LastItem,
        /// appends its ID to the undo log and moves the position to the end. With nothing selected,
        /// LastItem becomes null and the log is unchanged. Picking A and then B logs [A] with
        /// position 1, so one Ctrl+Z reloads A.
        /// </summary>
        void SaveLastItem()
        {
            if (MyTafsili != null)
            {
                LastItem = MyTafsili;
                _lstLogList.Add(MyTafsili.ID);
                _LogListPos = _lstLogList.Count;
            }
            else
            {
                LastItem = null;
            }
        }
        #endregion

        #region ایوند
        /// <summary>
        /// Handlers take no arguments and read MyTafsili to see the new selection.
        /// </summary>
        public delegate void delTafsiliChanged();
        public event delTafsiliChanged TafsiliChanged;

        #endregion

        #region پراپرتی
        public bool ChangedTafsili
        {
            get
            {
                return _ChangedTafsili;
            }
            set { _ChangedTafsili = value; }
        }
        /// <summary>
        /// The selection before the latest change, set only by SaveLastItem; the MyTafsili setter
        /// uses it to decide whether TafsiliChanged fires.
        /// </summary>
        Tafsili LastItem;
        /// <summary>
        /// The panel holding lblRemind is shown only when both this value and _UseRemind are true;
        /// otherwise it stays collapsed whatever is assigned.
        /// </summary>
        public bool ShowRemind
        {
            set
            {
                _ShowRemind = value;


                if (_UseRemind)
                {
                    if (value)
                        splitName.Panel2Collapsed = false;
                    else
                        splitName.Panel2Collapsed = true;
                }
                else
                {
                    splitName.Panel2Collapsed = true;
                }
            }
            get { return _ShowRemind; }
        }

        /// <summary>
        /// These three feed GetMandeHesab in SetRemindLabel. ToDate is passed as it is, while FC_ID
        /// and Pro_ID_VahedMali at zero or below fall back to the current user's values.
        /// </summary>
        public int ToDate { get; set; }
        public int FC_ID { get; set; }
        public int Pro_ID_VahedMali { get; set; }

        Tafsili myTafsili;
        /// <summary>
        /// myTafsili is stored before the switch because the MyBankAccount setter reads it to show
        /// the record's own code and title. Null clears the display and raises TafsiliChanged only
        /// if LastItem was set. A record raises it when LastItem is null or has a different ID, so
        /// reselecting the same record stays quiet.
        /// </summary>
        [Browsable(false)]
        public Tafsili MyTafsili
        {
            get
            {
                return myTafsili;
            }
            set
            {
                myTafsili = value;
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Resource.Images.Png(ImageType.x16_NoItem);

                    EnableDrp(false);
                    // SetRemindLabel handles a null selection by resetting lblRemind to its
                    // default caption and colour.
                    if (ShowRemind)
                        SetRemindLabel();
                    if (LastItem != null)
                    {
                        if (TafsiliChanged != null)
                            TafsiliChanged();
                    }

                }
                else
                {
                    // drp is enabled only when the config asks for it and the record's Dom_ID_Noe
                    // is People or Company; every other kind hides it.
                    if (_Config.ShowDropdownAccountItemMoin)
                    {
                        if (value.Dom_ID_Noe == (int)NoeHesab.People || value.Dom_ID_Noe == (int)NoeHesab.Company)
                            EnableDrp(true);
                        else
                            EnableDrp(false);
                    }
                    else
                        EnableDrp(false);

                    using (SqlConnection cnn = GetCnn())
                    {
                        // Each case assigns the kind-specific property, whose setter rewrites
                        // txtCode, lblName and the icon; Taf only changes the icon and All does
                        // nothing.
                        switch ((NoeHesab)value.Dom_ID_Noe)
                        {
                            case NoeHesab.Cost:
                                MyCost = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Cost).GetByTaf_ID(value.ID, cnn);
                                break;
                            case NoeHesab.BankAccount:
                                MyBankAccount = new BankAccountBll(CurrentUser).GetByTaf_ID(value.ID, cnn);
                                break;
                            case NoeHesab.People:
                                MyPeople = new PeopleBll(CurrentUser).GetByTaf_ID(value.ID, cnn);
                                break;
                            case NoeHesab.Sandoogh:
                                MySandoogh = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Sandoogh).GetByTaf_ID(value.ID, cnn);
                                break;
                            case NoeHesab.Service:
                                MyService = new OtherPropertyBll(CurrentUser, NoeRadifProperties.Service).GetByTaf_ID(value.ID, cnn);
                                break;
                            case NoeHesab.Company:
                                // Company is read directly with Dapper using a parameter; no
                                // matching row gives null, which the MyCompany setter shows as the
                                // no-item state.
                                MyCompany = cnn.QueryFirstOrDefault<Company>("select * from Company where Taf_ID=@Taf_ID", new { Taf_ID = value.ID });
                                break;
                            case NoeHesab.Taf:
                                lblName.Image = Resource.Images.Png(ImageType.x16_Portfoy);
                                break;
                            case NoeHesab.All://--> for error
                                break;

                        }
                    }


                    if (ShowRemind)
                        SetRemindLabel();

                    if (TafsiliChanged != null)
                    {
                        if (LastItem == null)
                            TafsiliChanged();
                        else
                        {
                            if (LastItem.ID != value.ID)
                                TafsiliChanged();
                        }
                    }

                    ChangedTafsili = true;

                }

            }

        }

        /// <summary>
        /// The MyPeople setter, like the other kind-specific setters below, only updates the
        /// display and leaves myTafsili alone. Assigning one directly changes what is shown without
        /// changing the selection.
        /// </summary>
        People myPeople;
        /// <summary>
        /// نوع تفصیلی Company نیست اگر
        /// </summary>
        [Browsable(false)]
        public People MyPeople
        {
            get
            {
                return myPeople;
            }
            set
            {
                myPeople = value;
                if (value != null)
                {
                    txtCode.Text = value.Code;
                    lblName.Text = value.Name;
                    //--- تصاویر تفصیلی ها

                    lblName.Image = Resource.Images.Png(ImageType.x16_User);
                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Resource.Images.Png(ImageType.x16_NoItem);
                }

            }

        }

        /// <summary>
        /// When myTafsili is already set, as it is when reached from the MyTafsili setter, the
        /// record's code and title are shown instead of the account's Code and AccountNumber.
        /// </summary>
        BankAccount myBankAccount;
        [Browsable(false)]
        public BankAccount MyBankAccount
        {
            get
            {
                return myBankAccount;
            }
            set
            {
                myBankAccount = value;
                if (value != null)
                {


                    if (myTafsili != null)
                    {
                        txtCode.Text = myTafsili.Code.ToString();
                        lblName.Text = myTafsili.Title;
                    }
                    else
                    {
                        txtCode.Text = value.Code;
                        lblName.Text = value.AccountNumber;
                    }

                    //--- تصاویر تفصیلی ها
                    lblName.Image = Resource.Images.Png(ImageType.x16_bank);
                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Resource.Images.Png(ImageType.x16_NoItem);
                }
            }
        }
        /// <summary>
        /// Cost, service and Sandoogh records all use OtherProperty and differ only in the icon;
        /// their numeric Code is turned into text for txtCode.
        /// </summary>
        OtherProperty myCost;
        [Browsable(false)]
        public OtherProperty MyCost
        {
            get
            {
                return myCost;
            }
            set
            {
                myCost = value;
                if (value != null)
                {

                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Title;

                    //--- تصاویر تفصیلی ها
                    lblName.Image = Resource.Images.Png(ImageType.x16_CostCenter);

                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Resource.Images.Png(ImageType.x16_NoItem);
                }
            }
        }
        OtherProperty myService;
        [Browsable(false)]
        public OtherProperty MyService
        {
            get
            {
                return myService;
            }
            set
            {
                myService = value;
                if (value != null)
                {
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Title;


                    //--- تصاویر تفصیلی ها
                    lblName.Image = Resource.Images.Png(ImageType.x16_Box);
                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Resource.Images.Png(ImageType.x16_NoItem);
                }
            }
        }
        OtherProperty mySandoogh;
        [Browsable(false)]
        public OtherProperty MySandoogh
        {
            get
            {
                return mySandoogh;
            }
            set
            {
                mySandoogh = value;
                if (value != null)
                {
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Title;

                    //--- تصاویر تفصیلی ها
                    lblName.Image = Resource.Images.Png(ImageType.x16_Component);
                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Resource.Images.Png(ImageType.x16_NoItem);
                }
            }
        }
        /// <summary>
        /// Filled by the Dapper query in the MyTafsili setter rather than through a BLL class.
        /// </summary>
        Company myCompany;
        [Browsable(false)]
        public Company MyCompany
        {
            get
            {
                return myCompany;
            }
            set
            {
                myCompany = value;
                if (value != null)
                {
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Title;

                    //--- تصاویر تفصیلی ها

                    lblName.Image = Resource.Images.Png(ImageType.x16_Company);

                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    lblName.Image = Resource.Images.Png(ImageType.x16_NoItem);
                }
            }
        }
        /// <summary>
        /// Pass-through properties to the inner controls. lblText is overwritten by every
        /// selection, and setting txtText triggers no lookup until txtCode loses focus.
        /// </summary>
        [DefaultValue("نام تفصیلی")]
        public string LabelText
        {
            get
            {
                return LabelName.Text;
            }
            set { LabelName.Text = value; }
        }
        [DefaultValue(" ")]
        public string lblText
        {
            get
            {
                return lblName.Text;
            }
            set { lblName.Text = value; }
        }

        [DefaultValue(" ")]
        public string btnText
        {
            get
            {
                return btnSearch.Text;
            }
            set
            {
                btnSearch.Text = value;
            }
        }
        public string txtText
        {
            get
            {
                return txtCode.Text;
            }
            set
            {
                txtCode.Text = value;
            }
        }

        [DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get
            {
                return txtCode.WaterMark;
            }
            set
            {
                txtCode.WaterMark = value;
            }
        }
        /// <summary>
        /// Assigning All adds each of the nine kinds that is not already listed; any other value
        /// adds just that kind. Nothing is removed, so assigning People and then Company leaves
        /// both allowed.
        /// </summary>
        NoeHesab _NoeHesabTafsili = NoeHesab.All;
        [DefaultValue(NoeHesab.All)]
        public NoeHesab NoeHesabTafsili
        {
            get
            {
                return _NoeHesabTafsili;
            }
            set
            {
                _NoeHesabTafsili = value;

                if (NoeHesabTafsiliList == null)
                    NoeHesabTafsiliList = new List<NoeHesab>();

                if (_NoeHesabTafsili == NoeHesab.All)
                {
                    if (NoeHesabTafsiliList.Any(a => a == NoeHesab.Taf) == false)
                        NoeHesabTafsiliList.Add(NoeHesab.Taf);
                    if (NoeHesabTafsiliList.Any(a => a == NoeHesab.BankAccount) == false)
                        NoeHesabTafsiliList.Add(NoeHesab.BankAccount);
                    if (NoeHesabTafsiliList.Any(a => a == NoeHesab.Company) == false)
                        NoeHesabTafsiliList.Add(NoeHesab.Company);
                    if (NoeHesabTafsiliList.Any(a => a == NoeHesab.Others) == false)
                        NoeHesabTafsiliList.Add(NoeHesab.Others);
                    if (NoeHesabTafsiliList.Any(a => a == NoeHesab.Cost) == false)
                        NoeHesabTafsiliList.Add(NoeHesab.Cost);
                    if (NoeHesabTafsiliList.Any(a => a == NoeHesab.Service) == false)
                        NoeHesabTafsiliList.Add(NoeHesab.Service);
                    if (NoeHesabTafsiliList.Any(a => a == NoeHesab.Sarfasl) == false)
                        NoeHesabTafsiliList.Add(NoeHesab.Sarfasl);
                    if (NoeHesabTafsiliList.Any(a => a == NoeHesab.Sandoogh) == false)
                        NoeHesabTafsiliList.Add(NoeHesab.Sandoogh);
                    if (NoeHesabTafsiliList.Any(a => a == NoeHesab.People) == false)
                        NoeHesabTafsiliList.Add(NoeHesab.People);
                }
                else
                {
                    if (NoeHesabTafsiliList.Any(a => a == _NoeHesabTafsili) == false)
                        NoeHesabTafsiliList.Add(_NoeHesabTafsili);
                }
            }
        }

        /// <summary>
        /// Allowed kinds passed to FrmSearchTafsili and to every code lookup in txtCode_Leave; when
        /// it holds exactly one kind, txtCode_Leave looks up the code directly.
        /// </summary>
        [Description("لیست تفصیلی های مجاز")]
        [Browsable(false)]
        public List<NoeHesab> NoeHesabTafsiliList { get; set; }
        /// <summary>
        /// When not All, txtCode_Leave first tries this kind alone and falls back to the full
        /// allowed list only if nothing matches.
        /// </summary>
        [DefaultValue(NoeHesab.All)]
        public NoeHesab NoeHesabPeriod { get; set; } = NoeHesab.All;
        #endregion

        #region عکس افزایش در طول فیلد هم زمان با طول احتمالی کنترل
        /// <summary>
        /// Reapplies lstColumnsSize to columns 0 to 2 on every paint, so any array assigned must
        /// have at least three items.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            }
            base.OnPaint(e);
        }

        int[] _lstColumnsSize;
        /// <summary>
        /// The widths are applied as soon as the array is set and again on each paint; null keeps
        /// the current widths.
        /// </summary>
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get
            {
                return _lstColumnsSize;
            }

            set
            {
                _lstColumnsSize = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }
        #endregion

        #region متد
        /// <summary>
        /// Opens FrmSearchTafsili limited to the allowed kinds and roles and aligned to this
        /// control. On OK it calls SaveLastItem before loading the chosen ID, so TafsiliChanged and
        /// undo see the previous record. It then sends Tab to move focus on.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            List<IntializeGrid> lstGrid = new List<IntializeGrid>();
            lstGrid.Add(new IntializeGrid { NameEnglishCol = nameof(Tafsili.Code), NameFarsiCol = "کد", Width = 50 });
            lstGrid.Add(new IntializeGrid { NameEnglishCol = nameof(Tafsili.Title), NameFarsiCol = "تفصیلی", Width = 100 });

            FrmSearchTafsili frm = new FrmSearchTafsili(NoeHesabTafsiliList, _Config.lstTafsiliRole);

            frm.SetFrmAlign(frm, this, Width - LabelName.Width);
            frm.txtWidth = txtCode.Width;
            frm.LastKeyPressed = txtCode.GetLastPressedKey();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                SaveLastItem();
                using (SqlConnection cnn = GetCnn())
                {
                    MyTafsili = new ucTafsiliBll(UserStatic.CurrentUser).GetByID((long)frm.CurrentID, cnn);
                }

                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Resolves the typed text when focus leaves. Empty text clears the selection, and a single
        /// allowed kind means a direct lookup by code. Otherwise the lookup runs only if the text
        /// differs from the current record's code, with a check for duplicate codes first. If
        /// nothing is found and People is allowed, the trimmed text is tried as a mobile number and
        /// then as a national code.
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text.Length == 0)
            {
                MyTafsili = null;
            }
            else
            {
                // Kept trimmed for the mobile and national-code fallback at the end.
                string mobile = txtCode.Text.Trim();
                ucTafsiliBll bll = new ucTafsiliBll(UserStatic.CurrentUser);

                if (NoeHesabTafsiliList.Count() == 1)
                {
                    SaveLastItem();

                    using (SqlConnection cnn = GetCnn())
                    {
                        MyTafsili = bll.GetByCode(txtCode.LongValue, 0, NoeHesabTafsiliList, _Config.lstTafsiliRole, cnn);
                    }
                }
                else
                {
                    //آیا ای دی تفصیلی فعلی با کد وارد شده متعلق به یک نوع تفصیلی می باشد؟
                    long lastID = txtCode.LongValue;
                    // Code of the current kind-specific record; it stays empty for Taf, so for
                    // those records the lookup below always runs.
                    string mycode = string.Empty;
                    if (MyTafsili != null)
                    {
                        switch ((NoeHesab)MyTafsili.Dom_ID_Noe)
                        {
                            case NoeHesab.Cost:
                                mycode = MyCost?.Code.ToString() ?? string.Empty;
                                break;
                            case NoeHesab.BankAccount:
                                mycode = MyBankAccount?.Code ?? string.Empty;
                                break;
                            case NoeHesab.People:
                                mycode = MyPeople?.Code ?? string.Empty;
                                break;
                            case NoeHesab.Sandoogh:
                                mycode = MySandoogh?.Code.ToString() ?? string.Empty;
                                break;
                            case NoeHesab.Service:
                                mycode = MyService?.Code.ToString() ?? string.Empty;
                                break;
                            case NoeHesab.Company:
                                mycode = MyCompany?.Code.ToString() ?? string.Empty;
                                break;
                            case NoeHesab.Taf:
                            case NoeHesab.All:
                                break;
                        }
                    }

                    // Skipping a code that matches the record already shown avoids a reload and an
                    // extra undo entry when the user only tabs through.
                    if (MyTafsili == null || (MyTafsili != null && mycode.Equals(txtCode.LongValue.ToString()) == false))
                    {
                        if (NoeHesabPeriod == NoeHesab.All)
                        {
                            using (SqlConnection cnn = GetCnn())
                            {
                                // More than one match across the allowed kinds cannot be resolved
                                // from the code alone. Setting MyTafsili to null clears txtCode,
                                // so the typed text is saved first and put back, and lblName shows
                                // a message in place of a name.
                                if (bll.GetCodeCount(lastID, 0, NoeHesabTafsiliList, _Config.lstTafsiliRole, cnn) > 1)
                                {
                                    string s = txtCode.Text;
                                    MyTafsili = null;
                                    txtCode.Text = s;
                                    lblName.Text = "حسابهای متعدد با این کد وجود دارد";
                                }
                                else
                                {
                                    SaveLastItem();

                                    MyTafsili = bll.GetByCode(lastID, 0, NoeHesabTafsiliList, _Config.lstTafsiliRole, cnn);
                                }
                            }
                        }
                        else
                        {
                            //بعضی مواقع ممکن است حساب برای 4رقم سرفصل داشته باشیم .در این موارد میخواهیم برای سنگین نشدن لیست از نوع همان سطح استفاده کنیم
                            SaveLastItem();
                            using (SqlConnection cnn = GetCnn())
                            {
                                // This first try limits the lookup to NoeHesabPeriod; SaveLastItem
                                // just above has already logged the previous record.
                                MyTafsili = bll.GetByCode(lastID, 0, new List<NoeHesab> { NoeHesabPeriod }, _Config.lstTafsiliRole, cnn);
                            }
                            //اگر در سطح دلخواه نبود (بخاطر عدم تعریف سرفصل مثلا عمرانی چون ممکن است کمتر از 4 رقم سرفصل داشته باشد ) از سطح عمومی می خوانیم
                            if (MyTafsili == null)
                            {
                                using (SqlConnection cnn = GetCnn())
                                {
                                    // Same duplicate check as the All branch, now over every
                                    // allowed kind.
                                    if (bll.GetCodeCount(lastID, 0, NoeHesabTafsiliList, _Config.lstTafsiliRole, cnn) > 1)
                                    {
                                        string s = txtCode.Text;
                                        MyTafsili = null;
                                        txtCode.Text = s;
                                        lblName.Text = "حسابهای متعدد با این کد وجود دارد";
                                    }
                                    else
                                    {
                                        SaveLastItem();

                                        MyTafsili = bll.GetByCode(lastID, 0, NoeHesabTafsiliList, _Config.lstTafsiliRole, cnn);
                                    }
                                }
                            }
                        }
                    }
                }

                // Reached both when no code matched and when the duplicate branch cleared the
                // selection, so a code shared by several records can still resolve as a mobile or
                // national code.
                if (MyTafsili == null)
                {
                    //--- خواندن تفصیلی بر اساس موبایل و کد ملی
                    if (NoeHesabTafsiliList.Any(a => a == NoeHesab.People))
                    {
                        ucTafsiliBll BLL = new ucTafsiliBll(CurrentUser);
                        using (SqlConnection cnn = GetCnn())
                        {
                            // The mobile number is tried before the national code; the first match
                            // wins, and its Taf_ID loads the record.
                            People pp = BLL.GetByMobile(mobile, cnn);
                            if (pp != null)
                            {
                                SaveLastItem();

                                MyTafsili = bll.GetByID((int)pp.Taf_ID.GetValueOrDefault(), cnn);
                            }
                            else
                            {
                                pp = BLL.GetByNationalCode(mobile, cnn);
                                if (pp != null)
                                {
                                    SaveLastItem();

                                    MyTafsili = bll.GetByID(pp.Taf_ID.GetValueOrDefault(), cnn);
                                }
                            }
                        }

                    }
                }

            }


        }
        /// <summary>
        /// Wired in the designer to txtCode's SearchFor event; it opens the search dialog.
        /// </summary>
        private void drp_Id_Article_SelectedIndexChanged(object a, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        /// <summary>
        /// Ctrl+Z steps back through the undo log; Space or Ctrl+Space opens the search dialog.
        /// </summary>
        private void txtBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z && _lstLogList.Any())
            {
                // At position 0 every logged ID has been revisited, so further Ctrl+Z presses do
                // nothing. Loading from the log does not call SaveLastItem, so undo never adds
                // entries.
                if (_LogListPos == 0)
                {
                    return;
                }
                _LogListPos -= 1;
                using (SqlConnection cnn = GetCnn())
                {
                    MyTafsili = new ucTafsiliBll(UserStatic.CurrentUser).GetByID(_lstLogList[_LogListPos], cnn);

                }
            }
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                btnSearch.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }


        }
        /// <summary>
        /// Fills lblRemind from GetMandeHesab for the current record up to ToDate. The absolute
        /// amount is shown with a word chosen by its sign: green when positive, red when negative,
        /// black at zero. For example, -1500 shows 1500 in red.
        /// </summary>
        void SetRemindLabel()
        {
            // With no selection the caption is reset even when _UseRemind is false, so a cleared
            // control never keeps an old amount.
            if (MyTafsili == null)
            {
                this.lblRemind.Text = "مانده حساب :";
                this.lblRemind.ForeColor = System.Drawing.Color.Black;
                return;
            }

            if (_UseRemind == false)
                return;


            int fc = FC_ID;
            int pv = Pro_ID_VahedMali;

            // Zero or negative values count as unset and take the current user's FC_ID and
            // Pro_ID_VahedMali.
            if (fc <= 0)
                fc = UserStatic.CurrentUser.Current.FC_ID;
            if (pv <= 0)
                pv = UserStatic.CurrentUser.Current.Pro_ID_VahedMali;

            using (SqlConnection cnn = GetCnn())
            {

                decimal bs = new ucTafsiliBll(CurrentUser).GetMandeHesab(fc, pv, MyTafsili.ID, ToDate, cnn);

                this.lblRemind.Text = Math.Abs(bs).ToString(true) + " قیمت تمام شده " + (bs > 0 ? " بدهکار " : bs < 0 ? " بستانکار " : " صفر ");
                this.lblRemind.ForeColor = bs > 0 ? System.Drawing.Color.Green : (bs < 0 ? System.Drawing.Color.Red : System.Drawing.Color.Black);
            }
        }
        #endregion

    }

}
