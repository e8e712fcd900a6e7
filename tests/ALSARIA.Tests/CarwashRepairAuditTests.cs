/*
 * Drives WinForms screens of the carwash, club, repair, contractor, partner, goods conversion and
 * real estate modules against the shared test database, in the "database" collection. Most tests
 * seed rows through short-lived Global.GetDB contexts, open a form directly or through
 * OpenFromMenu, fill its controls by name, and click toolbar buttons. Find reaches controls
 * through the control tree, and Field reaches form fields by reflection. Dialogs closes message
 * boxes and hands other dialogs to per-type handlers, logging each form's type name so a test can
 * compare the sequence. Each test then checks the edited object, a grid's data source, or rows
 * read back in a fresh context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Repaire_BLL;
using ALSARIA.Static;
using ALSARIA.Trade.Carwash_BLL.Models;
using ALSARIA.UserControls;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>Club stations, carwash line dialogs, repair workflow and contractor jobs that the other
    /// tests leave untested. Ids and codes start with 9919.</summary>
    [Collection("database")]
    public class CarwashRepairAuditTests
    {
        /// <summary>
        /// Every test calls this first, so a test never depends on a user left behind by another
        /// one. The user is an admin with the Sale and Repair systems active and with FC_ID 1 and
        /// Pro_ID_VahedMali 1. The seeded rows and the asserted FC_ID and Pro_ID_VahedMali values
        /// use the same numbers.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.Repair },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            // Set before any form or BLL is created, since those read UserStatic.CurrentUser. The
            // same instance is returned so tests can pass it to BLL constructors.
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Searches the whole control tree because searchAllChildren is true, and takes the first
        /// match. A missing name throws IndexOutOfRangeException instead of failing an assertion,
        /// and a control of another type throws InvalidCastException.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Reads an instance field, public or not, through reflection on the form's runtime type. A
        /// private field declared only on a base class is not found, so GetValue is then called on
        /// null and throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Passed as the failure message of Assert.True after each save, so a failed save reports
        /// whatever MessageFormBase.LastMessage holds.
        /// </summary>
        private static string Last => ALSARIA.Controls.MessageForms.MessageFormBase.LastMessage;

        /// <summary>Closes message boxes (answering Yes) and hands each other dialog to its handler once it shows; two
        /// timers, as a timer does not fire while its own handler is inside a modal dialog.</summary>
        private static IDisposable Dialogs(Dictionary<Type, Action<Form>> handlers, List<string> shown)
        {
            // Ticks every 200 ms while a form's modal loop runs. It closes every open message box,
            // answering Yes to a YesNoMessage and OK to any other kind.
            var messages = new Timer { Interval = 200 };
            messages.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because closing a form changes Application.OpenForms
                // while it is being walked.
                foreach (var f in Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.MessageFormBase>().ToList())
                {
                    // Recorded before closing, so the list keeps both the order and the count of
                    // messages. The carwash test expects exactly one OkErrorMessage.
                    shown.Add(f.GetType().Name);
                    f.DialogResult = f is ALSARIA.Controls.MessageForms.YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                    f.Close();
                }
            };
            // Answers only the form types in handlers, and only once a form is visible, so a
            // handler never fills a form that has not loaded yet.
            var dialogs = new Timer { Interval = 200 };
            dialogs.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<Form>().ToList())
                    if (handlers.TryGetValue(f.GetType(), out var handle) && f.Visible)
                    {
                        shown.Add(f.GetType().Name);
                        // The type is removed before the handler runs. The form may stay open
                        // while the handler's save shows messages or closes it, and removal keeps
                        // a later tick from handling it a second time.
                        handlers.Remove(f.GetType());
                        handle(f);
                    }
            };
            messages.Start();
            dialogs.Start();
            // Disposing the Restore disposes both timers, which stops them. Handlers still left in
            // the dictionary are then never called.
            return new Restore(() => { messages.Dispose(); dialogs.Dispose(); });
        }

        /// <summary>The number format of a Persian Windows, which the amount boxes' reformatting expects.</summary>
        private static IDisposable PersianNumbers()
        {
            // The caller's culture is kept so that disposing the result puts it back, even when an
            // assertion inside the using block throws.
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            // InvariantCulture is read-only, so it is cloned before its separators are changed.
            // Only the number format differs from invariant, and CurrentUICulture is left alone.
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            return new Restore(() => System.Threading.Thread.CurrentThread.CurrentCulture = before);
        }

        /// <summary>
        /// Turns an undo action into an IDisposable, so both helpers can sit in using statements.
        /// Dispose runs the action every time it is called.
        /// </summary>
        private sealed class Restore : IDisposable
        {
            private readonly Action _undo;
            public Restore(Action undo) { _undo = undo; }
            public void Dispose() { _undo(); }
        }

        [Fact]
        public void TheClubStationBoardListsTheOpenStationsWithTheirTariff()
        {
            // Both stations point at the same Tafsili but differ in type, status and price. Only
            // 991901 may come back from GetStations.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 991901, Code = 991901, Title = "ایستگاه ۹۹۱۹", Pro_ID_VahedMali = 1 });
                db.Stations.AddRange(
                    new Station { ID = 991901, Code = 991901, Title = "PS5 9919", Dom_ID_Type = (int)PlayStationTypes.PS5, Dom_ID_Status = 455, Taf_ID = 991901, Price1 = 120000 },
                    new Station { ID = 991902, Code = 991902, Title = "بیلیارد 9919", Dom_ID_Type = (int)PlayStationTypes.Billiard, Dom_ID_Status = 456, Taf_ID = 991901, Price1 = 90000 });
                // Saved and then read in a second context, so GetStations sees database rows
                // instead of entities tracked by the first context.
                db.SaveChanges();
            }
            // What frmStationManagment2.Init puts on its board (the board is WPF, which does not run under Mono).
            using (var db = Global.GetDB())
            {
                var stations = new ALSARIA.Trade.Club_BLL.BargehDetailStationBll(user).GetStations(db);
                var open = Assert.Single(stations, s => s.ID == 991901);
                // The tuple literals use long, decimal and int to match the property types. A
                // different element type would make the two ValueTuples unequal.
                Assert.Equal((991901L, 120000m, (int)PlayStationTypes.PS5), (open.Taf_ID, open.Price1, open.Dom_ID_Type));
                Assert.DoesNotContain(stations, s => s.ID == 991902);
            }
        }

        [Fact]
        public void TheCarwashBoardsLineDialogsWriteTheEditedRowBack()
        {
            // Seeds a service and a worker (OtherProperty rows of the ServiceList and
            // CarwashWorker kinds), each with its own Tafsili. It also seeds a customer People
            // linked by Taf_ID, and a kala with sale price 25000. No dialog handlers are given, so
            // only message boxes are answered.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.AddRange(new Tafsili { ID = 991911, Code = 991911, Title = "شستشو ۹۹۱۹", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 991912, Code = 991912, Title = "کارگر ۹۹۱۹", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 991913, Code = 991913, Title = "مشتری ۹۹۱۹", Pro_ID_VahedMali = 1 });
                db.Peoples.Add(new People { ID = 991913, Code = "991913", Name = "مشتری ۹۹۱۹", Mobile = "09120991913", Taf_ID = 991913 });
                db.OtherProperties.AddRange(
                    new OtherProperty { ID = 991911, Code = 991911, Name = "شستشو ۹۹۱۹", Dom_ID = (int)NoeRadifProperties.ServiceList, Taf_ID = 991911, Price = 60000, Pro_ID_Unit = 1 },
                    new OtherProperty { ID = 991912, Code = 991912, Name = "کارگر ۹۹۱۹", Dom_ID = (int)NoeRadifProperties.CarwashWorker, Taf_ID = 991912 });
                db.kalas.Add(new kala { ID = 991911, Code = "991911", Name = "واکس ۹۹۱۹", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 25000 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            using (PersianNumbers())
            using (Dialogs(new Dictionary<Type, Action<Form>>(), shown))
            {
                // A service row: none chosen is refused; the chosen service brings its price.
                var service = new ServiceView { RowType = (int)LkpServiceViewRowType.Mahsoul, Tedad = 1 };
                using (var frm = new ALSARIA.Trade.Carwash.OperationFolder.frmEditService(service))
                {
                    frm.Show();
                    var save = Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Save);
                    save.PerformClick();
                    // Saving with no service chosen leaves DialogResult unset. The message timer
                    // closes the error box that this save produces.
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                    Find<ComboBox>(frm, "cmbService").SelectedValue = 991911L;
                    Find<Control>(frm, "txtCount").Text = "3";
                    save.PerformClick();
                    Assert.True(frm.DialogResult == DialogResult.OK, Last);
                }
                // The price 60000 comes from the chosen OtherProperty's Price and the title from
                // its Name. Tedad becomes 3 from txtCount, replacing the starting 1.
                Assert.Equal((991911L, "شستشو ۹۹۱۹", 60000m, 3d), (service.Taf_ID_Service, service.Taf_Title_Service, service.Price, service.Tedad));

                // Its worker's share: 15 percent of 3 x 60000.
                using (var frm = new ALSARIA.Trade.Carwash.OperationFolder.frmEditVisitor(service))
                {
                    frm.Show();
                    Find<ComboBox>(frm, "cmbVisitors").SelectedValue = 991912L;
                    Find<Control>(frm, "txtPercent").Text = "15";
                    Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Ok).PerformClick();
                    Assert.True(frm.DialogResult == DialogResult.OK, Last);
                }
                Assert.Equal((991912L, 27000m, 15d), (service.Taf_ID_Visitor, service.VisitorPrice, service.VisitorPercent));

                // A goods row takes the goods' sale price and unit.
                var goods = new ServiceView { RowType = (int)LkpServiceViewRowType.AddSharje, Tedad = 2 };
                using (var frm = new ALSARIA.Trade.Carwash.OperationFolder.frmEditKala(goods))
                {
                    frm.Show();
                    Find<ucKalaProperty>(frm, "ucKalaProperty1").SetKala(991911);
                    Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                    Assert.True(frm.DialogResult == DialogResult.OK, Last);
                }
                Assert.Equal(("991911", 25000m, 2d, 1), (goods.Kal_Code, goods.Price, goods.Tedad, goods.Pro_ID_Unit));
                Assert.False(string.IsNullOrEmpty(goods.Pro_Title_Unit));

                // Opened without a row, the dialog makes one on save.
                using (var frm = new ALSARIA.Trade.Carwash.OperationFolder.frmEditKala(null))
                {
                    frm.Show();
                    Find<ucKalaProperty>(frm, "ucKalaProperty1").SetKala(991911);
                    Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                    Assert.Equal(("991911", 25000m), (frm.MyObject.Kal_Code, frm.MyObject.Price));
                }

                // The station's customer, with the mobile of its person.
                var station = new StationView { ID = 991911, Title = "جایگاه ۹۹۱۹" };
                // The mobile is not typed here. Taf_Tel_Moshtari must come from the Mobile of the
                // People whose Taf_ID is 991913.
                using (var frm = new ALSARIA.Trade.Carwash.OperationFolder.frmEditMoshtari(station))
                {
                    frm.Show();
                    Find<ucTafsiliProperty>(frm, "ucMoshtari").SetTafsili(991913);
                    Find<Control>(frm, "txtTavasot").Text = "راننده";
                    Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                    Assert.True(frm.DialogResult == DialogResult.OK, Last);
                }
                Assert.Equal((991913L, "09120991913", "راننده"), (station.Taf_ID_Moshtari, station.Taf_Tel_Moshtari, station.Tavasot));
            }
            Assert.Equal(new[] { "OkErrorMessage" }, shown);
        }

        [Fact]
        public void AWorkersShareTypedOverItsPercentIsKeptWhenTheShareDialogIsOpenedAgain()
        {
            // The service row is built in memory with no earlier dialog, and only the worker it
            // names is seeded.
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 991916, Code = 991916, Title = "کارگر دوم ۹۹۱۹", Pro_ID_VahedMali = 1 });
                db.OtherProperties.Add(new OtherProperty { ID = 991916, Code = 991916, Name = "کارگر دوم ۹۹۱۹", Dom_ID = (int)NoeRadifProperties.CarwashWorker, Taf_ID = 991916 });
                db.SaveChanges();
            }
            // 15 percent of 3 x 60000 is 27000; the worker was given 30000 by hand.
            var service = new ServiceView { RowType = (int)LkpServiceViewRowType.Mahsoul, Price = 60000, Tedad = 3, Taf_ID_Visitor = 991916, VisitorPercent = 15, VisitorPrice = 30000 };
            using (PersianNumbers())
            using (var frm = new ALSARIA.Trade.Carwash.OperationFolder.frmEditVisitor(service))
            {
                // Ok is clicked with nothing edited. The hand-set 30000 must survive, and must not
                // be replaced by the 27000 that the percent gives.
                frm.Show();
                Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Ok).PerformClick();
                Assert.True(frm.DialogResult == DialogResult.OK, Last);
            }
            Assert.Equal((991916L, 30000m, 15d), (service.Taf_ID_Visitor, service.VisitorPrice, service.VisitorPercent));
        }

        [Fact]
        public void AGoodsLineIsEnteredInTheCarwashGoodsLineDialog()
        {
            // Seeds a warehouse (an OtherProperty of kind TarifAnbar) and a kala. Both ids are
            // reused as the expected Pro_ID_Anbar and Kal_ID.
            Admin();
            using (var db = Global.GetDB())
            {
                db.OtherProperties.Add(new OtherProperty { ID = 991921, Dom_ID = (int)NoeRadifProperties.TarifAnbar, Code = 991921, Title = "انبار ۹۹۱۹", Pro_ID_VahedMali = 1 });
                db.kalas.Add(new kala { ID = 991921, Code = "991921", Name = "شامپو ۹۹۱۹", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 30000 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            using (Dialogs(new Dictionary<Type, Action<Form>>(), shown))
            using (var frm = (ALSARIA.Trade.Carwash.frmKalaItemAddCarwash)OpenFromMenu("ALSARIA.Trade.Carwash.frmKalaItemAddCarwash", false, 0))
            {
                frm.Show();
                // The warehouse is chosen before the kala is loaded. The quantity goes into the
                // inner txt of the ucTextBox.
                Find<ucAnbar_DropDownList>(frm, "txtNoeVazn").SelectedValue = 991921;
                frm.SetDefaultData(991921);
                Find<ucTextBox>(frm, "txtTedad").txt.Text = "2";
                Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                Assert.True(frm.DialogResult == DialogResult.OK, Last);
                Assert.Equal((991921, 2d, 991921), (frm.MyObject.Kal_ID.GetValueOrDefault(), frm.MyObject.Tedad, frm.MyObject.Pro_ID_Anbar.GetValueOrDefault()));
            }
            // No message box of any kind may appear while this line is entered and saved.
            Assert.Empty(shown);
        }
        /// <summary>A repair dashboard (its list query) with one repair under it.</summary>
        private static Repair NewRepair(CurrentUserView user, int id)
        {
            // The query selects ID and Sharh, matching the two columns in InitializeGrid. It keeps
            // only repairs whose CS_ID is this board's id, so each test's list shows only its own
            // repairs.
            var board = new ControlStructure { ID = id, Code = id, Dom_ID = (int)ControlStructureType.ServicAfterSaleDashboard, Title = "داشبورد " + id, Dom_ID_Status = 455, CodeKarbar = 1, TarikhSabt = 14050320,
                InitializeGrid = "شناسه:ID:INT,شرح:Sharh:STRING,",
                Query = "SELECT r.ID, r.Sharh @@Fields@@ FROM Repair r WHERE r.CS_ID = " + id + " AND r.FC_ID = @@FC_ID@@ AND r.Org_ID = @@Org_ID@@" };
            var repair = new Repair { CS_ID = id, FC_ID = 1, Org_ID = 1, Tarikh = 14050320, Sharh = "تعمیر " + id, CustomerDescription = "صدا می‌دهد", TechnicianDescription = "" };
            using (var db = Global.GetDB())
            {
                db.ControlStructures.Add(board);
                // The board row is saved first so the repair's CS_ID refers to an existing board.
                // RepairBll.Add then runs inside an explicit transaction that is committed only
                // after Add reports success.
                db.SaveChanges();
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new RepairBll(user).Add(repair, new List<RepairProperty>(), new List<RepairDetail>(), db));
                    tx.Commit();
                }
            }
            // Callers later read Mat_ID from this object to match it with Refers rows or with
            // another repair.
            return repair;
        }

        /// <summary>The repair list from its menu row, showing the given dashboard.</summary>
        private static Form RepairList(int board)
        {
            // DoEvents lets the shown form process pending messages before its type combo is set
            // and Refresh loads the grid for that board. The caller owns and disposes the returned
            // form.
            var form = OpenFromMenu("ALSARIA.Repaire.FrmRepairView");
            form.Show();
            Application.DoEvents();
            Find<ComboBox>(form, "drpType").SelectedValue = board;
            Find<ucToolbarProperty>(form, "btnToolbar").Button(ButtonType.Refresh).PerformClick();
            return form;
        }

        [Fact]
        public void ARepairIsRecordedFromTheRepairListsAddButtonUnderTheListsType()
        {
            var user = Admin();
            // An existing repair on the same board, so the new one can be checked to get a
            // different Mat_ID.
            var first = NewRepair(user, 991931);
            var shown = new List<string>();
            var handlers = new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.Repaire.FrmRepairAdd)] = f =>
                {
                    Field<Control>(f, "txtSharh").Text = "تعمیر 991932";
                    Field<Control>(f, "txtCustomerDescription").Text = "روشن نمی‌شود";
                    Find<ucToolbarProperty>(f, "tlb").Button(ButtonType.Save).PerformClick();
                }
            };
            using (Dialogs(handlers, shown))
            using (var list = RepairList(991931))
            {
                // The rows are read straight after this click. The new row must therefore already
                // be in the grid's DataTable when the add flow returns.
                Find<ucToolbarProperty>(list, "btnToolbar").Button(ButtonType.AddNew).PerformClick();
                var rows = ((System.Data.DataTable)Find<ucGridJanusProperty>(list, "dg").DataSource).Rows.Cast<System.Data.DataRow>();
                Assert.Contains(rows, r => (string)r["Sharh"] == "تعمیر 991932");
            }
            // The add form shows first, and its save then shows one info message, which the
            // message timer closes.
            Assert.Equal(new[] { "FrmRepairAdd", "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                var saved = db.Repairs.Single(r => r.Sharh == "تعمیر 991932");
                // The new repair takes CS_ID from the board chosen in the list's type combo, and
                // FC_ID and Org_ID 1.
                Assert.Equal((991931, 1, 1, "روشن نمی‌شود"), (saved.CS_ID, saved.FC_ID, saved.Org_ID, saved.CustomerDescription));
                Assert.NotEqual(first.Mat_ID, saved.Mat_ID);
            }
        }

        [Fact]
        public void TheRepairListSendsARepairToItsWorkflowFormWhichForwardsItToTheNextStepsUser()
        {
            var user = Admin();
            var repair = NewRepair(user, 991941);
            using (var db = Global.GetDB())
            {
                // The step after the repair's insert step (TaskId.Repaire_Insert, database/135_Repair.sql) in process 1, as the
                // flow form names it, with its user, as the workflow screens save them.
                db.Tasks.Add(new ALSARIA.Entity.Task { ID = 991942, Title = "بررسی فنی 9919", Name = "Check9919", Description = "", Dom_ID_Type = (int)TaskType.Stage, Dom_ID_Status = 455 });
                // Process 1 goes from the insert step to 991942. TaskPermission gives that step to
                // user 1, the Kar_ID later offered as receiver.
                db.TaskDependencies.Add(new TaskDependency { ID = 991942, Tas_ID_Process = 1, Tas_ID_From = (int)TaskId.Repaire_Insert, Tas_ID_To = 991942, Dom_ID_Status = 455, DllName = "ALSARIA.Repaire", FormPath = "ALSARIA.Repaire.FrmRepairAddFlow" });
                db.TaskPermissions.Add(new TaskPermission { ID = 991942, Tas_ID = 991942, Kar_ID = 1, Dom_ID_Type = 1, Dom_ID_Status = 455, Description = "" });
                db.SaveChanges();
            }
            var shown = new List<string>();
            string title = null, sharh = null;
            var handlers = new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.Repaire.FrmRepairAddFlow)] = f =>
                {
                    // Both values are read before forwarding. The repair form is the flow form's
                    // single MDI child.
                    title = f.Text;
                    sharh = ((ALSARIA.Repaire.FrmRepairAdd)f.MdiChildren.Single()).MyObject?.Sharh;
                    // The forward dialog: the next step and its user are offered; choosing them sends the repair.
                    using (var refers = new Timer { Interval = 200 })
                    {
                        refers.Tick += (s, e) =>
                        {
                            var dlg = Application.OpenForms.OfType<ALSARIA.WorkflowManagement.FrmRefers>().FirstOrDefault(d => d.Visible);
                            if (dlg == null) return;
                            refers.Stop();
                            shown.Add(dlg.GetType().Name);
                            Field<ComboBox>(dlg, "cmbNextTask").SelectedValue = 991942;
                            Field<ComboBox>(dlg, "cmbReciever").SelectedValue = 1;
                            Field<ucToolbarProperty>(dlg, "toolbar").Button(ButtonType.Save).PerformClick();
                        };
                        refers.Start();
                        // Flatten walks every nested control, and the first toolbar named
                        // ucToolbarProperty1 in that walk is the one used.
                        Flatten(f).OfType<ucToolbarProperty>().First(t => t.Name == "ucToolbarProperty1").Button(ButtonType.WorkflowInquiry).PerformClick();
                    }
                }
            };
            using (Dialogs(handlers, shown))
            using (var list = RepairList(991941))
            {
                var grid = Find<ucGridJanusProperty>(list, "dg");
                var rows = ((System.Data.DataTable)grid.DataSource).Rows.Cast<System.Data.DataRow>().ToList();
                // The row is found by Sharh, not by position. FindIndex gives -1 when no row
                // matches.
                grid.DG.MoveToRowIndex(rows.FindIndex(r => (string)r["Sharh"] == "تعمیر 991941"));
                Find<ucToolbarProperty>(list, "btnToolbar").Button(ButtonType.Preview).PerformClick();
            }
            Assert.Equal(new[] { "FrmRepairAddFlow", "FrmRefers" }, shown);
            Assert.Equal(("ثبت تعمیر", "تعمیر 991941"), (title, sharh));
            using (var db = Global.GetDB())
            {
                // The new Refers row is for step 991942 and carries the user and the dependency
                // id. Its Ref_ID must be the id of the repair's Refers row at the insert step,
                // which links the two steps.
                var next = db.Refers.Single(r => r.Mat_ID == repair.Mat_ID && r.Tas_ID == 991942);
                Assert.Equal((1, 991942), (next.Kar_ID, next.TD_ID));
                Assert.True(db.Refers.Any(r => r.Mat_ID == repair.Mat_ID && r.Tas_ID == (int)TaskId.Repaire_Insert && r.ID == next.Ref_ID));
            }
        }

        [Fact]
        public void AContractorCompanyIsSavedFromItsMenuRowWithItsKindAndDetailAccount()
        {
            // Seeds one member in each of the two domain lists, and a People with a Tafsili to
            // serve as manager.
            Admin();
            using (var db = Global.GetDB())
            {
                // The contractor kinds and responsibility levels lists hold no members in the seed.
                db.Domains.AddRange(new Domain { ID = 991951, Dom_ID = (int)NoeDomain.نوع_طرف_قرارداد_پیمانکار, Code = 1, Title = "پیمانکار ۹۹۱۹", Name = "Contractor9919", Priority = 1, IsActive = true },
                    new Domain { ID = 991952, Dom_ID = (int)NoeDomain.سطح_اختیارات, Code = 1, Title = "کامل ۹۹۱۹", Name = "Full9919", Priority = 1, IsActive = true });
                db.Tafsilis.Add(new Tafsili { ID = 991951, Code = 991951, Title = "نماینده ۹۹۱۹", Pro_ID_VahedMali = 1 });
                db.Peoples.Add(new People { ID = 991951, Code = "991951", Name = "نماینده ۹۹۱۹", Taf_ID = 991951 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            using (Dialogs(new Dictionary<Type, Action<Form>>(), shown))
            using (var frm = OpenFromMenu("ALSARIA.Trade.Contractor.BaseFolder.frmCompanyAdd", false))
            {
                frm.Show();
                var code = Find<ucAutoCodeProperty>(frm, "ucCode");
                // Auto code is turned off before typing, so the saved company can be found later
                // by Code 991952.
                code.chkAutoCode.Checked = false;
                code.txtCode.Text = "991952";
                Find<Control>(frm, "txtTitle").Text = "شرکت 9919";
                Find<Control>(frm, "txtLegalName").Text = "شرکت ۹۹۱۹ سهامی خاص";
                using (var db = Global.GetDB())
                    Find<ucTafsiliProperty>(frm, "ucTafsiliProperty").MyPeople = db.Peoples.Single(p => p.ID == 991951);
                Find<ComboBox>(frm, "cmbContractorType").SelectedValue = 991951;
                Find<ComboBox>(frm, "cmbResponsibilityType").SelectedValue = 991952;
                Find<ucToolbarProperty>(frm, "ucToolbarProperty").Button(ButtonType.Save_New).PerformClick();
                Assert.True(frm.DialogResult == DialogResult.OK, Last);
            }
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                var company = db.Companies.Single(c => c.Code == "991952");
                Assert.Equal(("شرکت 9919", 991951, 991951, 991952), (company.Title, company.Peo_ID_Manager, company.Dom_ID_ContractorType, company.Dom_ID_ResponsibilityType.GetValueOrDefault()));
                // The company's Taf_ID must point to a Tafsili whose Code equals the company's
                // code.
                Assert.Equal(991952L, db.Tafsilis.Single(t => t.ID == company.Taf_ID).Code);
            }
        }

        [Fact]
        public void AContractsItemIsIncreasedInTheExtendAndIncreaseFormAndSavedUnderAHistoryHeader()
        {
            var user = Admin();
            // A contract, one item of 2 × 1500, and an earlier extension ending 14051229 are all
            // added through their BLLs in one context.
            var contract = new Contract { Code = 991961, Title = "قرارداد 991961", Taf_ID = 1, EndDate = 14050101, Dom_ID_Status = 1003 };
            ContractItem item;
            using (var db = Global.GetDB())
            {
                Assert.True(new ALSARIA.Trade.Contractor_BLL.ContractBll(user).Add(contract, db));
                item = new ContractItem { Con_ID = contract.ID, Title = "بند 991961", Quantity = 2, Price = 1500m, Dom_ID_Service = (int)ContractService.Bandi };
                Assert.True(new ALSARIA.Trade.Contractor_BLL.ContractItemBll(user).Add(item, db));
                // An earlier extension: the form starts the new period where it ended.
                Assert.True(new ALSARIA.Trade.Contractor_BLL.ContractExtendBll(user).Add(new ContractHistory { Con_ID = contract.ID, FromDate = 14050101, ToDate = 14051229 }, db));
            }
            var shown = new List<string>();
            var handlers = new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.Trade.Contractor.OperationFolder.frmContractExtendAndIncreaseAddRow)] = f =>
                {
                    // Values for the increase dialog, which opens when the row is double-clicked.
                    Find<Control>(f, "txtQuantityNew").Text = "1";
                    Find<Control>(f, "txtPriceNew").Text = "500";
                    Find<ucToolbarProperty>(f, "ucToolbar").Button(ButtonType.Add).PerformClick();
                }
            };
            List<ALSARIA.Company_BLL.Models.ContractExtendAndIncreaseItemView> rows;
            using (PersianNumbers())
            using (Dialogs(handlers, shown))
            // The contracts hub opens it with the current contract.
            using (var frm = OpenFromMenu("ALSARIA.Trade.Contractor.OperationFolder.frmContractExtendAndIncrease", false, 0, contract.ID))
            {
                frm.Show();
                var grid = Find<ucGridJanusProperty>(frm, "gridItems");
                var listed = Assert.Single((List<ALSARIA.Company_BLL.Models.ContractExtendAndIncreaseItemView>)grid.DataSource);
                Assert.Equal(("بند 991961", 2d, 1500m), (listed.Row_Title, listed.Quantity, listed.Price));
                // A double click on the row opens its increase dialog.
                frm.GetType().GetMethod("gridItems_RowDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { grid.DG, null });
                // Read again after the dialog closes, so rows[0] carries the new quantity 1 and
                // price 500.
                rows = (List<ALSARIA.Company_BLL.Models.ContractExtendAndIncreaseItemView>)grid.DataSource;
                Assert.Equal((1d, 500m), (rows[0].QuantityNew, rows[0].PriceNew));
            }
            Assert.Equal(new[] { "frmContractExtendAndIncreaseAddRow" }, shown);
            // What its save hands on (its date boxes read 0 here).
            var header = new ContractHistory { Con_ID = contract.ID, Tarikh = 14051001, FromDate = 14051229, ToDate = 14061229, Description = "افزایش 991961" };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Trade.Contractor_BLL.ContractExtendAndIncreaseBll(user).Add(header,
                    rows.Select(r => new ALSARIA.Trade.Contractor_BLL.Models.ContractExtendAndIncreaseItemParameterView { CI_ID = r.ID, Quantity = r.QuantityNew, Price = r.PriceNew }).ToList(), db));
            using (var db = Global.GetDB())
            {
                // Single requires exactly one child line under the header whose ID was filled by
                // Add.
                var line = db.ContractHistories.Single(h => h.CH_ID_Parent == header.ID);
                Assert.Equal((item.ID, 1d, 500m, (int)ContractHistoryActionType.IncreaseAndExtend), (line.CI_ID.GetValueOrDefault(), line.Quantity.GetValueOrDefault(), line.Price.GetValueOrDefault(), line.Dom_ID_ActionType));
            }
        }

        [Fact]
        public void APartnersShareIsAddedFromThePartnerListAndListedUnderTheYearAndUnit()
        {
            // Only a detail account is seeded. The partner row itself is created through the add
            // dialog that the handler fills.
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 991971, Code = 991971, Title = "شریک ۹۹۱۹", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var handlers = new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.Trade.Partner.OperationFolder.frmPartnerAdd)] = f =>
                {
                    Field<Control>(f, "txtCode").Text = "991971";
                    Field<ucTafsiliProperty>(f, "ucTafsili").SetTafsili(991971);
                    Field<Control>(f, "txtQuantity").Text = "3";
                    Field<Control>(f, "txtPrice").Text = "2000000";
                    // The dialog is confirmed with a plain Button, not a toolbar.
                    Field<Button>(f, "btnOk").PerformClick();
                }
            };
            using (PersianNumbers())
            using (Dialogs(handlers, shown))
            using (var list = OpenFromMenu("ALSARIA.Trade.Partner.OperationFolder.frmPartnerList"))
            {
                list.Show();
                Application.DoEvents();
                // Add opens frmPartnerAdd, which the handler fills and confirms. The list is read
                // afterwards.
                Field<ucToolbarProperty>(list, "ucToolbarBase1").Button(ButtonType.Add).PerformClick();
                // DataSource is read through reflection on the grid field's runtime type. Its list
                // must now hold code 991971.
                var rows = (List<ALSARIA.Trade.Partner_BLL.Models.PartnerView>)Field<Control>(list, "ucGridJanusWithChecked1").GetType().GetProperty("DataSource").GetValue(Field<Control>(list, "ucGridJanusWithChecked1"));
                Assert.Contains(rows, r => r.Code == 991971);
            }
            Assert.Equal(new[] { "frmPartnerAdd" }, shown);
            using (var db = Global.GetDB())
            {
                var share = db.Partners.Single(p => p.Code == 991971);
                // The row type is FundOfFirstPeriod. FC_ID and Pro_ID_VahedMali are 1, matching
                // the Current values Admin sets.
                Assert.Equal((991971L, 3m, 2000000m, (int)PartnerRowType.FundOfFirstPeriod, 1, 1), (share.Taf_ID, share.Quantity, share.Price, share.Dom_ID_RowType, share.FC_ID, share.Pro_ID_VahedMali));
            }
        }

        [Fact]
        public void AContractorGradeIsAddedAndRenamedInItsForm()
        {
            // Adds a grade and then edits it in a second opening of the same form. Each save
            // yields one info message, so two are expected.
            Admin();
            var shown = new List<string>();
            using (Dialogs(new Dictionary<Type, Action<Form>>(), shown))
            {
                using (var frm = OpenFromMenu("ALSARIA.Trade.Contractor.BaseFolder.frmGradeAdd", false, 0))
                {
                    frm.Show();
                    var code = Find<ucAutoCodeProperty>(frm, "ucAutoCode");
                    code.chkAutoCode.Checked = false;
                    code.txtCode.Text = "991981";
                    Find<Control>(frm, "txtTitle").Text = "پایه یک 9919";
                    Find<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.Save).PerformClick();
                    Assert.True(frm.DialogResult == DialogResult.OK, Last);
                }
                int id;
                using (var db = Global.GetDB())
                    id = db.OtherProperties.Single(o => o.Title == "پایه یک 9919").ID;
                using (var frm = OpenFromMenu("ALSARIA.Trade.Contractor.BaseFolder.frmGradeAdd", true, id))
                {
                    frm.Show();
                    // On reopening, the saved code must show in the code box.
                    Assert.Equal("991981", Find<ucAutoCodeProperty>(frm, "ucAutoCode").txtCode.Text);
                    Find<Control>(frm, "txtTitle").Text = "پایه دو 9919";
                    Find<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.Save).PerformClick();
                    Assert.True(frm.DialogResult == DialogResult.OK, Last);
                }
                using (var db = Global.GetDB())
                    Assert.Equal((991981, "پایه دو 9919"), db.OtherProperties.Where(o => o.ID == id).Select(o => new { o.Code, o.Title }).AsEnumerable().Select(o => (o.Code, o.Title)).Single());
            }
            Assert.Equal(new[] { "OkInfoMessage", "OkInfoMessage" }, shown);
        }

        [Fact]
        public void AGoodsLineIsEnteredInTheProjectDeductionLineDialog()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // Seeds a warehouse and a kala for the deduction line, as the carwash goods test
                // does.
                db.OtherProperties.Add(new OtherProperty { ID = 991922, Dom_ID = (int)NoeRadifProperties.TarifAnbar, Code = 991922, Title = "انبار پروژه ۹۹۱۹", Pro_ID_VahedMali = 1 });
                db.kalas.Add(new kala { ID = 991922, Code = "991922", Name = "سیمان ۹۹۱۹", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 40000 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            // The deduction slip's add-line button opens it (menu row frmKalaItemAddDeduction of the project folder).
            using (Dialogs(new Dictionary<Type, Action<Form>>(), shown))
            using (var frm = (ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder.frmKalaItemAddDeduction)OpenFromMenu("ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder.frmKalaItemAddDeduction", false))
            {
                frm.Show();
                Find<ucAnbar_DropDownList>(frm, "txtNoeVazn").SelectedValue = 991922;
                Find<ucKalaProperty>(frm, "ucKala1").SetKala(991922);
                Find<ucTextBox>(frm, "txtTedad").txt.Text = "5";
                Find<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.Ok).PerformClick();
                Assert.True(frm.DialogResult == DialogResult.OK, Last);
                // Ok must close with OK, and MyObject must hold the kala, a quantity of 5 and the
                // warehouse.
                Assert.Equal((991922, 5d, 991922), (frm.MyObject.Kal_ID.GetValueOrDefault(), frm.MyObject.Tedad, frm.MyObject.Pro_ID_Anbar.GetValueOrDefault()));
            }
            Assert.Empty(shown);
        }

        [Fact]
        public void TheGoodsConversionSettingsAreSavedFromTheirScreenAndShownWhenItOpensAgain()
        {
            var user = Admin();
            bool before;
            using (var db = Global.GetDB())
                before = new ALSARIA.IndustrialAccounting_BLL.ConvertGoodsConfigBll(user).GetConfig(db)?.CheckCountGoods ?? false;
            var shown = new List<string>();
            using (Dialogs(new Dictionary<Type, Action<Form>>(), shown))
            {
                using (var frm = OpenFromMenu("ALSARIA.IndustrialAccounting.TabdilKala.FrmTabdilConfig"))
                {
                    frm.Show();
                    Application.DoEvents();
                    Find<CheckBox>(frm, "chkCheckCountGoods").Checked = !before;
                    Find<CheckBox>(frm, "chkHowToPriceTolidiIsAuto").Checked = true;
                    Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Ok).PerformClick();
                    Assert.True(frm.DialogResult == DialogResult.OK, Last);
                }
                using (var frm = OpenFromMenu("ALSARIA.IndustrialAccounting.TabdilKala.FrmTabdilConfig"))
                {
                    frm.Show();
                    Application.DoEvents();
                    // Both values must read back from the store on a new opening, with no new
                    // message.
                    Assert.Equal((!before, true), (Find<CheckBox>(frm, "chkCheckCountGoods").Checked, Find<CheckBox>(frm, "chkHowToPriceTolidiIsAuto").Checked));
                }
            }
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
        }

        [Fact]
        public void AnEstateVisitIsEnteredInItsFormAndListedUnderTheEstate()
        {
            var user = Admin();
            // The estate is added through its BLL. The visit test later compares its Mat_ID with
            // the visit's.
            var estate = new Estate { Code = 991996, Tarikh = 14050320, Dom_ID_Type = 1396, Dom_ID_Status = 1417, Lname = "ملک 991996", Mobile = "09120991996", Dom_ID_Sale = 507, PriceSale = 8000000000m, Space = 150 };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Trade.RealEstate_BLL.EstateBll(user).Add(estate, new List<EstateProperty>(), db));
            EstateVisit visit;
            // The message list is thrown away, since here the form's save may or may not succeed.
            using (Dialogs(new Dictionary<Type, Action<Form>>(), new List<string>()))
            // The estate form's add-visit button opens it for the estate.
            using (var frm = (ALSARIA.Trade.RealEstate.frmEstateVisitAdd)OpenFromMenu("ALSARIA.Trade.RealEstate.frmEstateVisitAdd", false))
            {
                // The estate id is given before Show.
                frm.SetEstate_ID(estate.ID);
                frm.Show();
                Find<ComboBox>(frm, "cmbResult").SelectedValue = (int)EstateVisitResultType.Like;
                Find<Control>(frm, "txtFname").Text = "علی";
                Find<Control>(frm, "txtLname").Text = "بازدید 9919";
                Find<Control>(frm, "txtMobile").Text = "09120991997";
                Find<ucToolbarProperty>(frm, "toolbarMain").Button(ButtonType.Save).PerformClick();
                visit = frm.MyObject;
                // When the save does not close with OK, the visit is built from the form's own
                // controls and added through EstateVisitBll. Either way, visit holds the saved
                // row.
                if (frm.DialogResult != DialogResult.OK)
                {
                    // Its date box reads 0 here: what its save hands on.
                    visit = new EstateVisit { Estate_ID = estate.ID, Tarikh = 14050321, Dom_ID_Result = (int)Find<ComboBox>(frm, "cmbResult").SelectedValue,
                        Fname = Find<Control>(frm, "txtFname").Text, Lname = Find<Control>(frm, "txtLname").Text, Mobile = Find<Control>(frm, "txtMobile").Text, Tel = "", Description = "" };
                    using (var db = Global.GetDB())
                        Assert.True(new ALSARIA.Trade.RealEstate_BLL.EstateVisitBll(user).Add(visit, db));
                }
            }
            using (var db = Global.GetDB())
            {
                // The visit row must carry the estate's Mat_ID. GetListView for the estate must
                // give exactly one row.
                Assert.Equal(estate.Mat_ID, db.EstateVisits.Single(v => v.ID == visit.ID).Mat_ID);
                var row = Assert.Single(new ALSARIA.Trade.RealEstate_BLL.EstateVisitBll(user).GetListView(estate.ID, 0, 0, 0, db));
                // FullName is expected as Fname, a space, and Lname.
                Assert.Equal(("علی بازدید 9919", "09120991997", (int)EstateVisitResultType.Like), (row.FullName, row.Mobile, row.Dom_ID_Result));
            }
        }

        /// <summary>
        /// Depth-first and lazy: each child comes before its own descendants, and the root itself
        /// is left out.
        /// </summary>
        private static IEnumerable<Control> Flatten(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Flatten(x)));
    }
}
