/*
 * Opens human resources screens as their menu rows do and checks what they save or list. Each test
 * seeds the people, formulas, prescriptions or patterns it needs through the context or the BLLs.
 * It then builds the screen with HIAssembly.LoadFormWithAssembly or a constructor and works its
 * private controls through reflection. Timers close message boxes and drive the dialogs a button
 * opens modally, since the click does not return until those dialogs close. Person IDs from 9611
 * to 9641 keep each test's rows apart in the shared database of the "database" collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Static;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Human resources screens opened as their menu rows open them, on the fixture's database (fiscal year 1405 of the seed).</summary>
    [Collection("database")]
    public class HumanFormsTests
    {
        /// <summary>
        /// Builds an admin user with only the salary system active and year 1 and unit 1 current,
        /// and stores it in UserStatic.CurrentUser, which the forms read, as well as returning it
        /// for the BLLs.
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
        /// Reads a private field of the form's own runtime type; a wrong name makes GetField return
        /// null and GetValue throw NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name) where T : class
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void APayslipOfAPersonWithAPrescriptionIsSavedInItsFormAndReadBack()
        {
            var user = Admin();
            const long person = 9611;
            int formulaId;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = person, Code = person, Title = "پرسنل " + person, Pro_ID_VahedMali = 1 });
                // The formula ID is assigned by hand as the highest ID plus one; the int? cast
                // makes Max return null on an empty table, so the first formula gets ID 1 instead
                // of throwing.
                var formula = new PrescriptionFormula { ID = (db.PrescriptionFormulas.Max(f => (int?)f.ID) ?? 0) + 1, Code = 9611, Title = "حقوق پایه", Name = "Paye", Dom_ID_RowType = 1 };
                db.PrescriptionFormulas.Add(formula);
                db.SaveChanges();
                formulaId = formula.ID;
                // The person's prescription (hokm) gives the formula its value.
                Assert.True(new PrescriptionBll(user).Add(new Prescription
                {
                    Taf_ID = person, Pro_ID_Type = 1, IssueDate = 14050101, StartDate = 14050101, EndDate = 14051229,
                    PrescriptionDetails = new List<PrescriptionDetail> { new PrescriptionDetail { PF_ID = formulaId, Value = 120000000, Priority = 1 } }
                }, db));
            }
            // Each message box is recorded as its type name, a colon, then the texts of its
            // controls joined by '|'.
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // The timer ticks inside the payslip form's modal dialogs, so it both closes message
            // boxes and accepts the formula row dialog.
            timer.Tick += (o, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<Form>().ToList())
                {
                    if (f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage)
                    {
                        // SelectMany with Prepend lists each top-level control followed by its own
                        // children, one level deep, so text inside a panel is also captured.
                        shown.Add(f.GetType().Name + ":" + string.Join("|", f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).Select(c => c.Text)));
                        f.Close();
                    }
                    // The formula row dialog offers the person's prescription formula with its value.
                    else if (f is ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder.frmSalaryReceiptAddRow row && row.Visible)
                        Field<ALSARIA.UserControls.ucToolbarProperty>(row, "ucToolbarProperty1").Button(ALSARIA.UserControls.ButtonType.Ok).PerformClick();
                }
            };
            timer.Start();
            // The menu row frmSalaryReceiptAdd opens a new payslip.
            var hi = new ALSARIA.Controls.HIAssembly();
            // The form is built from its namespace and full type name with false as its argument.
            var frm = hi.LoadFormWithAssembly("ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder", "ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder.frmSalaryReceiptAdd", false);
            // A null form fails the test with the loader's LastOperationResult message.
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            using (frm)
            {
                frm.Show();
                Field<ALSARIA.UserControls.ucFinance_CycleProperty>(frm, "ucFinanceCycle").SelectedValue = 1;
                Field<ALSARIA.UserControls.ucOrganizationProperty>(frm, "ucOrganization").SelectedValue = 1;
                // Payment type 1099 is also the Dom_ID_Month by which the saved payslip is looked
                // up below.
                Field<ALSARIA.Controls.sComboBox>(frm, "cmbPaymentType").SelectedValue = 1099;
                // The person fills both pickers; the saved slip's Taf_ID is checked against it.
                Field<ALSARIA.UserControls.ucTafsiliProperty>(frm, "ucServiceDescription").SetTafsili(person);
                Field<ALSARIA.UserControls.ucTafsiliProperty>(frm, "ucSupplier").SetTafsili(person);
                // The Add toolbar opens frmSalaryReceiptAddRow; the timer presses its Ok, and the
                // formula row carrying the prescription's value is expected to enter the slip.
                Field<ALSARIA.UserControls.ucToolbarProperty>(frm, "toolbarAccountReport").Button(ALSARIA.UserControls.ButtonType.Add).PerformClick();
                // These two boxes are expected back as the items of 5000000 under row type 319 and
                // 2000000 under row type 321.
                Field<ALSARIA.Controls.sTextBox>(frm, "txtRequestedCount").Text = "5000000";
                Field<ALSARIA.Controls.sTextBox>(frm, "txtHour").Text = "2000000";
                Field<ALSARIA.UserControls.ucToolbarProperty>(frm, "toolbarMain").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                // DialogResult OK means the save succeeded and closed the form; the timer has
                // closed the save's message meanwhile.
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The timer is stopped only after the form is disposed, so a box raised while closing
            // is still handled.
            timer.Dispose();
            // Only the type names, the part before the first colon, are compared: a single
            // OkInfoMessage.
            Assert.Equal(new[] { "OkInfoMessage" }, shown.Select(s => s.Split(':')[0]));
            int id;
            using (var db = Global.GetDB())
            {
                var receipt = db.SalaryReceipts.Single(r => r.Taf_ID == person && r.Dom_ID_Month == 1099);
                id = receipt.ID;
                // A Mat_ID above 0 shows that the save also created the payslip's matter.
                Assert.True(receipt.Mat_ID > 0);
                var items = db.SalaryReceiptItems.Where(i => i.SR_ID == id).ToList();
                // Single requires exactly one item of row type 1610, and the tuple checks that it
                // carries the formula's ID and the prescription's 120000000.
                var row = items.Single(i => i.Dom_ID_RowType == 1610);
                Assert.Equal((formulaId, 120000000m), (row.PF_ID.GetValueOrDefault(), row.Price));
                Assert.Contains(items, i => i.Dom_ID_RowType == 319 && i.Price == 5000000m);
                Assert.Contains(items, i => i.Dom_ID_RowType == 321 && i.Price == 2000000m);
            }
            // Opened again for edit, the form shows the slip's rows and its net payment (120m + 5m - 2m).
            using (var edit = new ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder.frmSalaryReceiptAdd(FormActionType.Edit, id))
            {
                // Built directly in edit mode with the saved ID, the form loads the slip from the
                // database when shown.
                edit.Show();
                Assert.Equal(person, Field<ALSARIA.UserControls.ucTafsiliProperty>(edit, "ucServiceDescription").MyTafsili.ID);
                Assert.Equal(5000000m, Field<ALSARIA.Controls.sTextBox>(edit, "txtRequestedCount").DecimalValue);
                // The label shows grouped digits, for example 123,000,000; removing the commas
                // lets ToDecimal read 123000000.
                Assert.Equal(123000000m, ALSARIA.Utility.Types.ToDecimal(Field<Label>(edit, "lblInactiveNotice").Text.Replace(",", "")));
            }
        }
            [Fact]
        public void APrescriptionIsAddedFromItsListOpenedFromItsMenuRowAndListed()
        {
            Admin();
            const long person = 9621;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = person, Code = person, Title = "پرسنل " + person, Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            // Message boxes of any kind are recorded here, and the test requires none.
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // The timer also fills and saves the prescription dialog that the list's Add opens.
            timer.Tick += (o, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<Form>().ToList())
                {
                    if (f is ALSARIA.Controls.MessageForms.MessageFormBase)
                    {
                        shown.Add(f.GetType().Name);
                        f.Close();
                    }
                    // The list's Add opens the prescription dialog: the person and the dates are entered and saved.
                    else if (f is ALSARIA.Human.Prescription.OperationFolder.frmPrescriptionAdd add && add.Visible && add.DialogResult == DialogResult.None)
                    {
                        // The DialogResult None check keeps the timer from filling and saving
                        // again once the first save has set a result while the dialog closes.
                        Field<ALSARIA.UserControls.ucTafsiliProperty>(add, "ucTafsiliProperty1").SetTafsili(person);
                        // Dates are yyyymmdd numbers: issue and start 14050201, end 14051229.
                        Field<ALSARIA.Controls.sTextBox>(add, "txtIssueDate").Text = "14050201";
                        Field<ALSARIA.Controls.sTextBox>(add, "txtStartDate").Text = "14050201";
                        Field<ALSARIA.Controls.sTextBox>(add, "txtEndDate").Text = "14051229";
                        Field<ALSARIA.UserControls.ucToolbarProperty>(add, "ucToolbarProperty1").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                    }
                }
            };
            timer.Start();
            var hi = new ALSARIA.Controls.HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.Human.Prescription.OperationFolder", "ALSARIA.Human.Prescription.OperationFolder.frmPrescriptionView", false);
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            using (frm)
            {
                frm.Show();
                // PerformClick returns after the dialog closes, and by then the list is expected
                // to show the new prescription.
                Field<ALSARIA.UserControls.ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ALSARIA.UserControls.ButtonType.Add).PerformClick();
                var rows = Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucGridDynamicForm1").GetDataRows<ALSARIA.Human.Prescription_BLL.Models.PrescriptionView>();
                Assert.Contains(rows, r => r.Taf_Title == "پرسنل " + person && r.StartDate == 14050201 && r.EndDate == 14051229);
            }
            timer.Dispose();
            // Empty: the save raised no message box.
            Assert.Empty(shown);
            // The stored issue date must be the one typed into txtIssueDate.
            using (var db = Global.GetDB())
                Assert.Equal(14050201, db.Prescriptions.Single(p => p.Taf_ID == person).IssueDate);
        }
            [Fact]
        public void ThePeopleOfAPrescriptionPatternAreListedUnderTheirPatternInTheListOpenedFromItsMenuRow()
        {
            var user = Admin();
            const long person = 9631;
            int patternId;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = person, Code = person, Title = "پرسنل " + person, Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                var pattern = new OtherProperty { Code = 9631, Name = "الگوی کارگری", Title = "الگوی کارگری" };
                // The pattern is added through its BLL, which fills pattern.ID.
                Assert.True(new PrescriptionPatternBll(user).Add(pattern, db));
                patternId = pattern.ID;
                // The person is put into the pattern once; the same pair added again below must
                // throw HiException.
                Assert.True(new PrescriptionPeoplePatternBll(user).Add(new PrescriptionPeoplePattern { Taf_ID = person, Pro_ID_Pattern = patternId }, db));
                // A person stands once in a pattern.
                Assert.Throws<HiException>(() => new PrescriptionPeoplePatternBll(user).Add(new PrescriptionPeoplePattern { Taf_ID = person, Pro_ID_Pattern = patternId }, db));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.Human.Prescription.OperationFolder", "ALSARIA.Human.Prescription.OperationFolder.frmPrescriptionPeoplePatternView");
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            using (frm)
            {
                frm.Show();
                // The tree holds the pattern; picking it lists its people.
                var tree = Field<TreeView>(frm, "tvPattern");
                // The node is found by its text; Single fails if no node or several carry it, and
                // selecting it is what fills the grid.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "الگوی کارگری");
                var rows = Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucgrd").GetDataRows<ALSARIA.Human.Prescription_BLL.Models.PrescriptionPeoplePatternView>();
                // Exactly one person is listed, with the pattern's ID and code 9631.
                var row = Assert.Single(rows);
                Assert.Equal(("پرسنل " + person, patternId, 9631), (row.Taf_Title, row.Pro_ID_Pattern, row.PatternCode));
            }
        }
            [Fact]
        public void TheSalaryOfAMonthIsCalculatedForThePeopleWithAPrescriptionAndTheirPayslipsListed()
        {
            var user = Admin();
            const long person = 9641;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = person, Code = person, Title = "پرسنل " + person, Pro_ID_VahedMali = 1 });
                // The formula ID is again the highest ID plus one, or 1 on an empty table.
                var formula = new PrescriptionFormula { ID = (db.PrescriptionFormulas.Max(f => (int?)f.ID) ?? 0) + 1, Code = 9641, Title = "حق مسکن", Name = "Maskan", Dom_ID_RowType = 1 };
                db.PrescriptionFormulas.Add(formula);
                db.SaveChanges();
                Assert.True(new PrescriptionBll(user).Add(new Prescription
                {
                    Taf_ID = person, Pro_ID_Type = 1, IssueDate = 14050101, StartDate = 14050101, EndDate = 14051229,
                    PrescriptionDetails = new List<PrescriptionDetail> { new PrescriptionDetail { PF_ID = formula.ID, Value = 90000000, Priority = 1 } }
                }, db));
            }
            // The list's calculation (FrmMohasebehHoghooghAdd, opened with the list's year, organisation and month) records
            // a payslip for each person with a prescription and none yet for Tir.
            using (var calc = new ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder.FrmMohasebehHoghooghAdd())
            {
                // Year 1, organisation 1 and month 1100 are set before Show, and gridPeople is
                // read right after it.
                calc.SetFc_ID(1);
                calc.SetOrg_ID(1);
                calc.SetMonth(1100);
                calc.Show();
                // The person is among those to be paid because of the prescription seeded above.
                Assert.Contains(Field<ALSARIA.UserControls.ucGridJanusProperty>(calc, "gridPeople").GetDataRows<ALSARIA.EntityView.HoghooghAshakhsNowView>(), p => p.CodeTafsili == person);
                // The salary-cost detail account is set to the person before Save.
                Field<ALSARIA.UserControls.ucTafsiliProperty>(calc, "ucTafsiliSalaryCost").SetTafsili(person);
                Field<ALSARIA.UserControls.ucToolbarProperty>(calc, "ucToolbarProperty1").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                // DialogResult OK means the calculation saved and closed the form.
                Assert.Equal(DialogResult.OK, calc.DialogResult);
            }
            int id;
            using (var db = Global.GetDB())
            {
                var receipt = db.SalaryReceipts.Single(r => r.Taf_ID == person && r.Dom_ID_Month == 1100);
                id = receipt.ID;
                // The calculated payslip must carry the Automatic register type.
                Assert.Equal((int)SalaryReceiptRegisterType.Automatic, receipt.Dom_ID_RegisterType);
                // Single: the calculation made exactly one item, priced at the prescription's
                // 90000000.
                Assert.Equal(90000000m, db.SalaryReceiptItems.Single(i => i.SR_ID == id).Price);
            }
            // The menu row frmSalaryReceiptView lists the month's payslips.
            var hi = new ALSARIA.Controls.HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder", "ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder.frmSalaryReceiptView");
            Assert.True(frm != null, hi.LastOperationResult?.FarsiMessage);
            using (frm)
            {
                frm.Show();
                // DoEvents runs the messages queued by Show before the filters are set.
                Application.DoEvents();
                Field<ALSARIA.UserControls.ucFinance_CycleProperty>(frm, "ucFinance_CycleView1").SelectedValue = 1;
                Field<ALSARIA.UserControls.ucOrganizationProperty>(frm, "ucOrganizationView1").SelectedValue = 1;
                Field<ALSARIA.Controls.sComboBox>(frm, "cmbmonths").SelectedValue = 1100;
                ((ALSARIA.Controls.frmBaseView)frm).RefreshDG();
                // The grid is read after RefreshDG has reloaded it for month 1100, so the
                // calculated slip must be among its rows.
                var rows = Field<ALSARIA.UserControls.ucGridJanusProperty>(frm, "GrdMohasebeHoghooghView").GetDataRows<ALSARIA.Human.Salary_BLL.Models.MohasebehHoghooghView>();
                Assert.Contains(rows, r => r.ID == id && r.Taf_ID == person);
            }
        }
    }
}
