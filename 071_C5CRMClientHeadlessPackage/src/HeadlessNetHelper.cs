/*
 * Wraps the CRM headless-package service and the MDM area service as plain method calls. Each
 * method builds a URL from one of two configured base addresses, posts a request object through
 * BNetHttpHelper.OpenHttpRequest and unwraps the BodyResponse. The constructor reads both
 * addresses once, so configuration changes made after construction are not picked up by an
 * existing instance. Methods handle failure in three ways. Some return null and rethrow
 * exceptions. Some show exceptions through CommonUI and return null or an empty string. The rest
 * return the server's message on rejection and a fixed success text otherwise.
 */
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using static NORRAREL.SecurityCenter.Core.AuthManager;
using NORRAREL.Framework.Utility;
using C5.Mdm.Client.Service;
using C5.Common.Client;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// Besides the two base addresses and the encryption flag, an instance keeps no state between
    /// calls, so one instance can serve any number of requests in any order.
    /// </summary>
    public class HeadlessNetHelper
    {
        /// <summary>
        /// Base address of the headless service; every method except getDistrict and getProv
        /// appends its path to this value.
        /// </summary>
        private string address;

        /// <summary>
        /// Base address of the MDM service, used only by getDistrict and getProv.
        /// </summary>
        private string mdmAddress;

        /// <summary>
        /// Passed as the third argument to every OpenHttpRequest call; it is set to true in the
        /// constructor and no member changes it afterwards.
        /// </summary>
        private bool isUseEncryptOrNot;

        public HeadlessNetHelper()
        {
            // The empty-string defaults are replaced right away by the configured values, so the
            // fields end up holding whatever SystemData returns for each key.
            address = string.Empty;
            mdmAddress = string.Empty;
            // The value is used verbatim as a URL prefix; for a base B the image upload goes to B
            // + "/headless/insert/image", so a trailing slash in the setting would appear doubled
            // in every path.
            address = SystemData.GetStringValue("C5.Crm.Service.Headless.Address");
            mdmAddress = SystemData.GetStringValue("C5.Mdm.Service.Address");
            // Every request made by this instance uses the same setting.
            this.isUseEncryptOrNot = true;
        }

        /// <summary>
        /// 上传图片
        /// </summary >
        /// <returns></returns>
        public string UploadFile(ImageInfo imageInfo)
        {
            // Any exception is caught and replaced by a new Exception carrying the original
            // message and the original's InnerException, so the caught exception object itself is
            // not passed on to the caller.
            try
            {
                BodyResponse<IDictionary<string, string>> bodyResponse = null;
                // Posts the ImageInfo body; the response data is expected to be a string-to-string
                // map.
                bodyResponse = BNetHttpHelper.OpenHttpRequest<IDictionary<string, string>, ImageInfo>(this.address + "/headless/insert/image", imageInfo, isUseEncryptOrNot);
  
                // A missing response and a non-success status both give null, so the caller cannot
                // tell a transport failure from a server rejection.
                if (bodyResponse == null || bodyResponse.status != BNetHttpHelper.ResponseSuccessCode)
                {
                    return null;
                }
                if (bodyResponse.status == BNetHttpHelper.ResponseSuccessCode)
                {

                    // Reads the entry stored under the "result" key. A missing key or null Data
                    // raises an exception from this line, which is then rewrapped by the catch.
                    return bodyResponse.Data["result"];
                }
                return null;

            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }


        /// <summary>
        /// 接待丢货单获取匹配项
        /// </summary>
        public IList<MatchResultInfo> matchLost(SingleFaceInfo singleFaceInfo)
        {
            try
            {
                // Posts the SingleFaceInfo to /match/matchLost and expects a map whose "result"
                // entry holds the list of matches.
                BodyResponse<IDictionary<String, IList<MatchResultInfo>>> bodyResponse =
                    BNetHttpHelper.OpenHttpRequest<IDictionary<String, IList<MatchResultInfo>>, SingleFaceInfo>(this.address + "/match/matchLost", singleFaceInfo, isUseEncryptOrNot);
                // Null or non-success yields null rather than an empty list, so callers must
                // null-check before iterating.
                if (bodyResponse == null || bodyResponse.status != BNetHttpHelper.ResponseSuccessCode)
                {
                    return null;
                }
                if (bodyResponse.status == BNetHttpHelper.ResponseSuccessCode)
                {
                    // A missing "result" key throws from the indexer and surfaces as the rewrapped
                    // exception.
                    return bodyResponse.Data["result"];
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// 发送通知
        /// </summary>
        public String sendMessage(SingleFaceInfo singleFaceInfo)
        {
            try
            {
                // The response body type is String, but only the status is used on success.
                BodyResponse<String> bodyResponse =
                    BNetHttpHelper.OpenHttpRequest<String, SingleFaceInfo>(this.address + "/noticeMessage/sendMessage", singleFaceInfo, isUseEncryptOrNot);
                // Failure returns null, so a non-null return means the notice was accepted.
                if (bodyResponse == null || bodyResponse.status != BNetHttpHelper.ResponseSuccessCode)
                {
                    return null;
                }
                if (bodyResponse.status == BNetHttpHelper.ResponseSuccessCode)
                {
                    // The success log line is written only on the success branch; failures are not
                    // logged here.
                    Logger.Write("发送通知成功");
                    // Returns the status code itself rather than Data, so on success the caller
                    // receives the value of ResponseSuccessCode.
                    return bodyResponse.status;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// 获取自增单号
        /// </summary>
        public string getOrderNumber()
        {
            try
            {
                // Sends an empty dictionary as the body, because the order number needs no input;
                // only orderNumber is taken from the returned HeadlessPackageInfo.
                BodyResponse<HeadlessPackageInfo> bodyResponse =
                    BNetHttpHelper.OpenHttpRequest<HeadlessPackageInfo, IDictionary<string, object>>(this.address + "/headless/order/orderNumber", new Dictionary<string, object>(), isUseEncryptOrNot);
                if (bodyResponse == null || bodyResponse.status != BNetHttpHelper.ResponseSuccessCode)
                {
                    return null;
                }
                if (bodyResponse.status == BNetHttpHelper.ResponseSuccessCode)
                {
                    // Null Data on a success status would throw here and be rewrapped by the
                    // catch.
                    return bodyResponse.Data.orderNumber;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// 获取区域市，县，镇
        /// </summary>
        public IList<AreaInfo> getDistrict(IDictionary<string, object> dic)
        {
            try
            {
                // Uses the MDM base address; dic is forwarded unchanged as query criteria.
                BodyResponse<PageData<AreaInfo>> bodyResponse =
                    BNetHttpHelper.OpenHttpRequest<PageData<AreaInfo>, IDictionary<string, object>>(this.mdmAddress + "/district/queryPickupAndSendObject", dic, isUseEncryptOrNot);
                if (bodyResponse == null || bodyResponse.status != BNetHttpHelper.ResponseSuccessCode)
                {
                    return null;
                }
                if (bodyResponse.status == BNetHttpHelper.ResponseSuccessCode)
                {
                    // Only the DataBody list is returned, so any paging information in PageData is
                    // dropped.
                    return bodyResponse.Data.DataBody;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// 获取区域省级
        /// </summary>
        public IList<AreaInfo> getProv(IDictionary<string, object> dic)
        {
            try
            {
                // Same flow as getDistrict, against the province endpoint of the MDM service.
                BodyResponse<PageData<AreaInfo>> bodyResponse =
                    BNetHttpHelper.OpenHttpRequest<PageData<AreaInfo>, IDictionary<string, object>>(this.mdmAddress + "/area/queryAreaProvs", dic, isUseEncryptOrNot);
                if (bodyResponse == null || bodyResponse.status != BNetHttpHelper.ResponseSuccessCode)
                {
                    return null;
                }
                if (bodyResponse.status == BNetHttpHelper.ResponseSuccessCode)
                {
                    // Returns just the list of provinces, not the PageData wrapper.
                    return bodyResponse.Data.DataBody;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// 页头查询方法
        /// </summary>
        public PageData<InitialHeadlessPackageInfo> GetInitHeadlessPage(IDictionary<string, object> dic)
        {
            try
            {
                // Posts the criteria dictionary to /headless/query/page and, unlike getDistrict,
                // returns the whole PageData so the caller keeps the paging information.
                BodyResponse<PageData<InitialHeadlessPackageInfo>> bodyResponse =
                    BNetHttpHelper.OpenHttpRequest<PageData<InitialHeadlessPackageInfo>, IDictionary<string, object>>(this.address + "/headless/query/page", dic, isUseEncryptOrNot);
                if (bodyResponse == null || bodyResponse.status != BNetHttpHelper.ResponseSuccessCode)
                {

                    return null;
                }
                if (bodyResponse.status == BNetHttpHelper.ResponseSuccessCode)
                {
                    return bodyResponse.Data;
                }

                return null;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// 根据主键查询页头实体
        /// </summary>
        public InitialHeadlessPackageInfo GetInitHeadlessById(Object dic)
        {
            try
            {
                // The key argument is typed Object and is sent as the request body as-is, so its
                // serialized form must be what /headless/find expects.
                BodyResponse<InitialHeadlessPackageInfo> bodyResponse =
                    BNetHttpHelper.OpenHttpRequest<InitialHeadlessPackageInfo, Object>(this.address + "/headless/find", dic, isUseEncryptOrNot);
                // Null is returned both when the service fails and when it rejects the lookup.
                if (bodyResponse == null || bodyResponse.status != BNetHttpHelper.ResponseSuccessCode)
                {
                   
                    return null;
                }
                if (bodyResponse.status == BNetHttpHelper.ResponseSuccessCode)
                {
                    return bodyResponse.Data;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// 查询明细实体
        /// </summary>
        public IList<JgServiceTraceResponceInfo> FindJgServiceTrace(string waybollNo)
        {
            // This method has no try/catch, so any exception from the request reaches the caller
            // unchanged, unlike the wrapped methods around it.
            BodyResponse<PageData<JgServiceTraceResponceInfo>> bodyResponse = null;
            string uri = this.address + "/headlessPackageInfo/findJgTrace";
            JObject jObject = new JObject();
            // Builds a body of the form {"waybillNo": value}; the JSON key is spelled "waybillNo"
            // whatever the parameter is called.
            jObject["waybillNo"] = waybollNo;
            bodyResponse = BNetHttpHelper.OpenHttpRequest<PageData<JgServiceTraceResponceInfo>, JObject>(uri, jObject, isUseEncryptOrNot);
            // Null or non-success yields null.
            if (bodyResponse == null || (bodyResponse != null && bodyResponse.status != BNetHttpHelper.ResponseSuccessCode))
            {
                return null;
            }
            if (bodyResponse.status == BNetHttpHelper.ResponseSuccessCode)
            {

                // Returns only the trace list, not the page wrapper.
                return bodyResponse.Data.DataBody;
            }

            return null;
        }

        /// <summary>
        /// 获取物品类型
        /// </summary>
        public IList<GoodsTypeInfo> GetGoodsType()
        {
            try
            {
                // Checks the shared DataCache under a fixed key first; a non-empty cached list is
                // returned without any network call.
                IList<GoodsTypeInfo> list = DataCache.GetData<IList<GoodsTypeInfo>>("HeadlessPackage:GoodsTypeInfo");
                // An empty cached list does not count as a hit, so an empty result is fetched
                // again on the next call.
                if (list != null && list.Count > 0)
                {
                    return list;
                }
                string uri = this.address + "/headless/goods/query";
                GoodsTypeInfo info = new GoodsTypeInfo();
                // The request filters goods types by the type code "CATEGORY".
                info.typeCode = "CATEGORY";
                BodyResponse<PageData<GoodsTypeInfo>> responce = BNetHttpHelper.OpenHttpRequest<PageData<GoodsTypeInfo>, GoodsTypeInfo>(uri, info, isUseEncryptOrNot);
                // On failure nothing is cached, so the next call retries the request.
                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {
                    return null;
                }
                if (responce.status == BNetHttpHelper.ResponseSuccessCode)
                {
                    // Stores the fetched list under the same key read above. If the server
                    // returned an empty list it is stored, but the Count check above still forces
                    // a refetch next time.
                    DataCache.SetData("HeadlessPackage:GoodsTypeInfo", responce.Data.DataBody);
                    return responce.Data.DataBody;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions are shown through the common UI handler instead of being thrown;
                // control then falls through to return null.
                CommonUI.HandleUIException(ex);
            }

            // Reached after a failed response, an exception, or any path that did not return from
            // the try block.
            return null;
        }

        /// <summary>
        /// 获取手机流转的手机号
        /// </summary>
        public string GetPhone()
        {
            try
            {
                String uri = this.address + "/queryPhoneByObjId";

                // The request carries the current user's identity from AuthUserInfo. Here
                // createUserCode is the login name while updateUserCode is UserCode; UpdatePhone
                // and InsertPhone use the login name for both.
                PhoneManagerInfo info = new PhoneManagerInfo();
                info.callType = "CATEGORY";
                info.createUserCode = AuthUserInfo.LoginName;
                info.createStationCode = AuthUserInfo.StationCode;
                info.updateStationCode = AuthUserInfo.StationCode;
                // Only the update time is stamped, with CoreTime's system time; createTime is left
                // unset in this query.
                info.updateTime = CoreTime.GetSystemTime;
                info.updateUserCode = AuthUserInfo.UserCode;

                // Posts to /queryPhoneByObjId on the headless base address and expects a single
                // PhoneManagerInfo back.
                BodyResponse<PhoneManagerInfo> responce = BNetHttpHelper.OpenHttpRequest<PhoneManagerInfo, PhoneManagerInfo>(uri, info, isUseEncryptOrNot);



                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {
                    // Failure returns an empty string rather than null, so callers should test
                    // with string.IsNullOrEmpty.
                    return "";
                }
                if (responce.status == BNetHttpHelper.ResponseSuccessCode)
                {
                    PhoneManagerInfo phoneInfo = responce.Data;
                    if (phoneInfo != null)
                    {
                        // Prefers callPhone and falls back to mobilePhone only when callPhone is
                        // null or empty. For example, callPhone "" with mobilePhone "M" returns
                        // "M". The fallback itself may be null.
                        return string.IsNullOrEmpty(phoneInfo.callPhone)?phoneInfo .mobilePhone :phoneInfo.callPhone ;
                    }
                }

                // Reached when the response succeeded but carried no data.
                return "";
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged with the full exception text under the "UpdatePhone:"
                // prefix and swallowed, and the caller gets an empty string.
                Logger.Write("UpdatePhone:" + ex);
                return "";
            }
        }

        /// <summary>
        /// 更改手机号
        /// </summary>
        /// <param name="phoneNo"></param>
        /// <returns></returns>
        public string UpdatePhone(String phoneNo)
        {
            // Result contract: an empty string for a null response or an exception, the server's
            // message on rejection, and the literal success text otherwise. Callers can compare
            // against that literal to detect success.
            string result = "";
            try
            {
                string uri = this.address + "/updatePhone";

                PhoneManagerInfo info = new PhoneManagerInfo();
                info.callType = "CATEGORY";
                info.createUserCode = AuthUserInfo.LoginName;
                info.createStationCode = AuthUserInfo.StationCode;
                // Both creation and update timestamps are taken from CoreTime, so they hold the
                // same moment.
                info.createTime = CoreTime.GetSystemTime;
                info.updateStationCode = AuthUserInfo.StationCode;
                info.updateTime = CoreTime.GetSystemTime;
                info.updateUserCode = AuthUserInfo.LoginName;
                // callPhone carries the new number, and callType is fixed to "CATEGORY" as in
                // GetPhone.
                info.callPhone = phoneNo;
                BodyResponse<PhoneManagerInfo> responce = BNetHttpHelper.OpenHttpRequest<PhoneManagerInfo, PhoneManagerInfo>(uri, info, isUseEncryptOrNot);
                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {
                    // Separates a missing response, which gives an empty string, from a rejection,
                    // which gives the server's message text.
                    if (responce == null)
                    {
                        return result;
                    }
                    else
                    {
                        result = responce.message;
                        return result;
                    }
                }

            }
            catch (System.Exception ex)
            {
                // The exception is shown to the user, and the empty return looks the same as a
                // null response.
                CommonUI.HandleUIException(ex);
                return result;
            }
            // Reached only when the response was non-null with a success status.
            result = "修改成功";
            return result;
        }

        /// <summary>
        /// 插入手机号
        /// </summary>
        /// <param name="phoneNo"></param>
        /// <returns></returns>
        public string InsertPhone(String phoneNo)
        {
            string result = "";
            try
            {
                string uri = this.address + "/insertPhone";
                PhoneManagerInfo info = new PhoneManagerInfo();
                // A new GUID is generated on every call, so repeated inserts of the same number
                // send different ids.
                info.id = Guid.NewGuid().ToString();
                info.callType = "CATEGORY";
                info.createUserCode = AuthUserInfo.LoginName;
                info.createStationCode = AuthUserInfo.StationCode;
                info.createTime = CoreTime.GetSystemTime;
                info.updateStationCode = AuthUserInfo.StationCode;
                info.updateTime = CoreTime.GetSystemTime;
                info.updateUserCode = AuthUserInfo.LoginName;
                // The number to insert; the remaining fields mirror UpdatePhone's audit stamping.
                info.callPhone = phoneNo;
                BodyResponse<PhoneManagerInfo> responce = BNetHttpHelper.OpenHttpRequest<PhoneManagerInfo, PhoneManagerInfo>(uri, info, isUseEncryptOrNot);
                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {
                    // A null response gives an empty string and a rejection gives the server's
                    // message.
                    if (responce == null)
                    {
                        return result;
                    }
                    else
                    {
                        result = responce.message;
                        return result;
                    }
                }

            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return result;
            }
            // The success text is the same literal UpdatePhone returns, so the result alone does
            // not show whether an insert or an update ran.
            result = "修改成功";
            return result;
        }

        /// <summary>
        /// 补录头部
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string SubjoinReport(HeadlessPackageInfo info)
        {
            string result = "";
            try
            {
                // Posts the full HeadlessPackageInfo to /headless/supplemental/new; the String
                // response body is not read, and only the status and message are used.
                BodyResponse<String> responce = BNetHttpHelper.OpenHttpRequest<String, HeadlessPackageInfo>(this.address + "/headless/supplemental/new", info, isUseEncryptOrNot);
                // A null response gives an empty string; a rejected one gives the server's message
                // so the UI can display it.
                if (responce == null || responce.status != BNetHttpHelper.ResponseSuccessCode)
                {
                    if (responce == null)
                    {
                        return result;
                    }
                    else
                    {
                        result = responce.message;
                        return result;
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return result;
            }

            // Same success literal that SaveHeadlessInfo returns.
            result = "保存成功";
            return result;
        }

        /// <summary>
        /// 保存验单信息
        /// </summary>
        public string SaveHeadlessInfo(HeadlessPackageInfo info)
        {
            string result = "";
            try
            {
                // Posts to /headless/modify/super, a separate endpoint from the /headless/modify
                // path that UpdateHeadlessInfo uses.
                BodyResponse<String> responce = BNetHttpHelper.OpenHttpRequest<String, HeadlessPackageInfo>(this.address + "/headless/modify/super", info, isUseEncryptOrNot);
                // Follows the same null, rejection and success contract as the other save methods.
                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {
                    if (responce == null)
                    {
                        return result;
                    }
                    else
                    {
                        result = responce.message;
                        return result;
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return result;
            }

            result = "保存成功";
            return result;
        }


        /// <summary>
        /// 上报头部
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string ReportHeadlessInfo(HeadlessPackageInfo info)
        {
            string result = "";
            try
            {
                // Posts the entity to /headless/escalate and returns a report-specific success
                // text.
                BodyResponse<String> responce = BNetHttpHelper.OpenHttpRequest<String, HeadlessPackageInfo>(this.address + "/headless/escalate", info, isUseEncryptOrNot);
                // A null response gives an empty string, and a rejection gives the server message.
                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {
                    if (responce == null)
                    {
                        return result;
                    }
                    else
                    {
                        result = responce.message;
                        return result;
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return result;
            }

            result = "上报成功";
            return result;
        }

        /// <summary>
        /// 认领头部
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string ClaimHeadlessInfo(HeadlessPackageInfo info)
        {
            string result = "";
            try
            {
                // Posts the entity to /headless/claim; the contract is the same as the other
                // command methods, with a claim-specific success text.
                BodyResponse<String> responce = BNetHttpHelper.OpenHttpRequest<String, HeadlessPackageInfo>(this.address + "/headless/claim", info, isUseEncryptOrNot);
                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {
                    if (responce == null)
                    {
                        return result;
                    }
                    else
                    {
                        result = responce.message;
                        return result;
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return result;
            }

            // Only reached when the claim request returned a success status.
            result = "认领成功";
            return result;
        }



        /// <summary>
        /// 修改头部
        /// </summary>
        /// <param name="info"></param>
        /// <param name="isUpdate">是否修改图片</param>
        /// <returns></returns>
        public string UpdateHeadlessInfo(HeadlessPackageInfo info, bool isUpdate)
        {
            string result = "";
            try
            {
                // When isUpdate is false the caller's own object is changed: its imageStream
                // becomes null and stays null after this method returns.
                if (!isUpdate)
                {//不修改图片时，不传图片
                    info.imageStream = null;
                }
                // Sends the possibly image-stripped entity to /headless/modify.
                BodyResponse<String> responce = BNetHttpHelper.OpenHttpRequest<String, HeadlessPackageInfo>(this.address + "/headless/modify", info, isUseEncryptOrNot);
                // A null response gives an empty string and a rejection gives the server message.
                if (responce == null || responce.status != BNetHttpHelper.ResponseSuccessCode)
                {
                    if (responce == null)
                    {
                        return result;
                    }
                    else
                    {
                        result = responce.message;
                        return result;
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return result;
            }

            result = "修改成功";
            return result;
        }

        /// <summary>
        /// 删除头部
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string DeleteHeadlessInfo(HeadlessPackageInfo info)
        {
            string result = "";
            try
            {
                // Sends the whole entity, not just its key, to the delete endpoint.
                BodyResponse<String> responce = BNetHttpHelper.OpenHttpRequest<String, HeadlessPackageInfo>(this.address + "/headless//delete/headLessPackage", info, isUseEncryptOrNot);
                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {
                    if (responce == null)
                    {
                        return result;
                    }
                    else
                    {
                        result = responce.message;
                        return result;
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return result;
            }

            // Returned only after a success status.
            result = "删除成功";
            return result;
        }

        /// <summary>
        /// 确认头部
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string ConfirmHeadlessInfo(HeadlessPackageInfo info)
        {
            string result = "";
            try
            {
                // Posts the entity to /headless/approve; the failure and success texts follow the
                // shared command pattern.
                BodyResponse<String> responce = BNetHttpHelper.OpenHttpRequest<String, HeadlessPackageInfo>(this.address + "/headless/approve", info, isUseEncryptOrNot);
                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {
                    if (responce == null)
                    {
                        return result;
                    }
                    else
                    {
                        result = responce.message;
                        return result;
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return result;
            }

            result = "确认成功";
            return result;
        }

        /// <summary>
        /// 节日取消认领
        /// </summary>
        public string CancelClaimHeadlessInfo(HeadlessPackageInfo info)
        {
            string result = "";
            try
            {
                // Posts to /headless/festivalRevoke. On success it returns its own text, distinct
                // from the other commands' success texts.
                BodyResponse<String> responce = BNetHttpHelper.OpenHttpRequest<String, HeadlessPackageInfo>(this.address + "/headless/festivalRevoke", info, isUseEncryptOrNot);
                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {
                    if (responce == null)
                    {
                        return result;
                    }
                    else
                    {
                        result = responce.message;
                        return result;
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return result;
            }

            result = "节日取消认领成功";
            return result;
        }


        /// <summary>
        /// 右侧页面查询
        /// </summary>
        public PageData<HeadlessPackageInfo> GetPageHeadlessInfo(HeadlessPackageCriterion pageinfo)
        {
            try
            {

                // Sends the paging criterion to /headless/query/body and returns the whole
                // PageData on success.
                BodyResponse<PageData<HeadlessPackageInfo>> responce = BNetHttpHelper.OpenHttpRequest<PageData<HeadlessPackageInfo>, HeadlessPackageCriterion>(this.address + "/headless/query/body", pageinfo, isUseEncryptOrNot);
                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {

                    return null;
                }
                else
                {
                    return responce.Data;
                }

            }
            catch (System.Exception ex)
            {

                // Exceptions are shown to the user and give null, the same result as a failed or
                // rejected response.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 查询明细页面
        /// </summary>
        public PageData<HeadlessPackageInfo> GetHeadlessInfoToExcel(HeadlessPackageCriterion pageinfo)
        {
            try
            {
                // Uses the same criterion type as GetPageHeadlessInfo but posts to
                // /headless/query/all.
                BodyResponse<PageData<HeadlessPackageInfo>> responce = BNetHttpHelper.OpenHttpRequest<PageData<HeadlessPackageInfo>, HeadlessPackageCriterion>(this.address + "/headless/query/all", pageinfo, isUseEncryptOrNot);
                if (responce == null || responce.status != BNetHttpHelper.ResponseSuccessCode)
                {
                    return null;
                }
                 // Data is returned as received, including when it is null on a success status.
                 return responce.Data;
                
            }
            catch (System.Exception ex)
            {

                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 根据查询条件查询实体信息
        /// </summary>
        public HeadlessPackageInfo GetHeadlessInfo(HeadlessPackageCriterion criinfo)
        {
            try
            {
                // Posts the criterion to /headless/query/one and expects a single entity.
                BodyResponse<HeadlessPackageInfo> responce = BNetHttpHelper.OpenHttpRequest<HeadlessPackageInfo, HeadlessPackageCriterion>(this.address + "/headless/query/one", criinfo, isUseEncryptOrNot);
                if (responce == null || (responce != null && responce.status != BNetHttpHelper.ResponseSuccessCode))
                {
                    // Only a rejected response shows the server message in a notice box before
                    // returning null; a null response returns null silently.
                    if (responce != null)
                        CommonUI.ShowNoticeMessageBox(responce.message);
                    return null;
                }
                else
                {
                    return responce.Data;
                }
            }
            catch (Exception ex)
            {
                // Exceptions go to the common UI handler and the method returns null.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
    }
}
