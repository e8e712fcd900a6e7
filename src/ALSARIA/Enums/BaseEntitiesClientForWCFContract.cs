namespace ALSARIA.Enums
{

    public enum TR_SALE_FACTOR {

        //Factor Forosh --> TR_SALE_FACTOR
        /// <summary>اضافه کردن  </summary>
        FactorForooshAdd = 401,
        /// <summary>ویرایش کردن </summary>
        FactorForooshEdit = 402,
        /// <summary>حذف کردن </summary>
        FactorForooshDelete = 403,
        /// <summary>پرینت </summary>
        FactorForooshPrint = 404,
        /// <summary>ارسال به اکسل </summary>
        FactorForooshExcel = 405,
        /// <summary>مشاهده کردن </summary>
        FactorForooshView = 406,
        /// <summary>تنظیمات فاکتور فروش </summary>
        FactorForooshSettings = 407,
        /// <summary>اطلاعات تکمیلی </summary>
        FactorForooshEtelaatTakmili = 408,
        /// <summary>سند فروش </summary>
        FactorForooshSanad = 409,
        /// <summary>اضافه به کالا</summary>
        FactorForooshAddKala = 410,
        /// <summary>اضافه به خدمت</summary>
        FactorForooshAddKhadamat = 411,
        /// <summary>متمم </summary>
        FactorForooshMotamem = 412,
        /// <summary>ویرایش کالا</summary>
        FactorForooshEditKala = 413,
        /// <summary>ویرایش خدمت</summary>
        FactorForooshEditKhadamat = 414,
        /// <summary>تنظیمات کالا</summary>
        FactorForooshSettingsKala = 415,
        /// <summary>تنظیمات خدمت</summary>
        FactorForooshSettingsKhadamat = 416,
        /// <summary>سود فاکتور</summary>
        FactorForooshSoodFactor = 417,
        /// <summary>سابقه خرید فروش</summary>
        FactorForooshSabegheForooshKharid = 418,
        /// <summary>باز کردن سند از برگه</summary>
        FactorForooshOpenSanadFromBargeh = 419,
        /// <summary>مشاهده قیمت خرید</summary>
        FactorForooshViewPurchasePrice = 1666,
        IsPrintPermission = 2877,
    }

    public enum TR_STATION_MANAGMENT
    {
        StationManagmentAdd = 1660,
        StationManagmentEdit = 1661,
        StationManagmentDelete = 1662,
        StationManagmentView = 1663,
        StationManagmentPrint = 1664,
        StationManagmentTransfer = 1665,
    }

    public enum TR_STOCKTAKING
    {
        StockTakingView = 1478,
        StockTakingPrint = 1479,
        StockTakingAdd = 1480,
        StockTakingEdit = 1481,
        StockTakingDelete = 1482,
        Edit = StockTakingEdit,
        Delete = StockTakingDelete,
        GetAll = StockTakingView,
        Save = StockTakingAdd,
    }

    public enum TR_STOCKTAKING_ADDITIONS
    {
        AdditionView = 1483,
        AdditionPrint = 1484,
        AdditionAdd = 1485,
        AdditionEdit = 1486,
        AdditionDelete = 1487,
        EDIT = AdditionEdit,
        DELETE = AdditionDelete,
        VIEW = AdditionView,
        ADD = AdditionAdd,
    }

    public enum TR_STOCKTAKING_DEDUCTIONS
    {
        DeductionView = 1488,
        DeductionPrint = 1489,
        DeductionAdd = 1490,
        DeductionEdit = 1491,
        DeductionDelete = 1492,
        Edit = DeductionEdit,
        Delete = DeductionDelete,
        View = DeductionView,
        Add = DeductionAdd,
    }

    public enum TR_STORE_REMITTANCE
    {
        BargehAnbarKhoroojiAdd = 1220,
        BargehAnbarKhoroojiEdit = 1221,
        BargehAnbarKhoroojiDelete = 1222,
        BargehAnbarKhoroojiPrint = 1223,
        BargehAnbarKhoroojiExcel = 1224,
        BargehAnbarKhoroojiView = 1225,
        BargehAnbarKhoroojiEtelaatTakmili = 1226,
    }

    public enum TR_STORY_RECEIPT
    {
        BargehAnbarVoroodiAdd = 1230,
        BargehAnbarVoroodiEdit = 1231,
        BargehAnbarVoroodiDelete = 1232,
        BargehAnbarVoroodiPrint = 1233,
        BargehAnbarVoroodiExcel = 1234,
        BargehAnbarVoroodiView = 1235,
        BargehAnbarVoroodiEtelaatTakmili = 1236,
    }

    public enum TR_TRANSFER_REMITTANCE_IN_STORE
    {
        BargehHavalehEnteghaliBeinAnbarAdd = 1240,
        BargehHavalehEnteghaliBeinAnbarEdit = 1241,
        BargehHavalehEnteghaliBeinAnbarDelete = 1242,
        BargehHavalehEnteghaliBeinAnbarPrint = 1243,
        BargehHavalehEnteghaliBeinAnbarExcel = 1244,
        BargehHavalehEnteghaliBeinAnbarView = 1245,
        BargehHavalehEnteghaliBeinAnbarEtelaatTakmili = 1246,
    }

    public enum TR_TRUSTED_GOODS_PURCHASE
    {
        TrustedGoodsPurchaseAdd = 1645,
        TrustedGoodsPurchaseEdit = 1646,
        TrustedGoodsPurchaseDelete = 1647,
        TrustedGoodsPurchaseView = 1648,
        TrustedGoodsPurchasePrint = 1649,
    }

    public enum TR_TRUSTED_GOODS_REPORT
    {
        TrustedGoodsReportView = 1657,
        TrustedGoodsReportPrint = 1658,
    }

    public enum TR_TRUSTED_GOODS_SALE
    {
        TrustedGoodsSaleAdd = 1651,
        TrustedGoodsSaleEdit = 1652,
        TrustedGoodsSaleDelete = 1653,
        TrustedGoodsSaleView = 1654,
        TrustedGoodsSalePrint = 1655,
    }

    public enum T_ACCOUNT_REMITTANCE_LIST
    {
        /// <summary>اضافه کردن</summary>
        HavalehHesabdariAdd = 331,
        /// <summary>ویرایش کردن</summary>
        HavalehHesabdariEdit = 332,
        /// <summary>حذف کردن</summary>
        HavalehHesabdariDelete = 333,
        /// <summary>پرینت</summary>
        HavalehHesabdariPrint = 334,
        /// <summary>ارسال به اکسل</summary>
        HavalehHesabdariExcel = 335,
        /// <summary>مشاهده کردن</summary>
        HavalehHesabdariView = 336,
        /// <summary>تنظیمات حواله حسابداری</summary>
        HavalehHesabdariSettings = 337,
        /// <summary>اطلاعات تکمیلی</summary>
        HavalehHesabdariEtelaatTakmili = 338,
        /// <summary>سند حواله حسابداری</summary>
        HavalehHesabdariSanad = 339,
        /// <summary>امکان باز کردن سند از برگه حواله حسابداری است</summary>
        HavalehHesabdariOpenSanadFromBargeh = 340,
        Add = HavalehHesabdariAdd,
        Edit = HavalehHesabdariEdit,
        Delete = HavalehHesabdariDelete,
        View = HavalehHesabdariView,
    }

    public enum T_CHEQUE_FLOW
    {
        /// <summary>گردش چک - در جریان وصول</summary>
        GardeshChekDarJaryanVosool = 470,
        /// <summary>گردش چک - برگشت</summary>
        GardeshChekBargasht = 471,
        /// <summary>گردش چک - حذف شده</summary>
        GardeshChekDeleted = 472,
        /// <summary>گردش چک - خرج شده</summary>
        GardeshChekKharjShode = 473,
        /// <summary>گردش چک - موجود</summary>
        GardeshChekMojood = 474,
        /// <summary>گردش چک - برگشت به مشتری</summary>
        GardeshChekBargashtBeMoshtari = 475,
        /// <summary>گردش چک - پاس شده</summary>
        GardeshChekPassShodeh = 476,
        /// <summary>گردش چک - برگشت از مشتری</summary>
        GardeshChekBargashtAzMoshtari = 477,
        /// <summary>گردش چک - دریافت نقد از مشتری</summary>
        GardeshChekDaryaftNaghdAzMoshtary = 478,
        /// <summary> گردش چک - پاس دادن چک برگشتی</summary>
        GardeshChekPasDadanChekBargashti = 479,
        /// <summary> گردش چک - نقد شدن چک برگشتی</summary>
        GardeshChekNaghdShodanChekBargashti = 480,
        /// <summary>حذف چک های دریافتی حساب های موقت از فروش</summary>
        GardeshChekDeleteCustomChekDaryafti = 481,
        /// <summary>حذف چک های پرداختی حساب های موقت از فروش</summary>
        GardeshChekDeleteCustomChekPardakhti = 482,
        /// <summary>نقد کردن چک </summary>
        GardeshChekNaghdKardanChek = 483,
        /// <summary>موجود کردن چک خرج شده </summary>
        GardeshChekMojoodKardanChekKharjShodeh = 484,
        /// <summary> امکان باز کردن سند از برگه</summary>
        GardeshChekOpenSanadFromBargeh = 485,
    }

    public enum T_CHEQUE_PAYMENT
    {
        /// <summary>اضافه کردن</summary>
        PardakhtChekAdd = 381,
        /// <summary>ویرایش کردن</summary>
        PardakhtChekEdit = 382,
        /// <summary>حذف کردن</summary>
        PardakhtChekDelete = 383,
        /// <summary>پرینت</summary>
        PardakhtChekPrint = 384,
        /// <summary>ارسال به اکسل</summary>
        PardakhtChekExcel = 385,
        /// <summary>مشاهده کردن</summary>
        PardakhtChekView = 386,
        /// <summary>تنظیمات پرداخت چک</summary>
        PardakhtChekSettings = 387,
        /// <summary>اطلاعات تکمیلی</summary>
        PardakhtChekEtelaatTakmili = 388,
        /// <summary>سند پرداخت چک</summary>
        PardakhtChekSanad = 389,
        /// <summary>امکان باز کردن سند از برگه پرداخت چک است</summary>
        PardakhtChekOpenSanadFromBargeh = 390,
        /// <summary>راس گیری </summary>
        PardakhtChekRasGiri = 620,
        /// <summary>چاپ چک </summary>
        PardakhtChekChapCheque = 1405,
    }

    public enum T_CHEQUE_RECEIVE
    {
        /// <summary>اضافه کردن</summary>
        DaryaftChekAdd = 351,
        /// <summary>ویرایش کردن</summary>
        DaryaftChekEdit = 352,
        /// <summary>حذف کردن</summary>
        DaryaftChekDelete = 353,
        /// <summary>پرینت</summary>
        DaryaftChekPrint = 354,
        /// <summary>ارسال به اکسل</summary>
        DaryaftChekExcel = 355,
        /// <summary>مشاهده کردن</summary>
        DaryaftChekView = 356,
        /// <summary>تنظیمات دریافت چک</summary>
        DaryaftChekSettings = 357,
        /// <summary>اطلاعات تکمیلی</summary>
        DaryaftChekEtelaatTakmili = 358,
        /// <summary>سند دریافت چک</summary>
        DaryaftChekSanad = 359,
        /// <summary>امکان باز کردن سند از برگه دریافت چک است</summary>
        DaryaftChekOpenSanadFromBargeh = 360,
        /// <summary>راس گیری </summary>
        DaryaftChekRasGiri = 630,
    }

    public enum T_COST_LIST
    {
        /// <summary>اضافه کردن به برگه هزینه</summary>
        BargehHazinehAdd = 321,
        /// <summary>ویرایش کردن در برگه هزینه</summary>
        BargehHazinehEdit = 322,
        /// <summary>حذف کردن از برگه هزینه</summary>
        BargehHazinehDelete = 323,
        /// <summary>پرینت</summary>
        BargehHazinehPrint = 324,
        /// <summary>ارسال به اکسل</summary>
        BargehHazinehExcel = 325,
        /// <summary>مشاهده کردن</summary>
        BargehHazinehView = 326,
        /// <summary>تنظیمات حساب هزینه</summary>
        BargehHazinehSettings = 327,
        /// <summary>اطلاعات تکمیلی</summary>
        BargehHazinehEtelaatTakmili = 328,
        /// <summary>سند حساب هزینه</summary>
        BargehHazinehSanad = 329,
        /// <summary> امکان باز کردن سند از برگه</summary>
        BargehHazinehOpenSanadFromBargeh = 330,
        Form_BargehDaryaftPardakht_Print = 2878,
        Form_BargehDaryaftPardakht_New = 2879,
        Form_BargehDaryaftPardakht_Edit = 2880,
        Form_BargehDaryaftPardakht_Delete = 2881,
    }

    public enum T_GOLD_NET_PARTNERS_ADMIN
    {
        //Admins buttons
        GoldAdminRegister = 1704,
        GoldAdminEditGoodsFormula = 1705,
        GoldAdminEditOfBoardPrice = 1706,
        GoldAdminEditSetting = 1709,
        GoldAdminEditRules = 1710,
        GoldAdminEditServices = 1711
    }

    public enum T_GOLD_NET_PARTNERS_MANUAL_VOUCHER
    {
        GoldManualVoucherAdd = 1713,
        GoldManualVoucherEdit = 1714,
        GoldManualVoucherDelete = 1715,
        GoldManualVoucherView = 1716,
        FIRST_PERIOD_REMIND_REPORT = 2882,
    }

    public enum T_GOLD_NET_PARTNERS_USER
    {
        //Trades buttons
        Trade = 1698,
        DepositSlip = 1699,
        Withdrawal = 1700,
        RegisterRemittance = 1701,
        BillingReport = 1702,
    }

    public enum T_GOLD_NET_PARTNERS_TRADE
    {
        //Trade button
        GoldTradeAdd = 1718,
        GoldTradeEdit = 1719,
        GoldTradeDelete = 1720,
        GoldTradeView = 1721,
        GoldTradeConfirm = 1722,
        GoldTradeReject = 1723,
        GoldTradeViewKartable = 1724,
    }

    public enum T_GOLD_NET_PARTNERS_WITHDRAW_DEPOSIT_FUNDS
    {
        //Transfer button
        GoldWithdrawDepositFundsAdd = 1726,
        GoldWithdrawDepositFundsEdit = 1727,
        GoldWithdrawDepositFundsDelete = 1728,
        GoldWithdrawDepositFundsView = 1729,
        GoldWithdrawDepositFundsConfirm = 1730,
        GoldWithdrawDepositFundsReject = 1731,
        GoldWithdrawDepositFundsViewKartable = 1732,
        GoldWithdrawDepositFundsEditPrice = 1733,
        GoldWithdrawDepositFundsEditPayer = 1734,
    }

    public enum T_GOLD_NET_PARTNERS_REMITTANCE
    {
        //Register button
        GoldRemittanceAdd = 1736,
        GoldRemittanceEdit = 1737,
        GoldRemittanceDelete = 1738,
        GoldRemittanceView = 1739,
        GoldRemittanceConfirm = 1740,
        GoldRemittanceReject = 1741,
        GoldRemittanceViewKartable = 1742
    }

    public enum T_GOLD_NET_PARTNERS_REPORT
    {
        //Report
        GoldReportKartHesabDetail = 1744,
        GoldReportKartHesabMaster = 1745
    }

    public enum T_PAYMENT_INSTALLMENTS
    {
        /// <summary>اضافه کردن به برگه اقساط پرداخت و حواله ها</summary>
        AghsatPardakhtiAdd = 660,
        /// <summary>ویرایش کردن در برگه اقساط پرداخت و حواله ها</summary>
        AghsatPardakhtiEdit = 661,
        /// <summary>حذف کردن از برگه اقساط پرداخت و حواله ها</summary>
        AghsatPardakhtiDelete = 662,
        /// <summary>پرینت</summary>
        AghsatPardakhtiPrint = 663,
        /// <summary>ارسال به اکسل</summary>
        AghsatPardakhtiExcel = 664,
        /// <summary>مشاهده کردن</summary>
        AghsatPardakhtiView = 665,
        /// <summary>تنظیمات اقساط پرداخت</summary>
        AghsatPardakhtiSettings = 666,
        /// <summary>سند اقساط پرداخت</summary>
        AghsatPardakhtiSanad = 667,
        /// <summary>تبدیل به دریافت پرداخت</summary>
        AghsatPardakhtiTabdilBeDaryaftPardakht = 668,
    }

    public enum T_PAYMENT_SHEET_LIST
    {
        /// <summary>اضافه کردن به برگه پرداخت</summary>
        PardakhtAdd = 371,
        /// <summary>ویرایش کردن در برگه پرداخت</summary>
        PardakhtEdit = 372,
        /// <summary>حذف کردن از برگه پرداخت</summary>
        PardakhtDelete = 373,
        /// <summary>پرینت</summary>
        PardakhtPrint = 374,
        /// <summary>ارسال به اکسل</summary>
        PardakhtExcel = 375,
        /// <summary>مشاهده کردن</summary>
        PardakhtView = 376,
        /// <summary>تنظیمات پرداخت</summary>
        PardakhtSettings = 377,
        /// <summary>اطلاعات تکمیلی</summary>
        PardakhtEtelaatTakmili = 378,
        /// <summary>سند پرداخت</summary>
        PardakhtSanad = 379,
        /// <summary>امکان باز کردن سند از برگه پرداخت است</summary>
        PardakhOpenSanadFromBargeh = 380,
    }

    public enum T_RECEIVE_INSTALLMENTS
    {
        /// <summary>اضافه کردن </summary>
        AghsatDaryaftiAdd = 650,
        /// <summary>ویرایش کردن </summary>
        AghsatDaryaftiEdit = 651,
        /// <summary>حذف کردن </summary>
        AghsatDaryaftiDelete = 652,
        /// <summary>پرینت</summary>
        AghsatDaryaftiPrint = 653,
        /// <summary>ارسال به اکسل</summary>
        AghsatDaryaftiExcel = 654,
        /// <summary>مشاهده کردن </summary>
        AghsatDaryaftiView = 655,
        /// <summary>تنظیمات اقساط دریافت و حواله ها </summary>
        AghsatDaryaftiSettings = 656,
        /// <summary>سند اقساط دریافتی </summary>
        AghsatDaryaftiSanad = 657,
        /// <summary>تبدیل به دریافت پرداخت </summary>
        AghsatDaryaftiTabdilBeDaryaftPardakht = 658,
    }

    public enum T_RECEIVE_SHEET_LIST
    {
        /// <summary>اضافه کردن به برگه دریافت</summary>
        DaryaftAdd = 341,
        /// <summary>ویرایش کردن در برگه دریافت</summary>
        DaryaftEdit = 342,
        /// <summary>حذف کردن از برگه دریافت</summary>
        DaryaftDelete = 343,
        /// <summary>پرینت</summary>
        DaryaftPrint = 344,
        /// <summary>ارسال به اکسل</summary>
        DaryaftExcel = 345,
        /// <summary>مشاهده کردن</summary>
        DaryaftView = 346,
        /// <summary>تنظیمات دریافت</summary>
        DaryaftSettings = 347,
        /// <summary>اطلاعات تکمیلی</summary>
        DaryaftEtelaatTakmili = 348,
        /// <summary>سند دریافت</summary>
        DaryaftSanad = 349,
        /// <summary>امکان باز کردن سند از برگه دریافت است</summary>
        DaryaftOpenSanadFromBargeh = 350,
    }

    public enum T_REMITTANCE_PAYMENT
    {
        /// <summary>اضافه کردن به برگه حواله حسابداری پرداخت</summary>
        PardakhtHavalehAdd = 391,
        /// <summary>ویرایش کردن در برگه حواله حسابداری پرداخت</summary>
        PardakhtHavalehEdit = 392,
        /// <summary>حذف کردن از برگه حواله حسابداری پرداخت</summary>
        PardakhtHavalehDelete = 393,
        /// <summary>پرینت</summary>
        PardakhtHavalehPrint = 394,
        /// <summary>ارسال به اکسل</summary>
        PardakhtHavalehExcel = 395,
        /// <summary>مشاهده کردن</summary>
        PardakhtHavalehView = 396,
        /// <summary>تنظیمات حواله حسابداری پرداخت</summary>
        PardakhtHavalehSettings = 397,
        /// <summary>اطلاعات تکمیلی</summary>
        PardakhtHavalehEtelaatTakmili = 398,
        /// <summary>سند حواله پرداخت</summary>
        PardakhtHavalehSanad = 399,
        /// <summary>امکان باز کردن سند از برگه حواله پرداخت است</summary>
        PardakhtHavalehOpenSanadFromBargeh = 400,
    }

    public enum T_REMITTANCE_RECEIVE
    {
        /// <summary>اضافه کردن به برگه حواله حسابداری دریافت</summary>
        DaryaftHavalehAdd = 361,
        /// <summary>ویرایش کردن در برگه حواله حسابداری دریافت</summary>
        DaryaftHavalehEdit = 362,
        /// <summary>حذف کردن از برگه حواله حسابداری دریافت</summary>
        DaryaftHavalehDelete = 363,
        /// <summary>پرینت</summary>
        DaryaftHavalehPrint = 364,
        /// <summary>ارسال به اکسل</summary>
        DaryaftHavalehExcel = 365,
        /// <summary>مشاهده کردن</summary>
        DaryaftHavalehView = 366,
        /// <summary>تنظیمات حواله حسابداری دریافت</summary>
        DaryaftHavalehSettings = 367,
        /// <summary>اطلاعات تکمیلی</summary>
        DaryaftHavalehEtelaatTakmili = 368,
        /// <summary>سند حواله دریافت</summary>
        DaryaftHavalehSanad = 369,
        /// <summary>امکان باز کردن سند از برگه حواله دریافت است</summary>
        DaryaftHavalehOpenSanadFromBargeh = 370,
    }

    public enum T_SERVICE_LIST
    {
        /// <summary>اضافه کردن به برگه خدمت</summary>
        BargehServiceAdd = 1668,
        /// <summary>ویرایش کردن در برگه خدمت</summary>
        BargehServiceEdit = 1669,
        /// <summary>حذف کردن از برگه خدمت</summary>
        BargehServiceDelete = 1670,
        /// <summary>پرینت</summary>
        BargehServicePrint = 1671,
        /// <summary>مشاهده کردن</summary>
        BargehServiceView = 1672,
        /// <summary>تنظیمات خدمت</summary>
        BargehServiceSettings = 1673,
        /// <summary>اطلاعات تکمیلی</summary>
        BargehServiceEtelaatTakmili = 1674,
        /// <summary>سند خدمت</summary>
        BargehServiceSanad = 1675,
        /// <summary> امکان باز کردن سند از برگه</summary>
        BargehServiceOpenSanadFromBargeh = 1676,
    }

    public enum TafsiliPropertyType
    {
        /// <summary>کد مورد دارایی</summary>
        AccountItemCode = 851,
        /// <summary>کدحساب</summary>
        AccountCode = 852,
        /// <summary>موردعلاقه</summary>
        Favorite = 1684,
        /// <summary>عضویت در باشگاه مشتریان</summary>
        MembershipInCustomerClub = 1685,
        /// <summary>برچسب مشتری</summary>
        CustomerTag = 1689,
        /// <summary>از طریق</summary>
        CustomerFamiliarMethod = 1692,
        /// <summary>شماره کارت باشگاه مشتریان</summary>
        CustomerClubCardNumber = 1693,
        CustomerNote = 1694,
        TafsiliVoiceFullName = 1800,
        CustomerClubRepresentative = 1888,

        Area = 1949,
        Route = 1950,
        Location = 1951,
        Supervisor = 1952,
        Visitor = 1953,
        Guild = 1954,

        VisitorGoods = 1956,

        FuturesCode = 2349,
        ShomareCard = 2883,
        PropertyFamiliarity = 2884,
        حساب = 2885,
        AccountingTafLocalId = 2886,
        BankIdentityCoding = 2887,
        AccountItemTafsiliHazineh = 2888,
        IsLoanApplicant = 2889,
        OtherKinds = 2890,
        Introducer = 2891,
        Skill = 2892,
        AreasOfActivity = 2893,
        Religion = 2894,
        Customer = 2895,
        JobGroup = 2896,
        NoeHesab = 2897,
        KhardaarFaktor = 2898,
        _6_851_Coding_Special = AccountItemCode,
    }

    public enum TafsiliRemindRowType
    {
        /// <summary>یادآور دستی</summary>
        Manual = 802,
        /// <summary>یادآور اتوماتیک سیستم</summary>
        Automatic = 803,
    }

    public enum TafsiliRoleType
    {
        /// <summary>مشتری</summary>
        Customer = 1667,
        /// <summary>همکار</summary>
        Colleague = 1668,
        /// <summary>تامین کننده</summary>
        Supplier = 1669,
        /// <summary>ویزیتور</summary>
        Visitor = 1670,
        /// <summary>پرسنل</summary>
        Personnel = 1671,
        /// <summary>فرزند</summary>
        Child = 1672,
        /// <summary>همسر</summary>
        Spouse = 1673,
        /// <summary>اقوام</summary>
        Relatives = 1674,
        /// <summary>مصرف کننده</summary>
        Consumer = 1675,
        /// <summary>تولید کننده</summary>
        Producer = 1676,
        /// <summary>سرپرست</summary>
        Supervisor = 1948,
        /// <summary>سهامدار</summary>
        Shareholders = 1972,
        /// <summary> تنخواه گردان</summary>
        TankhahGardan = 1978,
        /// <summary> تماشاچی</summary>
        Spectator = 1979,
    }

    public enum TariffRateTypes
    {
        OnePlayer = 1184,
        TwoPlayer = 1185,
        ThreePlayer = 1186,
        FourPlayer = 1187,
        Online = 1188,
    }

    public enum TaskPermissionType
    {
        /// <summary>تایید</summary>
        TaeedTask = 617,
    }

    public enum TaskRequestRowType
    {
        Task = 1996,
        VacationRequest = 1997,
    }

    public enum TaskRequestStatus
    {
        Draft = 1999,
        InProgress = 2000,
        Final = 2001,
        Revoke = 2002,
        Executed = 2899,
        New = 2900,
    }

    public enum VallaZoStatusType
    {
        Draft = 2004,
        Finalize = 2005,
    }

    public enum TaskType
    {
        /// <summary>فرآیند</summary>
        Process = 539,
        /// <summary>مرحله</summary>
        Stage = 540,
        /// <summary>فرآیند پایانی</summary>
        EndOfProcess = 541,
    }

    public enum TaxFlyType
    {
        Internal = 1752,
        External = 1753,
        Pas = 2901,
        Filter = 2902,
    }

    public enum TaxInvoiceSettlementMethod
    {
        /// <summary>نقدی</summary>
        Cash = 1545,
        /// <summary>نسیه</summary>
        Credit = 1546,
        /// <summary>نقد و نسیه</summary>
        CashAndCredit = 1547,
        Nagd = 2903,
        Naseei = 2904,
        NaseeiMostaghim = 2905,
    }

    public enum TextMessageReferenceType
    {
        FactorForoosh = 1060,
        FactorKharid = 1061,
        Support = 1062,
        PeopleList = 1063,
        KartHesabMaster = 1064,
        KartHesabDetail = 1065,
        ContractList = 1066,
        SimpleTextMessage = 2906,
        Customer = 2907,
    }

    public enum TimeCardShiftChangeRowType
    {
        WorkGroup = 1719,
        Personnel = 1720,
    }

    public enum TimeInGameType
    {
        OpenTime = 1193,
        CloseTime = 1194,
    }

    public enum TrunkType
    {
        SIP = 1530,
        DAHDI = 1531,
        IAX2 = 1532,
    }

    public enum TypesOfBillOfLading
    {
        /// <summary>زمینی</summary>
        Road = 2157,
        /// <summary>ریلی</summary>
        Rail = 2158,
        /// <summary>هوایی</summary>
        Air = 2159,
        /// <summary>دریایی</summary>
        Sea = 2160,
        BarabandeDakheli = 2908,
        BarabandeKhareji = 2909,
        BarabandeMotoosetKhareji = 2910,
        BarabandeMotoosetDakheli = 2911,
    }

    public enum TypesOfPaymentMethods
    {
        Cheque = 2162,
        Barter = 2163,
        Cash = 2164,
        Pos = 2165,
        OnlinePaymentGateway = 2166,
        CardToCard = 2167,
        TransferToAccount = 2168,
        Other = 2169,
        CreditCard = 2912,
        SatnaPaya = 2913,
        Cache = 2914,
        ElectronicWriting = 2915,
        BargeAvarez = 2916,
        IssuedInvoice = 2917,
    }

    public enum U_USER_LIST
    {
        /// <summary>اضافه کردن به کاربر</summary>
        KarbarAdd = 21,
        /// <summary>ویرایش کردن در کاربر</summary>
        KarbarEdit = 22,
        /// <summary>حذف کردن کاربری</summary>
        KarbarDelete = 23,
        /// <summary>پرینت</summary>
        KarbarPrint = 24,
        /// <summary>ارسال به اکسل</summary>
        KarbarExcel = 25,
        /// <summary>مشاهده کردن</summary>
        KarbarView = 26,
        /// <summary>تنظیم محدودیت ورود و خروج برای کاربر </summary>
        KarbarSetMahdoodiat = 27,
        C_ADD = 91,
        C_EDIT = 92,
        C_DELETE = 93,
        C_VIEW = 94,
    }

    public enum UnitsOfMeasurement
    {
        Number = 2262,
        Kilogram = 2263,
        Gram = 2264,
        Mesghal = 2265,
    }

    public enum UsedConnectionType
    {
        Server = 1445,
        InternalClient = 1446,
        ExternalClient = 1447,
        Development = 2131,
        None = 0,
        Default = 1,
        AppSetting = 2,
        EntityFramework = 3,
        Internal = InternalClient,
        External = ExternalClient,
        InternalConnection = InternalClient,
        ExternalConnection = ExternalClient,
        IsHardWareKeyInternalClient = InternalClient,
        IsHardWareKeyExternalClient = ExternalClient,
    }

    public enum ValidationType
    {
        /// <summary>قابل چشم پوشی</summary>
        UnForcible = 589,
        /// <summary>کنترل الزامی</summary>
        Forcible = 590,
        Required = 2918,
        NotRequired = 2919,
    }

    public enum ValueTypeGhoflSakhtAfzari
    {
        SafeKey1 = 512,
        SafeKey2 = 513,
        UserKey = 514,
    }

    public enum VatPaymentType
    {
        FailurePay = 1749,
        Pay = 1750,
    }

    public enum X_PLANE_QUESTION
    {
        /// <summary>سوال جدید</summary>
        QuestionAdd = 1467,
        /// <summary>ویرایش سوال</summary>
        QuestionEdit = 1468,
        /// <summary> حذف سوال</summary>
        QuestionDelete = 1469,
        /// <summary>پرینت</summary>
        QuestionPrint = 1470,
        /// <summary>مشاهده سوال</summary>
        QuestionView = 1471,
    }

    public enum VaziatAmval
    {
        Mojood = 416,
        /// <summary>استقرار در سازمان</summary>
        EsteghrarDarSazman = 417,
        /// <summary>مفقودی</summary>
        Mafghoodi = 418,
        /// <summary>خارج از سازمان</summary>
        KharejAzSazman = 419,
    }

    public enum VaziatBargeh
    {
        /// <summary>عادی</summary>
        Normal = 100,
        /// <summary>حذف شده</summary>
        Deleted = 101,
        /// <summary>قطعی</summary>
        Ghatee = 102,
        /// <summary>سند خورده</summary>
        SanadKhordeh = 103,
        /// <summary>فقط خواندنی</summary>
        ReadOnly = 104,
        /// <summary>در جریان</summary>
        InProgress = 609,
        Draft = 1328,
        Cancellation = 2259,
        Rejected = 2260,
        DarJariyanPardakht = 2920,
        Pardakhtshode = 2921,
        Barguasht = 2922,
        Bargeinkhord = 2923,
        ThqngEshan = 2924,
        Tasfieh = 2925,
        SanadShode = 2926,
        Darkhast = 2927,
        Vosol = 2928,
        TayidShodeBarayeTolid = 2929,
        CreatedFinally = 2930,
        Taeed = 2931,
        UploadPic = 2932,
        MovaghatSabtShode = 2933,
        MentazerRyaftMojodi = 2934,
        BargehBaTaEkhirGardide = 2935,
        NotReadOnly = 2936,
        Sodor_Shode = 2937,
        TaeedNashode = 2938,
        Ezafe = 2939,
        Kosoor = 2940,
        Hozoor = 2941,
        Gheybat = 2942,
        تأیید_نشده = 2943,
        موقت = 2944,
        تایید_شده = 2945,
        تایید_شده_پس_از_اعمال_اصلاحیه = 2946,
        Tayid_Nashode = 2947,
        Pas_Gereftan_Mojodi = 2948,
        Pas_Zadan_Cheque = 2949,
        Vosol_Shode = 2950,
        BargehBargashtShodAzMabda = 2951,
        BargehBargashtShodAzMoghasad = 2952,
        BargehDarfeshardeSakhtShode = 2953,
        BargehPardakhtNashode = 2954,
        Errored = 2955,
        TemporaryRecord = 2956,
        SemiRegister = 2957,
        Registered = 2958,
        ArsalShode = 2959,
        DarhaleErsal = 2960,
        IntezariTaeedDaryaft = 2961,
        NaBargashtePasAz12Saat = 2962,
        SabtShode = 2963,
        PrintShode = 2964,
        DriaftShode = 2965,
        DarJaryanVosool = 2966,
        Mogheat = 2967,
        Dar_Enteqal = 2968,
        Tasvib = 2969,
        Rade_Shode = 2970,
        Sabt = 2971,
        Baste = 2972,
    }

    public enum VaziatChek
    {
        /// <summary>در جریان وصول</summary>
        DarJarianVosool = 106,
        /// <summary>برگشت</summary>
        Bargasht = 107,
        /// <summary>حذف شده</summary>
        Deleted = 108,
        /// <summary>خرج شده</summary>
        KharjShode = 109,
        /// <summary>موجود</summary>
        Mojood = 110,
        /// <summary>برگشت به مشتری</summary>
        BargashtBeMoshtari = 111,
        /// <summary>پاس شده</summary>
        PassShodeh = 112,
        /// <summary>برگشت از مشتری</summary>
        BargashtAzMoshtari = 113,
        /// <summary>دریافت نقد از مشتری</summary>
        DaryaftNaghdAzMoshtary = 114,
        /// <summary>پاس دادن چک برگشتی</summary>
        PasDadanChekBargashti = 115,
        /// <summary>نقد شدن چک برگشتی</summary>
        NaghdShodanChekBargashti = 116,
        /// <summary>نقد شدن چک</summary>
        NaghdShodanChek = 117,
        /// <summary>موجود شدن چک خرج شده</summary>
        MojoodShdanChekKharjShodeh = 118,
        Pas = 119,
        ZemnatiTakhsisDadeShode = 120,
        DarJaryanVosol = DarJarianVosool,
        // تسویه نشده: a received cheque in hand (موجود), which frmChekDaryaftiView.GridHandlers starts its turnover from and lists first (state 110)
        TasviyeNashode = Mojood,
        Tasviyenashode = TasviyeNashode,
        WagozariShode = 123,
        ZemnatiVosolShode = 124,
        VagozariShode = 125,
        TasviyeShode = 2973,
        Zemanat = 2974,
        SanadAkhz = 2975,
        Vosool = 2976,
        NaghdShodeh = 2977,
        GhateeShodeh = 2978,
        NazdeSandogh = 2979,
        Naqdshodeh = 2980,
        NaghdShodaneChekBarghashti = NaghdShodanChekBargashti,
        ZeroGardeshHaStatus = 2981,
        MojoodiKharjShodeh = 2982,
        PasDadahBarghashti = 2983,
        DaryaftNaghdiAzMoshtari = DaryaftNaghdAzMoshtary,
        MablaghPardakhtNaghdiBarAsasChek = 2984,
        ChekVarizeBeMoshtari = 2985,
        Pas_Nashodeh = 2986,
    }

    public enum VaziatGhest
    {
        /// <summary>تسویه نشده</summary>
        PardakhtNashodeh = 295,
        /// <summary>تسویه شده</summary>
        PardakhtShodeh = 296,
        TabdilBeDaryaftPardakht = 297,
        FaalNashode = 2987,
        NotPardakhtShodeh = 2988,
    }

    public enum VaziatSanad
    {
        /// <summary>ثبت اولیه</summary>
        SabtAvaliye = 162,
        /// <summary>ثبت قطعی</summary>
        SabtGhatee = 163,
        /// <summary>حذف شده</summary>
        Deleted = 164,
        قطعي = 2989,
        موقت = 2990,
    }

    public enum VaziatTamir
    {
        /// <summary>تعمیر نشده</summary>
        TamirNashodeh = 285,
        /// <summary>ارسال به تکنسین</summary>
        ErsalBeTeknesian = 286,
        /// <summary>تعمیر شده</summary>
        TamirShodeh = 287,
        /// <summary>تحویل به مشتری</summary>
        TahvilBeMoshtari = 288,
        /// <summary>لغو شده</summary>
        LaghvShodeh = 289,
        /// <summary>تبدیل به فاکتور فروش</summary>
        TabdilBeFactorForoosh = 290,
    }

    public enum VaziatTaradodGozareshTimeCard
    {
        /// <summary>طبیعی</summary>
        Ok = 429,
        /// <summary>ناقص</summary>
        Naghes = 430,
    }

    public enum VaziatTextMessage
    {
        /// <summary>ارسال شده</summary>
        Sent = 344,
        /// <summary>در صف ارسال</summary>
        Queued = 345,
        /// <summary>ارسال با خطا</summary>
        Failed = 346,
        /// <summary>لغو ارسال</summary>
        Canceled = 347,
        /// <summary>رسیده به مشتری</summary>
        Delivered = 348,
        /// <summary>دریافت شده از مشتری</summary>
        Received = 349,
        /// <summary>پاسخ دریافت شده</summary>
        Replied = 350,
    }

    public enum VaziatTolidDetail
    {
        /// <summary>پیش نویس</summary>
        PishNevis = 461,
        /// <summary>عملیاتی شده</summary>
        EmalShodeh = 462,
    }

    public enum VaziatYadavari
    {
        /// <summary>انجام شده</summary>
        AnjamShod = 232,
        /// <summary>انجام نشده</summary>
        AnjamNashod = 233,
        Faal = 2991,
        Woroud = 2992,
    }

    public enum VoipIsoType
    {
        IssabelWithAsterisk16 = 1460,
    }

    public enum WageCalculationType
    {
        Weight_Fee = 2375,
        Weight750_Fee = 2376,
        Quantity_Fee = 2377,
        RegisterCount = 2993,
    }

    public enum WorkgroupInOutType
    {
        WithInAndOut = 685,
        WithoutInAndOut = 686,
        OnlyIn = 687,
        OnlyOut = 688,
    }
}
