using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C5.CRM.Client.Ord;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.Penalty.UserControls
{
    /// <summary>
    /// 责任申诉列表
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class UcDutyAppealList : UserControl
    {
        private string waybillNo = string.Empty;
        private List<string> userCodeList = new List<string>();
        private const string ImgBaseUrl = "http://crm.example:7081/IssueShowImage/ShowImage.aspx?ImageId={0}";
        private GroupControl groupControl2;
        private WebBrowser wbAppealList;
        private IContainer components = null;
        /// <summary>
        /// 申诉图片
        /// </summary>
        public IList<ComplaintApplyFileInfo> DutyAppealImageList { get; set; }

        public IList<string> litColor = new List<string>() { "#EED5D2","#D2B48C","#D1EEEE","#A9F5D0","#CEF6EC","#CEF6CE","#F5D0A9","#F8E0E0","#FFB90F","#FFA54F","#FF8C00","#FF7F50","#FFEFD5","#F0E68C","#EEAEEE","#EE7621","#EEE8CD","#FFE1FF","#FFAEB9","#FA8072"};

        public UcDutyAppealList()
        {
            InitializeComponent();
            wbAppealList.IsWebBrowserContextMenuEnabled = false;
        }
        public void Init(IList<ComplaintDutyAppealInfo> appeals)
        {
            DutyAppealImageList = new List<ComplaintApplyFileInfo>();
            if (appeals != null && appeals.Count > 0)
            {
                string strHtml= CreateHtmlNew(appeals);
           
                ThreadPool.QueueUserWorkItem(ar =>
                {
                    SendPost(() =>
                    {
                        
                        if (!this.wbAppealList.IsBusy)
                        {
                            if (wbAppealList.Document != null)
                            {
                                if (wbAppealList.Document.Window != null)
                                {
                                    wbAppealList.Document.Window.Error += Window_Error;
                                }
                            }
                            wbAppealList.ObjectForScripting = this;
                            wbAppealList.ScriptErrorsSuppressed = true;
                            
                          
                            this.wbAppealList.DocumentText = strHtml;
                        }
                    });
                });
            }
        }
        /// <summary>
        /// 在界面线程中执行操作
        /// </summary>
        /// <param name="action"></param>
        public void SendPost(Action action)
        {
            if (this.InvokeRequired)
            {

                this.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }
        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            //若想取消IE浏览器的弹出窗口，则设置e.Handled = true
            e.Handled = true;
        }
        #region 新界面
        public void GetWaybillNo(string waybillStr)
        {
            waybillNo = waybillStr;
        }
        /// <summary>
        /// 创建网页
        /// </summary>
        public string CreateHtmlNew(IList<ComplaintDutyAppealInfo> appealList)
        {
            StringBuilder html = new StringBuilder();
            html.Append("<!DOCTYPE html>");
            html.Append("<html lang='en'>");
            html.Append("<head>");
            html.Append("<meta charset='UTF-8'>");

            List<string> scripts2 = new List<string>() { "jquery-1.9.1.min.js", "jquery.qtip-1.0.min.js", "Trace.js" };
            html.Append(WebBrowseStyleHelper.GetCommonScript(scripts2));

            html.Append("<title>申诉记录</title></head>");
            html.Append("<style>");
            html.Append(".replyRow {width: 98 %;margin: auto;margin: 20px;}");
            html.Append(".replyRow .clear {clear: both;}");
            html.Append(".replyRow .replyCol.first-child {background: #ffffff;font-size: 14px;color: #000000;font-family: MicrosoftYaHei;border-radius: 8px;padding: 20px;padding-top: 25px;padding-bottom: 10px;margin-bottom: 20px;position: relative;overflow: hidden;}");
            html.Append(".replyRow .replyCol {background: #ffffff;font-size: 14px;color: #000000;font-family: MicrosoftYaHei;border-radius: 8px;padding: 20px;padding-top: 12px;padding-bottom: 10px;margin-bottom: 20px;position: relative;overflow: hidden;}");
            html.Append(".replyRow .replyCol.last-child {margin-bottom: 20px;}");
            html.Append(".replyRow .replyCol .new{position: absolute;left: 0px;top: 0px;font-size: 12px;background: #F1AA3D;color: #fff;padding: 1px 5px;border-top-right-radius: 6px;border-bottom-right-radius: 6px;}");
            html.Append(".replyRow .replyCol .new{position: absolute;left: 0px;top: 0px;font-size: 12px;background: #F1AA3D;color: #fff;padding: 1px 10px;border-top-right-radius: 6px;border-bottom-right-radius: 6px;}");
            html.Append(".replyRow .replyCol .new>.new_c{position: absolute;left: -6px;bottom: -6px;color: #F1AA3D;}");
            html.Append(".replyRow .replayContent {padding-bottom: 8px;border-bottom: 1px solid #EDEDED;font-size: 12px;}");
            html.Append(".replyRow .replayInfo {color: #999999;padding-top: 10px;font-size: 12px;}");
            html.Append(".replyRow .replayInfo .width-50{width: 50%;float: left;margin:0px;padding:0px;}");
            html.Append(".replyRow .replayInfo .width-100{width: 100%;float: left;margin:0px;padding:0px;}");
            html.Append("</style>");
            html.Append("<body style='margin: 0px; background: #eeeeee; '>");
            if (appealList != null && appealList.Count > 0)
            {
                html.Append("<div class='replyRow'>");
                userCodeList = new List<string>();
                foreach (var item in appealList)
                {
                    if (!string.IsNullOrEmpty(item.AppealUserCode) && !userCodeList.Contains(item.AppealUserCode))
                    {
                        userCodeList.Add(item.AppealUserCode);
                    }
                    if (!string.IsNullOrEmpty(item.ProcessUserCode) && !userCodeList.Contains(item.ProcessUserCode))
                    {
                        userCodeList.Add(item.ProcessUserCode);
                    }
                }
                IList<OnlineStatus> onlines = ShowIMBiz.GetOnlineStatus(userCodeList);
                foreach (var item in appealList)
                {
                    if (!string.IsNullOrEmpty(item.AppealStationCode) && !string.IsNullOrEmpty(item.AppealUserCode)) 
                    {
                        html.Append("<div class='replyCol'>");
                        html.Append("<div class='replayContent'>"+WebUtility.HtmlEncode(item.AppealContent)+"</div>");
                        html.Append("<div class='replayInfo'>");
                        html.Append("<div class='width-50'>申诉内容</div>");
                        html.Append("<div class='width-50'>申 诉 人："+WebUtility.HtmlEncode(item.AppealUserCode) + "/" + WebUtility.HtmlEncode(item.AppealUserName) ?? "");
                        if (onlines != null && onlines.Count > 0)
                        {
                            string state="";
                            foreach(var it in onlines)
                            {
                                if (it.UserCode == item.AppealUserCode)
                                {
                                    state = it.State;
                                    break;
                                }
                            }

                            if (!string.IsNullOrEmpty(item.AppealUserCode) && (state == "online" || state == "offline"))
                            {
                                if (state == "online")
                                {
                                    html.Append("&nbsp;&nbsp;<input type='image' style='vertical-align:middle;' id='online' value='" + WebUtility.HtmlEncode(waybillNo) + "' name='" + WebUtility.HtmlEncode(item.AppealUserCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/></div>");
                                }
                                if (state == "offline")
                                {
                                    html.Append("&nbsp;&nbsp;<input type='image' style='vertical-align:middle;' class = 'offline' id='offline' value='" + WebUtility.HtmlEncode(waybillNo) + "' name='" + WebUtility.HtmlEncode(item.AppealUserCode) + "' src='" + ShowIMBiz.FullPath("offline") + "'/></div>");
                                }
                            }
                            else
                            {
                                html.Append("</div>");
                            }
                        }
                        else {
                            html.Append("</div>");
                        }
                        html.Append("<div class='clear'></div>");

                        html.Append("<div class='width-50'>申诉网点：" + WebUtility.HtmlEncode(item.AppealStationCode) + "/" + WebUtility.HtmlEncode(OrgDataService.FindOrgName(item.AppealStationCode)) ?? "");
                        if (!string.IsNullOrEmpty(item.AppealStationCode))
                        {
                            html.Append("&nbsp;&nbsp;<input type='image' style='vertical-align:middle;' id='StationCustomerService' value='" + WebUtility.HtmlEncode(waybillNo) + "' name='" + WebUtility.HtmlEncode(item.AppealStationCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/></div>");
                        }else {
                            html.Append("</div>");
                        }
                        html.Append("<div class='width-50'>申诉时间：" + item.AppealTime + "</div>");

                        if (item.DutyAppealImageList != null && item.DutyAppealImageList.Count > 0) {
                            string imageStr=CeateImageHtml(item.DutyAppealImageList);
                            if (!string.IsNullOrEmpty(imageStr)) {
                                html.Append(string.Format("<div class='width-100'>{0}</div>",imageStr));
                            }
                        }


                        html.Append("<div class='clear'></div>");
                        html.Append("</div>");
                        html.Append("</div>");
                    }
                    if (!string.IsNullOrEmpty(item.ProcessUserCode) && !string.IsNullOrEmpty(item.ProcessStationCode))
                    {
                        html.Append("<div class='replyCol'>");
                        html.Append("<div class='replayContent'>" + WebUtility.HtmlEncode(item.ProcessContent) + "</div>");
                        html.Append("<div class='replayInfo'>");
                        html.Append("<div class='width-50'>处理内容</div>");
                        html.Append("<div class='width-50'>处 理 人：" + WebUtility.HtmlEncode(item.ProcessUserCode) + "/" + WebUtility.HtmlEncode(item.ProcessUserName) ?? "");
                        if (onlines != null && onlines.Count > 0)
                        {
                            string state = "";
                            foreach (var it in onlines)
                            {
                                if (it.UserCode == item.ProcessUserCode)
                                {
                                    state = it.State;
                                    break;
                                }
                            }
                            if (!string.IsNullOrEmpty(item.ProcessUserCode) && (state == "online" || state == "offline"))
                            {
                                if (state == "online")
                                {
                                    html.Append("&nbsp;&nbsp;<input type='image' style='vertical-align:middle;' id='online' value='" + WebUtility.HtmlEncode(waybillNo) + "' name='" + WebUtility.HtmlEncode(item.ProcessUserCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/></div>");
                                }
                                if (state == "offline")
                                {
                                    html.Append("&nbsp;&nbsp;<input type='image' style='vertical-align:middle;' id='offline' value='" + WebUtility.HtmlEncode(waybillNo) + "' name='" + WebUtility.HtmlEncode(item.ProcessUserCode) + "' src='" + ShowIMBiz.FullPath("offline") + "'/></div>");
                                }
                            }
                            else
                            {
                                html.Append("</div>");
                            }
                        }
                        else
                        {
                            html.Append("</div>");
                        }
                        html.Append("<div class='clear'></div>");
                        html.Append("<div class='width-50'>处理网点：" + WebUtility.HtmlEncode(item.ProcessStationCode) + "/" + WebUtility.HtmlEncode(OrgDataService.FindOrgName(item.ProcessStationCode)) ?? "");
                        if (!string.IsNullOrEmpty(item.ProcessStationCode))
                        {
                            html.Append("&nbsp;&nbsp;<input type='image' style='vertical-align:middle;' id='StationCustomerService' value='" + WebUtility.HtmlEncode(waybillNo) + "' name='" + WebUtility.HtmlEncode(item.ProcessStationCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/></div>");
                        }
                        else
                        {
                            html.Append("</div>");
                        }
                        html.Append("<div class='width-50'>处理时间：" + item.ProcessTime + "</div>");
                        html.Append("<div class='clear'></div>");
                        html.Append("</div>");
                        html.Append("</div>");
                    }
                }
                html.Append("</div>");
            }
            html.Append("</body>");
            html.Append("</html>");
            return html.ToString();
        }
        #endregion
        /// <summary>
        /// 显示申诉图片
        /// </summary>
        /// <param name="id"></param>
        public void ShowComplaintAppealImageForm(string id)
        {
            FrmShowImage frm = new FrmShowImage();
            frm.ShowImg(id, "申诉图片");
        }
        public string CeateImageHtml(IList<ComplaintApplyFileInfo> imageList)
        {
            StringBuilder html = new StringBuilder();
            if (imageList != null && imageList?.Count > 0)
            {
                html.Append("<table>");
                html.Append("<tr>");
                html.Append("<td style='text-align:center'>图片信息：</td>");
                foreach (var item in imageList)
                {
                    html.Append("<td>");
                    html.AppendLine(string.Format("<img name='{0}' src='{1}' style='width: 50px;height: 50px' value='{2}' />",WebUtility.HtmlEncode(item.FileUrl),WebUtility.HtmlEncode(item.FileUrl),"ComplaintAppealImage"));
                    html.Append("</td>");
                }
                html.Append("</tr>");
                html.Append("</table>");
            }
            return html.ToString();
        }
        /// <summary>
        /// 打开聊天窗口
        /// </summary>
        public void ShowChatForm(string userCodes,string waybillNo)
        {
            FrmMainParent.GetFrmMain.CreateChatForm(userCodes + "@" + waybillNo);//创建聊天窗口
        }
        /// <summary>
        /// 打开网点聊天窗口
        /// </summary>
        public void ShowStationOnlineForm(string stationCodes, string waybillNo)
        {
            ShowIMBiz.ShowStationOnlineForm(stationCodes, waybillNo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl2 = new GroupControl();
            this.wbAppealList = new WebBrowser();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.wbAppealList);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Location = new Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(800, 414);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "申诉记录";
            // 
            // wbAppealList
            // 
            this.wbAppealList.Dock = DockStyle.Fill;
            this.wbAppealList.Location = new Point(2, 22);
            this.wbAppealList.MinimumSize = new Size(20, 20);
            this.wbAppealList.Name = "wbAppealList";
            this.wbAppealList.Size = new Size(796, 390);
            this.wbAppealList.TabIndex = 1;
            // 
            // UcDutyAppealList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Font = new Font("Tahoma", 9F);
            this.Name = "UcDutyAppealList";
            this.Size = new Size(800, 414);
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
