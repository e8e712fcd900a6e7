/*
 * Drives two accounting screens from start to finish. It seeds accounts, detail accounts, a fiscal
 * year and an operation row into the test database and posts vouchers through SanadBll. It then
 * loads each form by assembly and type name, works its private controls through reflection, and
 * reads what the form bound to its grid. UserStatic.CurrentUser is assigned before each form is
 * loaded, because no user is passed to the forms. The class is in the xUnit "database" collection,
 * so its tests run one at a time with the other classes that share that database.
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
    public class AccountingFormsTests
    {
        /// <summary>
        /// Builds an admin user with only the accounting system active, set on fiscal year fc and
        /// financial unit 1. The configuration list is given as an empty list rather than left
        /// unset.
        /// </summary>
        private static CurrentUserView Admin(int fc) => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = fc, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        /// <summary>
        /// Makes one voucher line on a kol, its moin and a detail account. The title is a fixed
        /// prefix followed by the serial number, so lines can be told apart.
        /// </summary>
        private static SanadDetail Row(int serial, int kol, int moin, long taf, decimal debit, decimal credit) =>
            new SanadDetail { SerialNo = serial, AI_ID_Kol = kol, AI_ID_Moin = moin, Taf_ID = taf, Title = "ردیف " + serial, Debit = debit, Credit = credit };

        /// <summary>
        /// Reads a private instance field of a form or control by name through reflection. Only
        /// non-public fields are searched, so a public field or a misspelt name ends in a
        /// NullReferenceException rather than a default value.
        /// </summary>
        private static T Inner<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// Three vouchers between kol 987 (detail account 98711) and kol 988 (98712); the account card opens from its
        /// menu row on the user's fiscal year, and for kol 987 it shows the detail account's rows in date order with
        /// their running balance.
        /// </summary>
        [Fact]
        public void TheAccountCardShowsADetailAccountsRowsWithTheirRunningBalance()
        {
            // The year, account, detail account and operation IDs all sit in the 987xx range,
            // apart from the IDs other tests put into the shared database.
            const int fc = 98700;
            using (var db = Global.GetDB())
            {
                db.AccountItems.AddRange(
                    new AccountItem { ID = 98701, Code = "987", Title = "بدهکاران", Dom_ID_Level = (int)NoeAccountItem.Kol },
                    new AccountItem { ID = 98702, Code = "98701", Title = "بدهکاران تجاری", AI_ID = 98701, Dom_ID_Level = (int)NoeAccountItem.Moin },
                    new AccountItem { ID = 98703, Code = "988", Title = "فروش", Dom_ID_Level = (int)NoeAccountItem.Kol },
                    new AccountItem { ID = 98704, Code = "98801", Title = "فروش کالا", AI_ID = 98703, Dom_ID_Level = (int)NoeAccountItem.Moin });
                db.Tafsilis.AddRange(
                    new Tafsili { ID = 98711, Code = 98711, Title = "مشتری ۹۸۷", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 98712, Code = 98712, Title = "فروش ۹۸۷", Pro_ID_VahedMali = 1 });
                db.Finance_Cycles.Add(new Finance_Cycle { ID = fc, Code = fc, Title = "1405", TarikhAz = 14050101, TarikhEla = 14051229, Serial = 1405, Dom_ID_Visible = (int)E_Visible.True });
                // The card's show button answers to this operation of the accounting group (an admin has them all).
                db.AmaliateSystems.Add(new AmaliateSystem { ID = 98700, Name = "GRPBtnCartHesabGhatee", Sharh = "", AS_ID = (int)OperationSystem.Accounting });
                db.SaveChanges();
                var bll = new SanadBll(Admin(fc));
                // The dates are given out of order (the credit of 100 comes second) so the card's
                // date sort is visible. Sorted, the rows run 14050110 +500 → 500, then 14050220
                // +200 → 700, then 14050305 −100 → 600, which are the balances asserted below.
                foreach (var (tarikh, debit, credit) in new[] { (14050110, 500m, 0m), (14050305, 0m, 100m), (14050220, 200m, 0m) })
                {
                    var sanad = new Sanad { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = tarikh, Title = "فروش " + tarikh, Dom_ID_Vaziat = 162,
                        SanadDetails = new List<SanadDetail> { Row(1, 98701, 98702, 98711, debit, credit), Row(2, 98703, 98704, 98712, credit, debit) } };
                    // If Add refuses a voucher, the BLL's last result message becomes the
                    // assertion's failure text.
                    Assert.True(bll.Add(sanad, db), bll.LastOperationResult.FarsiMessage);
                }
            }
            // Set only after seeding, so the user loaded with the form is on the fiscal year just
            // made.
            ALSARIA.Static.UserStatic.CurrentUser = Admin(fc);
            var hi = new HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.Finance.CorporateAccounting.Reports", "ALSARIA.Finance.CorporateAccounting.Reports.FrmKartHesab", 1);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
            {
                form.Show();
                var kol = Inner<ucKolAzElaProperty>(form, "KolPicker");
                // The restriction box is ticked before SetKol so the kol picker limits the card to
                // kol 98701. All of that kol's seeded lines are on detail account 98711.
                kol.chkMahdoodiat.Checked = true;
                kol.ucKolAz.SetKol(98701);
                Inner<Button>(form, "btnShow").PerformClick();

                var rows = (List<KartHesabTafsili>)Inner<ucGridJanusProperty>(form, "resultGrid").DataSource;
                // The rows come back in date order, not in the order the vouchers were added.
                Assert.Equal(new[] { 14050110, 14050220, 14050305 }, rows.Select(r => r.Tarikh));
                Assert.Equal(new[] { 500m, 700m, 600m }, rows.Select(r => r.Mandeh));
                Assert.All(rows, r => Assert.Equal("بدهکار", r.Mahiat));
                Assert.All(rows, r => Assert.Equal(98711, r.Taf1_ID));
                // The card also fills its detail account code box with the one detail account its
                // rows share.
                Assert.Equal("98711", Inner<TextBox>(form, "txtTafsiliCode").Text);
            }
        }

        /// <summary>The temporary period's opening screen, from its menu row (opening mode), offers the year to open into.</summary>
        [Fact]
        public void TheTemporaryPeriodsOpeningOffersTheYearToOpenInto()
        {
            // Year 1 is the user's year, and the opening screen is expected to preselect it.
            ALSARIA.Static.UserStatic.CurrentUser = Admin(1);
            using (var form = MenuRow.OpenFromMenu("ALSARIA.Finance.CorporateAccounting.FrmCloseFinance_CycleMovaghat"))
            {
                form.Show();
                // With ?. a null SelectedYear makes the comparison fail instead of throwing.
                Assert.Equal(1, Inner<ucFinance_CycleProperty>(form, "ucFinanceCycleSearch2").SelectedYear?.ID);
            }
        }
    }
}
