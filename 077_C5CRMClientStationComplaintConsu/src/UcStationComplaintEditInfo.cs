/*
 * A WinForms user control that shows a read-only summary of one complaint record in an embedded
 * WebBrowser. SetComplaintProblemData builds an HTML page in a StringBuilder: handler and station
 * lines always, then the time, duty and reason blocks only when their fields are filled. Text
 * fields pass through WebUtility.HtmlEncode, and station codes are also turned into names through
 * OrgDataService.FindOrgName. The page is then loaded as the browser's DocumentText, and Reset
 * blanks it again.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using C5.CRM.Service.Contract.Model;
using System.Text;
using System.Drawing;
using System.Net;
using C5.Mdm.Client.Service;
namespace C5.CRM.Client.StationComplaintConsult
{
    public class UcStationComplaintEditInfo : UcBaseControl
    {
        private System.ComponentModel.IContainer components = null;
        private GetFocusChangeColorProvider getFocusChangeColorProvider1;
        private WebBrowser webBrowser1;

        public UcStationComplaintEditInfo()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Builds the page in a fixed order (handlers, stations, times, last reply, duty progress,
        /// reasons), so moving an Append changes where that line appears. Any exception, such as
        /// one from the organisation lookup, is passed to ExceptionHelper under the UI policy, and
        /// nothing is loaded.
        /// </summary>
        public void SetComplaintProblemData(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                StringBuilder stb = new StringBuilder();
                // These fragments are pasted around each label and value, so the page's tag
                // structure comes from how they are combined in the Append calls below.
                string paceSpaceS = "<p>";
                string paceSpaceE = "</p>";
                string div = "<div style = \"background-color:#40DDBD; border:1px solid #C0C0C0; padding: 5px 5px 5px 20px;\">";
                string divPin = "</div>";
                string divSpace = "<div style = \"background-color:#C0C0C0; border:1px solid #C0C0C0; padding: 2px 2px 2px 2px; margin-top:5px\"></div>";
                string spanBr = "</span><br/>";
                stb.Append("<html xmlns=\"http://www.w3.org/1999/xhtml\"><head></head>");
                stb.Append("<body style\"margin-top:20px;\">");
                stb.Append(paceSpaceE);
                stb.Append("投诉处理人：" + WebUtility.HtmlEncode(complaintProblemInfo.RegisterUserCode) + "-" + WebUtility.HtmlEncode(complaintProblemInfo.RegisterUserName) + spanBr);
                stb.Append("最后答复人：" + WebUtility.HtmlEncode(complaintProblemInfo.AcceptUserCode) + "-" + WebUtility.HtmlEncode(complaintProblemInfo.AcceptUserName) + divPin);
                stb.Append(paceSpaceS);
                stb.Append("投诉处理网点：" + WebUtility.HtmlEncode(complaintProblemInfo.RegisterStationCode) + "-" + WebUtility.HtmlEncode(OrgDataService.FindOrgName(complaintProblemInfo.RegisterStationCode)) + spanBr);
                stb.Append("最后答复网点：" + WebUtility.HtmlEncode(complaintProblemInfo.AcceptStationCode) + "-" + WebUtility.HtmlEncode(OrgDataService.FindOrgName(complaintProblemInfo.AcceptStationCode)) + divPin);
                if (complaintProblemInfo.PointOrderTime!=null)
                {
                    stb.Append(paceSpaceE);
                    // The complaint time is written only when the dispatch time exists; a missing
                    // ComplaintTime is shown as an empty value.
                    stb.Append("投诉时间：" + (complaintProblemInfo.ComplaintTime.HasValue ? complaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : "") + spanBr);
                    stb.Append("派单时间：" + complaintProblemInfo.PointOrderTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + divPin);
                }
                // The last-reply block starts with the coloured div fragment, so it is drawn as a
                // shaded panel.
                if (complaintProblemInfo.LastReplyTime != null)
                {
                    stb.Append(div);
                    stb.Append("最后答复时间：" + complaintProblemInfo.LastReplyTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + divPin);
                }
                // The duty block depends only on the processing date; DutyState is still converted
                // into an enum, and its description text is shown without encoding.
                if (complaintProblemInfo.DutyRpocessDate != null)
                {
                    stb.Append(paceSpaceE);
                    stb.Append("责任处理进度：" + EnumDescription.GetFieldText(EnumHelper.GetEnumByValue<C5.CRM.Common.ComplaintDutyStatus>(complaintProblemInfo.DutyState)) + spanBr);
                    stb.Append("责任处理人：" + WebUtility.HtmlEncode(complaintProblemInfo.DutyProcessUserCode) + "-" + WebUtility.HtmlEncode(complaintProblemInfo.DutyProcessUserName) + divPin);
                    stb.Append(paceSpaceS);
                    stb.Append("责任处理网点：" + WebUtility.HtmlEncode(complaintProblemInfo.DutyProcessStationCode) + "-" + WebUtility.HtmlEncode(OrgDataService.FindOrgName(complaintProblemInfo.DutyProcessStationCode)) + spanBr);
                    stb.Append("最后处理时间：" + complaintProblemInfo.DutyRpocessDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + divPin);
                }
                // Both reason lines are written when either reason has text, so the empty one
                // shows only its label.
                if (!string.IsNullOrEmpty(complaintProblemInfo.RejectReason) || !string.IsNullOrEmpty(complaintProblemInfo.RepealReason))
                {
                    stb.Append(divSpace);
                    stb.Append("撤销原因：" + WebUtility.HtmlEncode(complaintProblemInfo.RepealReason) + divPin);
                    stb.Append(div);
                    stb.Append("拒绝原因：" + WebUtility.HtmlEncode(complaintProblemInfo.RejectReason) + divPin);
                }
                stb.Append("</body></html>");
                // When the browser is still busy, the built HTML is dropped and the call shows
                // nothing new; the caller gets no sign of this.
                if (this.webBrowser1.IsBusy == false)
                {
                    //解决js错误问题
                    if (this.webBrowser1.Document != null)
                    {
                        if (this.webBrowser1.Document.Window != null)
                        {
                            // The handler is attached to the window of the document that is loaded
                            // now, before DocumentText replaces it.
                            webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                    }

                    // Stops the browser from showing dialog boxes for script errors on the new
                    // page.
                    this.webBrowser1.ScriptErrorsSuppressed = true;
                    this.webBrowser1.Left = 20;
                    this.webBrowser1.Top = 20;
                    this.webBrowser1.Font = new Font("微软雅黑", 9);
                    // Assigning DocumentText loads the HTML string as the browser's new document.
                    this.webBrowser1.DocumentText = stb.ToString();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
            }
        }

        /// <summary>
        /// Marking the error as handled stops the browser from reporting it.
        /// </summary>
        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            //忽略WebBrowser中出现JS错误  
            e.Handled = true;
        }

        /// <summary>
        /// Loads an empty document without checking IsBusy, unlike SetComplaintProblemData.
        /// </summary>
        public void Reset()
        {
            this.webBrowser1.DocumentText = "";
        }

        /// <summary>
        /// The components container holds the focus-colour provider, so disposing it also disposes
        /// the provider.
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
        /// The browser is docked to fill the control, so it resizes with the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.getFocusChangeColorProvider1 = new GetFocusChangeColorProvider(this.components);
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(460, 320);
            this.webBrowser1.TabIndex = 1;
            // 
            // UcStationComplaintEditInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Name = "UcStationComplaintEditInfo";
            this.Size = new Size(460, 320);
            this.ResumeLayout(false);
        }
    }
}
