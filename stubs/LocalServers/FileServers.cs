// Stand-ins for the update server, the central ("master cloud") web API and the licence/activation
// server. Update and central serve what their data folder holds:
//   data/update/version.txt      the newest published version (e.g. 1403)
//   data/update/files/NAME       downloadable update files (GET /files/NAME)
//   data/central/years.json      financial years (GET /years, wrapped in an OperationResult)
//   data/central/reports/T.json  report definitions of type T (POST /reports/T)
//   data/central/templates.json  voucher templates (POST /templates[/...])
// The licence server refuses every request: no licence, credit or extension is ever granted.
using System.Text.Json;

namespace LocalServers
{
    public static class FileServers
    {
        private static IResult Refused(string english) =>
            Results.Json(new { IsSuccess = false, FarsiMessage = "مجوز معتبری برای این نرم افزار ثبت نشده است", EnglishMessage = english, Data = (object)null });

        private static string ReadJson(string file) => File.Exists(file) ? File.ReadAllText(file) : "[]";

        public static void MapUpdate(WebApplication app, int port, string dataDir)
        {
            var g = app.OnPort(port);
            string dir = Path.Combine(dataDir, "update");

            g.MapPost("/{**path}", async (HttpRequest r) =>
            {
                if (string.IsNullOrEmpty(r.Headers["HiKey"])) return Results.Unauthorized();
                if (r.HasFormContentType) await r.ReadFormAsync();
                string file = Path.Combine(dir, "version.txt");
                string version = File.Exists(file) ? File.ReadAllText(file).Trim() : "";
                if (version.Length == 0)
                    return Results.Json(new { IsSuccess = false, FarsiMessage = "نسخه جدیدی منتشر نشده است", EnglishMessage = "No version is published", Data = (object)null });
                return Results.Json(new { IsSuccess = true, FarsiMessage = "", EnglishMessage = "", Data = new[] { version } });
            });

            g.MapGet("/files/{name}", (string name) =>
            {
                string file = Path.Combine(dir, "files", Path.GetFileName(name));
                return File.Exists(file) ? Results.File(file, "application/octet-stream", Path.GetFileName(file)) : Results.NotFound();
            });
        }

        public static void MapCentral(WebApplication app, int port, string dataDir)
        {
            var g = app.OnPort(port);
            string dir = Path.Combine(dataDir, "central");

            g.MapGet("/years", () =>
            {
                var years = JsonDocument.Parse(ReadJson(Path.Combine(dir, "years.json"))).RootElement;
                return Results.Json(new { IsSuccess = true, FarsiMessage = "", EnglishMessage = "", Data = years });
            });
            g.MapPost("/reports/{type:int}", (int type) =>
                Results.Text(ReadJson(Path.Combine(dir, "reports", type + ".json")), "application/json"));
            g.MapPost("/templates/{**rest}", () =>
                Results.Text(ReadJson(Path.Combine(dir, "templates.json")), "application/json"));
        }

        public static void MapLicence(WebApplication app, int port)
        {
            var g = app.OnPort(port);
            // CheckLicence answers in plain text: "false" is "not licensed".
            g.MapPost("/~solution/Api/CheckLicence", () => Results.Text("false"));
            g.MapPost("/api/CreditInfo/{sn}", (string sn) => Refused("No activation credit for serial " + sn));
            g.MapPost("/api/ExtendLicenseInfo/{sn}", (string sn) => Refused("No licence extension"));
            // Contract check (?sn=...), licence sync (form JsonContent) and anything else.
            g.MapMethods("/{**path}", new[] { "GET", "POST" }, () => Refused("Licence refused"));
        }
    }
}
