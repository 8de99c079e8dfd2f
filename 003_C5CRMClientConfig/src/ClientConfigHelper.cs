/*
 * Reads and writes per-user, per-station configuration text on a remote service. Both methods
 * build a StationConfigInfo from the logged-in user's login name and station code plus a type
 * name, then send it through EncryptHttpHelper to a path under the HeadlessAddress setting.
 * GetConfig posts to ".../get" and UploadConfig posts to ".../update". A non-"0" status is logged.
 * GetConfig returns an empty string on failure, so callers cannot tell a failure from a missing
 * value.
 */
using System;
using System.Text;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Common;

namespace C5.CRM.Client.Config
{
    /// <summary>
    /// 加载站点配置文件
    /// </summary>
    public static class ClientConfigHelper
    {
        /// <summary>
        /// 获取用户配置信息
        /// </summary>
        /// <param name="type">配置类型</param>
        /// <returns></returns>
        public static string GetConfig(StationConfigInfoType type)
        {
            try
            {
                // The method path is appended to the setting as is, so an address ending in "/"
                // would give a double slash.
                string address = C5.Common.Client.SystemData.GetStringValue("HeadlessAddress");
                string url = address + "/v1/client/configuration/get";
                StationConfigInfo stationinfo = new StationConfigInfo();
                // User and station come from the current authenticated session, so every request
                // is scoped to whoever is logged in.
                stationinfo.UserCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                stationinfo.StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationCode;
                switch (type)
                {
                    // Only JustCall sends a local value: the JustCallAddress setting travels as
                    // the configuration and "JustCall" as the type; any other type sends only its type name.
                    case StationConfigInfoType.JustCall://有些情况下需要重新加载JustCall配置的，需要加下处理
                        stationinfo.ConfigurationInfo = CRMSettings.Instance().GetString("JustCallAddress");
                        stationinfo.DataType = StationConfigInfoType.JustCall.ToString();
                        break;
                    default:
                        stationinfo.DataType = type.ToString();
                        break;
                }

                // The reply type is the first type argument and the request type the second; a
                // status of "0" means success.
                var responseInfo = EncryptHttpHelper.OpenHttpRequest<StationConfigRespInfo, StationConfigInfo>(url, stationinfo);
                if (responseInfo.status != "0")
                {
                    NORRAREL.Framework.Core.Logger.Write(responseInfo.message);
                    return "";
                }
                // A missing Data object gives "" here.
                if (responseInfo.Data != null && responseInfo.Data.ConfigurationInfo != "")
                    return responseInfo.Data.ConfigurationInfo;
                return "";
            }
            catch
            {
                // Any exception is swallowed and reported as "", the same as a server-side error.
                return "";
            }
        }
        /// <summary>
        /// 更新用户配置信息
        /// </summary>
        /// <returns></returns>
        public static void UploadConfig(string configString, StationConfigInfoType type)
        {
            try
            {
                string address = C5.Common.Client.SystemData.GetStringValue("HeadlessAddress");
                string url = address + "/v1/client/configuration/update";
                StationConfigInfo stationinfo = new StationConfigInfo();
                stationinfo.ConfigurationInfo = configString;
                stationinfo.UserCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                stationinfo.StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationCode;
                // JustCall gets no special handling here: configString is sent as given for every
                // type.
                stationinfo.DataType = type.ToString();

                var responseInfo = EncryptHttpHelper.OpenHttpRequest<StationConfigRespInfo, StationConfigInfo>(url, stationinfo);
                if (responseInfo.status != "0")
                {
                    NORRAREL.Framework.Core.Logger.Write(responseInfo.message);
                }
            }
            catch (Exception e)
            {
                // Failures are only logged, so the caller cannot tell whether the update was
                // stored.
                NORRAREL.Framework.Core.Logger.Write(e.Message);
            }
        }
    }
}
