/*
 * Builds picture upload and signed access URLs, forwarding creation and MD5 hashing to
 * ArbitrationProblemService.
 */
using System;
using System.Configuration;
using System.Web;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 图片地址：上传地址、带签名的访问地址（与仲裁问题件服务的同名方法相同）
    /// </summary>
    internal static class CommonClass
    {
        public static string CreateUrl(PictureInfo info, string id)
        {
            return ArbitrationProblemService.CreateUrl(info, id);
        }

        public static string GetImageUrl(string id)
        {
            // The signature hashes a string containing DateTime.Now in the server's default
            // format, so each call yields a different, culture-dependent value.
            string url = ConfigurationManager.AppSettings.Get("ossUrl") + "&id=" + id + "&sign=SIGN_KEY_PLACEHOLDER&Sgin=";
            return url + HttpUtility.UrlEncode(ArbitrationProblemService.EncryptMd5Utf8(string.Format(@"{0}_SIGN_KEY_PLACEHOLDER", DateTime.Now)));
        }
    }
}
