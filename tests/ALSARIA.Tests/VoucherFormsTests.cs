/*
 * Tests for the contract lists awaiting a voucher and the general office report screen. Each test
 * writes its own rows straight through the context and the BLLs, and links some records to
 * vouchers with VoucherRefrenceIdBll inside one committed transaction. It then loads each form by
 * assembly and type name through HIAssembly, clicks a toolbar button and reads the grid's
 * DataSource as the result. Admin sets the static current user and returns the same instance for
 * the BLL constructors. The "database" collection makes xUnit run these tests one after another
 * with the other tests of that collection, since they share one database.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.ContractVoucher_BLL;
using ALSARIA.Finance.ContractVoucher_BLL.Models;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using System.Windows.Forms;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The contract lists waiting for a voucher (114), opened from their menu rows.</summary>
    [Collection("database")]
    public class VoucherFormsTests
    {
        /// <summary>
        /// Only the given systems are active, so with no arguments lstActivedSystem is an empty
        /// list. The user is stored in UserStatic.CurrentUser and also returned, so the static and
        /// the BLLs get the same instance.
        /// </summary>
        private static CurrentUserView Admin(params SystemsType[] systems)
        {
            var user = new CurrentUserView { ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstActivedSystem = systems.Select(s => (int)s).ToList() };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// The voucher is balanced: kol 1 is debited 700 and kol 2 is credited 700, and the date is
        /// fixed at 14050410.
        /// </summary>
        private static Voucher TwoLineVoucher(string description) => new Voucher
        {
            FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050410, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Description = description,
            VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 700, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 700, Title = "بستانکار" } }
        };

        /// <summary>
        /// Two billings and two deduction slips are added under one contract, and only the 13342
        /// pair is given vouchers. The lists must show the 13341 rows and leave out the 13342 ones.
        /// </summary>
        [Fact]
        public void ContractBillingsAndDeductionsAreListedOnTheirScreensUntilAVoucherNamesThem()
        {
            var user = Admin(SystemsType.ContractVoucher);
            using (var db = Global.GetDB())
            {
                // The contract, the first billing and the first slip all use ID and Code 13341, so
                // the assertions below can name rows by these literals.
                var contract = new Contract { ID = 13341, Code = 13341, Title = "قرارداد 13341", FC_ID = 1, Pro_ID_VahedMali = 1, StartDate = 14050101, EndDate = 14051229, Tarikh = 14050101 };
                db.Contracts.Add(contract);
                db.SaveChanges();
                var billing = new Billing { ID = 13341, Code = 13341, FC_ID = 1, Pro_ID_VahedMali = 1, Con_ID = contract.ID, Tarikh = 14050411, Description = "صورت وضعیت 13341" };
                var billed = new Billing { ID = 13342, Code = 13342, FC_ID = 1, Pro_ID_VahedMali = 1, Con_ID = contract.ID, Tarikh = 14050411, Description = "صورت وضعیت 13342" };
                db.Billings.AddRange(billing, billed);
                db.Bargehs.AddRange(new Bargeh { ID = 13341, Code = 13341, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050412, Kar_ID = 1, Con_ID = contract.ID, Dom_ID_Noe = (short)NoeBargeh.ContractDeductionFactor, Sharh = "کسورات 13341" },
                    new Bargeh { ID = 13342, Code = 13342, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050412, Kar_ID = 1, Con_ID = contract.ID, Dom_ID_Noe = (short)NoeBargeh.ContractDeductionFactor, Sharh = "کسورات 13342" });
                db.SaveChanges();
                // Both links are made in one transaction. If an assertion throws before Commit,
                // the using disposes the transaction uncommitted.
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new VoucherRefrenceIdBll(user).AddSanad_Billing(TwoLineVoucher("سند صورت وضعیت 13342"), new List<int> { billed.ID }, db));
                    // The slip was added with an explicit ID, so its id is passed as the literal
                    // 13342.
                    Assert.True(new VoucherRefrenceIdBll(user).AddSanad_Bargeh(TwoLineVoucher("سند کسورات 13342"), new List<int> { 13342 }, db));
                    tx.Commit();
                }

                // The two screens differ in their list button and grid field name: LoadData with
                // "ucGridJanusProperty1" here, and بازسازی with "ucGrid" for deductions.
                var bills = ListedOnScreen<BillingNoVoucherModelView>("frmBillingNoVoucher", ButtonType.LoadData, "ucGridJanusProperty1");
                var row = Assert.Single(bills, r => r.ID == billing.ID);
                // Con_Code is compared as a long (13341L), and the row must carry the contract's
                // code and title next to the billing's own code.
                Assert.Equal((13341, 13341L, "قرارداد 13341"), (row.Code, row.Con_Code, row.Con_Title));
                Assert.DoesNotContain(bills, r => r.ID == billed.ID);

                var deductions = ListedOnScreen<DeductionContractNoVoucherModelView>("frmDeductionContractNoVoucher", ButtonType.بازسازی, "ucGrid");
                Assert.Equal(13341L, Assert.Single(deductions, r => r.ID == 13341).Con_Code);
                Assert.DoesNotContain(deductions, r => r.ID == 13342);
            }
        }

        /// <summary>
        /// Two vouchers are written in a fiscal year of the test's own, and the report must give
        /// one row per voucher for each kol, with a running remainder.
        /// </summary>
        [Fact]
        public void TheGeneralOfficeScreenOpensFromItsMenuRowAndListsEachKolWithItsRemainder()
        {
            // The year uses 98300 for both ID and Code, and its account items use ids 98301 to
            // 98304 so they do not collide with other tests.
            const int fc = 98300;
            var user = Admin(SystemsType.Hesabdari);
            user.ClientCount = 10;
            user.lstConfiguration = new List<ConfigurationView>();
            using (var db = Global.GetDB())
            {
                db.AccountItems.AddRange(
                    new AccountItem { ID = 98301, Code = "983", Title = "صندوق 983", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 98302, Code = "98301", Title = "صندوق مرکزی 983", AI_ID = 98301, Dom_ID_Level = (int)NoeAccountItem.Moin },
                    new AccountItem { ID = 98303, Code = "984", Title = "درآمد 984", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 98304, Code = "98401", Title = "درآمد خدمات 984", AI_ID = 98303, Dom_ID_Level = (int)NoeAccountItem.Moin });
                db.Finance_Cycles.Add(new Finance_Cycle { ID = fc, Code = fc, Title = "1403/983", TarikhAz = 14030101, TarikhEla = 14031230, Serial = 1403 });
                db.SaveChanges();
                var bll = new ALSARIA.Finance.GeneralAccounting_BLL.VoucherBll(user);
                // The first voucher debits kol 98301 by 1000 and the second credits it by 300. The
                // second line swaps Debit and Credit, so each voucher balances.
                foreach (var (tarikh, debit, credit) in new[] { (14030105, 1000m, 0m), (14030210, 0m, 300m) })
                {
                    var voucher = new Voucher { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = tarikh, Description = "سند " + tarikh, Dom_ID_Vaziat = 162, VoucherItems = new List<VoucherItem> {
                        new VoucherItem { SerialNo = 1, AI_ID_Kol = 98301, AI_ID_Moin = 98302, Title = "صندوق", Debit = debit, Credit = credit },
                        new VoucherItem { SerialNo = 2, AI_ID_Kol = 98303, AI_ID_Moin = 98304, Title = "درآمد", Debit = credit, Credit = debit } } };
                    // The BLL's Farsi message becomes the failure text if Add returns false.
                    Assert.True(bll.Add(voucher, db), bll.LastOperationResult.FarsiMessage);
                }
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.Finance.AccountingReport", "ALSARIA.Finance.AccountingReport.FrmGeneralOffice");
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            // Reads a private instance field by name through reflection. A wrong name makes
            // GetField return null and the call throw.
            T Inner<T>(string name) => (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
            using (form)
            {
                form.Show();
                // Only the test's own year is checked, so only these two vouchers count toward the
                // remainders.
                Inner<ucFinance_Cycle_CheckedListBox>("ucFinance_Cycle_CheckedListBox1").CheckedItemsInt = new List<int> { fc };
                // The rows are read right after the click, so this test expects Display to bind
                // the grid before PerformClick returns.
                Inner<ucToolbarProperty>("ucToolbar1").Button(ButtonType.Display).PerformClick();
                var rows = (List<GeneralOfficeView>)Inner<ucGridJanusProperty>("ucGridJanus1").DataSource;
                // Kol 98301 reads 1000 debit after the first voucher, then 1000 − 300 = 700. Kol
                // 98303 mirrors this on the credit side, and the order of the four rows is part of
                // the assertion.
                Assert.Equal(new[] { (98301, 1000m, 0m), (98301, 700m, 0m), (98303, 0m, 1000m), (98303, 0m, 700m) },
                    rows.Where(r => r.Ai_Id1 == 98301 || r.Ai_Id1 == 98303).Select(r => (r.Ai_Id1, r.RemindDebit, r.RemindCredit)));
            }
        }

        /// <summary>Opens the screen from its menu row, clicks its list button and gives back the rows its grid shows.</summary>
        private static List<T> ListedOnScreen<T>(string form, ButtonType button, string grid)
        {
            // Both contract screens live in this assembly, and the type name is the namespace plus
            // the form name.
            const string ns = "ALSARIA.Finance.ContractVoucher";
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var frm = hi.LoadFormWithAssembly(ns, ns + "." + form))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                // DoEvents processes the messages Show queued, so the form's load handlers run
                // before the button is clicked.
                Application.DoEvents();
                // Flatten walks the controls depth first, and the first toolbar found in that walk
                // is the one clicked.
                Flatten(frm).OfType<ucToolbarProperty>().First().Button(button).PerformClick();
                // The grid is found by name among all descendants. The cast throws if the
                // DataSource is not a List<T>, and the returned list outlives the disposed form.
                return (List<T>)((ucGridJanusProperty)frm.Controls.Find(grid, true)[0]).DataSource;
            }
        }

        /// <summary>
        /// Pre-order walk: each control comes right before all of its descendants.
        /// </summary>
        private static IEnumerable<Control> Flatten(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Flatten(x)));
    }
}
