namespace ALSARIA.Enums
{
    public enum POS_POSSESSION_WEAROFF_CALCULATE
    {
        MohasebehEstelakAdd = 1310,
        MohasebehEstelakEdit = 1311,
        MohasebehEstelakDelete = 1312,
        MohasebehEstelakPrint = 1313,
        MohasebehEstelakExcel = 1314,
        MohasebehEstelakView = 1315,
        MohasebehEstelakSanad = 1316,
        MohasebehEstelakOpenSanadFromBargeh = 1317
    }

    public enum P_PROJECT_TOPIC
    {
        ProjehAdd = 1260,
        ProjehEdit = 1261,
        ProjehDelete = 1262,
        ProjehPrint = 1263,
        ProjehExcel = 1264,
        ProjehView = 1265
    }


    public enum PageRowType
    {
        NewFeatures = 2211,
        News = 2214,
        Faq = 2215
    }

    public enum PartnerRowType
    {
        FundOfFirstPeriod = 1781,
        FundIncrease = 1782,
        FundDecrease = 1783
    }

    public enum PatternTypeInTaxOrganization
    {
        NormalSale = 1540,
        CurrencySell = 1541,
        Contract = 1542,

        BillOfGoldJewelryPlatin = 1560,
        ServiceBill = 1561,
        AirplanTicket = 1562,
        
        Export = 2152,
        BillOfLading = 2153,
        StockExchange = 2154,//بورس
        Insurance = 2155, //بیمه
        PetroleumProducts = 2369, //فرآورده های نفتی
       ChainSales = 2370 //فروش زنجیره ای
    }

    public enum PlanningProgramDetailRowType
    {
        Activity = 1274
    }

    public enum PlanningProgramPropertyRowType
    {
        AccountItemCode2 = 2083
    }

    public enum PlayStationTypes
    {
        PlayStation = 1172,
        PS2 = 1173,
        PS3 = 1174,
        PS4 = 1175,
        PS5 = 1176,
        XBox = 1177,
        PingPong = 1178,
        Foosball = 1179,
        Billiard = 1180,
        Pc = 1181,
        Other = 1182
    }

    public enum PopularityCouponRowType
    {
        DiscountCoupon = 1706,
        PurchaseCoupon = 1707
    }

    public enum PopularitySaleScoringType
    {
        PureFactor = 1700,
        PureGoods = 1701,
        PureService = 1702
    }

    public enum PopularitySettingCalculationType
    {
        Score = 1696,
        Price = 1697,
        Percent = 1698
    }

    public enum PopularityVoteReferencesType
    {
        SupportRequest = 1031,
        SaleFactor = 1032,
        NoReference = 1711
    }

    public enum PopularityVoteRowType
    {
        Score = 1687,
        Wallet = 1688
    }

    public enum PopularityVoteType
    {
        UpVote = 1034,
        DownVote = 1035,
        NeutralVote = 1036
    }

    public enum PosCompanyType
    {
        SamanKish = 1135,
        AsanPardakht = 1136,
        BehPardakht = 1137,
        Parsian = 1887
    }

    public enum PosMediaType
    {
        Com = 1147,
        Network = 1148
    }

    public enum PostRowType
    {
        Opinion = 1451,
        Post = 1457
    }

    public enum PrescriptionFormulaParameters
    {
        TarikhEstekhdam = 1630,
        TarikhTavallod = 1631,
        Jensiat = 1632,
        VaziatTaahol = 1633,
        VaziatSarbazi = 1634,
        TedadFarzand = 1635,
        TedadAfradTahtTakaffol = 1636,
        MadrakTahsili = 1637,
        ReshtehTahsili = 1638,
        NoeDaneshgah = 1639,
        NoeEstekhdam = 1640,
        OrganNezamVazifeh = 1641,
        RastehKhedmat = 1642,
        DerajehKhedmat = 1643,
        Din = 1644,
        Taf_ID = 1653,
        Taf_Code = 1654,
        SaalJari = 1665,
        JamMablaghHokm = 1883,
        RoozJari = 2318,
        TarikhSodoorHokm = 2371,
        TarikhShorooHokm = 2372,
        TarikhPayanHokm = 2373
    }

    public enum PrescriptionFormulaRowType
    {
        PrescriptionFormula = 1612,
        SalaryFormula = 1613,
        DynamicFormula = 2187
    }

    public enum PrescriptionFormulaValueType
    {
        FixedPrice = 1073,
        Expression = 1074,
        Daily = 1608,
        Monthly = 1609,
        Formula = 2188
    }

    public enum ProductType
    {
        FixedProduct = 1582,
        FloatProduct = 1583,
        CombinedProduct = 1584,
        ReverseProduct = 1585
    }

    public enum ProjectStatusType
    {
        Execution = 1268,
        Ended = 1269,
        Cancel = 1270
    }

    public enum PushNotificationTypes
    {
        Resturant = 1054,
        TaxiAjans = 1055
    }

    public enum REP_
    {
        GozareshatAsnadTarazAzmayeshi = 800,
        GozareshatAsnadTarazAzmayeshiPrint = 801,
        GozareshatAsnadTarazNameh = 802,
        GozareshatAsnadTarazNamehPrint = 803,
        GozareshatAsnadSoodZian = 804,
        GozareshatAsnadSoodZianPrint = 805,
        GozareshatAsnadKartHesab = 806,
        GozareshatAsnadKartHesabPrint = 807,
        GozareshatAsnadDafater = 808,
        GozareshatAsnadDafaterPrint = 809,
        GozareshatAsnadGardeshCodeHayeHesabDari = 810,
        GozareshatAsnadGardeshCodeHayeHesabDariPrint = 811,
        GozareshatTarkibiHesabHa = 1425,
        GozareshatTarkibiHesabHaPrint = 1426
    }

    public enum REP_DAILY_REPORT
    {
        GozareshForooshRoozanehView = 1472,
        GozareshForooshRoozanehPrint = 1473
    }

    public enum REP_GOODS_FLOW_REPORT
    {
        GozareshGardeshKalaView = 1476,
        GozareshGardeshKalaPrint = 1477
    }

    public enum REP_MANUFACTURERS_SALE_REPORT
    {
        GozareshForooshTolidKonandeganView = 1474,
        GozareshForooshTolidKonandeganPrint = 1475
    }

    public enum REP_SHEETS_REPORT
    {
        GozareshatBargehKartexAnbar = 700,
        GozareshatBargehKartexAnbarPrint = 701,
        GozareshatBargehMaster = 702,
        GozareshatBargehMasterPrint = 703,
        GozareshatBargehDetail = 704,
        GozareshatBargehDetailPrint = 705,
        GozareshatBargehSoodZian = 706,
        GozareshatBargehSoodZianPrint = 707,
        GozareshatBargehKarKardVisitorHa = 708,
        GozareshatBargehKarKardVisitorHaPrint = 709,
        GozareshatBargehMojoodiAnbar = 710,
        GozareshatBargehMojoodiAnbarPrint = 711,
        GozareshatSoodKalaBeKala = 712,
        GozareshatSoodKalaBeKalaPrint = 713,
        GozareshatTarazNameh = 714,
        GozareshatTarazNamehPrint = 715,
        GozareshatBargehVoroodKhoroojKargahTolid = 1401,
        GozareshatBargehVoroodKhoroojKargahTolidPrint = 1402
    }

    public enum RE_REPAIR
    {
        RepairAdd = 1436,
        RepairEdit = 1437,
        RepairDelete = 1438,
        RepairPrint = 1439,
        RepairView = 1440
    }

    public enum RealEstateAffidavitFormulaParameters
    {
        MortgagePrice = 1931,
        RentPrice = 1932,
        SaalJari = 1935
    }

    public enum RealEstateSaleFormulaParameters
    {
        PriceSale = 1934,
        SaalJari = 1936
    }

    public enum ReferralAction
    {
        Ok = 543,
        TurnBack = 544,
        Cancel = 545,
        ReferForInform = 546,
        Waiting = 547,
        Suspension = 548,
        ReferralToComment = 549,
        Assignment = 550,
        OutOfKartableBySystem = 551,
        ReportSoodKalaBeKala = 973
    }

    public enum ReferralStatus
    {
        NoneViewed = 553,
        Viewed = 554,
        Done = 555
    }

    public enum RepairDetailType
    {
        Kala = 614,
        Eghdam = 615,
        Technician = 1386
    }

    public enum RepairType
    {
        CarRepair = 1848,
        MobileRepair = 1849,
        LaptopRepair = 1850,
        TvRepair = 1851,
        HomeAppliancesRepair = 1852,
        ComputerServicesRepair = 1853,
        Other = 1854,
        PackageAndHeatingRepair = 1963
    }

    public enum ReportBuilderType
    {
        FastReport = 766,
        StimulsoftReport = 767
    }

    public enum ReportTimeFrame
    {
        Daily = 2194,
        Monthly = 2195,
        Yearly = 2196,
        Seasonal = 2198
    }

    public enum ReportType
    {
        ChapCheque = 474,
        DynamicGrid = 475,
        KartexAnbarTafsili = 768,
        KartexAnbarSummary = 769,
        FactorForooshList = 770,
        FactorForoosh = 771,
        FactorForooshReturnList = 772,
        FactorForooshReturn = 773,
        FactorKharidList = 774,
        FactorKharid = 775,
        FactorKharidReturnList = 776,
        FactorKharidReturn = 777,
        PersonCardMaster = 778,
        PersonCardDetail = 779,
        ForooshRoozanehReport = 780,
        ProductForooshReport = 781,
        GardeshKalaReport = 782,
        OtherRepair = 849,
        AccountingDocument = 857,
        AccountingDocumentList = 858,
        DaryaftList = 950,
        DaryaftChequeList = 951,
        DaryaftCheque = 952,
        DaryaftVajh = 953,
        DaryaftFish = 954,
        PardakhtList = 955,
        PardakhtChequeList = 956,
        PardakhtCheque = 957,
        PardakhtVajh = 958,
        PardakhtFish = 959,
        HavalehHesabdariList = 960,
        HavalehHesabdari = 961,
        HazinehList = 962,
        Hazineh = 963,
        SoodZian = 964,
        TarazNameh = 965,
        VisitorReport = 966,
        KalaList = 967,
        Barcode = 968,
        PishFactorForoosh = 969,
        PishFactorForooshList = 970,
        PishFactorKharid = 971,
        PishFactorKharidList = 972,
        ReportMojoodiAnbar = 974,
        GozareshJournal = 1109,
        PlatformManagment = 1195,
        PaymentTrustedGoods = 1198,
        ReceivedTrustedGoods = 1199,
        TrustedGoodsPurchase = 1200,
        TrustedGoodsSale = 1201,
        KalaSerialList = 1298,
        FactorForooshCarwash = 1329,
        SoodKalaBeKalaTafsili = 1332,
        SoodKalaBeKalaKholase = 1333,
        Prescription = 1379,
        EstateRegistration = 1420,
        EstateVisitRegistration = 1432,
        CombinedSaleReport = 1433,
        CompanyAccountingDocument = 1468,
        CompanyAccountingDocumentList = 1469,
        CompanyTarazNamehAzmayeshiTafsili = 1470,
        CompanyTarazNamehAzmayeshiGroup = 1471,
        CompanyJournalNoteBook = 1472,
        CompanyMoinNoteBook = 1473,
        CompanyKolNoteBook = 1474,
        CompanyCirculationAccountCodeKol = 1475,
        CompanyCirculationAccountCodeMoin = 1476,
        CompanyCirculationAccountCodeTafsili1 = 1477,
        CompanyAccountsCombinedReport = 1478,
        CompanyTafsiliAccountCard = 1479,
        CompanyProfitLossReport = 1480,
        CompanyBalanceSheet = 1481,
        InvoiceAggregationReport = 1575,
        Daramad = 1577,
        DaramadList = 1578,
        SalaryFish = 1658,
        SalaryList = 1659,
        GardeshChequeDaryafti = 1663,
        GardeshChequePardakhti = 1664,
        TaxHeaderDefault = 1755,
        TaxHeaderCurrency = 1756,
        TaxHeaderGold = 1757,
        TaxHeaderContract = 1758,
        TaxHeaderService = 1759,
        TaxHeaderFlyTicket = 1760,
        SaleReport = 1761,
        VisitorSaleReport = 1762,
        VisitorSaleMonthlyReport = 1763,
        KalaSerialReportList = 1767,
        KalaSerialFollowReportList = 1768,
        KalaSerialKardexReport = 1779,
        BargehTaxDefault = 1788,
        BargehTaxCurrency = 1789,
        BargehTaxGold = 1790,
        BargehTaxContract = 1791,
        BargehTaxService = 1792,
        BargehTaxFlyTicket = 1793,
        CarRepair = 1855,
        MobileRepair = 1856,
        LaptopRepair = 1857,
        TvRepair = 1858,
        HomeAppliancesRepair = 1859,
        ComputerServicesRepair = 1860,
        AccountTurnoverReport = 1943,
        AccountCodesReport = 1944,
        PackageAndHeatingRepair = 1964,
        GeneralReports = 2012,
        TreasuryReports = 2013,
        TradeReports = 2014,
        StoreReports = 2015,
        CapillaryDiffusionReports = 2016,
        ProductReports = 2017,
        ContractReports = 2018,
        AccountingReports = 2019,
        HumanReports = 2020,
        AccountCodesDetailReport = 2113,
        TrialBalance_Column8 = 2114,
        TrialBalance_Column6 = 2115,
        CombinatorySubsidary = 2116,
        CombinatorySubsidaryGroup = 2117,
        StoreDocumentDraft = 2119,
        StoreDocumentReception = 2120,
        StoreSaleDraftReport = 2125,
        VoucherElectronicOffice = 2144,
        KartexAnbarOfficialQuantityTafsili = 2302,
        KartexAnbarOfficialQuantitySummary = 2303,
        KartexAnbarOfficialRialyTafsili = 2304,
        KartexAnbarOfficialRialySummary = 2305,
        PersonCardDetailGold = 2308,
        PersonCardMasterGold = 2309,
        TimecardReport = 2317,
        ConvertGoods = 2344,
        ProductFixes = 2385,
        ProductFloating = 2386,
        ProductFixesList = 2387,
        ProductFloatingList = 2388,
        Billing = 2402,
        BillingList = 2403
    }

    public enum SalaryCalculationMethodItemRowType
    {
        Addition = 1615,
        Deduction = 1616
    }

    public enum SalaryFormulaParameters
    {
        EzafehKariAadi = 1619,
        EzafehKariTatily = 1620,
        MamooriatRoozaneh = 1621,
        MamooriatSaati = 1622,
        Takhir = 1623,
        Gheybat = 1624,
        MorekhasiSaati = 1626,
        MorekhasiRoozaneh = 1627,
        MorekhasiEstelagi = 1628,
        MorekhasiBedoonHoghoogh = 1629,
        FC_ID = 1645,
        FC_Code = 1646,
        Dom_ID_Month = 1647,
        Dom_Code_Month = 1648,
        HoghooghYekRooz = 1649,
        HoghooghYekSaat = 1650,
        HoghooghYekDaghigheh = 1651,
        TedadRoozMahJari = 1652,
        Taf_ID = 1655,
        Taf_Code = 1656
    }

    public enum SalaryReceiptItemDocType
    {
        Increasing = 1600,
        Decreasing = 1601,
        Neutral = 1606
    }

    public enum SalaryReceiptRegisterType
    {
        Manual = 2191,
        Automatic = 2192
    }

    public enum SanadFormatRowType
    {
        OrganizationTemplete = 1483
    }

    public enum SanadPatternType
    {
        EftetahiehTafsili = 516,
        FactorForoosh = 520,
        FactorBargashtAzForoosh = 521,
        FactorKharid = 522,
        FactorBargashtAzKharid = 523,
        DaryaftVajhNaghd = 524,
        DaryaftChek = 525,
        DaryaftHavalehBanki = 526,
        PardakhtVajhNaghd = 527,
        PardakhtChek = 528,
        PardakhtHavalehBanki = 529,
        HazinehHa = 530,
        HavalehHayeHesabdari = 531,
        Product = 532,
        GardeshChekDaryafti = 533,
        GardeshChekPardakhti = 534,
        OfficialStore = 1127,
        ConvertGoods = 1252,
        DeductionProject = 1282,
        AdditionProject = 1283,
        CostProject = 1287,
        DaramadHa = 1879,
        SalaryReceipt = 1885,
        EstateFactor = 1909,
        GuaranteeReceipt = 2046,
        GuaranteePayment = 2047,
        Billing = 2068,
        CostBill = 2075,
        DeductionContract = 2089
    }

    public enum SatheEtelaatTakmili
    {
        Bargeh = 25,
        RadifBargeh = 26
    }

    public enum ScaleCompanyType
    {
        Calbevan = 1987
    }

    public enum ScalesMediaType
    {
        Com = 1989,
        Network = 1990
    }

    public enum SearchKalaByEnum
    {
        Name = 278,
        NameCode = 279,
        NameCodeBarcode = 280
    }

    public enum SerialGoodsStatusType
    {
        Available = 1300,
        Sold = 1301,
        Defective = 1302,
        Lost = 1303,
        SendToRepresentation = 1304,
        Burned = 1305
    }

    public enum SmsCompanyServiceTypes
    {
        Tooba = 976,
        Ghasedak = 1057,
        NiazPardaz = 1058,
        FarazSms = 1263,
        IpPanel = 1520,
        LimooSms = 1590,
        ZibaSms = 1597
    }

    public enum SmsReferenceType
    {
        Sale = 359,
        Purchase = 360,
        SaleBack = 361,
        PurchaseBack = 362,
        ReceiveCash = 363,
        ReceiveFish = 364,
        ReceiveCheque = 365,
        PaymentCash = 366,
        PaymentFish = 978,
        PaymentCheque = 979,
        PersonCardMaster = 980,
        People = 1037,
        Contract = 1038,
        Carwash = 1331,
        RepairCustomer = 1388,
        RepairTechnician = 1389,
        Estate = 1439,
        EstateVisit = 1440,
        Applicant = 1441,
        EstateGroup = 1442,
        ApplicantGroup = 1443,
        ContractNoSupport = 1502,
        Installment = 1574,
        SalaryFish = 1660,
        SalaryFishGroup = 1661,
        ScoreReport = 1690,
        WalletReport = 1691,
        PeopleBirthDay = 1764,
        PopularityVote = 1765,
        DiscountCoupon = 1796,
        PurchaseCoupon = 1797,
        CampaignItem = 1808,
        PhoneBook = 1929,
        License = 2109,
        OnlineInvoice = 2145,
        ConfirmTradeGold = 2277,
        UserList = 2348,
        ReasonForRejectTradeGold = 2406
    }

    public enum SmsSendType
    {
        Default = 2346,
        FastSendingWithPattern = 2347
    }

    public enum SoftwareSeriesType
    {
        Shop = 1863,
        Commercial = 1864,
        Industrial = 1865,
        Corporate = 1866,
        Contracting = 1867,
        Organizational = 1868,
        Resturant = 1872,
        Repair = 1873,
        PooshakShoesBag = 1874,
        Hypermarket = 1875,
        Other = 1876,
        Plugins = 2093,
        PluginStore = 2094,
        PluginCompany = 2095
    }

    public enum SolarMonth
    {
        Farvardin = 1097,
        Ordibehesht = 1098,
        Khordad = 1099,
        Tir = 1100,
        Mordad = 1101,
        Shahrivar = 1102,
        Mehr = 1103,
        Aban = 1104,
        Azar = 1105,
        Day = 1106,
        Bahman = 1107,
        Esfand = 1108
    }

    public enum StartupFormType
    {
        Default = 1132,
        Old = 1133,
        VoipCallCenter = 1493,
        Carwash = 1512,
        Club = 1513,
        Tax = 1754,
        Default1 = 2178,
        Default2 = 2179
    }

    public enum StoreCardexGroupType
    {
        Goods = 805,
        GroupGoods = 806,
        Store = 807,
        Person = 808
    }


    public enum StoreDocumentRowType
    {
        Manual = 901,
        Automatic = 902
    }

    public enum StoreDocumentType
    {
        Increasing = 886,
        Decreasing = 887
    }

    public enum StoreDraftType
    {
        SaleDraft = 891,
        TransferDraft = 892,
        ProductDraft = 893,
        PossessionDraft = 894,
        PurchaseBackDraft = 905,
        ConvertGoodsDraft = 1250,
        DeductionsDraft = 1259,
        TrustedGoodsSaleDraft = 1260,
        PlayStationFactorDraft = 1262,
        DeductionProjectDraft = 1292,
        DeductionContractDraft = 2086
    }

    public enum StorePriceType
    {
        Average = 909,
        PurchasePrice = 910,
        OfficePrice = 911,
        User = 912,
        SalePrice = 913,
        ExportStorePrice = 918,
        ImportStorePrice = 919,
        ActualPrice = 920,
        BeginningBalance = 921,
        PriceList = 922
    }

    public enum StorePricingType
    {
        Automatic = 1246,
        Official = 1248
    }

    public enum StoreReceiptType
    {
        PrimaryInventory = 896,
        PurchaseReceipt = 897,
        TransferReceipt = 898,
        ProductionWasteReceipt = 903,
        ProductionReceipt = 904,
        SaleBackReceipt = 906,
        ConvertGoodsReceipt = 1251,
        AdditionsReceipt = 1258,
        TrustedGoodsPurchaseReceipt = 1261,
        AdditionProjectReceipt = 1293
    }

    public enum SubjectElectronicInvoicing
    {
        Main = 1554,
        Corrective = 1555,
        Cancellation = 1556,
        SaleBack = 1557
    }

    public enum SupportItemsType
    {
        ByTel = 833,
        ByInternet = 834,
        ByVerbal = 835
    }

    public enum SupportsType
    {
        Bug = 828,
        Support = 829,
        Development = 830,
        Suggestion = 831
    }

    public enum SystemsType
    {
        Base = 2,
        PersonelManagement = 3,
        GoodsManagement = 4,
        UsersManagement = 5,
        Treasury = 6,
        Sale = 7,
        Purchase = 8,
        Product = 923,
        StockTaking = 924,
        Repair = 925,
        ManagmentJob = 926,
        ManagementAccount = 927,
        Store = 928,
        TimeCard = 929,
        Coding = 930,
        GeneralAccounting = 931,
        TreasuryVoucher = 932,
        PurchaseVoucher = 933,
        SaleVoucher = 934,
        ProductVoucher = 935,
        Contractor = 936,
        Project = 937,
        Sms = 981,
        Barcode = 982,
        ReportGenerator = 983,
        Attachment = 984,
        TrustedGoods = 1170,
        Club = 1191,
        ManagmentOrganization = 1202,
        StoreVoucher = 1265,
        ProjectVoucher = 1281,
        Carwash = 1326,
        Prescription = 1380,
        VisitorsManagement = 1391,
        DistributionChannel = 1392,
        RealEstate = 1419,
        VoipAutoCall = 1494,
        UserAudit = 1503,
        Booth = 1534,
        TaxSystem = 1573,
        PosBankSystem = 1580,
        SalarySystem = 1662,
        CustomerClub = 1708,
        KalaSerial = 1766,
        Partner = 1786,
        SalaryVoucher = 1869,
        ContractAccounting = 1870,
        CallerId = 1877,
        Email = 1928,
        CapillaryDiffusion = 1955,
        Scales = 1985,
        Guarantee = 2028,
        Billing = 2029,
        PaymentGateway = 2105,
        Website = 2185,
        Gold = 2235
    }

    public enum TC_PERSONNEL_WORKING_GROUP
    {
        PeopleWorkGroupAdd = 1462,
        PeopleWorkGroupEdit = 1463,
        PeopleWorkGroupDelete = 1464,
        PeopleWorkGroupPrint = 1465,
        PeopleWorkGroupView = 1466
    }

    public enum TC_SHIFT
    {
        ShiftAdd = 1447,
        ShiftEdit = 1448,
        ShiftDelete = 1449,
        ShiftPrint = 1450,
        ShiftView = 1451
    }

    public enum TC_SHIFT_RELATED_GROUP_WORKING
    {
        ShiftWorkGroupAdd = 1457,
        ShiftWorkGroupEdit = 1458,
        ShiftWorkGroupDelete = 1459,
        ShiftWorkGroupPrint = 1460,
        ShiftWorkGroupView = 1461
    }

    public enum TC_WORKING_GROUP
    {
        WorkGroupAdd = 1452,
        WorkGroupEdit = 1453,
        WorkGroupDelete = 1454,
        WorkGroupPrint = 1455,
        WorkGroupView = 1456
    }

    public enum TO_CONVERT
    {
        TabdilAdd = 580,
        TabdilEdit = 581,
        TabdilDelete = 582,
        TabdilPrint = 583,
        TabdilExcel = 584,
        TabdilView = 585,
        TabdilSettings = 586,
        TabdilSanad = 587,
        TabdilOpenSanadFromBargeh = 588
    }

    public enum TO_CONVERT_FORMULA
    {
        FormulTabdilAdd = 570,
        FormulTabdilEdit = 571,
        FormulTabdilDelete = 572,
        FormulTabdilPrint = 573,
        FormulTabdilExcel = 574,
        FormulTabdilView = 575
    }

    public enum TO_COST_AND_OVERHEAD_PRODUCT
    {
        EmalSarbarAdd = 1389,
        EmalSarbarEdit = 1390,
        EmalSarbarDelete = 1391,
        EmalSarbarPrint = 1392,
        EmalSarbarView = 1393
    }

    public enum TO_GOODS_PRODUCT
    {
        TolidKalaAdd = 1379,
        TolidKalaEdit = 1380,
        TolidKalaDelete = 1381,
        TolidKalaPrint = 1382,
        TolidKalaView = 1383
    }

    public enum TO_GOODS_USE_PRODUCTION
    {
        UseProductionKalaAdd = 1270,
        UseProductionKalaEdit = 1271,
        UseProductionKalaDelete = 1272,
        UseProductionKalaPrint = 1273,
        UseProductionKalaExcel = 1274,
        UseProductionKalaView = 1275,
        UseProductionKalaSanad = 1276,
        UseProductionKalaOpenSanadFromBargeh = 1277
    }

    public enum TO_LOCATION_PRODUCT
    {
        MahalTolidAdd = 1394,
        MahalTolidEdit = 1395,
        MahalTolidDelete = 1396,
        MahalTolidPrint = 1397,
        MahalTolidView = 1398
    }

    public enum TO_PRODUCT
    {
        TolidAdd = 560,
        TolidEdit = 561,
        TolidDelete = 562,
        TolidPrint = 563,
        TolidExcel = 564,
        TolidView = 565,
        TolidSettings = 566,
        TolidSanad = 567,
        TolidOpenSanadFromBargeh = 568,
        TolidFinalize = 1399,
        TolidFinalizeBack = 1400
    }

    public enum TO_PRODUCT_FEE
    {
        EmalDastmozdAdd = 1384,
        EmalDastmozdEdit = 1385,
        EmalDastmozdDelete = 1386,
        EmalDastmozdPrint = 1387,
        EmalDastmozdView = 1388
    }

    public enum TO_PRODUCT_FORMULA
    {
        FormulAdd = 550,
        FormulEdit = 551,
        FormulDelete = 552,
        FormulPrint = 553,
        FormulExcel = 554,
        FormulView = 555
    }

    public enum TO_SEND_RAW_MATERIAL_TO_PRODUCT_LINE
    {
        ErsalMavadAvaliehAdd = 1369,
        ErsalMavadAvaliehEdit = 1370,
        ErsalMavadAvaliehDelete = 1371,
        ErsalMavadAvaliehPrint = 1372,
        ErsalMavadAvaliehView = 1373
    }

    public enum TO_WASTE_RECEIPT
    {
        ResidZayeatAdd = 1374,
        ResidZayeatEdit = 1375,
        ResidZayeatDelete = 1376,
        ResidZayeatPrint = 1377,
        ResidZayeatView = 1378
    }

    public enum TR_COMPANY
    {
        CompanyAdd = 1615,
        CompanyEdit = 1616,
        CompanyDelete = 1617,
        CompanyView = 1618,
        CompanyPrint = 1625
    }

    public enum TR_CONTRACT
    {
        ContractAdd = 1620,
        ContractEdit = 1621,
        ContractDelete = 1622,
        ContractView = 1623,
        ContractPrint = 1624
    }

    public enum TR_CONTRACT_ITEM
    {
        ContractItemAdd = 1627,
        ContractItemEdit = 1628,
        ContractItemDelete = 1629,
        ContractItemView = 1630,
        ContractItemPrint = 1631
    }

    public enum TR_PAYMENT_TRUSTED_GOODS
    {
        PaymentTrustedGoodsAdd = 1639,
        PaymentTrustedGoodsEdit = 1640,
        PaymentTrustedGoodsDelete = 1641,
        PaymentTrustedGoodsView = 1642,
        PaymentTrustedGoodsPrint = 1643
    }

    public enum TR_PRE_SALE_FACTOR
    {
        PishFactorForooshAdd = 540,
        PishFactorForooshEdit = 541,
        PishFactorForooshDelete = 542,
        PishFactorForooshPrint = 543,
        PishFactorForooshExcel = 544,
        PishFactorForooshView = 545,
        PishFactorForooshConvertToFactorForoosh = 546
    }

    public enum TR_PURCHASE_BACK_FACTOR
    {
        FactorBargashtAzKharidAdd = 490,
        FactorBargashtAzKharidEdit = 491,
        FactorBargashtAzKharidDelete = 492,
        FactorBargashtAzKharidPrint = 493,
        FactorBargashtAzKharidExcel = 494,
        FactorBargashtAzKharidView = 495,
        FactorBargashtAzKharidSettings = 496,
        FactorBargashtAzKharidEtelaatTakmili = 497,
        FactorBargashtAzKharidSanad = 498,
        FactorBargashtAzKharidAddKala = 499,
        FactorBargashtAzKharidEditKala = 500,
        FactorBargashtAzKharidSettingsKala = 501,
        FactorBargashtAzKharidOpenSanadFromBargeh = 502
    }

    public enum TR_PURCHASE_FACTOR
    {
        FactorKharidAdd = 420,
        FactorKharidEdit = 421,
        FactorKharidDelete = 422,
        FactorKharidPrint = 423,
        FactorKharidExcel = 424,
        FactorKharidView = 425,
        FactorKharidSettings = 426,
        FactorKharidEtelaatTakmili = 427,
        FactorKharidSanad = 428,
        FactorKharidAddKala = 429,
        FactorKharidMotamem = 430,
        FactorKharidEditKala = 431,
        FactorKharidSettingsKala = 432,
        FactorKharidOpenSanadFromBargeh = 433
    }

    public enum TR_RECEIVED_TRUSTED_GOODS
    {
        ReceivedTrustedGoodsAdd = 1633,
        ReceivedTrustedGoodsEdit = 1634,
        ReceivedTrustedGoodsDelete = 1635,
        ReceivedTrustedGoodsView = 1636,
        ReceivedTrustedGoodsPrint = 1637
    }

    public enum TR_SALE_BACK_FACTOR
    {
        FactorBargashtAzForooshAdd = 510,
        FactorBargashtAzForooshEdit = 511,
        FactorBargashtAzForooshDelete = 512,
        FactorBargashtAzForooshPrint = 513,
        FactorBargashtAzForooshExcel = 514,
        FactorBargashtAzForooshView = 515,
        FactorBargashtAzForooshSettings = 516,
        FactorBargashtAzForooshEtelaatTakmili = 517,
        FactorBargashtAzForooshSanad = 518,
        FactorBargashtAzForooshAddKala = 519,
        FactorBargashtAzForooshEditKala = 520,
        FactorBargashtAzForooshSettingsKala = 521,
        FactorBargashtAzForooshOpenSanadFromBargeh = 522
    }
}
