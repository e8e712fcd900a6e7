/*
 * Integration tests that save coding records through the business layer, then load the list form
 * the way its menu row does and check what the form bound. Each form is loaded from the DllName
 * and FormPath of its Places row. The test then reads the form's private grid and tree fields by
 * reflection. Each test saves its data in one context and sets UserStatic.CurrentUser before the
 * form is loaded. It reads the Places row in a second context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>
    /// Every test class in the "database" collection runs one after another, so tests that share
    /// the database never overlap.
    /// </summary>
    [Collection("database")]
    public class CodingFormsTests
    {
        /// <summary>
        /// Returns a new admin user on each call, with only the accounting system active and fiscal
        /// cycle 1 and unit 1 current. The business-layer objects and the static current user
        /// therefore each get their own instance.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        /// <summary>
        /// Reads a non-public instance field by name. A wrong name makes GetField return null, so
        /// GetValue throws. A wrong type argument makes the cast throw.
        /// </summary>
        private static T Inner<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// Two kol accounts, each with a moin saved through MoinBll; the moin list opens from its menu row, shows both
        /// moins with their kol, and on the tree's kol node only that kol's moin.
        /// </summary>
        [Fact]
        public void TheMoinListOpensFromItsMenuRowAndShowsTheMoinsOfTheChosenKol()
        {
            using (var db = Global.GetDB())
            {
                // The kol rows get fixed IDs 99901 and 99902 so the moins can point at them
                // through AI_ID and the tree node can be found by its Tag.
                db.AccountItems.AddRange(
                    new AccountItem { ID = 99901, Code = "999", Title = "دارایی جاری ۹۹۹", Dom_ID_Level = (int)NoeAccountItem.Kol },
                    new AccountItem { ID = 99902, Code = "998", Title = "بدهی جاری ۹۹۸", Dom_ID_Level = (int)NoeAccountItem.Kol });
                // Saved before MoinBll.Add so both parent kols already exist when the moins
                // reference them.
                db.SaveChanges();
                var bll = new MoinBll(Admin());
                // If Add returns false, the business layer's Farsi message becomes the assertion's
                // failure text.
                Assert.True(bll.Add(new AccountItem { AI_ID = 99901, Code = "99901", Title = "صندوق ۹۹۹", Description = "نقد" }, db), bll.LastOperationResult.FarsiMessage);
                Assert.True(bll.Add(new AccountItem { AI_ID = 99902, Code = "99801", Title = "پرداختنی ۹۹۸" }, db), bll.LastOperationResult.FarsiMessage);
            }
            // Set before the form is loaded, so anything the form reads from UserStatic sees this
            // admin.
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            Place place;
            using (var db = Global.GetDB())
                place = db.Places.Single(p => p.FormPath == "ALSARIA.Finance.Coding.FinancialCoding.frmMoinView");
            Assert.Equal("false:bool", place.Parameter);
            var hi = new HIAssembly();
            // Returns null on failure and leaves the reason in LastOperationResult, which the next
            // assert reports.
            var form = hi.LoadFormWithAssembly(place.DllName, place.FormPath, false);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
            {
                // Show raises the form's Load, so the grid and tree are filled before they are
                // read.
                form.Show();
                var grid = Inner<ucGridJanusProperty>(form, "grdMoin");
                var all = (List<MoinView>)grid.DataSource;
                Assert.Contains(all, m => m.Code == "99901" && m.NameKol == "دارایی جاری ۹۹۹" && m.Description == "نقد");
                Assert.Contains(all, m => m.Code == "99801" && m.NameKol == "بدهی جاری ۹۹۸");

                // Each kol node carries its account ID as an int in Tag.
                var tree = Inner<TreeView>(form, "tvwKol");
                // Selecting the node replaces the grid's DataSource. `all` still holds the
                // earlier, unfiltered list.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => (int)n.Tag == 99901);
                var rows = (List<MoinView>)grid.DataSource;
                // Only moin 99901's title is expected, even though both seeded moins were in the
                // full list.
                Assert.Equal(new[] { "صندوق ۹۹۹" }, rows.Select(m => m.Title));
            }
        }

        /// <summary>
        /// Two account groups saved through GroohHesabBll; the group list opens from its menu row and shows them by code
        /// with their titles.
        /// </summary>
        [Fact]
        public void TheAccountGroupListOpensFromItsMenuRowAndShowsTheSavedGroups()
        {
            using (var db = Global.GetDB())
            {
                var bll = new GroohHesabBll(Admin());
                // Group 96 is saved before group 95.
                Assert.True(bll.Add(new GroohAccountMali { Code = "96", Title = "دارایی های ۹۶", Dom_ID_Noe = (int)NoeGrooheHesab.Taraznamei }, db), bll.LastOperationResult.FarsiMessage);
                Assert.True(bll.Add(new GroohAccountMali { Code = "95", Title = "درآمدهای ۹۵", Dom_ID_Noe = (int)NoeGrooheHesab.SoodoZiani }, db), bll.LastOperationResult.FarsiMessage);
            }
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            Place place;
            using (var db = Global.GetDB())
                place = db.Places.Single(p => p.FormPath == "ALSARIA.Finance.Coding.FinancialCoding.frmGroohHesabView");
            Assert.Equal("false:bool", place.Parameter);
            var hi = new HIAssembly();
            var form = hi.LoadFormWithAssembly(place.DllName, place.FormPath, false);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
            {
                form.Show();
                // The grid can also hold groups from other tests, so only the two seeded codes are
                // kept.
                var rows = ((List<GroohAccountMali>)Inner<ucGridJanusProperty>(form, "grd").DataSource).Where(g => g.Code == "95" || g.Code == "96").ToList();
                // Group 95 comes first though it was saved second, which shows the form lists
                // groups in ascending code order.
                Assert.Equal(new[] { "95", "96" }, rows.Select(g => g.Code));
                Assert.Equal(new[] { "درآمدهای ۹۵", "دارایی های ۹۶" }, rows.Select(g => g.Title));
            }
        }
    }
}
