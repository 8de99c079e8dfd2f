/*
 * Shows the station replies to one complaint in an embedded WebBrowser. InitReplyInfo asks the CRM
 * complaint service for the replies of a complaint id, builds an HTML page with one block per
 * reply, and hands the text to the browser; Reset blanks the page. Blocks alternate between two
 * background schemes. Replies without a user code are drawn in red and show only the user name,
 * while the others show station code, station name and user. Any exception during the query or
 * page building goes to CommonUI.HandleUIException and leaves the page that was already on screen
 * unchanged.
 */
#region

using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

#endregion

namespace C5.CRM.Client.Penalty.UserControls
{
    public class UcReplyList : UcBaseControl
    {
        #region Auto

        private GroupControl groupControl2;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        public UcReplyList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Browser that displays the generated page; its DocumentText is replaced on each
        /// InitReplyInfo and Reset call.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        #endregion Auto
        /// <summary>
        /// 初始化回复列表
        /// </summary>
        /// <param name="complaintId"> </param>
        public void InitReplyInfo(string complaintId)
        {
            try
            {
                // Only ComplaintId is set on the criterion. The call goes through ServiceInvoker
                // for the CRM module, and anything it throws is handled by the catch at the end.
                var complaintStationReplayCriterion = new ComplaintStationReplayCriterion { ComplaintId = complaintId };
                var complaintStationReplyInfoList =
                    ServiceInvoker.Invoke<IComplaintConsultService,
                        System.Collections.Generic.IList<ComplaintStationReplayInfo>>(
                        service => service.FindComplaintStationReplay(complaintStationReplayCriterion),
                        C5.Common.ModuleName.CRM);


                //定义HTML,显示回复列表的
                //HTML标签  回复列表
                StringBuilder sbHtmlContent = new StringBuilder();

                // A null or empty result leaves the builder empty, so the browser is given an
                // empty document, the same as after Reset.
                if (complaintStationReplyInfoList != null && complaintStationReplyInfoList.Count > 0)
                {
                    // Row openers for the two colour schemes. The first scheme uses tableOne for
                    // the name and content rows and tableThree for the time row. The second scheme
                    // uses tableTwo and tableFour in the same places. The cell style is shared and
                    // only the row background differs.
                    string tableOne = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'>" +
                                      "<td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                    string tableTwo = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'>" +
                                      "<td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                    string tableThree = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'>" +
                                        "<td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                    string tableFour = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'>" +
                                       "<td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";


                    sbHtmlContent.Append(
                        "<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;'>");
                    sbHtmlContent.Append("<body style='background-color:#E5E8ED;font-size:9px'>");
                    sbHtmlContent.Append("<div>");

                    // Toggled after each reply in both branches, so colours alternate across the
                    // whole list whatever the reply kind. For example, three replies get the
                    // first, second and first scheme, even if the middle one has a user code and
                    // the others do not.
                    bool useFirstColours = true;

                    for (int i = 0; i < complaintStationReplyInfoList.Count; i++)
                    {
                        var replayInfo = complaintStationReplyInfoList[i];

                        //判断是否是lims用户
                        if (replayInfo.ReplyUserCode == null)
                        {
                            // Replies with no user code show only the user name, with name, time
                            // and content all in red.
                            if (useFirstColours)
                            {
                                sbHtmlContent.Append("<div>");
                                sbHtmlContent.Append(tableOne);
                                // Names and content go through HtmlEncode, so any markup they hold
                                // is shown as text instead of being parsed; the formatted time is
                                // inserted without encoding.
                                sbHtmlContent.Append("回 复 人：" + "<font color=\"red\">" + System.Net.WebUtility.HtmlEncode(replayInfo.ReplyUserName) + " </font>");
                                sbHtmlContent.Append("</br>");

                                sbHtmlContent.Append(tableThree);
                                // ReplyTime.Value throws InvalidOperationException when a reply
                                // has no time. The catch then reports it, and DocumentText is
                                // never reassigned for this call.
                                sbHtmlContent.Append("回复时间：" + "<font color=\"red\">" + UtilityHelper.FormatTime(replayInfo.ReplyTime.Value) + " </font>");
                                sbHtmlContent.Append("</br>");

                                sbHtmlContent.Append(tableOne);
                                //readonly  值为只读  可以复制
                                sbHtmlContent.Append("回复内容：" + "<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;width: 80%; height: 60px; color: red'>" + System.Net.WebUtility.HtmlEncode(replayInfo.ReplyContent) + "</textarea></br>");
                                sbHtmlContent.Append("<Hr />");
                                sbHtmlContent.Append("</div>");
                                useFirstColours = false;
                            }
                            else
                            {
                                sbHtmlContent.Append("<div>");
                                sbHtmlContent.Append(tableTwo);
                                sbHtmlContent.Append("回 复 人：" + "<font color=\"red\">" + System.Net.WebUtility.HtmlEncode(replayInfo.ReplyUserName) + " </font>");
                                sbHtmlContent.Append("</br>");

                                sbHtmlContent.Append(tableFour);
                                sbHtmlContent.Append("回复时间：" + "<font color=\"red\">" + UtilityHelper.FormatTime(replayInfo.ReplyTime.Value) + " </font>");
                                sbHtmlContent.Append("</br>");

                                sbHtmlContent.Append(tableTwo);
                                sbHtmlContent.Append("回复内容：" + "<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#E5E8ED;width: 80%; height: 60px;color: red'>" + System.Net.WebUtility.HtmlEncode(replayInfo.ReplyContent) + "</textarea></br>");
                                sbHtmlContent.Append("<Hr />");
                                sbHtmlContent.Append("</div>");
                                useFirstColours = true;
                            }
                        }
                        else
                        {
                            // Replies with a user code show "station code/station name (user
                            // code/user name)" in the default colour, with no red font.
                            if (useFirstColours)
                            {
                                sbHtmlContent.Append("<div>");
                                sbHtmlContent.Append(tableOne);
                                sbHtmlContent.Append("回 复 人：" + System.Net.WebUtility.HtmlEncode(replayInfo.ReplyStationCode) + "/");
                                // Makes one OrgDataService.FindOrgName call per reply of this
                                // kind, and its result is encoded like the other fields.
                                sbHtmlContent.Append(System.Net.WebUtility.HtmlEncode(OrgDataService.FindOrgName(replayInfo.ReplyStationCode)));
                                sbHtmlContent.Append("   (" + System.Net.WebUtility.HtmlEncode(replayInfo.ReplyUserCode) + "/");
                                sbHtmlContent.Append(System.Net.WebUtility.HtmlEncode(replayInfo.ReplyUserName) + ")");
                                sbHtmlContent.Append("</br>");

                                sbHtmlContent.Append(tableThree);
                                sbHtmlContent.Append("回复时间：" + UtilityHelper.FormatTime(replayInfo.ReplyTime.Value));
                                sbHtmlContent.Append("</br>");

                                sbHtmlContent.Append(tableOne);
                                sbHtmlContent.Append("回复内容：" + "<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;width: 80%; height: 60px;'>" + System.Net.WebUtility.HtmlEncode(replayInfo.ReplyContent) + "</textarea></br>");
                                sbHtmlContent.Append("<Hr />");
                                sbHtmlContent.Append("</div>");
                                useFirstColours = false;
                            }
                            else
                            {
                                sbHtmlContent.Append("<div>");
                                sbHtmlContent.Append(tableTwo);
                                sbHtmlContent.Append("回 复 人：" + System.Net.WebUtility.HtmlEncode(replayInfo.ReplyStationCode) + "/");
                                sbHtmlContent.Append(System.Net.WebUtility.HtmlEncode(OrgDataService.FindOrgName(replayInfo.ReplyStationCode)));
                                sbHtmlContent.Append("   (" + System.Net.WebUtility.HtmlEncode(replayInfo.ReplyUserCode) + "/");
                                sbHtmlContent.Append(System.Net.WebUtility.HtmlEncode(replayInfo.ReplyUserName) + ")");
                                sbHtmlContent.Append("</br>");

                                sbHtmlContent.Append(tableFour);
                                sbHtmlContent.Append("回复时间：" + UtilityHelper.FormatTime(replayInfo.ReplyTime.Value));
                                sbHtmlContent.Append("</br>");

                                sbHtmlContent.Append(tableTwo);
                                sbHtmlContent.Append("回复内容：" + "<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#E5E8ED;width: 80%; height: 60px;'>" + System.Net.WebUtility.HtmlEncode(replayInfo.ReplyContent) + "</textarea></br>");
                                sbHtmlContent.Append("<Hr />");
                                sbHtmlContent.Append("</div>");
                                useFirstColours = true;
                            }
                        }
                    }
                    // Closes the outer div and the body that were opened before the loop.
                    sbHtmlContent.Append("</div></body>");
                }
                //注册HTMl文档是否可用,对任何HTML内容进行设置浏览器绘制来进行优化
                if (this.webBrowser1.IsBusy)
                {
                    this.webBrowser1.Stop();
                }
                if (!this.webBrowser1.IsBusy)
                {
                    //为webBrowser1.Document.Window对象指定事件处理程序，以处理标准的Windows浏览器事件。
                    if (this.webBrowser1.Document != null && this.webBrowser1.Document.Window != null)
                    {//当发生Window_Error事件时向用户报告错误消息，从而对由Internet Explorer 脚本错误引起的任何错误进行处理。 
                        this.webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                    }
                    this.webBrowser1.ScriptErrorsSuppressed = true; //抑制对话框消息的显示。
                    // Position and font are applied again on every call, before the text is
                    // assigned.
                    this.webBrowser1.Left = 10;
                    this.webBrowser1.Top = 10;
                    this.webBrowser1.Font = new Font("Tahoma", 9F);
                    // Assigning DocumentText makes the browser load the page asynchronously, so
                    // IsBusy can still be true when the next call arrives; that case is handled by
                    // the Stop above.
                    this.webBrowser1.DocumentText = sbHtmlContent.ToString(); //获取或设置当前在 WebBrowser 控件中显示的 HTML 文档的文本
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether from the service call, the organisation lookup or a missing
                // reply time, ends the method here, and the browser keeps its earlier page.
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 如果出现webBrowser中的错误则把Handled设置为true，表示由自己处理错误
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>

        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marking the error handled keeps the browser from showing its own script error dialog
            // for the generated page.
            e.Handled = true;
        }

        /// <summary>
        /// 清空回复列表
        /// </summary>
        public void Reset()
        {
            // Loads an empty page; no service call is made.
            this.webBrowser1.DocumentText = "";
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is touched only when disposing is true, keeping
            // finalizer-time cleanup away from managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.webBrowser1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(634, 397);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "回复列表";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(2, 22);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(630, 373);
            this.webBrowser1.TabIndex = 1;
            // 
            // UcReplyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Name = "UcReplyList";
            this.Size = new System.Drawing.Size(634, 397);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
