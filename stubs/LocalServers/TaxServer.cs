// Stand-in for the tax system (the invoices' receiving end of TaxCollectData.Library's client):
// POST /invoices takes {memoryid, invoices:[{header, body, payments}]} and answers one reference
// number per invoice; each invoice is checked (tax ID of 22 characters starting with the memory
// ID and ending in a valid Verhoeff digit, invoice number, at least one item line) and kept as
// SUCCESS or FAILED with its errors. POST /inquiry {memoryid, referencenumbers:[...]} reads them back.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.Json.Nodes;

namespace LocalServers
{
    /// <summary>
    /// Invoices are kept only in a process-wide dictionary keyed by a fresh random reference
    /// number. /inquiry therefore finds an invoice only during the same run, and only when asked
    /// with the memory ID it was sent under; any other pair reads back as NOT_FOUND. Every invoice
    /// in a batch is stored and answered, failed or not. Check reports at most three errors,
    /// because the tax-ID checks stop at the first that fails. Property names are matched without
    /// regard to case.
    /// </summary>
    public static class TaxServer
    {
        private record Stored(string ReferenceNumber, string Uid, string TaxId, string MemoryId, string Status, List<string> Errors);

        private static readonly ConcurrentDictionary<string, Stored> Invoices = new();

        private static JsonNode Field(JsonNode obj, string name) =>
            obj is JsonObject o ? o.FirstOrDefault(kv => string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase)).Value : null;

        public static void Map(WebApplication app, int port)
        {
            var g = app.OnPort(port);

            g.MapPost("/invoices", async (HttpRequest r) =>
            {
                JsonNode b;
                try { b = await JsonNode.ParseAsync(r.Body); } catch (System.Text.Json.JsonException) { return Results.BadRequest("Invalid JSON"); }
                string memoryId = Field(b, "memoryid")?.ToString() ?? "";
                if (memoryId.Length != 6) return Results.BadRequest("Invalid memory ID");
                if (Field(b, "invoices") is not JsonArray list) return Results.BadRequest("No invoices");
                var replies = new List<object>();
                foreach (var inv in list)
                {
                    var header = Field(inv, "header");
                    string taxId = Field(header, "taxid")?.ToString() ?? "";
                    var errors = Check(memoryId, taxId, header, Field(inv, "body"));
                    var s = new Stored(Guid.NewGuid().ToString(), Guid.NewGuid().ToString(), taxId, memoryId,
                        errors.Count == 0 ? "SUCCESS" : "FAILED", errors);
                    Invoices[s.ReferenceNumber] = s;
                    replies.Add(new { uid = s.Uid, referenceNumber = s.ReferenceNumber, taxId });
                }
                return Results.Json(replies);
            });

            g.MapPost("/inquiry", async (HttpRequest r) =>
            {
                JsonNode b;
                try { b = await JsonNode.ParseAsync(r.Body); } catch (System.Text.Json.JsonException) { return Results.BadRequest("Invalid JSON"); }
                string memoryId = Field(b, "memoryid")?.ToString() ?? "";
                var refs = (Field(b, "referencenumbers") as JsonArray)?.Select(x => x?.ToString() ?? "") ?? Enumerable.Empty<string>();
                return Results.Json(refs.Select(rn =>
                    Invoices.TryGetValue(rn, out var s) && s.MemoryId == memoryId
                        ? new { referenceNumber = rn, uid = s.Uid, taxId = s.TaxId, status = s.Status, errors = s.Errors }
                        : new { referenceNumber = rn, uid = (string)null, taxId = (string)null, status = "NOT_FOUND", errors = new List<string>() }).ToList());
            });
        }

        private static List<string> Check(string memoryId, string taxId, JsonNode header, JsonNode body)
        {
            var errors = new List<string>();
            if (taxId.Length != 22) errors.Add("taxid must have 22 characters");
            else if (!taxId.StartsWith(memoryId, StringComparison.OrdinalIgnoreCase)) errors.Add("taxid does not start with the memory ID");
            else if (!CheckDigitValid(taxId)) errors.Add("taxid check digit is wrong");
            if (string.IsNullOrWhiteSpace(Field(header, "inno")?.ToString())) errors.Add("inno is missing");
            if (body is not JsonArray lines || lines.Count == 0) errors.Add("the invoice has no item line");
            return errors;
        }

        private static bool CheckDigitValid(string taxId)
        {
            try
            {
                long days = long.Parse(taxId.Substring(6, 5), NumberStyles.HexNumber);
                long serial = long.Parse(taxId.Substring(11, 10), NumberStyles.HexNumber);
                var sb = new StringBuilder();
                foreach (char ch in taxId[..6].ToUpperInvariant())
                    sb.Append(char.IsAsciiDigit(ch) ? ch.ToString() : ((int)ch).ToString());
                sb.Append(days.ToString("000000")).Append(serial.ToString("000000000000")).Append(taxId[21]);
                return Verhoeff(sb.ToString());
            }
            catch (FormatException) { return false; }
        }

        private static readonly int[,] D =
        {
            {0,1,2,3,4,5,6,7,8,9},{1,2,3,4,0,6,7,8,9,5},{2,3,4,0,1,7,8,9,5,6},{3,4,0,1,2,8,9,5,6,7},{4,0,1,2,3,9,5,6,7,8},
            {5,9,8,7,6,0,4,3,2,1},{6,5,9,8,7,1,0,4,3,2},{7,6,5,9,8,2,1,0,4,3},{8,7,6,5,9,3,2,1,0,4},{9,8,7,6,5,4,3,2,1,0}
        };
        private static readonly int[,] P =
        {
            {0,1,2,3,4,5,6,7,8,9},{1,5,7,6,2,8,3,0,9,4},{5,8,0,3,7,9,6,1,4,2},{8,9,1,6,0,4,3,5,2,7},
            {9,4,5,3,1,2,6,8,7,0},{4,2,8,6,5,7,3,9,0,1},{2,7,9,3,8,0,6,4,1,5},{7,0,4,6,9,1,3,2,5,8}
        };

        private static bool Verhoeff(string digits)
        {
            int c = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                char ch = digits[digits.Length - 1 - i];
                if (!char.IsAsciiDigit(ch)) return false;
                c = D[c, P[i % 8, ch - '0']];
            }
            return c == 0;
        }
    }
}
