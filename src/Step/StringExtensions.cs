using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin.Step
{
    public static class StringExtensions
    {
        /// <summary>
        /// The text between the first start and the next end after it; "" when either is missing.
        /// </summary>
        public static string GetBetween(this string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            if (to < 0) return "";
            return text.Substring(from, to - from);
        }

        /// <summary>
        /// Decrypts base64 text with the RSA key pair kept in the key container named key.
        /// </summary>
        public static string DecryptRSA(this string text, string key)
        {
            var parameters = new CspParameters { KeyContainerName = key };
            using (var rsa = new RSACryptoServiceProvider(parameters))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
            }
        }
    }
}
