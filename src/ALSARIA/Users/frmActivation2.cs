/*
 * The activation screen the start shows when no valid licence stands in the company database. It
 * shows this machine's serial and sends the entered serial number and activation code to the
 * activation server that the database's ActivationUrlAddress setting names; only a licence that the
 * server returns and that LicenceConfigurationBll reads as valid is stored, and then the form closes
 * with OK. Any refusal or failure is shown and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Users
{
    /// <summary>
    /// Clicking the activate button runs ActivateAsync. It awaits RequestAsync for an
    /// OperationResult and then passes that result's Data, as text, to StoreLicence. RequestAsync
    /// turns every failure into an unsuccessful OperationResult instead of throwing: an unreadable
    /// data source, an empty server address, a non-200 status, a null reply and a transport or
    /// parse exception all end this way, and the messages land in lblStatus. SerialNumberBox and
    /// ActivationCodeBox expose the two inputs. LastOperationResult keeps the latest answer for
    /// callers once the dialog returns.
    /// </summary>
    public class frmActivation2 : Form
    {
        /// <summary>
        /// Each database step opens its own short-lived HesabdariDBDataContext from this string:
        /// one to read the server address, one to store the licence.
        /// </summary>
        private readonly string _connectionString;
        private readonly TextBox txtSerialNumber = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox txtActivationCode = new TextBox { Dock = DockStyle.Fill };
        private readonly Label lblMachine = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight };
        private readonly Label lblStatus = new Label { Dock = DockStyle.Fill, ForeColor = Color.DarkRed, TextAlign = ContentAlignment.MiddleRight };
        private readonly Button btnActivate = new Button { Text = "فعال سازی", Dock = DockStyle.Fill, Name = "btnActivate" };
        /// <summary>
        /// This button is also the form's CancelButton, so Esc or a click closes the form with
        /// Cancel. The splash screen ends the process on any result other than OK.
        /// </summary>
        private readonly Button btnCancel = new Button { Text = "انصراف", Dock = DockStyle.Fill, DialogResult = DialogResult.Cancel };

        public frmActivation2(string connectionString)
        {
            _connectionString = connectionString;
            Name = "frmActivation2";
            Text = "فعال سازی نرم افزار";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(460, 190);
            CancelButton = btnCancel;

            // The table has two columns, 130 px for captions and the rest for values, and five
            // rows: machine serial, serial number, activation code, a status line spanning both
            // columns, and the buttons.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.Controls.Add(new Label { Text = "سریال دستگاه", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight }, 0, 0);
            table.Controls.Add(lblMachine, 1, 0);
            table.Controls.Add(new Label { Text = "شماره سریال", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight }, 0, 1);
            table.Controls.Add(txtSerialNumber, 1, 1);
            table.Controls.Add(new Label { Text = "کد فعال سازی", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight }, 0, 2);
            table.Controls.Add(txtActivationCode, 1, 2);
            table.Controls.Add(lblStatus, 0, 3);
            table.SetColumnSpan(lblStatus, 2);
            table.Controls.Add(btnCancel, 0, 4);
            table.Controls.Add(btnActivate, 1, 4);
            Controls.Add(table);

            // The label shows the same MachineSerial value that RequestAsync sends to the server.
            lblMachine.Text = MachineSerial;
            // The bool that ActivateAsync returns is discarded here. The outcome shows either as
            // the form closing with OK or as text in lblStatus.
            btnActivate.Click += async (s, e) => await ActivateAsync();
        }

        /// <summary>This machine's serial as the activation server keys it: the hash of the machine and user names.</summary>
        public string MachineSerial { get; } = new LicenceConfigurationBll().HashSerial(Environment.MachineName + "|" + Environment.UserName);

        /// <summary>The last answer of the activation server (or the reason no request was sent).</summary>
        public OperationResult LastOperationResult { get; private set; }

        /// <summary>
        /// The boxes themselves are exposed, so code outside the form can fill or read them before
        /// calling ActivateAsync.
        /// </summary>
        public TextBox SerialNumberBox { get { return txtSerialNumber; } }
        public TextBox ActivationCodeBox { get { return txtActivationCode; } }

        /// <summary>Sends the activation request; stores the licence and closes with OK only when the server grants a valid one.</summary>
        public async Task<bool> ActivateAsync()
        {
            // The button stays disabled while the request is awaited, so a second click cannot
            // start a parallel request. The finally block re-enables it on every exit path.
            btnActivate.Enabled = false;
            try
            {
                LastOperationResult = await RequestAsync();
                // A successful reply is not enough. Convert.ToString turns null Data into an empty
                // string, which StoreLicence rejects. Either a refusal or a missing or invalid
                // licence falls through to the status line.
                if (LastOperationResult.IsSuccess && StoreLicence(Convert.ToString(LastOperationResult.Data)))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return true;
                }
                // The Farsi message is preferred, and the English one is used only when the Farsi
                // message is null. If both are null, the label ends up empty.
                lblStatus.Text = LastOperationResult.FarsiMessage ?? LastOperationResult.EnglishMessage;
                return false;
            }
            finally
            {
                btnActivate.Enabled = true;
            }
        }

        private async Task<OperationResult> RequestAsync()
        {
            // Each failure path fills in this one result's messages before returning it.
            var failed = new OperationResult { IsSuccess = false };
            string url;
            try
            {
                // Any exception from opening the context or reading ActivationUrlAddress is
                // returned as a data-source failure that carries the exception text.
                using (var db = new HesabdariDBDataContext(_connectionString))
                    url = new ConfigurationBll(null).GetConfig(ConfigurationType.ActivationUrlAddress, db);
            }
            catch (Exception ex)
            {
                failed.FarsiMessage = "منبع داده نرم افزار به درستی انجام نشده";
                failed.EnglishMessage = ex.Message;
                return failed;
            }
            // With no address, no network call is made. EnglishMessage stays null, so lblStatus
            // shows the Farsi text.
            if (string.IsNullOrEmpty(url))
            {
                failed.FarsiMessage = "آدرس سرور فعالسازی نرم افزار در منوی تنظیمات تعریف نشده است. این بخش توسط کارشناسان فروش قابل مشاهده است.";
                return failed;
            }
            try
            {
                // Requests that take longer than 30 seconds end in an exception and are reported
                // by the catch below.
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
                {
                    // Both entered values are trimmed before sending, so stray spaces around a
                    // pasted serial or code do not reach the server.
                    var content = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        { "SerialNumber", txtSerialNumber.Text.Trim() },
                        { "ActivationCode", txtActivationCode.Text.Trim() },
                        { "MachineSerial", MachineSerial }
                    });
                    // The Security header is built the same way as in the licence sync request.
                    client.DefaultRequestHeaders.Add("Security", Security.Encrypt(PersianNowDate.NowInt().ToString()));
                    HttpResponseMessage response = await client.PostAsync(url, content);
                    string body = await response.Content.ReadAsStringAsync();
                    // The status number goes into the Farsi text and the raw body into the English
                    // text.
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        failed.FarsiMessage = "عدم ارتباط با سامانه :" + (int)response.StatusCode;
                        failed.EnglishMessage = body;
                        return failed;
                    }
                    // A body that deserializes to null falls back to the message-less failed
                    // result. A parsed reply with IsSuccess false is returned exactly as the
                    // server sent it.
                    return Utility.Common.DeserializeObject<OperationResult>(body) ?? failed;
                }
            }
            catch (Exception ex)
            {
                // This catch covers the HTTP call, the timeout and deserialization exceptions, and
                // reports each as a connection error with the exception text.
                failed.FarsiMessage = "خطایی در برقراری ارتباط با سرور مشاهده شد";
                failed.EnglishMessage = ex.Message;
                return failed;
            }
        }

        /// <summary>Keeps a licence the server granted, once it reads as a valid licence.</summary>
        private bool StoreLicence(string hashLicense)
        {
            // The string must parse into a licence and pass IsValidLicence. An empty or null
            // string skips parsing and returns false without touching the database.
            var bll = new LicenceConfigurationBll();
            var licence = string.IsNullOrEmpty(hashLicense) ? null : bll.GetLicence(hashLicense);
            if (licence == null || !bll.IsValidLicence(licence))
                return false;
            // The raw hash string, not the parsed licence, is what gets stored. Exceptions from
            // this write are not turned into a result, so they propagate out of ActivateAsync.
            using (var db = new HesabdariDBDataContext(_connectionString))
                new ALSARIA.StartUp.StartupAuthentication().UpdateHashLicenseServer(hashLicense, db);
            return true;
        }
    }
}
