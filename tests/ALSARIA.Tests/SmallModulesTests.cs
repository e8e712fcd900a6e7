/*
 * Exercises support cases, news pages, guilds, product variants and the markdown editor, some
 * through business classes against the shared database and some through their forms. Form tests
 * first set UserStatic.CurrentUser to a fixed admin and start CloseMessages, whose timer closes
 * and records every info or error box a save raises. After the form closes they expect exactly one
 * OkInfoMessage. Business-class tests pass the same admin to each Bll constructor, then check the
 * stored or listed row.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Help_BLL;
using ALSARIA.Support_BLL;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Static;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class SmallModulesTests
    {
        /// <summary>
        /// Admin with fiscal cycle 1 and unit 1, the same FC_ID and Pro_ID_VahedMali that the
        /// entities below carry.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
        };

        [Fact]
        public void SupportCaseIsSavedWithAResponse()
        {
            using (var db = Global.GetDB())
            {
                var support = new ALSARIA.Entity.Support { FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Type = 100, Tarikh = 14030105, Con_ID = 7701, Description = "چاپگر فاکتور کار نمی کند" };
                Assert.True(new SupportBll(Admin()).Add(support, db));
                // Mat_ID is never set by the test, so a positive value shows that Add writes
                // generated values back into the object it was given. The item below also relies
                // on support.ID being filled in the same way.
                Assert.True(support.Mat_ID > 0);

                var item = new SupportItem { Sup_ID = support.ID, Dom_ID_Type = 100, Dom_ID_System = 101, Tarikh = 14030106, DoneTime = 30, EmployerTime = 10, Response = "درایور چاپگر دوباره نصب شد" };
                Assert.True(new SupportItemBll(Admin()).Add(item, db));

                // Contains passes if any listed case matches both the new ID and its description.
                Assert.Contains(new SupportBll(Admin()).GetListView(new List<int> { 1 }, 1, 1, db), s => s.ID == support.ID && s.Description == support.Description);
                var responses = new SupportItemBll(Admin()).GetListView(support.ID, 1, db);
                // Single both proves there is one response and returns it for the check.
                Assert.Equal("درایور چاپگر دوباره نصب شد", Assert.Single(responses).Response);
            }
        }

        [Fact]
        public void NewsPageIsSavedAndListed()
        {
            using (var db = Global.GetDB())
            {
                var page = new Page { Title = "نسخه جدید", Name = "New Version", Pro_ID = 1, Cta = "دریافت", Body = "# نسخه جدید", Tarikh = 14030110 };
                Assert.True(new NewsBll(Admin()).Add(page, db));
                // Add rewrites Name: "New Version" comes back as "newversion", in lower case with
                // the space removed.
                Assert.Equal("newversion", page.Name);
                Assert.True(page.Mat_ID > 0);
                // GetAllView reads through a raw SqlConnection, not the db context. Single fails
                // if the new ID is missing or listed twice.
                using (var cnn = new System.Data.SqlClient.SqlConnection(Global.connectionString))
                {
                    var view = new NewsBll(Admin()).GetAllView(cnn).Single(v => v.ID == page.ID);
                    Assert.Equal("نسخه جدید", view.Title);
                }
            }
        }

        [Fact]
        public void MarkdownIsRenderedToHtml()
        {
            using (var editor = new ALSARIA.Markdown.ucMarkdowm())
            {
                // Setting MdText is enough for Html to return rendered markup: "#" becomes h1 and
                // "**" becomes strong.
                editor.MdText = "# راهنما\n\nمتن **مهم**";
                var html = editor.Html;
                Assert.Contains("<h1>راهنما</h1>", html);
                Assert.Contains("<strong>مهم</strong>", html);
            }
        }

        [Fact]
        public void TheMarkdownEditorsRightButtonWrapsTheSelectionAndUnwrapsIt()
        {
            using (var editor = new ALSARIA.Markdown.ucMarkdowm())
            {
                editor.MdText = "راهنما";
                editor.txt.Select(0, 6);
                // The button is found by its tooltip text, not by a name. Single fails if no
                // button, or more than one, carries that tooltip.
                var right = editor.Controls.Find("toolStrip1", true).Cast<ToolStrip>().Single().Items.OfType<ToolStripButton>().Single(b => b.ToolTipText == "靠右");
                // The selection covers all six characters of the text, so the first click wraps
                // the whole text in the markup the assert spells out, and the second click must
                // give back the plain text.
                right.PerformClick();
                Assert.Equal("<right>__right__ </right>راهنما</Left>", editor.MdText);
                right.PerformClick();
                Assert.Equal("راهنما", editor.MdText);
            }
        }

        [Fact]
        public void AGuildIsAddedInItsFormAndListed()
        {
            UserStatic.CurrentUser = Admin();
            var shown = new List<string>();
            // The returned timer keeps closing boxes until it is disposed, which happens only
            // after the form is closed.
            var timer = CloseMessages(shown);
            using (var frm = new ALSARIA.Help.frmGuildsAdd(false))
            {
                frm.Show();
                frm.Controls.Find("txtTitle", true)[0].Text = "صنف پوشاک ۲۰";
                frm.Controls.Find("txtName", true)[0].Text = "clothing20";
                ((NumericUpDown)frm.Controls.Find("numPrice", true)[0]).Value = 500000;
                frm.Controls.Find("txtDescription", true)[0].Text = "فعال";
                frm.Controls.Find("txtBody", true)[0].Text = "## پوشاک";
                ((ucToolbarProperty)frm.Controls.Find("toolbarProperty", true)[0]).Button(ButtonType.Save).PerformClick();
                Assert.True(frm.Changed);
            }
            timer.Dispose();
            // Exactly one info box was shown, and no error box.
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            // The price is read back through the guild list, found by its Name.
            using (var cnn = new System.Data.SqlClient.SqlConnection(Global.connectionString))
                Assert.Equal(500000m, new GuildsBll(Admin()).GetAllView(0, false, false, cnn).Single(g => g.Name == "clothing20").Price);
        }

        [Fact]
        public void AProductVariantIsAddedInItsFormAndItsPriceRaised()
        {
            UserStatic.CurrentUser = Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new ALSARIA.Help.frmProductDetailAdd(false))
            {
                frm.Show();
                frm.Controls.Find("txtTitle", true)[0].Text = "نسخه طلایی ۲۰";
                frm.Controls.Find("txtName", true)[0].Text = "gold20";
                ((NumericUpDown)frm.Controls.Find("numPrice", true)[0]).Value = 1000;
                ((ucToolbarProperty)frm.Controls.Find("toolbarProperty", true)[0]).Button(ButtonType.Save).PerformClick();
                Assert.True(frm.Changed);
            }
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
            {
                var bll = new ProductDetailBll(Admin());
                int id = bll.GetAllView(0, db).Single(p => p.Name == "gold20").ID;
                // With 10, a price of 1000 becomes 1100, which is 1000 + 1000 × 10 / 100, so the
                // argument works as a percentage.
                Assert.True(bll.IncreasePrice(new List<int> { id }, 10, db));
                Assert.Equal(1100m, bll.GetAllView(0, db).Single(p => p.ID == id).Price);
            }
        }

        [Fact]
        public void TheSupportActionFormOffersTheSystemsList()
        {
            UserStatic.CurrentUser = Admin();
            using (var frm = new ALSARIA.Support.FrmSupportItemAdd(FormActionType.New))
            {
                // The form is never shown, so drpSystem's DataSource is already filled when the
                // constructor returns.
                var systems = (List<Domain>)frm.drpSystem.DataSource;
                Assert.Contains(systems, d => d.ID == (int)SystemsType.Hesabdari);
            }
        }

        [Fact]
        public void ASupportCaseOpenedForDeletingIsDeletedOnSave()
        {
            UserStatic.CurrentUser = Admin();
            var contract = new Contract { Code = 7711, Title = "قرارداد 7711", Taf_ID = 1, EndDate = 14050101, Dom_ID_Status = 1003 };
            var support = new ALSARIA.Entity.Support { FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Type = 829, Tarikh = 14030105, Description = "پشتیبانی 7711" };
            using (var db = Global.GetDB())
            {
                // The contract is added first, because the case needs the contract's ID, which Add
                // fills in.
                Assert.True(new ALSARIA.Trade.Contractor_BLL.ContractBll(Admin()).Add(contract, db));
                support.Con_ID = contract.ID;
                Assert.True(new SupportBll(Admin()).Add(support, db));
            }
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new ALSARIA.Support.FrmSupportAdd(FormActionType.Delete))
            {
                // The type list's members come from hidden strings, which are empty here; its value is the
                // domain's ID, which Dom_ID_Type holds.
                frm.drpType.ValueMember = "ID";
                // The case is loaded in a fresh context and handed to the form before Show, so the
                // form opens on this case.
                using (var db = Global.GetDB())
                    frm.MyObject = new SupportBll(Admin()).GetByID(support.ID, db);
                frm.Show();
                // In Delete mode Save removes the case. The one info box and the row's absence
                // below confirm it.
                frm.ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
                Assert.DoesNotContain(db.Supports, s => s.ID == support.ID);
        }

        /// <summary>
        /// Starts a 200 ms UI timer that closes every open OkInfoMessage or OkErrorMessage and adds
        /// its type name to shown. The caller must dispose the timer.
        /// </summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The matches are copied before closing, since closing a form changes
                // Application.OpenForms.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }
    }
}
