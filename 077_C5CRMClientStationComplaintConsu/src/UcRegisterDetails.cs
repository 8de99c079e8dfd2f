/*
 * Renders one complaint record as an HTML table inside a docked WebBrowser control, for read-only
 * display. SetComplaintProblemData builds the markup from fixed row fragments and values encoded
 * by HtmlText. It adds the time, duty and reason sections only when their source fields are set,
 * then loads the result into the browser. Reset clears what is shown, and InitializeComponent
 * creates the browser that both methods depend on.
 */
#region Using directives

using System;

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using NORRAREL.Framework.Client.CoreManager;

using NORRAREL.Framework.Core;

using C5.CRM.Common;

using NORRAREL.Framework.Utility;
using System.Text;
using System.Net;


using C5.Mdm.Client.Service;

#endregion

namespace C5.CRM.Client.StationComplaintConsult
{
    public partial class UcRegisterDetails : UcBaseControl
    {
        #region 构造函数



        /// <summary>
        /// 构造函数
        /// </summary>
        public UcRegisterDetails()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Any exception, including a null complaintProblemInfo, is passed to ExceptionHelper under
        /// the UI policy instead of reaching the caller.
        /// </summary>
        public void SetComplaintProblemData(C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                System.Text.StringBuilder html = new System.Text.StringBuilder();
                // These fragments are chained between the labelled rows: the Begin and Temp
                // strings open a row cell, the End strings close it, and complaintUserInfo_End
                // also inserts the complaint-reason heading row before opening the next cell.
                string complaintUserInfo_Begin = @"<tr><td> 投诉信息</td></tr>
                                        <tr>
																<td >";
                string complaintProblemInfo_Begin = @"<tr><td >";

                string complaintProblemInfo_Temp = @"<tr>
																    <td >";
                string complaintProblemInfo_TempInfo = @"                                            
																	</td>
														</tr>";
                string complaintProblemInfo_End = @"</td></tr>";
                string complaintUserInfo_End = @"														                        									
																    </td> 
														</tr>	<tr><td>投诉原因</td></tr>
                                                                              <tr>
																         <td >";

                html.Append(@"<div style=\'font-size:13px;\'><table class='GridCenter'>");
                html.Append(@"<tr><td> 快件单号</td><td></td></tr>");
                html.Append(complaintProblemInfo_Begin);
                // User-supplied codes and names go through HtmlText so that characters such as <
                // or & show as text rather than being read as markup.
                html.Append("登记：工号：" + HtmlText(complaintProblemInfo.RegisterUserCode) + "/姓名：" + HtmlText(complaintProblemInfo.RegisterUserName) + complaintUserInfo_End);
                html.Append("受理：工号：" + HtmlText(complaintProblemInfo.AcceptUserCode) + "/姓名：" + HtmlText(complaintProblemInfo.AcceptUserName) + complaintProblemInfo_End);

                html.Append(complaintUserInfo_Begin);
                // The station name is looked up from its code through OrgDataService, so the row
                // shows both the code and the name.
                html.Append(@"<tr><td>网点编码：" + HtmlText(complaintProblemInfo.RegisterStationCode) + "/姓名：" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.RegisterStationCode)) + complaintUserInfo_End);
                html.Append(@"<tr><td>网点编码：" + HtmlText(complaintProblemInfo.AcceptStationCode) + "/姓名：" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.AcceptStationCode)) + complaintProblemInfo_End);
                // Only PointOrderTime is checked here; a missing ComplaintTime is shown as an
                // empty value.
                if (complaintProblemInfo.PointOrderTime.HasValue)
                {
                    html.Append(complaintProblemInfo_Begin);
                    // Times use a zero-padded 24-hour format; for example, 9:05:03 in the morning
                    // appears as 09:05:03 after the date.
                    html.Append("投诉时间：" + (complaintProblemInfo.ComplaintTime.HasValue ? complaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : "") + complaintUserInfo_End);
                    html.Append(@"<tr><td>派件时间：" + complaintProblemInfo.PointOrderTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + complaintProblemInfo_End);
                }
                if (complaintProblemInfo.LastReplyTime.HasValue)
                {
                    html.Append(complaintProblemInfo_Temp);
                    html.Append(@"<tr><td>上次答复时间：" + complaintProblemInfo.LastReplyTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + complaintProblemInfo_End);
                }
                // The whole duty block depends on the judgement date alone, so the other duty
                // fields are printed even if they are empty.
                if (complaintProblemInfo.DutyRpocessDate.HasValue)
                {
                    html.Append(complaintProblemInfo_Begin);
                    // The stored DutyState value is mapped to the ComplaintDutyStatus enum, and
                    // that member's descriptive text is shown instead of the raw number.
                    html.Append("责任判定：" + HtmlText(EnumDescription.GetFieldText(EnumHelper.GetEnumByValue<ComplaintDutyStatus>(complaintProblemInfo.DutyState))) + complaintUserInfo_End);
                    html.Append(@"<tr><td>判定人：工号：" + HtmlText(complaintProblemInfo.DutyProcessUserCode) + "/姓名：" + HtmlText(complaintProblemInfo.DutyProcessUserName) + complaintProblemInfo_End);
                    html.Append(complaintUserInfo_Begin);
                    html.Append(@"<tr><td>判定网点：工号：" + HtmlText(complaintProblemInfo.DutyProcessStationCode) + "/姓名：" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.DutyProcessStationCode)) + complaintUserInfo_End);
                    html.Append(@"<tr><td>判定时间：" + complaintProblemInfo.DutyRpocessDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + complaintProblemInfo_End);
                }
                // If either reason is present, both the repeal and reject rows are written. The
                // missing one shows its label with empty text, because Convert.ToString of null
                // gives an empty string.
                if (!string.IsNullOrEmpty(complaintProblemInfo.RejectReason) || !string.IsNullOrEmpty(complaintProblemInfo.RepealReason))
                {
                    html.Append(complaintProblemInfo_TempInfo);
                    html.Append(@"<tr><td> 撤销：" + HtmlText(complaintProblemInfo.RepealReason) + complaintProblemInfo_End);
                    html.Append(complaintProblemInfo_Temp);
                    html.Append(@"<tr><td> 驳回 ：" + HtmlText(complaintProblemInfo.RejectReason) + complaintProblemInfo_End);
                }
                html.Append(@"</table></div>");

                // While the browser is still loading, this call renders nothing and the previous
                // content stays on screen.
                if (!this.webBrowser1.IsBusy)
                {
                    if (webBrowser1.Document != null)
                    {
                        if (webBrowser1.Document.Window != null)
                        {
                            // The handler is attached to the window of the document that is
                            // currently loaded, before the new text replaces it.
                            webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                    }
                    this.webBrowser1.ScriptErrorsSuppressed = true;
                    this.webBrowser1.Left = 20;
                    this.webBrowser1.Top = 20;
                    this.webBrowser1.Font = new Font("宋体", 9F);
                    // Assigning DocumentText starts an asynchronous load, so the new content
                    // appears after this method returns.
                    this.webBrowser1.DocumentText = html.ToString();
                }
            
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
            }
        }

        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marking the error as handled stops the browser from reporting script errors in the
            // page.
            e.Handled = true;
        }

        private static string HtmlText(object value)
        {
            // Null becomes an empty string before encoding, so the method never returns null; for
            // example, "<A&B>" becomes "&lt;A&amp;B&gt;".
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }
        public void Reset()
        {
            // Loading an empty document clears the complaint display and leaves the control in
            // place for the next call.
            this.webBrowser1.DocumentText = "";
        }
        #region Dispose(bool disposing) 释放资源
        /// <summary>
        /// Dispose(bool disposing) 资源释放函数
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components owned by the container are disposed here, and only on an
            // explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 自动生成代码

        #region 组件设计器产生的代码
        /// <summary>
        /// 组件设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// It is created with the components container, so it is disposed along with that
        /// container.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider getFocusChangeColorProvider1;
        /// <summary>
        /// It is docked to fill the control, so it resizes with it.
        /// </summary>
        private WebBrowser webBrowser1;

        /// <summary>
        /// 设计器产生的方法
        /// 不能使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.getFocusChangeColorProvider1 = new NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider(this.components);
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(460, 320);
            this.webBrowser1.TabIndex = 0;
            // 
            // UcRegisterDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.webBrowser1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Name = "UcRegisterDetails";
            this.Size = new System.Drawing.Size(460, 320);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
