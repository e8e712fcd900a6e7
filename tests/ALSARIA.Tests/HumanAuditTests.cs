/*
 * Drives human-resources screens through their own controls on the shared database. Each test sets
 * a static admin user and opens a form by its menu-row type name with OpenFromMenu. It fills
 * private controls found by reflection, clicks form or toolbar buttons, then checks the grid or
 * reads the saved rows back through Global.GetDB and the BLLs. While a form is open, a WinForms
 * timer closes the message boxes it raises, and the test compares the recorded kinds with the
 * expected list. The xUnit collection "database" runs these tests one at a time with the others in
 * it, so the seeded rows and the static current user are never shared by two running tests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.WorkflowManagement_BLL;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>Human resources screens not yet followed elsewhere (tax table entry, people of a prescription pattern,
    /// user audit flow report), opened from their menu rows on the fixture's database; ids and codes start with 986.</summary>
    [Collection("database")]
    public class HumanAuditTests
    {
        /// <summary>
        /// Builds an admin user with only the salary system active and fiscal year 1 and unit 1
        /// current, and also stores it in UserStatic.CurrentUser: forms read the static user while
        /// BLLs take the returned one, so each test starts from the same user whatever an earlier
        /// test left there.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Salary },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Reads a private instance field of the form's runtime type, where the designer keeps its
        /// controls; Type.GetField does not return private fields declared on a base type, and a
        /// wrong name makes GetField return null so GetValue throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name) where T : class
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Closes the message boxes a screen opens, noting their kinds.</summary>
        private static Timer CloseMessages(List<string> shown)
        {
            var timer = new Timer { Interval = 200 };
            // A Windows Forms timer ticks on the UI thread's message loop, so it keeps firing
            // inside the modal loop of a message box opened during a click, and that is how such a
            // box closes before PerformClick returns.
            timer.Tick += (o, e) =>
            {
                // ToList copies the open forms first, because closing one removes it from
                // Application.OpenForms and enumerating the live collection would then throw.
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name);
                    // A YesNoMessage is answered Yes so confirmations go through; any other box is
                    // acknowledged with OK.
                    msg.DialogResult = msg is YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                    msg.Close();
                }
            };
            // The caller must Dispose the returned timer, which stops it, after its forms are
            // closed; each test here does that in finally.
            timer.Start();
            return timer;
        }

        [Fact]
        public void ATaxTableWithItsBracketIsEnteredInItsFormOpenedFromItsMenuRow()
        {
            var user = Admin();
            var shown = new List<string>();
            // The thread's culture is saved so finally can restore it and the changed separators
            // reach no later test on this thread.
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            // the amount boxes reformat under a Persian number format (under the invariant culture they never settle)
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            // The separators are changed on a clone because CultureInfo.InvariantCulture itself is
            // read-only.
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            var timer = CloseMessages(shown);
            try
            {
                // The using block disposes the form before the database is read back, and the
                // culture is restored only after that.
                using (var frm = OpenFromMenu("ALSARIA.Human.Salary.BaseFolder.FrmJadvalMaliatiAdd", false))
                {
                    frm.Show();
                    var code = Field<ucAutoCodeProperty>(frm, "ucAutoCode");
                    // Unchecking auto code keeps the typed code 98601 in place of a generated one,
                    // and the stored table is looked up by that code below.
                    code.chkAutoCode.Checked = false;
                    code.txtCode.Text = "98601";
                    Field<sTextBox>(frm, "txtName").Text = "جدول مالیاتی 986";
                    // rbMablagh picks the amount mode; the stored bracket's flag is expected to be
                    // true below.
                    Field<sRadioButton>(frm, "rbMablagh").Checked = true;
                    Field<sTextBox>(frm, "txtAz").Text = "0";
                    Field<sTextBox>(frm, "txtEla").Text = "1000000";
                    Field<sTextBox>(frm, "txtDarsad").Text = "10";
                    // btnAdd puts the bracket into the form's grid; Assert.Single then requires
                    // exactly one grid row before the toolbar's Add stores the table.
                    Field<sButton>(frm, "btnAdd").PerformClick();
                    Assert.Single(Field<ucGridJanusProperty>(frm, "ugrdData").GetDataRows<ALSARIA.EntityView.JadvalMaliatiDetailView>());
                    Field<ucToolbarProperty>(frm, "ucToolbar1").Button(ButtonType.Add).PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
            // Exactly one message box, an OkInfoMessage, may have appeared during the whole
            // session.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                // Pro_ID == null selects the table row itself; Single fails if code 98601 is
                // missing or stored twice.
                var header = db.OtherProperties.Single(p => p.Dom_ID == (int)NoeRadifProperties.JadvalMaliatAnvaEzafatKsoorat && p.Code == 98601 && p.Pro_ID == null);
                Assert.Equal("جدول مالیاتی 986", header.Name);
                // GetDetail reads the table's brackets by the header's ID, and Assert.Single
                // requires exactly the one entered.
                var bracket = Assert.Single(new JadvalMaliatiBll(user).GetDetail(header.ID, db));
                // All four values are compared at once: 0 to 1000000 at 10 percent with the flag
                // set by rbMablagh; GetValueOrDefault turns an empty value into 0 or false so it
                // fails the compare without throwing.
                Assert.Equal((0m, 1000000m, true, 10d), (bracket.PriceAz.GetValueOrDefault(), bracket.PriceEla.GetValueOrDefault(), bracket.flag.GetValueOrDefault(), bracket.Percent.GetValueOrDefault()));
            }
        }

        [Fact]
        public void ABracketEnteredAfterTheBracketPickedForEditIsDeletedIsAddedInTheTaxTableForm()
        {
            Admin();
            var shown = new List<string>();
            // The disposable from TreasuryTests.PersianNumbers is kept for the whole form session
            // and disposed in finally, after the timer.
            var numbers = TreasuryTests.PersianNumbers();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Human.Salary.BaseFolder.FrmJadvalMaliatiAdd", false))
                {
                    frm.Show();
                    var grid = Field<ucGridJanusProperty>(frm, "ugrdData");
                    // Three brackets are entered in turn; just before the third, the first is
                    // removed, so the grid should end with upper limits 2000000 and 3000000.
                    foreach (var (az, ela) in new[] { ("0", "1000000"), ("1000000", "2000000"), ("2000000", "3000000") })
                    {
                        if (az == "2000000")
                        {
                            // the first bracket is picked for edit, then deleted
                            grid.MoveToRowIndex(0);
                            // Delete is pressed while row 0 is both the grid's current row and the
                            // one picked by Edit; the next lines then fill the boxes with the
                            // third bracket's values.
                            Field<sButton>(frm, "btnEdit").PerformClick();
                            Field<sButton>(frm, "btnDelete").PerformClick();
                        }
                        Field<sRadioButton>(frm, "rbMablagh").Checked = true;
                        Field<sTextBox>(frm, "txtAz").Text = az;
                        Field<sTextBox>(frm, "txtEla").Text = ela;
                        Field<sTextBox>(frm, "txtDarsad").Text = "10";
                        Field<sButton>(frm, "btnAdd").PerformClick();
                    }
                    // Upper limits are read in grid order: the first bracket's 1000000 must be
                    // gone and the third added after the second.
                    Assert.Equal(new[] { 2000000m, 3000000m }, grid.GetDataRows<ALSARIA.EntityView.JadvalMaliatiDetailView>().Select(r => r.MablaghEla));
                }
            }
            finally
            {
                timer.Dispose();
                numbers.Dispose();
            }
            // No toolbar save is pressed here, and a single YesNoMessage is the only box expected.
            Assert.Equal(new[] { "YesNoMessage" }, shown);
        }

        [Fact]
        public void APersonIsPutInAPrescriptionPatternInItsFormOpenedFromItsMenuRow()
        {
            var user = Admin();
            const long person = 98611;
            int patternId;
            using (var db = Global.GetDB())
            {
                // The person's detail account row is inserted directly with ID and Code both
                // 98611; the pattern row saved below refers to it by Taf_ID.
                db.Tafsilis.Add(new Tafsili { ID = person, Code = person, Title = "پرسنل " + person, Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                var pattern = new OtherProperty { Code = 98611, Name = "الگوی ۹۸۶", Title = "الگوی ۹۸۶" };
                // Add returns true and fills pattern.ID, which the pattern combo is set to below.
                Assert.True(new PrescriptionPatternBll(user).Add(pattern, db));
                patternId = pattern.ID;
            }
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                // its menu row's Parameter is "false:bool;0:int": a new row
                using (var frm = OpenFromMenu("ALSARIA.Human.Prescription.OperationFolder.frmPrescriptionPeoplePatternAdd", false, 0))
                {
                    frm.Show();
                    Field<ucTafsiliProperty>(frm, "ucTafsiliProperty1").SetTafsili(person);
                    Field<sComboBox>(frm, "cmbPattern").SelectedValue = patternId;
                    Field<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                    // DialogResult OK means the save closed the form as accepted.
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                timer.Dispose();
            }
            // No message box of any kind may appear during the save.
            Assert.Empty(shown);
            // Single fails if the person was put into no pattern or into more than one.
            using (var db = Global.GetDB())
                Assert.Equal(patternId, db.PrescriptionPeoplePatterns.Single(p => p.Taf_ID == person).Pro_ID_Pattern);
        }

        [Fact]
        public void APayslipsSmsIsAddressedToItsPersonsMobileFromTheListOpenedFromItsMenuRow()
        {
            Admin();
            const long person = 98631;
            int id;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = person, Code = person, Title = "پرسنل " + person, Pro_ID_VahedMali = 1 });
                // The People row carries the Mobile the SMS form is expected to be addressed to,
                // and its Taf_ID ties it to the detail account.
                db.Peoples.Add(new People { ID = 98631, Code = "98631", Name = "پرسنل " + person, Mobile = "09120986310", Taf_ID = person });
                // The payslip is inserted directly with ID 98631 for month 1108, year 1 and unit
                // 1, the same values the list's filters are set to below.
                var receipt = new SalaryReceipt { ID = 98631, Code = 98631, FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Month = 1108, Taf_ID = person, Taf_ID_SalaryCost = person };
                db.SalaryReceipts.Add(receipt);
                db.SaveChanges();
                id = receipt.ID;
            }
            var numbers = new List<string>();
            // This timer replaces CloseMessages here: it records the receiver number of each
            // frmSendCustomSms window and closes it, so the SMS click returns.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                foreach (var sms in Application.OpenForms.OfType<ALSARIA.Sms.frmSendCustomSms>().ToList())
                {
                    numbers.Add(Field<Control>(sms, "txtReceiverNumber").Text);
                    sms.Close();
                }
            };
            timer.Start();
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder.frmSalaryReceiptView"))
                {
                    frm.Show();
                    // DoEvents runs the messages queued by Show before the filters are set.
                    Application.DoEvents();
                    Field<ucFinance_CycleProperty>(frm, "ucFinance_CycleView1").SelectedValue = 1;
                    Field<ucOrganizationProperty>(frm, "ucOrganizationView1").SelectedValue = 1;
                    Field<sComboBox>(frm, "cmbmonths").SelectedValue = 1108;
                    ((frmBaseView)frm).RefreshDG();
                    // The grid is read after RefreshDG has reloaded it with the year, organisation
                    // and month just picked.
                    var grid = Field<ucGridJanusProperty>(frm, "GrdMohasebeHoghooghView");
                    // FindIndex gives the payslip's position in the reloaded rows, and the grid
                    // moves there so the SMS button acts on that slip.
                    grid.MoveToRowIndex(grid.GetDataRows<ALSARIA.Human.Salary_BLL.Models.MohasebehHoghooghView>().FindIndex(r => r.ID == id));
                    // the SMS button addresses the message to the mobile of the payslip's person
                    Field<ucToolbarProperty>(frm, "wucCommandThisForm").Button(ButtonType.SendSms).PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
            }
            // Exactly one SMS window must have opened, addressed to the People row's Mobile.
            Assert.Equal(new[] { "09120986310" }, numbers);
        }

        [Fact]
        public void TheAuditFlowReportListsTheUsersAuditRowsFromItsMenuRow()
        {
            var user = Admin();
            MatterProperty saved;
            using (var db = Global.GetDB())
            {
                // A sale matter for year 1 and unit 1 gets one edit-history property dated
                // 14050808 with time 700.
                var matter = new MatterBll(user).Add(1, 1, MatterType.Sale, db);
                Assert.True(new MatterPropertyBll(user).Add(new MatterProperty { Mat_ID = matter.ID, Dom_ID = (int)MatterPropertyRowType.EditHistory, Value = "{\"Price\":98621}", TarikhSabt = 14050808, SaatSabt = 700 }, db));
                // The stored row is read back for its generated ID and the values the report must
                // show.
                saved = db.MatterProperties.Single(x => x.Mat_ID == matter.ID);
            }
            using (var frm = OpenFromMenu("ALSARIA.Human.UserAudit.frmUserAuditFlowReport"))
            {
                frm.Show();
                // The report is narrowed to user 1, the admin set up above, before Search.
                Field<ucKarbaranProperty>(frm, "ucKarbaran2").SelectedValue = 1;
                Field<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Search).PerformClick();
                // DataSource is cast to List<UserAuditFlowReportView>; the cast throws if the grid
                // holds another type.
                var rows = (List<UserAuditFlowReportView>)Field<ucGridJanusProperty>(frm, "gridJanusProperty1").DataSource;
                var row = Assert.Single(rows, r => r.ID == saved.ID);
                // The time is in minutes: 700 / 60 = 11 and 700 % 60 = 40, so SaatSabtString must
                // read 11:40.
                Assert.Equal((saved.Mat_ID, saved.TarikhSabt, string.Format("{0:00}:{1:00}", saved.SaatSabt / 60, saved.SaatSabt % 60)),
                    (row.Mat_ID, row.TarikhSabt, row.SaatSabtString));
            }
            // Every user's rows from its date on, as the form asks when no user is picked (its date boxes read 0 here).
            using (var cnn = Global.GetSqlConnection())
                Assert.Contains(new ALSARIA.Human.UserAudit_BLL.UserAuditFlowReportBll(user).GetUserAuditFlow(0, saved.TarikhSabt, 0, cnn), r => r.ID == saved.ID);
        }
    }
}
