/*
 * Checks that accounting data saved through the business classes shows up correctly in a report
 * screen. Each test creates its own fiscal year with an ID used nowhere else, so rows from other
 * tests stay out of its results. The report is opened from its menu row and driven through private
 * fields read by reflection: the test picks the year, clicks Show and reads the rows the form
 * built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Finance.GeneralAccounting;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.UserControls;
using Xunit;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>
    /// Tests of the "database" collection run one at a time, since they share the database and the
    /// static CurrentUser.
    /// </summary>
    [Collection("database")]
    public class AccountingAuditTests
    {
        /// <summary>
        /// The fiscal cycle in the user's Current view is the one passed in, so the BLLs and forms
        /// work on that test's own year.
        /// </summary>
        private static CurrentUserView Admin(int fc) => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = fc, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        /// <summary>
        /// Reads a private field declared on the object's own class; a wrong name fails with a
        /// NullReferenceException.
        /// </summary>
        private static T Inner<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);

        /// <summary>A fiscal year of its own with two vouchers: code 7 dated 14030301 and code 4 dated 14030310.</summary>
        private static int[] Vouchers(int fc)
        {
            // The fiscal year must be added before the vouchers that refer to it through FC_ID.
            using (var db = Global.GetDB())
            {
                db.Finance_Cycles.Add(new Finance_Cycle { ID = fc, Code = fc, Title = "سال " + fc, TarikhAz = 14030101, TarikhEla = 14031230, Serial = 1403, Dom_ID_Visible = (int)E_Visible.True });
                db.SaveChanges();
                var bll = new VoucherBll(Admin(fc));
                // ToArray runs the lazy Select while db is still open; without it the vouchers
                // would only be added later, after the context is disposed. The IDs come back in
                // list order, code 7 first.
                return new[] { (7, 14030301), (4, 14030310) }.Select(v =>
                {
                    // Each voucher has one debit row of 100 and one credit row of 100, so it
                    // balances.
                    var voucher = new Voucher { FC_ID = fc, Pro_ID_VahedMali = 1, Code = v.Item1, Tarikh = v.Item2, Saat = 900, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Dom_ID_Marja = (int)MarjaSanad.HesabdariOmoomi, Description = "سند " + fc,
                        VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 100, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 100, Title = "بستانکار" } } };
                    Assert.True(bll.Add(voucher, db));
                    return voucher.ID;
                }).ToArray();
            }
        }

        /// <summary>
        /// The combined accounts report (گزارش ترکیبی حساب ها) opens from its menu row and, for the chosen fiscal year, lists
        /// each voucher row in date order with the running remainder on its debit or credit side.
        /// </summary>
        [Fact]
        public void TheCombinedAccountsReportListsTheYearsVoucherRowsWithTheirRunningRemainder()
        {
            // An ID of its own keeps this year's rows apart from those of other tests.
            const int fc = 98403;
            ALSARIA.Static.UserStatic.CurrentUser = Admin(fc);
            using (var db = Global.GetDB())
            {
                // Two kol accounts, each with one moin under it; both kols get the same
                // Dom_ID_Status.
                db.AccountItems.AddRange(
                    new AccountItem { ID = 98411, Code = "9841", Title = "صندوق ۹۸۴", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 98412, Code = "984101", Title = "صندوق مرکزی ۹۸۴", AI_ID = 98411, Dom_ID_Level = (int)NoeAccountItem.Moin },
                    new AccountItem { ID = 98413, Code = "9842", Title = "درآمد ۹۸۴", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 98414, Code = "984201", Title = "درآمد خدمات ۹۸۴", AI_ID = 98413, Dom_ID_Level = (int)NoeAccountItem.Moin });
                db.Finance_Cycles.Add(new Finance_Cycle { ID = fc, Code = fc, Title = "سال " + fc, TarikhAz = 14030101, TarikhEla = 14031230, Serial = 1403, Dom_ID_Visible = (int)E_Visible.True });
                db.SaveChanges();
                var bll = new SanadBll(Admin(fc));
                // Two balanced documents: on 14030105, 1000 debit to 9841 and credit to 9842; on
                // 14030210, 300 debit to 9842 and credit to 9841.
                foreach (var (tarikh, debitKol, debitMoin, creditKol, creditMoin, amount) in new[] { (14030105, 98411, 98412, 98413, 98414, 1000m), (14030210, 98413, 98414, 98411, 98412, 300m) })
                {
                    var sanad = new Sanad { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = tarikh, Title = "سند " + tarikh,
                        SanadDetails = new List<SanadDetail> {
                            new SanadDetail { SerialNo = 1, AI_ID_Kol = debitKol, AI_ID_Moin = debitMoin, Title = "بدهکار", Debit = amount },
                            new SanadDetail { SerialNo = 2, AI_ID_Kol = creditKol, AI_ID_Moin = creditMoin, Title = "بستانکار", Credit = amount } } };
                    // When Add fails, the BLL's FarsiMessage becomes the assertion message.
                    Assert.True(bll.Add(sanad, db), bll.LastOperationResult.FarsiMessage);
                }
            }
            var form = OpenFromMenu("ALSARIA.Finance.CorporateAccounting.Reports.FrmGozareshTarkibiHesabha");
            using (form)
            {
                form.Show();
                // Only the test's own fiscal year is marked Selected, so rows of other years are
                // left out of the report.
                Inner<List<SearchView>>(form, "SearchDorehMali").ForEach(c => c.Selected = c.ID == fc);
                Inner<ToolStripItem>(form, "btnShow").PerformClick();
                var rows = Inner<List<GozareshHesabhayeTarkibiView>>(form, "GozareshHesabhayeTarkibiDataSource");
                // Rows come in date order and, within a document, by serial, so the debit row
                // comes before the credit row: 9841 and 9842 for the first document, then 9842 and
                // 9841 for the second.
                Assert.Equal(new[] { "9841", "9842", "9842", "9841" }, rows.Select(r => r.Kol_Code));
                // The debit amount is 1000 and 300 on the two debit rows and 0 on the credit rows.
                Assert.Equal(new[] { 1000m, 0m, 300m, 0m }, rows.Select(r => r.MablaghBedehKar));
                // The remainder's debit side equals each row's debit amount here: 1000 and 300 on
                // the debit rows, 0 on the credit rows.
                Assert.Equal(new[] { 1000m, 0m, 300m, 0m }, rows.Select(r => r.MandehBedehKar));
                // The grid shows the same four rows as the list, which shows it is bound to the
                // report's result.
                Assert.Equal(4, Inner<ucGridJanusProperty>(form, "grdResult").DG.RowCount);
            }
        }
    }
}
