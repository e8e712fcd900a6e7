// The cheque lists' own New and Edit: a paid cheque entered from the payments list, and a received and a paid cheque edited from their lists.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Treasury.ChequePardakhti;
using ALSARIA.Treasury_BLL;
using ALSARIA.Treasury_BLL.Models;
using ALSARIA.UserControls;
using Xunit;
using static ALSARIA.Tests.ChequeAndVoucherTests;

namespace ALSARIA.Tests
{
    /// <summary>
    /// Joins the xUnit "database" collection, whose tests run one at a time rather than in
    /// parallel, because they share one database.
    /// </summary>
    [Collection("database")]
    public class ChequeListsTests
    {
        /// <summary>Runs the screens under a Persian number format: the amount box never settles under the invariant culture.</summary>
        private static void PersianNumbers(Action act)
        {
            // The caller's culture is kept so the finally below can put it back even when act
            // throws, leaving later tests on this thread in their usual format.
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            // InvariantCulture is read-only, so a writable clone is changed instead; only the two
            // separators set below differ from it.
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            try { act(); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = before; }
        }

        /// <summary>The payments list's rows, once its load thread has bound them and ended.</summary>
        private static List<BargehDaryaftPardakhtView2> Loaded(Form list)
        {
            var grid = Field<ucGridJanusProperty>(list, "dgvPardakht");
            // Both conditions are needed: the rows must be bound as the view list, and the form
            // must have settled after its load thread; a false result from Until fails the assert.
            Assert.True(MenuRow.Until(() => grid.DataSource is List<BargehDaryaftPardakhtView2> && MenuRow.Settled(list)));
            return (List<BargehDaryaftPardakhtView2>)grid.DataSource;
        }

        /// <summary>
        /// Inserts one account per tuple, with Code equal to its ID and unit 1, and saves them all
        /// with one SaveChanges; each test passes its own IDs (993501 to 993505 across this class).
        /// </summary>
        private static void AddTafsilis(params (long id, string title, NoeHesab noe)[] tafsilis)
        {
            using (var db = Global.GetDB())
            {
                db.Tafsilis.AddRange(tafsilis.Select(t => new Tafsili { ID = t.id, Code = t.id, Title = t.title, Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)t.noe }));
                db.SaveChanges();
            }
        }

        /// <summary>The paid-cheque dialog of the given bank, number and amount, saved (its date box reads 0 here: the date it shows is handed on).</summary>
        private static Action<frmChekPardakhtiAdd> PaidCheque(long bank, string number, string amount) => add =>
        {
            // A bank of 0 or a null number leaves those boxes as the dialog loaded them, which
            // lets the edit test change only the amount, description and dates.
            if (bank > 0) Field<ucTafsiliComboProperty>(add, "ucTafsiliBank").SelectedValue = bank;
            if (number != null) Field<sTextBox>(add, "txtSerialNo").Text = number;
            Field<sTextBox>(add, "txtMablagh").Text = amount;
            // The description is "چک " followed by the amount text, so the edit test expects the
            // stored Sharh "چک 6300000".
            Field<sComboBox>(add, "cmbSharh").Text = "چک " + amount;
            Field<ucDate>(add, "ucTarikhSanadBF").SetIntegerDate(14050315);
            // The handler is attached before Save is clicked, so Tarikh and TarikhSodoor are set
            // on the object the dialog hands on once it closes, in place of the 0 its date box
            // reads.
            add.FormClosed += (s, e) => { add.MyObject.Tarikh = 14050315; add.MyObject.TarikhSodoor = 14050415; };
            Field<ucToolbarProperty>(add, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
        };

        [Fact]
        public void APaidChequeEnteredThroughThePaymentsListsNewIsStoredAndListed()
        {
            Admin();
            AddTafsilis((993501, "بانک ۳۴۰۱", NoeHesab.Tafsil_Bank));
            // Filled by OnDialog with the messages it meets; the test ends by asserting it stayed
            // empty.
            var shown = new List<string>();
            PersianNumbers(() =>
            {
                // OnDialog runs PaidCheque on the paid-cheque dialog that the list opens; the
                // list, opened inside this using, is disposed before it.
                using (OnDialog(shown, PaidCheque(993501, "890101", "5100000")))
                using (var list = MenuRow.OpenFromMenu("ALSARIA.Treasury.frmPardakhtView"))
                {
                    list.Show();
                    // The first load must finish before New is clicked; the second Loaded call
                    // below waits for the reload that follows the save.
                    Loaded(list);
                    Field<ToolStripButton>(list, "btnChequeNew").PerformClick();
                    // Single also proves the serial number appears once after the reload, not
                    // twice.
                    var row = Assert.Single(Loaded(list), r => r.ShomarehSanad == "890101");
                    // A paid cheque credits the bank, so the bank's title is the credit-side title
                    // on the row.
                    Assert.Equal((5100000m, "بانک ۳۴۰۱"), (row.Mablagh, row.Taf_Title_Credit));
                    using (var db = Global.GetDB())
                    {
                        var cheque = db.DaryaftPardakhts.Single(c => c.ID == row.ID);
                        // None of these fields has a box in the dialog: FC_ID, Pro_ID_VahedMali
                        // and Kar_ID come out as 1 in this fixture, and a new paid cheque starts
                        // in state Pas_Nashodeh.
                        Assert.Equal((1, 1, 1, (short?)VaziatChek.Pas_Nashodeh), (cheque.FC_ID, cheque.Pro_ID_VahedMali, cheque.Kar_ID, cheque.Dom_ID_VaziatChek));
                        // Saving the cheque creates exactly one GardesheChek row for it, and that
                        // row is flagged IsFirst.
                        Assert.True(Assert.Single(db.GardesheCheks.Where(g => g.DaryaftPardakht_ID == row.ID).ToList()).IsFirst);
                    }
                }
            });
            Assert.Empty(shown);
        }

        /// <summary>
        /// A paid cheque of a payee edited from the payments list (View): the new amount and description are stored, and the
        /// fields its dialog has no box for (payee, year, unit, creator, state) stay.
        /// </summary>
        [Fact]
        public void APaidChequeEditedFromThePaymentsListKeepsItsOtherFields()
        {
            var user = Admin();
            AddTafsilis((993502, "بانک ۳۴۰۲", NoeHesab.Tafsil_Bank), (993503, "فروشنده ۳۴۰۳", NoeHesab.Person));
            // Stored directly through the BLL, debiting the payee 993503 and crediting the bank
            // 993502, so that the list has a cheque to edit.
            var cheque = new DaryaftPardakht { Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.Pardakht, Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Chek,
                Taf_ID_BedehKar = 993503, Taf_ID_BestanKar = 993502, Mablagh = 6200000, ShomarehSanad = "890102", Tarikh = 14050315, TarikhSodoor = 14050415 };
            // Add fills in the object's Code and TarikhSabt, which the final assertion compares
            // with the stored row.
            using (var db = Global.GetDB())
                Assert.True(new BargehPardakhtBll(user).Add(cheque, NoeDetailDaryaftPardakht.Chek, db));
            var shown = new List<string>();
            PersianNumbers(() =>
            {
                // Bank 0 and number null leave those boxes untouched, so the edit changes only the
                // amount, the description and the dates.
                using (OnDialog(shown, PaidCheque(0, null, "6300000")))
                using (var list = MenuRow.OpenFromMenu("ALSARIA.Treasury.frmPardakhtView"))
                {
                    list.Show();
                    // Before View opens the cheque, the grid's current row is moved to the
                    // cheque's index in the loaded rows.
                    Field<ucGridJanusProperty>(list, "dgvPardakht").MoveToRowIndex(Loaded(list).FindIndex(r => r.ID == cheque.ID));
                    // View opens the selected cheque in the paid-cheque dialog, where the handler
                    // above edits it and saves it.
                    Field<ucToolbarProperty>(list, "tscToolBar").Button(ButtonType.View).PerformClick();
                    // Loaded waits for the reload after the save, and the new amount is then read
                    // from the reloaded rows.
                    Assert.Equal(6300000m, Assert.Single(Loaded(list), r => r.ID == cheque.ID).Mablagh);
                }
            });
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                var stored = db.DaryaftPardakhts.Single(c => c.ID == cheque.ID);
                Assert.Equal((6300000m, "چک 6300000", 993502L, 993503L), (stored.Mablagh.Value, stored.Sharh, stored.Taf_ID_BestanKar.Value, stored.Taf_ID_BedehKar.Value));
                // Code and TarikhSabt must still equal what Add gave the object, so the edit left
                // them as they were.
                Assert.Equal((cheque.Code, 1, 1, 1, cheque.TarikhSabt, (short?)VaziatChek.Pas_Nashodeh),
                    (stored.Code, stored.FC_ID, stored.Pro_ID_VahedMali, stored.Kar_ID, stored.TarikhSabt, stored.Dom_ID_VaziatChek));
            }
        }

        /// <summary>
        /// A received cheque edited from its list (Edit): the new amount and description are stored and listed, and the
        /// fields its dialog has no box for (the credited account, year, unit, creator, state) stay.
        /// </summary>
        [Fact]
        public void AReceivedChequeEditedFromItsListKeepsItsOtherFields()
        {
            var user = Admin();
            AddTafsilis((993504, "مشتری ۳۴۰۴", NoeHesab.Person), (993505, "اسناد دریافتنی ۳۴۰۵", NoeHesab.Person));
            // A received cheque that debits customer 993504 and credits 993505, with bank details
            // that the edit has to keep.
            var cheque = new DaryaftPardakht { Dom_ID_NoeMaster = (short)CurrentSanadType.Daryaft, Dom_ID_NoeDetail = (short)CurrentSanadDaryaftType.Cheque,
                Taf_ID_BedehKar = 993504, Taf_ID_BestanKar = 993505, Mablagh = 2400000, ShomarehSanad = "880201", NameBank = "ملت", NameShobe = "مرکزی",
                ShomareHesab = "3404", Tarikh = 14050315, TarikheVosool = 14050415, IsAvalDoreh = false, AutoPasChek = false };
            using (var db = Global.GetDB())
                Assert.True(new BargehDaryaftBll(user).Add(cheque, NoeDetailDaryaftPardakht.Chek, db));
            var shown = new List<string>();
            PersianNumbers(() =>
            {
                // The type argument names the received-cheque dialog, whose boxes and toolbar have
                // other names than the paid dialog's.
                using (OnDialog<frmChekDaryaftiAdd>(shown, edit =>
                {
                    Field<sTextBox>(edit, "txtMablagh").Text = "2500000";
                    Field<sComboBox>(edit, "txtSharh").Text = "اصلاح ۳۴";
                    // As in the paid dialog, Tarikh and TarikheVosool are set on the handed-on
                    // object when the dialog closes.
                    edit.FormClosed += (s, e) => { edit.MyObject.Tarikh = 14050315; edit.MyObject.TarikheVosool = 14050415; };
                    Field<ucToolbarProperty>(edit, "ucToolbar").Button(ButtonType.Save).PerformClick();
                }))
                using (var list = MenuRow.OpenFromMenu("ALSARIA.Treasury.ChequeDaryafti.frmChekDaryaftiView"))
                {
                    list.Show();
                    // Lets pending window messages run so the list holds its rows before Listed
                    // reads them.
                    Application.DoEvents();
                    Assert.Equal(cheque.ID, Listed(list, "880201").ID);
                    // This toolbar item is the list's Edit, which opens the selected cheque in the
                    // dialog handled above.
                    Field<ToolStripItem>(list, "sToolbarButton2").PerformClick();
                    // Listed is called again for each value, so every read comes from the list as
                    // it stands after the edit.
                    Assert.Equal((2500000m, "اصلاح ۳۴"), (Listed(list, "880201").Mablagh, Listed(list, "880201").Sharh));
                }
            });
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                var stored = db.DaryaftPardakhts.Single(c => c.ID == cheque.ID);
                Assert.Equal((2500000m, 993504L, 993505L, "ملت"), (stored.Mablagh.Value, stored.Taf_ID_BedehKar.Value, stored.Taf_ID_BestanKar.Value, stored.NameBank));
                // A received cheque keeps the state Mojood, where the paid cheque above keeps
                // Pas_Nashodeh.
                Assert.Equal((cheque.Code, 1, 1, 1, cheque.TarikhSabt, (short?)VaziatChek.Mojood),
                    (stored.Code, stored.FC_ID, stored.Pro_ID_VahedMali, stored.Kar_ID, stored.TarikhSabt, stored.Dom_ID_VaziatChek));
            }
        }
    }
}
