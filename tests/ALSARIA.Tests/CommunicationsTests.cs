/*
 * Integration tests that drive the SMS, caller ID, post, mail server, VoIP and campaign features
 * through their BLL classes and WinForms screens against the fixture's shared database. Each test
 * first calls Admin, which sets the static current user that the screens and later BLL lookups
 * read. Tests that need network peers call EnsureStandIns to start the local SMS and AMI servers
 * when they are absent, and stop them in a finally only if they started them. Screen tests arm
 * CloseMessages before clicking, so each OK or error box is recorded in order and dismissed. Most
 * tests give their data GUID-based or test-specific values so that lookups in the shared database
 * pick out that test's own rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ALSARIA.CallCenter.Campaign;
using ALSARIA.CallerId_BLL;
using ALSARIA.Common.Post_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sms_BLL;
using ALSARIA.Static;
using ALSARIA.Voip.Report_BLL;
using ALSARIA.Voip.Report_BLL.Models;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>SMS, caller ID and posts through their BLLs, on the fixture's database and the stand-ins of stubs/LocalServers.</summary>
    [Collection("database")]
    public class CommunicationsTests
    {
        /// <summary>
        /// Saved as the provider's Description by AddProvider; the same local server on port 18081
        /// also serves the /messages listing that SentMessages reads.
        /// </summary>
        private const string SmsUrl = "http://127.0.0.1:18081/limoo";

        /// <summary>
        /// Builds an administrator with the Sms and AutoCall systems active and stores it in
        /// UserStatic.CurrentUser. The assignment matters because forms and later BLL calls in
        /// these tests read that static rather than a passed user, so each test must call this
        /// before opening a screen.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sms, (int)SystemsType.AutoCall },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            // Process-wide state: the last test to call Admin decides which user every screen
            // sees.
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>The stand-ins (SMS on 18081, AMI on 5038); started here when they are not running.</summary>
        private static Process EnsureStandIns()
        {
            // An already running server is reused and null is returned, so Stop later leaves it
            // alone instead of killing a process this test did not start.
            if (Listening(18081))
                return null;
            // The server is run from its built DLL under the fixture root, so the LocalServers
            // project must be built in Debug before these tests.
            string dll = Path.Combine(DatabaseFixture.Root, "stubs/LocalServers/bin/Debug/net10.0/LocalServers.dll");
            var psi = new ProcessStartInfo("dotnet", "\"" + dll + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            // Gives the started server its own temp folder through this environment variable.
            psi.EnvironmentVariables["LOCALSERVERS_DATA"] = Path.Combine(Path.GetTempPath(), "localservers-comm");
            var p = Process.Start(psi);
            // Polls both ports every 200 ms for up to 100 rounds (20 s). If they never open, the
            // process is still returned and the test fails later on its first request.
            for (int i = 0; i < 100 && !(Listening(18081) && Listening(5038)); i++)
                System.Threading.Thread.Sleep(200);
            return p;
        }

        /// <summary>
        /// Probes a port by connecting: the TcpClient constructor connects at once, so a refused
        /// connection surfaces as SocketException and yields false.
        /// </summary>
        private static bool Listening(int port)
        {
            try { using (var c = new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>
        /// Downloads the messages the local SMS server has received. UTF-8 decoding is needed so
        /// the Persian bodies compare equal in Assert.Contains.
        /// </summary>
        private static string SentMessages()
        {
            using (var web = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                return web.DownloadString("http://127.0.0.1:18081/messages");
        }

        /// <summary>
        /// Registers a Limoo-type SMS provider that points at the local server and returns its ID
        /// as read from the entity after Add. SystemTitle is "3000" followed by the key's length:
        /// "key-group-16" has 12 characters, giving "300012".
        /// </summary>
        private static int AddProvider(CurrentUserView user, string apiKey)
        {
            var provider = new OtherProperty
            {
                Title = "لیمو", Name = "limoo", Value = apiKey, SystemTitle = "3000" + apiKey.Length, Description = SmsUrl,
                Dom_ID_Detail = (int)SmsCompanyServiceTypes.LimooSmsCompanyType, Dom_ID_Status = 100
            };
            using (var db = Global.GetDB())
                Assert.True(new SmsCompanyServiceBll(user).Add(provider, db));
            return provider.ID;
        }

        /// <summary>
        /// Accepts null (server already running) and an exited process, so it can sit in a finally
        /// whatever EnsureStandIns returned.
        /// </summary>
        private static void Stop(Process p)
        {
            if (p != null && !p.HasExited)
                p.Kill();
        }

        /// <summary>
        /// Sends one message through SmsManagerBll and expects a positive numeric answer, the body
        /// in the server's received list, and a credit reading.
        /// </summary>
        [Fact]
        public void OneSmsReachesTheProviderStandInAndTheCreditIsRead()
        {
            var user = Admin();
            var server = EnsureStandIns();
            try
            {
                // A fresh GUID key gives each run a new provider, and the random body suffix keeps
                // Assert.Contains from matching messages left by earlier runs in the server's
                // list.
                int provider = AddProvider(user, "key-one-" + Guid.NewGuid().ToString("N"));
                string body = "پیامک آزمون " + Guid.NewGuid().ToString("N").Substring(0, 8);
                using (var db = Global.GetDB())
                {
                    var manager = new SmsManagerBll(user, provider, db);
                    var answer = manager.SendMessage("09121110001", body, 0, 0).Result;
                    // answer.Data must convert to a decimal above zero; FarsiMessage is shown as
                    // the failure text when it does not.
                    Assert.True(Convert.ToDecimal(answer.Data) > 0, answer.FarsiMessage);
                    Assert.Contains(body, SentMessages());
                    // The credit string is trimmed before the prefix check, so leading or trailing
                    // whitespace in the reply does not fail the assert.
                    Assert.StartsWith("999,000", manager.GetSharj().Result.Trim());
                }
            }
            finally { Stop(server); }
        }

        /// <summary>
        /// Two receivers in one comma-separated string must both show up in what the server
        /// received.
        /// </summary>
        [Fact]
        public void GroupSmsReachesEveryReceiver()
        {
            var user = Admin();
            var server = EnsureStandIns();
            try
            {
                int provider = AddProvider(user, "key-group-16");
                string body = "گروهی " + Guid.NewGuid().ToString("N").Substring(0, 8);
                using (var db = Global.GetDB())
                {
                    // The answer's Data is only checked for non-null here, unlike the single-send
                    // test's numeric check.
                    var answer = new SmsManagerBll(user, provider, db).SendMessage("09121110002,09121110003", body, 0, 0).Result;
                    Assert.NotNull(answer.Data);
                    string sent = SentMessages();
                    Assert.Contains("09121110002", sent);
                    Assert.Contains("09121110003", sent);
                }
            }
            finally { Stop(server); }
        }

        /// <summary>Without a licence whose lock type allows SMS (none is made here), saving an SMS is refused and nothing is stored.</summary>
        [Fact]
        public void SavingAnSmsIsRefusedWhileTheLicenceForbidsTheSmsSystem()
        {
            // Runs without creating a licence first, so the refusal comes from the licence state
            // the fixture leaves in place.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                string body = "ممنوع " + Guid.NewGuid().ToString("N").Substring(0, 8);
                // Add returns a task and Wait wraps its failure in AggregateException, so the
                // HiException is checked as the inner exception on the next line.
                var e = Assert.Throws<AggregateException>(() => new TextMessageBll(user).Add(new TextMessage { Pro_ID_Sender = 1, Receiver = "09121110009", Body = body }, 0, 0, SmsSendType.Default, null, null, db).Wait());
                Assert.IsType<HiException>(e.InnerException);
                // The random body ties this lookup to this run, so an earlier stored message
                // cannot make it pass or fail.
                Assert.False(db.TextMessages.Any(t => t.Body == body));
            }
        }

        /// <summary>
        /// Saves a template and expects it among the template list entries.
        /// </summary>
        [Fact]
        public void SmsTemplateIsSavedAndListed()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                var template = new SmsTemplate { Title = "قالب آزمون ۱۶", Body = "سلام {Name}", Dom_ID = (int)SmsReferenceType.Sale, Dom_ID_Status = 455, Dom_ID_SmsSendingType = (int)SmsSendType.Default };
                Assert.True(new SmsTemplateBll(user).Add(template, db));
                // Listed values carry text before a hyphen, so the match uses EndsWith on "-" plus
                // the title rather than equality.
                Assert.Contains(new SmsTemplateBll(user).GetTemplates(db), k => ((string)k.Value).EndsWith("-قالب آزمون ۱۶"));
            }
        }

        /// <summary>
        /// Adds a person with a fixed ID, finds them by mobile number, logs a ring for them and
        /// reads it back with the person's last name joined in.
        /// </summary>
        [Fact]
        public void ARingIsLoggedWithItsPerson()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                var person = new People { ID = 16016, Code = "16016", FirstName = "زنگ", LastName = "آزمون", Mobile = "09125550216", Name = "زنگ آزمون" };
                db.Peoples.Add(person);
                // Saved before the lookup, because GetByPhoneNumber queries through the same
                // context and has to find the stored row.
                db.SaveChanges();
                var bll = new CallerIdRingBll(user);
                var found = bll.GetByPhoneNumber("09125550216", db);
                Assert.Equal(16016, found.ID);
                Assert.True(bll.Add(new CallerIdRing { PhoneNumber = "09125550216", Peo_ID = found.ID }, db));
                // The ring is picked by phone number from the full view, so other rings in the
                // shared database do not affect it.
                var ring = bll.GetAllView(0, 0, db).First(r => r.PhoneNumber == "09125550216");
                Assert.Equal("آزمون", ring.Peo_LastName);
                Assert.True(ring.TarikhSabt > 14000000);
            }
        }

        /// <summary>The exchange's caller ID rests on the auto-call system, which the licence's lock type here does not allow.</summary>
        [Fact]
        public void TheExchangeCallerIdIsRefusedWhileTheLicenceForbidsAutoCall()
        {
            // Needs no database or server: the expectation is that Init refuses before connecting
            // and leaves a Persian reason in LastOperationResult.
            var user = Admin();
            var watcher = new AteriskCallerIdManagerBll(user);
            Assert.False(watcher.Init(null, new List<string> { "216" }));
            Assert.NotNull(watcher.LastOperationResult.FarsiMessage);
        }

        /// <summary>
        /// Covers both how a post name is normalised and that a second post whose name normalises
        /// to the same value is rejected.
        /// </summary>
        [Fact]
        public void APostIsSavedAndADuplicateNameRefused()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                var post = new Post { Pro_ID_Group = 1, Title = "خبر آزمون", Name = "Post Sixteen", Content = "متن" };
                // After Add the entity's ID is used to read the stored row back.
                Assert.True(new PostBll(user).Add(post, db));
                // "Post Sixteen" is stored lower-cased with the space turned into a hyphen.
                Assert.Equal("post-sixteen", db.Posts.Single(p => p.ID == post.ID).Name);
                // "post sixteen" normalises to the same "post-sixteen", so this second Add throws.
                // The call is synchronous here, so HiException arrives unwrapped, unlike
                // TextMessageBll's task.
                Assert.Throws<HiException>(() => new PostBll(user).Add(new Post { Pro_ID_Group = 1, Title = "دوم", Name = "post sixteen", Content = "متن" }, db));
            }
        }

        /// <summary>Closes the message box a screen opens (OK and error messages) once it shows.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            // A WinForms timer ticks on the UI thread while a message loop runs, and a modal
            // message box runs its own loop, so the tick fires while the box is blocking the click
            // that opened it.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList snapshots the open forms first, since closing a form while enumerating
                // Application.OpenForms would change that collection.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    // The type name is recorded before closing, in display order, so tests can
                    // assert both which boxes appeared and their sequence.
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            // The caller owns the running timer and must dispose it, which every test using it
            // does once the screen is done.
            timer.Start();
            return timer;
        }

        /// <summary>A mail server defined in its form is offered to group e-mail (whose text editor is WPF, which Mono does not run).</summary>
        [Fact]
        public void AMailServerIsAddedInItsFormAndOfferedForGroupEmail()
        {
            // The return value is not needed; the form and MailServerBll below both read
            // UserStatic.CurrentUser.
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            // A unique sender address lets the final lookup find this run's server among earlier
            // ones.
            string sender = "group-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@alsaria.local";
            using (var frm = new ALSARIA.Sms.frmEmailServerAdd(false))
            {
                // Shown before the fields are filled so the form's load logic has run and cannot
                // overwrite the values set below.
                frm.Show();
                // The designer names these boxes otherwise.
                Control Box(string field) => (Control)frm.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
                // Host and port go into boxes named txtTitle and txtServerName, reached by their
                // non-public field names through reflection.
                Box("txtTitle").Text = "127.0.0.1";
                Box("txtServerName").Text = "2525";
                Box("txtEmail").Text = sender;
                Box("txtPassword").Text = "mail-pass";
                ((ucToolbarProperty)Box("ucToolbar1")).Button(ButtonType.Save).PerformClick();
                // A successful save is expected to close the form with DialogResult.OK.
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            // Exactly one info box and no error box may have appeared during the save.
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
                Assert.Contains(new MailServerBll(UserStatic.CurrentUser).GetAllServices(db), k => (string)k.Value == sender);
        }

        /// <summary>The VoIP settings are kept (encrypted) for administrators only; the call records are read from asteriskcdrdb on the configured server.</summary>
        [Fact]
        public void VoipSettingsAreKeptForAdministratorsOnly()
        {
            // Exercises storing VoIP settings, reading them back, building the call-record
            // connection string, and refusal for a non-admin.
            var admin = Admin();
            using (var db = Global.GetDB())
            {
                var setting = new VoipSetting { Voip_IP = "127.0.0.1", Ami_Port = 5038, MySql_Server = "127.0.0.1", MySql_DataBase = "cdr", MySql_UserName = "rep", MySql_Password = "pw" };
                Assert.True(new VoipConfigBll(admin).SetConfig(setting, db));
                // Saving twice must still leave exactly one VoipSetting configuration row, so
                // SetConfig replaces the stored setting rather than adding another.
                Assert.True(new VoipConfigBll(admin).SetConfig(setting, db));
                Assert.Equal(1, db.Configurations.Count(c => c.Dom_ID == (int)ConfigurationType.VoipSetting));
                // The stored value must not contain the plain user name, which is how the
                // encryption is checked without decrypting.
                Assert.DoesNotContain("rep", db.Configurations.Single(c => c.Dom_ID == (int)ConfigurationType.VoipSetting).Value);
                Assert.Equal(5038, new VoipConfigBll(admin).GetConfig(db).Ami_Port);
                // The catalog is asteriskcdrdb although MySql_DataBase is "cdr", so the string
                // takes server, user and password from the setting but not the database name.
                Assert.Equal("Data Source=127.0.0.1;Initial Catalog=asteriskcdrdb;User ID=rep;Password=pw;", new VoipConfigBll(admin).GetConnectionStringReports(db));
                // Shares the admin's Current context and differs in IsAdmin, so the thrown
                // HiException isolates the admin check.
                var clerk = new CurrentUserView { ID = 2, Name = "clerk", IsAdmin = false, Current = admin.Current };
                Assert.Throws<HiException>(() => new VoipConfigBll(clerk).GetConfig(db));
            }
        }

        /// <summary>A caller number is tied to a detail account in its form (the account fixed from outside) and listed with it; an empty number is refused.</summary>
        [Fact]
        public void ACallerNumberIsTiedToItsDetailAccountInItsForm()
        {
            // Inserts the detail account first, then saves through the form once with an empty
            // number and once with a padded one.
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 16401, Code = 16401, Title = "مشتری تماس ۱۶", Pro_ID_VahedMali = 1 });
                // Committed in its own context before the form opens, so the form's separate
                // lookup can see account 16401.
                db.SaveChanges();
            }
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            // The empty number goes first, so the expected message order is an error box and then
            // an info box.
            foreach (string number in new[] { "", " 09125550164 " })
                using (var frm = new ALSARIA.CallCenter.Campaign.BaseFolder.frmTafsiliVoiceAdd(false))
                {
                    frm.Show();
                    // Called after Show so the form's load does not reset the account it is given.
                    frm.SetTafsili(16401);
                    frm.Controls.Find("txtCaller", true)[0].Text = number;
                    ((ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Save).PerformClick();
                }
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkErrorMessage), nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
                Assert.Equal("09125550164", new ALSARIA.CallCenter.Campaign_BLL.TafsiliVoiceBll(UserStatic.CurrentUser).GetAllView(16401, db).Single().Value);
        }

        /// <summary>A number's call history is read from the phone system's call records (asteriskcdrdb, here on the same PostgreSQL server), calls from and to it alike.</summary>
        [Fact]
        public void ANumbersCallsAreReadFromThePhoneSystemsCallRecords()
        {
            // Builds a cdr table of three calls and expects only the two that involve 09120001616,
            // as caller or as callee.
            var admin = Admin();
            // Runs the SqlServer helper to create the asteriskcdrdb database and waits for it, so
            // the connection below finds the catalog.
            var p = Process.Start(new ProcessStartInfo("dotnet", $"\"{DatabaseFixture.Root}/stubs/SqlServer/bin/Release/net10.0/SqlServer.dll\" createdb asteriskcdrdb") { UseShellExecute = false });
            p.WaitForExit();
            using (var cdr = new System.Data.SqlClient.SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=asteriskcdrdb;User ID=sa;Password=sa"))
            {
                cdr.Open();
                // Dropping and recreating the table leaves only this run's three rows.
                new System.Data.SqlClient.SqlCommand("DROP TABLE IF EXISTS cdr; CREATE TABLE cdr (calldate datetime, cnam varchar(80), cnum varchar(80), src varchar(80), dst varchar(80), duration int, billsec int, disposition varchar(45), recordingfile varchar(255))", cdr).ExecuteNonQuery();
                foreach (var (src, dst) in new[] { ("09120001616", "201"), ("202", "09120001616"), ("09120009999", "201") })
                {
                    // The same @s value fills both cnum and src.
                    var insert = new System.Data.SqlClient.SqlCommand("INSERT INTO cdr VALUES (@d, 'c', @s, @s, @t, 30, 25, 'ANSWERED', NULL)", cdr);
                    insert.Parameters.AddWithValue("@d", DateTime.Now);
                    insert.Parameters.AddWithValue("@s", src);
                    insert.Parameters.AddWithValue("@t", dst);
                    insert.ExecuteNonQuery();
                }
            }
            using (var db = Global.GetDB())
            {
                // MySql_Server and the sa login are what the report connection uses; the catalog
                // comes out as asteriskcdrdb, as the settings test shows.
                new VoipConfigBll(admin).SetConfig(new VoipSetting { MySql_Server = "127.0.0.1", MySql_DataBase = "cdr", MySql_UserName = "sa", MySql_Password = "sa" }, db);
                // The blank entry " " is passed alongside the real number; the expected result
                // shows it adds no calls.
                var calls = new CrmReportBll(admin).GetAllCalls(new List<string> { "09120001616", " " }, db);
                // Sorted before comparing, so the order GetAllCalls returns does not matter. The
                // third call, from 09120009999, must not appear.
                Assert.Equal(new[] { "09120001616>201", "202>09120001616" }, calls.Select(c => c.src + ">" + c.dst).OrderBy(c => c).ToArray());
            }
        }

        /// <summary>The extension dashboard logs in to the exchange named by the VoIP settings and shows a tile for a ringing extension.</summary>
        [Fact]
        public void TheDashboardShowsAnExtensionThatRings()
        {
            // Points the VoIP settings at the local AMI server, opens the dashboard, rings
            // extension 216 over a second AMI connection and expects a tile for it.
            var admin = Admin();
            var server = EnsureStandIns();
            try
            {
                using (var db = Global.GetDB())
                    new VoipConfigBll(admin).SetConfig(new VoipSetting { Voip_IP = "127.0.0.1", Ami_Port = 5038, Ami_UserName = "admin", Ami_Password = "amp" }, db);
                using (var frm = new frmDashboard())
                {
                    frm.Show();
                    // Single on both steps asserts the layout: one ucMain holding one
                    // FlowLayoutPanel of tiles.
                    var tiles = frm.Controls.OfType<ucMain>().Single().Controls.OfType<FlowLayoutPanel>().Single();
                    var caller = new AsterNET.NetStandard.Manager.ManagerConnection("127.0.0.1", 5038, "admin", "amp");
                    caller.Login();
                    // Async makes the originate return at once instead of waiting for the call to
                    // finish, so the test can move on to waiting for the tile.
                    caller.SendAction(new AsterNET.NetStandard.Manager.Action.OriginateAction { Channel = "SIP/216", Context = "from-internal", Exten = "100", Priority = "1", CallerId = "216 <216>", Async = true });
                    MenuRow.Until(() => tiles.Controls.Count > 0);   // the tile comes from the connection's event thread
                    // Logged off only after the tile has appeared, so the ringing call is still in
                    // place while the dashboard reacts.
                    caller.Logoff();
                    Assert.Equal(" / 216", tiles.Controls[0].Controls.Find("labelTitle", true)[0].Text);
                }
            }
            finally { Stop(server); }
        }

        /// <summary>A voice file goes up to the exchange's folder over SFTP (Debian's openssh on 127.0.0.1:2222, user voip, started by .ci/run), the folder made when missing.</summary>
        [Fact]
        public void AVoiceFileIsUploadedToTheExchange()
        {
            var admin = Admin();
            // A unique folder name means the folder does not yet exist, so the upload must create
            // it.
            string folder = "sounds-" + Guid.NewGuid().ToString("N").Substring(0, 6), file = Path.Combine(Path.GetTempPath(), "greeting-16.wav");
            File.WriteAllText(file, "RIFF voice");
            using (var db = Global.GetDB())
                new VoipConfigBll(admin).SetConfig(new VoipSetting { Voip_IP = "127.0.0.1", Ssh_Port = 2222, Ssh_UserName = "voip", Ssh_Password = "voip" }, db);
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new frmUpload(folder))
            {
                frm.Show();
                // As the Browse button leaves it after a file is chosen.
                typeof(frmUpload).GetField("openFileDialog1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(frm, new OpenFileDialog { FileName = file });
                ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.Accept).PerformClick();
            }
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            // Read back from the local file system, which works because the SFTP server runs on
            // the same machine and keeps voip's home at /home/voip.
            Assert.Equal("RIFF voice", File.ReadAllText("/home/voip/" + folder + "/greeting-16.wav"));
        }

        [Fact]
        public void AnSmsProviderIsAddedInItsFormAndListed()
        {
            // Fills the provider form for a Ziba-type company and expects the saved row in the
            // provider list with its title, line and URL.
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new ALSARIA.Sms.frmSmsCompanyServiceAdd(false))
            {
                frm.Show();
                ((ComboBox)frm.Controls.Find("cmbCompanyType", true)[0]).SelectedValue = (int)SmsCompanyServiceTypes.ZibaType;
                frm.Controls.Find("txtTitle", true)[0].Text = "زیبا ۱۶";
                frm.Controls.Find("txtLine", true)[0].Text = "5000160";
                frm.Controls.Find("txtPassword", true)[0].Text = "ziba-key-16";
                frm.Controls.Find("txtUrl", true)[0].Text = "http://127.0.0.1:18081/ziba";
                ((ucToolbarProperty)frm.Controls.Find("ucToolbar1", true)[0]).Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
                Assert.Contains(new SmsCompanyServiceBll(UserStatic.CurrentUser).GetAllView(db), v => v.Title == "زیبا ۱۶" && v.Tel == "5000160" && v.Url == "http://127.0.0.1:18081/ziba");
        }

        [Fact]
        public void APostIsAddedInItsForm()
        {
            // Saves a post through its form and checks that the form normalised the name as
            // PostBll.Add does.
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new ALSARIA.Common.Post.frmPostAdd(false))
            {
                frm.Show();
                frm.Controls.Find("txtTitle", true)[0].Text = "مطلب فرم";
                frm.Controls.Find("txtName", true)[0].Text = "Form Post 16";
                frm.Controls.Find("txtContent", true)[0].Text = "متن مطلب";
                ((ucToolbarProperty)frm.Controls.Find("ucToolbar1", true)[0]).Button(ButtonType.Save).PerformClick();
                // Changed marks that the form saved something, in place of a DialogResult check.
                Assert.True(frm.Changed);
            }
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
                Assert.Equal("مطلب فرم", db.Posts.Single(p => p.Name == "form-post-16").Title);
        }

        /// <summary>
        /// Stores a campaign straight through the context and returns its ID as read back after
        /// SaveChanges. Its date range runs from yesterday to tomorrow, so it is current whenever
        /// the test runs.
        /// </summary>
        private static int AddCampaign(string title)
        {
            var campaign = new Campaign
            {
                Title = title, CallerIdNum = "100", FromDate = DateTime.Now.AddDays(-1), ToDate = DateTime.Now.AddDays(1),
                Dom_ID_Status = 100, ChannelCount = 2, CallInterval = 10, RetryCount = 1, Trunk = "", Context = "from-internal",
                Exten = "s", Priority = 1, Dom_ID_IsContext = 1812, Data = ""
            };
            using (var db = Global.GetDB())
            {
                db.Campaigns.Add(campaign);
                db.SaveChanges();
            }
            return campaign.ID;
        }

        /// <summary>
        /// Adds numbers to a campaign through its form, then lists them in the campaign item view.
        /// </summary>
        [Fact]
        public void CampaignNumbersAreAddedInTheirFormAndListedWithTheCampaign()
        {
            Admin();
            // The campaign is created before the form so its ID can be passed to the constructor.
            int campaignId = AddCampaign("کمپین ۱۶");
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new frmAddPhoneNumbers(campaignId))
            {
                frm.Show();
                // Commas and line breaks (the box takes several lines) both part the numbers.
                frm.Controls.Find("txtSearch", true)[0].Text = "09120000161,09120000162\r\n09120000163,09120000161";
                ((CheckBox)frm.Controls.Find("sCheckBox1", true)[0]).Checked = true;
                // FindControls with Single is used here rather than Controls.Find by name, and it
                // also asserts the form holds exactly one toolbar.
                FindControls<ucToolbarProperty>(frm).Single().Button(ButtonType.Save).PerformClick();
            }
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var frm = new frmCampaignItemView(campaignId))
            {
                ((ComboBox)frm.Controls.Find("cmbResultType", true)[0]).SelectedValue = -1;
                frm.Show();
                var rows = ((ucGridJanusProperty)frm.Controls.Find("grdMain", true)[0]).GetDataRows<ALSARIA.CallCenter.Campaign_BLL.Models.CampaignItemView>();
                // Four entries with 09120000161 twice come out as three rows in first-seen order,
                // so repeats are dropped.
                Assert.Equal(new[] { "09120000161", "09120000162", "09120000163" }, rows.Select(r => r.PhoneNumber).ToArray());
                // Every added number starts in PENDING status.
                Assert.All(rows, r => Assert.Equal((int)CampaignItemRowStatus.PENDING, r.Dom_ID_Status));
            }
            // The timer stays armed across both forms, so a box from the view form would also be
            // closed.
            timer.Dispose();
        }

        /// <summary>The auto-dial of a campaign rests on the auto-call system, which the licence's lock type here does not allow: nothing is dialled.</summary>
        [Fact]
        public void ACampaignsAutoDialIsRefusedWhileTheLicenceForbidsAutoCall()
        {
            // Puts one number in a campaign, tries to start calling from the queue form and
            // expects an error box with the number left untouched.
            var user = Admin();
            int campaignId = AddCampaign("کمپین تماس ۱۶");
            // Added through the BLL with its flag set to true, which leaves the item PENDING, as
            // the final assert checks.
            using (var db = Global.GetDB())
                new ALSARIA.CallCenter.Campaign_BLL.CampaignItemBll(user).Add(new List<CampaignItem>
                {
                    new CampaignItem { Campaign_ID = campaignId, PhoneNumber = "09120000163" }
                }, true, db);
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new frmCampaignCallQueue())
            {
                // The wait below accepts either the AGI listener being up or the form being
                // settled, so the test goes on in both cases.
                frm.Show();
                // its Load's AGI listener serves until the window is closed: closed once it listens (or could not), so the close ends it
                Assert.True(MenuRow.Until(() => StoreTests.AgiListens() || MenuRow.Settled(frm)));
                ((ComboBox)frm.Controls.Find("cboCamapign", true)[0]).SelectedValue = campaignId;
                ((ucToolbarProperty)frm.Controls.Find("tbMain", true)[0]).Button("btnStartCalling").PerformClick();
                // Closing is what stops the form's listener, so it happens before the settle wait
                // and before the using block ends.
                frm.Close();
                Assert.True(MenuRow.Until(() => MenuRow.Settled(frm)));
            }
            timer.Dispose();
            // A single error box records the refusal.
            Assert.Equal(new[] { nameof(OkErrorMessage) }, shown);
            using (var db = Global.GetDB())
            {
                var item = db.CampaignItems.Single(i => i.Campaign_ID == campaignId);
                Assert.Equal((int)CampaignItemRowStatus.PENDING, item.Dom_ID_Status);
                // Zero attempts shows no call was made for the number.
                Assert.Equal(0, item.NumberOfAttempts);
            }
        }

        /// <summary>The voice dial (its menu row) rings the campaign's New numbers, in batches of its channels, and none of
        /// the numbers listed ahead of them that are not New.</summary>
        [Fact]
        public void TheVoiceDialRingsTheCampaignsNewNumbers()
        {
            // Two numbers are added through the BLL, which leaves them PENDING, and a third is
            // stored directly as New, so only that one should be dialled.
            var admin = Admin();
            var server = EnsureStandIns();
            int campaignId = AddCampaign("کمپین صوتی ۳۸");
            using (var db = Global.GetDB())
            {
                new ALSARIA.CallCenter.Campaign_BLL.CampaignItemBll(admin).Add(new List<CampaignItem>
                {
                    new CampaignItem { Campaign_ID = campaignId, PhoneNumber = "09120000381" },
                    new CampaignItem { Campaign_ID = campaignId, PhoneNumber = "09120000382" }
                }, true, db);
                // Stored directly, bypassing the BLL, so it keeps the New status instead of the
                // status the BLL assigns.
                db.CampaignItems.Add(new CampaignItem { Campaign_ID = campaignId, PhoneNumber = "09120000383", Dom_ID_Status = (int)CampaignItemRowStatus.New });
                db.SaveChanges();
                // Saved inside the same context block, before the menu row opens the voice dial
                // screen.
                new VoipConfigBll(admin).SetConfig(new VoipSetting { Voip_IP = "127.0.0.1", Ami_Port = 5038, Ami_UserName = "admin", Ami_Password = "amp" }, db);
            }
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                // Opened through the menu row by type name, so the menu's wiring to this form is
                // covered as well.
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.CallCenter.Campaign.frmCampaignCallVoice"))
                {
                    frm.Show();
                    ((ComboBox)frm.Controls.Find("cmbCampaign", true)[0]).SelectedValue = campaignId;
                    ((Button)frm.Controls.Find("btnStart", true)[0]).PerformClick();
                    // The status label is also a lock object for the answer handler, which the
                    // wait below relies on.
                    var status = frm.Controls.Find("lblStatus", true)[0];
                    // The batch is out once each number it rang has been answered by the exchange, and the answer's
                    // handler has let go of the status label it locks.
                    Assert.True(MenuRow.Until(() =>
                    {
                        using (var db = Global.GetDB())
                        {
                            // A fresh context on each poll, so rows written by the dialling thread
                            // are seen.
                            var rung = db.CampaignItems.Where(i => i.Campaign_ID == campaignId && i.NumberOfAttempts > 0).ToList();
                            // No rung rows yet, or a rung row with no UniqueId, means the exchange
                            // has not answered every call in the batch.
                            if (rung.Count == 0 || rung.Any(i => i.UniqueId == null))
                                return false;
                        }
                        // TryEnter without a timeout returns at once; success means no handler
                        // holds the label, and it is released immediately.
                        if (!System.Threading.Monitor.TryEnter(status))
                            return false;
                        System.Threading.Monitor.Exit(status);
                        return true;
                    }));
                    // The batch waits for hangups of the campaign's caller number, which the stand-in's calls do not carry.
                    var th = (System.Threading.Thread)typeof(frmCampaignCallVoice).GetField("th", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
                    // The dialling thread is read from its private field, aborted and joined so
                    // the form can close without waiting for hangups.
                    th.Abort();
                    th.Join();
                    frm.Close();
                }
            }
            finally { timer.Dispose(); Stop(server); }
            // No box of either kind may appear during a normal dial.
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                var rung = db.CampaignItems.Where(i => i.Campaign_ID == campaignId && i.NumberOfAttempts > 0).Select(i => i.PhoneNumber).ToList();
                // Only the New number was rung; the two PENDING numbers listed before it were
                // skipped.
                Assert.Equal(new[] { "09120000383" }, rung);
            }
        }

        [Fact]
        public void ACampaignIsAddedInItsFormAndListed()
        {
            // Creates a campaign through its form with three channels and expects the campaign
            // list to show that count.
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new frmCampaignAdd(false, 0))
            {
                frm.Show();
                frm.Controls.Find("txtTitle", true)[0].Text = "کمپین فرم 16";
                frm.Controls.Find("txtCallerIdNum", true)[0].Text = "1016";
                ((NumericUpDown)frm.Controls.Find("numChannelCount", true)[0]).Value = 3;
                FindControls<ucToolbarProperty>(frm).Single().Button(ButtonType.Save).PerformClick();
                Assert.True(frm.Changed);
            }
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var frm = new frmCampaignView())
            {
                frm.Show();
                // RefreshDG is called after Show to load the grid before its rows are read.
                frm.RefreshDG();
                var rows = FindControls<ucGridJanusProperty>(frm).Single().GetDataRows<ALSARIA.CallCenter.Campaign_BLL.Models.CampaignView>();
                // Single by title also fails if the same title was saved twice in the shared
                // database.
                Assert.Equal(3, rows.Single(r => r.Title == "کمپین فرم 16").ChannelCount);
            }
        }

        /// <summary>
        /// Lazy depth-first search over the whole control tree: each child is yielded before its
        /// own descendants, so controls inside nested containers are found, which a search of the
        /// direct Controls collection alone would miss.
        /// </summary>
        private static IEnumerable<T> FindControls<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t)
                    yield return t;
                foreach (var inner in FindControls<T>(c))
                    yield return inner;
            }
        }
    }
}
