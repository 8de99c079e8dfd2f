/*
 * Shows the base details of one international complaint as a read-only HTML page.
 * InternationalComplaintBaseInfo turns an InternationalComplaintInfo into a two-column table
 * string, pairing station codes with names from OrgDataService, and loads it into the embedded
 * WebBrowser, replacing any page shown before.
 */
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.InternationalComplaintConsult.UserControls
{
    /// <summary>
    /// 国际投诉基本信息界面
    /// </summary>
    public class ucInternationalComplaintBaseInfo : UcBaseControl
    {
        private System.ComponentModel.IContainer components = null;
        private WebBrowser webBrowser1;

        public ucInternationalComplaintBaseInfo()
        {
            InitializeComponent();
            // Turns off the browser's right-click menu so the rendered table acts as a plain
            // display.
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
        }

        /// <summary>
        /// 国际投诉
        /// </summary>
        public void InternationalComplaintBaseInfo(InternationalComplaintInfo internationalComplaintInfo)
        {
            StringBuilder strHTML = new StringBuilder();

            // Each field is written as label:value, and tdNext closes the left cell and opens the
            // right one, so two fields share one row.
            var trStart2 = "<tr><td>";
            var trStart = "<tr><td>";
            var lastTrStart = "</td></tr><tr><td colspan='2'>";
            var trEnd = "</td></tr>";
            var tdNext = "</td><td>";


            // Fixed layout with two 320px columns keeps both halves equal; word-wrap breaks long
            // names inside a cell instead of widening it.
            strHTML.Append("<table cellspacing='0' cellpadding='2' style='table-layout:fixed;width:640px;word-wrap:break-word;border-collapse:collapse;border:solid 1 #cccccc;border-top:none;empty-cells:show;font:12px Tahoma;background-color:#fff;font-size:9pt;'>");
            strHTML.Append("<colgroup><col width='320' /><col width='320' /></colgroup>");
            strHTML.Append(trStart);
            strHTML.Append("登记人:" + internationalComplaintInfo.CreateUserCode + ":" + internationalComplaintInfo.CreateUserName + tdNext);
            strHTML.Append("最后回复人:" + internationalComplaintInfo.LastReplyUserCode + ":" + internationalComplaintInfo.LastReplyUserName + trEnd);
            strHTML.Append(trStart2);
            // Each station is shown as its code, a colon, then the name OrgDataService finds for
            // that code.
            strHTML.Append("登记网点:" + internationalComplaintInfo.RegisterStationCode + ":" + OrgDataService.FindOrgName(internationalComplaintInfo.RegisterStationCode) + tdNext);
            strHTML.Append("最后回复网点:" + internationalComplaintInfo.LastReplyStationCode + ":" + OrgDataService.FindOrgName(internationalComplaintInfo.LastReplyStationCode) + trEnd);
            strHTML.Append(trStart);
            // CreateTime is read through .Value, so a record without a create time throws
            // InvalidOperationException here.
            strHTML.Append("登记时间:" + internationalComplaintInfo.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + tdNext);

            if (internationalComplaintInfo.PointOrderTime.HasValue)
            {
                strHTML.Append(internationalComplaintInfo.CompleteTime.HasValue ? internationalComplaintInfo.CompleteTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : "");
            }
            // Closes the current row and opens one cell spanning both columns for the last-reply
            // time.
            strHTML.Append(lastTrStart);


            if (internationalComplaintInfo.LastReplyTime.HasValue)
            {
                strHTML.Append("最后回复时间:" + internationalComplaintInfo.LastReplyTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + trEnd);
            }
            strHTML.Append("</table>");


            // Script errors are suppressed before loading; assigning DocumentText replaces the
            // whole page on each call.
            webBrowser1.ScriptErrorsSuppressed = true;
            webBrowser1.DocumentText = strHTML.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser is anchored to all four edges, so it resizes with the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(635, 204);
            this.webBrowser1.TabIndex = 2;
            // 
            // ucInternationalComplaintBaseInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Name = "ucInternationalComplaintBaseInfo";
            this.Size = new Size(635, 204);
            this.ResumeLayout(false);
        }
    }
}
