/*
 * Wraps the client's calls to several configured HTTP services for complaint handling. Most
 * methods build a typed request or a JObject and post it through EncryptHttpHelper.OpenHttpRequest
 * to a URL made from a base address read once from ServiceConfigs. They then unwrap the returned
 * envelope, yielding its Data only when status equals RequestHelper.Success_Code. Failures become
 * a UI notice or a HandleUIException call plus a null, false or default result, so callers test
 * the return value instead of catching exceptions. Newer members hand that unwrapping to the
 * private Request and Submit helpers, while SendData and ExportStream drive HttpWebRequest
 * directly for a multipart upload and an encrypted download saved to disk. No method writes to the
 * static fields, so calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using HtmlAgilityPack;
using System.Threading;
using C5.CRM.Client.ComplaintConsult.Model;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using CoreManager = NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// Static, so every member shares the same base addresses. The older members repeat the
    /// envelope checks inline, while the later regions route through Request, Submit and
    /// NoServiceNotice, which centralise how a failed status or an exception is reported.
    /// </summary>
    public static class ComplaintNetHelper
    {
        #region Common

        /// <summary>
        /// Static field initialisers run once, when the class is first used. If any ServiceConfigs
        /// lookup here throws, the type initializer fails and every later use of ComplaintNetHelper
        /// throws TypeInitializationException, not only the methods that need that address.
        /// </summary>
        private static string hostEsIp = ServiceConfigs.GetServiceElement("CommonManageServiceEsUrl").ServiceAddress;
        private static string hostC5OpenIp = ServiceConfigs.GetServiceElement("ComplaintC5ServiceOpenUrl").ServiceAddress;
        // 对接c5文件传输模块不再使用客户端传输，使用的其他系统接收文件websrvice
        private static string hostC5UplaodFileAddress = "";

        //是否使用加密传输
        private static bool isUseEncryptOrNot = true;

        //投诉抓单辅助 addr
        private static string hostTaoBaoComplaintAssistIp = ServiceConfigs.GetServiceElement("TaoBaoComplaintAssistEsUrl").ServiceAddress;
        #endregion

        #region 网点管家对接c5


        /// <summary>
        /// The outside address serves GetSystemServiceTime. The portal address serves
        /// InsertComplaintProblem and ImportPostTransferData, whose paths have no "/ecrp2c5"
        /// prefix.
        /// </summary>
        private static string hostWdgjC5OpenOutsideAddress = ServiceConfigs.GetServiceElement("WdgjC5ServiceOpenOutsideUrl").ServiceAddress;
        private static string hostWdgjC5PortalAddress = ServiceConfigs.GetServiceElement("WdgjC5PortalUrl").ServiceAddress;

        /// <summary>
        /// 获取系统当前时间
        /// </summary>
        /// <param name="systemTimeRequest">时间请求参数</param>
        /// <returns>系统时间类</returns>
        public static ServiceTimeResponse GetSystemServiceTime(SystemTimeRequest systemTimeRequest)
        {
            try
            {
                // OpenHttpRequest<TData, TRequest> returns an envelope carrying status, message
                // and a Data field of type TData. The request object is passed as is, with no
                // JObject wrapping.
                var responseBody = EncryptHttpHelper.OpenHttpRequest<ServiceTimeResponse, SystemTimeRequest>(hostWdgjC5OpenOutsideAddress + "/api/K7L4KLMP47/SystemTimeInfo", systemTimeRequest);
                // On a failed status with a non-empty message, the message is shown in a modal box
                // and null is returned at once. With an empty message, control falls through to
                // the status test below, which also fails, so the method still ends at the final
                // return null.
                if (responseBody == null || responseBody.status != RequestHelper.Success_Code)
                {
                    if (!string.IsNullOrEmpty(responseBody.message))
                    {
                        CoreManager.CommonUI.ShowMessageBox(responseBody.message);
                        return null;
                    }
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
            }
            catch (Exception exp)
            {
                // Transport, serialization and envelope errors all end here. They are handed to
                // the shared UI exception handler, and the caller receives null like any other
                // failure.
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 提交驳回，写入平台流程
        /// </summary>
        /// <param name="complaintId">问题附件id</param>
        /// <param name="rejectReason">驳回原因</param>
        /// <returns>操作信息</returns>
        public static string ComplaintReject(string complaintId, string rejectReason)
        {
            try
            {
                // The two fields are sent under lower-camel keys. Each endpoint in this file
                // expects its own key casing, so keys must be kept exactly as written.
                string url = hostC5OpenIp + "/ecrp2c5/ComplaintReject";
                JObject jobj = new JObject();
                jobj["complaintId"] = complaintId;
                jobj["rejectReason"] = rejectReason;
                var responseBody = EncryptHttpHelper.OpenHttpRequest<string, JObject>(url, jobj);
                // A null envelope returns null with no message. A non-null failed envelope shows
                // its message in a non-blocking notice first. The literal "OK" is the only success
                // marker, so callers compare against it rather than reading server data.
                if (responseBody == null || (responseBody != null && responseBody.status != RequestHelper.Success_Code))
                {
                    if (responseBody != null)
                    {
                        CoreManager.CommonUI.ShowNoticeMessageBox(responseBody.message);
                    }
                    return null;
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return "OK";
                }
                return null;
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
                return null;
            }
        }

        /// <summary>
        /// 上传文件到服务端.
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>返回请求结果</returns>
        public static string SendData(string filePath)
        {
            string result = "";
            // The boundary is the current tick count in hex with "--" in front. The body
            // delimiters below add a second "--", so a boundary of "--abc" gives the delimiter
            // line "----abc" and the terminator "----abc--", as multipart/form-data requires.
            string boundary = "--" + DateTime.Now.Ticks.ToString("x");
            StreamReader sr = null;
            HttpWebResponse hwResponse = null;
            HttpWebRequest hwRequest = null;
            Stream myRequestStream = null;
            FileStream fs = null;
            try
            {
                hwRequest = WebRequest.Create(hostC5UplaodFileAddress + "/_root/AttachmentsUploadHandler.ashx?deviceid=") as HttpWebRequest;
                hwRequest.AllowAutoRedirect = true;
                hwRequest.Method = "POST";
                // Timeout is in milliseconds, so 600000 allows ten minutes for the upload and
                // response.
                hwRequest.Timeout = 600000;
                hwRequest.Headers.Add("Cookie", "PHPSESSID=<session-id>");
                hwRequest.ContentType = "multipart/form-data; boundary=" + boundary;
                // The opening delimiter starts with CRLF, which leaves an empty preamble before
                // the first part. The closing delimiter ends with "--" to mark the last part.
                byte[] boundarybytes = System.Text.Encoding.UTF8.GetBytes("\r\n--" + boundary + "\r\n");
                byte[] endbytes = System.Text.Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
                myRequestStream = hwRequest.GetRequestStream();
                myRequestStream.Write(boundarybytes, 0, boundarybytes.Length);
                // The file name is everything after the last backslash: "C:\\docs\\a.jpg" gives
                // "a.jpg". A path with no backslash gives -1 here, so Substring(0) keeps the whole
                // path as the name.
                int index = filePath.LastIndexOf("\\");
                string fileName = filePath.Substring(index + 1);
                System.Text.StringBuilder sbHeader = new System.Text.StringBuilder(string.Format(
                    "Content-Disposition:form-data;name=\"file\";filename=\"{0}\"\r\nContent-Type:application/octet-stream\r\n\r\n", fileName));
                byte[] postHeaderBytes = System.Text.Encoding.UTF8.GetBytes(sbHeader.ToString());
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                // The whole file is loaded into one array sized from the stream length, so memory
                // use grows with file size. The single field is named "file" and sent as
                // application/octet-stream.
                byte[] bArr = new byte[fs.Length];
                fs.Read(bArr, 0, bArr.Length);
                fs.Close();
                myRequestStream.Write(postHeaderBytes, 0, postHeaderBytes.Length);
                myRequestStream.Write(bArr, 0, bArr.Length);
                myRequestStream.Write(endbytes, 0, endbytes.Length);
                myRequestStream.Close();
                // The request stream must be closed before GetResponse, which sends the request.
                // The response text is returned unparsed.
                hwResponse = hwRequest.GetResponse() as HttpWebResponse;
                using (sr = new StreamReader(hwResponse.GetResponseStream()))
                {
                    result = sr.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is shown through the UI handler, and result stays the
                // empty string it started as.
                CoreManager.CommonUI.HandleUIException(ex);
            }
            finally
            {
                // The finally block closes every object that was created, whichever step failed.
                // Closing a stream that the try block already closed is allowed, so the repeated
                // Close calls are harmless.
                if (fs != null)
                {
                    //关闭文件流
                    fs.Close();
                }
                if (hwResponse != null)
                {
                    //关闭响应
                    hwResponse.Close();
                }
                if (hwRequest != null)
                {
                    //终止连接
                    hwRequest.Abort();
                }
                if (sr != null)
                {
                    sr.Close();
                }
                if (myRequestStream != null)
                {
                    myRequestStream.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 将XML文件反序列化为实体类
        /// </summary>
        /// <typeparam name="T">泛型</typeparam>
        /// <param name="xmlString">xmlString字符串</param>
        /// <returns>泛型实体</returns>
        private static T XmlDeserialize<T>(string xmlString)
            where T : class
        {
            // Deserializes by encoding the text as UTF-8 into a memory stream and reading it with
            // an XmlReader. Malformed XML, or XML that does not match T, makes XmlSerializer
            // throw, and nothing here catches it.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));

            using (Stream streamReader = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString)))
            {
                using (XmlReader xmlReader = XmlReader.Create(streamReader))
                {
                    return (T)xmlSerializer.Deserialize(xmlReader);
                }
            }
        }

        /// <summary>
        /// 淘宝抓单辅助
        /// </summary>
        /// <returns>淘宝抓单辅助数据</returns>
        public static ComplaintAssistResponse TaoBaoComplaintGrabAssist()
        {
            try
            {
                // Posts an empty JObject to the complaint-assist host, so no filter fields are
                // sent. Failure handling matches ComplaintReject, but on success the server's Data
                // is returned.
                string url = hostTaoBaoComplaintAssistIp + "/complaintassist/TaoBaoComplaintGrabAssist";
                JObject jobj = new JObject();
                var responseBody = EncryptHttpHelper.OpenHttpRequest<ComplaintAssistResponse, JObject>(url, jobj);
                if (responseBody == null || (responseBody != null && responseBody.status != RequestHelper.Success_Code))
                {
                    if (responseBody != null)
                    {
                        CoreManager.CommonUI.ShowNoticeMessageBox(responseBody.message);
                    }
                    return null;
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
                return null;
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
                return null;
            }
        }

        /// <summary>
        /// 根据投诉数据（运单号和主键id）查询重复投诉的次数，互联网小秘书的
        /// </summary>
        /// <param name="complaintProblemInfo">投诉问题</param>
        /// <returns>返回重复投诉的次数和平台投诉</returns>
        public static ComplaintOtherRelationReqsInfo GetComplaintCountByWaybillNo(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                string url = hostC5OpenIp + "/ecrp2c5/ComplaintProblemCount";
                JObject jobj = new JObject();
                // The current complaint's Id is sent alongside the waybill number. A null envelope
                // or failed status gives null, with a notice only when an envelope came back.
                jobj["WaybillNo"] = complaintProblemInfo.WaybillNo;
                jobj["ComplaintProblemId"] = complaintProblemInfo.Id;
                var responseBody = EncryptHttpHelper.OpenHttpRequest<ComplaintOtherRelationReqsInfo, JObject>(url, jobj);
                if (responseBody == null || (responseBody != null && responseBody.status != RequestHelper.Success_Code))
                {
                    if (responseBody != null)
                    {
                        CoreManager.CommonUI.ShowNoticeMessageBox(responseBody.message);
                    }
                    return null;
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 根据投诉数据（电话和主键id）查询重复投诉的次数
        /// </summary>
        /// <param name="complaintProblemInfo">投诉问题信息</param>
        /// <returns>投诉问题信息</returns>
        public static ComplaintOtherRelationReqsInfo GetComplaintCountByTelephone(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                string url = hostC5OpenIp + "/ecrp2c5/ComplaintProblemCountByTelephone";
                JObject jobj = new JObject();
                // The customer's phone number is sent under the key "Telephone", not under the
                // property name CustomerTel.
                jobj["Telephone"] = complaintProblemInfo.CustomerTel;
                jobj["ComplaintProblemId"] = complaintProblemInfo.Id;
                var responseBody = EncryptHttpHelper.OpenHttpRequest<ComplaintOtherRelationReqsInfo, JObject>(url, jobj);
                if (responseBody == null || (responseBody != null && responseBody.status != RequestHelper.Success_Code))
                {
                    if (responseBody != null)
                    {
                        CoreManager.CommonUI.ShowNoticeMessageBox(responseBody.message);
                    }
                    return null;
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 根据运单号查询协同团队信息
        /// </summary>
        /// <param name="complaintProblemInfo">投诉问题信息</param>
        /// <returns>团队运单</returns>
        public static ComplaintSynergyTeamResponseInfo GetComplaintSynergyTeamInfo(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                string url = hostC5OpenIp + "/ecrp2c5/ComplaintTeamExpressInfo";
                JObject jobj = new JObject();
                // Only the waybill number is sent, under the lower-case key "waybillNo".
                jobj["waybillNo"] = complaintProblemInfo.WaybillNo;
                var responseBody = EncryptHttpHelper.OpenHttpRequest<ComplaintSynergyTeamResponseInfo, JObject>(url, jobj);
                if (responseBody == null || (responseBody != null && responseBody.status != RequestHelper.Success_Code))
                {
                    if (responseBody != null)
                    {
                        CoreManager.CommonUI.ShowNoticeMessageBox(responseBody.message);
                    }
                    return null;
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 通过运单号和登记编码获取客户升级详情(互联网小秘书的)
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        /// <param name="registerCode">登记编码</param>
        /// <returns>客户升级数据</returns>
        public static CrmComplaintTelleraAppealResponse GetUpgradeOtherComplaint(string waybillNo, string registerCode)
        {
            try
            {
                // Calls the ComplaintUpgradeOther group of endpoints under the same open host.
                // Both identifiers are passed through unchecked, so null values reach the server
                // as JSON nulls.
                var url = hostC5OpenIp + "/ecrp2c5/ComplaintUpgradeOther/GetOtherComplaint";
                var jobj = new JObject();
                jobj["waybillNo"] = waybillNo;
                jobj["registerCode"] = registerCode;
                var response = EncryptHttpHelper.OpenHttpRequest<CrmComplaintTelleraAppealResponse, JObject>(url, jobj);
                if (response == null || (response != null && response.status != RequestHelper.Success_Code))
                {
                    if (response != null)
                    {
                        CoreManager.CommonUI.ShowNoticeMessageBox(response.message);
                    }
                    return null;
                }
                if (response.status == RequestHelper.Success_Code)
                {
                    return response.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 通过运单号获取重复投诉（互联网小秘书的）.
        /// </summary>
        /// <param name="complaintProblemInfo">投诉问题</param>
        /// <returns>投诉相关信息</returns>
        public static ComplaintOtherRelationReqsInfo GetUpgradeComplaintCountByWaybillNo(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                // Same key layout as GetComplaintCountByWaybillNo, but sent to the
                // ComplaintUpgradeOther route. The two methods are not interchangeable.
                var url = hostC5OpenIp + "/ecrp2c5/ComplaintUpgradeOther/GetOtherComplaintCountByWaybill";
                var jobj = new JObject();
                jobj["WaybillNo"] = complaintProblemInfo.WaybillNo;
                jobj["ComplaintProblemId"] = complaintProblemInfo.Id;
                var response = EncryptHttpHelper.OpenHttpRequest<ComplaintOtherRelationReqsInfo, JObject>(url, jobj);
                if (response == null || (response != null && response.status != RequestHelper.Success_Code))
                {
                    if (response != null)
                    {
                        CoreManager.CommonUI.ShowNoticeMessageBox(response.message);
                    }
                    return null;
                }
                if (response.status == RequestHelper.Success_Code)
                {
                    return response.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 通过电话获取重复投诉(互联网小秘书的).
        /// </summary>
        /// <param name="complaintProblemInfo">投诉问题</param>
        /// <returns>投诉重复信息</returns>
        public static ComplaintOtherRelationReqsInfo GetUpgradeComplaintCountByTelephone(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                // The key is "Telephone", although the route name ends in "ByMobile".
                var url = hostC5OpenIp + "/ecrp2c5/ComplaintUpgradeOther/GetOtherComplaintCountByMobile";
                var jobj = new JObject();
                jobj["Telephone"] = complaintProblemInfo.CustomerTel;
                jobj["ComplaintProblemId"] = complaintProblemInfo.Id;
                var response = EncryptHttpHelper.OpenHttpRequest<ComplaintOtherRelationReqsInfo, JObject>(url, jobj);
                if (response == null || (response != null && response.status != RequestHelper.Success_Code))
                {
                    if (response != null)
                    {
                        CoreManager.CommonUI.ShowNoticeMessageBox(response.message);
                    }
                    return null;
                }
                if (response.status == RequestHelper.Success_Code)
                {
                    return response.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 通过运单号获取运单详情（寄件地址）
        /// </summary>
        /// <param name="waybillNoRequest">运单号请求</param>
        /// <returns>寄件地址</returns>
        public static WaybillDetailSearchResponse GetComplaintAddress(WaybillNoRequest waybillNoRequest)
        {
            try
            {
                var response = EncryptHttpHelper.OpenHttpRequest<WaybillDetailSearchResponse, WaybillNoRequest>(
                    hostC5OpenIp + "/ecrp2c5/ComplaintUpgradeOther/WaybillDetailSearch", waybillNoRequest);
                // Unlike the methods above, a failed status here returns null silently: no notice
                // is shown, and only exceptions reach the user. The same holds for GetGoodsInfo
                // and GetJgMaterial.
                if (response == null || (response != null && response.status != RequestHelper.Success_Code))
                {
                    return null;
                }
                if (response.status == RequestHelper.Success_Code)
                {
                    return response.Data;
                }
                return null;
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
                return null;
            }
        }

        /// <summary>
        /// 通过运单号获取物品信息
        /// </summary>
        /// <param name="waybillNoRequest">运单号请求参数</param>
        /// <returns>信息数据</returns>
        public static MianxinOrderResponse GetGoodsInfo(WaybillNoRequest waybillNoRequest)
        {
            try
            {
                var response = EncryptHttpHelper.OpenHttpRequest<MianxinOrderResponse, WaybillNoRequest>(
                    hostC5OpenIp + "/ecrp2c5/WaybillSmailGoods/Info", waybillNoRequest);
                if (response == null || (response != null && response.status != RequestHelper.Success_Code))
                {
                    return null;
                }
                if (response.status == RequestHelper.Success_Code)
                {
                    return response.Data;
                }
                return null;
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
                return null;
            }
        }

        /// <summary>
        /// 根据运单号查询材料详情
        /// </summary>
        /// <param name="waybillNoRequest">单号</param>
        /// <returns>返回结果</returns>
        public static JgMatResponse GetJgMaterial(WaybillNoRequest waybillNoRequest)
        {
            try
            {
                var response = EncryptHttpHelper.OpenHttpRequest<JgMatResponse, WaybillNoRequest>(
                    hostC5OpenIp + "/ecrp2c5/InquiryJgMaterial/Detail", waybillNoRequest);
                if (response == null || (response != null && response.status != RequestHelper.Success_Code))
                {
                    return null;
                }
                if (response.status == RequestHelper.Success_Code)
                {
                    return response.Data;
                }
                return null;
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
                return null;
            }
        }

        /// <summary>
        /// 获取投诉调用历史
        /// </summary>
        /// <param name="obj">请求数据</param>
        /// <returns>投诉调用列表</returns>
        public static List<LocalNoteResponse> LocalNoteGetList(Dictionary<string, object> obj)
        {
            try
            {
                var response = EncryptHttpHelper.OpenHttpRequest<DataBody<LocalNoteResponse>, Dictionary<string, object>>(
                    hostC5OpenIp + "/ecrp2c5/LocalNote/GetList", obj);
                // Null-conditional checks fold a missing envelope, a failed status, missing Data,
                // a missing list and an empty list into one result. For example, a successful call
                // with zero items returns null, the same as a failure. No server message is shown.
                if (response?.status == RequestHelper.Success_Code && response.Data?.items?.Count > 0)
                {
                    return response.Data.items;
                }
                return null;
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
                return null;
            }
        }

        /// <summary>
        /// 导出文件
        /// </summary>
        /// <param name="saveUrl">下载保存的路径</param>
        /// <param name="error">错误数据</param>
        /// <param name="datas">流参数</param>
        /// <returns>导出是否完成</returns>
        public static bool ExportStream(string saveUrl, out string error, Dictionary<string, object> datas)
        {
            try
            {
                // This download bypasses OpenHttpRequest. The method signs and encrypts the
                // request itself and writes the raw response bytes to a file instead of parsing an
                // envelope.
                var request = (HttpWebRequest)HttpWebRequest.Create(hostEsIp + "/CrmCommonManageServicePlug/CrmComplaintFileService/TaoBaoComplaintFileDownLoad");
                request.Method = "Post";
                request.ContentType = "application/json";
                // One captured time feeds both the timestamp header and the checksum, so the two
                // describe the same moment. Calling DateTime.Now separately for each could make
                // them disagree.
                DateTime time = DateTime.Now;
                string jsonData = null;

                try
                {
                    GC.Collect();
                    // The nonce, timestamp, checksum, login name and auth ticket form the
                    // authentication headers. Setting them reads AuthManager, so an unavailable
                    // login fails here and is reported by the wrapper below.
                    string nonce = ShaHelper.GetNonce();
                    request.Headers.Add("requestSource", AuthManager.AuthUserInfo.LoginName);
                    request.Headers.Add("Nonce", nonce);
                    request.Headers.Add("timestamp", ShaHelper.GetTimeStamp(time));
                    request.Headers.Add("checkSum", ShaHelper.GetcheckSum(false, time, nonce));
                    request.Headers.Add("Authorization", AuthManager.AuthTicket);

                    if (datas != null)
                    {
                        // The Remark header is computed from the plaintext JSON before encryption.
                        // When datas is null there is neither a Remark header nor a body.
                        jsonData = DataConvert.TypeToJson(datas);
                        request.Headers.Add("Remark", ShaHelper.GetRemark(jsonData));
                    }
                }
                catch (Exception ex)
                {
                    // The wrapping exception adds the stage and the timestamp to the message and
                    // keeps the original as the inner exception. The outer catch then reduces it
                    // to error text.
                    throw new Exception("封装请求基本数据时发生异常：" + ex.Message + ", timespan:" + ShaHelper.GetTimeStamp(time), ex);
                }

                try
                {
                    if (datas != null)
                    {
                        BodyRequest bodyParams = new BodyRequest();
                        // The body sent is not the plain JSON. It is a BodyRequest whose secret
                        // field holds the DES-encoded JSON, serialized again to JSON and UTF-8
                        // encoded.
                        bodyParams.secret = DesHelper.DesEncode(jsonData);
                        var jsonParams = DataConvert.TypeToJson(bodyParams);
                        byte[] reqData = System.Text.Encoding.GetEncoding("utf-8").GetBytes(jsonParams);

                        // ContentLength must be set before GetRequestStream, and it must equal the
                        // number of bytes written, or HttpWebRequest rejects the write.
                        request.ContentLength = reqData.Length;
                        if (request.ContentLength > 0)
                        {
                            System.IO.Stream newStream = null;
                            using (newStream = request.GetRequestStream())
                            {
                                newStream.Write(reqData, 0, reqData.Length);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("封装请求参数时发生异常：" + ex.Message + ", timespan:" + ShaHelper.GetTimeStamp(time), ex);
                }

                Stream responseStream = ((HttpWebResponse)request.GetResponse()).GetResponseStream();
                // FileMode.Create replaces any existing file at saveUrl. FileShare.ReadWrite lets
                // other handles open the file while it is being written.
                FileStream fs = new FileStream(saveUrl, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

                // Copies the body in 1024-byte chunks until Read returns 0, so the response never
                // has to fit in memory. Only the count actually read is written on each pass.
                byte[] bytes = new byte[1024];
                int length = responseStream.Read(bytes, 0, bytes.Length);
                while (length > 0)
                {
                    fs.Write(bytes, 0, length);
                    length = responseStream.Read(bytes, 0, bytes.Length);
                }

                fs.Close();
                responseStream.Close();

                // The out parameter is assigned on both paths: empty text with true on success,
                // and the exception message with false on any failure, including HTTP error
                // statuses thrown by GetResponse.
                error = "";

                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// 获取客户投诉电话
        /// </summary>
        /// <param name="checkPhoneRequest">验证客户投诉电话请求参数</param>
        /// <returns>客户投诉电话实体信息</returns>
        public static CheckPhoneResponse getComplaintCustomerTel(CheckPhoneRequest checkPhoneRequest)
        {
            try
            {
                // Older counterpart of getComplaintCallCustomerTel: here a failure with a message
                // shows a modal box, while the newer method shows a notice through Request.
                var responseBody = EncryptHttpHelper.OpenHttpRequest<CheckPhoneResponse, CheckPhoneRequest>(hostC5OpenIp + "/ecrp2c5/GetComplaintCustomerTel", checkPhoneRequest);
                if (responseBody == null || responseBody.status != RequestHelper.Success_Code)
                {
                    if (!string.IsNullOrEmpty(responseBody.message))
                    {
                        CoreManager.CommonUI.ShowMessageBox(responseBody.message);
                        return null;
                    }
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 查询淘宝投诉(分拨中心投诉)
        /// </summary>
        /// <param name="criterion">投诉区域范围条件</param>
        /// <returns>投诉问题</returns>
        public static NewPageData<ComplaintProblemInfo> GetTaobaoComplaintProblemPageData(ComplaintConcentratedAreaCriterion criterion)
        {
            return null;
        }

        /// <summary>
        /// 插入投诉单基本信息表（网点管家推送过来的）
        /// </summary>
        /// <param name="complaintProblemInfo">投诉问题信息</param>
        public static ComplaintProblemInfo InsertComplaintProblem(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                // Posts the complaint to the portal host and returns the Data object the server
                // sends back, not the argument passed in.
                var responseBody = EncryptHttpHelper.OpenHttpRequest<ComplaintProblemInfo, ComplaintProblemInfo>(hostWdgjC5PortalAddress + "/ComplaintUpgrade/InsertComplaintProblem", complaintProblemInfo);
                if (responseBody == null || responseBody.status != RequestHelper.Success_Code)
                {
                    if (!string.IsNullOrEmpty(responseBody.message))
                    {
                        CoreManager.CommonUI.ShowMessageBox(responseBody.message);
                        return null;
                    }
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 插入升级数据
        /// </summary>
        /// <param name="complaintAProblemRequestListStr">投诉问题集合的json</param>
        public static void InsertImportUpGrade12305(string complaintAProblemRequestListStr)
        {
            try
            {
                // The complaint list arrives already serialized as one JSON string and is sent as
                // a single field of ComplaintProblemListRequest. This method does not parse or
                // validate it.
                string url = hostC5OpenIp + "/ecrp2c5/insertImportUpGrade12305";
                ComplaintProblemListRequest complaintProblemListRequest = new ComplaintProblemListRequest();
                complaintProblemListRequest.ComplaintAProblemRequestListStr = complaintAProblemRequestListStr;
                // The return type gives no result to the caller. Success and failure differ only
                // in whether a notice appears.
                var responseBody = EncryptHttpHelper.OpenHttpRequest<string, ComplaintProblemListRequest>(url, complaintProblemListRequest);
                if (responseBody == null || (responseBody != null && responseBody.status != RequestHelper.Success_Code))
                {
                    if (responseBody != null)
                    {
                        CoreManager.CommonUI.ShowNoticeMessageBox(responseBody.message);
                    }
                }

                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return;
                }
                return;
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
                return;
            }
        }

        /// <summary>
        /// 插入投诉单基本信息表
        /// </summary>
        /// <param name="importList">投诉问题</param>
        public static bool ImportPostTransferData(IList<ComplaintProblemInfo> importList)
        {
            try
            {
                // Uses the same request type as InsertImportUpGrade12305, but fills its
                // ComplaintProblemList with objects instead of the JSON string field. Returns true
                // only on a success status.
                var url = hostWdgjC5PortalAddress + "/ComplaintUpgrade/ImportPostTransferData";
                var postData = new ComplaintProblemListRequest();
                postData.ComplaintProblemList = importList;
                var responseBody = EncryptHttpHelper.OpenHttpRequest<string, ComplaintProblemListRequest>(url, postData);
                if (responseBody == null || responseBody.status != RequestHelper.Success_Code)
                {
                    if (!string.IsNullOrEmpty(responseBody.message))
                    {
                        CoreManager.CommonUI.ShowMessageBox(responseBody.message);
                        return false;
                    }
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return true;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return false;
        }

        /// <summary>
        /// 查询投诉(普通客户投诉)
        /// </summary>
        /// <param name="eSComplaintPageRequest">分页请求参数</param>
        /// <returns>投诉数据</returns>
        public static NewPageData<ComplaintProblemInfo> GetNewGeneralComplaintProblemPage(ESComplaintPageRequest eSComplaintPageRequest)
        {
            try
            {
                // Only the criterion inside the page request is posted; the wrapper object is not
                // sent. The four page queries differ only in the search-service route.
                var responseBody = EncryptHttpHelper.OpenHttpRequest<NewPageData<ComplaintProblemInfo>, ComplaintProblemCriterion>(hostEsIp + "/CrmComplaintService/NewGeneralComplaintQueryData", eSComplaintPageRequest.ComplaintProblemCriterion);
                if (responseBody == null || responseBody.status != RequestHelper.Success_Code)
                {
                    if (!string.IsNullOrEmpty(responseBody.message))
                    {
                        CoreManager.CommonUI.ShowMessageBox(responseBody.message);
                        return null;
                    }
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 查询投诉(普通客户投诉)
        /// </summary>
        /// <param name="eSComplaintPageRequest">分页请求参数</param>
        /// <returns>投诉数据</returns>
        public static NewPageData<ComplaintProblemInfo> GetGeneralComplaintProblemPage(ESComplaintPageRequest eSComplaintPageRequest)
        {
            try
            {
                // Older route next to NewGeneralComplaintQueryData. Both take the same criterion
                // and return the same page type.
                var responseBody = EncryptHttpHelper.OpenHttpRequest<NewPageData<ComplaintProblemInfo>, ComplaintProblemCriterion>(hostEsIp + "/CrmComplaintService/GeneralComplaintQueryData", eSComplaintPageRequest.ComplaintProblemCriterion);
                if (responseBody == null || responseBody.status != RequestHelper.Success_Code)
                {
                    if (!string.IsNullOrEmpty(responseBody.message))
                    {
                        CoreManager.CommonUI.ShowMessageBox(responseBody.message);
                        return null;
                    }
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 查询淘宝投诉
        /// </summary>
        /// <param name="eSComplaintPageRequest">分页请求参数</param>
        /// <returns>淘宝投诉数据</returns>
        public static NewPageData<ComplaintProblemInfo> GetTaoBaoComplaintProblemPage(ESComplaintPageRequest eSComplaintPageRequest)
        {
            try
            {
                // Search-service route for the TaoBao complaint list, with the same envelope
                // handling as the general queries.
                var responseBody = EncryptHttpHelper.OpenHttpRequest<NewPageData<ComplaintProblemInfo>, ComplaintProblemCriterion>(hostEsIp + "/CrmComplaintService/TaoBaoComplaintQueryData", eSComplaintPageRequest.ComplaintProblemCriterion);
                if (responseBody == null || responseBody.status != RequestHelper.Success_Code)
                {
                    if (!string.IsNullOrEmpty(responseBody.message))
                    {
                        CoreManager.CommonUI.ShowMessageBox(responseBody.message);
                        return null;
                    }
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 查询升级(监管网点投诉)
        /// </summary>
        /// <param name="eSComplaintPageRequest">分页请求参数</param>
        /// <returns>升级数据</returns>
        public static NewPageData<ComplaintProblemInfo> GetMonitorUpgradeComplaintProblemPage(ESComplaintPageRequest eSComplaintPageRequest)
        {
            try
            {
                // Search-service route for the monitored-station upgrade list.
                var responseBody = EncryptHttpHelper.OpenHttpRequest<NewPageData<ComplaintProblemInfo>, ComplaintProblemCriterion>(hostEsIp + "/CrmComplaintService/MonitorUpgradeComplaintQueryData", eSComplaintPageRequest.ComplaintProblemCriterion);
                if (responseBody == null || responseBody.status != RequestHelper.Success_Code)
                {
                    if (!string.IsNullOrEmpty(responseBody.message))
                    {
                        CoreManager.CommonUI.ShowMessageBox(responseBody.message);
                        return null;
                    }
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 根据运单号获取重复投诉数量（淘宝投诉抓单辅助）.
        /// </summary>
        /// <param name="crmBAssistWorkPageRequest">分页请求数据</param>
        /// <returns>校验上传文件数据</returns>
        public static ComplaintValidateUploadResponse ComplaintAssistWorkFindCount(CrmBAssistWorkPageRequest crmBAssistWorkPageRequest)
        {
            try
            {
                var responseBody = EncryptHttpHelper.OpenHttpRequest<ComplaintValidateUploadResponse, CrmBAssistWorkPageRequest>(hostTaoBaoComplaintAssistIp + "/complaintassist/ComplaintAssistWorkFindCount", crmBAssistWorkPageRequest);
                if (responseBody == null || responseBody.status != RequestHelper.Success_Code)
                {
                    // Unlike the other legacy methods, this one shows the message without
                    // returning early. Control then reaches the status test, which fails, and ends
                    // at the final return null.
                    if (!string.IsNullOrEmpty(responseBody.message))
                    {
                        CoreManager.CommonUI.ShowMessageBox(responseBody.message);
                    }
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 导入投诉抓单数据（投诉辅助抓单）
        /// </summary>
        /// <param name="complaintAssistImportRequest">投诉抓单导入请求参数</param>
        public static void ImportComplaintAssistWorkData(ComplaintAssistImportRequest complaintAssistImportRequest)
        {
            try
            {
                // Imports through the complaint-assist host and discards any Data. The caller
                // learns of failure only through the message box.
                var responseBody = EncryptHttpHelper.OpenHttpRequest<string, ComplaintAssistImportRequest>(hostTaoBaoComplaintAssistIp + "/complaintassist/ImportComplaintAssistWorkData", complaintAssistImportRequest);
                if (responseBody == null || responseBody.status != RequestHelper.Success_Code)
                {
                    if (!string.IsNullOrEmpty(responseBody.message))
                    {
                        CoreManager.CommonUI.ShowMessageBox(responseBody.message);
                    }
                }
                if (responseBody.status == RequestHelper.Success_Code)
                {
                    return;
                }
            }
            catch (Exception exp)
            {
                CoreManager.CommonUI.HandleUIException(exp);
            }
        }

        #endregion
        #region 短信、会员

        /// <summary>
        /// Separate base address used by the member, chat and track-problem calls. The remaining
        /// calls in these regions go to the open host.
        /// </summary>
        private static string hostComplaintVipIp = ServiceConfigs.GetServiceElement("ComplaintVipAddress").ServiceAddress;

        /// <summary>
        /// 查询网点服务电话，没有服务电话时返回 null
        /// </summary>
        public static IxlavikBdStationInfo FindStationPhone(string stationCode)
        {
            IxlavikBdStationRequest stationRequest = new IxlavikBdStationRequest();
            stationRequest.StationCode = stationCode;
            // Request returns null on any failure. The station is returned only when ServeTel is
            // non-empty, so an empty phone is treated the same as a failed lookup.
            IxlavikBdStationInfo stationInfo = Request<IxlavikBdStationInfo, IxlavikBdStationRequest>(hostC5OpenIp + "/v1/basic/smsMessageSend/findStationPhone", stationRequest);
            return stationInfo != null && !string.IsNullOrEmpty(stationInfo.ServeTel) ? stationInfo : null;
        }

        /// <summary>
        /// 普通投诉下发短信（模板类型已写入请求的 MessageModelType）
        /// </summary>
        public static void SendGeneralComplaintMessage(SmsMessageRequestInfo smsMessageRequest, int messageModelType)
        {
            // The messageModelType argument is not added to the request. Whatever the server
            // returns is discarded, so failures surface only as the notice shown inside Request.
            Request<string, SmsMessageRequestInfo>(hostC5OpenIp + "/v1/basic/smsMessageSend/sendGeneralComplaintMessage", smsMessageRequest);
        }

        /// <summary>
        /// 淘宝投诉下发短信（模板类型已写入请求的 MessageModelType）
        /// </summary>
        public static void SendTaoBaoComplaintMessage(SmsMessageRequestInfo smsMessageRequest, int messageModelType)
        {
            // Same contract as SendGeneralComplaintMessage, sent to the TaoBao route.
            Request<string, SmsMessageRequestInfo>(hostC5OpenIp + "/v1/basic/smsMessageSend/sendTaoBaoComplaintMessage", smsMessageRequest);
        }

        /// <summary>
        /// 按电话查询会员信息
        /// </summary>
        public static VipMemberResponse GetVipUserInfo(CustomerTelRequest customerTelRequest)
        {
            // Returns null on failure, or when the server succeeds without data. Callers cannot
            // tell these two cases apart.
            return Request<VipMemberResponse, CustomerTelRequest>(hostComplaintVipIp + "/v1/complaint/problem/get/vip", customerTelRequest);
        }

        #endregion
        #region 投诉处理

        /// <summary>
        /// 按投诉大类 key（ComplaintBigProblem_大类Id）取回复客户的标准话术
        /// </summary>
        public static ReplyTipsResponse GetReplyTips(Dictionary<string, object> dictRequestParams)
        {
            // The dictionary is posted as is, so the caller must supply the key the server looks
            // up.
            return Request<ReplyTipsResponse, Dictionary<string, object>>(hostC5OpenIp + "/v1/complaint/replyTips/get", dictRequestParams);
        }

        /// <summary>
        /// 审核网点申诉，返回服务端的结果说明（成功时含“审核成功”）
        /// </summary>
        public static string ComplaintAppealProcess(CrmComplaintStationRequest request)
        {
            // The server's text is returned unchanged, so callers look for the success wording
            // inside it. Null means the call failed.
            return Request<string, CrmComplaintStationRequest>(hostC5OpenIp + "/v1/complaint/station/appealApprove", request);
        }

        /// <summary>
        /// 查找催单记录：存在催单中的记录时提示服务端说明并返回 false，否则可以催单
        /// </summary>
        public static bool FindGeneralSendMessageRecords(ComplaintProblemInfo complaintProblemInfo)
        {
            JObject jobj = new JObject();
            jobj["ComplaintId"] = complaintProblemInfo.Id;
            jobj["WaybillNo"] = complaintProblemInfo.WaybillNo;
            // Data is expected to be a string: empty when urging is allowed, or the reason it is
            // not. NoServiceNotice turns that string into the boolean.
            return NoServiceNotice(Request<string, JObject>(hostC5OpenIp + "/v1/complaint/sendMessage/findUrging", jobj));
        }

        /// <summary>
        /// 查询工单能否登记报错：已报错等不能报时提示服务端说明并返回 false
        /// </summary>
        /// <param name="complaintId">工单Id</param>
        /// <param name="typeCode">工单类型（投诉 1、催件等）</param>
        public static bool FindReportRegistError(string complaintId, int typeCode)
        {
            JObject jobj = new JObject();
            jobj["ComplaintId"] = complaintId;
            jobj["TypeCode"] = typeCode;
            // TypeCode is sent as a JSON number, because the int is stored into the JObject
            // directly.
            return NoServiceNotice(Request<string, JObject>(hostC5OpenIp + "/v1/complaint/registError/check", jobj));
        }

        /// <summary>
        /// 服务端的说明：请求失败（null）为 false，有说明时提示它并为 false，空说明为 true
        /// </summary>
        private static bool NoServiceNotice(string message)
        {
            // Request yields null on failure, and also when the server succeeds with null Data, so
            // both cases return false. For example, null gives false, "已报错" shows a notice and
            // gives false, and "" gives true.
            if (message == null)
                return false;
            if (message.Length > 0)
            {
                CoreManager.CommonUI.ShowNoticeMessageBox(message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 登记报错：提交报错原因，成功返回 true
        /// </summary>
        public static bool ReportRegistError(string complaintId, int typeCode, string errorReason)
        {
            JObject jobj = new JObject();
            jobj["ComplaintId"] = complaintId;
            jobj["TypeCode"] = typeCode;
            jobj["ErrorReason"] = errorReason;
            // The creator's code and station come from the logged-in user, not from the caller, so
            // the record is always attributed to the current session.
            jobj["CreateUserCode"] = AuthManager.AuthUserInfo.LoginName;
            jobj["CreateOrgCode"] = AuthManager.AuthUserInfo.StationId;
            // Success is judged only by Data being non-null. A success status that carries null
            // Data is reported as false.
            return Request<string, JObject>(hostC5OpenIp + "/v1/complaint/registError/insert", jobj) != null;
        }

        /// <summary>
        /// 发起客户会话（轨迹问题）
        /// </summary>
        public static CrmTrackProblemResponse GetTrackProblemInfo(CrmTrackProblemRequest request)
        {
            // Goes to the member host, not the open host.
            return Request<CrmTrackProblemResponse, CrmTrackProblemRequest>(hostComplaintVipIp + "/v1/complaint/trackProblem/chat", request);
        }

        /// <summary>
        /// 校验工单能否与客户聊天，返回会话群信息
        /// </summary>
        public static CrmComplaintVipImResponse ValidateComplaintCanChat(CrmComplaintVipImPageRequest request)
        {
            // Returns null when validation fails. The server's reason has already been shown as a
            // notice by Request.
            return Request<CrmComplaintVipImResponse, CrmComplaintVipImPageRequest>(hostComplaintVipIp + "/v1/complaint/vipIm/validate", request);
        }

        /// <summary>
        /// 按延误程度生成抵用券信息（发放前确认）
        /// </summary>
        public static CainiaoTicketBuildResponse InitCouponInfo(string complaintId, int delayLevel)
        {
            JObject jobj = new JObject();
            jobj["ComplaintId"] = complaintId;
            jobj["DelayLevel"] = delayLevel;
            // Posts the same two fields as SendCouponInfo to the init route. Init only builds the
            // coupon details for confirmation, and send issues them, so callers run init first and
            // then send.
            return Request<CainiaoTicketBuildResponse, JObject>(hostC5OpenIp + "/v1/complaint/coupon/init", jobj);
        }

        /// <summary>
        /// 发放抵用券，成功返回 "success"
        /// </summary>
        public static string SendCouponInfo(string complaintId, int delayLevel)
        {
            JObject jobj = new JObject();
            jobj["ComplaintId"] = complaintId;
            jobj["DelayLevel"] = delayLevel;
            // The server's string is returned unchanged. Callers compare it with "success", and
            // null means the call failed.
            return Request<string, JObject>(hostC5OpenIp + "/v1/complaint/coupon/send", jobj);
        }

        /// <summary>
        /// 批量投诉处理客诉获取客户手机号码：没有号码时返回的 Id 为空，失败返回 null
        /// </summary>
        public static CheckPhoneResponse getComplaintCallCustomerTel(CheckPhoneRequest checkPhoneRequest)
        {
            // Newer counterpart of getComplaintCustomerTel: same request type, different route,
            // and errors go through Request.
            return Request<CheckPhoneResponse, CheckPhoneRequest>(hostC5OpenIp + "/ecrp2c5/GetComplaintCallCustomerTel", checkPhoneRequest);
        }

        /// <summary>
        /// 查询催件回复前是否须先外呼（RegularChainNeedCall/StationNeedCall 为 10 时须外呼）
        /// </summary>
        public static CrmUrgeForceCallSourceResponse ValidateUrgeExpressCall(CrmUrgeExpressRequest request)
        {
            // Callers read the returned flags and compare them with 10 to decide whether an
            // outbound call is required before replying.
            return Request<CrmUrgeForceCallSourceResponse, CrmUrgeExpressRequest>(hostC5OpenIp + "/v1/complaint/urgeExpress/validateCall", request);
        }

        /// <summary>
        /// 查询投诉客户的会员信息及是否显示“发起聊天”
        /// </summary>
        public static CrmComplaintVipResponse ComplaintIsShowStartChat(CrmComplaintVipRequest request)
        {
            // Combines membership data and the chat-button flag in one response from the member
            // host.
            return Request<CrmComplaintVipResponse, CrmComplaintVipRequest>(hostComplaintVipIp + "/v1/complaint/vip/showStartChat", request);
        }

        /// <summary>
        /// 升级投诉撤销回复邮政，返回服务端说明（成功为“撤销回复邮政成功”）
        /// </summary>
        public static string UpgradeComplaintUndoReplyPost(string complaintId)
        {
            JObject jobj = new JObject();
            jobj["ComplaintId"] = complaintId;
            jobj["UserCode"] = AuthManager.AuthUserInfo.LoginName;
            // The operator code is taken from the current session, not from the caller.
            return Request<string, JObject>(hostC5OpenIp + "/v1/complaint/upgrade/undoReplyPost", jobj);
        }

        /// <summary>
        /// 升级投诉申请延期，返回服务端说明（成功为“申请延期成功”）
        /// </summary>
        public static string UpgradeComplaintApplyDelay(string registerCode, string applyReason)
        {
            JObject jobj = new JObject();
            jobj["RegisterCode"] = registerCode;
            jobj["ApplyReason"] = applyReason;
            jobj["UserCode"] = AuthManager.AuthUserInfo.LoginName;
            // Identifies the complaint by RegisterCode rather than by Id, unlike
            // UpgradeComplaintUndoReplyPost.
            return Request<string, JObject>(hostC5OpenIp + "/v1/complaint/upgrade/applyDelay", jobj);
        }

        /// <summary>
        /// 新增工单备注（complaintId、replyContent、syncState）：成功返回 null，否则返回失败说明
        /// </summary>
        public static string LocalNoteInsert(Dictionary<string, object> obj)
        {
            // Uses Submit's inverted convention: null means success, and any text is a message
            // ready to show. The dictionary is posted as is.
            return Submit(hostC5OpenIp + "/ecrp2c5/LocalNote/Insert", obj, "工单备注新增失败！");
        }

        /// <summary>
        /// 网点对责任行提出申诉：成功返回 null，否则返回失败说明
        /// </summary>
        public static string ComplaintStationAppeal(CrmComplaintStationAppealRequest request)
        {
            // Same convention as LocalNoteInsert. The caller shows the returned text itself, since
            // Submit displays nothing.
            return Submit(hostC5OpenIp + "/ecrp2c5/ComplaintStation/Appeal", request, "申诉失败！");
        }

        /// <summary>
        /// 提交请求：成功返回 null，否则返回失败说明（带服务端原因）
        /// </summary>
        private static string Submit<TRequest>(string url, TRequest request, string failure)
        {
            try
            {
                // Data is requested as object and never read, so only the status matters.
                var responseBody = EncryptHttpHelper.OpenHttpRequest<object, TRequest>(url, request);
                if (responseBody != null && responseBody.status == RequestHelper.Success_Code)
                {
                    return null;
                }
                // The server reason is appended after a fixed label when present: a failure text
                // of "申诉失败！" with message "X" gives "申诉失败！失败原因X". A null envelope or an empty
                // message gives the bare failure text.
                return failure + (responseBody != null && !string.IsNullOrEmpty(responseBody.message) ? "失败原因" + responseBody.message : "");
            }
            catch (Exception exp)
            {
                // Exceptions are not shown here. Their message is appended straight after the
                // failure text, without the reason label.
                return failure + exp.Message;
            }
        }

        /// <summary>
        /// 登录用户的权限信息（网点类型取自登录信息）
        /// </summary>
        public static CrmAuthorityInfo GetAuthorType()
        {
            // Makes no network call. The result is built from the session's login name, station id
            // and station type, and is null when no user is logged in.
            AuthUserInfo user = AuthManager.AuthUserInfo;
            if (user == null)
                return null;
            return new CrmAuthorityInfo { UserCode = user.LoginName, StationCode = user.StationId, StationType = user.StationType };
        }

        /// <summary>
        /// 唯品会工单回复
        /// </summary>
        public static bool WeiPinHuiReply(string complaintId, string replyContent)
        {
            JObject jobj = new JObject();
            jobj["ComplaintId"] = complaintId;
            jobj["ReplyContent"] = replyContent;
            jobj["ReplyUserCode"] = AuthManager.AuthUserInfo.LoginName;
            // Returns true only when the server succeeds with non-null Data.
            return Request<string, JObject>(hostC5OpenIp + "/v1/complaint/weiPinHui/reply", jobj) != null;
        }

        /// <summary>
        /// 提交先行赔付申请
        /// </summary>
        public static bool InsertPrePayment(C5.CRM.Client.PrePayment.PrePaymentInfo info)
        {
            // Unlike the other base addresses, this one is looked up from ServiceConfigs on every
            // call, not once in a static field.
            string storageAddress = ServiceConfigs.GetServiceElement("HttpServiceAddress").ServiceAddress;
            return Request<string, C5.CRM.Client.PrePayment.PrePaymentInfo>(storageAddress + "/v1/crmPrepayment/insert", info) != null;
        }

        /// <summary>
        /// 发送请求：状态不是成功时提示服务端消息并返回默认值
        /// </summary>
        private static TResult Request<TResult, TRequest>(string url, TRequest request)
        {
            try
            {
                // Shared path for the newer members: post, then return Data only on a success
                // status.
                var responseBody = EncryptHttpHelper.OpenHttpRequest<TResult, TRequest>(url, request);
                if (responseBody != null && responseBody.status == RequestHelper.Success_Code)
                {
                    return responseBody.Data;
                }
                // A failed non-null envelope always produces a notice, even when its message is
                // empty. The legacy inline methods instead skip empty messages.
                if (responseBody != null)
                {
                    CoreManager.CommonUI.ShowNoticeMessageBox(responseBody.message);
                }
            }
            catch (Exception exp)
            {
                // Exceptions never reach the caller. They are shown through the UI handler, and
                // control falls through to the default result.
                CoreManager.CommonUI.HandleUIException(exp);
            }
            // For reference types this is null, and for value types it is the zero value. Callers
            // cannot tell a failure from a successful call whose Data was null or zero.
            return default(TResult);
        }

        #endregion
    }
}
