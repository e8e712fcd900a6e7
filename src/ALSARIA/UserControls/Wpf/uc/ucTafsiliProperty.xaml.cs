/*
 * Lets the user pick a Tafsili record by typing a code, which is resolved when the box loses
 * focus, or through the search dialog opened in TafsiliControl_Loaded, and shows the chosen
 * record's code and name. Every selection path assigns MyTafsili, whose setter loads the matching
 * People, BankAccount, Company or OtherProperty row by Taf_ID, and those property setters write
 * txtCode and lblName. Before most assignments, addTafsiliHistory records the outgoing record.
 * That record drives the TafsiliChanged comparison and feeds the Ctrl+Z history walk in the key
 * handler. Init should run before a record is assigned, because the setter reads config to decide
 * whether the account-item dropdown in grid column 4 is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.UserControls_BLL;
using ALSARIA.UserControls_BLL.Models;
using ALSARIA.UserControls.Wpf.Forms;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Controls.Wpf;
using ALSARIA.Static;


namespace ALSARIA.UserControls.Wpf.uc
{
    /// <summary>
    /// Interaction logic for ucTafsiliProperty.xaml
    /// </summary>
    public partial class ucTafsiliProperty : ucBase
    {

        /// <summary>
        /// Set from the ShowBalanceInTafsiliControl configuration during construction; it stays
        /// false when reading that setting fails.
        /// </summary>
        bool showBalance = false;
        /// <summary>
        /// Default configuration used until Init replaces it. The MyTafsili setter and
        /// ShowAccountItem read it, so a record assigned before Init is shown with these defaults.
        /// </summary>
        ucTafsiliPropertyConfig config = new ucTafsiliPropertyConfig();
        public ucTafsiliProperty()
        {
            InitializeComponent();
            // Goes through the lstColumnsSize setter, which writes grid columns 0 to 2 (code box,
            // name label, caption), so it must come after InitializeComponent has built tbl.
            lstColumnsSize = new int[] { 85, 120, 54 };
            LabelName.Content = "طرف حسابی";
            btnSearch.Content = "جستجو...";
            lblName.Content = "...";
            ChangedTafsili = false;

            // Registered with handledEventsToo set to true so the history, search and Enter keys
            // still reach TextBox_KeyDown_Previous when the TextBox has already marked the key as
            // handled.
            this.txtCode.AddHandler(KeyDownEvent, new KeyEventHandler(TextBox_KeyDown_Previous), true);
            // Any exception while reading the setting is swallowed, which leaves showBalance false
            // and lets construction finish.
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // Types.ToBool converts the stored configuration value; only a true result
                    // turns showBalance on.
                    if (Types.ToBool(new ALSARIA.Configuration_BLL.ConfigurationBll(CurrentUser).GetConfig(ConfigurationType.ShowBalanceInTafsiliControl, db)))
                        showBalance = true;
                }
            }
            catch (Exception ex)
            {
            }
            // Starts with the account-item dropdown hidden and its column collapsed to zero width;
            // it reappears only when a qualifying record is assigned.
            ShowAccountItem(false);
        }

        /// <summary>
        /// Replaces the control's configuration and, when the account-item dropdown is enabled,
        /// fills it with the list from ucTafsiliBll. A missing AccountItemMoinConfig is replaced by
        /// a default one, so later reads of its Width and blank-row settings have an object to use.
        /// The dropdown is bound with ID as its value, so AI_ID_Moin reads and writes those IDs.
        /// </summary>
        public void Init(ucTafsiliPropertyConfig config)
        {
            if (config.AccountItemMoinConfig == null)
                config.AccountItemMoinConfig = new ucTafsiliPropertyMoinConfig();
            this.config = config;
            if (config.ShowDropdownAccountItemMoin)
            {
                List<IDCodeTitleView> tAccountItemList = new List<IDCodeTitleView>();
                using (SqlConnection cnn = GetCnn())
                {
                    tAccountItemList = new ucTafsiliBll(CurrentUser).GetAccountItemList(cnn);
                }
                // The optional blank row has ID 0 and is placed first; selecting it makes
                // AI_ID_Moin return 0. A null or empty BlankRowText gives an empty title.
                if (config.AccountItemMoinConfig.AddBlankRow)
                    tAccountItemList.Insert(0, new IDCodeTitleView() { ID = 0, Title = string.IsNullOrEmpty(config.AccountItemMoinConfig.BlankRowText) ? "" : config.AccountItemMoinConfig.BlankRowText });

                this.drp.ItemsSource = tAccountItemList;
                this.drp.SelectedValuePath = "ID";
                this.drp.DisplayMemberPath = "Title";
            }
        }

        /// <summary>
        /// Shows or hides the dropdown and sizes grid column 4 to match. Hiding also disables the
        /// dropdown so it takes no input. The visible width comes from
        /// config.AccountItemMoinConfig.Width.
        /// </summary>
        private void ShowAccountItem(bool show)
        {
            this.drp.IsEnabled = show;
            if (show)
            {
                this.drp.Visibility = Visibility.Visible;
                this.tbl.ColumnDefinitions[4].Width = new GridLength(config.AccountItemMoinConfig.Width);
            }
            else
            {
                this.drp.Visibility = Visibility.Collapsed;
                this.tbl.ColumnDefinitions[4].Width = new GridLength(0);
            }
        }

        /// <summary>
        /// Selected account-item ID converted with Types.ToInt; with the blank row chosen this is
        /// 0.
        /// </summary>
        public int AI_ID_Moin
        {
            get
            {
                return Types.ToInt(this.drp.SelectedValue);
            }
            set
            {
                this.drp.SelectedValue = value;
            }
        }

        /// <summary>
        /// Loads a record by ID and assigns it through MyTafsili, so the display and TafsiliChanged
        /// logic run. A null id is passed as 0. It does not call addTafsiliHistory, so the change
        /// comparison uses whatever record was last recorded.
        /// </summary>
        public void SetTafsili(long? id)
        {

            using (HesabdariDBDataContext db = GetDb())
            {
                MyTafsili = new HesabhayeTafsiliBll(CurrentUser).GetByID(id.GetValueOrDefault(), db);
            }
        }

        /// <summary>
        /// Records the current selection before a new one is assigned. It becomes MyOldTafsili for
        /// the TafsiliChanged comparison, its ID is appended to the undo history, and
        /// IDHistoryIndex is set to one past the end. For example, after choosing A, then B, then
        /// C, the list holds A and B and the index is 2. With nothing selected, only MyOldTafsili
        /// is cleared and the history is left unchanged.
        /// </summary>
        void addTafsiliHistory()
        {
            if (MyTafsili != null)
            {
                MyOldTafsili = MyTafsili;
                tafsiliIDs.Add(MyTafsili.ID);
                IDHistoryIndex = tafsiliIDs.Count;

            }
            else
            {
                MyOldTafsili = null;
            }
        }


        #region Event

        /// <summary>
        /// Parameterless, so handlers read MyTafsili themselves to see the new record.
        /// </summary>
        public delegate void delTafsiliChanged();
        public event delTafsiliChanged TafsiliChanged;

        #endregion

        #region Properties


        /// <summary>
        /// Set to true whenever a non-null record is assigned; only the constructor sets it to
        /// false.
        /// </summary>
        public bool ChangedTafsili { get; set; }

        /// <summary>
        /// Previous selection as captured by addTafsiliHistory; the MyTafsili setter compares
        /// against it to decide whether to raise TafsiliChanged.
        /// </summary>
        Tafsili MyOldTafsili { get; set; }
        /// <summary>
        ///  تعیین نمایش یادآور تفصیلی
        /// </summary>
        public bool ShowRemind { get; set; } = false;


        public int ToDate { get; set; }

        public int FC_ID { get; set; } = 0;

        public int Pro_ID_VahedMali { get; set; }

        Tafsili myTafsili;


        /// <summary>
        /// Set and Get Tafsili if only one Tafsili type is defined
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Tafsili MyTafsili
        {
            get { return myTafsili; }
            set
            {
                // Stored before the related rows are loaded, because MyBankAccount's setter reads
                // myTafsili to choose its display text.
                myTafsili = value;

                // Null clears the code box and label and hides the dropdown. It raises
                // TafsiliChanged only if a previous record was recorded.
                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Content = string.Empty;
                    ShowAccountItem(false);
                    if (ShowRemind)
                        this.UpdateRemind();
                    if (MyOldTafsili != null)
                        TafsiliChanged?.Invoke();
                }
                else
                {

                    #region showDoropdownAccountItem
                    // The dropdown is shown only when config enables it and the record's
                    // Dom_ID_Noe is 50 or 53; every other case collapses it.
                    if (config.ShowDropdownAccountItemMoin)
                    {
                        if (value.Dom_ID_Noe == 50 || value.Dom_ID_Noe == 53)
                        {
                            ShowAccountItem(true);
                        }
                        else
                        {
                            ShowAccountItem(false);
                        }
                    }
                    else
                    {
                        ShowAccountItem(false);
                    }
                    #endregion

                    using (HesabdariDBDataContext db = GetDb())
                    {
                        // Loads the row that shares this record's Taf_ID and assigns it to the
                        // matching property, whose setter writes txtCode and lblName;
                        // OtherProperties rows are told apart by Dom_ID. When no row matches, that
                        // setter clears both fields. For TafFixAsset, TafMonth and any type not
                        // listed, nothing is loaded, so the box and label keep their previous
                        // text. Related properties of other types are not cleared here.
                        switch ((NoeHesab)value.Dom_ID_Noe)
                        {

                            case NoeHesab.TafCost:
                                MyCost = db.OtherProperties.FirstOrDefault(v => v.Dom_ID == 763 && v.Taf_ID != null && v.Taf_ID == value.ID);
                                break;
                            case NoeHesab.TafBankAccount:
                                MyBankAccount = db.BankAccounts.FirstOrDefault(v => v.Taf_ID != null && v.Taf_ID == value.ID);
                                break;
                            case NoeHesab.TafPeople:
                                MyPeople = db.Peoples.FirstOrDefault(v => v.Taf_ID != null && v.Taf_ID == value.ID);
                                break;
                            case NoeHesab.TafSandogh:
                                MySandoogh = db.OtherProperties.FirstOrDefault(v => v.Dom_ID == 762 && v.Taf_ID != null && v.Taf_ID == value.ID);
                                break;
                            case NoeHesab.TafService:
                                MyService = db.OtherProperties.FirstOrDefault(v => v.Dom_ID == 764 && v.Taf_ID != null && v.Taf_ID == value.ID);
                                break;
                            case NoeHesab.TafFixAsset:
                                break;

                            case NoeHesab.TafCompany:
                                MyCompany = db.Companies.FirstOrDefault(v => v.Taf_ID != null && v.Taf_ID == value.ID);
                                break;



                            case NoeHesab.TafMonth:
                                break;
                        }
                    }
                    if (ShowRemind)
                        this.UpdateRemind();

                    // Fires for a first selection, when no previous record was recorded, or when
                    // the ID differs from the recorded one, so reselecting the same record raises
                    // nothing.
                    if (TafsiliChanged != null)
                    {
                        if (MyOldTafsili == null)
                        {
                            TafsiliChanged?.Invoke();
                        }
                        else
                        {
                            if (MyOldTafsili.ID != value.ID)
                            {
                                TafsiliChanged?.Invoke();
                            }
                        }
                    }

                    ChangedTafsili = true;
                }
            }
        }

        People myPeople;
        [System.ComponentModel.Browsable(false)]
        public People MyPeople
        {
            get { return myPeople; }
            // Shows the person's Code and Name; null clears both fields.
            set
            {
                myPeople = value;
                if (value != null)
                {
                    txtCode.Text = value.Code;
                    lblName.Content = value.Name;
                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Content = string.Empty;
                }
            }
        }


        BankAccount myBankAccount;
        [System.ComponentModel.Browsable(false)]
        public BankAccount MyBankAccount
        {
            get { return myBankAccount; }
            set
            {
                myBankAccount = value;
                // When a record is already stored, which is always true when called from the
                // MyTafsili setter, its Code and Title are shown. The bank account's own Code and
                // AccountNumber appear only when this property is set with no record stored.
                if (value != null)
                {
                    if (myTafsili != null)
                    {
                        txtCode.Text = myTafsili.Code.ToString();
                        lblName.Content = myTafsili.Title;
                    }
                    else
                    {
                        txtCode.Text = value.Code;
                        lblName.Content = value.AccountNumber;
                    }
                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Content = string.Empty;
                }
            }
        }

        OtherProperty myCost;
        [System.ComponentModel.Browsable(false)]
        public OtherProperty MyCost
        {
            get { return myCost; }
            // MyCost, MyService and MySandoogh all hold OtherProperties rows and display Code and
            // Title the same way; null clears both fields.
            set
            {
                myCost = value;
                if (value != null)
                {
                    txtCode.Text = value.Code.ToString();
                    lblName.Content = value.Title;
                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Content = string.Empty;
                }
            }
        }

        OtherProperty myService;
        [System.ComponentModel.Browsable(false)]
        public OtherProperty MyService
        {
            get { return myService; }
            set
            {
                myService = value;
                if (value != null)
                {
                    txtCode.Text = value.Code.ToString();
                    lblName.Content = value.Title;
                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Content = string.Empty;
                }
            }
        }

        OtherProperty mySandoogh;
        [System.ComponentModel.Browsable(false)]
        public OtherProperty MySandoogh
        {
            get { return mySandoogh; }
            set
            {
                mySandoogh = value;
                if (value != null)
                {
                    txtCode.Text = value.Code.ToString();
                    lblName.Content = value.Title;
                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Content = string.Empty;
                }
            }
        }

        Company myCompany;
        [System.ComponentModel.Browsable(false)]
        public Company MyCompany
        {
            get { return myCompany; }
            // Shows the company's Code and Title; null clears both fields.
            set
            {
                myCompany = value;
                if (value != null)
                {
                    txtCode.Text = value.Code.ToString();
                    lblName.Content = value.Title;
                }
                else
                {
                    txtCode.Text = string.Empty;
                    lblName.Content = string.Empty;
                }
            }
        }

        /// <summary>
        /// DefaultValue attributes here only inform designers and serialization; they do not set
        /// the initial content, which the constructor assigns.
        /// </summary>
        [DefaultValue("نام تفصیلی")]
        public string LabelText
        {
            get
            {
                return LabelName.Content.ToString();
            }
            set
            {
                LabelName.Content = value;
            }
        }

        [DefaultValue(" ")]
        public string lblText
        {
            get
            {
                return lblName.Content.ToString();
            }
            set
            {
                lblName.Content = value;
            }
        }

        [DefaultValue(" ")]
        public string btnText
        {
            get
            {
                return btnSearch.Content.ToString();
            }
            set
            {
                btnSearch.Content = value;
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

        /// <summary>
        /// Reads and writes txtCode.Text, exactly as txtText does.
        /// </summary>
        [DefaultValue(" ")]
        public string txtWaterMarkText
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

        /// <summary>
        /// Allowed record types. The list is passed to the search dialog and used in
        /// Control_LostFocus: a single entry means a direct code lookup in that type, and a
        /// TafPeople entry enables the mobile and national-code fallback.
        /// </summary>
        List<NoeHesab> myNoeHesabTafsiliList = new List<NoeHesab>();
        /// <summary>
        /// لیست تفصیلی های مجاز 
        /// </summary>
        [Description("لیست تفصیلی های مجاز")]
        [System.ComponentModel.Browsable(false)]
        public List<NoeHesab> NoeHesabTafsiliList
        {
            get
            {
                return myNoeHesabTafsiliList;
            }
            set
            {
                myNoeHesabTafsiliList = value;
            }
        }

        /// <summary>
        /// When set to anything but All, Control_LostFocus first looks the typed code up in this
        /// type before searching the whole allowed list.
        /// </summary>
        NoeHesab myNoeHesabPeriod = NoeHesab.All;
        [DefaultValue(typeof(NoeHesab), nameof(NoeHesab.All))]
        public NoeHesab NoeHesabPeriod
        {
            get
            {
                return myNoeHesabPeriod;
            }
            set
            {
                myNoeHesabPeriod = value;
            }
        }

        #region lstColumnsSize

        int[] mylstColumnsSize;
        /// <summary>
        /// [0] width Code
        /// [1] width lblName
        /// [2] width label
        /// </summary>
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return mylstColumnsSize; }
            // Writes columns 0 to 2 of tbl, so a non-null array needs at least three entries; null
            // only stores the value and leaves the widths unchanged. Column 4 is sized separately
            // by ShowAccountItem.
            set
            {
                mylstColumnsSize = value;
                if (value != null)
                {
                    tbl.ColumnDefinitions[0].Width = new GridLength(value[0]);
                    tbl.ColumnDefinitions[1].Width = new GridLength(value[1]);
                    tbl.ColumnDefinitions[2].Width = new GridLength(value[2]);
                }

            }
        }

        #endregion

        #endregion

        #region Events
        /// <summary>
        /// Opens the search dialog filtered to NoeHesabTafsiliList, aligned by the control width
        /// minus the caption width and given the code box width. Only a true dialog result changes
        /// the selection: the outgoing record is recorded, the chosen CurrentID is loaded through
        /// MyTafsili, and SendTab(true) is called.
        /// </summary>
        void TafsiliControl_Loaded(object sender, RoutedEventArgs e)
        {
            List<IntializeGrid> lobjColumn = new List<IntializeGrid>();
            lobjColumn.Add(new IntializeGrid() { NameEnglishCol = "NameShow", NameFarsiCol = "عنوان تفصیلی", Width = 50 });
            lobjColumn.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد تفصیلی", Width = 100 });

            var frm = new SearchTafsiliWindow(NoeHesabTafsiliList);
            frm.SetFrmAlign(frm, this, this.ActualWidth - LabelName.ActualWidth);
            frm.txtWidth = txtCode.ActualWidth;
            var res = frm.ShowDialog();
            if (res == true)
            {
                addTafsiliHistory();
                using (HesabdariDBDataContext db = GetDb())
                {
                    MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(frm.CurrentID, db);
                }
                SendTab(true);
            }

        }

        /// <summary>
        /// Resolves the typed text into a record when the code box loses focus. With one allowed
        /// type, the code is looked up there directly. Otherwise the current record's code is
        /// compared first, so unchanged text triggers no lookup. If nothing is found and people are
        /// allowed, the trimmed text is tried as a mobile number and then as a national code.
        /// </summary>
        void Control_LostFocus(object sender, RoutedEventArgs e)
        {

            // Clearing goes through the setter without addTafsiliHistory, so TafsiliChanged fires
            // only if a previous record was recorded earlier.
            if (txtCode.Text.Length == 0)
            {
                MyTafsili = null;
                return;
            }
            string strSearch = txtCode.Text.Trim();
            HesabhayeTafsiliBll tafsiliBll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);

            if (NoeHesabTafsiliList.Count() == 1)
            {
                addTafsiliHistory();
                using (HesabdariDBDataContext db = GetDb())
                {
                    MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByCode(Types.ToLong(txtCode.Text), NoeHesabTafsiliList[0], db);
                }

            }
            else
            {
                long tafsiliCode = Types.ToLong(txtCode.Text);
                string codeTemp = string.Empty;

                // codeTemp becomes the code shown by the current record's related row; for
                // TafFixAsset, TafMonth and TafUser it stays empty.
                if (MyTafsili != null) //otherwise codeTemp = string.Empty;
                {
                    switch ((NoeHesab)MyTafsili.Dom_ID_Noe)
                    {
                        case NoeHesab.TafCost:
                            codeTemp = MyCost.Code.ToString();
                            break;
                        case NoeHesab.TafBankAccount:
                            codeTemp = MyBankAccount.Code;
                            break;
                        case NoeHesab.TafPeople:
                            codeTemp = MyPeople.Code;
                            break;
                        case NoeHesab.TafSandogh:
                            codeTemp = MySandoogh.Code.ToString();
                            break;
                        case NoeHesab.TafService:
                            codeTemp = MyService.Code.ToString();
                            break;
                        case NoeHesab.TafFixAsset:
                            break;
                        case NoeHesab.TafCompany:
                            codeTemp = MyCompany.Code.ToString();
                            break;
                        case NoeHesab.TafMonth:
                            break;
                        case NoeHesab.TafUser:
                            break;
                    }
                }

                // The typed text is normalised through Types.ToLong before comparing, so '007'
                // compares as '7' and matches a current code of 7, which skips the lookup. An
                // empty codeTemp never equals that normalised string, so records of types without
                // a code row are always looked up again.
                if (MyTafsili == null || MyTafsili != null && (!(codeTemp.Equals(Types.ToLong(txtCode.Text).ToString()))))
                {
                    // A specific NoeHesabPeriod is tried first; only when it finds nothing does
                    // the search widen to the whole allowed list.
                    if (NoeHesabPeriod != NoeHesab.All)
                    {
                        addTafsiliHistory();
                        using (HesabdariDBDataContext db = GetDb())
                        {
                            MyTafsili = tafsiliBll.GetByCode(tafsiliCode, NoeHesabPeriod, db);
                        }

                        if (MyTafsili == null)
                        {
                            using (HesabdariDBDataContext db = GetDb())
                            {
                                // More than one match for the code across the allowed types is
                                // ambiguous. The selection is cleared, the typed code is put back
                                // because the null setter empties the box, and the label shows the
                                // marker text instead of a name.
                                if (tafsiliBll.GetCodeCount(tafsiliCode, 0, NoeHesabTafsiliList, db) > 1)
                                {
                                    string code2 = txtCode.Text;
                                    MyTafsili = null;
                                    txtCode.Text = code2;
                                    lblName.Content = "تکراری";
                                }
                                else
                                {
                                    // MyTafsili is null here after the failed lookup, so this call
                                    // only resets MyOldTafsili to null, and any record found next
                                    // raises TafsiliChanged.
                                    addTafsiliHistory();
                                    MyTafsili = tafsiliBll.GetByCode(tafsiliCode, NoeHesabTafsiliList, 0, db);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With NoeHesabPeriod set to All, the search goes straight to the whole
                        // allowed list with the same duplicate check.
                        using (HesabdariDBDataContext db = GetDb())
                        {
                            if (tafsiliBll.GetCodeCount(tafsiliCode, 0, NoeHesabTafsiliList, db) > 1)
                            {
                                string code2 = txtCode.Text;
                                MyTafsili = null;
                                txtCode.Text = code2;
                                lblName.Content = "تکراری";
                            }
                            else
                            {
                                addTafsiliHistory();
                                MyTafsili = tafsiliBll.GetByCode(tafsiliCode, NoeHesabTafsiliList, 0, db);
                            }
                        }

                    }
                }
            }

            // Runs after every failed path, including the duplicate case, so a mobile or
            // national-code match can replace the marker text.
            if (MyTafsili == null)
            {
                if (NoeHesabTafsiliList.Any(x => x == NoeHesab.TafPeople))
                {
                    ucTafsiliBll tafsiliBll1 = new ucTafsiliBll(CurrentUser);
                    using (HesabdariDBDataContext db = GetDb())
                    {
                        // The mobile number is tried before the national code. The first match
                        // loads the record through the person's Taf_ID, and 0 is passed when it
                        // has none.
                        var people = tafsiliBll1.GetByMobile(strSearch, db);
                        if (people != null)
                        {
                            addTafsiliHistory();
                            MyTafsili = tafsiliBll.GetByID(people.Taf_ID.GetValueOrDefault(), db);
                            return;
                        }
                        else
                        {
                            people = tafsiliBll1.GetByNationalCode(strSearch, db);
                            if (people != null)
                            {
                                addTafsiliHistory();
                                MyTafsili = tafsiliBll.GetByID(people.Taf_ID.GetValueOrDefault(), db);
                                return;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Undo history of record IDs filled by addTafsiliHistory; IDHistoryIndex points one past
        /// the last entry that Ctrl+Z has not yet restored.
        /// </summary>
        List<long> tafsiliIDs = new List<long>();
        int IDHistoryIndex;
        /// <summary>
        /// Ctrl+Z steps back through the history. Continuing the A, B, C example, the index moves
        /// from 2 to 1 and loads B, then to 0 and loads A, and at 0 further presses do nothing.
        /// Restoring does not append to the history or update MyOldTafsili. Space, with or without
        /// Ctrl, raises the search button's Click, and Enter calls SendTab(true).
        /// </summary>
        private void TextBox_KeyDown_Previous(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control) && e.Key == Key.Z && tafsiliIDs.Any())
            {
                if (IDHistoryIndex == 0)
                    return;
                IDHistoryIndex--;
                using (HesabdariDBDataContext db = GetDb())
                {
                    MyTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(tafsiliIDs[IDHistoryIndex], db);
                }
            }
            if (e.Key == Key.Space && !Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                btnSearch.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            }

            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control) && e.Key == Key.Space)
            {
                btnSearch.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            }
            if (e.Key == Key.Enter)
            {
                this.SendTab(true);
            }

        }

        private void UpdateRemind()
        {
        }
    }
}
