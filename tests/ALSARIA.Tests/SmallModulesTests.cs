using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Help_BLL;
using ALSARIA.Support_BLL;
using Xunit;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class SmallModulesTests
    {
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
                Assert.True(support.Mat_ID > 0);

                var item = new SupportItem { Sup_ID = support.ID, Dom_ID_Type = 100, Dom_ID_System = 101, Tarikh = 14030106, DoneTime = 30, EmployerTime = 10, Response = "درایور چاپگر دوباره نصب شد" };
                Assert.True(new SupportItemBll(Admin()).Add(item, db));

                Assert.Contains(new SupportBll(Admin()).GetListView(new List<int> { 1 }, 1, 1, db), s => s.ID == support.ID && s.Description == support.Description);
                var responses = new SupportItemBll(Admin()).GetListView(support.ID, 1, db);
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
                Assert.Equal("newversion", page.Name);
                Assert.True(page.Mat_ID > 0);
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
                editor.MdText = "# راهنما\n\nمتن **مهم**";
                var html = editor.Html;
                Assert.Contains("<h1>راهنما</h1>", html);
                Assert.Contains("<strong>مهم</strong>", html);
            }
        }
    }
}
