/*
 * Checks that the expense-titles list, opened through its Places row, shows a title saved through
 * the BLLs together with its group name and price. The test first saves a group with
 * GrooheHazineBll and then a title whose Pro_ID_Parent is that group's new ID. It then reads the
 * Places row for the view form to get its DLL name, form path and a boolean flag. HIAssembly loads
 * the form from those values. After the form is shown and messages are pumped, the test reads the
 * grid's bound rows.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The list screens of the common data (102), opened as their menu rows name them, showing rows saved through their BLLs.</summary>
    [Collection("database")]
    public class CommonListsTests
    {
        /// <summary>
        /// Each call builds a new admin with new lists, so adding the project system in one test
        /// changes only that test's user.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        [Fact]
        public void TheExpenseTitlesListShowsASavedTitleUnderItsGroup()
        {
            var admin = Admin();
            // HazineBll.GetAllView asks for the project system and refuses when it is not licensed.
            admin.lstActivedSystem.Add((int)SystemsType.Project);
            // The loaded form takes no user argument, so the admin is also put in the static
            // current user, not only passed to the BLLs.
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            var group = new OtherProperty { Name = "گروه هزینه 61", Title = "گروه هزینه 61", Pro_ID_VahedMali = 1 };
            var title = new OtherProperty { Name = "کرایه حمل 61", Title = "کرایه حمل 61", Pro_ID_VahedMali = 1, Price = 6100 };
            using (var db = Global.GetDB())
            {
                var groups = new GrooheHazineBll(admin);
                Assert.True(groups.Add(group, db), groups.LastOperationResult.FarsiMessage);
                // This step relies on Add filling in the group's ID, so the parent link can only
                // be set between the two saves.
                title.Pro_ID_Parent = group.ID;
                Assert.True(new HazineBll(admin).Add(title, db));
            }
            Place place;
            using (var db = Global.GetDB())
                place = db.Places.Single(p => p.FormPath == "ALSARIA.Common.Hazineha.frmOnvaneHazinehaView");
            var hi = new HIAssembly();
            // Parameter holds a boolean before its first colon; bool.Parse throws if that part is
            // not "true" or "false", whatever the case.
            var form = hi.LoadFormWithAssembly(place.DllName, place.FormPath, bool.Parse(place.Parameter.Split(':')[0]));
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
            {
                form.Show();
                // The list loads its rows when the form is shown.
                System.Windows.Forms.Application.DoEvents();
                // The grid's DataSource is cast straight to List<HazineView>, so the test fails
                // with a cast error if the form bound another row type.
                var rows = (List<HazineView>)((ucGridJanusProperty)form.Controls.Find("ucGridJanusProperty1", true)[0]).DataSource;
                var row = Assert.Single(rows, r => r.Title == "کرایه حمل 61");
                Assert.Equal("گروه هزینه 61", row.NameGrooh);
                Assert.Equal(6100m, row.DefaultValue);
            }
        }
    }
}
