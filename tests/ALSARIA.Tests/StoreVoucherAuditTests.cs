/*
 * Drives store and goods screens end to end under xUnit. Each test first adds its rows through the
 * business-layer classes or the context from Global.GetDB. It then opens a screen (mostly through
 * OpenFromMenu), presses toolbar buttons, and checks the grid and the database. Dialogs and
 * message boxes opened modally by those presses are answered by WinForms timers from On and
 * Messages, which poll Application.OpenForms every 200 ms. PerformClick does not return until the
 * modal closes, so the timers must be started before the click. Each test disposes its timers in a
 * finally block so none keeps acting on forms opened later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.GeneralAccounting;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.Store.Account_BLL;
using ALSARIA.Store.Account_BLL.Models;
using ALSARIA.UserControls;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>Audit of store accounting and goods/store documents: store vouchers, unconfirmed movements, serial edit, report filter groups, addition lines, stock-taking periods, the draft list.</summary>
    [Collection("database")]
    public class StoreVoucherAuditTests
    {
        /// <summary>
        /// Builds an admin user with the accounting, store and Hesabdari systems active and current
        /// ids of 1, the same ids the seeded rows and the screens' year and organisation selectors
        /// use.
        /// </summary>
        private static CurrentUserView StoreUser()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Store, (int)SystemsType.Accounting },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            // The same object is stored in UserStatic.CurrentUser, so code that reads the static
            // user sees this one rather than one left by an earlier test.
            ALSARIA.Static.UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Adds a store row through AnbarBll in its own context and returns the ID that Add leaves
        /// on it; the test stops at once if Add reports false.
        /// </summary>
        private static int NewStore(CurrentUserView user, string name)
        {
            using (var db = Global.GetDB())
            {
                // Dom_ID files the row under the Anbar list, and the given name serves as both
                // Name and Title.
                var anbar = new OtherProperty { Name = name, Title = name, Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                return anbar.ID;
            }
        }

        /// <summary>An OtherProperties row under the next free ID (as the lists' own BLLs number theirs), its code the ID.</summary>
        private static int NewProperty(OtherProperty row)
        {
            // Uses its own context and saves at once, so the row exists before any screen opens.
            using (var db = Global.GetDB())
            {
                // The ID is the highest ID plus one: with a highest ID of 5000, the row gets ID
                // and Code 5001. Max on an empty table would throw, so the table must already hold
                // rows.
                row.ID = row.Code = db.OtherProperties.Max(o => o.ID) + 1;
                db.OtherProperties.Add(row);
                db.SaveChanges();
                return row.ID;
            }
        }

        /// <summary>A timer acting on the first visible open form of type T (each dialog needs its own timer: one does not fire inside its own Tick's modal).</summary>
        private static Timer On<T>(Action<T> act) where T : Form
        {
            // The 200 ms interval is the polling step. The handler runs on the UI thread,
            // including while a modal dialog's message loop is pumping.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count, so a form that is created but hidden is skipped. The
                // handler can run on several ticks for the same form until it closes, so each
                // handler must tolerate repeats.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null) act(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Closes the OK and error message boxes a screen opens, noting their kinds.</summary>
        private static Timer Messages(List<string> shown)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matches first, because closing a form removes it from
                // Application.OpenForms while the loop would still be enumerating it.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    // Only the type name is recorded, so tests compare the kinds and order of the
                    // boxes, not their texts.
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// frmStoreAccountView (opened from its menu row, accounting active): the voucher menu's Issue opens the voucher
        /// settings for the store account (source Store, pattern Store_Sale, its year, organisation and date); the voucher
        /// the template builds is saved as frmVoucherHandler saves it (its date box reads 0) and linked to the account; the
        /// list shows it, a second issue and the account's delete are refused, View opens it and Delete removes it from the
        /// voucher screen; then the account is deleted from the list.
        /// </summary>
        [Fact]
        public void A_store_voucher_is_issued_viewed_and_deleted_from_frmStoreAccountView()
        {
            // Setup: a store, a store account for it, the four Tafsili levels' code "0000" account
            // items, and a Store_Sale voucher template whose SQL yields a balanced two-line
            // voucher.
            var user = StoreUser();
            int store = NewStore(user, "انبار ۹۹۱۲۰۱");
            var sda = new StoreDocumentAccount { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Code = 991201, ToDate = 14050910, Saat = 1200, Description = "حسابداری انبار ۹۹۱۲۰۱" };
            int sfId;
            using (var db = Global.GetDB())
            {
                // The account is added inside a committed transaction, so the screen's own
                // contexts can see it.
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new StoreAccountBll(user).Add(sda, db));
                    tx.Commit();
                }
                // For each level, a code "0000" item is added only when missing, so reruns do not
                // duplicate it. Its ID is 991210 plus the level's distance from Kol in the enum.
                foreach (var level in new[] { NoeAccountItem.Tafsili1, NoeAccountItem.Tafsili2, NoeAccountItem.Tafsili3, NoeAccountItem.Tafsili4 })
                    if (!db.AccountItems.Any(a => a.Dom_ID_Level == (int)level && a.Code == "0000"))
                        db.AccountItems.Add(new AccountItem { ID = 991210 + (int)level - (int)NoeAccountItem.Kol, Code = "0000", Title = "-", Dom_ID_Level = (int)level, Dom_ID_Status = 455 });
                db.SaveChanges();
                // Each SELECT returns one row for every StoreDocumentAccount whose ID is in the
                // [?LSanadID] list, with the account code, title, debit and credit supplied by the
                // format arguments.
                const string line = "SELECT 'انبار ۹۹۱۲۰۱' AS Vi_Title, '{0}' AS Acc_Code, '{1}' AS Acc_Title, CAST({2} AS DECIMAL(18,2)) AS Debit, CAST({3} AS DECIMAL(18,2)) AS Credit, CAST(ID AS BIGINT) AS Refrence_ID, 0 AS Dom_ID_Marja FROM StoreDocumentAccount WHERE ID IN ([?LSanadID])";
                var format = new SanadFormat { Dom_ID = (int)SanadPatternType.Store_Sale, Dom_ID_RowType = (int)SanadFormatRowType.OrganizationTemplete, Dom_ID_Status = 455, Title = "الگوی انبار 991201" };
                // The two SELECTs are joined by UNION ALL: one debits 800 and the other credits
                // 800. For the single account, the voucher therefore holds 800 on each side, which
                // the later sums check.
                Assert.True(new SanadFormatBll(user).Add(format, new List<SanadFormatDetail> { new SanadFormatDetail { Priority = 1, Dom_ID_Status = 455, Title = "سطرها",
                    Body = string.Format(line, "Z9-01", "بهای تمام شده", 800, 0) + " UNION ALL " + string.Format(line, "Z8-01", "موجودی انبار", 0, 800) } },
                    new List<UserParameter>(), db));
                // The template's ID is kept so the settings dialog's pattern combo can be set to
                // it.
                sfId = format.ID;
            }

            VocuherSettingParams settings = null;
            Voucher shown = null;
            var handled = new List<Form>();
            var shownMessages = new List<string>();
            var timers = new List<Timer>
            {
                On<frmVocuherSettings>(f =>
                {
                    // A settings dialog already handled is cancelled if the timer sees it again.
                    // Assert.Single(handled) later proves that the refused second issue never
                    // opened one.
                    if (handled.Contains(f)) { f.DialogResult = DialogResult.Cancel; return; }
                    handled.Add(f);
                    // The dialog's private settings field is read by reflection, so the test can
                    // check what Issue passed in and reuse it for SaveVoucher.
                    settings = (VocuherSettingParams)typeof(frmVocuherSettings).GetField("settings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                    // Picking the template and pressing OK makes the dialog build the voucher and
                    // open frmVoucherHandler. That screen's own timer captures MyObject and
                    // cancels instead of saving.
                    f.drpPattern.SelectedValue = sfId;
                    ((ucToolbarProperty)f.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Ok).PerformClick();
                }),
                On<frmVoucherHandler>(f => { shown = f.MyObject; f.DialogResult = DialogResult.Cancel; }),
                On<OkErrorMessage>(f => { shownMessages.Add(f.GetType().Name); f.Close(); })
            };
            // Filled by the frmVoucherAdd timer when View opens the voucher screen.
            int? viewed = null;
            try
            {
                using (var form = OpenFromMenu("ALSARIA.Store.Account.frmStoreAccountView"))
                {
                    form.Show();
                    Application.DoEvents();
                    // The grid and toolbar are found by control name, searching nested children
                    // too.
                    var grid = (ucGridJanusProperty)form.Controls.Find("grdStoreAccount", true)[0];
                    var toolbar = (ucToolbarProperty)form.Controls.Find("tlbToolbar", true)[0];
                    // Moves the grid to the account's row and returns that row. It is called
                    // before each button press so the screen acts on this account and not on
                    // whatever row is current after a reload.
                    Func<StoreDocumentAccountView> row = () =>
                    {
                        var rows = (List<StoreDocumentAccountView>)grid.DataSource;
                        grid.MoveToRowIndex(rows.FindIndex(r => r.ID == sda.ID));
                        return rows.Single(r => r.ID == sda.ID);
                    };
                    Assert.Null(row().Vou_ID);
                    toolbar.Button(ButtonType.IssueVoucher).PerformClick();
                    Assert.NotNull(settings);
                    Assert.Equal(MarjaSanad.Store, settings.Marja);
                    Assert.Equal(SanadPatternType.Store_Sale, settings.PatternType);
                    // The year, organisation and date passed to the settings come from the account
                    // row.
                    Assert.Equal((1, 1, 14050910), (settings.FcId, settings.OrgId, settings.VoucherDate));
                    Assert.Equal(new[] { sda.ID }, settings.LstVocuherSettingInfo.Select(i => i.ID));
                    Assert.NotNull(shown);
                    // Both sums are 800 because each of the template's two lines carries 800 on
                    // one side.
                    Assert.Equal(800m, shown.VoucherItems.Sum(i => i.Debit));
                    Assert.Equal(800m, shown.VoucherItems.Sum(i => i.Credit));
                    using (var db = Global.GetDB())
                    using (var tx = db.Database.BeginTransaction())
                    {
                        // The voucher is saved here with the captured settings through
                        // SaveVoucher, then committed.
                        Assert.True(new VoucherHandler(user).SaveVoucher(shown, settings, db));
                        tx.Commit();
                    }

                    // Refresh reloads the list, so the account row now carries the new voucher's
                    // ID.
                    toolbar.Button(ButtonType.Refresh).PerformClick();
                    Assert.Equal(shown.ID, row().Vou_ID);
                    // A second Issue on an account that already has a voucher raises exactly one
                    // error box and no settings dialog.
                    toolbar.Button(ButtonType.IssueVoucher).PerformClick();
                    Assert.Equal(new[] { nameof(OkErrorMessage) }, shownMessages);
                    Assert.Single(handled);
                    // Every Yes/No confirmation from here on is answered Yes. The refusal that
                    // follows therefore comes from the voucher link, not from a declined
                    // confirmation.
                    timers.Add(On<YesNoMessage>(f => f.DialogResult = DialogResult.Yes));
                    toolbar.Button(ButtonType.Delete).PerformClick();
                    // Deleting the account while its voucher is linked raises a second error box
                    // and leaves the link in place.
                    Assert.Equal(2, shownMessages.Count);
                    Assert.Equal(shown.ID, row().Vou_ID);

                    // This timer only records the opened voucher's ID and then cancels the screen.
                    timers.Add(On<frmVoucherAdd>(f => { viewed = f.MyObject?.ID; f.DialogResult = DialogResult.Cancel; }));
                    row();
                    toolbar.Button(ButtonType.ViewVoucher).PerformClick();
                    Assert.Equal(shown.ID, viewed);
                    // The viewing timer is disposed before the deleting one is added. Otherwise
                    // both would act on the next frmVoucherAdd, and the cancel could close it
                    // before Delete is pressed.
                    timers.Last().Dispose();

                    // Delete is pressed on the voucher screen itself, and its confirmation is
                    // answered Yes by the earlier timer.
                    timers.Add(On<frmVoucherAdd>(f => f.ucToolbar.Button(ButtonType.Delete).PerformClick()));
                    row();
                    toolbar.Button(ButtonType.DeleteVoucher).PerformClick();
                    // Once the voucher is deleted, the account row carries no voucher, so the
                    // account's own Delete is no longer refused.
                    Assert.Null(row().Vou_ID);
                    toolbar.Button(ButtonType.Delete).PerformClick();
                    Assert.DoesNotContain((List<StoreDocumentAccountView>)grid.DataSource, r => r.ID == sda.ID);
                }
            }
            finally
            {
                // Disposes every timer, including those added during the test, even when an
                // assertion fails.
                timers.ForEach(t => t.Dispose());
            }
            using (var db = Global.GetDB())
            {
                // The voucher and the account are gone from the database, not just from the grid.
                Assert.False(db.Vouchers.Any(v => v.ID == shown.ID));
                Assert.False(db.StoreDocumentAccounts.Any(d => d.ID == sda.ID));
            }
        }

        /// <summary>
        /// frmRegisterationUnconfirmed (as frmStoreAccountAdd's count button opens it) lists an opening stock no store
        /// document refers to; its Accept builds one receipt per row (row type 902, the row's date, a reference to the
        /// stock row). The receipt kind comes from its combos, whose value member is a hidden string (the combo gives
        /// no id, so the form's save stops at the kind): the receipt is saved through the BLL call Accept makes, and
        /// the movement is no longer unconfirmed.
        /// </summary>
        [Fact]
        public void An_unconfirmed_opening_stock_is_registered_as_a_store_receipt_from_frmRegisterationUnconfirmed()
        {
            // Setup: a store, a goods item, an opening-stock KalaDarAnbar row of 7 units at 40000
            // that no store document references, and a receipt caption of the PrimaryInventory
            // type.
            var user = StoreUser();
            int store = NewStore(user, "انبار ۹۹۱۲۰۲");
            int kalId, kdaId;
            using (var db = Global.GetDB())
            {
                Assert.True(new KalaBll(user).Add(new kala { Code = "991202", Name = "برنج ۹۹۱۲۰۲", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                kalId = new KalaBll(user).GetByCode("991202", 1, db).ID;
                var stock = new KalaDarAnbar
                {
                    Fc_ID = 1, Pro_ID_VahedMali = 1, Kal_ID = kalId, Pro_ID_Anbar = store, Tarikh = 14050106, Pro_ID_Unit = 1,
                    Dom_ID_RestorationCode = (int)KalaRestorationCodeType.UnUsed, Dom_ID_RowType = (int)KalaDarAnbarRowType.Manual,
                    Dom_ID_NatureRemind = 2122, MojoodiAvalDoreh = 7, GheymatAvalDoreh = 40000
                };
                // The stock row's ID is both the ID the unconfirmed list must report and the
                // reference the receipt line will carry.
                Assert.True(new KalaDarAnbarBll(user).Add(stock, db));
                kdaId = stock.ID;
            }
            // The caption gets the next free ID and is filed under the receipt-caption list, so
            // the self-demand receipt combo can offer it.
            int caption = NewProperty(new OtherProperty { Name = "رسید خوداظهاری ۹۹۱۲۰۲", Title = "رسید خوداظهاری ۹۹۱۲۰۲", Dom_ID = (int)NoeRadifProperties.StoreReceiptCaption, Dom_ID_Type = (int)StoreReceiptType.PrimaryInventory });
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var shown = new List<string>();
            // Message boxes raised by the form, including any from Accept, are closed and
            // recorded.
            var timer = Messages(shown);
            try
            {
                using (var frm = new ALSARIA.Store.Account.Official.frmRegisterationUnconfirmed(1, 1, store, 14051230, 0))
                {
                    frm.Show();
                    Application.DoEvents();
                    // The form's private _models list must hold exactly one row, the opening stock
                    // added above.
                    var row = Assert.Single((List<RegisterationUnconfirmedView>)typeof(ALSARIA.Store.Account.Official.frmRegisterationUnconfirmed).GetField("_models", flags).GetValue(frm));
                    Assert.Equal(kdaId, row.ID);
                    var combo = (ComboBox)typeof(ALSARIA.Store.Account.Official.frmRegisterationUnconfirmed).GetField("cmbReceiptRequestSelfDemand", flags).GetValue(frm);
                    // The new caption is among the receipt kinds the combo offers.
                    Assert.Contains(((IEnumerable<ALSARIA.Store.Base_BLL.Models.StoreReceiptCaptionView>)combo.DataSource), c => c.ID == caption);
                    ((ucToolbarProperty)typeof(ALSARIA.Store.Account.Official.frmRegisterationUnconfirmed).GetField("ucToolbar", flags).GetValue(frm)).Button(ButtonType.Accept).PerformClick();

                    // what Accept builds for the row, with the kind the combo stands for
                    var doc = new StoreDocument
                    {
                        FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_RowType = 902, Pro_ID_Anbar = store, Pro_ID_DocType = caption, Tarikh = row.Tarikh, Saat = row.Saat,
                        Description = "ایجاد شده از پنجره نواقص و عدم قطعیت در اسناد",
                        StoreDocumentItems = new List<StoreDocumentItem> { new StoreDocumentItem { Kal_ID = row.Kal_ID, Pro_ID_Unit = row.Pro_ID_Unit, Dom_ID_Restoration = row.Dom_ID_RestorationCode, Quantity = row.Quantity, Price = row.Price,
                            StoreDocumentItemRefrenceIDs = new List<StoreDocumentItemRefrenceID> { new StoreDocumentItemRefrenceID { KDA_ID = row.ID } } } }
                    };
                    using (var db = Global.GetDB())
                    using (var tx = db.Database.BeginTransaction())
                    {
                        // The receipt is saved through StoreDocumentReceptionBll.Add in a
                        // committed transaction.
                        Assert.True(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add(doc, db));
                        tx.Commit();
                    }
                }
            }
            finally
            {
                // Disposed in finally so the timer does not outlive the form.
                timer.Dispose();
            }
            using (var db = Global.GetDB())
            {
                // The receipt line is found through a reference row pointing at the stock row,
                // which proves the link was stored.
                var item = db.StoreDocumentItems.Single(i => db.StoreDocumentItemRefrenceIDs.Any(r => r.SDI_ID == i.ID && r.KDA_ID == kdaId));
                // The goods, the quantity of 7 and the price of 40000 carry over from the opening
                // stock through the unconfirmed row.
                Assert.Equal((kalId, 7d, 40000m), (item.Kal_ID, item.Quantity, item.Price));
                // With the reference stored, the same filters the form was opened with now count
                // no unconfirmed movement.
                Assert.Equal(0, new ALSARIA.Store.Account_BLL.Official.RegisterationUnconfirmedBll(user).GetListCount(1, store, 1, 14051230, 0, db));
            }
        }

        /// <summary>
        /// frmSerialAdd (its menu row's screen, opened for edit): a stored serial is shown, its number and warranty
        /// days changed and saved on the same row (KalaSerialBll.Update); another serial's number is refused.
        /// </summary>
        [Fact]
        public void A_goods_serial_is_edited_in_frmSerialAdd_and_another_serials_number_is_refused()
        {
            // Setup: a goods item with two serials. The first, with 30 warranty days, is the one
            // edited; the second supplies a number that is already taken.
            var user = StoreUser();
            int kalId;
            var serial = new KalaSerial { Serial = "SN-991203-1", Dom_ID_Status = (int)SerialStatus.Create, WarrantyDays = 30 };
            using (var db = Global.GetDB())
            {
                Assert.True(new KalaBll(user).Add(new kala { Code = "991203", Name = "گوشی ۹۹۱۲۰۳", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                serial.Kal_ID = kalId = new KalaBll(user).GetByCode("991203", 1, db).ID;
                var bll = new ALSARIA.Common.GoodsSerial_BLL.KalaSerialBll(user);
                Assert.True(bll.Add(serial, db));
                // The second serial exists only so its number can be tried on the first.
                Assert.True(bll.Add(new KalaSerial { Kal_ID = kalId, Serial = "SN-991203-2", Dom_ID_Status = (int)SerialStatus.Create }, db));
            }
            var shown = new List<string>();
            var timer = Messages(shown);
            try
            {
                // Two passes, each on a fresh screen: the first tries the second serial's number
                // and is refused, and the second uses an unused number and saves.
                foreach (var number in new[] { "SN-991203-2", "SN-991203-9" })
                    using (var frm = (ALSARIA.Common.GoodsSerial.frmSerialAdd)OpenFromMenu("ALSARIA.Common.GoodsSerial.frmSerialAdd", true))
                    {
                        frm.Show();
                        // MyObject is set after Show with the row read fresh from the database, so
                        // each pass starts from the stored values.
                        using (var db = Global.GetDB())
                            frm.MyObject = db.KalaSerials.Single(k => k.ID == serial.ID);
                        // The second pass also expects the original number, which shows that the
                        // refused first pass stored nothing.
                        Assert.Equal("SN-991203-1", frm.Controls.Find("sTextBox1", true)[0].Text);
                        frm.Controls.Find("sTextBox1", true)[0].Text = number;
                        // The warranty days box is set to 365 on both passes.
                        frm.Controls.Find("sTextBox8", true)[0].Text = "365";
                        ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.Save).PerformClick();
                    }
            }
            finally
            {
                timer.Dispose();
            }
            // One error box for the duplicate number, then one info box for the successful save,
            // in that order.
            Assert.Equal(new[] { nameof(OkErrorMessage), nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
            {
                var saved = db.KalaSerials.Single(k => k.ID == serial.ID);
                // The same row now holds the new number and 365 days and keeps its goods item.
                Assert.Equal(("SN-991203-9", (int?)365, kalId), (saved.Serial, saved.WarrantyDays, saved.Kal_ID));
                // There are still two serials for the goods, so the save updated the row rather
                // than adding one.
                Assert.Equal(2, db.KalaSerials.Count(k => k.Kal_ID == kalId));
            }
        }

        /// <summary>
        /// The store report filter (ucStoreFilterLevels of frmReceptionRialyReport, its menu row): ticking "goods groups"
        /// opens the group picker (FrmSearchGroupKala, several at once), which refuses a Select with none ticked; the
        /// ticked group is listed in the filter and the report lists only the receipts of its goods.
        /// </summary>
        [Fact]
        public void The_receipt_rial_report_lists_only_the_goods_of_the_groups_picked_in_its_filter()
        {
            // Setup: a goods group, a purchase-receipt caption, and two goods, one in the new
            // group and one in group 1. A single receipt holds both, three units each at 10000.
            var user = StoreUser();
            int store = NewStore(user, "انبار ۹۹۱۲۰۴");
            var kalIds = new List<int>();
            int picked = NewProperty(new OtherProperty { Name = "گروه ۹۹۱۲۰۴", Title = "گروه ۹۹۱۲۰۴", Dom_ID = (int)NoeRadifProperties.GroohKala, Pro_ID_VahedMali = 1 });
            int caption = NewProperty(new OtherProperty { Name = "رسید ۹۹۱۲۰۶", Title = "رسید ۹۹۱۲۰۶", Dom_ID = (int)NoeRadifProperties.StoreReceiptCaption, Dom_ID_Type = (int)StoreReceiptType.PurchaseReceipt });
            using (var db = Global.GetDB())
            {
                // Each tuple pairs a goods code with the group it is filed under.
                foreach (var (code, group) in new[] { ("991204", picked), ("991205", 1) })
                {
                    Assert.True(new KalaBll(user).Add(new kala { Code = code, Name = "کالای " + code, Pro_ID_Vahed = 1, Pro_ID_Grooh = group, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                    kalIds.Add(new KalaBll(user).GetByCode(code, 1, db).ID);
                }
                var doc = new StoreDocument { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Pro_ID_DocType = caption, Dom_ID_RowType = (int)StoreDocumentRowType.Manual, Tarikh = 14050920, Saat = 1000, Description = "",
                    StoreDocumentItems = kalIds.Select(k => new StoreDocumentItem { Kal_ID = k, Pro_ID_Unit = 1, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = 3, Price = 10000 }).ToList() };
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add(doc, db));
                    tx.Commit();
                }
            }
            var shown = new List<string>();
            // Counts the picker timer's passes; the first pass leaves every group unticked.
            int picks = 0;
            var timers = new List<Timer>
            {
                Messages(shown),
                On<ALSARIA.Finance.Coding.FinancialCoding.FrmSearchGroupKala>(f =>
                {
                    var select = ((ucToolbarProperty)f.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Select);
                    // Because of the post-increment, picks is 0 on the first tick, so Select is
                    // pressed with nothing ticked and is refused. The picker stays open, and on a
                    // later tick the new group is ticked before Select is pressed.
                    if (picks++ > 0)
                        ((List<ALSARIA.EntityView.SearchView>)((ucGridJanusProperty)f.Controls.Find("ucGridJanus", true)[0]).DataSource).Single(r => r.ID == picked).Selected = true;
                    select.PerformClick();
                })
            };
            try
            {
                using (var frm = (ALSARIA.Controls.frmBaseView)OpenFromMenu("ALSARIA.Store.Report.Official.frmReceptionRialyReport"))
                {
                    // After Show, the financial year is set and the goods-group box is ticked.
                    // Ticking it opens the picker modally, and the assignment returns once the
                    // picker has closed.
                    frm.Show();
                    ((ucFinance_CycleProperty)frm.Controls.Find("ucFinance_CycleProperty1", true)[0]).SelectedValue = 1;
                    ((CheckBox)frm.Controls.Find("chkFilterGroupKala", true)[0]).Checked = true;
                    // Exactly one error box, raised by the empty Select.
                    Assert.Equal(new[] { nameof(OkErrorMessage) }, shown);
                    // The filter lists the picked group by its ID.
                    Assert.Equal(picked.ToString(), frm.Controls.Find("txtGroupKalaList", true)[0].Text);
                    // RefreshDG loads the report under the current filter.
                    frm.RefreshDG();
                    var rows = (List<ALSARIA.Store.Report_BLL.Models.Official.ReceptionRialyReportView>)((ucGridJanusProperty)frm.Controls.Find("ucGridJanusProperty1", true)[0]).DataSource;
                    // Of this test's two goods, only the first, the one in the picked group,
                    // appears. Rows for other goods already in the database are ignored.
                    Assert.Equal(new[] { kalIds[0] }, rows.Where(r => kalIds.Contains(r.Kal_ID)).Select(r => r.Kal_ID));
                }
            }
            finally
            {
                timers.ForEach(t => t.Dispose());
            }
        }

        /// <summary>
        /// The addition slip's line editor (129 frmKalaItemAddAddition, opened for edit as the addition slip opens it on
        /// a line): the line's goods, store, quantity and price are shown; a changed quantity comes back on the same
        /// line (its ID kept) as a goods line. Amount boxes reformat under a Persian number format, as on Windows.
        /// </summary>
        [Fact]
        public void An_addition_slips_line_is_edited_in_frmKalaItemAddAddition()
        {
            // Setup: a goods item and a row of the TarifAnbar list to serve as the line's store.
            var user = StoreUser();
            int kalId;
            using (var db = Global.GetDB())
            {
                Assert.True(new KalaBll(user).Add(new kala { Code = "991207", Name = "کالای ۹۹۱۲۰۷", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                kalId = new KalaBll(user).GetByCode("991207", 1, db).ID;
            }
            int store = NewProperty(new OtherProperty { Dom_ID = (int)NoeRadifProperties.TarifAnbar, Title = "انبار ۹۹۱۲۰۷", Pro_ID_VahedMali = 1 });
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            // A clone of the invariant culture whose decimal and group separators are the Arabic
            // decimal and thousands separators. It is set on the thread so the amount boxes format
            // and parse with them.
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            var shown = new List<string>();
            var timer = Messages(shown);
            try
            {
                // The form is created directly in edit mode rather than through a menu row.
                using (var frm = new ALSARIA.StoreRequest.AdditionFolder.frmKalaItemAddAddition(true, 0))
                {
                    frm.Show();
                    // The line is given after Show, and the boxes are filled from it.
                    frm.MyObject = new BargehDetail { ID = 991207, Kal_ID = kalId, Pro_ID_Anbar = store, Tedad = 4, Mablagh = 25000, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed };
                    var quantity = (ucTextBox)frm.Controls.Find("txtTedad", true)[0];
                    // The quantity lives in the ucTextBox's inner txt control, which reads 4 from
                    // the line's Tedad.
                    Assert.Equal("4", quantity.txt.Text);
                    quantity.txt.Text = "5";
                    ((ucToolbarProperty)frm.Controls.Find("tlbProperty", true)[0]).Button(ButtonType.OK).PerformClick();
                    // OK closes the editor with DialogResult.OK, and MyObject then holds the
                    // edited line.
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    var line = frm.MyObject;
                    // The line keeps ID 991207, its goods and its store; the quantity is now 5,
                    // the price of 25000 is kept, and the line is typed as goods.
                    Assert.Equal((991207, kalId, store, 5d, 25000m, (int)BargehdDetailNoe.Kala), (line.ID, line.Kal_ID.GetValueOrDefault(), line.Pro_ID_Anbar.GetValueOrDefault(), line.Tedad, line.Mablagh, line.Dom_ID_Noe));
                }
            }
            finally
            {
                timer.Dispose();
                // The thread culture is restored even if an assertion fails, so later tests run
                // under the usual culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
            // No OK or error box appeared during the edit.
            Assert.Empty(shown);
        }

        /// <summary>
        /// FrmPeriodView (stock-taking periods, its menu row; the list loads on its own thread): Edit opens the chosen
        /// period in FrmPeriodAdd and Delete removes it, both by the row's ID (they read its code, and PeriodBll takes
        /// an ID: the row whose ID equals the code, here another list's, stays).
        /// </summary>
        [Fact]
        public void A_stock_taking_period_is_opened_for_edit_and_deleted_from_FrmPeriodView()
        {
            // Setup: a TarifAnbar row whose ID becomes the period's code.
            var user = StoreUser();
            int other = NewProperty(new OtherProperty { Title = "انبار ۹۹۱۲۰۸", Name = "انبار ۹۹۱۲۰۸", Dom_ID = (int)NoeRadifProperties.TarifAnbar, Pro_ID_VahedMali = 1 });
            var period = new OtherProperty { Code = other, Title = "انبارگردانی ۹۹۱۲۰۸", Name = "انبارگردانی ۹۹۱۲۰۸", Dom_ID = 786 };
            using (var db = Global.GetDB())
            {
                // PeriodBll.Add gives the period an ID of its own.
                Assert.True(new ALSARIA.Store.Stock_TakingBll.PeriodBll(user).Add(period, db));
            }
            // The two IDs must differ; otherwise the test could not tell whether the screen acts
            // on the row's ID or on its code.
            Assert.NotEqual(other, period.ID);
            // Set by the FrmPeriodAdd timer to the ID of the period the edit screen received.
            int? opened = null;
            var timers = new List<Timer>
            {
                On<ALSARIA.Store.Stock_Taking.FrmPeriodAdd>(f => { opened = f.MyObject?.ID; f.DialogResult = DialogResult.Cancel; }),
                On<YesNoMessage>(f => f.DialogResult = DialogResult.Yes)
            };
            try
            {
                using (var form = OpenFromMenu("ALSARIA.Store.Stock_Taking.FrmPeriodView", false))
                {
                    form.Show();
                    var grid = (ucGridJanusProperty)form.Controls.Find("uChart", true)[0];
                    var toolbar = (ucToolbarProperty)form.Controls.Find("ucToolbarProperty1", true)[0];
                    // Returns -1 while the grid has no list yet, since the loading thread may not
                    // have set the data source.
                    Func<int> index = () => ((grid.DataSource as List<ALSARIA.Store.Stock_TakingBll.Models.StockTakingPeriodView>) ?? new List<ALSARIA.Store.Stock_TakingBll.Models.StockTakingPeriodView>()).FindIndex(p => p.ID == period.ID);
                    // Waits until the period is in the grid and the form has settled before
                    // selecting it. Selecting earlier could hit an empty grid or be undone by the
                    // load.
                    Assert.True(Until(() => index() >= 0 && Settled(form)));
                    // Selects the period's row so that Edit and Delete act on it.
                    grid.MoveToRowIndex(index());
                    toolbar.Button(ButtonType.Edit).PerformClick();
                    // The edit screen received the period itself.
                    Assert.Equal(period.ID, opened);
                    // Delete's confirmation is answered Yes by the YesNoMessage timer.
                    toolbar.Button(ButtonType.Delete).PerformClick();
                    // the list reloads on its thread without the period (the screen stays open until it has)
                    Assert.True(Until(() => index() < 0 && Settled(form)));
                }
            }
            finally
            {
                timers.ForEach(t => t.Dispose());
            }
            using (var db = Global.GetDB())
            {
                // The period row itself is deleted.
                Assert.False(db.OtherProperties.Any(o => o.ID == period.ID));
                Assert.True(db.OtherProperties.Any(o => o.ID == other));
            }
        }

        /// <summary>
        /// frmStoreDocumentDraftList (its menu row): a store draft of the chosen year, organisation and store is listed
        /// and deleted from the list after its confirmation.
        /// </summary>
        [Fact]
        public void A_store_draft_is_listed_and_deleted_in_frmStoreDocumentDraftList()
        {
            // Setup: a store, a sale-draft caption, a goods item, and one manual draft of two
            // units of that goods in that store.
            var user = StoreUser();
            int store = NewStore(user, "انبار ۹۹۱۲۰۹");
            int caption = NewProperty(new OtherProperty { Name = "حواله ۹۹۱۲۰۹", Title = "حواله ۹۹۱۲۰۹", Dom_ID = (int)NoeRadifProperties.StoreDraftCaption, Dom_ID_Type = (int)StoreDraftType.SaleDraft });
            var doc = new StoreDocument { FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Pro_ID_DocType = caption, Dom_ID_RowType = (int)StoreDocumentRowType.Manual, Tarikh = 14050925, Saat = 1000, Description = "حواله ۹۹۱۲۰۹" };
            using (var db = Global.GetDB())
            {
                Assert.True(new KalaBll(user).Add(new kala { Code = "991209", Name = "کالای ۹۹۱۲۰۹", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                doc.StoreDocumentItems = new List<StoreDocumentItem> { new StoreDocumentItem { Kal_ID = new KalaBll(user).GetByCode("991209", 1, db).ID, Pro_ID_Unit = 1, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = 2 } };
                using (var tx = db.Database.BeginTransaction())
                {
                    // Added through StoreDocumentDraftBll in a committed transaction, so the
                    // screen's own context sees it.
                    Assert.True(new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add(doc, db));
                    tx.Commit();
                }
            }
            var shown = new List<string>();
            // Message boxes are recorded so the test can require that none appeared; confirmations
            // are answered Yes.
            var timers = new List<Timer> { Messages(shown), On<YesNoMessage>(f => f.DialogResult = DialogResult.Yes) };
            try
            {
                using (var form = OpenFromMenu("ALSARIA.Store.Document.frmStoreDocumentDraftList"))
                {
                    // After Show, the year, organisation and store selectors are set before
                    // Refresh, so only this store's drafts are listed.
                    form.Show();
                    ((ucFinance_CycleProperty)form.Controls.Find("ucFinanceCycle", true)[0]).SelectedValue = 1;
                    ((ucOrganizationProperty)form.Controls.Find("ucOrganization", true)[0]).SelectedValue = 1;
                    ((ComboBox)form.Controls.Find("cmbAnbar", true)[0]).SelectedValue = store;
                    var toolbar = (ucToolbarProperty)form.Controls.Find("ucToolbar", true)[0];
                    var grid = (ucGridJanusProperty)form.Controls.Find("ucGrid", true)[0];
                    toolbar.Button(ButtonType.Refresh).PerformClick();
                    var rows = (List<ALSARIA.Store.Document_BLL.Models.StoreDocumentDraftView>)grid.DataSource;
                    // Exactly one row is listed, the draft just added.
                    Assert.Equal(doc.ID, Assert.Single(rows).ID);
                    // Its row is selected so Delete acts on it.
                    grid.MoveToRowIndex(0);
                    toolbar.Button(ButtonType.Delete).PerformClick();
                    // After the confirmed delete, the grid reloads empty.
                    Assert.Empty((List<ALSARIA.Store.Document_BLL.Models.StoreDocumentDraftView>)grid.DataSource);
                }
            }
            finally
            {
                timers.ForEach(t => t.Dispose());
            }
            // The delete went through without any OK or error box.
            Assert.Empty(shown);
            // The draft is gone from the database as well.
            using (var db = Global.GetDB())
                Assert.False(db.StoreDocuments.Any(d => d.ID == doc.ID));
        }
    }
}
