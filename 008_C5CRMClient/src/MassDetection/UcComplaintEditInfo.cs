/*
 * Renders one QualityAcceptQuery as an HTML page inside a docked WebBrowser.
 * SetComplaintProblemData builds the markup in a StringBuilder and passes each text value through
 * HtmlText. It adds the time, duty and feedback sections only when their fields are set, then
 * stops any pending load and assigns the page to DocumentText. Reset blanks the page, and script
 * errors are silenced both by the browser flag and by the Window_Error handler.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.CRM.Common;

namespace C5.CRM.Client.MassDetection
{
    /// <summary>
    /// Base of UcComplaintRejectUndoInfo, which inherits this rendering and browser unchanged.
    /// </summary>
    public class UcComplaintEditInfo : UserControl
    {
        /// <summary>
        /// Owns designer components such as getFocusChangeColorProvider1 and is released in
        /// Dispose.
        /// </summary>
        private IContainer components;
        private GetFocusChangeColorProvider getFocusChangeColorProvider1;
        /// <summary>
        /// Created by InitializeComponent; every method here reads it without a null check.
        /// </summary>
        private WebBrowser webBrowser1;

        public UcComplaintEditInfo()
        {
            // The DesignMode declared below hides the inherited property and always returns false,
            // so InitializeComponent always runs, inside the designer too.
            if (!this.DesignMode)
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// 设计器模式
        /// </summary>
        protected bool DesignMode { get { return false; } }
        
        /// <summary>
        /// Members of the record are read without a null check, so a null argument ends in the
        /// catch block below.
        /// </summary>
        public void SetComplaintProblemData(QualityAcceptQuery complaintProblemInfo)
        {
            try
            {
                StringBuilder htmlStr = new StringBuilder();

                // Paragraph openers, each closed with endP after its content; the line-height sets
                // the row spacing, e.g. 40px before the feedback block.
                string space = "<p style='word-spacing: 10px;'>"; //空格
                string breakLine = "<p style='line-height:25px;'>";  //换行
                string breakLine2 = "<p style='line-height:30px;'>";  //换行
                string breakLine3 = "<p style='line-height:40px;'>";  //换行
                string endP = @"</p>";
                // Eight non-breaking spaces separating two fields on the same row.
                string columnGap = "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;"; //间隔
                htmlStr.Append("<html><head><title></title></head><body style=\"font-size: 9pt\">");

                htmlStr.Append("<div style='width:100%;'><p style='font-family:ArialUnicodeMS;font-size:10.5000pt;text-align:left;color:#191970; margin:20px 50px; '>");
                htmlStr.Append(breakLine);
                // Each person or station is shown as "code | name"; a null part becomes empty,
                // e.g. a missing name gives "code | ".
                htmlStr.Append("<strong>登记人:</strong>" + HtmlText(complaintProblemInfo.RegisterUserCode) + " | " + HtmlText(complaintProblemInfo.RegisterUserName) + columnGap);
                htmlStr.Append("<strong>投诉受理人:</strong>" + HtmlText(complaintProblemInfo.AcceptUserCode) + " | " + HtmlText(complaintProblemInfo.AcceptUserName) + endP);
                htmlStr.Append(space);
                // The station name is the result of OrgDataService.FindOrgName for the same code,
                // and it is encoded like the other text.
                htmlStr.Append("<strong>投诉登记网点:</strong>" + HtmlText(complaintProblemInfo.RegisterStationCode) + " | "
                    + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.RegisterStationCode)) + columnGap);
                htmlStr.Append("<strong>投诉受理网点:</strong>" + HtmlText(complaintProblemInfo.AcceptStationCode) + " | "
                    + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.AcceptStationCode)) + endP);
                if (complaintProblemInfo.PointOrderTime != null)
                {
                    htmlStr.Append(breakLine);
                    htmlStr.Append("<strong>投诉时间:</strong>" + complaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + columnGap);
                    htmlStr.Append("<strong>点单时间</strong>:" + complaintProblemInfo.PointOrderTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + endP);
                }
                if (complaintProblemInfo.LastReplyTime != null)
                {
                    htmlStr.Append(breakLine2);
                    htmlStr.Append("<strong>最后一次回复时间:</strong>" + complaintProblemInfo.LastReplyTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + endP);
                }
                // The whole duty block depends on the decision date, so a duty state or handler
                // without a date is not shown.
                if (complaintProblemInfo.DutyRpocessDate != null)
                {
                    htmlStr.Append(breakLine);
                    // DutyState is mapped to a ComplaintDutyStatus member and shown as that
                    // member's description text.
                    htmlStr.Append("<strong>责任判定状态:</strong>" + HtmlText(EnumDescription.GetFieldText(EnumHelper.GetEnumByValue<ComplaintDutyStatus>(complaintProblemInfo.DutyState))) + columnGap);
                    htmlStr.Append("<strong>责任判定人:</strong>" + HtmlText(complaintProblemInfo.DutyProcessUserCode) + " | " + HtmlText(complaintProblemInfo.DutyProcessUserName) + endP);
                    htmlStr.Append(space);
                    htmlStr.Append("<strong>责任判定网点:</strong>" + HtmlText(complaintProblemInfo.DutyProcessStationCode) + " | "
                      + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.DutyProcessStationCode)) + columnGap);
                    htmlStr.Append("<strong>责任判定时间:</strong>" + complaintProblemInfo.DutyRpocessDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + endP);
                }
                // Either reason alone is enough. Both rows are then written, and the missing one
                // shows only its label because HtmlText turns null into an empty string.
                if ((!string.IsNullOrEmpty(complaintProblemInfo.RejectReason)) || !string.IsNullOrEmpty(complaintProblemInfo.RepealReason))
                {
                    htmlStr.Append(breakLine3);
                    htmlStr.Append("<strong>问题反馈：</strong>" + HtmlText(complaintProblemInfo.RepealReason) + endP);
                    htmlStr.Append(breakLine2);
                    htmlStr.Append("<strong>问题回复：</strong>" + HtmlText(complaintProblemInfo.RejectReason) + endP);
                }
                htmlStr.Append(@"</body></html>");
                // While the browser is still loading, the pending load is stopped so the new
                // record replaces it.
                if (webBrowser1.IsBusy)
                {
                    webBrowser1.Stop();
                }
                {
                    if (webBrowser1.Document != null && webBrowser1.Document.Window != null)
                    {
                        // This runs only when a page is already loaded; on the first call Document
                        // is null and ScriptErrorsSuppressed covers script errors instead.
                        webBrowser1.Document.Window.Error += Window_Error; //屏蔽javascript错误
                    }
                    webBrowser1.ScriptErrorsSuppressed = true;
                    // Left and Top have no visible effect while InitializeComponent docks the
                    // browser with Fill.
                    webBrowser1.Left = 20;
                    webBrowser1.Top = 20;
                    webBrowser1.Font = new System.Drawing.Font("宋体", 9F);
                    // Setting DocumentText starts an asynchronous load, which is why a pending
                    // load is stopped above.
                    webBrowser1.DocumentText = htmlStr.ToString();
                }
            }
            catch (Exception ex)
            {
                // The exception is handled and not rethrown, so the caller goes on; a failure
                // while building the markup leaves the previous page on screen.
                ExceptionHelper.HandleException(ex, PolicyEmnu.Policy);
            }
        }

        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marks the script error as handled so the browser shows no error dialog for it.
            e.Handled = true;
        }

        /// <summary>
        /// Takes object so strings and other values can be passed alike, each through ToString.
        /// </summary>
        private static string HtmlText(object value)
        {
            // Null gives an empty string; other values are encoded, e.g. "<b>" becomes
            // "&lt;b&gt;".
            return value == null ? string.Empty : WebUtility.HtmlEncode(value.ToString());
        }

        /// <summary>
        ///  重置
        /// </summary>
        public void Reset()
        {
            // Loads an empty document; the control keeps no other state that would need clearing.
            webBrowser1.DocumentText = "";
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container, which holds getFocusChangeColorProvider1; webBrowser1
        /// sits in Controls and is released by the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            // UcComplaintEditInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.webBrowser1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Name = "UcComplaintEditInfo";
            this.Size = new System.Drawing.Size(460, 320);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
