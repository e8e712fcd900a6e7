// Hidden-string lookups handed to controls, the pickers' kind lists, the grid's SelectionChanged and the online invoice parameters' view.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using Xunit;
using static ALSARIA.Tests.MenuRow;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>Each screen opened from its menu row does its job; ids start with 3131.</summary>
    [Collection("database")]
    public class LookupsTests : System.IDisposable
    {
        // The tax list's loading thread sets the process's default thread culture to en-US: it is put back after each test.
        private readonly System.Globalization.CultureInfo defaultCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so this restores the culture
        /// captured by the field initializer once every test ends.
        /// </summary>
        public void Dispose() => System.Globalization.CultureInfo.DefaultThreadCurrentCulture = defaultCulture;

        private static CurrentUserView Admin()
        {
            // Every SystemsType value is active, so no screen is turned away for a disabled
            // system.
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = System.Enum.GetValues(typeof(SystemsType)).Cast<int>().ToList(),
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            // Installed as the static user for the screens to read, and returned for the BLL
            // constructors.
            ALSARIA.Static.UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Closes the message boxes a screen shows and notes their kind and text.</summary>
        private static Timer CloseMessages(List<string> shown)
        {
            // Ticks every 200 ms on the UI thread while messages are pumped, including inside a
            // modal loop.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // MessageFormBase covers the program's message boxes; LastMessage is read from the
                // base type, so each entry pairs the box's kind with that text.
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    // A yes/no question is answered Yes so the action that asked goes on; other
                    // boxes are simply closed.
                    if (msg is YesNoMessage) msg.DialogResult = DialogResult.Yes;
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Controls.Find searches nested controls; if nothing has that name, indexing [0] throws.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>A control by its field (a designer that names its controls through a hidden-string lookup leaves their names empty).</summary>
        private static T Field<T>(Form form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>A manual store receipt takes a line through its line dialog (frmReceptionItemAdd: goods, quantity, price).</summary>
        [Fact]
        public void ALineIsAddedToAManualStoreReceipt()
        {
            var user = Admin();
            int kalId;
            using (var db = Global.GetDB())
            {
                // The unit and the group are saved first so that their ids exist before the goods
                // row refers to them.
                var unit = new OtherProperty { ID = 313101, Code = 313101, Name = "عدد ۳۱۳۱", Title = "عدد ۳۱۳۱", Dom_ID = (int)NoeRadifProperties.Vahed };
                var group = new OtherProperty { ID = 313102, Code = 313102, Name = "گروه ۳۱۳۱", Title = "گروه ۳۱۳۱", Dom_ID = (int)NoeRadifProperties.GroohKala, Pro_ID_VahedMali = 1 };
                db.OtherProperties.AddRange(unit, group);
                db.SaveChanges();
                var goods = new kala { Code = "313103", Name = "کالای ۳۱۳۱", Pro_ID_Vahed = unit.ID, Pro_ID_Grooh = group.ID, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 1000 };
                Assert.True(new ALSARIA.Base.Goods_BLL.KalaBll(user).Add(goods, null, null, db));
                // The goods row is created without an id, so the id is read back by its code
                // within unit 1.
                kalId = new ALSARIA.Base.Goods_BLL.KalaBll(user).GetByCode("313103", 1, db).ID;
            }
            var shown = new List<string>();
            var fill = new Timer { Interval = 300 };
            // Polls for the line dialog and stops before filling it, so the fields are filled and
            // saved only once.
            fill.Tick += (s, e) =>
            {
                var line = Application.OpenForms.OfType<ALSARIA.Store.Document.frmReceptionItemAdd>().FirstOrDefault();
                if (line == null) return;
                fill.Stop();
                Field<ucKalaProperty>(line, "ucKalaProperty1").SetKala(kalId);
                Field<Control>(line, "txtTedadBaghiMande").Text = "3";
                Field<Control>(line, "txtPrice").Text = "25000";
                // Saving from the line dialog is what hands the line back to the receipt.
                Field<ucToolbarProperty>(line, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
            };
            using (CloseMessages(shown))
            using (fill)
            using (var frm = (ALSARIA.Store.Document.frmStoreDocumentReceptionAdd)OpenFromMenu("ALSARIA.Store.Document.frmStoreDocumentReceptionAdd"))
            {
                frm.Show();
                fill.Start();
                // Add opens the line dialog; if the dialog is modal, the call returns only after
                // the fill timer has saved and closed it, and the checks below see the new line.
                Find<ucToolbarProperty>(frm, "ucToolbarGrid").Button(ButtonType.Add).PerformClick();
                var item = Assert.Single(frm.MyObject.StoreDocumentItems);
                // The tuple compares the goods id, the quantity as a double (3) and the price as a
                // decimal (25000) in one assertion.
                Assert.Equal((kalId, 3d, 25000m), (item.Kal_ID, item.Quantity, item.Price));
                // The line must appear both in the receipt object's list and as one data row in
                // the grid.
                Assert.Single(Find<ucGridJanusProperty>(frm, "ucGridControl").DG.GetDataRows());
            }
            Assert.Empty(shown);
        }

        /// <summary>The opening balance's account picker (frmTafsiliRemindAdd) finds the account whose code is typed, of any kind.</summary>
        [Fact]
        public void ACodeTypedIntoTheOpeningBalancesAccountPickerFindsTheAccount()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // The account is given the Sandogh kind, so a hit shows the picker's lookup is not
                // limited to one kind.
                db.Tafsilis.Add(new Tafsili { ID = 313111, Code = 313111, Title = "حساب ۳۱۳۱", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.Sandogh });
                db.SaveChanges();
            }
            using (var frm = OpenFromMenu("ALSARIA.TafsiliPack.RemindFolder.frmTafsiliRemindAdd"))
            {
                frm.Show();
                var picker = Find<ucTafsiliProperty>(frm, "ucTafsili");
                picker.txtCode.Text = "313111";
                // Focus never moves in the test, so OnLeave is invoked by reflection to make the
                // code box act as though the user left it.
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker.txtCode, new object[] { System.EventArgs.Empty });
                // The null-conditional gives null when no account was found, so a miss fails the
                // comparison instead of throwing.
                Assert.Equal(313111L, picker.MyTafsili?.ID);
            }
        }

        /// <summary>The sign-in log opens for the signed-in admin (the seeded user and its detail account) and lists his sign-in.</summary>
        [Fact]
        public void TheSignInLogOpensForTheSignedInAdmin()
        {
            Admin();
            using (var db = Global.GetDB())
                new ALSARIA.Users_BLL.UserSignInOutBll().Add(new UserSignInOut { Dom_ID_Media = 997, Dom_ID_Status = 998, User_ID = 1 }, db);
            using (var frm = OpenFromMenu("ALSARIA.Users.frmUserSignInOutDetailView"))
            {
                frm.Show();
                // The user picker starts on the signed-in admin, user 1.
                Assert.Equal(1, Find<ALSARIA.Users.UserControls.ucKarbarProperty>(frm, "ucCustomer").MyKarbar.ID);
                ((ALSARIA.Controls.frmBaseView)frm).RefreshDG();
                // RefreshDG reloads the grid explicitly before its rows are counted.
                Assert.NotEmpty(Find<ucGridJanusProperty>(frm, "_UcDg").DG.GetDataRows());
            }
        }

        /// <summary>An empty phonebook opens: no current row, so its numbers are not looked up.</summary>
        [Fact]
        public void TheEmptyPhonebookOpens()
        {
            Admin();
            var shown = new List<string>();
            using (CloseMessages(shown))
            using (var frm = OpenFromMenu("ALSARIA.Common.PhonebookForms.frmPhonebookView"))
            {
                frm.Show();
                Application.DoEvents();
                // No rows and, checked after the block, no message: the empty list raises nothing.
                Assert.Empty(Find<ucGridJanusProperty>(frm, "grPhonebook").DG.GetDataRows());
            }
            Assert.Empty(shown);
        }

        /// <summary>The electronic tax list searches twice with its grid focused: the grid emptied for the second search has no row to report.</summary>
        [Fact]
        public void TheTaxListSearchesTwice()
        {
            Admin();
            using (var frm = OpenFromMenu("ALSARIA.Trade.BargehTax.frmReadyToSendToTax"))
            {
                // Fiscal year and organisation are set before Show, so the first load already uses
                // them.
                Find<ucFinance_CycleProperty>(frm, "ucFinance_Cycle1").SelectedValue = 1;
                Find<ucOrganizationProperty>(frm, "ucOragnization1").SelectedValue = 1;
                frm.Show();
                var search = Find<ucToolbarProperty>(frm, "Toolbar").Button(ButtonType.Search);
                var grid = Find<ucGridJanusProperty>(frm, "datagList");
                for (int round = 0; round < 2; round++)
                {
                    // Until polls until the search button is enabled, the grid has data and the
                    // form has settled, which covers the list's background loading.
                    Until(() => search.Enabled && grid.DataSource != null && Settled(frm));
                    Assert.NotNull(grid.DataSource);
                    // Activate and Focus give the grid the focus before each search; the Focused
                    // assert confirms that the second search really starts from a focused grid.
                    frm.Activate();
                    grid.DG.Focus();
                    Application.DoEvents();
                    Assert.True(grid.DG.Focused);
                    // Only the first round clicks search; the second round waits for that search's
                    // result and checks focus again.
                    if (round == 0) search.PerformClick();
                }
            }
        }

        /// <summary>The parameters of an online invoice (frmOnlineInvoiceParameterList, as the invoice list's button opens it) list its organisation parameter.</summary>
        [Fact]
        public void TheOnlineInvoiceParametersAreListed()
        {
            var user = Admin();
            // The empty strings and the gateway id of -1 fill the invoice's other fields with no
            // real gateway behind them.
            var invoice = new OnlineInvoice
            {
                Dom_ID_RowType = (int)OnlineInvoice_RowType.Amount, Dom_ID_Action = (int)OnlineInvoiceAction.ConvertToSaleFactor,
                Dom_ID_Status = (int)OnlineInvoiceStatus.UnPayment, Serial = "OI-3131", ReturnUrl = "", Price = 1000, JsonItems = "",
                Pro_ID_Gateway = -1, Dom_ID_SendSms = (int)OnlineInvoice_SendSms.No, MobileNumber = "", AllowedGateways = ""
            };
            using (var db = Global.GetDB())
            {
                // Add gives the invoice its ID, which links the parameter below and is passed to
                // the list form.
                Assert.True(new ALSARIA.PaymentGateway_BLL.OnlineInvoiceBll(user).Add(invoice, db));
                // frmOnlineInvoiceParameterAdd's save for an organisation parameter (2176)
                Assert.True(new ALSARIA.PaymentGateway_BLL.OnlineInvoiceParameterBll(user).Add(new OnlineInvoiceParameter { OI_ID = invoice.ID, Dom_ID_Type = 2176, Pro_ID = 1 }, db));
            }
            var shown = new List<string>();
            using (CloseMessages(shown))
            using (var frm = OpenFromMenu("ALSARIA.PaymentGateway.frmOnlineInvoiceParameterList", invoice.ID))
            {
                frm.Show();
                Application.DoEvents();
                var row = Assert.Single((List<ALSARIA.PaymentGateway_BLL.Models.OnlineInvoiceParameterView>)Find<ucGridJanusProperty>(frm, "gridJanusProperty1").DataSource);
                // Type title, organisation title and the invoice's Mat_ID are compared in one
                // tuple; Mat_ID is read from the invoice after Add.
                Assert.Equal(("OrganizationUnit", "شرکت", invoice.Mat_ID), (row.Dom_Title_Type, row.Pro_Title, row.Mat_ID_Invoice));
            }
            Assert.Empty(shown);
        }

        /// <summary>An organisation parameter saved in frmOnlineInvoiceParameterAdd (as the list's add button opens it) keeps its group and counterparty.</summary>
        [Fact]
        public void AnOnlineInvoiceParameterIsSavedFromItsForm()
        {
            var user = Admin();
            var invoice = new OnlineInvoice
            {
                Dom_ID_RowType = (int)OnlineInvoice_RowType.Amount, Dom_ID_Action = (int)OnlineInvoiceAction.ConvertToSaleFactor,
                Dom_ID_Status = (int)OnlineInvoiceStatus.UnPayment, Serial = "OI-3132", ReturnUrl = "", Price = 1000, JsonItems = "",
                Pro_ID_Gateway = -1, Dom_ID_SendSms = (int)OnlineInvoice_SendSms.No, MobileNumber = "", AllowedGateways = ""
            };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.PaymentGateway_BLL.OnlineInvoiceBll(user).Add(invoice, db));
            var shown = new List<string>();
            using (CloseMessages(shown))
            using (var frm = new ALSARIA.PaymentGateway.frmOnlineInvoiceParameterAdd(FormActionType.New, invoice.ID, 0))
            {
                frm.Show();
                // The type is chosen before the organisation, and only then is Save clicked.
                Find<ComboBox>(frm, "CMB_TYPE").SelectedValue = 2176;
                Find<ucOrganizationProperty>(frm, "UcOrganization").SelectedValue = 1;
                Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                // DialogResult.OK shows that the save went through and closed the form.
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                var saved = db.OnlineInvoiceParameters.Single(p => p.OI_ID == invoice.ID);
                // Only the organisation is set on the saved row, so KS_ID is expected to stay
                // null.
                Assert.Equal((2176, (int?)1, (int?)null), (saved.Dom_ID_Type, saved.Pro_ID, saved.KS_ID));
            }
        }
    }
}
