namespace ALSARIA.Enums
{
    public enum Enums
    {
        Undefined = -1,
        SystemsType = 1,
        SatheEtelaatTakmili = 24,
        NoeBargeh = 27,
        NoeBargehDaryaftPardakht = 37,
        NoeDetailDaryaftPardakht = 43,
        NoeHesab = 47,
        NoeGrooheHesab = 56,
        NoeMandeHesab = 60,
        MahiatGrooheHesab = 66,
        NoeFarayand = 74,
        MahiatFarayand = 78,
        NoeTakhfifEzafe = 84,
        CalculationMethod = 87,
        VaziatBargeh = 99,
        VaziatChek = 105,
        MarjaSanad = 126,
        MarjaSanadDetail = 138,
        NoeSanad = 157,
        VaziatSanad = 161,
        NoeRadifPersonCard = 165,
        NoeGardeshPersonCard = 205,
        NoeNaghdSanadPersonCard = 208,
        NoeBargehKartex = 212,
        VaziatYadavari = 231,
        NoeYadAvari = 234,
        NoeAnbarGardaniDetail = 252,
        NoeFormul = 255,
        NoeFormulDetail = 258,
        NoeTolid = 263,
        NoeFormFormul = 266,
        NoeAlrifenTarazAzmayeshi = 271,
        SearchKalaByEnum = 277,
        NahvehPazireshTamirat = 281,
        VaziatTamir = 284,
        NoeAghsat = 291,
        VaziatGhest = 294,
        NoeMabaniHoghoogh = 298,
        NoeTimeCardActivity = 305,
        NoeDetailMohasebehHoghoogh = 316,
        NoeMohasebehHoghoogh = 334,
        NoePhoneNumber = 337,
        VaziatTextMessage = 343,
        NoeTextMessage = 351,
        NoeMohasebehAnbar = 354,
        SmsReferenceType = 358,
        BakhshNarmAfzar = 385,
        NoeGirandeh = 392,
        NoeBargehMojoodiAnbar = 399,
        NoeUseProductionKala = 405,
        NoeEstelak = 408,
        NoeGroohAmval = 411,
        VaziatAmval = 415,
        NoeRadifTakhsisAmvalBePersenel = 420,
        NoePreviewReport = 422,
        VaziatTaradodGozareshTimeCard = 428,
        NoeShiftKari = 431,
        NoeShartEzafatSabet = 435,
        NoeRadifProperties = 443,
        NoeAccountItem = 447,
        NoeVaziat = 454,
        NoeRelation = 457,
        VaziatTolidDetail = 460,
        NoeGhofl = 465,
        ReportType = 473,
        JanusColumnType = 489,
        ValueTypeGhoflSakhtAfzari = 511,
        SanadPatternType = 515,
        MatterType = 535,
        TaskType = 538,
        ReferralAction = 542,
        ReferralStatus = 552,
        ControlType = 556,
        ValidationType = 588,
        DockType = 592,
        AlignType = 599,
        ControlStructureType = 610,
        RepairDetailType = 613,
        TaskPermissionType = 616,
        FormActionType = 618,
        BargehPropertyType = 624,
        BargehDetailPropertyType = 628,
        ConfigurationType = 632,
        AttachmentType = 634,
        AttachmentFileType = 654,
        BargehDetailRowType = 665,
        DayOfWeeks = 672,
        CalendarType = 680,
        WorkgroupInOutType = 684,
        NoeEntranceExam = 694,
        Dll = 698,
        LanguageType = 730,
        MaritalStatus = 740,
        GenderType = 744,
        MilitaryStatus = 747,
        BankAccountType = 756,
        ReportBuilderType = 765,
        KalaDarAnbarRowType = 783,
        KalaRestorationCodeType = 787,
        AccountNatureType = 797,
        TafsiliRemindRowType = 801,
        StoreCardexGroupType = 804,
        ContractItemServiceType = 816,
        KarbarPermissionType = 819,
        KarbarPropertyType = 822,
        SupportsType = 827,
        SupportItemsType = 832,
        TafsiliPropertyType = 850,
        KalaPropertyType = 853,
        ContractorTypes = 861,
        ContractorJoinStockTypes = 864,
        Continent = 872,
        StoreDocumentType = 885,
        StoreDraftType = 890,
        StoreReceiptType = 895,
        StoreDocumentRowType = 900,
        StorePriceType = 908,
        ConrtactPropertyType = 939,
        DataType = 942,
        SmsCompanyServiceTypes = 975,
        LoginStatus = 989,
        LoginMediaType = 996,
        MatterStatusType = 1001,
        ContractItemRowType = 1006,
        ContractHistoryRowType = 1009,
        ContractHistoryActionType = 1012,
        MedalTypes = 1023,
        PopularityVoteReferencesType = 1030,
        PopularityVoteType = 1033,
        CallerIdLineState = 1045,
        CallerIdTypes = 1051,
        PushNotificationTypes = 1053,
        TextMessageReferenceType = 1059,
        PrescriptionFormulaValueType = 1072,
        EmploymentTypes = 1075,
        NoeBargehHoghoogh = 1092,
        SolarMonth = 1096,
        AccountTafsiliType = 1110,
        StartupFormType = 1131,
        PosCompanyType = 1134,
        OnlineInvoiceOperationType = 1140,
        PosMediaType = 1146,
        ExchangeTableType = 1153,
        PlayStationTypes = 1171,
        TariffRateTypes = 1183,
        TimeInGameType = 1192,
        MatterPropertyRowType = 1231,
        StorePricingType = 1245,
        ProjectStatusType = 1267,
        PlanningProgramDetailRowType = 1273,
        SerialGoodsStatusType = 1299,
        ActivationLicenseType = 1307,
        OperatingSystemType = 1338,
        CpuPlatformTargetType = 1344,
        FollowActionRowType = 1350,
        CallDirectionType = 1357,
        FollowActionStatusType = 1365,
        FollowActionPriorityType = 1369,
        CallResultType = 1373,
        EstateType = 1394,
        EstateRegisterationStatus = 1416,
        EstateVisitResultType = 1421,
        EstateRowType = 1428,
        UsedConnectionType = 1444,
        PostRowType = 1450,
        MatterStatisticRowType = 1453,
        VoipIsoType = 1459,
        AsteriskCallResultType = 1461,
        SanadFormatRowType = 1482,
        CampaignItemRowStatus = 1485,
        ContractRequestRowType = 1498,
        ContractRequestItemRowType = 1500,
        FormDialogState = 1505,
        MenuType = 1515,
        GuildsType = 1521,
        TrunkType = 1529,
        PatternTypeInTaxOrganization = 1539,
        TaxInvoiceSettlementMethod = 1544,
        CustomerTypeInTax = 1548,
        SubjectElectronicInvoicing = 1553,
        BillTypeInTax = 1563,
        BargehStatusTypeInTax = 1567,
        ProductType = 1581,
        SalaryReceiptItemDocType = 1599,
        PrescriptionFormulaRowType = 1611,
        SalaryCalculationMethodItemRowType = 1614,
        PrescriptionFormulaParameters = 1617,
        SalaryFormulaParameters = 1618,
        TafsiliRoleType = 1666,
        PopularityVoteRowType = 1686,
        PopularitySettingCalculationType = 1695,
        PopularitySaleScoringType = 1699,
        PopularityCouponRowType = 1705,
        TimeCardShiftChangeRowType = 1718,
        CurrencyUnits = 1742,
        VatPaymentType = 1748,
        TaxFlyType = 1751,
        LicensePropertyRowType = 1769,
        MqttDataPublishType = 1774,
        PartnerRowType = 1780,
        HelpRowType = 1805,
        CampaignRowType = 1809,
        DataManagerType = 1814,
        DataManagerDetailType = 1817,
        RepairType = 1847,
        SoftwareSeriesType = 1861,
        EstateFactorRowType = 1903,
        FormParameterType = 1913,
        MailServerType = 1923,
        RealEstateAffidavitFormulaParameters = 1930,
        RealEstateSaleFormulaParameters = 1933,
        AttendanceDeviceType = 1958,
        AttendanceDeviceConnectionType = 1960,
        ScaleCompanyType = 1986,
        ScalesMediaType = 1988,
        TaskRequestRowType = 1995,
        TaskRequestStatus = 1998,
        VallaZoStatusType = 2003,
        ControlStructureDetailRowType = 2009,
        GuaranteeReferenceType = 2030,
        GuaranteeRowType = 2034,
        GuaranteeStatusType = 2037,
        GuaranteeType = 2040,
        BillingCoefficientType = 2050,
        BillingType = 2054,
        BillingStatusType = 2058,
        BillingItemRowType = 2061,
        BillingPropertyRowType = 2066,
        PlanningProgramPropertyRowType = 2082,
        OnlinePaymentGatewayProviders = 2102,
        NatureOfRemind = 2121,
        OnlineInvoiceStatus = 2126,
        OnlineInvoiceRowType = 2132,
        OnlineInvoiceAction = 2135,
        MoadianTarrifType = 2147,
        TypesOfBillOfLading = 2156,
        TypesOfPaymentMethods = 2161,
        OnlineInvoiceParameterType = 2171,
        SalaryReceiptRegisterType = 2190,
        ReportTimeFrame = 2193,
        LicenseSupportType = 2200,
        PageRowType = 2210,
        KalaType = 2223,
        BargehGoldRowType = 2236,
        BargehGoldUnitType = 2251,
        UnitsOfMeasurement = 2261,
        BargehGoldConditionType = 2278,
        BargehGoldDetailType = 2283,
        DaryaftPardakhtDocType = 2311,
        BargehGoldDetailGoldType = 2323,
        MoneyUnitType = 2327,
        GoldPriceApiType = 2336,
        SmsSendType = 2345,
        GoldGoodsType = 2356,
        WageCalculationType = 2374,
        BargehGoldOperationCodeClassificationType = 2378,
        OnlineInvoice_Status = OnlineInvoiceStatus,
        OnlineInvoice_RowType = OnlineInvoiceRowType,
        OnlineInvoice_Action = OnlineInvoiceAction,
        GroupTypeKala = KalaType,
        GuaranteeMarja = GuaranteeReferenceType,
        GuaranteeRahgiriStatus = GuaranteeStatusType,
        GuaranteePeymanKari = (int)global::ALSARIA.Enums.GuaranteeReferenceType.GoodJob,
        GuaranteePishPardakht = (int)global::ALSARIA.Enums.GuaranteeReferenceType.OnAccount,
        GuaranteeInfo = 3134,
        GuaranteeShahr = 3135,
        GuaranteeBankName = (int)global::ALSARIA.Enums.GuaranteeType.Cheque,
        GuaranteePersoonal = 3137,
        Hs_Moein = 3138,
        NoeTedad = 3139,
        PhoneNumberType = 3140,
        Internet = 3141,
        RowType = 3142,
        Media = 3143,
        MenuMedia = 3144,
        ReportGroup = 3145,
        Forosh = 3146,
        Kharid = 3147,
        RadifDaryaft = 3148,
        RadifPardakht = 3149,
        RadifHazineh = 3150,
        Havaleh = 3151,
    }

    public enum EstateFactorRowType
    {
        Affidavit = 1904,
        Mortgage = 1905,
    }

    public enum EstateRegisterationStatus
    {
        Available = 1417,
        Archive = 1418,
    }

    public enum EstateRowType
    {
        Estate = 1429,
        EstateApplicant = 1430,
    }

    public enum EstateType
    {
        Apartment = 1395,
        Villa = 1396,
        Commerical = 1397,
        Official = 1398,
        AdministrativeOffice = 1399,
        MehrHousing = 1400,
        Kalingi = 1401,
        Store = 1427,
        Earth = 1434,
        Hotel = 1435,
    }

    public enum EstateVisitResultType
    {
        UnDefined = 1422,
        Like = 1423,
        UnLike = 1424,
    }

    public enum ExchangeTableType
    {
        PrimaryTable = 1154,
        SubsidiaryTable = 1155,
        InitialList = 1156,
        Derivatives = 1157,
    }

    public enum F_ACCOUNT_FINANCE
    {
        HesabFareeAdd = 1359,
        HesabFareeEdit = 1360,
        HesabFareeDelete = 1361,
        HesabFareePrint = 1362,
        HesabFareeView = 1363,
    }

    public enum F_GROUPING_FINANCE_ACCOUNTIG
    {
        JadvalFareeAdd = 1354,
        JadvalFareeEdit = 1355,
        JadvalFareeDelete = 1356,
        JadvalFareePrint = 1357,
        JadvalFareeView = 1358,
    }

    public enum F_RELATION_ACCOUNT_FINANCE
    {
        IjadErtebatBeinSotoohAdd = 1364,
        IjadErtebatBeinSotoohEdit = 1365,
        IjadErtebatBeinSotoohDelete = 1366,
        IjadErtebatBeinSotoohPrint = 1367,
        IjadErtebatBeinSotoohView = 1368,
    }

    public enum F_VOUCHER_DOCUMENT
    {
        SanadAdd = 440,
        SanadEdit = 441,
        SanadDelete = 442,
        SanadPrint = 443,
        SanadExcel = 444,
        SanadView = 445,
        SanadSettings = 446,
        SanadAkhz = 447,
        SanadStamp = 448,
        SanadMorattabSazi = 456,
        SanadDisconnect = 1403,
        cmdAdd = 3152,
        cmdUpdate = 3153,
        cmdDelete = 3154,
        cmdStamp = 3155,
        cmdSanadCodeApply = 3156,
        cmdDissconnect = 3157,
        cmdShow = 3158,
        Delete = SanadDelete,
        BackVoucher = 3159,
        Stamping = 3160,
    }

    public enum FollowActionPriorityType
    {
        High = 1370,
        Medium = 1371,
        Low = 1372,
    }

    public enum FollowActionRowType
    {
        Action = 1351,
        Call = 1352,
        Session = 1353,
        Sms = 1354,
        Email = 1355,
        WhatsApp = 1356,
    }

    public enum FollowActionStatusType
    {
        Open = 1366,
        InProgress = 1367,
        Done = 1368,
    }

    public enum FormActionType
    {
        New = 619,
        Edit = 620,
        Refer = 621,
        View = 622,
        None = 623,
        EditView = 3161,
        NewTemplate = 3162,
        EditTemplate = 3163,
        NewView = 3164,
        ViewOnly = View,
        FactorDaryafti = 3165,
        EditManual = 3166,
        AddNew = 3167,
        Cancel = 3168,
        ADD = New,
        EDIT = Edit,
        DELETE = 3169,
        DETAILS = 3170,
        PASSWORD = 3171,
        Add = New,
        FactorForooshAdd = 3172,
        FactorForooshEdit = 3173,
        AddBargash = 3174,
        EditBargash = 3175,
        Insert = New,
        UpdateRecord = Edit,
        InsertRecord = New,
        Preview = 3176,
        Delete = DELETE,
        SHOW = View,
        EditServices = 3178,
        Manage = 3179,
        Taeid = 3180,
        Update = Edit,
        Create = New,
        UPDATE = Edit,
        PREVIEW = Preview,
        PRINT = 3182,
        Confirm = 3183,
        ADDFLOW = 3184,
        _ADD = New,
        _EDIT = Edit,
        BargehKalaItemAdd = 3185,
        BargehKalaItemEdit = 3186,
        Save = 3187,
        ویرایش = Edit,
        ForAddNew = New,
        ForEdit = Edit,
        InsertNew = New,
        EditPreview = 3188,
        Copy = 3189,
        Details = DETAILS,
        Show = View,
        ShowReport = 3191,
    }

    public enum FormDialogState
    {
        Show = 1506,
        ShowDialog = 1507,
        RowForeignID = 3192,
        Modal = 3193,
        Dialog = 3194,
        فرم_باز = 3195,
        New = 3196,
        Normal = 3197,
        OkVisible = 3198,
        None = 3199,
        DoNon = 3200,
    }

    public enum FormParameterType
    {
        CustomerCode = 1914,
        DebitCode = 1915,
        CreditCode = 1916,
        Tarikh = 1917,
        OrgCode = 2310,
        Normal = 3201,
        TafsiliOrProject = 3202,
        AccountCode = 3203,
        Date = 3204,
        SaleMaset = 3205,
        CodePardakhtKonande = 3206,
        CodeDaryaftKonandeh = 3207,
        TarikhPardakhtDaryaft = 3208,
        ShomareHesab = 3209,
        TafsiliType_1_ID = 3210,
        TarikhText2 = 3211,
        OrgID = 3212,
        TafsiliType_2_ID = 3213,
        TafsiliType_3_ID = 3214,
    }

    public enum GenderType
    {
        Male = 745,
        Female = 746,
    }

    public enum GoldGoodsType
    {
        TomorrowMolten = 2357,
        FuturesMolten = 2358,
        EmamiCoin86 = 2359,
        EmamiHalfCoin86 = 2360,
        EmamiQuarterCoin86 = 2361,
        CoinWithDateBelow = 2362,
        CoinHalfWithDateBelow = 2363,
        CoinQuarterWithDateBelow = 2364,
        NowMolten = 2367,
    }

    public enum GoldPriceApiType
    {
        GoldabExtension = 2337,
        TalaTalaExtension = 2341,
        AbtinExtension = 2342,
        JavadZalverexExtension = 2343,
        Goldday = 2355,
    }

    public enum GuaranteeReferenceType
    {
        NoReference = 2031,
        GoodJob = 2032,
        OnAccount = 2033,
    }

    public enum GuaranteeRowType
    {
        ReceiptGuarantee = 2035,
        PaymentGuarantee = 2036,
        VarediBank = 3215,
        PardakhtiBank = 3216,
        Father = 3217,
        GuaranteeTarafHesab = 3218,
    }

    public enum GuaranteeStatusType
    {
        Available = 2038,
        Cancellation = 2039,
    }

    public enum GuaranteeType
    {
        BankGuarantee = 2041,
        Cheque = 2042,
        PromissoryNote = 2043,
        PropertyDeed = 2044,
    }

    public enum GuildsType
    {
        Default = 1522,
        Resturant = 1523,
        Carwash = 1524,
        Clothing = 1525,
        RealEstate = 1526,
        /// <summary>
        /// باشگاه
        /// </summary>
        Club = 1527,
        HyperMarket = 1528,
        boutique = 3219,
        Restourant = Resturant,
        SaleAndBuy = 3220,
        office = 3221,
        Construction = 3222,
        K_COMMODITY = 3223,
        K_COST_CENTER = 3224,
    }

    public enum H_ABSENCE_SHEET
    {
        HoghooghDastmozdBargehGheibatAdd = 1110,
        HoghooghDastmozdBargehGheibatEdit = 1111,
        HoghooghDastmozdBargehGheibatDelete = 1112,
        HoghooghDastmozdBargehGheibatPrint = 1113,
        HoghooghDastmozdBargehGheibatExcel = 1114,
        HoghooghDastmozdBargehGheibatView = 1115,
    }

    public enum H_ADVANTAGES_TOPIC
    {
        HoghooghDastmozdMazayaEzafatAdd = 930,
        HoghooghDastmozdMazayaEzafatEdit = 931,
        HoghooghDastmozdMazayaEzafatDelete = 932,
        HoghooghDastmozdMazayaEzafatPrint = 933,
        HoghooghDastmozdMazayaEzafatExcel = 934,
        HoghooghDastmozdMazayaEzafatView = 935,
    }

    public enum H_ASSISTANCE_SHEET
    {
        HoghooghDastmozdBargehMosaedehAdd = 1190,
        HoghooghDastmozdBargehMosaedehEdit = 1191,
        HoghooghDastmozdBargehMosaedehDelete = 1192,
        HoghooghDastmozdBargehMosaedehPrint = 1193,
        HoghooghDastmozdBargehMosaedehExcel = 1194,
        HoghooghDastmozdBargehMosaedehView = 1195,
    }

    public enum H_CALENDAR_TOPIC
    {
        TaghvimAdd = 1320,
        TaghvimEdit = 1321,
        TaghvimDelete = 1322,
        TaghvimPrint = 1323,
        TaghvimExcel = 1324,
        TaghvimView = 1325,
    }

    public enum H_CASE_ADVANTAGES_SHEET
    {
        HoghooghDastmozdBargehMazyayaMorediAdd = 980,
        HoghooghDastmozdBargehMazyayaMorediEdit = 981,
        HoghooghDastmozdBargehMazyayaMorediDelete = 982,
        HoghooghDastmozdBargehMazyayaMorediPrint = 983,
        HoghooghDastmozdBargehMazyayaMorediExcel = 984,
        HoghooghDastmozdBargehMazyayaMorediView = 985,
    }

    public enum H_CASE_DEDUCTIONS_SHEET
    {
        HoghooghDastmozdBargehKosooratMorediAdd = 970,
        HoghooghDastmozdBargehKosooratMorediEdit = 971,
        HoghooghDastmozdBargehKosooratMorediDelete = 972,
        HoghooghDastmozdBargehKosooratMorediPrint = 973,
        HoghooghDastmozdBargehKosooratMorediExcel = 974,
        HoghooghDastmozdBargehKosooratMorediView = 975,
    }

    public enum H_COMPUTATIONAL_METHOD
    {
        HoghooghDastmozdRaveshSelnereniAdd = 1140,
        HoghooghDastmozdRaveshSelnereniEdit = 1141,
        HoghooghDastmozdRaveshSelnereniDelete = 1142,
        HoghooghDastmozdRaveshSelnereniPrint = 1143,
        HoghooghDastmozdRaveshSelnereniExcel = 1144,
        HoghooghDastmozdRaveshSelnereniView = 1145,
    }

    public enum H_DEDUCTIONS_TOPIC
    {
        HoghooghDastmozdKosooratAdd = 940,
        HoghooghDastmozdKosooratEdit = 941,
        HoghooghDastmozdKosooratDelete = 942,
        HoghooghDastmozdKosooratPrint = 943,
        HoghooghDastmozdKosooratExcel = 944,
        HoghooghDastmozdKosooratView = 945,
    }

    public enum H_DEDUCTION_FUNCTION_SHEET
    {
        HoghooghDastmozdBargehKasrKarKardAdd = 1130,
        HoghooghDastmozdBargehKasrKarKardEdit = 1131,
        HoghooghDastmozdBargehKasrKarKardDelete = 1132,
        HoghooghDastmozdBargehKasrKarKardPrint = 1133,
        HoghooghDastmozdBargehKasrKarKardExcel = 1134,
        HoghooghDastmozdBargehKasrKarKardView = 1135,
    }

    public enum H_DELAY_SHEET
    {
        HoghooghDastmozdBargehTakhirAdd = 1100,
        HoghooghDastmozdBargehTakhirEdit = 1101,
        HoghooghDastmozdBargehTakhirDelete = 1102,
        HoghooghDastmozdBargehTakhirPrint = 1103,
        HoghooghDastmozdBargehTakhirExcel = 1104,
        HoghooghDastmozdBargehTakhirView = 1105,
    }

    public enum H_EMPLOYMENT_PRESCRIPTION
    {
        HoghooghDastmozdHokmKargoziniAdd = 1150,
        HoghooghDastmozdHokmKargoziniEdit = 1151,
        HoghooghDastmozdHokmKargoziniDelete = 1152,
        HoghooghDastmozdHokmKargoziniPrint = 1153,
        HoghooghDastmozdHokmKargoziniExcel = 1154,
        HoghooghDastmozdHokmKargoziniView = 1155,
    }

    public enum H_FESTIVAL_CALCULATE
    {
        HoghooghDastmozdMohasenehEidiAdd = 1170,
        HoghooghDastmozdMohasenehEidiDelete = 1171,
        HoghooghDastmozdMohasenehEidiSanad = 1172,
    }

    public enum H_GROUP_PERSON_LIST
    {
        GroohAshkhasAdd = 171,
        GroohAshkhasEdit = 172,
        GroohAshkhasDelete = 173,
        GroohAshkhasPrint = 174,
        GroohAshkhasExcel = 175,
        GroohAshkhasView = 176,
        Add = GroohAshkhasAdd,
        Edit = GroohAshkhasEdit,
        Delete = GroohAshkhasDelete,
        View = GroohAshkhasView,
    }

    public enum H_INTER_EXIT_PERSONNEL
    {
        PersenelEnterExitAdd = 1410,
        PersenelEnterExitEdit = 1411,
        PersenelEnterExitDelete = 1412,
        PersenelEnterExitPrint = 1413,
        PersenelEnterExitView = 1414,
    }

    public enum H_LEAVE_SHEET
    {
        HoghooghDastmozdBargehMorekhasiAdd = 1120,
        HoghooghDastmozdBargehMorekhasiEdit = 1121,
        HoghooghDastmozdBargehMorekhasiDelete = 1122,
        HoghooghDastmozdBargehMorekhasiPrint = 1123,
        HoghooghDastmozdBargehMorekhasiExcel = 1124,
        HoghooghDastmozdBargehMorekhasiView = 1125,
    }

    public enum H_MISSION_SHEET
    {
        HoghooghDastmozdBargehMaooriatAdd = 990,
        HoghooghDastmozdBargehMaooriatEdit = 991,
        HoghooghDastmozdBargehMaooriatDelete = 992,
        HoghooghDastmozdBargehMaooriatPrint = 993,
        HoghooghDastmozdBargehMaooriatExcel = 994,
        HoghooghDastmozdBargehMaooriatView = 995,
    }

    public enum H_MISSION_TOPIC
    {
        HoghooghDastmozdMamooriatAdd = 950,
        HoghooghDastmozdMamooriatEdit = 951,
        HoghooghDastmozdMamooriatDelete = 952,
        HoghooghDastmozdMamooriatPrint = 953,
        HoghooghDastmozdMamooriatExcel = 954,
        HoghooghDastmozdMamooriatView = 955,
    }

    public enum H_OVERTIME_SHEET
    {
        HoghooghDastmozdBargehEzafehKariAdd = 960,
        HoghooghDastmozdBargehEzafehKariEdit = 961,
        HoghooghDastmozdBargehEzafehKariDelete = 962,
        HoghooghDastmozdBargehEzafehKariPrint = 963,
        HoghooghDastmozdBargehEzafehKariExcel = 964,
        HoghooghDastmozdBargehEzafehKariView = 965,
    }

    public enum H_POST_TOPIC
    {
        HoghooghDastmozdTarifSematAdd = 900,
        HoghooghDastmozdTarifSematEdit = 901,
        HoghooghDastmozdTarifSematDelete = 902,
        HoghooghDastmozdTarifSematPrint = 903,
        HoghooghDastmozdTarifSematExcel = 904,
        HoghooghDastmozdTarifSematView = 905,
    }

    public enum H_SALARY_CALCULATE
    {
        HoghooghDastmozdMohasenehHoghooghAdd = 1160,
        HoghooghDastmozdMohasenehHoghooghDelete = 1161,
        HoghooghDastmozdMohasenehHoghooghSanad = 1162,
        HoghooghDastmozdMohasenehHoghooghView = 1163,
        HoghooghDastmozdMohasenehHoghooghPrint = 1164,
    }

    public enum H_SALARY_REPORTS
    {
        HoghooghDastmozdGozareshListHoghoogh = 1180,
    }

    public enum H_SERVICE_LOCATION_TOPIC
    {
        HoghooghDastmozdMahalKhedmatAdd = 920,
        HoghooghDastmozdMahalKhedmatEdit = 921,
        HoghooghDastmozdMahalKhedmatDelete = 922,
        HoghooghDastmozdMahalKhedmatPrint = 923,
        HoghooghDastmozdMahalKhedmatExcel = 924,
        HoghooghDastmozdMahalKhedmatView = 925,
    }

    public enum H_TASK_REQUEST
    {
        TaskRequestAdd = 1686,
        TaskRequestEdit = 1687,
        TaskRequestDelete = 1688,
        TaskRequestView = 1689,
        TaskRequestPrint = 1690,
        EditTaskRequest = TaskRequestEdit,
        DeleteTaskRequest = TaskRequestDelete,
        ViewTaskRequest = TaskRequestView,
        AddTaskRequest = TaskRequestAdd,
    }

    public enum H_TASK_RESPONSE
    {
        VallaZoAdd = 1692,
        VallaZoEdit = 1693,
        VallaZoDelete = 1694,
        VallaZoView = 1695,
        VallaZoPrint = 1696,
        DeleteVallaZo = VallaZoDelete,
        ViewVallaZo = VallaZoView,
        AddVallaZo = VallaZoAdd,
        EditVallaZo = VallaZoEdit,
    }

    public enum H_TAX_TABLE_TOPIC
    {
        HoghooghDastmozdJadvalMaliatiAdd = 910,
        HoghooghDastmozdJadvalMaliatiEdit = 911,
        HoghooghDastmozdJadvalMaliatiDelete = 912,
        HoghooghDastmozdJadvalMaliatiPrint = 913,
        HoghooghDastmozdJadvalMaliatiExcel = 914,
        HoghooghDastmozdJadvalMaliatiView = 915,
    }

    public enum H_TIMECARD
    {
        TimeCardAdd = 1330,
        TimeCardEdit = 1331,
        TimeCardDelete = 1332,
        TimeCardPrint = 1333,
        TimeCardExcel = 1334,
        TimeCardView = 1335,
    }

    public enum H_TIMECARD_REPORT
    {
        GozareshTimeCardView = 1340,
        GozareshTimeCardPrint = 1341,
    }

    public enum H_WORKING_GROUP_PERSONNEL
    {
        GroohKariPersenelAdd = 1420,
        GroohKariPersenelEdit = 1421,
        GroohKariPersenelDelete = 1422,
        GroohKariPersenelPrint = 1423,
        GroohKariPersenelView = 1424,
    }

    public enum HelpRowType
    {
        Content = 1806,
        Video = 1807,
    }

    public enum JanusColumnType
    {
        /// <summary>
        /// باکس متنی
        /// </summary>
        TextBox = 490,
        CheckBox = 491,
        DropDownList = 492,
        Combo = 493,
        Custom = 494,

        BoundImage = 1041,
        Image = 1042,
        ImageAndText = 1043,
        Link = 1044,
        Button = 1559,
        LockGrid = 3225,
        Text = 3226,
        CurrencySeparator = 3227,
        YesNo = 3228,
        Number = 3229,
        Taf_Tafsili = 3230,
        TextBoxColumn_123 = 3231,
        MoradOmumi = 3232,
        String = 3233,
        Date = 3234,
        Bit = 3235,
        SetButton = 3236,
        CheckColumn = 3237,
        NumericCheckBox = 3238,
        LinkLabel = Link,
        CheckBox_UnBound = 3239,
        SearchItem = 3240,
        Numeric = 3241,
        Bool = 3242,
        Double = 3243,
        LargeText = 3244,
        Tafsili = 3245,
        AutocompleteGridComboColumn = 3246,
        Tafsilis = 3247,
        Int = 3248,
        CheckBoxColumn = CheckBox,
        LogicalConvert = 3249,
        Merge = 3250,
        Boolean = 3251,
        Combobox = Combo,
        TafsiliCol = 3252,
        Cmb = 3253,
        ImageComboBox = 3254,
        ShamsiDate = 3255,
        NumericColumn = 3256,
        NumericPint = 3257,
        SelectionList = 3258,
        CodingLevel1 = 3259,
        CommaNumeric = 3260,
        ComboItems = 3261,
        Int_0 = 3262,
        PersianDate = 3263,
        EditButtonColumn = 3264,
        FormatNumberColumn = 3265,
        NormalText = 3266,
        Check = 3267,
        ChK_Selected = 3268,
    }

    public enum KalaDarAnbarRowType
    {
        Manual = 784,
        Automatic = 785,
    }

    public enum KalaPropertyType
    {
        /// <summary>
        /// شماره حساب تفضیلی طرف حساب
        /// </summary>
        AccountItemCode = 854,
        /// <summary>
        /// شماره حساب حسابداری طرف حساب
        /// </summary>
        AccountCode = 855,
        DynamicFields = 856,
        /// <summary>
        ///  امتیاز کالا و خدمات
        /// </summary>
        GoodsScoring = 1683,
        /// <summary>
        /// نمایش در سایت
        /// </summary>
        ShowInSite = 2182,
        /// <summary>
        /// مقدمه نمایش در سایت
        /// </summary>
        GoodsIntroduction = 2183,
        /// <summary>
        /// تصویر معرفی کالا در سایت
        /// </summary>
        GoodsPicture = 2184,
        /// <summary>
        /// تصویر هدر رستوران
        /// </summary>
        ResurantPicture = 2186,
        /// <summary>
        /// عیار
        /// </summary>
        GoldKarat = 2229,
        /// <summary>
        /// وزن عیار
        /// </summary>
        GoldWeight = 2230,
        /// <summary>
        /// قیمت پایه فروش در تابلو
        /// </summary>
        GoldSaleBasePriceInBoard = 2231,
        /// <summary>
        /// قیمت پایه خرید در تابلو
        /// </summary>
        GoldPurchaseBasePriceInBoard = 2232,
        /// <summary>
        /// فرمول محاسبه سطوح قیمت
        /// </summary>
        CalculatingPriceLevelsFormula = 2276,
        GoldPriceUpdateType = 2338,
        /// <summary>
        /// نام سرویس
        /// </summary>
        ApiService = 2339,
        /// <summary>
        /// اتصال به نام فا ایزفیلد
        /// </summary>
        FieldBinding = 2340,
        /// <summary>
        ///  شماره استاندارد کالای طلا
        /// </summary>
        GoldGoodsStandardCode = 2365,
        Dynamic = 3269,
        ImageUrlWebsite = 3270,
        Site_KalaType = 3271,
        Site_GroohKalaType = 3272,
        TedadDarBasteh = 3273,
        TedadDarMajmooeh = 3274,
        Description = 2183,
        PictureUrl = 2184,
        ShowSite = 2182,
        Ayar = 3278,
        DarsadShekast = 3279,
        Image = ResurantPicture,
    }

    public enum KalaRestorationCodeType
    {
        /// <summary>
        /// مصرف نشده
        /// </summary>
        UnUsed = 788,
    }

    public enum KalaType
    {
        /// <summary>
        /// کالای عمومی
        /// </summary>
        GeneralGoods = 2224,
        /// <summary>
        /// طلای آبشده
        /// </summary>
        MoltenGold = 2225,
        /// <summary>
        /// سکه
        /// </summary>
        Coin = 2226,
        /// <summary>
        /// طلای ساخته شده
        /// </summary>
        MadeGold = 2227,
        Car = 2390,
    }

    public enum KarbarPermissionType
    {
        OrganizationUnit = 820,
        /// <summary>
        /// اجازه نمایش کارت های سایر کاربران
        /// </summary>
        UserView = 821,
        Media = 1845,
        ExtendNumber = 2118,
        TariffType = 2146,
        TradeableGoods = 2274,
        ProductMaxOrderLimit = 2275,
        ProductMinOrderLimit = 2366,
        Education = 3281,
        Organization = 3282,
        Organization_OutSide = 3283,
        PrsOutSide = 3284,
        Organization_Amount = 3285,
        Organization_ListForTurn = 3286,
        PrsWarehouse = 3287,
        Project = 3288,
        IpServerAteriesk = 3289,
    }

    public enum KarbarPropertyType
    {
        Token = 823,
    }

    public enum LanguageType
    {
        CShart = 731,
        Sql = 732,
        JavaScript = 734,
        Json = 735,
        Css = 1449,
        Html = 1927,
        Cpp = 2138,
        Php = 2139,
        Xml = 2140,
        HTML = Html,
        Persian = 3290,
        EN = 3291,
        FA = 3292,
        CSS = Css,
    }

    public enum LicensePropertyRowType
    {
        Login = 1770,
        Logout = 1771,
        LoginAgain = 1772,
        Ping = 1773,
        CreditSupport = 1918,
        OrganizationUnitUnion = 1919,
        ClientUnion = 1920,
        UserUnion = 1921,
        SystemUnion = 1922,
        Ban = 1991,
        ForceLicenseSync = 2107,
        Synch = 3293,
        IpAddress = 3294,
        ToolId = 3295,
        HID = 3296,
        AccessToken = 3297,
        FlowService = 3298,
        IssueCompleteService = 3299,
        IssueService = 3300,
        APIStatus = 3301,
    }

    public enum LicenseSupportType
    {
        YearlyExtend = 2201,
        InitialExtend = 2202,
        SaleExtend = 2203,
        DeadlineExtend = 2204,
        EmergencyExtend = 2205,
        OtherExtend = 2206,
        AgentExtend = 2207,
        GiftExtend = 2208,
    }

    public enum LoginMediaType
    {
        Windows = 997,
        Web = 998,
        WebAgentsPortal = 1842,
        WebMoadianPortal = 1843,
        WebCustomerPortal = 1844,
        WebStaffPortal = 1966,
        GoldNetPartnersManager = 2248,
        GoldNetPartners = 2249,
        GoldAccountingOnline = 2384,
        API = 3302,
        Site = 3303,
        Default = 3304,
        Application = 3305,
        SqlServer = 3306,
    }

    public enum LoginStatus
    {
        Success = 990,
        /// <summary>
        /// خطای رمز عبور
        /// </summary>
        InvaildPassword = 991,
        /// <summary>
        /// اعتبار نام کاربری به پایان رسیده است
        /// </summary>
        ExpireDateUserName = 992,
        /// <summary>
        /// نام کاربری غیر فعال می باشد
        /// </summary>
        DisableUserName = 993,
        /// <summary>
        /// مجوز دسترسی به سیستم ندارید
        /// </summary>
        InvalidToken = 994,
        /// <summary>
        /// نام کاربری مجاز نمی باشد
        /// </summary>
        InvalidUserName = 995,
        /// <summary>
        /// کاربر در سمت شرکت خروج انجام داده است
        /// </summary>
        SuccessLogout = 999,
        /// <summary>
        /// خروج کاربر از سمت شرکت امکانپذیر نمی باشد
        /// </summary>
        InvalidLogout = 1000,
    }

    public enum MahiatFarayand
    {
        /// <summary>
        /// عملیاتی
        /// </summary>
        Amaliati = 79,
        /// <summary>
        /// سرمایه گذاری
        /// </summary>
        SarmayeGozari = 80,
        /// <summary>
        /// تامین مالی
        /// </summary>
        TaminMali = 81,
        BiAsar = 82,
        Sayer = 83,
        MojodiAturizi = 95,
        MojodiEmtiaz = 96,
        FaaliatTejari = 97,
        Sobhaneh = 98,
        Emtiaz = 3307,
    }

    public enum MahiatGrooheHesab
    {
        NaghdoBank = 67,
        Daryaftani = 68,
        /// <summary>
        /// دارایی ثابت
        /// </summary>
        DarayiiSabet = 69,
        ArzeshVizhe = 70,
        Pardakhtani = 71,
        Daraamad = 72,
        Hazine = 73,
        Controli = 438,
    }

    public enum MailServerType
    {
        Smtp = 1924,
    }

    public enum MaritalStatus
    {
        Lone = 741,
        Married = 742,
        Other = 743,
    }

    public enum MarjaSanad
    {
        HesabdariOmoomi = 127,
        Kharid = 128,
        Foroosh = 129,
        KhazaneDari = 130,
        BargashtAzKharid = 131,
        BargashtAzForoosh = 132,
        Product = 133,
        ConvertGoods = 134,
        Salary = 135,
        EstelakAmval = 136,
        TolidMasrafKalaProjeh = 137,
        EftetehiehTafsili = 476,
        EftetehiehKala = 477,
        EftetehiehChekAvalDorehPardakhti = 482,
        EftetehiehChekAvalDorehDaryafti = 483,
        Cheque = 1126,
        OfficialStore = 1253,
        ReferentialStore = 1254,
        DeductionProject = 1284,
        AdditionProject = 1285,
        CostProject = 1286,
        ManagementAccounting = 1881,
        RealEstate = 1908,
        Guarantee = 2048,
        Billing = 2069,
        CostBill = 2076,
        DeductionContract = 2091,
        BargeKhoroj = 3308,
        BargeVorood = 3309,
        CheckVagozari = 3310,
        CheckDaryafty = 3311,
        ChangeCashierVBank = 3312,
        CheckieAnbardari = 3313,
        WasteAnbardari = 3314,
        OtherInput = 3315,
        OtherOutput = 3316,
        VoucherConfirmingPurchase = 3317,
        Store = 3318,
        FaktorKharid = 3319,
        SanadeKotahMoamelgarane = 3320,
        _01_Daryaft_Pardakht = 3321,
        _08_Sarmaye_Pardakht = 3322,
        _02_Daryaft_Bargashti_Pardakht = 3323,
        _03_Hesab_Bargeh = 3324,
        _04_Bargeh_Bargashti = 3325,
        _05_Bargeh_Ersali = 3326,
        _06_Daryaft_Moadi = 3327,
        _07_Pardakht_Moadi = 3328,
        _11_Hesab_Tolid = 3329,
        _17_Tabdil_Koala = 3330,
        _18_Daryaft_Tafsili = 3331,
        _50_Gardesh_Chek = 3332,
        _70_Ravand_Official = 3333,
        _6702_Ravand_Referential = 3334,
        AuthoritySanad = 3335,
        ConvertBan = 3336,
        عالي = 3337,
        BillCost = 3338,
        SanadeAmadAsnadBedehi = 3339,
        قرارداد = 3340,
        PardakhtVosol = 3341,
        HazinehProject = 3342,
        SalaryPardakhty = 3343,
        BastanMovaghat = 3344,
        Other = 3345,
        Chk_dryaft_bedone_vocher_Mjm = 3346,
        PardakhtiNoVoucherMosarrah = 3347,
        TasviyeAvvalDore = 3348,
        ChequeDaryaftiHesabdariNadashteh = 3349,
        Daryaft_SarMayegozari = 3350,
        Havaleh_Daryafti = 3351,
        HavalehHesabdari = 3352,
        HavalehBankBodjeh = 3353,
        HazinehNoVoucherShakhsi = 3354,
        vojooh_daryafti = 3355,
    }

    public enum MarjaSanadDetail
    {
        None = 139,
        FactorForoosh = 140,
        FactorKharid = 141,
        BargashtAzForoosh = 142,
        BargashtAzKharid = 143,
        VajhDaryafti = 144,
        ChekDaryafti = 145,
        FishDaryafti = 146,
        VajhPardakhti = 147,
        ChekPardakhti = 148,
        FishPardakhti = 149,
        Hazineh = 150,
        HavalehHesabDari = 151,
        Tolid = 152,
        Tabdil = 153,
        AnbarGardani = 154,
        EstelakAmval = 156,
        EftetehiehTafsili = 478,
        EftetehiehKala = 479,
        EftetehiehChekAvalDorehPardakhti = 480,
        EftetehiehChekAvalDorehDaryafti = 481,
        CirculationReceivedCheque = 1124,
        CirculationPaymentedCheque = 1125,
        ReferentialStoreFollow = 1256,
        OfficialStoreFollow = 1257,
        ProjectDeduction = 1288,
        ProjectAddition = 1289,
        Daramad = 1880,
        ManagementAccounting = 1882,
        SalaryReceipt = 1886,
        EstateFactor = 1911,
        Guarantee = 2045,
        Billing = 2070,
        CostBill = 2077,
        ProjectCost = 2081,
        ContractDeduction = 2090,
    }

    public enum MatterPropertyRowType
    {
        InsertHistory = 1232,
        EditHistory = 1233,
        DeleteHistory = 1234,
        FinalizeHistory = 1240,
        FinalizeBackHistory = 1241,
        ConvertPreFactorToSaleFactor = 2110,
        ChangeStatus = 2247,
        ChangeDescription = 2405,
        Report = 3356,
        Edit = 3357,
        P_DocReduce = 3358,
        PRO_Sanad = 3359,
        MAT_BillType = 3360,
        MOT_BillNumber = 3361,
        MAT_Date = 3362,
        P_DocAdd = 3363,
    }

    public enum MatterStatisticRowType
    {
        PageViewed = 1454,
        Like = 1455,
        UnLike = 1456,
        IP = 1813,
    }

    public enum MatterStatusType
    {
        Draft = 1002,
        InProgress = 1003,
        EndOfProgress = 1004,
        Revoke = 1005,
        Turnbacked = 3364,
        Refered = 3365,
        Canceled = 3366,
    }
}
