/*
 * Sets up, for the "web" collection, one fresh database and the outside processes both web
 * programs need, then tests the Core API and the payment site through WebApplicationFactory
 * clients. WebFixture creates the database and hands its connection string to both hosts through
 * an environment variable. It starts the MQTT broker and the LocalServers stub only when their
 * ports do not answer. CoreApiTests checks routes, the login page, authorization and an MQTT
 * status request and reply. OnlinePaymentTests writes gateways and invoices straight into the
 * database, posts an encrypted token to /Invoice, replays the stub gateway's returned form to
 * /Invoice/Callback, and reads the invoice status back.
 */
extern alias api;
extern alias pay;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using MQTTnet;
using Xunit;
using ALSARIA.Enums;
using ALSARIA.PcPos_BLL;
using ALSARIA.Static;
using PayDb = pay::ALSARIA.Core.Api.Common;

namespace ALSARIA.Web.Tests
{
    /// <summary>A fresh database made by the README's database/create.sh, the gateway stand-in of stubs/LocalServers,
    /// and both web programs started on their own Program with the database's connection string.</summary>
    public class WebFixture : IDisposable
    {
        /// <summary>
        /// Climbs five levels from the output folder, tests/Web.Tests/bin/Debug/&lt;framework&gt;,
        /// through Debug, bin, Web.Tests and tests, to the repository folder that holds stubs and
        /// database.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));
        /// <summary>
        /// Each field stays null unless this fixture started that process itself, which is how
        /// Dispose knows what to kill.
        /// </summary>
        private Process _servers, _broker;
        public WebApplicationFactory<api::Program> Api { get; }
        public WebApplicationFactory<pay::Program> Pay { get; }

        public WebFixture()
        {
            // Twelve hex characters of a GUID give every fixture instance its own database name.
            string name = "w_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // database/create.sh's steps; its database/Create program is built with the desktop tests (tests/run.sh).
            string cnn = $"Data Source=127.0.0.1,1433;Initial Catalog={name};User ID=sa;Password=sa";
            // Run asserts exit code 0, so a failed creation stops the fixture with the tool's
            // combined output as the failure message.
            Run("dotnet", $"\"{Root}/stubs/SqlServer/bin/Release/net10.0/SqlServer.dll\" createdb {name}");
            Run("mono", $"\"{Root}/database/Create/bin/Debug/net48/CreateDatabase.exe\" \"{cnn}\" \"{Root}/database\"");
            // ASP.NET Core reads double underscores in environment variables as the section
            // separator, so this sets AppConfiguration:cnn. It has to be set before the factories
            // start their hosts.
            Environment.SetEnvironmentVariable("AppConfiguration__cnn", cnn);
            // The API's MQTT client talks to Debian's mosquitto on 127.0.0.1:1883 (started here unless it runs).
            Environment.SetEnvironmentVariable("AppConfiguration__EnableMqttService", "true");
            // The broker is started only when nothing answers on 1883, then the fixture waits up
            // to 100 × 100 ms = 10 s for the port to open.
            if (!Listening(1883))
            {
                _broker = Process.Start(new ProcessStartInfo("mosquitto", "-p 1883") { UseShellExecute = false, RedirectStandardError = true });
                for (int i = 0; i < 100 && !Listening(1883); i++) Thread.Sleep(100);
            }
            if (!Listening(18082))
            {
                // LocalServers on 18082 is the address that AddGateway stores as the gateway Url
                // and that the payment tests call directly.
                _servers = Process.Start(new ProcessStartInfo("dotnet", $"\"{Root}/stubs/LocalServers/bin/Debug/net10.0/LocalServers.dll\"") { UseShellExecute = false, RedirectStandardOutput = true });
                for (int i = 0; i < 100 && !Listening(18082); i++) Thread.Sleep(100);
            }
            // The factories start their hosts only on first use, such as CreateClient, so the
            // environment variables above are already in place.
            Api = new WebApplicationFactory<api::Program>();
            Pay = new WebApplicationFactory<pay::Program>();
        }

        /// <summary>
        /// Runs a setup command to completion and fails the fixture, with stdout followed by stderr
        /// as the message, on a non-zero exit code.
        /// </summary>
        private static void Run(string file, string args)
        {
            var info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            var p = Process.Start(info);
            string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, output);
        }

        /// <summary>
        /// A successful TCP connect means something accepts on the port. A refused connection
        /// throws SocketException and yields false.
        /// </summary>
        private static bool Listening(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; } catch (SocketException) { return false; }
        }

        /// <summary>
        /// Hosts are disposed first. Only processes this fixture started and that are still running
        /// are killed, and ones found already running are left alone.
        /// </summary>
        public void Dispose()
        {
            Api.Dispose();
            Pay.Dispose();
            if (_servers != null && !_servers.HasExited) _servers.Kill();
            if (_broker != null && !_broker.HasExited) _broker.Kill();
        }
    }

    /// <summary>
    /// xUnit builds a single WebFixture for every class marked with Collection("web") and does not
    /// run those classes in parallel.
    /// </summary>
    [CollectionDefinition("web")]
    public class WebCollection : ICollectionFixture<WebFixture> { }

    [Collection("web")]
    public class CoreApiTests
    {
        private readonly WebFixture _web;
        public CoreApiTests(WebFixture web) { _web = web; }

        [Fact]
        public async Task StartsWithItsRoutesTheLoginPageAndTheMonitor()
        {
            // This default client follows redirects, so /login is read as the final page.
            var client = _web.Api.CreateClient();
            string routes = await client.GetStringAsync("/routes");
            // The route listing is expected to include both the decision page and the monitor's
            // own route action.
            Assert.Contains("IndexAuthorizedDecisionIndex", routes);
            Assert.Contains("GetRoutesMonitorGetRoutes", routes);
            var login = await client.GetAsync("/login");
            Assert.Equal(HttpStatusCode.OK, login.StatusCode);
            Assert.Contains("text/html", login.Content.Headers.ContentType.ToString());
        }

        [Fact]
        public async Task AnAuthorizedDecisionNeedsASignedInUser()
        {
            // With redirects off, the refusal itself is seen rather than the page it redirects to.
            // Only "not OK" is asserted.
            var client = _web.Api.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            var open = await client.GetAsync("/Api/UnAuthorizedDecision");
            Assert.Equal(HttpStatusCode.OK, open.StatusCode);
            var closed = await client.GetAsync("/Api/AuthorizedDecision");
            Assert.NotEqual(HttpStatusCode.OK, closed.StatusCode);
        }

        [Fact]
        public async Task TheMqttClientAnswersAnApiStatusMessageOnItsReplyTopic()
        {
            // The client is discarded, because creating it is only needed to start the host and
            // its MQTT client.
            _web.Api.CreateClient();   // starts the host and its MQTT client
            var client = new MQTTnet.MqttClientFactory().CreateMqttClient();
            await client.ConnectAsync(new MQTTnet.MqttClientOptionsBuilder().WithTcpServer("127.0.0.1", 1883).Build());
            var replied = new TaskCompletionSource<string>();
            client.ApplicationMessageReceivedAsync += e => { replied.TrySetResult(e.ApplicationMessage.Topic); return Task.CompletedTask; };
            // The '#' wildcard matches the reply topic for any token under the master and
            // issue-complete prefix.
            await client.SubscribeAsync(api::ALSARIA.Core.Api.Common.MqttMasterTopic + api::ALSARIA.Core.Api.Common.MqttIssueCompleteTopic + "#");
            // The JSON is encrypted with the API's own Security.Encrypt so the API can read it.
            // The Token becomes the last segment of the reply topic.
            string message = api::ALSARIA.Utility.Security.Encrypt(Newtonsoft.Json.JsonConvert.SerializeObject(
                new api::ALSARIA.ViewEntity.MqttFolder.MqttPublishView { Token = "status-9201", Type = api::ALSARIA.Enums.MqttDataPublishType.APIStatus }));
            // A non-retained MQTT message published before the API has subscribed is dropped, so
            // the request is sent again every 200 ms, up to 50 times. TrySetResult ignores any
            // later replies.
            for (int i = 0; i < 50 && !replied.Task.IsCompleted; i++)   // until the API's client has subscribed
            {
                await client.PublishStringAsync(api::ALSARIA.Core.Api.Common.MqttMasterTopic, message);
                await Task.WhenAny(replied.Task, Task.Delay(200));
            }
            Assert.Equal("alsaria/api/issuecomplete/status-9201", await replied.Task);
            await client.DisconnectAsync();
        }
    }

    [Collection("web")]
    public class OnlinePaymentTests
    {
        private readonly WebFixture _web;
        public OnlinePaymentTests(WebFixture web) { _web = web; }

        /// <summary>A SEP gateway (its terminal in Name, the site's callback in SystemTitle), active, stored as the desktop's
        /// gateway form stores it: through 159 PaymentGatewayBll.Add.</summary>
        private static void AddGateway(int id)
        {
            // The user is an admin with the payment-gateway system in lstActivedSystem and the
            // same FC_ID and Pro_ID_VahedMali as the other rows. Url points at the LocalServers
            // stub, and SystemTitle holds the callback address the gateway posts back to.
            var user = new Entity.CurrentUserView { ID = 1, IsAdmin = true, lstActivedSystem = new List<int> { (int)SystemsType.PaymentGateway }, Current = new Entity.CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 } };
            using (var db = new PayDb().GetDb())
                Assert.True(new PaymentGatewayBll(user).Add(new Entity.OtherProperty { ID = id, Code = id, Taf_ID = 1, Dom_ID_Detail = (int)OnlinePaymentGatewayProviders.ZarrinPal, Title = "SEP " + id, Name = "T" + id,
                    Url = "http://127.0.0.1:18082", SystemTitle = "http://localhost/Invoice/Callback", Dom_ID_Status = (int)VariableStatic.Setting.Payment_Gateway_Status.Active }, db));
        }

        /// <summary>An unpaid invoice and its gateway.</summary>
        private static void AddInvoice(long matId, int gatewayId, int status, decimal price = 125000)
        {
            // Every call also adds a gateway with gatewayId, so each test passes its own ID.
            AddGateway(gatewayId);
            using (var db = new PayDb().GetDb())
            {
                // Pro_ID_Gateway is left unset. The gateway comes from the token posted to
                // /Invoice.
                db.OnlineInvoices.Add(new pay::ALSARIA.Entity.OnlineInvoice { Mat_ID = matId, Price = price, Dom_ID_Status = status, JsonItems = "[]" });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// A new context on each call means the status is read from the database as the site last
        /// wrote it.
        /// </summary>
        private static int Status(long matId)
        {
            using (var db = new PayDb().GetDb())
                return db.OnlineInvoices.Single(i => i.Mat_ID == matId).Dom_ID_Status;
        }

        /// <summary>
        /// Plain text such as "matid:9101", "gateway:9101" and "pspec:125000", one per line,
        /// encrypted the way the payment program does. The tests pass the amount to pay as pspec.
        /// </summary>
        private static FormUrlEncodedContent Token(long matId, int gatewayId, int pspec) =>
            new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["token"] = pay::ALSARIA.Utility.Security.Encrypt("matid:" + matId + Environment.NewLine + "gateway:" + gatewayId + Environment.NewLine + "pspec:" + pspec)
            });

        [Fact]
        public async Task AnInvoicePaidAtTheSepGatewayIsVerifiedByTheCallback()
        {
            var site = _web.Pay.CreateClient();
            // The factory client keeps cookies, so what this request sets is carried into the
            // /Invoice post.
            await site.GetStringAsync("/i");        // the payment page starts the free user's sign-in
            AddInvoice(9101, 9101, 4169);
            string page = await (await site.PostAsync("/Invoice", Token(9101, 9101, 125000))).Content.ReadAsStringAsync();
            // The page is expected to carry a 32-character hex token in a hidden field. No match
            // gives an empty Value, which the next assertion catches.
            string token = Regex.Match(page, "name=\"token\" value=\"([0-9a-f]{32})\"").Groups[1].Value;
            Assert.NotEqual("", token);
            // Posting alone moves the invoice from 4169 to 2130 before the gateway is visited.
            Assert.Equal(2130, Status(9101));

            using (var gateway = new HttpClient())
            {
                // The test acts as the browser: the stub gateway answers with a form, whose named
                // fields are collected and HTML-decoded here.
                string back = await gateway.GetStringAsync("http://127.0.0.1:18082/OnlinePG/SendToken?token=" + token);
                var fields = Regex.Matches(back, "name=\"([^\"]+)\" value=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
                // The form must post back to the callback address stored as the gateway's
                // SystemTitle.
                Assert.EndsWith("/Invoice/Callback", WebUtility.HtmlDecode(Regex.Match(back, "action=\"([^\"]+)\"").Groups[1].Value));
                string status = await (await site.PostAsync("/Invoice/Callback", new FormUrlEncodedContent(fields))).Content.ReadAsStringAsync();
                Assert.Contains("Ok-1", status);
            }
            Assert.Equal(4172, Status(9101));   // MoveToValidateTrace: paid and verified at the gateway
            using (var db = new PayDb().GetDb())
            {
                int id = db.OnlineInvoices.Single(i => i.Mat_ID == 9101).ID;   // the token and the gateway's answer are logged
                // ToList loads every log row and filters in memory.
                Assert.Contains(db.OnlineInvoiceLogs.ToList().Where(l => l.OI_ID == id).Select(l => l.Value), v => v.EndsWith(token));
                Assert.Contains(db.OnlineInvoiceLogs.ToList().Where(l => l.OI_ID == id).Select(l => l.Value), v => v.Contains("RefNum="));
            }
        }

        [Fact]
        public async Task TheReceiptOfOneInvoiceDoesNotPayAnotherInvoiceOfTheGateway()
        {
            var site = _web.Pay.CreateClient();
            await site.GetStringAsync("/i");
            // The 1000 invoice 9111 is paid, while 9112 for 125000 already has status 2130 and
            // gateway 9111, as if it had also been sent.
            AddInvoice(9111, 9111, 4169, 1000);
            using (var db = new PayDb().GetDb())
            {
                db.OnlineInvoices.Add(new pay::ALSARIA.Entity.OnlineInvoice { Mat_ID = 9112, Price = 125000, Dom_ID_Status = 2130, Pro_ID_Gateway = 9111, JsonItems = "[]" });
                db.SaveChanges();
            }
            string page = await (await site.PostAsync("/Invoice", Token(9111, 9111, 1000))).Content.ReadAsStringAsync();
            string token = Regex.Match(page, "name=\"token\" value=\"([0-9a-f]{32})\"").Groups[1].Value;
            using (var gateway = new HttpClient())
            {
                string back = await gateway.GetStringAsync("http://127.0.0.1:18082/OnlinePG/SendToken?token=" + token);
                var fields = Regex.Matches(back, "name=\"([^\"]+)\" value=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
                fields["ResNum"] = "9112";   // the 1000 receipt of 9111 posted for 9112 of 125000
                await site.PostAsync("/Invoice/Callback", new FormUrlEncodedContent(fields));
            }
            // The receipt must not move 9112 to the verified status.
            Assert.NotEqual(4172, Status(9112));
        }

        [Fact]
        public async Task AProformaInvoiceWithoutAPriceIsVerifiedAtThePayableAmountOfItsPreview()
        {
            var site = _web.Pay.CreateClient();
            await site.GetStringAsync("/i");
            AddGateway(9114);
            using (var db = new PayDb().GetDb())
            {
                // The proforma is a Bargeh with one detail line of 2 × 125000, and its invoice has
                // no Price.
                db.Bargehs.Add(new pay::ALSARIA.Entity.Bargeh { ID = 9113, Code = 9113, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Tavasot = "مشتری وب", Sharh = "فاکتور وب" });
                db.BargehDetails.Add(new pay::ALSARIA.Entity.BargehDetail { Bar_ID = 9113, Dom_ID_Noe = 2074, Title = "خدمت وب", Tedad = 2, Mablagh = 125000, Pro_ID_Unit = 1 });
                db.OnlineInvoices.Add(new pay::ALSARIA.Entity.OnlineInvoice { Mat_ID = 9113, Bar_ID = 9113, Dom_ID_Status = 4169, JsonItems = "" });   // as the desktop stores a proforma's invoice: no Price
                db.SaveChanges();
            }
            // The amount parsed from the preview, whatever the preview computes, is sent as pspec,
            // so the callback verifies the invoice against it.
            string preview = WebUtility.HtmlDecode(await site.GetStringAsync("/i/preview/" + pay::ALSARIA.Utility.Security.Encrypt("9113")));
            // decimal.Parse accepts a fractional part, such as 125000.50, and the cast to int
            // drops it.
            int payable = (int)decimal.Parse(Regex.Match(preview, "قابل پرداخت: ([0-9.]+)").Groups[1].Value);
            string page = await (await site.PostAsync("/Invoice", Token(9113, 9114, payable))).Content.ReadAsStringAsync();
            string token = Regex.Match(page, "name=\"token\" value=\"([0-9a-f]{32})\"").Groups[1].Value;
            using (var gateway = new HttpClient())
            {
                string back = await gateway.GetStringAsync("http://127.0.0.1:18082/OnlinePG/SendToken?token=" + token);
                var fields = Regex.Matches(back, "name=\"([^\"]+)\" value=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
                Assert.Contains("Ok-1", await (await site.PostAsync("/Invoice/Callback", new FormUrlEncodedContent(fields))).Content.ReadAsStringAsync());
            }
            Assert.Equal(4172, Status(9113));
        }

        [Fact]
        public async Task APaidInvoiceIsNotSentToTheGatewayAgain()
        {
            var site = _web.Pay.CreateClient();
            // Status 4170 is expected to block sending: the post answers with a fixed message and
            // the status stays unchanged.
            AddInvoice(9102, 9102, 4170);
            string page = await (await site.PostAsync("/Invoice", Token(9102, 9102, 1000))).Content.ReadAsStringAsync();
            Assert.Contains("فاکتور تسویه شده است", WebUtility.HtmlDecode(page));
            Assert.Equal(4170, Status(9102));
        }
        [Fact]
        public async Task TheInvoicePageHasItsCaptchaAndThePreviewListsTheInvoiceAndOffersItsGateway()
        {
            var site = _web.Pay.CreateClient();
            // The captcha route must return a non-empty JPEG.
            var captcha = await site.GetAsync("/i/captcha/1");
            Assert.Equal("image/jpeg", captcha.Content.Headers.ContentType.MediaType);
            Assert.True((await captcha.Content.ReadAsByteArrayAsync()).Length > 0);

            // The ID is raised from 9103 until its encrypted form has no '/', which would split
            // the path segment. The Bargeh and invoice IDs follow whatever value that gives.
            long matId = 9103;
            while (pay::ALSARIA.Utility.Security.Encrypt(matId.ToString()).Contains('/')) matId++;   // the id travels as one path segment
            using (var db = new PayDb().GetDb())
            {
                db.Bargehs.Add(new pay::ALSARIA.Entity.Bargeh { ID = (int)matId, Code = (int)matId, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Tavasot = "مشتری وب", Sharh = "فاکتور وب" });
                db.BargehDetails.Add(new pay::ALSARIA.Entity.BargehDetail { Bar_ID = (int)matId, Dom_ID_Noe = 2074, Title = "خدمت وب", Tedad = 2, Mablagh = 125000, Pro_ID_Unit = 1 });
                db.OnlineInvoices.Add(new pay::ALSARIA.Entity.OnlineInvoice { Mat_ID = matId, Bar_ID = (int)matId, Price = 125000, Dom_ID_Status = 4169, JsonItems = "[]" });
                db.OtherProperties.Add(new Entity.OtherProperty { ID = 994104, Code = 994104, Title = "localhost", Dom_ID = (int)NoeRadifProperties.Website });   // no screen writes the site's web sites
                db.SaveChanges();
            }
            // The gateway is added after the invoice, and the preview must list it as a button
            // labelled with its Title.
            AddGateway(994103);
            string page = WebUtility.HtmlDecode(await site.GetStringAsync("/i/preview/" + pay::ALSARIA.Utility.Security.Encrypt(matId.ToString())));
            Assert.Contains("مشتری وب", page);
            Assert.Contains("خدمت وب", page);
            Assert.Contains("قابل پرداخت: 125000", page);
            Assert.Contains(">SEP 994103</button>", page);   // the gateway the desktop stored is offered
        }

        [Fact]
        public async Task ThePreviewOfAnUnknownInvoiceIsNotFound()
        {
            // No test inserts an invoice for this ID, which is moved past '/' in the same way so
            // the request reaches the preview route.
            long matId = 9190;
            while (pay::ALSARIA.Utility.Security.Encrypt(matId.ToString()).Contains('/')) matId++;
            var answer = await _web.Pay.CreateClient().GetAsync("/i/preview/" + pay::ALSARIA.Utility.Security.Encrypt(matId.ToString()));
            Assert.Equal(HttpStatusCode.NotFound, answer.StatusCode);
        }
    }
}
