/*
 * Supplies three helpers: one cuts out text between two markers, one splits on a whole-string
 * separator, and one RSA-decrypts Base64 text with a key from a named key container.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            // Missing start or end gives "". For example, GetBetween("a[b]c", "[", "]") finds "["
            // at 1, so from=2; "]" is at 3, which yields "b".
            if (from < 0) return "";
            from += start.Length;
            // The search for end begins after start, so an end marker that comes before start is
            // never matched.
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            if (to < 0) return "";
            return text.Substring(from, to - from);
        }

        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new string[] { separator }, options);
        }

        public static string DecryptRSA(this string text, string key)
        {
            CspParameters csp = new CspParameters { KeyContainerName = key };
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(csp))
            {
                // Passing true selects OAEP padding, which must match the padding used when the
                // text was encrypted.
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
            }
        }
    }
}
