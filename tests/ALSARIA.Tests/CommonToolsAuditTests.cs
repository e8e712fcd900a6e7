/*
 * Drives common-data and workflow screens end to end. Each test saves records through a BLL, or
 * fills an add form opened by OpenFromMenu and clicks a toolbar button, then checks the database
 * rows and the list screen that should show them. Admin sets the static current user and returns
 * it; the one test that switches user calls it again in its finally block. CloseMessages starts a
 * timer that records and closes open MessageFormBase boxes so they cannot block a test, and the
 * recorded text becomes the failure message or must stay empty. Timers, the temporary Excel file
 * and the thread culture are undone in finally blocks.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// <summary>Common data (102) and workflow (081) screens that had no test, opened from their menu
    /// rows; ids and names start with 988.</summary>
    [Collection("database")]
    public class CommonToolsAuditTests
    {
        /// <summary>
        /// Sets UserStatic.CurrentUser as well as returning the user, because forms opened from the
        /// menu read no user argument; each call replaces the current user with a new admin.
        /// </summary>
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
            // A WinForms timer ticks on the UI thread only while messages are pumped, such as
            // inside a modal box's own message loop or a DoEvents call. That is how a box that
            // blocks the test still gets closed.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, since closing one changes
                // Application.OpenForms during the loop.
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    // The text comes from the static MessageFormBase.LastMessage, so each entry
                    // holds whatever the most recent box set, paired with the type of the box
                    // being closed.
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Searches all nested controls and takes the first match; it throws if no control has that
        /// name or if the match is not a T.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        private static void Save(Form frm, ButtonType button, List<string> shown)
        {
            // The toolbar is named with a lowercase t on some forms and a capital T on others, so
            // the lowercase name is used when present and the capital one otherwise.
            Find<ucToolbarProperty>(frm, frm.Controls.Find("uctoolbarProperty1", true).Length > 0 ? "uctoolbarProperty1" : "ucToolbarProperty1")
                .Button(button).PerformClick();
            // Pumps pending messages once before DialogResult is read, so any box the save raised
            // has had a chance to be closed by the timer.
            Application.DoEvents();
            // On failure, the recorded message texts, joined with " | ", become the assertion
            // message.
            Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" | ", shown));
        }

        /// <summary>
        /// Person groups (گروه اشخاص): a root group saved in its add form, then a group under it (the parent the list's
        /// Ersal button hands on); the list's tree shows the child under its parent.
        /// </summary>
        [Fact]
        public void APersonGroupAndASubGroupAreAddedAndShownInTheTree()
        {
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Common.Persons.frmGroohAshkhasAdd"))
                {
                    frm.Show();
                    Find<Control>(frm, "txtName").Text = "گروه اشخاص 988";
                    Save(frm, ButtonType.Save, shown);
                }
                OtherProperty parent;
                using (var db = Global.GetDB())
                    parent = db.OtherProperties.Single(o => o.Name == "گروه اشخاص 988");
                // The root group is saved with no parent and must land in domain 496.
                Assert.Equal(496, parent.Dom_ID);
                using (var frm = (ALSARIA.Common.Persons.frmGroohAshkhasAdd)OpenFromMenu("ALSARIA.Common.Persons.frmGroohAshkhasAdd"))
                {
                    frm.Show();
                    // MyParent is set after Show and before Save; the saved child's Pro_ID must
                    // then equal the root's ID.
                    frm.MyParent = parent;
                    Find<Control>(frm, "txtName").Text = "زیرگروه اشخاص 988";
                    Save(frm, ButtonType.Save, shown);
                }
                using (var db = Global.GetDB())
                    Assert.Equal(parent.ID, db.OtherProperties.Single(o => o.Name == "زیرگروه اشخاص 988").Pro_ID);

                using (var view = OpenFromMenu("ALSARIA.Common.Persons.frmGroohAshkhasView"))
                {
                    view.Show();
                    var tv = Find<TreeView>(view, "tv");
                    // Single throws if the root is missing from the tree's top level or appears
                    // there twice, and the child must be the root's only node.
                    var node = tv.Nodes.Cast<TreeNode>().Single(n => n.Text == "گروه اشخاص 988");
                    Assert.Equal(new[] { "زیرگروه اشخاص 988" }, node.Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
                // No message box may have appeared across any of the three forms.
                Assert.Empty(shown);
            }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Workflow tasks (فرآیند / مرحله): a task saved in its add form with its kind picked from the TaskType list
        /// is listed by the task list screen.
        /// </summary>
        [Fact]
        public void AWorkflowTaskIsAddedInItsFormAndListed()
        {
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.WorkflowManagement.Tasks.FrmTaskAdd"))
                {
                    frm.Show();
                    Find<Control>(frm, "txtTitle").Text = "مرحله آزمایشی 988";
                    Find<Control>(frm, "txtName").Text = "Stage988";
                    var cmb = Find<ComboBox>(frm, "cmbPriority");
                    // The kind is picked by value 540, and the saved row's Dom_ID_Type must match
                    // it. Dom_ID_Status must come out as 455 even though the test never sets it.
                    cmb.SelectedValue = 540;
                    Save(frm, ButtonType.Save, shown);
                }
                using (var db = Global.GetDB())
                {
                    var task = db.Tasks.Single(t => t.Title == "مرحله آزمایشی 988");
                    Assert.Equal(("Stage988", 540, 455), (task.Name, task.Dom_ID_Type, task.Dom_ID_Status));
                }
                using (var view = OpenFromMenu("ALSARIA.WorkflowManagement.Tasks.FrmTaskView"))
                {
                    view.Show();
                    // The grid's DataSource is read as objects and cast to TaskView, so a
                    // different row type fails the cast.
                    var rows = (IEnumerable<object>)Find<ucGridJanusProperty>(view, "grd").DataSource;
                    Assert.Contains(rows.Cast<ALSARIA.EntityView.TaskView>(), t => t.Title == "مرحله آزمایشی 988");
                }
            }
            finally { timer.Dispose(); }
        }
        /// <summary>
        /// Goods groups from Excel (frmConvertKalaGroup): the loaded sheet's title column, picked in its combo, gives one
        /// goods group (domain 495) a row; the run ends with its closing message and the form closes with OK.
        /// </summary>
        [Fact]
        public void GoodsGroupsFromAnExcelSheetAreSaved()
        {
            Admin();
            // A GUID in the file name keeps runs apart in the shared temp folder; the finally
            // block deletes the file.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "alsaria_988_" + System.Guid.NewGuid().ToString("N") + ".xlsx");
            using (var package = new OfficeOpenXml.ExcelPackage())
            {
                // Row 1 holds the header, and rows 2 and 3 hold the two titles in the order later
                // expected when the saved groups are sorted by Code.
                var sheet = package.Workbook.Worksheets.Add("Sheet1");
                sheet.Cells[1, 1].Value = "Title";
                sheet.Cells[2, 1].Value = "گروه کالای اکسل 988 یک";
                sheet.Cells[3, 1].Value = "گروه کالای اکسل 988 دو";
                package.SaveAs(new System.IO.FileInfo(path));
            }
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            // A second timer answers the Excel-load dialog that the load button opens. It hands
            // that dialog the sheet read from the file and presses its confirm button.
            var loader = new System.Windows.Forms.Timer { Interval = 150 };
            loader.Tick += (s, e) =>
            {
                var load = Application.OpenForms.OfType<ALSARIA.Common.Excel.frmLoadExcel>().FirstOrDefault(f => f.Visible && f.Tag == null);
                if (load == null) return;
                // Tag is marked before the click, so a later tick that still sees the same dialog
                // skips it and the sheet is handed over only once.
                load.Tag = "answered";
                load.SetDataTable(ALSARIA.Common.Excel.frmLoadExcel.ReadSheet(path));
                // The confirm button is looked for one level down, among buttons inside the
                // dialog's direct child controls, and matched by its caption.
                load.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Button>()).First(b => b.Text == "تایید").PerformClick();
            };
            loader.Start();
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Tools.frmConvertKalaGroup"))
                {
                    frm.Show();
                    Find<Button>(frm, "btnLoadexcelFile").PerformClick();
                    // The company selector and the title-column combo are both set by value after
                    // the load button's click has returned.
                    Find<ALSARIA.UserControls.ucOrganizationProperty>(frm, "ucCompanySelectetor").SelectedValue = 1;
                    Find<ComboBox>(frm, "cmbTitle").SelectedValue = 1;
                    // The run starts from the toolbar's کنترل button. Per the summary, the form
                    // closes with OK after its closing message, which the message timer records
                    // and closes.
                    Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.کنترل).PerformClick();
                    // Messages are pumped in 20 ms steps for up to 60 seconds, so both timers keep
                    // ticking until the form reports OK; the assertion after the loop catches a
                    // timeout.
                    var until = System.DateTime.Now.AddSeconds(60);
                    while (frm.DialogResult != DialogResult.OK && System.DateTime.Now < until)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" | ", shown));
                }
                using (var db = Global.GetDB())
                {
                    // Sorting by Code checks numbering order: the sheet's first row must get the
                    // lower code.
                    var groups = db.OtherProperties.Where(o => o.Title.StartsWith("گروه کالای اکسل 988")).OrderBy(o => o.Code).ToList();
                    Assert.Equal(new[] { "گروه کالای اکسل 988 یک", "گروه کالای اکسل 988 دو" }, groups.Select(g => g.Title));
                    Assert.All(groups, g => Assert.Equal(495, g.Dom_ID));
                }
            }
            finally
            {
                loader.Dispose();
                timer.Dispose();
                System.IO.File.Delete(path);
            }
        }
        /// <summary>
        /// Geography (استان و شهرستان): a province saved under its country in its add form is listed by the province list
        /// and offered by the county form's province picker, and a county saved under it is listed by the county list.
        /// </summary>
        [Fact]
        public void AProvinceUnderItsCountryAndACountyUnderThatProvinceAreAddedAndListed()
        {
            Admin();
            // The country is written straight to the table with ID and Code 988001. The city tests
            // below also pass 988001 as their Pro_ID.
            var country = new OtherProperty { ID = 988001, Code = 988001, Title = "کشور 988", Name = "کشور 988", Dom_ID = (int)NoeRadifProperties.Country };
            using (var db = Global.GetDB())
            {
                db.OtherProperties.Add(country);
                db.SaveChanges();
            }
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            // the picker's code box is an amount box: a Persian number format, as on a Persian Windows, lets it settle
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Cloning InvariantCulture gives a writable copy whose separators are set to U+066B
            // and U+066C. The finally block puts the thread's previous culture back.
            var persian = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            persian.NumberFormat.NumberDecimalSeparator = "\u066B";
            persian.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = persian;
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Common.InfoForms.frmProvinceAdd"))
                {
                    frm.Show();
                    // The province's parent is chosen by setting the picker's MyOtherProperties
                    // directly; the saved row's Pro_ID is later checked against the country's ID.
                    Find<ucOtherProperty>(frm, "cucOstan").MyOtherProperties = country;
                    Find<Control>(frm, "txtnam").Text = "استان 988";
                    Find<ucToolbarProperty>(frm, "ucToolbarProvinceAdd").Button(ButtonType.Ok).PerformClick();
                    Application.DoEvents();
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" | ", shown));
                }
                OtherProperty province;
                using (var view = OpenFromMenu("ALSARIA.Common.InfoForms.frmProvinceView"))
                {
                    view.Show();
                    // The province is taken from the list's own rows, and its ID is what the
                    // county form's picker must offer.
                    var rows = (List<OtherProperty>)Find<ucGridJanusProperty>(view, "ucGridJanusProperty1").DataSource;
                    province = rows.Single(o => o.Title == "استان 988");
                    Assert.Equal(country.ID, province.Pro_ID);
                }

                using (var frm = OpenFromMenu("ALSARIA.Common.InfoForms.frmShahrestanAdd"))
                {
                    frm.Show();
                    var picker = Find<ucOtherProperty>(frm, "cucOstan");
                    using (var db = Global.GetDB())
                        Assert.Contains(new ALSARIA.Controls_BLL.OtherPropertiesBll(UserStatic.CurrentUser).GetAllView(picker.Noe, db), o => o.ID == province.ID);
                    picker.MyOtherProperties = province;
                    Find<Control>(frm, "txtnam").Text = "شهرستان 988";
                    Find<ucToolbarProperty>(frm, "ucToolbarShahrestanAdd").Button(ButtonType.Ok).PerformClick();
                    Application.DoEvents();
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" | ", shown));
                }
                using (var view = OpenFromMenu("ALSARIA.Common.InfoForms.frmShahrestanView"))
                {
                    view.Show();
                    // The county list's grid has a different name from the province list's grid.
                    var rows = (List<OtherProperty>)Find<ucGridJanusProperty>(view, "ucGridJanus1").DataSource;
                    Assert.Equal(province.ID, rows.Single(o => o.Title == "شهرستان 988").Pro_ID);
                }
                Assert.Empty(shown);
            }
            finally
            {
                timer.Dispose();
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
        /// <summary>Branches (شعبه): a branch saved in its add form (domain 755) is listed by the branch list.</summary>
        [Fact]
        public void ABranchIsAddedInItsFormAndListed()
        {
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Common.Branch.FrmBranchAdd"))
                {
                    frm.Show();
                    Find<Control>(frm, "txt_title").Text = "شعبه 988";
                    Find<ucToolbarProperty>(frm, "ucToolbar1").Button(ButtonType.Save).PerformClick();
                    Application.DoEvents();
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" | ", shown));
                }
                using (var view = OpenFromMenu("ALSARIA.Common.Branch.FrmBranchView"))
                {
                    view.Show();
                    var rows = (List<OtherProperty>)Find<ucGridJanusProperty>(view, "ucGridJanus1").DataSource;
                    // Single also proves the branch title was saved only once.
                    Assert.Equal(755, rows.Single(o => o.Title == "شعبه 988").Dom_ID);
                }
            }
            finally { timer.Dispose(); }
        }
        /// <summary>Phonebook groups (گروه دفترچه تلفن): a group saved in its add form is counted in the group list's tree.</summary>
        [Fact]
        public void APhonebookGroupIsAddedInItsFormAndListed()
        {
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Common.PhonebookForms.frmPhoneGroupAdd"))
                {
                    frm.Show();
                    Find<Control>(frm, "txtName").Text = "گروه تلفن 988";
                    Find<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.Save).PerformClick();
                    Application.DoEvents();
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" | ", shown));
                }
                using (var view = OpenFromMenu("ALSARIA.Common.PhonebookForms.frmPhoneGroupView"))
                {
                    view.Show();
                    // The view keeps its groups in the private field MPhonebookGroup, read here by
                    // reflection. The add form was given no parent, so the row must have a null
                    // PBG_ID.
                    var groups = (System.Collections.IEnumerable)view.GetType().GetField("MPhonebookGroup",
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view);
                    Assert.Contains(groups.Cast<PhonebookGroup>(), g => g.Name == "گروه تلفن 988" && g.PBG_ID == null);
                }
            }
            finally { timer.Dispose(); }
        }
        /// <summary>Phonebook groups: a user holding only the add right neither edits nor deletes a group.</summary>
        [Fact]
        public void APhonebookGroupIsNotEditedOrDeletedWithOnlyTheAddRight()
        {
            var admin = Admin();
            // The clerk is not an admin, and the only Mahdoodiat row written for it allows
            // B_PHONEBOOK.Add.
            var clerk = new CurrentUserView { ID = 988201, Name = "clerk988", IsAdmin = false, Current = admin.Current };
            var group = new PhonebookGroup { Name = "گروه تلفن 9882" };
            using (var db = Global.GetDB())
            {
                db.Mahdoodiats.Add(new Mahdoodiat { Kar_ID = clerk.ID, Amaliat_ID = (int)B_PHONEBOOK.Add, IsAllowed = true });
                db.SaveChanges();
                Assert.True(new ALSARIA.Common_BLL.GroohPhonebookBll(admin).Add(group, db));
            }
            using (var db = Global.GetDB())
            {
                // GroohPhonebookBll refuses by returning false, and the name read back afterwards
                // must be unchanged.
                Assert.False(new ALSARIA.Common_BLL.GroohPhonebookBll(clerk).Update(new PhonebookGroup { ID = group.ID, Code = group.Code, Name = "گروه تلفن 9883" }, db));
                Assert.False(new ALSARIA.Common_BLL.GroohPhonebookBll(clerk).Delete(group.ID, db));
            }
            using (var db = Global.GetDB())
                Assert.Equal("گروه تلفن 9882", db.PhonebookGroups.Single(g => g.ID == group.ID).Name);
        }
        /// <summary>Cities through LocationBll: a user without the city rights neither adds, edits nor deletes one.</summary>
        [Fact]
        public void ACityIsNotAddedEditedOrDeletedWithoutTheCityRights()
        {
            var admin = Admin();
            // No Mahdoodiat row is written for this clerk.
            var clerk = new CurrentUserView { ID = 988202, Name = "clerk9882", IsAdmin = false, Current = admin.Current };
            var city = new OtherProperty { Pro_ID = 988001, Title = "شهرستان 9884", Value = "9884", SystemTitle = "1" };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Common_BLL.LocationBll(admin).Add(city, db));
            using (var db = Global.GetDB())
            {
                var bll = new ALSARIA.Common_BLL.LocationBll(clerk);
                // Unlike the phonebook BLL, LocationBll refuses by throwing HiException. The later
                // check confirms that no city named with 9885 was stored.
                Assert.Throws<HiException>(() => bll.Add(new OtherProperty { Pro_ID = 988001, Title = "شهرستان 9885", Value = "9885", SystemTitle = "1" }, db));
                Assert.Throws<HiException>(() => bll.Update(new OtherProperty { ID = city.ID, Code = city.Code, Pro_ID = 988001, Title = "شهرستان 9886", Value = "9884", SystemTitle = "1" }, db));
                Assert.Throws<HiException>(() => bll.Delete(city.ID, db));
            }
            using (var db = Global.GetDB())
            {
                Assert.Equal("شهرستان 9884", db.OtherProperties.Single(o => o.ID == city.ID).Title);
                Assert.False(db.OtherProperties.Any(o => o.Title == "شهرستان 9885"));
            }
        }
        /// <summary>Cities (شهرستان): editing a city to the code of another city is refused, as adding one is.</summary>
        [Fact]
        public void ACityIsNotEditedToTheCodeOfAnotherCity()
        {
            var bll = new ALSARIA.Common_BLL.ShahrestanBll(Admin());
            var first = new OtherProperty { Pro_ID = 988001, Title = "شهرستان 9881", Value = "9881" };
            var second = new OtherProperty { Pro_ID = 988001, Title = "شهرستان 9882", Value = "9882" };
            using (var db = Global.GetDB())
                Assert.True(bll.Add(first, db) && bll.Add(second, db));
            using (var db = Global.GetDB())
                Assert.Throws<HiException>(() => bll.Update(new OtherProperty { ID = second.ID, Code = first.Code, Pro_ID = 988001, Title = "شهرستان 9882", Value = "9882" }, db));
            using (var db = Global.GetDB())
                Assert.Single(db.OtherProperties.Where(o => o.Dom_ID == (int)NoeRadifProperties.Shahrestan && o.Code == first.Code));
        }
        /// <summary>
        /// Workflow transitions (وابستگی وظیفه): in its add form a step from one stage to another of a process, with the
        /// form it opens, is saved; the process picker offers only process tasks, and the transition list shows it.
        /// </summary>
        [Fact]
        public void AWorkflowTransitionIsAddedInItsFormAndListed()
        {
            var admin = Admin();
            // One task of type 539 and two of type 540 are saved through TaskBll. Their new IDs
            // then fill the form's process, from and to fields.
            var tasks = new[] { ("فرآیند 988", 539), ("مرحله یک 988", 540), ("مرحله دو 988", 540) }
                .Select(t => new ALSARIA.Entity.Task { Title = t.Item1, Name = t.Item1, Description = "", Dom_ID_Type = t.Item2, Dom_ID_Status = 455 }).ToList();
            using (var db = Global.GetDB())
                foreach (var t in tasks)
                    Assert.True(new ALSARIA.WorkflowManagement_BLL.TaskBll(admin).Add(t, db));
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.WorkflowManagement.Tasks.FrmTaskDependencyAdd"))
                {
                    frm.Show();
                    var process = Find<ComboBox>(frm, "cboProcess");
                    // Every task offered by the process combo must be of type 539, so the two 540
                    // tasks are not offered.
                    Assert.All(((IEnumerable<object>)process.DataSource).Cast<ALSARIA.Entity.Task>(), t => Assert.Equal(539, t.Dom_ID_Type));
                    process.SelectedValue = tasks[0].ID;
                    Find<Control>(frm, "txtTaskIDFrom").Text = tasks[1].ID.ToString();
                    Find<Control>(frm, "txtTaskIDTo").Text = tasks[2].ID.ToString();
                    // The DLL name and form path entered here are the transition's form, and they
                    // name a branch screen used elsewhere in this file.
                    Find<Control>(frm, "txtDllName").Text = "ALSARIA.Common.Branch";
                    Find<Control>(frm, "txtFormName").Text = "ALSARIA.Common.Branch.FrmBranchView";
                    Find<ucToolbarProperty>(frm, "TollbarProperty").Button(ButtonType.Save).PerformClick();
                    Application.DoEvents();
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" | ", shown));
                }
                using (var view = OpenFromMenu("ALSARIA.WorkflowManagement.Tasks.FrmTaskDependencyView"))
                {
                    view.Show();
                    Find<ComboBox>(view, "cmb").SelectedValue = tasks[0].ID; // the list shows the picked process's transitions
                    var rows = ((IEnumerable<object>)Find<ucGridJanusProperty>(view, "CTG").DataSource).Cast<ALSARIA.EntityView.TaskDependencyView>();
                    // The row is found by its from-task, then its process and to-task must match
                    // what was entered.
                    var row = rows.Single(r => r.Tas_ID_From == tasks[1].ID);
                    Assert.Equal((tasks[0].ID, tasks[2].ID), (row.Tas_ID_Process, row.Tas_ID_To));
                }
            }
            finally { timer.Dispose(); }
        }
        /// <summary>Phonebook groups: a user allowed the phonebook's Add may save a new group in its add form.</summary>
        [Fact]
        public void APhonebookGroupCanBeSavedInItsAddFormWithThePhonebooksAddRight()
        {
            var admin = Admin();
            // The clerk shares the admin's system and configuration lists, so the two users differ
            // in their rights.
            var clerk = new CurrentUserView { ID = 988301, Name = "clerk9883", IsAdmin = false, Current = admin.Current,
                lstActivedSystem = admin.lstActivedSystem, lstConfiguration = admin.lstConfiguration };
            using (var db = Global.GetDB())
            {
                // The Add operation is looked up by its system and its name, and the clerk is
                // allowed that operation's ID.
                var add = db.AmaliateSystems.Single(a => a.AS_ID == (int)OperationSystem.Common_Phonebook && a.Name == "Add");
                db.Mahdoodiats.Add(new Mahdoodiat { Kar_ID = clerk.ID, Amaliat_ID = add.ID, IsAllowed = true });
                db.SaveChanges();
            }
            // The user is switched before the form opens; the finally block calls Admin to put an
            // admin back for later tests.
            UserStatic.CurrentUser = clerk;
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Common.PhonebookForms.frmPhoneGroupAdd"))
                {
                    frm.Show();
                    // Only the Save button's Enabled state is checked; nothing is saved.
                    Assert.True(Find<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.Save).Enabled);
                }
            }
            finally { Admin(); }
        }
        /// <summary>Phonebook import settings with no group chosen: OK (F2) asks for a group and stays, Cancel (Esc) closes.</summary>
        [Fact]
        public void ThePhonebookImportSettingsAskForAGroupOnOkAndCloseOnCancel()
        {
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = new ALSARIA.Common.PhonebookForms.frmPhonebookConvertConfig())
                {
                    frm.Show();
                    // SelectedIndex -1 clears the group choice.
                    Find<ComboBox>(frm, "cboGroop").SelectedIndex = -1;
                    var toolbar = Find<ucToolbarProperty>(frm, "ucToolbarProperty1");
                    // The summary calls this button OK (F2). With no group chosen, it raises one
                    // message and leaves DialogResult as None.
                    toolbar.Button(ButtonType.Close).PerformClick();
                    // The box is modal, so the timer closes it inside its own loop, and the count
                    // is already 1 when the click returns.
                    Assert.Equal((DialogResult.None, 1), (frm.DialogResult, shown.Count));
                    toolbar.Button(ButtonType.Cancel).PerformClick();
                    // Cancel closes with DialogResult.Cancel and raises no further message.
                    Assert.Equal((DialogResult.Cancel, 1), (frm.DialogResult, shown.Count));
                }
            }
            finally { timer.Dispose(); }
        }

        /// <summary>F2, the person-group add dialog's Save key, pressed in the dialog the group list's Add opens, saves the group once.</summary>
        [Fact]
        public void F2InThePersonGroupAddDialogSavesTheGroupOnce()
        {
            Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            // A second handler on the message timer acts as the user in the add dialog opened by
            // the list's Add. It types the name and sends F2 through the protected OnKeyDown by
            // reflection.
            timer.Tick += (s, e) =>
            {
                // Only a visible add form with an empty name is picked, so once the name is typed,
                // later ticks do not press F2 again.
                var add = Application.OpenForms.OfType<ALSARIA.Common.Persons.frmGroohAshkhasAdd>().FirstOrDefault(f => f.Visible && Find<Control>(f, "txtName").Text == "");
                if (add == null) return;
                Find<Control>(add, "txtName").Text = "Person group 9886";
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(add, new object[] { new KeyEventArgs(Keys.F2) });
            };
            try
            {
                using (var view = OpenFromMenu("ALSARIA.Common.Persons.frmGroohAshkhasView"))
                {
                    view.Show();
                    Find<ucToolbarProperty>(view, "Toolbar").Button(ButtonType.Add).PerformClick();
                }
            }
            finally { timer.Dispose(); }
            // The count is read after the timer is disposed; exactly one row shows that F2 saved
            // the group once.
            using (var db = Global.GetDB())
                Assert.Equal(1, db.OtherProperties.Count(o => o.Name == "Person group 9886"));
        }
    }
}
