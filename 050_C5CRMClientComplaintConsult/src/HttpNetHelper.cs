/*
 * Wraps the CRM complaint, reply, permission, common-phrase and pickup-urge HTTP endpoints for the
 * client UI. Each call joins one of three base addresses, read from SystemData, with a path
 * constant from HttpUrl. Most methods send through EncryptHttpHelper.OpenHttpRequest and return
 * either the whole response or its unwrapped items. Their exceptions go to
 * CommonUI.HandleUIException and become a null result. ExportStream builds its request by hand,
 * saves the response body to a file, and reports failure through an out string instead of the UI
 * handler.
 */
using C5.Common.Client;
using C5.CRM.Client.Service;
using C5.CRM.Client.Service.Contract;
using C5.CRM.Client.Service.Contract.Ord.Model;
using C5.CRM.Common;
using C5.CRM.Common.Constant;
using C5.CRM.Common.CrmExtraFees.Request;
using C5.CRM.Common.CrmExtraFees.Response;
using C5.CRM.Common.CrmUrge;
using C5.CRM.Common.CrmUrging.Request;
using C5.CRM.Common.CrmUrgingExpress.Response;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model.Request;
using C5.CRM.Service.Contract.Model.Response;
using C5.CRM.Service.Contract.Model.ResponseLog;
using C5.CRM.Service.Contract.Request;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using C5.CYVAVEL.CRM.Model;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using NORRAREL.Framework.Client.Component.Controls.Input;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data;
using NORRAREL.SecurityCenter.Core;
namespace C5.CRM.Client.ComplaintConsult
{
/// <summary>
/// http帮助类
/// </summary>
public class HttpNetHelper
{
/// <summary>
/// Base address for the customer reply endpoints used by InsertReply and GetPageReply. It is read
/// once when the type initializes, so a later change to the setting is not seen here.
/// </summary>
private static string hostIp = SystemData.GetStringValue("CrmOpenUrl");
/// <summary>
/// Base address for the complaint type, flag, feedback, permission and phrase endpoints.
/// </summary>
private static string c5OpenAddress = SystemData.GetStringValue("WebSite");
/// <summary>
/// 申请申诉获取举报这种留观反馈给客户
/// </summary>
public static BodyResponse<string> InsertReply(CustomerServiceReplyReqsInfo info)
{
// The response is returned whatever its status, so callers must check the status themselves. Null
// means an exception already shown through the UI handler, or no response from the helper.
try
{
BodyResponse<string> result = EncryptHttpHelper.OpenHttpRequest<string, CustomerServiceReplyReqsInfo>(hostIp + HttpUrl.complaintReplyCustomerInsert, info);
if (result != null)
{
return result;
}
else
{
return null;
}
}
catch (Exception ex)
{
CommonUI.HandleUIException(ex);
return null;
}
}
/// <summary>
/// 投诉举报历史记录查询
/// </summary>
public static IList<CustomerReplyListRespInfo> GetPageReply(CustomerReplyListReqsInfo info)
{
try
{
BodyResponse<DataBody<CustomerReplyListRespInfo>> result = EncryptHttpHelper.OpenHttpRequest<DataBody<CustomerReplyListRespInfo>, CustomerReplyListReqsInfo>(hostIp + HttpUrl.complaintReplyCustomerList, info);
// Items are returned only for status "200" with at least one item. An empty history therefore
// comes back as null, the same as a failed call.
if (result != null && result.status.Equals("200") && result.Data != null && result.Data.items != null && result.Data.items.Count > 0)
{
return result.Data.items;
}
else
{
return null;
}
}
catch (Exception ex)
{
CommonUI.HandleUIException(ex);
return null;
}
}
/// <summary>
/// 修改投诉原因
/// </summary>
public static BodyResponse<object> UpdataComplaintStationType(Dictionary<string, object> obj)
{
try
{
// The response is passed back unchecked. The caller decides success from its status.
BodyResponse<object> result = EncryptHttpHelper.OpenHttpRequest<object, Dictionary<string, object>>(c5OpenAddress + HttpUrl.complaintTypeUpdate, obj);
return result;
}
catch (Exception ex)
{
CommonUI.HandleUIException(ex);
return null;
}
}
/// <summary>
/// 投诉反馈操作
/// </summary>
public static BodyResponse<object> ComplaintReplyWph(Dictionary<string, object> obj)
{
try
{
BodyResponse<object> result = EncryptHttpHelper.OpenHttpRequest<object, Dictionary<string, object>>(c5OpenAddress + HttpUrl.complaintReplyWph, obj);
return result;
}
catch (Exception ex)
{
CommonUI.HandleUIException(ex);
return null;
}
}
/// <summary>
/// 投诉按钮权限
/// </summary>
public static ButtonPermissionsRespInfo GetButtonPermissions(Dictionary<string, object> obj)
{
try
{
BodyResponse<ButtonPermissionsRespInfo> result = EncryptHttpHelper.OpenHttpRequest<ButtonPermissionsRespInfo, Dictionary<string, object>>(c5OpenAddress + HttpUrl.complaintPermission, obj);
// Only the presence of Data is checked, not the status field.
if (result?.Data != null)
{
return result.Data;
}
else
{
return null;
}
}
catch (Exception ex)
{
CommonUI.HandleUIException(ex);
return null;
}
}
/// <summary>
/// 常用语管理后台查询
/// </summary>
public static List<UsefulExpressionsRespInfo> GetUsefulExpressionsManagement(Dictionary<string, object> obj)
{
try
{
BodyResponse<DataBody<UsefulExpressionsRespInfo>> result = EncryptHttpHelper.OpenHttpRequest<DataBody<UsefulExpressionsRespInfo>, Dictionary<string, object>>(c5OpenAddress + HttpUrl.usefulExpressionsManagement, obj);
// Unlike GetPageReply, an empty item list is returned as-is rather than as null, and the status is
// not checked.
if (result?.Data?.items != null)
{
return result.Data.items;
}
else
{
return null;
}
}
catch (Exception ex)
{
CommonUI.HandleUIException(ex);
return null;
}
}
/// <summary>
/// 常用语 网点组查询
/// </summary>
public static List<UsefulExpressionsRespInfo> GetUsefulExpressionsStation(Dictionary<string, object> obj)
{
try
{
BodyResponse<DataBody<UsefulExpressionsRespInfo>> result = EncryptHttpHelper.OpenHttpRequest<DataBody<UsefulExpressionsRespInfo>, Dictionary<string, object>>(c5OpenAddress + HttpUrl.usefulExpressionsStation, obj);
if (result?.Data?.items != null)
{
return result.Data.items;
}
else
{
return null;
}
}
catch (Exception ex)
{
CommonUI.HandleUIException(ex);
return null;
}
}
/// <summary>
/// 投诉反馈操作网点挂完结标记
/// </summary>
public static BodyResponse<object> UpdataComplaintStationFlag(Dictionary<string, object> obj)
{
try
{
BodyResponse<object> result = EncryptHttpHelper.OpenHttpRequest<object, Dictionary<string, object>>(c5OpenAddress + HttpUrl.complaintUpdateFlag, obj);
return result;
}
catch (Exception ex)
{
CommonUI.HandleUIException(ex);
return null;
}
}
/// <summary>
/// 揽件催单
/// </summary>
public static BodyResponse<DataBody<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>> UrgeGetStationPage(StationUegeRequset request)
{
try
{
// Uses the urge base address and returns the full wrapper, so the caller reads the status and body
// itself.
var result = EncryptHttpHelper.OpenHttpRequest<DataBody<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>, StationUegeRequset>(norrarelUrgeExpressApi + HttpUrl.urgeGetStationPage, request);
return result;
}
catch (Exception ex)
{
CommonUI.HandleUIException(ex);
return null;
}
}
/// <summary>
/// Although declared below its first use, this field is initialized together with the other static
/// fields before any static method runs, so it is already set when UrgeGetStationPage or
/// ExportStream reads it.
/// </summary>
private static string norrarelUrgeExpressApi = SystemData.GetStringValue("NORRARELUrgeExpressApi");
/// <summary>
/// 根据查询条件导出Excel
/// </summary>
public static bool ExportStream(string saveUrl, out string error, StationUegeRequset stationUegeRequset)
{
// Assigned first so the out parameter has a value on every path, including the early throws.
error = "";
try
{
// The request is built by hand because the result is a file stream rather than a JSON body that
// OpenHttpRequest could parse.
HttpWebRequest request = WebRequest.Create(norrarelUrgeExpressApi + HttpUrl.urgeStationExport) as HttpWebRequest;
request.Method = "POST";
request.ContentType = "application/json; charset=UTF-8";
//开始时间
DateTime dt = DateTime.Now;
string json = null;
try
{
GC.Collect();
// One nonce and the single timestamp dt feed both their own headers and the checksum, so the
// server can recompute the checksum from the headers.
string nonce = ShaHelper.GetNonce();
request.Headers.Add("Auth-User", AuthManager.AuthUserInfo.LoginName);
request.Headers.Add("Auth-Nonce", nonce);
request.Headers.Add("Auth-Timestamp", ShaHelper.GetTimeStamp(dt));
request.Headers.Add("Auth-Checksum", ShaHelper.GetcheckSum(false, dt, nonce));
request.Headers.Add("Auth-App", AuthManager.AuthTicket);
// With no filter object, no Auth-Remark header is sent and no body or ContentLength is written.
if (stationUegeRequset != null)
{
json = DataConvert.TypeToJson(stationUegeRequset);
// The remark is computed from the plain JSON, while the body carries the DES-encoded form of that
// same JSON.
request.Headers.Add("Auth-Remark", ShaHelper.GetRemark(json));
}
}
catch (Exception ex)
{
// Wraps the failure with a prefix. The outer catch turns it into the error string, so the caller
// sees this prefix followed by the inner message.
throw new Exception("设置默认请求头信息出现异常! " + ex.Message, ex);
}
try
{
if (stationUegeRequset != null)
{
var bodyRequest = new BodyRequest();
// The body on the wire is the serialized BodyRequest whose secret holds the encoded filter JSON,
// sent as UTF-8 bytes.
bodyRequest.secret = DesHelper.DesEncode(json);
var jsonByte = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(DataConvert.TypeToJson(bodyRequest));
request.ContentLength = jsonByte.Length;
if (request.ContentLength > 0)
{
using (Stream sm = request.GetRequestStream())
{
sm.Write(jsonByte, 0, jsonByte.Length);
}
}
}
}
catch (Exception ex)
{
throw new Exception("将请求体转成流对象出现异常! " + ex.Message, ex);
}
// GetResponse throws WebException on an error HTTP status. In that case no file is written and the
// method returns false with the exception message.
var response = (HttpWebResponse)request.GetResponse();
Stream resonseSteam = response.GetResponseStream();
// FileMode.Create overwrites any existing file at saveUrl.
FileStream fs = new FileStream(saveUrl, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
byte[] bArr = new byte[1024];
// Copies in 1024-byte chunks until Read returns 0. For example, a 2500-byte body is written as
// 1024, 1024 and 452 bytes.
int size = resonseSteam.Read(bArr, 0, bArr.Length);
while (size > 0)
{
fs.Write(bArr, 0, size);
size = resonseSteam.Read(bArr, 0, bArr.Length);
}
fs.Close();
resonseSteam.Close();
error = "";
return true;
}
catch (Exception ex)
{
// Any failure, from headers, body, request or file writing, ends here with false and the message
// left for the caller to show.
error = ex.Message.ToString();
return false;
}
}
/// <summary>
/// 常用语查询
/// </summary>
public static List<CommonWordsRespInfo> GetCommonWords(Dictionary<string, object> obj)
{
try
{
BodyResponse<DataBody<CommonWordsRespInfo>> result = EncryptHttpHelper.OpenHttpRequest<DataBody<CommonWordsRespInfo>, Dictionary<string, object>>(c5OpenAddress + HttpUrl.commonWords, obj);
// The status must be "200" before items are read. An empty item list also yields null.
if (result?.status == "200")
{
if (result.Data?.items != null && result.Data.items.Count > 0)
{
return result.Data.items;
}
else
{
return null;
}
}
else
{
return null;
}
}
catch (Exception ex)
{
CommonUI.HandleUIException(ex);
return null;
}
}
}
/// <summary>
/// 获取Http请求地址的方法
/// </summary>
public class HttpUrl
{
/// <summary>
/// 查询投诉牌反馈信息
/// </summary>
public const string complaintReplyCustomerList = "/v1/complaint/reply/customer/list";
/// <summary>
/// 申请申诉获取举报这种留观反馈给客户
/// </summary>
public const string complaintReplyCustomerInsert = "/v1/complaint/reply/customer/insert";
/// <summary>
/// 修改投诉原因
/// </summary>
public const string complaintTypeUpdate = "/v1/complaint/type/update";
/// <summary>
/// 投诉反馈操作
/// </summary>
public const string complaintReplyWph = "/v1/complaint/reply/wph/insert";
/// <summary>
/// 投诉按钮权限
/// /v1/c5/permission/complaint/detail
/// </summary>
public const string complaintPermission = "/v1/c5/permission/complaint/detail";
/// <summary>
/// 常用语管理后台查询
/// </summary>
public const string usefulExpressionsManagement = "/v1/crmBOftenLanguageConfig/getOftenLanguageByCode";
/// <summary>
/// 常用语 网点组查询
/// </summary>
public const string usefulExpressionsStation = "/v1/crmBOftenLanguageConfig/getPage";
/// <summary>
/// 投诉网点操作网点挂完结标记
/// </summary>
public const string complaintUpdateFlag = "/v1/complaint/station/updateFlag";
/// <summary>
/// 查询揽件催单
/// </summary>
public const string urgeGetStationPage = "/v1/urgeExpress/branch/getPage";
/// <summary>
/// 揽件催单根据查询条件导出Excel
/// </summary>
public const string urgeStationExport = "/v1/urgeExpress/branch/export";
/// <summary>
/// 常用语查询
/// </summary>
public const string commonWords = "/v1/crmBOftenLanguageConfig/getPageList";
}
}
