/*
 * Computes a keyed SHA-256 hash over a record's table name, id and save date. Verification
 * recomputes that hash and compares it with the stored value.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ALSARIA.Utility
{
    public static class RecordSignature
    {
        /// <summary>
        /// สร้าง Signature จาก tableName + ID + Tarikh ตอนบันทึก
        /// </summary>
        public static string GenerateSignature(string tableName,long id, int tarikh)
        {
            // The pipe separators keep the fields apart, e.g. table Orders, id 42, tarikh 7 gives
            // "Orders|42|7".
            var raw = $"{tableName}|{id}|{tarikh}";
            using var hmac = new HMACSHA256(Encoding.UTF8.GetBytes("YOUR_SIGNATURE_SECRET_KEY"));
            var hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(raw));
            // This gives 64 uppercase hex characters for the 32-byte hash.
            return BitConverter.ToString(hash).Replace("-", "");
        }

        /// <summary>
        /// ตรวจสอบว่า Signature ตรงกับ tableName + ID + Tarikh ปัจจุบัน
        /// </summary>
        public static bool VerifySignature(string tableName, long id, int tarikh,string signature)
        {
            var expected = GenerateSignature(tableName,id, tarikh);
            // Because the case is ignored, a lowercase hex copy still matches, and a null
            // signature returns false.
            return string.Equals(expected, signature, StringComparison.OrdinalIgnoreCase);
        }
    }
}
