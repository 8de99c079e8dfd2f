/*
 * Shows the station replies to one complaint as generated HTML in a WebBrowser, and lets the user
 * send a re-complaint reply while the complaint's state allows it. The caller starts with
 * SetComplaintProblemInfo, which stores the complaint and call, shows or hides the reply panel,
 * then loads the reply list from the service and renders it. btnSave_Click checks the text, sends
 * the reply, raises the count and re-complaint events, then reloads the list. The
 * complaintProblemInfo field is shared by every step and must be set before IsShowReply or a save
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using C5.CRM.Client.Common;

namespace C5.CRM.Client.StationComplaintConsult
{
    public class UcFrontStationReComplaint : UcBaseControl
    {
        #region  字段属性
        /// <summary>
        /// The complaint on screen, set by SetComplaintProblemInfo; its ComplaintCount is raised
        /// locally after each successful save so the label stays in step with the server.
        /// </summary>
        public ComplaintProblemInfo complaintProblemInfo;
        /// <summary>
        /// May be null, in which case a saved reply carries an empty TelRecordId.
        /// </summary>
        private CustomerCallInfo customerCallInfo;
        /// <summary>
        /// Raised after a successful save with the new reply count as text, the same string shown
        /// in lklbTotalCount.
        /// </summary>
        public event Action<string> RefrashReplyCount;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UcFrontStationReComplaint()
        {
            //初始化组件
            InitializeComponent();
            // Turns off the browser's own right-click menu over the rendered reply list.
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            //隐藏回复界面元素
            pclReply.Visible = false;
        }
        #endregion

        #region 方法、事件
        /// <summary>
        /// 触发回复次数刷新事件
        /// </summary>
        /// <param name="count"></param>
        public void OnRefrashReplyCount(string count)
        {
            // The event is null when nothing has subscribed, so it is invoked only when a handler
            // exists.
            if (RefrashReplyCount != null)
            {
                RefrashReplyCount(count);
            }
        }

        /// <summary>
        /// 设置投诉问题信息
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public void SetComplaintProblemInfo(ComplaintProblemInfo complaintProblemInfo, CustomerCallInfo customerCallInfo)
        {
            // Both fields are set before IsShowReply runs, because it reads complaintProblemInfo;
            // a null complaint throws there.
            this.complaintProblemInfo = complaintProblemInfo;
            this.customerCallInfo = customerCallInfo;
            //判断投诉的状态是否可回复
            IsShowReply();
            //获取回复列表
            GetFrontReComplaintList(complaintProblemInfo);
        }

        /// <summary>
        /// 投诉的状态是否可回复,不可回复时隐藏回复界面
        /// </summary>
        public void IsShowReply()
        {
            //显示投诉回复次数
            lklbTotalCount.Text = complaintProblemInfo.ComplaintCount == null ? "0" : complaintProblemInfo.ComplaintCount.ToString();
            //设置焦点
            txtReplayContent.Focus();
            // Only state ids 20, 30 and 40 show the reply panel; any other value, for example 10,
            // hides it.
            if (complaintProblemInfo.StateId == 20 || complaintProblemInfo.StateId == 40 || complaintProblemInfo.StateId == 30)
            {
                pclReply.Visible = true;
            }
            else
            {
                pclReply.Visible = false;
            }
        }

        /// <summary>
        /// 重置页面
        /// </summary>
        public void Reset()
        {
            //清空投诉内容
            this.webBrowser1.DocumentText = "";
            //隐藏回复界面元素
            pclReply.Visible = false;
        }

        /// <summary>
        /// 获取站点回复列表
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        private void GetFrontReComplaintList(ComplaintProblemInfo complaintProblemInfo)
        {
            // Any failure in the service call or in building the HTML is only logged, and the
            // browser keeps whatever it showed before.
            try
            {
                // The search is narrowed to the current complaint's Id.
                ComplaintStationReplayCriterion criterion = new ComplaintStationReplayCriterion
                {
                    ComplaintId = complaintProblemInfo.Id
                };
                //调用客户端服务 FindComplaintStationReplay
                var frontReplayList = ServiceInvoker.Invoke<IStationComplaintConsultService, IList<ComplaintStationReplayInfo>>(
                    service => service.FindComplaintStationReplay(criterion), ModuleName.CRM);
                //初始化要绑定渠道回复列表
                StringBuilder sb = new StringBuilder();
                // With a null or empty list the builder stays empty, so the browser is given an
                // empty page.
                if (frontReplayList != null && frontReplayList.Count > 0)
                {
                    // Replies alternate colour by position: the first, third, fifth are gray and
                    // the second, fourth are blue.
                    var isGray = true;
                    const string grayBlockContext = "<div><span style='visibility:hidden'>.</span></div><div style='width:340px;overflow:hidden;position: absolute;right: 10px;'><strong style='color:gray'>";
                    const string blueBlockContext = "<div ><span style='visibility:hidden'>.</span></div><div style='width:340px;overflow:hidden;position: absolute;right: 10px;'><strong style='color:steelblue'>";
                    const string grayarrow_top = "<div class='arrow-top right' style='float: right;'></div>";
                    // Holds the same markup as blueBlockContext, so blue entries repeat the header
                    // block where gray entries insert the arrow div.
                    const string bluearrow_top = blueBlockContext;
                    // The arrow classes draw a small triangle from a zero-size box with one
                    // coloured border.
                    sb.Append("<style>.arrow-top {width: 0;height: 0;}div.arrow-top.right { border-color: transparent transparent #eee transparent; border-style: solid; border-width: 6px; }");
                    sb.Append("div.arrow-top.left { border-color: transparent transparent #EBF0F7 transparent; border-style: solid; border-width: 6px; }  </style>");
                    sb.Append("<div><span style='visibility:hidden'>.</span></div>");
                    for (var i = 0; i < frontReplayList.Count; i++)
                    {
                        var frontReplayInfo = frontReplayList[i];
                        if (isGray)
                        {
                            sb.Append("<div><span style='visibility:hidden'>.</span></div>");
                            sb.Append(grayBlockContext);
                            // Every server value passes through HtmlText so characters such as <
                            // and & are shown as text and do not become markup.
                            sb.Append("&nbsp;&nbsp;站点：" + HtmlText(frontReplayInfo.ReplyStationCode) + "-");
                            sb.Append(HtmlText(OrgDataService.FindOrgName(frontReplayInfo.ReplyStationCode)));
                            sb.Append("&nbsp;&nbsp;&nbsp;姓名：" + HtmlText(frontReplayInfo.ReplyUserCode) + "-");
                            sb.Append(HtmlText(frontReplayInfo.ReplyUserName) + "&nbsp;&nbsp;</strong>");
                            sb.Append("<div>");
                            sb.Append(grayarrow_top);
                            // ReplyTime.Value throws when the time is null; the outer catch then
                            // logs it and the list is not shown.
                            sb.Append("<span style='color:#EEEEEE;display:block;'>" + UtilityHelper.FormatTime(frontReplayInfo.ReplyTime.Value));
                            sb.Append("<div>");
                            sb.Append(grayBlockContext);
                            sb.Append("&nbsp;&nbsp;&nbsp;&nbsp;</span><blockquote><p style='line-height:8px;'><b><h2>" + HtmlText(frontReplayInfo.ReplyContent));
                            sb.Append("</h2></b></p></blockquote></div>");
                            sb.Append("<div style=\"clear: both;\"></div>");
                            sb.Append("</div>");
                            // Flips the flag so the next reply uses the other colour.
                            isGray = false;
                        }
                        else
                        {
                            sb.Append("<div><span style='visibility:hidden'>.</span></div>");
                            sb.Append(blueBlockContext);
                            sb.Append("&nbsp;&nbsp;站点：" + HtmlText(frontReplayInfo.ReplyStationCode) + "-");
                            sb.Append(HtmlText(OrgDataService.FindOrgName(frontReplayInfo.ReplyStationCode)));
                            sb.Append("&nbsp;&nbsp;&nbsp;姓名：" + HtmlText(frontReplayInfo.ReplyUserCode) + "-");
                            sb.Append(HtmlText(frontReplayInfo.ReplyUserName) + "&nbsp;&nbsp;</strong>");
                            sb.Append("<div>");
                            sb.Append(bluearrow_top);
                            sb.Append("<span style='color:#EEEEEE;display:block;'>" + UtilityHelper.FormatTime(frontReplayInfo.ReplyTime.Value));
                            sb.Append("<div>");
                            sb.Append(blueBlockContext);
                            sb.Append("&nbsp;&nbsp;&nbsp;&nbsp;</span><blockquote><p style='line-height:8px;'><b><h2>" + HtmlText(frontReplayInfo.ReplyContent));
                            sb.Append("</h2></b></p></blockquote></div>");
                            sb.Append("<div style=\"clear: both;\"></div>");
                            sb.Append("</div>");
                            isGray = true;
                        }
                    }
                    sb.Append("<div><span style='visibility:hidden'>.</span></div><div><span style='visibility:hidden'>.</span></div>");
                }
                //指定webbrowser的内容
                if (!this.webBrowser1.IsBusy)
                {
                    // Document and its Window can be null before any page has loaded, so both are
                    // checked before the error handler is attached.
                    if (webBrowser1.Document != null)
                    {
                        if (webBrowser1.Document.Window != null)
                        {
                            webBrowser1.Document.Window.Error += Window_Error;
                        }
                    }
                    // Stops the browser from showing script error dialogs for the generated page.
                    webBrowser1.ScriptErrorsSuppressed = true;
                    //设置位置和字体
                    webBrowser1.Left = 10;
                    webBrowser1.Top = 10;
                    webBrowser1.Font = new Font("微软雅黑", 9f);
                    // New content is assigned only when the browser is not busy; if a page is
                    // still loading, this refresh is skipped.
                    webBrowser1.DocumentText = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                // Load failures are logged without a message to the user.
                ExceptionHelper.HandleException(ex, PolicyEmnu.LogOnlyPolicy);
            }
        }

        /// <summary>
        /// Encodes text with WebUtility.HtmlEncode before it is placed in the generated HTML.
        /// </summary>
        private static string HtmlText(string text)
        {
            return System.Net.WebUtility.HtmlEncode(text);
        }

        //跨域问题
        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marking the error handled keeps it from being reported further by the browser.
            e.Handled = true;
        }

        /// <summary>
        /// Raised after a reply has been saved, after the count event.
        /// </summary>
        public event Action ReComplaint;

        /// <summary>
        /// 触发再次投诉事件
        /// </summary>
        private void OnReComplaint()
        {
            if (ReComplaint != null)
            {
                ReComplaint();
            }
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //验证“回复内容”是否为空
            if (string.IsNullOrEmpty(txtReplayContent.Text))
            {
                // Only an empty string is rejected here; text of spaces passes this check.
                CommonUI.ShowNoticeMessageBox(CrmResource.ComplaintConsultReplyContentIsEmpty.ToNotNullString());
                txtReplayContent.Focus();
                return;
            }
            else if (!UtilityHelper.CheckCharLength(txtReplayContent.Text, 400))
            {
                // Text longer than the 400 limit, as counted by CheckCharLength, is refused and
                // focus returns to the editor.
                CommonUI.ShowNoticeMessageBox(CrmResource.ComplaintConsultReplyContentValidation.ToNotNullString());
                txtReplayContent.Focus();
                return;
            }
            // The reply is linked to the current call when one was supplied.
            var complaintStationReplayInfo = new ComplaintStationReplayInfo
            {
                ReplyContent = txtReplayContent.Text,
                TelRecordId = customerCallInfo == null ? "" : customerCallInfo.CallId
            };
            // Only Id and the next count go to the server; a null count becomes 1 and a count of 3
            // becomes 4.
            var complaintProblem = new ComplaintProblemInfo
                                        {
                                            Id = complaintProblemInfo.Id,
                                            ComplaintCount = (complaintProblemInfo.ComplaintCount ?? 0) + 1
                                        };
            try
            {
                //调用客户端服务 ReComplaint
                ServiceInvoker.Invoke<IStationComplaintConsultService>(
                    service => service.ReComplaint(complaintProblem, complaintStationReplayInfo), ModuleName.CRM);
                // The local count is raised only after the service call returns without throwing,
                // matching the value that was sent.
                complaintProblemInfo.ComplaintCount = (complaintProblemInfo.ComplaintCount ?? 0) + 1;
                lklbTotalCount.Text = complaintProblemInfo.ComplaintCount.ToString();
                // Subscribers get the same text as the label.
                OnRefrashReplyCount(lklbTotalCount.Text);
                CommonUI.ShowNoticeMessageBox(CrmResource.ComplaintConsultReplyOk.ToString());
                // Raised only after a successful save, before the editor is cleared and the list
                // reloaded.
                OnReComplaint();
                //回复内容为空
                txtReplayContent.Text = string.Empty;
                //刷新页面
                GetFrontReComplaintList(complaintProblemInfo);
            }
            catch (Exception ex)
            {
                // Save failures use the UI policy, unlike list loading, which only logs.
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
            }
        }

        /// <summary>
        /// 清除回复内容事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtReplayContent.Text = string.Empty;
            txtReplayContent.Focus();
        }

        /// <summary>
        /// 清除资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts; it is disposed only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 设计器支持代码

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit txtReplayContent;
        private DevExpress.XtraEditors.PanelControl pclReply;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected System.Windows.Forms.LinkLabel lklbTotalCount;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// Fills the area to the right of the reply panel, which is docked to the left.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtReplayContent = new DevExpress.XtraEditors.MemoEdit();
            this.pclReply = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lklbTotalCount = new System.Windows.Forms.LinkLabel();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplayContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclReply)).BeginInit();
            this.pclReply.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtReplayContent
            // 
            this.txtReplayContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtReplayContent.EditValue = "";
            this.txtReplayContent.Location = new System.Drawing.Point(0, 0);
            this.txtReplayContent.Name = "txtReplayContent";
            this.txtReplayContent.Size = new System.Drawing.Size(336, 199);
            this.txtReplayContent.TabIndex = 3;
            // 
            // pclReply
            // 
            this.pclReply.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pclReply.Controls.Add(this.labelControl4);
            this.pclReply.Controls.Add(this.lklbTotalCount);
            this.pclReply.Controls.Add(this.btnClear);
            this.pclReply.Controls.Add(this.txtReplayContent);
            this.pclReply.Controls.Add(this.btnSave);
            this.pclReply.Dock = System.Windows.Forms.DockStyle.Left;
            this.pclReply.Location = new System.Drawing.Point(0, 0);
            this.pclReply.Name = "pclReply";
            this.pclReply.Size = new System.Drawing.Size(336, 430);
            this.pclReply.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.LineColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(222, 216);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 280;
            this.labelControl4.Text = "回复次数:";
            // 
            // lklbTotalCount
            // 
            this.lklbTotalCount.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lklbTotalCount.ForeColor = System.Drawing.Color.Red;
            this.lklbTotalCount.LinkColor = System.Drawing.Color.Red;
            this.lklbTotalCount.Location = new System.Drawing.Point(286, 210);
            this.lklbTotalCount.Name = "lklbTotalCount";
            this.lklbTotalCount.Size = new System.Drawing.Size(30, 27);
            this.lklbTotalCount.TabIndex = 279;
            this.lklbTotalCount.TabStop = true;
            this.lklbTotalCount.Text = "0";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(113, 209);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(76, 29);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "清除";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(6, 209);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 29);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "回复";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(336, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(23, 23);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(399, 430);
            this.webBrowser1.TabIndex = 9;
            // 
            // UcFrontStationReComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.pclReply);
            this.Name = "UcFrontStationReComplaint";
            this.Size = new System.Drawing.Size(735, 430);
            ((System.ComponentModel.ISupportInitialize)(this.txtReplayContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclReply)).EndInit();
            this.pclReply.ResumeLayout(false);
            this.pclReply.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
