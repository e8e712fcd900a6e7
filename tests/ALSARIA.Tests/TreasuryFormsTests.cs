/*
 * Opens two treasury list screens the way their menu rows open them. Each test seeds detail
 * accounts and a slip through the BLLs, then looks up the screen's Places row by form path. It
 * loads the form through HIAssembly with that row's DLL name and parameter, and reads the form's
 * private grid by reflection. Admin sets the static current user that the forms and the BLLs both
 * use, so it runs first in every test. The cheque test also clicks the state menu's undo while a
 * timer answers the message boxes, then rereads the cheque's state and move history on a fresh
 * context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.Treasury_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Treasury list screens opened from their menu rows, on the fixture's database.</summary>
    [Collection("database")]
    public class TreasuryFormsTests
    {
        /// <summary>
        /// Builds an admin user on fiscal cycle 1 and unit 1, the FC_ID and Pro_ID_VahedMali every
        /// seeded row carries. It also stores that user in UserStatic.CurrentUser, so forms loaded
        /// with no user argument and BLLs built from the returned object see the same user.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Reads a private instance field by name through reflection. A wrong name makes GetField
        /// return null, so the chained GetValue throws NullReferenceException; a wrong T throws
        /// InvalidCastException.
        /// </summary>
        private static T Field<T>(object form, string name)
            => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void ReceivedChequeListShowsASavedChequeAndUndoesItsLastMove()
        {
            var user = Admin();
            int id;
            using (var db = Global.GetDB())
            {
                // IDs from the 129xx block, which no other test in these files uses, keep these
                // rows apart on the shared database.
                db.Tafsilis.AddRange(new Tafsili { ID = 12901, Code = 12901, Title = "صندوق ۱۲۹", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 12902, Code = 12902, Title = "مشتری ۱۲۹", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // a received cheque saved as frmChekDaryaftiAdd's row is (BargehDaryaftBll: in hand, its first move) ...
                var cheque = new DaryaftPardakht
                {
                    Tarikh = 14030110, Mablagh = 3200000, Taf_ID_BedehKar = 12901, Taf_ID_BestanKar = 12902,
                    ShomarehSanad = "129001", NameBank = "ملت", NameShobe = "مرکزی", ShomareHesab = "1290", TarikheVosool = 14030210,
                    Sharh = "چک ۱۲۹", Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.ChekDaryafti, FC_ID = 1, Pro_ID_VahedMali = 1
                };
                var bll = new BargehDaryaftBll(user);
                Assert.True(bll.Add(cheque, NoeDetailDaryaftPardakht.ChekDaryafti, db));
                id = cheque.ID;
                // ... then put into collection as the list's "to the bank" dialog saves it (its date box reads 0 here,
                // the accepted ucDate limit, so the move is saved through the same BLL calls)
                Assert.True(new GardesheChekBll(user).AddGardesh(new GardesheChek { DaryaftPardakht_ID = id, Tarikh = 14030115, Dom_ID_Vaziat = (short)VaziatChek.DarJaryanVosol }, db));
                // The move row and the cheque's own state are written by separate calls, and both
                // are needed. The list reads the cheque's state, asserted below as in collection,
                // and the undo must leave only the first move in the history.
                Assert.True(bll.UpdateVaziatCheck(id, VaziatChek.DarJaryanVosol, db));
            }
            string dll, path;
            using (var db = Global.GetDB())
            {
                // Single throws unless exactly one Places row has this form path. The null
                // Parameter matches the load call below, which passes no constructor arguments.
                var place = db.Places.Single(p => p.FormPath == "ALSARIA.Treasury.ChequeDaryafti.frmChekDaryaftiView");
                dll = place.DllName; path = place.FormPath;
                Assert.Null(place.Parameter);
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly(dll, path);
            // When loading fails, HIAssembly's LastOperationResult supplies the assertion message.
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            var shown = new List<string>();
            // answers the list's confirmation with Yes and closes the messages that follow
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // The tick runs on the UI thread. ToList copies OpenForms before any form is closed,
            // because closing a form removes it from that collection. DialogResult.Yes answers the
            // YesNoMessage; the info box takes the same value before it closes.
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<Form>().Where(f => f is YesNoMessage || f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(f.GetType().Name);
                    f.DialogResult = DialogResult.Yes;
                    f.Close();
                }
            };
            using (form)
            {
                // The timer starts before Show, so a message raised while the form loads is
                // handled as well.
                timer.Start();
                form.Show();
                // DoEvents lets the form's load work and its queued messages run before the grid
                // is read.
                Application.DoEvents();
                var grid = Field<ucGridJanusProperty>(form, "ucGridJanusProperty1");
                // the search box (on the cheque-number field) keeps this cheque only
                Field<ALSARIA.Controls.sTextBox>(form, "txtSearchKey").Text = "129001";
                // Setting Text filters the grid before this line reads it. Assert.Single fails on
                // zero or several rows, so the number 129001 must match this cheque alone.
                var row = Assert.Single((IEnumerable<CheckViewDaryafti>)grid.DataSource);
                Assert.Equal(1, grid.DG.RowCount);
                Assert.Equal(id, row.ID);
                Assert.Equal(3200000m, row.Mablagh);
                Assert.Equal("مشتری ۱۲۹", row.Taf_Title_Credit);
                Assert.Equal((int)VaziatChek.DarJaryanVosol, row.Dom_ID_VaziatChek);
                // the state menu's "undo the last move": the cheque is in hand again
                Field<ToolStripMenuItem>(form, "toolStripMenuItem11").PerformClick();
                timer.Stop();
            }
            // Exactly two boxes in this order: the confirmation, then the information after the
            // undo. An error box would add OkErrorMessage and fail the test.
            Assert.Equal(new[] { "YesNoMessage", "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                // A fresh context reads what was committed. The state is back to in hand, and the
                // history holds a single move, in hand, after the collection move is removed.
                Assert.Equal((short)VaziatChek.Mojood, new BargehDaryaftBll(user).GetByID(id, db).Dom_ID_VaziatChek);
                Assert.Equal(new[] { (short)VaziatChek.Mojood }, new GardesheChekBll(user).GetGardeshChek(id, db).Select(g => g.Dom_ID_Vaziat).ToArray());
            }
        }

        [Fact]
        public void PaymentsListOpensFromItsMenuRowAndShowsASavedCashPayment()
        {
            var user = Admin();
            int id;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.AddRange(new Tafsili { ID = 13001, Code = 13001, Title = "تامین کننده ۱۳۰", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 13002, Code = 13002, Title = "صندوق ۱۳۰", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // a cash payment as frmVajheNaghdPardakhtAdd saves it (BargehPardakhtBll), dated today (the list's default week)
                var slip = new DaryaftPardakht
                {
                    Tarikh = PersianNowDate.NowInt(), Saat = 900, Mablagh = 1300000, Taf_ID_BedehKar = 13001, Taf_ID_BestanKar = 13002,
                    Sharh = "پرداخت ۱۳۰", Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Vajheh_Naghd,
                    Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.VajheNaqd, FC_ID = 1, Pro_ID_VahedMali = 1
                };
                Assert.True(new BargehPardakhtBll(user).Add(slip, NoeDetailDaryaftPardakht.Vajheh_Naghd, db));
                id = slip.ID;
            }
            string dll, path, parameter;
            using (var db = Global.GetDB())
            {
                var place = db.Places.Single(p => p.FormPath == "ALSARIA.Treasury.frmPardakhtView");
                dll = place.DllName; path = place.FormPath; parameter = place.Parameter;
            }
            // The test asserts the menu row's parameter text, then passes the matching false
            // itself in the load call below.
            Assert.Equal("false:bool", parameter);
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly(dll, path, false);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
            {
                form.Show();
                // the list loads on its own thread and binds through Invoke
                var grid = Field<ucGridJanusProperty>(form, "dgvPardakht");
                List<BargehDaryaftPardakhtView2> rows = null;
                // The condition holds only once DataSource is a non-empty
                // BargehDaryaftPardakhtView2 list and MenuRow.Settled reports true for the form.
                // The assignment inside the lambda keeps the last list seen for the asserts below.
                Assert.True(MenuRow.Until(() => (rows = grid.DataSource as List<BargehDaryaftPardakhtView2>) != null && rows.Count > 0 && MenuRow.Settled(form)));
                // The list can hold other slips of its default range, so Single is filtered by ID.
                var row = Assert.Single(rows, r => r.ID == id);
                Assert.Equal(1300000m, row.Mablagh);
                Assert.Equal("تامین کننده ۱۳۰", row.Taf_Title_Debit);
                // The creator column must equal the ID of the user the BLL was built with.
                Assert.Equal(user.ID, row.Kat_ID_Creator);
            }
        }
    }
}
