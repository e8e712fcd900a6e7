/*
 * Exercises the human resources and time card back end through its BLL classes, with several tests
 * also opening the add and list forms. It covers tax tables, payslips, attendance reads, shifts
 * and work groups, prescriptions, task requests, audit reports, benefit, advance and deduction
 * sheets, calendars and device settings. Most tests seed rows with IDs from 9501 to 9701, save
 * through a BLL inside Global.GetDB, and read the rows back. They then check that a duplicate or
 * invalid row is refused with HiException or a false result. Form tests reach private controls
 * through Field<T> or Controls.Find, close message boxes with timers, and poll with MenuRow.Until
 * when a form loads its data on another thread.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Human.RequestManagement_BLL;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.UserAudit_BLL;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.Static;
using ALSARIA.TimeCard_BLL;
using ALSARIA.WorkflowManagement_BLL;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Human resources jobs (salary, time card, prescriptions, task requests, user audit) through their BLLs on the fixture's database (fiscal year 1405 of the seed).</summary>
    [Collection("database")]
    public class HumanTests
    {
        /// <summary>
        /// Builds an admin user with only the salary system active and year 1 and unit 1 current,
        /// storing it in UserStatic.CurrentUser for the forms and returning it for the BLLs.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Salary },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>A person's detail account (the joins of the lists need it).</summary>
        private static void Person(long id)
        {
            using (var db = Global.GetDB())
            {
                // Returns early when the row exists, so tests that share a person ID, such as
                // 9521, do not fail on a duplicate key.
                if (db.Tafsilis.Any(t => t.ID == id)) return;
                // ID and Code are both the person's number, and the title reads as "پرسنل "
                // followed by it, which several list checks compare against.
                db.Tafsilis.Add(new Tafsili { ID = id, Code = id, Title = "پرسنل " + id, Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
        }

        [Fact]
        public void TaxTableIsSavedWithItsBrackets()
        {
            var user = Admin();
            // Header and brackets are both OtherProperty rows: 0 to 100000000 at 0 percent, then
            // 100000000 to 200000000 at 10 percent.
            var header = new OtherProperty { Code = 9501, Name = "جدول ۱۴۰۵" };
            var brackets = new List<OtherProperty>
            {
                new OtherProperty { PriceAz = 0, PriceEla = 100000000, flag = true, Percent = 0 },
                new OtherProperty { PriceAz = 100000000, PriceEla = 200000000, flag = true, Percent = 10 },
            };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Add runs in an explicit transaction that is committed here, so the header and
                // its brackets are stored together.
                Assert.True(new JadvalMaliatiBll(user).Add(header, brackets, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var bll = new JadvalMaliatiBll(user);
                // GetAll must include the new table by ID and name.
                Assert.Contains(bll.GetAll(db), t => t.ID == header.ID && t.Name == "جدول ۱۴۰۵");
                // Sorted by PriceAz, the percents read back 0 then 10, matching the brackets
                // given.
                Assert.Equal(new double?[] { 0, 10 }, bll.GetDetail(header.ID, db).OrderBy(d => d.PriceAz).Select(d => d.Percent).ToArray());
                // The code is taken: a second table with it is refused.
                Assert.Throws<HiException>(() => bll.Add(new OtherProperty { Code = 9501, Name = "تکراری" }, new List<OtherProperty>(), db));
            }
        }

        [Fact]
        public void PayslipIsCalculatedForOnePersonAndMonth()
        {
            var user = Admin();
            Person(9511);
            // Month 3 is passed as Dom_ID_Month both to the list and to the receipt.
            const int month = 3;
            using (var db = Global.GetDB())
            {
                // The prescription covering the whole year is what puts the person on the list of
                // people to be paid.
                var prescription = new Prescription { Taf_ID = 9511, Pro_ID_Type = 1, IssueDate = 14050101, StartDate = 14050101, EndDate = 14051229 };
                Assert.True(new PrescriptionBll(user).Add(prescription, db));
                var bll = new SalaryReceiptBll(user);
                // Before any payslip, the person is among those still to be paid for month 3.
                Assert.Contains(bll.GetListHoghooghHayeNowYekMah(1, 1, month, 0, new List<long> { 9511 }, db), p => p.CodeTafsili == 9511);

                var receipt = new SalaryReceipt
                {
                    FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Month = month, Taf_ID = 9511, Taf_ID_SalaryCost = 9511,
                    SalaryReceiptItems = new List<SalaryReceiptItem>
                    {
                        new SalaryReceiptItem { Dom_ID_RowType = 1, Dom_ID_DocType = 1, Price = 150000000, Description = "حقوق پایه" },
                        new SalaryReceiptItem { Dom_ID_RowType = 2, Dom_ID_DocType = 1, Price = 5000000, Description = "مالیات" },
                    }
                };
                using (var tx = db.Database.BeginTransaction())
                {
                    // Add in a committed transaction stores the receipt with both items.
                    Assert.True(bll.Add(receipt, db));
                    tx.Commit();
                }
                // The items sum to 150000000 + 5000000 = 155000000.
                Assert.Equal(155000000m, bll.GetItems(receipt.ID, db).Sum(i => i.Price));
                // The person is paid for the month: no longer listed, and a second payslip is refused.
                Assert.DoesNotContain(bll.GetListHoghooghHayeNowYekMah(1, 1, month, 0, new List<long> { 9511 }, db), p => p.CodeTafsili == 9511);
                // The second receipt has no items and still must throw, because the person already
                // has a slip for the month.
                Assert.Throws<HiException>(() => bll.Add(new SalaryReceipt { FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Month = month, Taf_ID = 9511 }, db));
            }
        }

        [Fact]
        public void AttendanceLogIsReadFromTheClockIntoTimeCardRecords()
        {
            var user = Admin();
            Person(9541);
            // A new temp directory named with a 32-digit hex GUID keeps each run's files apart.
            var dir = Path.Combine(Path.GetTempPath(), "zkem_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // 14050311 converts to its Gregorian day at midnight, to which the punch times are
            // added.
            var day = Utility.PersianNowDate.CastToGregorianDate(14050311);
            // The file is named by the device's IP and port and holds one "code,timestamp" line
            // per punch; code 954 matches the EmploymentCode given to person 9541 below.
            File.WriteAllLines(Path.Combine(dir, "127.0.0.1_4370.txt"), new[]
            {
                "954," + day.AddHours(8).AddMinutes(5).ToString("yyyy-MM-dd HH:mm:ss"),
                "954," + day.AddHours(16).AddMinutes(30).ToString("yyyy-MM-dd HH:mm:ss"),
            });
            // ZKEM_DEVICE_DIR is set for the whole process and stays set after the test.
            System.Environment.SetEnvironmentVariable("ZKEM_DEVICE_DIR", dir);
            // Device type 1959 is the same value the device form test picks.
            var device = new OtherProperty { Title = "ساعت ورودی", Name = "ساعت ورودی", Dom_ID_Detail = 1959 };
            using (var db = Global.GetDB())
            {
                // PrescriptionPeopleInfo ties employment code 954 to person 9541.
                db.PrescriptionPeopleInfos.Add(new PrescriptionPeopleInfo { ID = 9541, Taf_ID = 9541, EmploymentCode = "954" });
                db.SaveChanges();
                Assert.True(new AttendanceDeviceBll(user).Add(device, new TimeCard_BLL.Models.ZKTecoConfig { Dom_ID_ConeectionType = 1961, IP = "127.0.0.1", Port = "4370", DeviceNumber = "1" }, db));
            }

            // With AutoInstall off, creating the form puts no WindowsFormsSynchronizationContext
            // on this thread, so the task's continuations are not posted back to the thread that
            // .Result blocks.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            using (var form = new TimeCard.OperationFolder.frmGetInfoFromDevice())
            {
                // TransferInfoFromDevice is private, so it is found by reflection and invoked with
                // the device ID, the same day as start and end, and an empty string.
                var transfer = typeof(TimeCard.OperationFolder.frmGetInfoFromDevice).GetMethod("TransferInfoFromDevice", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                Assert.True(((System.Threading.Tasks.Task<bool>)transfer.Invoke(form, new object[] { device.ID, 14050311, 14050311, "" })).Result);
                // A second read of the same day adds nothing.
                Assert.True(((System.Threading.Tasks.Task<bool>)transfer.Invoke(form, new object[] { device.ID, 14050311, 14050311, "" })).Result);
            }
            using (var db = Global.GetDB())
            {
                // Saat is minutes after midnight: 08:05 gives 8 × 60 + 5 = 485 and 16:30 gives 16
                // × 60 + 30 = 990, and exactly these two rows must exist after both reads.
                Assert.Equal(new short[] { 485, 990 }, db.PersenelEnterExits.Where(p => p.Taf_ID == 9541 && p.Tarikh == 14050311).Select(p => p.Saat).OrderBy(s => s).ToArray());
            }
        }

        [Fact]
        public void ShiftAndWorkGroupAreJoined()
        {
            var user = Admin();
            // Times are minutes after midnight: 480 to 960 is 08:00 to 16:00.
            var shift = new Shift { Title = "صبح کار", Dom_ID = 1, StartTime = 480, EndTime = 960 };
            var group = new WorkGroup { Title = "گروه اداری", PeriodCirculation = 7, TarikhBase = 14050101 };
            using (var db = Global.GetDB())
            {
                Assert.True(new ShiftBll(user).Add(shift, db));
                Assert.True(new WorkGroupBll(user).Add(group, db));
                // The join refers to the IDs filled in by the two Adds above.
                Assert.True(new ShiftWorkGroupBll(user).Add(new ShiftWorkGroup { Shi_ID = shift.ID, WG_ID = group.ID, Priority = 1 }, db));
                // GetAllView lists the group's shifts, and Single requires exactly one.
                var rows = new ShiftWorkGroupBll(user).GetAllView(db, group.ID);
                Assert.Equal("صبح کار", rows.Single().Shi_Title);
                // Shi_StartTimeString renders 480 minutes as 08:00.
                Assert.Equal("08:00", rows.Single().Shi_StartTimeString);
                // A shift without a title is refused.
                Assert.Throws<HiException>(() => new ShiftBll(user).Add(new Shift { Dom_ID = 1 }, db));
            }
        }

        [Fact]
        public void PrescriptionIsSavedWithItsDetails()
        {
            var user = Admin();
            Person(9521);
            using (var db = Global.GetDB())
            {
                var bll = new PrescriptionBll(user);
                // This prescription runs from 14050201 to 14051229; the one refused below starts
                // at 14050301, inside that span.
                var prescription = new Prescription
                {
                    Taf_ID = 9521, Pro_ID_Type = 1, IssueDate = 14050201, StartDate = 14050201, EndDate = 14051229,
                    PrescriptionDetails = new List<PrescriptionDetail> { new PrescriptionDetail { PF_ID = 1, Value = 120000000, Priority = 1 }, new PrescriptionDetail { PF_ID = 2, Value = 9000000, Priority = 2 } }
                };
                Assert.True(bll.Add(prescription, db));
                // Both details must be stored under the prescription's ID.
                Assert.Equal(2, db.PrescriptionDetails.Count(d => d.Pre_ID == prescription.ID));
                // The view joins the person's Tafsili title, which Person set to "پرسنل 9521".
                Assert.Contains(bll.GetAllView(9521, db), v => v.ID == prescription.ID && v.Taf_Title == "پرسنل 9521");
                // A second prescription of the person covering the same start date is refused.
                Assert.Throws<HiException>(() => bll.Add(new Prescription { Taf_ID = 9521, Pro_ID_Type = 1, IssueDate = 14050301, StartDate = 14050301, EndDate = 14050330 }, db));
            }
        }

        [Fact]
        public void TaskRequestGetsAResponse()
        {
            var user = Admin();
            Person(9531);
            using (var db = Global.GetDB())
            {
                // Date 14050410 falls inside the range 14050401 to 14050431 that the list is read
                // with below.
                var request = new TaskRequest { FC_ID = 1, Pro_ID_VahedMali = 1, Taf_ID_Requester = 9531, Tarikh = 14050410, Saat = 600, Title = "درخواست مرخصی" };
                Assert.True(new TaskRequestBll(user).Add(request, db));
                // The response points at the request by TR_ID and is saved with the Draft status.
                var response = new VallaZo { TR_ID = request.ID, Taf_ID_Actioner = 9531, Tarikh = 14050411, Saat = 540, Dom_ID_Status = (int)VallaZoStatusType.Draft, Description = "موافقت شد" };
                Assert.True(new VallaZoBll(user).Add(response, db));
                Assert.Contains(new TaskRequestBll(user).GetListView(1, 1, 0, 14050401, 14050431, db), r => r.ID == request.ID && r.Title == "درخواست مرخصی");
                // The response list, narrowed to the request's ID, must hold only this response.
                Assert.Equal("موافقت شد", new VallaZoBll(user).GetListView(1, 1, request.ID, 0, 0, 0, db).Single().Description);
                // A request without its date is refused.
                Assert.Throws<HiException>(() => new TaskRequestBll(user).Add(new TaskRequest { FC_ID = 1, Pro_ID_VahedMali = 1, Taf_ID_Requester = 9531, Saat = 600, Title = "بی تاریخ" }, db));
            }
        }

        [Fact]
        public void UserActivityReportShowsAnAuditedChange()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // A task-request matter for year 1 and unit 1 carries the audited change.
                var matter = new MatterBll(user).Add(1, 1, MatterType.TaskRequest, db);
                Assert.True(new MatterPropertyBll(user).Add(new MatterProperty { Mat_ID = matter.ID, Dom_ID = (int)MatterPropertyRowType.EditHistory, Value = "{}", TarikhSabt = 14050505, SaatSabt = 630 }, db));
                // The filter covers 14050501 to 14050510, which holds the row's 14050505, for edit
                // history by user 1.
                var rows = new UserAuditReportBll(user).GetUserAuditReport(new UserAuditFilter { FC_ID = 1, Org_ID = 1, Dom_ID_Action = MatterPropertyRowType.EditHistory, User_ID = 1, FromDate = 14050501, ToDate = 14050510 }, db);
                var row = rows.Single(r => r.Mat_ID == matter.ID);
                Assert.Equal((int)MatterPropertyRowType.EditHistory, row.Dom_ID_Action);
                // The creator's name comes from the database's user 1, not from the in-memory Name
                // "admin".
                Assert.Equal("کاربر اصلی", row.User_Creator);
                // The overload taking the matter ID must return just this matter's one audit row.
                Assert.Single(new UserAuditReportBll(user).GetUserAuditReport(matter.ID, db));
            }
        }

        [Fact]
        public void AMissionTypeIsAddedInItsForm()
        {
            Admin();
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                // Only OkInfoMessage and OkErrorMessage boxes are closed and recorded.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                    .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            using (var frm = new ALSARIA.TimeCard.BaseFolder.MamooriatFolder.FrmMamooriatAdd(false))
            {
                frm.Show();
                // Controls.Find with true searches nested containers; [0] throws if the control is
                // not found.
                var code = (ALSARIA.UserControls.ucAutoCodeProperty)frm.Controls.Find("ucAutoCodeProperty1", true)[0];
                // Unchecking auto code keeps the typed code 715, by which the stored row is found
                // below.
                code.chkAutoCode.Checked = false;
                code.txtCode.Text = "715";
                frm.Controls.Find("xTextBox1", true)[0].Text = "ماموریت شهری";
                ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
            }
            timer.Dispose();
            // A single OkInfoMessage reports the save; an OkErrorMessage would fail here.
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            // Single also fails if code 715 was stored twice under the mission type.
            using (var db = Global.GetDB())
                Assert.Equal("ماموریت شهری", db.OtherProperties.Single(p => p.Dom_ID == (int)NoeRadifProperties.MamooriatType && p.Code == 715).Name);
        }

        private static T Field<T>(object form, string name) where T : class
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void ABenefitSheetIsSavedAndListedInItsForm()
        {
            var user = Admin();
            // Person 9521 may already exist from the prescription test; Person adds it only once.
            Person(9521);
            // Saved as FrmMazayaMorediAdd saves it (its date box reads hidden format strings, so the form's own date reads 0 here).
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Code 9521 is the value the duplicate check at the end reuses.
                Assert.True(new MazayaMorediBll(user).Add(new SalarySheet
                {
                    Code = 9521, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050305, Taf_ID = 9521, Price = 2500000m,
                    Description = "پاداش", Dom_ID_Noe = (int)NoeBargehHoghoogh.EzafatMoredi
                }, db));
                tx.Commit();
            }
            // The list form (menu row FrmMazayaMorediView) shows it; a second sheet with its code is refused.
            using (var view = new ALSARIA.Human.Salary.OperationFolder.BargehMazayaMoredi.FrmMazayaMorediView())
            {
                view.Show();
                var grid = Field<ALSARIA.UserControls.ucGridJanusProperty>(view, "dgList");
                // DataSource is cast to IEnumerable<MazayaMorediView>, whose Mablagh shows the
                // sheet's Price.
                Assert.Contains(((IEnumerable<ALSARIA.Human.Salary_BLL.Models.MazayaMorediView>)grid.DataSource), r => r.Code == 9521 && r.Mablagh == 2500000m);
            }
            // The same code with another date and price is still refused.
            using (var db = Global.GetDB())
                Assert.Throws<HiException>(() => new MazayaMorediBll(user).Add(new SalarySheet
                { Code = 9521, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050306, Taf_ID = 9521, Price = 1, Dom_ID_Noe = (int)NoeBargehHoghoogh.EzafatMoredi }, db));
        }

        [Fact]
        public void AnAdvanceIsListedAndDeletedInItsForm()
        {
            var user = Admin();
            Person(9551);
            // Advance 9551 of 3000000 is the row the list must show and then delete.
            var sheet = new SalarySheet
            {
                Code = 9551, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050407, Taf_ID = 9551, Price = 3000000m,
                Description = "مساعده تیر", Dom_ID_Noe = (int)NoeBargehHoghoogh.Mosaedeh
            };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new MosaedehBll(user).Add(sheet, db));
                tx.Commit();
            }
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name);
                    // A YesNoMessage is answered Yes, which accepts the delete confirmation.
                    msg.DialogResult = msg is ALSARIA.Controls.MessageForms.YesNoMessage ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.OK;
                    msg.Close();
                }
            };
            timer.Start();
            // The list form (menu row FrmMosaedehView) shows the advance; Delete removes the selected one.
            using (var view = new ALSARIA.Human.Salary.OperationFolder.MosaedehFolder.FrmMosaedehView())
            {
                view.Show();
                var grid = Field<ALSARIA.UserControls.ucGridJanusProperty>(view, "GridMain");
                var rows = grid.GetDataRows<ALSARIA.Human.Salary_BLL.Models.MosaedehView>();
                // FindIndex gives -1 if the sheet is absent, and rows[-1] then throws, failing the
                // test at that point.
                var index = rows.FindIndex(r => r.ID == sheet.ID);
                Assert.Equal(3000000m, rows[index].Mablagh);
                // The grid's current row is moved to the sheet so Delete acts on it.
                grid.MoveToRowIndex(index);
                Field<ALSARIA.UserControls.ucToolbarProperty>(view, "ToolbarMain").Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
                // The grid is read again after Delete and must already be reloaded without the
                // sheet.
                Assert.DoesNotContain(grid.GetDataRows<ALSARIA.Human.Salary_BLL.Models.MosaedehView>(), r => r.ID == sheet.ID);
            }
            timer.Dispose();
            // The only box expected is one YesNoMessage; no OK message follows the delete.
            Assert.Equal(new[] { "YesNoMessage" }, shown);
            // The sheet row itself must be gone from the database.
            using (var db = Global.GetDB())
                Assert.False(db.SalarySheets.Any(x => x.ID == sheet.ID));
        }
        [Fact]
        public void ATaxTableIsListedAndDeletedInItsForm()
        {
            var user = Admin();
            var header = new OtherProperty { Code = 9561, Name = "جدول حذفی" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // One bracket, 0 to 1000 at 5 percent, is saved with the header.
                Assert.True(new JadvalMaliatiBll(user).Add(header, new List<OtherProperty> { new OtherProperty { PriceAz = 0, PriceEla = 1000, flag = true, Percent = 5 } }, db));
                tx.Commit();
            }
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.DialogResult = msg is ALSARIA.Controls.MessageForms.YesNoMessage ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.OK;
                    msg.Close();
                }
            };
            timer.Start();
            // The list form (menu row FrmJadvalMaliatiView) shows the table; Delete removes it with its brackets.
            using (var view = new ALSARIA.Human.Salary.BaseFolder.FrmJadvalMaliatiView(false))
            {
                view.Show();
                var grid = Field<ALSARIA.UserControls.ucGridJanusProperty>(view, "DG");
                // The list grid binds OtherProperty rows directly.
                var rows = grid.GetDataRows<OtherProperty>();
                var index = rows.FindIndex(r => r.ID == header.ID);
                Assert.Equal("جدول حذفی", rows[index].Name);
                grid.MoveToRowIndex(index);
                // The timer answers the confirmation Yes, so the delete goes through.
                Field<ALSARIA.UserControls.ucToolbarProperty>(view, "ucToolbarProperty1").Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
                Assert.DoesNotContain(grid.GetDataRows<OtherProperty>(), r => r.ID == header.ID);
            }
            timer.Dispose();
            Assert.Equal(new[] { "YesNoMessage" }, shown);
            // Neither the header nor any row whose Pro_ID points at it may remain, so the brackets
            // went with the table.
            using (var db = Global.GetDB())
                Assert.False(db.OtherProperties.Any(x => x.ID == header.ID || x.Pro_ID == header.ID));
        }

        [Fact]
        public void TheUserAuditFormListsAnAuditRowAndBrowsesItsValue()
        {
            var user = Admin();
            int mpId;
            using (var db = Global.GetDB())
            {
                var matter = new MatterBll(user).Add(1, 1, MatterType.Sale, db);
                // Value holds the JSON whose member Price, 125000, the browser must list.
                var property = new MatterProperty { Mat_ID = matter.ID, Dom_ID = (int)MatterPropertyRowType.EditHistory, Value = "{\"Price\":125000}", TarikhSabt = 14050606, SaatSabt = 700 };
                Assert.True(new MatterPropertyBll(user).Add(property, db));
                // Single: the matter has exactly this one property row, whose ID links the grid
                // and the browser.
                mpId = db.MatterProperties.Single(x => x.Mat_ID == matter.ID).ID;
            }
            // The report form (menu row frmUserAuditReport) lists the audit rows of sale matters of the user.
            using (var frm = new ALSARIA.Human.UserAudit.frmUserAuditReport())
            {
                frm.Show();
                var grid = Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucGridJanusProperty1");
                // UserName is the database name of user 1.
                Assert.Contains(grid.GetDataRows<UserAuditReportView>(), r => r.MP_ID == mpId && r.UserName == "کاربر اصلی");
            }
            // A double-click opens the audit row's browser: the members of its value.
            using (var browser = new ALSARIA.Human.UserAudit.Sale.frmAuditBrowserMultiColumn(mpId))
            {
                browser.Show();
                // The JSON number is shown as the string "125000" in ColumnValue1.
                Assert.Contains(browser.Rows, r => r.DisplayMember == "Price" && r.ColumnValue1 == "125000");
            }
        }
        [Fact]
        public void AShiftChangeOfAPersonIsListedInItsForm()
        {
            var user = Admin();
            Person(9571);
            // 1320 and 360 are 22:00 and 06:00, a shift that crosses midnight.
            var shift = new Shift { Title = "شب کار", Dom_ID = 1, StartTime = 1320, EndTime = 360 };
            var change = new TimeCardShiftChange { Dom_ID = 1720, Taf_ID = 9571, Tarikh = 14050710, Description = "جابجایی" };
            using (var db = Global.GetDB())
            {
                Assert.True(new ShiftBll(user).Add(shift, db));
                // Shift_ID is filled only once the shift has its ID.
                change.Shift_ID = shift.ID;
                // Saved as frmTimeCardShiftChangeAdd saves it (its date box reads hidden format strings, so the form's own date reads 0 here).
                Assert.True(new TimeCardShiftChangeBll(user).Add(change, db));
                // Add also creates a matter of type TimeCardShiftChange and stores its ID in
                // change.Mat_ID; the next change refers to 95719, which has no Tafsili row.
                Assert.True(db.Matters.Any(m => m.ID == change.Mat_ID && m.Dom_ID_Type == (int)MatterType.TimeCardShiftChange));
                // A change whose person does not exist is refused.
                Assert.Throws<HiException>(() => new TimeCardShiftChangeBll(user).Add(new TimeCardShiftChange { Dom_ID = 1720, Taf_ID = 95719, Shift_ID = shift.ID, Tarikh = 14050710 }, db));
            }
            // The list form (menu row frmTimeCardShiftChangeList) loads the changes on a worker thread.
            using (var view = new ALSARIA.TimeCard.TimeCardShiftChangeFolder.frmTimeCardShiftChangeList(false))
            {
                view.Show();
                var grid = Field<ALSARIA.UserControls.ucGridJanusProperty>(view, "ucGridJanusProperty1");
                List<ALSARIA.TimeCard_BLL.Models.TimeCardShiftChangeView> rows = null;
                // Until polls the condition; the assignment inside it keeps the last rows read,
                // and Settled must also hold before they are used.
                MenuRow.Until(() => (rows = grid.GetDataRows<ALSARIA.TimeCard_BLL.Models.TimeCardShiftChangeView>()) != null && rows.Any(r => r.ID == change.ID) && MenuRow.Settled(view));
                var row = rows.Single(r => r.ID == change.ID);
                Assert.Equal("شب کار", row.Shift_Title);
                // Title is the person's Tafsili title.
                Assert.Equal("پرسنل 9571", row.Title);
            }
        }

        [Fact]
        public void AShiftWorkGroupIsSavedInItsFormOpenedFromItsMenuRow()
        {
            var user = Admin();
            // 840 to 1320 minutes is 14:00 to 22:00.
            var shift = new Shift { Title = "عصر کار", Dom_ID = 1, StartTime = 840, EndTime = 1320 };
            var group = new WorkGroup { Title = "گروه عصر", PeriodCirculation = 7, TarikhBase = 14050801 };
            using (var db = Global.GetDB())
            {
                Assert.True(new ShiftBll(user).Add(shift, db));
                Assert.True(new WorkGroupBll(user).Add(group, db));
            }
            // The menu row FrmShiftWorkGroupAdd opens the form; its pickers take the group and shift as a search does.
            var hi = new ALSARIA.Controls.HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.TimeCard.ShiftWorkGroupFolder", "ALSARIA.TimeCard.ShiftWorkGroupFolder.FrmShiftWorkGroupAdd", false);
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            using (frm)
            {
                frm.Show();
                // SetWorkGroup takes an open context, so it gets one of its own for this call.
                using (var db = Global.GetDB())
                    Field<ALSARIA.UserControls.ucWorkGroupProperty>(frm, "ucWorkGroup1").SetWorkGroup(group.ID, db);
                Field<ALSARIA.UserControls.ucShiftProperty>(frm, "ucShift1").SetShift(shift.ID);
                Field<ALSARIA.Controls.sTextBox>(frm, "txtPriority").Text = "2";
                // Accept saves, and DialogResult OK means the form closed after the save.
                Field<ALSARIA.UserControls.ucToolbarProperty>(frm, "ucToolbar").Button(ALSARIA.UserControls.ButtonType.Accept).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            // Priority typed as "2" is stored as 2; Single also fails on a duplicate pair.
            using (var db = Global.GetDB())
                Assert.Equal(2, db.ShiftWorkGroups.Single(x => x.WG_ID == group.ID && x.Shi_ID == shift.ID).Priority);
        }

        [Fact]
        public void TheSaleAuditScreensShowAnEditAndADeletionOfASale()
        {
            var user = Admin();
            long matId;
            using (var db = Global.GetDB())
            {
                matId = new MatterBll(user).Add(1, 1, MatterType.Sale, db).ID;
                // The edit log keeps the old JSON in Value and the new one in Description, which
                // the report's NewValue is checked against.
                Assert.True(new MatterPropertyBll(user).Add(new MatterProperty { Mat_ID = matId, Dom_ID = (int)MatterPropertyRowType.EditHistory, Value = "{\"Sharh\":\"old\"}", Description = "{\"Sharh\":\"new\"}" }, db));
                // The delete log's Value holds Code 7 and PriceKhales 250000, which the report
                // shows as Bar_Code and Bar_PriceKhales.
                Assert.True(new MatterPropertyBll(user).Add(new MatterProperty { Mat_ID = matId, Dom_ID = (int)MatterPropertyRowType.DeleteHistory, Value = "{\"Code\":7,\"PriceKhales\":250000}" }, db));
            }
            // The edited-sale and deleted-sale reports list today's logs of the user's sale matters.
            using (var frm = new ALSARIA.Human.UserAudit.Sale.frmEditSaleAuditReport())
            {
                frm.Show();
                var rows = Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucGridJanusProperty").GetDataRows<EditSaleAuditView>();
                Assert.Contains(rows, r => r.Mat_ID == matId && r.NewValue == "{\"Sharh\":\"new\"}");
            }
            using (var frm = new ALSARIA.Human.UserAudit.Sale.frmDeleteSaleAuditReport())
            {
                frm.Show();
                var rows = Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "dgMaster").GetDataRows<DeleteSaleAuditView>();
                Assert.Contains(rows, r => r.Mat_ID == matId && r.Bar_Code == 7 && r.Bar_PriceKhales == 250000);
            }
            // The matter's audit tree has both logs; the old/new browser lays the edit side by side, titled by DisplayName.
            using (var tree = new ALSARIA.Human.UserAudit.frmWorkflowMatter(matId))
            {
                tree.Show();
                // One tree node per log: the edit and the deletion.
                Assert.Equal(2, Field<System.Windows.Forms.TreeView>(tree, "treeView1").Nodes.Count);
            }
            using (var diff = new ALSARIA.Human.UserAudit.Sale.frmAuditBrowserMultiColumnDetail("[{\"Sharh\":\"old\"}]", "[{\"Sharh\":\"new\"}]", "", BrowserDetailTableType.DaryaftPardakht, true))
            {
                diff.Show();
                var rows = Field<ALSARIA.UserControls.ucGridJanusProperty>(diff, "ucGridJanus").GetDataRows<AuditBrowsView>();
                // "Sharh" is listed under its display name توضیحات, with "old" in the first column
                // and "new" in the second.
                Assert.Contains(rows, r => r.DisplayMember == "توضیحات" && r.ColumnValue1 == "old" && r.ColumnValue2 == "new");
            }
        }

        [Fact]
        public void AnAttendanceDeviceIsAddedInItsFormAndListedInItsMenuScreen()
        {
            Admin();
            using (var add = new ALSARIA.TimeCard.BaseFolder.DeviceFolder.frmDeviceAdd(false))
            {
                add.Show();
                Field<System.Windows.Forms.TextBox>(add, "txtTitle").Text = "ساعت درب شرقی";
                // 1959 and 1961 are the type and connection values also used for the device in the
                // attendance test.
                Field<System.Windows.Forms.ComboBox>(add, "cmbType").SelectedValue = 1959;
                Field<System.Windows.Forms.ComboBox>(add, "cmbConnectionType").SelectedValue = 1961;
                Field<System.Windows.Forms.TextBox>(add, "txtIP").Text = "127.0.0.1";
                Field<System.Windows.Forms.TextBox>(add, "txtPort").Text = "4370";
                Field<System.Windows.Forms.TextBox>(add, "txtDeviceNumber").Text = "1";
                Field<ALSARIA.UserControls.ucToolbarProperty>(add, "ucToolbar").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                // OK means the device was saved.
                Assert.Equal(System.Windows.Forms.DialogResult.OK, add.DialogResult);
            }
            // The menu row frmDeviceView lists the device.
            var hi = new ALSARIA.Controls.HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.TimeCard.BaseFolder.DeviceFolder", "ALSARIA.TimeCard.BaseFolder.DeviceFolder.frmDeviceView", false);
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            using (frm)
            {
                frm.Show();
                // The list loaded on Show must include the device by its title.
                var rows = Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucDG").GetDataRows<ALSARIA.TimeCard_BLL.Models.AttendanceDeviceView>();
                Assert.Contains(rows, r => r.Title == "ساعت درب شرقی");
            }
        }

        [Fact]
        public void AMonthlyTimeCardIsReadFromTheAttendanceRecordsAndListed()
        {
            var user = Admin();
            Person(9581);
            int cardId;
            using (var db = Global.GetDB())
            {
                // Three records: entry at 480 and exit at 960 on 14050102, and a single 485 on
                // 14050103.
                Assert.True(new PersenelEnterExitBll(user).Add(new List<PersenelEnterExit>
                {
                    new PersenelEnterExit { Taf_ID = 9581, Dom_ID = 1, Tarikh = 14050102, Saat = 480 },
                    new PersenelEnterExit { Taf_ID = 9581, Dom_ID = 1, Tarikh = 14050102, Saat = 960 },
                    new PersenelEnterExit { Taf_ID = 9581, Dom_ID = 1, Tarikh = 14050103, Saat = 485 }
                }, db));
                // The add form's "calculate" reads the month (Farvardin 1405) from the attendance records, then saves the card.
                var bll = new SalaryTimecardBll(user);
                // The card is read for year 1, month 1097 and person 9581 from those records.
                var card = bll.ReadDataFromTimecard(1, 1097, 9581, db);
                // The records fall on two dates, and WorkDay must count both.
                Assert.Equal(2, card.WorkDay);
                Assert.True(bll.Add(card, true, db));
                cardId = card.ID;
                // After Add(card, true) the card has one relation row per attendance record, 3 in
                // all; the duplicate card below is refused with false, not HiException.
                Assert.Equal(3, db.SalaryTimecardRelations.Count(r => r.ST_ID == cardId));
                // A second card of the same person and month is refused.
                Assert.False(bll.Add(new SalaryTimecard { FC_ID = 1, Dom_ID_Month = 1097, Taf_ID = 9581 }, false, db));
            }
            // The menu row frmSalaryTimecardList lists the card of the month picked.
            var hi = new ALSARIA.Controls.HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.Human.Salary.OperationFolder.SalaryTimecardFolder", "ALSARIA.Human.Salary.OperationFolder.SalaryTimecardFolder.frmSalaryTimecardList");
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            using (frm)
            {
                frm.Show();
                // Month 1097 is picked in the list's combo, and RefreshDG then reloads the grid.
                Field<System.Windows.Forms.ComboBox>(frm, "ssc_ddlMonth").SelectedValue = 1097;
                ((ALSARIA.Controls.frmBaseView)frm).RefreshDG();
                var rows = Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ssc_dgvSalaryTimecard").GetDataRows<Human.Salary_BLL.Models.SalaryTimecardView>();
                Assert.Contains(rows, r => r.ID == cardId && r.Taf_Title == "پرسنل 9581" && r.WorkDay == 2);
            }
        }

        [Fact]
        public void AOneOffDeductionIsSavedAndShownOnThePersonsMonthlyTimeCard()
        {
            var user = Admin();
            Person(9591);
            // Dom_ID_Noe is left unset, and the stored sheet must carry KosooratMoredi.
            var sheet = new SalarySheet { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050215, Taf_ID = 9591, Price = 1500000, Description = "کسر موردی" };
            // A card for month 1098 with 30 work days is what the form opens for edit.
            var card = new SalaryTimecard { FC_ID = 1, Dom_ID_Month = 1098, Taf_ID = 9591, WorkDay = 30 };
            using (var db = Global.GetDB())
            {
                // Saved as FrmKosooratMorediAdd saves it (its date box reads hidden format strings, so the form's own date reads 0 here).
                Assert.True(new KosooratMorediBll(user).Add(sheet, db));
                // The next sheet is dated 14040215, in year 1404, outside the seed's fiscal year
                // 1405.
                Assert.Equal((int)NoeBargehHoghoogh.KosooratMoredi, db.SalarySheets.Single(x => x.ID == sheet.ID).Dom_ID_Noe);
                // A sheet dated outside the fiscal year is refused.
                Assert.Throws<HiException>(() => new KosooratMorediBll(user).Add(new SalarySheet { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14040215, Taf_ID = 9591, Price = 1 }, db));
                Assert.True(new SalaryTimecardBll(user).Add(card, false, db));
            }
            // The monthly time card form, opened to edit the person's card, lists the deduction.
            using (var frm = new ALSARIA.Human.Salary.OperationFolder.SalaryTimecardFolder.frmSalaryTimecardAdd(true))
            {
                frm.Show();
                // MyObject is set after Show, from the card read back by ID.
                using (var db = Global.GetDB())
                    frm.MyObject = new SalaryTimecardBll(user).GetByID(card.ID, db);
                // grdKosooratMoredi is looked up on frmSalaryTimecardAdd_Backup rather than
                // through Field, because Type.GetField on frm's own type does not return private
                // fields declared on a base type; GetValue then requires frm to be an instance of
                // that type.
                var grid = typeof(ALSARIA.Human.Salary.OperationFolder.SalaryTimecardFolder.frmSalaryTimecardAdd_Backup).GetField("grdKosooratMoredi", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(frm);
                var rows = ((ALSARIA.UserControls.ucGridJanusProperty)grid).GetDataRows<Human.Salary_BLL.Models.KosooratMorediView>();
                Assert.Contains(rows, r => r.ID == sheet.ID && r.Mablagh == 1500000);
            }
        }

        [Fact]
        public void AnEmploymentTypeIsAddedInItsFormAndListedInItsMenuScreen()
        {
            Admin();
            using (var add = new ALSARIA.Human.Prescription.BaseFolder.frmEmploymentTypeAdd(false))
            {
                add.Show();
                Field<System.Windows.Forms.TextBox>(add, "txtTitle").Text = "قراردادی موقت";
                Field<ALSARIA.UserControls.ucToolbarProperty>(add, "ucToolbar").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                // OK means the type was saved.
                Assert.Equal(System.Windows.Forms.DialogResult.OK, add.DialogResult);
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.Human.Prescription.BaseFolder", "ALSARIA.Human.Prescription.BaseFolder.frmEmploymentTypeView", false);
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            using (frm)
            {
                frm.Show();
                var rows = Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucGridJanusProperty1").GetDataRows<OtherProperty>();
                // The new type is listed as an OtherProperty row under EmploymentType.
                Assert.Contains(rows, r => r.Title == "قراردادی موقت" && r.Dom_ID == (int)NoeRadifProperties.EmploymentType);
            }
        }

        [Fact]
        public void F5ReloadsTheEmploymentTypeList()
        {
            Admin();
            var hi = new ALSARIA.Controls.HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.Human.Prescription.BaseFolder", "ALSARIA.Human.Prescription.BaseFolder.frmEmploymentTypeView", false);
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            using (frm)
            {
                frm.Show();
                // The type is added while the list is already open, so the list can show it only
                // after a reload.
                using (var add = new ALSARIA.Human.Prescription.BaseFolder.frmEmploymentTypeAdd(false))
                {
                    add.Show();
                    Field<System.Windows.Forms.TextBox>(add, "txtTitle").Text = "پیمانی";
                    Field<ALSARIA.UserControls.ucToolbarProperty>(add, "ucToolbar").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                }
                // OnKeyDown is protected on Control, so reflection raises it on the form with F5
                // as a key press would.
                typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(frm, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.F5) });
                // After F5 the grid must hold the new type.
                Assert.Contains(Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucGridJanusProperty1").GetDataRows<OtherProperty>(), r => r.Title == "پیمانی");
            }
        }

        [Fact]
        public void APrescriptionTypeIsAddedInItsFormAndListedInItsMenuScreen()
        {
            Admin();
            using (var add = new ALSARIA.Human.Prescription.BaseFolder.frmPrescriptionTypeAdd(false))
            {
                add.Show();
                Field<System.Windows.Forms.TextBox>(add, "txtTitle").Text = "حکم ارتقا";
                Field<ALSARIA.UserControls.ucToolbarProperty>(add, "ucToolbar").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, add.DialogResult);
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.Human.Prescription.BaseFolder", "ALSARIA.Human.Prescription.BaseFolder.frmPrescriptionTypeView", false);
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            using (frm)
            {
                frm.Show();
                var rows = Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucGridJanusProperty1").GetDataRows<OtherProperty>();
                // The row is matched by Name, not Title, under PrescriptionType.
                Assert.Contains(rows, r => r.Name == "حکم ارتقا" && r.Dom_ID == (int)NoeRadifProperties.PrescriptionType);
            }
        }

        [Fact]
        public void ThePersonnelTimeCardReportPairsTheDaysEntriesAndExits()
        {
            var user = Admin();
            Person(9601);
            using (var db = Global.GetDB())
            {
                // Day 14050405 has an entry at 480 and an exit at 960; 14050406 has only 490.
                Assert.True(new PersenelEnterExitBll(user).Add(new List<PersenelEnterExit>
                {
                    new PersenelEnterExit { Taf_ID = 9601, Dom_ID = 1, Tarikh = 14050405, Saat = 480 },
                    new PersenelEnterExit { Taf_ID = 9601, Dom_ID = 1, Tarikh = 14050405, Saat = 960 },
                    new PersenelEnterExit { Taf_ID = 9601, Dom_ID = 1, Tarikh = 14050406, Saat = 490 }
                }, db));
                // As the report form loads it (its date boxes read hidden format strings, so the range is given here).
                var rows = new GozareshTimeCardPerseneliBll(user).GetAllView(14050401, 14050431, 9601, true, db);
                // One row per date: 2 rows.
                Assert.Equal(2, rows.Count);
                // 960 - 480 = 480 minutes present on the first day.
                Assert.Equal(480, rows[0].SumPresence);
                Assert.Equal(0, rows[0].InComplete);
                // The second day has an entry with no exit, so InComplete is 1.
                Assert.Equal(1, rows[1].InComplete);
                // GetByInfo with the first row's Exit1 must return the 960 record, the day's exit.
                Assert.Equal(960, new GozareshTimeCardPerseneliBll(user).GetByInfo(9601, 14050405, rows[0].Exit1, db).Saat);
            }
            // The menu row FrmGozareshTimeCardPerseneli opens the report.
            var hi = new ALSARIA.Controls.HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.TimeCard.Gozaresh", "ALSARIA.TimeCard.Gozaresh.FrmGozareshTimeCardPerseneli");
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            // The report form only has to open and show without throwing.
            using (frm)
                frm.Show();
        }

        [Fact]
        public void AWorkCalendarIsAddedInItsFormItsDaysBuiltAndListedInItsMenuScreen()
        {
            var user = Admin();
            // user is the same object as UserStatic.CurrentUser, so the form sees year 1409.
            user.Current.Year = 1409;
            using (var add = new ALSARIA.TimeCard.Taghvims.FrmTaghvimAdd(false))
            {
                add.Show();
                Field<System.Windows.Forms.TextBox>(add, "txtCode").Text = "9701";
                Field<System.Windows.Forms.TextBox>(add, "txtTitle").Text = "تقویم کارگاه";
                Field<ALSARIA.UserControls.ucToolbarProperty>(add, "ucToolbar").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, add.DialogResult);
            }
            using (var db = Global.GetDB())
            {
                var cal = db.Calendars.Single(c => c.Code == 9701);
                // As the view's rebuild button does it, after its Yes/No question.
                var bll = new TaghvimDetailBll(user);
                using (var tx = db.Database.BeginTransaction())
                {
                    // && runs CalcCalendar only if DeleteByCal_ID returned true, and both run in
                    // one committed transaction.
                    Assert.True(bll.DeleteByCal_ID(db, cal.ID) && bll.CalcCalendar(cal.ID, db));
                    tx.Commit();
                }
                var days = db.CalendarDetails.Where(d => d.Cal_ID == cal.ID).ToList();
                // The year's calendar must have 365 day rows.
                Assert.Equal(365, days.Count);
                // Every weekly holiday must carry Dom_ID_Day 679.
                Assert.All(days.Where(d => d.IsWeeklyHoliday), d => Assert.Equal(679, d.Dom_ID_Day));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.TimeCard.Taghvims", "ALSARIA.TimeCard.Taghvims.FrmTaghvimView", false);
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            using (frm)
            {
                frm.Show();
                var grid = Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "gridList");
                // its Load lists the calendars on a thread of its own
                Assert.True(MenuRow.Until(() => grid.DataSource != null && MenuRow.Settled(frm)));
                // The grid rows are Calendar entities, and code 9701 must be among them.
                Assert.Contains(grid.GetDataRows<Calendar>(), r => r.Code == 9701);
            }
            // The menu row of a single day's entry opens too.
            using (var day = hi.LoadFormWithAssembly("ALSARIA.TimeCard.Taghvims", "ALSARIA.TimeCard.Taghvims.FrmTaghvimDetailAdd", false))
                day.Show();
        }
    }
}
