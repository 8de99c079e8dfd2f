using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using NORRAREL.Framework.Client.CoreManager;

using C5.CRM.Service.Contract.Model;
using System.Speech;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.InformationSearch
{
    public class UcStationUnusual : UcBaseControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser1;

        public UcStationUnusual()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page lists type, phone, start and end times and reason, each under an underlined
        /// label.
        /// </summary>
        public void SetData(ExcpTypeOutInfo excpTypeOutInfo)
        {
            try
            {
                if(excpTypeOutInfo == null)
                {
                    // A null exception clears the page and returns before the busy check, so
                    // clearing happens even while a load is in progress.
                    this.webBrowser1.DocumentText = null;
                    return;
                }

                // While the browser is still loading an earlier page, that load is stopped so
                // this station's page replaces it.
                if (this.webBrowser1.IsBusy)
                    this.webBrowser1.Stop();
                {
                    string strBr = "<br>";  // 换行
                    string strDivEnd = "</div>";
                    string strMargin1 = "<div style=\"margin-left:10px\">";
                    string strMargin2 = "<div style=\"margin-left:20px\">";

                    System.Text.StringBuilder sb = new System.Text.StringBuilder();

                    sb.Append(WebBrowseStyleHelper.GetHtmlHead());
                    sb.Append("<body class=\"bodymain\">");
                    // This check never fails, because null already returned above.
                    if(excpTypeOutInfo != null)
                    {
                        sb.Append(string.Format(@"<div style=""margin-left:30px font-family:微软雅黑;font-size:18px;font-weight:bold""><font size=""3"" color=""#0000FF"">异常类型：</font><font size=""2"" color=""Red""></font></div>"));
                        sb.Append(strBr);
                        sb.Append("<div style=\"margin-left:20px\"><font size =\"2\" ><u>异常类型：</u></font>" + HtmlText(excpTypeOutInfo.orgExcepType));
                        sb.Append("<br>  <div style=\"margin-left:20px\"><font size =\"2\" ><u>联系电话：</u></font>" + HtmlText(excpTypeOutInfo.phone) + strMargin1);
                        sb.Append(strDivEnd);
                        sb.Append(strBr); // 屏蔽开始换行
                        sb.Append("<div style=\"margin-left:10px\"><font size =\"2\" ><u>异常开始时间：</u></font>" + HtmlText(excpTypeOutInfo.excepBeginTime));
                        sb.Append("<br>  <div style=\"margin-left:20px\"><font size =\"2\" ><u>异常结束时间：</u></font>" + HtmlText(excpTypeOutInfo.excepEndTime) + strMargin1);
                        sb.Append(strDivEnd);
                        sb.Append(strBr); // 屏蔽开始换行
                        sb.Append("<div style=\"margin-left:10px\"><font size =\"2\" ><u>异常原因：</u></font>" + strMargin2 + HtmlText(excpTypeOutInfo.excepReason) + strMargin1);
                        sb.Append(strDivEnd);
                    }
                    // Script errors from the shared head are hidden so they do not raise dialogs
                    // in the desk panel.
                    this.webBrowser1.ScriptErrorsSuppressed = true;
                    this.webBrowser1.Left = 10;
                    this.webBrowser1.Top = 10;
                    this.webBrowser1.DocumentText = sb.ToString();
                }

            }
            catch (Exception exc)
            {
                // Failures are handed to the UI policy and not rethrown, so a bad record leaves
                // the old page in place.
                ExceptionHelper.HandleException(exc, PolicyEmnu.UIPolicy);
            }
        }

        /// <summary>
        /// Every field passes through here before it reaches the page, so text such as "&lt;" or
        /// "&amp;" in a reason or phone shows as typed instead of becoming markup. A null value
        /// becomes an empty string, so a missing field leaves its label blank.
        /// </summary>
        private static string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(719, 160);
            this.webBrowser1.TabIndex = 0;
            // 
            // UcStationUnusual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Name = "UcStationUnusual";
            this.Size = new System.Drawing.Size(719, 160);
            this.ResumeLayout(false);

        }
    }
}
