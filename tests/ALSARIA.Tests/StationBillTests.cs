/*
 * Checks that the club station's goods list adds a line to an existing Bargeh through its add
 * dialog. The test first seeds a kala and a warehouse property and saves a Bargeh with one line
 * through FactorForooshBll. It then opens the list form from its menu row with that Bargeh's ID
 * and clicks New. While the add dialog is modal, a WinForms timer started by Dialogs finds it and
 * fills and saves it through fields read by reflection. The using block has a set order: the
 * Persian number culture and the timers are in place before the list opens, and they are undone
 * after it closes. Last, the test reads the new line back from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Sale_BLL;
using ALSARIA.UserControls;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>The club station's goods-line dialog. Ids and
    /// codes start with 9929.</summary>
    [Collection("database")]
    public class StationBillTests
    {
        /// <summary>
        /// Stores the user in UserStatic.CurrentUser as well as returning it, so code that reads
        /// the static sees the same admin. Every SystemsType value is listed as active.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = Enum.GetValues(typeof(SystemsType)).Cast<int>().ToList(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Reads an instance field by name, public or private. If no field has that name, GetField
        /// returns null and GetValue throws NullReferenceException. A field of another type fails
        /// the cast.
        /// </summary>
        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>Closes message boxes (answering Yes) and hands each other dialog to its handler once it shows; two
        /// timers, as a timer does not fire while its own handler is inside a modal dialog.</summary>
        private static IDisposable Dialogs(Dictionary<Type, Action<Form>> handlers, List<string> shown)
        {
            var messages = new Timer { Interval = 200 };
            messages.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because closing a form removes it from
                // Application.OpenForms while the loop is still running.
                foreach (var f in Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.MessageFormBase>().ToList())
                {
                    shown.Add(f.GetType().Name);
                    f.DialogResult = f is ALSARIA.Controls.MessageForms.YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                    f.Close();
                }
            };
            var dialogs = new Timer { Interval = 200 };
            dialogs.Tick += (s, e) =>
            {
                // Also snapshots OpenForms. A form is handled only once it is Visible, so fields
                // are not filled before the dialog has loaded.
                foreach (var f in Application.OpenForms.OfType<Form>().ToList())
                    if (handlers.TryGetValue(f.GetType(), out var handle) && f.Visible)
                    {
                        shown.Add(f.GetType().Name);
                        // The handler is removed before it runs, so each dialog type is handled at
                        // most once, even if the form is still open on a later tick.
                        handlers.Remove(f.GetType());
                        handle(f);
                    }
            };
            messages.Start();
            dialogs.Start();
            // Disposing the result stops both timers, so no later test has its forms closed by
            // them.
            return new Restore(() => { messages.Dispose(); dialogs.Dispose(); });
        }

        /// <summary>
        /// Runs the given action each time Dispose is called. Both the timers and the culture swap
        /// use it to undo their setup at the end of a using block.
        /// </summary>
        private sealed class Restore : IDisposable
        {
            private readonly Action _undo;
            public Restore(Action undo) { _undo = undo; }
            public void Dispose() { _undo(); }
        }

        /// <summary>The Persian number format the amount boxes' reformatting expects (as TreasuryTests sets it).</summary>
        private static IDisposable PersianNumbers()
        {
            // The culture is captured first so the closure can put it back on this thread.
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            // InvariantCulture is read-only, so a clone is made to get a NumberFormat that can be
            // changed.
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            return new Restore(() => System.Threading.Thread.CurrentThread.CurrentCulture = before);
        }

        /// <summary>The station bill's goods list (017 frmKalaList, from its menu row) adds a goods line through its add
        /// dialog (017 frmKalaAdd): warehouse, goods, quantity and unit price.</summary>
        [Fact]
        public void AStationBillGetsAGoodsLineFromItsGoodsDialog()
        {
            var user = Admin();
            var bargeh = new Bargeh { Code = 992901, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050315, Taf_ID_Moshtari = 7001, Sharh = "ایستگاه 992901" };
            int store;
            using (var db = Global.GetDB())
            {
                db.kalas.Add(new kala { ID = 992901, Code = "992901", Name = "نوشابه 992901", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                // the warehouse takes the next free id: the shared database's own ids reach any fixed one
                store = db.OtherProperties.Max(p => p.ID) + 1;
                // The warehouse row is tagged with the TarifAnbar kind and financial unit 1, the
                // same unit the admin's Current view uses.
                db.OtherProperties.Add(new OtherProperty { ID = store, Dom_ID = (int)NoeRadifProperties.TarifAnbar, Code = 992901, Title = "انبار 992901", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // The seeded line has Tedad 1, so a later query for Tedad 2 on this Bargeh can
                // only match the line the dialog adds. If Add returns false, the assert throws
                // before Commit and the transaction is rolled back.
                Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { new BargehDetail { Kal_ID = 992901, Tedad = 1, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 10000, Dom_ID_Noe = 666, Pro_ID_Unit = 1, Title = "کالا 992901" } }, new List<DaryaftPardakht>(), null, db));
                tx.Commit();
            }
            var shown = new List<string>();
            var handlers = new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.Trade.Club.OperationFolder.frmKalaAdd)] = dlg =>
                {
                    // Picks the warehouse created above by its ID.
                    Field<ucAnbar_DropDownList>(dlg, "ucAnbar_DropDownList1").SelectedValue = store;
                    var picker = Field<ucKalaProperty>(dlg, "ucKalaProperty1");
                    picker.SetKala(992901);
                    // SetKala must have found the seeded goods. Otherwise the dialog would be
                    // saved with no goods.
                    Assert.NotNull(picker.MyKala);
                    Field<Control>(dlg, "txtTedad").Text = "2";
                    Field<Control>(dlg, "txtMablagh").Text = "15000";
                    Field<ucToolbarProperty>(dlg, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                    // If the dialog is still showing after Save, it is closed here so the New
                    // click can return.
                    if (dlg.Visible) dlg.Close();
                }
            };
            using (PersianNumbers())
            using (Dialogs(handlers, shown))
            using (var list = MenuRow.OpenFromMenu("ALSARIA.Trade.Club.OperationFolder.frmKalaList", bargeh.ID))
            {
                list.Show();
                // Clicking New opens the add dialog. The dialogs timer fires while it is modal and
                // runs the frmKalaAdd handler.
                Field<ucToolbarProperty>(list, "ucBarghirItemsToolbar1").Button(ButtonType.New).PerformClick();
            }
            // The message timer also records what it closes, so a list holding only frmKalaAdd
            // also shows that no message box appeared.
            Assert.Equal(new[] { "frmKalaAdd" }, shown);
            using (var db = Global.GetDB())
            {
                var line = db.BargehDetails.Single(d => d.Bar_ID == bargeh.ID && d.Tedad == 2);
                // The tuple compares six fields at once. Quantity 2 and amount 15000 come from the
                // text boxes, the kala and warehouse from the pickers, and Dom_ID_Noe 666 matches
                // the seeded line.
                Assert.Equal(((int?)992901, (int?)store, 2d, 15000m, 666, (int?)788), (line.Kal_ID, line.Pro_ID_Anbar, line.Tedad, line.Mablagh, line.Dom_ID_Noe, line.Dom_ID_Restoration));
            }
        }
    }
}
