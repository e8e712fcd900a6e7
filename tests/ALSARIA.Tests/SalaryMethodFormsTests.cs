/*
 * Saves salary calculation methods through SalaryCalculationMethodBll the way its form would, then
 * reads them back from fresh contexts. One test adds a method with one item and loads it with
 * GetByID. It then edits the loaded object by adding a second item and setting the tax flag, and
 * checks that both items and the flag are stored. The other test shows a second Add for the same
 * pattern throwing HiException and leaving one row. Admin sets UserStatic.CurrentUser before any
 * BLL is built, and Method builds each method with fixed flags and the given items.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Static;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>
    /// Salary calculation methods (روش محاسبه) through SalaryCalculationMethodBll (101). Its form
    /// FrmRaveshHayeSelnereniAdd_Back stays out of the build (ALSARIA.csproj gives why), so the methods are
    /// saved through the BLL calls the form makes: Add for a new method, GetByID to load it, Update with the
    /// loaded items on edit.
    /// </summary>
    [Collection("database")]
    public class SalaryMethodFormsTests
    {
        /// <summary>
        /// Builds an admin with the Salary system active and stores it as UserStatic.CurrentUser,
        /// so code reading the current user sees the same user handed to each BLL.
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

        /// <summary>
        /// Title, pattern and salary cost tafsili all come from the one number, so pattern 97401
        /// gives the title asserted after loading. Of the calculation flags, only the fixed
        /// additions and fixed deductions are Yes.
        /// </summary>
        private static SalaryCalculationMethod Method(int pattern, params SalaryCalculationMethodItem[] items)
        {
            return new SalaryCalculationMethod
            {
                Title = "روش " + pattern, Pro_ID_Pattern = pattern, Dom_ID_Status = (int)DomainEnum.Enable,
                Taf_ID_SalaryCost = pattern, MaxDailyWorking = 440, DailyWagePrice = 4000000,
                Dom_ID_CalcHelpful = (int)DomainEnum.No, Dom_ID_CalcLoan = (int)DomainEnum.No,
                Dom_ID_CalcAdditionFix = (int)DomainEnum.Yes, Dom_ID_CalcDeductionFix = (int)DomainEnum.Yes,
                Dom_ID_CalcAdditionDynamic = (int)DomainEnum.No, Dom_ID_CalcDeductionDynamic = (int)DomainEnum.No,
                Dom_ID_CalcOvertime = (int)DomainEnum.No, Dom_ID_CalcMission = (int)DomainEnum.No,
                Dom_ID_CalcDelay = (int)DomainEnum.No, Dom_ID_CalcAbsent = (int)DomainEnum.No,
                Dom_ID_CalcInsurance = (int)DomainEnum.No, Dom_ID_CalcTax = (int)DomainEnum.No,
                SalaryCalculationMethodItems = items.ToList()
            };
        }

        [Fact]
        public void AMethodWithAnItemIsSavedReadBackAndEditedWithItsLoadedItems()
        {
            var user = Admin();
            var method = Method(97401, new SalaryCalculationMethodItem { Dom_ID_RowType = (int)SalaryCalculationMethodItemRowType.Addition, PF_ID = 97411, Priority = 1 });
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Add runs in an explicit transaction that is committed, so the method and its
                // item are visible to the separate contexts opened below.
                Assert.True(new SalaryCalculationMethodBll(user).Add(method, db));
                tx.Commit();
            }
            SalaryCalculationMethod loaded;
            using (var db = Global.GetDB())
            {
                var bll = new SalaryCalculationMethodBll(user);
                loaded = bll.GetByID(method.ID, db);
                Assert.Equal("روش 97401", loaded.Title);
                // Method sets neither Code nor Mat_ID, so these checks show that Add gives the
                // method a positive code and a matching Matters row.
                Assert.True(loaded.Code > 0);
                Assert.True(db.Matters.Any(m => m.ID == loaded.Mat_ID));
                var item = Assert.Single(loaded.SalaryCalculationMethodItems);
                Assert.Equal(97411, item.PF_ID);
                // The list view carries the flags as bools: AdditionFix was saved as Yes and Tax
                // as No, before the edit below changes Tax.
                Assert.Contains(bll.GetListView(db), v => v.ID == method.ID && v.Dom_ID_CalcAdditionFix && !v.Dom_ID_CalcTax);
            }
            // Edit as the form does: the loaded rows stay, a deduction row is added, the tax flag set.
            loaded.Dom_ID_CalcTax = (int)DomainEnum.Yes;
            // The loaded item keeps its ID, so Update has to keep that row and insert only this
            // one. Ordered by Priority, the stored items then read 97411 (priority 1) and 97412
            // (priority 2).
            loaded.SalaryCalculationMethodItems.Add(new SalaryCalculationMethodItem { Dom_ID_RowType = (int)SalaryCalculationMethodItemRowType.Deduction, PF_ID = 97412, Priority = 2 });
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new SalaryCalculationMethodBll(user).Update(loaded, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var rows = db.SalaryCalculationMethodItems.Where(i => i.SCM_ID == method.ID).OrderBy(i => i.Priority).ToList();
                Assert.Equal(new[] { 97411, 97412 }, rows.Select(i => i.PF_ID).ToArray());
                Assert.Equal((int)DomainEnum.Yes, db.SalaryCalculationMethods.Single(s => s.ID == method.ID).Dom_ID_CalcTax);
            }
        }

        [Fact]
        public void ASecondMethodForTheSamePatternIsRefused()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                var bll = new SalaryCalculationMethodBll(user);
                Assert.True(bll.Add(Method(97402), db));
                // Both Adds use the same context, so the second sees the first method of pattern
                // 97402 and throws. The count after it shows one row for that pattern.
                Assert.Throws<HiException>(() => bll.Add(Method(97402), db));
                Assert.Equal(1, db.SalaryCalculationMethods.Count(s => s.Pro_ID_Pattern == 97402));
            }
        }
    }
}
