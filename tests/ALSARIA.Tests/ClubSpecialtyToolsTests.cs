/*
 * Opens help, support, club, real-estate, carwash, markdown and production screens through
 * OpenFromMenu, imported statically from MenuRow, after seeding rows with ids around 9927xx. Each
 * test then drives the form's grid and toolbar and checks the grid, the database or what a
 * follow-on dialog showed. Dialogs starts a WinForms timer that, on each tick, closes visible
 * message boxes, answers questions Yes, and hands any other visible form whose exact type is in a
 * handler map to its action, recording every type name it meets. Each test disposes the timer in
 * finally, and tests that change shared state (an environment variable, the licence) restore it
 * there too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>The club, trade-specialty and tools jobs that had no test: each screen opened from its menu row.</summary>
    [Collection("database")]
    public class ClubSpecialtyToolsTests
    {
        /// <summary>
        /// Administrator with every SystemsType value active, cycle 1 and unit 1 current, stored in
        /// UserStatic.CurrentUser as well as returned for the BLLs.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = Enum.GetValues(typeof(SystemsType)).Cast<int>().ToList(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Searches all nested controls by name and casts the first match; throws if none matches
        /// or if the match is of another type.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>The one control of that kind on the form (for forms whose control names are hidden strings).</summary>
        private static T Only<T>(Control c) where T : Control => Flatten(c).OfType<T>().Single();

        /// <summary>
        /// Lists descendants depth first, each before its children, without c itself: a form
        /// holding panel P that holds button B yields P, then B. Only and the print test's tick
        /// handler filter this sequence by type.
        /// </summary>
        private static IEnumerable<Control> Flatten(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Flatten(x)));

        /// <summary>Answers the dialogs as they come: message boxes closed and recorded, questions answered yes, other
        /// forms handed to their handler.</summary>
        private static Timer Dialogs(List<string> shown, Dictionary<Type, Action<Form>> handlers = null)
        {
            // Ticks run on the UI thread whenever messages are pumped, including inside a modal
            // dialog's loop, so a dialog blocking the test thread is still handled.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms are taken, snapshotted with ToList because closing one
                // changes Application.OpenForms.
                foreach (var f in Application.OpenForms.OfType<Form>().Where(f => f.Visible).ToList())
                {
                    if (f is OkInfoMessage || f is OkErrorMessage)
                    {
                        // Info and error boxes are recorded before Close, in the order the ticks
                        // meet them.
                        shown.Add(f.GetType().Name);
                        f.Close();
                    }
                    else if (f is YesNoMessage)
                    {
                        shown.Add(f.GetType().Name);
                        // Every question is answered Yes here, with no exception for print
                        // prompts.
                        f.DialogResult = DialogResult.Yes;
                        f.Close();
                    }
                    else if (handlers != null && handlers.TryGetValue(f.GetType(), out var handle))
                    {
                        shown.Add(f.GetType().Name);
                        handle(f);
                    }
                }
            };
            // The caller owns the timer and disposes it, which also stops it.
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Stores an FAQ page row directly, opens the FAQ list by its menu name, removes that row
        /// with the Remove button, and expects one question and the page gone from both the grid
        /// and Pages.
        /// </summary>
        [Fact]
        public void AFaqPageIsListedOnItsListScreenAndRemovedFromIt()
        {
            Admin();
            // An FAQ page row as FaqBll.Add stores it (the add form holds a WPF text editor, which does not load under
            // Mono, and FaqBll's name check runs on hidden strings).
            var page = new Page { ID = 992701, Dom_ID_RowType = (int)PageRowType.Faq, Title = "پرسش 992701", Name = "faq992701", Cta = "بیشتر", Body = "## پاسخ", Dom_ID_Status = 100, Pro_ID = 1, Tarikh = 14050320, TarikhSabt = 14050320 };
            using (var db = Global.GetDB())
            {
                db.Pages.Add(page);
                db.SaveChanges();
            }
            var shown = new List<string>();
            var timer = Dialogs(shown);
            try
            {
                // The FAQ list shows it; its Remove button, answered yes, deletes the current row.
                using (var list = OpenFromMenu("ALSARIA.Help.frmFaqView"))
                {
                    list.Show();
                    // Pending messages are processed before the grid is read.
                    Application.DoEvents();
                    // Only needs exactly one grid, and later exactly one toolbar, on the form, and
                    // throws otherwise.
                    var grid = Only<ucGridJanusProperty>(list);
                    var row = ((List<ALSARIA.Help_BLL.models.FaqView>)grid.DataSource).Single(v => v.ID == page.ID);
                    Assert.Equal(("پرسش 992701", "بیشتر"), (row.Title, row.Cta));
                    Assert.True(grid.DG.MoveTo((object)row));
                    Only<ucToolbarProperty>(list).Button(ButtonType.Remove).PerformClick();
                    Assert.DoesNotContain((List<ALSARIA.Help_BLL.models.FaqView>)grid.DataSource, v => v.ID == page.ID);
                }
                // The one box is the Remove question; no info box follows.
                Assert.Equal(new[] { nameof(YesNoMessage) }, shown);
            }
            finally
            {
                timer.Dispose();
            }
            // The page row is gone from the database, not just from the list.
            using (var db = Global.GetDB())
                Assert.DoesNotContain(db.Pages, p => p.ID == page.ID);
        }

        /// <summary>
        /// Adds a support case through SupportBll, opens the support list, ticks cycle 1,
        /// refreshes, deletes the case's row, and expects one question and the case gone from
        /// Supports.
        /// </summary>
        [Fact]
        public void ASupportCaseIsListedOnItsListScreenAndDeletedFromIt()
        {
            var user = Admin();
            var support = new ALSARIA.Entity.Support { FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Type = 100, Tarikh = 14050320, Con_ID = 992702, Description = "پشتیبانی 992702" };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Support_BLL.SupportBll(user).Add(support, db));
            var shown = new List<string>();
            var timer = Dialogs(shown);
            try
            {
                using (var list = OpenFromMenu("ALSARIA.Support.FrmSupportView"))
                {
                    list.Show();
                    // Cycle 1 matches the case's FC_ID; the Refresh click that follows reloads the
                    // list before the grid is read.
                    Find<ucFinance_Cycle_CheckedListBox>(list, "cklCycle").CheckedItemsInt = new List<int> { 1 };
                    var toolbar = Find<ucToolbarProperty>(list, "tbToolbar");
                    toolbar.Button(ButtonType.Refresh).PerformClick();
                    var grid = Find<ucGridJanusProperty>(list, "dgvList");
                    // Single fails if the case is missing or listed twice.
                    var row = ((List<ALSARIA.Support_BLL.models.SupportView>)grid.DataSource).Single(v => v.ID == support.ID);
                    Assert.Equal("پشتیبانی 992702", row.Description);
                    Assert.True(grid.DG.MoveTo((object)row));
                    toolbar.Button(ButtonType.Delete).PerformClick();
                    Assert.DoesNotContain((List<ALSARIA.Support_BLL.models.SupportView>)grid.DataSource, v => v.ID == support.ID);
                }
                // Only the delete question appeared.
                Assert.Equal(new[] { nameof(YesNoMessage) }, shown);
            }
            finally
            {
                timer.Dispose();
            }
            using (var db = Global.GetDB())
                Assert.DoesNotContain(db.Supports, s => s.ID == support.ID);
        }

        /// <summary>
        /// Seeds an account, opens the service-scoring add form, picks the account and enters 7
        /// percent. The New button saves the rule, which is then read back through
        /// ServiceScoringBll.
        /// </summary>
        [Fact]
        public void AServiceScoringRuleIsSavedFromItsMenuRowForTheChosenAccount()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 992703, Code = 992703, Title = "خدمت امتیازی 992703", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.ArayandeKamFrosh });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var timer = Dialogs(shown);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Trade.CustomerClub.BaseFolder.ScoringFolder.frmServiceScoringAdd"))
                {
                    frm.Show();
                    // The account is chosen by its ID, 992703.
                    Find<ucTafsiliComboProperty>(frm, "ucTafsiliCombo").SelectedValue = 992703;
                    Find<Control>(frm, "txtPercent").Text = "7";
                    // New is the button that saves here: the dialog must close with OK and show
                    // one info box.
                    Find<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.New).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            }
            finally
            {
                timer.Dispose();
            }
            using (var db = Global.GetDB())
            {
                // The scoring list reads the rule back (its query takes the service-scoring rows, Dom_ID 1681).
                var rule = Assert.Single(new ALSARIA.Trade.CustomerClub_BLL.ServiceScoringBll(UserStatic.CurrentUser).GetAllView(db), r => r.Taf_Title == "خدمت امتیازی 992703");
                Assert.Equal(7, rule.Percent);
            }
        }

        /// <summary>
        /// Adds an estate, opens the estate list, selects the estate and sends F2 to the form. The
        /// handler records the edit form's ActionType and closes it, and exactly one opening in
        /// Edit mode is expected.
        /// </summary>
        [Fact]
        public void F2OnTheEstateListOpensTheSelectedEstateForEditOnce()
        {
            var user = Admin();
            var estate = new Estate { Dom_ID_Type = 1395, Dom_ID_Status = 1417, Fname = "مالک", Lname = "ملک 992790", Mobile = "09120992790", PriceSale = 1000000m };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Trade.RealEstate_BLL.EstateBll(user).Add(estate, new List<EstateProperty>(), db));
            // Filled by the handler, one entry per frmEstateAdd the timer finds.
            var opened = new List<FormActionType>();
            var timer = Dialogs(new List<string>(), new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.Trade.RealEstate.frmEstateAdd)] = f => { opened.Add(((ALSARIA.Trade.RealEstate.frmEstateAdd)f).ActionType); f.Close(); }
            });
            try
            {
                using (var list = OpenFromMenu("ALSARIA.Trade.RealEstate.frmEstateView"))
                {
                    list.Show();
                    Application.DoEvents();
                    var grid = Find<ucGridJanusProperty>(list, "ucGridEstate");
                    Assert.True(grid.DG.MoveTo((object)((IEnumerable<ALSARIA.Trade.RealEstate_BLL.Models.EstateView>)grid.DataSource).Single(v => v.ID == estate.ID)));
                    // OnKeyDown is protected on Control, so it is invoked by reflection with a
                    // KeyEventArgs for F2, as a key press on the list form would raise it.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { new KeyEventArgs(Keys.F2) });
                }
            }
            finally
            {
                timer.Dispose();
            }
            // Assert.Single fails if F2 opened the edit form twice or not at all.
            Assert.Equal(FormActionType.Edit, Assert.Single(opened));
        }

        /// <summary>
        /// Adds an estate with the owner's mobile, selects it on the estate list and presses Sms;
        /// the handler reads the SMS form's receiver box and closes it.
        /// </summary>
        [Fact]
        public void TheEstateListOpensTheSmsFormOnTheOwnersMobile()
        {
            var user = Admin();
            var estate = new Estate { Dom_ID_Type = 1395, Dom_ID_Status = 1417, Fname = "مالک", Lname = "ملک 992705", Mobile = "09120992705", PriceSale = 1000000m };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Trade.RealEstate_BLL.EstateBll(user).Add(estate, new List<EstateProperty>(), db));
            var shown = new List<string>();
            string receiver = null;
            var timer = Dialogs(shown, new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.Sms.frmSendCustomSms)] = f =>
                {
                    // Read inside the handler because the form is closed right after.
                    receiver = Find<Control>(f, "txtReceiverNumber").Text;
                    f.Close();
                }
            });
            try
            {
                using (var list = OpenFromMenu("ALSARIA.Trade.RealEstate.frmEstateView"))
                {
                    list.Show();
                    Application.DoEvents();
                    var grid = Find<ucGridJanusProperty>(list, "ucGridEstate");
                    var row = ((IEnumerable<ALSARIA.Trade.RealEstate_BLL.Models.EstateView>)grid.DataSource).Single(v => v.ID == estate.ID);
                    Assert.True(grid.DG.MoveTo((object)row));
                    Find<ucToolbarProperty>(list, "ucToolbarProperty").Button(ButtonType.Sms).PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
            }
            // Only the SMS form was met; no message box appeared.
            Assert.Equal(new[] { "frmSendCustomSms" }, shown);
            // The receiver must be the mobile stored with the estate.
            Assert.Equal("09120992705", receiver);
        }

        /// <summary>
        /// Seeds a customer account with a People row carrying its mobile, a service and a station,
        /// then saves a carwash sheet through its add form without showing it. It presses the
        /// list's Custom button on that sheet and expects the SMS form on the customer's mobile.
        /// </summary>
        [Fact]
        public void TheCarwashSheetListOpensTheSmsFormOnTheCustomersMobile()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.AddRange(new Tafsili { ID = 992706, Code = 992706, Title = "مشتری کارواش 992706", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 992707, Code = 992707, Title = "شستشو 992707", Pro_ID_VahedMali = 1 });
                // The People row points at the customer's Tafsili through Taf_ID, which ties the
                // mobile to the sheet's customer.
                db.Peoples.Add(new People { ID = 992706, Code = "992706", Name = "مشتری کارواش 992706", Mobile = "09120992706", Taf_ID = 992706 });
                db.OtherProperties.AddRange(
                    new OtherProperty { ID = 992706, Code = 992706, Name = "شستشو 992707", Dom_ID = (int)NoeRadifProperties.ServiceList, Taf_ID = 992707, Price = 50000, Pro_ID_Unit = 1 },
                    new OtherProperty { ID = 992707, Code = 992707, Name = "جایگاه 992707", Dom_ID = (int)NoeRadifProperties.CarwashStation });
                db.SaveChanges();
            }
            int id;
            // The sheet as the list's Add dialog saves it.
            using (var form = new ALSARIA.Trade.Carwash.frmServiceBargehAdd(false))
            {
                // The form is never shown; its fields are set through its members and Save is
                // called directly.
                form.MyObject.Tarikh = 14050320;
                form.SetStation(992707);
                // The customer picker is a private field, so it is reached by reflection and set
                // by account ID.
                var customer = (ucTafsiliProperty)typeof(ALSARIA.Trade.Carwash.frmServiceBargehAdd)
                    .GetField("ucMoshtari", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                customer.SetTafsili(992706);
                form.Lines.Add(new BargehDetail { Taf_ID_Khadamat = 992707, Tedad = 1, Mablagh = 50000, Meghdar1 = 1, Meghdar2 = 1, Pro_ID_Unit = 1 });
                Assert.True(form.Save());
                // The ID is read after Save, which must have filled it, and is used to find the
                // row on the list.
                id = form.MyObject.ID;
            }
            var shown = new List<string>();
            string receiver = null;
            var timer = Dialogs(shown, new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.Sms.frmSendCustomSms)] = f =>
                {
                    receiver = Find<Control>(f, "txtReceiverNumber").Text;
                    f.Close();
                }
            });
            try
            {
                using (var list = OpenFromMenu("ALSARIA.Trade.Carwash.frmServiceBargehView"))
                {
                    list.Show();
                    Application.DoEvents();
                    // The grid is held in the private field GridManager and read by reflection.
                    var grid = (ucGridJanusProperty)list.GetType().GetField("GridManager", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(list);
                    // Rows are matched on Fkbargeh, the saved sheet's ID.
                    var row = ((IEnumerable<ALSARIA.Trade.Carwash_BLL.Models.BargehServiceView>)grid.DataSource).Single(r => r.Fkbargeh == id);
                    Assert.True(grid.DG.MoveTo((object)row));
                    // The Custom button opens the SMS form that the handler inspects.
                    Only<ucToolbarProperty>(list).Button(ButtonType.Custom).PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Equal(new[] { "frmSendCustomSms" }, shown);
            Assert.Equal("09120992706", receiver);
        }

        /// <summary>
        /// Creates a uniquely named folder on the local SFTP server and opens the remote folder
        /// browser on it, with WINSCP_PORT pointing at the same port. It creates, renames and
        /// removes a subfolder, waits on the tree after each step, and checks the local file
        /// system.
        /// </summary>
        [Fact]
        public void AFolderIsCreatedRenamedAndRemovedInTheRemoteFolderBrowser()
        {
            Admin();
            // An eight-hex-digit random suffix keeps runs from colliding with folders left by
            // earlier ones.
            string folder = "md9927-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var sftp = new Renci.SshNet.SftpClient("127.0.0.1", 2222, "voip", "voip"))
            {
                sftp.Connect();
                sftp.CreateDirectory(folder);
            }
            var config = new ALSARIA.EntityView.MarkdownConfig { Host = "127.0.0.1", Username = "voip", Password = "voip", FtpPath = folder, UrlPath = "https://help.example/files" };
            // The previous value is kept for finally; if it was unset it is null, and setting null
            // there removes the variable again.
            string port = Environment.GetEnvironmentVariable("WINSCP_PORT");
            Environment.SetEnvironmentVariable("WINSCP_PORT", "2222");
            var shown = new List<string>();
            var timer = Dialogs(shown);
            try
            {
                // The config is passed to the form as its argument.
                using (var frm = OpenFromMenu("ALSARIA.Markdown.frmDirecrotyBrowsing", config))
                {
                    frm.Show();
                    var tree = Find<TreeView>(frm, "tvwRemotePath");
                    // Until is given the condition to wait for: the root listing loaded and
                    // Settled true for the form.
                    Until(() => tree.Nodes.Count > 0 && Settled(frm));
                    var toolbar = Find<ucToolbarProperty>(frm, "ucToolbar");
                    // The label edit the tree ends with, as the user's typing ends it.
                    var endEdit = frm.GetType().GetMethod("tvwRemotePath_AfterLabelEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    TreeNode Node(string name) => tree.Nodes.Cast<TreeNode>().SingleOrDefault(n => n.Text == name);

                    toolbar.Button("btnCreateDirectory").PerformClick();
                    // After the create, the new node is last in the tree and receives the name
                    // docs9927.
                    endEdit.Invoke(frm, new object[] { tree, new NodeLabelEditEventArgs(tree.Nodes.Cast<TreeNode>().Last(), "docs9927") });
                    Until(() => Node("docs9927") != null && Settled(frm));
                    // The directory is checked on the local file system, where the server keeps
                    // the folder.
                    Assert.True(System.IO.Directory.Exists("/home/voip/" + folder + "/docs9927"));

                    tree.SelectedNode = Node("docs9927");
                    toolbar.Button("btnEdit").PerformClick();
                    endEdit.Invoke(frm, new object[] { tree, new NodeLabelEditEventArgs(tree.SelectedNode, "guide9927") });
                    Until(() => Node("guide9927") != null && Settled(frm));
                    // Exactly one subfolder, under the new name, so the rename replaced the old
                    // folder.
                    Assert.Equal(new[] { "guide9927" }, System.IO.Directory.GetDirectories("/home/voip/" + folder).Select(System.IO.Path.GetFileName));

                    tree.SelectedNode = Node("guide9927");
                    toolbar.Button("btnRemove").PerformClick();
                    // After removal the tree again lists ".." and no renamed node.
                    Until(() => Node("guide9927") == null && Node("..") != null && Settled(frm));
                    Assert.Empty(System.IO.Directory.GetDirectories("/home/voip/" + folder));
                }
                // The only box is the remove question.
                Assert.Equal(new[] { nameof(YesNoMessage) }, shown);
            }
            finally
            {
                timer.Dispose();
                // Restored even when an assertion fails.
                Environment.SetEnvironmentVariable("WINSCP_PORT", port);
            }
        }

        /// <summary>
        /// Seeds a product and a material and opens the formula form. A save with no material line
        /// must be refused with an error. Material quantity 3 and a description are then added and
        /// saved, and the stored formula and line are checked.
        /// </summary>
        [Fact]
        public void AProductionFormulaIsSavedFromItsMenuRowWithItsMaterialLine()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.kalas.AddRange(
                    new kala { ID = 992710, Code = "992710", Name = "محصول 992710", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true },
                    new kala { ID = 992711, Code = "992711", Name = "ماده اولیه 992711", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var timer = Dialogs(shown);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.IndustrialAccounting.FormulTolid.FrmFormulAdd"))
                {
                    frm.Show();
                    var toolbar = Find<ucToolbarProperty>(frm, "MainToolbar");
                    Find<ucKalaProperty>(frm, "MainKala").SetKala(992710);
                    // Without a material line the formula is refused.
                    toolbar.Button(ButtonType.Save).PerformClick();
                    Find<ucKalaProperty>(frm, "pSarbarKala").SetKala(992711);
                    Find<Control>(frm, "txtTedadMaghadir").Text = "3";
                    // This button adds the chosen material and quantity as a formula line.
                    Find<Button>(frm, "btnSaveMaghadir").PerformClick();
                    Find<Control>(frm, "txtSharh").Text = "فرمول 992710";
                    toolbar.Button(ButtonType.Save).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                // Error from the first save, info from the second, in that order.
                Assert.Equal(new[] { nameof(OkErrorMessage), nameof(OkInfoMessage) }, shown);
            }
            finally
            {
                timer.Dispose();
            }
            using (var db = Global.GetDB())
            {
                var formula = db.ProductFormuls.Single(f => f.Kal_ID == 992710);
                Assert.Equal("فرمول 992710", formula.Sharh);
                var line = db.ProductFormulDetails.Single(d => d.For_ID == formula.ID);
                // GetValueOrDefault turns a null into 0, so a missing value fails the comparison
                // instead of throwing.
                Assert.Equal(((int)NoeFormulDetail.MabnayTolid, 992711, 3.0), (line.Dom_ID_Noe, line.Kal_ID.GetValueOrDefault(), line.Tedad.GetValueOrDefault()));
            }
        }

        /// <summary>
        /// Seeds a product, a material and a formula with a material line of 2 through
        /// FormulTolidBll, then opens the production form and picks the formula. A save without a
        /// description must be refused. After a description is typed the save must succeed, and the
        /// stored production is checked.
        /// </summary>
        [Fact]
        public void AProductionIsRecordedFromItsMenuRowOnTheChosenFormula()
        {
            var user = Admin();
            var formula = new ProductFormul { Code = 992720, Kal_ID = 992720, Sharh = "فرمول 992720" };
            using (var db = Global.GetDB())
            {
                db.kalas.AddRange(
                    new kala { ID = 992720, Code = "992720", Name = "محصول 992720", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true },
                    new kala { ID = 992721, Code = "992721", Name = "ماده اولیه 992721", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
                Assert.True(new ALSARIA.IndustrialAccounting_BLL.FormulTolidBll(user).Add(formula,
                    new List<ProductFormulDetail> { new ProductFormulDetail { Dom_ID_Noe = (int)NoeFormulDetail.MabnayTolid, Kal_ID = 992721, Tedad = 2 } }, db));
            }
            var shown = new List<string>();
            var timer = Dialogs(shown);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.IndustrialAccounting.Tolid.FrmTolidAdd"))
                {
                    frm.Show();
                    Application.DoEvents();
                    var toolbar = Find<ucToolbarProperty>(frm, "ucToolbarProperty1");
                    // The formula is chosen by the ID Add filled in.
                    Find<ALSARIA.IndustrialAccounting.uc.ucFormulaProperty>(frm, "ucFormulaProperty1").SetFormula(formula.ID);
                    // Without a description the production is refused.
                    toolbar.Button(ButtonType.Save).PerformClick();
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                    Find<Control>(frm, "txtSharh").Text = "تولید 992720";
                    toolbar.Button(ButtonType.Save).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                Assert.Equal(new[] { nameof(OkErrorMessage), nameof(OkInfoMessage) }, shown);
            }
            finally
            {
                timer.Dispose();
            }
            using (var db = Global.GetDB())
            {
                var product = db.Products.Single(p => p.Sharh == "تولید 992720");
                // The production must carry the formula's ID and cycle and unit 1.
                Assert.Equal((formula.ID, 1, 1), (product.For_ID.GetValueOrDefault(), product.FC_ID, product.Pro_ID_VahedMali));
                // The save must have assigned a positive Mat_ID.
                Assert.True(product.Mat_ID > 0);
            }
        }

        /// <summary>
        /// Saves a product variant at 5000 through its add form, opens the variant list, marks that
        /// row and presses BtnFullDescription. The handler answers the percent dialog with 20, so
        /// the price must become 5000 × 1.2 = 6000.
        /// </summary>
        [Fact]
        public void TheProductVariantListRaisesThePriceOfTheSelectedRowsByTheGivenPercent()
        {
            Admin();
            var shown = new List<string>();
            var timer = Dialogs(shown, new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.Help.frmSelectPercent)] = f =>
                {
                    Find<Control>(f, "txtPercent").Text = "20";
                    // The handler presses Save and does not close the form itself.
                    Find<ucToolbarProperty>(f, "toolbarProperty1").Button(ButtonType.Save).PerformClick();
                }
            });
            try
            {
                // The variant as its add form saves it.
                using (var frm = new ALSARIA.Help.frmProductDetailAdd(false))
                {
                    frm.Show();
                    Find<Control>(frm, "txtTitle").Text = "نسخه 992740";
                    Find<Control>(frm, "txtName").Text = "v992740";
                    ((NumericUpDown)Find<Control>(frm, "numPrice")).Value = 5000;
                    Find<ucToolbarProperty>(frm, "toolbarProperty").Button(ButtonType.Save).PerformClick();
                }
                // Boxes raised by the add form are dropped so only the list's dialogs are
                // compared.
                shown.Clear();
                using (var list = OpenFromMenu("ALSARIA.Help.frmProductDetailView"))
                {
                    list.Show();
                    Application.DoEvents();
                    var grid = Find<ucGridJanusProperty>(list, "ucGridJanusProperty1");
                    var rows = (List<ALSARIA.Help_BLL.models.ProductDetailView>)grid.DataSource;
                    // The row is marked through the Selected flag of its bound object, not through
                    // the grid.
                    rows.Single(r => r.Name == "v992740").Selected = true;
                    Find<ucToolbarProperty>(list, "ucToolbarProperty1").Button("BtnFullDescription").PerformClick();
                    // 20 percent of 5000 is 1000, so 6000 is expected; DataSource is read anew
                    // after the change.
                    Assert.Equal(6000m, ((List<ALSARIA.Help_BLL.models.ProductDetailView>)grid.DataSource).Single(r => r.Name == "v992740").Price);
                }
                Assert.Equal(new[] { "frmSelectPercent" }, shown);
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Saves a guild through its add form and expects one info box. It then opens the guild
        /// list, deletes that row, and expects one question and the row gone from the grid.
        /// </summary>
        [Fact]
        public void AGuildIsListedOnItsListScreenAndDeletedFromIt()
        {
            Admin();
            var shown = new List<string>();
            var timer = Dialogs(shown);
            try
            {
                // The guild as its add form saves it.
                using (var frm = new ALSARIA.Help.frmGuildsAdd(false))
                {
                    frm.Show();
                    Find<Control>(frm, "txtTitle").Text = "صنف 992750";
                    Find<Control>(frm, "txtName").Text = "guild992750";
                    ((NumericUpDown)Find<Control>(frm, "numPrice")).Value = 300000;
                    Find<Control>(frm, "txtDescription").Text = "فعال";
                    Find<Control>(frm, "txtBody").Text = "## صنف";
                    Find<ucToolbarProperty>(frm, "toolbarProperty").Button(ButtonType.Save).PerformClick();
                }
                Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
                // Cleared so only the list's boxes are compared next.
                shown.Clear();
                using (var list = OpenFromMenu("ALSARIA.Help.frmGuildsView"))
                {
                    list.Show();
                    Application.DoEvents();
                    var grid = Only<ucGridJanusProperty>(list);
                    var rows = (List<ALSARIA.Help_BLL.models.GuildsView>)grid.DataSource;
                    var row = rows.SingleOrDefault(g => g.Name == "guild992750");
                    // On failure the message lists every name the grid holds.
                    Assert.True(row != null, string.Join(",", rows.Select(g => g.Name)));
                    Assert.Equal(300000m, row.Price);
                    Assert.True(grid.DG.MoveTo((object)row));
                    // Delete acts on the row MoveTo made current.
                    Only<ucToolbarProperty>(list).Button(ButtonType.Delete).PerformClick();
                    Assert.DoesNotContain((List<ALSARIA.Help_BLL.models.GuildsView>)grid.DataSource, g => g.Name == "guild992750");
                }
                Assert.Equal(new[] { nameof(YesNoMessage) }, shown);
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Stores an estate and a blank FastReport layout as a report attachment for the estate
        /// note, then opens the estate list and presses Print. Its own timer picks that layout,
        /// reads the preview's parameter table and closes both forms. The parameters must include a
        /// Mat_ID equal to the estate's.
        /// </summary>
        [Fact]
        public void TheEstateListPrintsTheChosenEstateThroughTheChosenLayout()
        {
            var user = Admin();
            var licence = ALSARIA.Users.Classes.LicenceStatic.Licence;
            // A default LicenceConfiguration replaces the static licence for this test; the saved
            // one is put back in finally.
            ALSARIA.Users.Classes.LicenceStatic.Licence = new ALSARIA.ViewEntity.LicenceConfiguration();
            var estate = new Estate { Dom_ID_Type = 1395, Dom_ID_Status = 1417, Fname = "مالک", Lname = "ملک 992760", Mobile = "09120992760", PriceSale = 2000000m };
            using (var db = Global.GetDB())
            {
                Assert.True(new ALSARIA.Trade.RealEstate_BLL.EstateBll(user).Add(estate, new List<EstateProperty>(), db));
                // A stored FastReport layout of the estate note; report files are kept in the attachment database that
                // setting 633 names (the created database gives this same database, through OtherProperty 664).
                db.Attachments.Add(new Attachment { ID = 992760, Title = "قالب 992760", Reference_ID = (long)ReportType.RealEstateNarm_Note, Dom_ID = (int)ReportBuilderType.Fast, Dom_ID_FileType = (int)ReportBuilderType.Fast,
                    Dom_ID_AttachmentType = (int)AttachmentType.Report, FilePath = "", FileName = "992760.frx", FileExtension = ".frx", CodeKarbar = 1 });
                // The layout body is an empty FastReport report saved as text, stored as UTF-8
                // bytes and linked to the attachment by ATT_ID.
                db.AttachmentImags.Add(new AttachmentImag { ID = 992760, ATT_ID = 992760, Value = System.Text.Encoding.UTF8.GetBytes(new FastReport.Report().SaveToString()) });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var parameters = new List<System.Data.DataRow>();
            var timer = new Timer { Interval = 200 };
            // A separate tick handler, because the report select and preview forms need more than
            // closing.
            timer.Tick += (s, e) =>
            {
                foreach (var select in Application.OpenForms.OfType<ALSARIA.ReportGenerator.FrmSelectReport>().ToList())
                {
                    shown.Add(select.GetType().Name);
                    var list = Flatten(select).OfType<ListBox>().Single();
                    // Picks the seeded layout by ID among the attachments the select form lists,
                    // then clicks the form's only button.
                    list.SelectedItem = list.Items.Cast<ALSARIA.EntityView.AttachmentView>().Single(a => a.ID == 992760);
                    Flatten(select).OfType<Button>().Single().PerformClick();
                }
                foreach (var preview in Application.OpenForms.OfType<ALSARIA.ReportGenerator.FrmReportPreview>().ToList())
                {
                    shown.Add(preview.GetType().Name);
                    // Collects the rows of any DataTable named "Parameters" bound to a
                    // DataGridView in the preview, before the preview is closed.
                    parameters.AddRange(Flatten(preview).OfType<DataGridView>().Select(g => g.DataSource).OfType<System.Data.DataTable>()
                        .Where(t => t.TableName == "Parameters").SelectMany(t => t.Rows.Cast<System.Data.DataRow>()));
                    preview.Close();
                }
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            try
            {
                // Started right before the list opens so the print's dialogs are met.
                timer.Start();
                using (var list = OpenFromMenu("ALSARIA.Trade.RealEstate.frmEstateView"))
                {
                    list.Show();
                    Application.DoEvents();
                    var grid = Find<ucGridJanusProperty>(list, "ucGridEstate");
                    var row = ((IEnumerable<ALSARIA.Trade.RealEstate_BLL.Models.EstateView>)grid.DataSource).Single(v => v.ID == estate.ID);
                    Assert.True(grid.DG.MoveTo((object)row));
                    Find<ucToolbarProperty>(list, "ucToolbarProperty").Button(ButtonType.Print).PerformClick();
                }
                // Select form, then preview, with no message box.
                Assert.Equal(new[] { "FrmSelectReport", "FrmReportPreview" }, shown);
                // Mat_ID is filled on the estate by Add; the preview must have received it as a
                // parameter.
                Assert.Contains(parameters, r => (string)r["Name"] == "Mat_ID" && r["Value"].ToString() == estate.Mat_ID.ToString());
            }
            finally
            {
                timer.Dispose();
                // Restored even if an assertion fails.
                ALSARIA.Users.Classes.LicenceStatic.Licence = licence;
            }
        }
    }
}
