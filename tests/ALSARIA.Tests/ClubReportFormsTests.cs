/*
 * Drives customer-club and booth screens against the fixture's database: a discount coupon with
 * the SMS setting on, the booth account card, the score and wallet reports, a card number,
 * familiarity and notes. Each test seeds rows with its own IDs, makes an admin current, and then
 * opens its form through HIAssembly.LoadFormWithAssembly or a constructor. A WinForms timer,
 * shared by the test and CloseMessages, closes message boxes as they appear and records them in a
 * list that is checked at the end. The test disposes the timer in a finally. Results are checked
 * in the grid and again in the database.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Customer club coupons and booth reports through their screens, on the fixture's database.</summary>
    [Collection("database")]
    public class ClubReportFormsTests
    {
        /// <summary>
        /// Sets an admin with the sale and club systems active, year 1 and unit 1, as the static
        /// current user; each test calls it first because that user is shared across tests.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.CustomerClub },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>With the club setting "SMS after a discount coupon" on, a coupon given to a customer opens the SMS form on the customer's mobile.</summary>
        [Fact]
        public void DiscountCouponGivenToACustomerOpensTheSmsFormOnItsMobileWhenTheSettingSaysSo()
        {
            var user = Admin();
            // The club setting is read before the flag is set, so the finally can put it back as
            // it was.
            PopularitySettingView before;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 976001, Code = 976001, Title = "مشتری ۹۷۶", Dom_ID_Noe = (short)NoeHesab.People, Pro_ID_VahedMali = 1 });
                db.Peoples.Add(new People { ID = 976001, Code = "976001", Name = "مشتری ۹۷۶", Mobile = "09120976001", Taf_ID = 976001 });
                db.SaveChanges();
                before = new PopularitySettingBll(user).GetConfig(db);
                // The new view sets only the SMS-after-coupon flag; whatever else the old setting
                // held comes back from before in the finally.
                new PopularitySettingBll(user).SetConfig(new PopularitySettingView { SaleSetting = new PopularitySaleSetting { SendSmsAfterDiscountCoupon = true } }, db);
            }
            var shown = new List<string>();
            // A WinForms timer ticks on the UI thread while a message loop runs, including the
            // loop of a modal box, so every 200 ms it can see each open box and close it.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because closing a form changes OpenForms while it is
                // being walked.
                foreach (var open in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>().ToList())
                {
                    // Message boxes are recorded by type name and the SMS form by its receiver
                    // number, so the final check sees what was shown and to which mobile; any
                    // other form is skipped and left open.
                    if (open is ALSARIA.Controls.MessageForms.OkInfoMessage || open is ALSARIA.Controls.MessageForms.OkErrorMessage)
                        shown.Add(open.GetType().Name);
                    else if (open is ALSARIA.Sms.frmSendCustomSms)
                        shown.Add(open.Controls.Find("txtReceiverNumber", true)[0].Text);
                    else
                        continue;
                    open.Close();
                }
            };
            try
            {
                timer.Start();
                // Loads the form by assembly and type name; when the result is null, the Farsi
                // message in LastOperationResult becomes the assertion's text.
                var hi = new ALSARIA.Controls.HIAssembly();
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.BaseFolder.CouponFolder", "ALSARIA.Trade.CustomerClub.BaseFolder.CouponFolder.frmDiscountCouponAdd", false, 0))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show();
                    ((System.Windows.Forms.CheckBox)frm.Controls.Find("chkAllocationToCustomer", true)[0]).Checked = true;
                    using (var db = Global.GetDB())
                        ((ALSARIA.UserControls.ucTafsiliProperty)frm.Controls.Find("tafPro", true)[0]).MyTafsili = db.Tafsilis.Single(t => t.ID == 976001);
                    // The coupon is looked up by this code after the form closes.
                    frm.Controls.Find("txtText", true)[0].Text = "CPN976001";
                    ((System.Windows.Forms.RadioButton)frm.Controls.Find("rdbPercent", true)[0]).Checked = true;
                    frm.Controls.Find("txtPercent", true)[0].Text = "20";
                    ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                // Stops the timer even when an assertion fails, so its handler does not keep
                // running in later tests.
                timer.Dispose();
                using (var db = Global.GetDB())
                {
                    // If there was no earlier setting, the club config is deleted, leaving the
                    // setting as the test found it.
                    if (before != null)
                        new PopularitySettingBll(user).SetConfig(before, db);
                    else
                        new ALSARIA.Common_BLL.ConfigurationNewBll(user).DeleteByType(ConfigurationType.ClubCustomerConfig, db);
                }
            }
            // The save's info message comes first, then the SMS form opened on the customer's
            // mobile.
            Assert.Equal(new[] { "OkInfoMessage", "09120976001" }, shown);
            using (var db = Global.GetDB())
            {
                var coupon = db.PopularityCoupons.Single(c => c.Code == "CPN976001");
                // The coupon is stored for the customer with the value 20, typed as a percent.
                Assert.Equal((976001L, 20m, (int)PopularitySettingCalculationType.Percent), (coupon.Taf_ID.Value, coupon.Value, coupon.Dom_ID));
            }
        }

        /// <summary>The booth account card's search loads, on its own thread, each booth's sales less what was paid to it.</summary>
        [Fact]
        public void BoothAccountCardSearchListsTheBoothsSalesLessItsPayments()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Booths.Add(new Booth { ID = 976101, Code = 976101, Title = "غرفه ۹۷۶", Name = "غرفه ۹۷۶" });
                // A sales invoice with one line for the booth: 3 at 10000, which makes 30000 of
                // sales.
                db.Bargehs.Add(new Bargeh { ID = 976101, Code = 976101, Dom_ID_Noe = (short)NoeBargeh.FactorForoosh, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Kar_ID = 1,
                    BargehDetails = new List<BargehDetail> { new BargehDetail { Booth_ID = 976101, Tedad = 3, Mablagh = 10000, Meghdar1 = 1, Meghdar2 = 1, Pro_ID_Unit = 1, Dom_ID_Noe = 666 } } });
                // A payment of 12000 to the same booth, of the Pardakht type with the Vajh detail.
                db.DaryaftPardakhts.Add(new DaryaftPardakht { ID = 976101, Code = 976101, Booth_ID = 976101, Mablagh = 12000, Tarikh = 14050321, FC_ID = 1, Pro_ID_VahedMali = 1,
                    Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.Pardakht, Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Vajh });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only error boxes are recorded and closed here, so any error the search raises
                // makes shown non-empty and fails the test.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.OkErrorMessage>().ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            var hi = new ALSARIA.Controls.HIAssembly();
            try
            {
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.Booth.Reports", "ALSARIA.Trade.Booth.Reports.frmBoothKartHesabMaster"))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show();
                    ((ALSARIA.UserControls.ucFinance_CycleProperty)frm.Controls.Find("init_accountYear", true)[0]).SelectedValue = 1;
                    ((ALSARIA.UserControls.ucOrganizationProperty)frm.Controls.Find("init_productOrganization", true)[0]).SelectedValue = 1;
                    ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("tlbExtend", true)[0]).Button(ALSARIA.UserControls.ButtonType.SearchGrid).PerformClick();
                    var grid = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("dg", true)[0];
                    // The search fills the grid on its own thread, so the test waits until a data
                    // source is bound and the form has settled.
                    Assert.True(MenuRow.Until(() => grid.DataSource != null && MenuRow.Settled(frm)));
                    var row = ((IEnumerable<ALSARIA.Trade.Booth_BLL.Models.BoothKartHesabMasterView>)grid.DataSource).Single(r => r.Booth_ID == 976101);
                    // 30000 sold less 12000 paid leaves 18000.
                    Assert.Equal((30000m, 12000m, 18000m), (row.MablaghForoosh, row.MablaghPardakht, row.Mande));
                }
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Empty(shown);
        }

        /// <summary>The score report, opened from its menu row, lists each customer's score votes: up, down and what remains.</summary>
        [Fact]
        public void ScoreReportListsEachCustomersUpAndDownScoresFromItsMenuRow()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 976201, Code = 976201, Title = "مشتری امتیاز ۹۷۶", Pro_ID_VahedMali = 1 });
                // Score rows (1687): two up votes and a down vote; a wallet row (1688) stays out of the report.
                db.PopularityVotes.AddRange(
                    new PopularityVote { ID = 976201, Dom_ID_RowType = (int)PopularityVoteRowType.Score, Dom_ID_VoteType = (int)PopularityVoteType.UpVote, Taf_ID = 976201, Value = 10, Tarikh = 14050301 },
                    new PopularityVote { ID = 976202, Dom_ID_RowType = (int)PopularityVoteRowType.Score, Dom_ID_VoteType = (int)PopularityVoteType.UpVote, Taf_ID = 976201, Value = 5, Tarikh = 14050302 },
                    new PopularityVote { ID = 976203, Dom_ID_RowType = (int)PopularityVoteRowType.Score, Dom_ID_VoteType = (int)PopularityVoteType.DownVote, Taf_ID = 976201, Value = 3, Tarikh = 14050303 },
                    new PopularityVote { ID = 976204, Dom_ID_RowType = (int)PopularityVoteRowType.Wallet, Dom_ID_VoteType = (int)PopularityVoteType.UpVote, Taf_ID = 976201, Value = 90000, Tarikh = 14050303 });
                db.SaveChanges();
            }
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // CloseMessages attaches its handler and starts the timer; the list it returns fills
            // as ticks close message boxes.
            var shown = CloseMessages(timer);
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.ReportFolder", "ALSARIA.Trade.CustomerClub.ReportFolder.frmScoreReport"))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show(); // its Load fills the grid
                    var grid = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("gridJanusProperty1", true)[0];
                    var row = ((IEnumerable<ScoreReportView>)grid.DataSource).Single(r => r.Taf_ID == 976201);
                    // Up votes are 10 + 5 = 15 and the down vote is 3, which leaves 15 − 3 = 12;
                    // counting the 90000 wallet row would have changed the up total.
                    Assert.Equal((15m, 3m, 12m), (row.UpVote, row.DownVote, row.Remind));
                }
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Empty(shown);
        }

        /// <summary>The wallet report, opened from its menu row, lists each customer's wallet credits, debits and balance.</summary>
        [Fact]
        public void WalletReportListsACustomersWalletFromItsMenuRow()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 976301, Code = 976301, Title = "مشتری کیف ۹۷۶", Pro_ID_VahedMali = 1 });
                db.PopularityVotes.AddRange(
                    new PopularityVote { ID = 976301, Dom_ID_RowType = (int)PopularityVoteRowType.Wallet, Dom_ID_VoteType = (int)PopularityVoteType.UpVote, Taf_ID = 976301, Value = 70000, Tarikh = 14050301 },
                    new PopularityVote { ID = 976302, Dom_ID_RowType = (int)PopularityVoteRowType.Wallet, Dom_ID_VoteType = (int)PopularityVoteType.DownVote, Taf_ID = 976301, Value = 20000, Tarikh = 14050302 });
                db.SaveChanges();
            }
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            var shown = CloseMessages(timer);
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.ReportFolder", "ALSARIA.Trade.CustomerClub.ReportFolder.frmWalletReport"))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show();
                    var grid = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("gridJanusProperty1", true)[0];
                    var row = ((IEnumerable<WalletReportView>)grid.DataSource).Single(r => r.Taf_ID == 976301);
                    // 70000 credited less 20000 debited gives a balance of 50000.
                    Assert.Equal((70000m, 20000m, 50000m), (row.UpVote, row.DownVote, row.Remind));
                }
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Empty(shown);
        }

        /// <summary>A customer's card number is saved from its menu row, shown again when the customer is opened, and a new number replaces it.</summary>
        [Fact]
        public void CustomerCardNumberIsSavedShownAgainAndReplaced()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 976401, Code = 976401, Title = "مشتری کارت ۹۷۶", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            var shown = CloseMessages(timer);
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.OperationFolder", "ALSARIA.Trade.CustomerClub.OperationFolder.frmCustomerCardNumber"))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show();
                    using (var db = Global.GetDB())
                        ((ALSARIA.UserControls.ucTafsiliProperty)frm.Controls.Find("rucTafsiliProperty", true)[0]).MyTafsili = db.Tafsilis.Single(t => t.ID == 976401);
                    // The first save, made through the form opened from the menu with the customer
                    // picked on it.
                    frm.Controls.Find("txtCardNumber", true)[0].Text = "6037976401";
                    ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
                }
                // The profile's button opens it on the customer: the saved number is shown, and a new one replaces it.
                using (var frm = new ALSARIA.Trade.CustomerClub.OperationFolder.frmCustomerCardNumber(976401))
                {
                    frm.Show();
                    // The form opened on the customer shows the number saved by the first form.
                    Assert.Equal("6037976401", frm.txtCardNumber.Text);
                    frm.txtCardNumber.Text = "6037976402";
                    frm.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                timer.Dispose();
            }
            // Each of the two saves shows one info message.
            Assert.Equal(new[] { "OkInfoMessage", "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
                Assert.Equal("6037976402", Assert.Single(db.TafsiliProperties.Where(p => p.Taf_ID == 976401 && p.Dom_ID == (int)TafsiliPropertyType.ShomareCard)).Value);
        }

        /// <summary>How a customer got to know the club is picked from its list and saved for the customer from its menu row.</summary>
        [Fact]
        public void CustomerFamiliarityIsSavedFromItsMenuRow()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 976501, Code = 976501, Title = "مشتری آشنایی ۹۷۶", Pro_ID_VahedMali = 1 });
                // The choice is an OtherProperty of type PropertyFamiliarity, and its ID 976501 is
                // what the dropdown selects below.
                db.OtherProperties.Add(new OtherProperty { ID = 976501, Code = 976501, Dom_ID = (int)NoeRadifProperties.PropertyFamiliarity, Title = "معرفی دوستان ۹۷۶", Name = "معرفی دوستان ۹۷۶" });
                db.SaveChanges();
            }
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            var shown = CloseMessages(timer);
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.OperationFolder", "ALSARIA.Trade.CustomerClub.OperationFolder.frmCustomerFamiliar"))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show();
                    using (var db = Global.GetDB())
                        ((ALSARIA.UserControls.ucTafsiliProperty)frm.Controls.Find("iucTafsiliProperty", true)[0]).MyTafsili = db.Tafsilis.Single(t => t.ID == 976501);
                    ((ALSARIA.UserControls.ucOtherPropertyDropdown)frm.Controls.Find("ucProperty", true)[0]).SelectedValue = 976501;
                    ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.SaveItem).PerformClick();
                    // This form saves through its SaveItem button, not Save.
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
                Assert.Equal(976501, Assert.Single(db.TafsiliProperties.Where(p => p.Taf_ID == 976501 && p.Dom_ID == (int)TafsiliPropertyType.PropertyFamiliarity)).Pro_ID);
        }



        /// <summary>A note saved from the note form is listed with the customer's others on the notes list's menu row, which removes the current one.</summary>
        [Fact]
        public void CustomerNotesAreListedForTheirCustomerAndTheCurrentOneRemoved()
        {
            var user = Admin();
            int removed;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 976601, Code = 976601, Title = "مشتری یادداشت ۹۷۶", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                var second = new TafsiliProperty { Taf_ID = 976601, Value = "تمدید ۹۷۶" };
                // Added through the BLL, which fills in second.ID; that ID marks the note that is
                // removed later.
                Assert.True(new NoteBll(user).Add(second, db));
                removed = second.ID;
            }
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Remove asks a yes/no question; this handler answers Yes and closes the box. It runs
            // on the same timer, which CloseMessages starts below.
            timer.Tick += (s, e) =>
            {
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.YesNoMessage>().ToList())
                {
                    msg.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    msg.Close();
                }
            };
            // Adds the info and error handler after the Yes handler and starts the timer, so both
            // handlers run on each tick.
            var shown = CloseMessages(timer);
            try
            {
                // The note form as the profile opens it, on its customer.
                using (var add = new ALSARIA.Trade.CustomerClub.OperationFolder.frmNoteAdd(false))
                {
                    add.Show();
                    // SetTafsili puts the note on the customer after the form is shown.
                    add.SetTafsili(976601);
                    add.Controls.Find("txtText", true)[0].Text = "پیگیری 976";
                    ((ALSARIA.UserControls.ucToolbarProperty)add.Controls.Find("ucToolbar", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, add.DialogResult);
                }
                var hi = new ALSARIA.Controls.HIAssembly();
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.CustomerClub.OperationFolder", "ALSARIA.Trade.CustomerClub.OperationFolder.frmNoteList", false))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show();
                    using (var db = Global.GetDB())
                        ((ALSARIA.UserControls.ucTafsiliProperty)frm.Controls.Find("tafsili", true)[0]).MyTafsili = db.Tafsilis.Single(t => t.ID == 976601);
                    var grid = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("dg", true)[0];
                    var rows = (List<NoteView>)grid.DataSource;
                    // Ordered by ID, the note added through the BLL comes first and the form's
                    // note second.
                    Assert.Equal(new[] { "تمدید ۹۷۶", "پیگیری 976" }, rows.OrderBy(r => r.ID).Select(r => r.Value));
                    // Selects the BLL note in the grid so that Remove acts on it.
                    Assert.True(grid.DG.MoveTo((object)rows.Single(r => r.ID == removed)));
                    ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("tlb", true)[0]).Button(ALSARIA.UserControls.ButtonType.Remove).PerformClick();
                    // After the remove, the grid is bound again and holds only the form's note.
                    Assert.Equal("پیگیری 976", Assert.Single((List<NoteView>)grid.DataSource).Value);
                }
            }
            finally
            {
                timer.Dispose();
            }
            // Only the note's save shows an info message; the confirmed remove adds none.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
                Assert.Equal("پیگیری 976", Assert.Single(new NoteBll(user).GetAllView(976601, db)).Value);
        }
        /// <summary>
        /// Attaches a handler that records and closes each open info or error box by type name,
        /// then starts the timer. The returned list keeps filling as ticks run, so callers read it
        /// after the form work and must dispose the timer. A handler that was added to the same
        /// timer earlier also runs on every tick.
        /// </summary>
        private static List<string> CloseMessages(System.Windows.Forms.Timer timer)
        {
            var shown = new List<string>();
            timer.Tick += (s, e) =>
            {
                // Filtered and snapshotted with ToList before any box is closed, because Close
                // removes the form from OpenForms.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                    .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            return shown;
        }
    }
}
