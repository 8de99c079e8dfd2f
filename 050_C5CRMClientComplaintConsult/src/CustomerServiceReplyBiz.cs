/*
 * Builds an HTML fragment that lists the customer-service replies to a complaint. It fetches the
 * replies through HttpNetHelper, then looks up the IM online state of every distinct replying
 * agent in a single ShowIMBiz call. For each reply it writes a header row and a read-only text
 * area row, HTML-encoding the reply values it writes. Replies without a user code are drawn as
 * site replies in red with no status icon. When there are no replies, or an error is caught, the
 * result is an empty string, and errors are also logged and shown through CommonUI.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using C5.Mdm.Client.Service;
using System.Diagnostics;
using NORRAREL.WDGJ.Client.CommonBusiness;
using C5.CRM.Service.Contract.Model;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace C5.CRM.Client.ComplaintConsult
{
    
    /// <summary>
    /// ComVisible exposes the class to COM clients, and the PermissionSet attribute demands full
    /// trust from its callers.
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class CustomerServiceReplyBiz
    {
        /// <summary>
        /// 获取客服回复记录
        /// </summary>
        /// <param name="customerReplyListReqsInfo"></param>
        /// <returns></returns>
        public string GetCustomerReplyList(CustomerReplyListReqsInfo customerReplyListReqsInfo)
        {
            try
            {
                IList<CustomerReplyListRespInfo> customerReplyLists = HttpNetHelper.GetPageReply(customerReplyListReqsInfo);
                StringBuilder html = new StringBuilder();
                // With no replies, neither the head nor the table is written, so the caller
                // receives an empty string instead of an empty page.
                if (customerReplyLists != null && customerReplyLists.Count > 0)
                {
                    string theme = "main yellowish";
                    List<string> cssFileList = new List<string> { "QueryWaybill.css" };
                    List<string> jsScriptFileList = new List<string> { "jquery-1.9.1.min.js", "jquery.qtip-1.0.min.js", "Trace.js" };
                    // The head pulls in the listed style sheet and script files.
                    html.Append(WebBrowseStyleHelper.GetHtmlHead(cssFileList, jsScriptFileList));
                    
                    html.Append("<span> &nbsp;</span>");
                    html.Append("<div id='divFrom' class='" + theme + "'>");
                    string tableClassName = "table-msg";
                    html.Append("<table>");

                    string tdNormalNodeStart = "<tr><td style='text-align:left;'>";

                    //获取坐席在线状态
                    Stopwatch stopWatch = new Stopwatch();
                    stopWatch.Start();
                    // Distinct non-empty user codes are gathered so that one status call covers
                    // every agent. For example, replies by A, A and B plus a site reply give the
                    // list [A, B].
                    List<string> userCodes = new List<string>();
                    foreach (CustomerReplyListRespInfo row in customerReplyLists)
                    {
                        if (!string.IsNullOrEmpty(row.replyUserCode) && !userCodes.Contains(row.replyUserCode))
                        {
                            userCodes.Add(row.replyUserCode);
                        }
                    }

                    IList<OnlineStatus> onlineStatusList = ShowIMBiz.GetOnlineStatus(userCodes);

                    // Only the status lookup is timed, and the time is logged together with the
                    // complaint id.
                    stopWatch.Stop();
                    Logger.Write(customerReplyListReqsInfo.complaintId + ":get onlineStatus Time: " + stopWatch.ElapsedMilliseconds);

                    for (int i = 0; i < customerReplyLists.Count; i++)
                    {
                        CustomerReplyListRespInfo row = customerReplyLists[i];

                        // Only a null replyUserCode marks a site reply, so a reply with an empty
                        // code takes the agent branch.
                        if (row.replyUserCode == null)//官网回复
                        {
                            html.Append(tdNormalNodeStart);
                            html.Append(HttpUtility.HtmlEncode(row.replyUserName));
                            html.Append("---" + HttpUtility.HtmlEncode(row.replyTime));
                            html.Append("</td></tr>");

                            html.Append(tdNormalNodeStart);
                            html.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;width: 88%; height: 80px; color: red'>" + HttpUtility.HtmlEncode(row.replyContent));
                            html.Append("</textarea>");
                            html.Append("</td></tr>");
                        }
                        else//客服坐席回复
                        {
                            html.Append(tdNormalNodeStart);
                            // The replying station is written as its code and its name, both
                            // encoded.
                            html.Append(HttpUtility.HtmlEncode(row.replyStationCode) + "/" + HttpUtility.HtmlEncode(OrgDataService.FindOrgName(row.replyStationCode)) + "---"); //回复网点
                            html.Append(HttpUtility.HtmlEncode(row.replyUserCode) + "/");//回复工号
                            html.Append(HttpUtility.HtmlEncode(row.replyUserName));
                            // The agent's state comes from a linear scan for the first matching
                            // user code. No match, "unregistered", or any state other than online
                            // or offline leaves the row without an icon.
                            if (onlineStatusList != null && onlineStatusList.Count > 0)
                            {
                                string state = "";
                                foreach (OnlineStatus onlineStatus in onlineStatusList)
                                {
                                    if (onlineStatus.UserCode == row.replyUserCode)
                                    {
                                        state = onlineStatus.State;
                                        break;
                                    }
                                }
                                if (!string.IsNullOrEmpty(state) && state != "unregistered")
                                {
                                    if (state == "online")
                                    {
                                        // The status icon carries the encoded complaint id as its
                                        // value and the agent code as its name, and its id matches
                                        // the state it shows.
                                        html.Append("<input type='image' style='vertical-align:middle;' id='online' value='"
                                            + HttpUtility.HtmlEncode(customerReplyListReqsInfo.complaintId) + "' name='" + HttpUtility.HtmlEncode(row.replyUserCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/>");
                                    }
                                    if (state == "offline")
                                    {
                                        html.Append("<input type='image' style='vertical-align:middle;' id='offline' value='"
                                            + HttpUtility.HtmlEncode(customerReplyListReqsInfo.complaintId) + "' name='" + HttpUtility.HtmlEncode(row.replyUserCode) + "' src='" + ShowIMBiz.FullPath("offline") + "'/>");
                                    }
                                }
                            }
                            html.Append("回复时间：" + HttpUtility.HtmlEncode(row.replyTime));

                            html.Append("</td></tr>");

                            html.Append(tdNormalNodeStart);
                            // Agent replies use the same text area as site replies but without the
                            // red text colour.
                            html.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;width:88%; height: 80px;'>" + HttpUtility.HtmlEncode(row.replyContent));
                            html.Append("</textarea>");
                            html.Append("</td></tr>");
                        }
                    }
                    html.Append("</table>");
                    html.Append("</div>" + WebBrowseStyleHelper.GetHtmlEnd());
                }

                return html.ToString();
            }
            catch (Exception ex)
            {
                // Failures are logged with their message, reported through CommonUI and returned
                // as an empty fragment.
                Logger.Write("GetComplaintStationReplay Error:" + ex.Message);
                CommonUI.HandleUIException(ex);
                return "";
            }
        }
    }
}
