// Stand-ins for the outside servers the program calls, each on its own port of 127.0.0.1:
// the Asterisk manager interface (AMI), the mail (SMTP) server, the SMS web services, the payment gateways, the tax
// system, the update server, the central web API and the licence/activation server.
// Start: dotnet run --project stubs/LocalServers   (data folder: LOCALSERVERS_DATA, default ./data)
using LocalServers;

var ports = new Ports();
string dataDir = Environment.GetEnvironmentVariable("LOCALSERVERS_DATA") ?? Path.Combine(Directory.GetCurrentDirectory(), "data");

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.ConfigureKestrel(k =>
{
    foreach (int port in ports.Http) k.Listen(System.Net.IPAddress.Loopback, port);
});
// Field names go out as written: the callers read some of them case-sensitively.
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
var app = builder.Build();

SmsServer.Map(app, ports.Sms);
PaymentServer.Map(app, ports.Payment);
TaxServer.Map(app, ports.Tax);
FileServers.MapUpdate(app, ports.Update, dataDir);
FileServers.MapCentral(app, ports.Central, dataDir);
FileServers.MapLicence(app, ports.Licence);

var ami = new AmiServer(ports.Ami);
ami.Start();
new SmtpServer(ports.Smtp).Start();
app.OnPort(ports.Sms).MapGet("/mails", () => Results.Json(SmtpServer.Received.ToArray()));

Console.WriteLine($"AMI 127.0.0.1:{ports.Ami}  SMTP :{ports.Smtp}  SMS :{ports.Sms}  payment :{ports.Payment}  tax :{ports.Tax}  " +
                  $"update :{ports.Update}  central :{ports.Central}  licence :{ports.Licence}  data {dataDir}");
app.Run();

namespace LocalServers
{
    public class Ports
    {
        static int Get(string name, int fallback) =>
            int.TryParse(Environment.GetEnvironmentVariable("LOCALSERVERS_" + name + "_PORT"), out int p) ? p : fallback;

        public int Ami = Get("AMI", 5038);
        public int Smtp = Get("SMTP", 2525);
        public int Sms = Get("SMS", 18081);
        public int Payment = Get("PAYMENT", 18082);
        public int Tax = Get("TAX", 18083);
        public int Update = Get("UPDATE", 18084);
        public int Central = Get("CENTRAL", 18085);
        public int Licence = Get("LICENCE", 18086);
        public int[] Http => new[] { Sms, Payment, Tax, Update, Central, Licence };
    }

    public static class PortFilter
    {
        /// <summary>Routes of a group answer only on their own port (matched on the Host header).</summary>
        public static RouteGroupBuilder OnPort(this WebApplication app, int port) =>
            app.MapGroup("").RequireHost("*:" + port);
    }
}
