/*
 * Drives the real estate and contract coefficient screens of the trade module as a user would.
 * Each test sets up the logged-in admin, opens a WinForms form, fills its controls (found by name
 * with Find) and presses a toolbar button. It then reads the database or the form's bound grid to
 * check what was stored or listed. Two tests poll with a WinForms timer for info and error message
 * boxes, record them and close them, so a modal box cannot hang the test and any message fails it.
 * The search and applicant tests run under PersianNumbers, and every test finds its own rows again
 * by a distinct name or code in the shared database.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Trade specialties through their forms: real estate listings, contract coefficients.</summary>
    [Collection("database")]
    public class TradeSpecialtyFormsTests
    {
        /// <summary>
        /// Builds an admin with the Guarantee system active and the fiscal context FC_ID 1 and
        /// Pro_ID_VahedMali 1, and stores it in the static UserStatic.CurrentUser, which the edit
        /// and applicant steps read back. Each test calls this first, so it replaces whatever user
        /// an earlier test left there.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstActivedSystem = new List<int> { (int)SystemsType.Guarantee }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>The number format of a Persian Windows (decimal '٫', group '٬'), which the amount boxes' reformatting
        /// expects (under the invariant culture their '.' to '/' round trip never settles); disposing restores the culture.</summary>
        private static System.IDisposable PersianNumbers()
        {
            // The culture is captured before the switch so the Restore closure can put back
            // exactly this one, even when the test body throws inside the using.
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Cloning the invariant culture gives a writable copy whose other settings stay
            // invariant, so only the two separators set below differ from it.
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            // Only the current thread changes; the forms are created and driven on this same
            // thread, so they read this culture when they format and parse amounts.
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            return new Restore(() => System.Threading.Thread.CurrentThread.CurrentCulture = before);
        }

        /// <summary>
        /// Runs the given action on Dispose, so a using block can undo a change to thread state on
        /// both normal exit and exceptions.
        /// </summary>
        private sealed class Restore : System.IDisposable
        {
            private readonly System.Action _undo;
            public Restore(System.Action undo) { _undo = undo; }
            public void Dispose() { _undo(); }
        }

        /// <summary>
        /// Concatenates the text of a control and of every descendant, depth first, separated by
        /// '|', so the whole wording of a captured message box ends up in one string for an
        /// assertion message.
        /// </summary>
        private static string DebugText(Control c) { var t = c.Text; foreach (Control x in c.Controls) t += "|" + DebugText(x); return t; }
        /// <summary>
        /// Controls.Find with true searches all nested containers; indexing [0] throws when no
        /// control has the name, and the cast throws on another control type, so a renamed control
        /// fails the test at once.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void EstateIsSavedFromItsFormAndListedOnItsMenuRow()
        {
            Admin();
            var shown = new List<string>();
            // A WinForms timer ticks on this thread through the message loop, which keeps running
            // while a modal message box is open, so the tick can close the box and let the blocked
            // click return.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList snapshots the open forms first, because closing one removes it from
                // Application.OpenForms while it would still be enumerated.
                foreach (var msg in Application.OpenForms.OfType<Form>()
                             .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name + ":" + DebugText(msg));
                    msg.Close();
                }
            };
            timer.Start();
            // The list's Add button opens this dialog.
            using (var frm = new ALSARIA.Trade.RealEstate.frmEstateAdd(FormActionType.New))
            {
                // A null MyObject is what the list's Add button passes, so the form starts empty
                // for a new estate.
                frm.MyObject = null;
                frm.Show();
                // The combos take domain ids directly; these are the values the assertion below
                // expects back in Dom_ID_Type and Dom_ID_Status.
                Find<ComboBox>(frm, "cmbType").SelectedValue = 1395;
                Find<ComboBox>(frm, "cmbStatus").SelectedValue = 1417;
                Find<Control>(frm, "txtFname").Text = "مالک";
                Find<Control>(frm, "txtLname").Text = "ملک 17801";
                Find<Control>(frm, "txtMobile").Text = "09120017801";
                Find<CheckBox>(frm, "chkSale").Checked = true;
                Find<Control>(frm, "txtPriceSale").Text = "5000000000";
                Find<Control>(frm, "txtSpace").Text = "120";
                Find<CheckBox>(frm, "chkParking").Checked = true;
                Find<Control>(frm, "txtParkingCount").Text = "2";
                // PerformClick raises the OK button's click on this thread, so whatever the
                // handler saves and the DialogResult it sets are in place before the assertion
                // runs.
                Find<ALSARIA.UserControls.ucToolbarProperty>(frm, "toolbarMain").Button(ALSARIA.UserControls.ButtonType.OK).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The timer records every info or error box the save shows, so an empty list means the
            // save went through without any message.
            Assert.Empty(shown);
            Estate saved;
            using (var db = Global.GetDB())
            {
                // The unique last name identifies the row, and Assert.Single also fails if a
                // second row with that name is present.
                saved = Assert.Single(db.Estates.Where(e => e.Lname == "ملک 17801").ToList());
                // Parking was checked and comes back as 507 in Dom_ID_Parking, while rent was
                // never touched and comes back as 508 in Dom_ID_Rent. The price 5000000000 and
                // count 2 come back as typed.
                Assert.Equal((1395, 1417, "09120017801", 5000000000m, 120, 507, 2, 508), (saved.Dom_ID_Type, saved.Dom_ID_Status, saved.Mobile, saved.PriceSale.Value, saved.Space.Value, saved.Dom_ID_Parking.Value, saved.ParkingCount.Value, saved.Dom_ID_Rent.Value));
                // The save fills both Mat_ID and Code with positive values, and the edit below
                // must keep both.
                Assert.True(saved.Mat_ID > 0 && saved.Code > 0);
            }
            // The list's Edit button opens the same dialog on the stored estate.
            using (var frm = new ALSARIA.Trade.RealEstate.frmEstateAdd(FormActionType.Edit))
            {
                using (var db = Global.GetDB())
                    frm.MyObject = new ALSARIA.Trade.RealEstate_BLL.EstateBll(UserStatic.CurrentUser).GetByID(saved.ID, db);
                frm.Show();
                Assert.Equal("09120017801", Find<Control>(frm, "txtMobile").Text);
                Find<Control>(frm, "txtSpace").Text = "135";
                Find<ALSARIA.UserControls.ucDate>(frm, "ucDate").SetIntegerDate(14050320);
                Find<ALSARIA.UserControls.ucToolbarProperty>(frm, "toolbarMain").Button(ALSARIA.UserControls.ButtonType.OK).PerformClick();
                // On failure, the message lists every box the timer closed, each with its full
                // text from DebugText, joined by ' ## '.
                Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" ## ", shown));
            }
            using (var db = Global.GetDB())
                Assert.Equal((135, saved.Mat_ID, saved.Code), db.Estates.Where(e => e.ID == saved.ID).Select(e => new { e.Space, e.Mat_ID, e.Code }).AsEnumerable().Select(e => (e.Space.Value, e.Mat_ID, e.Code)).Single());
            // The timer is disposed before the list form opens, so from here on nothing closes
            // message boxes.
            timer.Dispose();
            Assert.Empty(shown);
            var hi = new ALSARIA.Controls.HIAssembly();
            // HIAssembly loads the form by assembly and type name, as a menu row does; it returns
            // null on failure and puts the reason in LastOperationResult, which serves as the
            // assertion message.
            using (var list = hi.LoadFormWithAssembly("ALSARIA.Trade.RealEstate", "ALSARIA.Trade.RealEstate.frmEstateView"))
            {
                Assert.True(list != null, hi.LastOperationResult.FarsiMessage);
                list.Show();
                var grid = Find<ALSARIA.UserControls.ucGridJanusProperty>(list, "ucGridEstate");
                // The grid's DataSource holds the EstateView rows the list loaded. The saved
                // estate must appear exactly once, and it is flagged for sale because chkSale was
                // checked.
                var row = Assert.Single((IEnumerable<ALSARIA.Trade.RealEstate_BLL.Models.EstateView>)grid.DataSource, v => v.ID == saved.ID);
                Assert.True(row.IsSale);
            }
        }

        [Fact]
        public void ContractCoefficientsAreListedForTheContractPickedOnTheirMenuRow()
        {
            var user = Admin();
            // The contract and the coefficient share code 17802, which lets the grid row be tied
            // back to them through Pro_Code and Pro_Title.
            var contract = new Contract { Code = 17802, Title = "قرارداد 17802", Tarikh = 14050320, StartDate = 14050401, EndDate = 14051229, Taf_ID = 1, Dom_ID_Status = 507, Price = 1000000m };
            var rate = new OtherProperty { Code = 17802, Title = "ضریب 17802", Percent = 5, Dom_ID_Detail = 507 };
            using (var db = Global.GetDB())
            {
                Assert.True(new ALSARIA.Trade.Contractor_BLL.ContractBll(user).Add(contract, db));
                Assert.True(new ALSARIA.Trade.Contractor_BLL.CoefficientRateBll(user).Add(rate, db));
                // What frmContractCoefficientAdd saves for the contract.
                Assert.True(new ALSARIA.Trade.Contractor_BLL.ContractCoefficientBll(user).Add(new ContractProperty { Con_ID = contract.ID, Pro_ID = rate.ID, Value = "1.2" }, db));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var list = hi.LoadFormWithAssembly("ALSARIA.Trade.Contractor.OperationFolder", "ALSARIA.Trade.Contractor.OperationFolder.frmContractCoefficientView", 0))
            {
                Assert.True(list != null, hi.LastOperationResult.FarsiMessage);
                list.Show();
                var grid = Find<ALSARIA.UserControls.ucGridJanusProperty>(list, "gG");
                // Before a contract is picked, the grid is bound to an empty sequence and not to
                // null, which is what lets the cast and Assert.Empty pass.
                Assert.Empty((IEnumerable<ALSARIA.Trade.Contractor_BLL.Models.ContractCoefficient>)grid.DataSource);
                // Picking the contract in the header control reloads the grid with that contract's
                // coefficients only.
                Find<ALSARIA.Trade.Control.ucContractProperty>(list, "ucSanadHeaderProperty1").SetContract(contract.ID);
                var row = Assert.Single((IEnumerable<ALSARIA.Trade.Contractor_BLL.Models.ContractCoefficient>)grid.DataSource);
                string yes;
                using (var db = Global.GetDB())
                    yes = db.Domains.Single(d => d.ID == 507).Title;
                // Value comes back as the same string "1.2" that was stored, not as a number.
                Assert.Equal(("ضریب 17802", 17802, "1.2", yes), (row.Pro_Title, row.Pro_Code, row.Value, row.Dom_Title));
            }
        }

        [Fact]
        public void EstateSearchFindsTheEstatesInTheSalePriceRange()
        {
            var user = Admin();
            // The two estates differ only in sale price: 7000000000 lies inside the range
            // 6000000000 to 8000000000 typed below, and 9500000000 lies above it.
            var inRange = new Estate { Tarikh = 14050320, Dom_ID_Type = 1396, Dom_ID_Status = 1417, Lname = "جستجو 17803", Mobile = "09120017803", Dom_ID_Sale = 507, PriceSale = 7000000000m, Space = 200 };
            var dearer = new Estate { Tarikh = 14050320, Dom_ID_Type = 1396, Dom_ID_Status = 1417, Lname = "جستجو 17804", Mobile = "09120017804", Dom_ID_Sale = 507, PriceSale = 9500000000m, Space = 200 };
            using (var db = Global.GetDB())
            {
                // An empty property list is passed, so only the Estate rows themselves are saved.
                Assert.True(new ALSARIA.Trade.RealEstate_BLL.EstateBll(user).Add(inRange, new List<EstateProperty>(), db));
                Assert.True(new ALSARIA.Trade.RealEstate_BLL.EstateBll(user).Add(dearer, new List<EstateProperty>(), db));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            // Usings unwind inner first, so the form is disposed before the culture is restored
            // and never sees the invariant culture while it is open.
            using (PersianNumbers())
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.RealEstate", "ALSARIA.Trade.RealEstate.frmEstateSearch"))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                Find<CheckBox>(frm, "chkSale").Checked = true;
                Find<Control>(frm, "txtPriceSaleAz").Text = "6000000000";
                Find<Control>(frm, "txtPriceSaleEla").Text = "8000000000";
                // Refresh runs the search with the typed bounds and rebinds the grid.
                Find<ALSARIA.UserControls.ucToolbarProperty>(frm, "ucToolbar").Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
                var found = ((IEnumerable<ALSARIA.Trade.RealEstate_BLL.Models.EstateSearchView>)Find<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucGrid").DataSource).ToList();
                // Contains is used instead of Single because other estates in the same price range
                // may also be found; only the presence of the first row and the absence of the
                // second matter.
                Assert.Contains(found, v => v.ID == inRange.ID && v.IsSale && v.PriceSale == 7000000000m);
                Assert.DoesNotContain(found, v => v.ID == dearer.ID);
            }
        }

        [Fact]
        public void ApplicantIsSavedFromItsFormAsAnApplicantRow()
        {
            Admin();
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<Form>()
                             .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            // Its menu row names the form for a new applicant.
            using (PersianNumbers())
            using (var frm = new ALSARIA.Trade.RealEstate.frmApplicantAdd(FormActionType.New))
            {
                frm.MyObject = null;
                frm.Show();
                Find<ComboBox>(frm, "cmbType").SelectedValue = 1395;
                Find<ComboBox>(frm, "cmbStatus").SelectedValue = 1417;
                Find<RadioButton>(frm, "rbPerson").Checked = true;
                Find<Control>(frm, "txtFname").Text = "متقاضی";
                Find<Control>(frm, "txtLname").Text = "متقاضی 17805";
                Find<Control>(frm, "txtMobile").Text = "09120017805";
                Find<CheckBox>(frm, "chkRent").Checked = true;
                Find<Control>(frm, "txtPriceRent").Text = "20000000";
                Find<Control>(frm, "txtSleepCount").Text = "2";
                // This form's toolbar is named tsToolbar and saves with its Save button, not with
                // OK as the estate form does.
                Find<ALSARIA.UserControls.ucToolbarProperty>(frm, "tsToolbar").Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                // Applicants are stored in the Estates table as well and are found here by their
                // unique last name.
                var saved = Assert.Single(db.Estates.Where(e => e.Lname == "متقاضی 17805").ToList());
                // Dom_ID_RowType 1430 is what tells this row apart from the estates frmEstateAdd
                // saves. The rent flag 507, the rent price 20000000 and the sleep count 2 come
                // from the checked rent box and the typed values.
                Assert.Equal((1430, 1395, 507, 20000000m, 2), (saved.Dom_ID_RowType, saved.Dom_ID_Type, saved.Dom_ID_Rent.Value, saved.PriceRent.Value, saved.SleepCount.Value));
                Assert.True(saved.Mat_ID > 0);
                // The estates list leaves applicants out.
                Assert.DoesNotContain(new ALSARIA.Trade.RealEstate_BLL.EstateBll(UserStatic.CurrentUser).GetListView(0, 0, 0, db), v => v.ID == saved.ID);
            }
        }
    }
}
