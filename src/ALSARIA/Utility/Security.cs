using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ALSARIA.Utility
{
    /// <summary>
    /// Encrypts the values the program stores or hands out as tokens (connection string hash, licence
    /// file, invoice links): AES with a key derived from the pass phrase; the text is URL-safe Base64.
    /// </summary>
    public static class Security
    {
        private const string DefaultKey = "ALSARIA";

        public static string Encrypt(string plainText)
        {
            return Encrypt(plainText, DefaultKey);
        }

        public static string Encrypt(string plainText, string key)
        {
            using (var aes = Create(key))
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(plainText ?? "");
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray()).Replace('+', '-').Replace('/', '_').TrimEnd('=');
            }
        }

        public static string Decrypt(string cipherText)
        {
            return Decrypt(cipherText, DefaultKey);
        }

        /// <summary>Text that is not a token of Encrypt with the same key throws (FormatException or CryptographicException).</summary>
        public static string Decrypt(string cipherText, string key)
        {
            string b64 = (cipherText ?? "").Trim().Replace('-', '+').Replace('_', '/');
            b64 = b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '=');
            byte[] data = Convert.FromBase64String(b64);
            using (var aes = Create(key))
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    cs.Write(data, 0, data.Length);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        private static Aes Create(string key)
        {
            var aes = Aes.Create();
            using (var sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? DefaultKey));
                aes.Key = hash;
                byte[] iv = new byte[16];
                Array.Copy(hash, iv, 16);
                aes.IV = iv;
            }
            return aes;
        }
    }
}
