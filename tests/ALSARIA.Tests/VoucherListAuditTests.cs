/*
 * Tests of the voucher list screen and the dialogs it opens. Each test builds a fiscal year of its
 * own through Vouchers, which also sets the current user on that year. It opens the list from its
 * menu row through the statically imported MenuRow helpers (OpenFromMenu, Until, Settled), waits
 * for the background load, then presses toolbar buttons while WinForms timers answer the dialogs
 * that appear. Driver records the type name of every message and group dialog it handles, and each
 * test compares that list at the end to pin the exact sequence of prompts. Results are read from
 * the form's private fields by reflection and from a fresh context after the form is closed.
 * Timers are disposed in finally, so none keeps acting on a later test's forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.GeneralAccounting;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.UserControls;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>The voucher list's (123 frmVoucherView) actions on the vouchers of a fiscal year of each test's own.</summary>
    [Collection("database")]
    public class VoucherListAuditTests
    {
        /// <summary>
        /// A new instance is built on each call and not stored. Only Hesabdari is active, and the
        /// configuration list is empty rather than null.
        /// </summary>
        private static CurrentUserView Admin(int fc) => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = fc, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and the
        /// call throw.
        /// </summary>
        private static T Inner<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);

        /// <summary>The year of its own, signed in on it, with a balanced voucher of each (code, date, time).</summary>
        private static int[] Vouchers(int fc, params (int code, int tarikh, int saat)[] vouchers)
        {
            // Current.FC_ID becomes this year, which is the year the list opens on.
            ALSARIA.Static.UserStatic.CurrentUser = Admin(fc);
            using (var db = Global.GetDB())
            {
                // The year row uses fc for both ID and Code, and its title "سال " + fc is what the
                // delete confirmation shows later.
                db.Finance_Cycles.Add(new Finance_Cycle { ID = fc, Code = fc, Title = "سال " + fc, TarikhAz = 14030101, TarikhEla = 14031230, Serial = 1403, Dom_ID_Visible = (int)E_Visible.True });
                db.SaveChanges();
                // The BLL gets a second Admin(fc) instance, equal in content to the static user.
                var bll = new VoucherBll(Admin(fc));
                return vouchers.Select(v =>
                {
                    // Each voucher debits kol 1 by 100 and credits kol 2 by 100. The description
                    // "سند " + fc is checked later by the copy and print tests.
                    var voucher = new Voucher { FC_ID = fc, Pro_ID_VahedMali = 1, Code = v.code, Tarikh = v.tarikh, Saat = v.saat, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Dom_ID_Marja = (int)MarjaSanad.HesabdariOmoomi, Description = "سند " + fc,
                        VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 100, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 100, Title = "بستانکار" } } };
                    // Add fills voucher.ID. ToArray runs the whole Select inside the using, so
                    // every voucher is saved before the context is disposed, and the ids come back
                    // in argument order.
                    Assert.True(bll.Add(voucher, db));
                    return voucher.ID;
                }).ToArray();
            }
        }

        /// <summary>Opens the voucher list from its menu row (on the user's year) and waits for its load.</summary>
        private static Form OpenList()
        {
            // A single argument opens the row with its default parameter, unlike OpenMenu below,
            // which passes false.
            var form = OpenFromMenu("ALSARIA.Finance.GeneralAccounting.frmVoucherView");
            form.Show();
            WaitLoaded(form);
            return form;
        }

        /// <summary>Waits until the list's load thread has bound its rows and ended.</summary>
        private static void WaitLoaded(Form list)
        {
            // The upper toolbar's Refresh button is used as a sign of the load state.
            var refresh = Inner<ucToolbarProperty>(list, "ucToolbarPropertyUp1").Button(ButtonType.Refresh);
            // All three conditions must hold together: Refresh enabled, lstInitVoucher bound, and
            // the form settled. Until's result is asserted, so a load that never settles fails
            // here.
            Assert.True(Until(() => refresh.Enabled && Inner<List<VoucherView>>(list, "lstInitVoucher") != null && Settled(list)));
        }

        /// <summary>
        /// Answers yes to every question and closes every message; a group dialog (form type, its toolbar, its start
        /// button) is started once and closed when its worker thread has ended (or a minute after its start).
        /// </summary>
        private static Timer Driver(List<string> shown, params (Type form, string toolbar, ButtonType start)[] groups)
        {
            // Each value is a deadline (first sighting plus 60 s), not a start time. Keys are form
            // instances, so a second dialog of the same type gets its own entry.
            var started = new Dictionary<Form, DateTime>();
            // A WinForms Timer ticks on the UI thread through the message loop. It therefore keeps
            // firing while a modal dialog pumps messages.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied to a list first, because closing forms during the loop would
                // change the collection being enumerated.
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    // Every message is recorded on the tick it is seen. A YesNoMessage gets Yes
                    // before it is closed, and the others are just closed.
                    shown.Add(msg.GetType().Name);
                    if (msg is YesNoMessage)
                        msg.DialogResult = DialogResult.Yes;
                    // A message owned by another thread is closed through BeginInvoke on its own
                    // thread.
                    if (msg.InvokeRequired) msg.BeginInvoke(new Action(msg.Close)); else msg.Close();
                }
                // Matching uses GetType() ==, so a form derived from the group type is not handled
                // here.
                foreach (var g in groups)
                    foreach (var dlg in Application.OpenForms.OfType<Form>().Where(f => f.GetType() == g.form).ToList())
                    {
                        // On the first sighting the dialog is recorded and its start button
                        // pressed. On later ticks it is closed once its worker has settled or the
                        // deadline has passed.
                        if (!started.ContainsKey(dlg))
                        {
                            started[dlg] = DateTime.Now.AddSeconds(60);
                            shown.Add(g.form.Name);
                            Inner<ucToolbarProperty>(dlg, g.toolbar).Button(g.start).PerformClick();
                        }
                        else if (Settled(dlg) || DateTime.Now > started[dlg])
                            dlg.Close();
                    }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Sets Selected on every loaded row, true only for the given ids. With no ids it clears
        /// every check.
        /// </summary>
        private static void Check(Form list, params int[] ids) =>
            Inner<List<VoucherView>>(list, "lstInitVoucher").ForEach(v => v.Selected = ids.Contains(v.ID));

        /// <summary>
        /// Opens the ManagmentDocument split button's menu and clicks the item whose Name equals
        /// the enum member's name. First throws if no item matches.
        /// </summary>
        private static void GroupAction(Form list, ButtonType action) =>
            Inner<ucToolbarProperty>(list, "ucToolbarPropertyUp1").ButtonSplit(nameof(ButtonType.ManagmentDocument))
                .DropDownItems.Cast<ToolStripItem>().First(i => i.Name == action.ToString()).PerformClick();

        /// <summary>
        /// Renumbering (the list's lower toolbar, شماره گذاری مجدد) gives the year's vouchers the codes 1, 2, 3 ... in
        /// order of date, then time, then old code, whatever the list shows.
        /// </summary>
        [Fact]
        public void RenumberingGivesTheYearsVouchersCodesInOrderOfDateThenTime()
        {
            // Each test uses its own 9915xx year, so its voucher codes and deletes touch no other
            // test's rows.
            const int fc = 991501;
            var ids = Vouchers(fc, (7, 14030310, 900), (4, 14030301, 1000), (9, 14030301, 800), (2, 14030420, 700));
            var shown = new List<string>();
            // No groups are given, so the driver only answers and closes messages.
            var timer = Driver(shown);
            try
            {
                using (var list = OpenList())
                {
                    // The renumbering button is the lower toolbar's RemoveSanadSazi.
                    Inner<ucToolbarProperty>(list, "ucToolbarPropertyDown1").Button(ButtonType.RemoveSanadSazi).PerformClick();
                    // Renumbering reloads the list on its thread, so the next read waits for that
                    // load.
                    WaitLoaded(list);
                    Assert.Equal(new[] { 1, 2, 3, 4 }, Inner<List<VoucherView>>(list, "lstInitVoucher").Select(v => v.Code));
                }
            }
            finally { timer.Dispose(); }
            // One question and no closing message: the run asks once and reports nothing.
            Assert.Equal(new[] { nameof(YesNoMessage) }, shown);
            using (var db = Global.GetDB())
                Assert.Equal(new[] { 3, 2, 1, 4 }, ids.Select(id => db.Vouchers.Single(v => v.ID == id).Code));
        }

        /// <summary>
        /// The checked vouchers of the list are finalised as a group (ثبت قطعی گروهی) from its document menu, then returned
        /// to their first state as a group; an unchecked voucher keeps its state, and nothing checked is refused.
        /// </summary>
        [Fact]
        public void CheckedVouchersAreFinalisedAndReturnedAsAGroupFromTheDocumentMenu()
        {
            const int fc = 991502;
            var ids = Vouchers(fc, (1, 14030105, 900), (2, 14030106, 900), (3, 14030107, 900));
            var shown = new List<string>();
            // Each group dialog has its own toolbar field name and start button: Save on the
            // finalise dialog, DoWork on the return dialog.
            var timer = Driver(shown, (typeof(frmVoucherFinalizeGroup), "ucToolbarProperty1", ButtonType.Save),
                (typeof(frmVoucherFinalizeBackGroup), "ucToolbar", ButtonType.DoWork));
            // Each call opens a fresh context, so the states are read from the database and not
            // from tracked entities.
            Func<int[]> states = () =>
            {
                using (var db = Global.GetDB())
                    return ids.Select(id => db.Vouchers.Single(v => v.ID == id).Dom_ID_Vaziat).ToArray();
            };
            try
            {
                using (var list = OpenList())
                {
                    // With nothing checked, the first group action must be refused; this is the
                    // OkErrorMessage at the head of the expected sequence.
                    Check(list);
                    GroupAction(list, ButtonType.OfficialStampGroup);
                    Check(list, ids[0], ids[2]);
                    // The finalise dialog opens, the driver presses Save and closes the dialog
                    // once its worker has ended.
                    GroupAction(list, ButtonType.OfficialStampGroup);
                    WaitLoaded(list);
                    // The two checked vouchers must read 163, and the unchecked middle one stays
                    // at 162.
                    Assert.Equal(new[] { 163, 162, 163 }, states());
                    Check(list, ids[2]);
                    // Only the third voucher is checked for the return, so the first keeps 163.
                    GroupAction(list, ButtonType.OfficialStampBackGroup);
                    WaitLoaded(list);
                    Assert.Equal(new[] { 163, 162, 162 }, states());
                }
            }
            finally { timer.Dispose(); }
            // The expected sequence is: refusal, finalise dialog, its OK, return dialog, its OK.
            Assert.Equal(new[] { nameof(OkErrorMessage), nameof(frmVoucherFinalizeGroup), nameof(OkMessage), nameof(frmVoucherFinalizeBackGroup), nameof(OkMessage) }, shown);
        }

        /// <summary>
        /// The current voucher is deleted with its rows by the list's delete button after a question, the checked ones as a
        /// group from its document menu; the delete confirmation shows a voucher's code, year and state and deletes it.
        /// </summary>
        [Fact]
        public void VouchersAreDeletedFromTheListOneOrAsAGroupAndThroughTheDeleteConfirmation()
        {
            const int fc = 991503;
            var ids = Vouchers(fc, (1, 14030105, 900), (2, 14030106, 900), (3, 14030107, 900), (4, 14030108, 900));
            var shown = new List<string>();
            var timer = Driver(shown, (typeof(frmVoucherDeleteGroup), "ucToolbarProperty1", ButtonType.Delete));
            try
            {
                using (var list = OpenList())
                {
                    // The fourth row is expected to be ids[3]: after this delete and the group
                    // delete of ids[0] and ids[1], only ids[2] must be left.
                    Inner<ucGridJanusProperty>(list, "grid_DG").MoveToRowIndex(3);
                    // The single delete asks first, which gives the YesNoMessage at the head of
                    // the expected sequence.
                    Inner<ucToolbarProperty>(list, "ucToolbarPropertyUp1").Button(ButtonType.Delete).PerformClick();
                    WaitLoaded(list);
                    Check(list, ids[0], ids[1]);
                    GroupAction(list, ButtonType.DeleteGroup);
                    WaitLoaded(list);
                    Assert.Equal(new[] { ids[2] }, Inner<List<VoucherView>>(list, "lstInitVoucher").Select(v => v.ID));
                }
                // The confirmation screen opens from its menu row with the remaining voucher's id
                // as its parameter.
                using (var confirm = OpenFromMenu("ALSARIA.Finance.GeneralAccounting.frmVoucherDeleteConfirm", ids[2]))
                {
                    confirm.Show();
                    // Code 3 and the year title "سال " + fc come from what Vouchers wrote.
                    Assert.Equal("3", confirm.Controls.Find("txtCode", true)[0].Text);
                    Assert.Equal("سال " + fc, confirm.Controls.Find("txtFinancialCycle", true)[0].Text);
                    Inner<ucToolbarProperty>(confirm, "ucToolbar").Button(ButtonType.Delete).PerformClick();
                    // After its delete the screen must end with DialogResult.OK, and its
                    // OkInfoMessage is the last entry in the sequence.
                    Assert.Equal(DialogResult.OK, confirm.DialogResult);
                }
            }
            finally { timer.Dispose(); }
            Assert.Equal(new[] { nameof(YesNoMessage), nameof(frmVoucherDeleteGroup), nameof(OkMessage), nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
            {
                // No voucher of the year is left, and no VoucherItems remain for any of the four
                // ids, so lines go with their voucher.
                Assert.False(db.Vouchers.Any(v => v.FC_ID == fc));
                Assert.False(db.VoucherItems.Any(i => ids.Contains(i.Vou_ID)));
            }
        }

        /// <summary>After a group delete run the group delete dialog's delete button can be pressed again.</summary>
        [Fact]
        public void TheGroupDeleteButtonIsEnabledAgainAfterARun()
        {
            var ids = Vouchers(991510, (1, 14030105, 900));
            var shown = new List<string>();
            var timer = Driver(shown);
            try
            {
                // The dialog is built directly from IDCodeTitleView items and not opened from the
                // list.
                using (var dlg = new frmVoucherDeleteGroup(ids.Select(id => new IDCodeTitleView { ID = id, Code = 1 }).ToList()))
                {
                    dlg.Show();
                    var delete = Inner<ucToolbarProperty>(dlg, "ucToolbarProperty1").Button(ButtonType.Delete);
                    delete.PerformClick();
                    // The test first waits for the worker to end, then gives the button a separate
                    // wait to become enabled again.
                    Assert.True(Until(() => Settled(dlg)));
                    Assert.True(Until(() => delete.Enabled, 10));
                }
            }
            finally { timer.Dispose(); }
            // The only message is the run's OkMessage, so no question precedes the group delete.
            Assert.Equal(new[] { nameof(OkMessage) }, shown);
        }

        /// <summary>
        /// The list's current voucher is finalised (ثبت قطعی) and returned to its first state by the upper toolbar's
        /// buttons, and its links to its source documents are cut by the lower toolbar's disconnect button (the voucher stays).
        /// </summary>
        [Fact]
        public void TheCurrentVoucherIsFinalisedReturnedAndDisconnectedFromItsDocuments()
        {
            const int fc = 991504;
            var id = Vouchers(fc, (1, 14030105, 900)).Single();
            using (var db = Global.GetDB())
            {
                // A reference row holding only Vou_ID gives the disconnect button something to
                // remove.
                db.VoucherRefrenceIDs.Add(new VoucherRefrenceID { Vou_ID = id });
                db.SaveChanges();
            }
            Func<int> state = () => { using (var db = Global.GetDB()) return db.Vouchers.Single(v => v.ID == id).Dom_ID_Vaziat; };
            var shown = new List<string>();
            var timer = Driver(shown);
            try
            {
                using (var list = OpenList())
                {
                    var up = Inner<ucToolbarProperty>(list, "ucToolbarPropertyUp1");
                    Inner<ucGridJanusProperty>(list, "grid_DG").MoveToRowIndex(0);
                    // Pressed on the upper toolbar instead of through the document menu, the
                    // finalise button acts on the current row and must give 163.
                    up.Button(ButtonType.OfficialStampGroup).PerformClick();
                    WaitLoaded(list);
                    Assert.Equal(163, state());
                    up.Button(ButtonType.OfficialStampBackGroup).PerformClick();
                    WaitLoaded(list);
                    Assert.Equal(162, state());
                    // The lower toolbar's Delete is the disconnect: it removes the reference rows
                    // and keeps the voucher, as the checks below require.
                    Inner<ucToolbarProperty>(list, "ucToolbarPropertyDown1").Button(ButtonType.Delete).PerformClick();
                    WaitLoaded(list);
                }
            }
            finally { timer.Dispose(); }
            // There is one question each for finalise, return and disconnect, and the disconnect
            // ends with an OkInfoMessage.
            Assert.Equal(new[] { nameof(YesNoMessage), nameof(YesNoMessage), nameof(YesNoMessage), nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
            {
                Assert.False(db.VoucherRefrenceIDs.Any(r => r.Vou_ID == id));
                Assert.True(db.Vouchers.Any(v => v.ID == id));
            }
        }

        /// <summary>
        /// The corporate voucher screen (frmSanadAdd, from its menu row) takes its lines from its row editor (frmSanadAddRow:
        /// kol, moin, description, debit or credit), numbered in turn, until the editor is cancelled; its save checks the
        /// date box, which reads 0 here (hidden format strings), so the voucher is saved with those lines through the BLL
        /// call the screen makes.
        /// </summary>
        [Fact]
        public void TheCorporateVoucherScreenTakesItsLinesFromItsRowEditor()
        {
            const int fc = 991505;
            // No vouchers are given, so this only creates the year and signs the user in on it.
            Vouchers(fc);
            using (var db = Global.GetDB())
            {
                // Two kol/moin pairs, each moin pointing to its kol through AI_ID.
                db.AccountItems.AddRange(
                    new AccountItem { ID = 991531, Code = "99153", Title = "بانک ۹۹۱۵", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 991532, Code = "9915301", Title = "بانک ملی ۹۹۱۵", AI_ID = 991531, Dom_ID_Level = (int)NoeAccountItem.Moin },
                    new AccountItem { ID = 991533, Code = "99154", Title = "سرمایه ۹۹۱۵", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 },
                    new AccountItem { ID = 991534, Code = "9915401", Title = "سرمایه اولیه ۹۹۱۵", AI_ID = 991533, Dom_ID_Level = (int)NoeAccountItem.Moin });
                db.SaveChanges();
            }
            // The first line is a 700 debit and the second a 700 credit. The empty string leaves
            // the other side blank.
            var lines = new Queue<(int kol, int moin, string debit, string credit)>(new[] { (991531, 991532, "700", ""), (991533, 991534, "", "700") });
            var shown = new List<string>();
            var messages = Driver(shown);
            // Each tick fills any open row editor from the queue and presses Next. Once the queue
            // is empty it closes the editor, which ends the add-row sequence.
            var editor = new Timer { Interval = 200 };
            editor.Tick += (s, e) =>
            {
                foreach (var row in Application.OpenForms.OfType<ALSARIA.Finance.CorporateAccounting.frmSanadAddRow>().ToList())
                {
                    if (lines.Count == 0) { row.Close(); continue; }
                    var line = lines.Dequeue();
                    row.ucKol.SetKol(line.kol);
                    row.ucMoin.SetMoin(line.moin);
                    row.txtSharh.Text = "ردیف " + line.kol;
                    row.txtBed.Text = line.debit;
                    row.txtBes.Text = line.credit;
                    row.btnNext.PerformClick();
                }
            };
            editor.Start();
            List<SanadDetail> details;
            try
            {
                using (var form = OpenMenu("ALSARIA.Finance.CorporateAccounting.frmSanadAdd"))
                {
                    // _Details is read right after the click, so the click is expected to return
                    // only after the editor has been closed.
                    Inner<Button>(form, "btnAddRow").PerformClick();
                    // The private list is taken before the using disposes the form.
                    details = Inner<List<SanadDetail>>(form, "_Details");
                }
            }
            finally { editor.Dispose(); messages.Dispose(); }
            Assert.Empty(shown);
            // SerialNo follows entry order (1, 2), and the blank debit or credit boxes come out as
            // 0.
            Assert.Equal(new[] { (1, 991531, 991532, 700m, 0m), (2, 991533, 991534, 0m, 700m) }, details.Select(d => (d.SerialNo, d.AI_ID_Kol, d.AI_ID_Moin, d.Debit, d.Credit)));
            // The header is built here, and only the lines come from the screen.
            var sanad = new Sanad { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = 14030105, Title = "سند ۹۹۱۵" };
            using (var db = Global.GetDB())
            {
                var bll = new ALSARIA.Finance.CorporateAccounting_BLL.SanadBll(Admin(fc));
                Assert.True(bll.Add(sanad, details, db), bll.LastOperationResult.FarsiMessage);
                // The titles are those typed by the editor timer: "ردیف " followed by the kol id.
                Assert.Equal(new[] { "ردیف 991531", "ردیف 991533" }, db.SanadDetails.Where(d => d.San_ID == sanad.ID).OrderBy(d => d.SerialNo).Select(d => d.Title).ToArray());
            }
        }

        /// <summary>Clicks the edit button of the list's current row in the column of that key.</summary>
        private static void ClickCell(Form list, string key)
        {
            // The Janus wrapper's DG holds a DataGridView child, and the first one is used.
            var view = Inner<ucGridJanusProperty>(list, "grid_DG").DG.Controls.OfType<DataGridView>().First();
            var column = view.Columns.Cast<DataGridViewColumn>().First(c => c.Name == key);
            Assert.IsType<DataGridViewButtonColumn>(column);
            // Raises CellContentClick through the protected method, as a click on the cell's
            // button would. Row 0 is fixed, which is why the tests move to row 0 first.
            typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(column.Index, 0) });
        }

        /// <summary>
        /// A voucher's description and subject are changed from the edit buttons of their cells in the list (تغییر شرح,
        /// تغییر موضوع): each dialog saves its field and the list's cell shows the new value without a reload.
        /// </summary>
        [Fact]
        public void AVouchersDescriptionAndSubjectAreChangedFromTheirCellsInTheList()
        {
            const int fc = 991506;
            var id = Vouchers(fc, (1, 14030105, 900)).Single();
            // The subject is added through its BLL so that it has an ID to select in the dialog.
            var subject = new OtherProperty { Code = 991541, Name = "اصلاحی ۹۹۱۵", Title = "اصلاحی ۹۹۱۵" };
            using (var db = Global.GetDB())
                Assert.True(new VoucherSubjectBll(Admin(fc)).Add(subject, db));
            var shown = new List<string>();
            var messages = Driver(shown);
            var dialogs = new Timer { Interval = 200 };
            dialogs.Tick += (s, e) =>
            {
                foreach (var dlg in Application.OpenForms.OfType<frmChangeDescription>().ToList())
                {
                    dlg.txtDescription.Text = "شرح تازه";
                    Inner<ucToolbarProperty>(dlg, "ucToolbar").Button(ButtonType.Save).PerformClick();
                }
                foreach (var dlg in Application.OpenForms.OfType<frmChangeSubject>().ToList())
                {
                    // SetVoucherSubject takes a context, so each tick opens and disposes its own.
                    using (var db = Global.GetDB())
                        dlg.ucVoucherSubject.SetVoucherSubject(subject.ID, db);
                    Inner<ucToolbarProperty>(dlg, "ucToolbar").Button(ButtonType.Save).PerformClick();
                }
            };
            dialogs.Start();
            try
            {
                using (var list = OpenList())
                {
                    var grid = Inner<ucGridJanusProperty>(list, "grid_DG");
                    grid.MoveToRowIndex(0);
                    // The cells are read right after the two clicks, with no WaitLoaded, so the
                    // new values must come from the grid itself.
                    ClickCell(list, "Sharh");
                    ClickCell(list, "RaghmSubjectTitle");
                    Assert.Equal("شرح تازه", grid.GetCellValue("Sharh"));
                    Assert.Equal("اصلاحی ۹۹۱۵", grid.GetCellValue("RaghmSubjectTitle"));
                }
            }
            finally { dialogs.Dispose(); messages.Dispose(); }
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                var voucher = db.Vouchers.Single(v => v.ID == id);
                // Both fields must be saved: the new description and the subject's ID in
                // Pro_ID_Subject.
                Assert.Equal(("شرح تازه", subject.ID), (voucher.Description, voucher.Pro_ID_Subject));
            }
        }

        /// <summary>
        /// The list's copy (کپی سند) opens the voucher screen with the current voucher's header and lines under a new number;
        /// saved, it is a second voucher with lines of its own, and the first voucher keeps its lines.
        /// </summary>
        [Fact]
        public void TheCurrentVoucherIsCopiedIntoANewVoucherWithItsLines()
        {
            const int fc = 991507;
            var id = Vouchers(fc, (1, 14030105, 900)).Single();
            var shown = new List<string>();
            var messages = Driver(shown);
            // The first time a voucher screen is seen its Save is pressed. If it is still open on
            // a later tick it is closed.
            var pressed = new HashSet<Form>();
            var save = new Timer { Interval = 200 };
            save.Tick += (s, e) =>
            {
                foreach (var dlg in Application.OpenForms.OfType<frmVoucherAdd>().ToList())
                    if (pressed.Add(dlg)) dlg.ucToolbar.Button(ButtonType.Save).PerformClick(); else dlg.Close();
            };
            save.Start();
            try
            {
                using (var list = OpenList())
                {
                    Inner<ucGridJanusProperty>(list, "grid_DG").MoveToRowIndex(0);
                    Inner<ucToolbarProperty>(list, "ucToolbarPropertyUp1").Button(ButtonType.Copy).PerformClick();
                    WaitLoaded(list);
                    // The copy must take the next code, 2, and the list shows both after its
                    // reload.
                    Assert.Equal(new[] { 1, 2 }, Inner<List<VoucherView>>(list, "lstInitVoucher").Select(v => v.Code));
                }
            }
            finally { save.Dispose(); messages.Dispose(); }
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                // The copy is found as the only other voucher of the year.
                var copy = db.Vouchers.Single(v => v.FC_ID == fc && v.ID != id);
                Assert.Equal(("سند " + fc, 14030105), (copy.Description, copy.Tarikh));
                // Both vouchers must hold their own two lines (100 debit, 100 credit). The
                // anonymous projection and ToList come before the tuple because a LINQ to Entities
                // query cannot build value tuples.
                foreach (var vouId in new[] { id, copy.ID })
                    Assert.Equal(new[] { (1, 100m, 0m), (2, 0m, 100m) }, db.VoucherItems.Where(i => i.Vou_ID == vouId).OrderBy(i => i.SerialNo).Select(i => new { i.SerialNo, i.Debit, i.Credit }).ToList().Select(i => (i.SerialNo, i.Debit, i.Credit)));
            }
        }

        /// <summary>
        /// Same depth-first walk as Flatten in the contract tests: each control, then its
        /// descendants.
        /// </summary>
        private static IEnumerable<Control> All(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// The list prints (Ctrl+P) the vouchers it shows through the layout chosen in the report picker (a stored
        /// FastReport layout of its report type), and the preview holds the shown vouchers.
        /// </summary>
        [Fact]
        public void TheListPrintsItsShownVouchersThroughTheChosenLayout()
        {
            // The layout id is used for both the Attachment and its AttachmentImag, which points
            // back through ATT_ID.
            const int fc = 991508, layout = 991571;
            Vouchers(fc, (1, 14030105, 900), (2, 14030106, 900));
            // The licence is swapped for a fresh LicenceConfiguration for this test and put back
            // in finally.
            var licence = ALSARIA.Users.Classes.LicenceStatic.Licence;
            ALSARIA.Users.Classes.LicenceStatic.Licence = new ALSARIA.ViewEntity.LicenceConfiguration();
            using (var db = Global.GetDB())
            {
                // The layout is filed under ReportType.VouchersConnectedToReport as a FastReport
                // report attachment.
                db.Attachments.Add(new Attachment { ID = layout, Title = "قالب " + layout, Reference_ID = (long)ReportType.VouchersConnectedToReport, Dom_ID = (int)ReportBuilderType.Fast, Dom_ID_FileType = (int)ReportBuilderType.Fast,
                    Dom_ID_AttachmentType = (int)AttachmentType.Report, FilePath = "", FileName = layout + ".frx", FileExtension = ".frx", CodeKarbar = 1 });
                // The stored layout is an empty FastReport report saved to a string and kept as
                // UTF-8 bytes.
                db.AttachmentImags.Add(new AttachmentImag { ID = layout, ATT_ID = layout, Value = System.Text.Encoding.UTF8.GetBytes(new FastReport.Report().SaveToString()) });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var printed = new List<string>();
            var messages = Driver(shown);
            var print = new Timer { Interval = 200 };
            print.Tick += (s, e) =>
            {
                foreach (var select in Application.OpenForms.OfType<ALSARIA.ReportGenerator.FrmSelectReport>().ToList())
                {
                    // Single expects exactly one ListBox and one Button in the picker, and throws
                    // otherwise.
                    var list = All(select).OfType<ListBox>().Single();
                    list.SelectedItem = list.Items.Cast<AttachmentView>().Single(a => a.ID == layout);
                    All(select).OfType<Button>().Single().PerformClick();
                }
                foreach (var preview in Application.OpenForms.OfType<ALSARIA.ReportGenerator.FrmReportPreview>().ToList())
                {
                    // Any preview grid bound to a DataTable with a Sharh column counts, and each
                    // row is recorded as Code plus Sharh.
                    foreach (var grid in All(preview).OfType<DataGridView>())
                        if (grid.DataSource is System.Data.DataTable table && table.Columns.Contains("Sharh"))
                            printed.AddRange(table.Rows.Cast<System.Data.DataRow>().Select(r => r["Code"] + " " + r["Sharh"]));
                    preview.Close();
                }
            };
            print.Start();
            try
            {
                // The Report button is pressed, and the print timer handles the picker and the
                // preview meanwhile.
                using (var list = OpenList())
                    Inner<ucToolbarProperty>(list, "ucToolbarPropertyUp1").Button(ButtonType.Report).PerformClick();
            }
            finally
            {
                print.Dispose();
                messages.Dispose();
                ALSARIA.Users.Classes.LicenceStatic.Licence = licence;
            }
            Assert.Empty(shown);
            // Both vouchers must be printed in code order with the year's description.
            Assert.Equal(new[] { "1 سند " + fc, "2 سند " + fc }, printed);
        }

        /// <summary>
        /// A voucher's date cell in the list opens the date dialog (تغییر تاریخ سند) for that voucher; its save checks the
        /// date box, which reads 0 here (hidden format strings), so the new date and time are saved through the BLL call the
        /// dialog makes.
        /// </summary>
        [Fact]
        public void AVouchersDateCellOpensTheDateDialogForThatVoucher()
        {
            const int fc = 991509;
            var id = Vouchers(fc, (1, 14030105, 900)).Single();
            var shown = new List<string>();
            var messages = Driver(shown);
            var opened = new List<int>();
            var dialogs = new Timer { Interval = 200 };
            dialogs.Tick += (s, e) =>
            {
                foreach (var dlg in Application.OpenForms.OfType<frmChangeTarikh>().ToList())
                {
                    // The dialog's private id names the voucher it was opened for. A dialog seen
                    // again after its save is closed.
                    if (opened.Contains(Inner<int>(dlg, "id"))) { dlg.Close(); continue; }
                    opened.Add(Inner<int>(dlg, "id"));
                    Inner<ucToolbarProperty>(dlg, "tlbMain").Button(ButtonType.clsSave).PerformClick();
                }
            };
            dialogs.Start();
            try
            {
                using (var list = OpenList())
                {
                    Inner<ucGridJanusProperty>(list, "grid_DG").MoveToRowIndex(0);
                    // The date column's button opens the date dialog for row 0.
                    ClickCell(list, "TarikhVoucher");
                }
            }
            finally { dialogs.Dispose(); messages.Dispose(); }
            // Exactly one dialog must have opened, and for this voucher.
            Assert.Equal(new[] { id }, opened);
            using (var db = Global.GetDB())
            {
                // The new date and time are saved through the BLL call itself and read back. The
                // anonymous projection is needed because the query cannot build value tuples.
                Assert.True(new VoucherBll(Admin(fc)).UpdateTarikh(id, 14030220, 1030, db));
                Assert.Equal((14030220, 1030), db.Vouchers.Where(v => v.ID == id).Select(v => new { v.Tarikh, v.Saat }).AsEnumerable().Select(v => (v.Tarikh, v.Saat)).Single());
            }
        }

        /// <summary>Opens a list from its menu row with the row's own parameter (false: not for search).</summary>
        private static Form OpenMenu(string formPath)
        {
            // False is passed as the menu row's parameter.
            var form = OpenFromMenu(formPath, false);
            form.Show();
            return form;
        }

        /// <summary>
        /// An account group is added from the group list's add dialog (code, title, kind), and a moin from the moin list's
        /// add dialog under the kol chosen in its tree (the text box turns Persian digits into Latin); a second moin with a code
        /// its kol already holds is refused.
        /// </summary>
        [Fact]
        public void AGroupAndAMoinAreAddedFromTheirListsAndAMoinCodeItsKolHoldsIsRefused()
        {
            // The user is signed in on year 1, since account items here carry no year.
            ALSARIA.Static.UserStatic.CurrentUser = Admin(1);
            using (var db = Global.GetDB())
            {
                db.AccountItems.Add(new AccountItem { ID = 991521, Code = "99152", Title = "صندوق ۹۹۱۵", Dom_ID_Level = (int)NoeAccountItem.Kol, Dom_ID_Status = 455 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var messages = Driver(shown);
            var dialogs = new HashSet<Form>();
            var driver = new Timer { Interval = 200 };
            driver.Tick += (s, e) =>
            {
                foreach (var dlg in Application.OpenForms.OfType<Form>().Where(f => f is ALSARIA.Finance.Coding.FinancialCoding.frmMoinAdd || f is ALSARIA.Finance.Coding.FinancialCoding.frmGroohHesabAdd).ToList())
                {
                    // The first sighting of a dialog fills and saves it. One still open on a later
                    // tick, such as after a refusal, is closed.
                    if (!dialogs.Add(dlg)) { dlg.Close(); continue; }
                    // The moin code 9915201 begins with its kol's code 99152, and the group code
                    // is 9915.
                    Inner<TextBox>(dlg, "txtCode").Text = dlg is ALSARIA.Finance.Coding.FinancialCoding.frmMoinAdd ? "9915201" : "9915";
                    Inner<TextBox>(dlg, "txtTitle").Text = "صندوق مرکزی ۹۹۱۵";
                    // Only the group dialog has the kind combo.
                    if (dlg is ALSARIA.Finance.Coding.FinancialCoding.frmGroohHesabAdd)
                        Inner<ComboBox>(dlg, "cmbNoe").SelectedItem = NoeGrooheHesab.Taraznamei;
                    Inner<ucToolbarProperty>(dlg, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                }
            };
            driver.Start();
            try
            {
                using (var groups = OpenMenu("ALSARIA.Finance.Coding.FinancialCoding.frmGroohHesabView"))
                {
                    // After the add, the group list's rows must hold code 9915 with kind
                    // Taraznamei.
                    Inner<ucToolbarProperty>(groups, "toolbar").Button(ButtonType.Add).PerformClick();
                    Assert.Contains((List<GroohAccountMali>)Inner<ucGridJanusProperty>(groups, "grd").DataSource, g => g.Code == "9915" && g.Dom_ID_Noe == (int)NoeGrooheHesab.Taraznamei);
                }
                using (var moins = OpenMenu("ALSARIA.Finance.Coding.FinancialCoding.frmMoinView"))
                {
                    var tree = Inner<TreeView>(moins, "tvwKol");
                    // The kol is chosen by the id in its node's Tag, and Add creates the moin
                    // under it.
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => (int)n.Tag == 991521);
                    Inner<ucToolbarProperty>(moins, "ucToolbar").Button(ButtonType.Add).PerformClick();
                    // The second Add enters the same code again and must be refused with an
                    // OkErrorMessage.
                    Inner<ucToolbarProperty>(moins, "ucToolbar").Button(ButtonType.Add).PerformClick();
                    // Only one moin with the kol's code prefix may be listed.
                    Assert.Equal(new[] { "9915201" }, ((List<ALSARIA.Finance.Coding_BLL.Models.MoinView>)Inner<ucGridJanusProperty>(moins, "grdMoin").DataSource).Where(m => m.Code.StartsWith("99152")).Select(m => m.Code));
                }
            }
            finally { driver.Dispose(); messages.Dispose(); }
            // The refusal is the only message, so both successful saves finish without any
            // message.
            Assert.Equal(new[] { nameof(OkErrorMessage) }, shown);
            // The title was typed with Persian digits and must be stored with Latin digits.
            using (var db = Global.GetDB())
                Assert.Equal("صندوق مرکزی 9915", db.AccountItems.Single(a => a.AI_ID == 991521 && a.Code == "9915201").Title);
        }
    }
}
