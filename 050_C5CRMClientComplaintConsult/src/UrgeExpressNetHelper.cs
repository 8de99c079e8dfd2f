/*
 * Wraps the client's HTTP calls to four remote services: station maintenance, station
 * outbound-call data and call records, station notes, authorized stations, urge appeals and the
 * urge source list. Each public static method joins one of four base addresses with a fixed path
 * and sends the request through EncryptHttpHelper.OpenHttpRequest. It treats a reply whose status
 * is "0" as success. Depending on the method, failure comes back as null, false, an empty string
 * or a message string, and every method catches exceptions, passes them to
 * CommonUI.HandleUIException and returns its failure value. The only shared state is the base
 * addresses, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.MySendKafkaService;
using C5.Mdm.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Cache;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess.ComplexDataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.ComplexDataAccess.ComplexDataAccess;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// Stateless static helper. Callers get a value or a failure marker rather than an exception
    /// from the request, so each caller must check the return value and not rely on a try block.
    /// </summary>
    public class UrgeExpressNetHelper
    {
        /// <summary>
        /// The four base addresses are read once, in the static initializer, when the class is
        /// first used. A later change to the service configuration is not seen until the process
        /// restarts. hostC5OpenIp serves station maintenance and notes, and stationJustCallAddress
        /// serves both call-data and call-record methods.
        /// </summary>
        private static string hostC5OpenIp = ServiceConfigs.GetServiceElement("C5OpenAddress").ServiceAddress;//外呼转接口域名
        private static string stationJustCallAddress = ServiceConfigs.GetServiceElement("StationJustCallAddress").ServiceAddress;//网点集时的域名
        private static string urgeExpressApiAddress = ServiceConfigs.GetServiceElement("NorrarelUrgeExpressApi").ServiceAddress;//催件api域名
        private static string urgeAppealUrl = ServiceConfigs.GetServiceElement("StationAppealServiceAddress").ServiceAddress;//催件申诉服务api域名
        #region 网点维护

        /// <summary>
        /// 网点维护-添加网点方法
        /// </summary>
        /// <returns></returns>
        public static string AddUrgeStation(CrmUrgeExpressStationRequest crmUrgeExpressStationRequest)
        {
            try
            {
                #region 执行查询
                string url = hostC5OpenIp + "/v1/urge/add/station";

                // Returns the literal "success" only when the status is "0", and null otherwise. A
                // failed reply that is present also shows its message in a notice box, while a
                // missing reply returns null without showing anything.
                BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, CrmUrgeExpressStationRequest>(url, crmUrgeExpressStationRequest);
                if (bodyResponse == null || bodyResponse.status != "0")
                {
                    if (bodyResponse != null)
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(bodyResponse.message);
                    return null;
                }

                if (bodyResponse.status == "0")
                {
                    return "success";
                }
                return null;
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 网点维护分页查询方法
        /// </summary>
        /// <returns></returns>
        public static IList<CrmUrgeStation> FindUrgeStationList(CrmUrgeStationPageRequest crmUrgeStationPageRequest)
        {
            try
            {
                #region 执行查询
                string url = hostC5OpenIp + "/v1/urge/get/station/list";

                // The page request is forwarded unchanged, and only DataBody.items is handed back
                // to the caller.
                BodyResponse<DataBody<CrmUrgeStation>> bodyResponse = EncryptHttpHelper.OpenHttpRequest<DataBody<CrmUrgeStation>, CrmUrgeStationPageRequest>(url, crmUrgeStationPageRequest);
                if (bodyResponse == null || bodyResponse.status != "0")
                {
                    if (bodyResponse != null)
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(bodyResponse.message);
                    return null;
                }

                if (bodyResponse.status == "0")
                {
                    // A "0" reply whose Data is null throws here; the catch reports it and returns
                    // null, as for any other failure.
                    return bodyResponse.Data.items;
                }
                return null;
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 网点维护-删除网点方法
        /// </summary>
        /// <returns></returns>
        public static string DeleteUrgeStation(CrmUrgeExpressStationRequest crmUrgeExpressStationRequest)
        {
            try
            {
                #region 执行查询
                string url = hostC5OpenIp + "/v1/urge/delete/station";

                // Same contract as AddUrgeStation, with the same request type: "success" on status
                // "0", otherwise null, with the server message shown when a reply exists.
                BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, CrmUrgeExpressStationRequest>(url, crmUrgeExpressStationRequest);
                if (bodyResponse == null || bodyResponse.status != "0")
                {
                    if (bodyResponse != null)
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(bodyResponse.message);

                    return null;
                }

                if (bodyResponse.status == "0")
                {
                    return "success";
                }
                return null;
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        #endregion

        #region 网点外呼

        /// <summary>
        /// 获取订单信息
        /// </summary>
        /// <returns></returns>
        public static ComplaintOutCallResponse GetComplaintCallData(ComplaintCallRequest complaintCallRequest)
        {
            try
            {
                #region 执行查询
                string url = stationJustCallAddress + "/v1/crm/urgeCallRelation/getData/new";

                BodyResponse<CrmOrgCallRelationResponse> bodyResponse = EncryptHttpHelper.OpenHttpRequest<CrmOrgCallRelationResponse, ComplaintCallRequest>(url, complaintCallRequest);
                // There are two failure shapes. A failed reply that is present shows a fixed
                // permission-check message and returns null. No reply at all returns a response
                // with Status 1 and no relation data, so a missing reply can be told apart from a
                // refusal.
                if (bodyResponse == null || bodyResponse.status != "0")
                {
                    if (bodyResponse != null)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("外呼权限校验失败,请联系IT！");
                        return null;
                    }
                    ComplaintOutCallResponse complaintOutCallResponse = new ComplaintOutCallResponse();
                    complaintOutCallResponse.CrmOrgCallRelationResponse = null;
                    complaintOutCallResponse.Status = 1;
                    return complaintOutCallResponse;
                }

                if (bodyResponse.status == "0")
                {
                    ComplaintOutCallResponse complaintOutCallResponse = new ComplaintOutCallResponse();
                    complaintOutCallResponse.CrmOrgCallRelationResponse = bodyResponse.Data;
                    // Status is derived from HaveValidConnect: 10 gives 2, 1 gives 3 and 20 gives
                    // 5. Any other value gives 4 only when LastOutCallTime is non-empty. For
                    // example, HaveValidConnect 7 with an empty LastOutCallTime leaves Status as
                    // the object started with, and so does a null Data.
                    if (complaintOutCallResponse.CrmOrgCallRelationResponse != null)
                    {
                        if (complaintOutCallResponse.CrmOrgCallRelationResponse.HaveValidConnect == 10)
                        {
                            complaintOutCallResponse.Status = 2;
                        }
                        else if (complaintOutCallResponse.CrmOrgCallRelationResponse.HaveValidConnect == 1)
                        {
                            complaintOutCallResponse.Status = 3;
                        }
                        else if (complaintOutCallResponse.CrmOrgCallRelationResponse.HaveValidConnect == 20)
                        {
                            complaintOutCallResponse.Status = 5;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(complaintOutCallResponse.CrmOrgCallRelationResponse.LastOutCallTime) && complaintOutCallResponse.CrmOrgCallRelationResponse.LastOutCallTime != "")
                            {
                                complaintOutCallResponse.Status = 4;
                            }
                        }
                    }
                    return complaintOutCallResponse;
                }
                return null;
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 更新订单状态
        /// </summary>
        /// <returns></returns>
        public static string GetComplaintCallRecord(ComplaintCallRequest complaintCallRequest,int status)
        {
            try
            {
                #region 执行查询
                string url = stationJustCallAddress + "/v1/crm/urgeCallRecord/insertRecord/new";

                // Returns an empty string on success and for several failures, so only a non-empty
                // result should be shown to the user. Which failure texts are possible depends on
                // the status argument, checked below.
                BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, ComplaintCallRequest>(url, complaintCallRequest);
                if (bodyResponse == null || bodyResponse.status != "0")
                {
                    // For status 5 only, a reply of "-2000" returns the no-call-record message
                    // before the general check below is reached.
                    if(status == 5)
                    {
                        if(bodyResponse != null && bodyResponse.status == "-2000")
                        {
                            return "无通话记录,请及时联系客户";
                        }
                    }
                    // For any status other than 2 or 3, a "-3000" reply returns the
                    // no-valid-call-record message. Any other failure is logged with
                    // JustCallAddress and the server message, then returns a text saying the
                    // call-centre address is wrong. For example, status 5 with "-4000" returns the
                    // address text. Status 2 with a failed reply skips this block and returns "".
                    if(status != 3&& status != 2)
                    {
                        if (bodyResponse != null && bodyResponse.status == "-3000")
                        {
                            return "无有效通话记录,请及时联系客户";
                        }
                        Logger.Write("集时接口异常,调用接口地址：" + complaintCallRequest.JustCallAddress + " ,返回异常信息：" + bodyResponse?.message);
                        return "呼叫中心地址：" + complaintCallRequest.JustCallAddress + "不正确！请在网点综合受理平台地址配置界面更改，如地址无误请联系IT";
                    } 
                }

                if (bodyResponse.status == "0")
                {
                    return "";
                }
                return "";
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return "";
            }
        }

        /// <summary>
        /// 记录通话信息
        /// </summary>
        /// <returns></returns>
        public static bool GetOutCallOtherStationRecord(ComplaintCallRequest complaintCallRequest)
        {
            try
            {
                #region 执行查询
                string url = stationJustCallAddress + "/v1/crm/urgeCallRecord/insertRecord/new";

                // Posts to the same record endpoint as GetComplaintCallRecord but reduces the
                // outcome to true or false. Every failure is logged with JustCallAddress and the
                // server message, and no status-based message is produced.
                BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, ComplaintCallRequest>(url, complaintCallRequest);
                if (bodyResponse == null || bodyResponse.status != "0")
                {
                    Logger.Write("集时接口异常,调用接口地址：" + complaintCallRequest.JustCallAddress + " ,返回异常信息：" + bodyResponse?.message);
                    return false;
                }

                if (bodyResponse.status == "0")
                {
                    return true;
                }
                return false;
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        #endregion

        #region 网点留言

        public static string LocalNoteInsert(Dictionary<string, Object> obj)
        {
            try
            {
                #region 执行查询
                string url = hostC5OpenIp + "/v1/station/replay/urge/insert";

                // Null means the note was inserted. A failure returns a fixed prefix, followed by
                // the reason label and server message when the message is not the empty string. An
                // exception also returns null, after HandleUIException has reported it.
                BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, Dictionary<string, Object>>(url, obj);
                if (bodyResponse == null || bodyResponse.status != "0")
                {
                    return "工单备注新增失败！" + (bodyResponse != null && bodyResponse.message!= string.Empty? "失败原因" + bodyResponse.message:"") ;
                }

                return null;
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        public static string LocalNoteDelete(Dictionary<string, Object> obj)
        {
            try
            {
                #region 执行查询
                string url = hostC5OpenIp + "/v1/station/replay/delete";

                // Same contract as LocalNoteInsert: null on success, a prefixed failure text
                // otherwise, and null after a reported exception.
                BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, Dictionary<string, Object>>(url, obj);
                if (bodyResponse == null || bodyResponse.status != "0")
                {
                    return "工单备注删除失败！" + (bodyResponse != null && bodyResponse.message != string.Empty ? "失败原因" + bodyResponse.message : "");
                }

                return null;
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        public static List<LocalNoteResponse> LocalNoteGetList(Dictionary<string, Object> obj)
        {
            try
            {
                #region 执行查询
                string url = hostC5OpenIp + "/v1/station/replay/urge/myStation";

                BodyResponse<DataBody<LocalNoteResponse>> bodyResponse = EncryptHttpHelper.OpenHttpRequest<DataBody<LocalNoteResponse>, Dictionary<string, Object>>(url, obj);
                // Null covers a missing reply, a status other than "0", missing Data or items, and
                // an empty list, so callers never receive an empty list. No message is shown for
                // any of these cases.
                if (bodyResponse?.status != "0" || !(bodyResponse.Data?.items?.Count > 0))
                {
                    return null;
                }

                return bodyResponse.Data.items;
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        #endregion

        #region 授权网点
        /// <summary>
        /// 获取授权网点清单
        /// </summary>
        /// <returns></returns>
        public static List<UrgeAuthorizedStationResponse> getAuthorizedStationList(Dictionary<string, Object> obj)
        {
            try
            {
                #region 执行查询
                string url = urgeExpressApiAddress + "/v1/urgeExpress/branch/getAuthorizedStationList";

                BodyResponse<DataBody<UrgeAuthorizedStationResponse>> bodyResponse = EncryptHttpHelper.OpenHttpRequest<DataBody<UrgeAuthorizedStationResponse>, Dictionary<string, Object>>(url, obj);
                // Same rule as LocalNoteGetList. An empty or failed result comes back as null
                // without any message, so callers must check for null before iterating.
                if (bodyResponse?.status != "0" || !(bodyResponse.Data?.items?.Count > 0))
                {
                    return null;
                }

                return bodyResponse.Data.items;
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        #endregion

        /// <summary>
        /// 检查催件申诉权限
        /// </summary>
        /// <returns></returns>
        public static bool CheckUrgeAppealAuth(Dictionary<string, Object> obj)
        {
            try
            {
                #region 执行查询
                string url = urgeAppealUrl + "/v1/crmUrgeStation/checkAppealAuth";

                // Permission is granted only for a present reply with status "0". Any other
                // status, no reply, or an exception gives false, and only the exception is
                // reported to the user.
                BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, Dictionary<string, Object>>(url, obj);
                if (bodyResponse != null && bodyResponse.status == "0")
                {
                    return true;
                }
                return false;
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        /// <summary>
        /// 提交催件申诉
        /// </summary>
        /// <returns></returns>
        public static string AppealInsert(Dictionary<string, Object> obj)
        {
            try
            {
                #region 执行查询
                string url = urgeAppealUrl + "/v1/crmUrgeStation/appealInsert";

                BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, Dictionary<string, Object>>(url, obj);
                // The server message is returned as the error text. With no reply or no message,
                // a fixed failure text is returned instead.
                if (bodyResponse == null || bodyResponse.status != "0")
                {
                    return bodyResponse?.message ?? "催件申诉提交失败！";
                }
                // Null signals a successful submission. Callers should treat any non-null string
                // as the error to display.
                return null;
                #endregion
            }
            catch (Exception ex)
            {
                // The exception path also returns null, so after HandleUIException it looks like
                // success to a caller that checks only the return value.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取催件来源清单
        /// </summary>
        /// <returns></returns>
        public static List<CrmUrgeSource> getUrgeSourceList()
        {
            try
            {
                // The source list takes no filter, so an empty parameter dictionary is sent as the
                // request body.
                Dictionary<string, Object> parameter = new Dictionary<string, Object>();

                #region 执行查询
                string url = urgeExpressApiAddress + "/v1/urgeExpress/branch/getUrgeSourceSortList";

                BodyResponse<UrgeSourceResponse> bodyResponse = EncryptHttpHelper.OpenHttpRequest<UrgeSourceResponse, Dictionary<string, Object>>(url, parameter);
                // Unlike the list methods above, an empty crmUrgeSourceList is returned as it is
                // rather than as null. A "0" reply whose Data is null throws on the next line, and
                // the catch returns null.
                if (bodyResponse?.status != "0")
                {
                    return null;
                }

                return bodyResponse.Data.crmUrgeSourceList;
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
    }
}
