// Stand-in for the online payment gateways: ZarinPal (request.json / StartPay / verify.json) and
// Saman SEP (Token / SendToken / VerifyTransaction) and Samankish (token / pay / verify / revert). A payment request is kept until the customer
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
            // The card number is built from the reference counter rather than taken from a real
            // card, so every payment gets a different made-up number.
            p.CardPan = "999999******" + (n % 10000).ToString("D4");
        }

        private static string AddQuery(string url, string query) => url + (url.Contains('?') ? "&" : "?") + query;

        /// <summary>A page that posts the fields to the address at once (how a gateway returns its result to the merchant's site).</summary>
        private static IResult PostBack(string url, Dictionary<string, string> fields)
        {
            Func<string, string> e = System.Net.WebUtility.HtmlEncode;
            var inputs = string.Concat(fields.Select(f => $"<input type=\"hidden\" name=\"{e(f.Key)}\" value=\"{e(f.Value)}\" />"));
            return Results.Content($"<!DOCTYPE html><html><body onload=\"document.forms[0].submit()\"><form method=\"post\" action=\"{e(url)}\">{inputs}<button type=\"submit\">OK</button></form></body></html>", "text/html");
        }

        public static void Map(WebApplication app, int port)
        {
            var g = app.OnPort(port);

            // ZarinPal
            g.MapPost("/pg/v4/payment/request.json", async (HttpRequest r) =>
            {
                var b = await Body(r);
                string merchant = b?["merchant_id"]?.ToString(), callback = b?["callback_url"]?.ToString();
                decimal amount = Num(b?["amount"]);
                // Any non-empty merchant_id is accepted here, whereas ZarinPal refuses a merchant
                // it has not registered.
                if (string.IsNullOrEmpty(merchant) || string.IsNullOrEmpty(callback) || amount <= 0)
                    return Results.Json(new { data = (object)null, errors = new { code = -9, message = "The input params invalid, validation error." } }, statusCode: 400);
                var p = new Payment { Id = "A" + Guid.NewGuid().ToString("N").PadLeft(35, '0')[..35], Merchant = merchant, Order = b?["order_id"]?.ToString(), Amount = amount, Callback = callback };
                Payments[p.Id] = p;
                return Results.Json(new { data = new { code = 100, message = "Success", authority = p.Id, fee_type = "Merchant", fee = 0 }, errors = Array.Empty<object>() });
            });
            g.MapGet("/pg/StartPay/{authority}", (string authority) =>
            {
                if (!Payments.TryGetValue(authority, out var p)) return Results.NotFound("Unknown payment");
                // Opening the page pays the request at once, with no card entry. The real gateway
                // shows a payment form, and a customer who cancels comes back with Status=NOK,
                // which never happens here.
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
                // Any TerminalId is accepted here, unlike SEP, which only issues tokens to
                // terminals it knows.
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
                // No card page is shown: the token is paid at once, so the merchant always
                // receives State OK.
                Pay(p);
                // As SEP does, the result goes back to the merchant as a form post (the browser submits it).
                return PostBack(p.Callback, new Dictionary<string, string> { ["MID"] = p.Merchant, ["State"] = "OK", ["Status"] = "2", ["RefNum"] = p.RefNum, ["ResNum"] = p.Order ?? "", ["TerminalId"] = p.Merchant, ["TraceNo"] = p.TraceNo, ["Amount"] = p.Amount.ToString(), ["SecurePan"] = p.CardPan, ["Token"] = p.Id });
            });
            // Samankish: token, payment page (posts MID, Token, ResCode, status, RefNum, SaleOrderId, SpecialPaymentId back), verify, revert.
            g.MapPost("/samankish/token", async (HttpRequest r) =>
            {
                var b = await Body(r);
                string merchant = b?["merchantId"]?.ToString(), callback = b?["callbackUrl"]?.ToString();
                decimal amount = Num(b?["amount"]);
                if (string.IsNullOrEmpty(merchant) || string.IsNullOrEmpty(callback) || amount <= 0)
                    return Results.Json(new { resCode = -1, description = "پارامترهای ارسالی نامعتبر است" });
                var p = new Payment { Id = Guid.NewGuid().ToString("N"), Merchant = merchant, Order = b?["saleOrderId"]?.ToString(), Amount = amount, Callback = callback, TraceNo = b?["specialPaymentId"]?.ToString() };
                Payments[p.Id] = p;
                return Results.Json(new { resCode = 0, token = p.Id });
            });
            g.MapMethods("/samankish/pay", new[] { "GET", "POST" }, async (HttpRequest r) =>
            {
                string token = r.Query["token"];
                if (string.IsNullOrEmpty(token) && r.HasFormContentType) token = (await r.ReadFormAsync())["token"];
                if (token == null || !Payments.TryGetValue(token, out var p)) return Results.NotFound("Unknown token");
                string special = p.TraceNo;
                Pay(p);
                p.TraceNo = special;
                return PostBack(p.Callback, new Dictionary<string, string> { ["MID"] = p.Merchant, ["Token"] = p.Id, ["ResCode"] = "0", ["status"] = "OK", ["successCsdTransaction"] = "success", ["RefNum"] = p.RefNum, ["SaleOrderId"] = p.Order ?? "", ["SpecialPaymentId"] = special ?? "" });
            });
            g.MapPost("/samankish/verify", async (HttpRequest r) =>
            {
                var b = await Body(r);
                if (!Payments.TryGetValue(b?["token"]?.ToString() ?? "", out var p) || p.Merchant != b?["merchantId"]?.ToString() || !p.Paid)
                    return Results.Json(new { resCode = -2, description = "تراکنش یافت نشد" });
                if (p.Amount != Num(b?["amount"]))
                    return Results.Json(new { resCode = -3, description = "مبلغ تراکنش مطابقت ندارد" });
                p.Verified = true;
                return Results.Json(new { resCode = 0, description = "OK", refNum = p.RefNum });
            });
            g.MapPost("/samankish/revert", async (HttpRequest r) =>
            {
                var b = await Body(r);
                if (!Payments.TryGetValue(b?["token"]?.ToString() ?? "", out var p) || p.Merchant != b?["merchantId"]?.ToString() || !p.Paid)
                    return Results.Json(new { resCode = -2, description = "تراکنش یافت نشد" });
                p.Paid = false;
                p.Verified = false;
                return Results.Json(new { resCode = 0, description = "OK" });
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
                // HashedPan is always empty here, whereas SEP fills it with a hash of the card
                // number.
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
