/*
 * Runs the customer-club, carwash and station features end to end against the fixture's shared
 * database. Each test either calls the BLL classes directly or drives the real WinForms forms,
 * then reads the saved rows back through a BLL or the context. Every test first calls Admin, which
 * stores an admin user in the static UserStatic.CurrentUser and returns it for the BLL
 * constructors. Each test seeds rows with IDs and codes that no other test here uses, so a lookup
 * by those values finds only its own rows. Form tests run a WinForms timer that closes any info or
 * error message box and records its type name, so a save that shows a modal message still returns
 * and the test can check which message appeared.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Trade.Club_BLL;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Utility;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Club station jobs through their BLLs on the fixture's database.</summary>
    [Collection("database")]
    public class ClubTests
    {
        /// <summary>
        /// Builds an admin user with the Sale and CustomerClub systems in lstActivedSystem and
        /// financial period 1. It stores the same object in UserStatic.CurrentUser, so code that
        /// reads the static and code that gets the returned user both see this admin. Each test
        /// calls it again, which resets the static to a fresh admin whatever an earlier test left
        /// there.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.CustomerClub },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            // Shared static state: it persists across tests in this collection until the next
            // assignment.
            UserStatic.CurrentUser = user;
            return user;
        }

        [Fact]
        public void StationBillGetsGoodsLinesAndACashPayment()
        {
            // The station bill is first created through the sale invoice BLL, then extended and
            // paid through the station BLLs.
            var user = Admin();
            // Tafsili 7001 as customer and the station code 17001 tie this bill to this test only;
            // its ID is filled in by the Add below and reused by every later call.
            var bargeh = new Bargeh { Code = 17001, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050315, Taf_ID_Moshtari = 7001, Sharh = "ایستگاه 17001" };
            using (var db = Global.GetDB())
            {
                // Seeds the two goods rows that the invoice lines refer to by Kal_ID, committed
                // before the invoice is written.
                db.kalas.AddRange(
                    new kala { ID = 17001, Code = "17001", Name = "نوشابه", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true },
                    new kala { ID = 17002, Code = "17002", Name = "کیک", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
            }
            // The first goods line, which goes into the invoice when it is created; the second
            // line is added later through the station BLL.
            var first = new BargehDetail { Kal_ID = 17001, Tedad = 1, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 10000, Dom_ID_Noe = 666, Pro_ID_Unit = 1, Title = "کالا 1" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Adds the invoice with one line, an empty payment list and null for the fourth
                // argument, inside an explicit transaction. The rows are persisted only when
                // Commit runs on the next line.
                Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { first }, new List<DaryaftPardakht>(), null, db));
                // Without this commit the transaction is rolled back on dispose, and the station
                // BLL below would find no bill with bargeh.ID.
                tx.Commit();
            }

            // One BLL instance serves all three station calls below, each given the same open
            // context.
            var bll = new BargehDetailStationBll(user);
            using (var db = Global.GetDB())
            {
                // Adds a second goods line with quantity 3 at price 20000 to the existing bill, so
                // the bill then has two lines.
                Assert.True(bll.AddKala(new BargehDetail { Bar_ID = bargeh.ID, Kal_ID = 17002, Tedad = 3, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 20000, Pro_ID_Unit = 1, Title = "کالا 2" }, db));
                // Reads the bill's goods lines back: one from the invoice Add and one from
                // AddKala.
                var lines = bll.GetKalaList(bargeh.ID, db);
                Assert.Equal(2, lines.Count);
                // Finds the added line by its price of 20000 and checks that its quantity of 3 was
                // kept.
                Assert.Equal(3, lines.Single(l => l.Price == 20000).Tedad);

                // Records a cash amount of 80000 against cash-box account 7101 on the bill.
                Assert.True(bll.UpdateMablaghNaghd(bargeh.ID, 80000, 7101, db));
                // An ID of -1 matches no bill, so the update reports false instead of throwing.
                Assert.False(bll.UpdateMablaghNaghd(-1, 1, 7101, db));
            }
            using (var db = Global.GetDB())
            {
                // A fresh context reads the bill from the database, so these checks see the
                // persisted cash fields rather than tracked entities.
                var saved = new BargehStationBll(user).GetByID(bargeh.ID, db);
                Assert.Equal(80000m, saved.MablaghSandoogh);
                Assert.Equal(7101, saved.Taf_ID_Sandoogh);
            }
        }

        [Fact]
        public void CarwashWorkerIsAddedOnceAndListed()
        {
            // Adds a carwash worker, checks the stored type, refuses a duplicate, shows it in the
            // list form, then deletes it, all on one context.
            var user = Admin();
            var bll = new WorkerBll(user);
            using (var db = Global.GetDB())
            {
                // The worker row refers only to this tafsili, so the tafsili must be saved first;
                // the worker's display name comes from its Title.
                db.Tafsilis.Add(new Tafsili { ID = 17301, Code = 17301, Title = "کارگر ۱۷۳", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // frmWorkerAdd saves an OtherProperty naming only the worker's tafsili account.
                Assert.True(bll.Add(new OtherProperty { ID = 0, Taf_ID = 17301 }, db));
                // GetAllView joins the worker to its tafsili, which is why WorkerName equals the
                // tafsili title seeded above.
                var worker = bll.GetAllView(db).Single(w => w.Taf_ID == 17301);
                Assert.Equal("کارگر ۱۷۳", worker.WorkerName);
                // The BLL sets Dom_ID itself from NoeRadifProperties.CarwashWorker, because the
                // object passed to Add carried only Taf_ID.
                Assert.Equal((int)NoeRadifProperties.CarwashWorker, bll.GetByID(worker.ID, db).Dom_ID);
                // A second worker for the same tafsili account is refused with HiException, so a
                // tafsili is a worker at most once.
                Assert.Throws<HiException>(() => bll.Add(new OtherProperty { ID = 0, Taf_ID = 17301 }, db));

                // The worker list (menu row frmWorkerView) shows it.
                using (var form = new ALSARIA.Trade.Carwash.frmWorkerView(false))
                {
                    // Loads the list explicitly so the grid's DataSource is filled without showing
                    // the form.
                    form.RefreshDG();
                    // dgList is a private designer field, so it is read by reflection with
                    // NonPublic and Instance binding flags.
                    var grid = (ALSARIA.UserControls.ucGridJanusProperty)typeof(ALSARIA.Trade.Carwash.frmWorkerView)
                        .GetField("dgList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                    // The grid's DataSource is read as a sequence of WorkerView, so any change to
                    // the form's bound type breaks this cast.
                    Assert.Contains(((IEnumerable<WorkerView>)grid.DataSource), w => w.Taf_ID == 17301);
                }
                // Deletes by the worker row's own ID, not by the tafsili ID.
                Assert.True(bll.Delete(worker.ID, db));
                // The deleted worker drops out of the view list while its tafsili row stays
                // seeded.
                Assert.DoesNotContain(bll.GetAllView(db), w => w.Taf_ID == 17301);
            }
        }

        [Fact]
        public void CarwashSettingsAreSavedAndReadBack()
        {
            // Saves the carwash settings twice and checks that the second save wins.
            var user = Admin();
            var bll = new CarwashConfigBll(user);
            using (var db = Global.GetDB())
            {
                // frmCarwashConfig writes the whole object on Save and reads it on Load.
                Assert.True(bll.SetConfig(new ALSARIA.Trade.Carwash.Models.CarwashConfig { Taf_ID_Sandoogh = 17401, Taf_ID_Takhfif = 17402, Taf_ID_HazinehVisitor = 17403, Pro_ID_Anbar = 3 }, db));
                // The second save replaces the whole object: cash box 17411 and store 4, with the
                // other two accounts unchanged.
                Assert.True(bll.SetConfig(new ALSARIA.Trade.Carwash.Models.CarwashConfig { Taf_ID_Sandoogh = 17411, Taf_ID_Takhfif = 17402, Taf_ID_HazinehVisitor = 17403, Pro_ID_Anbar = 4 }, db));
            }
            using (var db = Global.GetDB())
            {
                // Read in a new context, so the values come from the stored settings and not from
                // the object passed to SetConfig.
                var config = bll.GetConfig(db);
                // Trace: the first save stored 17401 and 3, the second stored 17411 and 4, and the
                // read returns 17411 and 4. This shows that SetConfig overwrites rather than
                // keeping the first values.
                Assert.Equal(17411, config.Taf_ID_Sandoogh);
                Assert.Equal(4, config.Pro_ID_Anbar);
            }
        }

        [Fact]
        public void CustomerNoteIsSavedForItsCustomerOnlyWithTheClubActive()
        {
            // Covers adding a customer note, checking its type, refusing an empty note, and
            // refusing any note for a user without the club system.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // The note is tied to this tafsili through Taf_ID, so the tafsili must exist
                // before the note is added.
                db.Tafsilis.Add(new Tafsili { ID = 17501, Code = 17501, Title = "مشتری ۱۷۵", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // frmNoteAdd saves a TafsiliProperty holding the customer and the trimmed text.
                var bll = new NoteBll(user);
                Assert.True(bll.Add(new TafsiliProperty { Taf_ID = 17501, Value = "تماس برای تمدید" }, db));
                // GetAllView takes the customer's tafsili ID, and Single expects exactly one note
                // for 17501.
                var note = bll.GetAllView(17501, db).Single();
                // Dom_ID is set by the BLL from TafsiliPropertyType.CustomerNote, since the object
                // passed to Add did not set it.
                Assert.Equal((int)TafsiliPropertyType.CustomerNote, bll.GetByID(note.ID, db).Dom_ID);
                // GetNoteList returns note texts, and the saved text is among them.
                Assert.Contains("تماس برای تمدید", bll.GetNoteList(db));
                // An empty Value is refused with HiException.
                Assert.Throws<HiException>(() => bll.Add(new TafsiliProperty { Taf_ID = 17501, Value = "" }, db));

                // The same admin and period but with only the Sale system active, so CustomerClub
                // is missing from lstActivedSystem.
                var withoutClub = new CurrentUserView { ID = 1, IsAdmin = true, lstActivedSystem = new List<int> { (int)SystemsType.Sale }, Current = user.Current };
                // With the customer-club system off, Add throws even for a valid note, so the
                // system check applies whatever the input.
                Assert.Throws<HiException>(() => new NoteBll(withoutClub).Add(new TafsiliProperty { Taf_ID = 17501, Value = "x" }, db));
                // Sets the shared static user back to the admin before the test ends.
                UserStatic.CurrentUser = user;
            }
        }

        [Fact]
        public void CustomerLevelIsSavedFromItsFormAndADuplicateCodeIsRefused()
        {
            // Saves a customer level through its form, then checks the stored row and that a
            // second level with the same code is refused.
            var user = Admin();
            var shown = new List<string>();
            // A WinForms timer ticks on the UI thread, and a modal message box still pumps
            // messages, so the Tick handler runs while the box is open and can close it.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                    .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    // Records the type name, so the test can tell an info message (success) from
                    // an error message afterwards.
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            // The timer starts before the form is shown, so a message raised during Save is
            // already covered.
            timer.Start();
            // The menu row frmCustomerLevelAdd: code, title and purchase range, saved through CustomerLevelBll.
            using (var frm = new ALSARIA.Trade.CustomerClub.BaseFolder.frmCustomerLevelAdd(false))
            {
                // Show creates the controls and runs the form's load logic, which Controls.Find
                // and the save need.
                frm.Show();
                // Controls.Find with true searches nested containers; index 0 takes the first
                // control with that name.
                var code = (ALSARIA.UserControls.ucAutoCodeProperty)frm.Controls.Find("ucAutoCode", true)[0];
                // Auto-code is turned off so the typed code 17601 is saved as is, which the later
                // lookups by Code rely on.
                code.chkAutoCode.Checked = false;
                code.txtCode.Text = "17601";
                frm.Controls.Find("txtTitle", true)[0].Text = "سطح 176";
                frm.chkIsActive.Checked = true;
                // PerformClick runs the toolbar's Save handler exactly as a user click would,
                // including its message box.
                frm.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                // The form sets DialogResult to OK only after a successful save.
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            // Disposing stops the timer before the list is checked, so the list no longer changes.
            timer.Dispose();
            // Exactly one info message and no error message means the save went through on the
            // first try.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                var bll = new CustomerLevelBll(user);
                // Assert.Single with a predicate returns the one level with code 17601 and fails
                // if there are none or several.
                var level = Assert.Single(bll.GetAllView(db), l => l.Code == 17601);
                Assert.Equal("سطح 176", level.Title);
                // The active check box was ticked, and the test expects the stored status value
                // 455.
                Assert.Equal(455, bll.GetByID(level.ID, db).Dom_ID_Status);
                // Adding another level with code 17601 through the BLL throws HiException.
                Assert.Throws<HiException>(() => bll.Add(new OtherProperty { Code = 17601, Title = "تکراری" }, db));
            }
        }

        [Fact]
        public void TagIsSavedFromItsFormAndADuplicateCodeIsRefused()
        {
            // Same flow as the level test, for a tag form whose code control is named accId and
            // whose title box is txtName.
            var user = Admin();
            var shown = new List<string>();
            // This timer closes message boxes as in the earlier form tests.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Snapshot before closing, since Close changes Application.OpenForms.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                    .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    // An OkErrorMessage name in this list would mean the form reported a failure.
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            // Started before Show so a message from the save is caught.
            timer.Start();
            // The menu row frmTagAdd: code, title and description, saved through TagBll as an OtherProperty of Dom_ID 1028.
            using (var frm = new ALSARIA.Popularity.frmTagAdd(false))
            {
                frm.Show();
                // Auto-code is off so the stored code is exactly 17701.
                var code = (ALSARIA.UserControls.ucAutoCodeProperty)frm.Controls.Find("accId", true)[0];
                code.chkAutoCode.Checked = false;
                code.txtCode.Text = "17701";
                frm.Controls.Find("txtName", true)[0].Text = "مشتری وفادار";
                // Save runs through TagBll, then shows the info message that the timer closes.
                frm.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            // One info message means one successful save.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                var bll = new TagBll(user);
                // Read through the BLL's view list and matched on the typed code.
                var tag = Assert.Single(bll.GetAllView(db), t => t.Code == 17701);
                Assert.Equal("مشتری وفادار", tag.Title);
                // A second tag with code 17701 is refused with HiException.
                Assert.Throws<HiException>(() => bll.Add(new OtherProperty { Code = 17701, Title = "تکراری" }, db));
            }
        }

        [Fact]
        public void WalletReportSumsEachCustomersCreditsAndDebits()
        {
            // Wallet totals per customer: seeds rows directly, then reads the report and the
            // spendable balance.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // The report row is matched by Taf_ID 17801, so this tafsili is seeded with the
                // votes.
                db.Tafsilis.Add(new Tafsili { ID = 17801, Code = 17801, Title = "مشتری کیف پول", Pro_ID_VahedMali = 1 });
                // Wallet rows (1688): two credits (1034) and a debit (1035); a score row (1687) stays out of the report.
                db.PopularityVotes.AddRange(
                    new PopularityVote { ID = 17801, Dom_ID_RowType = 1688, Dom_ID_VoteType = 1034, Taf_ID = 17801, Value = 150000, Tarikh = 14050301 },
                    new PopularityVote { ID = 17802, Dom_ID_RowType = 1688, Dom_ID_VoteType = 1034, Taf_ID = 17801, Value = 50000, Tarikh = 14050302 },
                    new PopularityVote { ID = 17803, Dom_ID_RowType = 1688, Dom_ID_VoteType = 1035, Taf_ID = 17801, Value = 40000, Tarikh = 14050303, Bar_ID = 17803 },
                    new PopularityVote { ID = 17804, Dom_ID_RowType = 1687, Dom_ID_VoteType = 1036, Taf_ID = 17801, Value = 7, Tarikh = 14050303 });
                // A single SaveChanges commits the tafsili and all four vote rows together.
                db.SaveChanges();
            }
            using (var db = Global.GetDB())
            {
                // A new context, so the report is computed from stored rows.
                var bll = new WalletReportBll(user);
                // One report row per customer; Single fails if 17801 appears twice.
                var row = Assert.Single(bll.GetAllView(db), r => r.Taf_ID == 17801);
                // Credits: 150000 + 50000 = 200000. The score row of 7 is not counted, although it
                // belongs to the same customer.
                Assert.Equal(200000m, row.UpVote);
                // Debits: the single 40000 row.
                Assert.Equal(40000m, row.DownVote);
                // Remaining balance: 200000 - 40000 = 160000.
                Assert.Equal(160000m, row.Remind);
                // The invoice being edited (Bar_ID 17803) is left out of the wallet it may spend.
                Assert.Equal(200000m, bll.GetWalletPrice(17801, 17803, db));
            }
        }

        [Fact]
        public void WalletBalanceLeavesScoreVotesOut()
        {
            // Checks that GetWalletPrice counts only wallet rows, even when a score row uses the
            // same vote type.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // A wallet credit (1688) and a score up-vote (1687) of the same customer.
                db.PopularityVotes.AddRange(
                    new PopularityVote { ID = 49491, Dom_ID_RowType = 1688, Dom_ID_VoteType = 1034, Taf_ID = 49491, Value = 100000, Tarikh = 14050301 },
                    new PopularityVote { ID = 49492, Dom_ID_RowType = 1687, Dom_ID_VoteType = 1034, Taf_ID = 49491, Value = 5, Tarikh = 14050302 });
                // Both rows use vote type 1034 and differ only in row type, so only the row type
                // can keep the score row out.
                db.SaveChanges();
                // Passing 0 as the invoice argument leaves out no debit. The balance is 100000
                // rather than 100005, because the score up-vote of 5 is not added.
                Assert.Equal(100000m, new WalletReportBll(user).GetWalletPrice(49491, 0, db));
            }
        }

        [Fact]
        public void BirthdaysOfTheDayAreListedAndAnInvalidDateIsRefused()
        {
            // Seeds two people whose birth dates differ only in their last digit, then queries one
            // day.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // Both people share the year and differ in the last part of BirthDate, so only one
                // of them can match a given day.
                db.Peoples.AddRange(
                    new People { ID = 17901, Code = "17901", Name = "متولد ۲۹ اسفند", Mobile = "09120000179", BirthDate = 13701229 },
                    new People { ID = 17902, Code = "17902", Name = "متولد ۲۸ اسفند", BirthDate = 13701228 });
                // The rows are committed here; the query below runs in a separate context.
                db.SaveChanges();
            }
            using (var db = Global.GetDB())
            {
                // frmBirthdays lists the customers born on the day and month of its date, whatever the year.
                var bll = new BirthdayBll(user);
                // The predicate is limited to the two seeded IDs, because other people in the
                // shared database may share the day. Single then proves that only one of the two
                // matched.
                var born = Assert.Single(bll.GetAllView(14031229, db), b => b.ID == 17901 || b.ID == 17902);
                // Trace: the query value and 17901's BirthDate end in the same four digits though
                // their years differ, while 17902 ends differently. So 17901 is the one listed.
                Assert.Equal(17901, born.ID);
                // This value is refused with HiException instead of returning an empty list.
                Assert.Throws<HiException>(() => bll.GetAllView(14031345, db));
            }
        }

        [Fact]
        public void FavoriteNameIsSavedForItsCustomerFromItsForm()
        {
            // Saves a favorite name for a customer through its form and reads it back by customer.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // The form's customer picker below loads this row, so it must be committed first.
                db.Tafsilis.Add(new Tafsili { ID = 17951, Code = 17951, Title = "مشتری ۱۷۹۵", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            // This timer closes message boxes as in the earlier form tests.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Snapshot before closing, since Close changes Application.OpenForms.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                    .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            // Started before the form so the save message is closed.
            timer.Start();
            // frmFavoriteList's add: the customer and the name marked for it, saved through FavoriteBll.
            using (var frm = new ALSARIA.Trade.CustomerClub.OperationFolder.frmFavoriteAdd(false))
            {
                frm.Show();
                // The tafsili entity comes from its own short-lived context and is handed to the
                // customer picker as the selected customer.
                using (var db = Global.GetDB())
                    ((ALSARIA.UserControls.ucTafsiliProperty)frm.Controls.Find("ucTafsiliProperty", true)[0]).MyTafsili = db.Tafsilis.Single(t => t.ID == 17951);
                frm.Controls.Find("txtTitle", true)[0].Text = "علی";
                // Saves through FavoriteBll with the selected customer and the typed title.
                frm.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            // One info message means the save succeeded.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            // GetAllView takes the customer's tafsili ID; Single expects exactly one favorite for
            // 17951, whose Value holds the typed title.
            using (var db = Global.GetDB())
                Assert.Equal("علی", Assert.Single(new FavoriteBll(user).GetAllView(17951, db)).Value);
        }

        [Fact]
        public void SaleScoringRuleIsSavedFromItsForm()
        {
            // Saves a sale scoring rule through its form and checks the stored row directly in the
            // database.
            var user = Admin();
            var shown = new List<string>();
            // This timer closes message boxes as in the earlier form tests.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Snapshot before closing, since Close changes Application.OpenForms.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                    .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            // Started before the form so the save message is closed.
            timer.Start();
            // frmSaleScoringAdd: purchase range, price and percent of a sale scoring rule, saved through SaleScoringBll.
            using (var frm = new ALSARIA.Trade.CustomerClub.BaseFolder.ScoringFolder.frmSaleScoringAdd(false))
            {
                frm.Show();
                // The lower bound 1779000 is unusual enough to find this rule alone among the
                // stored rules.
                frm.Controls.Find("PriceAz", true)[0].Text = "1779000";
                frm.Controls.Find("PriceEla", true)[0].Text = "5000000";
                frm.Controls.Find("Price", true)[0].Text = "100000";
                frm.Controls.Find("Percent", true)[0].Text = "3";
                // Save parses the four text boxes and hands the rule to SaleScoringBll.
                frm.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            // One info message and no error means the values passed validation and were saved.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                // Queried on the context, not through a BLL, filtering on the rule's Dom_ID and
                // the unique lower bound.
                var rule = Assert.Single(db.OtherProperties.Where(o => o.Dom_ID == (int)NoeRadifProperties.SaleScoring && o.PriceAz == 1779000m).ToList());
                // The upper bound and percent come back as the typed text parsed to numbers:
                // 5000000 and 3.
                Assert.Equal(5000000m, rule.PriceEla);
                Assert.Equal(3, rule.Percent);
            }
        }

        [Fact]
        public void CarwashServiceSheetIsSavedFromItsFormListedAndSettled()
        {
            // Creates a carwash service sheet through its form, then checks the list views, the
            // list form, settlement and the block on editing a settled sheet.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // Tafsili 17561 is the customer; tafsili 17562 is the service's own account.
                db.Tafsilis.AddRange(new Tafsili { ID = 17561, Code = 17561, Title = "مشتری کارواش", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 17562, Code = 17562, Title = "شستشو", Pro_ID_VahedMali = 1 });
                // The service row refers to tafsili 17562 at price 50000. A carwash station row
                // with its own ID 17562 supplies the station name.
                db.OtherProperties.AddRange(
                    new OtherProperty { ID = 17561, Code = 17561, Name = "شستشو", Dom_ID = (int)NoeRadifProperties.ServiceList, Taf_ID = 17562, Price = 50000, Pro_ID_Unit = 1 },
                    new OtherProperty { ID = 17562, Code = 17562, Name = "جایگاه ۱", Dom_ID = (int)NoeRadifProperties.CarwashStation });
                db.SaveChanges();
                // The service-line dialog offers the service by its tafsili account.
                Assert.Contains(new BargehServiceBll(user).GetKhadamatList(db), k => k.ID == 17562 && k.Price == 50000);
            }

            // Holds the saved sheet's ID after the form is disposed, for the lookups below.
            int id;
            // The form is used without being shown: fields are set on MyObject and its controls
            // directly.
            using (var form = new ALSARIA.Trade.Carwash.frmServiceBargehAdd(false))
            {
                form.MyObject.Tarikh = 14050320;
                // Picks the station row 17562, whose name the list view reports as StationName.
                form.SetStation(17562);
                // ucMoshtari is a private designer field, so reflection is used to reach the
                // customer picker.
                var customer = (ALSARIA.UserControls.ucTafsiliProperty)typeof(ALSARIA.Trade.Carwash.frmServiceBargehAdd)
                    .GetField("ucMoshtari", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                customer.SetTafsili(17561);
                // A line for service 17562 with quantity 2 at 50000 each.
                form.Lines.Add(new BargehDetail { Taf_ID_Khadamat = 17562, Tedad = 2, Mablagh = 50000, Meghdar1 = 1, Meghdar2 = 1, Pro_ID_Unit = 1 });
                // Save returns true on success and fills MyObject.ID.
                Assert.True(form.Save());
                id = form.MyObject.ID;
            }

            var bll = new BargehServiceBll(user);
            using (var db = Global.GetDB())
            {
                // Filters by the same day for the from and to dates, and the sheet's row is
                // matched by its invoice key.
                var row = bll.GetListView(1, 1, 14050320, 14050320, db).Single(r => r.Fkbargeh == id);
                // Trace: 2 × 50000 = 100000, so the row total is quantity times unit price summed
                // over the sheet's single line.
                Assert.Equal(100000m, row.Mablagh);
                Assert.Equal("جایگاه ۱", row.StationName);
                // The management list called with 0 and 0 still includes the sheet, reported by
                // station code 17562 and the sheet ID as Code.
                Assert.Contains(bll.GetListViewManagment(0, 0, db), r => r.ServiceStationCode == 17562 && r.Code == id);
            }
            // The sheet list (menu row frmServiceBargehView) shows it.
            var hi = new ALSARIA.Controls.HIAssembly();
            // Loads the list form by assembly and full type name, the way a menu row opens it.
            using (var view = hi.LoadFormWithAssembly("ALSARIA.Trade.Carwash", "ALSARIA.Trade.Carwash.frmServiceBargehView"))
            {
                // On failure the loader returns null, and its Farsi message becomes the assertion
                // text.
                Assert.True(view != null, hi.LastOperationResult.FarsiMessage);
                view.Show();
                // Processes the messages queued by Show before the grid is read.
                System.Windows.Forms.Application.DoEvents();
                // GridManager is private, so reflection reads it from the runtime type of the
                // loaded form.
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)view.GetType()
                    .GetField("GridManager", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
                // The grid's DataSource is read as BargehServiceView rows, and the new sheet is
                // among them.
                Assert.Contains((IEnumerable<ALSARIA.Trade.Carwash_BLL.Models.BargehServiceView>)grid.DataSource, r => r.Fkbargeh == id);
            }
            using (var db = Global.GetDB())
            {

                // The first settle of an open sheet returns true.
                Assert.True(bll.UpdateStatus(id, VaziatBargeh.Tasfieh, db));
                // A settled sheet is settled once and no longer edited.
                Assert.False(bll.UpdateStatus(id, VaziatBargeh.Tasfieh, db));
                // Loads the sheet with its details, which Update takes as a separate list.
                var sheet = bll.GetByID(id, db);
                // Updating a settled sheet throws HiException, even with its own unchanged lines.
                Assert.Throws<HiException>(() => bll.Update(sheet, sheet.BargehDetails.ToList(), db));
            }
        }

        /// <summary>
        /// The same message-closing timer setup as the earlier tests, in one place. It returns the
        /// list the Tick handler fills, which is empty when returned. The caller must dispose the
        /// timer before reading the list, so the list stops changing.
        /// </summary>
        private static List<string> CloseMessages(System.Windows.Forms.Timer timer)
        {
            var shown = new List<string>();
            // The handler captures the list, so each later tick adds to the same list the caller
            // holds.
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot because Close changes Application.OpenForms during the
                // loop.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                    .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            // Starts before the caller opens any form, so messages raised by the first save are
            // caught.
            timer.Start();
            return shown;
        }

        [Fact]
        public void DiscountCouponIsSavedFromItsMenuRowAndADuplicateCodeIsRefused()
        {
            // Opens the discount coupon form by type name, saves a percent coupon and checks that
            // its code is unique.
            var user = Admin();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // The helper starts the timer and returns the list that collects message names.
            var shown = CloseMessages(timer);
            var hi = new ALSARIA.Controls.HIAssembly();
            // The two extra loader arguments, false and 0, are passed through to the form.
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.BaseFolder.CouponFolder", "ALSARIA.Trade.CustomerClub.BaseFolder.CouponFolder.frmDiscountCouponAdd", false, 0))
            {
                // A null form would mean the loader could not create the type; its message
                // explains why.
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                frm.Controls.Find("txtText", true)[0].Text = "CPN17701";
                ((System.Windows.Forms.RadioButton)frm.Controls.Find("rdbPercent", true)[0]).Checked = true;
                frm.Controls.Find("txtPercent", true)[0].Text = "15";
                ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            // One info message means the coupon was saved.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                // Looked up by its text code, which must match exactly one coupon.
                var coupon = db.PopularityCoupons.Single(c => c.Code == "CPN17701");
                // The percent text 15 is stored as Value 15.
                Assert.Equal(15m, coupon.Value);
                // The radio choice is stored as the Percent calculation type in Dom_ID.
                Assert.Equal((int)PopularitySettingCalculationType.Percent, coupon.Dom_ID);
                // A second coupon with the same code through the BLL is refused with HiException.
                Assert.Throws<HiException>(() => new PopularityDiscountCouponBll(user).Add(new PopularityCoupon { Code = "CPN17701", Value = 1 }, db));
            }
        }

        [Fact]
        public void CustomerGuildIsSavedFromItsForm()
        {
            // Assigns a guild to a customer through the customer's guild form, then checks the
            // stored link.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // The tafsili and the guild share the ID 17861, so the form's argument and the
                // guild picker use the same number for different rows.
                db.Tafsilis.Add(new Tafsili { ID = 17861, Code = 17861, Title = "مشتری صنف", Pro_ID_VahedMali = 1 });
                // A guild row with status 455, which the guild picker offers below.
                db.OtherProperties.Add(new OtherProperty { ID = 17861, Code = 17861, Name = "صنف ۱۷۸", Title = "صنف ۱۷۸", Dom_ID = (int)NoeRadifProperties.Guild, Dom_ID_Status = 455 });
                db.SaveChanges();
            }
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Message closing through the shared helper.
            var shown = CloseMessages(timer);
            // The constructor takes the customer's tafsili ID.
            using (var frm = new ALSARIA.Trade.CustomerClub.OperationFolder.frmCustomerGuilds(17861))
            {
                frm.Show();
                ((ALSARIA.UserControls.ucGuildProperty)frm.Controls.Find("ucGuildProperty", true)[0]).SetGuild(17861);
                ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.SaveItem).PerformClick();
                // The SaveItem button, not Save, stores the link and closes with OK.
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            // One info message means the link was saved.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            // The link is a TafsiliProperty of type Guild whose Pro_ID holds the guild's ID.
            using (var db = Global.GetDB())
                Assert.Equal(17861, db.TafsiliProperties.Single(p => p.Taf_ID == 17861 && p.Dom_ID == (int)TafsiliPropertyType.Guild).Pro_ID);
        }

        [Fact]
        public void PopularityBadgeIsListedOnItsMenuRowAndRemovedFromIt()
        {
            // Adds a badge through its BLL, then finds it in the badge list form and removes it
            // from there.
            var user = Admin();
            // The ID assigned to the badge by Add, used to find it in the grid and in the database
            // afterwards.
            int id;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 17971, Code = 17971, Title = "مشتری بادج", Pro_ID_VahedMali = 1 });
                // The badge definition row, whose Title the list shows as the badge title.
                db.OtherProperties.Add(new OtherProperty { ID = 17971, Code = 17971, Name = "مدال ۱۷۹", Title = "مدال ۱۷۹", Dom_ID = (int)DomainList.PropertySection, Dom_ID_Status = (int)OtherPropertySectionStatus.Enable });
                db.SaveChanges();
                // frmPopularityBadgeAdd's save (its date box packs no date here, see README).
                var badge = new PopularityBadge { Taf_ID = 17971, Pro_ID_Badge = 17971, Tarikh = 14050410, Description = "بادج ۱۷۹۷" };
                // Add fills badge.ID, which is saved next.
                Assert.True(new PopularityBadgeBll(user).Add(badge, db));
                id = badge.ID;
            }
            // This timer answers confirmations instead of collecting info messages.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // It looks only for yes/no confirmation boxes and answers Yes, so Remove goes
                // ahead with the delete.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.YesNoMessage>().ToList())
                {
                    msg.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    msg.Close();
                }
            };
            // Started before the form is loaded so the confirmation raised by Remove is answered.
            timer.Start();
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.OperationFolder", "ALSARIA.Trade.CustomerClub.OperationFolder.frmPopularityBadgeView", false))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("grdBadges", true)[0];
                // The grid's DataSource is a List of PopularityBadgeView, so a change of bound
                // type breaks this cast.
                var rows = (List<ALSARIA.Trade.CustomerClub_BLL.Models.PopularityBadgeView>)grid.DataSource;
                // The row joins the badge to the customer's tafsili title and the badge
                // definition's title.
                Assert.Contains(rows, r => r.ID == id && r.FullName == "مشتری بادج" && r.Pro_Title_Badge == "مدال ۱۷۹");
                // Selects the badge's row so Remove acts on it; MoveTo returns false if the row is
                // not found.
                Assert.True(grid.DG.MoveTo((object)rows.Single(r => r.ID == id)));
                ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("tlb", true)[0]).Button(ALSARIA.UserControls.ButtonType.Remove).PerformClick();
            }
            // Stopped before the database check so it no longer touches open forms.
            timer.Dispose();
            // After Remove is confirmed, no badge row with that ID remains.
            using (var db = Global.GetDB())
                Assert.False(db.PopularityBadges.Any(b => b.ID == id));
        }

        [Fact]
        public void GoodsScoringIsSavedFromItsFormAndListedOnItsMenuRow()
        {
            // Saves a goods score through its add form and finds it in the list form.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // The goods picker below selects this row by ID, so it must be committed first.
                db.kalas.Add(new kala { ID = 17981, Code = "17981", Name = "کالا ۱۷۹۸", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
            }
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Message closing through the shared helper.
            var shown = CloseMessages(timer);
            // frmGoodsScoringList's new: the goods and its score, saved through GoodsScoringBll.
            using (var frm = new ALSARIA.Trade.CustomerClub.BaseFolder.ScoringFolder.frmGoodsScoringAdd(false))
            {
                frm.Show();
                ((ALSARIA.UserControls.ucKalaProperty)frm.Controls.Find("ucKala", true)[0]).SetKala(17981);
                // The score text 12 becomes the stored score.
                frm.Controls.Find("txtScore", true)[0].Text = "12";
                frm.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            // One info message means the score was saved.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.BaseFolder.ScoringFolder", "ALSARIA.Trade.CustomerClub.BaseFolder.ScoringFolder.frmGoodsScoringList", false))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                // The list's grid binds a List of GoodsScoringView, and the goods name is shown in
                // Kal_Title.
                var rows = (List<ALSARIA.Trade.CustomerClub_BLL.Models.GoodsScoringView>)((ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("janusProperty", true)[0]).DataSource;
                // Matched on the goods name and score together, so another score for other goods
                // cannot satisfy it.
                Assert.Contains(rows, r => r.Kal_Title == "کالا ۱۷۹۸" && r.Score == 12);
            }
        }
        [Fact]
        public void PurchaseCouponIsSavedFromItsMenuRowAndADuplicateCodeIsRefused()
        {
            // Saves a purchase coupon through its form by type name and checks its stored type,
            // value and uniqueness.
            var user = Admin();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Message closing through the shared helper.
            var shown = CloseMessages(timer);
            var hi = new ALSARIA.Controls.HIAssembly();
            // Loaded with the same extra arguments as the discount coupon form.
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.BaseFolder.CouponFolder", "ALSARIA.Trade.CustomerClub.BaseFolder.CouponFolder.frmPurchaseCouponAdd", false, 0))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                // The typed code PCP18601 is the key for the lookup and the duplicate check below.
                frm.Controls.Find("txtCode", true)[0].Text = "PCP18601";
                frm.Controls.Find("txtValue", true)[0].Text = "50000";
                ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.OK).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            // One info message means the coupon was saved.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                var coupon = db.PopularityCoupons.Single(c => c.Code == "PCP18601");
                // Tuple equality checks three fields at once: value 50000, the Price calculation
                // type and the PurchaseCoupon row type, all set by the form without the test
                // choosing them.
                Assert.Equal((50000m, (int)PopularitySettingCalculationType.Price, (int)PopularityCouponRowType.PurchaseCoupon), (coupon.Value, coupon.Dom_ID, coupon.Dom_ID_RowType));
                // The saved coupon carries a positive Mat_ID, assigned during the save.
                Assert.True(coupon.Mat_ID > 0);
                // A second coupon with code PCP18601 through the BLL is refused with HiException.
                Assert.Throws<HiException>(() => new PopularityPurchaseCouponBll(user).Add(new PopularityCoupon { Code = "PCP18601", Value = 1 }, db));
            }
        }

        [Fact]
        public void PopularityVoteIsSavedFromItsMenuRowAndListed()
        {
            // Saves a vote through its form by type name and finds it in the vote list form with
            // its customer's name.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // The customer picker below selects this tafsili by ID.
                db.Tafsilis.Add(new Tafsili { ID = 18611, Code = 18611, Title = "مشتری رای ۱۸۶", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Message closing through the shared helper.
            var shown = CloseMessages(timer);
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.OperationFolder", "ALSARIA.Trade.CustomerClub.OperationFolder.frmPopularityVoteAdd", false, 0))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                ((System.Windows.Forms.ComboBox)frm.Controls.Find("cmbDom_ID", true)[0]).SelectedValue = (int)PopularityVoteReferencesType.NoReference;
                ((ALSARIA.UserControls.ucTafsiliProperty)frm.Controls.Find("ucTafsili", true)[0]).SetTafsili(18611);
                // The value text 7 becomes the stored Value.
                frm.Controls.Find("txtValue", true)[0].Text = "7";
                ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            // One info message means the vote was saved.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            // The vote list (its menu row) shows it with its customer.
            using (var list = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.OperationFolder", "ALSARIA.Trade.CustomerClub.OperationFolder.frmPopularityVoteView", false))
            {
                Assert.True(list != null, hi.LastOperationResult.FarsiMessage);
                list.Show();
                // The grid binds PopularityVoteView rows, and Single expects exactly one vote for
                // customer 18611.
                var grid = (ALSARIA.UserControls.ucGridJanusProperty)list.Controls.Find("ucGrid", true)[0];
                var row = Assert.Single((IEnumerable<ALSARIA.Trade.CustomerClub_BLL.Models.PopularityVoteView>)grid.DataSource, v => v.Taf_ID == 18611);
                // The form had no vote-type input set, yet the row is an up-vote. User_Title shows
                // the customer's tafsili title, and Value is 7.
                Assert.Equal((7m, (int)PopularityVoteType.UpVote, "مشتری رای ۱۸۶"), (row.Value, row.Dom_ID_VoteType, row.User_Title));
            }
        }

        [Fact]
        public void PopularityVoteOpensForEditWithItsValue()
        {
            // Adds a vote through the BLL, then opens the add form in edit mode for it and checks
            // the loaded value.
            var user = Admin();
            // A score-row up-vote of 4 for customer 18621; its ID is filled by Add below.
            var vote = new PopularityVote { Dom_ID = (int)PopularityVoteReferencesType.NoReference, Taf_ID = 18621, Value = 4, Dom_ID_VoteType = (int)PopularityVoteType.UpVote, Dom_ID_RowType = 1687, Tarikh = 14050315, Description = "" };
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 18621, Code = 18621, Title = "مشتری رای ۱۸۶۲", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // Add needs the tafsili saved first, since the vote refers to it by Taf_ID.
                Assert.True(new PopularityVoteBll(user).Add(vote, db));
            }
            // What the vote list's Edit button opens for the current row.
            using (var frm = new ALSARIA.Trade.CustomerClub.OperationFolder.frmPopularityVoteAdd(true, vote.ID))
                Assert.Equal("4", frm.Controls.Find("txtValue", true)[0].Text);
        }
    }
}
