// Received and paid slips (دریافت / پرداخت): the slip kinds of DaryaftPardakhtBll that the invoice BLLs,
// the treasury forms and the start-up checks construct, written from those callers.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;

namespace ALSARIA.Treasury_BLL
{
    /// <summary>Received slips (دریافت): cash, card, cheque and transfer rows.</summary>
    public class BargehDaryaftBll : DaryaftPardakhtBll
    {
        public BargehDaryaftBll(CurrentUserView currentUser) : base(currentUser, NoeBargehDaryaftPardakht.Daryaft) { }

        /// <summary>Cheques not yet passed whose date has come (TarikheVosool of a cheque payment, else TarikhSodoor): the start passes them.</summary>
        public List<DaryaftPardakht> GetCheksForPass(int tarikh, HesabdariDBDataContext db)
        {
            short notPassed = (short)VaziatChek.Pas_Nashodeh, chequePayment = (short)NoeBargehDaryaftPardakht.PardakhtCheck;
            return db.DaryaftPardakhts.Where(c => c.Dom_ID_VaziatChek == notPassed
                && (c.Dom_ID_NoeMaster == chequePayment ? c.TarikheVosool : c.TarikhSodoor) <= tarikh).ToList();
        }

        /// <summary>
        /// The received cheques (چک‌های دریافتی) of the user's fiscal cycle and unit, as frmChekDaryaftiView lists
        /// them: cheque rows of received slips (and of received-cheque slips), of the given state when one is given,
        /// with the accounts', state's and registering user's names.
        /// </summary>
        public List<Models.CheckViewDaryafti> GetAllViewChekDaryafti(int vaziatChek, HesabdariDBDataContext db)
        {
            int fcId = CurrentUser.Current?.FC_ID ?? 0, proId = CurrentUser.Current?.Pro_ID_VahedMali ?? 0;
            var masters = new short[] { (short)NoeBargehDaryaftPardakht.Daryaft, (short)NoeBargehDaryaftPardakht.ChequeDaryafti };
            var details = new short?[] { (short)NoeDetailDaryaftPardakht.Chek, (short)NoeDetailDaryaftPardakht.ChekDaryafti, (short)NoeDetailDaryaftPardakht.Cheque_Daryaft };
            var rows = db.DaryaftPardakhts.Where(c => c.FC_ID == fcId && c.Pro_ID_VahedMali == proId
                && masters.Contains(c.Dom_ID_NoeMaster) && details.Contains(c.Dom_ID_NoeDetail)
                && (vaziatChek <= 0 || c.Dom_ID_VaziatChek == (short)vaziatChek)).ToList();
            var tafIds = rows.SelectMany(c => new[] { c.Taf_ID_BedehKar, c.Taf_ID_BestanKar }).Where(t => t != null).Select(t => t.Value).Distinct().ToList();
            var tafsilis = db.Tafsilis.Where(t => tafIds.Contains(t.ID)).ToDictionary(t => t.ID);
            var states = db.Domains.Where(d => d.Dom_ID == 105).ToDictionary(d => d.ID, d => d.Title);
            var users = db.Karbars.ToDictionary(k => k.ID, k => k.Name);
            return rows.Select(c => new Models.CheckViewDaryafti
            {
                ID = c.ID, Code = c.Code, TarikhDaryaft = c.Tarikh, ShebaCode = c.ShebaCode, ShomarehChek = c.ShomarehSanad ?? "",
                ShomarehHesab = c.ShomareHesab ?? "", NameBank = c.NameBank ?? "", NameShobe = c.NameShobe ?? "",
                TarikhVosool = c.TarikheVosool ?? 0, Mablagh = c.Mablagh ?? 0, Dom_ID_VaziatChek = c.Dom_ID_VaziatChek ?? 0,
                Dom_Title_VaziatChek = c.Dom_ID_VaziatChek != null && states.ContainsKey(c.Dom_ID_VaziatChek.Value) ? states[c.Dom_ID_VaziatChek.Value] : "",
                Taf_ID_Credit = c.Taf_ID_BestanKar?.ToString(), Taf_Code_Credit = c.Taf_ID_BestanKar != null && tafsilis.ContainsKey(c.Taf_ID_BestanKar.Value) ? tafsilis[c.Taf_ID_BestanKar.Value].Code : 0,
                Taf_Title_Credit = c.Taf_ID_BestanKar != null && tafsilis.ContainsKey(c.Taf_ID_BestanKar.Value) ? tafsilis[c.Taf_ID_BestanKar.Value].Title : "",
                Taf_ID_Debit = c.Taf_ID_BedehKar?.ToString(), Taf_Code_Debit = c.Taf_ID_BedehKar != null && tafsilis.ContainsKey(c.Taf_ID_BedehKar.Value) ? tafsilis[c.Taf_ID_BedehKar.Value].Code : 0,
                Taf_Title_Debit = c.Taf_ID_BedehKar != null && tafsilis.ContainsKey(c.Taf_ID_BedehKar.Value) ? tafsilis[c.Taf_ID_BedehKar.Value].Title : "",
                Sharh = c.Sharh ?? "", Dom_ID_Vaziat = c.Dom_ID_Vaziat ?? 0, Kar_ID_Creator = c.Kar_ID,
                Kar_Title_Creator = users.ContainsKey(c.Kar_ID) ? users[c.Kar_ID] : "", IsAvalDoreh = c.IsAvalDoreh ?? false,
                Bar_ID = c.Bar_ID ?? 0, TarikhSabt = c.TarikhSabt ?? 0
            }).OrderBy(c => c.TarikhVosool).ThenBy(c => c.Code).ToList();
        }

        /// <summary>
        /// May the received cheques be presented to the bank (ارائه به بانک, frmChekDaryaftiView)? Only when some
        /// received cheque of the cycle is still in hand (موجود).
        /// </summary>
        public bool RasGiriChekDaryafti(HesabdariDBDataContext db)
        {
            if (GetAllViewChekDaryafti((int)VaziatChek.Mojood, db).Any())
                return true;
            res.FarsiMessage = FarsiMessages.NoRecordFound;
            return false;
        }
    }

    /// <summary>Paid slips (پرداخت): cash, card, cheque and transfer rows.</summary>
    public class BargehPardakhtBll : DaryaftPardakhtBll
    {
        public BargehPardakhtBll(CurrentUserView currentUser) : base(currentUser, NoeBargehDaryaftPardakht.Pardakht) { }

        /// <summary>The paid slips' kinds (cheque, transfer and cash payments) the payments list (frmPardakhtView) shows.</summary>
        private static readonly int[] PaymentKinds = { (int)NoeBargehDaryaftPardakht.Pardakht, (int)NoeBargehDaryaftPardakht.PardakhtCheck,
            (int)NoeBargehDaryaftPardakht.VajheNaqd, (int)NoeBargehDaryaftPardakht.PardakhtVajheNaqd };

        /// <summary>The payments list's columns (frmPardakhtView), keyed by the BargehDaryaftPardakhtView2 names it reads back.</summary>
        public List<IntializeGrid> InitGrid()
        {
            var lst = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.Selected), NameFarsiCol = "انتخاب", CanEdit = true, ColumnType = JanusColumnType.CheckBox },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.Code), NameFarsiCol = "کد" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.Tarikh), NameFarsiCol = "تاریخ" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.Dom_Title_NoeDetail), NameFarsiCol = "نوع" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.ShomarehSanad), NameFarsiCol = "شماره" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.Mablagh), NameFarsiCol = "مبلغ", SumCol = true },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.Taf_Title_Debit), NameFarsiCol = "بدهکار" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.Taf_Title_Credit), NameFarsiCol = "بستانکار" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.TarikhSarResidChek), NameFarsiCol = "سررسید" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.Dom_Title_Vaziat), NameFarsiCol = "وضعیت" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.Sharh), NameFarsiCol = "شرح" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.Vou_Code), NameFarsiCol = "سند" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.Kat_Title_Creator), NameFarsiCol = "کاربر" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.AttachmentCount), NameFarsiCol = "پیوست" },
                new IntializeGrid { NameEnglishCol = nameof(Models.BargehDaryaftPardakhtView2.NoteCount), NameFarsiCol = "یادداشت" },
            };
            return lst;
        }

        /// <summary>
        /// The paid slips of the given fiscal cycles, organisations (units) and users between two dates, or (matIds) the
        /// slips of those IDs whatever their header; an empty or null list sets no bound.
        /// </summary>
        public List<Models.BargehDaryaftPardakhtView2> GetAllView(List<int> yearCodes, List<int> sazCodes, List<int> cycleCodes, List<int> matIds,
            int intFromDate, int intToDate, System.Data.SqlClient.SqlConnection cnn)
        {
            string sql = @"SELECT dp.ID, dp.Mat_ID, dp.Code, dp.Tarikh, ISNULL(dp.Mablagh, 0) AS Mablagh,
                ISNULL(td.Code, 0) AS Taf_Code_Debit, td.Title AS Taf_Title_Debit, ISNULL(tc.Code, 0) AS Taf_Code_Credit, tc.Title AS Taf_Title_Credit,
                ISNULL(dp.Dom_ID_Vaziat, 0) AS Dom_ID_Vaziat, dv.Title AS Dom_Title_Vaziat, ddt.Title AS Dom_Title_DocType, dp.ShomarehSanad, dp.Sharh,
                dp.Bar_ID, dp.Kar_ID AS Kat_ID_Creator, k.Name AS Kat_Title_Creator, ISNULL(dp.TarikhSabt, 0) AS TarikhSabt, ISNULL(dp.SaatSabt, 0) AS SaatSabt,
                dp.Dom_ID_NoeDetail, dn.Title AS Dom_Title_NoeDetail, ISNULL(dp.TarikheVosool, 0) AS TarikhSarResidChek,
                v.ID AS Vou_ID, v.Code AS Vou_Code, v.Tarikh AS Vou_Tarikh
                FROM DaryaftPardakht dp
                LEFT JOIN Tafsili td ON td.ID = dp.Taf_ID_BedehKar
                LEFT JOIN Tafsili tc ON tc.ID = dp.Taf_ID_BestanKar
                LEFT JOIN Domain dv ON dv.ID = dp.Dom_ID_Vaziat
                LEFT JOIN Domain ddt ON ddt.ID = dp.Dom_ID_DocType
                LEFT JOIN Domain dn ON dn.ID = dp.Dom_ID_NoeDetail
                LEFT JOIN Karbar k ON k.ID = dp.Kar_ID
                LEFT JOIN VoucherRefrenceID r ON r.DaryaftPardakht_ID = dp.ID
                LEFT JOIN Voucher v ON v.ID = r.Vou_ID
                WHERE dp.Dom_ID_NoeMaster IN @kinds";
            var args = new Dapper.DynamicParameters();
            args.Add("kinds", PaymentKinds);
            if (matIds != null && matIds.Any())
            {
                sql += " AND dp.ID IN @ids";
                args.Add("ids", matIds);
            }
            else
            {
                sql += " AND dp.Tarikh >= @fromDate AND dp.Tarikh <= @toDate";
                args.Add("fromDate", intFromDate);
                args.Add("toDate", intToDate);
            }
            if (yearCodes != null && yearCodes.Any()) { sql += " AND dp.FC_ID IN @years"; args.Add("years", yearCodes); }
            if (sazCodes != null && sazCodes.Any()) { sql += " AND dp.Pro_ID_VahedMali IN @units"; args.Add("units", sazCodes); }
            if (cycleCodes != null && cycleCodes.Any()) { sql += " AND dp.Kar_ID IN @users"; args.Add("users", cycleCodes); }
            sql += " ORDER BY dp.Tarikh, dp.Code";
            return Dapper.SqlMapper.Query<Models.BargehDaryaftPardakhtView2>(cnn, sql, args).ToList();
        }

        /// <summary>
        /// Renumbers the paid slips of one kind (searchType: cheque, transfer or cash) of a fiscal cycle and unit in the
        /// order of their date, so their codes follow the dates (frmPardakhtView's search settings).
        /// </summary>
        public bool Sort(int fcId, int proIdVahedMali, NoeDetailDaryaftPardakht searchType, HesabdariDBDataContext db)
        {
            short detail = (short)searchType;
            var rows = db.DaryaftPardakhts.Where(c => c.FC_ID == fcId && c.Pro_ID_VahedMali == proIdVahedMali
                && PaymentKinds.Contains(c.Dom_ID_NoeMaster) && c.Dom_ID_NoeDetail == detail).OrderBy(c => c.Tarikh).ThenBy(c => c.ID).ToList();
            int code = 1;
            foreach (var row in rows)
                row.Code = code++;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// May the paid cheques be presented for their due dates (راس گیری, frmPardakhtView)? Only when some paid cheque
        /// of the user's cycle is not yet passed.
        /// </summary>
        public bool RasGiriChekDaryafti(HesabdariDBDataContext db)
        {
            int fcId = CurrentUser.Current?.FC_ID ?? 0;
            short notPassed = (short)VaziatChek.Pas_Nashodeh;
            if (db.DaryaftPardakhts.Any(c => c.FC_ID == fcId && c.Dom_ID_VaziatChek == notPassed && PaymentKinds.Contains(c.Dom_ID_NoeMaster)))
                return true;
            res.FarsiMessage = FarsiMessages.NoRecordFound;
            return false;
        }
    }
}
