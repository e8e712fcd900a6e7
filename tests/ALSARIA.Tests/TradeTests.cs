/*
 * Exercises the sales, purchase, treasury, payment gateway and other trade BLLs against the shared
 * test database. Most tests call a BLL's Add and read back what was stored; several open the
 * matching form and inspect its bound grid or its result object. Admin sets the logged-in user
 * each test starts from. Line, Row and Invoice build entities with fixed defaults, and SaveSale
 * stores a sale invoice in its own committed transaction for the tests that need one. Many tests
 * end by checking that invalid input makes the BLL throw HiException, and the online payment test
 * needs a local HTTP server on port 18082, starting one when none answers.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.PaymentGateway_BLL;
using ALSARIA.PaymentGateway_BLL.Models;
using ALSARIA.PcPos_BLL;
using ALSARIA.Purchase_BLL;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.TrustedGoods_BLL;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Sales, purchase and treasury jobs through their BLLs on the fixture's database (fiscal year 1405 of the seed).</summary>
    [Collection("database")]
    public class TradeTests
    {
        /// <summary>
        /// Every invoice and receipt built here carries this Tarikh, so a list query filtered by
        /// Tarikh can use it as both bounds.
        /// </summary>
        private const int Tarikh = 14050315;
        /// <summary>
        /// Detail-account ids for the Taf_ID fields: the customer on invoices and receipts, and the
        /// cash and bank sides of payment rows.
        /// </summary>
        private const long Customer = 7001, Cash = 7101, Bank = 7102;

        /// <summary>The logged-in state a passed licence check leaves: admin of the seed, with the systems these jobs need.</summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.Purchase, (int)SystemsType.Treasury, (int)SystemsType.PaymentGateway },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Builds a goods line priced per unit, so Tedad times Mablagh is its amount: Line(1, 2,
        /// 50000) is worth 100000. Meghdar1 and Meghdar2 stay 1, and the title is built from the
        /// goods id.
        /// </summary>
        private static BargehDetail Line(int kalId, double tedad, decimal price) =>
            new BargehDetail { Kal_ID = kalId, Tedad = tedad, Meghdar1 = 1, Meghdar2 = 1, Mablagh = price, Dom_ID_Noe = (int)BargehDetailRowType.Kala, Pro_ID_Unit = 1, Title = "کالا " + kalId };

        /// <summary>
        /// Builds a receipt or payment row of the given kind. A 0 account side is left for the BLL
        /// to fill, and Sharh holds the enum member's name.
        /// </summary>
        private static DaryaftPardakht Row(NoeDetailDaryaftPardakht detail, decimal amount, long bedehkar, long bestankar) =>
            new DaryaftPardakht { Dom_ID_NoeDetail = (short)detail, Mablagh = amount, Tarikh = Tarikh, Taf_ID_BedehKar = bedehkar, Taf_ID_BestanKar = bestankar, Sharh = detail.ToString() };

        /// <summary>
        /// Builds an invoice header with the fixed fiscal context, Tarikh and customer. Dom_ID_Noe
        /// is not set here; the saved invoices below get their kind from the BLL that adds them.
        /// </summary>
        private static Bargeh Invoice(int code) => new Bargeh { Code = code, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = Tarikh, Taf_ID_Moshtari = Customer, Sharh = "فاکتور " + code };

        /// <summary>
        /// Adds the invoice, its lines and its receipts inside an explicit transaction and commits,
        /// so the rows are visible to the new contexts callers open. The returned ID is the one Add
        /// filled in on the entity.
        /// </summary>
        private static int SaveSale(CurrentUserView user, int code, List<BargehDetail> lines, List<DaryaftPardakht> receipts)
        {
            var bargeh = Invoice(code);
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new FactorForooshBll(user).Add(bargeh, lines, receipts, null, db));
                tx.Commit();
            }
            return bargeh.ID;
        }

        [Fact]
        public void SaleInvoiceWithLinesAndCashReceiptIsSavedInOneTransactionAndReadBack()
        {
            var user = Admin();
            // The lines total 2 × 50000 + 1 × 30000 = 130000, which the single cash receipt pays
            // in full.
            int id = SaveSale(user, 7001, new List<BargehDetail> { Line(1, 2, 50000), Line(2, 1, 30000) },
                              new List<DaryaftPardakht> { Row(NoeDetailDaryaftPardakht.Vajh, 130000, Cash, 0) });
            using (var db = Global.GetDB())
            {
                var saved = new FactorForooshBll(user).GetByCode(1, 1, 7001, db);
                Assert.Equal(id, saved.ID);
                Assert.Equal((short)NoeBargeh.FactorForoosh, saved.Dom_ID_Noe);
                Assert.Equal(2, saved.BargehDetails.Count);
                var receipt = Assert.Single(saved.DaryaftPardakhts);
                Assert.Equal(130000m, receipt.Mablagh);
                // The receipt was built with a credit side of 0 but is saved with the invoice's
                // customer there. It also shares the invoice's Mat_ID, which ties each receipt to
                // its invoice.
                Assert.Equal(Customer, receipt.Taf_ID_BestanKar);
                Assert.Equal(saved.Mat_ID, receipt.Mat_ID);
                // The receipt gets a code of its own when it is saved.
                Assert.True(receipt.Code > 0);
            }
            // A sale invoice with no line is refused and leaves nothing behind.
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // For an invoice with no lines, Add throws instead of returning false. The
                // rollback discards anything written before the throw, and the null read-back
                // below shows nothing remained.
                Assert.Throws<HiException>(() => new FactorForooshBll(user).Add(Invoice(7002), new List<BargehDetail>(), null, null, db));
                tx.Rollback();
            }
            using (var db = Global.GetDB())
                Assert.Null(new FactorForooshBll(user).GetByCode(1, 1, 7002, db));
        }

        [Fact]
        public void PurchaseInvoiceIsSavedWithItsCashPayment()
        {
            var user = Admin();
            var bargeh = Invoice(7021);
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Ten items at 12000 make 120000, paid in cash. The payment's debit side is 0 here
                // and is saved with the invoice's customer account, as asserted below.
                Assert.True(new FactorKharidBll(user).Add(bargeh, new List<BargehDetail> { Line(4, 10, 12000) },
                    new List<DaryaftPardakht> { Row(NoeDetailDaryaftPardakht.Vajh, 120000, 0, Cash) }, null, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var saved = new FactorKharidBll(user).GetByID(bargeh.ID, db);
                Assert.Equal((short)NoeBargeh.FactorKharid, saved.Dom_ID_Noe);
                Assert.Equal(10, Assert.Single(saved.BargehDetails).Tedad);
                var payment = Assert.Single(saved.DaryaftPardakhts);
                // The payment is marked Pardakht in Dom_ID_NoeMaster, where the treasury receipts
                // below are marked Daryaft.
                Assert.Equal((short)NoeBargehDaryaftPardakht.Pardakht, payment.Dom_ID_NoeMaster);
                Assert.Equal(Customer, payment.Taf_ID_BedehKar);
            }
        }

        [Fact]
        public void ReceivedChequeIsDepositedAndCollected()
        {
            var user = Admin();
            // The cheque's debit side is the cash account and its credit side the customer.
            // ShomarehSanad and TarikheVosool are set before Add stores the row.
            var cheque = Row(NoeDetailDaryaftPardakht.ChekDaryafti, 500000, Cash, Customer);
            cheque.ShomarehSanad = "123456";
            cheque.TarikheVosool = 14050401;
            var daryaft = new BargehDaryaftBll(user);
            var turnover = new GardesheChekBll(user);
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // All three steps run in one transaction, each working on the cheque row the
                // previous step changed.
                Assert.True(daryaft.Add(cheque, NoeDetailDaryaftPardakht.ChekDaryafti, db));
                // Deposit: the cheque goes to the bank for collection.
                Assert.True(turnover.AddGardesh(new GardesheChek { DaryaftPardakht_ID = cheque.ID, Tarikh = 14050320, Dom_ID_Vaziat = (short)VaziatChek.DarJarianVosool, Taf_ID_BedehKar = Bank, Taf_ID_BestanKar = Cash }, db));
                // Collect: the bank pays it.
                Assert.True(turnover.PassKardanChek(new GardesheChek { DaryaftPardakht_ID = cheque.ID, Tarikh = 14050401, Dom_ID_Vaziat = (short)VaziatChek.PassShodeh, Taf_ID_BedehKar = Bank }, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                Assert.Equal((short)VaziatChek.PassShodeh, daryaft.GetByID(cheque.ID, db).Dom_ID_VaziatChek);
                // The history holds three states although only two steps were added explicitly, so
                // the BLL calls themselves write Mojood ahead of them, and the order is kept.
                Assert.Equal(new short[] { (short)VaziatChek.Mojood, (short)VaziatChek.DarJarianVosool, (short)VaziatChek.PassShodeh },
                             turnover.GetGardeshChek(cheque.ID, db).Select(g => g.Dom_ID_Vaziat).ToArray());
                // A collected cheque moves no more.
                Assert.Throws<HiException>(() => turnover.BargashtZadanChek(new GardesheChek { DaryaftPardakht_ID = cheque.ID, Tarikh = 14050402, Dom_ID_Vaziat = (short)VaziatChek.Bargasht }, db));
            }
        }

        [Fact]
        public void ReceiptWithCashAndCardRowsIsSaved()
        {
            var user = Admin();
            var daryaft = new BargehDaryaftBll(user);
            var cash = Row(NoeDetailDaryaftPardakht.Vajh, 200000, Cash, Customer);
            // The card row is a Havale to the bank account; only its Sharh marks it as a
            // card-reader payment.
            var card = Row(NoeDetailDaryaftPardakht.Havale, 300000, Bank, Customer);
            card.Sharh = "با کارتخوان";
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Each row is added as a receipt of the kind passed alongside it.
                Assert.True(daryaft.Add(cash, NoeDetailDaryaftPardakht.Vajh, db));
                Assert.True(daryaft.Add(card, NoeDetailDaryaftPardakht.Havale, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var savedCash = daryaft.GetByID(cash.ID, db);
                var savedCard = daryaft.GetByID(card.ID, db);
                Assert.Equal((short)NoeBargehDaryaftPardakht.Daryaft, savedCash.Dom_ID_NoeMaster);
                Assert.Equal(200000m, savedCash.Mablagh);
                Assert.Equal(Bank, savedCard.Taf_ID_BedehKar);
                // GetByCode returns a list, and looked up by the card row's code and kind it holds
                // exactly that one row.
                Assert.Single(daryaft.GetByCode(1, 1, savedCard.Code, NoeDetailDaryaftPardakht.Havale, db));
            }
            // A row without an amount is refused.
            using (var db = Global.GetDB())
                Assert.Throws<HiException>(() => daryaft.Add(Row(NoeDetailDaryaftPardakht.Vajh, 0, Cash, Customer), NoeDetailDaryaftPardakht.Vajh, db));
        }

        /// <summary>The gateway stand-in (stubs/LocalServers) on 127.0.0.1:18082; started here when it is not running.</summary>
        private static Process EnsurePaymentStandIn()
        {
            // A server already listening is reused and null is returned, so the caller's finally
            // never stops a process it did not start.
            if (Listening(18082))
                return null;
            // The server's built DLL is located under the root path the fixture provides.
            string dll = Path.Combine(DatabaseFixture.Root, "stubs/LocalServers/bin/Debug/net10.0/LocalServers.dll");
            // The DLL path is quoted so a root containing spaces stays one argument, and the
            // server's standard output is redirected away from the test's console.
            var psi = new ProcessStartInfo("dotnet", "\"" + dll + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            // The server keeps its data in its own folder under the temp directory.
            psi.EnvironmentVariables["LOCALSERVERS_DATA"] = Path.Combine(Path.GetTempPath(), "localservers-trade");
            var p = Process.Start(psi);
            // Polls up to 100 times with 200 ms sleeps, about 20 seconds. The process is returned
            // even if the port never opens, and the later HTTP call then fails the test.
            for (int i = 0; i < 100 && !Listening(18082); i++)
                System.Threading.Thread.Sleep(200);
            return p;
        }

        private static bool Listening(int port)
        {
            // A completed TCP connect means something listens on the port; the using closes the
            // connection at once, and a refused connect throws SocketException.
            try { using (var c = new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        [Fact]
        public void OnlineInvoiceIsSentToTheGatewayStandIn()
        {
            var user = Admin();
            var server = EnsurePaymentStandIn();
            try
            {
                // BaseUrl is static, so every later gateway call in this process also goes to the
                // local server.
                ZarinpalPaymentBll.BaseUrl = "http://127.0.0.1:18082";
                using (var db = Global.GetDB())
                {
                    // The gateway record points at the same local URL and books to the Bank
                    // account, and Code 7031 keeps it apart from other tests' properties.
                    var gateway = new OtherProperty { Title = "زرین پال", Name = "zarinpal", Url = "http://127.0.0.1:18082", SystemTitle = "ZarinPal", Dom_ID_Detail = 2103, Taf_ID = Bank, Code = 7031 };
                    Assert.True(new PaymentGatewayBll(user).Add(gateway, db));
                    Assert.Contains(new PaymentGatewayBll(user).GetAllView(db), g => g.ID == gateway.ID && g.Host == "http://127.0.0.1:18082");

                    // CreateOrder records an order for 150000 and returns the Mat_ID through which
                    // the online invoice is found next.
                    long matId = new PishFactorForooshOnlineInvoiceBll(user).CreateOrder(OnlineInvoiceAction.ConvertToSaleFactor, "مشتری آنلاین", "اشتراک", 150000, 0, "", "", 0, db);
                    var invoiceBll = new OnlineInvoiceBll(user);
                    var invoice = invoiceBll.GetByMat_ID(matId, db);
                    Assert.Equal((int)OnlineInvoiceStatus.UnPayment, invoice.Dom_ID_Status);
                    invoice.Pro_ID_Gateway = gateway.ID;
                    // Create below is given only the invoice id, so the gateway is set on the
                    // invoice and saved first.
                    Assert.True(invoiceBll.Update(invoice, db));

                    var p = new OnlinePaymentParameter { Price = 150000, Description = "اشتراک", CallbackUrl = "http://127.0.0.1/callback" };
                    // Create is asynchronous and is blocked on here with GetAwaiter().GetResult(),
                    // which rethrows a failure as is instead of wrapping it in an
                    // AggregateException.
                    Assert.True(new OnlinePaymentAnalyzerBll(user).Create(invoice.ID, p, db).GetAwaiter().GetResult());
                    // AsNoTracking reads the log as stored, and Single requires exactly one log
                    // row for the invoice.
                    var log = db.OnlineInvoiceLogs.AsNoTracking().Single(l => l.OI_ID == invoice.ID);
                    Assert.Equal("200", log.StatusCode);
                    // The server's response is kept in Value with status "200", and Value must
                    // contain an authority field.
                    Assert.Contains("authority", log.Value);
                }
            }
            finally
            {
                // A null server means an existing one was reused; only a process started here that
                // is still running gets killed.
                if (server != null && !server.HasExited)
                    server.Kill();
            }
        }
            [Fact]
        public void TrustedGoodsReceiptIsSavedAndListed()
        {
            var user = Admin();
            // TrustedGoods is not among the systems Admin activates, so it is added to this user's
            // list.
            user.lstActivedSystem.Add((int)SystemsType.TrustedGoods);
            // Unlike the sale and purchase invoices, this header sets its own kind,
            // TR_RECEIVED_TRUSTED_GOODS. It is given no code, so Add assigns one.
            var receipt = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = Tarikh, Taf_ID_Moshtari = Customer, Sharh = "رسید امانی",
                                       Dom_ID_Noe = (short)NoeBargeh.TR_RECEIVED_TRUSTED_GOODS };
            // This line names Pro_ID_Anbar 1 and the KharidKala row type. The listing below shows
            // Mablagh 90000, the line's Mablagh as given, not 3 × 90000.
            var line = new BargehDetail { Kal_ID = 1, Tedad = 3, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 90000, Pro_ID_Anbar = 1, Pro_ID_Unit = 1,
                                          Dom_ID_Noe = (int)BargehDetailRowType.KharidKala, Title = "کالا 1" };
            using (var db = Global.GetDB())
            {
                var bll = new TrustedGoodsDaryaftiBll(user);
                Assert.True(bll.Add(receipt, new List<BargehDetail> { line }, db));
                Assert.True(receipt.Code > 0);
                var saved = bll.GetByID(receipt.ID, db);
                Assert.Equal(3, Assert.Single(saved.BargehDetails).Tedad);
                // The list is queried with a list holding 1, two empty lists and Tarikh for both
                // of its date arguments.
                var row = Assert.Single(bll.GetAllView(new List<int> { 1 }, new List<int>(), new List<int>(), Tarikh, Tarikh, db), v => v.ID == receipt.ID);
                Assert.Equal(90000m, row.Mablagh);

                // A receipt with no customer is refused.
                var noCustomer = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = Tarikh, Dom_ID_Noe = (short)NoeBargeh.TR_RECEIVED_TRUSTED_GOODS };
                Assert.Throws<HiException>(() => bll.Add(noCustomer, new List<BargehDetail> { line }, db));
            }
        }

        [Fact]
        public void SaleInvoiceLinesAreOfferedForReturn()
        {
            var user = Admin();
            // An empty receipt list leaves the sale unpaid; only its single line of 5 items
            // matters here.
            int id = SaveSale(user, 7041, new List<BargehDetail> { Line(1, 5, 10000) }, new List<DaryaftPardakht>());
            using (var db = Global.GetDB())
            {
                var sale = new BargehBll(user, NoeBargeh.FactorForoosh).GetByCode(1, 1, 7041, db);
                Assert.Equal(id, sale.ID);
                // When GetByID is given a customer id it matches on the customer too, so asking
                // with Customer + 1 returns null.
                Assert.Null(new BargehBll(user, NoeBargeh.FactorForoosh).GetByID(id, Customer + 1, db));
                // The return picker lists the sale's lines together with what has already come
                // back: nothing yet, so TedadBargashti is 0 against Tedad 5.
                var lines = new SelectItemsForBackBll(user, NoeBargeh.FactorForoosh).GetAllView(1, 1, Customer, id, NoeBargeh.FactorForoosh, db);
                var offered = Assert.Single(lines);
                Assert.Equal(5, offered.Tedad);
                Assert.Equal(0, offered.TedadBargashti);
            }
        }
            [Fact]
        public void SaleReturnTakesBackPartOfAnInvoiceLineAndNoMore()
        {
            var user = Admin();
            int id = SaveSale(user, 7051, new List<BargehDetail> { Line(1, 5, 10000) }, new List<DaryaftPardakht>());
            int bdId;
            // A return line points at the sold line through BD_ID, so that line's id is read back
            // first.
            using (var db = Global.GetDB())
                bdId = new FactorForooshBll(user).GetByID(id, db).BargehDetails.Single().ID;
            var back = Invoice(7052);
            var line = Line(1, 3, 10000);
            line.BD_ID = bdId;
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // 3 of the 5 sold items go back.
                Assert.True(new FactorBargashtAzForooshBll(user).Add(back, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var saved = new BargehBll(user, NoeBargeh.BargashtAzForoosh).GetByID(back.ID, db);
                Assert.Equal((short)NoeBargeh.BargashtAzForoosh, saved.Dom_ID_Noe);
                Assert.Equal(bdId, Assert.Single(saved.BargehDetails).BD_ID);
                // Three of five are back: a second return of three is refused.
                var more = Line(1, 3, 10000);
                more.BD_ID = bdId;
                // The payment list is null here, which the return BLL accepts as none, so the
                // refusal comes from the quantity alone.
                Assert.Throws<HiException>(() => new FactorBargashtAzForooshBll(user).Add(Invoice(7053), new List<BargehDetail> { more }, null, db));
            }
        }

        [Fact]
        public void ASaleReturnWithNoPaymentListIsSavedWithItsLine()
        {
            var user = Admin();
            int id = SaveSale(user, 99520, new List<BargehDetail> { Line(1, 4, 10000) }, new List<DaryaftPardakht>());
            int bdId;
            using (var db = Global.GetDB())
                bdId = new FactorForooshBll(user).GetByID(id, db).BargehDetails.Single().ID;
            var back = Invoice(99521);
            var line = Line(1, 2, 10000);
            line.BD_ID = bdId;
            // No payment list (null) is taken as no payments, as the payment year check before it takes it.
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new FactorBargashtAzForooshBll(user).Add(back, new List<BargehDetail> { line }, null, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var saved = new BargehBll(user, NoeBargeh.BargashtAzForoosh).GetByID(back.ID, db);
                Assert.Equal(bdId, Assert.Single(saved.BargehDetails).BD_ID);
                // No DaryaftPardakht row shares the return's Mat_ID, so the null list produced no
                // payments.
                Assert.Empty(db.DaryaftPardakhts.Where(p => p.Mat_ID == saved.Mat_ID));
            }
        }

        [Fact]
        public void PurchaseReturnTakesBackPartOfAPurchaseLineAndNoMore()
        {
            var user = Admin();
            var bought = Invoice(7061);
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Ten of goods 4 are bought with no payment, which gives a purchase line the
                // return can point at.
                Assert.True(new FactorKharidBll(user).Add(bought, new List<BargehDetail> { Line(4, 10, 12000) }, new List<DaryaftPardakht>(), null, db));
                tx.Commit();
            }
            int bdId;
            using (var db = Global.GetDB())
                bdId = new FactorKharidBll(user).GetByID(bought.ID, db).BargehDetails.Single().ID;
            var back = Invoice(7062);
            var line = Line(4, 4, 12000);
            line.BD_ID = bdId;
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // 4 of the 10 go back, leaving 6.
                Assert.True(new FactorBargashtAzKharidBll(user).Add(back, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var saved = new BargehBll(user, NoeBargeh.BargashtAzKharid).GetByID(back.ID, db);
                Assert.Equal((short)NoeBargeh.BargashtAzKharid, saved.Dom_ID_Noe);
                Assert.Equal(4, Assert.Single(saved.BargehDetails).Tedad);
                var more = Line(4, 7, 12000);
                more.BD_ID = bdId;
                // A further 7 is more than the 6 left (4 + 7 = 11 > 10), so Add throws; the
                // payment list is null as in the sale return.
                Assert.Throws<HiException>(() => new FactorBargashtAzKharidBll(user).Add(Invoice(7063), new List<BargehDetail> { more }, null, db));
            }
        }
            /// <summary>Closes the message boxes a form shows while a test drives it, and names them.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            // The timer ticks only while this thread pumps messages, which a modal message box
            // does, so it can close boxes shown during a button click. Disposing the returned
            // timer stops it.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                // ToList snapshots the open forms first, because each Close removes a form from
                // Application.OpenForms.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                    .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Searches all descendants. Indexing [0] throws when the name is missing, and the cast
        /// throws on another control type.
        /// </summary>
        private static T Find<T>(System.Windows.Forms.Control parent, string name) where T : System.Windows.Forms.Control =>
            (T)parent.Controls.Find(name, true)[0];

        [Fact]
        public void AScaleIsDefinedInItsFormWithItsNetworkSettings()
        {
            var user = Admin();
            // ScalesManagement is added to the systems this user has.
            user.lstActivedSystem.Add((int)SystemsType.ScalesManagement);
            var shown = new List<string>();
            using (CloseMessages(shown))
            using (var frm = new ALSARIA.Trade.Scales.BaseFolder.frmScalesAdd(FormActionType.NewTemplate))
            {
                frm.Show();
                Find<ALSARIA.Controls.sTextBox>(frm, "txtCode").Text = "7071";
                Find<ALSARIA.Controls.sComboBox>(frm, "cmbScale").SelectedValue = (int)ScaleCompanyType.Calbevan;
                Find<ALSARIA.Controls.sComboBox>(frm, "cmbScalesType").SelectedValue = (int)ScalesMediaType.Network;
                Find<ALSARIA.Controls.sTextBox>(frm, "txtIP").Text = "8000";
                Find<ALSARIA.Controls.sTextBox>(frm, "txtScalesIp").Text = "127.0.0.1";
                // Submit saves and closes with OK, and any message box it shows is caught by
                // CloseMessages and fails the test below.
                Find<ALSARIA.UserControls.ucToolbarProperty>(frm, "ucToolbar").Button(ALSARIA.UserControls.ButtonType.Submit).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                // The scale is stored as an OtherProperty row of the Scales kind and is found by
                // the code typed into txtCode.
                var scale = db.OtherProperties.AsNoTracking().Single(p => p.Dom_ID == (int)NoeRadifProperties.Scales && p.Code == 7071);
                Assert.Equal((int)ScaleCompanyType.Calbevan, scale.Dom_ID_Detail);
                // Value holds the address typed into txtScalesIp, possibly with more text around
                // it, so only containment is checked.
                Assert.Contains("127.0.0.1", scale.Value);
                // ScalesBll lists the new scale, and lists it as active.
                Assert.Contains(new ALSARIA.Trade.Scales_BLL.ScalesBll(user).GetAllView(db), v => v.ID == scale.ID && v.IsActive);
            }
        }

        [Fact]
        public void ACourierIsRecordedAndListedInTheCourierList()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // The detail account is inserted straight into its table with a fixed ID so the
                // courier can refer to it.
                db.Tafsilis.Add(new Tafsili { ID = 7081, Code = 7081, Title = "پیک ۷۰۸", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            // Saved as frmPeikAdd saves it: the detail account only; the row takes its title.
            var peyk = new OtherProperty { Taf_ID = 7081 };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new PeykBll(user).Add(peyk, db));
                tx.Commit();
            }
            // The list form is opened after the commit, so its grid reads the new courier.
            using (var frm = new ALSARIA.Sale.PeikFolder.frmPeikView(false))
            {
                frm.Show();
                var rows = (IEnumerable<ALSARIA.Sale_BLL.Models.PeykView>)Find<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucGrid").DataSource;
                var row = Assert.Single(rows, r => r.ID == peyk.ID);
                // The row's Taf_Title is the detail account's title, because the courier was saved
                // with Taf_ID alone.
                Assert.Equal("پیک ۷۰۸", row.Taf_Title);
            }
            // A courier needs its detail account.
            using (var db = Global.GetDB())
                Assert.Throws<HiException>(() => new PeykBll(user).Add(new OtherProperty(), db));
        }
            [Fact]
        public void UserCreditTariffsAddUpAndGiveTheLatestEndDate()
        {
            var user = Admin();
            var bll = new ALSARIA.Trade.Tariff.TariffPriceBll(user);
            using (var db = Global.GetDB())
            {
                // Both tariffs use Kar_ID 1 and Pro_ID_VahedMali 7091, an id no other test here
                // uses, so only these two count toward the results below.
                Assert.True(bll.Add(new TariffPrice { Kar_ID = 1, Pro_ID_VahedMali = 7091, Tarikh = 14050101, ToDate = 14051229, Quantity = 100, Price = 500000 }, db));
                Assert.True(bll.Add(new TariffPrice { Kar_ID = 1, Pro_ID_VahedMali = 7091, Tarikh = 14050601, ToDate = 14060530, Quantity = 50, Price = 250000 }, db));
                // The credit is the sum of the quantities: 100 + 50 = 150.
                Assert.Equal(150, bll.GetSumCreditOfUser(1, 7091, db));
                // The result is the later of the two ToDate values, the second tariff's, although
                // the first tariff was added first.
                Assert.Equal(14060530, bll.GetCreditCharjOfUser(1, 7091, db));
                // A tariff with no quantity is refused.
                Assert.Throws<HiException>(() => bll.Add(new TariffPrice { Kar_ID = 1, Pro_ID_VahedMali = 7091, Tarikh = 14050101, ToDate = 14051229, Price = 1 }, db));
            }
        }

        [Fact]
        public void AnApiKeyIsCreatedAndFoundByItsKey()
        {
            var user = Admin();
            var bll = new ALSARIA.Trade.ApiManager_BLL.ApiKeyBll(user);
            using (var db = Global.GetDB())
            {
                // ExpireDate is set relative to today, so the key is not already expired whenever
                // the test runs.
                var key = new ApiKey { Key = "key-7095", Kar_ID = 1, ExpireDate = System.DateTime.Today.AddDays(30), MaxRequest = 1000, MaxRequestPerDay = 100 };
                Assert.True(bll.Add(key, db));
                var found = bll.GetByKey("key-7095", db);
                Assert.Equal(key.ID, found.ID);
                // Add also fills Mat_ID on the key.
                Assert.True(found.Mat_ID > 0);
                Assert.Contains(bll.GetAll(db), k => k.Key == "key-7095");
                // A key needs its text.
                Assert.Throws<HiException>(() => bll.Add(new ApiKey { Kar_ID = 1, ExpireDate = System.DateTime.Today.AddDays(30) }, db));
            }
        }
            [Fact]
        public void InvoiceProfitDialogPricesEachLineAtItsPurchasePrice()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // GheymatKharid1 of 40000 is the purchase price the profit dialog applies to each
                // item of this goods.
                db.kalas.Add(new kala { ID = 7111, Code = "7111", Name = "کالا ۷۱۱۱", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true, GheymatKharid1 = 40000 });
                db.SaveChanges();
            }
            var line = Line(7111, 3, 50000);
            // The line type is switched from Line's default Kala to Goods.
            line.Dom_ID_Noe = (int)BargehDetailRowType.Goods;
            int id = SaveSale(user, 7111, new List<BargehDetail> { line }, new List<DaryaftPardakht>());
            using (var frm = new ALSARIA.Sale.FactorForoosh.frmSoodFactor(id, true))
            {
                frm.Show();
                var rows = (IEnumerable<ALSARIA.Sale_BLL.Models.SoodFactor>)Find<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucGrid").DataSource;
                var row = Assert.Single(rows);
                // Worked through: total 3 × 50000 = 150000, purchase price 40000 per item, profit
                // 150000 − 3 × 40000 = 30000.
                Assert.Equal(150000m, row.JamKol);
                Assert.Equal(40000m, row.MablaghMianginKharid);
                Assert.Equal(30000m, row.Sood);
            }
        }

        [Fact]
        public void InvoiceLineNamesAreLookedUpForTheDetailGrid()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                db.kalas.Add(new kala { ID = 7121, Code = "7121", Name = "کالا ۷۱۲۱", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
            }
            var line = Line(7121, 1, 1000);
            line.Dom_ID_Noe = (int)BargehDetailRowType.Goods;
            var mapper = new ALSARIA.Trade.Base_BLL.Models.FactorDetailMapperView();
            // FillDataMapper collects the goods and domain rows that the lines refer to into the
            // mapper's lists, here goods 7121 and the Goods row type.
            new ALSARIA.Trade.Base.GeneralMeyhod(user).FillDataMapper(mapper, new List<BargehDetail> { line });
            var kala = Assert.Single(mapper.lstKala, k => k.ID == 7121);
            Assert.Equal("7121", kala.Code);
            Assert.Equal("کالا ۷۱۲۱", kala.Title);
            Assert.Contains(mapper.lstDomain, d => d.ID == (int)BargehDetailRowType.Goods && d.Title == "Goods");
            // A second fill fetches nothing twice.
            new ALSARIA.Trade.Base.GeneralMeyhod(user).FillDataMapper(mapper, new List<BargehDetail> { line });
            // After a second fill with the same line, goods 7121 still appears once, so the mapper
            // does not add an id it already holds.
            Assert.Single(mapper.lstKala, k => k.ID == 7121);
        }

        [Fact]
        public void AGoodsLineIsEnteredInTheSaleLineEditorAtTheGoodsSalePrice()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // A warehouse is a TarifAnbar OtherProperty. Sharing id 7131 with the goods makes
                // both Kal_ID and Pro_ID_Anbar equal 7131 below.
                db.OtherProperties.Add(new OtherProperty { ID = 7131, Dom_ID = (int)NoeRadifProperties.TarifAnbar, Code = 7131, Title = "انبار ۷۱۳۱", Pro_ID_VahedMali = 1 });
                db.kalas.Add(new kala { ID = 7131, Code = "7131", Name = "کالا ۷۱۳۱", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 25000 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            using (CloseMessages(shown))
            using (var frm = new ALSARIA.Sale.frmKalaItemAddForoosh(false, 0))
            {
                frm.Show();
                Find<ALSARIA.UserControls.ucAnbar_DropDownList>(frm, "txtNoeVazn").SelectedValue = 7131;
                Find<ALSARIA.UserControls.ucKalaProperty>(frm, "ucKala1").SetKala(7131);
                // ucTextBox exposes its inner text box as txt, so the quantity is typed into that
                // control.
                Find<ALSARIA.UserControls.ucTextBox>(frm, "txtTedad").txt.Text = "4";
                Find<ALSARIA.UserControls.ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
                var line = frm.MyObject;
                Assert.Equal(7131, line.Kal_ID);
                Assert.Equal(7131, line.Pro_ID_Anbar);
                Assert.Equal(4d, line.Tedad);
                // No price is typed: Mablagh comes from the goods' GheymatForoosh1, 25000.
                Assert.Equal(25000m, line.Mablagh);
                // The line type is compared as BargehdDetailNoe.Kala cast to int.
                Assert.Equal((int)BargehdDetailNoe.Kala, line.Dom_ID_Noe);
            }
            Assert.Empty(shown);
        }

        [Fact]
        public void TheClubWalletPaysPartOfAnInvoiceUpToItsBalance()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 7141, Code = 7141, Title = "مشتری ۷۱۴۱", Pro_ID_VahedMali = 1 });
                // The customer's only PopularityVote row, with Value 60000, supplies what the
                // wallet can pay.
                db.PopularityVotes.Add(new PopularityVote { ID = 7141, Dom_ID_RowType = 1688, Dom_ID_VoteType = 1034, Taf_ID = 7141, Value = 60000, Tarikh = Tarikh });
                db.SaveChanges();
            }
            List<BargehProperty> raised = null;
            using (var frm = new ALSARIA.Sale.FactorForoosh.frmCustomerClub(7141, 0, 100000, Tarikh))
            {
                frm.OnBargehPropertyChanged += l => raised = l;
                frm.Show();
                Find<ALSARIA.Controls.sTextBox>(frm, "txtMablagh").Text = "80000";
                // ApplyMablagh raises OnBargehPropertyChanged with the new property list, which
                // the handler keeps in raised.
                Find<ALSARIA.Sale.FactorForoosh.ucWallet>(frm, "ucWallet1").ApplyMablagh();
                var row = Assert.Single(raised);
                Assert.Equal((int)BargehPropertyType.Wallet, row.Dom_ID_Type);
                // 80000 was asked for, but the wallet row yields its full Value of 60000, so the
                // amount is capped at that balance.
                Assert.Equal(60000m, row.Mablagh);
                // The event passes the form's own lstProperty list, not a copy.
                Assert.Same(raised, frm.lstProperty);
            }
        }

        [Fact]
        public void APreInvoiceIsRecordedInItsFormAndLoadedWithItsTotals()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.kalas.Add(new kala { ID = 7151, Code = "7151", Name = "کالا ۷۱۵۱", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var pish = Invoice(7151);
            // Two lines on goods 7151 give 2 × 30000 + 1 × 10000 = 70000, the total expected in
            // txtMablaghKol.
            pish.BargehDetails = new List<BargehDetail> { Line(7151, 2, 30000), Line(7151, 1, 10000) };
            using (CloseMessages(shown))
            using (var frm = new ALSARIA.Sale.PishFactorForoosh.frmPishFactorForooshAdd(false))
            {
                frm.Show();
                // MyObject is set after Show, and setting it fills the grid and the totals.
                frm.MyObject = pish;
                Assert.Equal(70000m, Find<ALSARIA.Controls.sTextBox>(frm, "txtMablaghKol").DecimalValue);
                // btnSaveFactor saves the pre-invoice and fills pish.ID, which is used to reopen
                // it. The one OkInfoMessage expected below is the box this save shows.
                Find<ALSARIA.Controls.sButton>(frm, "btnSaveFactor").PerformClick();
            }
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            // With true and the saved id, the form loads the stored pre-invoice itself.
            using (var frm = new ALSARIA.Sale.PishFactorForoosh.frmPishFactorForooshAdd(true, pish.ID))
            {
                frm.Show();
                Assert.Equal((short)NoeBargeh.PishFactorForoosh, frm.MyObject.Dom_ID_Noe);
                var rows = (IEnumerable<ALSARIA.Sale_BLL.Models.FactorForooshDetailView>)Find<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucGridJanusProperty1").DataSource;
                // The grid shows goods code 7151 twice, once for each saved line.
                Assert.Equal(new[] { "7151", "7151" }, rows.Select(r => r.Cmb_Code_Kala));
                Assert.Equal(70000m, Find<ALSARIA.Controls.sTextBox>(frm, "txtMablaghKol").DecimalValue);
                // A pre-invoice loaded this way cannot be saved again from the form, so its save
                // button is disabled.
                Assert.False(Find<ALSARIA.Controls.sButton>(frm, "btnSaveFactor").Enabled);
            }
        }
    }
}
