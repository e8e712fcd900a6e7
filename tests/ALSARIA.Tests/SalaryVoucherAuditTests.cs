/*
 * Exercises the payslip list and a few neighbouring salary and time-card forms end to end against
 * the test database. It covers printing ticked payslips, issuing a voucher once, a group SMS,
 * prescription items, deleting a payslip, a work group's shifts, a punch past midnight and editing
 * an advance. Each test seeds rows with its own ids, opens the form by its menu path or its Places
 * row, and presses toolbar buttons. Dialogs and message boxes block the pressed button, so a
 * WinForms Timer started beforehand handles them on its ticks: it records box type names, picks
 * entries or reads dialog state, then closes them. Private fields of the forms are reached by
 * reflection through Field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.ReportGenerator;
using ALSARIA.Static;
using ALSARIA.Users.Classes;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>The payslip list's print, voucher and group SMS buttons (frmSalaryReceiptView, opened from its menu row);
    /// ids and codes start with 9917.</summary>
    [Collection("database")]
    public class SalaryVoucherAuditTests
    {
        /// <summary>
        /// An admin with the Salary, Hesabdari and ReportGenerator systems active, stored as
        /// UserStatic.CurrentUser so the forms opened below run under the same user handed to the
        /// BLLs.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Salary, (int)SystemsType.Hesabdari, (int)SystemsType.ReportGenerator },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Reads an instance field by name, public or not, and casts it to T. A wrong name makes
        /// GetField return null, so GetValue throws NullReferenceException; a wrong type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        private static T Field<T>(object form, string name) where T : class
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
        }

        /// <summary>A person with a mobile and a payslip of the month (1097..1108), under the fixture's year and organisation.</summary>
        private static void Payslip(int id, int month)
        {
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = id, Code = id, Title = "پرسنل " + id, Pro_ID_VahedMali = 1 });
                // The person and the payslip both point to the Tafsili of the same id through
                // Taf_ID. The mobile is 0912 followed by the id, 0912991721 for 991721, as the SMS
                // test expects.
                db.Peoples.Add(new People { ID = id, Code = id.ToString(), Name = "پرسنل " + id, Mobile = "0912" + id, Taf_ID = id });
                // FC_ID 1 and Pro_ID_VahedMali 1 match the cycle and organisation that OpenList
                // selects, and Dom_ID_Month is the month the list filters on.
                db.SalaryReceipts.Add(new SalaryReceipt { ID = id, Code = id, FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Month = month, Taf_ID = id, Taf_ID_SalaryCost = id });
                db.SaveChanges();
            }
        }

        /// <summary>The payslip list from its menu row, showing the month, with the given payslips ticked and the first of them current.</summary>
        private static Form OpenList(int month, params int[] ticked)
        {
            var frm = OpenFromMenu("ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder.frmSalaryReceiptView");
            frm.Show();
            Application.DoEvents();
            // Cycle, organisation and month are all set before RefreshDG, so the reload shows the
            // payslips of that month for cycle 1 and organisation 1.
            Field<ucFinance_CycleProperty>(frm, "ucFinance_CycleView1").SelectedValue = 1;
            Field<ucOrganizationProperty>(frm, "ucOrganizationView1").SelectedValue = 1;
            Field<ALSARIA.Controls.sComboBox>(frm, "cmbmonths").SelectedValue = month;
            ((frmBaseView)frm).RefreshDG();
            var grid = Field<ucGridJanusProperty>(frm, "GrdMohasebeHoghooghView");
            var rows = grid.GetDataRows<MohasebehHoghooghView>();
            // Ticking sets each loaded row's Selected flag, which the print, SMS and voucher
            // buttons read. An id with no loaded row is passed over.
            foreach (var row in rows.Where(r => ticked.Contains(r.ID)))
                row.Selected = true;
            // With no id given, the current row stays where the refresh left it; otherwise the
            // first given id becomes the current row.
            if (ticked.Length > 0)
                grid.MoveToRowIndex(rows.FindIndex(r => r.ID == ticked[0]));
            return frm;
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each control before its children, so a
        /// dialog's list or button is found however deeply it is nested.
        /// </summary>
        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in All(c))
                    yield return d;
            }
        }

        /// <summary>Notes and closes the message boxes.</summary>
        private static void CloseMessages(List<string> shown)
        {
            // ToList copies the open message boxes first, because closing one changes
            // Application.OpenForms while it is being enumerated.
            foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
            {
                shown.Add(msg.GetType().Name);
                msg.Close();
            }
        }

        [Fact]
        public void ThePayslipsTickedInTheListArePrintedThroughTheChosenLayoutWithTheirIds()
        {
            Admin();
            // The licence is replaced by a new LicenceConfiguration for the print and restored in
            // the finally, so later tests get back the one they had.
            var licence = LicenceStatic.Licence;
            LicenceStatic.Licence = new ALSARIA.ViewEntity.LicenceConfiguration();
            Payslip(991701, 1104);
            Payslip(991702, 1104);
            using (var db = Global.GetDB())
            {
                // a stored FastReport layout of the payslip type, its file kept in the attachment database (here this one)
                db.Attachments.Add(new Attachment { ID = 991701, Title = "فیش 991701", Reference_ID = (long)ReportType.SalaryReceipt, Dom_ID = (int)ReportBuilderType.Fast, Dom_ID_FileType = (int)ReportBuilderType.Fast,
                    Dom_ID_AttachmentType = (int)AttachmentType.Report, FilePath = "", FileName = "991701.frx", FileExtension = ".frx", CodeKarbar = 1 });
                // The layout's file body is an empty FastReport report saved as a UTF-8 string,
                // linked to the attachment above by ATT_ID.
                db.AttachmentImags.Add(new AttachmentImag { ID = 991701, ATT_ID = 991701, Value = Encoding.UTF8.GetBytes(new FastReport.Report().SaveToString()) });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var printed = new List<object>();
            // Every 200 ms the timer answers what the print opened. It picks layout 991701 in the
            // report chooser and presses its one button. It then stores the previewed report's
            // payslip parameter in printed and closes the preview, and finally records and closes
            // any message box.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var select in Application.OpenForms.OfType<FrmSelectReport>().ToList())
                {
                    // Single requires the chooser to hold exactly one ListBox and, below, one
                    // Button; a second of either throws inside the tick.
                    var list = All(select).OfType<ListBox>().Single();
                    list.SelectedItem = list.Items.Cast<ALSARIA.EntityView.AttachmentView>().Single(a => a.ID == 991701);
                    All(select).OfType<Button>().Single().PerformClick();
                }
                foreach (var preview in Application.OpenForms.OfType<FrmReportPreview>().ToList())
                {
                    // The parameter named by Resource.Const.ReportFishParam carries the ticked ids
                    // joined by commas, here 991701,991702, the value the last assertion checks.
                    printed.Add(Field<FastReport.Report>(preview, "currentItem").GetParameterValue(Resource.Const.ReportFishParam));
                    preview.Close();
                }
                CloseMessages(shown);
            };
            timer.Start();
            try
            {
                using (var frm = OpenList(1104))
                {
                    // The print command sits on the toolbar's Save button.
                    var print = Field<ucToolbarProperty>(frm, "wucCommandThisForm").Button(ButtonType.Save);
                    // with no payslip ticked the print is refused and no layout is asked for
                    print.PerformClick();
                    // The refusal is checked at once: the first click has come back, and its box
                    // was closed and recorded by a tick while it was open.
                    Assert.Equal(new[] { "OkErrorMessage" }, shown);
                    // The two payslips are ticked on the grid already loaded, without a refresh,
                    // so the second click reaches the layout chooser.
                    foreach (var row in Field<ucGridJanusProperty>(frm, "GrdMohasebeHoghooghView").GetDataRows<MohasebehHoghooghView>().Where(r => r.ID == 991701 || r.ID == 991702))
                        row.Selected = true;
                    print.PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
                LicenceStatic.Licence = licence;
            }
            // Still a single entry: the print of the two ticked payslips raised no message box of
            // its own.
            Assert.Single(shown);
            Assert.Equal(new object[] { "991701,991702" }, printed);
        }

        [Fact]
        public void AVoucherIsIssuedForThePayslipFromTheListsBookkeepingButtonAndASecondIsRefused()
        {
            var user = Admin();
            Payslip(991711, 1105);
            int sfId;
            using (var db = Global.GetDB())
            {
                // the coding's default tafsili accounts (code of the default character) fill the lines' empty levels
                foreach (var level in new[] { NoeAccountItem.Tafsili1, NoeAccountItem.Tafsili2, NoeAccountItem.Tafsili3, NoeAccountItem.Tafsili4 })
                    if (!db.AccountItems.Any(a => a.Dom_ID_Level == (int)level && a.Code == "0000"))
                        db.AccountItems.Add(new AccountItem { ID = 991790 + (int)level - (int)NoeAccountItem.Kol, Code = "0000", Title = "-", Dom_ID_Level = (int)level, Dom_ID_Status = 455 });
                // Default accounts are only added for levels that lack a 0000 account, so a
                // database that already has them gets no duplicates. Each added id is 991790 plus
                // the level's distance from Kol.
                db.SaveChanges();
                // the organisation's template of the salary payment pattern: the payslip's cost against the payable salary
                const string line = "SELECT 'حقوق '+CAST(Code AS VARCHAR(10)) AS Vi_Title, '{0}' AS Acc_Code, '{1}' AS Acc_Title, CAST({2} AS DECIMAL(18,2)) AS Debit, CAST({3} AS DECIMAL(18,2)) AS Credit, CAST(ID AS BIGINT) AS Refrence_ID, 135 AS Dom_ID_Marja FROM SalaryReceipt WHERE ID IN ([?LSanadID])";
                // An organisation template of the SalaryPardakhty pattern. Its ID, known after
                // Add, is what the second timer puts in the settings dialog's pattern box.
                var format = new SanadFormat { Dom_ID = (int)SanadPatternType.SalaryPardakhty, Dom_ID_RowType = (int)SanadFormatRowType.OrganizationTemplete, Dom_ID_Status = 455, Title = "الگوی حقوق 991711" };
                Assert.True(new SanadFormatBll(user).Add(format, new List<SanadFormatDetail> { new SanadFormatDetail { Priority = 1, Dom_ID_Status = 455, Title = "سطرها",
                    Body = string.Format(line, "W7-01", "هزینه حقوق", 900, 0) + " UNION ALL " + string.Format(line, "W8-01", "حقوق پرداختنی", 0, 900) } }, new List<UserParameter>(), db));
                sfId = format.ID;
            }
            var shown = new List<string>();
            Voucher voucher = null;
            VocuherSettingParams settings = null;
            // The first timer closes message boxes. Once the voucher handler is visible, it takes
            // the handler's MyObject and its private settings and cancels it, so the issue click
            // returns with both captured.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                CloseMessages(shown);
                var handler = Application.OpenForms.OfType<frmVoucherHandler>().FirstOrDefault(f => f.Visible);
                if (handler != null)
                {
                    // its save stops at the date box (ucDate reads 0): the voucher it shows is saved below through its BLL call
                    voucher = handler.MyObject;
                    settings = Field<VocuherSettingParams>(handler, "settings");
                    handler.DialogResult = DialogResult.Cancel;
                }
            };
            // The second timer answers the settings dialog shown before the handler by choosing
            // the template through sfId and pressing Ok. Once a voucher has been captured, it
            // closes such a dialog instead of confirming it.
            var second = new Timer { Interval = 300 };
            second.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<frmVocuherSettings>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                if (voucher != null) { dialog.Close(); return; }
                dialog.drpPattern.SelectedValue = sfId;
                ((ucToolbarProperty)dialog.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Ok).PerformClick();
            };
            timer.Start();
            second.Start();
            try
            {
                using (var frm = OpenList(1105, 991711))
                {
                    var toolbar = Field<ucToolbarProperty>(frm, "ToolbarCommand");
                    toolbar.Button(ButtonType.IssueVoucher).PerformClick();
                    Assert.NotNull(voucher);
                    // The captured settings name the SalaryPardakhty reference, the matching
                    // pattern type and the one ticked payslip as the voucher's source.
                    Assert.Equal((MarjaSanad.SalaryPardakhty, SanadPatternType.SalaryPardakhty, 991711), (settings.Marja, settings.PatternType, settings.LstVocuherSettingInfo.Single().ID));
                    // One payslip through the template gives 900 of debit in all, matching the 900
                    // credit line.
                    Assert.Equal(900m, voucher.VoucherItems.Sum(i => i.Debit));
                    using (var db = Global.GetDB())
                    using (var tx = db.Database.BeginTransaction())
                    {
                        // SaveVoucher runs in a committed transaction, so the second issue below
                        // and the GetVoucher check in a new context both see the saved voucher.
                        Assert.True(new VoucherHandler(user).SaveVoucher(voucher, settings, db));
                        tx.Commit();
                    }
                    // the payslip now carries its voucher: a second issue is refused before any template is asked for
                    var issued = voucher;
                    // The capture is cleared so that Assert.Null shows the handler never opened on
                    // the second click.
                    voucher = null;
                    toolbar.Button(ButtonType.IssueVoucher).PerformClick();
                    Assert.Null(voucher);
                    // The refusal of the second issue is the only message of the whole test; the
                    // first issue raised none.
                    Assert.Equal(new[] { "OkErrorMessage" }, shown);
                    using (var db = Global.GetDB())
                        Assert.Equal(issued.ID, new SalaryReceiptBll(user).GetVoucher(991711, db).ID);
                }
            }
            finally
            {
                timer.Dispose();
                second.Dispose();
            }
        }

        [Fact]
        public void TheGroupSmsOfTheTickedPayslipsIsRenderedForEachPersonsMobile()
        {
            var user = Admin();
            Payslip(991721, 1106);
            Payslip(991722, 1106);
            Payslip(991723, 1106);
            int templateId;
            using (var db = Global.GetDB())
            {
                // the salary-slip group template: its query takes the ticked payslips' ids (#lstId#) and gives each one's mobile
                var template = new SmsTemplate { Title = "فیش گروهی 991721", Dom_ID = (int)SmsReferenceType.SalarySlipGroup, Dom_ID_Status = 455, Dom_ID_SmsSendingType = (int)SmsSendType.Default,
                    Script = "SELECT p.Mobile AS موبایل, r.Code AS Code FROM SalaryReceipt r JOIN People p ON p.Taf_ID = r.Taf_ID WHERE r.ID IN (#lstId#) ORDER BY r.ID", Body = "فیش حقوقی #Code# صادر شد" };
                Assert.True(new ALSARIA.Sms_BLL.SmsTemplateBll(user).Add(template, db));
                templateId = template.ID;
            }
            var shown = new List<string>();
            var rendered = new List<ALSARIA.Sms_BLL.Models.CustomGroupSmsView>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                CloseMessages(shown);
                // The template is chosen by its ID as a string, and the grid's rows are taken
                // straight after, before the SMS form is closed.
                foreach (var sms in Application.OpenForms.OfType<ALSARIA.Sms.frmSendCustomGroupSms>().Where(f => f.Visible).ToList())
                {
                    Field<ALSARIA.Controls.sComboBox>(sms, "cboTemplate").SelectedValue = templateId.ToString();
                    rendered.AddRange((IEnumerable<ALSARIA.Sms_BLL.Models.CustomGroupSmsView>)Field<ucGridJanusProperty>(sms, "ucGridJanusProperty1").DataSource);
                    sms.Close();
                }
            };
            timer.Start();
            try
            {
                // Only 991721 and 991723 are ticked, so payslip 991722 of the same month must not
                // appear among the rendered rows.
                using (var frm = OpenList(1106, 991721, 991723))
                    Field<ucToolbarProperty>(frm, "wucCommandThisForm").Button(ButtonType.SendGroupSms).PerformClick();
            }
            finally
            {
                timer.Dispose();
            }
            // No message box came up while the group SMS form was opened, filled and closed.
            Assert.Empty(shown);
            // Each row pairs the mobile, 0912 plus the id, with the body whose #Code# is replaced
            // by the payslip's code, which equals its id. The rows follow the script's ORDER BY
            // r.ID.
            Assert.Equal(new[] { ("0912991721", "فیش حقوقی 991721 صادر شد"), ("0912991723", "فیش حقوقی 991723 صادر شد") }, rendered.Select(r => (r.Mobile, r.Body)));
        }
        [Fact]
        public void ThePrescriptionItemsOfAPayslipAreListedInItsDetailDialogOpenedFromItsMenuRow()
        {
            Admin();
            Payslip(991731, 1107);
            using (var db = Global.GetDB())
            {
                db.PrescriptionFormulas.Add(new PrescriptionFormula { ID = 991731, Code = 991731, Title = "حق اولاد 991731", Name = "Olad991731", Dom_ID_RowType = 1 });
                // This item points by PF_ID to the formula above, so the dialog should list it
                // under the formula's title with its price of 4,500,000.
                db.SalaryReceiptItems.Add(new SalaryReceiptItem { SR_ID = 991731, PF_ID = 991731, Dom_ID_RowType = 1610, Price = 4500000 });
                // an item of no prescription formula (an overtime row) is not listed
                db.SalaryReceiptItems.Add(new SalaryReceiptItem { SR_ID = 991731, Dom_ID_RowType = 319, Price = 700000 });
                db.SaveChanges();
            }
            // the list's prescription column opens it with the payslip's id (its menu row's parameter is an int id)
            using (var frm = OpenFromMenu("ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder.FrmMohasebehHoghooghPrescriptionDetail", 991731))
            {
                frm.Show();
                // The grid holds KeyValue rows of formula title and amount.
                var rows = Field<ucGridJanusProperty>(frm, "UcgrdPreivewData").GetDataRows<ALSARIA.EntityView.KeyValue>();
                var row = Assert.Single(rows);
                // The single row pairs the formula's title with the price of its item, 4,500,000.
                Assert.Equal(("حق اولاد 991731", 4500000m), (row.Key, System.Convert.ToDecimal(row.Value)));
            }
        }

        [Fact]
        public void TheShiftsOfAWorkGroupAreListedUnderItAndOneIsDeletedFromTheListOpenedFromItsMenuRow()
        {
            var user = Admin();
            var shift = new ALSARIA.Entity.Shift { Title = "شب 991741", Dom_ID = 1, StartTime = 1320, EndTime = 1800 };
            var group = new WorkGroup { Title = "گروه 991741", PeriodCirculation = 7, TarikhBase = 14050101 };
            var link = new ShiftWorkGroup { Priority = 1 };
            using (var db = Global.GetDB())
            {
                Assert.True(new ALSARIA.TimeCard_BLL.ShiftBll(user).Add(shift, db));
                Assert.True(new ALSARIA.TimeCard_BLL.WorkGroupBll(user).Add(group, db));
                // The link needs the shift and group IDs, which are known only once their Add
                // calls have stored them, so it is filled in between.
                link.Shi_ID = shift.ID;
                link.WG_ID = group.ID;
                Assert.True(new ALSARIA.TimeCard_BLL.ShiftWorkGroupBll(user).Add(link, db));
            }
            var shown = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name);
                    // Yes answers the delete question and OK answers any other box, so the delete
                    // goes ahead while its box is being recorded.
                    msg.DialogResult = msg is YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                    msg.Close();
                }
            };
            timer.Start();
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.TimeCard.ShiftWorkGroupFolder.FrmShiftWorkGroupList", false))
                {
                    frm.Show();
                    var grid = Field<ucGridJanusProperty>(frm, "ucGridProperty1");
                    // Waits until the grid's data source is a ShiftWorkGroupView list that meets
                    // done and the form has settled, then returns that list.
                    List<ALSARIA.EntityView.ShiftWorkGroupView> Rows(System.Func<List<ALSARIA.EntityView.ShiftWorkGroupView>, bool> done)
                    {
                        // the list loads on a thread of its own and binds on the form's thread
                        Until(() => grid.DataSource is List<ALSARIA.EntityView.ShiftWorkGroupView> now && done(now) && Settled(frm));
                        return grid.DataSource as List<ALSARIA.EntityView.ShiftWorkGroupView>;
                    }
                    // the Load's own load ends before the group is picked, so that its rows do not come after the group's
                    Rows(l => true);
                    // Choosing the group by its ID starts the load of its links, which the next
                    // wait expects to hold one row.
                    Field<ALSARIA.Controls.sComboBox>(frm, "comboboxWorkGroup").SelectedValue = group.ID;
                    var row = Assert.Single(Rows(l => l.Any()));
                    Assert.Equal((link.ID, shift.ID, group.ID), (row.ID, row.Shi_ID, row.WG_ID));
                    // The single row is made current, the row the Delete button acts on.
                    grid.MoveToRowIndex(0);
                    Field<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.Delete).PerformClick();
                    // Waiting for an empty list shows the grid was reloaded after the delete, not
                    // just left with its old rows.
                    Assert.Empty(Rows(l => !l.Any()));
                }
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Equal(new[] { "YesNoMessage" }, shown);
            using (var db = Global.GetDB())
                Assert.False(db.ShiftWorkGroups.Any(x => x.ID == link.ID));
        }
        [Fact]
        public void APayslipDeletedFromTheListTakesItsItemsAndReleasesTheMonthsTimeCard()
        {
            Admin();
            Payslip(991751, 1108);
            using (var db = Global.GetDB())
            {
                // An item of the payslip, which the delete has to remove along with it.
                db.SalaryReceiptItems.Add(new SalaryReceiptItem { SR_ID = 991751, Dom_ID_RowType = 319, Price = 800000 });
                // the month's time card, locked when the payslip was issued
                db.SalaryTimecards.Add(new SalaryTimecard { ID = 991751, FC_ID = 1, Dom_ID_Month = 1108, Taf_ID = 991751, WorkDay = 30, Description = "", Dom_ID_Status = (int)VaziatBargeh.ReadOnly, Kar_ID_Creator = 1 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.DialogResult = msg is YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                    msg.Close();
                }
            };
            timer.Start();
            try
            {
                using (var frm = OpenList(1108, 991751))
                {
                    // The delete is on ToolbarCommand, the toolbar that also holds the voucher
                    // button, and acts on the payslip OpenList made current.
                    Field<ucToolbarProperty>(frm, "ToolbarCommand").Button(ButtonType.Delete).PerformClick();
                    // The payslip is gone from the grid once the click returns, so the list is
                    // reloaded within the delete.
                    Assert.DoesNotContain(Field<ucGridJanusProperty>(frm, "GrdMohasebeHoghooghView").GetDataRows<MohasebehHoghooghView>(), r => r.ID == 991751);
                }
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Equal(new[] { "YesNoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                Assert.False(db.SalaryReceipts.Any(r => r.ID == 991751));
                Assert.False(db.SalaryReceiptItems.Any(i => i.SR_ID == 991751));
                // The month's time card of the same cycle and Taf_ID is set back to NotReadOnly,
                // and the payslip's items went with it.
                Assert.Equal((int)VaziatBargeh.NotReadOnly, db.SalaryTimecards.Single(c => c.ID == 991751).Dom_ID_Status);
            }
        }
        [Fact]
        public void AManualPunchPastMidnightIsEnteredInItsFormAndShownAsTheNextDayForEdit()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 991761, Code = 991761, Title = "پرسنل 991761", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            Place place;
            using (var db = Global.GetDB())
                place = db.Places.Single(p => p.FormPath == "ALSARIA.TimeCard.PersenelEnterExits.FrmPersenelEnterExitAdd");
            var hi = new HIAssembly();
            PersenelEnterExit punch;
            using (var frm = hi.LoadFormWithAssembly(place.DllName, place.FormPath, false))
            {
                // A null form fails with the loader's last Farsi message as the reason.
                Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
                frm.Show();
                Field<ucTafsiliProperty>(frm, "tafsiliProperty").SetTafsili(991761);
                // The time is set in minutes: 75 is 01:15.
                Field<ucTime>(frm, "ucTime").SetShortTime(75);
                Field<ALSARIA.Controls.sCheckBox>(frm, "chkNextDayItem").Checked = true;
                // its save stops at the date box (ucDate reads 0): the punch is saved as its save builds it, through the BLL
                punch = new PersenelEnterExit { Taf_ID = Field<ucTafsiliProperty>(frm, "tafsiliProperty").MyTafsili.ID, Tarikh = 14050520, Saat = (short)(Field<ucTime>(frm, "ucTime").GetShortTime() + 24 * 60) };
            }
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.TimeCard_BLL.PersenelEnterExitBll(user).Add(punch, db));
            // opened for edit as the time-card report opens it, the punch shows 01:15 of the next day
            using (var edit = new ALSARIA.TimeCard.PersenelEnterExits.FrmPersenelEnterExitAdd(true))
            {
                using (var db = Global.GetDB())
                    edit.MyObject = db.PersenelEnterExits.Single(p => p.Taf_ID == 991761);
                edit.Show();
                Assert.Equal((991761L, (short)75, true), (Field<ucTafsiliProperty>(edit, "tafsiliProperty").MyTafsili.ID, Field<ucTime>(edit, "ucTime").GetShortTime(), Field<ALSARIA.Controls.sCheckBox>(edit, "chkNextDayItem").Checked));
            }
        }
        /// <summary>An advance of 2,500,000 for a person of its own, the id given serving as code, person and description.</summary>
        private static SalarySheet AddAdvance(CurrentUserView user, int id)
        {
            var sheet = new SalarySheet { Code = id, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050407, Taf_ID = id, Price = 2500000m, Description = "مساعده " + id, Dom_ID_Noe = (int)NoeBargehHoghoogh.Mosaedeh };
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = id, Code = id, Title = "پرسنل " + id, Pro_ID_VahedMali = 1 });
                // The Tafsili is saved before the advance, so the sheet's Taf_ID points at a
                // stored row when MosaedehBll.Add runs in its transaction.
                db.SaveChanges();
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new MosaedehBll(user).Add(sheet, db));
                    tx.Commit();
                }
            }
            return sheet;
        }

        /// <summary>Opens the advance with its list's Edit, from the menu row, and runs onShown once on the add form it shows, then closes
        /// that form. The amount box reformats under a Persian number format (under the invariant culture it never settles).</summary>
        private static void EditFromTheAdvanceList(int id, Action<ALSARIA.Human.Salary.OperationFolder.MosaedehFolder.FrmMosaedehAdd> onShown)
        {
            // The caller's culture is kept here and restored in the finally, even when the Edit
            // click or onShown throws.
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            var shown = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var add = Application.OpenForms.OfType<ALSARIA.Human.Salary.OperationFolder.MosaedehFolder.FrmMosaedehAdd>().FirstOrDefault(f => f.Visible);
                // once: a message box that onShown raises pumps this timer again
                if (add == null || shown)
                    return;
                shown = true;
                onShown(add);
                // onShown may have closed the form itself; if not, it is closed here so the Edit
                // click can return.
                if (add.Visible)
                    add.Close();
            };
            timer.Start();
            try
            {
                using (var view = OpenFromMenu("ALSARIA.Human.Salary.OperationFolder.MosaedehFolder.FrmMosaedehView"))
                {
                    view.Show();
                    var grid = Field<ucGridJanusProperty>(view, "GridMain");
                    // The advance's row is made current before Edit, since Edit opens the current
                    // row.
                    grid.MoveToRowIndex(grid.GetDataRows<MosaedehView>().FindIndex(r => r.ID == id));
                    Field<ucToolbarProperty>(view, "ToolbarMain").Button(ButtonType.Edit).PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
            // Fails when the add form never appeared while the Edit click ran.
            Assert.True(shown);
        }

        [Fact]
        public void AnAdvanceOpensForEditFromItsListWithItsPersonAmountAndDescription()
        {
            var sheet = AddAdvance(Admin(), 991771);
            object shown = null;
            EditFromTheAdvanceList(sheet.ID, add =>
                shown = (Field<ucTafsiliProperty>(add, "ucTafsiliProperty1").MyTafsili?.ID, Field<ALSARIA.Controls.sTextBox>(add, "txtMablagh").DecimalValue, Field<ALSARIA.Controls.sTextBox>(add, "txtTozihat").Text, add.ForEdit));
            // The person, amount, description and ForEdit flag read from the shown form must match
            // the stored advance; the amount is read with DecimalValue under the culture set by
            // the helper.
            Assert.Equal(((long?)991771, 2500000m, "مساعده 991771", true), shown);
        }

        [Fact]
        public void AClosedAdvanceOpenedForEditIsRefusedEachTimeItsSaveIsPressed()
        {
            var sheet = AddAdvance(Admin(), 99522);
            using (var db = Global.GetDB())
            {
                // the advance is closed (status 104)
                db.SalarySheets.Single(s => s.ID == sheet.ID).Dom_ID_Vaziat = 104;
                db.SaveChanges();
            }
            var shown = new List<string>();
            // a save's message box runs inside the edit's timer tick
            var closeTimer = new Timer { Interval = 200 };
            // Each box is recorded with its type and MessageFormBase.LastMessage, then closed, so
            // both refusals appear with their text.
            closeTimer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
            };
            closeTimer.Start();
            try
            {
                EditFromTheAdvanceList(sheet.ID, add =>
                {
                    // a new amount, saved, refused, and saved again
                    Field<ALSARIA.Controls.sTextBox>(add, "txtMablagh").Text = "3000000";
                    var save = Field<ucToolbarProperty>(add, "ucToolbarProperty1").Button(ButtonType.Save);
                    save.PerformClick();
                    // The second click shows the refusal also holds when the save is pressed again
                    // on the same open form.
                    save.PerformClick();
                });
            }
            finally
            {
                closeTimer.Dispose();
            }
            // both saves are refused as the advance is closed (the second one went on to the update before)
            const string closed = "OkErrorMessage: این مصالحه بسته شده است و امکان ویرایش آن وجود ندارد";
            Assert.Equal(new[] { closed, closed }, shown);
            using (var db = Global.GetDB())
            {
                // AsNoTracking reads the row as stored. Price still 2,500,000 and status still 104
                // show that neither save reached the database.
                var stored = db.SalarySheets.AsNoTracking().Single(s => s.ID == sheet.ID);
                Assert.Equal((2500000m, 104), (stored.Price.GetValueOrDefault(), stored.Dom_ID_Vaziat));
            }
        }
    }
}
