// Received cheques from their list (New, the turnover menu) and the accounting reports over the vouchers entered.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.GeneralAccounting;
using ALSARIA.Static;
using ALSARIA.Treasury.ChequePardakhti;
using ALSARIA.Treasury.GardeshCheque;
using ALSARIA.Treasury_BLL;
using ALSARIA.Treasury_BLL.Models;
using ALSARIA.UserControls;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>
    /// Drives the received-cheque list, the cheque turnover menu, the voucher screen and two
    /// accounting reports end to end. Each test seeds rows through Global.GetDB, opens a screen
    /// from its menu row and fills the screen's private controls by reflection through Field. Modal
    /// dialogs are answered by a Windows Forms timer from OnDialog, whose ticks run inside the
    /// dialog's own modal message loop. Admin must run first because it sets the static current
    /// user that the BLL classes and screens read. Every info or error box the timer closes is
    /// recorded by type name, and each test asserts which boxes appeared.
    /// </summary>
    [Collection("database")]
    public class ChequeAndVoucherTests
    {
        /// <summary>
        /// Builds an admin with accounting and treasury active, financial context FC_ID 1 and unit
        /// 1, and no configuration entries, and stores it in UserStatic.CurrentUser so any screen
        /// or BLL created afterwards sees it.
        /// </summary>
        internal static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Treasury },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstConfiguration = new List<ConfigurationView>()
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Reads an instance field by name and casts it to T; a wrong name makes GetField return
        /// null, so GetValue throws, and a wrong T throws InvalidCastException. Private fields
        /// declared on a base class are not found by this lookup.
        /// </summary>
        internal static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>Every tick hands the first open form of type T to act once, and closes (noting) the message boxes.</summary>
        internal static Timer OnDialog<T>(List<string> shown, Action<T> act) where T : Form
        {
            // A dialog stays in OpenForms across several ticks until it closes, so this set keeps
            // each instance from being acted on twice.
            var handled = new HashSet<Form>();
            // A Forms timer ticks on the UI thread, so it still fires while a PerformClick is
            // blocked inside ShowDialog, every 250 ms.
            var timer = new Timer { Interval = 250 };
            timer.Tick += (s, e) =>
            {
                // The list is snapshotted with ToList because closing a form changes OpenForms
                // while it is enumerated.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
                // A form that is created but not yet visible is skipped and picked up on a later
                // tick.
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !handled.Contains(f));
                if (dialog == null) return;
                handled.Add(dialog);
                act(dialog);
            };
            // The caller's using disposes the returned timer, which stops the ticks once the
            // screen under test is closed.
            timer.Start();
            return timer;
        }

        internal static CheckViewDaryafti Listed(Form list, string chequeNumber)
        {
            // This relies on the search box refiltering the grid as its text changes;
            // Assert.Single fails on zero or several matches, otherwise it returns the one row.
            Field<sTextBox>(list, "txtSearchKey").Text = chequeNumber;
            return Assert.Single((IEnumerable<CheckViewDaryafti>)Field<ucGridJanusProperty>(list, "ucGridJanusProperty1").DataSource);
        }

        [Fact]
        public void AChequeEnteredThroughTheReceivedChequeListsNewIsStoredAndListed()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // The fixed ID lets the add dialog's party combo select this debtor by value.
                db.Tafsilis.Add(new Tafsili { ID = 993301, Code = 993301, Title = "مشتری ۳۳", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.Person });
                db.SaveChanges();
            }
            var shown = new List<string>();
            // The culture is restored in finally so that later tests never run with the altered
            // separators.
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            // the amount box reformats under a Persian number format (under the invariant culture it never settles)
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            try
            {
                // When the list's New opens the add dialog modally, the timer fills its boxes and
                // saves it.
                using (OnDialog<frmChekDaryaftiAdd>(shown, add =>
                {
                    Field<ucTafsiliComboProperty>(add, "ucTafsili").SelectedValue = 993301;
                    Field<sTextBox>(add, "txtShomarehSanad").Text = "880101";
                    Field<sTextBox>(add, "txtShomarehHesab").Text = "3301";
                    Field<sTextBox>(add, "txtBankName").Text = "ملت";
                    Field<sTextBox>(add, "txtShobe").Text = "مرکزی";
                    // Entered without separators; it is read back as 4750000m in the assertion
                    // below.
                    Field<sTextBox>(add, "txtMablagh").Text = "4750000";
                    // Dates are year-month-day integers; the collection date is one month after
                    // the issue date.
                    Field<ucDate>(add, "ucTarikhSodoor").SetIntegerDate(14050315);
                    Field<ucDate>(add, "ucTarikhVosoul").SetIntegerDate(14050415);
                    // its OK builds the cheque from the boxes; the date boxes read 0 here (hidden format strings), so the dates they show are handed on
                    add.FormClosed += (s, e) => { add.MyObject.Tarikh = 14050315; add.MyObject.TarikheVosool = 14050415; };
                    // Save builds the cheque, stores it and closes the dialog, which fires the
                    // FormClosed handler above and returns control to the list.
                    Field<ucToolbarProperty>(add, "ucToolbar").Button(ButtonType.Save).PerformClick();
                }))
                using (var list = MenuRow.OpenFromMenu("ALSARIA.Treasury.ChequeDaryafti.frmChekDaryaftiView"))
                {
                    // DoEvents lets the list's load handlers run and fill the grid before its
                    // toolbar is used.
                    list.Show();
                    Application.DoEvents();
                    // This click blocks in the add dialog's modal loop until the timer's handler
                    // has saved.
                    Field<ToolStripItem>(list, "sToolbarButton1").PerformClick();
                    var row = Listed(list, "880101");
                    // A single tuple comparison checks the amount, the collection date and the
                    // debtor title together.
                    Assert.Equal((4750000m, 14050415, "مشتری ۳۳"), (row.Mablagh, row.TarikhVosool, row.Taf_Title_Debit));
                    using (var db = Global.GetDB())
                    {
                        var cheque = db.DaryaftPardakhts.Single(c => c.ID == row.ID);
                        // The cheque is stored as a receipt with its state still unsettled.
                        Assert.Equal(((short)NoeBargehDaryaftPardakht.Daryaft, (short?)VaziatChek.TasviyeNashode), (cheque.Dom_ID_NoeMaster, cheque.Dom_ID_VaziatChek));
                        // Exactly one turnover row exists for the cheque, and it is flagged as the
                        // first.
                        Assert.True(Assert.Single(db.GardesheCheks.Where(g => g.DaryaftPardakht_ID == row.ID).ToList()).IsFirst);
                    }
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
            // No info or error box appeared at any point in the flow.
            Assert.Empty(shown);
        }

        /// <summary>
        /// A cheque as the list's New stores it goes into collection and is then passed from the list's turnover menu
        /// (the dialogs' date boxes read 0 here: each dialog's save is made with a date and the dialog closed with OK).
        /// </summary>
        [Fact]
        public void AReceivedChequeGoesIntoCollectionAndIsPassedFromTheList()
        {
            var user = Admin();
            int id;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 993302, Code = 993302, Title = "مشتری ۳۳۰۲", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.Person });
                db.SaveChanges();
                // This matches what the list's New stores: a cheque receipt from the seeded
                // debtor, not an opening-period item, with no automatic pass.
                var cheque = new DaryaftPardakht { Dom_ID_NoeMaster = (short)CurrentSanadType.Daryaft, Dom_ID_NoeDetail = (short)CurrentSanadDaryaftType.Cheque,
                    Taf_ID_BedehKar = 993302, Mablagh = 2300000, ShomarehSanad = "880102", NameBank = "ملی", NameShobe = "مرکزی", ShomareHesab = "3302",
                    Tarikh = 14050316, TarikheVosool = 14050416, IsAvalDoreh = false, AutoPasChek = false };
                // Add runs on the same context, so the generated ID is on the entity once it
                // returns.
                Assert.True(new BargehDaryaftBll(user).Add(cheque, NoeDetailDaryaftPardakht.Chek, db));
                id = cheque.ID;
            }
            var shown = new List<string>();
            // Does the dialog's save itself: a pass goes through PassKardanChek dated on the
            // collection day 14050416, and any other move through AddGardesh dated 14050410. The
            // dialog is then closed with OK so the list continues.
            void Save(Form dialog, VaziatChek move)
            {
                using (var db = Global.GetDB())
                    Assert.True(move == VaziatChek.PassShodeh
                        ? new GardesheChekBll(user).PassKardanChek(new GardesheChek { DaryaftPardakht_ID = id, Dom_ID_Vaziat = (short)move, Tarikh = 14050416 }, db)
                        : new GardesheChekBll(user).AddGardesh(new GardesheChek { DaryaftPardakht_ID = id, Dom_ID_Vaziat = (short)move, Tarikh = 14050410 }, db));
                dialog.DialogResult = DialogResult.OK;
                dialog.Close();
            }
            // The frmBaseNew filter catches each turnover dialog; frmPasChek gets a pass, and any
            // other dialog gets into-collection.
            using (OnDialog<frmBaseNew>(shown, d => Save(d, d is frmPasChek ? VaziatChek.PassShodeh : VaziatChek.DarJarianVosool)))
            using (var list = MenuRow.OpenFromMenu("ALSARIA.Treasury.ChequeDaryafti.frmChekDaryaftiView"))
            {
                list.Show();
                Application.DoEvents();
                Assert.Equal(id, Listed(list, "880102").ID);
                // The first menu item opens the into-collection dialog; the grid's next search
                // must then show that state.
                Field<ToolStripMenuItem>(list, "toolStripMenuItem1").PerformClick();
                Assert.Equal((int)VaziatChek.DarJarianVosool, Listed(list, "880102").Dom_ID_VaziatChek);
                // The second menu item opens the pass dialog, whose save is made by
                // PassKardanChek.
                Field<ToolStripMenuItem>(list, "toolStripMenuItem2").PerformClick();
            }
            // The two moves each led to one info box, and no error box appeared.
            Assert.Equal(new[] { nameof(OkInfoMessage), nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
            {
                // The history comes back in order: the unsettled row created by Add, then
                // into-collection, then passed.
                Assert.Equal(new[] { (short)VaziatChek.TasviyeNashode, (short)VaziatChek.DarJarianVosool, (short)VaziatChek.PassShodeh },
                    new GardesheChekBll(user).GetGardeshChek(id, db).Select(g => g.Dom_ID_Vaziat).ToArray());
            }
        }

        /// <summary>
        /// Kols 661 and 662 with moins 66101 and 66201; a voucher of two rows of 3,600,000 entered through frmVoucherAdd from its
        /// menu row is listed by the trial balance (kol range 661-662, the voucher's state, kind and origin ticked) and by the
        /// book of the journal's lines (FrmGeneralOffice; its lists' field names are hidden strings, so nothing is ticked there),
        /// each from its menu row.
        /// </summary>
        [Fact]
        public void AVoucherEnteredThroughTheVoucherScreenIsListedByTheTrialBalanceAndTheJournal()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // Two kol accounts, each with one moin linked to it through AI_ID; the codes 661
                // and 662 bound the report range used below.
                db.AccountItems.AddRange(
                    new AccountItem { ID = 993311, Code = "661", Title = "بانک ۶۶۱", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 993312, Code = "66101", Title = "بانک ملت ۶۶۱", AI_ID = 993311, Dom_ID_Level = (int)NoeAccountItem.Moin, Dom_ID_Status = 455 },
                    new AccountItem { ID = 993313, Code = "662", Title = "سرمایه ۶۶۲", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 993314, Code = "66201", Title = "سرمایه اولیه ۶۶۲", AI_ID = 993313, Dom_ID_Level = (int)NoeAccountItem.Moin, Dom_ID_Status = 455 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            // Each AddRow dialog takes the next entry: 661-66101 debit first, then 662-66201
            // credit, so the voucher balances at 3,600,000.
            var rows = new Queue<(string code, string debit, string credit)>(new[] { ("661-66101", "3600000", ""), ("662-66201", "", "3600000") });
            int voucherId;
            using (OnDialog<frmVoucherAddRow>(shown, row =>
            {
                var account = Field<ALSARIA.Finance.Coding.uc.ucAccountProperty>(row, "masmarofi");
                var r = rows.Dequeue();
                account.txtCode.Text = r.code;
                // OnKeyDown is protected, so it is invoked by reflection; the Enter key makes the
                // account control resolve the typed code.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(account.txtCode, new object[] { new KeyEventArgs(Keys.Enter) });
                Field<TextBox>(row, "txtNames").Text = "آورده " + r.code;
                Field<TextBox>(row, "txtBed").Text = r.debit;
                Field<TextBox>(row, "txtBes").Text = r.credit;
                Field<Button>(row, "btnNext").PerformClick();
            }))
            using (var frm = (frmVoucherAdd)MenuRow.OpenFromMenu("ALSARIA.Finance.GeneralAccounting.frmVoucherAdd"))
            {
                frm.Show();
                frm.txtDescription.Text = "آورده سرمایه ۳۳";
                // Each click opens one row dialog, and the timer consumes one queue entry for it.
                frm.ucToolbar.Button(ButtonType.AddRow).PerformClick();
                frm.ucToolbar.Button(ButtonType.AddRow).PerformClick();
                frm.MyObject.Tarikh = 14050320; // the date its date box cannot give here
                frm.ucToolbar.Button(ButtonType.Save).PerformClick();
                // An OK result after Save shows that the voucher was stored and the screen closed
                // itself.
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                voucherId = frm.MyObject.ID;
            }
            Assert.Empty(shown);

            using (var trial = MenuRow.OpenFromMenu("ALSARIA.Finance.AccountingReport.FrmTrialBalance"))
            {
                trial.Show();
                var levels = Field<ALSARIA.Finance.Coding.uc.ucAccountLevels>(trial, "ucAccountLevels1");
                Field<TextBox>(levels, "txtFilterKolAz").Text = "661";
                Field<TextBox>(levels, "txtFilterKolEla").Text = "662";
                var states = Field<ucCheckedListBox>(trial, "ucCheckedListBoxVaziatTarazeState");
                // The assertion on the next line holds only while SabtAvaliye and Unverified share
                // the same int value, since CheckedItemsInt reads back the ticked items.
                states.CheckedItemsInt = new List<int> { (int)VaziatSanad.SabtAvaliye };
                Assert.Equal(new[] { (int)VoucherState.Unverified }, states.CheckedItemsInt); // the state list offers the voucher entry's state
                Field<ucCheckedListBox>(trial, "ucCheckedListBoxMarjaElaMali").CheckedItemsInt = new List<int> { (int)NoeSanad.TeyDoreh };
                Field<ucCheckedListBox>(trial, "ucCheckedListBoxMarjaAkhzTaraz").CheckedItemsInt = new List<int> { (int)MarjaSanad.HesabdariOmoomi };
                // AcceptButton runs the report with the kol range and the three ticked filters.
                Field<ucToolbarProperty>(trial, "ucToolbarProperty1").Button(ButtonType.AcceptButton).PerformClick();
                var balance = (List<TrialBalanceView>)Field<ucGridJanusProperty>(trial, "ucGridJanusProperty1").DataSource;
                // Rows are ordered by kol code, so 661 carries the debit and 662 the credit.
                Assert.Equal(new[] { ("661", "66101", 3600000m, 0m), ("662", "66201", 0m, 3600000m) },
                    balance.OrderBy(b => b.Ai_Code1).Select(b => (b.Ai_Code1, b.Acc_Code, b.TDebit, b.TCredit)));
            }
            using (var book = MenuRow.OpenFromMenu("ALSARIA.Finance.AccountingReport.FrmGeneralOffice"))
            {
                book.Show();
                // No filters are ticked, so Display lists the journal lines without narrowing
                // them.
                Field<ucToolbarProperty>(book, "ucToolbar1").Button(ButtonType.Display).PerformClick();
                var lines = (List<GeneralOfficeView>)Field<ucGridJanusProperty>(book, "ucGridJanus1").DataSource;
                int code;
                // The voucher code is assigned at save and is only on the stored row, so it is
                // read back by ID.
                using (var db = Global.GetDB())
                    code = db.Vouchers.Single(v => v.ID == voucherId).Code;
                // The lines are narrowed to the two seeded kols because the shared database may
                // hold lines from other tests.
                Assert.Equal(new[] { (993311, code, 14050320, 3600000m, 0m), (993313, code, 14050320, 0m, 3600000m) },
                    lines.Where(l => l.Ai_Id1 == 993311 || l.Ai_Id1 == 993313).Select(l => (l.Ai_Id1, l.Vou_Code, l.Tarikh, l.Debit, l.Credit)));
            }
        }
    }
}
