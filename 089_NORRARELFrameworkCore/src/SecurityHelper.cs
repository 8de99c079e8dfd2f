/*
 * Two string helpers: one returns the MD5 digest of the input's UTF-8 bytes as Base64, and the
 * other decodes Base64 back to UTF-8 text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace NORRAREL.Framework.Core
{
    /// <summary>
    /// 加密解密帮助类
    /// </summary>
    public static class SecurityHelper
    {
        /// <summary>
        /// UTF8字节的MD5，Base64编码
        /// </summary>
        public static string EncryptMd5Utf8(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                // The 16-byte digest always encodes to a 24-character Base64 string; a null input
                // makes Encoding.GetBytes throw.
                return Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(input)));
            }
        }

        /// <summary>
        /// Base64解码为UTF8字符串
        /// </summary>
        public static string Base64Decrypt(string input)
        {
            // Input that is not valid Base64 makes Convert.FromBase64String throw FormatException.
            return Encoding.UTF8.GetString(Convert.FromBase64String(input));
        }
    }
}
