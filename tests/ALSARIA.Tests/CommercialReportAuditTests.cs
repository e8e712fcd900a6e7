/*
 * Tests for commercial reports printed through the report generator. Each test stores a FastReport
 * layout as an attachment, seeds its data, swaps in a fresh LicenceConfiguration and starts a
 * Windows Forms timer before opening the form through OpenFromMenu. The timer ticks on the message
 * loop a modal dialog runs, so it can act while PerformClick has not returned. It picks the stored
 * layout in the report chooser, takes the DataTables from the preview and records and closes
 * message boxes. After the form closes, the test checks that nothing was recorded and reads the
 * captured tables. The finally block disposes the timer and restores the saved licence.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.EntityView;
using ALSARIA.ViewEntity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator;
using ALSARIA.Static;
using ALSARIA.Users.Classes;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using Xunit;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>Commercial reports printed through the report generator, opened from their menu rows.</summary>
    [Collection("database")]
    public class CommercialReportAuditTests
    {
        /// <summary>
        /// Also stores the user in UserStatic.CurrentUser, so a call made only for that side effect
        /// sets the global user. Sale and ReportGenerator are the active systems.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.ReportGenerator },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Yields every descendant control depth-first, parent before its children, without the
        /// root. Controls alone holds only direct children.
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

        /// <summary>
        /// A stored FastReport layout (an attachment with its file) of the type; the report files are kept in the
        /// attachment database the setting 633 names (the created database gives this same database, through OtherProperty 664).
        /// </summary>
        private static void StoreLayout(int id, ReportType type)
        {
            using (var db = Global.GetDB())
            {
                // Reference_ID carries the report type the layout belongs to. FilePath is empty
                // and FileName is the ID plus ".frx".
                db.Attachments.Add(new Attachment { ID = id, Title = "قالب " + id, Reference_ID = (long)type, Dom_ID = (int)ReportBuilderType.Fast, Dom_ID_FileType = (int)ReportBuilderType.Fast,
                    Dom_ID_AttachmentType = (int)AttachmentType.Report, FilePath = "", FileName = id + ".frx", FileExtension = ".frx", CodeKarbar = 1 });
                // The file content is an empty FastReport report saved as text and stored as UTF-8
                // bytes. ATT_ID links it to the attachment with the same ID.
                db.AttachmentImags.Add(new AttachmentImag { ID = id, ATT_ID = id, Value = Encoding.UTF8.GetBytes(new FastReport.Report().SaveToString()) });
                db.SaveChanges();
            }
        }

        /// <summary>Picks the layout in the report chooser (a chooser without it is noted in shown and closed), reads the preview's tables, closes messages.</summary>
        private static System.Windows.Forms.Timer PrintCloser(int layoutId, List<DataTable> tables, List<string> shown)
        {
            // Every 200 ms the tick below looks for open dialogs.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied with ToList because closing a form while enumerating
                // Application.OpenForms changes the collection.
                foreach (var select in Application.OpenForms.OfType<FrmSelectReport>().ToList())
                {
                    // Single throws unless the chooser holds exactly one ListBox.
                    var list = All(select).OfType<ListBox>().Single();
                    var layout = list.Items.Cast<AttachmentView>().SingleOrDefault(a => a.ID == layoutId);
                    if (layout == null)
                    {
                        // The recorded text lists the titles the chooser did offer, so the
                        // caller's Assert.Empty(shown) failure shows which layouts were there.
                        shown.Add("no layout " + layoutId + ": " + string.Join(", ", list.Items.Cast<AttachmentView>().Select(a => a.Title)));
                        select.Close();
                        continue;
                    }
                    list.SelectedItem = layout;
                    // The chooser's only button confirms the choice.
                    All(select).OfType<Button>().Single().PerformClick();
                }
                foreach (var preview in Application.OpenForms.OfType<FrmReportPreview>().ToList())
                {
                    // Only grids bound to a DataTable are kept. Any other DataSource is dropped by
                    // OfType.
                    tables.AddRange(All(preview).OfType<DataGridView>().Select(g => g.DataSource).OfType<DataTable>());
                    preview.Close();
                }
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    // The text comes from the static MessageFormBase.LastMessage, read before the
                    // box is closed.
                    shown.Add(MessageFormBase.LastMessage);
                    msg.Close();
                }
            };
            return timer;
        }

        [Fact]
        public void TheJournalIsPrintedThroughTheChosenLayoutAndItsPreviewShowsTheGridRows()
        {
            var user = Admin();
            var licence = LicenceStatic.Licence;
            // The saved licence is restored in finally, so later tests see the original.
            LicenceStatic.Licence = new LicenceConfiguration();
            // The layout ID matches the one handed to PrintCloser, so the chooser picks this
            // layout.
            StoreLayout(99601, ReportType.Prnting_Hesabdari_GozareshLigcheNegaresh);
            using (var db = Global.GetDB())
            {
                db.AccountItems.Add(new AccountItem { ID = 99601, Code = "99601", Title = "کل 99601", Dom_ID_Level = 1 });
                // The voucher is balanced: 70 debit on kol 99601 and 70 credit on kol 2, in fiscal
                // cycle 1 and unit 1.
                db.Vouchers.Add(new Voucher { ID = 99601, Code = 99601, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050210, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Description = "سند 99601",
                    VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 99601, SerialNo = 1, Debit = 70, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 70, Title = "بستانکار" } } });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var tables = new List<DataTable>();
            var timer = PrintCloser(99601, tables, shown);
            try
            {
                // Started before the form opens, because the print click below does not return
                // until the chooser and preview are handled.
                timer.Start();
                using (var form = OpenFromMenu("ALSARIA.CommercialReport.FrmJournal"))
                {
                    form.Show();
                    ((ucFinance_CycleProperty)form.Controls.Find("cmbMali_Dore", true)[0]).SelectedValue = 1;
                    var toolbar = (ucToolbarProperty)form.Controls.Find("ucToolbarProperty1", true)[0];
                    // The grid is read straight after the click, with no wait.
                    toolbar.Button(ButtonType.Search).PerformClick();
                    var rows = (List<JournalView>)((ucGridJanusProperty)form.Controls.Find("grdJournal", true)[0]).DataSource;
                    // The kol's Debtor is 70, the voucher item's Debit.
                    Assert.Equal(70m, rows.Single(r => r.AI_ID_Kol == 99601).Debtor);
                    toolbar.Button(ButtonType.Print).PerformClick();
                }
                // An empty list means the chooser offered layout 99601 and no message box
                // appeared.
                Assert.Empty(shown);
                // The row is searched across every captured table that has an AI_ID_Kol column,
                // and Single requires exactly one match.
                var row = tables.Where(t => t.Columns.Contains("AI_ID_Kol")).SelectMany(t => t.Rows.Cast<DataRow>()).Single(r => r["AI_ID_Kol"].ToString() == "99601");
                // The printed data carries the kol's title in Accounting_Nicknameing.
                Assert.Equal("کل 99601", row["Accounting_Nicknameing"]);
            }
            finally
            {
                // Disposing the timer stops it, so it cannot act on dialogs in later tests.
                timer.Dispose();
                LicenceStatic.Licence = licence;
            }
        }

        [Fact]
        public void VisitorSalesShowTheVisitorsSalesInTheGridAndPrintThem()
        {
            var user = Admin();
            var licence = LicenceStatic.Licence;
            LicenceStatic.Licence = new LicenceConfiguration();
            StoreLayout(99602, ReportType.ReportWithThreeParameter);
            var bargeh = new Bargeh { Code = 99602, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050301, Taf_ID_Moshtari = 7001, Taf_ID_Visitor = 99602, Sharh = "فاکتور 99602" };
            // The expected 80000 below is Tedad 4 times Mablagh 20000.
            var line = new BargehDetail { Kal_ID = 1, Tedad = 4, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 20000, Dom_ID_Noe = (int)BargehDetailRowType.Kala, Pro_ID_Unit = 1, Title = "کالا 1" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // The visitor tafsili is saved first, because the factor references it through
                // Taf_ID_Visitor.
                db.Tafsilis.Add(new Tafsili { ID = 99602, Code = 99602, Title = "بازاریاب 99602", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new ALSARIA.Sale_BLL.FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), null, db));
                tx.Commit();
            }
            var shown = new List<string>();
            var tables = new List<DataTable>();
            var timer = PrintCloser(99602, tables, shown);
            try
            {
                timer.Start();
                using (var form = OpenFromMenu("ALSARIA.CommercialReport.FrmVisitorSaleReport"))
                {
                    form.Show();
                    // This local reader also accepts public fields, unlike Inner in the coding
                    // tests.
                    T Field<T>(string name) => (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
                    Field<ucFinance_CycleProperty>("ucFinanceCycle").SelectedValue = 1;
                    Field<ucOrganizationProperty>("ucOrganization").SelectedValue = 1;
                    using (var db = Global.GetDB())
                        Field<ucTafsiliProperty>("ucTafsili").MyTafsili = db.Tafsilis.Single(t => t.ID == 99602);
                    var toolbar = Field<ucToolbarProperty>("ucToolbar");
                    toolbar.Button(ButtonType.Search).PerformClick();
                    // Until and Settled come from MenuRow. The grid is read only after the Search
                    // button is enabled again and the form has settled.
                    Assert.True(Until(() => toolbar.Button(ButtonType.Search).Enabled && Settled(form)));
                    var rows = (List<ALSARIA.CommercialReport_BLL.Models.VisitorSaleReportView>)Field<ucGridJanusProperty>("ucGrid").DataSource;
                    Assert.Equal(80000m, Assert.Single(rows).MablaghFinal);
                    toolbar.Button(ButtonType.Print).PerformClick();
                }
                Assert.Empty(shown);
                // The DataRow value is an object, so it goes through Convert.ToDecimal before
                // being compared with 80000.
                Assert.Equal(80000m, System.Convert.ToDecimal(Assert.Single(tables.Where(t => t.Columns.Contains("MablaghFinal")).SelectMany(t => t.Rows.Cast<DataRow>()))["MablaghFinal"]));
            }
            finally
            {
                timer.Dispose();
                LicenceStatic.Licence = licence;
            }
        }

        [Fact]
        public void ALayoutWithParametersAsksForThemBeforeItsPreview()
        {
            // Called only to set UserStatic.CurrentUser.
            Admin();
            var licence = LicenceStatic.Licence;
            LicenceStatic.Licence = new LicenceConfiguration();
            StoreLayout(99603, ReportType.ReportWithThreeParameter);
            using (var db = Global.GetDB())
            {
                // The detail row hangs off layout 99603 through Att_ID and asks for one TextBox
                // parameter named Sharh98303.
                db.ControlStructureDetails.Add(new ControlStructureDetail { ID = 99603, Att_ID = 99603, Dom_ID_RowType = (int)ControlStructureDetailRowType.Parameter, Dom_ID_Control = (int)ControlType.TextBox,
                    Title = "شرح", Name = "Sharh98303", InitializeValue = "", DefaultValue = "", ValueMember = "", DisplayMember = "", Width = 120 });
                db.SaveChanges();
            }
            var typed = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var ask in Application.OpenForms.OfType<FrmLoadParameter>().ToList())
                {
                    // The parameter's text box is found by its Tag, which holds the detail's ID
                    // 99603.
                    All(ask).OfType<sTextBox>().Single(t => Equals(t.Tag, 99603)).Text = "فروردین";
                    typed.Add(ask.Name);
                    ((ucToolbarProperty)ask.Controls.Find("ucToolbarProperty", true)[0]).Button(ButtonType.Save).PerformClick();
                }
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    typed.Add(MessageFormBase.LastMessage);
                    msg.Close();
                }
            };
            try
            {
                timer.Start();
                // The preview is built directly from the layout ID with an empty journal list, so
                // no chooser is involved.
                using (var preview = new FrmReportPreview(99603, new List<JournalView>(), "Journal98303"))
                {
                    preview.Show();
                    // One entry means the parameter form appeared once, and no message box had
                    // appeared by the time Show returned.
                    Assert.Single(typed);
                    // The typed value reaches the preview in the Parameters table under the
                    // parameter's Name.
                    var parameters = All(preview).OfType<DataGridView>().Select(g => g.DataSource).OfType<DataTable>().Single(t => t.TableName == "Parameters");
                    Assert.Contains(parameters.Rows.Cast<DataRow>(), r => (string)r["Name"] == "Sharh98303" && (string)r["Value"] == "فروردین");
                }
            }
            finally
            {
                timer.Dispose();
                LicenceStatic.Licence = licence;
            }
        }

        /// <summary>The goods serial report (frmKalaSerialReport) prints through a layout of its own report type, its grid's rows under its own data source.</summary>
        [Fact]
        public void TheSerialReportIsPrintedThroughALayoutOfItsOwnType()
        {
            Admin();
            var licence = LicenceStatic.Licence;
            LicenceStatic.Licence = new LicenceConfiguration();
            StoreLayout(99540, ReportType.KalaSerialReportList);
            var shown = new List<string>();
            var tables = new List<DataTable>();
            var timer = PrintCloser(99540, tables, shown);
            try
            {
                timer.Start();
                using (var form = OpenFromMenu("ALSARIA.Common.GoodsSerial.frmKalaSerialReport"))
                {
                    form.Show();
                    ((ucToolbarProperty)form.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Print).PerformClick();
                }
                Assert.Empty(shown);
                // The grid's rows are printed under a table named after the form's binding source.
                var table = Assert.Single(tables, t => t.TableName == "KalaSerialReportViewBindingSource");
                Assert.True(table.Columns.Contains("Serial"));
            }
            finally
            {
                timer.Dispose();
                LicenceStatic.Licence = licence;
            }
        }

        /// <summary>Every report gets the company's name and address from the header (ReportGeneratorBll.GetDefaultParams).</summary>
        [Fact]
        public void EveryReportGetsTheCompanyNameAndAddress()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // Header code 1 is the record whose name and address are expected among the
                // defaults.
                var header = new ALSARIA.Common_BLL.HeaderBLL(user).GetByCode(1, db);
                var parameters = new ALSARIA.ReportGenerator_BLL.ReportGeneratorBll(user).GetDefaultParams(db);
                // Assert.Single requires exactly one "Name" entry among the default parameters.
                Assert.Equal(header.Name, Assert.Single(parameters, p => p.Key == "Name").Value);
                Assert.Equal(header.Adress, Assert.Single(parameters, p => p.Key == "Address").Value);
            }
        }
    }
}
