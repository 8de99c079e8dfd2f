/*
 * Shows a complaint's station reply records in a browser pane and lets the user file a repeat
 * complaint. SetComplaintProblemInfo stores the complaint and call, then IsShowReply sets the
 * count label and decides whether the input panel is shown. GetFrontReComplaintList then loads
 * replies from the station service and renders them as encoded HTML. btnSave_Click validates the
 * reason and sends the complaint id, the next count, the reason and the call id. On success it
 * bumps the stored count, raises RefrashReplyCount and ReComplaint, resets the text and reloads
 * the replies. complaintProblemInfo is the state that all of these read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using Newtonsoft.Json;
using NORRAREL.Framework.Data.Model;
using C5.Mdm.Client.Service;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class UcFrontStationReComplaint : UcBaseControl
    {
        #region 全局变量

        /// <summary>
        /// The current complaint, set by SetComplaintProblemInfo; IsShowReply, the reply reload and
        /// the save all read it, and a successful save increments its ComplaintCount in place.
        /// </summary>
        public ComplaintProblemInfo complaintProblemInfo;

        /// <summary>
        /// The call the complaint arrived on, which may be null; only its CallId is used, as the
        /// telephone record id sent with a repeat complaint.
        /// </summary>
        CustomerCallInfo customerCallInfo;

        #endregion

        #region 自定义事件

        /// <summary>
        /// 重复投诉后刷新投诉次数。
        /// </summary>
        public event Action<string> RefrashReplyCount;

        /// <summary>
        /// Passes the count text to RefrashReplyCount subscribers; with no subscriber nothing
        /// happens.
        /// </summary>
        public void OnRefrashReplyCount(string count)
        {
            if (RefrashReplyCount != null)
            {
                RefrashReplyCount(count);
            }
        }
        #endregion

        /// <summary>
        /// The reply panel starts hidden and only IsShowReply reveals it, so nothing can be
        /// submitted until a complaint has been set; the browser's right-click menu is disabled.
        /// </summary>
        public UcFrontStationReComplaint()
        {
            InitializeComponent();
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.pclReply.Visible = false;
        }
        /// <summary>
        /// 加载投诉信息
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        /// <param name="customerCallInfo"></param>
        public void SetComplaintProblemInfo(ComplaintProblemInfo complaintProblemInfo, CustomerCallInfo customerCallInfo)
        {
            // Both fields are stored before the calls below because IsShowReply and the reload
            // read complaintProblemInfo; a null complaint makes IsShowReply throw here, since it
            // runs outside any try.
            this.complaintProblemInfo = complaintProblemInfo;
            this.customerCallInfo = customerCallInfo;
            IsShowReply();
            GetFrontReComplaintList(complaintProblemInfo);//加载重复投诉网点回复记录
        }

        /// <summary>
        /// 是否显示重复投诉回复按钮，如果投诉单是属于未回复、回复、接单状态，可以显示
        /// </summary>
        public void IsShowReply()
        {
            // A null ComplaintCount is shown as "0" instead of an empty label.
            this.lklbTotalCount.Text = complaintProblemInfo.ComplaintCount == null ? "0" : complaintProblemInfo.ComplaintCount.ToString();
            this.txtReplayContent.Focus();//默认要捕获回车事件，设置下焦点
            // Only StateId values 20, 30 and 40 show the panel with the submit and clear buttons;
            // any other state hides it, so a complaint that has moved to another state loses the
            // panel the next time this runs.
            if (complaintProblemInfo.StateId == 20 || complaintProblemInfo.StateId == 40 || complaintProblemInfo.StateId == 30)
            {
                this.pclReply.Visible = true;

            }
            else
            {
                this.pclReply.Visible = false;
            }

        }

        /// <summary>
        /// 清空界面。
        /// </summary>
        public void Reset()
        {
            // Reset also hides the panel, so SetComplaintProblemInfo must run again before another
            // repeat complaint can be entered.
            webBrowser1.DocumentText = ""; //清空浏览器中加载的数据            
            this.pclReply.Visible = false;

        }

        #region 加载重复投诉网点回复记录
        //加载重复投诉网点回复记录
        private void GetFrontReComplaintList(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                // This service takes a typed criterion and returns a typed list directly, so no
                // JSON step is needed here.
                ComplaintStationReplayCriterion criterion = new ComplaintStationReplayCriterion()
                {
                    ComplaintId = complaintProblemInfo.Id
                };

                IList<ComplaintStationReplayInfo> stationReplayList = ServiceInvoker.Invoke<IStationComplaintConsultService, IList<ComplaintStationReplayInfo>>(service => service.FindComplaintStationReplay(criterion), ModuleName.CRM);

                StringBuilder searchResult = new StringBuilder();
                //网点回复
                if (stationReplayList != null && stationReplayList.Count > 0)
                {
                    // isOdd flips after each reply, so the first, third and later odd replies use
                    // the lighter odd-row styles and the others the grey even-row styles, giving
                    // alternating backgrounds.
                    bool isOdd = true;
                    string trOdd = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string trEven = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                    string trContentOdd = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string trContentEven = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                    searchResult.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;'>");
                    searchResult.Append("<body style='background-color:#E5E8ED;font-size:9px'>");
                    searchResult.Append("<div>");


                    for (int i = 0; i < stationReplayList.Count; i++)
                    {

                        ComplaintStationReplayInfo info = stationReplayList[i];
                        if (isOdd)
                        {
                            //奇数回复记录
                            searchResult.Append("<div>");
                            searchResult.Append(trOdd);
                            searchResult.Append("回 复 人：" + HtmlText(info.ReplyStationCode) + "/");
                            // The station name is looked up by code through OrgDataService, once
                            // for each reply rendered.
                            searchResult.Append(HtmlText(OrgDataService.FindOrgName(info.ReplyStationCode)));
                            searchResult.Append("   (" + HtmlText(info.ReplyUserCode) + "/");
                            searchResult.Append(HtmlText(info.ReplyUserName) + ")");
                            searchResult.Append("</br>");
                            searchResult.Append(trContentOdd);
                            searchResult.Append("回复时间：" + (UtilityHelper.FormatTime(info.ReplyTime.Value)));
                            searchResult.Append("</br>");
                            searchResult.Append(trOdd);
                            // The encoded reply content goes inside a read-only textarea, so long
                            // text scrolls within a fixed 60px-high box instead of stretching the
                            // page.
                            searchResult.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;width: 80%; height: 60px;'>" + HtmlText(info.ReplyContent));
                            searchResult.Append("</textarea></br>");
                            searchResult.Append("<Hr />");
                            searchResult.Append("</div>");

                            isOdd = false;
                        }
                        else
                        {
                            //偶数回复记录
                            searchResult.Append("<div>");
                            searchResult.Append(trEven);
                            searchResult.Append("回 复 人：" + HtmlText(info.ReplyStationCode) + "/");
                            searchResult.Append(HtmlText(OrgDataService.FindOrgName(info.ReplyStationCode)));
                            searchResult.Append("   (" + HtmlText(info.ReplyUserCode) + "/");
                            searchResult.Append(HtmlText(info.ReplyUserName) + ")");
                            searchResult.Append("</br>");
                            searchResult.Append(trContentEven);
                            searchResult.Append("回复时间：" + (UtilityHelper.FormatTime(info.ReplyTime.Value)));
                            searchResult.Append("</br>");
                            searchResult.Append(trEven);
                            searchResult.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#E5E8ED;width: 80%; height: 60px;'>" + HtmlText(info.ReplyContent));
                            searchResult.Append("</textarea></br>");
                            searchResult.Append("<Hr />");
                            searchResult.Append("</div>");
                            isOdd = true;
                        }
                    }
                    searchResult.Append("</div></body>");
                }

                // A busy browser keeps its old page; a null or empty reply list yields an empty
                // string here, which blanks the browser.
                if (!webBrowser1.IsBusy)
                {
                    if (webBrowser1.Document != null)
                    {
                        if (webBrowser1.Document.Window != null)
                        {
                            webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                    }

                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 10;
                    webBrowser1.Top = 10;
                    webBrowser1.Font = new Font("Tahoma", 9);

                    webBrowser1.DocumentText = searchResult.ToString();
                }
            }
            catch (Exception err)
            {
                // Failures in the lookup or the rendering are reported through HandleUIException,
                // and the previous page stays.
                CommonUI.HandleUIException(err);
            }
        }


        /// <summary>
        /// 弹出浏览器时隐藏错误信息。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marking the error handled stops script error dialogs for the rendered page.
            e.Handled = true;
        }

        /// <summary>
        /// Null becomes an empty string, and characters such as &lt; and &amp; are escaped before
        /// the value is placed in the HTML.
        /// </summary>
        private static string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }
        #endregion
        #region 保存事件
        /// <summary>
        /// 重复投诉
        /// </summary>
        public event Action ReComplaint;

        /// <summary>
        /// Raised only after a successful save, once the count event has fired and the success
        /// message has been shown.
        /// </summary>
        private void OnReComplaint()
        {
            if (ReComplaint != null)
            {
                ReComplaint();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty reason stops the save with a notice and returns focus to the editor;
            // nothing is sent.
            if (string.IsNullOrEmpty(this.txtReplayContent.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入重复投诉原因");
                this.txtReplayContent.Focus();
                return;
            }
            // Text that UtilityHelper.CheckCharLength rejects against a limit of 400 is refused
            // the same way, before any service call.
            if (!UtilityHelper.CheckCharLength(this.txtReplayContent.Text, 400))
            {
                CommonUI.ShowNoticeMessageBox("重复投诉内容超过400个字符");
                this.txtReplayContent.Focus();
                return;
            }

            // The request carries only Id and the next count, sent as current + 1 with a null
            // count taken as 0, e.g. 2 becomes 3.
            ComplaintProblemInfo complaintProblem = new ComplaintProblemInfo
            {
                Id = complaintProblemInfo.Id,
                ComplaintCount = (complaintProblemInfo.ComplaintCount ?? 0) + 1
            };
            // The reason is sent with the call id, or with an empty string when no call info was
            // given.
            ComplaintStationReplayInfo complaintStationReplayInfo = new ComplaintStationReplayInfo
            {
                ReplyContent = this.txtReplayContent.Text,
                TelRecordId = customerCallInfo == null ? "" : customerCallInfo.CallId
            };

            try
            {
                // The local count is raised only after this call returns, so a failure leaves
                // complaintProblemInfo and the label unchanged; on success it equals the count
                // just sent, e.g. null becomes 1.
                ServiceInvoker.Invoke<IStationComplaintConsultService>(service => service.ReComplaint(complaintProblem, complaintStationReplayInfo), ModuleName.CRM);
                complaintProblemInfo.ComplaintCount = (complaintProblemInfo.ComplaintCount ?? 0) + 1;
                this.lklbTotalCount.Text = complaintProblemInfo.ComplaintCount.ToString();//刷新投诉次数
                OnRefrashReplyCount(this.lklbTotalCount.Text);
                CommonUI.ShowNoticeMessageBox("重复投诉成功");
                // Order after success: count event, success message, ReComplaint, then the editor
                // is reset to its default reason text and the replies are reloaded.
                OnReComplaint();
                this.txtReplayContent.Text = "用户来电重复投诉";
                GetFrontReComplaintList(complaintProblemInfo);//加载重复投诉网点回复记录
            }
            catch (Exception err)
            {
                CommonUI.HandleUIException(err);
            }
        }

        /// <summary>
        /// Clears only the editor; the displayed replies and the count stay as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtReplayContent.Text = string.Empty;
            this.txtReplayContent.Focus();
        }
        #endregion

    }
}
