using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Users;
using ALSARIA.Users.Classes;
using ALSARIA.Users_BLL;
using Xunit;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class StartTests
    {
        /// <summary>
        /// Supplied by xUnit for the "database" collection; its ConnectionString points at the test
        /// database.
        /// </summary>
        private readonly DatabaseFixture fixture;
        public StartTests(DatabaseFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// Admin with only the UsersManagement system active.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.UsersManagement },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
        };

        /// <summary>
        /// The port counts as listening when a TCP connect succeeds. A refused connect raises
        /// SocketException, which means false; any other exception passes up to the caller.
        /// </summary>
        private static bool Listening(int port)
        {
            try { using (var c = new TcpClient()) { c.Connect("127.0.0.1", port); return true; } }
            catch (SocketException) { return false; }
        }

        /// <summary>The licence-server stand-in (stubs/LocalServers) on 127.0.0.1:18086, started here unless it runs.</summary>
        private static Process StartLicenceServer()
        {
            // Returns null when something already listens, so the caller kills only a process
            // started here.
            if (Listening(18086))
                return null;
            // A built dll is run directly; without one, "dotnet run" builds the project first,
            // which takes longer.
            string dll = Path.Combine(DatabaseFixture.Root, "stubs/LocalServers/bin/Debug/net10.0/LocalServers.dll");
            var p = Process.Start(new ProcessStartInfo("dotnet", File.Exists(dll) ? $"\"{dll}\"" : $"run --project \"{DatabaseFixture.Root}/stubs/LocalServers\"")
            { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Path.GetTempPath() });
            // Polls up to 600 times at 100 ms, about 60 seconds. The process is returned even if
            // it never starts listening, and the refused request then fails the test.
            for (int i = 0; i < 600 && !Listening(18086); i++)
                System.Threading.Thread.Sleep(100);
            return p;
        }

        /// <summary>Runs xdotool on the given display and returns its output.</summary>
        private static string XdoTool(string display, string args)
        {
            // UTF-8 output keeps the Persian window names intact for the exact text match.
            var psi = new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
            // DISPLAY points xdotool at the test's own display, not the user's session.
            psi.EnvironmentVariables["DISPLAY"] = display;
            using (var p = Process.Start(psi))
            {
                // Output is read to the end before WaitForExit, so a full output pipe cannot block
                // the child while the test waits on it.
                string output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>The X window showing the given text (a form's title or a control's text), or null after the tries.</summary>
        private static string FindWindow(string display, string text, int tries)
        {
            // Each try lists every window with any name, using the pattern ".", and compares each
            // name exactly. The 500 ms pause between tries makes 120 tries about a minute, plus
            // query time.
            for (int i = 0; i < tries; i++)
            {
                foreach (string id in XdoTool(display, "search --name .").Split('\n'))
                    if (id.Length > 0 && XdoTool(display, "getwindowname " + id) == text)
                        return id;
                System.Threading.Thread.Sleep(500);
            }
            return null;
        }

        [Fact]
        public void TheProgramStartsAndWithNoLicenceEndsAtTheActivationScreen()
        {
            // The program itself (ALSARIA.exe, Program.Main) on a display of its own, with a configuration file
            // pointing at this test's database, which holds no licence.
            const string display = ":97";
            // The program gets this JSON file as its first argument. Cnn points it at the
            // fixture's database and IsClient is false.
            string config = Path.Combine(Path.GetTempPath(), "alsaria-start-test.json");
            File.WriteAllText(config, Newtonsoft.Json.JsonConvert.SerializeObject(new { Cnn = fixture.ConnectionString, IsClient = false }));
            string title;
            // The title is taken from a frmActivation2 built in this process, so the search
            // matches whatever title the screen sets.
            using (var activation = new frmActivation2(fixture.ConnectionString))
                title = activation.Text;
            // A 1024x700 virtual screen with 24-bit colour on display :97, apart from the desktop.
            Process xvfb = Process.Start(new ProcessStartInfo("Xvfb", display + " -screen 0 1024x700x24") { UseShellExecute = false });
            var start = new ProcessStartInfo("mono", $"\"{typeof(frmActivation2).Assembly.Location}\" \"{config}\"") { UseShellExecute = false };
            start.EnvironmentVariables["DISPLAY"] = display;
            // The one-second pause gives Xvfb time to accept connections before the program opens
            // its windows on it.
            System.Threading.Thread.Sleep(1000);
            Process program = Process.Start(start);
            try
            {
                // No licence in the database: the start says so, and its OK leads to the activation screen.
                string ok = FindWindow(display, "تایید", 120);
                Assert.NotNull(ok);
                // The click lands at point 5,5 inside the button's window, which dismisses the
                // box.
                XdoTool(display, $"mousemove --window {ok} 5 5 click 1");
                Assert.NotNull(FindWindow(display, title, 60));
                // The program must still be running, showing that the activation screen stays open
                // and the program does not end.
                Assert.False(program.HasExited);
            }
            finally
            {
                // HasExited is checked first, because Kill throws on a process that has already
                // exited.
                if (!program.HasExited) program.Kill();
                xvfb.Kill();
            }
        }

        [Fact]
        public void TheActivationScreensRequestIsRefusedByTheLicenceServer()
        {
            Process server = StartLicenceServer();
            try
            {
                // The activation address is stored as configuration in the database, which
                // frmActivation2 reads through the connection string.
                using (var db = Global.GetDB())
                    new ConfigurationBll(Admin()).SetConfig(ConfigurationType.ActivationUrlAddress, "http://127.0.0.1:18086/api/Activation", db);
                using (var activation = new frmActivation2(fixture.ConnectionString))
                {
                    activation.Show();
                    activation.SerialNumberBox.Text = "123456";
                    activation.ActivationCodeBox.Text = "ABCD-EFGH";
                    // The loop pumps UI messages until the task finishes. If the task's
                    // continuations are posted to the UI thread, blocking on Result without
                    // pumping would wait forever.
                    var task = activation.ActivateAsync();
                    while (!task.IsCompleted) Application.DoEvents();
                    Assert.False(task.Result);
                    Assert.False(activation.LastOperationResult.IsSuccess);
                    // The refusal carries this exact English message, and LastOperationResult
                    // keeps it.
                    Assert.Equal("Licence refused", activation.LastOperationResult.EnglishMessage);
                }
                // A refused activation stores no licence.
                Assert.Null(LicenceStatic.Licence);
            }
            finally
            {
                // WaitForExit makes sure the server has exited before the next test, so its port
                // is released.
                if (server != null) { server.Kill(); server.WaitForExit(); }
            }
        }

        [Fact]
        public void LoginAcceptsTheAdminsPasswordAndRefusesAWrongOne()
        {
            var admin = Admin();
            using (var db = Global.GetDB())
            {
                // A random six-character suffix keeps the user name unique in the shared database
                // across runs.
                var user = new Karbar { Name = "start_" + Guid.NewGuid().ToString("N").Substring(0, 6), Taf_ID = 5101, IsActive = true, IsAdmin = true };
                var users = new KarbarBll(admin);
                Assert.True(users.Add(user, db));
                Assert.True(users.ChangePassword(user.ID, "s3cret", "s3cret", db));

                var login = new LoginBll(LoginMediaType.Application);
                // The password is sent with spaces around it and still accepted, so login trims it
                // before checking.
                CurrentUserView signedIn = login.Login(user.Name, " s3cret ", true, false, 0, 5, 1, 4, "", "", new List<int>(), db);
                Assert.Equal(user.ID, signedIn.ID);
                Assert.True(signedIn.IsAdmin);
                // A wrong password raises HiException rather than returning a null user.
                Assert.Throws<HiException>(() => login.Login(user.Name, "wrong", true, false, 0, 5, 1, 4, "", "", new List<int>(), db));
            }
        }

        /// <summary>
        /// Reads a private or public instance field by name. GetField does not find private fields
        /// of base classes, and a missing name gives null, which ends in a NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        [Fact]
        public void APersonIsAddedThroughFrmPersonsAddAndReadBack()
        {
            var admin = Admin();
            admin.lstConfiguration = new List<ConfigurationView>();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            // The group is created first, because the person control is given its ID.
            var group = new OtherProperty { Name = "start group", Pro_ID_VahedMali = 1 };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Common_BLL.GroohAshkhasBll(admin).Add(group, db));

            int savedId = 0;
            using (var form = new ALSARIA.Common.Persons.frmPersonsAdd(false))
            {
                form.Show();
                Field<ALSARIA.UserControls.ucGroohAshkhasProperty>(form, "ucGroohAshkhas").SetGroohAshkhas(group.ID);
                Field<TextBox>(form, "txtName").Text = "Start Person";
                Field<TextBox>(form, "txtMobile").Text = "09120006006";
                Field<TextBox>(form, "txtNationalCode").Text = "0060060061";
                // Subscribed before the click. savedId stays 0 if the event never fires, which
                // then fails at the check below.
                form.RecordSaved += (action, id) => savedId = id;
                Field<ALSARIA.UserControls.ucToolbarProperty>(form, "mucTOolBar").Button(ALSARIA.UserControls.ButtonType.Ok).PerformClick();
            }

            Assert.True(savedId > 0);
            using (var db = Global.GetDB())
            {
                var person = new ALSARIA.Common_BLL.PeopleBll(admin).GetByID(savedId, db);
                Assert.Equal("Start Person", person.Name);
                Assert.Equal("09120006006", person.Mobile);
                // The group picked in ucGroohAshkhas is stored as the person's Pro_ID.
                Assert.Equal(group.ID, person.Pro_ID);
            }
        }

        /// <summary>
        /// The person form's phone list (ucPhoneNumberManager): the edit button loads the picked number, and giving it a
        /// number already listed is refused with the list left as it was.
        /// </summary>
        [Fact]
        public void APhoneNumberPickedForEditingIsLoadedAndADuplicateLeavesTheListAsItWas()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var shown = new List<string>();
            using (ChequeAndVoucherTests.OnDialog<Form>(shown, f => { })) // closes the message boxes, noting them
            {
                using (var form = new ALSARIA.Common.Persons.frmPersonsAdd(false))
                {
                    form.Show();
                    var phones = Field<ALSARIA.Common.uc.ucPhoneNumberManager>(form, "ucPhoneNumberManager1");
                    ((TabControl)phones.Parent.Parent).SelectedTab = (TabPage)phones.Parent;
                    foreach (var number in new[] { "02100007001", "02100007002" })
                    {
                        Field<TextBox>(phones, "txtPhone").Text = number;
                        Field<Button>(phones, "btnAdd").PerformClick();
                    }
                    // Row index 1 is the second number added, 02100007002, which the edit button
                    // should then load into the text box.
                    Field<ALSARIA.UserControls.ucGridJanusProperty>(phones, "grid").MoveToRowIndex(1);
                    Field<Button>(phones, "btnExistNumber").PerformClick();
                    Assert.Equal("02100007002", Field<TextBox>(phones, "txtPhone").Text);
                    Field<TextBox>(phones, "txtPhone").Text = "02100007001";
                    // Adding the first number again is a duplicate. It is refused with the one
                    // OkErrorMessage checked at the end.
                    Field<Button>(phones, "btnAdd").PerformClick();
                    // Both numbers are still there, in their original order, and no third entry
                    // was added.
                    Assert.Equal(new[] { "02100007001", "02100007002" }, phones.GetList().Select(p => p.Phone));
                }
            }
            Assert.Equal(new[] { "OkErrorMessage" }, shown);
        }
        [Fact]
        public void ThePhonebookScreenListsASavedContact()
        {
            var admin = Admin();
            admin.lstConfiguration = new List<ConfigurationView>();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            var contact = new Phonebook { Name = "Start Contact" };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Common_BLL.PhonebookBll(admin).Add(contact, new List<PhoneNumber>(), db));

            using (var form = new ALSARIA.Common.PhonebookForms.frmPhonebookView(false))
            {
                form.Show();
                // RefreshDG is called after Show, and the grid is read only after it has run.
                form.RefreshDG();
                var rows = Field<ALSARIA.UserControls.ucGridJanusProperty>(form, "grPhonebook").GetDataRows<ALSARIA.Common_BLL.Models.PhoneBookView>();
                Assert.Contains(rows, row => row.ID == contact.ID && row.Name == "Start Contact");
            }
        }

        [Fact]
        public void FrmBackupWritesABackupOfTheCompanyDatabaseThatRestoresIt()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            // A new file name in the temp folder, so no earlier backup is overwritten or read
            // back.
            string file = Path.Combine(Path.GetTempPath(), "alsaria-" + Guid.NewGuid().ToString("N") + ".bak");
            using (var form = new ALSARIA.Common.DbForms.FrmBackup { BackupPath = file })
            {
                form.Show();
                // The submit button writes the backup to BackupPath and closes the form with OK.
                Field<ALSARIA.UserControls.ucToolbarProperty>(form, "tlbUser").Button(ALSARIA.UserControls.ButtonType.submit).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.True(new FileInfo(file).Length > 0);
            using (var db = Global.GetDB())
                db.ExecuteNonQuery("UPDATE Karbar SET Semat = N'after backup' WHERE ID = 1");
            // Restore reads the same file back into the company database and reports success as
            // true.
            Assert.True(new ALSARIA.Common_DAL.BackupAndRestoreDal().Restore(file));
            using (var db = Global.GetDB())
                Assert.NotEqual("after backup", db.Karbars.Single(k => k.ID == 1).Semat);
            // Sessions opened before the restore stand on the objects it replaced: they are closed, as on a new start.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }
    }
}
