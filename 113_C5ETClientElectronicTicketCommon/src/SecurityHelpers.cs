/*
 * Small shared helpers: an MD5 digest passed through to the framework's SecurityHelper, a
 * generator of random digit strings, and numeric constants.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace C5.ET.Client.ElectronicTicket.Common
{
    /// <summary>
    /// 加密
    /// </summary>
    public static class SecurityHelpers
    {
        /// <summary>
        /// UTF-8 字节的 MD5，Base64 表示
        /// </summary>
        public static string EncryptMd5Utf8(string input)
        {
            return NORRAREL.Framework.Core.SecurityHelper.EncryptMd5Utf8(input);
        }
    }

    /// <summary>
    /// 随机数字串
    /// </summary>
    public static class RandomNumberHelp
    {
        /// <summary>
        /// One cryptographic generator is created once and shared by all calls.
        /// </summary>
        private static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();

        /// <summary>
        /// length 位随机数字
        /// </summary>
        public static string RndNum(int length)
        {
            // One random byte per digit, mapped with b % 10; byte 237 gives '7'. A length of 0
            // gives an empty string, and a negative length throws when the array is created.
            byte[] bytes = new byte[length];
            random.GetBytes(bytes);
            StringBuilder number = new StringBuilder(length);
            foreach (byte b in bytes)
                number.Append((char)('0' + b % 10));
            return number.ToString();
        }
    }

    /// <summary>
    /// 常量
    /// </summary>
    public static class Constants
    {
        public const int Zero = 0;

        public const int One = 1;

        public const int Eight = 8;
    }
}
