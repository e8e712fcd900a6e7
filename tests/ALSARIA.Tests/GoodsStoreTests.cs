/*
 * Exercises the goods, serial and store-document features end to end against a shared database.
 * Each test seeds rows through the BLL classes or straight through the data context from
 * Global.GetDB, then calls BLL methods or opens WinForms screens, fills controls found by name,
 * clicks toolbar buttons and reads the grid DataSource. Message forms are handled by WinForms
 * timers that poll Application.OpenForms every 200 ms, close any matching form and record its type
 * name, so a test can assert which messages appeared and in what order. Tests that open screens
 * first set the static UserStatic.CurrentUser, which persists from one test to the next.
 * Store-document tests chain NewGoods or NewGroupedGoods, StoreAndCaption, NewUnit, NewDocument
 * and Save, then check the view forms or GetMojoodiKala.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common.GoodsSerial;
using ALSARIA.Common.GoodsSerial_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Document;
using ALSARIA.Store.Stock_Taking;
using ALSARIA.UserControls;
using ALSARIA.UserControls.Forms;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>
    /// xUnit does not run test classes in the same named collection in parallel. Every test here
    /// writes to one database and to the static current user, so they must run one after another.
    /// </summary>
    [Collection("database")]
    public class GoodsStoreTests
    {
        /// <summary>
        /// Builds a new admin user on every call. Tests can add systems to lstActivedSystem or
        /// change ID and IsAdmin on their copy without affecting the user another test gets.
        /// Current carries FC_ID 1 and Pro_ID_VahedMali 1, and the seeded rows and BLL queries in
        /// this class use those same values.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari }, lstConfiguration = new List<ConfigurationView>(),
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
        };

        /// <summary>
        /// Covers the BLL path with no screen involved: KalaBll.Add stores the kala with its
        /// barcodes, and the record can then be read back by code and by barcode. A second Add with
        /// the same code is refused by throwing, not by returning false.
        /// </summary>
        [Fact]
        public void GoodsIsDefinedWithUnitsAndBarcodesAndADuplicateCodeIsRefused()
        {
            // KalaBll takes its user as a constructor argument, so this test does not depend on
            // UserStatic.CurrentUser.
            var bll = new KalaBll(Admin());
            using (var db = Global.GetDB())
            {
                var goods = new kala
                {
                    Code = "7001", Name = "چای سبز", Pro_ID_Vahed = 1, Pro_ID_VahedBozorg = 2, TedadVahedBozorg = 12,
                    Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, GheymatForoosh1 = 150000, IsActive = true
                };
                // Both barcodes belong to the one kala. The later lookups show that either barcode
                // finds the same record.
                var barcodes = new List<BarCode> { new BarCode { Code = "6260000070011" }, new BarCode { Code = "6260000070012" } };
                Assert.True(bll.Add(goods, barcodes, null, db));

                // The second argument of GetByCode is 1, which matches the Pro_ID_VahedMali the
                // kala was saved with.
                var saved = bll.GetByCode("7001", 1, db);
                Assert.Equal("چای سبز", saved.Name);
                Assert.Equal(12, saved.TedadVahedBozorg);
                // The barcodes are sorted before comparing, so the test does not depend on the
                // order GetBarCode returns them in.
                Assert.Equal(new[] { "6260000070011", "6260000070012" }, bll.GetBarCode(saved.ID, db).Select(b => b.Code).OrderBy(c => c));
                // Looks up by the second barcode, not the first, to show that every barcode
                // attached to the kala resolves to it.
                Assert.Equal(saved.ID, bll.GetKalaByBarCode("6260000070012", 1, db).ID);

                // Has the same Code as the saved kala but a different Name. The refusal therefore
                // depends on the code alone.
                var duplicate = new kala { Code = "7001", Name = "چای سیاه", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1 };
                // Add signals the duplicate by throwing HiException, and the exception's Op
                // carries the message. Compare KalaSerialBll.Add below, which returns false and
                // sets LastOperationResult.
                var ex = Assert.Throws<HiException>(() => bll.Add(duplicate, null, null, db));
                Assert.Equal(FarsiMessages.CodeTekrariAst, ex.Op.FarsiMessage);
            }
        }

        /// <summary>
        /// Drives frmKalaAdd as a user would. The first Save with empty fields must be refused with
        /// an error message. After the code, name, group, unit, price and a barcode are filled in,
        /// the second Save closes the form with OK and shows an info message.
        /// </summary>
        [Fact]
        public void Goods_is_defined_in_frmKalaAdd_opened_from_its_menu_row_and_saved_with_its_barcode()
        {
            // The screen is loaded through HIAssembly and has no user passed in, so the static
            // current user is set to an admin first.
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            // Uses a unit of its own so the saved Pro_ID_Vahed can be told apart from the default
            // unit 1 used elsewhere.
            int unit = NewUnit("بسته ۷۱۱۰");
            int group;
            using (var db = Global.GetDB())
            {
                // Takes the next id by hand (Max + 1) because the row is added with an explicit
                // ID. Max throws if OtherProperties is empty, so the table must already hold at
                // least one row.
                group = db.OtherProperties.Max(o => o.ID) + 1;
                db.OtherProperties.Add(new OtherProperty { ID = group, Code = 7110, Name = "نوشیدنی ۷۱", Title = "نوشیدنی ۷۱", Dom_ID = (int)NoeRadifProperties.GroohKala, Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            // Collects the type names of the message forms the timer closes, in the order they
            // were closed.
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            var hi = new HIAssembly();
            // Loads the form by assembly name and type name. A null result means the load failed,
            // and the assertion then prints HIAssembly's last message.
            var frm = hi.LoadFormWithAssembly("ALSARIA.Base.Goods", "ALSARIA.Base.Goods.frmKalaAdd", false);
            Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
            using (frm)
            {
                frm.Show();
                // Finds the Save button once and clicks it twice. The first click is a deliberate
                // validation failure on the empty form.
                var save = ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty", true)[0]).Button(ButtonType.Save);
                save.PerformClick();
                // Right after the click, exactly one OkErrorMessage must already have been closed.
                // This works because the timer can tick while the message form runs its own
                // message loop inside the click.
                Assert.Equal(new[] { nameof(OkErrorMessage) }, shown);
                var code = (ucAutoCodeProperty)frm.Controls.Find("ucAutoCodeProperty", true)[0];
                // Turns off automatic coding so the typed code 7110 is used. The code is later
                // read back with GetByCode.
                code.chkAutoCode.Checked = false;
                code.txtCode.Text = "7110";
                frm.Controls.Find("txtName", true)[0].Text = "دوغ لیوانی";
                ((ucGroohKalaProperty)frm.Controls.Find("ucGroohKala", true)[0]).MyGroohKala = new ALSARIA.Common_BLL.GroohKalaBll(Admin()).GetByID(group, Global.GetDB());
                ((ucVahedPropertyDropDownList)frm.Controls.Find("ucVahedPropertyDropDownList1", true)[0]).SelectedValue = unit;
                frm.Controls.Find("txtGheymatForoosh1", true)[0].Text = "45000";
                ((sListBox)frm.Controls.Find("lbBarcodes", true)[0]).Items.Add("6260000071101");
                // With every required field set, this click must save and close the form with
                // DialogResult.OK.
                save.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The timer is stopped by disposing it before the message list is checked, so no late
            // tick can add to it.
            timer.Dispose();
            // The full history of message forms: the error from the first click, then the info
            // message from the successful save.
            Assert.Equal(new[] { nameof(OkErrorMessage), nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
            {
                var bll = new KalaBll(Admin());
                var saved = bll.GetByCode("7110", 1, db);
                Assert.Equal("دوغ لیوانی", saved.Name);
                Assert.Equal(group, saved.Pro_ID_Grooh);
                Assert.Equal(unit, saved.Pro_ID_Vahed);
                Assert.Equal(45000m, saved.GheymatForoosh1);
                Assert.Equal(saved.ID, bll.GetKalaByBarCode("6260000071101", 1, db).ID);
            }
        }

        /// <summary>A user allowed to add and view goods but not to edit them, who loads an existing goods into frmKalaAdd
        /// (opened from its menu row) by typing its code, cannot save it.</summary>
        [Fact]
        public void A_goods_loaded_for_editing_in_frmKalaAdd_cannot_be_saved_with_only_the_view_right()
        {
            // The kala is created as admin. NewGoods uses its own admin KalaBll, and the static
            // user is set in case anything on that path reads it.
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            // The clerk's id 99601 is the same as the goods code only so the rows are easy to
            // find. Nothing relies on the two being equal.
            NewGoods("99601", "کالا 99601");
            // Starts from an admin copy and makes it non-admin, so the only rights the clerk has
            // are the Mahdoodiat rows added below.
            var clerk = Admin();
            clerk.ID = 99601;
            clerk.IsAdmin = false;
            using (var db = Global.GetDB())
            {
                // Grants only Kala_Afzoodan and Kala_Namayesh with IsAllowed true. No row is added
                // for editing, and the test expects that to disable Save once an existing kala is
                // loaded.
                db.Mahdoodiats.Add(new Mahdoodiat { Kar_ID = clerk.ID, Amaliat_ID = (int)Base_Goods.Kala_Afzoodan, IsAllowed = true });
                db.Mahdoodiats.Add(new Mahdoodiat { Kar_ID = clerk.ID, Amaliat_ID = (int)Base_Goods.Kala_Namayesh, IsAllowed = true });
                db.SaveChanges();
            }
            // Answers Yes to any YesNoMessage shown while the form loads the existing code, so the
            // test never waits on a question.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<YesNoMessage>().ToList())
                {
                    msg.DialogResult = DialogResult.Yes;
                    msg.Close();
                }
            };
            timer.Start();
            // The try/finally puts the admin back as the current user and stops the timer even if
            // an assertion fails. Otherwise later tests would run as the restricted clerk.
            try
            {
                // Switched to the clerk only now, after the seed data is written, so the form
                // opened from the menu sees the clerk's rights.
                ALSARIA.Static.UserStatic.CurrentUser = clerk;
                using (var frm = (frmBase)MenuRow.OpenFromMenu("ALSARIA.Base.Goods.frmKalaAdd"))
                {
                    frm.Show();
                    var code = (ucAutoCodeProperty)frm.Controls.Find("ucAutoCodeProperty", true)[0];
                    code.chkAutoCode.Checked = false;
                    code.txtCode.Text = "99601";
                    // Calls the protected Control.OnLeave through reflection to raise the text
                    // box's Leave event, as if focus had moved off it. The form is not focused in
                    // a test, and the typed code is only looked up when this event fires.
                    typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(code.txtCode, new object[] { EventArgs.Empty });
                    // ForEdit turning true and the name being filled in show that the Leave
                    // handling loaded the existing kala into the form.
                    Assert.True(frm.ForEdit);
                    Assert.Equal("کالا 99601", frm.Controls.Find("txtName", true)[0].Text);
                    // The Save button is disabled rather than refusing on click. The test checks
                    // Enabled, not the result of a click.
                    Assert.False(((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty", true)[0]).Button(ButtonType.Save).Enabled);
                }
            }
            finally
            {
                timer.Dispose();
                ALSARIA.Static.UserStatic.CurrentUser = Admin();
            }
        }

        /// <summary>
        /// Adds a kala with one barcode, opens FrmBarcodeRoll, picks the kala, asks for 3 labels
        /// and checks that the print grid holds one row with that name, barcode and count.
        /// </summary>
        [Fact]
        public void Barcode_labels_of_a_goods_are_listed_in_FrmBarcodeRoll_opened_from_its_menu_row()
        {
            var user = Admin();
            // Adds the Barcode system to this copy of the user, on top of the default one, before
            // it becomes the current user.
            user.lstActivedSystem.Add((int)SystemsType.Barcode);
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int id;
            using (var db = Global.GetDB())
            {
                var goods = new kala { Code = "7111", Name = "شیر کاکائو", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true };
                Assert.True(new KalaBll(user).Add(goods, new List<BarCode> { new BarCode { Code = "6260000071118" } }, null, db));
                id = goods.ID;
            }
            var hi = new HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.Barcode", "ALSARIA.Barcode.FrmBarcodeRoll");
            Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
            using (frm)
            {
                frm.Show();
                ((ucKalaProperty)frm.Controls.Find("ucKala", true)[0]).SetKala(id);
                frm.Controls.Find("sTxtTedad", true)[0].Text = "3";
                ((Button)frm.Controls.Find("btnAddKala", true)[0]).PerformClick();
                // The grid's DataSource is read as the BLL's BarcodePrint list. Assert.Single also
                // proves that one click adds exactly one row.
                var rows = (List<ALSARIA.Barcode_BLL.Models.BarcodePrint>)((ucGridJanusProperty)frm.Controls.Find("grdPrint", true)[0]).DataSource;
                var row = Assert.Single(rows);
                Assert.Equal("شیر کاکائو", row.NameKala);
                Assert.Equal("6260000071118", row.Barcode);
                Assert.Equal(3, row.Tedad);
            }
        }

        /// <summary>
        /// The stock label of ucKalaProperty is built as the quantity, a space and the unit name. A
        /// new kala has nothing in stock, so the label reads 0 followed by the unit's name.
        /// </summary>
        [Fact]
        public void TheGoodsPickerShowsTheStockWithTheGoodsUnitName()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var unit = new OtherProperty { Name = "بسته ۷۱۹", Pro_ID_VahedMali = 1 };
            int id;
            using (var db = Global.GetDB())
            {
                // VahedBll.Add assigns unit.ID, which the kala then uses as its Pro_ID_Vahed.
                Assert.True(new ALSARIA.Common_BLL.VahedBll(Admin()).Add(unit, db));
                var goods = new kala { Code = "7190", Name = "نمک یددار", Pro_ID_Vahed = unit.ID, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true };
                Assert.True(new KalaBll(Admin()).Add(goods, null, null, db));
                id = goods.ID;
            }
            // ShowRemind is set in the object initializer, before SetKala, so the label is filled
            // when the kala is set.
            using (var picker = new ucKalaProperty { ShowRemind = true })
            {
                picker.SetKala(id);
                // Example: stock 0 and unit name "بسته ۷۱۹" give the text "0 بسته ۷۱۹".
                Assert.Equal("0 بسته ۷۱۹", picker.lblRemind.Text);
            }
        }

        /// <summary>
        /// Creates an active kala in unit 1 and group 1 and returns its id by reading it back with
        /// GetByCode. A failed Add fails the calling test at once.
        /// </summary>
        private static int NewGoods(string code, string name)
        {
            using (var db = Global.GetDB())
            {
                var goods = new kala { Code = code, Name = name, Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true };
                Assert.True(new KalaBll(Admin()).Add(goods, null, null, db));
                return new KalaBll(Admin()).GetByCode(code, 1, db).ID;
            }
        }

        /// <summary>Closes the message box a screen opens (OK and error messages) once it shows.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            // Runs on the UI thread's message loop, so ticks happen only while that loop is being
            // pumped, for example inside a modal form's loop during a button click. Every tick
            // closes every open OkInfoMessage or OkErrorMessage and appends its type name to
            // shown. The caller must dispose the timer.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the forms first, because closing a form removes it from
                // Application.OpenForms while the loop would still be reading that collection.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Opens the kala search form, finds the new kala in the grid by id, title and numeric
        /// code, selects it and presses OK. The form must then report that id as CurrentID.
        /// </summary>
        [Fact]
        public void Goods_is_picked_in_the_goods_search_of_the_goods_picker()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            int id = NewGoods("7102", "قهوه ترک");
            using (var frm = new FrmSearchKala())
            {
                frm.Show();
                var grid = (ucGridJanusProperty)frm.Controls.Find("ucGrid1", true)[0];
                var rows = (List<ALSARIA.EntityView.SearchView>)grid.DataSource;
                // The search view exposes Code as a number, so the string code "7102" shows up
                // here as 7102.
                Assert.Contains(rows, r => r.ID == id && r.Title == "قهوه ترک" && r.Code == 7102);
                // MoveTo returns whether the row was found and made current. OK then returns
                // whatever row is current.
                Assert.True(grid.DG.MoveTo((object)rows.Single(r => r.ID == id)));
                ((ucToolbarProperty)frm.Controls.Find("ucToolbar1", true)[0]).Button(ButtonType.OK).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(id, frm.CurrentID);
            }
        }

        /// <summary>
        /// Saves one serial through frmSerialAdd, which must show only an info message. Then, at
        /// the BLL level, the same serial for the same kala must be refused.
        /// </summary>
        [Fact]
        public void Serial_of_a_goods_is_added_in_frmSerialAdd_and_a_duplicate_serial_is_refused()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            int id = NewGoods("7103", "گوشی ۷۱");
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            // The form is disposed as soon as Save is clicked. The serial row is read straight
            // from KalaSerials afterwards.
            using (var frm = new frmSerialAdd(false))
            {
                frm.Show();
                ((ucKalaProperty)frm.Controls.Find("ucKala", true)[0]).SetKala(id);
                frm.Controls.Find("sTextBox1", true)[0].Text = "SN-7103-1";
                ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.Save).PerformClick();
            }
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
            {
                // Single also proves the form stored the serial exactly once.
                Assert.Equal(id, db.KalaSerials.Single(k => k.Serial == "SN-7103-1").Kal_ID);
                var bll = new KalaSerialBll(Admin());
                // KalaSerialBll reports the duplicate by returning false and leaves the reason in
                // LastOperationResult, unlike KalaBll, which throws.
                Assert.False(bll.Add(new KalaSerial { Kal_ID = id, Serial = "SN-7103-1", Dom_ID_Status = (int)SerialStatus.Create }, db));
                Assert.Equal(FarsiMessages.CodeTekrariAst, bll.LastOperationResult.FarsiMessage);
            }
        }

        /// <summary>
        /// The first Save on an empty FrmPeriodAdd must show one error message. Once a title is
        /// typed, the second Save closes the form with OK.
        /// </summary>
        [Fact]
        public void Stock_taking_period_is_added_in_FrmPeriodAdd_and_an_empty_title_is_refused()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new FrmPeriodAdd(false))
            {
                frm.Show();
                // The toolbar control on this form is named "tb_".
                var save = ((ucToolbarProperty)frm.Controls.Find("tb_", true)[0]).Button(ButtonType.Save);
                save.PerformClick();
                Assert.Equal(new[] { nameof(OkErrorMessage) }, shown);
                frm.Controls.Find("txt_Title", true)[0].Text = "انبارگردانی پایان سال 71";
                save.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            using (var db = Global.GetDB())
                Assert.Equal(new[] { "انبارگردانی پایان سال 71" }, db.OtherProperties.Where(o => o.Dom_ID == 786).Select(o => o.Title).ToList());
        }

        /// <summary>
        /// Works only through KalaDarAnbarBll. An opening-stock row with quantity 0 is refused with
        /// an exception, and a row of 40 at 250000 each is stored, then listed with the store name
        /// and total value.
        /// </summary>
        [Fact]
        public void Opening_stock_of_a_goods_is_recorded_in_a_store_and_a_zero_quantity_is_refused()
        {
            var user = Admin();
            // The Store system is added only to this user object, which is passed to the BLLs.
            // UserStatic.CurrentUser is not changed.
            user.lstActivedSystem.Add((int)SystemsType.Store);
            int kalId = NewGoods("7105", "برنج ۷۱");
            using (var db = Global.GetDB())
            {
                var store = new OtherProperty { Name = "انبار ۷۱", Title = "انبار ۷۱", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(store, db));
                var bll = new KalaDarAnbarBll(user);
                // Builds otherwise identical entries that differ only in quantity, so the refusal
                // can only come from the zero MojoodiAvalDoreh.
                Func<double, KalaDarAnbar> entry = qty => new KalaDarAnbar
                {
                    Fc_ID = 1, Pro_ID_VahedMali = 1, Kal_ID = kalId, Pro_ID_Anbar = store.ID, Tarikh = 14050105,
                    Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed, Pro_ID_Unit = 1,
                    Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual, Dom_ID_NatureRemind = 2122,
                    MojoodiAvalDoreh = qty, GheymatAvalDoreh = 250000
                };
                // A quantity of 0 is refused by throwing HiException. Its message is the one
                // compared on the next line.
                var ex = Assert.Throws<HiException>(() => bll.Add(entry(0), db));
                Assert.Equal(FarsiMessages.RemindMovadiCanelNegative, ex.Op.FarsiMessage);

                Assert.True(bll.Add(entry(40), db));
                // GetAllView is filtered by the kala, so Single proves the refused entry left no
                // row behind.
                var row = bll.GetAllView(1, 1, kalId, null, db).Single();
                Assert.Equal(40, row.MojoodiAvalDoreh);
                Assert.Equal("انبار ۷۱", row.Pro_Anbar_Name);
                // SumPrice is the quantity times the unit price: 40 × 250000 = 10000000.
                Assert.Equal(10000000m, row.SumPrice);
            }
        }

        /// <summary>
        /// Ties a serial to one line of a sales invoice through BargehDetailProperty, then checks
        /// that the follow report lists that line with the kala code, invoice kind and invoice
        /// Tarikh.
        /// </summary>
        [Fact]
        public void Serial_follow_report_lists_the_invoice_lines_that_carried_the_serial()
        {
            var user = Admin();
            int kalId = NewGoods("7107", "لپ تاپ ۷۱");
            using (var db = Global.GetDB())
            {
                var serial = new KalaSerial { Kal_ID = kalId, Serial = "SN-7107-1", Dom_ID_Status = (int)SerialStatus.Create };
                Assert.True(new KalaSerialBll(user).Add(serial, db));
                // The Bargeh gets an explicit ID so the detail line can point to it before
                // anything is saved.
                db.Bargehs.Add(new Bargeh { ID = 710701, Code = 7107, Dom_ID_Noe = (short)NoeBargeh.FactorForoosh, Tarikh = 14050110, Saat = 1030, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Mat_ID = 1 });
                var line = new BargehDetail { Bar_ID = 710701, Kal_ID = kalId, Tedad = 1, Mablagh = 900000, Pro_ID_Unit = 1 };
                db.BargehDetails.Add(line);
                // Saves once so line.ID exists before the property row that refers to it is built.
                db.SaveChanges();
                db.BargehDetailProperties.Add(new BargehDetailProperty { BD_ID = line.ID, KS_ID = serial.ID });
                db.SaveChanges();

                var rows = new KalaSerialFollowReportBll(user).GetAllView(1, 1, serial.ID, db);
                var row = Assert.Single(rows);
                Assert.Equal(7107, row.Kal_Code);
                Assert.Equal((int)NoeBargeh.FactorForoosh, row.Dom_ID_Noe);
                Assert.Equal(14050110, row.Tarikh);
                // The same call with 2 instead of 1 as the first argument returns nothing, so that
                // argument filters the report.
                Assert.Empty(new KalaSerialFollowReportBll(user).GetAllView(2, 1, serial.ID, db));
            }
        }

        /// <summary>
        /// Enters two serials in turn through the picker's private Leave handler, then sends Ctrl+Z
        /// through its private KeyDown handler. The picker must go back to the first serial and
        /// raise KalaSerialChanged for that step too.
        /// </summary>
        [Fact]
        public void The_serial_picker_reports_a_change_when_Ctrl_Z_brings_back_the_serial_typed_before()
        {
            var user = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int kalId = NewGoods("7131", "تبلت ۷۱");
            // Two serials of the same kala. Both are saved before the picker is set up with Init.
            var serials = new[] { "SN-7131-1", "SN-7131-2" }.Select(x => new KalaSerial { Kal_ID = kalId, Serial = x, Dom_ID_Status = (int)SerialStatus.Create }).ToList();
            using (var db = Global.GetDB())
                serials.ForEach(x => Assert.True(new KalaSerialBll(user).Add(x, db)));
            // The handlers are private, so they are called through reflection with the arguments
            // the events would pass, instead of moving real focus or sending real keys.
            var leave = typeof(ucKalaSerialProperty).GetMethod("txtSerial_Leave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var key = typeof(ucKalaSerialProperty).GetMethod("ucKalaSerialProperty_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            using (var picker = new ucKalaSerialProperty())
            {
                picker.Init(kalId);
                var changed = new List<int>();
                // Records the chosen serial's id every time the picker raises KalaSerialChanged.
                // Each raise adds exactly one entry.
                picker.KalaSerialChanged += () => changed.Add(picker.MyKalaSerial.ID);
                foreach (var serial in serials)
                {
                    picker.txtSerial.Text = serial.Serial;
                    // Each Leave picks the serial whose text was typed. The two calls produce the
                    // first two entries in changed.
                    leave.Invoke(picker, new object[] { picker.txtSerial, EventArgs.Empty });
                }
                // Control+Z is passed as one combined key value, as WinForms reports it.
                key.Invoke(picker, new object[] { picker.txtSerial, new KeyEventArgs(Keys.Control | Keys.Z) });
                Assert.Equal(serials[0].ID, picker.MyKalaSerial.ID);
                // Example: with ids a and b, the sequence must be a, b, a. The return to a counts
                // as a change even though a was chosen before.
                Assert.Equal(new[] { serials[0].ID, serials[1].ID, serials[0].ID }, changed);
            }
        }

        /// <summary>
        /// Generates 3 serials with the prefix "RG71-" and a random part of length 6 in
        /// frmRandomGenerator, then saves them. The two steps must raise a yes/no question followed
        /// by an info message, and the form must close with OK.
        /// </summary>
        [Fact]
        public void Random_serials_are_generated_and_saved_in_frmRandomGenerator()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            int id = NewGoods("7106", "مودم ۷۱");
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Like CloseMessages, but it also answers YesNoMessage with Yes and sets OK on the
                // others before closing them, so the form continues as if the user agreed.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage || f is YesNoMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.DialogResult = msg is YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                    msg.Close();
                }
            };
            timer.Start();
            using (var frm = new frmRandomGenerator(id))
            {
                frm.Show();
                frm.Controls.Find("txtSERIAL_StartWith", true)[0].Text = "RG71-";
                frm.Controls.Find("txtCount", true)[0].Text = "3";
                frm.Controls.Find("numSerial_Random_Length", true)[0].Text = "6";
                var toolbar = (ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0];
                // Execute makes the serials and Save stores them. The recorded order shows the
                // yes/no question came before the info message.
                toolbar.Button(ButtonType.Execute).PerformClick();
                toolbar.Button(ButtonType.Save).PerformClick();
                // Disposed before the assertions so nothing more is appended to shown.
                timer.Dispose();
                Assert.Equal(new[] { nameof(YesNoMessage), nameof(OkInfoMessage) }, shown);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            using (var db = Global.GetDB())
            {
                var serials = db.KalaSerials.Where(k => k.Kal_ID == id).Select(k => k.Serial).ToList();
                // Counting distinct values checks both that 3 were saved and that none repeats.
                Assert.Equal(3, serials.Distinct().Count());
                Assert.All(serials, x => Assert.StartsWith("RG71-", x));
            }
        }
        /// <summary>A store, a caption of the given store document kind (889 receipt, 888 draft) and type, for the store document tests.</summary>
        private static (int Store, int Caption) StoreAndCaption(CurrentUserView user, string name, NoeRadifProperties kind, int type)
        {
            // Adds a store through AnbarBll, then a caption row with the given kind and type whose
            // Code is the new store's id. Returns both ids as a named tuple.
            using (var db = Global.GetDB())
            {
                var store = new OtherProperty { Name = name, Title = name, Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(store, db));
                // The caption needs an explicit ID (Max + 1). This id is read after the store's
                // Add has committed, so it cannot collide with the store row.
                var caption = new OtherProperty { ID = db.OtherProperties.Max(o => o.ID) + 1, Code = store.ID, Name = "عنوان " + name, Title = "عنوان " + name, Dom_ID = (int)kind, Dom_ID_Type = type };
                db.OtherProperties.Add(caption);
                db.SaveChanges();
                return (store.ID, caption.ID);
            }
        }

        /// <summary>
        /// Adds a unit row with the next free ID and uses that same number as its Code. Returns the
        /// id.
        /// </summary>
        private static int NewUnit(string name)
        {
            using (var db = Global.GetDB())
            {
                var unit = new OtherProperty { ID = db.OtherProperties.Max(o => o.ID) + 1, Name = name, Title = name, Dom_ID = (int)NoeRadifProperties.Vahed };
                // Code can only be copied after ID has been chosen, which is why it is set on its
                // own line.
                unit.Code = unit.ID;
                db.OtherProperties.Add(unit);
                db.SaveChanges();
                return unit.ID;
            }
        }

        /// <summary>
        /// A store document with one item in the given unit, marked UnUsed, at price 120000. The
        /// quantity is the only value that varies, so each test sets the amount that moves the
        /// stock.
        /// </summary>
        private static StoreDocument NewDocument(int store, int caption, int kalId, int unit, double quantity) => new StoreDocument
        {
            FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Pro_ID_DocType = caption, Dom_ID_RowType = (int)StoreDocumentRowType.Manual,
            Tarikh = 14050920, Saat = 1030, Description = "سند آزمون",
            StoreDocumentItems = new List<StoreDocumentItem>
            {
                new StoreDocumentItem { Kal_ID = kalId, Pro_ID_Unit = unit, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = quantity, Price = 120000 }
            }
        };

        /// <summary>Saves a store document as the Add/Edit form's save button does: the BLL's Add inside a transaction.</summary>
        private static int Save(Func<StoreDocument, HesabdariDBDataContext, bool> add, StoreDocument doc)
        {
            // Add runs inside a transaction that is committed only after it returns true. If it
            // returns false, the assertion throws first, and disposing the uncommitted transaction
            // rolls it back.
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(add(doc, db));
                tx.Commit();
                // doc.ID is read after the commit. It relies on Add having filled the id into the
                // entity it was passed.
                return doc.ID;
            }
        }

        /// <summary>The item rows the store document form shows in its grid.</summary>
        private static List<ALSARIA.Store.Document_BLL.Models.CreateStoreDocumentItemView> GridRows(Form frm, string grid)
        {
            // Casts the named grid's DataSource to the item view list. The cast throws if the form
            // bound some other type.
            return (List<ALSARIA.Store.Document_BLL.Models.CreateStoreDocumentItemView>)((ucGridJanusProperty)frm.Controls.Find(grid, true)[0]).DataSource;
        }

        /// <summary>
        /// Saves a purchase receipt of 30 that refers to a purchase invoice line, opens it in
        /// frmStoreDocumentReceptionAdd for viewing, checks the grid row, and then checks the saved
        /// document, the BLL list and the stock of 30.
        /// </summary>
        [Fact]
        public void Store_receipt_is_recorded_as_frmStoreDocumentReceptionAdd_saves_it_and_raises_the_stock_on_hand()
        {
            var user = Admin();
            user.lstActivedSystem.Add((int)SystemsType.Store);
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int kalId = NewGoods("7108", "عدس ۷۱");
            // The caption is of kind StoreReceiptCaption with type PurchaseReceipt, and the
            // document below uses its id as Pro_ID_DocType.
            var (store, caption) = StoreAndCaption(user, "انبار ۷۱۰۸", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt);
            var doc = NewDocument(store, caption, kalId, NewUnit("کیسه ۷۱۰۸"), 30);
            using (var db = Global.GetDB())
            {
                // the purchase invoice line the receipt takes in
                db.Bargehs.Add(new Bargeh { ID = 710801, Code = 7108, Dom_ID_Noe = (short)NoeBargeh.FactorKharid, Tarikh = 14050915, Saat = 900, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Mat_ID = 1 });
                var line = new BargehDetail { Bar_ID = 710801, Kal_ID = kalId, Tedad = 30, Mablagh = 115000, Pro_ID_Unit = 1 };
                db.BargehDetails.Add(line);
                db.SaveChanges();
                // The reference can only be attached after SaveChanges, because it needs line.ID.
                doc.StoreDocumentItems[0].StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID> { new StoreDocumentItemRefrenceID { BD_ID = line.ID } };
            }
            int id = Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, doc);
            // FormActionType.View opens the saved document by id. Nothing in this test edits it.
            using (var frm = new frmStoreDocumentReceptionAdd(id, FormActionType.View))
            {
                frm.Show();
                var row = Assert.Single(GridRows(frm, "ucGridControl"));
                Assert.Equal("عدس ۷۱", row.Kal_Title);
                Assert.Equal(30, row.Quantity);
                Assert.Equal("کیسه ۷۱۰۸", row.Pro_Title_Unit);
                // Reference_Code and Reference_Tarikh come from the referenced invoice, not from
                // the store document.
                Assert.Equal(7108, row.Reference_Code);
                Assert.Equal(14050915, row.Reference_Tarikh);
                // Sda_Price shows 115000, the referenced line's price, not the item's own 120000.
                Assert.Equal(115000m, row.Sda_Price);
            }
            using (var db = Global.GetDB())
            {
                var saved = db.StoreDocuments.Single(d => d.ID == id);
                Assert.Equal(caption, saved.Pro_ID_DocType);
                // NewDocument never sets Mat_ID, so a value above 0 here was set while the
                // document was saved.
                Assert.True(saved.Mat_ID > 0);
                // Listed for the store alone, with the other filters at 0. Single shows no other
                // receipt was created in this store.
                var listed = new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).GetAllView(1, 1, store, 0, 0, 0, 0, db);
                Assert.Equal(saved.Code, Assert.Single(listed).Code);
                // Stock of the kala in this store after the receipt: 0 + 30 = 30.
                Assert.Equal(30, new KalaBll(user).GetMojoodiKala(1, kalId, store, 0, db));
            }
        }

        /// <summary>
        /// Receives 50 into a new store, saves a sale draft of 20 from it, shows the draft in
        /// frmStoreDocumentDraftAdd and checks the list entry. Stock must fall to 30.
        /// </summary>
        [Fact]
        public void Store_draft_is_recorded_as_frmStoreDocumentDraftAdd_saves_it_and_lowers_the_stock_on_hand()
        {
            var user = Admin();
            user.lstActivedSystem.Add((int)SystemsType.Store);
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int kalId = NewGoods("7109", "لوبیا ۷۱");
            // The same unit is used for both the receipt and the draft.
            int unit = NewUnit("کیسه ۷۱۰۹");
            var (store, receipt) = StoreAndCaption(user, "انبار ۷۱۰۹", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt);
            // The receipt is saved first so there is stock in place before the draft takes some
            // out.
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, NewDocument(store, receipt, kalId, unit, 50));
            int draft;
            using (var db = Global.GetDB())
            {
                // The draft caption is added by hand with the next free ID and Code equal to that
                // ID, under kind StoreDraftCaption and type SaleDraft.
                draft = db.OtherProperties.Max(o => o.ID) + 1;
                db.OtherProperties.Add(new OtherProperty { ID = draft, Code = draft, Name = "حواله فروش ۷۱", Title = "حواله فروش ۷۱", Dom_ID = (int)NoeRadifProperties.StoreDraftCaption, Dom_ID_Type = (int)StoreDraftType.SaleDraft });
                db.SaveChanges();
            }
            var bll = new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user);
            int id = Save(bll.Add, NewDocument(store, draft, kalId, unit, 20));
            using (var frm = new frmStoreDocumentDraftAdd(id, FormActionType.View))
            {
                frm.Show();
                // The draft form names its goods grid "grdGoods", where the receipt form uses
                // "ucGridControl".
                var row = Assert.Single(GridRows(frm, "grdGoods"));
                Assert.Equal("لوبیا ۷۱", row.Kal_Title);
                Assert.Equal(20, row.Quantity);
            }
            using (var db = Global.GetDB())
            {
                var listed = Assert.Single(bll.GetAllView(1, 1, store, 0, 0, 0, 0, db));
                Assert.Equal(id, listed.ID);
                // The list view carries the caption's title, showing the draft is linked to the
                // caption made above.
                Assert.Equal("حواله فروش ۷۱", listed.Dom_Title_DocType);
                // Example: 50 received minus 20 drafted leaves 30 in the store.
                Assert.Equal(30, new KalaBll(user).GetMojoodiKala(1, kalId, store, 0, db));
            }
        }
            #region Store receipts and drafts from pending sources (Purchase7)
        /// <summary>Goods in a goods group of its own, so the source lists' group filter (all groups ticked) keeps it.</summary>
        private static int NewGroupedGoods(string code, string name)
        {
            // Creates a goods group whose Code is the goods code as a number, then a kala in that
            // group, and returns the kala's id. The code must be numeric, or int.Parse throws.
            using (var db = Global.GetDB())
            {
                // The group takes the next free ID, and Dom_ID GroohKala marks the row as a goods
                // group.
                var group = new OtherProperty { ID = db.OtherProperties.Max(o => o.ID) + 1, Code = int.Parse(code), Name = "گروه " + name, Title = "گروه " + name, Dom_ID = (int)NoeRadifProperties.GroohKala, Pro_ID_VahedMali = 1 };
                db.OtherProperties.Add(group);
                db.SaveChanges();
                var goods = new kala { Code = code, Name = name, Pro_ID_Vahed = 1, Pro_ID_Grooh = group.ID, Pro_ID_VahedMali = 1, IsActive = true };
                Assert.True(new KalaBll(Admin()).Add(goods, null, null, db));
                // Reads the id back by code, as NewGoods does.
                return new KalaBll(Admin()).GetByCode(code, 1, db).ID;
            }
        }

        /// <summary>Opens a source list from its menu row, picks year, organisation and store, ticks its one pending line and
        /// presses the button that builds the store document; returns the document the opened store document form received.</summary>
        private static StoreDocument TakePendingLine<TDoc>(string formPath, string cycle, string org, string store, string grid, string toolbarName, string button, int storeId, int lineId)
            where TDoc : Form
        {
            // Uses two timers. One closes and records any message form. The other waits for the
            // store document form of type TDoc that the button opens, copies its MyObject and
            // closes it.
            var shown = new List<string>();
            var messages = CloseMessages(shown);
            StoreDocument offered = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The tick does nothing until a TDoc form is open. It then handles only the first
                // such form.
                var doc = Application.OpenForms.OfType<TDoc>().FirstOrDefault();
                if (doc == null) return;
                // TDoc is only known to be a Form, so MyObject is read through reflection. The
                // cast throws if the property holds something other than a StoreDocument.
                offered = (StoreDocument)doc.GetType().GetProperty("MyObject").GetValue(doc);
                doc.Close();
            };
            var hi = new HIAssembly();
            // The assembly name is everything before the last dot of the type name. For example,
            // "ALSARIA.Store.Reception.frmPurchaseReception" gives "ALSARIA.Store.Reception".
            var frm = hi.LoadFormWithAssembly(formPath.Substring(0, formPath.LastIndexOf('.')), formPath);
            Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
            using (frm)
            {
                frm.Show();
                ((ucFinance_CycleProperty)frm.Controls.Find(cycle, true)[0]).SelectedValue = 1;
                ((ucOrganizationProperty)frm.Controls.Find(org, true)[0]).SelectedValue = 1;
                ((ComboBox)frm.Controls.Find(store, true)[0]).SelectedValue = storeId;
                var toolbar = (ucToolbarProperty)frm.Controls.Find(toolbarName, true)[0];
                // Refresh loads the pending lines. The grid's DataSource is then read as any
                // enumerable of StoreSourceItemView.
                toolbar.Button(ButtonType.Refresh).PerformClick();
                var rows = ((System.Collections.IEnumerable)((ucGridJanusProperty)frm.Controls.Find(grid, true)[0]).DataSource)
                    .Cast<ALSARIA.Store.Reception_BLL.Models.StoreSourceItemView>().ToList();
                // The list must hold exactly the line that was seeded, which NewGroupedGoods' own
                // group makes sure of.
                var row = Assert.Single(rows);
                Assert.Equal(lineId, row.ID);
                // Ticks the row on the view object itself. The button then builds the document
                // from the ticked rows.
                row.Selected = true;
                // Started only now, so the form watcher cannot pick up any earlier form of type
                // TDoc.
                timer.Start();
                toolbar.Button(button).PerformClick();
            }
            timer.Dispose();
            messages.Dispose();
            // The whole path must run without a single message form. Offered must be set, which
            // means the document form did open.
            Assert.Empty(shown);
            Assert.NotNull(offered);
            return offered;
        }

        /// <summary>An invoice of the given kind with one (unused) line of the goods in the store.</summary>
        private static int NewSourceLine(int barId, short noe, int kalId, int unit, int store, double quantity, decimal price)
        {
            // Adds an invoice of the given kind with an explicit id and one line of the kala in
            // the given store, in the given unit and at the given price, marked UnUsed. Returns
            // the line id.
            using (var db = Global.GetDB())
            {
                // The invoice Code is the last four digits of its id. For example, 712101 % 10000
                // gives 2101.
                db.Bargehs.Add(new Bargeh { ID = barId, Code = barId % 10000, Dom_ID_Noe = noe, Tarikh = 14050916, Saat = 1000, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Mat_ID = 1 });
                var line = new BargehDetail { Bar_ID = barId, Kal_ID = kalId, Tedad = quantity, Mablagh = price, Pro_ID_Unit = unit, Pro_ID_Anbar = store, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed };
                db.BargehDetails.Add(line);
                db.SaveChanges();
                return line.ID;
            }
        }

        /// <summary>
        /// A purchase invoice line of 12 for the store shows up in frmPurchaseReception. Ticking it
        /// and pressing the button builds a receipt of 12 that refers to that line. Once saved, the
        /// line is no longer pending and the stock is 12.
        /// </summary>
        [Fact]
        public void Purchase_invoice_line_becomes_a_store_receipt_from_frmPurchaseReception_opened_from_its_menu_row()
        {
            var user = Admin();
            user.lstActivedSystem.Add((int)SystemsType.Store);
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int kalId = NewGroupedGoods("7121", "نخود ۷۱");
            var (store, caption) = StoreAndCaption(user, "انبار ۷۱۲۱", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt);
            // Quantity 12 at 98000 in the new store. This is the only pending line the list will
            // show for that store.
            int lineId = NewSourceLine(712101, (short)NoeBargeh.FactorKharid, kalId, NewUnit("کیسه ۷۱۲۱"), store, 12, 98000);

            var doc = TakePendingLine<frmStoreDocumentReceptionAdd>("ALSARIA.Store.Reception.frmPurchaseReception",
                "cboFinancialYear", "cboOrganization", "cboWarehouse", "grd", "tbrToolBar", "btnExcel", store, lineId);
            Assert.Equal(store, doc.Pro_ID_Anbar);
            var item = Assert.Single(doc.StoreDocumentItems);
            Assert.Equal(12, item.Quantity);
            // The built item keeps one reference, to the invoice line it came from.
            Assert.Equal(lineId, Assert.Single(item.StoreDocumentItemRefrenceIDs).BD_ID);

            // saved as the receipt form's save button does (its date is set through the entity)
            doc.Pro_ID_DocType = caption;
            // The caption id is set on the entity, not in the form, before the same transactional
            // Save.
            Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, doc);
            using (var db = Global.GetDB())
            {
                // After saving, the purchase list for this store is empty, so a line with a saved
                // receipt is no longer offered.
                Assert.Empty(new ALSARIA.Store.Reception_BLL.PurchaseReceptionBll(user).GetListView(1, 1, store, new List<int>(), db));
                // Example: the store started empty and received 12, so its stock is 12.
                Assert.Equal(12, new KalaBll(user).GetMojoodiKala(1, kalId, store, 0, db));
            }
        }

        /// <summary>
        /// A purchase-return line of 4 is shown in frmPurchaseBackDraft. Ticking it and pressing
        /// its add button offers a draft document of 4 that refers to the line. The document is not
        /// saved here.
        /// </summary>
        [Fact]
        public void Purchase_return_line_is_offered_as_a_store_draft_from_frmPurchaseBackDraft_opened_from_its_menu_row()
        {
            var user = Admin();
            user.lstActivedSystem.Add((int)SystemsType.Store);
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int kalId = NewGroupedGoods("7122", "ماش ۷۱");
            // The caption id is discarded. Only the store and the presence of a PurchaseBack draft
            // caption matter to this test.
            var (store, _) = StoreAndCaption(user, "انبار ۷۱۲۲", NoeRadifProperties.StoreDraftCaption, (int)StoreDraftType.PurchaseBack);
            int lineId = NewSourceLine(712201, (short)NoeBargeh.FactorBargashtAzKharid, kalId, NewUnit("کیسه ۷۱۲۲"), store, 4, 51000);

            var doc = TakePendingLine<frmStoreDocumentDraftAdd>("ALSARIA.Store.Draft.frmPurchaseBackDraft",
                "ucFinance_Cycle1", "ucOrganization1", "cmbAnbar", "Grid", "ucToolbarProperty1", "btnAdd", store, lineId);
            Assert.Equal(store, doc.Pro_ID_Anbar);
            var item = Assert.Single(doc.StoreDocumentItems);
            Assert.Equal(kalId, item.Kal_ID);
            Assert.Equal(4, item.Quantity);
            Assert.Equal(lineId, Assert.Single(item.StoreDocumentItemRefrenceIDs).BD_ID);
        }
        /// <summary>
        /// Two serials are added. The first is carried by one purchase line and one sales line. The
        /// ledger row for the kala must count 2 serials, 1 in, 1 out and 0 left.
        /// </summary>
        [Fact]
        public void Serial_ledger_of_a_goods_counts_its_serials_in_and_out_in_frmKalaSerialKartexReport_opened_from_its_menu_row()
        {
            var user = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int kalId = NewGoods("7123", "گوشی ۷۱");
            using (var db = Global.GetDB())
            {
                var serials = new[] { "SN-7123-1", "SN-7123-2" }.Select(x => new KalaSerial { Kal_ID = kalId, Serial = x, Dom_ID_Status = (int)SerialStatus.Create }).ToList();
                serials.ForEach(x => Assert.True(new KalaSerialBll(user).Add(x, db)));
                // Both invoices are built by the same loop, differing only in id and kind. Each
                // gets one line for a single unit, linked to serials[0].
                foreach (var (barId, noe) in new[] { (712301, NoeBargeh.FactorKharid), (712302, NoeBargeh.FactorForoosh) })
                {
                    db.Bargehs.Add(new Bargeh { ID = barId, Code = barId % 10000, Dom_ID_Noe = (short)noe, Tarikh = 14050917, Saat = 900, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Mat_ID = 1 });
                    var line = new BargehDetail { Bar_ID = barId, Kal_ID = kalId, Tedad = 1, Mablagh = 100, Pro_ID_Unit = 1 };
                    db.BargehDetails.Add(line);
                    // Saves the line first so its ID exists for the property row that ties it to
                    // the serial.
                    db.SaveChanges();
                    db.BargehDetailProperties.Add(new BargehDetailProperty { BD_ID = line.ID, KS_ID = serials[0].ID });
                    db.SaveChanges();
                }
            }
            var hi = new HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.Common.GoodsSerial", "ALSARIA.Common.GoodsSerial.frmKalaSerialKartexReport");
            Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
            using (frm)
            {
                frm.Show();
                // The grid is read straight after Show, so the form has filled it by the time Show
                // returns.
                var rows = (List<ALSARIA.Common.GoodsSerial_BLL.Models.KalaSerialKardexReportView>)((ucGridJanusProperty)frm.Controls.Find("ucGridList", true)[0]).DataSource;
                // The grid can hold rows for other kala, so the row is found by Kal_ID.
                var row = Assert.Single(rows, r => r.Kal_ID == kalId);
                Assert.Equal("گوشی ۷۱", row.Kal_Title);
                // Example: Count 2 for the two serials, Plus 1 from the purchase line, Minus 1
                // from the sales line, and Remind 1 − 1 = 0.
                Assert.Equal((2, 1, 1, 0), (row.Count, row.Plus, row.Minus, row.Remind));
            }
        }
        /// <summary>
        /// Saves a receipt of 8, opens the receipt list screen, filters it to the receipt's store
        /// and reloads. The only row must be that receipt.
        /// </summary>
        [Fact]
        public void Store_receipt_is_listed_in_frmStoreDocumentReceptionList_opened_from_its_menu_row()
        {
            var user = Admin();
            user.lstActivedSystem.Add((int)SystemsType.Store);
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int kalId = NewGoods("7124", "برنج ۷۱");
            var (store, caption) = StoreAndCaption(user, "انبار ۷۱۲۴", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt);
            // The store is new, so this receipt is the only document it can list.
            int id = Save(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, NewDocument(store, caption, kalId, NewUnit("کیسه ۷۱۲۴"), 8));
            var hi = new HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.Store.Document", "ALSARIA.Store.Document.frmStoreDocumentReceptionList");
            Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
            using (frm)
            {
                frm.Show();
                ((ComboBox)frm.Controls.Find("cmbAnbar", true)[0]).SelectedValue = store;
                ((ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.btnReloadData).PerformClick();
                var rows = (List<ALSARIA.Store.Document_BLL.Models.StoreDocumentReceptionView>)((ucGridJanusProperty)frm.Controls.Find("ucGrid", true)[0]).DataSource;
                Assert.Equal(id, Assert.Single(rows).ID);
            }
        }
        #endregion

        /// <summary>
        /// Saving an empty frmStoreDraftCaptionAdd must show one error. After a code, title and
        /// type are filled in, Save closes it with OK. The caption must then appear in
        /// frmStoreDraftCaptionView with that title and type.
        /// </summary>
        [Fact]
        public void Store_draft_caption_is_added_in_frmStoreDraftCaptionAdd_and_listed_in_frmStoreDraftCaptionView_opened_from_its_menu_row()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var add = new ALSARIA.Store.Base.Forms.frmStoreDraftCaptionAdd(false, 0))
            {
                add.Show();
                // The toolbar on this form is named "tb". The same Save button is clicked twice.
                var save = ((ucToolbarProperty)add.Controls.Find("tb", true)[0]).Button(ButtonType.Save);
                save.PerformClick();
                Assert.Equal(new[] { nameof(OkErrorMessage) }, shown);
                add.Controls.Find("txtCode", true)[0].Text = "71250";
                add.Controls.Find("txtTitle", true)[0].Text = "حواله کسورات ۷۱";
                ((ComboBox)add.Controls.Find("cmbType", true)[0]).SelectedValue = (int)StoreDraftType.DeductionsDraft;
                save.PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            timer.Dispose();
            var hi = new HIAssembly();
            // Opened after the add form is disposed and the message timer is stopped, so this load
            // runs without the message closer.
            var frm = hi.LoadFormWithAssembly("ALSARIA.Store.Base.Forms", "ALSARIA.Store.Base.Forms.frmStoreDraftCaptionView", false);
            Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
            using (frm)
            {
                frm.Show();
                var rows = (List<ALSARIA.Store.Base_BLL.Models.StoreDraftCaptionView>)((ucGridJanusProperty)frm.Controls.Find("ucGridHeding", true)[0]).DataSource;
                // Found by the typed code, 71250, among any captions already there.
                var row = Assert.Single(rows, r => r.Code == 71250);
                // Dom_ID_Type is nullable in the view, so the expected value is cast to int? for
                // the tuple comparison.
                Assert.Equal(("حواله کسورات ۷۱", (int?)StoreDraftType.DeductionsDraft), (row.Title, row.Dom_ID_Type));
            }
        }

        /// <summary>
        /// An opening stock of 15 at 80000 each is entered through KalaDarAnbarBll, and
        /// frmKalaDarAnbarView must list it with a total of 1200000.
        /// </summary>
        [Fact]
        public void Opening_stock_is_listed_in_frmKalaDarAnbarView_opened_from_its_menu_row()
        {
            var user = Admin();
            user.lstActivedSystem.Add((int)SystemsType.Store);
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int kalId = NewGoods("7126", "عدس ۷۱");
            // The caption is discarded. The call is used for the store it creates.
            var (store, _) = StoreAndCaption(user, "انبار ۷۱۲۶", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PrimaryInventory);
            using (var db = Global.GetDB())
                Assert.True(new KalaDarAnbarBll(user).Add(new KalaDarAnbar
                {
                    Fc_ID = 1, Pro_ID_VahedMali = 1, Kal_ID = kalId, Pro_ID_Anbar = store, Tarikh = 14050106,
                    Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed, Pro_ID_Unit = 1,
                    Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual, Dom_ID_NatureRemind = (int)NatureOfRemind.FirstPeriod,
                    MojoodiAvalDoreh = 15, GheymatAvalDoreh = 80000
                }, db));
            var hi = new HIAssembly();
            var frm = hi.LoadFormWithAssembly("ALSARIA.Base.Goods", "ALSARIA.Base.Goods.frmKalaDarAnbarView", false);
            Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
            using (frm)
            {
                frm.Show();
                var grid = (ucGridJanusProperty)frm.Controls.Find("ucGridJanusProperty", true)[0];
                // its Load's refresh fills the grid on its own thread, through Invoke
                Assert.True(MenuRow.Until(() => grid.DataSource != null && MenuRow.Settled(frm)));
                // The grid can hold other rows, so this kala's row is found by Kal_ID.
                var row = Assert.Single((List<ALSARIA.Base.Goods_BLL.Models.KalaDarAnbarView>)grid.DataSource, r => r.Kal_ID == kalId);
                // SumPrice is the quantity times the price: 15 × 80000 = 1200000.
                Assert.Equal((15d, 1200000m), (row.MojoodiAvalDoreh, row.SumPrice));
            }
        }

        /// <summary>
        /// The opening stock is 2 and a stock taking counts 5. The item list screen must show a
        /// surplus of 3. The surplus slip built from it is saved through FrmAdditionAdd as an
        /// Addition invoice line of 3 in the store, valued at 1000.
        /// </summary>
        [Fact]
        public void Stock_taking_surplus_of_frmStockTakingItemList_opened_from_its_menu_row_is_saved_in_FrmAdditionAdd()
        {
            var user = Admin();
            user.lstActivedSystem.Add((int)SystemsType.Store);
            ALSARIA.Static.UserStatic.CurrentUser = user;
            int kalId = NewGoods("7127", "لوبیا ۷۱");
            var (store, _) = StoreAndCaption(user, "انبار ۷۱۲۷", NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PrimaryInventory);
            // A stock taking for the new store. StockTakingBll.Add fills st.ID, which the item and
            // the combo selection use.
            var st = new StockTaking { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Title = "انبارگردانی ۷۱۲۷", FromDate = 14050101, ToDate = 14050110 };
            using (var db = Global.GetDB())
            {
                // Opening stock of 2 at a price of 1000. This 1000 is the Mablagh the saved
                // surplus line must carry.
                Assert.True(new KalaDarAnbarBll(user).Add(new KalaDarAnbar
                {
                    Fc_ID = 1, Pro_ID_VahedMali = 1, Kal_ID = kalId, Pro_ID_Anbar = store, Tarikh = 14050101,
                    Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed, Pro_ID_Unit = 1,
                    Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual, Dom_ID_NatureRemind = (int)NatureOfRemind.FirstPeriod,
                    MojoodiAvalDoreh = 2, GheymatAvalDoreh = 1000
                }, db));
                Assert.True(new ALSARIA.Store.Stock_TakingBll.StockTakingBll(user).Add(st, db));
                // Records a counted quantity of 5 for the kala in unit 1.
                Assert.True(new ALSARIA.Store.Stock_TakingBll.StockTakingItemBll(user).Add(new StockTakingItem { ST_ID = st.ID, Kal_ID = kalId, Pro_ID_Vahed = 1, Qunatity = 5 }, db));
            }
            var items = new List<ALSARIA.Store.Stock_TakingBll.Models.StockTakingItemView>();
            var hi = new HIAssembly();
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Store.Stock_Taking", "ALSARIA.Store.Stock_Taking.frmStockTakingItemList"))
            {
                frm.Show();
                // binding its combo started a load of the first stock taking; it ends before another is chosen (both loads fill one list)
                Assert.True(MenuRow.Until(() => MenuRow.Settled(frm)));
                // Processes any messages still queued after the first load settles, before the
                // combo is changed.
                Application.DoEvents();
                ((ComboBox)frm.Controls.Find("cmbGheymatForush", true)[0]).SelectedValue = st.ID;
                var grid = (ucGridJanusProperty)frm.Controls.Find("ucGridGheymatForush", true)[0];
                // Polls until the grid holds a non-empty item list and the form has settled. The
                // assignment inside the lambda keeps the last list seen, and the ?? keeps the
                // earlier one whenever DataSource is not that list type.
                Assert.True(MenuRow.Until(() => (items = grid.DataSource as List<ALSARIA.Store.Stock_TakingBll.Models.StockTakingItemView> ?? items).Count > 0 && MenuRow.Settled(frm)));
            }
            // Additions is the count minus the stock: 5 − 2 = 3.
            Assert.Equal(3, Assert.Single(items).Additions);
            Bargeh slip;
            using (var db = Global.GetDB())
                slip = new ALSARIA.Store.Stock_TakingBll.StockTakingItemBll(user).createObject(st.ID, items, true, db);   // as the list's surplus button does
            // The slip carries the surplus as one line with Tedad 3.
            Assert.Equal(3d, Assert.Single(slip.BargehDetails).Tedad);
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            // The slip is handed to the form through MyObject, instead of the form building its
            // own.
            using (var add = new ALSARIA.StoreRequest.AdditionFolder.FrmAdditionAdd(false) { MyObject = slip })
            {
                add.Show();
                // The Tarikh is set on the entity before Save.
                add.MyObject.Tarikh = 14050110;
                ((ucToolbarProperty)add.Controls.Find("tb", true)[0]).Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            timer.Dispose();
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                // Single means the stock taking and the opening stock wrote no invoice line for
                // this kala other than the saved slip.
                var line = db.BargehDetails.Single(d => d.Kal_ID == kalId);
                Assert.Equal((short)NoeBargeh.Addition, db.Bargehs.Single(b => b.ID == line.Bar_ID).Dom_ID_Noe);
                // The line has quantity 3, the stock taking's store, and a Mablagh of 1000, equal
                // to the opening price.
                Assert.Equal((3d, store, 1000m), (line.Tedad, line.Pro_ID_Anbar.GetValueOrDefault(), line.Mablagh));
            }
        }

        /// <summary>
        /// frmKalaItemAddKharid is given a store, a kala, a quantity of 6 and an amount of 42000,
        /// and OK must return a line holding exactly those values. Nothing is written to the
        /// database.
        /// </summary>
        [Fact]
        public void A_goods_line_is_entered_in_the_purchase_line_editor_frmKalaItemAddKharid()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            int kalId = NewGoods("7191", "شکر ۷۱۹۱");
            using (var db = Global.GetDB())
            {
                // Adds a TarifAnbar row with the fixed id 7191, which the store drop-down is then
                // set to.
                db.OtherProperties.Add(new OtherProperty { ID = 7191, Dom_ID = (int)NoeRadifProperties.TarifAnbar, Code = 7191, Title = "انبار ۷۱۹۱", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new ALSARIA.Purchase.FactorKharid.frmKalaItemAddKharid(false, 0))
            {
                frm.Show();
                ((ucAnbar_DropDownList)frm.Controls.Find("txtNoeVazn", true)[0]).SelectedValue = 7191;
                ((ucKalaProperty)frm.Controls.Find("ucKala1", true)[0]).SetKala(kalId);
                ((ucTextBox)frm.Controls.Find("txtTedad", true)[0]).txt.Text = "6";
                ((ucTextBoxDropDownProperty)frm.Controls.Find("txtMablagh", true)[0]).txt.Text = "42000";
                ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.Ok).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // OK exposes the built line as MyObject. It is checked as a tuple with the
                // nullable ids read through GetValueOrDefault.
                var line = frm.MyObject;
                Assert.Equal((kalId, 7191, 6d, 42000m), (line.Kal_ID.GetValueOrDefault(), line.Pro_ID_Anbar.GetValueOrDefault(), line.Tedad, line.Mablagh));
            }
            // Stopping the timer is enough for the check, because no tick can run while this
            // thread is not pumping messages.
            timer.Stop();
            Assert.Empty(shown);
        }
    }
}
