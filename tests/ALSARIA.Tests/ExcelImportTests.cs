/*
 * Drives the Excel import screens end to end. Each test writes a temporary .xlsx with EPPlus and
 * starts a WinForms timer that gives the loader dialog that sheet and closes any message box,
 * noting what it said. It then opens the screen with OpenFromMenu and presses its buttons. Last,
 * it checks the one message that was shown and the rows a new database context reads back. Admin
 * runs first because it sets UserStatic.CurrentUser. The timer is disposed and the file deleted
 * only after the form's using block, so the timer handles every dialog the screen opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common.Excel;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using OfficeOpenXml;
using Xunit;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>The Excel import screens of Tools (105) on the fixture's database (fiscal year 1 of the seed).</summary>
    [Collection("database")]
    public class ExcelImportTests
    {
        /// <summary>The logged-in state a passed licence check leaves: admin of the seed, with the store system.</summary>
        private static CurrentUserView Admin()
        {
            // Hesabdari and Store are the active systems and the configuration list is empty;
            // FC_ID 1 and Pro_ID_VahedMali 1 pick the fiscal year and unit the rows below are
            // written under.
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Store }, lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            // Kept in UserStatic.CurrentUser as well as returned, so code reading the static sees
            // the same user the test hands to BLL constructors.
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>An .xlsx whose first row names the columns, written with EPPlus as the loader reads it.</summary>
        private static string Sheet(string[] header, params object[][] rows)
        {
            // A GUID in the name gives every call its own file; the caller deletes it when the
            // screen is done.
            string path = Path.Combine(Path.GetTempPath(), "alsaria_excel_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var package = new ExcelPackage())
            {
                // Row 1 holds the header; EPPlus cells are 1-based, so header[c] goes to column c
                // + 1.
                var sheet = package.Workbook.Worksheets.Add("Sheet1");
                for (int c = 0; c < header.Length; c++)
                    sheet.Cells[1, c + 1].Value = header[c];
                // Data row r lands on sheet row r + 2, under the header: for example rows[0][6] is
                // written to cell (2, 7).
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        sheet.Cells[r + 2, c + 1].Value = rows[r][c];
                package.SaveAs(new FileInfo(path));
            }
            // Returned after the using block, so the package has been saved and released before
            // the screen reads the file.
            return path;
        }

        /// <summary>Answers the loader dialog with the sheet (its columns matched by name) and closes message boxes.</summary>
        private static System.Windows.Forms.Timer AnswerDialogs(string path, List<string> shown)
        {
            // A WinForms timer ticks on the UI thread, also while a modal dialog runs its own
            // message loop, which is how it reaches dialogs opened from inside PerformClick.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Each open box of the four kinds is recorded as its type name plus
                // MessageFormBase.LastMessage and closed. ToList copies OpenForms first because
                // closing a form changes that collection.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkMessage || f is OkErrorMessage || f is YesNoMessage).ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
                // Tag marks a loader already answered: it is null on a fresh dialog and set before
                // the sheet is handed over, so later ticks skip a loader that is still closing.
                var load = Application.OpenForms.OfType<frmLoadExcel>().FirstOrDefault(f => f.Visible && f.Tag == null);
                if (load != null)
                {
                    load.Tag = "answered";
                    // ReadSheet turns the file into a table and SetDataTable gives it to the
                    // loader instead of a picked file. The button whose Text equals the given
                    // caption is then found among the children of the loader's top-level controls
                    // and clicked; First throws if none matches.
                    load.SetDataTable(frmLoadExcel.ReadSheet(path));
                    load.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Button>()).First(b => b.Text == "تایید").PerformClick();
                }
            };
            // Started before the screen opens, so the first dialog is already covered; the caller
            // disposes the returned timer.
            timer.Start();
            return timer;
        }

        /// <summary>
        /// A store is added through AnbarBll first, because each sheet row names it in
        /// Pro_ID_Anbar; the goods are then checked in kalas and their opening stock in
        /// KalaDarAnbars.
        /// </summary>
        [Fact]
        public void GoodsFromAnExcelSheetAreSavedWithTheirOpeningStock()
        {
            var user = Admin();
            int store;
            using (var db = Global.GetDB())
            {
                var anbar = new OtherProperty { Name = "انبار اکسل", Title = "انبار اکسل", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                // The ID left on the entity by Add is what the sheet rows carry as Pro_ID_Anbar.
                store = anbar.ID;
            }
            // Columns are matched by header name. Code is written as a number and read back as the
            // string "7401", and MojoodiAvalDoreh 12 and 5 become the doubles 12 and 5.
            string path = Sheet(
                new[] { "Code", "Name", "Pro_ID_VahedMali", "Pro_ID_Grooh", "Pro_ID_Vahed", "Fc_ID", "Pro_ID_Anbar", "Tarikh", "MojoodiAvalDoreh", "GheymatAvalDoreh" },
                new object[] { 7401, "کالای اکسل یک", 1, 1, 1, 1, store, 14050110, 12, 30000 },
                new object[] { 7402, "کالای اکسل دو", 1, 1, 1, 1, store, 14050110, 5, 70000 });

            var shown = new List<string>();
            var timer = AnswerDialogs(path, shown);
            // The grid already holds both sheet rows after btnSave, so that click brings up the
            // loader the timer answers; the toolbar Save is the one that writes the rows.
            using (var frm = OpenFromMenu("ALSARIA.Tools.frmConvertKala_Old"))
            {
                frm.Show();
                ((Button)frm.Controls.Find("btnSave", true)[0]).PerformClick();
                var grid = (ucGridJanusProperty)frm.Controls.Find("ucGridJanusProperty1", true)[0];
                Assert.Equal(2, ((System.Data.DataTable)grid.DataSource).Rows.Count);
                ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.Save).PerformClick();
                // The using block ends only once a message has been recorded and Settled(frm)
                // holds, so the form is not disposed in the middle of its save.
                Until(() => shown.Count > 0 && Settled(frm));
            }
            timer.Dispose();
            File.Delete(path);
            // Exactly one box, an OkInfoMessage, is the success outcome; an error box or any
            // second box fails here.
            Assert.StartsWith(nameof(OkInfoMessage), Assert.Single(shown));

            using (var db = Global.GetDB())
            {
                // Ordering by the string codes puts "7401" before "7402", so the names line up
                // with the sheet rows.
                var saved = db.kalas.Where(k => k.Code == "7401" || k.Code == "7402").OrderBy(k => k.Code).ToList();
                Assert.Equal(new[] { "کالای اکسل یک", "کالای اکسل دو" }, saved.Select(k => k.Name));
                var ids = saved.Select(k => k.ID).ToList();
                // Stock rows are ordered by Kal_ID, which follows sheet order only when the goods
                // received ascending IDs in row order.
                var stock = db.KalaDarAnbars.Where(k => ids.Contains(k.Kal_ID)).OrderBy(k => k.Kal_ID).ToList();
                Assert.Equal(new[] { 12d, 5d }, stock.Select(k => k.MojoodiAvalDoreh));
                Assert.All(stock, k => Assert.Equal(store, k.Pro_ID_Anbar));
                // Only the first row's price is checked; GheymatAvalDoreh is decimal, hence
                // 30000m.
                Assert.Equal(30000m, stock[0].GheymatAvalDoreh);
            }
        }

        /// <summary>
        /// Each person also gets a Tafsili detail account with the same code, and only a nonzero
        /// opening balance leaves a TafsiliRemind row.
        /// </summary>
        [Fact]
        public void PeopleFromAnExcelSheetAreSavedWithTheirDetailAccountAndOpeningBalance()
        {
            Admin();
            string path = Sheet(
                new[] { "Code", "Name", "Pro_ID", "Pro_ID_VahedMali", "FC_ID", "Tarikh", "Bedehkary", "Bestankary" },
                new object[] { 7601, "شخص اکسل یک", 1, 1, 1, 14050101, 250000, 0 },
                new object[] { 7602, "شخص اکسل دو", 1, 1, 1, 14050101, 0, 0 });

            var shown = new List<string>();
            var timer = AnswerDialogs(path, shown);
            using (var frm = OpenFromMenu("ALSARIA.Tools.frmConvertPeople_Old"))
            {
                frm.Show();
                ((Button)frm.Controls.Find("btnSave", true)[0]).PerformClick();
                var grid = (ucGridJanusProperty)frm.Controls.Find("ucGridJanusProperty1", true)[0];
                Assert.Equal(2, ((System.Data.DataTable)grid.DataSource).Rows.Count);
                ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.btnSave).PerformClick();
                Until(() => shown.Count > 0 && Settled(frm));
            }
            timer.Dispose();
            File.Delete(path);
            Assert.StartsWith(nameof(OkInfoMessage), Assert.Single(shown));

            using (var db = Global.GetDB())
            {
                var people = db.Peoples.Where(p => p.Code == "7601" || p.Code == "7602").OrderBy(p => p.Code).ToList();
                Assert.Equal(new[] { "شخص اکسل یک", "شخص اکسل دو" }, people.Select(p => p.Name));
                // GetValueOrDefault turns a missing Taf_ID into 0, which matches no account, so
                // the code check below then fails.
                var tafIds = people.Select(p => p.Taf_ID.GetValueOrDefault()).ToList();
                var accounts = db.Tafsilis.Where(t => tafIds.Contains(t.ID)).OrderBy(t => t.Code).ToList();
                Assert.Equal(new long[] { 7601, 7602 }, accounts.Select(t => t.Code));
                // Single: the second person has Bedehkary and Bestankary both 0, so only the first
                // person has a remind row.
                var remind = Assert.Single(db.TafsiliReminds.Where(r => tafIds.Contains(r.Taf_ID)).ToList());
                // A Bedehkary of 250000 gives Price 250000 with Debit nature on the first person's
                // account.
                Assert.Equal((tafIds[0], 250000m, (int)AccountNatureType.Debit), (remind.Taf_ID, remind.Price, remind.Dom_ID_Nature));
            }
        }

        /// <summary>A sheet's status, national code, father's name and certificate number columns (by their titles) reach the people saved.</summary>
        [Fact]
        public void PeopleFromAnExcelSheetKeepTheirStatusAndIdentityColumns()
        {
            Admin();
            // The national codes are written as strings so their leading zeros survive the sheet
            // and the comparison.
            string path = Sheet(
                new[] { "Code", "Name", "Pro_ID", "Pro_ID_VahedMali", "وضعیت", "شماره ملی", "نام پدر", "شماره شناسنامه" },
                new object[] { 99540, "شخص اکسل فعال", 1, 1, (int)NoeVaziat.Active, "0012345678", "پدر یک", "1234" },
                new object[] { 99541, "شخص اکسل غیرفعال", 1, 1, (int)NoeVaziat.DeActive, "0087654321", "پدر دو", "5678" });

            var shown = new List<string>();
            var timer = AnswerDialogs(path, shown);
            // Unlike the previous people test, the grid is not checked between the loader click
            // and the save.
            using (var frm = OpenFromMenu("ALSARIA.Tools.frmConvertPeople_Old"))
            {
                frm.Show();
                ((Button)frm.Controls.Find("btnSave", true)[0]).PerformClick();
                ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.btnSave).PerformClick();
                Until(() => shown.Count > 0 && Settled(frm));
            }
            timer.Dispose();
            File.Delete(path);
            Assert.StartsWith(nameof(OkInfoMessage), Assert.Single(shown));

            using (var db = Global.GetDB())
            {
                var people = db.Peoples.Where(p => p.Code == "99540" || p.Code == "99541").OrderBy(p => p.Code).ToList();
                // Dom_ID_Active receives the NoeVaziat number from the status column, one Active
                // and one DeActive.
                Assert.Equal(new[] { (int)NoeVaziat.Active, (int)NoeVaziat.DeActive }, people.Select(p => p.Dom_ID_Active));
                Assert.Equal(new[] { "0012345678", "0087654321" }, people.Select(p => p.NationalCode));
                Assert.Equal(new[] { "پدر یک", "پدر دو" }, people.Select(p => p.FatherName));
                Assert.Equal(new[] { "1234", "5678" }, people.Select(p => p.CertificateNo));
            }
        }

        /// <summary>The time card's punches from an Excel sheet (Tarikh and Saat columns): a Save the database refuses leaves the
        /// screen open, and Save again saves each row of the sheet once.</summary>
        [Fact]
        public void PunchesFromAnExcelSheetAreSavedOnceWhenSaveIsClickedAgainAfterAFailedSave()
        {
            // A check constraint on PersenelEnterExit makes the first Save fail for Taf_ID 9751.
            // The test checks that the screen stays open and writes nothing, then drops the
            // constraint and saves again, expecting each punch once.
            Admin();
            using (var db = Global.GetDB())
            {
                // Tafsili 9751 and a PrescriptionPeopleInfo with EmploymentCode "975" let the
                // sheet's Code value "975" resolve to that person.
                db.Tafsilis.Add(new Tafsili { ID = 9751, Code = 9751, Title = "پرسنل 9751", Pro_ID_VahedMali = 1 });
                db.PrescriptionPeopleInfos.Add(new PrescriptionPeopleInfo { ID = 9751, Taf_ID = 9751, EmploymentCode = "975" });
                db.SaveChanges();
                // Until it is dropped, the table refuses this person's punches.
                db.Database.ExecuteSqlRaw("ALTER TABLE PersenelEnterExit ADD CONSTRAINT Refuse9751 CHECK (Taf_ID <> 9751)");
            }
            // Code, date and time are strings; the date uses the slashed full form chosen by
            // rdbPersianFullDate below.
            string path = Sheet(new[] { "Code", "Tarikh", "Saat" },
                new object[] { "975", "1405/02/01", "08:00" },
                new object[] { "975", "1405/02/01", "16:30" });

            var shown = new List<string>();
            var timer = AnswerDialogs(path, shown);
            using (var frm = OpenFromMenu("ALSARIA.TimeCard.OperationFolder.frmGetInfoFromExcel"))
            {
                frm.Show();
                ((Button)frm.Controls.Find("cmdLoadExcel", true)[0]).PerformClick();
                ((RadioButton)frm.Controls.Find("rdbPersianFullDate", true)[0]).Checked = true;
                // Each combo maps a role to a sheet column. Its DataSource lists the sheet's
                // columns as IDCodeTitleView items, and the item whose Title is the column name
                // gives the ID to select.
                foreach (var (combo, column) in new[] { ("cmbRowOrderTitle", "Code"), ("cmbTarikh", "Tarikh"), ("cmbSaat", "Saat") })
                {
                    var box = (ComboBox)frm.Controls.Find(combo, true)[0];
                    box.SelectedValue = ((IEnumerable<ALSARIA.EntityView.IDCodeTitleView>)box.DataSource).Single(c => c.Title == column).ID;
                }
                var save = ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.Save);
                save.PerformClick();
                // Save becomes enabled again once the refused attempt has ended; Until returns
                // false if it never does.
                Assert.True(Until(() => save.Enabled));
                Assert.False(frm.IsDisposed);
                using (var db = Global.GetDB())
                {
                    // The refused Save leaves no punch for the person behind, not even the first
                    // row.
                    Assert.False(db.PersenelEnterExits.Any(p => p.Taf_ID == 9751));
                    db.Database.ExecuteSqlRaw("ALTER TABLE PersenelEnterExit DROP CONSTRAINT Refuse9751");
                }
                // Pressed on the same open screen, so the second attempt uses the sheet and column
                // choices already made.
                save.PerformClick();
                Until(() => shown.Count > 0 && Settled(frm));
            }
            timer.Dispose();
            File.Delete(path);
            // Single covers both Saves: the refused one showed none of the four kinds of box, and
            // the second reports through OkMessage.
            Assert.StartsWith(nameof(OkMessage), Assert.Single(shown));

            // Saat holds minutes since midnight: 08:00 is 8 × 60 = 480 and 16:30 is 16 × 60 + 30 =
            // 990. Exactly these two values show the retry did not store the rows twice.
            using (var db = Global.GetDB())
                Assert.Equal(new short[] { 480, 990 }, db.PersenelEnterExits.Where(p => p.Taf_ID == 9751 && p.Tarikh == 14050201).Select(p => p.Saat).OrderBy(s => s).ToArray());
        }
    }
}
