/*
 * Shows complaint details as a styled two-column HTML table in the WebBrowser that fills this
 * control. Each public setter takes one record, builds the markup in a StringBuilder and passes
 * user text through HtmlText so it is HTML-encoded. It then loads the markup by assigning
 * DocumentText, but only when the browser is not busy. Before loading, each setter attaches
 * Window_Error to the current page's window and suppresses script errors. Reset clears the view
 * between records, and exceptions raised while building or loading go to
 * CommonUI.HandleUIException instead of reaching the caller.
 */
using C5.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintEditInfo : UserControl
    {
        /// <summary>
        /// Creates the WebBrowser through the designer code; it shows nothing until a setter or
        /// Reset assigns its content.
        /// </summary>
        public UcComplaintEditInfo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 设置客户投诉问题部分的数据
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public void SetComplaintProblemData(ComplaintProblemInfo complaintProblemInfo)
        {
            // The try covers both building the markup and loading it, so a failure at either stage
            // leaves the previously shown page in place.
            try
            {
                // The fragments below make every row: numberTdfirst and numberTdsecond open a row
                // with one of two background colours so that neighbouring rows alternate, and the
                // two colspan variants open a single cell across both columns. two2 closes the
                // left cell and opens the right one, and two1 closes the cell and the row, so a
                // full row is opener + left text + two2 + right text + two1.
                StringBuilder sb = new StringBuilder();
                string numberTdfirst = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                string numberTdsecond = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                string numberTdfirstone = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";
                string numberTdStatLast = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";
                string two1 = "</td></tr>";
                string two2 = "</td><td  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                // The body and table tags opened here are closed by the single append after the
                // last conditional row.
                sb.Append("<body style='background-color:#E5E8ED;font-size:14px'>");
                sb.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;font-size:14px'>");
                sb.Append(numberTdsecond);
                // HtmlText returns null for a null field, and string concatenation treats null as
                // empty, so a code of "A1" with a null name gives the cell text "登记人：A1/".
                sb.Append("登记人：" + HtmlText(complaintProblemInfo.RegisterUserCode) + "/" + HtmlText(complaintProblemInfo.RegisterUserName) + two2);
                sb.Append("接单人：" + HtmlText(complaintProblemInfo.AcceptUserCode) + "/" + HtmlText(complaintProblemInfo.AcceptUserName) + two1);
                sb.Append(numberTdfirst);
                // The station name is looked up through OrgDataService.FindOrgName using the
                // station code, and it is encoded like the other text before it is inserted.
                sb.Append("登记网点：" + HtmlText(complaintProblemInfo.RegisterStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.RegisterStationCode)) + two2);
                sb.Append("接单网点：" + HtmlText(complaintProblemInfo.AcceptStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.AcceptStationCode)) + two1);
                // The timing row is written only when PointOrderTime has a value, and both times
                // use the format yyyy-MM-dd HH:mm:ss.
                if (complaintProblemInfo.PointOrderTime != null)
                {
                    sb.Append(numberTdsecond);
                    sb.Append("登记时间：" + ((DateTime)complaintProblemInfo.ComplaintTime).ToString("yyyy-MM-dd HH:mm:ss") + two2);
                    sb.Append("接单时间：" + ((DateTime)complaintProblemInfo.PointOrderTime).ToString("yyyy-MM-dd HH:mm:ss") + two1);
                }
                // If there is a last reply time, the row shows it next to the assisting person. If
                // not, the else branch gives the assisting person a full-width row, so that label
                // appears in every case.
                if (complaintProblemInfo.LastReplyTime != null)
                {
                    sb.Append(numberTdfirst);
                    sb.Append("最后回复时间：" + ((DateTime)complaintProblemInfo.LastReplyTime).ToString("yyyy-MM-dd HH:mm:ss") + two2);
                    if (complaintProblemInfo.ActiveAssistList != null && complaintProblemInfo.ActiveAssistList.Count > 0)
                    {
                        // Only the newest entry of ActiveAssistList is shown. With three entries,
                        // index Count - 1 = 2 is used, and a null or empty list gives "介入人：/".
                        sb.Append("介入人：" + HtmlText(complaintProblemInfo.ActiveAssistList[complaintProblemInfo.ActiveAssistList.Count - 1].ProcessUserCode) + "/" + HtmlText(complaintProblemInfo.ActiveAssistList[complaintProblemInfo.ActiveAssistList.Count - 1].ProcessUserName) + two1);
                    }
                    else
                    {
                        sb.Append("介入人：/" + two1);
                    }
                }
                else
                {
                    sb.Append(numberTdfirstone);
                    if (complaintProblemInfo.ActiveAssistList != null && complaintProblemInfo.ActiveAssistList.Count > 0)
                    {
                        sb.Append("介入人：" + HtmlText(complaintProblemInfo.ActiveAssistList[complaintProblemInfo.ActiveAssistList.Count - 1].ProcessUserCode) + "/" + HtmlText(complaintProblemInfo.ActiveAssistList[complaintProblemInfo.ActiveAssistList.Count - 1].ProcessUserName) + two1);
                    }
                    else
                    {
                        sb.Append("介入人：/" + two1);
                    }

                }
                // The duty rows appear only after a duty process date exists. DutyState is mapped
                // to ComplaintDutyStatus by EnumHelper, and that member's field text is shown.
                if (complaintProblemInfo.DutyRpocessDate != null)
                {
                    sb.Append(numberTdsecond);
                    sb.Append("责任处理状态：" + EnumDescription.GetFieldText(EnumHelper.GetEnumByValue<ComplaintDutyStatus>(complaintProblemInfo.DutyState)) + two2);
                    sb.Append("责任考核人：" + HtmlText(complaintProblemInfo.DutyProcessUserCode) + "/" + HtmlText(complaintProblemInfo.DutyProcessUserName) + two1);
                    sb.Append(numberTdfirst);
                    sb.Append("责任考核网点：" + HtmlText(complaintProblemInfo.DutyProcessStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.DutyProcessStationCode)) + two2);
                    sb.Append("责任处理时间：" + ((DateTime)complaintProblemInfo.DutyRpocessDate).ToString("yyyy-MM-dd HH:mm:ss") + two1);
                }
                // If either reason is non-empty, both full-width rows are written, so the other
                // reason is shown with an empty value.
                if (!string.IsNullOrEmpty(complaintProblemInfo.RejectReason) || !string.IsNullOrEmpty(complaintProblemInfo.RepealReason))
                {
                    sb.Append(numberTdStatLast);
                    sb.Append("驳回原因：" + HtmlText(complaintProblemInfo.RejectReason) + two1);
                    sb.Append(numberTdfirstone);
                    sb.Append("撤销原因：" + HtmlText(complaintProblemInfo.RepealReason) + two1);
                }
                sb.Append("</table></body>");
                // While the browser is still loading earlier content, the new markup is dropped
                // and the old page stays on screen; there is no retry.
                if (!this.webBrowser1.IsBusy)
                {
                    if (this.webBrowser1.Document != null)
                    {
                        if (this.webBrowser1.Document.Window != null)
                        {
                            // Window_Error is attached to the window of the page that is loaded
                            // now, before the new text replaces that page.
                            this.webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                    }
                    // With ScriptErrorsSuppressed set, the browser does not open dialogs for
                    // script errors on the generated page.
                    this.webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 20;
                    webBrowser1.Top = 20;
                    webBrowser1.Font = new System.Drawing.Font("Tahoma", 9F);
                    // Assigning DocumentText starts an asynchronous load. IsBusy can stay true
                    // until the load ends, and that is what the check above tests on the next
                    // call.
                    webBrowser1.DocumentText = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any exception is passed to CommonUI.HandleUIException, for example one from
                // reading a field of a null record.
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 设置客户投诉催件部分的数据
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public void SetCuiJianInfoData(ComplaintProblemInfo complaintProblemInfo)
        {
            // Uses the same row fragments and loading steps as SetComplaintProblemData, but writes
            // each cell only when its data is present, so a row can hold one or two cells
            // depending on the record.
            try
            {
                StringBuilder sb = new StringBuilder();
                string numberTdfirst = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                string numberTdsecond = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                string numberTdfirstone = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";
                string numberTdStatLast = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";
                string two1 = "</td></tr>";
                string two2 = "</td><td  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                sb.Append("<body style='background-color:#E5E8ED;font-size:14px'>");
                sb.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;font-size:14px'>");
                sb.Append(numberTdsecond);
                sb.Append("登记人：" + HtmlText(complaintProblemInfo.RegisterUserCode) + "/" + HtmlText(complaintProblemInfo.RegisterUserName) + two2);
                // The registration station cell closes the first row. When the station code is
                // null, this step appends no closing two1.
                if (complaintProblemInfo.RegisterStationCode != null)
                {
                    sb.Append("登记网点：" + HtmlText(complaintProblemInfo.RegisterStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.RegisterStationCode)) + two1);
                }
                // This row opener is written when either time exists, even if only LastReplyTime
                // is set and neither cell below applies.
                if (complaintProblemInfo.ComplaintTime != null || complaintProblemInfo.LastReplyTime != null)
                {
                    sb.Append(numberTdfirst);
                    if (complaintProblemInfo.ComplaintTime != null)
                    {
                        sb.Append("登记时间：" + ((DateTime)complaintProblemInfo.ComplaintTime).ToString("yyyy-MM-dd HH:mm:ss") + two2);
                    }
                    // Users whose station type is HEAD also see the actual registering station.
                    // Its code and name come straight from the record and are not looked up
                    // through OrgDataService.
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                         sb.Append("实际登记网点：" + HtmlText(complaintProblemInfo.ActualRegisterStationCode) + "/" + HtmlText(complaintProblemInfo.ActualRegisterStationName) + two1);
                    }
                }
                // For HEAD users this row opener is always written, even when the record has no
                // last reply or completion time.
                if (complaintProblemInfo.LastReplyTime != null || complaintProblemInfo.CompleteTime != null || AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    sb.Append(numberTdsecond);
                    if (complaintProblemInfo.LastReplyTime != null)
                    {
                        sb.Append("最后回复时间：" + ((DateTime)complaintProblemInfo.LastReplyTime).ToString("yyyy-MM-dd HH:mm:ss") + two2);
                    }
                    if (complaintProblemInfo.CompleteTime != null)
                    {
                        sb.Append("完结时间：" + ((DateTime)complaintProblemInfo.CompleteTime).ToString("yyyy-MM-dd HH:mm:ss") + two1);
                    }
                }
                // The accept row is opened when any accept field is non-null. The accept station
                // itself goes in its own full-width row further down.
                if (complaintProblemInfo.AcceptTime != null || complaintProblemInfo.AcceptUserCode != null || complaintProblemInfo.AcceptUserName != null || complaintProblemInfo.AcceptStationCode != null)
                {
                    sb.Append(numberTdfirst);
                    if (complaintProblemInfo.AcceptUserCode != null || complaintProblemInfo.AcceptUserName != null)
                    {
                        sb.Append("接单人：" + HtmlText(complaintProblemInfo.AcceptUserCode) + "/" + HtmlText(complaintProblemInfo.AcceptUserName) + two2);
                    }
                    if (complaintProblemInfo.AcceptTime != null)
                    {
                        sb.Append("接单时间：" + ((DateTime)complaintProblemInfo.AcceptTime).ToString("yyyy-MM-dd HH:mm:ss") + two1);
                    }
                }
                // The accept station gets a full-width row of its own, with its name taken from
                // OrgDataService.FindOrgName.
                if (complaintProblemInfo.AcceptStationCode != null)
                {
                    sb.Append(numberTdStatLast);
                    if (complaintProblemInfo.AcceptStationCode != null)
                    {
                        sb.Append("接单网点：" + HtmlText(complaintProblemInfo.AcceptStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.AcceptStationCode)) + two1);
                    }
                }
                sb.Append("</table></body>");
                if (!this.webBrowser1.IsBusy)
                {
                    if (this.webBrowser1.Document != null)
                    {
                        if (this.webBrowser1.Document.Window != null)
                        {
                            this.webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                    }
                    this.webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 20;
                    webBrowser1.Top = 20;
                    webBrowser1.Font = new System.Drawing.Font("Tahoma", 9F);
                    webBrowser1.DocumentText = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 设置客户投诉淘宝审核的数据
        /// </summary>
        /// <param name="ComplaintTaobaoAudit"></param>
        public void SetComplaintTaobaoAuditData(ComplaintTaobaoAudit ComplaintTaobaoAudit)
        {
            // Builds the same table layout from a ComplaintTaobaoAudit record. The rows are filled
            // only from its register user, register station, ComplaintTime and LastProcessTime
            // fields.
            try
            {
                StringBuilder sb = new StringBuilder();
                string numberTdfirst = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                string numberTdsecond = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                string numberTdfirstone = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";
                string numberTdStatLast = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";
                string two1 = "</td></tr>";
                string two2 = "</td><td  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                sb.Append("<body style='background-color:#E5E8ED;font-size:14px'>");
                sb.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;font-size:14px'>");
                sb.Append(numberTdsecond);
                sb.Append("登记人：" + HtmlText(ComplaintTaobaoAudit.RegisterUserCode) + "/" + HtmlText(ComplaintTaobaoAudit.RegisterUserName) + two2);
                sb.Append("接单人：" + HtmlText(ComplaintTaobaoAudit.RegisterUserCode) + "/" + HtmlText(ComplaintTaobaoAudit.RegisterUserName) + two1);
                sb.Append(numberTdfirst);
                sb.Append("登记网点：" + HtmlText(ComplaintTaobaoAudit.RegisterStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(ComplaintTaobaoAudit.RegisterStationCode)) + two2);
                sb.Append("接单网点：" + HtmlText(ComplaintTaobaoAudit.RegisterStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(ComplaintTaobaoAudit.RegisterStationCode)) + two1);
                // The time row is written only when ComplaintTime has a value, and the casts to
                // DateTime depend on this check.
                if (ComplaintTaobaoAudit.ComplaintTime != null)
                {
                    sb.Append(numberTdsecond);
                    sb.Append("登记时间：" + ((DateTime)ComplaintTaobaoAudit.ComplaintTime).ToString("yyyy-MM-dd HH:mm:ss") + two2);
                    sb.Append("接单时间：" + ((DateTime)ComplaintTaobaoAudit.ComplaintTime).ToString("yyyy-MM-dd HH:mm:ss") + two1);
                }
                if (ComplaintTaobaoAudit.LastProcessTime != null)
                {
                    // The last processing time uses a full-width row because it has no second cell
                    // to share the row with.
                    sb.Append(numberTdfirstone);
                    sb.Append("最后回复时间：" + ((DateTime)ComplaintTaobaoAudit.LastProcessTime).ToString("yyyy-MM-dd HH:mm:ss") + two1);
                }
               
                sb.Append("</table></body>");
                // Loading works as in the other setters: the error handler is attached and script
                // errors are suppressed, and the markup is discarded while the browser is busy.
                if (!this.webBrowser1.IsBusy)
                {
                    if (this.webBrowser1.Document != null)
                    {
                        if (this.webBrowser1.Document.Window != null)
                        {
                            this.webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                    }
                    this.webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 20;
                    webBrowser1.Top = 20;
                    webBrowser1.Font = new System.Drawing.Font("Tahoma", 9F);
                    webBrowser1.DocumentText = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// Setting Handled marks the script error as dealt with, so the browser does not report it
        /// any further.
        /// </summary>
        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            e.Handled = true;

        }

        /// <summary>
        /// Accepts any object and encodes its ToString result with WebUtility.HtmlEncode, so
        /// "a&lt;b" becomes "a&amp;lt;b" and cannot alter the table. Null stays null, and the
        /// caller's concatenation then drops it.
        /// </summary>
        private static string HtmlText(object value)
        {
            return value == null ? null : WebUtility.HtmlEncode(value.ToString());
        }
        /// <summary>
        /// 清空显示内容
        /// </summary>
        public void Reset()
        {
            // Replaces the page at once, without the IsBusy check that the setters perform.
            this.webBrowser1.DocumentText = "";
        }
    }
}
