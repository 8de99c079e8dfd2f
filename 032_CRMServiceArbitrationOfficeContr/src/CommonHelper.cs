/*
 * Asks remote arbitration services whether the logged-in user may submit, or how a submission is
 * handled, and returns a flag or a RetvalState. CheckMac, CheckRule and CheckStation post to paths
 * under the address configured for ArbitrationOfficeService through
 * EncryptHttpHelper.OpenHttpRequest. CheckAssignFetch builds its own HttpWebRequest to the
 * ArbitrationClaimService appSettings address. Station and login values come from the shared
 * AuthManager.AuthUserInfo. CheckMac, CheckRule and CheckAssignFetch log their failures and return
 * false or RetvalState.Fail instead of throwing.
 */
#region Using...

using System;
using System.Linq;
using System.ServiceModel;
using System.Text;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Configuration;
using NORRAREL.Framework.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	public class CommonHelper
	{
        /// <summary>
        /// 所有网点都走流程处理
        /// </summary>
        /// <param name="request"></param>
        /// <returns>为True则走流程</returns>
        public bool CheckMac(MacManagerRequestInfo request)
        {
            try
            {
                // The paging fields are overwritten whatever the caller set, giving page 0, 15
                // rows and UsedTag 0; below, only whether any row comes back matters.
                request.pageNo = 0;
                request.limit = 15;
                request.UsedTag = 0;

                //mac地址修改为服务器端获取
                if (AuthManager.AuthUserInfo.MacAddress != null)
                {
                    // The MAC is taken from the server-side login info and cut to its first 17
                    // characters, the length of a form like AA-BB-CC-DD-EE-FF. A shorter string
                    // makes Substring throw, and the catch turns that into false. When MacAddress
                    // is null, the caller's MacCode is kept.
                    request.MacCode = AuthManager.AuthUserInfo.MacAddress.Substring(0, 17);
                }
                // With no MAC code at all, no request is sent and the result is false.
                if (!string.IsNullOrEmpty(request.MacCode))
                {
                    request.UserCode = AuthManager.AuthUserInfo.LoginName;

                    string strAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                    string url =  strAddress + "/blackMac/searchBlackMac";
                    var result = EncryptHttpHelper.OpenHttpRequest<MacPageData<MacManagerResponseInfo>, MacManagerRequestInfo>(url, request);
                    if (result != null)
                    {
                        if (result.Data!=null&&result.Data.DataBody != null)
                        {
                            // True means the search found at least one row for this MAC and user;
                            // an empty list gives false.
                            if (result.Data.DataBody.Count > 0)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
                // Reached when the response, its Data or its DataBody is null, or when no MAC was
                // available.
                return false;

            }
            catch (Exception ex)
            {
                // Any exception from the request or from parsing is logged, and the method then
                // returns false.
                Logger.Write("CheckMac:调用出错" + ex);
            }
            return false;
        }

        /// <summary>
        /// false：上报申诉材料不走流程；true：上报材料走流程
        /// </summary>
        /// <param name="info">上报申诉材料信息（同步后都走流程）</param>
        /// <returns></returns>
        public RetvalState CheckRule(ProblemApplyInfo info)
        {
            try
            {
                // A null info returns Fail before any request is sent.
                if (info == null)
                {
                    Logger.Write("实体类为空");
                    return RetvalState.Fail;
                }
                string strAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = strAddress + "/arbitrageFilter/exportArbitrageFilter";
                var result = EncryptHttpHelper.OpenHttpRequest<ReportRuleResponseInfo, ProblemApplyInfo>(url, info);

                if (result != null)
                {
                    // isCurrentType records that some 003 rule matches this apply type;
                    // isNotSubmit records that one of those rules also names the user's station.
                    bool isNotSubmit = false;
                    bool isCurrentType = false;
                    if (result.Data != null && result.Data.Items != null && result.Data.Items.Count > 0)
                    {
                        // Items are checked in the order returned. The first matching 001 or 002
                        // rule returns at once, so an earlier match wins over any later rule.
                        foreach (var item in result.Data.Items)
                        {
                            switch (item.RestrictType)
                            {

                                case "001":
                                    // A 001 rule with an empty RestrictWaybill is skipped, since
                                    // StartsWith of an empty string would match every waybill.
                                    if (string.IsNullOrEmpty(item.RestrictWaybill))
                                        break;
                                    // Prefix match: rule 12 blocks waybill 12345 but not 51234. A
                                    // null WaybillNo throws here and ends as Fail.
                                    if (info.WaybillNo.StartsWith(item.RestrictWaybill))
                                    {
                                        return RetvalState.WaybillNoRuleEnabled;
                                    }
                                    else
                                        break;
                                case "002":
                                    if (string.IsNullOrEmpty(item.RestrictStationCode))
                                        break;
                                    // Exact, case-sensitive comparison with the logged-in user's
                                    // station.
                                    if (item.RestrictStationCode == AuthManager.AuthUserInfo.StationId)
                                    {
                                        return RetvalState.StationCodeRuleEnabled;
                                    }
                                    else
                                        break;
                                case "003":
                                    // The apply type is compared as its underlying integer written
                                    // as text, so an ApplyType whose value is 3 matches ReportType
                                    // "3".
                                    string appType = ((int)info.ApplyType).ToString();
                                    if (!string.IsNullOrEmpty(appType) && !string.IsNullOrEmpty(item.ReportType))
                                    {
                                        if (appType == item.ReportType)
                                        {
                                            isCurrentType = true;
                                            // A matching 003 rule that lists the user's own
                                            // station sets isNotSubmit, which cancels the type
                                            // block from every 003 rule.
                                            if (item.RestrictStationCode == AuthManager.AuthUserInfo.StationId)
                                            {
                                                isNotSubmit = true;
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Example: one 003 rule with ReportType "3" and station A. A type-3 apply
                        // from station B returns TypeRuleEnabled; the same apply from station A
                        // returns Success.
                        if (isCurrentType)
                        {
                            if (!isNotSubmit)
                                return RetvalState.TypeRuleEnabled;
                        }
                    }
                }
                // Success is also returned when the response or its item list is null or empty.
                return RetvalState.Success;
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                return RetvalState.Fail;
            }
        }

        /// <summary>
        /// 特殊网点判定
        /// </summary>
        /// <returns></returns>
        public bool CheckStation(string StationCode)
        {
            // The flag starts false and stays false when the response, its Data or its Items are
            // null or empty. This method has no try/catch, so request exceptions reach the caller.
            bool blStation = false;
            // The filter request is sent with a new ProblemApplyInfo whose fields all hold their
            // defaults.
            ProblemApplyInfo info = new ProblemApplyInfo();
            string strAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
            string url = strAddress + "/arbitrageFilter/exportArbitrageFilter";
            var result = EncryptHttpHelper.OpenHttpRequest<ReportRuleResponseInfo, ProblemApplyInfo>(url, info);
            if (result != null)
            {
                if (result.Data != null && result.Data.Items != null && result.Data.Items.Count > 0)
                {
                    var citem = result.Data.Items;
                    if (citem.Count > 0)
                    {
                        var ctype =
                            citem.Where(e => e.RestrictStationCode == StationCode && e.RestrictCode == "004").ToList();
                        if (ctype.Count > 0)
                            blStation = true;
                    }
                }
            }
            return blStation;
        }

        /// <summary>
        /// 特殊网点判定
        /// </summary>
        /// <returns></returns>
        public bool CheckAssignFetch(string waybillNo)
        {
            bool blResult = false;
            
            try
            {
                // A null or empty waybill returns true at once, without any request.
                if (string.IsNullOrEmpty(waybillNo)) return true;
                string readStr = "";
                StreamReader reader = null;
                HttpWebResponse response = null;
                HttpWebRequest request = null;
                Stream stream = null;
                // body starts as an empty object, so when the request fails it has a null status
                // and the method falls through to false.
                BodyResponse<string> body = new BodyResponse<string>();
                try
                {
                    JObject jo = new JObject();
                    jo["waybillNo"] = waybillNo;
                    // The base address comes from the ArbitrationClaimService appSettings key, not
                    // from ServiceConfigs as in the other checks.
                    string myUrl =  ConfigurationManager.AppSettings.Get("ArbitrationClaimService");
                    string url = myUrl+"/h5/ao/basic/checkAssignFetch";
                    var APP_SECRET = ShaHelper.GetNonce();
                    DateTime nowTime = DateTime.Now;
                    request = (HttpWebRequest)WebRequest.Create(url);
                    request.AllowAutoRedirect = true;
                    request.Method = "POST";
                    // The timeout is in milliseconds, so 10000 means the call gives up after 10
                    // seconds; this surfaces as an exception logged by the inner catch.
                    request.Timeout = 10000;
                    request.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                    request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; Maxthon; .NET CLR 1.1.4322); Http STdns";
                    request.ContentType = "application/json; charset=UTF-8";
                    // The JSON body is {"waybillNo": ...} encoded as UTF-8. ContentLength is set
                    // from the byte count, which can exceed the character count for non-ASCII
                    // text.
                    byte[] bufbody = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(JsonConvert.SerializeObject(jo));
                    request.ContentLength = bufbody.Length;
                    using (stream = request.GetRequestStream())
                    {
                        stream.Write(bufbody, 0, bufbody.Length);
                    }

                    stream.Close();
                    response = (HttpWebResponse)request.GetResponse();
                    using (reader = new StreamReader(response.GetResponseStream()))
                    {
                        readStr = reader.ReadToEnd();
                    }

                    if (!string.IsNullOrEmpty(readStr))
                    {
                        body = JsonConvert.DeserializeObject<BodyResponse<string>>(readStr);
                    }
                }
                catch (Exception ex)
                {
                    // A failed request is only logged; execution continues with whatever body
                    // holds.
                    Logger.Write(ex);
                }
                finally
                {

                    // Response, request, reader and stream are released here whether or not the
                    // call succeeded; closing a reader or stream already disposed by its using
                    // block has no further effect.
                    if (response != null)
                    {
                        response.Close();
                    }
                    if (request != null)
                    {
                        request.Abort();
                    }
                    if (reader != null)
                    {
                        reader.Close();
                    }
                    if (stream != null)
                    {
                        stream.Close();
                    }
                }
                if (body != null)
                {
                    // Status "0" with a non-null Data is the only shape that leads on. Data is
                    // itself a JSON string and is parsed a second time into SpecialFlag.
                    if (body.status != null && body.status == "0" && body.Data != null)
                    {
                        SpecialFlag modle = JsonConvert.DeserializeObject<SpecialFlag>(body.Data);
                        if (modle != null)
                            if (modle.flag == "M")
                                return true;

                    }
                }

            }
            catch (Exception ex)
            {
                // Catches errors outside the inner try, such as malformed JSON in Data, logs them
                // and returns false.
                Logger.Write("查询特殊网点标识出错：" + ex);
            }
            return blResult;
        }
    }

    /// <summary>
    /// Shape of the JSON carried in BodyResponse.Data; only its flag value is read.
    /// </summary>
    [System.Serializable]
    public class SpecialFlag
    {
        public string flag { get; set; }
    }
}
