/*
 * Reads the AppKey setting through ConfigHelper on every access to RootAppCode.
 */
using NORRAREL.Framework.Utility;

namespace Client.Service.Contract
{
    public static class CommonHelper
    {
        /// <summary>
        /// 根应用编码（appSettings中的AppKey）
        /// </summary>
        public static string RootAppCode
        {
            get { return ConfigHelper.GetString("AppKey"); }
        }
    }
}
