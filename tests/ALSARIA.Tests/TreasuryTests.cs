/*
 * Runs treasury and payment jobs on a shared database, mostly through the same BLL calls the forms
 * make. Most tests seed detail accounts with fixed, non-overlapping IDs and save slips, devices,
 * installments, balances or invoices. They then open the screen, directly or through HIAssembly by
 * menu path, and read its private grid or the BLL's view back. Admin resets the static current
 * user at the start of each test, and tests that narrow its systems, rights or the static licence
 * restore them. PersianNumbers swaps the thread culture for the amount boxes. CloseMessages closes
 * info and error boxes on a timer and records their type names.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.PcPos;
using ALSARIA.PaymentGateway_BLL;
using ALSARIA.PcPos_BLL;
using ALSARIA.PcPos_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.Utility;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Treasury and payments jobs through their BLLs as the forms call them, on the fixture's database.</summary>
    [Collection("database")]
    public class TreasuryTests
    {
        /// <summary>
        /// Same admin as the form tests: ID 1 on cycle 1 and unit 1, also written to
        /// UserStatic.CurrentUser. Creating a new object each time drops any systems or rights list
        /// an earlier test put on the static user.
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

        [Fact]
        public void PosDeviceIsDefinedWithItsSettingsListedAndRefusedWithoutABankAccount()
        {
            var user = Admin();
            // frmPosAdd serializes the chosen provider's panel into the device row's Value.
            var panel = new ucSamanKish();
            // SetData takes the serialized settings and fills the panel. CheckFormFiled must
            // accept a network device with an address, a timeout and a terminal ID before GetData
            // is used below.
            panel.SetData(new SamanKishModelView { Dom_ID_Type = (int)PosMediaType.Network, PosIP = "127.0.0.1", Timeout = 30, TerminalID = "T1101" }.Serialize());
            Assert.True(panel.CheckFormFiled());
            var bll = new PosBll(user);
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 11101, Code = 11101, Title = "بانک ملت ۱۱۱", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // With ID 0, Add assigns the key and writes it back into device.ID. Dom_ID_Detail
                // picks the terminal type, and Value holds the panel's settings serialized once
                // more.
                var device = new OtherProperty { ID = 0, Taf_ID = 11101, Dom_ID_Detail = (int)PosCompanyType.SamanKish, flag = false, Value = panel.GetData().Serialize() };
                Assert.True(bll.Add(device, db));
                // The view flattens the row: TerminalID comes out of the serialized Value, and
                // Taf_Title comes from the linked detail account.
                var row = bll.GetAllView(db).Single(p => p.POS_Code == device.ID);
                Assert.Equal("T1101", row.TerminalID);
                Assert.Equal("بانک ملت ۱۱۱", row.Taf_Title);
                var saved = bll.GetByID(device.ID, db);
                // Add sets the row's Dom_ID to the POS bank list kind, though the test never sets
                // it.
                Assert.Equal((int)NoeRadifProperties.PosBankList, saved.Dom_ID);
                // the device list the menu opens (frmPosList) shows it
                using (var list = new frmPosList())
                {
                    list.Show();
                    // frmPosList keeps its rows in the private _items list, read by reflection
                    // after Show.
                    var items = (List<PosModelView>)typeof(frmPosList).GetField("_items", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(list);
                    Assert.Contains(items, p => p.POS_Code == device.ID && p.TerminalID == "T1101");
                }
                Assert.Equal("127.0.0.1", saved.Value.DeserializeObject<SamanKishModelView>().PosIP);
                // A device with no detail account must be refused with HiException, not saved.
                Assert.Throws<HiException>(() => bll.Add(new OtherProperty { ID = 0, Dom_ID_Detail = (int)PosCompanyType.SamanKish }, db));
                // Delete removes the device, so the view no longer lists it and no device stays
                // behind for later tests.
                Assert.True(bll.Delete(device.ID, db));
                Assert.DoesNotContain(bll.GetAllView(db), p => p.POS_Code == device.ID);
            }
        }

        [Fact]
        public void CardPaymentOnAParsianTerminalHandsBackTheBankRrnAndTheTerminalsTraceNumber()
        {
            var user = Admin();
            // The settings reuse the same settings model, this time with a port number;
            // Dom_ID_Detail selects the other terminal type.
            var device = new OtherProperty { ID = 0, Taf_ID = 11103, Dom_ID_Detail = (int)PosCompanyType.Parsian, flag = false,
                Value = new SamanKishModelView { Dom_ID_Type = (int)PosMediaType.Network, PosIP = "127.0.0.1", PortNumber = "8888", Timeout = 30, TerminalID = "T1103" }.Serialize() };
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 11103, Code = 11103, Title = "بانک پارسیان ۱۱۱", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new PosBll(user).Add(device, db));
            }
            // The payment dialog with this one terminal starts the payment by itself; the terminal approves it.
            var frm = new frmCardSwiped(device.ID, 150000m);
            frm.Show();
            // Result must become non-null within the limit passed as 30.
            Assert.True(MenuRow.Until(() => frm.Result != null, 30));
            // The terminal's reply is TrxnRRN=<yyMMdd><trace>;TraceNum=<trace>.
            Assert.Equal(12, frm.Result.RRN.Length);
            Assert.Equal(6, frm.Result.TraceNumber.Length);
            // Worked case: for a six-digit trace such as 000123, the RRN is six date digits
            // followed by 000123. That gives 12 = 6 + 6 characters, and the RRN ends with the
            // trace.
            Assert.EndsWith(frm.Result.TraceNumber, frm.Result.RRN);
            // The price and the bank account must echo the amount passed to the dialog and the
            // device's detail account, compared as one tuple.
            Assert.Equal((150000m, 11103L), (frm.Result.Price, frm.Result.Taf_ID_Bank));
            frm.Dispose();
        }
            /// <summary>
            /// Adds one detail account per ID, with Code equal to the ID and the title "حساب " plus
            /// the ID, then saves once. Later asserts depend on that title; for example, ID 12101
            /// reads back as "حساب 12101".
            /// </summary>
            private static void AddTafsilis(HesabdariDBDataContext db, params long[] ids)
        {
            foreach (var id in ids)
                db.Tafsilis.Add(new Tafsili { ID = id, Code = id, Title = "حساب " + id, Pro_ID_VahedMali = 1 });
            db.SaveChanges();
        }

        [Fact]
        public void CashReceiptIsSavedAsItsFormSavesItAndReadBack()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                AddTafsilis(db, 11201, 11202);
                // frmVajheNaghdDaryaftAdd.Save: payer (Bestankar), receiver (Bedehkar), amount, date; code 0 = auto code.
                var slip = new DaryaftPardakht
                {
                    Tarikh = 14030105, Saat = 1000, Mablagh = 2500000, Taf_ID_BedehKar = 11201, Taf_ID_BestanKar = 11202,
                    Sharh = "دریافت نقدی ۱۱۲", Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Kala,
                    Dom_ID_NoeMaster = (short)NoeBargeh.Dashrayi, FC_ID = 1, Pro_ID_VahedMali = 1
                };
                var bll = new BargehDaryaftBll(user);
                Assert.True(bll.Add(slip, NoeDetailDaryaftPardakht.Kala, db));
                // Add writes both the new key and the chosen code back into the same slip object.
                Assert.True(slip.ID > 0 && slip.Code > 0);
                var saved = bll.GetByID(slip.ID, db);
                Assert.Equal(2500000m, saved.Mablagh);
                Assert.Equal(11202, saved.Taf_ID_BestanKar);
                // Kar_ID comes from the user the BLL was built with; the slip never sets it.
                Assert.Equal(user.ID, saved.Kar_ID);
                // a second slip with the same code in the same year and unit is refused
                var dup = new DaryaftPardakht { Code = slip.Code, Tarikh = 14030105, Mablagh = 1, Taf_ID_BedehKar = 11201, Taf_ID_BestanKar = 11202, Dom_ID_NoeMaster = (short)NoeBargeh.Dashrayi, FC_ID = 1, Pro_ID_VahedMali = 1 };
                // The duplicate shares the slip's Code, cycle and unit, and Add must throw
                // HiException rather than return false.
                Assert.Throws<HiException>(() => bll.Add(dup, NoeDetailDaryaftPardakht.Kala, db));
            }
        }

        [Fact]
        public void CashPaymentIsSavedAsItsFormSavesIt()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                AddTafsilis(db, 11301, 11302);
                // frmVajheNaghdPardakhtAdd.Save
                var slip = new DaryaftPardakht
                {
                    Tarikh = 14030106, Saat = 900, Mablagh = 700000, Taf_ID_BedehKar = 11301, Taf_ID_BestanKar = 11302,
                    Sharh = "پرداخت نقدی ۱۱۳", Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.VajheNaqd,
                    Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.VajheNaqd, FC_ID = 1, Pro_ID_VahedMali = 1
                };
                var bll = new BargehPardakhtBll(user);
                Assert.True(bll.Add(slip, NoeDetailDaryaftPardakht.VajheNaqd, db));
                var saved = bll.GetByID(slip.ID, db);
                // The master kind given by the caller is stored and read back unchanged.
                Assert.Equal((short)NoeBargehDaryaftPardakht.VajheNaqd, saved.Dom_ID_NoeMaster);
                Assert.Equal(700000m, saved.Mablagh);
                // The Bedehkar side is 11301, the account being paid.
                Assert.Equal(11301, saved.Taf_ID_BedehKar);
            }
        }

        [Fact]
        public void TreasuryPickerOfTheEditButtonHandsBackASavedCashReceipt()
        {
            var user = Admin();
            int id;
            using (var db = Global.GetDB())
            {
                AddTafsilis(db, 11701, 11702);
                var slip = new DaryaftPardakht
                {
                    Tarikh = 14030107, Saat = 1100, Mablagh = 1750000, Taf_ID_BedehKar = 11701, Taf_ID_BestanKar = 11702,
                    Sharh = "دریافت ۱۱۷", Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Kala,
                    Dom_ID_NoeMaster = (short)NoeBargeh.Dashrayi, FC_ID = 1, Pro_ID_VahedMali = 1
                };
                Assert.True(new BargehDaryaftBll(user).Add(slip, NoeDetailDaryaftPardakht.Kala, db));
                id = slip.ID;
            }
            // frmVajheNaghdDaryaftAdd's edit button opens this picker and loads the slip it hands back
            using (var picker = new ALSARIA.Treasury.frmSelectTreasury(NoeBargehDaryaftPardakht.Daryaft, NoeDetailDaryaftPardakht.Kala))
            {
                picker.Show();
                // Single: the picker has exactly one toolbar among its top-level controls.
                var toolbar = picker.Controls.OfType<ucToolbarProperty>().Single();
                var shown = new List<string>();
                // Select with no slip chosen: the timer closes any message it raises, and
                // SelectedId stays 0.
                using (CloseMessages(shown))
                {
                    toolbar.Button(ButtonType.Select).PerformClick();
                    Application.DoEvents();
                }
                Assert.Equal(0, picker.SelectedId);
                // After SetDaryaftPardakht names the slip, Select must close the picker with OK
                // and set SelectedId to that slip.
                picker.SetDaryaftPardakht(id);
                toolbar.Button(ButtonType.Select).PerformClick();
                Assert.Equal(DialogResult.OK, picker.DialogResult);
                Assert.Equal(id, picker.SelectedId);
            }
        }

        [Fact]
        public void InstallmentPlanIsSavedOneRowPerInstallmentAndASettledOneIsNotEdited()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                AddTafsilis(db, 11401);
                var bll = new AghsatDaryaftiPardakhtiBll(user);
                // frmAghsaatAdd.Save: three installments, 30 days apart, the amount split after due date
                var ids = new List<int>();
                // Worked dates: i = 1, 2 and 3 add 0, 30 and 60 days to the same start date, so
                // the first row keeps the start date asserted below. Three rows of 300000 sum to
                // 900000.
                for (int i = 1; i <= 3; i++)
                {
                    var row = new Aghsat
                    {
                        Dom_ID_Noe = 292, Taf_ID_Moshtari = 11401, Mablagh = 300000, Sharh = "قست " + i,
                        TarikhGhest = PersianNowDate.AddToDateInt(14030101, (i - 1) * 30), Dom_ID_Vaziat = (short)VaziatGhest.FaalNashode
                    };
                    Assert.True(bll.Add(row, db));
                    ids.Add(row.ID);
                }
                var plan = db.Aghsats.Where(c => c.Taf_ID_Moshtari == 11401).OrderBy(c => c.TarikhGhest).ToList();
                Assert.Equal(3, plan.Count);
                Assert.Equal(900000m, plan.Sum(c => c.Mablagh));
                Assert.Equal(14030101, plan[0].TarikhGhest);
                // The first installment is marked paid through Update with false as its second
                // argument.
                var first = bll.GetByID(ids[0], db);
                first.Dom_ID_Vaziat = (short)VaziatGhest.PardakhtShodeh;
                Assert.True(bll.Update(first, false, db));
                // The edit is made on a Clones.Clone copy of the paid row. Update with true must
                // return false for a paid installment, so its amount is not changed.
                var edit = Utility.Clones.Clone(bll.GetByID(ids[0], db));
                edit.Mablagh = 1;
                Assert.False(bll.Update(edit, true, db));
                // A zero-amount installment is refused by a false return, not by an exception.
                Assert.False(bll.Add(new Aghsat { Taf_ID_Moshtari = 11401, Mablagh = 0 }, db));
            }
            // the installments screen opens and saves its plan through the BLL (one installment: its date box
            // reads 0 here, the accepted ucDate limit, so no later dates are computed from it)
            using (var frm = new ALSARIA.Treasury.Installment.frmAghsaatAdd(false, NoeAghsat.Daryafti))
            {
                frm.Show();
                using (var db = Global.GetDB())
                    ((ucTafsiliProperty)frm.Controls.Find("ucPersonSearch", true)[0]).MyTafsili = db.Tafsilis.Single(t => t.ID == 11401);
                frm.Controls.Find("txtTedadGhest", true)[0].Text = "1";
                frm.Controls.Find("txtFaseleZamani", true)[0].Text = "10";
                frm.Controls.Find("txtMablagh", true)[0].Text = "400000";
                frm.Controls.Find("txtSharh", true)[0].Text = "طرح 114";
                // SaveBargeh is called directly with its own context instead of through the
                // toolbar.
                using (var db = Global.GetDB())
                    Assert.True(frm.SaveBargeh(db));
            }
            using (var db = Global.GetDB())
                Assert.Equal(1, db.Aghsats.Count(c => c.Taf_ID_Moshtari == 11401 && c.Sharh.EndsWith("طرح 114") && c.Mablagh == 400000
                                                      && c.Dom_ID_Noe == (short)NoeAghsat.Daryafti));
        }

        [Fact]
        public void CodingSettingsScreenOpensFromItsMenuRowAndSavesTheLevelNames()
        {
            var user = Admin();
            // The user gets an empty configuration list before CodingConfigBll is built from it.
            user.lstConfiguration = new List<ConfigurationView>();
            var bll = new ALSARIA.Finance.Coding_BLL.CodingConfigBll(user);
            ALSARIA.Finance.Coding_BLL.Models.CodingConfigurationView before;
            // The current settings are kept so the end of the test can write them back and leave
            // the shared database as it found them.
            using (var db = Global.GetDB())
                before = bll.GetConfig(db);
            var hi = new ALSARIA.Controls.HIAssembly();
            var form = hi.LoadFormWithAssembly("ALSARIA.Finance.Coding", "ALSARIA.Finance.Coding.frmConfiguration");
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            var shown = new List<string>();
            using (form)
            using (CloseMessages(shown))
            {
                form.Show();
                // Only the first level's name box changes; the Level2_Len check below shows the
                // other settings survive the save.
                form.Controls.Find("txtCaption1", true)[0].Text = "گروه 118";
                ((ucToolbarProperty)form.Controls.Find("ucToolbarProperty", true)[0]).Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (var db = Global.GetDB())
            {
                var saved = bll.GetConfig(db);
                Assert.Equal("گروه 118", saved.Level1_Name);
                Assert.Equal(before.Level2_Len, saved.Level2_Len);
                Assert.True(bll.SetConfig(before, db));
            }
        }

        /// <summary>
        /// Each row gives the form's namespace and class name, its toolbar control's name (which
        /// differs per form), the button that saves, the amount box and the exact refusal text.
        /// </summary>
        [Theory]
        [InlineData("ALSARIA.Treasury.DaryaftForms", "frmVajheNaghdDaryaftAdd", "ucToolBar", ButtonType.New, "txtPrice", "شماره بارگه دریافت کالا وارد نشده است.")]
        [InlineData("ALSARIA.Treasury.PardakhtForms", "frmVajheNaghdPardakhtAdd", "ucToolbar", ButtonType.Save, "txtPrice", "کد وجه نقد وارد نشده است.")]
        [InlineData("ALSARIA.Treasury.HavaleyeHesabdariForms", "frmHavaleAdd", "toolbar", ButtonType.Approve, "txtMablagh", "کد تراکنش را وارد نکرده اید.")]
        public void CashReceiptPaymentAndTransferScreensOpenFromTheirMenuRowsAndRefuseASlipWithoutANumber(string ns, string name, string toolbar, ButtonType save, string amountBox, string refusal)
        {
            Admin();
            var hi = new ALSARIA.Controls.HIAssembly();
            // the menu row's parameter: a new slip (forEdit false). A complete slip stops at the date box (the accepted
            // ucDate limit: its Save reads the year from GetIntegerDate, 0 here); the BLL saves stand in the tests above.
            var form = hi.LoadFormWithAssembly(ns, ns + "." + name, false);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            var shown = new List<string>();
            // The three usings are disposed in reverse order. The timer goes first, then the form,
            // and the culture last, so the culture is in place from the form's construction until
            // it is disposed.
            using (PersianNumbers())
            using (form)
            using (CloseMessages(shown))
            {
                form.Show();
                var amount = (ALSARIA.Controls.sTextBox)form.Controls.Find(amountBox, true)[0];
                amount.Text = "1250000";
                // The box must parse the typed amount back as 1250000 under the separators set by
                // PersianNumbers.
                Assert.Equal(1250000m, amount.DecimalValue);
                ((ucToolbarProperty)form.Controls.Find(toolbar, true)[0]).Button(save).PerformClick();
                // MessageFormBase.LastMessage holds the text of the latest message, which must
                // match the row's refusal word for word.
                Assert.Equal(refusal, ALSARIA.Controls.MessageForms.MessageFormBase.LastMessage);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            // Exactly one error box: the form stops at the missing number before any other
            // message.
            Assert.Equal(new[] { "OkErrorMessage" }, shown);
        }

        /// <summary>
        /// A transfer's print (frmHavaleAdd loaded for edit; the print its save runs after the commit, which stops at the
        /// date box here) gives the paying line the payer (Bestankar) and the receiving line the receiver (Bedehkar).
        /// </summary>
        [Fact]
        public void ATransfersPrintNamesThePayerAndTheReceiverOnTheirOwnLines()
        {
            // Only the treasury and report-generator systems are active on the user.
            Admin().lstActivedSystem = new List<int> { (int)SystemsType.Treasury, (int)SystemsType.ReportGenerator };
            var licence = ALSARIA.Users.Classes.LicenceStatic.Licence;
            // The static licence is saved and replaced with an empty LicenceConfiguration. The
            // finally block puts the saved one back, so later tests see it unchanged.
            ALSARIA.Users.Classes.LicenceStatic.Licence = new ALSARIA.ViewEntity.LicenceConfiguration();
            using (var db = Global.GetDB())
            {
                AddTafsilis(db, 11951, 11952);
                // Transfer 11953 has payer 11951 (Bestankar) and receiver 11952 (Bedehkar); the
                // final assert expects their titles in that order.
                db.DaryaftPardakhts.Add(new DaryaftPardakht { ID = 11953, Code = 11953, Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.Havaleh, Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.NaghdSanad,
                    Tarikh = 14030107, Mablagh = 900000, Taf_ID_BestanKar = 11951, Taf_ID_BedehKar = 11952, FC_ID = 1, Pro_ID_VahedMali = 1 });
                // a stored FastReport layout of the transfer print, its file kept in the attachment database (here this one)
                db.Attachments.Add(new Attachment { ID = 11954, Title = "حواله 11954", Reference_ID = (long)ReportType.Treasury_Sanad_ReceiveMoney, Dom_ID = (int)ReportBuilderType.Fast,
                    Dom_ID_FileType = (int)ReportBuilderType.Fast, Dom_ID_AttachmentType = (int)AttachmentType.Report, FilePath = "", FileName = "11954.frx", FileExtension = ".frx", CodeKarbar = 1 });
                // The stored layout is the saved text of an empty FastReport report, kept under
                // the same ID as its attachment row.
                db.AttachmentImags.Add(new AttachmentImag { ID = 11954, ATT_ID = 11954, Value = System.Text.Encoding.UTF8.GetBytes(new FastReport.Report().SaveToString()) });
                db.SaveChanges();
            }
            object payer = null, receiver = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Drives the two dialogs the print opens. In the report chooser it selects layout
            // 11954 and clicks the chooser's only button. In the preview it reads the two account
            // parameters from the private currentItem report, then closes the preview.
            timer.Tick += (o, e) =>
            {
                foreach (var select in Application.OpenForms.OfType<ALSARIA.ReportGenerator.FrmSelectReport>().ToList())
                {
                    var list = select.Controls.OfType<ListBox>().Single();
                    list.SelectedItem = list.Items.Cast<ALSARIA.EntityView.AttachmentView>().Single(a => a.ID == 11954);
                    select.Controls.OfType<Button>().Single().PerformClick();
                }
                foreach (var preview in Application.OpenForms.OfType<ALSARIA.ReportGenerator.FrmReportPreview>().ToList())
                {
                    var report = (FastReport.Report)typeof(ALSARIA.ReportGenerator.FrmReportPreview).GetField("currentItem", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(preview);
                    payer = report.GetParameterValue("Hesabpardakhdt");
                    receiver = report.GetParameterValue("Hesabdaryaftdt");
                    preview.Close();
                }
            };
            timer.Start();
            try
            {
                using (PersianNumbers())
                using (var frm = new ALSARIA.Treasury.HavaleyeHesabdariForms.frmHavaleAdd(true, 11953))
                {
                    frm.Show();
                    // PrintForm is private, so it is invoked through reflection with the single
                    // argument true.
                    frm.GetType().GetMethod("PrintForm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { true });
                }
            }
            finally
            {
                // The timer and the licence are restored in finally, so a failed print leaves no
                // timer ticking and no empty licence for later tests.
                timer.Dispose();
                ALSARIA.Users.Classes.LicenceStatic.Licence = licence;
            }
            // payer and receiver are typed as object, so the tuple compares them with Equals
            // against the two expected titles.
            Assert.Equal(("حساب 11951", "حساب 11952"), (payer, receiver));
        }

        /// <summary>The number format of a Persian Windows (decimal '٫', group '٬'), which the amount boxes' reformatting
        /// expects (under the invariant culture their '.' to '/' round trip never settles); disposing restores the culture.</summary>
        internal static System.IDisposable PersianNumbers()
        {
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            // InvariantCulture is read-only; Clone gives a writable copy in which only the two
            // separators change.
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            // The returned object captures the previous culture and sets it back when disposed. It
            // sets it on the thread that disposes it, so it must be disposed on the thread that
            // called this method.
            return new Restore(() => System.Threading.Thread.CurrentThread.CurrentCulture = before);
        }

        /// <summary>
        /// Runs the given action each time Dispose is called.
        /// </summary>
        private sealed class Restore : System.IDisposable
        {
            private readonly System.Action _undo;
            public Restore(System.Action undo) { _undo = undo; }
            public void Dispose() { _undo(); }
        }

        /// <summary>Closes the message boxes a screen opens once they show, noting their kinds.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            // The returned timer is the handle the caller disposes to stop closing messages.
            // YesNoMessage is not matched, so a confirmation stays open.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies OpenForms before any form is closed, because closing a form
                // removes it from that collection.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void PaymentGatewayIsDefinedInItsFormAndListed()
        {
            var user = Admin();
            // The payment gateway module must be active for the new gateway to be accepted; the
            // end of the test clears it to check the refusal.
            user.lstActivedSystem = new List<int> { (int)SystemsType.PaymentGateway };
            using (var db = Global.GetDB())
                AddTafsilis(db, 11501);
            var shown = new List<string>();
            // The timer is kept in a variable and disposed after the form closes, before the check
            // that no message appeared.
            var timer = CloseMessages(shown);
            using (var frm = new ALSARIA.PaymentGateway.frmPaymentGatewayAdd(FormActionType.Add))
            {
                frm.Show();
                using (var db = Global.GetDB())
                    ((ucTafsiliProperty)frm.Controls.Find("tafsili_property", true)[0]).MyTafsili = db.Tafsilis.Single(t => t.ID == 11501);
                ((ComboBox)frm.Controls.Find("cmb_DOM_ID_Kind", true)[0]).SelectedValue = 2103;
                frm.Controls.Find("txt_title", true)[0].Text = "درگاه زرین";
                frm.Controls.Find("txt_name", true)[0].Text = "zarinpal115";
                frm.Controls.Find("txt_Url", true)[0].Text = "http://127.0.0.1:18115/pg";
                frm.Controls.Find("txt_PRO_Value_systemTitle", true)[0].Text = "zp";
                ((ucToolbarProperty)frm.Controls.Find("toolbarProperty1", true)[0]).Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            // A successful save must show no info or error box.
            Assert.Empty(shown);
            // stored under the gateway rows the payment site (011 InvoiceController) reads
            using (var db = Global.GetDB())
                Assert.True(db.OtherProperties.Any(p => p.Taf_ID == 11501 && p.Dom_ID == (int)ALSARIA.Enums.NoeRadifProperties.PaymentGateway));
            using (var list = new ALSARIA.PaymentGateway.frmPaymentGatewayList())
            {
                list.Show();
                // RefreshDG is called after Show so the grid holds the new gateway before the
                // private ucgrd field is read.
                list.RefreshDG();
                var grid = (ucGridJanusProperty)typeof(ALSARIA.PaymentGateway.frmPaymentGatewayList).GetField("ucgrd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(list);
                var row = ((List<PaymentGatewayView>)grid.DataSource).Single(g => g.Taf_ID == 11501);
                Assert.Equal("درگاه زرین", row.Title);
                // The new gateway is listed as active, though the form sets no active flag here.
                Assert.True(row.IsActive);
            }
            // without the payment gateway module the BLL refuses a new gateway
            user.lstActivedSystem = new List<int>();
            using (var db = Global.GetDB())
                Assert.ThrowsAny<System.Exception>(() => new PaymentGatewayBll(user).Add(new OtherProperty { Taf_ID = 11501, Dom_ID_Detail = 2103, Title = "x", Name = "x", Url = "x", SystemTitle = "x" }, db));
        }

        [Fact]
        public void OnlineInvoiceForAnAmountIsSavedAsItsFormSavesIt()
        {
            var user = Admin();
            user.lstActivedSystem = new List<int> { (int)SystemsType.PaymentGateway };
            var bll = new OnlineInvoiceBll(user);
            using (var db = Global.GetDB())
            {
                // frmOnlineInvoiceAdd.OKButtonClick (its item editor is a WPF control, which does not run under Mono):
                // an amount source clears the slip and the items; the gateway "unlimited" is -1; no SMS
                var invoice = new OnlineInvoice
                {
                    Dom_ID_RowType = (int)OnlineInvoice_RowType.Amount, Dom_ID_Action = (int)OnlineInvoiceAction.ConvertToSaleFactor,
                    Dom_ID_Status = (int)OnlineInvoiceStatus.UnPayment, Serial = "OI-11601", ReturnUrl = "", Price = 250000, JsonItems = "",
                    Pro_ID_Gateway = -1, Dom_ID_SendSms = (int)OnlineInvoice_SendSms.No, MobileNumber = "", AllowedGateways = ""
                };
                Assert.True(bll.Add(invoice, db));
                // Read back by Serial, which is used only by this test.
                var saved = db.OnlineInvoices.Single(o => o.Serial == "OI-11601");
                Assert.Equal(250000m, saved.Price);
                // Mat_ID is filled in by Add; the invoice never sets it.
                Assert.True(saved.Mat_ID > 0);
                // a slip source needs a slip that stands in the database
                Assert.Throws<HiException>(() => bll.Add(new OnlineInvoice
                {
                    Dom_ID_RowType = (int)OnlineInvoice_RowType.Bargeh, Dom_ID_Action = (int)OnlineInvoiceAction.ConvertToSaleFactor,
                    Dom_ID_Status = (int)OnlineInvoiceStatus.UnPayment, Bar_ID = 99116, Dom_ID_SendSms = (int)OnlineInvoice_SendSms.No
                }, db));
            }
        }

        [Fact]
        public void OnlineInvoiceForAnAmountWithoutPriceIsNotSaved()
        {
            var user = Admin();
            user.lstActivedSystem = new List<int> { (int)SystemsType.PaymentGateway };
            using (var db = Global.GetDB())
            {
                // The same amount invoice as in the previous test but without a Price. Add must
                // throw, and no row with serial OI-11602 may be stored.
                Assert.Throws<HiException>(() => new OnlineInvoiceBll(user).Add(new OnlineInvoice
                {
                    Dom_ID_RowType = (int)OnlineInvoice_RowType.Amount, Dom_ID_Action = (int)OnlineInvoiceAction.ConvertToSaleFactor,
                    Dom_ID_Status = (int)OnlineInvoiceStatus.UnPayment, Serial = "OI-11602", ReturnUrl = "", JsonItems = "",
                    Pro_ID_Gateway = -1, Dom_ID_SendSms = (int)OnlineInvoice_SendSms.No, MobileNumber = "", AllowedGateways = ""
                }, db));
                Assert.False(db.OnlineInvoices.Any(o => o.Serial == "OI-11602"));
            }
        }

        [Fact]
        public void OpeningBalanceOfADetailAccountIsSavedAndListedInItsScreen()
        {
            var user = Admin();
            var bll = new ALSARIA.Common_BLL.TafsiliRemindBll(user);
            int id;
            using (var db = Global.GetDB())
            {
                AddTafsilis(db, 12101);
                // frmTafsiliRemindAdd.Submit: year, unit, account, date, amount, nature (debit 799), manual row (802), first period (2122)
                var remind = new TafsiliRemind { FC_ID = 1, Pro_ID_VahedMali = 1, Taf_ID = 12101, Tarikh = 14050101, Price = 4500000, Dom_ID_Nature = 799, Dom_ID_RowType = 802, Dom_ID_NatureRemind = 2122 };
                Assert.True(bll.Add(remind, db));
                id = remind.ID;
                // a date outside the fiscal year is refused
                Assert.Throws<HiException>(() => bll.Add(new TafsiliRemind { FC_ID = 1, Pro_ID_VahedMali = 1, Taf_ID = 12101, Tarikh = 14040101, Price = 1, Dom_ID_Nature = 799, Dom_ID_RowType = 802, Dom_ID_NatureRemind = 2122 }, db));
            }
            // the screen the menu row (and frmBanksView) opens lists it for the account
            var hi = new ALSARIA.Controls.HIAssembly();
            // HIAssembly passes 12101L and false to the form's constructor.
            var form = hi.LoadFormWithAssembly("ALSARIA.TafsiliPack.RemindFolder", "ALSARIA.TafsiliPack.RemindFolder.frmTafsiliRemindView", 12101L, false);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (form)
            {
                form.Show();
                // the load on show runs on the screen's thread: it has ended before this one starts
                Assert.True(MenuRow.Until(() => MenuRow.Settled(form)));
                var grid = (ucGridJanusProperty)form.Controls.Find("ucGridView", true)[0];
                // DataSource is cleared first, so the wait below can only pass on a list bound by
                // this refresh.
                grid.DataSource = null;
                ((ALSARIA.Controls.frmBaseView)form).RefreshDG();
                Assert.True(MenuRow.Until(() => grid.DataSource is List<ALSARIA.TafsiliPack_BLL.Models.TafsiliRemindView> && MenuRow.Settled(form)));
                var row = ((List<ALSARIA.TafsiliPack_BLL.Models.TafsiliRemindView>)grid.DataSource).Single(r => r.ID == id);
                Assert.Equal(4500000m, row.Price);
                Assert.Equal("حساب 12101", row.Taf_Title);
                // The debit nature of the saved row is shown as the text Debit.
                Assert.Equal("Debit", row.NatureString);
            }
        }

        [Fact]
        public void CashPaymentOfAStationBillIsSavedFromItsForm()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // The fund account is typed as a cash box through NoeHesab.Sandogh.
                db.Tafsilis.Add(new Tafsili { ID = 12201, Code = 12201, Title = "صندوق ۱۲۲", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.Sandogh });
                // Bill 12202 is passed to the form's constructor, and the form writes the fund and
                // the amount onto this row.
                db.Bargehs.Add(new Bargeh { ID = 12202, Code = 12202, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050210, Dom_ID_Noe = (short)NoeBargeh.Dashrayi, Sharh = "برگه بار 12202" });
                db.SaveChanges();
            }
            var shown = new List<string>();
            using (PersianNumbers())
            using (CloseMessages(shown))
            using (var frm = new ALSARIA.Trade.Club.OperationFolder.frmPriceNaghdAdd(12202))
            {
                frm.Show();
                // The fund and the amount are set through the form's properties instead of through
                // its controls.
                frm.SelectedSandoogh = 12201;
                frm.SelectedPrice = 350000;
                // SaveAndNew must still close the form with OK.
                frm.Controls.OfType<ucToolbarProperty>().Single().Button(ButtonType.SaveAndNew).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            using (var db = Global.GetDB())
            {
                var bill = db.Bargehs.Single(b => b.ID == 12202);
                // Both values land on the bill row itself: 350000 as the fund amount and 12201 as
                // the fund account.
                Assert.Equal(350000m, bill.MablaghSandoogh);
                Assert.Equal(12201L, bill.Taf_ID_Sandoogh);
            }
        }

        [Fact]
        public void ReceivedChequeWithoutVoucherIsListedForAVoucherUntilOneNamesIt()
        {
            var user = Admin();
            var bll = new ALSARIA.Finance.TreasuryVoucher_BLL.ChequeDaryaftiNoVoucherBll(user);
            using (var db = Global.GetDB())
            {
                AddTafsilis(db, 12301, 12302);
                // Received cheque 12303 is inserted straight into the table, with no voucher
                // linked to it.
                db.DaryaftPardakhts.Add(new DaryaftPardakht { ID = 12303, Code = 12303, Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.Daryaft, Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Chek,
                    Tarikh = 14050115, Mablagh = 3200000, ShomarehSanad = "CH-123", NameBank = "ملت", Taf_ID_BedehKar = 12301, Taf_ID_BestanKar = 12302, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Sharh = "چک 12303" });
                db.SaveChanges();
            }
            // its screen, opened from its menu row, lists it
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var form = hi.LoadFormWithAssembly("ALSARIA.Finance.TreasuryVoucher", "ALSARIA.Finance.TreasuryVoucher.frmChequeDaryaftiNoVoucher"))
            {
                Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
                form.Show();
                Application.DoEvents();
                // ShowGrid loads the list, and the grid is read right after the click.
                form.Controls.OfType<ucToolbarProperty>().Single().Button(ButtonType.ShowGrid).PerformClick();
                var grid = (ucGridJanusProperty)form.Controls.Find("ucGridJanusProperty2", true)[0];
                // Serial comes from the cheque's ShomarehSanad, and MablaghFi from its Mablagh.
                var row = ((List<ALSARIA.Finance.TreasuryVoucher_BLL.Models.ChequeNoVoucherModelView>)grid.DataSource).Single(r => r.ID == 12303);
                Assert.Equal("CH-123", row.Serial);
                Assert.Equal(3200000m, row.MablaghFi);
            }
            using (var db = Global.GetDB())
            {
                // The paid-cheques list must not include this received cheque.
                Assert.DoesNotContain(new ALSARIA.Finance.TreasuryVoucher_BLL.ChequePardakhtiNoVoucherBll(user).GetAllNoAccount(false, 1, 1, 0, 0, db), r => r.ID == 12303);
                // A balanced voucher: 3200000 debit on one item and 3200000 credit on the other,
                // referring to treasury.
                var voucher = new Voucher { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050115, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Dom_ID_Marja = (int)MarjaSanad.KhazaneDari, Description = "سند چک 12303",
                    VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 3200000, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 3200000, Title = "بستانکار" } } };
                using (var tx = db.Database.BeginTransaction())
                {
                    // The voucher is linked to slip 12303 inside a transaction, committed only
                    // after the call returns true.
                    Assert.True(new ALSARIA.Finance.VoucherHandler_BLL.VoucherRefrenceIdBll(user).AddSanad_DaryaftPardakht(voucher, new List<int> { 12303 }, db));
                    tx.Commit();
                }
                // Once a voucher names the cheque, it drops out of the no-voucher list.
                Assert.DoesNotContain(bll.GetAllNoAccount(false, 1, 1, 0, 0, db), r => r.ID == 12303);
            }
        }

        [Fact]
        public void DetailBalanceCarriedToTheNextYearIsSavedAsAnAutomaticRowThatIsNotEdited()
        {
            var user = Admin();
            // its screen opens from its menu row
            var hi = new ALSARIA.Controls.HIAssembly();
            // The screen is only loaded and disposed, to show its menu path resolves; the balances
            // below go through the BLLs.
            using (var form = hi.LoadFormWithAssembly("ALSARIA.TafsiliPack.ManagementFolder", "ALSARIA.TafsiliPack.ManagementFolder.frmManagementAccountTafsiliInsert"))
                Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            using (var db = Global.GetDB())
            {
                AddTafsilis(db, 12401);
                // the accounts to carry as the form lists them (RefreshDG: GetAllView over the person cards of
                // prcPersonCardMaster): the account with its voucher rows of the cycle as a credit balance
                db.Sanads.Add(new Sanad { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14041201, Title = "مانده", Dom_ID_Vaziat = 162,
                    SanadDetails = new List<SanadDetail> { new SanadDetail { SerialNo = 1, Taf_ID = 12401, Title = "ردیف", Credit = 600000 } } });
                // A single voucher row with a credit of 600000 on the account, so GetAllView must
                // list a remainder of 600000 with the credit nature.
                db.SaveChanges();
                var listed = new ALSARIA.TafsiliPack_BLL.ManagementAccountTafsiliBll(user).GetAllView(1, 1, 0, 20000000, null, db).Single(r => r.Code == 12401);
                Assert.Equal(600000m, listed.Mandeh);
                Assert.Equal("بستانکار", listed.Mahiat);
                // frmManagementAccountTafsiliInsert.InsertRecords: a credit remainder, dated at the target year's start, carried by the system (803, account transfer 2123)
                var carried = new TafsiliRemind { FC_ID = 1, Pro_ID_VahedMali = 1, Taf_ID = 12401, Tarikh = 14050101, Price = 600000, Dom_ID_Nature = 800, Dom_ID_RowType = 803, Dom_ID_NatureRemind = 2123 };
                Assert.True(new ALSARIA.TafsiliPack_BLL.ManagementAccountTafsiliBll(user).Add(new List<TafsiliRemind> { carried }, db));
                var bll = new ALSARIA.Common_BLL.TafsiliRemindBll(user);
                // A row saved through ManagementAccountTafsiliBll counts as automatic, and Update
                // on it must throw HiException.
                Assert.True(bll.IsAutomatic(carried.ID, db));
                Assert.Equal(600000m, bll.GetAllView(carried.ID, db).Single().Price);
                Assert.Throws<HiException>(() => bll.Update(carried, db));
            }
        }

        /// <summary>The detail-balance transfer opened from its menu row by a user allowed only the balance transfer's view and
        /// add operations offers its query and transfer buttons.</summary>
        [Fact]
        public void DetailBalanceTransferOffersQueryAndTransferToAUserAllowedTheTransfersViewAndAdd()
        {
            // The admin becomes clerk 12451, not an admin, whose only rights are the two
            // Mahdoodiat rows below.
            var clerk = Admin();
            clerk.ID = 12451;
            clerk.IsAdmin = false;
            using (var db = Global.GetDB())
            {
                // Each Mahdoodiat row allows the clerk one operation: the transfer's view, then
                // its add.
                db.Mahdoodiats.Add(new Mahdoodiat { Kar_ID = clerk.ID, Amaliat_ID = (int)B_TRANSFER_REMIND_ACCOUNTS.AccountRemindTransferView, IsAllowed = true });
                db.Mahdoodiats.Add(new Mahdoodiat { Kar_ID = clerk.ID, Amaliat_ID = (int)B_TRANSFER_REMIND_ACCOUNTS.AccountRemindTransferAdd, IsAllowed = true });
                db.SaveChanges();
            }
            try
            {
                // The form is opened by its menu path while the clerk is the static current user.
                using (var form = MenuRow.OpenFromMenu("ALSARIA.TafsiliPack.ManagementFolder.frmManagementAccountTafsiliInsert"))
                {
                    form.Show();
                    var toolbar = (ucToolbarProperty)form.Controls.Find("ucToolbar", true)[0];
                    // SearchOption is the query button and Active the transfer button; both must
                    // be enabled for this clerk.
                    Assert.True(toolbar.Button(ButtonType.SearchOption).Enabled);
                    Assert.True(toolbar.Button(ButtonType.Active).Enabled);
                }
            }
            finally
            {
                // Admin in finally puts the admin back as the static user even when an assert
                // fails, so later tests do not run as the clerk.
                Admin();
            }
        }

        [Fact]
        public void VoucherOfACashPaymentOpensTheVoucherSettingsOfItsSlip()
        {
            var user = Admin();
            int id;
            using (var db = Global.GetDB())
            {
                AddTafsilis(db, 12501, 12502);
                var slip = new DaryaftPardakht { Tarikh = 14050120, Saat = 900, Mablagh = 450000, Taf_ID_BedehKar = 12501, Taf_ID_BestanKar = 12502, Sharh = "پرداخت نقدی 125",
                    Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.VajheNaqd, Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.VajheNaqd, FC_ID = 1, Pro_ID_VahedMali = 1 };
                Assert.True(new BargehPardakhtBll(user).Add(slip, NoeDetailDaryaftPardakht.VajheNaqd, db));
                id = slip.ID;
            }
            // frmVajheNaghdPardakhtAdd's voucher button: the voucher view ("hfmVoucherView") is the voucher-settings dialog
            string opened = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<ALSARIA.Finance.VoucherHandler.frmVocuherSettings>().FirstOrDefault();
                if (dialog == null) return;
                // The dialog's text is kept, as empty when null, so opened turns non-null once the
                // dialog has shown; Cancel is set as its answer.
                opened = dialog.Text ?? string.Empty;
                dialog.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            // With the settings dialog cancelled, VoucherIssue must return false.
            Assert.False(ALSARIA.Treasury.TreasuryVoucherIssue.VoucherIssue(new ALSARIA.Trade.Base.GeneralMeyhod(user), id, NoeBargehDaryaftPardakht.PardakhtVajheNaqd));
            timer.Dispose();
            // A non-null opened shows that the voucher-settings dialog appeared.
            Assert.NotNull(opened);
        }

        [Fact]
        public void TaxInvoiceShippedGoodsLineIsEditedInItsFormAndRefusedWithoutACode()
        {
            Admin();
            var hi = new ALSARIA.Controls.HIAssembly();
            // The loaded form is cast to its class to reach MyObject after the save; false is its
            // constructor argument.
            var form = (ALSARIA.Trade.BargehTax.OperationFolder.frmTaxGoodsAdd)hi.LoadFormWithAssembly("ALSARIA.Trade.BargehTax.OperationFolder", "ALSARIA.Trade.BargehTax.OperationFolder.frmTaxGoodsAdd", false);
            Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
            var shown = new List<string>();
            using (form)
            using (CloseMessages(shown))
            {
                form.Show();
                var save = form.Controls.OfType<ucToolbarProperty>().Single().Button(ButtonType.Save);
                form.Controls.Find("txtNameKala", true)[0].Text = "کالای حمل 126";
                save.PerformClick();
                // Save without a goods code is refused with this exact message, and the form stays
                // open.
                Assert.Equal("کد کالا را وارد نمایید", ALSARIA.Controls.MessageForms.MessageFormBase.LastMessage);
                // The code is typed with spaces on both sides, and the saved sgid must come back
                // trimmed.
                form.Controls.Find("txtCodeKala", true)[0].Text = " 2720000126 ";
                save.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("2720000126", form.MyObject.sgid);
                Assert.Equal("کالای حمل 126", form.MyObject.sgt);
            }
        }

        [Fact]
        public void ANewInstallmentPlanIsSavedWithTheDefaultReceivingFundOfTheSettings()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                AddTafsilis(db, 11411, 11412);
                // the installments settings page's default receiving fund (AccSetting.Aghsaat_Daryafti)
                db.Settings.Add(new Setting { Name = "Aghsaat_Daryafti", Kar_ID = 1, FormName = "Aghsat", Gorooh = "Defaults", Value = "11412" });
                db.SaveChanges();
            }
            using (var frm = new ALSARIA.Treasury.Installment.frmAghsaatAdd(false, NoeAghsat.Daryafti))
            {
                frm.Show();
                using (var db = Global.GetDB())
                    ((ucTafsiliProperty)frm.Controls.Find("ucPersonSearch", true)[0]).MyTafsili = db.Tafsilis.Single(t => t.ID == 11411);
                frm.Controls.Find("txtTedadGhest", true)[0].Text = "1";
                frm.Controls.Find("txtFaseleZamani", true)[0].Text = "10";
                frm.Controls.Find("txtMablagh", true)[0].Text = "500000";
                using (var db = Global.GetDB())
                    Assert.True(frm.SaveBargeh(db));
            }
            using (var db = Global.GetDB())
                Assert.Equal(11412L, db.Aghsats.Single(c => c.Taf_ID_Moshtari == 11411).Taf_ID_Sandoogh);
        }
    }
}
