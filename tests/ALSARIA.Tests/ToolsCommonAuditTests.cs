using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using Xunit;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>
    /// Untested jobs: the Markdown tool and its SFTP browser, the map, cars, reminders and the
    /// sign-in/out log; ids and names start with 9918.
    /// </summary>
    [Collection("database")]
    public class ToolsCommonAuditTests
    {
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 100,
                lstActivedSystem = new List<int> { (int)SystemsType.UsersManagement, (int)SystemsType.Hesabdari },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstConfiguration = new List<ConfigurationView>()
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Closes the message boxes; what they said goes to shown.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers the next open/save file dialog (Mono's own dialog form) with the given path.</summary>
        private static System.Windows.Forms.Timer AnswerFileDialog(string path)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                var dialog = form?.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form) as FileDialog;
                if (dialog == null) return;
                timer.Stop();
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            };
            timer.Start();
            return timer;
        }

        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        private static void Click(Control map, int x, int y) =>
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(map, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

        /// <summary>
        /// Cars (خودرو): a car saved through the call its add form makes (the form itself: AttachmentTests) is listed by the car list opened from its menu row; a second car with the same plate
        /// is refused.
        /// </summary>
        [Fact]
        public void ACarIsListedByTheCarListAndASecondCarWithItsPlateIsRefused()
        {
            var admin = Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 991801, Code = 991801, Title = "خودرو 9918", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                var bll = new ALSARIA.Common_BLL.CarBll(admin);
                Assert.True(bll.Add(new Car { Taf_ID = 991801, Plaque = "ایران 99 918 ب 18", Model = "مدل 9918", Dom_ID_Active = 455 }, db));
                Assert.Throws<HiException>(() => bll.Add(new Car { Taf_ID = 991801, Plaque = "ایران 99 918 ب 18", Dom_ID_Active = 455 }, db));
                Assert.Equal("شماره پلاک تکراری است", bll.LastOperationResult.FarsiMessage);
            }
            using (var view = OpenFromMenu("ALSARIA.Common.CarFolder.frmCarView"))
            {
                view.Show();
                var rows = ((IEnumerable<object>)Find<ucGridJanusProperty>(view, "ucGrid1").DataSource).Cast<ALSARIA.Common_BLL.Models.CarView>();
                var car = Assert.Single(rows, r => r.Plaque == "ایران 99 918 ب 18");
                Assert.Equal("خودرو 9918", car.Taf_Title);
            }
        }

        /// <summary>
        /// Reminders (یادآوری): the reminder form as the phone book's "set a reminder" opens it saves a pending
        /// reminder of the signed-in user, which the reminder list reads; an empty title is refused.
        /// </summary>
        [Fact]
        public void AReminderIsSavedInItsFormAndListedAndAnEmptyTitleIsRefused()
        {
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = new ALSARIA.Common.YadAvariForms.frmReminderAdd(NoeYadAvari.WarningMessage, "", "", ALSARIA.Utility.PersianNowDate.NowInt(), 0, 0, 0))
                {
                    frm.Show();
                    var save = Find<ucToolbarProperty>(frm, "tlbctrl").Button(ButtonType.Save);
                    save.PerformClick();
                    Application.DoEvents();
                    Assert.Equal(DialogResult.None, frm.DialogResult);
                    Find<Control>(frm, "txtTitle").Text = "تماس با مشتری 9918";
                    Find<Control>(frm, "txtSharh").Text = "پیگیری سفارش";
                    save.PerformClick();
                    Application.DoEvents();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                Assert.Equal(2, shown.Count);
                Assert.StartsWith(nameof(OkErrorMessage), shown[0]);
                using (var db = Global.GetDB())
                {
                    var saved = db.YadAvaris.Single(y => y.Title == "تماس با مشتری 9918");
                    Assert.Equal((1, (short?)(short)NoeYadAvari.WarningMessage, "پیگیری سفارش"), (saved.Kar_ID, saved.Dom_ID_Noe, saved.Sharh));
                    Assert.Contains(new ALSARIA.Common_BLL.YadAvariBll(UserStatic.CurrentUser).GetAllNormals(db), v => v.ID == saved.ID);
                }
            }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Sign-in/out log (گزارش ورود و خروج): the sign-out the program's exit writes for a user is listed by the log
        /// screen opened from its menu row for that signed-in user, its grid showing the user, status and medium; a user who is
        /// no admin is refused another user's log.
        /// </summary>
        [Fact]
        public void TheSignOutTheExitWritesIsListedByTheSignInOutLog()
        {
            var admin = Admin();
            var user = new Karbar { Name = "user9918", Taf_ID = 991802, IsActive = true, IsAdmin = false };
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 991802, Code = 991802, Title = "کاربر 9918", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new ALSARIA.Users_BLL.KarbarBll(admin).Add(user, db));
            }
            var signedIn = Admin();
            signedIn.ID = user.ID;
            signedIn.IsAdmin = false;
            using (var db = Global.GetDB())
            {
                new ALSARIA.Users_BLL.UserSignInOutBll().Add(new UserSignInOut { Dom_ID_Media = 997, Dom_ID_Status = 999, User_ID = user.ID }, db);
                Assert.Throws<HiException>(() => new ALSARIA.Users_BLL.UserSignInOutReportBll(signedIn).GetLog(1, 0, 0, db));
            }
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var view = OpenFromMenu("ALSARIA.Users.frmUserSignInOutDetailView"))
                {
                    view.Show();
                    ((frmBaseView)view).RefreshDG();
                    var grid = Find<ucGridJanusProperty>(view, "_UcDg");
                    var row = Assert.Single(((IEnumerable<object>)grid.DataSource).Cast<ALSARIA.Users_BLL.models.UserSignInOutDetailView>());
                    Assert.Equal(ALSARIA.Utility.PersianNowDate.NowInt(), row.Tarikh);
                    var cells = Assert.Single(grid.DG.GetRows()).Cells;
                    Assert.Equal(("user9918", "SuccessLogout", "Windows"),
                        ((string)cells["User_Title"].Value, (string)cells["Dom_Title_Status"].Value, (string)cells["Dom_Title_Media"].Value));
                }
                Assert.Empty(shown);
            }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Map (نقشه): in the point picker opened from its menu row a second click replaces the first point and OK
        /// returns it; the polygon picker refuses an empty outline and returns three clicked corners numbered 1-3.
        /// </summary>
        [Fact]
        public void APointIsPickedAndAPolygonDrawnOnTheMap()
        {
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = (ALSARIA.Base.Map.frmSelectMarker)OpenFromMenu("ALSARIA.Base.Map.frmSelectMarker"))
                {
                    frm.Show();
                    var map = frm.Controls.OfType<GMap.NET.WindowsForms.GMapControl>().Single();
                    Click(map, 40, 50);
                    Click(map, 120, 90);
                    var expected = map.FromLocalToLatLng(120, 90);
                    ((ToolStripButton)typeof(ALSARIA.Base.Map.frmSelectMarker).GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm)).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    var point = Assert.Single(frm.SelectedPoints);
                    Assert.Equal((expected.Lat, expected.Lng), (point.Lat, point.Lng));
                }
                using (var frm = (ALSARIA.Base.Map.frmSelectPolygon)OpenFromMenu("ALSARIA.Base.Map.frmSelectPolygon", new List<ALSARIA.Base.Map.Models.SelectPolygonView>()))
                {
                    frm.Show();
                    var ok = (ToolStripButton)typeof(ALSARIA.Base.Map.frmSelectPolygon).GetField("toolStripButton1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                    ok.PerformClick();
                    Application.DoEvents();
                    Assert.Equal(DialogResult.None, frm.DialogResult);
                    var map = frm.Controls.OfType<GMap.NET.WindowsForms.GMapControl>().Single();
                    Click(map, 10, 10);
                    Click(map, 200, 10);
                    Click(map, 100, 150);
                    ok.PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal(new[] { 1, 2, 3 }, frm.SelectedPoints.Select(p => p.ID));
                    Assert.Equal(map.FromLocalToLatLng(100, 150).Lat, frm.SelectedPoints[2].Lat);
                }
                Assert.Single(shown);
            }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Markdown tool: the editor opened from its menu row turns its text into the HTML page (Markdig body) that its
        /// export button writes to the file chosen in the save dialog.
        /// </summary>
        [Fact]
        public void TheMarkdownEditorExportsItsPageAsHtml()
        {
            Admin();
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "alsaria_9918_" + System.Guid.NewGuid().ToString("N") + ".html");
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            var answer = AnswerFileDialog(path);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Markdown.frmMarkdown"))
                {
                    frm.Show();
                    var editor = Find<ALSARIA.Markdown.ucMarkdowm>(frm, "ucMarkdowm1");
                    editor.MdText = "# راهنمای 9918\n\n- **مهم**";
                    var bar = editor.Controls.Find("toolStrip1", true).Cast<ToolStrip>().Single();
                    bar.Items.OfType<ToolStripButton>().Single(b => b.ToolTipText == "重新產生 HTML 資料").PerformClick();
                }
                string html = System.IO.File.ReadAllText(path);
                Assert.Contains("<h1>راهنمای 9918</h1>", html);
                Assert.Contains("<li><strong>مهم</strong></li>", html);
                Assert.Equal(new[] { nameof(OkInfoMessage) }, shown.Select(m => m.Split(':')[0]));
            }
            finally
            {
                answer.Dispose();
                timer.Dispose();
                System.IO.File.Delete(path);
            }
        }

        /// <summary>
        /// Markdown tool, remote folder (SFTP on 127.0.0.1:2222, user voip): the browser lists the configured folder,
        /// uploads the file chosen in its open dialog into it, and for the uploaded file picked in its tree returns the
        /// file's public address under the configured URL.
        /// </summary>
        [Fact]
        public void TheRemoteFolderBrowserUploadsAFileAndReturnsItsAddress()
        {
            Admin();
            string folder = "md9918-" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var sftp = new Renci.SshNet.SftpClient("127.0.0.1", 2222, "voip", "voip"))
            {
                sftp.Connect();
                sftp.CreateDirectory(folder);
            }
            string local = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "guide9918.png");
            System.IO.File.WriteAllText(local, "PNG 9918");
            var config = new ALSARIA.EntityView.MarkdownConfig { Host = "127.0.0.1", Username = "voip", Password = "voip", FtpPath = folder, UrlPath = "https://help.example/files" };
            string port = System.Environment.GetEnvironmentVariable("WINSCP_PORT");
            System.Environment.SetEnvironmentVariable("WINSCP_PORT", "2222");
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            var answer = AnswerFileDialog(local);
            try
            {
                using (var frm = (ALSARIA.Markdown.frmDirecrotyBrowsing)OpenFromMenu("ALSARIA.Markdown.frmDirecrotyBrowsing", config))
                {
                    frm.Show();
                    var tree = Find<TreeView>(frm, "tvwRemotePath");
                    Until(() => tree.Nodes.Count > 0 && Settled(frm));
                    Assert.Equal(new[] { ".." }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    var toolbar = Find<ucToolbarProperty>(frm, "ucToolbar");
                    toolbar.Button("btnUpload").PerformClick();
                    Until(() => tree.Nodes.Cast<TreeNode>().Any(n => n.Text == "guide9918.png") && Settled(frm));
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "guide9918.png");
                    toolbar.Button(ButtonType.Accept).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal("https://help.example/files/guide9918.png", frm.Url);
                }
                Assert.Empty(shown);
                Assert.Equal("PNG 9918", System.IO.File.ReadAllText("/home/voip/" + folder + "/guide9918.png"));
            }
            finally
            {
                answer.Dispose();
                timer.Dispose();
                System.Environment.SetEnvironmentVariable("WINSCP_PORT", port);
                System.IO.File.Delete(local);
            }
        }

        /// <summary>
        /// Currency units (واحد ارزی): a currency saved in its add form with its unit picked from the currency-units list
        /// and an automatic code is kept as a currency (kind 883) under that unit.
        /// </summary>
        [Fact]
        public void ACurrencyIsAddedInItsForm()
        {
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Common.CurrencyFolder.frmCurrencyUnitAdd"))
                {
                    frm.Show();
                    Find<ComboBox>(frm, "DomaincomboBox").SelectedValue = 1744;
                    Find<CheckBox>(frm, "checkBoxAutoCode").Checked = true;
                    Find<Control>(frm, "TitlesTextBox").Text = "دلار 9918";
                    Find<Control>(frm, "SystemTitlesTextBox").Text = "USD9918";
                    Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                    Application.DoEvents();
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" | ", shown));
                }
                using (var db = Global.GetDB())
                {
                    var currency = db.OtherProperties.Single(o => o.Title == "دلار 9918");
                    Assert.Equal((883, (int?)1744, "USD9918"), (currency.Dom_ID, currency.Dom_ID_Detail, currency.SystemTitle));
                    Assert.True(currency.Code > 0);
                }
            }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Check for update (بررسی بروزرسانی): with the update address set, the check posts to the update-server stand-in
        /// (stubs/LocalServers, started here on ports of its own) and reports the version it publishes when that is
        /// newer than the installed one.
        /// </summary>
        [Fact]
        public void TheUpdateCheckReportsTheVersionTheUpdateServerPublishes()
        {
            var admin = Admin();
            string data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "localservers-9918-" + System.Guid.NewGuid().ToString("N").Substring(0, 8));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(data, "update"));
            System.IO.File.WriteAllText(System.IO.Path.Combine(data, "update", "version.txt"), "14991");
            string dll = System.IO.Path.Combine(DatabaseFixture.Root, "stubs/LocalServers/bin/Debug/net10.0/LocalServers.dll");
            var psi = new System.Diagnostics.ProcessStartInfo("dotnet", "\"" + dll + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables["LOCALSERVERS_DATA"] = data;
            var ports = new[] { ("AMI", 59918), ("SMTP", 59919), ("SMS", 19911), ("PAYMENT", 19912), ("TAX", 19913), ("UPDATE", 19914), ("CENTRAL", 19915), ("LICENCE", 19916) };
            foreach (var (name, port) in ports)
                psi.EnvironmentVariables["LOCALSERVERS_" + name + "_PORT"] = port.ToString();
            var server = System.Diagnostics.Process.Start(psi);
            try
            {
                for (int i = 0; i < 300 && !Listening(19914); i++)
                    System.Threading.Thread.Sleep(100);
                using (var db = Global.GetDB())
                {
                    var config = new ALSARIA.Configuration_BLL.ConfigurationBll(admin);
                    config.SetConfig(ConfigurationType.UpdateUrlAddress_V6, "http://127.0.0.1:19914", db);
                    config.SetConfig(ConfigurationType.UpdateSourceURL, "http://127.0.0.1:19914/api/update", db);
                    config.SetConfig(ConfigurationType.UpdateLastetDate_V6, "14031", db);
                }
                var check = new ALSARIA.Common.CheckForUpdate();
                bool newer = System.Threading.Tasks.Task.Run(() => check.CheckUpdate()).Result;
                Assert.True(newer, check.LastOperationResult);
                Assert.Equal("14991", check.LastOperationResult);
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
                System.IO.Directory.Delete(data, true);
            }
        }

        /// <summary>
        /// Matter notes (یادداشت پرونده): a note on a matter, saved through the call its add form makes (the form's save
        /// stops at its date box), is listed with its text and creator by the notes screen the lists' note link opens
        /// for that matter.
        /// </summary>
        [Fact]
        public void AMatterNoteIsListedByTheNotesOfItsMatter()
        {
            var admin = Admin();
            long matId;
            using (var db = Global.GetDB())
            {
                matId = new ALSARIA.WorkflowManagement_BLL.MatterBll(admin).Add(1, 1, MatterType.Car, db).ID;
                Assert.True(new ALSARIA.WorkflowManagement_BLL.MatterNoteBll(admin).Add(new MatterNote { Mat_ID = matId, Tarikh = 14050110, Saat = 600, Value = "تماس گرفته شد 9918" }, db));
            }
            using (var view = OpenFromMenu("ALSARIA.WorkflowManagement.MatterNoteFolder.FrmMatterNoteView", matId))
            {
                view.Show();
                var rows = ((IEnumerable<object>)Find<ucGridJanusProperty>(view, "ucGridJanusProperty").DataSource).Cast<ALSARIA.WorkflowManagement_BLL.Models.MatterNoteView>();
                var note = Assert.Single(rows);
                Assert.Equal(("تماس گرفته شد 9918", 14050110), (note.Value, note.Tarikh));
                var yes = new System.Windows.Forms.Timer { Interval = 200 };   // the delete, answered yes, removes the row the grid shows
                yes.Tick += (s, e) => { foreach (var m in Application.OpenForms.OfType<MessageFormBase>().ToList()) { m.DialogResult = DialogResult.Yes; m.Close(); } };
                yes.Start();
                try { Find<ucToolbarProperty>(view, "ucToolbarProperty").Button(ButtonType.Delete).PerformClick(); }
                finally { yes.Dispose(); }
            }
            using (var db = Global.GetDB())
                Assert.False(db.MatterNotes.Any(n => n.Mat_ID == matId));
        }

        private static bool Listening(int port)
        {
            try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) return true; }
            catch (System.Net.Sockets.SocketException) { return false; }
        }
    }
}
