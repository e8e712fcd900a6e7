/*
 * Exercises the electronic tax invoice screens, the report download and designer screens, and the
 * CSR key generator by opening the forms as menu rows do and driving their controls. A child
 * process started from the LocalServers build answers on fixed local ports, including the tax and
 * central API ports. SentTaxRecord writes a sale invoice with its tax record, and can also send it
 * and inquire it through BargehTaxBll. WinForms timers run during each test to press the send
 * dialog's button, close and log messages, answer Yes to questions, and fill or pick entries in
 * other dialogs, so modal forms do not block the test. Tests restore the culture, licence, timers
 * and server process they change, in Dispose or in finally blocks.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Users.Classes;
using ALSARIA.ViewEntity;
using ALSARIA.Trade.BargehTax;
using ALSARIA.Trade.BargehTax_BLL;
using ALSARIA.Trade.BargehTax_BLL.Models;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using Microsoft.EntityFrameworkCore;
using Xunit;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>The electronic tax invoices' list screen (frmReadyToSendToTax), opened from its menu row: correction, cancellation and inquiry.</summary>
    [Collection("database")]
    public class TaxScreensAuditTests : System.IDisposable
    {
        // The tax list's loading thread sets the process's default thread culture to en-US: it is put back after each test.
        private readonly System.Globalization.CultureInfo defaultCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;

        /// <summary>
        /// xUnit makes a new instance for each test and calls Dispose after it, so the culture
        /// captured at construction is put back after every test.
        /// </summary>
        public void Dispose()
        {
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = defaultCulture;
        }

        /// <summary>
        /// An admin with only the Sale system active, ClientCount 10, and fiscal cycle 1 with
        /// organisation 1, installed as UserStatic.CurrentUser.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// True when a TCP connection to the local port can be opened and false on SocketException;
        /// the connection is closed at once.
        /// </summary>
        private static bool Listening(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>The outside-server stand-ins (stubs/LocalServers) of this class alone, on ports 29141-29148 (tax 29145, central web API 29147).</summary>
        private static Process StartStandIns()
        {
            // Runs the built LocalServers.dll with dotnet, giving it the data folder and one port
            // per named service. Each port is 29141 plus the name's index, so TAX at index 4 gets
            // 29145 and CENTRAL at index 6 gets 29147.
            string dll = Path.Combine(DatabaseFixture.Root, "stubs/LocalServers/bin/Debug/net10.0/LocalServers.dll");
            var psi = new ProcessStartInfo("dotnet", "\"" + dll + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables["LOCALSERVERS_DATA"] = DataDir;
            string[] names = { "AMI", "SMTP", "SMS", "PAYMENT", "TAX", "UPDATE", "CENTRAL", "LICENCE" };
            for (int i = 0; i < names.Length; i++)
                psi.EnvironmentVariables["LOCALSERVERS_" + names[i] + "_PORT"] = (29141 + i).ToString();
            // Polls the central port up to 100 times at 200 ms, about 20 seconds in all. The
            // process is returned whether or not it started listening.
            var p = Process.Start(psi);
            for (int i = 0; i < 100 && !Listening(29147); i++)
                System.Threading.Thread.Sleep(200);
            return p;
        }

        /// <summary>
        /// Folder the server process is told to read its data from; the report download test writes
        /// its JSON here before starting the server.
        /// </summary>
        private static readonly string DataDir = Path.Combine(Path.GetTempPath(), "localservers-9914");

        private static void Stop(Process p)
        {
            // Kills the process and waits up to five seconds; any exception, such as one from a
            // process that has already exited, is ignored.
            try { p.Kill(); p.WaitForExit(5000); } catch { }
        }

        /// <summary>A sale invoice with its tax record, sent to the tax stand-in as an original; inquired when asked.</summary>
        private static int SentTaxRecord(CurrentUserView user, int code, bool inquire, bool send = true)
        {
            // The sale invoice has one goods line of 2 units at 30000, which the print test
            // expects as a total of 60000.
            var bargeh = new Bargeh { Code = code, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050601, Taf_ID_Moshtari = 7001, Sharh = "فاکتور " + code };
            var line = new BargehDetail { Kal_ID = 1, Tedad = 2, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 30000, Dom_ID_Noe = (int)BargehDetailRowType.Kala, Pro_ID_Unit = 1, Title = "کالا 1" };
            var bll = new BargehTaxBll(user);
            // Tax record for an original bill of the normal sale pattern; it is tied to the
            // invoice through Mat_ID_Bargeh once the invoice has been saved.
            var tax = new Entity.BargehTax { FC_ID = 1, Pro_ID_VahedMali = 1, TarikhBill = 14050601, Description = "",
                Dom_ID_TaxBillType = (int)BillTypeInTax.BillVaztedAsli, Dom_ID_TaxPatternType = (int)PatternTypeInTaxOrganization.NormalFactorForushProduct,
                Dom_ID_TaxSubjectType = (int)SubjectElectronicInvoicing.DocExpenditure, Dom_ID_TaxSettlementType = 1545, Dom_ID_CustomerType = 1549 };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Saving the invoice, pointing the API configuration at the local tax port, adding
                // the tax record and the optional send all run in one transaction committed
                // together. SendToTax must return exactly one result.
                Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), null, db));
                bll.SetApiConfiguration(new TaxApiConfiguration { MemoryId = "A1B2C3", TaxUrl = "http://127.0.0.1:29145" }, db);
                tax.Mat_ID_Bargeh = bargeh.Mat_ID;
                Assert.True(bll.Add(new List<Entity.BargehTax> { tax }, db));
                if (send)
                    Assert.Single(bll.SendToTax(new List<int> { tax.ID }, SubjectElectronicInvoicing.DocExpenditure, true, 1, db));
                tx.Commit();
            }
            // The inquiry uses a new context after the commit, and must report Success for the
            // single record.
            if (inquire)
                using (var db = Global.GetDB())
                    Assert.Equal((int)BargehStatusTypeInTax.Success, Assert.Single(bll.Inquiry(new List<int> { tax.ID }, db)).Dom_ID_TaxStatus);
            return tax.ID;
        }

        /// <summary>Opens the list from its menu row for fiscal year 1 and organisation 1; its first showing loads the grid.</summary>
        private static Form OpenTaxList()
        {
            // OpenFromMenu comes from MenuRow. The cycle and organisation selectors are set before
            // Show, because the first showing loads the grid.
            var form = OpenFromMenu("ALSARIA.Trade.BargehTax.frmReadyToSendToTax");
            ((ucFinance_CycleProperty)form.Controls.Find("ucFinance_Cycle1", true)[0]).SelectedValue = 1;
            ((ucOrganizationProperty)form.Controls.Find("ucOragnization1", true)[0]).SelectedValue = 1;
            form.Show();
            WaitLoaded(form);
            return form;
        }

        /// <summary>
        /// Until repeats the check until the Search button is enabled again, the grid has a
        /// DataSource and Settled reports the form idle. The final NotNull fails the test if
        /// loading never finished.
        /// </summary>
        private static void WaitLoaded(Form form)
        {
            var search = ((ucToolbarProperty)form.Controls.Find("Toolbar", true)[0]).Button(ButtonType.Search);
            var grid = (ucGridJanusProperty)form.Controls.Find("datagList", true)[0];
            Until(() => search.Enabled && grid.DataSource != null && Settled(form));
            Assert.NotNull(grid.DataSource);
        }

        /// <summary>Clicks the link of a column on the row of the tax record, as the user does in the list.</summary>
        private static void ClickLink(Form form, int id, string column)
        {
            // The Janus grid is read through the DataGridView it hosts. Each row's Tag is a
            // GridEXRow and each column's Tag a GridEXColumn, so the record row is found by its
            // ReadyToSendModelView ID and the column by its key.
            var grid = (ucGridJanusProperty)form.Controls.Find("datagList", true)[0];
            var view = grid.DG.Controls.OfType<DataGridView>().First();
            var row = view.Rows.Cast<DataGridViewRow>().Single(r => r.Tag is GridEXRow g && g.RowType == RowType.Record && ((ReadyToSendModelView)g.DataRow).ID == id);
            var col = view.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag is GridEXColumn g && g.Key == column);
            view.CurrentCell = row.Cells[col.Index];
            // OnCellContentClick is not public, so it is invoked by reflection with the cell's
            // indices, raising the same event a click on the link does. The test then waits for
            // the list to reload.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(col.Index, row.Index) });
            WaitLoaded(form);
        }

        /// <summary>
        /// Presses Send on the send dialog (one timer) and closes the messages and the finished inquiry dialog (another
        /// timer: a timer does not tick while its own handler waits in a modal message).
        /// </summary>
        private static System.Windows.Forms.Timer[] DialogClosers(List<string> shown)
        {
            // Every 200 ms, any open send dialog whose Send button is enabled has that button
            // pressed.
            var sender = new System.Windows.Forms.Timer { Interval = 200 };
            sender.Tick += (s, e) =>
            {
                foreach (var send in Application.OpenForms.OfType<frmSendTaxToServer>().ToList())
                {
                    var btn = (Button)send.Controls.Find("btnSend", true)[0];
                    if (btn.Enabled) btn.PerformClick();
                }
            };
            // Every 150 ms, info and error messages are logged as type name plus
            // MessageFormBase.LastMessage and closed. Yes/no questions are logged and answered
            // Yes, and inquiry dialogs that report Changed are closed.
            var closer = new System.Windows.Forms.Timer { Interval = 150 };
            closer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
                foreach (var yes in Application.OpenForms.OfType<YesNoMessage>().ToList())
                {
                    shown.Add(nameof(YesNoMessage));
                    yes.DialogResult = DialogResult.Yes;
                    yes.Close();
                }
                foreach (var inq in Application.OpenForms.OfType<frmInqueryTax>().Where(f => f.Changed).ToList())
                    inq.Close();
            };
            // Both timers run on the UI thread's message loop, so they tick while a modal dialog
            // pumps messages; the caller disposes them.
            sender.Start();
            closer.Start();
            return new[] { sender, closer };
        }

        [Fact]
        public void TheTaxListCorrectsASentRecordAndInquiresTheCorrection()
        {
            var user = Admin();
            var server = StartStandIns();
            var shown = new List<string>();
            var timers = DialogClosers(shown);
            try
            {
                // The record is sent and inquired first. The next test shows that a record sent
                // but not yet inquired gets no correction.
                int id = SentTaxRecord(user, 991401, true);
                Entity.BargehTax original, correction;
                using (var form = OpenTaxList())
                {
                    // Clicking the correction link creates and sends a new record whose BT_ID is
                    // the original's ID.
                    ClickLink(form, id, "colCorrective");
                    using (var db = Global.GetDB())
                    {
                        original = db.BargehTaxs.Single(a => a.ID == id);
                        correction = db.BargehTaxs.Single(a => a.BT_ID == id);
                    }
                    // The logged messages are joined into the assertion text, so a failure shows
                    // what the screen reported. The correction awaits inquiry, has its own
                    // 22-character tax ID, and that ID differs from the original's.
                    Assert.True(correction.Dom_ID_TaxSubjectType == (int)SubjectElectronicInvoicing.ChangeInfo, string.Join(" | ", shown));
                    Assert.Equal((int)BargehStatusTypeInTax.AwaitingInquiryCorrective, correction.Dom_ID_TaxStatus);
                    Assert.Equal(22, correction.TaxId.Length);
                    Assert.NotEqual(original.TaxId, correction.TaxId);
                    // The correction names the tax ID it corrects.
                    Assert.Contains("\"Irtaxid\":\"" + original.TaxId + "\"", correction.JsonData);

                    // The correction is inquired from its row: the tax stand-in took it.
                    ClickLink(form, correction.ID, "colInquery");
                    var rows = (List<ReadyToSendModelView>)((ucGridJanusProperty)form.Controls.Find("datagList", true)[0]).DataSource;
                    // After the inquiry link, the correction's row shows the original's tax ID as
                    // IrTaxId. Its stored status is checked in a new context after the form
                    // closes.
                    Assert.Equal(original.TaxId, rows.Single(r => r.ID == correction.ID).IrTaxId);
                }
                using (var db = Global.GetDB())
                    Assert.Equal((int)BargehStatusTypeInTax.Success, db.BargehTaxs.Single(a => a.ID == correction.ID).Dom_ID_TaxStatus);
                // No error message may have been shown at any point in the flow.
                Assert.DoesNotContain(shown, m => m.StartsWith(nameof(OkErrorMessage)));
            }
            finally
            {
                foreach (var t in timers) t.Dispose();
                Stop(server);
            }
        }

        [Fact]
        public void TheTaxListCancelsASentRecordButCorrectsNoneAwaitingItsInquiry()
        {
            var user = Admin();
            var server = StartStandIns();
            var shown = new List<string>();
            var timers = DialogClosers(shown);
            try
            {
                // Sent without an inquiry, so the correction link must give an error and create no
                // record whose BT_ID points at it.
                int id = SentTaxRecord(user, 991402, false);
                using (var form = OpenTaxList())
                {
                    // Sent but not inquired yet: no correction is made.
                    ClickLink(form, id, "colCorrective");
                    Assert.Contains(shown, m => m.StartsWith(nameof(OkErrorMessage)));
                    using (var db = Global.GetDB())
                        Assert.False(db.BargehTaxs.Any(a => a.BT_ID == id));

                    // Inquiring through the BLL makes the record eligible. The log is cleared so
                    // that only messages from the cancellation are checked.
                    using (var db = Global.GetDB())
                        new BargehTaxBll(user).Inquiry(new List<int> { id }, db);
                    shown.Clear();
                    ClickLink(form, id, "colCancellation");
                }
                using (var db = Global.GetDB())
                {
                    // The cancellation record names the original's tax ID in its JSON and awaits
                    // inquiry, while the original keeps its Success status.
                    var original = db.BargehTaxs.Single(a => a.ID == id);
                    var cancel = db.BargehTaxs.Single(a => a.BT_ID == id);
                    Assert.True(cancel.Dom_ID_TaxSubjectType == (int)SubjectElectronicInvoicing.Cancellation, string.Join(" | ", shown));
                    Assert.Equal((int)BargehStatusTypeInTax.AwaitingInquiryCancellation, cancel.Dom_ID_TaxStatus);
                    Assert.Contains("\"Irtaxid\":\"" + original.TaxId + "\"", cancel.JsonData);
                    Assert.Equal((int)BargehStatusTypeInTax.Success, original.Dom_ID_TaxStatus);
                }
                Assert.DoesNotContain(shown, m => m.StartsWith(nameof(OkErrorMessage)));
            }
            finally
            {
                foreach (var t in timers) t.Dispose();
                Stop(server);
            }
        }
    
        [Fact]
        public void TheReportDownloadListsTheWebServicesReportsOfItsTypeThatAreNotStoredYet()
        {
            Admin();
            // The report list file for category 991403 holds two reports of the same Dom_ID. It is
            // written before the server process starts.
            Directory.CreateDirectory(Path.Combine(DataDir, "central", "reports"));
            File.WriteAllText(Path.Combine(DataDir, "central", "reports", "991403.json"),
                "[{\"Title\":\"موجودی انبار 991403\",\"Guid\":\"g991403a\",\"Dom_ID\":766},{\"Title\":\"گزارش قدیمی 991403\",\"Guid\":\"g991403b\",\"Dom_ID\":766}]");
            using (var db = Global.GetDB())
            {
                // The category domain, and a configuration pointing the report API at the reports
                // path on the central port.
                db.Domains.Add(new Domain { ID = 991403, Dom_ID = (int)DomainHint.TypeTadoinPishfarz, Code = 991403, Title = "گزارش انبار", Name = "Store991403", Priority = 1, IsActive = true });
                db.Configurations.Add(new Configuration { ID = 991403, Dom_ID = (int)ConfigurationType.ApiTadoinDalsaliaUrl, Value = "http://127.0.0.1:29147/reports/" });
                // One of the two is stored already.
                db.Attachments.Add(new Attachment { ID = 991403, Guid = "g991403b", Title = "گزارش قدیمی 991403", Reference_ID = 991403, Dom_ID = 766, Dom_ID_FileType = 766,
                    Dom_ID_AttachmentType = (int)AttachmentType.DownloadedReport, FilePath = "", FileName = "g991403b.zip", FileExtension = ".zip", CodeKarbar = 1 });
                // The second report is stored already as a downloaded-report attachment with the
                // same Guid, so only the first should be offered.
                db.SaveChanges();
            }
            var server = StartStandIns();
            var shown = new List<string>();
            var timers = DialogClosers(shown);
            try
            {
                // The report list opens it on a category (its download button) with the category's ID.
                using (var form = new FrmReportDownload(991403))
                {
                    form.Show();
                    var grid = (ucGridJanusProperty)form.Controls.Find("ucGrid", true)[0];
                    // Waits until the grid loads or any message appears. Only the report not yet
                    // stored is listed, with Selected set.
                    Until(() => grid.DataSource != null || shown.Any());
                    var row = Assert.Single((List<ReportJsonFile>)grid.DataSource);
                    Assert.Equal("g991403a", row.Guid);
                    Assert.True(row.Selected);
                }
                Assert.Empty(shown);
            }
            finally
            {
                foreach (var t in timers) t.Dispose();
                Stop(server);
                using (var db = Global.GetDB())
                {
                    // The API configuration is removed even when the test fails, so later tests do
                    // not read it.
                    db.Configurations.RemoveRange(db.Configurations.Where(c => c.ID == 991403));
                    db.SaveChanges();
                }
            }
        }
    
        [Fact]
        public void TheTaxLineEditorWorksOutTheLineAmountsAndHandsTheLineBack()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // A unit of measure whose Value, 991404, is what the combo box binds and what the
                // line's Mu must carry.
                db.OtherProperties.Add(new OtherProperty { ID = 991404, Code = 991404, Dom_ID = (int)NoeRadifProperties.واحد_کالا, Title = "عدد 991404", Value = "991404", SystemTitle = "991404" });
                db.SaveChanges();
            }
            // PersianNumbers from TreasuryTests returns a disposable, which is disposed in
            // finally.
            var numbers = TreasuryTests.PersianNumbers();
            var shown = new List<string>();
            var timers = DialogClosers(shown);
            try
            {
                var form = (ALSARIA.Trade.BargehTax.OperationFolder.frmTaxDetailAdd)OpenFromMenu("ALSARIA.Trade.BargehTax.OperationFolder.frmTaxDetailAdd", false);
                using (form)
                {
                    form.Show();
                    var ok = ((ucToolbarProperty)form.Controls.Find("MyToolbar", true)[0]).Button(ButtonType.تایید);
                    // Without the goods' code the line is refused.
                    ok.PerformClick();
                    // The refusal shows exactly one message and leaves DialogResult not OK.
                    Assert.Single(shown);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);

                    // Code, unit, 3 units at 1250, a discount of 50 and 10 percent VAT.
                    form.txtCodeKala.Text = "2720000991404";
                    ((ComboBox)form.Controls.Find("cmbUnit", true)[0]).SelectedValue = "991404";
                    form.txtTedad.Text = "3";
                    form.txtFee.Text = "1250";
                    form.txtTakhfif.Text = "50";
                    form.txtArzeshAfzoodehPercent.Text = "10";
                    // Leaving the VAT box works the amounts out.
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.txtArzeshAfzoodehPercent, new object[] { System.EventArgs.Empty });
                    ok.PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    var line = form.MyObject;
                    Assert.Equal("991404", line.Mu);
                    // Worked through: 3 × 1250 = 3750 before the discount, 3750 − 50 = 3700 after
                    // it, 10 percent of 3700 = 370 VAT, and 3700 + 370 = 4070 in all.
                    Assert.Equal(3750m, line.Prdis);
                    Assert.Equal(3700m, line.Adis);
                    Assert.Equal(370m, line.Vam);
                    Assert.Equal(4070m, line.Tsstam);
                }
            }
            finally
            {
                foreach (var t in timers) t.Dispose();
                numbers.Dispose();
            }
        }
    
        /// <summary>A tax line opened for editing keeps its pricing basis (Cut, the basis's id as text) when it is handed back.</summary>
        [Fact]
        public void AnEditedTaxLineKeepsItsPricingBasis()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // A unit and a pricing basis; Cut holds the basis's ID as text.
                db.OtherProperties.Add(new OtherProperty { ID = 991413, Code = 991413, Dom_ID = (int)NoeRadifProperties.واحد_کالا, Title = "عدد 991413", Value = "991413", SystemTitle = "991413" });
                db.OtherProperties.Add(new OtherProperty { ID = 991414, Code = 991414, Dom_ID = (int)NoeRadifProperties.نوع_برآورد, Title = "برآورد 991414", SystemTitle = "991414" });
                db.SaveChanges();
            }
            var numbers = TreasuryTests.PersianNumbers();
            var shown = new List<string>();
            var timers = DialogClosers(shown);
            try
            {
                using (var form = (ALSARIA.Trade.BargehTax.OperationFolder.frmTaxDetailAdd)OpenFromMenu("ALSARIA.Trade.BargehTax.OperationFolder.frmTaxDetailAdd", true))
                {
                    form.Show();
                    // The edited line is assigned after Show. Confirming must show no message and
                    // keep Cut as 991414.
                    form.MyObject = new TaxDetail { ID = 991413, Sstid = "2720000991413", Mu = "991413", Am = 2, Fee = 1000, Cut = "991414" };
                    ((ucToolbarProperty)form.Controls.Find("MyToolbar", true)[0]).Button(ButtonType.تایید).PerformClick();
                    Assert.Empty(shown);
                    Assert.Equal("991414", form.MyObject.Cut);
                }
            }
            finally
            {
                foreach (var t in timers) t.Dispose();
                numbers.Dispose();
            }
        }

        [Fact]
        public void TheTaxListPrintsTheCurrentRecordThroughTheChosenLayout()
        {
            var user = Admin();
            // The current licence is kept aside and a default LicenceConfiguration put in its
            // place for the print; it is restored in finally.
            var licence = LicenceStatic.Licence;
            LicenceStatic.Licence = new LicenceConfiguration();
            // Saved but not sent; the print only needs the record to be in the list.
            int id = SentTaxRecord(user, 991405, false, false);
            using (var db = Global.GetDB())
            {
                // A FastReport layout of the tax print, kept in the attachment database.
                db.Attachments.Add(new Attachment { ID = 991405, Title = "چاپ صورتحساب 991405", Reference_ID = (long)ReportType.PrintTax, Dom_ID = (int)ReportBuilderType.Fast, Dom_ID_FileType = (int)ReportBuilderType.Fast,
                    Dom_ID_AttachmentType = (int)AttachmentType.Report, FilePath = "", FileName = "991405.frx", FileExtension = ".frx", CodeKarbar = 1 });
                // The layout bytes are an empty FastReport report saved as a UTF-8 string, stored
                // under attachment 991405.
                db.AttachmentImags.Add(new AttachmentImag { ID = 991405, ATT_ID = 991405, Value = Encoding.UTF8.GetBytes(new FastReport.Report().SaveToString()) });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var tables = new List<DataTable>();
            var timers = DialogClosers(shown);
            // A third timer picks layout 991405 in the report choice dialog and presses that
            // dialog's only button. It then copies every DataTable bound to a grid in the preview,
            // and closes the preview.
            var printer = new System.Windows.Forms.Timer { Interval = 200 };
            printer.Tick += (s, e) =>
            {
                foreach (var select in Application.OpenForms.OfType<FrmSelectReport>().ToList())
                {
                    var list = All(select).OfType<ListBox>().Single();
                    list.SelectedItem = list.Items.Cast<ALSARIA.EntityView.AttachmentView>().Single(a => a.ID == 991405);
                    All(select).OfType<Button>().Single().PerformClick();
                }
                foreach (var preview in Application.OpenForms.OfType<FrmReportPreview>().ToList())
                {
                    tables.AddRange(All(preview).OfType<DataGridView>().Select(g => g.DataSource).OfType<DataTable>());
                    preview.Close();
                }
            };
            try
            {
                printer.Start();
                using (var form = OpenTaxList())
                {
                    var view = ((ucGridJanusProperty)form.Controls.Find("datagList", true)[0]).DG.Controls.OfType<DataGridView>().First();
                    // The record's row is made current, at column 1, so Print acts on that record.
                    view.CurrentCell = view.Rows.Cast<DataGridViewRow>().Single(r => r.Tag is GridEXRow g && g.RowType == RowType.Record && ((ReadyToSendModelView)g.DataRow).ID == id).Cells[1];
                    ((ucToolbarProperty)form.Controls.Find("Toolbar", true)[0]).Button(ButtonType.Print).PerformClick();
                }
                Assert.Empty(shown);
                // The detail table holds one row, with the goods title and a total of 2 × 30000 =
                // 60000. The header table, found by its Dom_Title_Pattern column, has one row.
                var detail = tables.Single(t => t.Columns.Contains("Tsstam")).Rows.Cast<DataRow>().Single();
                Assert.Equal("کالا 1", detail["Sstt"]);
                Assert.Equal(60000m, System.Convert.ToDecimal(detail["Tsstam"]));
                Assert.Single(tables.Single(t => t.Columns.Contains("Dom_Title_Pattern")).Rows);
            }
            finally
            {
                printer.Dispose();
                foreach (var t in timers) t.Dispose();
                LicenceStatic.Licence = licence;
            }
        }

        /// <summary>
        /// Every descendant control, each yielded before its children, through recursive yield.
        /// </summary>
        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in All(c))
                    yield return d;
            }
        }
    
        [Fact]
        public void TheTaxKeyPairAndItsSignedCertificateRequestAreMadeForTheTaxpayer()
        {
            // Generate must return true. CsrKey is read back as a PEM PKCS#10 request, and its
            // signature must verify.
            var creator = new ALSARIA.Common_BLL.CsrCreatorBll();
            Assert.True(creator.Generate(new ALSARIA.Common_BLL.Models.CsrModelView { PersianName = "فروشگاه 991406", EnglishName = "shop991406", Email = "tax991406@example.com", NationalCode = "0099140600" }));
            var request = (Org.BouncyCastle.Pkcs.Pkcs10CertificationRequest)new Org.BouncyCastle.OpenSsl.PemReader(new StringReader(creator.CsrKey)).ReadObject();
            Assert.True(request.Verify());
            var subject = request.GetCertificationRequestInfo().Subject;
            // The national code is the subject's serial number, and the Persian name its OU.
            Assert.Equal("0099140600", subject.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.SerialNumber).Cast<object>().Single().ToString());
            Assert.Equal("فروشگاه 991406", subject.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.OU).Cast<object>().Single().ToString());
            // The public key handed to the tax system is the request's, and the private key (PKCS#8) is its pair.
            var publicKey = Newtonsoft.Json.Linq.JObject.Parse(creator.PublicKey)["public_key"].ToString();
            // PublicKey is JSON whose public_key is the base64 DER SubjectPublicKeyInfo of the
            // request's key. The PEM private key is an RSA CRT key with the same modulus.
            Assert.Equal(System.Convert.ToBase64String(Org.BouncyCastle.X509.SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(request.GetPublicKey()).GetEncoded()), publicKey);
            var privateKey = (Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)new Org.BouncyCastle.OpenSsl.PemReader(new StringReader(creator.PrivateKey)).ReadObject();
            Assert.Equal(((Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)request.GetPublicKey()).Modulus, privateKey.Modulus);
        }
    
        [Fact]
        public void TheTaxListProposesAFailedRecordAsDraftButNotOneReadyToSend()
        {
            var user = Admin();
            var shown = new List<string>();
            var timers = DialogClosers(shown);
            try
            {
                // Two records are saved without sending; the second is then set to Failed.
                int ready = SentTaxRecord(user, 991407, false, false);
                int failed = SentTaxRecord(user, 991408, false, false);
                using (var db = Global.GetDB())
                    new BargehTaxBll(user).UpdateStatus(failed, BargehStatusTypeInTax.Failed, db);
                using (var form = OpenTaxList())
                {
                    var grid = (ucGridJanusProperty)form.Controls.Find("datagList", true)[0];
                    var view = grid.DG.Controls.OfType<DataGridView>().First();
                    foreach (var id in new[] { ready, failed })
                    {
                        // Each row in turn is made current, the first context menu item is
                        // clicked, and the list reload is awaited.
                        view.CurrentCell = view.Rows.Cast<DataGridViewRow>().Single(r => r.Tag is GridEXRow g && g.RowType == RowType.Record && ((ReadyToSendModelView)g.DataRow).ID == id).Cells[1];
                        // The grid's first menu item proposes the record as a draft.
                        grid.ContextMenuStrip.Items[0].PerformClick();
                        WaitLoaded(form);
                    }
                }
                // The ready record gives an error message. The failed one asks a question,
                // answered Yes, then shows an info message. Only the failed record becomes Draft.
                Assert.Equal(new[] { nameof(OkErrorMessage), nameof(YesNoMessage), nameof(OkInfoMessage) }, shown.Select(m => m.Split(':')[0]).ToArray());
                using (var db = Global.GetDB())
                {
                    Assert.Equal((int)BargehStatusTypeInTax.ReadyToSend, db.BargehTaxs.Single(a => a.ID == ready).Dom_ID_TaxStatus);
                    Assert.Equal((int)BargehStatusTypeInTax.Draft, db.BargehTaxs.Single(a => a.ID == failed).Dom_ID_TaxStatus);
                }
            }
            finally
            {
                foreach (var t in timers) t.Dispose();
            }
        }
    
        [Fact]
        public void TheTaxShippedGoodsListAddsEditsAndRemovesItsLinesByTheirRowNumbers()
        {
            Admin();
            // Two lines with their ids. The filler timer reads name when it fires, so the test
            // sets name before each click.
            var goods = new List<TaxShippingGood> { new TaxShippingGood { sgid = "991409-1", sgt = "کالا 1" }, new TaxShippingGood { sgid = "991409-2", sgt = "کالا 2" } };
            var shown = new List<string>();
            var timers = DialogClosers(shown);
            string name = null;
            // Fills the goods line dialog the list opens (name only when editing) and saves it.
            var filler = new System.Windows.Forms.Timer { Interval = 200 };
            filler.Tick += (s, e) =>
            {
                // A dialog not in edit mode gets the new code 991409-3. Every dialog gets the
                // current name and is saved.
                foreach (var add in Application.OpenForms.OfType<ALSARIA.Trade.BargehTax.OperationFolder.frmTaxGoodsAdd>().ToList())
                {
                    if (!add.ForEdit) add.Controls.Find("txtCodeKala", true)[0].Text = "991409-3";
                    add.Controls.Find("txtNameKala", true)[0].Text = name;
                    add.Controls.OfType<ucToolbarProperty>().Single().Button(ButtonType.Save).PerformClick();
                }
            };
            filler.Start();
            try
            {
                var form = (ALSARIA.Trade.BargehTax.OperationFolder.frmTaxGoodsList)OpenFromMenu("ALSARIA.Trade.BargehTax.OperationFolder.frmTaxGoodsList", goods);
                using (form)
                {
                    form.Show();
                    Application.DoEvents();
                    var grid = (ucGridJanusProperty)form.Controls.Find("ddgGoods", true)[0];
                    var toolbar = (ucToolbarProperty)form.Controls.Find("toolbarProperty1", true)[0];
                    name = "کالا 3";
                    // Add appends the third line after the two existing ones.
                    toolbar.Button(ButtonType.Add).PerformClick();
                    Assert.Equal(new[] { "991409-1", "991409-2", "991409-3" }, form.lst.Select(g => g.sgid).ToArray());

                    // The second line is edited, then the first removed: the others are numbered again.
                    name = "کالای ویرایش شده";
                    // Editing row 1 renames the second line. Removing row 0 then leaves the second
                    // and third lines, renumbered 1 and 2, and marks the list Changed.
                    grid.MoveToRowIndex(1);
                    toolbar.Button(ButtonType.Edit).PerformClick();
                    Assert.Equal("کالای ویرایش شده", form.lst[1].sgt);
                    grid.MoveToRowIndex(0);
                    toolbar.Button(ButtonType.Remove).PerformClick();
                    Assert.Equal(new[] { "991409-2", "991409-3" }, form.lst.Select(g => g.sgid).ToArray());
                    Assert.Equal(new[] { 1, 2 }, form.lst.Select(g => g.RowNumber).ToArray());
                    Assert.True(form.Changed);
                }
                // Only the removal asked a question.
                Assert.Equal(new[] { nameof(YesNoMessage) }, shown);
            }
            finally
            {
                filler.Dispose();
                foreach (var t in timers) t.Dispose();
            }
        }
    
        [Fact]
        public void TheTaxPaymentEditorHandsBackThePaymentAndRefusesOneWithoutItsKind()
        {
            Admin();
            // The thread culture gets the Arabic decimal and group separators for this test, and
            // is restored in finally.
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            var shown = new List<string>();
            var timers = DialogClosers(shown);
            try
            {
                var form = (ALSARIA.Trade.BargehTax.OperationFolder.frmTaxPaymentAddRow)OpenFromMenu("ALSARIA.Trade.BargehTax.OperationFolder.frmTaxPaymentAddRow", false);
                using (form)
                {
                    form.Show();
                    var ok = ((ucToolbarProperty)form.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.OkSave);
                    var kind = (ComboBox)form.Controls.Find("sbAdameTasvie", true)[0];
                    // With no kind selected, OK shows one message and does not close with OK.
                    kind.SelectedIndex = -1;
                    form.txtShomarehSwitch.Text = "991410";
                    form.txtPrice.Text = "150000";
                    ok.PerformClick();
                    Assert.Single(shown);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);

                    // The chosen kind, switch number, card number and price of 150000 come back in
                    // MyObject, the price as a long.
                    kind.SelectedValue = 2165;
                    form.txtShomarehCard.Text = "6037990000991410";
                    ok.PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Equal(2165, form.MyObject.Dom_ID_PaymentType);
                    Assert.Equal("991410", form.MyObject.Iinn);
                    Assert.Equal("6037990000991410", form.MyObject.Pcn);
                    Assert.Equal(150000L, form.MyObject.Pv);
                }
            }
            finally
            {
                foreach (var t in timers) t.Dispose();
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
        }
    
        [Fact]
        public void TheTaxListsDateButtonOpensTheBillDateDialogAndTheNewDateIsListed()
        {
            var user = Admin();
            // A record saved without sending, so it is listed with its date link.
            int id = SentTaxRecord(user, 991411, false, false);
            var opened = new List<string>();
            var shown = new List<string>();
            var timers = DialogClosers(shown);
            // The date box reads 0 here (hidden format strings): the dialog is closed and its BLL call made below.
            var closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.OfType<frmUpdateTarikhBill>().ToList())
                {
                    opened.Add(dialog.Text);
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            closer.Start();
            try
            {
                using (var form = OpenTaxList())
                {
                    var view = ((ucGridJanusProperty)form.Controls.Find("datagList", true)[0]).DG.Controls.OfType<DataGridView>().First();
                    var row = view.Rows.Cast<DataGridViewRow>().Single(r => r.Tag is GridEXRow g && g.RowType == RowType.Record && ((ReadyToSendModelView)g.DataRow).ID == id);
                    var col = view.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag is GridEXColumn g && g.Key == "SelectDate");
                    // The SelectDate link is clicked the same way ClickLink does it, but without
                    // waiting for a reload, since the dialog is cancelled; the dialog must open
                    // exactly once.
                    view.CurrentCell = row.Cells[col.Index];
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(view, new object[] { new DataGridViewCellEventArgs(col.Index, row.Index) });
                    Assert.Single(opened);

                    // The new bill date is written through UpdateTarikhBill and the list is
                    // reloaded with Search; the row must then show the new date.
                    using (var db = Global.GetDB())
                        Assert.True(new BargehTaxBll(user).UpdateTarikhBill(id, 14050615, db));
                    ((ucToolbarProperty)form.Controls.Find("Toolbar", true)[0]).Button(ButtonType.Search).PerformClick();
                    WaitLoaded(form);
                    var rows = (List<ReadyToSendModelView>)((ucGridJanusProperty)form.Controls.Find("datagList", true)[0]).DataSource;
                    Assert.Equal(14050615, rows.Single(r => r.ID == id).TarikhBill);
                }
                Assert.Empty(shown);
            }
            finally
            {
                closer.Dispose();
                foreach (var t in timers) t.Dispose();
            }
        }
    
        [Fact]
        public void TheReportDesignerStoresTheDesignedLayoutOfItsReport()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // Only the attachment row is added here; its layout bytes are written by the
                // designer's save.
                db.Attachments.Add(new Attachment { ID = 991412, Title = "گزارش 991412", Reference_ID = (long)ReportType.PrintTax, Dom_ID = (int)ReportBuilderType.Stimul, Dom_ID_FileType = (int)ReportBuilderType.Stimul,
                    Dom_ID_AttachmentType = (int)AttachmentType.Report, FilePath = "", FileName = "991412.mrt", FileExtension = ".mrt", CodeKarbar = 1 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var timers = DialogClosers(shown);
            try
            {
                // The report list opens the designer on a report with the report's ID.
                using (var form = new FrmReportDesignerStimul(991412))
                {
                    form.Show();
                    ((ucToolbarProperty)form.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Save).PerformClick();
                }
                // Save shows exactly one info message and stores non-empty layout bytes for the
                // attachment.
                Assert.True(shown.Count == 1 && shown[0].StartsWith(nameof(OkInfoMessage)), string.Join(" | ", shown));
                using (var db = Global.GetDB())
                    Assert.NotEmpty(db.AttachmentImags.Single(a => a.ATT_ID == 991412).Value);
            }
            finally
            {
                foreach (var t in timers) t.Dispose();
            }
        }
    }
}
