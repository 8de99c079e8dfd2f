/*
 * Lets a station user answer an international complaint and see its reply history. The host sets
 * InterComplaintInfo and calls InitComplaintReply, which shows the consult count and renders the
 * complaint's replies as an HTML table in the embedded browser. Save re-reads the complaint from
 * the service, raises its count by one, inserts the typed reply, sets the processing state to "1"
 * and redraws the history. The send-message button inserts the reply, sets the state and redraws,
 * but does not touch the count. Every service call goes through ServiceInvoker to
 * IInternationalComplaintConsultService under the CRM module, and failures inside the try blocks
 * go to the shared exception handlers rather than being rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.CRM.Common;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    /// 站点回复
    /// </summary>
    public class UcInterComplaintReply : UcBaseControl
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pclReply;
        private DevExpress.XtraEditors.SimpleButton btnIntervene;
        private DevExpress.XtraEditors.SimpleButton btnReply;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Shows the complaint's consult count. InitComplaintReply sets it from InterComplaintInfo,
        /// and Save sets it to the value it has just sent.
        /// </summary>
        protected System.Windows.Forms.LinkLabel lableTotalCount;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        /// <summary>
        /// Reply editor. Save and send-message validate and trim its text before sending it, and
        /// Clear empties it.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtReplayContent;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// Shows the reply history as HTML built in code rather than loaded from a page.
        /// </summary>
        private System.Windows.Forms.WebBrowser webbReplyList;

        /// <summary>
        /// 获取或设置国际信息查询
        /// </summary>
        public InternationalComplaintInfo InterComplaintInfo
        {
            // The host must set this before calling InitComplaintReply. When it is null, Save and
            // send-message make no service calls and show no message.
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UcInterComplaintReply"/> class.
        /// </summary>
        public UcInterComplaintReply()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates webbReplyList; it turns off the
            // browser's right-click menu.
            this.webbReplyList.IsWebBrowserContextMenuEnabled = false;//取消右键菜单
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Amount added to ComplaintCount on each successful save.
            int iCount = 1;
            // Only an empty editor is rejected here. Text made only of spaces passes, and the
            // stored content is the trimmed text.
            if (string.IsNullOrEmpty(this.txtReplayContent.Text))
            {
                CommonUI.ShowNoticeMessageBox(@"回复内容不能为空！");
                this.txtReplayContent.Focus();
            }
            else if (!UtilityHelper.CheckCharLength(this.txtReplayContent.Text, 400))
            {
                CommonUI.ShowNoticeMessageBox(@"回复内容长度不能超过400个字符！");
                this.txtReplayContent.Focus();
            }
            else
            {
                try
                {
                    if (InterComplaintInfo != null)
                    {
                        // The complaint is re-read instead of using InterComplaintInfo, so the
                        // increment starts from the count the service holds now. A null result has
                        // already shown a message or been handled inside
                        // GetInternationalComplaintById, so the handler just stops.
                        var internationalComplaintInfo = GetInternationalComplaintById(InterComplaintInfo.Id);
                        if (internationalComplaintInfo == null) return;
                        //更新
                        var countInfo = new InternationalComplaintInfo
                        {
                            Id = internationalComplaintInfo.Id,
                            WaybillNo = internationalComplaintInfo.WaybillNo,
                            SmallProblem = internationalComplaintInfo.SmallProblem,
                            ComplaintCount = (internationalComplaintInfo.ComplaintCount ?? 0) + iCount,
                        };

                        // Sends only Id, WaybillNo, SmallProblem and the new count. For example, a
                        // stored count of null becomes 0 + 1 = 1, and a stored 3 becomes 4.
                        ServiceInvoker.Invoke<IInternationalComplaintConsultService>(service => service.UpdateInternationalComplaintCount(countInfo), ModuleName.CRM);
                        // Uses the value just sent; the label is not re-read from the service.
                        this.lableTotalCount.Text = countInfo.ComplaintCount.ToString();
                        CommonUI.ShowNoticeMessageBox(@"回复成功！");

                        //插入回复
                        var replyInfo = new InternationalComplaintStationReplyInfo
                        {
                            Id = ClientPrimaryKeyHelper.ClientId,
                            ComplaintId = internationalComplaintInfo.Id,
                            ReplyTime = CoreTime.SystemTime,
                            ReplyUserCode = AuthManager.AuthUserInfo.LoginName,
                            ReplyUserName = AuthManager.AuthUserInfo.UserName,
                            ReplyStationCode = AuthManager.AuthUserInfo.StationId,
                            ReplyContent = this.txtReplayContent.Text.Trim()
                        };

                        // A non-null ReplyUserCode (the login name) is what makes the history
                        // renderer draw this row as a station reply, with station code,
                        // organisation name and user.
                        ServiceInvoker.Invoke<IInternationalComplaintConsultService>(service => service.Insert(replyInfo), ModuleName.CRM);

                        //状态变为已处理
                        int iState = 1;
                        // Sets ProcessingState to "1" from iState. Only the Id, the update user
                        // fields, the local time and the state are filled on this object.
                        var finishedInfo = new InternationalComplaintInfo()
                        {
                            Id = internationalComplaintInfo.Id,
                            UpdateUserCode = AuthManager.AuthUserInfo.LoginName,
                            UpdateUserName = AuthManager.AuthUserInfo.UserName,
                            UpdateTime = System.DateTime.Now,
                            ProcessingState = iState.ToString()
                        };
                        ServiceInvoker.Invoke<IInternationalComplaintConsultService>(service => service.UpdateInternationalInfoAboutFinished(finishedInfo), ModuleName.CRM);

                        // Reloads the history from the service so the new reply appears, using the
                        // Id of the re-read record.
                        SetInternationalCompliantReply(internationalComplaintInfo.Id);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the count update, insert or state change ends the chain at
                    // that step and goes to the UI exception policy.
                    ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
                }
            }
        }

        /// <summary>
        /// 绑定回复信息
        /// </summary>
        /// <param name="id">The id.</param>
        public void InitComplaintReply(string id)
        {
            // Sits outside the try, so InterComplaintInfo must be non-null here or the exception
            // reaches the caller. A null count shows as empty text, because Nullable<int>.ToString
            // gives "" when there is no value.
            this.lableTotalCount.Text = InterComplaintInfo.ComplaintCount.ToString();
            try
            {
                var criterion = new InternationalComplaintStationReplyCriterion
                {
                    ComplaintId = id
                };
                // Replies are drawn in the order the service returns them; the loop does not sort
                // them.
                var infoList = ServiceInvoker.Invoke<IInternationalComplaintConsultService, IList<InternationalComplaintStationReplyInfo>>(service => service.FindInternationalComplaintReply(criterion), ModuleName.CRM);
                var sb = new StringBuilder();
                // With a null or empty list the builder stays empty, and the browser gets an empty
                // document that replaces earlier rows.
                if (infoList != null && infoList.Count > 0)
                {
                    // Flips after every row, whatever the reply type, so it only alternates
                    // styling and says nothing about who replied.
                    bool bIsClient = true;
                    // Both background values are equal, so only the name colour alternates. Rows
                    // 0, 2, 4 get red and rows 1, 3 get blue; three replies render red, blue, red.
                    string backgroundColor = "\"#F0F4F9\"";
                    string backgroundColorOne = "\"#F0F4F9\"";
                    string fontColor = "\"#FF0000\"";
                    string fontColorOne = "\"#0066FF\"";
                    sb.Append(@"<body style=""margin: 0px;padding: 0px;display: block;overflow: visible;"">");
                    // The fixed 934px width with word-break lets long unbroken content wrap inside
                    // the cell instead of widening the table.
                    sb.Append(@"<table style=""width: 934px;margin: 0px;padding: 0px;table-layout:fixed;word-wrap: break-word;word-break: break-all;display: block;overflow: visible;"">");
                    sb.Append(@"<tr>");

                    for (int iIndex = 0; iIndex < infoList.Count; iIndex++)
                    {
                        var inter = infoList[iIndex];
                        // A null ReplyUserCode marks a customer reply. Both reply buttons here
                        // always fill it with the login name.
                        if (inter.ReplyUserCode == null) //客户回复
                        {
                            if (bIsClient)
                            {
                                sb.Append(@"<tr>");
                                // The left cell holds the name, two line breaks and the time from
                                // UtilityHelper.FormatTime. ReplyTime is nullable and is read with
                                // .Value. Every stored text passes through HtmlText before it is
                                // added.
                                sb.Append(@"<td valign=""top"" style=""text-align:center;background-color:" + backgroundColor + @";margin: 0px;white-space: normal;padding: 3px;font-size: 12px;""><font color=""" + fontColor + @""">" + HtmlText(inter.ReplyUserName) + @"</font><br><br>" + UtilityHelper.FormatTime(inter.ReplyTime.Value) + @"</td>");
                                sb.Append(@"<td colspan=""2"" valign=""top"" style=""font-size:12px;background-color:" + backgroundColor + @";padding:3px;word-wrap: break-word;word-break: break-all;display: block;overflow: visible;"">" + HtmlText(inter.ReplyContent) + @"</td>");
                                sb.Append(@"</tr>");
                                sb.Append(@"<tr>");
                                // Separator row of 1px black cells placed under each reply.
                                sb.Append(@"<td style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"<td colspan=""2"" style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"</tr>");

                                bIsClient = false;
                            }
                            else
                            {
                                sb.Append(@"<tr>");
                                // Same layout as the first branch, using the alternate colour
                                // variables.
                                sb.Append(@"<td valign=""top"" style=""text-align:center;;background-color:" + backgroundColorOne + @";margin: 0px;white-space: normal;padding: 3px;font-size: 12px;""><font color=""" + fontColorOne + @""">" + HtmlText(inter.ReplyUserName) + @"</font><br><br>" + UtilityHelper.FormatTime(inter.ReplyTime.Value) + @"</td>");
                                sb.Append(@"<td colspan=""2"" valign=""top"" style=""font-size:12px;background-color:" + backgroundColorOne + @";padding:3px;word-wrap: break-word;word-break: break-all;display: block;overflow: visible;"">" + HtmlText(inter.ReplyContent) + @"</td>");
                                sb.Append(@"</tr>");
                                sb.Append(@"<tr>");
                                sb.Append(@"<td style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"<td colspan=""2"" style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"</tr>");
                                bIsClient = true;
                            }

                        }
                        else //机构回复
                        {
                            if (bIsClient)
                            {
                                sb.Append(@"<tr>");
                                // The station cell has rowspan=2, so it also covers the separator
                                // row below it. It shows the station code, the name from
                                // OrgDataService.FindOrgName, the user code and name, and the
                                // time.
                                sb.Append(@"<td rowspan=""2"" valign=""top"" style=""text-align:center;background-color:" + backgroundColor + @";margin: 0px;white-space: normal;padding: 3px;font-size: 12px;"">
                                            <font color=""" + fontColor + @""">" + HtmlText(inter.ReplyStationCode) + @"-" + HtmlText(OrgDataService.FindOrgName(inter.ReplyStationCode)) + @"</font><br>
                                            " + HtmlText(inter.ReplyUserCode) + @"-" + HtmlText(inter.ReplyUserName) + @"<br>
                                            <br>" + UtilityHelper.FormatTime(inter.ReplyTime.Value) + @"</td>");
                                sb.Append(@"<td colspan=""2"" valign=""top"" style=""font-size:12px;background-color:" + backgroundColor + @";padding:3px;word-wrap: break-word;word-break: break-all;display: block;overflow: visible;"">" + HtmlText(inter.ReplyContent) + @"</td>");
                                sb.Append(@"</tr>");
                                sb.Append(@"<tr>");
                                sb.Append(@"<td style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"<td colspan=""2"" style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"</tr>");

                                // Flips the flag in the same way as a customer reply, so the two
                                // kinds share one alternation.
                                bIsClient = false;
                            } 
                            else
                            {
                                sb.Append(@"<tr>");
                                sb.Append(@"<td rowspan=""2"" valign=""top"" style=""text-align:center;background-color:" + backgroundColorOne + @";margin: 0px;white-space: normal;padding: 3px;font-size: 12px;"">
                                            <font color=""" + fontColorOne + @""">" + HtmlText(inter.ReplyStationCode) + @"-" + HtmlText(OrgDataService.FindOrgName(inter.ReplyStationCode)) + @"</font><br>
                                            " + HtmlText(inter.ReplyUserCode) + @"-" + HtmlText(inter.ReplyUserName) + @"<br>
                                            <br>" + UtilityHelper.FormatTime(inter.ReplyTime.Value) + @"</td>");
                                sb.Append(@"<td colspan=""2"" valign=""top"" style=""font-size:12px;background-color:" + backgroundColorOne + @";padding:3px;word-wrap: break-word;word-break: break-all;display: block;overflow: visible;"">" + HtmlText(inter.ReplyContent) + @"</td>");
                                sb.Append(@"</tr>");
                                sb.Append(@"<tr>");
                                sb.Append(@"<td style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"<td colspan=""2"" style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"</tr>");
                                bIsClient = true;
                            }
                        }
                    }
                    sb.Append(@"</table></body>");
                }

                // While the browser is still loading, the whole refresh is skipped and the built
                // HTML is discarded.
                if (this.webbReplyList.IsBusy != true)
                {
                    if (webbReplyList.Document != null)
                    {
                        if (webbReplyList.Document.Window != null)
                        {
                            // Hooks the current document's window so its script errors go to
                            // Window_Error and are marked handled.
                            webbReplyList.Document.Window.Error += Window_Error;
                        }
                    }
                    // Also stops the browser from showing script error dialogs for the new
                    // content.
                    this.webbReplyList.ScriptErrorsSuppressed = true;
                    this.webbReplyList.Font = new Font("微软雅黑", 9F);
                    // Assigning DocumentText loads the built HTML into the browser and replaces
                    // whatever it showed before.
                    this.webbReplyList.DocumentText = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                // Failures in the query or the rendering go to the UI exception policy, and the
                // old content stays.
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
            }
        }

        /// <summary>
        /// 绑定回复信息
        /// </summary>
        /// <param name="complaintId">The complaint id.</param>
        public void SetInternationalCompliantReply(string complaintId)
        {
            // Builds the same markup as InitComplaintReply, but does not need InterComplaintInfo
            // and leaves the count label unchanged. Both reply buttons call it after saving.
            try
            {
                var criterion = new InternationalComplaintStationReplyCriterion
                {
                    ComplaintId = complaintId
                };
                var infoList = ServiceInvoker.Invoke<IInternationalComplaintConsultService, IList<InternationalComplaintStationReplyInfo>>(service => service.FindInternationalComplaintReply(criterion), ModuleName.CRM);
                var sb = new StringBuilder();
                if (infoList != null && infoList.Count > 0)
                {
                    // Alternation starts again on each redraw, so the first row is always styled
                    // like row 0.
                    bool bIsClient = true;
                    string backgroundColor = "\"#F0F4F9\"";
                    string backgroundColorOne = "\"#F0F4F9\"";
                    string fontColor = "\"#FF0000\"";
                    string fontColorOne = "\"#0066FF\"";
                    sb.Append(@"<body style=""margin: 0px;padding: 0px;display: block;overflow: visible;"">");
                    sb.Append(@"<table style=""width: 934px;margin: 0px;padding: 0px;table-layout:fixed;word-wrap: break-word;word-break: break-all;display: block;overflow: visible;"">");
                    sb.Append(@"<tr>");

                    for (int iIndex = 0; iIndex < infoList.Count; iIndex++)
                    {
                        var inter = infoList[iIndex];
                        // Customer-or-station test, the same as in InitComplaintReply.
                        if (inter.ReplyUserCode == null) //客户回复
                        {
                            if (bIsClient)
                            {
                                sb.Append(@"<tr>");
                                sb.Append(@"<td valign=""top"" style=""text-align:center;background-color:" + backgroundColor + @";margin: 0px;white-space: normal;padding: 3px;font-size: 12px;""><font color=""" + fontColor + @""">" + HtmlText(inter.ReplyUserName) + @"</font><br><br>" + UtilityHelper.FormatTime(inter.ReplyTime.Value) + @"</td>");
                                sb.Append(@"<td colspan=""2"" valign=""top"" style=""font-size:12px;background-color:" + backgroundColor + @";padding:3px;word-wrap: break-word;word-break: break-all;display: block;overflow: visible;"">" + HtmlText(inter.ReplyContent) + @"</td>");
                                sb.Append(@"</tr>");
                                sb.Append(@"<tr>");
                                sb.Append(@"<td style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"<td colspan=""2"" style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"</tr>");

                                bIsClient = false;
                            }
                            else
                            {
                                sb.Append(@"<tr>");
                                sb.Append(@"<td valign=""top"" style=""text-align:center;;background-color:" + backgroundColorOne + @";margin: 0px;white-space: normal;padding: 3px;font-size: 12px;""><font color=""" + fontColorOne + @""">" + HtmlText(inter.ReplyUserName) + @"</font><br><br>" + UtilityHelper.FormatTime(inter.ReplyTime.Value) + @"</td>");
                                sb.Append(@"<td colspan=""2"" valign=""top"" style=""font-size:12px;background-color:" + backgroundColorOne + @";padding:3px;word-wrap: break-word;word-break: break-all;display: block;overflow: visible;"">" + HtmlText(inter.ReplyContent) + @"</td>");
                                sb.Append(@"</tr>");
                                sb.Append(@"<tr>");
                                sb.Append(@"<td style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"<td colspan=""2"" style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"</tr>");
                                bIsClient = true;
                            }

                        }
                        else //机构回复
                        {
                            if (bIsClient)
                            {
                                sb.Append(@"<tr>");
                                // Station cell spanning the separator row, as in
                                // InitComplaintReply.
                                sb.Append(@"<td rowspan=""2"" valign=""top"" style=""text-align:center;background-color:" + backgroundColor + @";margin: 0px;white-space: normal;padding: 3px;font-size: 12px;"">
                                            <font color=""" + fontColor + @""">" + HtmlText(inter.ReplyStationCode) + @"-" + HtmlText(OrgDataService.FindOrgName(inter.ReplyStationCode)) + @"</font><br>
                                            " + HtmlText(inter.ReplyUserCode) + @"-" + HtmlText(inter.ReplyUserName) + @"<br>
                                            <br>" + UtilityHelper.FormatTime(inter.ReplyTime.Value) + @"</td>");
                                sb.Append(@"<td colspan=""2"" valign=""top"" style=""font-size:12px;background-color:" + backgroundColor + @";padding:3px;word-wrap: break-word;word-break: break-all;display: block;overflow: visible;"">" + HtmlText(inter.ReplyContent) + @"</td>");
                                sb.Append(@"</tr>");
                                sb.Append(@"<tr>");
                                sb.Append(@"<td style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"<td colspan=""2"" style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"</tr>");

                                bIsClient = false;
                            }
                            else
                            {
                                sb.Append(@"<tr>");
                                sb.Append(@"<td rowspan=""2"" valign=""top"" style=""text-align:center;background-color:" + backgroundColorOne + @";margin: 0px;white-space: normal;padding: 3px;font-size: 12px;"">
                                            <font color=""" + fontColorOne + @""">" + HtmlText(inter.ReplyStationCode) + @"-" + HtmlText(OrgDataService.FindOrgName(inter.ReplyStationCode)) + @"</font><br>
                                            " + HtmlText(inter.ReplyUserCode) + @"-" + HtmlText(inter.ReplyUserName) + @"<br>
                                            <br>" + UtilityHelper.FormatTime(inter.ReplyTime.Value) + @"</td>");
                                sb.Append(@"<td colspan=""2"" valign=""top"" style=""font-size:12px;background-color:" + backgroundColorOne + @";padding:3px;word-wrap: break-word;word-break: break-all;display: block;overflow: visible;"">" + HtmlText(inter.ReplyContent) + @"</td>");
                                sb.Append(@"</tr>");
                                sb.Append(@"<tr>");
                                sb.Append(@"<td style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"<td colspan=""2"" style=""background-color:#000000;height: 1px;font-size: 1px;"">&nbsp;</td>");
                                sb.Append(@"</tr>");
                                bIsClient = true;
                            }
                        }
                    }
                    sb.Append(@"</table></body>");
                }

                // Busy-browser skip, as in InitComplaintReply.
                if (this.webbReplyList.IsBusy != true)
                {
                    if (webbReplyList.Document != null)
                    {
                        if (webbReplyList.Document.Window != null)
                        {
                            webbReplyList.Document.Window.Error += Window_Error;
                        }
                    }
                    this.webbReplyList.ScriptErrorsSuppressed = true;
                    this.webbReplyList.Font = new Font("微软雅黑", 9F);
                    // Replaces the displayed history with the freshly built HTML.
                    this.webbReplyList.DocumentText = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
            }
        }

        /// <summary>
        /// Marking the error handled keeps the browser from reporting it to the user.
        /// </summary>
        void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// HTML-encodes names, codes and content so characters such as &lt;, &gt; and &amp; show as
        /// text and do not form markup inside the table.
        /// </summary>
        private static string HtmlText(string value)
        {
            return System.Net.WebUtility.HtmlEncode(value);
        }

        /// <summary>
        /// Gets the international complaint by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public InternationalComplaintInfo GetInternationalComplaintById(string id)
        {
            try
            {
                // The service returns the record as a JSON string, which Newtonsoft.Json
                // deserializes into InternationalComplaintInfo.
                string jsonInfo = ServiceInvoker.Invoke<IInternationalComplaintConsultService, string>(service => service.GetInternationalComplaintInfoById(id), ModuleName.CRM);
                var info = JsonConvert.DeserializeObject<InternationalComplaintInfo>(jsonInfo);
                // A null result shows an error box and returns null, which makes Save stop.
                if (info == null)
                {
                    CommonUI.ShowErrorMessageBox(@"查询不到记录！");
                    return null;
                }
                return info;
            }
            catch (Exception ex)
            {
                // Exceptions are handled here and end in the null return below, so callers see
                // only null.
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
            }
            return null;
        }

        /// <summary>
        /// 回复按钮
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnReply_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked here; the 400-character check that Save applies is not
            // made.
            if (string.IsNullOrEmpty(this.txtReplayContent.Text))
            {
                CommonUI.ShowMessageBox("发送内容不能为空！");
                return;
            }

            //发送消息
            try
            {
                //Insert
                if (InterComplaintInfo != null)
                {
                    //插入回复
                    var replyInfo = new InternationalComplaintStationReplyInfo
                    {
                        Id = ClientPrimaryKeyHelper.ClientId,
                        ComplaintId = InterComplaintInfo.Id,
                        ReplyTime = CoreTime.SystemTime,
                        ReplyUserCode = AuthManager.AuthUserInfo.LoginName,
                        ReplyUserName = AuthManager.AuthUserInfo.UserName,
                        ReplyStationCode = AuthManager.AuthUserInfo.StationId,
                        ReplyContent = this.txtReplayContent.Text.Trim()
                    };

                    // Uses InterComplaintInfo.Id directly without re-reading the complaint, and
                    // ComplaintCount is not changed.
                    ServiceInvoker.Invoke<IInternationalComplaintConsultService>(service => service.Insert(replyInfo), ModuleName.CRM);

                    int iState = 1;
                    var finishedInfo = new InternationalComplaintInfo()
                    {
                        Id = InterComplaintInfo.Id,
                        UpdateUserCode = AuthManager.AuthUserInfo.LoginName,
                        UpdateUserName = AuthManager.AuthUserInfo.UserName,
                        UpdateTime = System.DateTime.Now,
                        ProcessingState = iState.ToString()
                    };
                    // Sets the same "1" processing state as Save, with the same fields filled.
                    ServiceInvoker.Invoke<IInternationalComplaintConsultService>(service => service.UpdateInternationalInfoAboutFinished(finishedInfo), ModuleName.CRM);

                    // Here the history is redrawn before the success message; Save shows its
                    // message before inserting.
                    SetInternationalCompliantReply(InterComplaintInfo.Id);
                    CommonUI.ShowMessageBox("回复成功");
                }
            }
            catch (Exception ex)
            {
                // Errors here go to CommonUI.HandleUIException instead of the ExceptionHelper
                // policy used elsewhere.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 清除按钮
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only clears the editor and refocuses it; no service call is made.
            this.txtReplayContent.Text = string.Empty;
            this.txtReplayContent.Focus();
        }

        #region Component Designer generated code

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.pclReply = new DevExpress.XtraEditors.PanelControl();
            this.btnIntervene = new DevExpress.XtraEditors.SimpleButton();
            this.btnReply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lableTotalCount = new System.Windows.Forms.LinkLabel();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.txtReplayContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.webbReplyList = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.pclReply)).BeginInit();
            this.pclReply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplayContent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pclReply
            // 
            this.pclReply.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pclReply.Controls.Add(this.btnIntervene);
            this.pclReply.Controls.Add(this.btnReply);
            this.pclReply.Controls.Add(this.labelControl4);
            this.pclReply.Controls.Add(this.lableTotalCount);
            this.pclReply.Controls.Add(this.btnClear);
            this.pclReply.Controls.Add(this.txtReplayContent);
            this.pclReply.Controls.Add(this.btnSave);
            this.pclReply.Dock = System.Windows.Forms.DockStyle.Left;
            this.pclReply.Location = new System.Drawing.Point(0, 0);
            this.pclReply.Name = "pclReply";
            this.pclReply.Size = new System.Drawing.Size(449, 245);
            this.pclReply.TabIndex = 9;
            // 
            // btnIntervene
            // 
            this.btnIntervene.Enabled = false;
            this.btnIntervene.Location = new System.Drawing.Point(259, 194);
            this.btnIntervene.Name = "btnIntervene";
            this.btnIntervene.Size = new System.Drawing.Size(64, 34);
            this.btnIntervene.TabIndex = 282;
            this.btnIntervene.Text = "转人工";
            // 
            // btnReply
            // 
            this.btnReply.Location = new System.Drawing.Point(3, 194);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(64, 34);
            this.btnReply.TabIndex = 281;
            this.btnReply.Text = "发消息";
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.LineColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(334, 202);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 280;
            this.labelControl4.Text = "咨询次数:";
            // 
            // lableTotalCount
            // 
            this.lableTotalCount.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lableTotalCount.ForeColor = System.Drawing.Color.Red;
            this.lableTotalCount.LinkColor = System.Drawing.Color.Red;
            this.lableTotalCount.Location = new System.Drawing.Point(408, 195);
            this.lableTotalCount.Name = "lableTotalCount";
            this.lableTotalCount.Size = new System.Drawing.Size(35, 31);
            this.lableTotalCount.TabIndex = 279;
            this.lableTotalCount.TabStop = true;
            this.lableTotalCount.Text = "0";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(174, 194);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(64, 34);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "清除(&R)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtReplayContent
            // 
            this.txtReplayContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtReplayContent.EditValue = "";
            this.txtReplayContent.Location = new System.Drawing.Point(0, 0);
            this.txtReplayContent.Name = "txtReplayContent";
            this.txtReplayContent.Size = new System.Drawing.Size(449, 177);
            this.txtReplayContent.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(89, 194);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(64, 34);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // webbReplyList
            // 
            this.webbReplyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webbReplyList.Location = new System.Drawing.Point(449, 0);
            this.webbReplyList.MinimumSize = new System.Drawing.Size(27, 27);
            this.webbReplyList.Name = "webbReplyList";
            this.webbReplyList.Size = new System.Drawing.Size(396, 245);
            this.webbReplyList.TabIndex = 10;
            // 
            // UcInterComplaintReply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webbReplyList);
            this.Controls.Add(this.pclReply);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UcInterComplaintReply";
            this.Size = new System.Drawing.Size(845, 245);
            ((System.ComponentModel.ISupportInitialize)(this.pclReply)).EndInit();
            this.pclReply.ResumeLayout(false);
            this.pclReply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplayContent.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Releases unmanaged resources and optionally releases managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // control release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Component Designer generated code
    }
}
