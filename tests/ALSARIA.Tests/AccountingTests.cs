/*
 * Tests the accounting business layer and its screens on the shared test database. Each test seeds
 * its own accounts and fiscal year under IDs kept apart from other tests. It then adds vouchers
 * through SanadBll or VoucherBll, or straight into the context, and checks either a BLL result or
 * what a screen loaded by HIAssembly bound to its grid. ReportData builds one fixed year of two
 * vouchers that several report tests read, so those tests depend on that year holding only that
 * data. Screens read the user from UserStatic.CurrentUser, which each screen test sets first, and
 * CloseMessages records and closes any information or error box a screen shows.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Finance.AccountingReport_BLL;
using ALSARIA.Finance.AccountingReport_BLL.Models;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.UserControls;
using System.Windows.Forms;
using Xunit;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class AccountingTests
    {
        /// <summary>
        /// This user has no configuration list. The tests that need one assign an empty list
        /// themselves, and some move Current.FC_ID to their own year.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
        };

        /// <summary>
        /// One voucher line on a kol and its moin, with no detail account.
        /// </summary>
        private static SanadDetail Row(int serial, int kol, int moin, decimal debit, decimal credit) =>
            new SanadDetail { SerialNo = serial, AI_ID_Kol = kol, AI_ID_Moin = moin, Title = "ردیف " + serial, Debit = debit, Credit = credit };

        [Fact]
        public void TheVoucherEntryScreenOpensFromItsMenuRow()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            ALSARIA.Static.UserStatic.CurrentUser.lstConfiguration = new List<ConfigurationView>();
            var hi = new ALSARIA.Controls.HIAssembly();
            // Nothing about the form's content is asserted: the test passes if the form is found,
            // created and shown without an exception.
            var form = hi.LoadFormWithAssembly("ALSARIA.Finance.CorporateAccounting", "ALSARIA.Finance.CorporateAccounting.frmSanadAdd", false);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
                form.Show();
        }

        [Fact]
        public void BalancedVoucherIsSavedUnbalancedRefusedAndTrialBalanceShowsIt()
        {
            using (var db = Global.GetDB())
            {
                // کل صندوق و کل سرمایه، هر یک با یک معین (own ids for this test)
                db.AccountItems.AddRange(
                    new AccountItem { ID = 97001, Code = "971", Title = "صندوق", Dom_ID_Level = 1 },
                    new AccountItem { ID = 97002, Code = "97101", Title = "صندوق مرکزی", AI_ID = 97001, Dom_ID_Level = 2 },
                    new AccountItem { ID = 97003, Code = "972", Title = "سرمایه", Dom_ID_Level = 1 },
                    new AccountItem { ID = 97004, Code = "97201", Title = "سرمایه اولیه", AI_ID = 97003, Dom_ID_Level = 2 });
                db.Finance_Cycles.Add(new Finance_Cycle { ID = 97000, Code = 97000, Title = "1403", TarikhAz = 14030101, TarikhEla = 14031230, Serial = 1403 });
                db.SaveChanges();

                int fc = 97000;
                var bll = new SanadBll(Admin());
                var unbalanced = new Sanad { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = 14030105, Title = "نامتوازن",
                    SanadDetails = new List<SanadDetail> { Row(1, 97001, 97002, 500, 0), Row(2, 97003, 97004, 0, 400) } };
                // A debit of 500 against a credit of 400 is off by 100, so Add must refuse the
                // voucher. The next check shows none of it was saved.
                Assert.False(bll.Add(unbalanced, db));
                Assert.False(db.Sanads.Any(s => s.Title == "نامتوازن"));

                var sanad = new Sanad { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = 14030105, Title = "آورده سرمایه",
                    SanadDetails = new List<SanadDetail> { Row(1, 97001, 97002, 1000, 0), Row(2, 97003, 97004, 0, 1000) } };
                // A debit of 1000 and a credit of 1000 balance. If Add still refuses, its reason
                // becomes the assertion's message.
                Assert.True(bll.Add(sanad, db), bll.LastOperationResult.FarsiMessage);
                Assert.Equal(2, db.SanadDetails.Count(d => d.San_ID == sanad.ID));

                // An empty list is passed as the second argument. The result for year 97000 puts
                // the cash kol's 1000 in its debit remainder and the capital kol's 1000 in its
                // credit remainder.
                var taraz = new TarazNamehBLL(Admin()).GetAll(fc, new List<int>(), db);
                Assert.Equal(1000m, taraz.Single(t => t.Kol_ID == 97001).MandehBedehKar);
                Assert.Equal(1000m, taraz.Single(t => t.Kol_ID == 97003).MandehBestanKar);
            }
        }

        /// <summary>
        /// Kol 981 (صندوق) with moin 98101 and kol 982 (درآمد) with moin 98201, in fiscal year 98100 with two vouchers of the voucher
        /// entry (Voucher, which the 164 reports read): 1000 on 14030105 and 300 on 14030210 (own ids for the report tests; made once for the collection's database).
        /// </summary>
        private static int ReportData()
        {
            const int fc = 98100;
            using (var db = Global.GetDB())
            {
                // Returns early when the year already exists, so the data is made once per
                // database however many tests call this. Any test that adds lines to year 98100
                // would change the sums the report tests assert.
                if (db.Finance_Cycles.Any(f => f.ID == fc)) return fc;
                db.AccountItems.AddRange(
                    new AccountItem { ID = 98101, Code = "981", Title = "صندوق", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 98102, Code = "98101", Title = "صندوق مرکزی", AI_ID = 98101, Dom_ID_Level = (int)NoeAccountItem.Moin },
                    new AccountItem { ID = 98103, Code = "982", Title = "درآمد", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 98104, Code = "98201", Title = "درآمد خدمات", AI_ID = 98103, Dom_ID_Level = (int)NoeAccountItem.Moin });
                db.Finance_Cycles.Add(new Finance_Cycle { ID = fc, Code = fc, Title = "1403", TarikhAz = 14030101, TarikhEla = 14031230, Serial = 1403 });
                db.SaveChanges();
                var bll = new VoucherBll(Admin());
                // Adds two balanced vouchers, 1000 dated 14030105 and 300 dated 14030210, each
                // debiting cash moin 98102 and crediting income moin 98104. These dates drive the
                // split between opening balance and turnover asserted later.
                foreach (var (tarikh, amount) in new[] { (14030105, 1000m), (14030210, 300m) })
                {
                    var voucher = new Voucher { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = tarikh, Description = "درآمد " + tarikh, Dom_ID_Vaziat = 162,
                        VoucherItems = new List<VoucherItem> {
                            new VoucherItem { SerialNo = 1, AI_ID_Kol = 98101, AI_ID_Moin = 98102, Title = "ردیف 1", Debit = amount },
                            new VoucherItem { SerialNo = 2, AI_ID_Kol = 98103, AI_ID_Moin = 98104, Title = "ردیف 2", Credit = amount } } };
                    Assert.True(bll.Add(voucher, db), bll.LastOperationResult.FarsiMessage);
                }
            }
            return fc;
        }

        /// <summary>Closes the message box a screen opens (OK and error messages) once it shows.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            // A WinForms timer ticks only while a message loop runs, such as the one a modal
            // message box runs. A box a screen opens during a call is therefore closed by this
            // timer before the call returns.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot of the open message boxes before closing them, since
                // Close removes each one from Application.OpenForms.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private static void SaveCodeTitle(Form frm, string codeBox, string toolbar, int code, string title)
        {
            frm.Show();
            // Auto code is turned off so the typed code is the one saved; the duplicate-code check
            // depends on it.
            var uc = (ucAutoCodeProperty)frm.Controls.Find(codeBox, true)[0];
            uc.chkAutoCode.Checked = false;
            uc.txtCode.Text = code.ToString();
            frm.Controls.Find("txtTitle", true)[0].Text = title;
            ((ucToolbarProperty)frm.Controls.Find(toolbar, true)[0]).Button(ButtonType.Save).PerformClick();
        }

        [Fact]
        public void VoucherSubjectIsSavedInItsFormAndADuplicateCodeIsRefused()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            // Both forms save code 9801. The first is expected to show an information box and the
            // second an error box for the duplicate.
            using (var frm = new frmVoucherSubjectAdd(false)) SaveCodeTitle(frm, "ucCode", "uctbrMain", 9801, "اصلاحی");
            using (var frm = new frmVoucherSubjectAdd(false)) SaveCodeTitle(frm, "ucCode", "uctbrMain", 9801, "تکراری");
            // Disposed before asserting, so later forms are not closed by it.
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage), nameof(OkErrorMessage) }, shown);
            using (var db = Global.GetDB())
            {
                var rows = new VoucherSubjectBll(Admin()).GetListView(db).Where(v => v.Code == 9801).ToList();
                // Single also proves that the refused duplicate added no second row with that
                // code.
                Assert.Equal("اصلاحی", rows.Single().Title);
            }
        }

        [Fact]
        public void UsageTypeIsSavedInItsFormAndDeletedByItsCode()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            // This form names its code box and toolbar differently from the voucher subject form,
            // hence the different names passed in.
            using (var frm = new frmUsageTypeAdd(false)) SaveCodeTitle(frm, "ucAutoCode1", "ucToolbarProperty1", 9802, "اداری");
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
            {
                var bll = new UsageTypeBll(Admin());
                // Read back and deleted by 9802, the code typed in the form.
                Assert.Equal("اداری", bll.GetByID(9802, db).Title);
                Assert.True(bll.Delete(9802, db));
                Assert.DoesNotContain(bll.GetListView(db), u => u.Code == 9802);
            }
        }

        /// <summary>The third-level detail account card lists the voucher lines of the fiscal year and organisation asked for only.</summary>
        [Fact]
        public void ThirdDetailAccountCardListsOnlyTheLinesOfTheYearAndOrganisationAskedFor()
        {
            using (var db = Global.GetDB())
            {
                db.AccountItems.AddRange(
                    new AccountItem { ID = 98351, Code = "9835", Title = "پیش پرداخت", Dom_ID_Level = (int)NoeAccountItem.Kol },
                    new AccountItem { ID = 98352, Code = "983501", Title = "پیش پرداخت خرید", AI_ID = 98351, Dom_ID_Level = (int)NoeAccountItem.Moin });
                db.Finance_Cycles.AddRange(
                    new Finance_Cycle { ID = 98350, Code = 98350, Title = "1404", TarikhAz = 14040101, TarikhEla = 14041229, Serial = 1404 },
                    new Finance_Cycle { ID = 98360, Code = 98360, Title = "1405", TarikhAz = 14050101, TarikhEla = 14051229, Serial = 1405 });
                // Three vouchers on the same third-level detail account 98353: (year 98350,
                // organisation 1), (year 98360, organisation 1) and (year 98350, organisation 2).
                // They are added straight to the context, without going through a BLL.
                foreach (var (id, fc, org, tarikh) in new[] { (98354, 98350, 1, 14040510), (98355, 98360, 1, 14050510), (98356, 98350, 2, 14040610) })
                    db.Sanads.Add(new Sanad { ID = id, Code = id, FC_ID = fc, Pro_ID_VahedMali = org, Tarikh = tarikh, Title = "پیش پرداخت " + tarikh, Dom_ID_Vaziat = 162,
                        SanadDetails = new List<SanadDetail> { new SanadDetail { SerialNo = 1, AI_ID_Kol = 98351, AI_ID_Moin = 98352, Taf3_ID = 98353, Title = "ردیف 1", Debit = 400 } } });
                db.SaveChanges();
                // The card is asked for year 98350 and organisation 1 only, so just the voucher
                // dated 14040510 should come back. The second voucher differs in year and the
                // third in organisation.
                var rows = new KartHesabBLL(Admin()).GetAllTaf3(98350, new List<int> { 1 }, db);
                Assert.Equal(new[] { 14040510 }, rows.Select(r => r.Tarikh));
            }
        }

        [Fact]
        public void JournalListsEachVoucherKolWithItsTotalsInDateOrder()
        {
            int fc = ReportData();
            using (var db = Global.GetDB())
            {
                // The filter names only the fiscal year, with no account or date limits.
                var rows = new ClsJurnalBll(Admin()).GetList(new JurnalFilter { lstFc = new List<int> { fc } }, db);
                // Rows run by date and, within a voucher, by kol: kol 981 then kol 982 for each of
                // the two vouchers.
                Assert.Equal(new[] { "981", "982", "981", "982" }, rows.Select(r => r.Ai_Code1));
                Assert.Equal(new[] { 14030105, 14030105, 14030210, 14030210 }, rows.Select(r => r.Tarikh));
                // The first row is the first voucher's cash debit, and the last row is the second
                // voucher's income credit.
                Assert.Equal(1000m, rows[0].Debit);
                Assert.Equal(300m, rows[3].Credit);
            }
        }

        [Fact]
        public void TrialBalanceSplitsOpeningFromPeriodTurnoverAndRefusesAMissingAccountFilter()
        {
            int fc = ReportData();
            using (var db = Global.GetDB())
            {
                var bll = new ClsTrialBalanceBll(Admin());
                // Without an account filter the result is null, not an empty list.
                Assert.Null(bll.GetListGroup(new TrialBalanceFilter { lstFc = new List<int> { fc } }, db));
                // The date range starts at 14030201, after the first voucher. Its 1000 counts as
                // opening (F), the 300 of 14030210 counts as period turnover (T), and the total
                // (J) is 1000 + 300 = 1300.
                var filter = new TrialBalanceFilter
                {
                    lstFc = new List<int> { fc }, IsFilterDateTime = true, DateTimeFrom = 14030201, DateTimeTo = 14031230,
                    AccountFilter = new AccountFilterFields { IsKolSelect = true, lstSelectedKol = new List<int> { 98101, 98103 } }
                };
                var rows = bll.GetListGroup(filter, db);
                // Rows are per moin, so they are found by the moin codes 98101 and 98201. Cash
                // carries the debits and income the credits.
                var cash = rows.Single(r => r.Acc_Code == "98101");
                Assert.Equal((1000m, 300m, 1300m), (cash.FDebit, cash.TDebit, cash.JDebit));
                var income = rows.Single(r => r.Acc_Code == "98201");
                Assert.Equal((1000m, 300m, 1300m), (income.FCredit, income.TCredit, income.JCredit));
            }
        }

        [Fact]
        public void TheTrialBalanceScreenOpensFromItsMenuRowAndListsTheCycleTurnover()
        {
            int fc = ReportData();
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            ALSARIA.Static.UserStatic.CurrentUser.lstConfiguration = new List<ConfigurationView>();
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.Finance.AccountingReport", "ALSARIA.Finance.AccountingReport.FrmTrialBalance");
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            // Reads a private instance field by reflection; only non-public fields are found.
            T Inner<T>(object owner, string name) => (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
            using (form)
            {
                form.Show();
                var levels = Inner<ALSARIA.Finance.Coding.uc.ucAccountLevels>(form, "ucAccountLevels1");
                // Typing 981 to 982 into the kol range boxes limits the report to the two kols of
                // ReportData.
                Inner<TextBox>(levels, "txtFilterKolAz").Text = "981";
                Inner<TextBox>(levels, "txtFilterKolEla").Text = "982";
                // Year 98100 is checked in the year list, and AcceptButton then builds the report.
                Inner<ucFinance_Cycle_CheckedListBox>(form, "ucFincance_Cycle_CheckedListBox").CheckedItemsInt = new List<int> { fc };
                Inner<ucToolbarProperty>(form, "ucToolbarProperty1").Button(ButtonType.AcceptButton).PerformClick();
                var rows = (List<TrialBalanceView>)Inner<ucGridJanusProperty>(form, "ucGridJanusProperty1").DataSource;
                var cash = rows.Single(r => r.Acc_Code == "98101");
                // With no date range the whole year is turnover: 1000 + 300 = 1300 on cash's debit
                // and nothing on its credit.
                Assert.Equal((1300m, 0m), (cash.TDebit, cash.TCredit));
                Assert.Equal(1300m, rows.Single(r => r.Acc_Code == "98201").TCredit);
            }
        }

        [Fact]
        public void TheMoinPickerOpensFromItsMenuRowAndListsEachMoinUnderItsKol()
        {
            ReportData();
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.Finance.Coding.AccountLevelControlForms", "ALSARIA.Finance.Coding.AccountLevelControlForms.frmAccountLevelMoin", false);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
            {
                form.Show();
                // DG is the picker's private grid.
                var grid = (ucGridJanusProperty)form.GetType().GetField("DG", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                var moin = ((List<AccountLevelSearchView>)grid.DataSource).Single(m => m.ID == 98102);
                // The moin's code shows as its kol's code, a dash and its own code.
                Assert.Equal(("981-98101", "صندوق مرکزی"), (moin.Code, moin.Title));
            }
        }

        [Fact]
        public void ProfitAndLossSumsTheTurnoverOfEachKolInTheDateRange()
        {
            int fc = ReportData();
            using (var db = Global.GetDB())
            {
                // With 14030201 passed as the date, only the 300 voucher of 14030210 is summed,
                // not the 1000 of 14030105.
                var rows = new ProfitCostBll(Admin()).GetAll(fc, null, null, 14030201, 0, db);
                Assert.Equal(300m, rows.Single(r => r.Kol_Code == "981").Debit);
                Assert.Equal(300m, rows.Single(r => r.Kol_Code == "982").Credit);
            }
        }

        [Fact]
        public void VoucherReferencesOfAVoucherRowAreListedInTheirForm()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            int itemId, barId;
            using (var db = Global.GetDB())
            {
                var slip = new Bargeh { ID = 98301, Code = 98301, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Dom_ID_Noe = (short)NoeBargeh.BargashtAzKharid, Sharh = "برگه 98301" };
                db.Bargehs.Add(slip);
                db.SaveChanges();
                // Read after SaveChanges, so it holds the ID the saved slip carries.
                barId = slip.ID;
                // Added straight to the context rather than through VoucherBll, on kols 1 and 2
                // with 70 on each side.
                var voucher = new Voucher { ID = 98301, Code = 98301, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Description = "سند 98301",
                    VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 70, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 70, Title = "بستانکار" } } };
                db.Vouchers.Add(voucher);
                db.SaveChanges();
                // The voucher is saved first so voucher.ID is set; the reference row then ties the
                // voucher to the slip.
                db.VoucherRefrenceIDs.Add(new VoucherRefrenceID { Vou_ID = voucher.ID, Bar_ID = barId });
                db.SaveChanges();
                // The first line's ID is what both the BLL and the form are asked about.
                itemId = voucher.VoucherItems.First().ID;
            }
            using (var cnn = Global.GetSqlConnection())
                Assert.Single(new VoucherRefrenceIDBll(Admin()).GetListDataByMarja(itemId, cnn));
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new frmVoucherReferenceView(itemId))
            {
                frm.Show();
                // Disposed right after Show. Any message box the form opened while loading has
                // already been closed and recorded, so an empty list means none appeared.
                timer.Dispose();
                Assert.Empty(shown);
                var rows = (List<KeyValue>)((ucGridJanusProperty)frm.Controls.Find("dgrdViewInfo", true)[0]).DataSource;
                var row = rows.Single();
                // The key is lowered before comparing, so the casing of the column name doesn't
                // matter.
                Assert.Equal("bar_id", row.Key.ToLowerInvariant());
                // Convert.ToInt32 turns the stored value back into the slip ID for comparison.
                Assert.Equal(barId, System.Convert.ToInt32(row.Value));
            }
        }

        /// <summary>
        /// The voucher list opens from its menu row; a stored voucher opened in the voucher screen (as the list's
        /// edit does) is saved with its new description and keeps its lines; a finalised one is refused.
        /// </summary>
        [Fact]
        public void TheVoucherListOpensAndAVoucherIsEditedInTheVoucherScreen()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            ALSARIA.Static.UserStatic.CurrentUser.lstConfiguration = new List<ConfigurationView>();
            var voucher = new Voucher { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050322, Saat = 900, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Dom_ID_Marja = (int)MarjaSanad.HesabdariOmoomi, Description = "سند 93301",
                VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 250, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 250, Title = "بستانکار" } } };
            using (var db = Global.GetDB())
                Assert.True(new VoucherBll(Admin()).Add(voucher, db));

            var hi = new ALSARIA.Controls.HIAssembly();
            var list = hi.LoadFormWithAssembly("ALSARIA.Finance.GeneralAccounting", "ALSARIA.Finance.GeneralAccounting.frmVoucherView");
            Assert.True(list != null, hi.LastOperationResult.FarsiMessage);
            using (list)
            {
                // the list loads on its own thread (HI_Vw_Sanad); its Refresh button is off until the rows are bound
                // and the thread has ended
                list.Show();
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                var refresh = ((ucToolbarProperty)list.GetType().GetField("ucToolbarPropertyUp1", flags).GetValue(list)).Button(ButtonType.Refresh);
                // Asserted, so a list that never reaches that state fails here rather than having
                // its field read part-way through loading.
                Assert.True(MenuRow.Until(() => refresh.Enabled && MenuRow.Settled(list)));
                // lstInitVoucher is the list the form loaded, read from its private field.
                var rows = (List<ALSARIA.Finance.GeneralAccounting_BLL.Models.VoucherView>)list.GetType().GetField("lstInitVoucher", flags).GetValue(list);
                Assert.Contains(rows, v => v.ID == voucher.ID && v.Sharh == "سند 93301");
            }

            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new frmVoucherAdd(true, voucher.ID))
            {
                frm.Show();
                // Opened with true and the voucher's ID, the voucher loads for editing; only its
                // description is changed.
                frm.txtDescription.Text = "سند اصلاح شده 93301";
                frm.ucToolbar.Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            using (var db = Global.GetDB())
            {
                Assert.Equal("سند اصلاح شده 93301", db.Vouchers.Single(v => v.ID == voucher.ID).Description);
                // Saving the changed header keeps both lines.
                Assert.Equal(2, db.VoucherItems.Count(i => i.Vou_ID == voucher.ID));
                // Stamp finalises the voucher, so the next edit is expected to be refused.
                Assert.True(new VoucherBll(Admin()).Stamp(voucher.ID, db));
            }
            using (var frm = new frmVoucherAdd(true, voucher.ID))
            {
                frm.Show();
                frm.txtDescription.Text = "پس از قطعی";
                // This save is refused with an error box, which the timer closes; the check below
                // shows the description stayed as saved before.
                frm.ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            timer.Dispose();
            // Exactly one box in the whole test, because the first save showed none.
            Assert.Equal(new[] { nameof(OkErrorMessage) }, shown);
            using (var db = Global.GetDB())
                Assert.Equal("سند اصلاح شده 93301", db.Vouchers.Single(v => v.ID == voucher.ID).Description);
        }

        /// <summary>
        /// The profit and loss screen opens from its menu row on the user's fiscal year and, grouped by account
        /// group (its default), lists each group's turnover.
        /// </summary>
        [Fact]
        public void TheProfitAndLossScreenOpensFromItsMenuRowAndSumsEachAccountGroup()
        {
            const int fc = 98320;
            using (var db = Global.GetDB())
            {
                // Two account groups. Each kol points to one of them through Gro_Hesab_ID, and the
                // screen groups by these by default.
                db.GroohAccountMalis.AddRange(new GroohAccountMali { ID = 98321, Code = "1", Title = "دارایی جاری" }, new GroohAccountMali { ID = 98322, Code = "6", Title = "درآمدها" });
                db.AccountItems.AddRange(
                    new AccountItem { ID = 98321, Code = "983", Title = "بانک", Dom_ID_Level = (int)NoeAccountItem.Kol, Gro_Hesab_ID = 98321 },
                    new AccountItem { ID = 98322, Code = "98301", Title = "بانک ملی", AI_ID = 98321, Dom_ID_Level = (int)NoeAccountItem.Moin },
                    new AccountItem { ID = 98323, Code = "984", Title = "فروش", Dom_ID_Level = (int)NoeAccountItem.Kol, Gro_Hesab_ID = 98322 },
                    new AccountItem { ID = 98324, Code = "98401", Title = "فروش کالا", AI_ID = 98323, Dom_ID_Level = (int)NoeAccountItem.Moin });
                db.Finance_Cycles.Add(new Finance_Cycle { ID = fc, Code = fc, Title = "1404", TarikhAz = 14040101, TarikhEla = 14041229, Serial = 1404, Dom_ID_Visible = (int)E_Visible.True });
                db.SaveChanges();
                var voucher = new Voucher { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = 14040110, Description = "فروش نقدی", Dom_ID_Vaziat = 162,
                    VoucherItems = new List<VoucherItem> { new VoucherItem { SerialNo = 1, AI_ID_Kol = 98321, AI_ID_Moin = 98322, Debit = 700 },
                        new VoucherItem { SerialNo = 2, AI_ID_Kol = 98323, AI_ID_Moin = 98324, Credit = 700 } } };
                Assert.True(new VoucherBll(Admin()).Add(voucher, db));
            }
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            // CurrentUser is assigned first and its year is then moved to this test's year, before
            // the form loads.
            ALSARIA.Static.UserStatic.CurrentUser.Current.FC_ID = fc;
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.Finance.AccountingReport", "ALSARIA.Finance.AccountingReport.FrmProfitCost");
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (form)
            {
                form.Show();
                // The list must stay empty, meaning no message box showed while the screen loaded
                // its default report.
                timer.Dispose();
                Assert.Empty(shown);
                var rows = (List<SoodZian>)((ucGridJanusProperty)form.Controls.Find("ugrdData", true)[0]).DataSource;
                // The 700 debit on kol 983 lands under group 98321 and the 700 credit on kol 984
                // under group 98322, each matched by its group's title.
                Assert.Equal(700m, rows.Single(r => r.Kot_Title == "دارایی جاری").Debit);
                Assert.Equal(700m, rows.Single(r => r.Kot_Title == "درآمدها").Credit);
            }
        }

        /// <summary>
        /// After a search, choosing the final vouchers only (معین) reads the year again: a year of temporary vouchers
        /// then shows nothing.
        /// </summary>
        [Fact]
        public void TheProfitAndLossScreenReadsAgainWhenTheVoucherStateIsChosen()
        {
            const int fc = 98340;
            using (var db = Global.GetDB())
            {
                // Two kols with no moins, so the voucher's lines use only AI_ID_Kol.
                db.AccountItems.AddRange(new AccountItem { ID = 98341, Code = "987", Title = "بانک", Dom_ID_Level = (int)NoeAccountItem.Kol },
                    new AccountItem { ID = 98342, Code = "988", Title = "فروش", Dom_ID_Level = (int)NoeAccountItem.Kol });
                db.Finance_Cycles.Add(new Finance_Cycle { ID = fc, Code = fc, Title = "1406", TarikhAz = 14060101, TarikhEla = 14061229, Serial = 1406, Dom_ID_Visible = (int)E_Visible.True });
                db.SaveChanges();
                Assert.True(new VoucherBll(Admin()).Add(new Voucher { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = 14060110, Description = "فروش", Dom_ID_Vaziat = 162,
                    VoucherItems = new List<VoucherItem> { new VoucherItem { SerialNo = 1, AI_ID_Kol = 98341, Debit = 300 }, new VoucherItem { SerialNo = 2, AI_ID_Kol = 98342, Credit = 300 } } }, db));
            }
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            ALSARIA.Static.UserStatic.CurrentUser.Current.FC_ID = fc;
            var form = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("ALSARIA.Finance.AccountingReport", "ALSARIA.Finance.AccountingReport.FrmProfitCost");
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (form)
            {
                form.Show();
                var grid = (ucGridJanusProperty)form.Controls.Find("ugrdData", true)[0];
                // After Show the grid holds the year's one voucher, a 300 debit.
                Assert.Equal(300m, ((List<SoodZian>)grid.DataSource).Sum(r => r.Debit));
                ((RadioButton)form.Controls.Find("rdbMoen", true)[0]).Checked = true;
                Assert.Empty((List<SoodZian>)grid.DataSource);
            }
            timer.Dispose();
            // Neither the load nor the re-read showed a message.
            Assert.Empty(shown);
        }

        /// <summary>
        /// The account codes report opens from its menu row on the user's fiscal year, lists the kols with their
        /// turnover and remainder, and a kol opened (as its double-click does) lists its moins.
        /// </summary>
        [Fact]
        public void TheAccountCodesReportListsEachKolAndOpensItsMoins()
        {
            const int fc = 98330;
            using (var db = Global.GetDB())
            {
                db.AccountItems.AddRange(
                    new AccountItem { ID = 98331, Code = "985", Title = "صندوق", Dom_ID_Level = (int)NoeAccountItem.Kol },
                    new AccountItem { ID = 98332, Code = "98501", Title = "صندوق شعبه", AI_ID = 98331, Dom_ID_Level = (int)NoeAccountItem.Moin },
                    new AccountItem { ID = 98333, Code = "986", Title = "سرمایه", Dom_ID_Level = (int)NoeAccountItem.Kol });
                db.Finance_Cycles.Add(new Finance_Cycle { ID = fc, Code = fc, Title = "1405", TarikhAz = 14050101, TarikhEla = 14051229, Serial = 1405, Dom_ID_Visible = (int)E_Visible.True });
                db.SaveChanges();
                // Two vouchers of 400 and 150 on the same kols, so the report sums them: 400 + 150
                // = 550.
                foreach (var amount in new[] { 400m, 150m })
                    Assert.True(new VoucherBll(Admin()).Add(new Voucher { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = 14050110, Saat = 900, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Description = "آورده",
                        VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 98331, AI_ID_Moin = 98332, SerialNo = 1, Debit = amount, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 98333, SerialNo = 2, Credit = amount, Title = "بستانکار" } } }, db));
            }
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            ALSARIA.Static.UserStatic.CurrentUser.Current.FC_ID = fc;
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.Finance.AccountingReport", "ALSARIA.Finance.AccountingReport.frmAccountCodesReport");
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
            {
                form.Show();
                var grid = (ucGridJanusProperty)form.Controls.Find("oDG_AccCodeReport", true)[0];
                var shown = new List<string>();
                var timer = CloseMessages(shown);
                ((ucToolbarProperty)form.Controls.Find("uCToolbar", true)[0]).Button(ButtonType.Refresh).PerformClick();
                timer.Dispose();
                Assert.Empty(shown);
                var rows = (List<AccountCodesReportView>)grid.DataSource;
                // Kol 98331 has 550 debit, no credit and a debit remainder of 550, and its nature
                // text says it is in debit.
                Assert.Equal((550m, 0m, 550m, "بدهکار"), rows.Where(r => r.AI_ID == 98331).Select(r => (r.Debit, r.Credit, r.RemindDebit, r.Nature)).Single());
                // Kol 98333 carries the credits, so it has a credit remainder of 550.
                Assert.Equal(550m, rows.Single(r => r.AI_ID == 98333).RemindCredit);
                // LoadNextGrid is private, so it is called by reflection with the kol's ID, code
                // and title, as a double-click on the kol's row does. It rebinds the same grid to
                // that kol's moins.
                form.GetType().GetMethod("LoadNextGrid", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { 98331, "985", "صندوق" });
                var moin = ((List<AccountCodesReportView>)grid.DataSource).Single();
                // The kol has one moin, 98332, which carries all 550.
                Assert.Equal((98332, 550m), (moin.AI_ID, moin.Debit));
            }
        }
    }
}
