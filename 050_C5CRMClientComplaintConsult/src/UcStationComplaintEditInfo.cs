/*
 * Shows a read-only summary of a complaint problem record as an HTML table inside the embedded web
 * browser control. SetComplaintProblemData builds the markup row by row in a StringBuilder,
 * alternating two background colours. Optional rows are added only when their timestamp or reason
 * fields are set, and the finished page is assigned to the browser; Reset blanks it. User,
 * station, status and reason values pass through HtmlText before insertion, station names are
 * looked up by code through OrgDataService, and page script errors are swallowed by Window_Error.
 */
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Net;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;


namespace C5.CRM.Client.ComplaintConsult
{
    // 网点端编辑客诉界面信息
    public partial class UcStationComplaintEditInfo : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        public UcStationComplaintEditInfo()
        {
            InitializeComponent();
        }

        public void SetComplaintProblemData(C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {

                StringBuilder sb = new StringBuilder();


                // The two row openers differ only in background colour and are used alternately so
                // consecutive rows look striped.
                string bgColor = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                string bgColor2 = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";

                // The colspan variants open one cell spanning both columns, for rows that carry a
                // single value.
                string bgColorColspan = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";
                string bgColor2Colspan = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";

                string tdClose = "</td></tr>";
                // Closes the first cell and opens the second, so a two-cell row is opener + left
                // text + tdSplit + right text + tdClose.
                string tdSplit = "</td><td  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";

                sb.Append("<body style='background-color:#E5E8ED;font-size:14px'>");
                sb.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;font-size:14px'>");
                sb.Append(bgColor2);
                // Users appear as code/name; because HtmlText turns null into an empty string, a
                // missing name renders as "code/".
                sb.Append("登记人：" + HtmlText(complaintProblemInfo.RegisterUserCode) + "/" + HtmlText(complaintProblemInfo.RegisterUserName) + tdSplit);
                sb.Append("接单人：" + HtmlText(complaintProblemInfo.AcceptUserCode) + "/" + HtmlText(complaintProblemInfo.AcceptUserName) + tdClose);

                sb.Append(bgColor);
                // Each station row does its own name lookup from the station code, so this block
                // makes two lookups.
                sb.Append("登记网点：" + HtmlText(complaintProblemInfo.RegisterStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.RegisterStationCode)) + tdSplit);
                sb.Append("接单网点：" + HtmlText(complaintProblemInfo.AcceptStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.AcceptStationCode)) + tdClose);

                // The row is shown only when PointOrderTime has a value; a missing ComplaintTime
                // is shown as an empty value.
                if (complaintProblemInfo.PointOrderTime.HasValue)
                {
                    sb.Append(bgColor2);
                    sb.Append("登记时间：" + (complaintProblemInfo.ComplaintTime.HasValue ? complaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : "") + tdSplit);
                    sb.Append("接单时间：" + complaintProblemInfo.PointOrderTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + tdClose);
                }

                // The last reply time gets a full-width row of its own, and only when it is set.
                if (complaintProblemInfo.LastReplyTime.HasValue)
                {
                    sb.Append(bgColorColspan);
                    sb.Append("最后回复时间：" + complaintProblemInfo.LastReplyTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + tdClose);
                }

                // The two duty rows are emitted together, and only when a duty processing date
                // exists; DutyState is read only in that case.
                if (complaintProblemInfo.DutyRpocessDate.HasValue)
                {
                    sb.Append(bgColor2);
                    // The numeric DutyState is converted to a ComplaintDutyStatus value, and that
                    // value's display text is shown.
                    sb.Append("责任处理状态：" + HtmlText(EnumDescription.GetFieldText(EnumHelper.GetEnumByValue<ComplaintDutyStatus>(complaintProblemInfo.DutyState))) + tdSplit);
                    sb.Append("责任考核人：" + HtmlText(complaintProblemInfo.DutyProcessUserCode) + "/" + HtmlText(complaintProblemInfo.DutyProcessUserName) + tdClose);

                    sb.Append(bgColor);
                    sb.Append("责任考核网点：" + HtmlText(complaintProblemInfo.DutyProcessStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.DutyProcessStationCode)) + tdSplit);
                    sb.Append("责任处理时间：" + complaintProblemInfo.DutyRpocessDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + tdClose);
                }

                // Both reason rows appear if either reason is non-empty; the empty one shows a
                // blank value.
                if (!string.IsNullOrEmpty(complaintProblemInfo.RejectReason) || !string.IsNullOrEmpty(complaintProblemInfo.RepealReason))
                {
                    sb.Append(bgColor2Colspan);
                    sb.Append("驳回原因：" + HtmlText(complaintProblemInfo.RejectReason) + tdClose);

                    sb.Append(bgColorColspan);
                    sb.Append("撤销原因：" + HtmlText(complaintProblemInfo.RepealReason) + tdClose);
                }

                sb.Append("</table></body>");

                // While the browser is busy, the new markup is dropped and the previous page stays
                // on screen.
                if (!webBrowser1.IsBusy)
                {
                    if (webBrowser1.Document != null)
                    {
                        if (webBrowser1.Document.Window != null)
                        {
                            // Hooks the currently loaded document's window so its script errors
                            // reach Window_Error.
                            webBrowser1.Document.Window.Error += Window_Error;
                        }
                    }
                    // Suppresses the browser's own script error dialogs.
                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 20;
                    webBrowser1.Top = 20;
                    webBrowser1.Font = new System.Drawing.Font("Tahoma", 9);
                    webBrowser1.DocumentText = sb.ToString();
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as a null complaintProblemInfo failing at the first row,
                // goes to CommonUI.HandleUIException instead of reaching the caller.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Setting Handled stops the browser's default handling of the script error.
        /// </summary>
        private void Window_Error(object sender, System.Windows.Forms.HtmlElementErrorEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Convert.ToString makes null an empty string, and HtmlEncode escapes characters such as
        /// &lt;, &gt; and &amp; so field text cannot alter the markup.
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Empties the browser so no earlier complaint stays visible; SetComplaintProblemData can
        /// repaint it afterwards.
        /// </summary>
        public void Reset()
        {
            webBrowser1.DocumentText = "";
        }

    }
}
