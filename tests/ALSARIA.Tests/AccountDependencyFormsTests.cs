/*
 * Exercises account-coding screens and one business class against the shared test database. Each
 * test seeds rows through Global.GetDB or a BLL, sets UserStatic.CurrentUser, and then checks both
 * the screen's grid and the saved rows. Forms are driven through their private designer fields,
 * read by reflection. A WinForms Timer polls Application.OpenForms to answer dialogs the test
 * thread can't reach while a click is running: it fills and saves the add/edit form, answers Yes
 * to confirmations and records info or error messages.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Entity.ViewEntity.View;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding;
using ALSARIA.Finance.Coding.FinancialCoding;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.UserControls;
using Xunit;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel, so these tests cannot overlap on the
    /// shared database or on the static CurrentUser with others in the "database" collection.
    /// </summary>
    [Collection("database")]
    public class AccountDependencyFormsTests
    {
        /// <summary>
        /// Each call builds a new admin user: the accounting system is active and the fiscal cycle
        /// and financial unit are both 1.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        /// <summary>
        /// Type.GetField with NonPublic does not find private fields declared by a base class, so
        /// the field must belong to the form's own class. A missing name makes GetValue throw a
        /// NullReferenceException, and a field of another type makes the cast throw an
        /// InvalidCastException.
        /// </summary>
        private static T Inner<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// The sub-table list of the first tafsili level: its Add opens FrmJadvalFareeAdd, whose save lists the new sub-table
        /// (a sub-table of another level stays out); its Edit saves a new title; its Delete, answered yes, removes the chosen one.
        /// </summary>
        [Fact]
        public void TheSubTableListAddsEditsAndDeletesASubTableOfItsLevel()
        {
            // CurrentUser is static, so this value stays set for any later test in the same
            // process.
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            // Seeds a Tafsili2 sub-table with code 97102 so the test can show that the Tafsili1
            // list leaves it out and that deleting 97101 keeps it.
            using (var db = Global.GetDB())
                Assert.True(new JadvalFareeBll(Admin()).Add(new GroohAccountItem { Code = "97102", Title = "اشخاص ۹۷۱", Dom_ID_Level = (int)NoeAccountItem.Tafsili2, Dom_ID_Type = (int)AccountTafsiliType.Person }, db));
            // A WinForms Timer raises Tick only while the UI thread pumps messages, for example
            // inside a dialog's modal loop. That lets it reach forms opened by a PerformClick that
            // has not yet returned. It checks every 200 ms.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Titles of every info or error message box seen; each Assert.Empty(shown) below
            // proves that the action before it raised no message.
            var shown = new List<string>();
            timer.Tick += (s, e) =>
            {
                // ToList takes a copy first, because clicking Save can close forms and change
                // OpenForms while the loop runs; forms that are not yet visible wait for a later
                // tick.
                foreach (var add in Application.OpenForms.OfType<FrmJadvalFareeAdd>().Where(f => f.Visible).ToList())
                {
                    // An edit form only gets a new title; an add form also gets the code, the
                    // level and the kind.
                    if (add.ForEdit)
                        Inner<sTextBox>(add, "txtTitle").Text = "بانک های ب";
                    else
                    {
                        Inner<sTextBox>(add, "txtCode").Text = "97101";
                        Inner<sTextBox>(add, "txtTitle").Text = "بانک های الف";
                        // Tafsili1 matches the level of the list opened below; a sub-table of any
                        // other level would not appear in it.
                        Inner<ucLevelHesabProperty>(add, "cmbLevel").drp.SelectedValue = (int)NoeAccountItem.Tafsili1;
                        Inner<sComboBox>(add, "cmbNoe").SelectedItem = AccountTafsiliType.Bank;
                    }
                    Inner<ucToolbarProperty>(add, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                }
                // Setting DialogResult to Yes and closing answers the delete confirmation as yes.
                foreach (var yes in Application.OpenForms.OfType<YesNoMessage>().ToList()) { yes.DialogResult = DialogResult.Yes; yes.Close(); }
                // The text is kept before Close so the assertions can report which message
                // appeared.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList()) { shown.Add(msg.Text); msg.Close(); }
            };
            // The finally block disposes the timer even when an assertion fails, so it stops
            // polling forms after this test.
            try
            {
                timer.Start();
                // its row holds no Parameter: the level the list shows is the constructor's (forSearch, noe)
                var form = OpenFromMenu("ALSARIA.Finance.Coding.FinancialCoding.FrmJadvalFareeView", false, (int)NoeAccountItem.Tafsili1);
                using (form)
                {
                    form.Show();
                    var toolbar = Inner<ucToolbarProperty>(form, "cTollBar");
                    var grid = Inner<ucGridJanusProperty>(form, "Dgl");
                    // The assertions just below rely on this click returning only after the timer
                    // has filled in and saved the add form.
                    toolbar.Button(ButtonType.Add).PerformClick();
                    Assert.Empty(shown);
                    // The grid's DataSource is read as the list it is bound to; the new row must
                    // show, and the Tafsili2 row 97102 must not.
                    var rows = (List<JadvalFreeView>)grid.DataSource;
                    Assert.DoesNotContain(rows, r => r.Code == "97102");
                    var row = rows.Single(r => r.Code == "97101");
                    Assert.Equal(("97101", "بانک های الف"), (row.Code, row.Name));
                    using (var db = Global.GetDB())
                    {
                        var saved = db.GroohAccountItems.Single(g => g.Code == "97101");
                        Assert.Equal(((int)NoeAccountItem.Tafsili1, (int)AccountTafsiliType.Bank), (saved.Dom_ID_Level, saved.Dom_ID_Type));
                    }

                    // its Edit keeps the level and kind and saves the new title
                    Assert.True(grid.DG.MoveTo((object)row));
                    toolbar.Button(ButtonType.Edit).PerformClick();
                    Assert.Empty(shown);
                    // The row is looked up again in the current DataSource, so the title checked
                    // is the one the grid now shows.
                    row = ((List<JadvalFreeView>)grid.DataSource).Single(r => r.Code == "97101");
                    Assert.Equal("بانک های ب", row.Name);
                    using (var db = Global.GetDB())
                    {
                        var saved = db.GroohAccountItems.Single(g => g.Code == "97101");
                        Assert.Equal(((int)NoeAccountItem.Tafsili1, (int)AccountTafsiliType.Bank), (saved.Dom_ID_Level, saved.Dom_ID_Type));
                    }

                    Assert.True(grid.DG.MoveTo((object)row));
                    // The timer answers Yes to the confirmation, so the delete goes ahead.
                    toolbar.Button(ButtonType.Delete).PerformClick();
                    Assert.Empty(shown);
                    Assert.DoesNotContain((List<JadvalFreeView>)grid.DataSource, r => r.Code == "97101");
                    using (var db = Global.GetDB())
                    {
                        // Only 97101 is gone: the Tafsili2 sub-table 97102 seeded at the start is
                        // still in the database.
                        Assert.False(db.GroohAccountItems.Any(g => g.Code == "97101"));
                        Assert.True(db.GroohAccountItems.Any(g => g.Code == "97102"));
                    }
                }
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// The kol picker frmAccountDependencyKol opens from its menu row, lists the kol accounts by code, and its confirm
        /// returns the chosen row's code in CurrentID and its kol account (whose ID is no code) in MyObject.
        /// </summary>
        [Fact]
        public void TheKolPickerOpensFromItsMenuRowAndReturnsTheChosenKolsCode()
        {
            // The kol accounts are added as 9718 before 9717, so the code order asserted below
            // does not come from insertion order.
            using (var db = Global.GetDB())
            {
                db.AccountItems.AddRange(
                    new AccountItem { ID = 97122, Code = "9718", Title = "کل ۹۷۱۸", Dom_ID_Level = (int)NoeAccountItem.Kol },
                    new AccountItem { ID = 97121, Code = "9717", Title = "کل ۹۷۱۷", Dom_ID_Level = (int)NoeAccountItem.Kol },
                    new AccountItem { ID = 97123, Code = "971701", Title = "معین ۹۷۱۷", AI_ID = 97121, Dom_ID_Level = (int)NoeAccountItem.Moin });
                db.SaveChanges();
            }
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            Place place;
            using (var db = Global.GetDB())
                place = db.Places.Single(p => p.FormPath == "ALSARIA.Finance.CorporateAccounting.ControlForms.frmAccountDependencyKol");
            // The menu row has no Parameter, and the form is loaded below from its DllName and
            // FormPath alone.
            Assert.Null(place.Parameter);
            var hi = new HIAssembly();
            var form = hi.LoadFormWithAssembly(place.DllName, place.FormPath);
            // On failure the loader's FarsiMessage becomes the assertion message.
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
            {
                form.Show();
                var grid = Inner<ucGridJanusProperty>(form, "grdMaster");
                // Other tests may leave kol accounts in the database, so only the two seeded codes
                // are compared.
                var rows = ((List<AccountItem>)grid.DataSource).Where(a => a.Code == "9717" || a.Code == "9718").ToList();
                Assert.Equal(new[] { "9717", "9718" }, rows.Select(a => a.Code));
                // rows[1] is kol 9718, whose database ID is 97122.
                Assert.True(grid.DG.MoveTo((object)rows[1]));
                Inner<ToolStripItem>(form, "btnConfirm").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // CurrentID gives the code 9718 as a number, while MyObject below carries the
                // account's database ID 97122; the two values differ, which shows which property
                // holds which.
                Assert.Equal(9718, (int)form.GetType().GetProperty("CurrentID").GetValue(form));
                Assert.Equal(97122, ((AccountItem)form.GetType().GetProperty("MyObject").GetValue(form)).ID);
            }
        }

        /// <summary>
        /// AccountDependencyRelationBll.AddNode links a sub-table under a kol, then a moin under that link: each row keeps its
        /// base account, parent link, kind of relation, level and whether it has a relation.
        /// </summary>
        [Fact]
        public void AddNodeLinksASubTableUnderAKolAndAMoinUnderThatLink()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            int jadval;
            using (var db = Global.GetDB())
            {
                db.AccountItems.AddRange(
                    new AccountItem { ID = 97111, Code = "9711", Title = "کل ۹۷۱۱", Dom_ID_Level = (int)NoeAccountItem.Kol },
                    new AccountItem { ID = 97112, Code = "971101", Title = "معین ۹۷۱۱", AI_ID = 97111, Dom_ID_Level = (int)NoeAccountItem.Moin });
                db.SaveChanges();
                // The sub-table is saved through JadvalFareeBll.Add, and g.ID is read after the
                // save to get its new key.
                var g = new GroohAccountItem { Code = "97311", Title = "جدول ۹۷۳۱۱", Dom_ID_Level = (int)NoeAccountItem.Tafsili1, Dom_ID_Type = (int)AccountTafsiliType.Person };
                Assert.True(new JadvalFareeBll(Admin()).Add(g, db));
                jadval = g.ID;
            }
            var bll = new AccountDependencyRelationBll(Admin());
            // The sub-table link has no parent (null), is of kind Table at level Tafsili1, and is
            // marked as having a relation.
            int parent = bll.AddNode(97111, jadval, null, NoeRelation.Table, NoeAccountItem.Tafsili1, true);
            // The moin link hangs under the sub-table link just made, is of kind Relation, and is
            // marked as having none.
            int child = bll.AddNode(97111, 97112, parent, NoeRelation.Relation, NoeAccountItem.Moin, false);
            Assert.NotEqual(0, parent);
            Assert.NotEqual(parent, child);
            using (var db = Global.GetDB())
            {
                var deps = new AccountDependencyBll(Admin());
                var p = deps.GetByID(parent, db);
                // The true passed to AddNode is stored as NoeVaziat.Yes; the top link's AD_ID
                // stays null.
                Assert.Equal((97111, (int?)jadval, (int?)null, (int)NoeRelation.Table, (int)NoeAccountItem.Tafsili1, (int)NoeVaziat.Yes),
                    (p.AI_ID_Base, p.AI_ID, p.AD_ID, p.Dom_ID_Type, p.Dom_ID_Level, p.Dom_ID_HasRelation));
                var c = deps.GetByID(child, db);
                // The false flag is stored as NoeVaziat.No, and AD_ID points to the parent link's
                // ID.
                Assert.Equal(((int?)97112, (int?)parent, (int)NoeRelation.Relation, (int)NoeVaziat.No), (c.AI_ID, c.AD_ID, c.Dom_ID_Type, c.Dom_ID_HasRelation));
            }
        }
    }
}
