/*
 * Hashes text with MD5 and returns the 16-byte digest as Base64. The bytes come either from the
 * platform default code page or from UTF-8. ValidateRequest checks a supplied digest against the
 * UTF-8 form by exact string comparison.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace C5.Framework.Service.Updater
{
    public class SecurityHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncryptMd5(string input)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            // Encoding.Default depends on the machine's code page, so non-ASCII input can hash
            // differently here than in EncryptMd5Utf8.
            byte[] val = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(input));
            return Convert.ToBase64String(val);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncryptMd5Utf8(string input)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] val = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
            return Convert.ToBase64String(val);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ValidateRequest(string data, string dataDisgest)
        {
            try{
                string md5 = EncryptMd5Utf8(data);

                return md5 == dataDisgest;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
