/*
 * Wraps a remote LtReward web service as blocking calls: each public method sends one request
 * object to a fixed endpoint under the configured service address and turns the reply into a
 * return value plus an out error string. The constructor reads that address through SystemData and
 * turns encryption on. Most requests pass the shared IsEncrypt flag to BNetHttpHelper, while
 * WithdrawSanction and BuildBill go through EncryptHttpHelper and DownFile uses a plain
 * HttpWebRequest. Replies count as successful either when their message equals the server's
 * success text or when their status is "200" and the expected data is present. Exceptions raised
 * inside a method are caught and turned into false, null or an empty list, with the exception
 * message copied into error.
 */
using Midero.Cache;
using Midero.Entity;
using C5.Common.Client;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core.Model;

namespace Midero.BLL
{
    /// <summary>
    /// Besides the inherited Address, the only state is the encryption flag, so one instance can
    /// issue these calls in any order and no method needs another to run first.
    /// </summary>
    public class PlSanctionBll : BaseBll
    {
        //是否加密
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ?_IsEncrypt = null;
        /// <summary>
        /// The getter turns an unset flag into false, so encryption is off only if a caller sets it
        /// false after construction, because the constructor sets it true.
        /// </summary>
        public bool IsEncrypt { get => _IsEncrypt == null ? false : _IsEncrypt.Value; set => _IsEncrypt = value; }
        /// <summary>
        /// Every endpoint below is built by appending to Address, so it must be set before any call
        /// is made, which is why it is loaded here.
        /// </summary>
        public PlSanctionBll()
        {
            // Endpoints are joined by plain string concatenation, so this configured value must
            // end with the path separator: a value ending in "/" plus "LtReward/batchAudit" gives
            // ".../LtReward/batchAudit". DownFile appends a path that itself begins with "/".
            this.Address = SystemData.GetStringValue("WEBSERVICE_DapUrl");
            // Applies to every BNetHttpHelper call in the class; the two EncryptHttpHelper calls
            // and DownFile do not read this flag.
            IsEncrypt = true;
        }
        /// <summary>
        /// 批量二级审批无忧考
        /// </summary>
        /// <param name="jObject"></param>
        /// <returns></returns>
        public IList<PlRewardItemInfo> BatchAudit(
           object jObject,
            out string error)
        {
            try
            {
                // Assigned first so that a successful call reports an empty error, since an out
                // parameter must be set on every path before returning.
                error = string.Empty;
                // The request object is passed through untyped, so BNetHttpHelper alone decides
                // how it is serialized.
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardItemResp, object>(Address + "LtReward/batchAudit", jObject, IsEncrypt);
                // Success here depends only on the reply message matching the server's success
                // text exactly; the status field is not looked at in this method.
                if (body != null && body.message == "成功")
                {
                    // Returns the server's item list directly, so what a caller gets on success is
                    // whatever list the reply held.
                    return body.Data.items;
                }
                else
                {
                    error = body?.message;
                    // Failure returns an empty list rather than null, so callers can loop over the
                    // result without a null check and must read error to tell failure from "no
                    // items".
                    return new List<PlRewardItemInfo>();
                }

            }
            catch (Exception ex)
            {
                error = ex.Message;
                // The exception is handed to the base class in addition to being copied into
                // error, so callers see the message while BaseBll gets the exception object.
                base.HandleException(ex);
                // Same empty-list contract as the failure branch above.
                return new List<PlRewardItemInfo>();
            }
        }
        /// <summary>
        /// 查询未受理个数
        /// </summary>
        /// <returns></returns>
        public PlRewardItemResp FindUnaudited(PlRewardCritertion critertion, out string error)
        {
            try
            {
                error = string.Empty;
                // Unlike the message-based checks, this method and the other query methods judge
                // the reply by its status field.
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardItemResp, PlRewardCritertion>(Address + "LtReward/findUnaudited", critertion, IsEncrypt);
                // Both conditions are needed: status must exist and equal the string "200"; a
                // numeric or differently formatted status fails this test.
                if (body != null && body.status != null && body.status == "200")
                {
                    // A "200" reply whose data or item list is missing does not return here and
                    // falls through to the failure path.
                    if (body.Data != null && body.Data.items != null)
                        return body.Data;
                }
                // Reached both by a non-200 reply and by a 200 reply without items, so a null
                // return can come with whatever message the server sent, even for a 200.
                error = body.message;
                // Null signals failure or no usable page; callers check for null before using the
                // result.
                return null;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                base.HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 查询奖罚列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public PlRewardResp FindSanctionPage(PlRewardCritertion critertion, out string error)
        {
            try
            {
                error = string.Empty;
                // Same request/response shape as the other paged queries but typed as
                // PlRewardResp, so the returned page holds reward records rather than item
                // records.
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardResp, PlRewardCritertion>(Address + "LtReward/findSanctionPage", critertion, IsEncrypt);
                if (body != null && body.status != null && body.status == "200")
                {
                    // Requires the items list, not just Data, so a reply with Data but no list is
                    // treated as failure.
                    if (body.Data != null && body.Data.items != null)
                        return body.Data;
                }
                error = body.message;
                return null;
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 查询奖罚详情列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public PlRewardItemResp FindCenterSanctionItemPage(PlRewardCritertion critertion, out string error)
        {
            try
            {
                error = string.Empty;
                // Sends the same criterion type as FindSanctionItemPage to a different endpoint;
                // only the path separates the two calls here.
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardItemResp, PlRewardCritertion>(Address + "LtReward/findCenterSanctionItemPage", critertion, IsEncrypt);
                if (body != null && body.status != null && body.status == "200")
                {
                    if (body.Data != null && body.Data.items != null)
                        return body.Data;
                }
                error = body.message;
                return null;
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 查询奖罚详情列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public PlRewardItemResp FindSanctionItemPage(PlRewardCritertion critertion, out string error)
        {
            try
            {
                error = string.Empty;
                // Follows the same status-"200" and items-present rule as the other paged queries.
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardItemResp, PlRewardCritertion>(Address + "LtReward/findSanctionItemPage", critertion, IsEncrypt);
                if (body != null && body.status != null && body.status == "200")
                {
                    if (body.Data != null && body.Data.items != null)
                        return body.Data;
                }
                error = body.message;
                return null;
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 核对站点上报信息
        /// </summary>
        /// <param name="rewardInfo"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool CheckStationInfo(PlRewardInfo rewardInfo, out string error, out List<PlRewardItemInfo> list)
        {
            try
            {
                error = string.Empty;
                // The reply is read as an item response, so a successful check can hand back item
                // rows from the server.
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardItemResp, PlRewardInfo>(Address + "LtReward/checkStationInfo", rewardInfo, IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    // The out list is set to the reply's items; if Data is absent this line throws
                    // and the catch reports the error with list null.
                    list = body.Data.items;
                    return true;
                }
                else
                {
                    // The out list must be assigned on every path, so failure sets it to null
                    // instead of an empty list, unlike BatchAudit.
                    list = null;
                    error = body?.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Assigned again here because an exception can occur before either branch sets
                // list.
                list = null;
                error = ex.Message;
                base.HandleException(ex);
                return false;
            }
        }
        /// <summary>
        /// 添加罚款
        /// </summary>
        /// <param name="rewardInfo"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool AddSanction(PlRewardInfo rewardInfo, out string error, out List<PlRewardItemInfo> responListlist)
        {
            try
            {
                error = string.Empty;
                // Set before the call so the failure branch below does not need to assign it
                // again.
                responListlist = null;
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardItemResp, PlRewardInfo>(Address + "LtReward/addSanction", rewardInfo, IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    // The null-conditional means a success reply without Data still returns true,
                    // with a null list.
                    responListlist = body.Data?.items;
                    return true;
                }
                else
                {
                    error = body?.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                responListlist = null;
                error = ex.Message;
                base.HandleException(ex);
                return false;
            }
        }
        /// <summary>
        /// 查询详情里的撤回参数
        /// </summary>
        /// <param name="rewardInfo"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool WithdrawSanction(PlRewardHandle rewardInfo, out string error)
        {
            try
            {
                error = string.Empty;
                // Uses EncryptHttpHelper with no flag argument, so changing IsEncrypt has no
                // effect on this call.
                var body = EncryptHttpHelper.OpenHttpRequest<BaseResponState, PlRewardHandle>(Address + "LtReward/withdrawSanction", rewardInfo);
                // Only the reply message decides success; BaseResponState carries no data that is
                // returned.
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }
        public bool BuildBill(PlRewardHandle rewardInfo, out string error)
        {
            try
            {
                error = string.Empty;
                // Same helper and success rule as WithdrawSanction; the reply carries no data and
                // only true or false comes back.
                var body = EncryptHttpHelper.OpenHttpRequest<BaseResponState, PlRewardHandle>(Address + "LtReward/buildBill", rewardInfo);
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }

        public List<PlRewardRuleInfo> GetAllRule(PlRewardCritertion critertion, out string error)
        {
            try
            {
                error = string.Empty;
                // The reply type differs from the paged queries: the rule list sits in
                // Data.rewardRuleList rather than Data.items.
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardRuleList, PlRewardCritertion>(Address + "LtReward/getAllRule", critertion, IsEncrypt);
                if (body != null && body.status != null && body.status == "200")
                {
                    // A "200" reply without a rule list falls through and returns null, the same
                    // as a failed call.
                    if (body.Data != null && body.Data.rewardRuleList != null)
                        return body.Data.rewardRuleList;
                }
                error = body.message;
                return null;
            }
            catch (Exception ex)
            {
                // Null is returned on exceptions too, so a null result alone does not show which
                // case happened; error holds the reason.
                error = ex.Message.ToString();
                base.HandleException(ex);
                return null;
            }
        }

        /*
         * 站点申诉
         */
        public bool StationAppeal(PlRewardHandle rewardHandle, out string error)
        {
            try
            {
                error = string.Empty;
                // The four appeal methods share this shape and differ only in endpoint path; each
                // returns true only when the reply message is the success text.
                var body = BNetHttpHelper.OpenHttpRequest<BaseResponState, PlRewardHandle>(Address + "LtReward/stationAppeal", rewardHandle ,IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }

        /*
         * 计费申诉
         */
        public bool ChargeAppeal(PlRewardHandle rewardHandle, out string error)
        {
            try
            {
                error = string.Empty;
                // Same pattern as StationAppeal, sent to the chargeAppeal endpoint.
                var body = BNetHttpHelper.OpenHttpRequest<BaseResponState, PlRewardHandle>(Address + "LtReward/chargeAppeal", rewardHandle ,IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }

        /*
         * 管理申诉
         */
        public bool ManageAppeal(PlRewardHandle rewardHandle, out string error)
        {
            try
            {
                error = string.Empty;
                // Same pattern as StationAppeal, sent to the manageAppeal endpoint.
                var body = BNetHttpHelper.OpenHttpRequest<BaseResponState, PlRewardHandle>(Address + "LtReward/manageAppeal", rewardHandle, IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }

        /*
         *  总部复核
         */
        public bool HeadAppeal(PlRewardHandle rewardHandle, out string error)
        {
            try
            {
                error = string.Empty;
                // Same pattern as StationAppeal, sent to the headAppeal endpoint.
                var body = BNetHttpHelper.OpenHttpRequest<BaseResponState, PlRewardHandle>(Address + "LtReward/headAppeal", rewardHandle, IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }
        /*
        * 上传附件
        */
        public string UploadFile(PlRewardFileInfo baseFile, out string error)
        {
            try
            {
                error = string.Empty;
                // The same type is used for the request and the reply: the file info goes out and
                // a file info comes back.
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardFileInfo,PlRewardFileInfo>(Address + "LtReward/uploadFile", baseFile,IsEncrypt);
                if (body != null && body.status != null && body.status == "200")
                {
                    // Returns only the fileTfs value from the reply, which is the kind of value
                    // DownFile takes as its tfs argument.
                    return body.Data.fileTfs;
                }
                error = body.message;
                return null;
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取权限
        /// </summary>
        /// <returns></returns>
        public PlRewardUserInfo GetUser(PlRewardPowerCritertion critertion, out string error)
        {
            try
            {
                error = string.Empty;
                // Both user lookups treat a reply without userCode as no user found.
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardUserInfo, PlRewardPowerCritertion>(Address + "LtReward/getUser", critertion, IsEncrypt);
                if (body != null && body.status != null && body.status == "200")
                {
                    if (body.Data != null && body.Data.userCode != null)
                        return body.Data;
                }
                // This path leaves error empty, so a null result with an empty error means the
                // server returned no usable user rather than that the call threw.
                return null;
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 获取权限
        /// </summary>
        /// <returns></returns>
        public PlRewardUserInfo GetUserByCode(PlRewardPowerCritertion critertion, out string error)
        {
            try
            {
                error = string.Empty;
                // Same rules as GetUser, sent to the getUserByCode endpoint; a missing user also
                // returns null with an empty error.
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardUserInfo, PlRewardPowerCritertion>(Address + "LtReward/getUserByCode", critertion, IsEncrypt);
                if (body != null && body.status != null && body.status == "200")
                {
                    if (body.Data != null && body.Data.userCode != null)
                        return body.Data;
                }
                return null;
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 添加用户权限
        /// </summary>
        /// <param name="rewardInfo"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool AddUserPower(PlRewardPowerInfo rewardInfo, out string error)
        {
            try
            {
                error = string.Empty;
                // The user-permission calls from here on use the same success-text rule as the
                // appeal methods and return only true or false.
                var body = BNetHttpHelper.OpenHttpRequest<BaseResponState, PlRewardPowerInfo>(Address + "LtReward/addUserPower", rewardInfo, IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }
        /// <summary>
        ///修改用户权限
        /// </summary>
        /// <param name="rewardInfo"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool UpdateUserPower(PlRewardPowerInfo rewardInfo, out string error)
        {
            try
            {
                error = string.Empty;
                // Same pattern as AddUserPower, sent to the updateUserPower endpoint.
                var body = BNetHttpHelper.OpenHttpRequest<BaseResponState, PlRewardPowerInfo>(Address + "LtReward/updateUserPower", rewardInfo, IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }
        /// <summary>
        /// 删除用户权限
        /// </summary>
        /// <param name="userCritertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool DelUserPower(PlRewardUserCritertion userCritertion, out string error)
        {
            try
            {
                error = string.Empty;
                // Takes a user criterion rather than a permission object, so the server picks the
                // permissions to delete from that criterion.
                var body = BNetHttpHelper.OpenHttpRequest<BaseResponState, PlRewardUserCritertion>(Address + "LtReward/delUserPower", userCritertion, IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }
        /// <summary>
        /// 查询用户列表对象
        /// </summary>
        /// <returns></returns>
        public PlRewardUserResp FindUserPage(PlRewardUserCritertion critertion, out string error)
        {
            try
            {
                error = string.Empty;
                // A reply without an items list is treated as failure, so an empty page comes back
                // only if the server sends an empty list rather than none.
                var body = BNetHttpHelper.OpenHttpRequest<PlRewardUserResp, PlRewardUserCritertion>(Address + "LtReward/findUserPage", critertion,IsEncrypt);
                if (body != null && body.status != null && body.status == "200")
                {
                    if (body.Data != null && body.Data.items != null)
                        return body.Data;
                }
                error = body.message;
                return null;
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 修改设置
        /// </summary>
        /// <param name="rewardInfo"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool UpdatePowerType(PlRewardRuleInfo rewardInfo, out string error)
        {
            try
            {
                error = string.Empty;
                // The setting methods send a rule-info object, the same type GetAllRule returns,
                // and use the success-text rule.
                var body = BNetHttpHelper.OpenHttpRequest<BaseResponState, PlRewardRuleInfo>(Address + "LtReward/updatePowerType", rewardInfo ,IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 添加设置
        /// </summary>
        /// <param name="rewardInfo"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool AddPowerType(PlRewardRuleInfo rewardInfo, out string error)
        {
            try
            {
                error = string.Empty;
                // Same pattern as UpdatePowerType, sent to the addPowerType endpoint.
                var body = BNetHttpHelper.OpenHttpRequest<BaseResponState, PlRewardRuleInfo>(Address + "LtReward/addPowerType", rewardInfo,IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 删除设置
        /// </summary>
        /// <param name="rewardInfo"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool DeletePowerType(PlRewardRuleInfo rewardInfo, out string error)
        {
            try
            {
                error = string.Empty;
                // Same pattern as UpdatePowerType, sent to the deletePowerType endpoint.
                var body = BNetHttpHelper.OpenHttpRequest<BaseResponState, PlRewardRuleInfo>(Address + "LtReward/deletePowerType", rewardInfo, IsEncrypt);
                if (body != null && body.message == "成功")
                {
                    return true;
                }
                else
                {
                    error = body.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                base.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        public bool DownFile(string saveUrl, string tfs, out string error)
        {
            try
            {

                // Unlike the other calls, this path is outside LtReward and is requested directly
                // with no encryption; tfs is inserted as given, so it must already be valid inside
                // a query string.
                string url = Address + "/sfundocs-web/api/questions/invokeFileAnduploads?callType=get&fileName=" + tfs;
                HttpWebRequest Req = (HttpWebRequest)WebRequest.Create(url);
                Req.Method = "GET";
                Req.ContentType = "application/x-www-form-urlencoded";
                // HttpWebRequest throws a WebException for error status codes, so a missing file
                // or server error lands in the catch below rather than writing a file.
                HttpWebResponse rsp = (HttpWebResponse)Req.GetResponse();
                Stream stream = rsp.GetResponseStream();
                //创建本地文件写入流 
                Stream stream2 = new FileStream(saveUrl, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                // The destination opened just above uses FileMode.Create, so an existing file at
                // saveUrl is truncated and overwritten; the copy runs in 1024-byte chunks.
                byte[] bArr = new byte[1024];
                // The first read happens before the loop so that an empty response body skips the
                // loop and leaves an empty file.
                int size = stream.Read(bArr, 0, bArr.Length);
                // Read returns 0 only at end of stream; a 2500-byte body is read as 1024, 1024 and
                // 452 bytes, then 0 ends the loop.
                while (size > 0)
                {
                    // Writes only size bytes, since the last read usually fills just part of the
                    // buffer.
                    stream2.Write(bArr, 0, size);
                    size = stream.Read(bArr, 0, bArr.Length);
                }
                // The file stream is closed first so its buffered bytes are written to disk before
                // the method reports success.
                stream2.Close();
                stream.Close();
                error = "";
                return true;
            }
            catch (Exception e)
            {
                // Unlike the other methods, this catch does not pass the exception to
                // HandleException; the caller receives only the message.
                error = e.Message.ToString();
                return false;
            }
        }
    }
}
