/*
 * Tests the voucher row editor and the voucher picker of the general accounting forms against the
 * shared test database. StoredVoucher seeds a balanced two-line voucher through VoucherBll. The
 * row-editor tests then open that voucher in frmVoucherAdd and click AddRow, while the timers from
 * OnRowEditor fill each editor that opens and close any message box, recording its type. The
 * timers only tick while a message loop runs, so the assertions right after a toolbar click rely
 * on the editor having been handled before the click returned. Private controls are reached
 * through reflection in Field, and protected Control event methods are called through Raise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding.uc;
using ALSARIA.Finance.GeneralAccounting;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The voucher row editor (frmVoucherAddRow) and the voucher picker (frmSelectVoucher) of 123.</summary>
    [Collection("database")]
    public class AccountingReportFormsTests
    {
        /// <summary>
        /// Builds the admin user and also stores it in UserStatic.CurrentUser, since the forms take
        /// no user of their own. Callers use the returned user for their BLL calls.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstConfiguration = new List<ConfigurationView>()
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Searches both public and non-public instance fields, so designer controls of either
        /// access level are found.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>
        /// Control.OnKeyDown and OnLeave are protected, so they are looked up on the Control type
        /// and invoked by reflection. This runs the control's KeyDown or Leave handlers as a key
        /// press or focus change would.
        /// </summary>
        private static void Raise(Control c, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });

        /// <summary>Kol 9721 with moin 01 and kol 9722 with moin 01, and a stored voucher of two lines on them.</summary>
        private static Voucher StoredVoucher(CurrentUserView user, int id)
        {
            using (var db = Global.GetDB())
            {
                // Several tests call this on one database, so the four accounts are added only the
                // first time, checked by the kol's ID.
                if (!db.AccountItems.Any(a => a.ID == 97201))
                {
                    db.AccountItems.AddRange(
                        new AccountItem { ID = 97201, Code = "9721", Title = "صندوق 972", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                        new AccountItem { ID = 97202, Code = "01", Title = "صندوق مرکزی 972", AI_ID = 97201, Dom_ID_Level = (int)NoeAccountItem.Moin, Dom_ID_Status = 455 },
                        new AccountItem { ID = 97203, Code = "9722", Title = "درآمد 972", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                        new AccountItem { ID = 97204, Code = "01", Title = "درآمد خدمات 972", AI_ID = 97203, Dom_ID_Level = (int)NoeAccountItem.Moin, Dom_ID_Status = 455 });
                    db.SaveChanges();
                }
                // Each caller passes its own voucher ID, so the stored vouchers of the three tests
                // stay apart. Both lines are 250, so the voucher balances.
                var voucher = new Voucher
                {
                    ID = id, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050501, Saat = 900, Dom_ID_Vaziat = 162, Dom_ID_Noe = (int)NoeSanad.TeyDoreh,
                    Dom_ID_Marja = (int)MarjaSanad.HesabdariOmoomi, Description = "سند " + id,
                    VoucherItems = new List<VoucherItem>
                    {
                        new VoucherItem { AI_ID_Kol = 97201, AI_ID_Moin = 97202, SerialNo = 1, Debit = 250, Title = "بدهکار" },
                        new VoucherItem { AI_ID_Kol = 97203, AI_ID_Moin = 97204, SerialNo = 2, Credit = 250, Title = "بستانکار" }
                    }
                };
                Assert.True(new VoucherBll(user).Add(voucher, db));
                return voucher;
            }
        }

        /// <summary>
        /// Runs two timers: one closes message boxes (naming them in shown), the other hands each row editor that opens
        /// to act (a message the editor shows opens inside that act, so the first timer closes it).
        /// </summary>
        private static List<System.Windows.Forms.Timer> OnRowEditor(List<string> shown, Action<frmVoucherAddRow> act)
        {
            // Holds every editor already given to act. An editor that stays open across several
            // ticks, as in the refusal test, is therefore acted on only once.
            var handled = new HashSet<Form>();
            var messages = new System.Windows.Forms.Timer { Interval = 200 };
            messages.Tick += (s, e) =>
            {
                // ToList copies the matches before any Close, because closing removes the form
                // from Application.OpenForms while it is being enumerated.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            var editors = new System.Windows.Forms.Timer { Interval = 250 };
            editors.Tick += (s, e) =>
            {
                // Only a visible editor is taken; one not yet shown is picked up on a later tick.
                var row = Application.OpenForms.OfType<frmVoucherAddRow>().FirstOrDefault(f => f.Visible && !handled.Contains(f));
                if (row == null) return;
                handled.Add(row);
                // act runs inside this tick. If act makes the editor show a message box, that
                // box's message loop keeps the other timer ticking; that timer closes the box so
                // act can go on.
                act(row);
            };
            messages.Start();
            editors.Start();
            // Returned so the caller can dispose both timers in a finally block. A timer left
            // running would keep closing forms in later tests.
            return new List<System.Windows.Forms.Timer> { messages, editors };
        }

        /// <summary>Types a full account code into the row's account box and reads it with Enter, then the description and amounts.</summary>
        private static void FillRow(frmVoucherAddRow row, string accCode, string title, string debit, string credit)
        {
            // masmarofi is the editor's account picker. Pressing Enter in its code box reads the
            // full code, a kol and a moin code joined by a dash, such as 9722-01.
            var account = Field<ucAccountProperty>(row, "masmarofi");
            account.txtCode.Text = accCode;
            Raise(account.txtCode, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Field<TextBox>(row, "txtNames").Text = title;
            Field<TextBox>(row, "txtBed").Text = debit;
            Field<TextBox>(row, "txtBes").Text = credit;
            // btnNext submits the row. A refused row shows an error box and the editor stays open.
            Field<Button>(row, "btnNext").PerformClick();
        }

        [Fact]
        public void LinesAddedThroughTheRowEditorAreSavedWithTheVoucherOnTheAccountsOfTheirCodes()
        {
            var user = Admin();
            var voucher = StoredVoucher(user, 97210);
            var shown = new List<string>();
            var rows = new Queue<(string code, string title, string debit, string credit)>(new[] { ("9722-01", "دریافت 972", "", "400"), ("9721-01", "واریز 972", "400", "") });
            var timers = OnRowEditor(shown, row => { var r = rows.Dequeue(); FillRow(row, r.code, r.title, r.debit, r.credit); });
            try
            {
                using (var frm = new frmVoucherAdd(true, voucher.ID))
                {
                    frm.Show();
                    // Each click opens an editor, which the timer fills and submits before the
                    // click returns.
                    frm.ucToolbar.Button(ButtonType.AddRow).PerformClick();
                    frm.ucToolbar.Button(ButtonType.AddRow).PerformClick();
                    var lines = ((IEnumerable<Finance.GeneralAccounting_BLL.Models.VoucherItemView>)frm.ucGrid.DataSource).ToList();
                    Assert.Equal(new[] { 1, 2, 3, 4 }, lines.Select(l => l.SerialNo));
                    Assert.Equal("صندوق 972 - صندوق مرکزی 972", lines[3].Acc_Title);
                    frm.ucToolbar.Button(ButtonType.Save).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                timers.ForEach(t => t.Dispose());
            }
            // No message box at all means neither row nor the save was refused.
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                var items = db.VoucherItems.Where(i => i.Vou_ID == voucher.ID).OrderBy(i => i.SerialNo).ToList();
                Assert.Equal(new[] { (1, 97201, 97202, 250m, 0m), (2, 97203, 97204, 0m, 250m), (3, 97203, 97204, 0m, 400m), (4, 97201, 97202, 400m, 0m) },
                    items.Select(i => (i.SerialNo, i.AI_ID_Kol, i.AI_ID_Moin.GetValueOrDefault(), i.Debit, i.Credit)));
                // The saved line keeps the typed code and title and has no first detail account,
                // since none was chosen.
                Assert.Equal(("9722-01", "دریافت 972", (int?)null), (items[2].Acc_Code, items[2].Title, items[2].AI_ID_Taf1));
            }
        }

        /// <summary>
        /// A row whose code names a kol but no moin under it, or that has both a debit and a credit, is refused
        /// with a message and the editor stays open; nothing is added to the voucher.
        /// </summary>
        [Fact]
        public void TheRowEditorRefusesARowWithoutItsMoinOrWithBothSides()
        {
            var user = Admin();
            var voucher = StoredVoucher(user, 97220);
            var shown = new List<string>();
            var stayedOpen = new List<bool>();
            // Both refused rows go through one editor. Code 9721-02 names kol 9721, but no moin 02
            // exists under it; the second row has 100 on both sides.
            var timers = OnRowEditor(shown, row =>
            {
                FillRow(row, "9721-02", "بی معین", "100", "");
                // Recorded right after each submit: the editor must still be visible and must not
                // have closed with OK.
                stayedOpen.Add(row.Visible && row.DialogResult != DialogResult.OK);
                FillRow(row, "9721-01", "دو طرف", "100", "100");
                stayedOpen.Add(row.Visible && row.DialogResult != DialogResult.OK);
                // Closing the editor ends the AddRow click without adding a line.
                row.Close();
            });
            try
            {
                using (var frm = new frmVoucherAdd(true, voucher.ID))
                {
                    frm.Show();
                    frm.ucToolbar.Button(ButtonType.AddRow).PerformClick();
                    // Still only the two stored lines, so neither refused row reached the voucher.
                    Assert.Equal(2, ((IEnumerable<Finance.GeneralAccounting_BLL.Models.VoucherItemView>)frm.ucGrid.DataSource).Count());
                }
            }
            finally
            {
                timers.ForEach(t => t.Dispose());
            }
            // Exactly two error boxes are expected, one for each refused row.
            Assert.Equal(new[] { nameof(OkErrorMessage), nameof(OkErrorMessage) }, shown);
            Assert.Equal(new[] { true, true }, stayedOpen);
        }

        [Fact]
        public void TheVoucherPickerOpensFromItsMenuRowAndGivesTheVoucherOfTheTypedCode()
        {
            var user = Admin();
            var voucher = StoredVoucher(user, 97230);
            var hi = new ALSARIA.Controls.HIAssembly();
            // A null form comes with its reason in LastOperationResult, which becomes the
            // assertion's message.
            var form = hi.LoadFormWithAssembly("ALSARIA.Finance.GeneralAccounting", "ALSARIA.Finance.GeneralAccounting.frmSelectVoucher");
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (var frm = (frmSelectVoucher)form)
            {
                frm.Show();
                // Controls.Find with true searches nested containers, so the picker is found
                // wherever it is placed on the form.
                var picker = (ucVoucherProperty)frm.Controls.Find("ucVoucherProperty1", true)[0];
                picker.txtCode.Text = voucher.Code.ToString();
                // Leaving the code box is what makes the picker look up the voucher of the typed
                // code before Save.
                Raise(picker.txtCode, "OnLeave", EventArgs.Empty);
                ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // SelectedId carries the voucher's ID, not its code, back to the caller.
                Assert.Equal(voucher.ID, frm.SelectedId);
            }
        }
    }
}
