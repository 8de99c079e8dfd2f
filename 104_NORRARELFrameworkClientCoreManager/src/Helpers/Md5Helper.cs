/*
 * Computes MD5 digests of a string's UTF-8 bytes and returns them as uppercase hex, lowercase hex
 * or Base64. All three go through the private Hash method.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// MD5 摘要（UTF-8 编码）
    /// </summary>
    public static class Md5Helper
    {
        /// <summary>
        /// 32 位小写十六进制
        /// </summary>
        public static string GetMD5UTF8ToLower_32(string text)
        {
            return GetMD5UTF8_32(text).ToLowerInvariant();
        }

        /// <summary>
        /// 32 位大写十六进制
        /// </summary>
        public static string GetMD5UTF8_32(string text)
        {
            // BitConverter yields pairs such as "0A-1B"; removing the dashes leaves 32 uppercase
            // hex characters for the 16-byte digest.
            return BitConverter.ToString(Hash(text)).Replace("-", string.Empty);
        }

        /// <summary>
        /// 摘要的 Base64
        /// </summary>
        public static string Base64Md5(string text)
        {
            return Convert.ToBase64String(Hash(text));
        }

        private static byte[] Hash(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Null input is hashed as an empty string.
                return md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
            }
        }
    }
}
