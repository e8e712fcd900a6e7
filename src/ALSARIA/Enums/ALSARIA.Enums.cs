/*
 * Integer-backed enumerations for the ALSARIA namespace: action codes (Add, Edit, Delete, Print,
 * View and similar), row and document kinds, report identifiers, pattern and pricing options, and
 * reference lists such as solar months. Every member has an explicit number, so values do not
 * depend on member order. The numbers come from one broad shared range, so an int taken from one
 * enum can equal an unrelated member of another. None of these enums defines zero, so default(T),
 * an unassigned field or a cast from 0 matches no named member and prints as "0". Where several
 * names share one number, those aliases compare equal, cannot both be case labels in one switch,
 * and leave ToString free to return either name.
 */
namespace ALSARIA.Enums
{
    /// <summary>
    /// Codes 1310 to 1317 run without gaps, so each member equals 1310 plus its position.
    /// MohasebehEstelakAdd is 1310 and MohasebehEstelakOpenSanadFromBargeh closes the run at 1317.
    /// </summary>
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

    /// <summary>
    /// These numbers are reused by other enums, so a bare int does not identify its enum. For
    /// example, 1260 is also StoreDraftType.TrustedGoodsSaleDraft, 1263 is
    /// SmsCompanyServiceTypes.FarazSms, and ProjehView at 1265 equals
    /// (int)SystemsType.StoreVoucher.
    /// </summary>
    public enum P_PROJECT_TOPIC
    {
        ProjehAdd = 1260,
        ProjehEdit = 1261,
        ProjehDelete = 1262,
        ProjehPrint = 1263,
        ProjehExcel = 1264,
        ProjehView = 1265
    }


    /// <summary>
    /// The values 2211, 2214 and 2215 are not consecutive. A loop from 2211 to 2215 would pass two
    /// numbers that have no member here, so enumerating the members gives only these three.
    /// </summary>
    public enum PageRowType
    {
        NewFeatures = 2211,
        News = 2214,
        Faq = 2215
    }

    /// <summary>
    /// The three fund row kinds run 1781 to 1783 in declaration order, so numeric comparison
    /// follows that order.
    /// </summary>
    public enum PartnerRowType
    {
        FundOfFirstPeriod = 1781,
        FundIncrease = 1782,
        FundDecrease = 1783
    }

    /// <summary>
    /// Members are declared in ascending numeric order across several separate runs: 1540–1542,
    /// 1560–1562, 2152–2155, 2369–2370 and 2407–2422. Numeric comparison therefore matches
    /// declaration order.
    /// </summary>
    public enum PatternTypeInTaxOrganization
    {
        /// <summary>
        /// NormalSale (1540), Normal (2407) and NormalGoods (2410) are three distinct values even
        /// though their names look alike.
        /// </summary>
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
       ChainSales = 2370, //فروش زنجیره ای
       /// <summary>
       /// Normal through FactorVorodServiceBaKhTS form sixteen consecutive numbers, 2407 to 2422.
       /// Each member is 2407 plus its offset, so NormalGoods is 2407 + 3 = 2410.
       /// </summary>
       Normal = 2407,
       HousingOfSelfSuppliedGoods = 2408,
       TrustFund = 2409,
       NormalGoods = 2410,
       NormalGoods_3DigitOldPacket = 2411,
       OrdinaryGoodsForDiffTax = 2412,
       NormalFactorForushProduct = 2413,
       BoorseFactorForushProduct = 2414,
       OtherFactorForushProduct = 2415,
       NormalFactorForushMaleyat = 2416,
       BoorseFactorForushMaleyat = 2417,
       OtherFactorForushMaleyat = 2418,
       NormalFactorForushBe3 = 2419,
       NormalFactorForushKharej = 2420,
       FactorVorodFactSade = 2421,
       FactorVorodServiceBaKhTS = 2422,
    }

    /// <summary>
    /// The only member, 1274, is also TO_GOODS_USE_PRODUCTION.UseProductionKalaExcel, so an int
    /// 1274 by itself cannot tell these two apart.
    /// </summary>
    public enum PlanningProgramDetailRowType
    {
        Activity = 1274
    }

    public enum PlanningProgramPropertyRowType
    {
        AccountItemCode2 = 2083
    }

    /// <summary>
    /// The kinds run 1172 to 1182 with no gaps, and Other sits at the top of the run.
    /// </summary>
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

    /// <summary>
    /// DiscountCoupon (1706) and PurchaseCoupon (1707) share their names with SmsReferenceType
    /// members numbered 1796 and 1797. Converting between the two enums through an int lands on the
    /// wrong number, so matching must go by name.
    /// </summary>
    public enum PopularityCouponRowType
    {
        DiscountCoupon = 1706,
        PurchaseCoupon = 1707,
        AfsaneyeShekstanPorTakhfif = 1894,
        Purchase = 1895,
        ManualCashDuablePopularityCoupon = 1896,
    }

    /// <summary>
    /// The three scoring types run 1700 to 1702. PopularitySettingCalculationType sits just below,
    /// at 1696 to 1698.
    /// </summary>
    public enum PopularitySaleScoringType
    {
        PureFactor = 1700,
        PureGoods = 1701,
        PureService = 1702
    }

    public enum PopularitySettingCalculationType
    {
        /// <summary>
        /// Score is 1696 here but 1687 in PopularityVoteRowType, so these two same-named members
        /// never compare equal after an int conversion.
        /// </summary>
        Score = 1696,
        Price = 1697,
        Percent = 1698
    }

    /// <summary>
    /// SaleFactor (1032) and Foroosh (1902) are separate values, and so are SupportRequest (1031)
    /// and Support (1897). Each pair needs its own comparison or case label.
    /// </summary>
    public enum PopularityVoteReferencesType
    {
        SupportRequest = 1031,
        SaleFactor = 1032,
        NoReference = 1711,
        Support = 1897,
        Foroosh = 1902,
    }

    public enum PopularityVoteRowType
    {
        Score = 1687,
        Wallet = 1688
    }

    /// <summary>
    /// None is 1247, not zero. A default or uninitialised PopularityVoteType is 0, which is not
    /// None and not any other member, so a check such as == None misses it.
    /// </summary>
    public enum PopularityVoteType
    {
        UpVote = 1034,
        DownVote = 1035,
        NeutralVote = 1036,
        None = 1247,
    }

    /// <summary>
    /// The first three providers run 1135 to 1137. Parsian stands apart at 1887.
    /// </summary>
    public enum PosCompanyType
    {
        SamanKish = 1135,
        AsanPardakht = 1136,
        BehPardakht = 1137,
        Parsian = 1887
    }

    /// <summary>
    /// Com and Network here are 1147 and 1148. The same names in ScalesMediaType are 1989 and 1990,
    /// so the two enums cannot be cast into each other through int.
    /// </summary>
    public enum PosMediaType
    {
        Com = 1147,
        Network = 1148
    }

    /// <summary>
    /// Opinion (1451) equals TC_SHIFT.ShiftView, and Post (1457) equals
    /// TC_SHIFT_RELATED_GROUP_WORKING.ShiftWorkGroupAdd.
    /// </summary>
    public enum PostRowType
    {
        Opinion = 1451,
        Post = 1457
    }

    /// <summary>
    /// The first fifteen members run 1630 to 1644 without gaps. Taf_ID and Taf_Code are 1653 and
    /// 1654 here but 1655 and 1656 in SalaryFormulaParameters. SaalJari is 1665 here, 1935 in
    /// RealEstateAffidavitFormulaParameters and 1936 in RealEstateSaleFormulaParameters.
    /// </summary>
    public enum PrescriptionFormulaParameters
    {
        /// <summary>
        /// 1630 and 1631 also belong to TR_CONTRACT_ITEM (ContractItemView, ContractItemPrint).
        /// 1639 to 1643 also belong to TR_PAYMENT_TRUSTED_GOODS.
        /// </summary>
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
        DynamicFormula = 2187,
        /// <summary>
        /// All is the ordinary value 2228, not a bitwise union of the other members. It has to be
        /// compared with == like any other member, and combining members with | yields numbers that
        /// match nothing here.
        /// </summary>
        All = 2228,
        VaraedMostaghim = 2238,
        Darsad = 2240,
        VaraedGheirMostaghim = 2243,
    }

    /// <summary>
    /// Daily and Monthly are 1608 and 1609 here but 2194 and 2195 in ReportTimeFrame, so the two
    /// enums are not interchangeable through their numbers.
    /// </summary>
    public enum PrescriptionFormulaValueType
    {
        FixedPrice = 1073,
        Expression = 1074,
        Daily = 1608,
        Monthly = 1609,
        Formula = 2188
    }

    /// <summary>
    /// Several pairs look alike but carry separate values: FloatProduct 1583 and floatc 2246,
    /// CombinedProduct 1584 and ProductCombined 2330, Tolidi 2245 and Tolid 2350, FixedProduct 1582
    /// and Fix 2427. Each pair needs its own check.
    /// </summary>
    public enum ProductType
    {
        FixedProduct = 1582,
        FloatProduct = 1583,
        CombinedProduct = 1584,
        ReverseProduct = 1585,
        Mahsul = 1925,
        ErsalMavadAvalieh = 2244,
        Tolidi = 2245,
        floatc = 2246,
        ProductCombined = 2330,
        Tolid = 2350,
        StoreItem = 2423,
        Tedadi = 2424,
        Araz_Al = 2425,
        Mohsol = 2426,
        Fix = 2427,
    }

    /// <summary>
    /// The three statuses run 1268 to 1270. Cancel (1270) also equals
    /// TO_GOODS_USE_PRODUCTION.UseProductionKalaAdd.
    /// </summary>
    public enum ProjectStatusType
    {
        Execution = 1268,
        Ended = 1269,
        Cancel = 1270
    }

    /// <summary>
    /// Resturant is 1054 here and 1872 in SoftwareSeriesType. The shared spelling does not make the
    /// values equal.
    /// </summary>
    public enum PushNotificationTypes
    {
        Resturant = 1054,
        TaxiAjans = 1055
    }

    /// <summary>
    /// Reports 800 to 811 and 1425 to 1426 come in pairs: each report takes an even number and its
    /// Print code the next odd one, so GozareshatAsnadKartHesab 806 pairs with 807. The three names
    /// with numeric suffixes are aliases whose suffix repeats the shared value.
    /// </summary>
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
        /// <summary>
        /// GozareshatTarkibiHesabHa (1425) and GozareshTarkibiHesabha (2429) differ only slightly
        /// in spelling but are different values.
        /// </summary>
        GozareshatTarkibiHesabHa = 1425,
        GozareshatTarkibiHesabHaPrint = 1426,
        DaftarKolDaftarMoinDaftarRoozNameh_List = 2428,
        GozareshTarkibiHesabha = 2429,
        KartHesab = 2430,
        /// <summary>
        /// SOOD_ZIAN_804 equals GozareshatAsnadSoodZian, both 804. Enum.Parse accepts either name,
        /// and formatting 804 may produce either one.
        /// </summary>
        SOOD_ZIAN_804 = GozareshatAsnadSoodZian,
        TARAZ_AZMAYESHI_800 = GozareshatAsnadTarazAzmayeshi,
        TARAZ_NAMEH_802 = GozareshatAsnadTarazNameh,
        Mohasebe_Sod_Zian = 2431,
    }

    /// <summary>
    /// 1472 and 1473 are also ReportType.CompanyJournalNoteBook and CompanyMoinNoteBook, so an int
    /// taken from here can match those report types.
    /// </summary>
    public enum REP_DAILY_REPORT
    {
        GozareshForooshRoozanehView = 1472,
        GozareshForooshRoozanehPrint = 1473
    }

    /// <summary>
    /// 1476 and 1477 coincide with ReportType.CompanyCirculationAccountCodeMoin and
    /// CompanyCirculationAccountCodeTafsili1.
    /// </summary>
    public enum REP_GOODS_FLOW_REPORT
    {
        GozareshGardeshKalaView = 1476,
        GozareshGardeshKalaPrint = 1477
    }

    /// <summary>
    /// 1474 and 1475 coincide with ReportType.CompanyKolNoteBook and
    /// CompanyCirculationAccountCodeKol.
    /// </summary>
    public enum REP_MANUFACTURERS_SALE_REPORT
    {
        GozareshForooshTolidKonandeganView = 1474,
        GozareshForooshTolidKonandeganPrint = 1475
    }

    /// <summary>
    /// Each report takes an even number and its Print code the next odd one:
    /// GozareshatBargehMojoodiAnbar 710 pairs with 711, and the pattern continues at 1401 and 1402.
    /// REP_FROM_GOODS_CARDEX and KartexAnbar_Report at 2432 and 2433 are plain entries without
    /// Print partners.
    /// </summary>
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
        GozareshatBargehVoroodKhoroojKargahTolidPrint = 1402,
        REP_FROM_GOODS_CARDEX = 2432,
        KartexAnbar_Report = 2433,
    }

    /// <summary>
    /// RepairPrint (1439) and RepairView (1440) equal SmsReferenceType.Estate and EstateVisit.
    /// </summary>
    public enum RE_REPAIR
    {
        RepairAdd = 1436,
        RepairEdit = 1437,
        RepairDelete = 1438,
        RepairPrint = 1439,
        RepairView = 1440,
        /// <summary>
        /// The switchboard codes 2434 to 2437 are declared as Edit, Delete, Report, Add. Add holds
        /// the highest number, so sorting by value does not give the Add-first order of the codes
        /// above.
        /// </summary>
        P_EditRepair_Switchboard = 2434,
        P_DeleteRepair_Switchboard = 2435,
        P_GetReport_Switchboard = 2436,
        P_AddRepair_Switchboard = 2437,
    }

    /// <summary>
    /// SaalJari is 1935 here and 1936 in RealEstateSaleFormulaParameters, one apart despite the
    /// shared name.
    /// </summary>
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

    /// <summary>
    /// Ok through Assignment run 543 to 550 and overlap TR_PRE_SALE_FACTOR (543–546) and
    /// TO_PRODUCT_FORMULA (550–551). ReportSoodKalaBeKala stands apart at 973.
    /// </summary>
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

    /// <summary>
    /// Values rise in the order NoneViewed 553, Viewed 554, Done 555, so a numeric &gt;= Viewed
    /// check covers both Viewed and Done. These numbers also equal TO_PRODUCT_FORMULA FormulPrint
    /// through FormulView.
    /// </summary>
    public enum ReferralStatus
    {
        NoneViewed = 553,
        Viewed = 554,
        Done = 555
    }

    /// <summary>
    /// Technician (1386) lies far from Kala and Eghdam (614, 615) and equals
    /// TO_PRODUCT_FEE.EmalDastmozdDelete.
    /// </summary>
    public enum RepairDetailType
    {
        Kala = 614,
        Eghdam = 615,
        Technician = 1386
    }

    /// <summary>
    /// Same-named members in ReportType carry different numbers: CarRepair through
    /// ComputerServicesRepair are 1848–1853 here and 1855–1860 there, an offset of 7.
    /// PackageAndHeatingRepair is 1963 here against 1964, an offset of 1. Other (1854) has no
    /// same-named ReportType member, so mapping between the two enums must go by name, not
    /// arithmetic.
    /// </summary>
    public enum RepairType
    {
        CarRepair = 1848,
        MobileRepair = 1849,
        LaptopRepair = 1850,
        TvRepair = 1851,
        HomeAppliancesRepair = 1852,
        ComputerServicesRepair = 1853,
        Other = 1854,
        PackageAndHeatingRepair = 1963,
        Full = 2438,
        Basic = 2439,
        Complete = 2440,
        Gold = 2441,
        Ketabe = 2442,
        Mobile = 2443,
        Motor = 2444,
        Weavers = 2445,
    }

    /// <summary>
    /// Fast and Stimul are aliases of FastReport (766) and StimulsoftReport (767), so each builder
    /// has two names for one value.
    /// </summary>
    public enum ReportBuilderType
    {
        FastReport = 766,
        StimulsoftReport = 767,
        Fast = FastReport,
        Stimul = StimulsoftReport,
    }

    /// <summary>
    /// Seasonal (2198) is numerically above Yearly (2196), so ordering by value does not follow the
    /// length of the period.
    /// </summary>
    public enum ReportTimeFrame
    {
        Daily = 2194,
        Monthly = 2195,
        Yearly = 2196,
        Seasonal = 2198
    }

    /// <summary>
    /// ReportType holds only two aliases: Store_2302 and Store_2303 repeat the official kardex
    /// entries. Several values overlap other enums, for example 1472–1477 with the REP_ daily,
    /// manufacturers and goods-flow codes, and 1379 with TO_GOODS_PRODUCT.TolidKalaAdd.
    /// </summary>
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
        /// <summary>
        /// Prescription is 1379 here, while SystemsType.Prescription is 1380, so the shared name
        /// does not mean a shared value.
        /// </summary>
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
        /// <summary>
        /// These repair report codes correspond by name, not by number, to RepairType 1848–1853.
        /// Each value here is 7 higher, so CarRepair is 1848 + 7 = 1855.
        /// </summary>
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
        BillingList = 2403,
        FactorBargasht = 2446,
        FactorForooshReport = 2447,
        PishFactorForooshAsliLtr = 2448,
        FactorBargashtAzKharid = 2449,
        CarwashBargeh = 2450,
        TrustedGoodsDaryafti = 2451,
        TrustedGoods = 2452,
        SanadHesabdari = 2453,
        KartTolid = 2454,
        Cut = 2455,
        ImportExportBar = 2456,
        Haraket_Tolid_Eghlamd = 2457,
        GozareshTimeCardPersenel = 2458,
        DaryaftiChecks = 2459,
        ResidVajh = 2460,
        Treasury_Sanad_ReceiveMoney = 2461,
        HavalehAfradSazini = 2462,
        List_BargehDaryaftPardakht = 2463,
        PrintPrescription = 2464,
        ReportGozareshForooshRoozaneh = 2465,
        GozareshForooshTolidKonandegan = 2466,
        GozareshKartHessab = 2467,
        Prnting_Hesabdari_GozareshLigcheNegaresh = 2468,
        VisitorMonthlySaleReportView = 2469,
        ReportWithThreeParameter = 2470,
        ChequePrint = 2471,
        PrintTax = 2472,
        PrintTaxNormalGoods = 2473,
        PrintTaxCertificate = 2474,
        PrintTaxSelfSupplied = 2475,
        PrintTaxNormalGoodsNew = 2476,
        PrintTaxSelfSuppliedNew = 2477,
        KalaSerialFollowReportDetail = 2478,
        ReportKalaSerialKardex = 2479,
        Product = 2480,
        FR = 2481,
        KartHesabTafsili = 2482,
        TaghviemOlAbou_Moshakhase = 2483,
        TaghviemOlKar_Moshakhase = 2484,
        ParamhayePish_we_pas_Ersal_Factor = 2485,
        ParamhayeErsal_Tasvieh = 2486,
        TaghviemOlAbou_Moshakhase_Fasli = 2487,
        TaghviemOlKar_Moshakhase_Fasli = 2488,
        TaghviemOlMavadPesMaliat = 2489,
        TaghviemOlKarbaMoshabeKaroshi = 2490,
        ParamhayePish_we_pas_Ersal_Zghob = 2491,
        VouchersConnectedToReport = 2492,
        CombinatorySubsidaryTafsili = 2493,
        MultiDatasetTabular = 2494,
        ReportSazFormGeneralOffice = 2495,
        AccountingReport = 2496,
        FixedPage_A4_Y = 2497,
        IndefinitePage = 2498,
        FinanceAccountTurnoverReport = 2499,
        HesabDariPishSChreport = 2500,
        Fnc_Document = 2501,
        Store = 2502,
        KartexAnbar = 2503,
        KartexAnbarKholaseMeghdari_Rialy = 2504,
        StoreKartexAnbarOfficial = 2505,
        StoreKartexAnbarOfficialGroup = 2506,
        /// <summary>
        /// Store_2302 and Store_2303 equal KartexAnbarOfficialQuantityTafsili and
        /// KartexAnbarOfficialQuantitySummary, so switches may use only one name per value.
        /// </summary>
        Store_2302 = KartexAnbarOfficialQuantityTafsili,
        Store_2303 = KartexAnbarOfficialQuantitySummary,
        Estate = 2507,
        Sutad = 2508,
        Estate_Fact = 2509,
        RealEstateNarm_Note = 2510,
        /// <summary>
        /// RepairBill_Horizontal_A4_Full through Weavers_A4 (2512–2518) follow the order of
        /// RepairType Full through Weavers (2438–2445) but at different numbers. The match is by
        /// position, not by value.
        /// </summary>
        RepairBill_Horizontal_A5 = 2511,
        RepairBill_Horizontal_A4_Full = 2512,
        RepairBill_Horizontal_A4_Complete = 2513,
        RepairBill_Horizontal_A4_Gold = 2514,
        RepairBill_Horizontal_A4_Ketabe = 2515,
        RepairBill_Mobile = 2516,
        RepairBill_Horizontal_A4_Motor = 2517,
        Weavers_A4 = 2518,
        MorakhsiHoghooghPersoneli = 2519,
        SalaryReceipt = 2520,
        LookupReport = 2521,
        Sanad = 2522,
        BarcodeRoll = 2523,
    }

    /// <summary>
    /// Addition and Deduction (1615, 1616) are separate values from EzafaKar and Kosoorat (2524,
    /// 2525). They also equal TR_COMPANY.CompanyAdd and CompanyEdit.
    /// </summary>
    public enum SalaryCalculationMethodItemRowType
    {
        Addition = 1615,
        Deduction = 1616,
        EzafaKar = 2524,
        Kosoorat = 2525,
    }

    /// <summary>
    /// Values run 1619 to 1629 with 1625 skipped; 1625 is TR_COMPANY.CompanyPrint. 1620 to 1624
    /// coincide with TR_CONTRACT ContractAdd through ContractPrint, and 1627 to 1629 with
    /// TR_CONTRACT_ITEM.
    /// </summary>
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
        /// <summary>
        /// The per-day, per-hour and per-minute parameters sit together at 1649 to 1651 in that
        /// order.
        /// </summary>
        HoghooghYekRooz = 1649,
        HoghooghYekSaat = 1650,
        HoghooghYekDaghigheh = 1651,
        TedadRoozMahJari = 1652,
        Taf_ID = 1655,
        Taf_Code = 1656
    }

    /// <summary>
    /// Increasing and Decreasing are 1600 and 1601 here but 886 and 887 in StoreDocumentType, so
    /// the two enums need separate comparisons.
    /// </summary>
    public enum SalaryReceiptItemDocType
    {
        Increasing = 1600,
        Decreasing = 1601,
        Neutral = 1606
    }

    /// <summary>
    /// Manual and Automatic are 2191 and 2192 here, 901 and 902 in StoreDocumentRowType, and
    /// Automatic is 2590 in SmsSendType.
    /// </summary>
    public enum SalaryReceiptRegisterType
    {
        Manual = 2191,
        Automatic = 2192
    }

    public enum SanadFormatRowType
    {
        OrganizationTemplete = 1483,
        SanadTemplate = 2526,
    }

    /// <summary>
    /// EftetahiehTafsili 516 and FactorForoosh through FactorBargashtAzKharid 520–523 overlap the
    /// TR_SALE_BACK_FACTOR codes 516 and 520–522. The later members, from 2527 on, are consecutive
    /// and include one identifier written in Persian script.
    /// </summary>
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
        DeductionContract = 2089,
        HIT_SandCodingVNeshanEHtlla = 2527,
        HIT_SandCodingVNeshanEHtdKn = 2528,
        HIT_SandCodingVNeshanEHtdKaln = 2529,
        HIT_SandCodingVNeshanEHtdrkh = 2530,
        HIT_SandCodingVNeshanEHtan = 2531,
        HIT_SandCodingVNeshanEHtksb = 2532,
        WasteAnbardari = 2533,
        OtherInput = 2534,
        OtherOutput = 2535,
        SanadPatternType_Finance_Voucher_Confirming_Purchase = 2536,
        Store_Sale = 2537,
        ExportExcel = 2538,
        MarjoohiForosh = 2539,
        Sanad_Siman = 2540,
        Guarantee = 2541,
        GuaranteeTarafHesab = 2542,
        ContractCorporate = 2543,
        Contract = 2544,
        BaPishshomare = 2545,
        /// <summary>
        /// This identifier is in Persian script, so any code naming it must use exactly the same
        /// characters; Enum.Parse matches the name literally.
        /// </summary>
        تنظیمات_مبناء = 2546,
        PardakhtDaramad = 2547,
        HazinehProject = 2548,
        SalaryPardakhty = 2549,
        Omoomi = 2550,
        ChequePardakhtiNoVoucher = 2551,
        PartialAutomatic = 2552,
        ChequeDaryaftiHesabdariNadashteh = 2553,
        Gozareshi = 2554,
        NoVoucherTreasuryTypes = 2555,
        SanadBatal = 2556,
        HavalehBankBodjeh = 2557,
        CorporativeExpenseVoucher = 2558,
        Automatic_By_Multi_Noe_Sanad_One = 2559,
    }

    /// <summary>
    /// 25 and 26 are among the smallest values here, below every enum except SystemsType.
    /// </summary>
    public enum SatheEtelaatTakmili
    {
        Bargeh = 25,
        RadifBargeh = 26
    }

    public enum ScaleCompanyType
    {
        Calbevan = 1987,
        Dara = 2560,
    }

    /// <summary>
    /// Net is an alias of Network (1990), while SheryNet is a distinct value, 2561.
    /// </summary>
    public enum ScalesMediaType
    {
        Com = 1989,
        Network = 1990,
        Net = Network,
        SheryNet = 2561,
    }

    /// <summary>
    /// The search modes rise from 278 to 280, each adding one criterion to the one before.
    /// </summary>
    public enum SearchKalaByEnum
    {
        Name = 278,
        NameCode = 279,
        NameCodeBarcode = 280
    }

    /// <summary>
    /// The statuses run 1300 to 1305 without gaps, with Available first.
    /// </summary>
    public enum SerialGoodsStatusType
    {
        Available = 1300,
        Sold = 1301,
        Defective = 1302,
        Lost = 1303,
        SendToRepresentation = 1304,
        Burned = 1305
    }

    /// <summary>
    /// The later members, 2562 to 2567, repeat provider names from the first group under new
    /// numbers. One provider gets two later entries (2564 and 2565), and two providers in the first
    /// group get none. An old and a new entry for the same provider never compare equal.
    /// </summary>
    public enum SmsCompanyServiceTypes
    {
        Tooba = 976,
        Ghasedak = 1057,
        NiazPardaz = 1058,
        FarazSms = 1263,
        IpPanel = 1520,
        LimooSms = 1590,
        ZibaSms = 1597,
        toobaCompanyType = 2562,
        NiazPardazCompanyType = 2563,
        FarazCompanyType = 2564,
        FarazRestCompanyType = 2565,
        LimooSmsCompanyType = 2566,
        ZibaType = 2567,
    }

    /// <summary>
    /// Similar names here carry separate values: PeopleBirthDay 1764 and Birthday 2574,
    /// CampaignItem 1808 and CampaignItems 2571. _1797 is an alias of PurchaseCoupon. Two members
    /// are named in Persian script and have to be written exactly as declared.
    /// </summary>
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
        ReasonForRejectTradeGold = 2406,
        Gateway = 2568,
        Station = 2569,
        Bargeh_Service = 2570,
        CampaignItems = 2571,
        PopularityDiscountCouponSetting = 2572,
        CustomerClubPopularityCoupon = 2573,
        /// <summary>
        /// _1797 equals PurchaseCoupon, 1797. Formatting that value may print either name.
        /// </summary>
        _1797 = PurchaseCoupon,
        Birthday = 2574,
        اعضای_باشگاه_مشتریان = 2575,
        SodoorDastooreTakhfifVafadari = 2576,
        SodoorKoliyoomKarmozd = 2577,
        Tafsili = 2578,
        Sanad = 2579,
        KartHesabMaster = 2580,
        PhoneNumber = 2581,
        EstateFactor = 2582,
        EstateFactorGroup = 2583,
        RealEstatViewGroup = 2584,
        RealEstateView = 2585,
        SalarySlip = 2586,
        SalarySlipGroup = 2587,
        خدمت_پس_از_فروش = 2588,
    }

    /// <summary>
    /// Default and FastSendingWithPattern (2346, 2347) are the original pair. The four members from
    /// 2589 to 2592 are separate consecutive values.
    /// </summary>
    public enum SmsSendType
    {
        Default = 2346,
        FastSendingWithPattern = 2347,
        CheckForSendingManualSms = 2589,
        Automatic = 2590,
        Normal = 2591,
        OTP = 2592,
    }

    /// <summary>
    /// The series run in three blocks: 1863–1868, 1872–1876 and 2093–2095.
    /// </summary>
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

    /// <summary>
    /// The months run 1097 to 1108 in calendar order, so (int)m - 1096 gives the month number:
    /// Farvardin 1097 gives 1, Mehr 1103 gives 7 and Esfand 1108 gives 12. The order also makes
    /// &lt; and &gt; compare months chronologically.
    /// </summary>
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

    /// <summary>
    /// Default (1132), Default1 (2178) and Default2 (2179) are three distinct values, not aliases.
    /// </summary>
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

    /// <summary>
    /// Goods (805) has three aliases, GoodGroup, KalaBargasht and ByGood, so four names print for
    /// one value. 805 to 808 also equal REP_ codes GozareshatAsnadSoodZianPrint through
    /// GozareshatAsnadDafater.
    /// </summary>
    public enum StoreCardexGroupType
    {
        Goods = 805,
        GroupGoods = 806,
        Store = 807,
        Person = 808,
        /// <summary>
        /// GoodGroup equals Goods (805), not GroupGoods (806). GroohKala (838) and GroupKala (846)
        /// are further separate values.
        /// </summary>
        GoodGroup = Goods,
        KalaBargasht = Goods,
        GroohKala = 838,
        Anbar = 839,
        Taf = 840,
        DirectSummery = 841,
        Summary = 842,
        ByGoodGroup = 843,
        ByGood = Goods,
        ByStore = 845,
        GroupKala = 846,
        Kala = 847,
        Tafsili_Kala_Anbar = 848,
        Dl_Kala_Anbar = 916,
        Commodity_Kala_Anbar = 917,
        Bab_Kala_Anbar = 1019,
        Hesab = 1255,
        SanadType = 2593,
        GroupAnbar = 2594,
        GroupDoc = 2595,
        Istgah = 2596,
        Bargeh = 2597,
        ClassKala = 2598,
    }


    /// <summary>
    /// One member is named in Persian script. Manual and Automatic keep their low numbers 901 and
    /// 902, apart from the later block starting at 2599.
    /// </summary>
    public enum StoreDocumentRowType
    {
        Manual = 901,
        Automatic = 902,
        Real = 2599,
        RowType_H = 2600,
        Ghati = 2601,
        Parant = 2602,
        حواله_دست_چهارم = 2603,
    }

    /// <summary>
    /// ReceiptWhitRefrence (2604) is unrelated by value to StoreDraftType.ReceiptWhitRefDraft
    /// (2618).
    /// </summary>
    public enum StoreDocumentType
    {
        Increasing = 886,
        Decreasing = 887,
        ReceiptWhitRefrence = 2604,
    }

    /// <summary>
    /// Sale, PurchaseBack and Transfer are aliases of SaleDraft 891, PurchaseBackDraft 905 and
    /// TransferDraft 892. GoodsDeficiency (2612) and RequestToDepartment (2605) carry the same
    /// names as StoreReceiptType members 2641 and 2634 but not the same values. The members from
    /// 2621 are named in Persian script.
    /// </summary>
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
        DeductionContractDraft = 2086,
        RequestToDepartment = 2605,
        RequestSelfConsume = 2606,
        Sale = SaleDraft,
        SaleReturn = 2607,
        ForGiftFund = 2608,
        AccidentRestoration = 2609,
        LoanGiving = 2610,
        AtmosphereDestroyer = 2611,
        GoodsDeficiency = 2612,
        ConsumeComplete = 2613,
        RashidaDirect = 2614,
        قرارداد = 2615,
        SendDeductionToMali = 2616,
        BarghashtKhod = 2617,
        PurchaseBack = PurchaseBackDraft,
        ReceiptWhitRefDraft = 2618,
        Transfer = TransferDraft,
        Hawala = 2619,
        Used = 2620,
        تبدیل_کالا = 2621,
        حواله_خروج_از_انبار_تولید = 2622,
        برگشت_کالا = 2623,
        انبار_گردانی = 2624,
        حواله_خروج_بار_دست_دوم_یا_کنار_دانه = 2625,
        حواله_خروج_کامیون_به_بنگین = 2626,
        حواله_انتقال_کالا = 2627,
        حواله_خروج_ضایعات = 2628,
    }

    /// <summary>
    /// The price kinds form two runs, 909–913 and 918–922.
    /// </summary>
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

    /// <summary>
    /// Fifo and FIFO differ only in case, and both resolve to Automatic, so all three names mean
    /// 1246. Last and Drafting are new values 2630 and 2631.
    /// </summary>
    public enum StorePricingType
    {
        Automatic = 1246,
        Official = 1248,
        Fifo = Automatic,
        Last = 2630,
        Drafting = 2631,
        FIFO = Fifo,
    }

    /// <summary>
    /// AdditionProject, PrimaryInventoryReception, PurchaseReception and SaleReturnReception are
    /// aliases of 1293, 896, 897 and 906. The other later members are new values, including several
    /// named in Persian script.
    /// </summary>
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
        AdditionProjectReceipt = 1293,
        RequestSelfDemand = 2633,
        RequestToDepartment = 2634,
        RequestAtmospress = 2635,
        BuyInvoice = 2636,
        BuyReturn = 2637,
        RequestFromDepartment = 2638,
        ReceiveStock = 2639,
        ReceiveGiftFund = 2640,
        GoodsDeficiency = 2641,
        InitialBalance = 2642,
        AdditionProject = AdditionProjectReceipt,
        NewPersonnelReceipt = 2643,
        Settelment = 2644,
        PrimaryInventoryReception = PrimaryInventory,
        ReceiptProductionProduct = 2645,
        BargashtkolKarkhane = 2646,
        PurchaseReception = PurchaseReceipt,
        SaleReturnReception = SaleBackReceipt,
        Reception = 2647,
        TrustedGoods = 2648,
        رسید_از_تولید = 2649,
        رسید_محصولات_تولیدی = 2650,
        خروج_کالا = 2651,
        برگشت_کالا_به_انبار = 2652,
        انبار_گردانی = 2653,
        رسید_بار_دست_دوم_یا_کنار_دانه = 2654,
        خروج_محصول_از_سردخانه_کامیون_بنگین = 2655,
        رسید_انتقال_کالا = 2656,
    }

    /// <summary>
    /// The original subjects are 1554 to 1557. The later ones run consecutively from 2657 to 2662.
    /// </summary>
    public enum SubjectElectronicInvoicing
    {
        Main = 1554,
        Corrective = 1555,
        Cancellation = 1556,
        SaleBack = 1557,
        DocExpenditure = 2657,
        ChangeInfo = 2658,
        DolatServices = 2659,
        MotaservisanBakhshKhosoosi = 2660,
        Ashkhasi = 2661,
        BakhshGheirDolati = 2662,
    }

    /// <summary>
    /// The three channels run 833 to 835 in declaration order.
    /// </summary>
    public enum SupportItemsType
    {
        ByTel = 833,
        ByInternet = 834,
        ByVerbal = 835
    }

    /// <summary>
    /// The support kinds run 828 to 831, just below SupportItemsType.
    /// </summary>
    public enum SupportsType
    {
        Bug = 828,
        Support = 829,
        Development = 830,
        Suggestion = 831
    }

    /// <summary>
    /// GoldSystem, RealEstateSystem, BoothSystem, PartnerSystem and Sales are aliases. Look-alike
    /// names are not: AutoCallSystem 2679, AutoCall 2672 and VoipAutoCall 1494 differ, as do Tax
    /// 2680 and TaxSystem 1573, Salary 2676 and SalarySystem 1662, and ScalesManagement 2677 and
    /// Scales 1985.
    /// </summary>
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
        Gold = 2235,
        فروش_موقت = 2663,
        Accounting = 2664,
        Community = 2665,
        OperationsReport = 2666,
        System_BargeCheque_in_ElectricChecks = 2667,
        Trade_Business = 2668,
        Khazaneh = 2669,
        Hesabdari = 2670,
        ManagmentCarwash = 2671,
        AutoCall = 2672,
        FinanceCoding = 2673,
        ContractVoucher = 2674,
        PosBankManagement = 2675,
        Salary = 2676,
        ScalesManagement = 2677,
        WebsiteManager = 2678,
        /// <summary>
        /// GoldSystem is Gold (2235) and Sales is Sale (7), so a switch can list only one name from
        /// each pair.
        /// </summary>
        GoldSystem = Gold,
        RealEstateSystem = RealEstate,
        AutoCallSystem = 2679,
        BoothSystem = Booth,
        PartnerSystem = Partner,
        Tax = 2680,
        Sales = Sale,
        Kala = 2681,
        Financal = 2682,
        IranFamily = 2683,
        Taskban = 2684,
        VoIpManagement = 2685,
        BankedariDigital = 2686,
        Docs = 2687,
        AddinMonawen = 2688,
        BazaryabiSarmayei = 2689,
        SepidarSepas = 2690,
        B_CASH_ACCOUNT = 2691,
    }

    /// <summary>
    /// The TC_ enums share one unbroken run, 1447 to 1466: shifts, then working groups, then shift
    /// groups, then personnel groups, five codes each.
    /// </summary>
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

    /// <summary>
    /// TO_CONVERT (580–588), TO_CONVERT_FORMULA (570–575), TO_PRODUCT (560–568), TO_PRODUCT_FORMULA
    /// (550–555) and TR_PRE_SALE_FACTOR (540–546) each start on a multiple of ten.
    /// </summary>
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

    /// <summary>
    /// TO_SEND_RAW_MATERIAL_TO_PRODUCT_LINE, TO_WASTE_RECEIPT, TO_GOODS_PRODUCT, TO_PRODUCT_FEE,
    /// TO_COST_AND_OVERHEAD_PRODUCT and TO_LOCATION_PRODUCT fill 1369 to 1398 in blocks of five,
    /// and TO_PRODUCT continues at 1399 and 1400.
    /// </summary>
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
        /// <summary>
        /// TolidFinalize and TolidFinalizeBack (1399, 1400) sit apart from the 560–568 codes, right
        /// after TO_LOCATION_PRODUCT.
        /// </summary>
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

    /// <summary>
    /// CompanyPrint is 1625, not 1619 after View, because 1620 to 1624 belong to TR_CONTRACT. Add
    /// and Edit (1615, 1616) also equal SalaryCalculationMethodItemRowType Addition and Deduction.
    /// </summary>
    public enum TR_COMPANY
    {
        CompanyAdd = 1615,
        CompanyEdit = 1616,
        CompanyDelete = 1617,
        CompanyView = 1618,
        CompanyPrint = 1625
    }

    /// <summary>
    /// 1620 to 1624 coincide with SalaryFormulaParameters EzafehKariTatily through Gheybat.
    /// </summary>
    public enum TR_CONTRACT
    {
        ContractAdd = 1620,
        ContractEdit = 1621,
        ContractDelete = 1622,
        ContractView = 1623,
        ContractPrint = 1624
    }

    /// <summary>
    /// 1627 to 1629 coincide with SalaryFormulaParameters leave codes, and 1630 to 1631 with
    /// PrescriptionFormulaParameters.
    /// </summary>
    public enum TR_CONTRACT_ITEM
    {
        ContractItemAdd = 1627,
        ContractItemEdit = 1628,
        ContractItemDelete = 1629,
        ContractItemView = 1630,
        ContractItemPrint = 1631
    }

    /// <summary>
    /// 1639 to 1643 coincide with PrescriptionFormulaParameters NoeDaneshgah through
    /// DerajehKhedmat.
    /// </summary>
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
        FactorBargashtAzKharidOpenSanadFromBargeh = 502,
        /// <summary>
        /// These Persian-script names are aliases of Add 490, Edit 491, Delete 492, View 495 and
        /// Sanad 498.
        /// </summary>
        ایجاد = FactorBargashtAzKharidAdd,
        ویرایش = FactorBargashtAzKharidEdit,
        حذف = FactorBargashtAzKharidDelete,
        نمایش = FactorBargashtAzKharidView,
        صدور_سند = FactorBargashtAzKharidSanad,
    }

    /// <summary>
    /// FactorKharidMotamem (430) is inserted before EditKala, so offsets from Add differ from the
    /// back-factor enums. EditKala is 420 + 11 = 431 here but 490 + 10 = 500 in
    /// TR_PURCHASE_BACK_FACTOR.
    /// </summary>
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

    /// <summary>
    /// The original codes run 1633 to 1637. The receipt-goods codes run 2692 to 2695.
    /// </summary>
    public enum TR_RECEIVED_TRUSTED_GOODS
    {
        ReceivedTrustedGoodsAdd = 1633,
        ReceivedTrustedGoodsEdit = 1634,
        ReceivedTrustedGoodsDelete = 1635,
        ReceivedTrustedGoodsView = 1636,
        ReceivedTrustedGoodsPrint = 1637,
        AddRasidKala = 2692,
        EditRasidKala = 2693,
        DeleteRasidKala = 2694,
        ViewRasidKala = 2695,
    }

    /// <summary>
    /// BargashtAzForoosh_Namayesh, _BazKardanSanad, _Virayesh and _Hazf are aliases of 515, 522,
    /// 511 and 512. BargashtAzForoosh_Sodoor is a new value, 591, not an alias of the Sanad code
    /// 518. 516 and 520–522 also equal SanadPatternType members.
    /// </summary>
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
        FactorBargashtAzForooshOpenSanadFromBargeh = 522,
        BargashtAzForoosh_Namayesh = FactorBargashtAzForooshView,
        BargashtAzForoosh_BazKardanSanad = FactorBargashtAzForooshOpenSanadFromBargeh,
        BargashtAzForoosh_Sodoor = 591,
        BargashtAzForoosh_Virayesh = FactorBargashtAzForooshEdit,
        BargashtAzForoosh_Hazf = FactorBargashtAzForooshDelete,
    }
}
