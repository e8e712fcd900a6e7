// Stand-in for the SMS web services the SMS module calls (each provider in its own request and reply
// format, under its own path): /faraz, /ippanel, /tooba, /limoo, /ziba. Every account (user name or
// API key) starts with SMS_CREDIT rials (default 1,000,000); each message to each receiver costs
// SMS_PRICE (default 1,000) and is kept; GET /messages lists what was sent.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace LocalServers
{
    /// <summary>
    /// Each provider route reads its own request shape and only requires the fields it names to be
    /// non-empty, since no password is ever compared. Every route then passes the message to Send.
    /// Send trims the receivers, drops blank ones and charges Price times their count in one step
    /// under a lock. A send is therefore paid for whole or refused whole, with nothing queued: with
    /// the defaults, three receivers cost 3,000 and leave 997,000. An account gets its starting
    /// credit from SMS_CREDIT when it is first looked up. Balances and sent messages live only in
    /// memory for the run.
    /// </summary>
    public static class SmsServer
    {
        public record Message(long Id, string Account, string Line, string Receiver, string Text, DateTime Time);

        private static readonly ConcurrentDictionary<string, decimal> Credit = new();
        private static readonly ConcurrentQueue<Message> Sent = new();
        private static long _nextId = 1000;

        private static decimal StartCredit => decimal.TryParse(Environment.GetEnvironmentVariable("SMS_CREDIT"), out var c) ? c : 1_000_000m;
        private static decimal Price => decimal.TryParse(Environment.GetEnvironmentVariable("SMS_PRICE"), out var p) ? p : 1_000m;

        private static decimal Balance(string account) => Credit.GetOrAdd(account, _ => StartCredit);

        /// <summary>Sends text to each receiver; returns the first message id, or null when the credit is short.</summary>
        private static long? Send(string account, string line, IEnumerable<string> receivers, string text)
        {
            var list = receivers.Select(r => r.Trim()).Where(r => r.Length > 0).ToList();
            decimal cost = Price * list.Count;
            lock (Credit)
            {
                if (Balance(account) < cost) return null;
                Credit[account] = Balance(account) - cost;
            }
            long first = 0;
            foreach (var r in list)
            {
                long id = Interlocked.Increment(ref _nextId);
                if (first == 0) first = id;
                Sent.Enqueue(new Message(id, account, line, r, text, DateTime.Now));
                Console.WriteLine($"SMS {id} from {line} to {r}: {text}");
            }
            return first;
        }

        private static string[] ReadNumbers(JsonNode node)
        {
            if (node is JsonArray a) return a.Select(x => x?.ToString() ?? "").ToArray();
            string s = node?.ToString() ?? "";
            if (s.StartsWith("["))
                try { return JsonSerializer.Deserialize<string[]>(s) ?? Array.Empty<string>(); } catch (JsonException) { }
            return s.Split(',');
        }

        private static async Task<JsonNode> Body(HttpRequest r)
        {
            try { return await JsonNode.ParseAsync(r.Body); } catch (JsonException) { return null; }
        }

        private static object LimooCredit(string key) => string.IsNullOrEmpty(key)
            ? new { success = false, message = "کلید دسترسی نامعتبر است", result = (object)null }
            : new { success = true, message = "", result = (object)new { credit = Balance(key) } };

        public static void Map(WebApplication app, int port)
        {
            var g = app.OnPort(port);

            g.MapGet("/messages", () => Results.Json(Sent.ToArray()));

            // Form post: session, password [, msg, send_to (JSON array), line]; replies [status, value].
            g.MapPost("/faraz", async (HttpRequest r) =>
            {
                var f = await r.ReadFormAsync();
                string user = f["session"], pass = f["password"];
                if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(pass)) return Results.Text("[\"1\"]");
                if (!f.ContainsKey("msg")) return Results.Text($"[\"0\",\"{Balance(user)}\"]");
                string msg = f["msg"];
                var to = ReadNumbers(JsonValue.Create((string)f["send_to"]));
                if (string.IsNullOrEmpty(msg) || to.Length == 0) return Results.Text("[\"2\"]");
                var id = Send(user, f["line"], to, msg);
                return Results.Text(id == null ? "[\"3\"]" : $"[\"0\",\"{id}\"]");
            });

            // JSON post {op, uname, pass, ...}, or GET ?op=send&from&to&text&username&password.
            g.MapPost("/ippanel", async (HttpRequest r) =>
            {
                var b = await Body(r);
                string op = b?["op"]?.ToString(), user = b?["uname"]?.ToString(), pass = b?["pass"]?.ToString();
                if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(pass)) return Results.Text("[\"1\"]");
                if (op == "gettokenandbalance") return Results.Text($"[\"{Guid.NewGuid():N}\",\"{Balance(user)}\"]");
                if (op != "sendsimple") return Results.Text("[\"2\"]");
                string message = b?["message"]?.ToString();
                var to = ReadNumbers(b?["receiver"]);
                if (string.IsNullOrEmpty(message) || to.Length == 0) return Results.Text("[\"3\"]");
                var id = Send(user, b?["sender"]?.ToString(), to, message);
                return Results.Text(id == null ? "[\"4\"]" : $"[\"0\",\"{id}\"]");
            });
            g.MapGet("/ippanel", (HttpRequest r) =>
            {
                var q = r.Query;
                if (q["op"] != "send") return Results.Text("2");
                if (string.IsNullOrEmpty(q["username"]) || string.IsNullOrEmpty(q["password"])) return Results.Text("1");
                var id = Send(q["username"], q["from"], ((string)q["to"] ?? "").Split(','), q["text"]);
                return Results.Text(id == null ? "4" : id.ToString());
            });

            // GET with sub_system, username, password [, receiver, body]: a number, or error codes 1..8.
            g.MapGet("/tooba/authentication/credit", (HttpRequest r) =>
            {
                var q = r.Query;
                if (string.IsNullOrEmpty(q["sub_system"])) return Results.Text("4");
                if (string.IsNullOrEmpty(q["username"]) || string.IsNullOrEmpty(q["password"])) return Results.Text("5");
                return Results.Text(((long)Balance(q["username"])).ToString());
            });
            g.MapGet("/tooba", (HttpRequest r) =>
            {
                var q = r.Query;
                if (string.IsNullOrEmpty(q["body"])) return Results.Text("1");
                if (string.IsNullOrEmpty(q["receiver"])) return Results.Text("2");
                if (string.IsNullOrEmpty(q["sub_system"])) return Results.Text("4");
                if (string.IsNullOrEmpty(q["username"]) || string.IsNullOrEmpty(q["password"])) return Results.Text("5");
                var id = Send(q["username"], q["sub_system"], ((string)q["receiver"]).Split(','), q["body"]);
                return Results.Text(id == null ? "8" : id.ToString());
            });

            // JSON with header apiKey.
            g.MapPost("/limoo/credit", (HttpRequest r) => Results.Json(LimooCredit(r.Headers["apiKey"])));
            g.MapPost("/limoo/sendPattern", async (HttpRequest r) => Results.Json(await GroupSend(r, r.Headers["apiKey"], "line", "text", "to")));

            // JSON with header Authorization.
            g.MapPost("/ziba/api/Payment/Balance", (HttpRequest r) => Results.Json(LimooCredit(r.Headers.Authorization)));
            g.MapPost("/ziba/api/Message/SendgroupMessage", async (HttpRequest r) =>
                Results.Json(await GroupSend(r, r.Headers.Authorization, "originator", "body", "numbers")));
            g.MapPost("/ziba/api/Message/SendPatternMessage", async (HttpRequest r) =>
            {
                string key = r.Headers.Authorization;
                var b = await Body(r);
                if (string.IsNullOrEmpty(key)) return Results.Json(new { success = false, message = "کلید دسترسی نامعتبر است", messageId = 0L });
                string mobile = b?["Mobile"]?.ToString();
                var values = ReadNumbers(b?["Pattern"]);
                if (string.IsNullOrEmpty(mobile)) return Results.Json(new { success = false, message = "شماره گیرنده وارد نشده است", messageId = 0L });
                string text = "pattern " + b?["Id"] + ": " + string.Join(", ", values);
                var id = Send(key, "pattern", new[] { mobile }, text);
                return Results.Json(id == null
                    ? new { success = false, message = "اعتبار کافی نیست", messageId = 0L }
                    : new { success = true, message = "", messageId = id.Value });
            });
        }

        private static async Task<object> GroupSend(HttpRequest r, string key, string lineField, string textField, string toField)
        {
            var b = await Body(r);
            if (string.IsNullOrEmpty(key)) return new { success = false, message = "کلید دسترسی نامعتبر است", messageId = Array.Empty<long>() };
            string text = b?[textField]?.ToString();
            var to = ReadNumbers(b?[toField]);
            if (string.IsNullOrEmpty(text) || to.Length == 0) return new { success = false, message = "متن یا گیرنده خالی است", messageId = Array.Empty<long>() };
            var id = Send(key, b?[lineField]?.ToString(), to, text);
            if (id == null) return new { success = false, message = "اعتبار کافی نیست", messageId = Array.Empty<long>() };
            return new { success = true, message = "", messageId = Enumerable.Range(0, to.Length).Select(i => id.Value + i).ToArray() };
        }
    }
}
