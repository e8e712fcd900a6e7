using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using ALSARIA.CommercialReport;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.BargehTax;
using ALSARIA.Trade.BargehTax_BLL;
using ALSARIA.Trade.BargehTax_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Commercial reports over saved invoices, through their BLLs on the fixture's database.</summary>
    [Collection("database")]
    public class ReportsTests
    {
        /// <summary>
        /// Only the sales system is active for this user; the static current user is replaced
        /// before any form or BLL is built.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        [Fact]
        public void DailySalesListsTheSaleInvoicesOfTheDate()
        {
            var user = Admin();
            // Tarikh is a plain integer, so tarikh + 1 is a value no invoice in this file uses,
            // and the list for it must be empty.
            const int tarikh = 14050421;
            var bargeh = new Bargeh { Code = 10801, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = tarikh, Taf_ID_Moshtari = 7001, Sharh = "فاکتور 10801" };
            var line = new BargehDetail { Kal_ID = 1, Tedad = 2, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 40000, Dom_ID_Noe = (int)BargehDetailRowType.Kala, Pro_ID_Unit = 1, Title = "کالا 1" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Add joins the open transaction; Commit must come before the report runs, because
                // it reads through a separate context.
                Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), null, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var bll = new GozareshForooshRoozanehBll(user);
                // GetListBargeh gives the IDs of the sale invoices on a Tarikh; comparing the
                // whole list also proves no other invoice shares that value.
                Assert.Equal(new List<int> { bargeh.ID }, bll.GetListBargeh(tarikh, db));
                Assert.Empty(bll.GetListBargeh(tarikh + 1, db));
            }
        }
    
        /// <summary>The tax-system stand-in (stubs/LocalServers) on 127.0.0.1:18083; started here when it is not running.</summary>
        private static Process EnsureTaxStandIn()
        {
            // When something already accepts connections, it is reused and null returned, so the
            // finally block never kills a server this test did not start.
            if (Listening(18083))
                return null;
            string dll = Path.Combine(DatabaseFixture.Root, "stubs/LocalServers/bin/Debug/net10.0/LocalServers.dll");
            // UseShellExecute must be false for output redirection and for EnvironmentVariables to
            // reach the child process.
            var psi = new ProcessStartInfo("dotnet", "\"" + dll + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables["LOCALSERVERS_DATA"] = Path.Combine(Path.GetTempPath(), "localservers-reports");
            var p = Process.Start(psi);
            // Waits at most 100 × 200 ms = 20 s for the port to open; the process is returned
            // whether or not it did.
            for (int i = 0; i < 100 && !Listening(18083); i++)
                System.Threading.Thread.Sleep(200);
            return p;
        }

        private static bool Listening(int port)
        {
            // A successful TCP connect counts as listening and the client is disposed at once; a
            // refused connect throws SocketException and gives false.
            try { using (var c = new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>Closes the message boxes a screen opens once they show.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only info and error boxes are closed here; their text is read from
                // MessageFormBase.LastMessage.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void InvoiceTaxRecordIsSentToTheTaxStandInAndItsStateSaved()
        {
            var user = Admin();
            var server = EnsureTaxStandIn();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                var bargeh = new Bargeh { Code = 10802, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050425, Taf_ID_Moshtari = 7001, Sharh = "فاکتور 10802" };
                // 3 units at 25,000; the ready-to-send view later reports PriceSum 75,000, and the
                // sent JSON contains 75000.
                var line = new BargehDetail { Kal_ID = 1, Tedad = 3, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 25000, Dom_ID_Noe = (int)BargehDetailRowType.Kala, Pro_ID_Unit = 1, Title = "کالا 1" };
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), null, db));
                    // The tax API settings go in the same transaction as the invoice; the MemoryId
                    // is what the TaxId later begins with.
                    new BargehTaxBll(user).SetApiConfiguration(new TaxApiConfiguration { MemoryId = "A1B2C3", TaxUrl = "http://127.0.0.1:18083" }, db);
                    tx.Commit();
                }

                // The tax record is made from the invoice by its screen.
                using (var frm = new FrmBargehTaxAdd(new List<long> { bargeh.Mat_ID }, BillTypeInTax.BillVaztedAsli, PatternTypeInTaxOrganization.NormalFactorForushProduct, SubjectElectronicInvoicing.DocExpenditure, 1))
                {
                    // The toolbar's OK click creates the tax record; the screen is given the
                    // invoice's Mat_ID, and the record is then found through Mat_ID_Bargeh.
                    frm.Show();
                    ((ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ButtonType._Ok).PerformClick();
                }
                int id;
                using (var db = Global.GetDB())
                {
                    var tax = db.BargehTaxs.Single(a => a.Mat_ID_Bargeh == bargeh.Mat_ID);
                    // A new record starts as ReadyToSend, with TarikhBill taken from the invoice's
                    // Tarikh.
                    Assert.Equal((int)BargehStatusTypeInTax.ReadyToSend, tax.Dom_ID_TaxStatus);
                    Assert.Equal(14050425, tax.TarikhBill);
                    id = tax.ID;
                }
                // ReadyToSendBll reads over a plain SqlConnection rather than a context; the range
                // 0 to 200000000 covers any eight-digit Tarikh used here.
                using (var cnn = new System.Data.SqlClient.SqlConnection(Global.connectionString))
                    Assert.Contains(new ReadyToSendBll(user).GetAllView(new List<int> { 1 }, new List<int> { 1 }, new List<int>(), new List<int>(), 0, 200000000, cnn),
                        v => v.ID == id && v.Bar_Code == 10802 && v.PriceSum == 75000);

                // Sent as the list screen sends an original, then inquired.
                using (var frm = new frmSendTaxToServer(true, SubjectElectronicInvoicing.DocExpenditure, new List<int> { id }, 1))
                {
                    frm.Show();
                    ((Button)frm.Controls.Find("btnSend", true)[0]).PerformClick();
                    // Changed is the form's flag checked for a successful send; on failure, the
                    // texts of the closed boxes become the assertion message.
                    Assert.True(frm.Changed, string.Join(" | ", shown));
                }
                using (var db = Global.GetDB())
                {
                    var tax = db.BargehTaxs.Single(a => a.ID == id);
                    // After sending, the record waits for inquiry, holds a ReferenceNumber, and
                    // its TaxId is 22 characters long, beginning with the MemoryId.
                    Assert.Equal((int)BargehStatusTypeInTax.AwaitingInquiryMain, tax.Dom_ID_TaxStatus);
                    Assert.False(string.IsNullOrEmpty(tax.ReferenceNumber));
                    Assert.StartsWith("A1B2C3", tax.TaxId);
                    Assert.Equal(22, tax.TaxId.Length);
                    Assert.Contains("75000", tax.JsonData);
                }
                using (var frm = new frmInqueryTax(new List<int> { id }, 1))
                    Assert.True(frm.Inquiry(), string.Join(" | ", shown));
                using (var db = Global.GetDB())
                {
                    var tax = db.BargehTaxs.Single(a => a.ID == id);
                    // tax.Error is printed when the status is not Success.
                    Assert.True((int)BargehStatusTypeInTax.Success == tax.Dom_ID_TaxStatus, tax.Error);
                    // A record the tax system took is not deleted.
                    Assert.Throws<HiException>(() => new BargehTaxBll(user).Delete(id, db));
                }
            }
            finally
            {
                timer.Stop();
                // Only a server started by this test is killed; an exception from Kill, for
                // instance when the process has already exited, is ignored.
                if (server != null) { try { server.Kill(); } catch { } }
            }
        }

        [Fact]
        public void StoreAndOrganizationMismatchListsTheDocumentsOfAnotherOrganisation()
        {
            var user = Admin();
            // A store row with its own ID, which the invoice line refers to through Pro_ID_Anbar.
            var anbar = new OtherProperty { ID = 10803, Code = 10803, Title = "انبار 10803", Dom_ID = (int)NoeRadifProperties.Anbar };
            var bargeh = new Bargeh { Code = 10803, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050423, Taf_ID_Moshtari = 7001, Sharh = "فاکتور 10803" };
            var line = new BargehDetail { Kal_ID = 1, Tedad = 1, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 1000, Dom_ID_Noe = (int)BargehDetailRowType.Kala, Pro_ID_Unit = 1, Pro_ID_Anbar = 10803, Title = "کالا 1" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // The store is saved before the invoice that refers to it, inside the same
                // transaction.
                db.OtherProperties.Add(anbar);
                db.SaveChanges();
                Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), null, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                // The invoice is moved to another organisation than the store's.
                db.Bargehs.Single(a => a.ID == bargeh.ID).Pro_ID_VahedMali = 2;
                // Moving Pro_ID_VahedMali from 1 to 2 after the save is what creates the mismatch
                // the report must find.
                db.SaveChanges();
            }

            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = new FrmStoreAndOrganizationContracicationReport())
                {
                    frm.Show();
                    ((ucFinance_CycleProperty)frm.Controls.Find("ucFiscalCycleProperty", true)[0]).SelectedValue = 1;
                    ((ucOrganizationProperty)frm.Controls.Find("ucOrganizationProperty", true)[0]).SelectedValue = 1;
                    // The store is loaded in a short-lived context and handed to the store picker;
                    // the fiscal cycle and organisation are both set to 1 above.
                    using (var db = Global.GetDB())
                        ((ucAnbarProperty)frm.Controls.Find("ucAnbar", true)[0]).MyAnbar = db.OtherProperties.Single(a => a.ID == 10803);
                    ((ToolStripItem)((ucToolbarProperty)frm.Controls.Find("ucToolBar", true)[0]).Button(ButtonType.Show)).PerformClick();
                    // Exactly one row is expected: the moved invoice, with its Tarikh and its
                    // store's title.
                    var rows = (List<StoreAndOrganizationContracicationReportModelView>)((ucGridJanusProperty)frm.Controls.Find("ucGridDet", true)[0]).DataSource;
                    var row = Assert.Single(rows);
                    Assert.Equal(10803, row.Reference_ID);
                    Assert.Equal(14050423, row.Tarikh);
                    Assert.Equal("انبار 10803", row.Pro_Title_Anbar);
                    Assert.Empty(shown);
                }
            }
            finally
            {
                timer.Stop();
            }
        }

        [Fact]
        public void VisitorSalesSumTheSaleInvoicesOfTheVisitor()
        {
            var user = Admin();
            const int tarikh = 14050501;
            // Taf_ID_Visitor 7101 ties this invoice to the visitor the report is filtered by.
            var bargeh = new Bargeh { Code = 10811, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = tarikh, Taf_ID_Moshtari = 7001, Taf_ID_Visitor = 7101, Sharh = "فاکتور 10811" };
            var line = new BargehDetail { Kal_ID = 1, Tedad = 3, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 50000, Dom_ID_Noe = (int)BargehDetailRowType.Kala, Pro_ID_Unit = 1, Title = "کالا 1" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), null, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                // Cycle 1, organisation 1, the same Tarikh as both bounds and visitor 7101; one
                // row per product, with 3 × 50,000 = 150,000 as MablaghFinal.
                var row = Assert.Single(new VisitorSaleReportBll(user).GetAll(1, 1, tarikh, tarikh, 0, 0, 7101, db));
                Assert.Equal(1, row.Kal_ID);
                Assert.Equal(3, row.Tedad);
                Assert.Equal(150000m, row.MablaghFinal);
            }
        }

        [Fact]
        public void TheTaxHistoryTreeShowsACorrectionUnderItsRecord()
        {
            Admin();
            // A main tax record and a correction whose BT_ID points to it, both for the same
            // Mat_ID_Bargeh.
            var main = new ALSARIA.Entity.BargehTax { ID = 910011, FC_ID = 1, Pro_ID_VahedMali = 1, Mat_ID_Bargeh = 910010, Serial = "T-10-1", DateTime = new System.DateTime(2026, 5, 1), Dom_ID_TaxSubjectType = (int)SubjectElectronicInvoicing.Main, Description = "" };
            using (var db = Global.GetDB())
            {
                db.BargehTaxs.Add(main);
                // Saved first so the row the correction's BT_ID refers to already exists.
                db.SaveChanges();
                db.BargehTaxs.Add(new ALSARIA.Entity.BargehTax { ID = 910012, FC_ID = 1, Pro_ID_VahedMali = 1, Mat_ID_Bargeh = 910010, Serial = "T-10-2", DateTime = new System.DateTime(2026, 5, 2), BT_ID = main.ID, Dom_ID_TaxSubjectType = (int)SubjectElectronicInvoicing.Corrective, Description = "" });
                db.SaveChanges();
            }
            using (var frm = new ALSARIA.Trade.BargehTax.OperationFolder.frmTaxTreeFlow(main.ID))
            {
                frm.Show();
                // Processes pending window messages once before the tree list is read.
                Application.DoEvents();
                // Serials come back as Inno with the main record first; the correction's Parent_ID
                // is the main record's ID, and its Title names the subject type.
                Assert.Equal(new[] { "T-10-1", "T-10-2" }, frm.lst.Select(t => t.Inno).ToArray());
                Assert.Equal(main.ID, frm.lst.Single(t => t.Inno == "T-10-2").Parent_ID);
                Assert.Contains("Corrective", frm.lst.Single(t => t.Inno == "T-10-2").Title);
            }
        }

        [Fact]
        public void VisitorMonthlySalesSpreadTheVisitorsNetSaleOverTheMonths()
        {
            var user = Admin();
            // Two invoices for visitor 7102 in two months: 2 × 30,000 = 60,000 in Month07 and 1 ×
            // 45,000 = 45,000 in Month08, 105,000 in total.
            var sales = new[] { (Code: 10821, Tarikh: 14050705, Tedad: 2.0, Price: 30000m), (Code: 10822, Tarikh: 14050820, Tedad: 1.0, Price: 45000m) };
            foreach (var s in sales)
            {
                var bargeh = new Bargeh { Code = s.Code, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = s.Tarikh, Taf_ID_Moshtari = 7001, Taf_ID_Visitor = 7102, Sharh = "فاکتور " + s.Code };
                var line = new BargehDetail { Kal_ID = 1, Tedad = s.Tedad, Meghdar1 = 1, Meghdar2 = 1, Mablagh = s.Price, Dom_ID_Noe = (int)BargehDetailRowType.Kala, Pro_ID_Unit = 1, Title = "کالا 1" };
                // Each invoice is saved in its own context and transaction.
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), null, db));
                    tx.Commit();
                }
            }
            using (var db = Global.GetDB())
            {
                // The date range covers both months; MonthSum and MablaghKhales both come to
                // 60,000 + 45,000 = 105,000.
                var row = Assert.Single(new VisitorMonthlySaleReportBll(user).GetAll(1, 1, 14050701, 14050831, 0, 0, 7102, false, 1, db));
                Assert.Equal(60000m, row.Month07);
                Assert.Equal(45000m, row.Month08);
                Assert.Equal(105000m, row.MonthSum);
                Assert.Equal(105000m, row.MablaghKhales);
            }
        }

        [Fact]
        public void TheJournalSumsTheVouchersOfTheDatesPerAccount()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // A balanced voucher on one Tarikh: 90 debit on account 1 and 90 credit on account
                // 2.
                db.Vouchers.Add(new Voucher { ID = 10831, Code = 10831, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14051129, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Description = "سند 10831",
                    VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 90, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 90, Title = "بستانکار" } } });
                db.SaveChanges();
            }
            using (var db = Global.GetDB())
            {
                // GetList takes the cycle and a Tarikh range; the single-day range picks this
                // voucher, and each account's row carries 90 on its own side.
                var rows = new JournalBll(user).GetList(1, 14051129, 14051129, db);
                Assert.Equal(90m, Assert.Single(rows, r => r.AI_ID_Kol == 1).Debtor);
                Assert.Equal(90m, Assert.Single(rows, r => r.AI_ID_Kol == 2).Creditor);
                // Without a fiscal cycle there is no list (the form shows the message).
                Assert.Null(new JournalBll(user).GetList(0, 0, 0, db));
            }
        }

        [Fact]
        public void TheCombinedMonthlySaleAndVisitorMonthlyScreensOpenFromTheirMenuRows()
        {
            Admin();
            var hi = new ALSARIA.Controls.HIAssembly();
            // Each pair is the namespace and full type name a menu row holds; these two forms are
            // loaded without the extra argument other tests pass.
            foreach (var (ns, name) in new[] { ("ALSARIA.Sale.FactorForoosh.Reports", "ALSARIA.Sale.FactorForoosh.Reports.frmCombinedSaleReport"), ("ALSARIA.CommercialReport", "ALSARIA.CommercialReport.FrmVisitorMonthlySaleReport") })
            {
                var form = hi.LoadFormWithAssembly(ns, name);
                Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
                // The form is disposed right after Show; only that loading and showing throw
                // nothing is checked.
                using (form)
                    form.Show();
            }
        }

        [Fact]
        public void TheAccountTurnoverScreenOpensAndListsTheVoucherLinesOfAnAccountWithTheRemainder()
        {
            var user = Admin();
            var hi = new ALSARIA.Controls.HIAssembly();
            // Only the screen's loading is checked here; the turnover figures are checked through
            // the BLL after the vouchers are added.
            var form = hi.LoadFormWithAssembly("ALSARIA.Finance.AccountingReport", "ALSARIA.Finance.AccountingReport.frmAccountTurnover");
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            using (form)
                form.Show();
            using (var db = Global.GetDB())
            {
                // Detail account 10841 is debited 70 in the first voucher and credited 100 in the
                // next day's voucher.
                db.Vouchers.Add(new Voucher { ID = 10841, Code = 10841, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14051201, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Description = "سند 10841",
                    VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, AI_ID_Taf1 = 10841, SerialNo = 1, Debit = 70, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 70, Title = "بستانکار" } } });
                db.Vouchers.Add(new Voucher { ID = 10842, Code = 10842, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14051202, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Description = "سند 10842",
                    VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 2, SerialNo = 1, Debit = 100, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 1, AI_ID_Taf1 = 10841, SerialNo = 2, Credit = 100, Title = "بستانکار" } } });
                db.SaveChanges();
            }
            using (var cnn = Global.GetSqlConnection())
            {
                // Turnover of detail account 10841 as Tafsili1 over the range, in voucher order;
                // after the second row 70 − 100 leaves 30 on the credit side, kept as a positive
                // Remind with its side in Nature.
                var rows = new ALSARIA.Finance.AccountingReport_BLL.AccountTurnoverBll(user).GetList(1, null, 14051201, 14051231, NoeAccountItem.Tafsili1, 10841, cnn);
                Assert.Equal(new[] { 10841, 10842 }, rows.Select(r => r.Vou_Code).ToArray());
                Assert.Equal(30m, rows[1].Remind);
                Assert.StartsWith("بس", rows[1].Nature);
            }
        }

        [Fact]
        public void TheBalanceSheetOpensFromItsMenuRowAndShowsTheBankAndCreditorBalances()
        {
            var user = Admin();
            // A fiscal year of its own, so the other tests' vouchers stay out of the balances.
            user.Current.FC_ID = 10851;
            // Dom_ID_TafsiliType puts one account into the bank balance and the other into the
            // creditor balance.
            using (var db = Global.GetDB())
            {
                db.AccountItems.Add(new AccountItem { ID = 10851, Code = "10851", Title = "بانک 10851", Dom_ID_Level = 3, Dom_ID_TafsiliType = (int)AccountTafsiliType.Bank });
                db.AccountItems.Add(new AccountItem { ID = 10852, Code = "10852", Title = "شخص 10852", Dom_ID_Level = 3, Dom_ID_TafsiliType = (int)AccountTafsiliType.Person });
                // 500 debit to the bank account and 500 credit to the person, in cycle 10851,
                // which matches user.Current.FC_ID.
                db.Vouchers.Add(new Voucher { ID = 10851, Code = 10851, FC_ID = 10851, Pro_ID_VahedMali = 1, Tarikh = 14051210, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = (int)NoeSanad.TeyDoreh, Description = "سند 10851",
                    VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, AI_ID_Taf1 = 10851, SerialNo = 1, Debit = 500, Title = "بانک" }, new VoucherItem { AI_ID_Kol = 2, AI_ID_Taf1 = 10852, SerialNo = 2, Credit = 500, Title = "شخص" } } });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                // The balance boxes are read right after Show, with no other action on the form.
                var form = hi.LoadFormWithAssembly("ALSARIA.CommercialReport", "ALSARIA.CommercialReport.FrmTarazNameh", false);
                Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
                using (form)
                {
                    form.Show();
                    Assert.Equal(500m, ((ALSARIA.Controls.sTextBox)form.Controls.Find("txtMojoodiBankHa", true)[0]).DecimalValue);
                    Assert.Equal(500m, ((ALSARIA.Controls.sTextBox)form.Controls.Find("txtMojoodiBestankaran", true)[0]).DecimalValue);
                    Assert.Empty(shown);
                }
            }
            finally
            {
                timer.Stop();
            }
        }

        [Fact]
        public void ProducersSalesListTheGoodsBoughtFromTheProducerWithWhatWasSold()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // A purchase of 40 units and a sale of 15 of the same product, inserted directly;
                // the report's Mandeh is 40 − 15 = 25.
                db.Tafsilis.Add(new Tafsili { ID = 10861, Code = 10861, Title = "تولیدکننده 10861", Pro_ID_VahedMali = 1 });
                db.kalas.Add(new kala { ID = 10861, Code = "10861", Name = "کالا 10861", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.Bargehs.Add(new Bargeh { ID = 10861, Code = 10861, Dom_ID_Noe = (short)NoeBargeh.FactorKharid, Taf_ID_Moshtari = 10861, Tarikh = 14051001, Saat = 900, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Mat_ID = 1 });
                db.Bargehs.Add(new Bargeh { ID = 10862, Code = 10862, Dom_ID_Noe = (short)NoeBargeh.FactorForoosh, Taf_ID_Moshtari = 7001, Tarikh = 14051002, Saat = 900, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Mat_ID = 1 });
                db.BargehDetails.Add(new BargehDetail { Bar_ID = 10861, Kal_ID = 10861, Tedad = 40, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 1000, Pro_ID_Unit = 1 });
                db.BargehDetails.Add(new BargehDetail { Bar_ID = 10862, Kal_ID = 10861, Tedad = 15, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 1500, Pro_ID_Unit = 1 });
                db.SaveChanges();
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.CommercialReport", "ALSARIA.CommercialReport.FrmGozareshForooshTolidKonandegan");
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            using (form)
            {
                form.Show();
                ((ucFinance_CycleProperty)form.Controls.Find("ucFinanceCycle", true)[0]).SelectedValue = 1;
                ((ucOrganizationProperty)form.Controls.Find("ucOrganization", true)[0]).SelectedValue = 1;
                using (var db = Global.GetDB())
                    ((ucTafsiliProperty)form.Controls.Find("ucTafsili", true)[0]).MyTafsili = db.Tafsilis.Single(t => t.ID == 10861);
                ((ALSARIA.CommercialReport.FrmGozareshForooshTolidKonandegan)form).RefreshDG();
                var rows = (List<ALSARIA.EntityView.GozareshForooshTolidKonandeganView>)((ucGridJanusProperty)form.Controls.Find("ucGrid", true)[0]).DataSource;
                var row = Assert.Single(rows);
                Assert.Equal("کالا 10861", row.Kal_Name);
                Assert.Equal(40m, row.Kharid);
                Assert.Equal(15m, row.Foroosh);
                Assert.Equal(25m, row.Mandeh);
            }
        }

        /// <summary>The producers' sales report opened from its menu row by a user allowed only its own view and print
        /// operations offers its Search and Report buttons.</summary>
        [Fact]
        public void ProducersSalesOffersSearchAndReportToAUserAllowedItsOwnViewAndPrint()
        {
            var clerk = Admin();
            // A non-admin user whose only rights to this report are the view and print rows added
            // below.
            clerk.ID = 99602;
            clerk.IsAdmin = false;
            using (var db = Global.GetDB())
            {
                db.Mahdoodiats.Add(new Mahdoodiat { Kar_ID = clerk.ID, Amaliat_ID = (int)REP_MANUFACTURERS_SALE_REPORT.GozareshForooshTolidKonandeganView, IsAllowed = true });
                db.Mahdoodiats.Add(new Mahdoodiat { Kar_ID = clerk.ID, Amaliat_ID = (int)REP_MANUFACTURERS_SALE_REPORT.GozareshForooshTolidKonandeganPrint, IsAllowed = true });
                db.SaveChanges();
            }
            try
            {
                // The form is opened the way its menu row opens it, under the restricted user.
                using (var form = MenuRow.OpenFromMenu("ALSARIA.CommercialReport.FrmGozareshForooshTolidKonandegan"))
                {
                    form.Show();
                    var toolbar = (ucToolbarProperty)form.Controls.Find("ucToolbar", true)[0];
                    Assert.True(toolbar.Button(ButtonType.Search).Enabled);
                    Assert.True(toolbar.Button(ButtonType.Report).Enabled);
                }
            }
            finally
            {
                // Restores the admin in the shared static so later tests do not run as the
                // restricted clerk.
                Admin();
            }
        }

        [Fact]
        public void ProfitAndLossOpensFromItsMenuRowAndSumsSalesAndTheStockLeft()
        {
            var user = Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                var form = hi.LoadFormWithAssembly("ALSARIA.CommercialReport", "ALSARIA.CommercialReport.FrmSoodZian_Old");
                Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
                using (form)
                {
                    // The form reports on its first showing, on a worker thread.
                    form.Show();
                    var bar = (ALSARIA.Controls.MProgressBar)form.Controls.Find("progressBar", true)[0];
                    // MenuRow.Until waits until the progress bar hides and MenuRow.Settled holds
                    // for the form; the assertion fails if that never comes.
                    Assert.True(MenuRow.Until(() => !bar.Visible && MenuRow.Settled(form)));
                    Assert.Empty(shown);
                }
            }
            finally
            {
                timer.Stop();
            }
            // The figures as the form reads them, on a fiscal cycle of the test's own.
            using (var db = Global.GetDB())
            {
                // A purchase of 3 at 600 and a sale of 2 at 1,000 in cycle 10871: sales 2 × 1,000
                // = 2,000, purchases 3 × 600 = 1,800, and the one unit left at 600 is the closing
                // stock.
                db.Bargehs.Add(new Bargeh { ID = 10871, Code = 10871, Dom_ID_Noe = (short)NoeBargeh.FactorKharid, Taf_ID_Moshtari = 7001, Tarikh = 14051101, Saat = 900, Kar_ID = 1, FC_ID = 10871, Pro_ID_VahedMali = 1, Mat_ID = 1 });
                db.Bargehs.Add(new Bargeh { ID = 10872, Code = 10872, Dom_ID_Noe = (short)NoeBargeh.FactorForoosh, Taf_ID_Moshtari = 7001, Tarikh = 14051102, Saat = 900, Kar_ID = 1, FC_ID = 10871, Pro_ID_VahedMali = 1, Mat_ID = 1 });
                db.BargehDetails.Add(new BargehDetail { Bar_ID = 10871, Kal_ID = 10871, Tedad = 3, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 600, Pro_ID_Unit = 1 });
                db.BargehDetails.Add(new BargehDetail { Bar_ID = 10872, Kal_ID = 10871, Tedad = 2, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 1000, Pro_ID_Unit = 1 });
                db.SaveChanges();
                var bll = new GozareshSoodZianBll(user);
                Assert.True(bll.UserAllowedSoodZian(true, db));
                Assert.Equal(2000m, bll.GetAllFactorForoosh(10871, 1, 0, 0, db));
                Assert.Equal(1800m, bll.GetAllFactorKharid(10871, 1, 0, 0, db));
                Assert.Equal(600m, bll.GetAllMojoodyPayanDoreh(10871, 1, 0, 0, db));
            }
        }

        /// <summary>The daily sales report closed while its worker still waits to show its rows: the worker ends
        /// quietly and the program goes on.</summary>
        [Fact]
        public void ClosingTheDailySalesReportWhileItCalculatesEndsItsWorkerQuietly()
        {
            Admin();
            // The form is opened the way its menu row opens it.
            var form = MenuRow.OpenFromMenu("ALSARIA.CommercialReport.FrmGozareshForooshRoozaneh");
            form.Show();
            ((ucToolbarProperty)form.Controls.Find("ToolbarProperty", true)[0]).Button(ButtonType.Show).PerformClick();
            // No message is pumped here, so the worker is still waiting on the screen when it closes.
            form.Close();
            // Until is given 20 as its limit here; the test passes once MenuRow.Settled holds for
            // the closed form.
            Assert.True(MenuRow.Until(() => MenuRow.Settled(form), 20));
        }
    }
}
