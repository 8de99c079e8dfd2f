/*
 * Posts a batch of insurance records and a type string to the CRM web API, and returns the records
 * the server sends back. The static constructor reads the base address from system settings once
 * and turns encryption on for every call.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.FileHelper;
namespace C5.CRM.Client.Insurance
{
    public class InsuranceNetHelper
    {
        static string hostIp;
        static bool isUseEncryptOrNot;
        static InsuranceNetHelper()
        {
            hostIp = C5.Common.Client.SystemData.GetStringValue("CRM3.0.WEBAPI.ADDRESS");
            isUseEncryptOrNot = true;
        }
        public static IList<InsuranceInfo> SaveData(IList<InsuranceInfo> list, string type)
        {
            // The configured address is joined directly to the handler name, so it must end with a
            // path separator.
            string url = hostIp + "FormInsuranceDetail.ashx";

            try
            {
                BodyResponse<Dictionary<string, IList<InsuranceInfo>>> result =
             BNetHttpHelper.OpenHttpRequest<Dictionary<string, IList<InsuranceInfo>>, object>(url, new Dictionary<string, object> {
                   {"list",list},{"type",type}
                },isUseEncryptOrNot);
                // Any status other than "Successed" gives null, while an empty payload gives an
                // empty list.
                if (result == null || result.status != "Successed")
                {
                    return null;
                }
                Dictionary<string, IList<InsuranceInfo>> dic = result.Data;
                if (dic != null && dic.Count > 0)
                {
                    // A non-empty map without a "result" key throws here, and the catch turns that
                    // into null.
                    return dic["result"];
                }
                return new List<InsuranceInfo>();
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
                return null;
            }
        }


    }
}
