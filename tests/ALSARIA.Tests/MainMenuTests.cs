using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.StartUp;
using ALSARIA.Users.Classes;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>
    /// The main menus behind the licence check (033): each variant that runs under Mono, built as the program builds
    /// it, lists the seeded Place rows; and the start's background pass of due cheques. frmMainMenuNew, frmMainMenuWpf
    /// and frmMainMenuDev build their menu in WPF (ucStartup/ucStartup2 in an ElementHost), which Mono lacks.
    /// </summary>
    [Collection("database")]
    public class MainMenuTests
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 1000,
            lstActivedSystem = new List<int> { (int)SystemsType.UsersManagement, (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        private static Timer Closer(List<string> shown)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage || f is YesNoMessage).ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + msg.Controls.OfType<Control>().Select(c => c.Text).FirstOrDefault());
                    msg.DialogResult = DialogResult.OK;
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Raises the menu's Load (frmStartup's menu and shortcuts, then the variant's own), then pumps messages
        /// until the start's background pass has no due cheque left, the given check holds and the menu's threads and workers are done.</summary>
        private static void Load(frmStartup menu, Func<bool> done = null)
        {
            var handle = menu.Handle; // Load comes once the window is made, as Show makes it
            typeof(Form).GetMethod("OnLoad", Hidden).Invoke(menu, new object[] { EventArgs.Empty });
            Assert.True(MenuRow.Until(() => !DueChequesLeft() && (done == null || done()) && MenuRow.Settled(menu)));
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
        }

        /// <summary>Whether a cheque whose date has come is still waiting for the start's background pass.</summary>
        internal static bool DueChequesLeft()
        {
            using (var db = Global.GetDB())
                return new ALSARIA.Treasury_BLL.BargehDaryaftBll(Admin()).GetCheksForPass(PersianNowDate.NowInt(), db).Any();
        }

        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Hidden).GetValue(form);

        [Fact]
        public void EachMainMenuThatRunsUnderMonoListsTheSeededPlaceRows()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var licence = LicenceStatic.Licence;
            LicenceStatic.Licence = new ALSARIA.ViewEntity.LicenceConfiguration();
            Place users;
            using (var db = Global.GetDB())
                users = db.Places.Single(p => p.FormPath == "ALSARIA.Users.frmUsersView");
            var shown = new List<string>();
            var closer = Closer(shown);
            try
            {
                // Classic menu (1133): the menu strip by folders, and the slide panels its Load fills from a thread.
                using (var menu = new frmMainMenu())
                {
                    var flow = Field<Control>(menu, "mFlow");
                    var shortcuts = Field<Control>(menu, "pnlShortcut");
                    Load(menu, () => flow.Controls.Count == menu.LstMenu.Count(m => m.Place_ID == null) && shortcuts.Controls.Count == menu.lstShortcut.Count);
                    Assert.Contains(menu.LstMenu, m => m.ID == users.ID && m.Place_Title == users.Title);
                    var strip = Field<MenuStrip>(menu, "mnuDefault");
                    var folder = strip.Items.OfType<ToolStripMenuItem>().Single(i => i.Tag.ToString() == users.Place_ID.ToString());
                    Assert.Contains(folder.DropDownItems.OfType<ToolStripMenuItem>(), i => i.Text == users.Title);
                    Assert.Equal(menu.LstMenu.Count(m => m.Place_ID == null), strip.Items.Count);
                }

                // Club (1513), carwash (1512), call-center (1493) and tax (1754) menus: the footer's main menu (ucInfo) their
                // builder fills from the rows (their toolbars take fixed rows 444-448/528, 519-524/642/643, 627-631 of
                // another numbering, which this seed does not hold); the tax menu's reports ribbon page, the forms under Place 8.
                foreach (var (menu, builds, footer) in new (frmStartup, string[], string)[]
                {
                    (new frmMainMenuClub(), new[] { "SetToolbarButtons" }, "ucFooter"),
                    (new frmMainMenuCarwash(), new[] { "InitCarWash" }, "ucINfo1"),
                    (new frmMainMenuCallCenter(), new[] { "InitCarWash" }, "ucINfo1"),
                    (new frmMainMenuTax(), new[] { "initComponentNew", "initComponent" }, "infoUC"),
                })
                    using (menu)
                    {
                        Load(menu);
                        foreach (var build in builds)
                            menu.GetType().GetMethod(build, Hidden).Invoke(menu, null);
                        var root = (ToolStripMenuItem)Field<ToolStrip>(Field<ucInfo>(menu, footer), "toolStrip1").Items[0];
                        Assert.Equal(menu.LstMenu.Count(m => m.Place_ID == null), root.DropDownItems.Count);
                        var folder = root.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Tag.ToString() == users.Place_ID.ToString());
                        Assert.Contains(folder.DropDownItems.OfType<ToolStripMenuItem>(), i => i.Text == users.Title && i.Tag.ToString() == users.ID.ToString());
                        if (menu is frmMainMenuTax)
                        {
                            var ribbon = Field<UserControl>(menu, "mainPanel").Controls.OfType<DevExpress.XtraBars.Ribbon.RibbonControl>().Single();
                            Assert.Equal(menu.LstMenu.Where(m => m.Place_ID == 8 && m.DllName.Length > 0).Select(m => m.Place_Title),
                                ribbon.Pages[1].Groups[0].ItemLinks.Select(l => l.Item.Caption));
                        }
                    }
            }
            finally
            {
                closer.Dispose();
                LicenceStatic.Licence = licence;
            }
            Assert.Empty(shown);
        }

        [Fact]
        public void TheStartPassesTheChequesWhoseDateHasCome()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var today = PersianNowDate.NowInt();
            using (var db = Global.GetDB())
            {
                foreach (var (id, date) in new[] { (993101, 14000101), (993102, 14991229) })
                    db.DaryaftPardakhts.Add(new DaryaftPardakht { ID = id, Code = id, Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.Daryaft, Dom_ID_NoeDetail = 44,
                        Mablagh = 9931, ShomarehSanad = id.ToString(), Tarikh = 14000101, TarikhSodoor = date, FC_ID = 1, Pro_ID_VahedMali = 1, Kar_ID = 1,
                        Dom_ID_VaziatChek = (short)VaziatChek.Pas_Nashodeh, IsAvalDoreh = false, AutoPasChek = false });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var closer = Closer(shown);
            try
            {
                using (var menu = new frmMainMenuClub())
                {
                    var handle = menu.Handle;
                    typeof(frmStartup).GetMethod("MoveCheckPardakhtbales", Hidden).Invoke(menu, null);
                }
            }
            finally
            {
                closer.Dispose();
            }
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                Assert.Equal((short)VaziatChek.Pas, db.DaryaftPardakhts.Single(c => c.ID == 993101).Dom_ID_VaziatChek);
                var move = Assert.Single(db.GardesheCheks.Where(g => g.DaryaftPardakht_ID == 993101).ToList());
                Assert.Equal((short)VaziatChek.PassShodeh, move.Dom_ID_Vaziat);
                Assert.Equal(14000101, move.Tarikh);
                Assert.Equal((short)VaziatChek.Pas_Nashodeh, db.DaryaftPardakhts.Single(c => c.ID == 993102).Dom_ID_VaziatChek);
                Assert.False(db.GardesheCheks.Any(g => g.DaryaftPardakht_ID == 993102));
            }
        }
    }
}
