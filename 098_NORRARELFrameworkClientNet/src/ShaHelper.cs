/*
 * Builds the authentication values for requests to an API gateway: a fresh nonce, a millisecond
 * Unix timestamp, a SHA1 checksum over the app secret, nonce and timestamp, and a SHA1 digest of
 * the body. Every hash goes through Sha1, so all results are 40 lowercase hex characters.
 */
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace NORRAREL.Framework.Client.Net
{
    /// <summary>
    /// API 网关认证参数：随机数、时间戳、校验和（SHA1(AppSecret + nonce + curTime)）、报文摘要
    /// </summary>
    public static class ShaHelper
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// 随机数（32 位十六进制）
        /// </summary>
        public static string GetNonce()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 毫秒时间戳
        /// </summary>
        public static string GetTimeStamp(DateTime time)
        {
            // The cast truncates toward zero, so one and a half seconds after the epoch (UTC)
            // gives "1500". A DateTime whose Kind is Unspecified is treated as local time by
            // ToUniversalTime.
            return ((long)(time.ToUniversalTime() - Epoch).TotalMilliseconds).ToString();
        }

        public static DateTime ConvertTimeStampToDateTime(string timeStamp)
        {
            // Inverse of GetTimeStamp, returned as local time. long.Parse throws on null or
            // non-numeric text.
            return Epoch.AddMilliseconds(long.Parse(timeStamp)).ToLocalTime();
        }

        /// <summary>
        /// 校验和；isTest 时用测试环境的 AppSecret（appSettings 的 ApiAppSecretTest，否则 ApiAppSecret）
        /// </summary>
        public static string GetcheckSum(bool isTest, DateTime time, string nonce)
        {
            string secret = ConfigurationManager.AppSettings[isTest ? "ApiAppSecretTest" : "ApiAppSecret"] ?? string.Empty;
            // The hashed text is secret, then nonce, then timestamp. A caller that also sends the
            // timestamp and nonce must pass the same DateTime and nonce here, or the checksum will
            // not match.
            return Sha1(secret + nonce + GetTimeStamp(time));
        }

        /// <summary>
        /// 报文摘要
        /// </summary>
        public static string GetRemark(string body)
        {
            return Sha1(body ?? string.Empty);
        }

        private static string Sha1(string text)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                // SHA1 gives 20 bytes. BitConverter writes them as dash-separated upper-case
                // pairs, so the dashes are removed and the result is lowered to 40 hex characters.
                return BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", string.Empty).ToLowerInvariant();
            }
        }
    }
}
