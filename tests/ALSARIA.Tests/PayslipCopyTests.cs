using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.ReportGenerator;
using ALSARIA.Static;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>Copying a payslip from the payslip list (frmSalaryReceiptView, opened from its menu row) into another
    /// month through the payslip form, and editing one from there; ids and codes start with 9924.</summary>
    [Collection("database")]
    public class PayslipCopyTests
    {
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Salary, (int)SystemsType.ReportGenerator, (int)SystemsType.Hesabdari, (int)SystemsType.SalaryVoucher },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        private static T Field<T>(object form, string name) where T : class
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(form);
            }
            return null;
        }

        /// <summary>A person's payslip of the month with one payment line.</summary>
        private static void Payslip(int id, int month)
        {
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = id, Code = id, Title = "پرسنل " + id, Pro_ID_VahedMali = 1 });
                db.SalaryReceipts.Add(new SalaryReceipt
                {
                    ID = id, Code = id, FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Month = month, Taf_ID = id, Taf_ID_SalaryCost = id,
                    Dom_ID_RegisterType = 2191,
                    SalaryReceiptItems = new List<SalaryReceiptItem> { new SalaryReceiptItem { Dom_ID_RowType = 319, Price = 7000000, Guid = "g" + id } }
                });
                db.SaveChanges();
            }
        }

        /// <summary>Runs <paramref name="press"/> while <paramref name="fill"/> fills the form it opens (from one timer)
        /// and the message boxes are noted and closed (from a second one, as a save's message box runs inside the first
        /// timer's tick).</summary>
        private static List<string> Pressing<TForm>(System.Action press, System.Action<TForm> fill) where TForm : Form
        {
            var shown = new List<string>();
            var filled = false;
            var fillTimer = new Timer { Interval = 200 };
            var closeTimer = new Timer { Interval = 200 };
            fillTimer.Tick += (o, e) =>
            {
                var form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
                if (form == null || filled)
                    return;
                filled = true;
                fill(form);
                // A refused save leaves the form open: it is closed so that the button returns.
                if (form.Visible)
                    form.Close();
            };
            closeTimer.Tick += (o, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            try
            {
                fillTimer.Start();
                closeTimer.Start();
                press();
            }
            finally
            {
                fillTimer.Dispose();
                closeTimer.Dispose();
            }
            Assert.True(filled);
            return shown;
        }

        /// <summary>The payslip list from its menu row showing the month with the payslip current; its
        /// <paramref name="button"/> is pressed and the form it opens filled by <paramref name="fill"/>.</summary>
        private static List<string> FromList<TForm>(int id, int month, ButtonType button, System.Action<TForm> fill) where TForm : Form
        {
            return Pressing(() =>
            {
                using (var list = MenuRow.OpenFromMenu("ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder.frmSalaryReceiptView"))
                {
                    list.Show();
                    Application.DoEvents();
                    Field<ucFinance_CycleProperty>(list, "ucFinance_CycleView1").SelectedValue = 1;
                    Field<ucOrganizationProperty>(list, "ucOrganizationView1").SelectedValue = 1;
                    Field<sComboBox>(list, "cmbmonths").SelectedValue = month;
                    ((frmBaseView)list).RefreshDG();
                    var grid = Field<ucGridJanusProperty>(list, "GrdMohasebeHoghooghView");
                    grid.MoveToRowIndex(grid.GetDataRows<MohasebehHoghooghView>().FindIndex(r => r.ID == id));
                    Field<ucToolbarProperty>(list, "ToolbarCommand").Button(button).PerformClick();
                }
            }, fill);
        }

        [Fact]
        public void APayslipCopiedFromTheListIntoAnotherMonthIsANewPayslipWithItsLines()
        {
            Admin();
            // The highest of this class's ids: the copy takes one past the highest receipt id.
            const int source = 992409;
            long? person = null;
            decimal amount = 0;
            string month = null, kind = null;
            Payslip(source, 1106);
            var shown = FromList<frmSalaryReceiptAdd>(source, 1106, ButtonType.Copy, copy =>
            {
                // The copy form shows the source's person, month, kind and lines; the month is changed to the next one and saved.
                person = Field<ucTafsiliProperty>(copy, "ucServiceDescription").MyTafsili?.ID;
                amount = Field<sTextBox>(copy, "txtRequestedCount").DecimalValue;
                month = Field<sComboBox>(copy, "cmbPaymentType").Text;
                kind = Field<sComboBox>(copy, "cmbReceiptType").Text;
                Field<sComboBox>(copy, "cmbPaymentType").SelectedValue = 1107;
                Field<ucToolbarProperty>(copy, "toolbarMain").Button(ButtonType.Save).PerformClick();
            });
            Assert.Equal((source, 7000000m, "Day", "Manual"), (person.GetValueOrDefault(), amount, month, kind));
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                var receipts = db.SalaryReceipts.Where(r => r.Taf_ID == source).OrderBy(r => r.Dom_ID_Month).ToList();
                Assert.Equal(new[] { 1106, 1107 }, receipts.Select(r => r.Dom_ID_Month));
                var copied = receipts[1];
                Assert.NotEqual(source, copied.ID);
                Assert.True(copied.Mat_ID > 0);
                Assert.Equal(7000000m, db.SalaryReceiptItems.Single(i => i.SR_ID == copied.ID && i.Dom_ID_RowType == 319).Price);
                // The source keeps its line.
                Assert.Equal(7000000m, db.SalaryReceiptItems.Single(i => i.SR_ID == source).Price);
            }
        }

        [Fact]
        public void ACopyLeftInTheSourcesMonthIsRefusedAndNothingIsSaved()
        {
            Admin();
            const int source = 992402;
            // One payslip per person and month: saving the copy unchanged is refused with a message and the form stays open.
            var open = false;
            Payslip(source, 1106);
            var shown = FromList<frmSalaryReceiptAdd>(source, 1106, ButtonType.Copy, copy =>
            {
                Field<ucToolbarProperty>(copy, "toolbarMain").Button(ButtonType.Save).PerformClick();
                open = copy.Visible;
            });
            Assert.Equal(new[] { "OkErrorMessage" }, shown);
            Assert.True(open);
            using (var db = Global.GetDB())
                Assert.Equal(new[] { source }, db.SalaryReceipts.Where(r => r.Taf_ID == source).Select(r => r.ID).ToArray());
        }

        [Fact]
        public void APayslipEditedFromTheListKeepsItsIdAndTakesTheNewAmount()
        {
            Admin();
            const int id = 992403;
            Payslip(id, 1106);
            var shown = FromList<frmSalaryReceiptAdd>(id, 1106, ButtonType.Edit, edit =>
            {
                Field<sTextBox>(edit, "txtRequestedCount").Text = "9000000";
                Field<ucToolbarProperty>(edit, "toolbarMain").Button(ButtonType.Save).PerformClick();
            });
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                Assert.Equal(new[] { id }, db.SalaryReceipts.Where(r => r.Taf_ID == id).Select(r => r.ID).ToArray());
                Assert.Equal(new[] { 9000000m }, db.SalaryReceiptItems.Where(i => i.SR_ID == id).Select(i => i.Price).ToArray());
            }
        }

        [Fact]
        public void TheAuditBrowserShowsTheTitlesOfAUserAndOfADomainForTheirIds()
        {
            Admin();
            var user = new Karbar { ID = 992410, Name = "user9924", Taf_ID = 992410, IsActive = true, IsAdmin = false, Password = "" };
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 992410, Code = 992410, Title = "کاربر 9924", Pro_ID_VahedMali = 1 });
                db.Karbars.Add(user);
                db.SaveChanges();
            }
            // The edit log of a received/paid row: its user and kind are ids, shown by the titles of the user's detail
            // account and of the domain.
            using (var diff = new ALSARIA.Human.UserAudit.Sale.frmAuditBrowserMultiColumnDetail("[{\"Kar_ID\":1,\"Dom_ID_NoeMaster\":1106,\"Tarikh\":14051001}]",
                "[{\"Kar_ID\":" + user.ID + ",\"Dom_ID_NoeMaster\":1107,\"Tarikh\":14051102}]", "", BrowserDetailTableType.DaryaftPardakht, true))
            {
                diff.Show();
                var rows = Field<ucGridJanusProperty>(diff, "ucGridJanus").GetDataRows<ALSARIA.Human.UserAudit_BLL.Models.AuditBrowsView>()
                    .ToDictionary(r => r.DisplayMember, r => (r.ColumnValue1, r.ColumnValue2));
                Assert.Equal(("کاربر اصلی", "کاربر 9924"), rows["کاربر ثبت کننده"]);
                Assert.Equal(("Day", "Bahman"), rows["شناسه نوع"]);
                Assert.Equal(("1405/10/01", "1405/11/02"), rows["تاریخ"]);
            }
            // The user goes again: users count against the licence's client count that other tests add users under.
            using (var db = Global.GetDB())
            {
                db.Karbars.Remove(db.Karbars.Single(k => k.ID == user.ID));
                db.SaveChanges();
            }
        }

        [Fact]
        public void ThePersonnelTimeCardReportIsPrintedThroughTheChosenLayoutWithThePersonAndItsDays()
        {
            var user = Admin();
            var licence = ALSARIA.Users.Classes.LicenceStatic.Licence;
            ALSARIA.Users.Classes.LicenceStatic.Licence = new ALSARIA.ViewEntity.LicenceConfiguration();
            const long person = 992420;
            List<ALSARIA.TimeCard_BLL.Models.GozareshTimeCardView> days;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = person, Code = person, Title = "پرسنل " + person, Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new ALSARIA.TimeCard_BLL.PersenelEnterExitBll(user).Add(new List<PersenelEnterExit>
                {
                    new PersenelEnterExit { Taf_ID = person, Dom_ID = 1, Tarikh = 14050405, Saat = 480 },
                    new PersenelEnterExit { Taf_ID = person, Dom_ID = 1, Tarikh = 14050405, Saat = 960 }
                }, db));
                // the rows the report's load reads (its date boxes read hidden format strings, so the range is given here)
                days = new ALSARIA.TimeCard_BLL.GozareshTimeCardPerseneliBll(user).GetAllView(14050401, 14050431, person, true, db);
                // a stored FastReport layout of the time-card report type, its file kept in the attachment database (here this one)
                db.Attachments.Add(new Attachment { ID = 992420, Title = "کارت 992420", Reference_ID = (long)ReportType.GozareshTimeCardPersenel, Dom_ID = (int)ReportBuilderType.Fast,
                    Dom_ID_FileType = (int)ReportBuilderType.Fast, Dom_ID_AttachmentType = (int)AttachmentType.Report, FilePath = "", FileName = "992420.frx", FileExtension = ".frx", CodeKarbar = 1 });
                db.AttachmentImags.Add(new AttachmentImag { ID = 992420, ATT_ID = 992420, Value = System.Text.Encoding.UTF8.GetBytes(new FastReport.Report().SaveToString()) });
                db.SaveChanges();
            }
            var shown = new List<string>();
            object printedPerson = null;
            var printedRows = -1;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                foreach (var select in Application.OpenForms.OfType<FrmSelectReport>().ToList())
                {
                    var list = All(select).OfType<ListBox>().Single();
                    list.SelectedItem = list.Items.Cast<ALSARIA.EntityView.AttachmentView>().Single(a => a.ID == 992420);
                    All(select).OfType<Button>().Single().PerformClick();
                }
                foreach (var preview in Application.OpenForms.OfType<FrmReportPreview>().ToList())
                {
                    var report = Field<FastReport.Report>(preview, "currentItem");
                    printedPerson = report.GetParameterValue("TafsiliID");
                    printedRows = report.GetDataSource("GozareshTimeCardView").GetData().Rows.Count;
                    preview.Close();
                }
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.TimeCard.Gozaresh.FrmGozareshTimeCardPerseneli"))
                {
                    frm.Show();
                    Field<ucTafsiliProperty>(frm, "ucTafsili1").SetTafsili(person);
                    // the person's change loads the report's rows on a thread of its own: waited for, so that they do not
                    // replace the rows given here and the thread does not call back into the closed form
                    Assert.True(MenuRow.Until(() => MenuRow.Settled(frm)));
                    frm.GetType().GetField("lstAllView", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(frm, days);
                    Field<sButton>(frm, "btnPrint").PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
                ALSARIA.Users.Classes.LicenceStatic.Licence = licence;
            }
            Assert.Empty(shown);
            Assert.Equal(((object)person, 1), (printedPerson, printedRows));
        }

        [Fact]
        public void ThePayslipsVoucherIsViewedAndDeletedFromTheListsBookkeepingButtons()
        {
            var user = Admin();
            const int id = 992404;
            Payslip(id, 1106);
            var voucher = new Voucher
            {
                FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14051010, Saat = 600, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Description = "سند حقوق 992404",
                VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 500, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 500, Title = "بستانکار" } }
            };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new ALSARIA.Finance.VoucherHandler_BLL.VoucherRefrenceIdBll(user).AddSanad_SalaryReceipt(voucher, new List<int> { id }, db));
                tx.Commit();
            }
            // The payslip's voucher opens in the voucher screen, and is deleted there.
            int? viewed = null;
            Assert.Empty(FromList<ALSARIA.Finance.GeneralAccounting.frmVoucherAdd>(id, 1106, ButtonType.ViewVoucher, f => { viewed = f.MyObject?.ID; f.DialogResult = DialogResult.Cancel; }));
            Assert.Equal(voucher.ID, viewed);
            Assert.Empty(FromList<ALSARIA.Finance.GeneralAccounting.frmVoucherAdd>(id, 1106, ButtonType.DeleteVoucher, f => f.ucToolbar.Button(ButtonType.Delete).PerformClick()));
            using (var db = Global.GetDB())
            {
                Assert.False(db.Vouchers.Any(v => v.ID == voucher.ID));
                Assert.Null(new SalaryReceiptBll(user).GetVoucher(id, db));
            }
        }

        [Fact]
        public void AMonthlyTimeCardCopiedFromItsListIntoAnotherMonthIsANewCard()
        {
            var user = Admin();
            const long person = 992430;
            var card = new SalaryTimecard { FC_ID = 1, Dom_ID_Month = 1106, Taf_ID = person, WorkDay = 26, Description = "کارکرد 992430" };
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = person, Code = person, Title = "پرسنل " + person, Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new SalaryTimecardBll(user).Add(card, false, db));
            }
            // The list's copy button (Ctrl+C) opens the card as a copy; its month is changed to the next one and saved.
            var shown = Pressing<ALSARIA.Human.Salary.OperationFolder.SalaryTimecardFolder.frmSalaryTimecardAdd>(() =>
            {
                using (var list = MenuRow.OpenFromMenu("ALSARIA.Human.Salary.OperationFolder.SalaryTimecardFolder.frmSalaryTimecardList"))
                {
                    list.Show();
                    Application.DoEvents();
                    Field<ucFinance_CycleProperty>(list, "zucFinance_Cycle1").SelectedValue = 1;
                    Field<sComboBox>(list, "ssc_ddlMonth").SelectedValue = 1106;
                    ((frmBaseView)list).RefreshDG();
                    var grid = Field<ucGridJanusProperty>(list, "ssc_dgvSalaryTimecard");
                    grid.MoveToRowIndex(grid.GetDataRows<SalaryTimecardView>().FindIndex(r => r.ID == card.ID));
                    Field<ucToolbarProperty>(list, "ucToolbar").Button(ButtonType.Report).PerformClick();
                }
            }, copy =>
            {
                Field<sComboBox>(copy, "cboMonth").SelectedValue = 1107;
                Field<ucToolbarProperty>(copy, "ucrtTool").Button(ButtonType.Save).PerformClick();
            });
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                var cards = db.SalaryTimecards.Where(c => c.Taf_ID == person).OrderBy(c => c.Dom_ID_Month).ToList();
                Assert.Equal(new[] { 1106, 1107 }, cards.Select(c => c.Dom_ID_Month));
                Assert.NotEqual(card.ID, cards[1].ID);
                Assert.Equal((26, "کارکرد 992430"), ((int)cards[1].WorkDay, cards[1].Description));
            }
        }

        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in All(c))
                    yield return d;
            }
        }
    }
}
