/*
 * Queries the bill input service for a station's pay-and-collect status, and encrypts text with an
 * RSA public key supplied as a Base64 CSP blob.
 */
using System.Security.Cryptography;
using System.Text;
using C5.Exp.Service.Contract;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using System;

namespace C5.Exp.Client.BillInput
{
    public class IsCanPostPaySoa
    {
        public static string StartStationCanPostPay(string stationCode,ref string msg)
        {
            try
            {
                // On success, msg is set and the service's string is returned. Any exception is
                // logged, msg reports failure and an empty string is returned, so callers must
                // check msg or the empty result.
                var str = ServiceInvoker.Invoke<IBillInputService, string>(service => service.GetIsPayAndCollectStatus(stationCode), false);
                msg = "获取成功";
                return str;
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                msg = "获取失败";
                return "";
            }
        }

        /// <summary>
        /// RSA加密
        /// </summary>
        /// <param name="publickey"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static string RsaEncrypt(string publickey, string content)
        {
            // Encrypt with false uses PKCS#1 v1.5 padding, so the UTF-8 content must be at least
            // 11 bytes shorter than the key size in bytes.
            RSACryptoServiceProvider key = new RSACryptoServiceProvider();
            key.ImportCspBlob(Convert.FromBase64String(publickey));
            //读取公钥，并对字符串进行加密
            return Convert.ToBase64String(key.Encrypt(Encoding.UTF8.GetBytes(content), false));
        }
    }
}
