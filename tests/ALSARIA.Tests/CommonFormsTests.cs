/*
 * Tests the common-data screens, some through their BLL classes and most by driving the real
 * WinForms forms. A form test sets UserStatic.CurrentUser, shows the form, fills text boxes found
 * by control name, clicks a toolbar button, and then checks the saved rows through a fresh
 * context. Message boxes are modal dialogs, which keep pumping messages, so a WinForms timer
 * started before the click can close OkInfoMessage/OkErrorMessage or answer YesNoMessage every 200
 * ms and record what appeared. Each such timer is disposed when its test ends so it cannot answer
 * dialogs raised by a later test. Key presses are simulated by calling the protected
 * Control.OnKeyDown through reflection.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The save and delete jobs of the common-data screens (102), through the BLL each screen calls:
    /// the warehouse and person add forms still wait for folders outside the build.</summary>
    [Collection("database")]
    public class CommonFormsTests
    {
        /// <summary>
        /// Same user as in the BLL tests, plus an empty configuration list so a form reading
        /// lstConfiguration gets a list rather than null.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        [Fact]
        public void Warehouse_is_added_and_deleted()
        {
            var bll = new AnbarBll(Admin());
            using (var db = Global.GetDB())
            {
                var anbar = new OtherProperty { Name = "انبار مرکزی ۷۱", Pro_ID_VahedMali = 1 };
                Assert.True(bll.Add(anbar, db));
                // GetNameByID below must return the same name GetAllList shows for this ID.
                var saved = bll.GetAllList(db).Single(a => a.Name == "انبار مرکزی ۷۱");
                Assert.Equal(saved.Name, bll.GetNameByID(saved.ID, db));
                Assert.True(bll.Delete(saved.ID, db));
                Assert.DoesNotContain(bll.GetAllList(db), a => a.ID == saved.ID);
            }
        }

        [Fact]
        public void Bank_account_is_added_and_deleted()
        {
            var bll = new BankAccountBll(Admin());
            using (var db = Global.GetDB())
            {
                // frmBanksAdd saves the account's detail account (Tafsili) first, through TafsiliPack (009).
                db.Tafsilis.Add(new Tafsili { ID = 7201, Code = 7201, Title = "حساب جاری ۷۲", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // Taf_ID points at the detail account saved just above.
                var account = new BankAccount { AccountNumber = "7200-1", Pro_ID_VahedMali = 1, Pro_ID_Bank = 1, Pro_ID_Branch = 1, Taf_ID = 7201 };
                Assert.True(bll.Add(account, db));
                Assert.Equal("7200-1", bll.GetByID(account.ID, db).AccountNumber);
                Assert.True(bll.Delete(account.ID, db));
                Assert.Null(bll.GetByID(account.ID, db));
                // Deleting the account also removes its detail account 7201; AsNoTracking reads
                // the table without attaching the result to this context.
                Assert.False(db.Tafsilis.AsNoTracking().Any(t => t.ID == 7201));
            }
        }

        [Fact]
        public void Fiscal_year_is_added_and_deleted()
        {
            var bll = new Finance_CycleBll(Admin());
            using (var db = Global.GetDB())
            {
                // Dates are integers in yyyymmdd form: 14730101 to 14731229.
                var fc = new Finance_Cycle { Title = "سال مالی ۱۴۷۳", TarikhAz = 14730101, TarikhEla = 14731229 };
                Assert.True(bll.Add(fc, db));
                var saved = bll.GetAllView(db).Single(f => f.Title == "سال مالی ۱۴۷۳");
                Assert.True(bll.Delete(saved.ID, db));
                Assert.DoesNotContain(bll.GetAllView(db), f => f.ID == saved.ID);
            }
        }
            /// <summary>
            /// This form's toolbar is named btnToolbarProperty and uses the Save button, so the
            /// SaveInForm helper, which looks for ucToolbar and Ok, is not used here.
            /// </summary>
            [Fact]
        public void ADomainIsAddedInItsForm()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new ALSARIA.Common.DomainFolder.frmDomainAdd(false, false))
            {
                frm.Show();
                frm.Controls.Find("txtTitle", true)[0].Text = "نوع آزمایشی 74";
                frm.Controls.Find("txtName", true)[0].Text = "TestKind74";
                ((ucToolbarProperty)frm.Controls.Find("btnToolbarProperty", true)[0]).Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The timer is disposed before the check so nothing more is added to shown.
            timer.Dispose();
            // Exactly one message appears, and it is an OkInfoMessage rather than an error.
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
                Assert.Equal("نوع آزمایشی 74", db.Domains.Single(d => d.Name == "TestKind74").Title);
        }

        [Fact]
        public void TheCallerLookupFindsThePersonOfANumber()
        {
            var admin = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            var person = new People { Code = "7502", Name = "Caller Seventy-Five", Mobile = "09120007502", Pro_ID_VahedMali = 1 };
            using (var db = Global.GetDB())
            {
                // SaveChanges fills person.ID, which the form's result is compared with below.
                db.Peoples.Add(person);
                db.SaveChanges();
            }
            // The search text is passed to the constructor; clicking btnSearch must set MyPeople
            // to the seeded person.
            using (var frm = new ALSARIA.Common.PhonebookForms.frmSearchPhone("Caller Seventy-Five"))
            {
                frm.Show();
                ((Button)frm.Controls.Find("btnSearch", true)[0]).PerformClick();
                Assert.Equal(person.ID, frm.MyPeople.ID);
            }
        }

        [Fact]
        public void AnAreaIsAddedInItsForm()
        {
            using (var frm = new ALSARIA.Common.InfoForms.frmAreaAdd(false, 1))
                Assert.Empty(SaveInForm(frm, "Title", "منطقه آزمایشی 81"));
            using (var db = Global.GetDB())
                Assert.Equal(809, db.OtherProperties.Single(o => o.Title == "منطقه آزمایشی 81").Dom_ID);
        }

        [Fact]
        public void AGuildIsAddedInItsForm()
        {
            using (var frm = new ALSARIA.Common.InfoForms.frmGuildAdd(false))
                Assert.Empty(SaveInForm(frm, "Name", "صنف آزمایشی 82"));
            using (var db = Global.GetDB())
                Assert.Equal(810, db.OtherProperties.Single(o => o.Name == "صنف آزمایشی 82").Dom_ID);
            var hi = new ALSARIA.Controls.HIAssembly();
            // LoadFormWithAssembly returns null when loading fails, and
            // LastOperationResult.FarsiMessage then becomes the assertion's failure text.
            using (var view = hi.LoadFormWithAssembly("ALSARIA.Common.InfoForms", "ALSARIA.Common.InfoForms.frmGuildView", false))
            {
                Assert.True(view != null, hi.LastOperationResult.FarsiMessage);
                view.Show();
                // The grid's DataSource is the list the view loaded, so the guild saved above must
                // be among its rows.
                var rows = (List<OtherProperty>)((ucGridJanusProperty)view.Controls.Find("ucGrid", true)[0]).DataSource;
                Assert.Contains(rows, o => o.Name == "صنف آزمایشی 82");
            }
        }

        [Fact]
        public void AFinancialUnitIsAddedInItsFormWithinTheLicencedCount()
        {
            var admin = Admin();
            // The unit is saved with OrganizationCount raised to 50 and ManagmentOrganization
            // active, the licence values this test runs under.
            admin.OrganizationCount = 50;
            admin.lstActivedSystem.Add((int)SystemsType.ManagmentOrganization);
            using (var frm = new ALSARIA.Common.InfoForms.FrmVahedMaliAdd(false))
                Assert.Empty(SaveInForm(frm, admin, "Title", "واحد مالی آزمایشی 83"));
            using (var db = Global.GetDB())
                Assert.Equal(444, db.OtherProperties.Single(o => o.Title == "واحد مالی آزمایشی 83").Dom_ID);
            // The list screen, opened as its menu row names it, shows the new unit.
            var hi = new ALSARIA.Controls.HIAssembly();
            // Unlike the guild view, this call passes only the assembly and type names.
            using (var view = hi.LoadFormWithAssembly("ALSARIA.Common.InfoForms", "ALSARIA.Common.InfoForms.FrmVahedMaliView"))
            {
                Assert.True(view != null, hi.LastOperationResult.FarsiMessage);
                view.Show();
                var rows = (List<OtherProperty>)((ucGridJanusProperty)view.Controls.Find("grdMain", true)[0]).DataSource;
                Assert.Contains(rows, o => o.Title == "واحد مالی آزمایشی 83");
            }
        }

        [Fact]
        public void AMeasurementUnitIsAddedInItsForm()
        {
            using (var frm = new ALSARIA.Common.PacksAndUnits.frmUnitsAdd(false))
                Assert.Empty(SaveInForm(frm, "Name", "واحد آزمایشی 84"));
            using (var db = Global.GetDB())
                Assert.Contains(new VahedBll(Admin()).GetAll(db), v => v.Name == "واحد آزمایشی 84");
        }

        [Fact]
        public void AnApiServiceIsAddedInItsForm()
        {
            using (var frm = new ALSARIA.Common.ApiServiceFolder.frmApiServiceAdd(false))
                Assert.Empty(SaveInForm(frm, "Name", "Api85", "ClassName", "Tools.Sms", "MethodName", "Send"));
            using (var db = Global.GetDB())
                Assert.Equal("Send", db.ApiServices.Single(a => a.Name == "Api85").MethodName);
        }

        [Fact]
        public void AConfigurationRecordIsAddedInItsForm()
        {
            using (var frm = new ALSARIA.Common.ConfigurationForms.FrmConfigurationAdd())
                Assert.Empty(SaveInForm(frm, "Dom_ID", "86086", "Value", "v86"));
            using (var db = Global.GetDB())
                Assert.Equal("v86", db.Configurations.Single(c => c.Dom_ID == 86086).Value);
        }

        [Fact]
        public void AReportTemplateIsAddedToTheCatalogueInItsForm()
        {
            var admin = Admin();
            // ReportGenerator is added to the active systems before the report form is built.
            admin.lstActivedSystem.Add((int)SystemsType.ReportGenerator);
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new ALSARIA.ReportGenerator.FrmReportAdd(false))
            {
                frm.Show();
                frm.Controls.Find("txtTitle", true)[0].Text = "قالب فاکتور 87";
                ((ucToolbarProperty)frm.Controls.Find("toolbarProperty", true)[0]).Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
            {
                var att = db.Attachments.Single(a => a.Title == "قالب فاکتور 87");
                // The template is stored as an attachment whose file type is StimulsoftReport.
                Assert.Equal((int)ReportBuilderType.StimulsoftReport, att.Dom_ID_FileType);
                // Reference_ID, cast to ReportType, picks the catalogue, and that catalogue's view
                // must list the new attachment.
                Assert.Contains(new ALSARIA.ReportGenerator_BLL.ReportGeneratorBll(admin).GetAllView((ReportType)att.Reference_ID, db), v => v.ID == att.ID);
            }
        }

        [Fact]
        public void TheResponsesScreenListsTheResponsesOfItsCase()
        {
            var admin = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            var support = new ALSARIA.Entity.Support { FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Type = 100, Tarikh = 14030205, Con_ID = 8801, Description = "پرونده 88" };
            using (var db = Global.GetDB())
            {
                // Add fills support.ID, which the response row uses as its Sup_ID.
                Assert.True(new ALSARIA.Support_BLL.SupportBll(admin).Add(support, db));
                Assert.True(new ALSARIA.Support_BLL.SupportItemBll(admin).Add(new SupportItem { Sup_ID = support.ID, Dom_ID_Type = 100, Dom_ID_System = 101, Tarikh = 14030206, DoneTime = 20, EmployerTime = 5, Response = "پاسخ 88" }, db));
            }
            using (var frm = new ALSARIA.Support.FrmSupportResponseView(support.ID))
            {
                frm.Show();
                var rows = (List<ALSARIA.Support_BLL.models.SupportItemView>)((ucGridJanusProperty)frm.Controls.Find("ucGridItems", true)[0]).DataSource;
                // Assert.Single requires exactly one row, and that row must carry the seeded
                // response.
                Assert.Equal("پاسخ 88", Assert.Single(rows).Response);
            }
        }

        [Fact]
        public void ABankAccountIsAddedInItsForm()
        {
            var admin = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            // The bank and branch rows use fixed IDs so the combo boxes can be set to them by
            // value.
            var bank = new OtherProperty { ID = 920201, Code = 9201, Title = "بانک 92", Dom_ID = (int)NoeRadifProperties.BankAccounts };
            var branch = new OtherProperty { ID = 920202, Code = 9202, Title = "شعبه 92", Dom_ID = (int)NoeRadifProperties.BankBranchs };
            using (var db = Global.GetDB())
            {
                db.OtherProperties.AddRange(bank, branch);
                // This domain row supplies the value 920301 selected in cmbAccountType.
                db.Domains.Add(new Domain { ID = 920301, Dom_ID = (int)NoeRadifProperties.BankAccountType, Code = 1, Title = "جاری 92", Name = "Jari92", Priority = 1, IsActive = true });
                db.SaveChanges();
            }
            using (var frm = new ALSARIA.Common.Banks.frmBanksAdd(false))
            {
                // Any YesNoMessage the bank form raises is answered No.
                var no = new System.Windows.Forms.Timer { Interval = 200 };
                no.Tick += (s, e) => { foreach (var m in Application.OpenForms.OfType<YesNoMessage>().ToList()) { m.DialogResult = DialogResult.No; m.Close(); } };
                no.Start();
                // The combo boxes are set once the form has been shown, selecting the seeded bank,
                // branch and account type by their IDs.
                frm.Shown += (s, e) =>
                {
                    ((ComboBox)frm.Controls.Find("cmbBank", true)[0]).SelectedValue = bank.ID;
                    ((ComboBox)frm.Controls.Find("cmbBranch", true)[0]).SelectedValue = branch.ID;
                    ((ComboBox)frm.Controls.Find("cmbAccountType", true)[0]).SelectedValue = 920301;
                };
                // The list of shown messages is ignored; SaveInForm still checks that DialogResult
                // is OK.
                SaveInForm(frm, admin, "AccountNumber", "9200-77");
                no.Dispose();
            }
            using (var db = Global.GetDB())
            {
                var saved = db.BankAccounts.Single(b => b.AccountNumber == "9200-77");
                Assert.Equal(bank.ID, saved.Pro_ID_Bank);
                // The detail account's title joins bank, branch and account number with dashes:
                // "بانک 92", "شعبه 92" and "9200-77" give the expected string.
                Assert.Equal("بانک 92-شعبه 92-9200-77", db.Tafsilis.Single(t => t.ID == saved.Taf_ID).Title);
            }
        }

        /// <summary>A guild entry deleted from its list (answering Yes) is gone from the list the delete reloads.</summary>
        [Fact]
        public void AGuildDeletedFromItsListIsGoneFromTheReloadedList()
        {
            var admin = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            var guild = new OtherProperty { Name = "صنف حذفی 65" };
            using (var db = Global.GetDB())
                Assert.True(new GuildBll(admin).Add(guild, db));
            // Answers Yes to the delete confirmation the list's Delete button raises.
            var yes = new System.Windows.Forms.Timer { Interval = 200 };
            yes.Tick += (s, e) => { foreach (var m in Application.OpenForms.OfType<YesNoMessage>().ToList()) { m.DialogResult = DialogResult.Yes; m.Close(); } };
            yes.Start();
            try
            {
                // The view is opened by its type name the way its menu row opens it.
                using (var view = MenuRow.OpenFromMenu("ALSARIA.Common.InfoForms.frmGuildView"))
                {
                    view.Show();
                    var tabs = (TabControl)view.Controls.Find("tabControl", true)[0];
                    // The tab is switched to index 1 before the grid is used.
                    tabs.SelectedIndex = 1;
                    var grid = (ucGridJanusProperty)view.Controls.Find("ucGrid", true)[0];
                    // The row is selected by finding the new guild's index in the grid's current
                    // list.
                    grid.MoveToRowIndex(((List<OtherProperty>)grid.DataSource).FindIndex(o => o.ID == guild.ID));
                    ((ucToolbarProperty)view.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Delete).PerformClick();
                    // After the delete, the grid's DataSource must be a reloaded list without the
                    // guild.
                    Assert.DoesNotContain((List<OtherProperty>)grid.DataSource, o => o.ID == guild.ID);
                }
            }
            finally { yes.Dispose(); }
            // The row must also be gone from the database, not only from the grid.
            using (var db = Global.GetDB())
                Assert.False(db.OtherProperties.Any(o => o.ID == guild.ID));
        }

        /// <summary>F2, the bank list's advertised Edit key, opens the selected account for edit, once, and no add form.</summary>
        [Fact]
        public void F2OnTheBankListOpensTheSelectedAccountForEditOnce()
        {
            var admin = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            // Taf_ID 9363 refers to the detail account seeded in the block below.
            var account = new BankAccount { AccountNumber = "9300-63", Pro_ID_VahedMali = 1, Pro_ID_Bank = 1, Pro_ID_Branch = 1, Taf_ID = 9363 };
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 9363, Code = 9363, Title = "حساب ۹۳۶۳", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new BankAccountBll(admin).Add(account, db));
            }
            var opened = new List<bool>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Each visible add form is recorded by its ForEdit flag and then closed, so the list
            // counts how many forms opened and in which mode.
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.OfType<ALSARIA.Common.Banks.frmBanksAdd>().Where(f => f.Visible).ToList()) { opened.Add(f.ForEdit); f.Close(); } };
            timer.Start();
            try
            {
                using (var view = MenuRow.OpenFromMenu("ALSARIA.Common.Banks.frmBanksView"))
                {
                    view.Show();
                    // the list's buttons follow the bank list's operations (291 BankTafsiliAdd ...), which the admin holds
                    Assert.True(((ucToolbarProperty)view.Controls.Find("Toolbar", true)[0]).Button(ButtonType.Edit).Enabled);
                    var grid = (ucGridJanusProperty)view.Controls.Find("ucGridJP", true)[0];
                    grid.MoveToRowIndex(((List<ALSARIA.Common_BLL.Models.BankAccountView>)grid.DataSource).FindIndex(b => b.ID == account.ID));
                    // OnKeyDown is protected, so reflection calls it on the view to simulate
                    // pressing F2.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { new KeyEventArgs(Keys.F2) });
                }
            }
            finally { timer.Dispose(); }
            // Exactly one form opened, and it was opened for edit.
            Assert.True(Assert.Single(opened));
        }

        /// <summary>F3, the guild list's New key, opens one add form and no edit form after it.</summary>
        [Fact]
        public void F3OnTheGuildListOpensOnlyTheAddForm()
        {
            var admin = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            using (var db = Global.GetDB())
                Assert.True(new GuildBll(admin).Add(new OtherProperty { Name = "صنف کلید 65" }, db));
            var opened = new List<bool>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Same recording as in the F2 test, but for the guild add form.
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.OfType<ALSARIA.Common.InfoForms.frmGuildAdd>().Where(f => f.Visible).ToList()) { opened.Add(f.ForEdit); f.Close(); } };
            timer.Start();
            try
            {
                using (var view = MenuRow.OpenFromMenu("ALSARIA.Common.InfoForms.frmGuildView"))
                {
                    view.Show();
                    var tree = (TreeView)view.Controls.Find("treeDS", true)[0];
                    // Single throws unless exactly one top-level tree node carries the seeded
                    // guild's name.
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "صنف کلید 65");
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { new KeyEventArgs(Keys.F3) });
                }
            }
            finally { timer.Dispose(); }
            // Exactly one form opened, and it was opened for add, not edit.
            Assert.False(Assert.Single(opened));
        }

        /// <summary>Fills the add form's text boxes and clicks its OK button, as the view form's Add does; returns the messages shown.</summary>
        private static List<string> SaveInForm(Form frm, params string[] fields) => SaveInForm(frm, Admin(), fields);

        /// <summary>
        /// fields holds name/value pairs: each name gets the "txt" prefix to find its text box, so
        /// "Name", "Api85" sets txtName to Api85; an odd count throws on the last missing value.
        /// </summary>
        private static List<string> SaveInForm(Form frm, CurrentUserView user, params string[] fields)
        {
            // The user is set before Show, as the forms read it while they load and save.
            ALSARIA.Static.UserStatic.CurrentUser = user;
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            frm.Show();
            for (int i = 0; i < fields.Length; i += 2)
                frm.Controls.Find("txt" + fields[i], true)[0].Text = fields[i + 1];
            ((ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Ok).PerformClick();
            // DoEvents runs the messages still queued after the click, including timer ticks,
            // before the timer is disposed.
            Application.DoEvents();
            timer.Dispose();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            return shown;
        }

        /// <summary>
        /// The caller owns the returned timer and must dispose it; until then it keeps closing
        /// messages every 200 ms.
        /// </summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing a form changes
                // Application.OpenForms while it is being enumerated.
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
