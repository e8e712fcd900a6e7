/*
 * Seeds two kol accounts with one moin each, two detail accounts and a fiscal year, then posts
 * three balanced vouchers through SanadBll. It opens the ledger form the way its Place menu row
 * does and reads the form's private grid and controls by reflection. The grid is first checked as
 * the journal: its row count, date order and equal debit and credit totals. The test then limits
 * the kol range to kol 993 and switches to the kol tab, and reads the same grid again for that
 * kol's dated rows and running balance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class LedgerFormTests
    {
        /// <summary>
        /// Builds a user whose current fiscal year is fc and whose only active system is Hesabdari;
        /// the same shape serves SanadBll and, later, the static current user that the form reads.
        /// </summary>
        private static CurrentUserView Admin(int fc) => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = fc, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        /// <summary>
        /// Each voucher pairs a kol 993 line with a kol 994 line whose debit and credit are
        /// swapped, so every voucher posted below balances.
        /// </summary>
        private static SanadDetail Row(int serial, int kol, int moin, long taf, decimal debit, decimal credit) =>
            new SanadDetail { SerialNo = serial, AI_ID_Kol = kol, AI_ID_Moin = moin, Taf_ID = taf, Title = "ردیف " + serial, Debit = debit, Credit = credit };

        /// <summary>
        /// Reads a non-public instance field by name; if no such field exists, GetField returns
        /// null and the GetValue call throws.
        /// </summary>
        private static T Inner<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// Three vouchers between kol 993 and kol 994; the ledger opens from its menu row as the journal of the user's
        /// fiscal year (a row per voucher and kol), then as the general ledger limited to kol 993 it shows that kol's
        /// rows in date order with their running balance.
        /// </summary>
        [Fact]
        public void TheLedgerShowsTheJournalAndAKolsRowsWithTheirRunningBalance()
        {
            // The ids of everything seeded here sit in the 99300 range, which keeps these rows
            // apart from other tests' rows in the shared database collection.
            const int fc = 99300;
            using (var db = Global.GetDB())
            {
                db.AccountItems.AddRange(
                    new AccountItem { ID = 99301, Code = "993", Title = "صندوق", Dom_ID_Level = (int)NoeAccountItem.Kol },
                    new AccountItem { ID = 99302, Code = "99301", Title = "صندوق ریالی", AI_ID = 99301, Dom_ID_Level = (int)NoeAccountItem.Moin },
                    new AccountItem { ID = 99303, Code = "994", Title = "درآمد", Dom_ID_Level = (int)NoeAccountItem.Kol },
                    new AccountItem { ID = 99304, Code = "99401", Title = "درآمد خدمات", AI_ID = 99303, Dom_ID_Level = (int)NoeAccountItem.Moin });
                db.Tafsilis.AddRange(
                    new Tafsili { ID = 99311, Code = 99311, Title = "صندوق ۹۹۳", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 99312, Code = 99312, Title = "درآمد ۹۹۴", Pro_ID_VahedMali = 1 });
                db.Finance_Cycles.Add(new Finance_Cycle { ID = fc, Code = fc, Title = "1405", TarikhAz = 14050101, TarikhEla = 14051229, Serial = 1405, Dom_ID_Visible = (int)E_Visible.True });
                db.SaveChanges();
                var bll = new SanadBll(Admin(fc));
                // The second voucher posted carries the latest date, so the date order asserted
                // later comes from the form's sorting and not from insertion order.
                foreach (var (tarikh, debit, credit) in new[] { (14050110, 500m, 0m), (14050305, 0m, 100m), (14050220, 200m, 0m) })
                {
                    var sanad = new Sanad { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = tarikh, Title = "سند " + tarikh, Dom_ID_Vaziat = 162,
                        SanadDetails = new List<SanadDetail> { Row(1, 99301, 99302, 99311, debit, credit), Row(2, 99303, 99304, 99312, credit, debit) } };
                    // Add reports failure by returning false; its message then becomes the
                    // assertion's text.
                    Assert.True(bll.Add(sanad, db), bll.LastOperationResult.FarsiMessage);
                }
            }
            // The form reads the static current user, so it must point at fiscal year fc before
            // the form is loaded.
            ALSARIA.Static.UserStatic.CurrentUser = Admin(fc);
            Place place;
            using (var db = Global.GetDB())
                place = db.Places.Single(p => p.FormPath == "ALSARIA.Finance.CorporateAccounting.Reports.FrmDaftar");
            // The menu row's Parameter has the form "value:type", and only the part before the
            // colon is parsed and passed to the form.
            Assert.Equal("1:int", place.Parameter);
            var hi = new HIAssembly();
            var form = hi.LoadFormWithAssembly(place.DllName, place.FormPath, int.Parse(place.Parameter.Split(':')[0]));
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
            {
                form.Show();
                var grid = Inner<ucGridJanusProperty>(form, "masterGrid");
                var journal = (List<DaftarRoozNameh>)grid.DataSource;
                // Three vouchers of two kol lines each give 6 rows; each side sums 500 + 200 + 100
                // = 800.
                Assert.Equal(6, journal.Count);
                Assert.Equal(new[] { 14050110, 14050110, 14050220, 14050220, 14050305, 14050305 }, journal.Select(r => r.Tarikh));
                Assert.Equal(800m, journal.Sum(r => r.BedehKar));
                Assert.Equal(800m, journal.Sum(r => r.Bestankar));

                var kol = Inner<ucKolAzElaProperty>(form, "KolRangePicker");
                // The range is enabled and set before the tab radio is checked, and DataSource is
                // read straight after the check, so the grid must rebuild as part of that check.
                kol.chkMahdoodiat.Checked = true;
                kol.ucKolAz.SetKol(99301);
                Inner<RadioButton>(form, "kolTabRadio").Checked = true;

                var rows = (List<DaftarKol>)grid.DataSource;
                Assert.Equal(new[] { 14050110, 14050220, 14050305 }, rows.Select(r => r.Tarikh));
                Assert.Equal(new[] { 500m, 200m, 0m }, rows.Select(r => r.BedehKar));
                // Running balance traced: 500, then 500 + 200 = 700, then 700 − 100 = 600.
                Assert.Equal(new[] { 500m, 700m, 600m }, rows.Select(r => r.Mandeh));
                Assert.All(rows, r => Assert.Equal("بدهکار", r.Mahiat));
                Assert.Equal("993", Inner<TextBox>(form, "topCodeTextBox").Text);
            }
        }
    }
}
