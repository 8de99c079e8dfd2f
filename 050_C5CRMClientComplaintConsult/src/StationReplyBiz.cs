/*
 * Builds the HTML documents that a complaint page shows for station replies, for station replies
 * without customer replies, for complaint local notes and for urge local notes. Each public Get
 * method checks the complaint id, fetches records from a service or net helper, and wraps them in
 * one table inside div 'divFrom', between the head and tail from WebBrowseStyleHelper. When no
 * records come back it returns an empty string instead. The two reply methods look up online state
 * once for all distinct reply user codes, then attach image and voice rows by matching each
 * attachment's StationReplyId to the reply Id. Values are HTML-encoded through HtmlText, and any
 * exception is logged, passed to CommonUI.HandleUIException and turned into an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Permissions;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using System.Runtime.InteropServices;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 站点反馈页面的html绑定biz
    /// </summary>
    [ComVisible(true), PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class StationReplyBiz
    {
        /// <summary>
        /// 获取投诉站点反馈
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public string GetComplaintStationReplay(C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo)
        {
            // The service call, the JSON parsing and the rendering all sit inside this try, so any
            // failure returns "" after logging and UI handling instead of a partial page.
            try
            {
                // A null info or an empty Id stops here with a message box and an empty string,
                // before any service call is made.
                if (complaintProblemInfo == null || string.IsNullOrEmpty(complaintProblemInfo.Id))
                {
                    CommonUI.ShowMessageBox("投诉编号为空");
                    return "";
                }
                // The complaint id is set both on the criterion and on its nested
                // ComplaintApplyFileInfo. The JSON returned for this criterion supplies both the
                // reply list and ComplaintFileList used for attachments below.
                C5.CRM.Service.Contract.Model.ComplaintApplyFileInfo applyFileInfo = new C5.CRM.Service.Contract.Model.ComplaintApplyFileInfo();
                applyFileInfo.ComplaintId = complaintProblemInfo.Id;
                C5.CRM.Service.Contract.Model.ComplaintStationReplayCriterion criterion = new C5.CRM.Service.Contract.Model.ComplaintStationReplayCriterion()
                {
                    ComplaintId = complaintProblemInfo.Id,
                    ComplaintApplyFileInfo = applyFileInfo
                };
                IList<C5.CRM.Service.Contract.Model.ComplaintStationReplayInfo> complaintStationReplays = null;
                // problem starts as an empty object, not null. When the service returns nothing,
                // the reply list stays null and the render block is skipped, so the empty object
                // is never rendered.
                C5.CRM.Service.Contract.Model.ComplaintProblemInfo problem = new C5.CRM.Service.Contract.Model.ComplaintProblemInfo();
                // The service returns JSON text rather than objects. The call goes through
                // ServiceInvoker under the CRM module name, and the text is deserialized into a
                // ComplaintProblemInfo below.
                var complaintReplys = NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IComplaintConsultService, string>(service =>
                        service.FindComplaintReplyList(criterion), C5.Common.ModuleName.CRM);
                // A null or empty response leaves complaintStationReplays null, so the method
                // returns "" rather than an empty table.
                if (!string.IsNullOrEmpty(complaintReplys))
                {
                    problem = Newtonsoft.Json.JsonConvert.DeserializeObject<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>(complaintReplys);
                    // If the JSON carries no ComplaintReplyList, this is null and the same
                    // empty-string result follows.
                    complaintStationReplays = problem.ComplaintReplyList;
                }
                StringBuilder sb = new StringBuilder();
                // With no replies the builder is never written to, so the caller receives ""
                // instead of an HTML shell.
                if (complaintStationReplays != null && complaintStationReplays.Count > 0)
                {
                    string className = "main yellowish";
                    List<string> cssFileNames = new List<string>() { "QueryWaybill.css" };
                    List<string> jsFileNames = new List<string>() { "jquery-1.9.1.min.js", "jquery.qtip-1.0.min.js", "Trace.js" };
                    // The head links QueryWaybill.css and the jQuery, qtip and Trace scripts. The
                    // matching tail is appended from GetHtmlEnd at the end of this block, so the
                    // two calls must stay paired.
                    sb.Append(WebBrowseStyleHelper.GetHtmlHead(cssFileNames, jsFileNames));
                    sb.Append("<span> &nbsp;</span>");
                    sb.Append("<div id='divFrom' class='" + className + "'>");
                    sb.Append("<table>");
                    // trBegin opens a left-aligned single-cell row. Every row built from it is
                    // closed explicitly with "</td></tr>".
                    string trBegin = "<tr><td style='text-align:left;'>";
                    //获得在线状态
                    System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                    // The stopwatch times only the collection of user codes and the online status
                    // lookup. The elapsed milliseconds are logged together with the waybill
                    // number.
                    sw.Start();
                    // Each distinct, non-empty ReplyUserCode is collected once, so GetOnlineStatus
                    // gets a single list for the whole page. For example, replies by A, B and A
                    // plus one with a null code give [A, B].
                    List<string> useCodes = new List<string>();
                    foreach (C5.CRM.Service.Contract.Model.ComplaintStationReplayInfo info in complaintStationReplays)
                    {
                        if (!string.IsNullOrEmpty(info.ReplyUserCode) && !useCodes.Contains(info.ReplyUserCode))
                        {
                            useCodes.Add(info.ReplyUserCode);
                        }
                    }
                    SelectWaybillNoBiz biz = new SelectWaybillNoBiz();
                    // The returned list may be null or empty. The rendering below then simply
                    // omits every status icon.
                    List<C5.CRM.Service.Contract.Model.OnlineStatus> onlineStatus = NORRAREL.WDGJ.Client.CommonBusiness.ShowIMBiz.GetOnlineStatus(useCodes);
                    sw.Stop();
                    Logger.Write(complaintProblemInfo.WaybillNo + ":get onlineStatus Time: " + sw.ElapsedMilliseconds);
                    // An index loop is used because the attachment filters inside compare against
                    // complaintStationReplays[i].Id.
                    for (int i = 0; i < complaintStationReplays.Count; i++)
                    {
                        C5.CRM.Service.Contract.Model.ComplaintStationReplayInfo stationReplayInfo = complaintStationReplays[i];
                        // A null ReplyUserCode selects the short layout: name, optional listen
                        // button, time and red content, with no station, user code or status icon.
                        // An empty-string code still takes the else branch, although it was left
                        // out of the status lookup.
                        if (stationReplayInfo.ReplyUserCode == null)
                        {
                            sb.Append(trBegin);
                            sb.Append(HtmlText(stationReplayInfo.ReplyUserName) + CreateBotton(complaintProblemInfo, stationReplayInfo));
                            // ReplyTime is cast to DateTime before formatting. If that cast
                            // throws, the outer catch turns the whole page into "".
                            sb.Append("---" + UtilityHelper.FormatTime((DateTime)stationReplayInfo.ReplyTime));
                            sb.Append("</td></tr>");
                            sb.Append(trBegin);
                            // The content is HTML-encoded before it goes into the textarea, so
                            // markup in a reply shows as plain text.
                            sb.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;"
                                          + "width: 88%; height: 80px; color: red'>" + HtmlText(stationReplayInfo.ReplyContent));
                            sb.Append("</textarea>");
                            sb.Append("</td></tr>");
                            // Attachments are matched to this reply through StationReplyId.
                            // FileType 0 entries become a thumbnail row via CeateImageHtml, and
                            // FileType 1 entries become a listen button via CreateVoiceHtml.
                            if (problem != null && problem.ComplaintFileList != null && problem.ComplaintFileList.Count > 0)
                            {
                                //图片附件
                                var fileImages = problem.ComplaintFileList.Where(item => item.StationReplyId == complaintStationReplays[i].Id && item.FileType == 0).ToList();
                                if (fileImages != null && fileImages.Count > 0)
                                {
                                    sb.Append(CeateImageHtml(fileImages));
                                }
                                //录音附件
                                var fileVoices = problem.ComplaintFileList.Where(item => item.StationReplyId == complaintStationReplays[i].Id && item.FileType == 1).ToList();
                                if (fileVoices != null && fileVoices.Count > 0)
                                {
                                    // Only the first FileType 1 file of this reply is rendered, so
                                    // any further voice files for the same reply are not shown.
                                    sb.Append(CreateVoiceHtml(fileVoices[0].FileUrl, fileVoices[0].FileName));
                                }
                            }
                        }
                        else
                        {
                            // Full layout: station code/name, user code/name, an optional status
                            // icon, the optional listen button, the reply time and, for some
                            // complaints, an extra red button.
                            sb.Append(trBegin);
                            sb.Append(HtmlText(stationReplayInfo.ReplyStationCode) + "/" + HtmlText(stationReplayInfo.ReplyStationName) + "---");
                            sb.Append(HtmlText(stationReplayInfo.ReplyUserCode) + "/");
                            sb.Append(HtmlText(stationReplayInfo.ReplyUserName));
                            // The state lookup scans the list for the first UserCode equal to this
                            // reply's code. A user missing from the list keeps state "".
                            if (onlineStatus != null && onlineStatus.Count > 0)
                            {
                                string state = "";
                                foreach (C5.CRM.Service.Contract.Model.OnlineStatus status in onlineStatus)
                                {
                                    if (status.UserCode == stationReplayInfo.ReplyUserCode)
                                    {
                                        state = status.State;
                                        break;
                                    }
                                }
                                // Empty and "unregistered" states get no icon. Of the remaining
                                // values, only "online" and "offline" emit an image input, and
                                // anything else emits nothing.
                                if (!string.IsNullOrEmpty(state) && state != "unregistered")
                                {
                                    //在线
                                    if (state == "online")
                                    {
                                        // The image input carries the encoded waybill number in
                                        // value and the user code in name. Its icon path comes
                                        // from ShowIMBiz.FullPath, and its id (online or offline)
                                        // tells the two states apart in the markup.
                                        sb.Append("<input type='image' style='vertical-align:middle;' id='online' value='" + HtmlText(complaintProblemInfo.WaybillNo) + "' name='" + HtmlText(stationReplayInfo.ReplyUserCode) + "' src='" + NORRAREL.WDGJ.Client.CommonBusiness.ShowIMBiz.FullPath("online") + "'/>");
                                    }
                                    //离线
                                    if (state == "offline")
                                    {
                                        sb.Append("<input type='image' style='vertical-align:middle;' id='offline' value='" + HtmlText(complaintProblemInfo.WaybillNo) + "' name='" + HtmlText(stationReplayInfo.ReplyUserCode) + "' src='" + NORRAREL.WDGJ.Client.CommonBusiness.ShowIMBiz.FullPath("offline") + "'/>");
                                    }
                                }
                            }
                            // CreateBotton returns "" unless its voice-message conditions hold, so
                            // in most rows this appends only the dashes.
                            sb.Append("----" + CreateBotton(complaintProblemInfo, stationReplayInfo));
                            sb.Append("回复时间：" + UtilityHelper.FormatTime((DateTime)stationReplayInfo.ReplyTime));
                            // The button labelled 撤销回复邮政 appears only when ComplaintType is 3 and
                            // this reply's SyncStatus is 10. The complaint Id goes into both its
                            // name and its title.
                            if (complaintProblemInfo.ComplaintType == 3 && stationReplayInfo.SyncStatus == 10)
                            {
                                sb.Append(string.Format("&nbsp;&nbsp;&nbsp;&nbsp;<input type='button' id='UpgradeRejectPostReply' title='{1}'  value='撤销回复邮政' name='{0}' style='color: red;'/>", HtmlText(complaintProblemInfo.Id), HtmlText(complaintProblemInfo.Id)));
                            }
                            sb.Append("</td></tr>");
                            sb.Append(trBegin);
                            // This is the same read-only content area as in the short layout, but
                            // without the red text colour.
                            sb.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;"
                                          + "width:88%; height: 80px;'>" + HtmlText(stationReplayInfo.ReplyContent));
                            sb.Append("</textarea>");
                            sb.Append("</td></tr>");
                            if (problem != null && problem.ComplaintFileList != null && problem.ComplaintFileList.Count > 0)
                            {
                                //图片附件
                                var fileImages = problem.ComplaintFileList.Where(item => item.StationReplyId == complaintStationReplays[i].Id && item.FileType == 0).ToList();
                                if (fileImages != null && fileImages.Count > 0)
                                {
                                    sb.Append(CeateImageHtml(fileImages));
                                }
                                //录音附件
                                var fileVoices = problem.ComplaintFileList.Where(item => item.StationReplyId == complaintStationReplays[i].Id && item.FileType == 1).ToList();
                                if (fileVoices != null && fileVoices.Count > 0)
                                {
                                    sb.Append(CreateVoiceHtml(fileVoices[0].FileUrl, fileVoices[0].FileName));
                                }
                            }
                        }
                    }
                    // Close the table and the div, then append the document tail that matches the
                    // head written above.
                    sb.Append("</table>");
                    sb.Append("</div>" + WebBrowseStyleHelper.GetHtmlEnd());
                }
                // The result is either a complete HTML document or "" when there were no replies.
                return sb.ToString();
            }
            catch (Exception ee)
            {
                // Only the exception message is logged. HandleUIException then reports the error
                // in the UI, and the caller gets "".
                Logger.Write("GetComplaintStationReplay Error:" + ee.Message);
                CommonUI.HandleUIException(ee);
                return "";
            }
        }

        /// <summary>
        /// 获取投诉站点反馈 除客户回复
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        /// <returns></returns>
        public string GetComplaintStationExceptCustomerReply(C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo)
        {
            // Flow and markup match GetComplaintStationReplay. Only the service method differs, so
            // a change to the rendering below normally has to be made in both methods.
            try
            {
                // A null info or an empty Id again ends with a message box and "" before the
                // service is contacted.
                if (complaintProblemInfo == null || string.IsNullOrEmpty(complaintProblemInfo.Id))
                {
                    CommonUI.ShowMessageBox("投诉编号为空");
                    return "";
                }
                C5.CRM.Service.Contract.Model.ComplaintApplyFileInfo applyFileInfo = new C5.CRM.Service.Contract.Model.ComplaintApplyFileInfo();
                applyFileInfo.ComplaintId = complaintProblemInfo.Id;
                C5.CRM.Service.Contract.Model.ComplaintStationReplayCriterion criterion = new C5.CRM.Service.Contract.Model.ComplaintStationReplayCriterion()
                {
                    ComplaintId = complaintProblemInfo.Id,
                    ComplaintApplyFileInfo = applyFileInfo
                };
                IList<C5.CRM.Service.Contract.Model.ComplaintStationReplayInfo> complaintStationReplays = null;
                C5.CRM.Service.Contract.Model.ComplaintProblemInfo problem = new C5.CRM.Service.Contract.Model.ComplaintProblemInfo();
                // FindComplaintReplyExceptCustomerList returns the same JSON shape, a
                // ComplaintProblemInfo with reply and file lists, so the same parsing applies.
                var complaintReplys = NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IComplaintConsultService, string>(service =>
                        service.FindComplaintReplyExceptCustomerList(criterion), C5.Common.ModuleName.CRM);
                // A null or empty response leaves the reply list null, and the method returns "".
                if (!string.IsNullOrEmpty(complaintReplys))
                {
                    problem = Newtonsoft.Json.JsonConvert.DeserializeObject<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>(complaintReplys);
                    complaintStationReplays = problem.ComplaintReplyList;
                }
                StringBuilder sb = new StringBuilder();
                // No replies means no head, table or tail, so an empty string comes back.
                if (complaintStationReplays != null && complaintStationReplays.Count > 0)
                {
                    string className = "main yellowish";
                    List<string> cssFileNames = new List<string>() { "QueryWaybill.css" };
                    List<string> jsFileNames = new List<string>() { "jquery-1.9.1.min.js", "jquery.qtip-1.0.min.js", "Trace.js" };
                    sb.Append(WebBrowseStyleHelper.GetHtmlHead(cssFileNames, jsFileNames));
                    sb.Append("<span> &nbsp;</span>");
                    sb.Append("<div id='divFrom' class='" + className + "'>");
                    sb.Append("<table>");
                    string trBegin = "<tr><td style='text-align:left;'>";
                    //获得在线状态
                    System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                    sw.Start();
                    // Distinct non-empty user codes are gathered once for a single status lookup,
                    // as in the first method.
                    List<string> useCodes = new List<string>();
                    foreach (C5.CRM.Service.Contract.Model.ComplaintStationReplayInfo info in complaintStationReplays)
                    {
                        if (!string.IsNullOrEmpty(info.ReplyUserCode) && !useCodes.Contains(info.ReplyUserCode))
                        {
                            useCodes.Add(info.ReplyUserCode);
                        }
                    }
                    SelectWaybillNoBiz biz = new SelectWaybillNoBiz();
                    // A null or empty status list just suppresses the online/offline icons further
                    // down.
                    List<C5.CRM.Service.Contract.Model.OnlineStatus> onlineStatus = NORRAREL.WDGJ.Client.CommonBusiness.ShowIMBiz.GetOnlineStatus(useCodes);
                    sw.Stop();
                    Logger.Write(complaintProblemInfo.WaybillNo + ":get onlineStatus Time: " + sw.ElapsedMilliseconds);
                    for (int i = 0; i < complaintStationReplays.Count; i++)
                    {
                        C5.CRM.Service.Contract.Model.ComplaintStationReplayInfo stationReplayInfo = complaintStationReplays[i];
                        // A null ReplyUserCode selects the short layout, exactly as in the first
                        // method.
                        if (stationReplayInfo.ReplyUserCode == null)
                        {
                            sb.Append(trBegin);
                            sb.Append(HtmlText(stationReplayInfo.ReplyUserName) + CreateBotton(complaintProblemInfo, stationReplayInfo));
                            // The ReplyTime cast sits in the same try, so a failing cast yields ""
                            // for the whole page.
                            sb.Append("---" + UtilityHelper.FormatTime((DateTime)stationReplayInfo.ReplyTime));
                            sb.Append("</td></tr>");
                            sb.Append(trBegin);
                            sb.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;"
                                          + "width: 88%; height: 80px; color: red'>" + HtmlText(stationReplayInfo.ReplyContent));
                            sb.Append("</textarea>");
                            sb.Append("</td></tr>");
                            // Attachments are picked per reply by StationReplyId: FileType 0 goes
                            // to thumbnails, and only the first FileType 1 file goes to a listen
                            // button.
                            if (problem != null && problem.ComplaintFileList != null && problem.ComplaintFileList.Count > 0)
                            {
                                //图片附件
                                var fileImages = problem.ComplaintFileList.Where(item => item.StationReplyId == complaintStationReplays[i].Id && item.FileType == 0).ToList();
                                if (fileImages != null && fileImages.Count > 0)
                                {
                                    sb.Append(CeateImageHtml(fileImages));
                                }
                                //录音附件
                                var fileVoices = problem.ComplaintFileList.Where(item => item.StationReplyId == complaintStationReplays[i].Id && item.FileType == 1).ToList();
                                if (fileVoices != null && fileVoices.Count > 0)
                                {
                                    sb.Append(CreateVoiceHtml(fileVoices[0].FileUrl, fileVoices[0].FileName));
                                }
                            }
                        }
                        else
                        {
                            sb.Append(trBegin);
                            sb.Append(HtmlText(stationReplayInfo.ReplyStationCode) + "/" + HtmlText(stationReplayInfo.ReplyStationName) + "---");
                            sb.Append(HtmlText(stationReplayInfo.ReplyUserCode) + "/");
                            sb.Append(HtmlText(stationReplayInfo.ReplyUserName));
                            if (onlineStatus != null && onlineStatus.Count > 0)
                            {
                                string state = "";
                                foreach (C5.CRM.Service.Contract.Model.OnlineStatus status in onlineStatus)
                                {
                                    if (status.UserCode == stationReplayInfo.ReplyUserCode)
                                    {
                                        state = status.State;
                                        break;
                                    }
                                }
                                // Only the "online" and "offline" states draw an icon. Empty,
                                // "unregistered" and any other value draw none.
                                if (!string.IsNullOrEmpty(state) && state != "unregistered")
                                {
                                    //在线
                                    if (state == "online")
                                    {
                                        sb.Append("<input type='image' style='vertical-align:middle;' id='online' value='" + HtmlText(complaintProblemInfo.WaybillNo) + "' name='" + HtmlText(stationReplayInfo.ReplyUserCode) + "' src='" + NORRAREL.WDGJ.Client.CommonBusiness.ShowIMBiz.FullPath("online") + "'/>");
                                    }
                                    //离线
                                    if (state == "offline")
                                    {
                                        sb.Append("<input type='image' style='vertical-align:middle;' id='offline' value='" + HtmlText(complaintProblemInfo.WaybillNo) + "' name='" + HtmlText(stationReplayInfo.ReplyUserCode) + "' src='" + NORRAREL.WDGJ.Client.CommonBusiness.ShowIMBiz.FullPath("offline") + "'/>");
                                    }
                                }
                            }
                            sb.Append("----" + CreateBotton(complaintProblemInfo, stationReplayInfo));
                            sb.Append("回复时间：" + UtilityHelper.FormatTime((DateTime)stationReplayInfo.ReplyTime));
                            // The extra red button requires ComplaintType 3 and a reply SyncStatus
                            // of 10, and it carries the complaint Id in name and title.
                            if (complaintProblemInfo.ComplaintType == 3 && stationReplayInfo.SyncStatus == 10)
                            {
                                sb.Append(string.Format("&nbsp;&nbsp;&nbsp;&nbsp;<input type='button' id='UpgradeRejectPostReply' title='{1}'  value='撤销回复邮政' name='{0}' style='color: red;'/>", HtmlText(complaintProblemInfo.Id), HtmlText(complaintProblemInfo.Id)));
                            }
                            sb.Append("</td></tr>");
                            sb.Append(trBegin);
                            sb.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;"
                                          + "width:88%; height: 80px;'>" + HtmlText(stationReplayInfo.ReplyContent));
                            sb.Append("</textarea>");
                            sb.Append("</td></tr>");
                            if (problem != null && problem.ComplaintFileList != null && problem.ComplaintFileList.Count > 0)
                            {
                                //图片附件
                                var fileImages = problem.ComplaintFileList.Where(item => item.StationReplyId == complaintStationReplays[i].Id && item.FileType == 0).ToList();
                                if (fileImages != null && fileImages.Count > 0)
                                {
                                    sb.Append(CeateImageHtml(fileImages));
                                }
                                //录音附件
                                var fileVoices = problem.ComplaintFileList.Where(item => item.StationReplyId == complaintStationReplays[i].Id && item.FileType == 1).ToList();
                                if (fileVoices != null && fileVoices.Count > 0)
                                {
                                    sb.Append(CreateVoiceHtml(fileVoices[0].FileUrl, fileVoices[0].FileName));
                                }
                            }
                        }
                    }
                    // The closing tags and tail must match the head appended at the start of this
                    // block.
                    sb.Append("</table>");
                    sb.Append("</div>" + WebBrowseStyleHelper.GetHtmlEnd());
                }
                return sb.ToString();
            }
            catch (Exception ee)
            {
                // The log tag here is the same text as in GetComplaintStationReplay.
                Logger.Write("GetComplaintStationReplay Error:" + ee.Message);
                CommonUI.HandleUIException(ee);
                return "";
            }
        }

        /// <summary>
        /// 获取投诉本地备注
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        /// <returns></returns>
        public string GetComplaintLocalNote(C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo)
        {
            // Any exception inside, including one caused by a null argument, is logged and turned
            // into "".
            try
            {
                // complaintProblemInfo itself is not null-checked here. A null argument throws on
                // .Id and ends in the catch with "".
                if (string.IsNullOrEmpty(complaintProblemInfo.Id))
                {
                    CommonUI.ShowMessageBox("投诉编号为空");
                    return "";
                }
                List<LocalNoteResponse> listResponse = null;
                // The request asks for this complaint's notes with limit int.MaxValue, so all
                // notes come back in a single page. pageNo is passed as the string "0".
                Dictionary<string, object> dicParam = new Dictionary<string, object>();
                dicParam.Add("complaintId", complaintProblemInfo.Id);
                dicParam.Add("limit", int.MaxValue);
                dicParam.Add("pageNo", "0");
                // ComplaintNetHelper.LocalNoteGetList returns the parsed notes. A null or empty
                // list leads to "".
                listResponse = ComplaintNetHelper.LocalNoteGetList(dicParam);
                StringBuilder sb = new StringBuilder();
                // With a null list, ?.Count yields null and the lifted comparison null > 0 is
                // false, so no markup is built.
                if (listResponse?.Count > 0)
                {
                    string className = "main yellowish";
                    List<string> cssFileNames = new List<string>() { "QueryWaybill.css" };
                    List<string> jsFileNames = new List<string>() { "jquery-1.9.1.min.js", "jquery.qtip-1.0.min.js", "Trace.js" };
                    sb.Append(WebBrowseStyleHelper.GetHtmlHead(cssFileNames, jsFileNames));
                    sb.Append("<span> &nbsp;</span>");
                    sb.Append("<div id='divFrom' class='" + className + "'>");
                    sb.Append("<table>");
                    string trBegin = "<tr><td style='text-align:left;'>";
                    foreach (LocalNoteResponse item in listResponse)
                    {
                        // When StateId is 60 or 65, rows are single-column and carry no action
                        // buttons. In every other state the header row spans two columns, and the
                        // content row adds a button cell on the right.
                        if (complaintProblemInfo.StateId == 60
                            || complaintProblemInfo.StateId == 65)
                        {
                            sb.Append(trBegin);
                        }
                        else
                        {
                            sb.Append("<tr><td colspan = '2' style = 'text-align:left;'>");
                        }
                        sb.Append(HtmlText(item.replyStationCode) + "/" + HtmlText(item.replyStationName) + "---");
                        sb.Append(HtmlText(item.replyUserCode) + "/");
                        sb.Append(HtmlText(item.replyUserName));
                        sb.Append("----");
                        // replyTime and syncStateFormat are inserted as the strings the net helper
                        // returned, only HTML-encoded.
                        sb.Append("备注时间：" + HtmlText(item.replyTime));
                        sb.Append("----");
                        sb.Append("工单备注：" + HtmlText(item.syncStateFormat));
                        sb.Append("</td></tr>");
                        // The sync failure row appears only when syncRemark is non-empty. It uses
                        // the single-cell trBegin in both layouts.
                        if (!string.IsNullOrEmpty(item.syncRemark))
                        {
                            sb.Append(trBegin);
                            sb.Append("同步失败原因：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;"
                                         + "width:88%; height: 80px;'>" + HtmlText(item.syncRemark));
                            sb.Append("</textarea>");
                            sb.Append("</td></tr>");
                        }
                        // This StateId test must match the one at the start of the loop, because
                        // together they decide whether the table has one column or two.
                        if (complaintProblemInfo.StateId == 60
                            || complaintProblemInfo.StateId == 65)
                        {
                            sb.Append(trBegin);
                            sb.Append("备注内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;"
                                          + "width:88%; height: 80px;'>" + HtmlText(item.replyContent));
                            sb.Append("</textarea>");
                            sb.Append("</td></tr>");
                        }
                        else
                        {
                            // The content cell takes 80% and the button cell 20%.
                            sb.Append("<tr><td width='80%' style = 'text-align:left;'>");
                            sb.Append("备注内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;"
                                           + "width:88%; height: 80px;'>" + HtmlText(item.replyContent));
                            sb.Append("</textarea>");
                            sb.Append("</td><td width='20%'>");
                            // The upload button (上传回复) appears only when syncState is 0 and
                            // ComplaintType is not 3. The delete button that follows is always
                            // present in this layout. Both carry the encoded note id in name.
                            if (item.syncState == 0 && complaintProblemInfo.ComplaintType != 3)
                            {
                                sb.Append(string.Format("&nbsp;&nbsp;&nbsp;&nbsp;<input type='button' id='SynchronizeLocalNote'  value='上传回复' name='{0}' style='color: red;'/>", HtmlText(item.id)));
                            }
                            sb.Append(string.Format("&nbsp;&nbsp;&nbsp;&nbsp;<input type='button' id='DeleteLocalNote'  value='删除' name='{0}' style='color: red;'/>", HtmlText(item.id)));
                            sb.Append("</td></tr>");
                        }
                    }
                    sb.Append("</table>");
                    sb.Append("</div>" + WebBrowseStyleHelper.GetHtmlEnd());
                }
                return sb.ToString();
            }
            catch (Exception ee)
            {

                Logger.Write("GetComplaintStationReplay Error:" + ee.Message);
                CommonUI.HandleUIException(ee);
                return "";
            }
        }
        /// <summary>
        /// 获取催件本地备注
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        /// <returns></returns>
        public string GetUrgeLocalNote(C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo)
        {
            // Same structure as GetComplaintLocalNote, but it reads urge notes and offers only a
            // delete action.
            try
            {
                // As in GetComplaintLocalNote, a null argument throws here and the catch returns
                // "".
                if (string.IsNullOrEmpty(complaintProblemInfo.Id))
                {
                    CommonUI.ShowMessageBox("投诉编号为空");
                    return "";
                }
                List<LocalNoteResponse> listResponse = null;
                Dictionary<string, object> dicParam = new Dictionary<string, object>();
                dicParam.Add("complaintId", complaintProblemInfo.Id);
                dicParam.Add("limit", int.MaxValue);
                // Here pageNo is the integer 1 and the list comes from UrgeExpressNetHelper. limit
                // int.MaxValue again requests every note at once.
                dicParam.Add("pageNo", 1);
                listResponse = UrgeExpressNetHelper.LocalNoteGetList(dicParam);
                StringBuilder sb = new StringBuilder();
                // A null or empty note list leaves the builder empty, and "" is returned.
                if (listResponse?.Count > 0)
                {
                    string className = "main yellowish";
                    List<string> cssFileNames = new List<string>() { "QueryWaybill.css" };
                    List<string> jsFileNames = new List<string>() { "jquery-1.9.1.min.js", "jquery.qtip-1.0.min.js", "Trace.js" };
                    sb.Append(WebBrowseStyleHelper.GetHtmlHead(cssFileNames, jsFileNames));
                    sb.Append("<span> &nbsp;</span>");
                    sb.Append("<div id='divFrom' class='" + className + "'>");
                    sb.Append("<table>");
                    string trBegin = "<tr><td style='text-align:left;'>";
                    foreach (LocalNoteResponse item in listResponse)
                    {
                        // StateId 60 or 65 gives the single-column, button-free layout. Any other
                        // state uses the two-column layout with a delete cell.
                        if (complaintProblemInfo.StateId == 60
                            || complaintProblemInfo.StateId == 65)
                        {
                            sb.Append(trBegin);
                        }
                        else
                        {
                            sb.Append("<tr><td colspan = '2' style = 'text-align:left;'>");
                        }
                        sb.Append(HtmlText(item.replyStationCode) + "/" + HtmlText(item.replyStationName) + "---");
                        sb.Append(HtmlText(item.replyUserCode) + "/");
                        sb.Append(HtmlText(item.replyUserName));
                        sb.Append("----");
                        sb.Append("备注时间：" + HtmlText(item.replyTime));
                        sb.Append("----");
                        sb.Append("工单备注：" + HtmlText(item.syncStateFormat));
                        sb.Append("</td></tr>");
                        // A sync failure row is added only for notes with a non-empty syncRemark.
                        if (!string.IsNullOrEmpty(item.syncRemark))
                        {
                            sb.Append(trBegin);
                            sb.Append("同步失败原因：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;"
                                         + "width:88%; height: 80px;'>" + HtmlText(item.syncRemark));
                            sb.Append("</textarea>");
                            sb.Append("</td></tr>");
                        }
                        if (complaintProblemInfo.StateId == 60
                            || complaintProblemInfo.StateId == 65)
                        {
                            sb.Append(trBegin);
                            sb.Append("备注内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;"
                                          + "width:88%; height: 80px;'>" + HtmlText(item.replyContent));
                            sb.Append("</textarea>");
                            sb.Append("</td></tr>");
                        }
                        else
                        {
                            // The content cell takes 90% and the button cell 10%, since this page
                            // has no upload button.
                            sb.Append("<tr><td width='90%' style = 'text-align:left;'>");
                            sb.Append("备注内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;"
                                           + "width:88%; height: 80px;'>" + HtmlText(item.replyContent));
                            sb.Append("</textarea>");
                            sb.Append("</td><td width='10%'>");
                            // The delete button carries the encoded note id in its name attribute.
                            sb.Append(string.Format("&nbsp;&nbsp;&nbsp;&nbsp;<input type='button' id='DeleteLocalNote'  value='删除' name='{0}' style='color: red;'/>", HtmlText(item.id)));
                            sb.Append("</td></tr>");
                        }
                    }
                    sb.Append("</table>");
                    sb.Append("</div>" + WebBrowseStyleHelper.GetHtmlEnd());
                }
                return sb.ToString();
            }
            catch (Exception ee)
            {
                // The caller gets "" after the message is logged and the UI handler has run.
                Logger.Write("GetComplaintStationReplay Error:" + ee.Message);
                CommonUI.HandleUIException(ee);
                return "";
            }
        }

        /// <summary>
        /// Returns the listen button for a reply only when the complaint's ComplaintSourceId is 365
        /// and the reply content contains the fixed voice-message phrase; otherwise it returns "".
        /// A null complaint returns "" at once, but a null ReplyContent on a source-365 complaint
        /// throws into the caller's catch.
        /// </summary>
        private string CreateBotton(C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo, C5.CRM.Service.Contract.Model.ComplaintStationReplayInfo info)
        {
            //判断是否为语音反馈
            if (complaintProblemInfo == null || complaintProblemInfo.ComplaintSourceId != 365 || !info.ReplyContent.Contains("客户使用语音留言反馈信息"))
            {
                // This empty result lets callers concatenate the return value unconditionally.
                return string.Empty;
            }
            // The element id is 'ListenTape'; the record id is carried in the name attribute for
            // the page script.
            return string.Format("&nbsp;&nbsp;&nbsp;&nbsp;<input type='button' id='ListenTape'  value='听录音' name='{0}' style='color: red;'/>", HtmlText(info.TelRecordId));
        }

        /// <summary>
        /// Builds one table row with a listen button. Its encoded voice URL goes in name and its
        /// file name in title. The id ListenTape is the same one CreateBotton uses, although that
        /// button carries a record id in name.
        /// </summary>
        private string CreateVoiceHtml(string voiceUrl, string fileName)
        {
            StringBuilder strBulider = new StringBuilder();
            strBulider.Append("<tr>");
            strBulider.Append("<td style='text-align:left'>录音信息：");
            strBulider.Append(string.Format("&nbsp;&nbsp;&nbsp;&nbsp;<input type='button' id='ListenTape' title='{1}'  value='听录音' name='{0}' style='color: red;'/>", HtmlText(voiceUrl), HtmlText(fileName)));
            strBulider.Append("</td></tr>");
            return strBulider.ToString();
        }

        private static string HtmlText(object value)
        {
            // Convert.ToString turns null into "", and WebUtility.HtmlEncode escapes <, >, &, "
            // and '. For example, "a<b's" becomes "a&lt;b&#39;s", so a value cannot close the
            // single-quoted attributes it is placed in.
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// 显示图片窗口
        /// </summary>
        /// <param name="id"></param>
        public void ShowImageForm(string id)
        {
        }

        /// <summary>
        /// 将图片创建成html
        /// </summary>
        /// <param name="imageList"></param>
        /// <returns></returns>
        public string CeateImageHtml(IList<C5.CRM.Service.Contract.Model.ComplaintApplyFileInfo> imageList)
        {
            // The builder stays empty for a null or empty list, so callers can append the result
            // without checking.
            StringBuilder strBuilder = new StringBuilder();
            // The null test and ?.Count overlap; either way a null or empty list returns "".
            if (imageList != null && imageList?.Count > 0)
            {
                strBuilder.Append("<tr>");
                strBuilder.Append("<td style='text-align:left'>图片信息：");
                foreach (C5.CRM.Service.Contract.Model.ComplaintApplyFileInfo imageInfo in imageList)
                {
                    // Each image becomes a 50x50 thumbnail whose name and src are both the encoded
                    // FileUrl. AppendLine puts each img tag on its own line within the single
                    // cell.
                    strBuilder.AppendLine(string.Format("<img value='ComplaintUploadImage' name='{0}' src='{1}' style='width: 50px;height: 50px'/>", HtmlText(imageInfo.FileUrl), HtmlText(imageInfo.FileUrl)));
                }
                strBuilder.Append("</td></tr>");
            }
            return strBuilder.ToString();
        }
    }
}
