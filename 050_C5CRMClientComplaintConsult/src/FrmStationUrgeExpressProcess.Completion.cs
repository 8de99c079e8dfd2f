/*
 * Checks the call center's outbound-call records before a station urge ticket can be closed, then
 * submits the closure. It also holds the form's reply, lookup and tab handlers, plus public
 * pass-through helpers. btnCompelte_Click picks the first urge-station entry where the complaint
 * station or the liable station is local. It hands that entry's creation time and liable station
 * to ValidateOutCall, which looks up the customer's phone numbers and then the current call-status
 * record. For some statuses it queries the call center's cdrInfo endpoint once per number and may
 * record the result. Only after that check and the reply-text checks pass does
 * ComplaintUrgeComplete stamp ComplaintProblemInfo and send it to the service as JSON.
 * ValidateCanReply repeats the check using the phones and urge list held on a
 * ComplaintProblemInfo. The public helpers near the end forward to waybillNoBiz, ShowIMBiz and
 * similar objects, sharing JgWaybillAllInfos and CopyMobileId.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.Config;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmStationUrgeExpressProcess
    {
        /// <summary>
        /// 验证呼叫中心的呼出状态值是否可以继续完结反馈
        /// </summary>
        /// <param name="complaintDutyTime"></param>
        /// <param name="liablityStationCode"></param>
        /// <param name="complaintDutyProcessTime"></param>
        /// <param name="isCallReply"></param>
        /// <returns></returns>
        private bool ValidateOutCall(string complaintDutyTime, string liablityStationCode, DateTime complaintDutyProcessTime, bool isCallReply)
        {
            //1、获取客户手机号码
            CheckPhoneRequest checkRequest = new CheckPhoneRequest();
            // The phone lookup is keyed by the complaint's Id, and TypeCode and IsQueryAllPhone
            // are sent as fixed values.
            checkRequest.Id = ComplaintProblemInfo.Id;//客诉ID
            checkRequest.TypeCode = 3;//客诉处理
            checkRequest.IsQueryAllPhone = 1;//设置为真，获取全部脱敏手机号
            CheckPhoneResponse checkResponse = ComplaintNetHelper.getComplaintCallCustomerTel(checkRequest);//批量投诉处理客诉获取客户手机号码

            // A missing response or a response with an empty Id blocks completion. The empty-phone
            // case further down lets completion through instead.
            if (checkResponse == null || string.IsNullOrEmpty(checkResponse.Id))
            {
                return false;
            }
            else
            {
                ComplaintCallRequest ComplaintCallRequest = new ComplaintCallRequest();
                ComplaintCallRequest.JustCallAddress = CRMSettings.Instance().GetString("JustCallAddress");
                ComplaintCallRequest.StationCode = AuthManager.AuthUserInfo.StationId;
                ComplaintCallRequest.StationName = AuthManager.AuthUserInfo.StationName;
                ComplaintCallRequest.ComplaintId = ComplaintProblemInfo.Id;
                ComplaintCallRequest.UrgeId = ComplaintProblemInfo.Id;
                ComplaintCallRequest.waybillNo = ComplaintProblemInfo.WaybillNo;
                
                // The list is filled from up to three response fields in a fixed order:
                // CustomerTel, ReceiverUserMobile, ReceiverUserPhone. A value is taken only if it
                // is non-blank and contains no '*', so masked numbers are dropped, and a number
                // already in the list is not added twice.
                ComplaintCallRequest.CustomerTelList = new List<string>();
                ComplaintCallRequest.ComplaintDutyTime = complaintDutyTime;
                if (!string.IsNullOrEmpty(checkResponse.CustomerTel) && checkResponse.CustomerTel.Trim() != "" && !checkResponse.CustomerTel.Contains("*"))
                {
                    if (!ComplaintCallRequest.CustomerTelList.Contains(checkResponse.CustomerTel))
                    {
                        ComplaintCallRequest.CustomerTelList.Add(checkResponse.CustomerTel);
                    }
                }
                if (!string.IsNullOrEmpty(checkResponse.ReceiverUserMobile) && checkResponse.ReceiverUserMobile.Trim() != "" && !checkResponse.ReceiverUserMobile.Contains("*"))
                {
                    if (!ComplaintCallRequest.CustomerTelList.Contains(checkResponse.ReceiverUserMobile))
                    {
                        ComplaintCallRequest.CustomerTelList.Add(checkResponse.ReceiverUserMobile);
                    }
                }
                if (!string.IsNullOrEmpty(checkResponse.ReceiverUserPhone) && checkResponse.ReceiverUserPhone.Trim() != "" && !checkResponse.ReceiverUserPhone.Contains("*"))
                {
                    if (!ComplaintCallRequest.CustomerTelList.Contains(checkResponse.ReceiverUserPhone))
                    {
                        ComplaintCallRequest.CustomerTelList.Add(checkResponse.ReceiverUserPhone);
                    }
                }
                // With no usable number there is nothing to match against call records, so the
                // check passes without calling the service.
                if (ComplaintCallRequest.CustomerTelList.Count == 0)
                {
                    return true;
                }

                // CallType starts at 1. A BRANCH-type station handling a ticket whose liable
                // station is another station gets 2, or 3 when CheckIsConcentratArea is true.
                ComplaintCallRequest.CallType = 1;
                if (AuthManager.AuthUserInfo.StationType == StationType.BRANCH && liablityStationCode != AuthManager.AuthUserInfo.StationId)
                {
                    ComplaintCallRequest.CallType = 2;//表示轨迹查询环节的客诉呼出
                    //统仓呼叫类型更改为3
                    if (ConcentratAreaHelper.CheckIsConcentratArea())
                    {
                        ComplaintCallRequest.CallType = 3;
                    }
                }
                //math(第一个时间和最后一个时间相差秒值)
                DateTime d2 = new DateTime(1970, 1, 1, 8, 0, 0);
                // callTime is the number of seconds from 1970-01-01 08:00:00 to
                // complaintDutyProcessTime, kept as a string. For example, 1970-01-02 08:00:00
                // gives "86400". It is the default start point for the cdrInfo query.
                string callTime = (complaintDutyProcessTime - d2).TotalSeconds + "";

                //当前客服处理这条客诉的呼叫记录
                ComplaintOutCallResponse ComplaintOutCallResponse = UrgeExpressNetHelper.GetComplaintCallData(ComplaintCallRequest);
                // No call-status record blocks completion only when isCallReply is true. Otherwise
                // the method falls through and returns true.
                if (ComplaintOutCallResponse == null & isCallReply)
                {
                    return false;
                }
                // Only statuses 2, 3, 4 and 5 lead to the cdrInfo lookup. Any other status, or a
                // null response when isCallReply is false, ends in true.
                if (ComplaintOutCallResponse != null && (ComplaintOutCallResponse.Status == 3 || ComplaintOutCallResponse.Status == 4 || ComplaintOutCallResponse.Status == 5 || ComplaintOutCallResponse.Status == 2))
                {
                    // When a last outbound call time exists, the query starts one second after it.
                    // For example, a last call at 1970-01-02 08:00:00 gives callTime "86401".
                    if (!string.IsNullOrEmpty(ComplaintOutCallResponse.CrmOrgCallRelationResponse.LastOutCallTime) &&
                        ComplaintOutCallResponse.CrmOrgCallRelationResponse.LastOutCallTime != "")
                    {
                        callTime = (Convert.ToDateTime(ComplaintOutCallResponse.CrmOrgCallRelationResponse.LastOutCallTime).AddSeconds(1) - d2).TotalSeconds + "";
                    }
                    //获取当前接通的通话记录：Call_Id、surfaceNo、录音地址、ConversationUUID、SessionId
                    string ErrorMessage = "";
                    if (ComplaintCallRequest.CustomerTelList.Count > 0)
                    {
                        // The address is read again from CRMSettings, not taken from the request.
                        string getUrl = CRMSettings.Instance().GetString("JustCallAddress");
                        if (!string.IsNullOrEmpty(getUrl) && getUrl != "")
                        {
                            if (getUrl.Substring(getUrl.Trim().Length - 1) != "/" || !getUrl.Trim().EndsWith("/"))
                            {
                                getUrl = getUrl.Trim() + "/";
                            }

                            if (!getUrl.Trim().ToLower().StartsWith("http") && !getUrl.Trim().ToLower().Contains("http://"))
                            {
                                getUrl = "http://" + getUrl.Trim();
                            }

                            // Each collected number is queried separately. Every non-null result
                            // overwrites JustCallData, JustCallMessage and CustomerTel on the
                            // shared request before it is recorded.
                            foreach (String Tel in ComplaintCallRequest.CustomerTelList)
                            {
                                // Three stripping rules are tried in order. A number of length 12
                                // or more starting "01" but not "010" loses its first character
                                // ("013912345678" becomes "13912345678"). A number of length 7 or
                                // more starting with one of the listed three-digit prefixes loses
                                // three characters ("01012345678" becomes "12345678"). Any other
                                // number of length 7 or more that starts with none of "1", "400"
                                // or "800" loses four characters ("09991234567" becomes
                                // "1234567"). Anything else is kept as is.
                                string ReplaceTel = Tel;
                                //支持国内的电话号码格式有这几种： 手机 固定电话 400/800 ；
                                //批量回复：目前已有的录音匹配方式是 去掉座机的区号，去掉手机的0，去掉手机的区号，400/800电话不变；
                                //（这里会产生两个问题：固话录音转储出来就会把手机号或区号判断错，还有座机带不带区号前缀的问题;手机转储出来也判断不对）
                                //首先这样判断的理由就是希望传给呼叫中心的电话都是和座机的区号是相同的，不过现在觉得没必要，还是如答复答案的拨打方式那样，直接传客户的 原始手机或座机号
                                if (Tel.Length >= 12 && !Tel.StartsWith("010") && Tel.StartsWith("01"))
                                {
                                    //手机去掉开头的0，录音出来的号码不带0
                                    ReplaceTel = Tel.Substring(1);
                                }
                                else if (Tel.Length >= 7 && (Tel.StartsWith("010") || Tel.StartsWith("021") || Tel.StartsWith("022") || Tel.StartsWith("023") || Tel.StartsWith("024") || Tel.StartsWith("025") || Tel.StartsWith("027") || Tel.StartsWith("028") || Tel.StartsWith("029") || Tel.StartsWith("020") || Tel.StartsWith("852") || Tel.StartsWith("853")))
                                {
                                    //固话去掉区号，
                                    ReplaceTel = Tel.Substring(3);
                                }
                                else if (Tel.Length >= 7 && !Tel.StartsWith("1") && !Tel.StartsWith("400") && !Tel.StartsWith("800"))
                                {
                                    //去掉四位区号
                                    ReplaceTel = Tel.Substring(4);
                                }
                                // Hyphens are removed after stripping. For example, "400-123-4567"
                                // is not stripped because of its "400" prefix and becomes
                                // "4001234567".
                                ReplaceTel = ReplaceTel.Replace("-", "");//400的虚拟电话加了“-”

                                // The whole base address is lower-cased before the query string is
                                // appended. call_id is sent empty, and the number, start time and
                                // current station id fill the other parameters.
                                string getUrlNew = getUrl.Trim().ToLower() + string.Format("userweb/express.php?module=outbountApi&action=cdrInfo&call_id=&number={0}&call_time={1}&branch_code={2}", ReplaceTel, callTime, AuthManager.AuthUserInfo.StationId);
                                // A null result skips this number silently, leaving the request's
                                // call fields from the previous number untouched.
                                JustCallReturnInfo result = HttpHelpers.GetHttpResult(getUrlNew);
                                if (result != null)
                                {
                                    ComplaintCallRequest.JustCallData = result.Data;
                                    ComplaintCallRequest.JustCallMessage = result.Message;
                                    ComplaintCallRequest.CustomerTel = Tel;
                                    // When isCallReply is false the lookup is still made but
                                    // nothing is recorded, so ErrorMessage stays empty and the
                                    // method returns true.
                                    if (isCallReply)
                                    {
                                        //第二个参数根据：当前客户的处理状态值（区分当前客户与上个客户的数据）
                                        ErrorMessage = UrgeExpressNetHelper.GetComplaintCallRecord(ComplaintCallRequest, ComplaintOutCallResponse.Status);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A missing call-center address blocks completion with a message only
                            // when isCallReply is true. Otherwise the check passes.
                            if (isCallReply)
                            {
                                CommonUI.ShowMessageBox("请配置呼叫中心地址！");
                                return false;
                            }
                        }
                    }
                    // A non-empty message from the last record call is shown to the user and
                    // blocks completion.
                    if (!string.IsNullOrEmpty(ErrorMessage) && ErrorMessage != "")
                    {
                        CommonUI.ShowMessageBox(ErrorMessage);
                        return false;
                    }
                }
                // Reaching here means the phone lookup succeeded and no blocking condition was
                // met.
                return true;
            }
        }

        /// <summary>
        /// 验证呼叫中心的调用次数是否可以继续回复
        /// </summary>
        /// <param name="ComplaintProblemInfo"></param>
        /// <returns></returns>
        private bool ValidateCanReply(ComplaintProblemInfo ComplaintProblemInfo)
        {
            // The call check runs only for ComplaintSourceId 752 or 754. A null info object or any
            // other source returns true at the end.
            if (ComplaintProblemInfo != null && (ComplaintProblemInfo.ComplaintSourceId == 752 || ComplaintProblemInfo.ComplaintSourceId == 754))
            {
                // An empty or null urge-station list skips the check and returns true.
                if (ComplaintProblemInfo.UrgeStationList != null && ComplaintProblemInfo.UrgeStationList.Count > 0)
                {
                    bool IsLocalComplaintCode = false;
                    bool IsLocalLiablityStationCode = false;
                    string ProcessTime = "";
                    string ComplaintCode = "";
                    string LiablityStationCode = "";
                    DateTime ComplaintDutyProcessTime = new DateTime();
                    // The first entry whose complaint or liable station is local wins, and its
                    // CreateTime supplies both the DateTime and the "yyyy-MM-dd HH:mm:ss" text. If
                    // no entry matches, IsLocalComplaintCode stays false, LiablityStationCode
                    // stays empty and the time stays at the DateTime default.
                    foreach (var item in ComplaintProblemInfo.UrgeStationList)
                    {
                        if (ConcentratAreaHelper.CheckIsLocalStation(item.ComplaintStationCode) || ConcentratAreaHelper.CheckIsLocalStation(item.LiablityStationCode))
                        {
                            IsLocalComplaintCode = true;
                            ComplaintCode = item.ComplaintStationCode;
                            LiablityStationCode = item.LiablityStationCode;
                            ComplaintDutyProcessTime = Convert.ToDateTime(item.CreateTime);
                            ProcessTime = Convert.ToDateTime(item.CreateTime).ToString("yyyy-MM-dd HH:mm:ss");
                            break;
                        }
                    }

                    ComplaintCallRequest ComplaintCallRequest = new ComplaintCallRequest();
                    ComplaintCallRequest.JustCallAddress = CRMSettings.Instance().GetString("JustCallAddress");
                    ComplaintCallRequest.StationCode = AuthManager.AuthUserInfo.StationId;
                    ComplaintCallRequest.StationName = AuthManager.AuthUserInfo.StationName;
                    ComplaintCallRequest.ComplaintId = ComplaintProblemInfo.Id;
                    ComplaintCallRequest.UrgeId = ComplaintProblemInfo.Id;
                    ComplaintCallRequest.waybillNo = ComplaintProblemInfo.WaybillNo;

                    // Unlike ValidateOutCall, the numbers come from ComplaintProblemInfo's own
                    // CustomerTel, ReceiveMobile and ReceiveUserTel fields. They pass the same
                    // non-blank, no-'*' and no-duplicate filter.
                    ComplaintCallRequest.CustomerTelList = new List<string>();
                    ComplaintCallRequest.ComplaintDutyTime = ProcessTime;
                    if (!string.IsNullOrEmpty(ComplaintProblemInfo.CustomerTel) && ComplaintProblemInfo.CustomerTel.Trim() != "" && !ComplaintProblemInfo.CustomerTel.Contains("*"))
                    {
                        if (!ComplaintCallRequest.CustomerTelList.Contains(ComplaintProblemInfo.CustomerTel))
                        {
                            ComplaintCallRequest.CustomerTelList.Add(ComplaintProblemInfo.CustomerTel);
                        }
                    }
                    if (!string.IsNullOrEmpty(ComplaintProblemInfo.ReceiveMobile) && ComplaintProblemInfo.ReceiveMobile.Trim() != "" && !ComplaintProblemInfo.ReceiveMobile.Contains("*"))
                    {
                        if (!ComplaintCallRequest.CustomerTelList.Contains(ComplaintProblemInfo.ReceiveMobile))
                        {
                            ComplaintCallRequest.CustomerTelList.Add(ComplaintProblemInfo.ReceiveMobile);
                        }
                    }
                    if (!string.IsNullOrEmpty(ComplaintProblemInfo.ReceiveUserTel) && ComplaintProblemInfo.ReceiveUserTel.Trim() != "" && !ComplaintProblemInfo.ReceiveUserTel.Contains("*"))
                    {
                        if (!ComplaintCallRequest.CustomerTelList.Contains(ComplaintProblemInfo.ReceiveUserTel))
                        {
                            ComplaintCallRequest.CustomerTelList.Add(ComplaintProblemInfo.ReceiveUserTel);
                        }
                    }
                    // No usable number means nothing to match, so the check passes.
                    if (ComplaintCallRequest.CustomerTelList.Count == 0)
                    {
                        return true;
                    }
                    // If no local entry was found, LiablityStationCode is empty and never equals
                    // the station id, so a BRANCH-type station always gets CallType 2 or 3.
                    ComplaintCallRequest.CallType = 1;

                    //如果是统仓的话，处理当前处理件中皆是本部数据：走件里获取到的信息
                    if (AuthManager.AuthUserInfo.StationType == StationType.BRANCH && LiablityStationCode != AuthManager.AuthUserInfo.StationId)
                    {
                        ComplaintCallRequest.CallType = 2;//表示轨迹查询环节的客诉呼出
                        //统仓呼叫类型更改为3
                        if (ConcentratAreaHelper.CheckIsConcentratArea())
                        {
                            ComplaintCallRequest.CallType = 3;
                        }
                    }
                    //math(第一个时间和最后一个时间相差秒值)
                    DateTime d2 = new DateTime(1970, 1, 1, 8, 0, 0);
                    // When no local entry matched, this subtracts from the default DateTime and
                    // yields a large negative number of seconds.
                    string callTime = (ComplaintDutyProcessTime - d2).TotalSeconds + "";

                    //当前客服处理这条客诉的呼叫记录
                    ComplaintOutCallResponse ComplaintOutCallResponse = UrgeExpressNetHelper.GetComplaintCallData(ComplaintCallRequest);
                    // IsLocalComplaintCode plays the role that isCallReply plays in
                    // ValidateOutCall: a missing call-status record blocks only when a local entry
                    // was found.
                    if (ComplaintOutCallResponse == null & IsLocalComplaintCode)
                    {
                        return false;
                    }

                    // The status filter, the one-second shift after the last outbound call and the
                    // address normalization below follow ValidateOutCall exactly.
                    if (ComplaintOutCallResponse != null && (ComplaintOutCallResponse.Status == 3 || ComplaintOutCallResponse.Status == 4 || ComplaintOutCallResponse.Status == 5 || ComplaintOutCallResponse.Status == 2))
                    {
                        if (!string.IsNullOrEmpty(ComplaintOutCallResponse.CrmOrgCallRelationResponse.LastOutCallTime) &&
                            ComplaintOutCallResponse.CrmOrgCallRelationResponse.LastOutCallTime != "")
                        {
                            callTime = (Convert.ToDateTime(ComplaintOutCallResponse.CrmOrgCallRelationResponse.LastOutCallTime).AddSeconds(1) - d2).TotalSeconds + "";
                        }
                        //获取当前接通的通话记录：Call_Id、surfaceNo、录音地址、ConversationUUID、SessionId
                        string ErrorMessage = "";
                        // The list is known to be non-empty here because the empty case already
                        // returned, so this branch always runs.
                        if (ComplaintCallRequest.CustomerTelList.Count > 0)
                        {
                            string getUrl = CRMSettings.Instance().GetString("JustCallAddress");
                            if (!string.IsNullOrEmpty(getUrl) && getUrl != "")
                            {
                                if (getUrl.Substring(getUrl.Trim().Length - 1) != "/" || !getUrl.Trim().EndsWith("/"))
                                {
                                    getUrl = getUrl.Trim() + "/";
                                }

                                if (!getUrl.Trim().ToLower().StartsWith("http") && !getUrl.Trim().ToLower().Contains("http://"))
                                {
                                    getUrl = "http://" + getUrl.Trim();
                                }

                                foreach (String Tel in ComplaintCallRequest.CustomerTelList)
                                {
                                    // The same prefix-stripping and hyphen-removal rules as in
                                    // ValidateOutCall turn each number into the form sent as the
                                    // number parameter.
                                    string ReplaceTel = Tel;
                                    //支持国内的电话号码格式有这几种： 手机 固定电话 400/800 ；
                                    //批量回复：目前已有的录音匹配方式是 去掉座机的区号，去掉手机的0，去掉手机的区号，400/800电话不变；
                                    //（这里会产生两个问题：固话录音转储出来就会把手机号或区号判断错，还有座机带不带区号前缀的问题;手机转储出来也判断不对）
                                    //首先这样判断的理由就是希望传给呼叫中心的电话都是和座机的区号是相同的，不过现在觉得没必要，还是如答复答案的拨打方式那样，直接传客户的 原始手机或座机号
                                    if (Tel.Length >= 12 && !Tel.StartsWith("010") && Tel.StartsWith("01"))
                                    {
                                        //手机去掉开头的0，录音出来的号码不带0
                                        ReplaceTel = Tel.Substring(1);
                                    }
                                    else if (Tel.Length >= 7 && (Tel.StartsWith("010") || Tel.StartsWith("021") || Tel.StartsWith("022") || Tel.StartsWith("023") || Tel.StartsWith("024") || Tel.StartsWith("025") || Tel.StartsWith("027") || Tel.StartsWith("028") || Tel.StartsWith("029") || Tel.StartsWith("020") || Tel.StartsWith("852") || Tel.StartsWith("853")))
                                    {
                                        //固话去掉区号，
                                        ReplaceTel = Tel.Substring(3);
                                    }
                                    else if (Tel.Length >= 7 && !Tel.StartsWith("1") && !Tel.StartsWith("400") && !Tel.StartsWith("800"))
                                    {
                                        //去掉四位区号
                                        ReplaceTel = Tel.Substring(4);
                                    }
                                    ReplaceTel = ReplaceTel.Replace("-", "");//400的虚拟电话加了“-”

                                    string getUrlNew = getUrl.Trim().ToLower() + string.Format("userweb/express.php?module=outbountApi&action=cdrInfo&call_id=&number={0}&call_time={1}&branch_code={2}", ReplaceTel, callTime, AuthManager.AuthUserInfo.StationId);
                                    JustCallReturnInfo result = HttpHelpers.GetHttpResult(getUrlNew);
                                    if (result != null)
                                    {
                                        ComplaintCallRequest.JustCallData = result.Data;
                                        ComplaintCallRequest.JustCallMessage = result.Message;
                                        ComplaintCallRequest.CustomerTel = Tel;
                                        // Records are posted only when a local urge-station entry
                                        // was found. Otherwise the lookups run but leave
                                        // ErrorMessage empty.
                                        if (IsLocalComplaintCode)
                                        {
                                            //第二个参数根据：当前客户的处理状态值（区分当前客户与上个客户的数据）
                                            ErrorMessage = UrgeExpressNetHelper.GetComplaintCallRecord(ComplaintCallRequest, ComplaintOutCallResponse.Status);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A missing address blocks with a message only for local entries.
                                if (IsLocalComplaintCode)
                                {
                                    CommonUI.ShowMessageBox("请配置呼叫中心地址！");
                                    return false;
                                }
                            }
                        }
                        // Only the last record call's message decides whether replying is blocked.
                        if (!string.IsNullOrEmpty(ErrorMessage) && ErrorMessage != "")
                        {
                            CommonUI.ShowMessageBox(ErrorMessage);
                            return false;
                        }
                    }
                }
            }
            // Every path that does not fail a check ends here with true.
            return true;
        }

        private void btnCompelte_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the service and HTTP calls run, and it is re-enabled
            // on every early return and after the try block.
            btnCompelte.Enabled = false;
            try
            {
                // The call-record check runs only when ComplaintProblemInfo is non-null and
                // IsNeedOutCall returns true. It uses the form's UrgeStationList, not the list on
                // ComplaintProblemInfo that ValidateCanReply reads.
                bool isNeedOutCall = IsNeedOutCall();
                if (ComplaintProblemInfo != null && isNeedOutCall)
                {
                    if (UrgeStationList != null && UrgeStationList.Count > 0)
                    {
                        bool IsLocalComplaintCode = false;
                        bool IsLocalLiablityStationCode = false;
                        string ProcessTime = "";
                        string ComplaintCode = "";
                        string LiablityStationCode = "";
                        DateTime ComplaintDutyProcessTime = new DateTime();
                        // The first entry with a local complaint or liable station supplies the
                        // liable station and the creation time, both as a DateTime and as
                        // "yyyy-MM-dd HH:mm:ss" text.
                        foreach (var item in UrgeStationList)
                        {
                            if (ConcentratAreaHelper.CheckIsLocalStation(item.ComplaintStationCode) || ConcentratAreaHelper.CheckIsLocalStation(item.LiablityStationCode))
                            {
                                IsLocalComplaintCode = true;
                                ComplaintCode = item.ComplaintStationCode;
                                LiablityStationCode = item.LiablityStationCode;
                                ComplaintDutyProcessTime = Convert.ToDateTime(item.CreateTime);
                                ProcessTime = Convert.ToDateTime(item.CreateTime).ToString("yyyy-MM-dd HH:mm:ss");
                                break;
                            }
                        }

                        // IsLocalComplaintCode is passed as isCallReply. With no local entry,
                        // ValidateOutCall blocks only when the phone lookup itself fails.
                        bool isCallSuccess = ValidateOutCall(ProcessTime, LiablityStationCode, ComplaintDutyProcessTime, IsLocalComplaintCode);
                        if (!isCallSuccess)
                        {
                            btnCompelte.Enabled = true;
                            return;
                        }
                    }
                }

                // Reply text is checked only after the call check has passed, so a failing call
                // check never reaches these messages.
                if (string.IsNullOrWhiteSpace(mtxtReplyContent.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请填写回复内容");
                    btnCompelte.Enabled = true;
                    return;
                }
                if (!string.IsNullOrWhiteSpace(mtxtReplyContent.Text))
                {
                    // The length check includes the "【完结回复】：" prefix because ComplaintUrgeComplete
                    // stores the text with that same prefix in CompleteReason. How characters are
                    // counted against the limit of 600 is up to UtilityHelper.CheckCharLength.
                    if (!UtilityHelper.CheckCharLength("【完结回复】：" + mtxtReplyContent.Text, 600))
                    {
                        CommonUI.ShowNoticeMessageBox("回复内容超过600个字符");
                        btnCompelte.Enabled = true;
                        return;
                    }
                }
                // A non-empty WaybillNo is passed. Otherwise OrderNo is passed, which covers the
                // case described in the existing comment.
                if (!string.IsNullOrEmpty(ComplaintProblemInfo.WaybillNo))
                {
                    ComplaintUrgeComplete(ComplaintProblemInfo.WaybillNo, ComplaintProblemInfo.ComplaintId);
                }
                else
                {
                    //错货件，需要将运单号置空，TriggerWarnLogic这边检查如果运单号为空取orderno;
                    ComplaintUrgeComplete(ComplaintProblemInfo.OrderNo, ComplaintProblemInfo.ComplaintId);
                }
                btnCompelte.Enabled = true;
                // ComplaintUrgeComplete handles its own exceptions, so the form closes here even
                // when the service call failed after showing its error.
                Close();
            }
            catch (Exception ex)
            {
                // Failures in validation or phone lookup are reported through HandleUIException
                // and leave the form open with the button re-enabled.
                CommonUI.HandleUIException(ex);
            }
            btnCompelte.Enabled = true;
        }

        /// <summary>
        /// 催件完结
        /// </summary>
        /// <param name="wayBillNo"></param>
        private void ComplaintUrgeComplete(string wayBillNo, string complaintId)
        {
            try
            {
                // The form's shared ComplaintProblemInfo is changed in place before serialization.
                // StateId is set to 60 and the processor fields are taken from the logged-in user.
                // These changes stay on the object even if the service call fails.
                ComplaintProblemInfo.StateId = 60;
                ComplaintProblemInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                ComplaintProblemInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                ComplaintProblemInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                // ProcessTime and CompleteTime come from two separate DateTime.Now reads, so they
                // can differ by a tiny amount.
                ComplaintProblemInfo.ProcessTime = DateTime.Now;//催件调用这里
                ComplaintProblemInfo.CompleteTime = DateTime.Now;//二期添加，完结时间更改
                // The trimmed reply text gets the same prefix that btnCompelte_Click counted in
                // its 600-character check.
                ComplaintProblemInfo.CompleteReason = "【完结回复】：" + mtxtReplyContent.Text.Trim();
                // The whole object is sent as JSON through ServiceInvoker to
                // IConsultQueryReminderService under ModuleName.CRM. Any exception is shown to the
                // user rather than thrown to the caller.
                string jsonComplaintInfo = JsonConvert.SerializeObject(ComplaintProblemInfo);
                ServiceInvoker.Invoke<IConsultQueryReminderService>(service => service.ReportUpdateConsulDutyStateOrExpressQuery(jsonComplaintInfo), ModuleName.CRM);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 常用词语下拉框改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbCommonInfo_EditValueChanged(object sender, EventArgs e)
        {
            // When MicroMessageSource contains the marker text, the selected value is expected as
            // "content_proofId". For example, "Delivered_123" sets content to "Delivered" and
            // proofId to "123". A value without '_' leaves both fields at their previous values.
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证"))
            {
                if (Convert.ToString(cbbCommonInfo.EditValue).Split('_').Length > 1)
                {
                    content = cbbCommonInfo.EditValue.ToString().Split('_')[0];
                    proofId = cbbCommonInfo.EditValue.ToString().Split('_')[1];
                }
            }
            else
            {
                // For other sources the whole value becomes the content. Convert.ToString turns a
                // null selection into an empty string.
                content = Convert.ToString(cbbCommonInfo.EditValue);
            }
            // The box is cleared first and then set, so it ends up holding exactly the selected
            // phrase, or empty text when there is none.
            mtxtReplyContent.Text = null;
            mtxtReplyContent.Text = string.IsNullOrEmpty(content) ? string.Empty : content;

            //根据选中的常用语判断是否要把重量和运费这两项调出来
            LookUpEdit temp = sender as LookUpEdit;
            if (temp.EditValue != null)
            {
                object outObj = temp.Properties.GetDataSourceRowByKeyValue(temp.EditValue);

                if (outObj is CommonWordsRespInfo)
                {
                    var info = outObj as CommonWordsRespInfo;
                    // With isDataFilling equal to 0 and a non-empty dataFillingType, "10" shows
                    // only the weight item and "20" shows only the fee item. Any other type string
                    // leaves visibility unchanged.
                    if (info != null && info.isDataFilling == 0 && !string.IsNullOrEmpty(info.dataFillingType))
                    {
                        //10-重量 20-快递费用
                        if (info.dataFillingType.Equals("10"))
                        {
                            //重量显示  运费不显示 左侧空间项 布局排序
                            layoutWeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutExpressFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        if (info.dataFillingType.Equals("20"))
                        {
                            //重量不显示  运费显示 左侧空间项 布局排序
                            layoutWeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutExpressFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                    }
                    else
                    {
                        //重量、运费、左侧空间项都不显示
                        layoutWeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        // Every other phrase hides the weight, fee and spacer items.
                        layoutExpressFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
            }
        }

        private void txtWaybillNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The trimmed input must be letters and digits only and 9 to 18 characters long.
            // Anything else shows a format message without querying.
            if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
            {
                string txt = txtWaybillNo.Text.Trim();
                Regex regex = new Regex(@"^[A-Za-z0-9]+$");
                if (!regex.IsMatch(txt))
                {
                    CommonUI.ShowNoticeMessageBox("运单号【" + txt + "】格式错误！");
                    return;
                }
                if (txt.Length > 18 || txt.Length < 9)
                {
                    CommonUI.ShowNoticeMessageBox("运单号【" + txt + "】格式错误！");
                    return;
                }

                try
                {
                    // Because the regex admits no commas, spaces or line breaks, the split yields
                    // a one-element array holding the upper-cased number.
                    string txtNew = txt.ToUpper();
                    string result = txtNew.Replace("\r\n", ",").Replace(" ", "");
                    var ww = result.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    // Every open MDI child named "走件查询" is activated, and its public OutSelect is
                    // invoked by reflection with the array. A child without that method is skipped
                    // by the null-conditional call.
                    for (int i = 0; i < FrmMainParent.GetFrmMain.MdiChildren.Length; i++)
                    {
                        if (FrmMainParent.GetFrmMain.MdiChildren[i].Name == "走件查询")
                        {
                            FrmMainParent.GetFrmMain.MdiChildren[i].Activate();
                            var waybillquery = FrmMainParent.GetFrmMain.MdiChildren[i];
                            MethodInfo OutSelect = waybillquery.GetType().GetMethod("OutSelect", BindingFlags.Public | BindingFlags.Instance);
                            OutSelect?.Invoke(waybillquery, new object[] { ww });
                        }
                    }
                    // The new query view is then loaded and OutSelect is called on CurrentView.
                    // This relies on LoadView leaving that view as the current one.
                    FrmMainParent.GetFrmMain.LoadView("/InformationSearch/FrmManyNumberQueryNew", "C5.CRM.Client.InformationSearch", "（新）走件流程查询");

                    FrmBase frmFrmManyNumberQueryNew = FrmMainParent.GetFrmMain.CurrentView;
                    var m = frmFrmManyNumberQueryNew.GetType().GetMethod("OutSelect", BindingFlags.Public | BindingFlags.Instance);
                    m?.Invoke(frmFrmManyNumberQueryNew, new object[] { ww });
                }
                catch (Exception ex)
                {
                    // Any failure in either lookup is logged and reported with one generic
                    // message.
                    Logger.Write(ex.Message);
                    CommonUI.ShowMessageBox("查询走件流程信息失败");
                }
            }
        }

        /// <summary>
        /// 查询走件流程详细
        /// </summary>
        /// <param name="waybillNo"></param>
        public void SelectWaybillNo(string waybillNo)
        {
            try
            {
                SelectWaybillNoBiz selectWaybillNoBiz = new SelectWaybillNoBiz();
                string html = "";
                // Numbers containing "CRM" are rendered through SelectOrderInfo. All others fetch
                // full waybill data first.
                if (waybillNo.Contains("CRM"))
                {
                    html = selectWaybillNoBiz.SelectOrderInfo(waybillNo);
                }
                else
                {
                    JgWaybillAllInfo response = selectWaybillNoBiz.NewWaybillBaseInfo(waybillNo);
                    JgWaybillAllInfo = response;
                    // JgWaybillAllInfos is reset to hold only this waybill, so later calls such as
                    // ShowImageForm, IssueProcessForm and ShowAddProblemForms see just the latest
                    // lookup.
                    JgWaybillAllInfos.Clear();
                    JgWaybillAllInfos.Add(waybillNo, response);
                    html = selectWaybillNoBiz.BillBaseInfors(response, waybillNo, waybillNoBiz);
                }

                // The result goes into waybillNoHtml rather than being returned. On any exception,
                // including a null waybillNo, the field gets an error text instead.
                waybillNoHtml = html;

            }
            catch (Exception e)
            {
                Logger.Write("SelectWaybillNo Error" + e.Message);
                waybillNoHtml = "查询走件流程错误:" + e.Message;
            }
        }
        #region 公共方法

        /// <summary>
        /// 本客订单--订单关系
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOrderNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The third tab page (index 2) is selected before the order lookup fills ucOrdQuery1.
            this.xtraTabControl2.SelectedTabPageIndex = 2;
            ucOrdQuery1.SelectOrderByOrderId(ComplaintProblemInfo.OrderNo);
        }

        public string CreateValidateGraphic(string validateCode)
        {
            // Rendering of the code image is done entirely by waybillNoBiz.
            return waybillNoBiz.CreateValidateGraphic(validateCode);
        }

        public void WabillNoSub(string billNo)
        {
            SubscribeHelper.WabillNoSub(billNo);
        }

        public bool ShowTel(string creatOrg, string reciveOrg)
        {
            return waybillNoBiz.ShowTel(creatOrg, reciveOrg);
        }

        public void ShowChatForm(string userCodes, string waybillNo)
        {
            // The MDI parent is cast to FrmMainBase, and the chat key is built as the user codes,
            // then "@", then the waybill number.
            FrmMainBase frmMainBase = (FrmMainBase)this.MdiParent;
            frmMainBase.CreateChatForm(userCodes + "@" + waybillNo);
        }

        public bool CopyTelContent(string id)
        {
            // CopyTelContent and CopyOneTelContent read CopyMobileId, which GetAddProblemBatchTel
            // and GetIssueDealTel pass by ref so waybillNoBiz can update it.
            return waybillNoBiz.CopyTelContent(id, CopyMobileId);
        }

        public bool CopyOneTelContent(string id)
        {
            return waybillNoBiz.CopyOneTelContent(id, CopyMobileId);
        }

        public string GetAddProblemBatchTel(string mobileId)
        {
            // CopyMobileId is passed by ref, so this call can change the id that later copy calls
            // use.
            return waybillNoBiz.GetAddProblemBatchTel(mobileId, ref CopyMobileId);
        }

        public string GetIssueDealTel(string mobile)
        {
            return waybillNoBiz.GetIssueDealTel(mobile, ref CopyMobileId);
        }

        public void ShowImageForm(string id)
        {
            // The image form is opened from the waybill data cached by SelectWaybillNo.
            waybillNoBiz.ShowImageForm(id, JgWaybillAllInfos, showImageForm);
        }
        public void ShowSelectHeadless(string wayBillNo)
        {
        }

        /// <summary>
        /// 问题件事件执行沟通页面
        /// </summary>
        public void IssueProcessForm(string id)
        {
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            // The working area of the screen that shows this form is passed along for placing the
            // communication page.
            var dir = Screen.GetWorkingArea(this);
            issueProccessBiz.IssueProcessForm(id, ReplyIssueForm, JgWaybillAllInfos, dir);
        }

        public string GetHtmlCloseBtn()
        {
            // The "Cancel" bitmap is read from the CommonBusiness resource set in FrmChatList's
            // assembly and returned as a base64 string.
            var assemblyName = "NORRAREL.WDGJ.Client.CommonBusiness.Properties.Resources";
            var resources = new ResourceManager(assemblyName, typeof(FrmChatList).Assembly);
            return waybillNoBiz.ImgToBase64String((Bitmap)resources.GetObject("Cancel"));
        }

        public string GetOnlineStatusAsync()
        {
            // With no user codes the result is an empty string and waybillNoBiz is not called.
            if (this.userCodeList != null && this.userCodeList.Count > 0)
            {
                return waybillNoBiz.GetOnlineStatusAsync(this.userCodeList);
            }
            else
            {
                return "";
            }
        }

        public string GetHtmlTelBtn()
        {
            // Returns the path that ShowIMBiz builds for the "phone3" state.
            return ShowIMBiz.FullPath("phone3");
        }

        public string ShowStationMessage(string stationCode)
        {
            return WaybillDetailHtmlTag.OrgManagerInfo(stationCode);
        }

        public void ShowAlertMessage(string Alert)
        {
            NORRAREL.Framework.Client.CoreManager.CommonUI.ShowAlertSurcess(this, Alert);
        }

        public string GetOrgDetailInfo(string stationCode)
        {
            return waybillNoBiz.GetOrgDetailInfo(stationCode);
        }

        /// <summary>
        /// 问件处理人员电话
        /// </summary>
        public string GetWorkerTel(string workercode)
        {
            return waybillNoBiz.GetWorkerTel(workercode);
        }

        public void GallWorkerTel(string Tel)
        {
            // The shared out-call form gets the number in both its text box and PhoneNum before
            // CallOutForAll is triggered on the shared phone control.
            FrmOutCall frmOutCall = FrmOutCall.Instance();
            frmOutCall.StartPosition = FormStartPosition.CenterScreen;
            frmOutCall.txtCallNumber.Text = Tel;
            frmOutCall.PhoneNum = Tel;
            UcJustPhone.Instance().CallOutForAll();
        }

        public void ShowStationOnlineForm(string stationCodes, string waybillNo)
        {
            ShowIMBiz.ShowStationOnlineForm(stationCodes, waybillNo);
        }

        public string GetTel(string id, string waybillNo, string time)
        {
            return waybillNoBiz.GetTel(id, waybillNo, time);
        }

        public void CopyContent(string copyContent)
        {
            // Clipboard.SetText throws for a null or empty string, and this method does not catch
            // that.
            Clipboard.SetText(copyContent);
        }

        public string GetReceiveInfo(string Info)
        {
            // The text is passed to waybillNoBiz unchanged, and its result is returned as is.
            return waybillNoBiz.GetReceiveInfo(Info);
        }

        /// <summary>
        /// 处理问题件
        /// </summary>
        public void ShowAddProblemForms(string wabyillNo)
        {
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            // The problem form gets the waybill data cached by the latest SelectWaybillNo call.
            issueProccessBiz.ShowAddProblemForms(wabyillNo, JgWaybillAllInfos, frmAddProblemForms);
        }

        public string FullPath(string state)
        {
            return ShowIMBiz.FullPath(state);
        }
        #endregion
        private void txtTelephone_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Dialing the number in txtTelephone is handed to CallTel.
            CallTel(txtTelephone);
        }
    }
}
