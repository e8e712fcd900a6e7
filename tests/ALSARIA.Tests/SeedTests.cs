using System.Linq;
using System.Reflection;
using ALSARIA.Common_BLL;
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Users_DAL;
using ALSARIA.Utility;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The seed of database/seed gives what the start, the login and the menu read.</summary>
    [Collection("database")]
    public class SeedTests
    {
        [Fact]
        public void SeedHoldsTheAdminWithItsRoleTheMenuConfigAndPlacesThatOpenForms()
        {
            var admin = new CurrentUserView { ID = 1, Name = "کاربر اصلی", UserName = "کاربر اصلی", IsAdmin = true, ClientCount = 10 };
            using (var db = Global.GetDB())
            {
                // login: the main user with the README's password, stored as KarbarBll stores it
                Karbar karbar = new KarbarDal().Login("کاربر اصلی", Types.ToMD5("admin"), db);
                Assert.NotNull(karbar);
                Assert.True(karbar.IsAdmin == true);
                Assert.Null(new KarbarDal().Login("کاربر اصلی", Types.ToMD5("wrong"), db));
                // its role holds the operations of AmaliateSystem
                int role = db.UserRoles.Single(r => r.Kar_ID == karbar.ID).Rol_ID;
                Assert.True(db.RoleItems.Count(i => i.Rol_ID == role) > 900);
                Assert.Equal("2180", new ConfigurationBll(admin).GetConfig(ConfigurationType.MainMenuType, Global.GetSqlConnection()));
                Assert.True(db.Finance_Cycles.Any(f => f.Is_Current));

                // the menu: the Place rows as the menu reads them (PlacesDal.GetAllMenu over PlaceView: the visible ones; a form
                // the program does not build keeps a hidden row), each form row under a parent row and resolving through
                // HIAssembly to a form of the assembly
                var menu = new ALSARIA.Common_DAL.PlacesDal().GetAllMenu(karbar.ID, db);
                Assert.Equal(new PlacesBll(admin).GetAll(db).Count(p => p.Visible != 0), menu.Count);
                Assert.Contains(db.Places.ToList(), p => p.Visible == 0 && p.FormPath == "ALSARIA.Sale.BargashtAzForoosh.frmBargashtAzForooshAdd_Old");
                // the start screen's menu (PlacesBll.GetAllMenu over MenuItem): its recursive query runs and lists the top rows
                Assert.Contains(new PlacesBll(admin).GetAllMenu(karbar.ID, Global.GetSqlConnection()), m => menu.Any(p => p.ID == m.ID && p.Place_ID == null));
                var places = menu.Where(p => p.FormPath != null).ToList();
                Assert.All(places, f => Assert.Contains(menu, m => m.ID == f.Place_ID));
                var find = typeof(ALSARIA.Controls.HIAssembly).GetMethod("FindFormType", BindingFlags.NonPublic | BindingFlags.Static);
                Assert.All(places, p =>
                {
                    var type = (System.Type)find.Invoke(null, new object[] { p.DllName, p.FormPath });
                    // (null where the type does not load under Mono: forms that hold WPF parts)
                    Assert.True(type == null || p.FormPath.EndsWith("." + type.Name), p.FormPath);
                });
                // and every screen of the assembly (a frmBase form that is no base form itself) has its row (a dialog that opens
                // only from its caller a hidden one)
                System.Type[] types;
                try { types = typeof(ALSARIA.Controls.frmBase).Assembly.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                var screens = types
                    .Where(t => t.IsSubclassOf(typeof(ALSARIA.Controls.frmBase)) && !t.IsAbstract && !t.IsGenericTypeDefinition && !t.Name.StartsWith("frmBase", System.StringComparison.OrdinalIgnoreCase)).ToList();
                Assert.NotEmpty(screens);
                var rows = db.Places.Where(p => p.FormPath != null).ToList();
                Assert.All(screens, t => Assert.Contains(rows, p => p.FormPath == t.FullName && find.Invoke(null, new object[] { p.DllName, p.FormPath }) == (object)t));
                // a shown screen whose constructor wants one bool (forEdit) gets it from its row's Parameter, as the start parses it
                var parameters = places.ToDictionary(p => p.FormPath, p => p.Parameter);
                var noDefault = screens.Where(t => t.GetConstructor(System.Type.EmptyTypes) == null && parameters.ContainsKey(t.FullName)).ToList();
                Assert.All(noDefault.Where(t => t.GetConstructor(new[] { typeof(bool) }) != null),
                    t => Assert.Equal("false:bool", parameters[t.FullName]));
                // and one that wants (forEdit, id) opens as a new entry
                Assert.All(noDefault.Where(t => t.GetConstructor(new[] { typeof(bool) }) == null && t.GetConstructors().Any(c =>
                        string.Join(",", c.GetParameters().Select(a => a.ParameterType.Name + " " + a.Name.ToLower())) == "Boolean foredit,Int32 id")),
                    t => Assert.Equal("false:bool;0:int", parameters[t.FullName]));
            }
        }
    }
}
