/*
 * Drives the contract and project-cost windows end to end against the shared test database. Each
 * test seeds rows directly or through the business classes, then opens the real forms. It fills
 * their controls by name, clicks toolbar buttons, and reads grids and the database back. A click
 * that opens a modal dialog would block the test thread, so Dialogs starts a UI timer that finds
 * such dialogs among the open forms. For each one it runs a one-shot handler or answers the
 * message box, and it records the form's type name in the order seen. Admin sets a static current
 * user that the business classes and forms read, and every test calls it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The contracts hub: frmContractView from its menu row, its add form, items and history.</summary>
    [Collection("database")]
    public class ContractFormsTests
    {
        /// <summary>
        /// Builds an administrator with FC_ID and Pro_ID_VahedMali of 1, matching the
        /// Pro_ID_VahedMali of the Tafsili rows the tests seed, and an empty active-system list. It
        /// stores the user in the global UserStatic.CurrentUser, so the value is shared by
        /// everything that runs after it.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstActivedSystem = new List<int>()
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Searches the whole control tree by name and takes the first match. A missing name throws
        /// IndexOutOfRangeException and a wrong type throws InvalidCastException, so the test fails
        /// at the lookup rather than later.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>A timer that hands each dialog the hub opens to its handler (which closes it) and answers Yes to a question.</summary>
        private static System.Windows.Forms.Timer Dialogs(Dictionary<Type, Action<Form>> handlers, List<string> shown)
        {
            // Ticks run on the UI thread, including while a modal dialog's message loop is
            // pumping. That is how a handler reaches a dialog that the test thread is blocked on.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open-form collection because closing a form inside the loop
                // changes Application.OpenForms.
                foreach (var f in Application.OpenForms.OfType<Form>().ToList())
                {
                    // Message boxes are answered every time they appear: YesNoMessage gets Yes,
                    // and the two OK boxes get OK.
                    if (f is ALSARIA.Controls.MessageForms.YesNoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage || f is ALSARIA.Controls.MessageForms.OkInfoMessage)
                    {
                        shown.Add(f.GetType().Name);
                        f.DialogResult = f is ALSARIA.Controls.MessageForms.YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                        f.Close();
                    }
                    else if (handlers.TryGetValue(f.GetType(), out var handle) && f.Visible)
                    {
                        // A handler runs only once its form is visible, and it is removed before
                        // it runs. A form still on screen at the next tick is therefore not
                        // handled twice, and each dialog type is handled a single time per timer.
                        shown.Add(f.GetType().Name);
                        handlers.Remove(f.GetType());
                        handle(f);
                    }
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void ContractIsSavedFromTheHubAndListedWithItsPartyStatusItemsAndHistory()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // Seeds an account and a person linked to it through Taf_ID. The contract's party
                // is chosen by that account id, and the SMS check later expects this person's
                // mobile.
                db.Tafsilis.Add(new Tafsili { ID = 97501, Code = 97501, Title = "پیمانکار ۹۷۵", Pro_ID_VahedMali = 1 });
                db.Peoples.Add(new People { ID = 97501, Code = "97501", Name = "پیمانکار ۹۷۵", Mobile = "09120097501", Taf_ID = 97501 });
                db.SaveChanges();
            }
            // The hub's Add button opens this dialog.
            using (var frm = new ALSARIA.Trade.Contractor.OperationFolder.frmContractAdd(false))
            {
                // Shown before any Dialogs timer exists, so nothing else closes it. The OK click
                // alone must save the contract and set DialogResult.
                frm.Show();
                Find<Control>(frm, "txtCode").Text = "97501";
                Find<Control>(frm, "txtTitle").Text = "قرارداد 97501";
                Find<ucTafsiliProperty>(frm, "ucTaf").SetTafsili(97501);
                Find<ComboBox>(frm, "cmbStatus").SelectedValue = 1003;
                Find<Control>(frm, "txtPrice").Text = "5000";
                Find<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.Ok).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Contract saved;
            using (var db = Global.GetDB())
            {
                saved = Assert.Single(db.Contracts.Where(c => c.Code == 97501).ToList());
                // Compares the saved fields in one tuple so a failure shows every value at once.
                Assert.Equal(("قرارداد 97501", 97501L, 1003, 5000m), (saved.Title, saved.Taf_ID, saved.Dom_ID_Status, saved.Price.Value));
                // The test never sets Mat_ID; only its being positive after the save is checked.
                Assert.True(saved.Mat_ID > 0);
                // What frmContractItemAdd and frmContractFinished save for it.
                Assert.True(new ContractItemBll(user).Add(new ContractItem { Con_ID = saved.ID, Title = "بند 97501", Quantity = 2, Price = 1500m, Dom_ID_Service = (int)ContractService.Bandi }, db));
                // This finish entry supplies the hub's FinishDate and the single row of the
                // history form.
                Assert.True(new ContractFinishedBll(user).Add(new ContractHistory { Con_ID = saved.ID, Tarikh = 14051230, Description = "پایان 97501" }, db));
            }
            // A contract with no history or items, which the hub's Delete removes.
            var other = new Contract { Code = 97502, Title = "قرارداد 97502", Taf_ID = 97501, Dom_ID_Status = 1003 };
            using (var db = Global.GetDB())
                Assert.True(new ContractBll(user).Add(other, db));

            // Each handler copies what it needs out of its dialog into these locals before closing
            // it. The test can then assert after the click that opened the dialog returns.
            var shown = new List<string>();
            List<ContractItemView> items = null;
            List<ContractHistoryView> history = null;
            string receiver = null;
            var handlers = new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.Trade.Contractor.OperationFolder.frmContractItemView)] = f =>
                {
                    items = Find<ucGridJanusProperty>(f, "gG").GetDataRows<ContractItemView>();
                    f.Close();
                },
                [typeof(ALSARIA.Trade.Contractor.RreportFolder.frmContractHistory)] = f =>
                {
                    history = Find<ucGridJanusProperty>(f, "gG").GetDataRows<ContractHistoryView>();
                    f.Close();
                },
                [typeof(ALSARIA.Sms.frmSendCustomSms)] = f =>
                {
                    receiver = Find<Control>(f, "txtReceiverNumber").Text;
                    f.Close();
                },
                [typeof(ALSARIA.Trade.Contractor.OperationFolder.frmContractAdd)] = f =>
                {
                    // No Close here: the OK click is expected to end the edit dialog. The new
                    // title is then checked in the hub's grid.
                    Find<Control>(f, "txtTitle").Text = "قرارداد 97501 ویرایش";
                    Find<ucToolbarProperty>(f, "ucToolbar").Button(ButtonType.Ok).PerformClick();
                },
            };
            // Disposed in finally, so a failing assertion does not leave the timer ticking into
            // later tests.
            var timer = Dialogs(handlers, shown);
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                // Loads the hub by namespace and type name. On failure it returns null, and
                // LastOperationResult.FarsiMessage becomes the assertion message.
                using (var list = hi.LoadFormWithAssembly("ALSARIA.Trade.Contractor.OperationFolder", "ALSARIA.Trade.Contractor.OperationFolder.frmContractView"))
                {
                    Assert.True(list != null, hi.LastOperationResult.FarsiMessage);
                    list.Show();
                    var grid = Find<ucGridJanusProperty>(list, "_Ctrl_DG1");
                    var rows = grid.GetDataRows<ContractView>();
                    var index = rows.FindIndex(r => r.ID == saved.ID);
                    Assert.True(index >= 0);
                    var row = rows[index];
                    // Expects the seeded account's name as the party, status 1003 listed as
                    // InProgress, the items' 2 × 1500 = 3000, and the finish entry's date.
                    Assert.Equal(("پیمانکار ۹۷۵", "InProgress", 3000m, 14051230), (row.ContractorTitle, row.StatusTitle, row.ItemPriceSum, row.FinishDate));
                    // Toolbar buttons act on the grid's current row, so the saved contract is
                    // selected first.
                    grid.MoveToRowIndex(index);
                    var toolbar = Find<ucToolbarProperty>(list, "_Ctrl_ToolBar1");
                    // Here Filter opens the item view for the selected contract and Exit opens its
                    // history. The handlers capture both grids.
                    toolbar.Button(ButtonType.Filter).PerformClick();
                    Assert.Equal(("بند 97501", 3000m), (Assert.Single(items).Row_Title, items[0].PriceSum));
                    toolbar.Button(ButtonType.Exit).PerformClick();
                    Assert.Equal("پایان 97501", Assert.Single(history).Description);
                    // The SMS button opens the message form addressed to the party's mobile.
                    toolbar.Button(ButtonType.Sms).PerformClick();
                    Assert.Equal("09120097501", receiver);
                    toolbar.Button(ButtonType.Edit).PerformClick();
                    // Read from the grid after the edit dialog has closed, which shows that the
                    // hub reloaded its rows.
                    Assert.Equal("قرارداد 97501 ویرایش", grid.GetDataRows<ContractView>().Single(r => r.ID == saved.ID).Title);
                    // Selects the contract that has no items or history. The delete confirmation
                    // is answered Yes by the timer.
                    grid.MoveToRowIndex(grid.GetDataRows<ContractView>().FindIndex(r => r.ID == other.ID));
                    toolbar.Button(ButtonType.Delete).PerformClick();
                    Assert.DoesNotContain(grid.GetDataRows<ContractView>(), r => r.ID == other.ID);
                }
            }
            finally
            {
                timer.Dispose();
            }
            // The first frmContractAdd is missing here because it opened before the timer started.
            // The final YesNoMessage is the delete confirmation, and any extra or missing dialog
            // fails this check.
            Assert.Equal(new[] { "frmContractItemView", "frmContractHistory", "frmSendCustomSms", "frmContractAdd", "YesNoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                // A fresh context reads the database itself rather than the hub's grid.
                Assert.False(db.Contracts.Any(c => c.ID == other.ID));
                Assert.Equal("قرارداد 97501 ویرایش", db.Contracts.Single(c => c.ID == saved.ID).Title);
            }
        }

        [Fact]
        public void ProjectCostBillIsSavedWithItsLineFromItsMenuRowFormsAndListedAndDeleted()
        {
            var user = Admin();
            // The test relies on PlanningProgramBll.Add filling project.ID, which the bill uses as
            // PP_ID.
            var project = new PlanningProgram { Code = 97511, Title = "پروژه 97511" };
            using (var db = Global.GetDB())
            {
                // Account 97511 is the bill's party and 97512 is the cost line's account, whose
                // title the bill grid later shows.
                db.Tafsilis.Add(new Tafsili { ID = 97511, Code = 97511, Title = "پیمانکار پروژه ۹۷۵", Pro_ID_VahedMali = 1 });
                db.Tafsilis.Add(new Tafsili { ID = 97512, Code = 97512, Title = "هزینه حمل ۹۷۵", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new ALSARIA.Trade.Project_BLL.PlanningProgramBll(user).Add(project, db));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            const string ns = "ALSARIA.Trade.Project.OperationFolder.ProjectCostFolder";
            BargehDetail line;
            // The bill's New line button opens this dialog (its own menu row too).
            using (var frm = (ALSARIA.Trade.Project.OperationFolder.ProjectCostFolder.frmProjectCostBillItemAdd)hi.LoadFormWithAssembly(ns, ns + ".frmProjectCostBillItemAdd", false))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                Find<RadioButton>(frm, "rbTitle").Checked = true;
                Find<Control>(frm, "txtTitle").Text = "حمل مصالح";
                Find<ucTafsiliProperty>(frm, "ucTafsiliProperty1").SetTafsili(97512);
                Find<Control>(frm, "txtAmount").Text = "3";
                Find<Control>(frm, "txtPrice").Text = "2000";
                Find<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.OK).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The dialog hands back the line it built through MyObject, and the bill save
                // below stores that line.
                line = frm.MyObject;
            }
            // Tedad 3 and Mablagh 2000 come from the amount and price boxes. Their product, 6000,
            // is what the bill grid shows as Sum.
            Assert.Equal((2074, "حمل مصالح", 97512L, 3d, 2000m), (line.Dom_ID_Noe, line.Title, line.Taf_ID_Khadamat.Value, line.Tedad, line.Mablagh));
            var bll = new ALSARIA.Trade.Project_BLL.ProjectCostBll(user);
            // Dom_ID_Noe is not set here, yet after the save it must read ProjectCost, so Add
            // assigns it.
            var bill = new Bargeh { Tarikh = 14050421, FC_ID = 1, Pro_ID_VahedMali = 1, PP_ID = project.ID, Taf_ID_Moshtari = 97511, Sharh = "هزینه 97511" };
            using (var frm = (ALSARIA.Trade.Project.OperationFolder.ProjectCostFolder.frmProjectCostBillAdd)hi.LoadFormWithAssembly(ns, ns + ".frmProjectCostBillAdd", false))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                // The form's save, with the date its date box cannot give here.
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    // Add works in the caller's context, and the rows become permanent only on
                    // Commit. Disposing the transaction without a commit would roll them back.
                    Assert.True(bll.Add(bill, new List<BargehDetail> { line }, db));
                    tx.Commit();
                }
                using (var db = Global.GetDB())
                {
                    Assert.Equal((short)NoeBargeh.ProjectCost, db.Bargehs.Single(b => b.ID == bill.ID).Dom_ID_Noe);
                    // Setting MyObject to the bill read back fills the form's line grid, which is
                    // checked next.
                    frm.MyObject = bll.GetByID(bill.ID, db);
                }
                // Sum is 3 × 2000 = 6000, and Taf_Title_Hazineh is the title of account 97512.
                var row = Assert.Single(Find<ucGridJanusProperty>(frm, "ucGrid_Property").GetDataRows<ALSARIA.Trade.Project_BLL.Models.CostBillItemView>());
                Assert.Equal(("حمل مصالح", 6000m, "هزینه حمل ۹۷۵"), (row.Kal_Title, row.Sum, row.Taf_Title_Hazineh));
                frm.MyObject = null;
            }
            var shown = new List<string>();
            // No handlers are needed: the only dialog expected is the delete confirmation.
            var timer = Dialogs(new Dictionary<Type, Action<Form>>(), shown);
            try
            {
                using (var list = hi.LoadFormWithAssembly(ns, ns + ".frmProjectCostBillList"))
                {
                    Assert.True(list != null, hi.LastOperationResult.FarsiMessage);
                    list.Show();
                    var grid = Find<ucGridJanusProperty>(list, "ucGridBillProjectCost");
                    // Each call waits until the list has finished loading before reading the grid,
                    // so a read after Delete sees the reloaded rows.
                    Func<List<ALSARIA.Trade.Project_BLL.Models.CostBillView>> rows = () =>
                    {
                        // its Load and its Delete load the rows on its own thread
                        Assert.True(MenuRow.Until(() => Find<ucToolbarProperty>(list, "ucToolbar").Button(ButtonType.Search).Enabled && MenuRow.Settled(list)));
                        return grid.GetDataRows<ALSARIA.Trade.Project_BLL.Models.CostBillView>();
                    };
                    var listed = Assert.Single(rows(), r => r.ID == bill.ID);
                    // JamKala is 3, the line's quantity. ProjectCode and ProjectTitle come from
                    // the linked project.
                    Assert.Equal((3m, 97511, "پروژه 97511"), (listed.JamKala, listed.ProjectCode, listed.ProjectTitle));
                    grid.MoveToRowIndex(rows().FindIndex(r => r.ID == bill.ID));
                    Find<ucToolbarProperty>(list, "ucToolbar").Button(ButtonType.Delete).PerformClick();
                    Assert.DoesNotContain(rows(), r => r.ID == bill.ID);
                }
            }
            finally
            {
                timer.Dispose();
            }
            // Exactly one message box appears, the delete confirmation answered Yes.
            Assert.Equal(new[] { "YesNoMessage" }, shown);
            using (var db = Global.GetDB())
                Assert.False(db.Bargehs.Any(b => b.ID == bill.ID));
        }

        [Fact]
        public void TheHubMarksContractsPastTheirEndRedAndFinishedOnesGrayButNotOnesExtendedPastToday()
        {
            var user = Admin();
            // All three contracts share the same past end date. Late and ended differ only in
            // status, and extended differs from late only by the extension added below.
            var late = new Contract { Code = 97521, Title = "قرارداد 97521", Taf_ID = 1, EndDate = 14000101, Dom_ID_Status = 1003 };
            var ended = new Contract { Code = 97522, Title = "قرارداد 97522", Taf_ID = 1, EndDate = 14000101, Dom_ID_Status = (int)FixedDomains.Dom_ID_ContractStatus_Enum.End };
            var extended = new Contract { Code = 97523, Title = "قرارداد 97523", Taf_ID = 1, EndDate = 14000101, Dom_ID_Status = 1003 };
            using (var db = Global.GetDB())
            {
                foreach (var c in new[] { late, ended, extended })
                    Assert.True(new ContractBll(user).Add(c, db));
                // What frmContractExtend saves: the contract runs on to a date after today.
                Assert.True(new ContractExtendBll(user).Add(new ContractHistory { Con_ID = extended.ID, FromDate = 14000101, ToDate = 15001229 }, db));
            }
            var hi = new ALSARIA.Controls.HIAssembly();
            using (var list = hi.LoadFormWithAssembly("ALSARIA.Trade.Contractor.OperationFolder", "ALSARIA.Trade.Contractor.OperationFolder.frmContractView"))
            {
                Assert.True(list != null, hi.LastOperationResult.FarsiMessage);
                list.Show();
                var grid = Find<ucGridJanusProperty>(list, "_Ctrl_DG1");
                var rows = grid.GetDataRows<ContractView>();
                // Finds the grid row bound to the contract and reads its style. A row with no
                // style reads as Color.Empty, which is neither red nor gray.
                System.Drawing.Color BackColor(Contract c)
                {
                    var style = grid.DG.GetRows().First(r => r.DataRow is ContractView v && v.ID == c.ID).RowStyle;
                    return style == null ? System.Drawing.Color.Empty : style.BackColor;
                }
                Assert.Equal(System.Drawing.Color.Red, BackColor(late));
                Assert.Equal(System.Drawing.Color.Gray, BackColor(ended));
                // Only not-red is required, since the extension moves the effective end past
                // today.
                Assert.NotEqual(System.Drawing.Color.Red, BackColor(extended));
                // TarikhEla takes the extension's ToDate rather than the contract's EndDate.
                Assert.Equal(15001229, rows.Single(r => r.ID == extended.ID).TarikhEla);
            }
        }

        [Fact]
        public void AContractFinishOpenedForEditSavesItsChangedDescription()
        {
            var user = Admin();
            var contract = new Contract { Code = 97531, Title = "قرارداد 97531", Taf_ID = 1, Dom_ID_Status = 1003 };
            var finish = new ContractHistory { Tarikh = 14051230, Description = "پایان 97531" };
            using (var db = Global.GetDB())
            {
                Assert.True(new ContractBll(user).Add(contract, db));
                // The finish entry needs the contract's ID, which the Add above filled in.
                finish.Con_ID = contract.ID;
                Assert.True(new ContractFinishedBll(user).Add(finish, db));
            }
            var shown = new List<string>();
            var timer = Dialogs(new Dictionary<Type, Action<Form>>(), shown);
            try
            {
                // Opened with true and the entry's ID, so the form works on the existing finish
                // entry.
                using (var frm = new ALSARIA.Trade.Contractor.OperationFolder.frmContractFinished(true, finish.ID))
                {
                    frm.Show();
                    // The date typed into its boxes (what the form puts there reads 0 here: ucDate's format strings are hidden).
                    var date = Find<ALSARIA.UserControls.ucDate>(frm, "dtTarikh");
                    Find<Control>(date, "txtYear").Text = "1405";
                    Find<Control>(date, "txtMonth").Text = "12";
                    Find<Control>(date, "txtDay").Text = "20";
                    Find<Control>(frm, "txtDescription").Text = "پایان 97531 ویرایش";
                    // The save shows one info box, which the timer answers OK, and then the form
                    // ends with DialogResult.OK.
                    Find<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.Save).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
                Assert.Equal("پایان 97531 ویرایش", db.ContractHistories.Single(h => h.ID == finish.ID).Description);
        }
    }
}
