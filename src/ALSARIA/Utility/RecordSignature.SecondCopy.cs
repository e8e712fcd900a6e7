/*
 * Signs a table name, id and tarikh with HMAC-SHA256, and checks a given signature by recomputing
 * it.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ALSARIA.Utility
{
    public static class RecordSignature
    {
        public static string GenerateSignature(string tableName, long id, int tarikh)
        {
            // The fields are joined with pipes, so ("Orders", 5, 7) becomes "Orders|5|7".
            var data = $"{tableName}|{id}|{tarikh}";
            using var hmac = new HMACSHA256(Encoding.UTF8.GetBytes("REPLACE_WITH_SIGNING_KEY"));
            var hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(data));
            // Gives 64 uppercase hex characters.
            return Convert.ToHexString(hash);
        }

        public static bool VerifySignature(string tableName, long id, int tarikh, string signature)
        {
            var expected = GenerateSignature(tableName, id, tarikh);
            // The comparison ignores case, so a lowercase hex signature also matches.
            return string.Equals(expected, signature, StringComparison.OrdinalIgnoreCase);
        }
    }
}
