// Stand-in for the online payment gateways: ZarinPal (request.json / StartPay / verify.json) and
// Saman SEP (Token / SendToken / VerifyTransaction). A payment request is kept until the customer
// opens its payment page (which here pays it at once and returns to the caller's callback address);
// verification succeeds only for a paid request of the same amount.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

namespace LocalServers
{
    public static class PaymentServer
    {
        private class Payment
        {
            public string Id;          // ZarinPal authority or SEP token
            public string Merchant;    // merchant_id or TerminalId
            public string Order;       // order_id or ResNum
            public decimal Amount;
            public string Callback;
            public bool Paid;
            public bool Verified;
            public long RefId;
            public string RefNum;
            public string TraceNo;
            public string CardPan;
        }

        private static readonly ConcurrentDictionary<string, Payment> Payments = new();
        private static long _ref = DateTime.Now.Ticks % 100_000_000;

        private static async Task<JsonNode> Body(HttpRequest r)
        {
            try { return await JsonNode.ParseAsync(r.Body); } catch (System.Text.Json.JsonException) { return null; }
        }

        private static decimal Num(JsonNode n) => decimal.TryParse(n?.ToString(), out var d) ? d : 0;

        private static void Pay(Payment p)
        {
            if (p.Paid) return;
            long n = Interlocked.Increment(ref _ref);
            p.Paid = true;
            p.RefId = n;
            p.RefNum = "RN" + n.ToString("D10");
            p.TraceNo = (n % 1_000_000).ToString("D6");
            p.CardPan = "999999******" + (n % 10000).ToString("D4");
        }

        private static string AddQuery(string url, string query) => url + (url.Contains('?') ? "&" : "?") + query;

        public static void Map(WebApplication app, int port)
        {
            var g = app.OnPort(port);

            // ZarinPal
            g.MapPost("/pg/v4/payment/request.json", async (HttpRequest r) =>
            {
                var b = await Body(r);
                string merchant = b?["merchant_id"]?.ToString(), callback = b?["callback_url"]?.ToString();
                decimal amount = Num(b?["amount"]);
                if (string.IsNullOrEmpty(merchant) || string.IsNullOrEmpty(callback) || amount <= 0)
                    return Results.Json(new { data = (object)null, errors = new { code = -9, message = "The input params invalid, validation error." } }, statusCode: 400);
                var p = new Payment { Id = "A" + Guid.NewGuid().ToString("N").PadLeft(35, '0')[..35], Merchant = merchant, Order = b?["order_id"]?.ToString(), Amount = amount, Callback = callback };
                Payments[p.Id] = p;
                return Results.Json(new { data = new { code = 100, message = "Success", authority = p.Id, fee_type = "Merchant", fee = 0 }, errors = Array.Empty<object>() });
            });
            g.MapGet("/pg/StartPay/{authority}", (string authority) =>
            {
                if (!Payments.TryGetValue(authority, out var p)) return Results.NotFound("Unknown payment");
                Pay(p);
                return Results.Redirect(AddQuery(p.Callback, "Authority=" + Uri.EscapeDataString(p.Id) + "&Status=OK"));
            });
            g.MapPost("/pg/v4/payment/verify.json", async (HttpRequest r) =>
            {
                var b = await Body(r);
                string authority = b?["authority"]?.ToString() ?? "";
                if (!Payments.TryGetValue(authority, out var p) || p.Merchant != b?["merchant_id"]?.ToString())
                    return Results.Json(new { data = (object)null, errors = new { code = -54, message = "Invalid authority." } }, statusCode: 400);
                if (!p.Paid)
                    return Results.Json(new { data = (object)null, errors = new { code = -51, message = "Session is not valid, session is not active paid try." } }, statusCode: 400);
                if (p.Amount != Num(b?["amount"]))
                    return Results.Json(new { data = (object)null, errors = new { code = -50, message = "Session is not valid, amounts values is not the same." } }, statusCode: 400);
                int code = p.Verified ? 101 : 100;
                p.Verified = true;
                return Results.Json(new { data = new { code, message = code == 100 ? "Verified" : "Verified before", card_hash = Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(p.CardPan))), card_pan = p.CardPan, ref_id = (int)(p.RefId % int.MaxValue), fee_type = "Merchant", fee = 0 }, errors = Array.Empty<object>() });
            });

            // Saman SEP
            g.MapPost("/onlinepg/onlinepg", async (HttpRequest r) =>
            {
                var b = await Body(r);
                string terminal = b?["TerminalId"]?.ToString(), redirect = b?["RedirectUrl"]?.ToString();
                decimal amount = Num(b?["Amount"]);
                if (b?["Action"]?.ToString() != "Token" || string.IsNullOrEmpty(terminal) || string.IsNullOrEmpty(redirect) || amount <= 0)
                    return Results.Json(new { status = -1, errorCode = "5", errorDesc = "پارامترهای ارسالی نامعتبر است" });
                var p = new Payment { Id = Guid.NewGuid().ToString("N"), Merchant = terminal, Order = b?["ResNum"]?.ToString(), Amount = amount, Callback = redirect };
                Payments[p.Id] = p;
                return Results.Json(new { status = 1, token = p.Id });
            });
            g.MapMethods("/OnlinePG/SendToken", new[] { "GET", "POST" }, async (HttpRequest r) =>
            {
                string token = r.Query["token"];
                if (string.IsNullOrEmpty(token) && r.HasFormContentType) token = (await r.ReadFormAsync())["token"];
                if (token == null || !Payments.TryGetValue(token, out var p)) return Results.NotFound("Unknown token");
                Pay(p);
                return Results.Redirect(AddQuery(p.Callback, $"MID={Uri.EscapeDataString(p.Merchant)}&State=OK&Status=2&RefNum={p.RefNum}&ResNum={Uri.EscapeDataString(p.Order ?? "")}&TerminalId={Uri.EscapeDataString(p.Merchant)}&TraceNo={p.TraceNo}&Amount={p.Amount}&SecurePan={p.CardPan}&Token={p.Id}"));
            });
            g.MapPost("/verifyTxnRandomSessionkey/ipg/VerifyTransaction", async (HttpRequest r) =>
            {
                var b = await Body(r);
                string refNum = b?["RefNum"]?.ToString(), terminal = b?["TerminalId"]?.ToString();
                var p = Payments.Values.FirstOrDefault(x => x.Paid && x.RefNum == refNum);
                if (p == null || p.Merchant != terminal)
                    return Results.Json(new { ResultCode = -2, ResultDescription = "تراکنش یافت نشد", Success = false });
                bool again = p.Verified;
                p.Verified = true;
                return Results.Json(new
                {
                    ResultCode = again ? 2 : 0,
                    ResultDescription = again ? "درخواست تکراری" : "عملیات با موفقیت انجام شد",
                    Success = true,
                    TransactionDetail = new { RRN = p.RefId.ToString(), RefNum = p.RefNum, MaskedPan = p.CardPan, HashedPan = "", TerminalNumber = p.Merchant, OrginalAmount = p.Amount, AffectiveAmount = p.Amount, StraceDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), StraceNo = p.TraceNo }
                });
            });
        }
    }
}
