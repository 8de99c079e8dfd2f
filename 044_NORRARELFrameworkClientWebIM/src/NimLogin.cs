/*
 * Calls the IM service for the logged-in user taken from AuthManager. GetToken sends station and
 * user details to refreshToken and returns the token, or null on any failure; LogoutNIM sends only
 * the login name to logout and ignores the reply. Both log exceptions instead of rethrowing them.
 */
using Newtonsoft.Json.Linq;
using System;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.Framework.Client.WebIM
{
    public static class NimLogin
    {
        /// <summary>
        /// 刷新token
        /// </summary>
        public static string GetToken()
        {
            try
            {
                // Endpoint is the IMAddress setting plus the refresh path; the login name is sent
                // as accid.
                string iMAddress = ServiceConfigs.GetServiceElement("IMAddress").ServiceAddress + "/v1/netease/user/refreshToken";
                GetTokenReqsInfo req = new GetTokenReqsInfo();
                req.stationCode = AuthManager.AuthUserInfo.StationId;
                req.stationName = AuthManager.AuthUserInfo.StationName;
                req.name = AuthManager.AuthUserInfo.Name;
                req.accid = AuthManager.AuthUserInfo.LoginName;
                BodyResponse<GetTokenRespInfo> response = EncryptHttpHelper.OpenHttpRequest<GetTokenRespInfo, GetTokenReqsInfo>(iMAddress, req);

                // A null response returns null directly; a status other than "0" throws its
                // message, which the catch logs before returning null.
                if (response == null || (response != null && response.status != "0"))
                {
                    if (response != null)
                        throw new Exception(response.message);
                    return null;
                }
                if (response.status == "0")
                {
                    // A null Data with status "0" throws NullReferenceException, which is logged
                    // and yields null.
                    return response.Data.token;
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉登录获取token失败:" + ex.Message);
                return null;
            }
            return null;
        }

        /// <summary>
        /// 调用登出
        /// </summary>
        public static void LogoutNIM()
        {
            try
            {
                string iMAddress = ServiceConfigs.GetServiceElement("IMAddress").ServiceAddress + "/v1/netease/user/logout";
                GetTokenReqsInfo req = new GetTokenReqsInfo();
                req.accid = AuthManager.AuthUserInfo.LoginName;
                // The response is not checked; only exceptions are logged.
                BodyResponse<GetTokenRespInfo> response = EncryptHttpHelper.OpenHttpRequest<GetTokenRespInfo, GetTokenReqsInfo>(iMAddress, req);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉登出失败:" + ex.Message);
            }
            
        }
    }

}
