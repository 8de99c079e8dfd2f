/*
 * Renders a complaint's registration, acceptance, last-reply, duty and rejection details as an
 * HTML table in an embedded browser. SetComplaintProblemData builds the rows straight from the
 * complaint object. It looks up station names by code through OrgDataService, encodes text through
 * HtmlText and adds the optional sections only when their fields are set. The page is assigned
 * only when the browser is not busy; Window_Error silences script errors and Reset blanks the
 * page.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Web;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Client.Service;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using NORRAREL.Framework.Utility;
using Newtonsoft.Json;
using C5.Mdm.Client.Service;
using C5.CRM.Common;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class UcRegisterDetails : UcBaseControl
    {
        #region 构造函数

        /// <summary>
        /// Only builds the designer controls; nothing is shown until SetComplaintProblemData is
        /// called.
        /// </summary>
        public UcRegisterDetails()
        {

            InitializeComponent();
        }
        #endregion

        /// <summary> 
        /// 显示投诉信息基本数据
        /// </summary> 
        /// <param name="complaintProblemInfo">用户来电投诉后返回的投诉单对象</param> 
        /// <returns>void</returns> 
        public void SetComplaintProblemData(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                StringBuilder displayResult = new StringBuilder();
                // trOdd and trEven open a two-cell row with alternating backgrounds, and the
                // colspan variants open a row whose single cell spans both columns. conNext closes
                // the first cell and opens the second, and trEnd closes the row, so a two-field
                // row is start, field, conNext, field, trEnd.
                string trOdd = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                string trEven = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";

                string trColspanOdd = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";
                string trColspanEven = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";

                string trEnd = "</td></tr>";
                string conNext = "</td><td  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";

                displayResult.Append("<body style='background-color:#E5E8ED;font-size:14px'>");
                displayResult.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;font-size:14px'>");

                displayResult.Append(trEven);
                // The register and accept rows always appear; with both code and name missing,
                // HtmlText renders them empty, e.g. "登记人：/".
                displayResult.Append("登记人：" + HtmlText(complaintProblemInfo.RegisterUserCode) + "/" + HtmlText(complaintProblemInfo.RegisterUserName) + conNext);
                displayResult.Append("接单人：" + HtmlText(complaintProblemInfo.AcceptUserCode) + "/" + HtmlText(complaintProblemInfo.AcceptUserName) + trEnd);

                displayResult.Append(trOdd);
                // Station names come from OrgDataService by code, one lookup for each station
                // shown.
                displayResult.Append("登记网点：" + HtmlText(complaintProblemInfo.RegisterStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.RegisterStationCode)) + conNext);
                displayResult.Append("接单网点：" + HtmlText(complaintProblemInfo.AcceptStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.AcceptStationCode)) + trEnd);

                // The times row appears only when an accept time exists; a missing ComplaintTime
                // is shown as an empty value.
                if (complaintProblemInfo.PointOrderTime != null)
                {

                    displayResult.Append(trEven);
                    displayResult.Append("登记时间：" + (complaintProblemInfo.ComplaintTime.HasValue ? complaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : "") + conNext);
                    displayResult.Append("接单时间：" + complaintProblemInfo.PointOrderTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + trEnd);


                }
                // The last reply time gets its own full-width row only when set; the format gives
                // a four-digit year and a 24-hour clock.
                if (complaintProblemInfo.LastReplyTime != null)
                {
                    displayResult.Append(trColspanOdd);
                    displayResult.Append("最后回复时间：" + complaintProblemInfo.LastReplyTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + trEnd);

                }
                // The duty rows appear only when DutyRpocessDate is set; DutyState is mapped to
                // ComplaintDutyStatus and shown as its description text.
                if (complaintProblemInfo.DutyRpocessDate != null)
                {
                    displayResult.Append(trEven);
                    displayResult.Append("责任处理状态：" + HtmlText(EnumDescription.GetFieldText((ComplaintDutyStatus)EnumHelper.GetEnumByValue<ComplaintDutyStatus>(complaintProblemInfo.DutyState))) + conNext);
                    displayResult.Append("责任考核人：" + HtmlText(complaintProblemInfo.DutyProcessUserCode) + "/" + HtmlText(complaintProblemInfo.DutyProcessUserName) + trEnd);

                    displayResult.Append(trOdd);
                    displayResult.Append("责任考核网点：" + HtmlText(complaintProblemInfo.DutyProcessStationCode) + "/" + HtmlText(OrgDataService.FindOrgName(complaintProblemInfo.DutyProcessStationCode)) + conNext);
                    displayResult.Append("责任处理时间：" + complaintProblemInfo.DutyRpocessDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + trEnd);
                }
                // If either reason is present, both rows are written, so the missing reason
                // appears with empty text.
                if (!string.IsNullOrEmpty(complaintProblemInfo.RejectReason) || !string.IsNullOrEmpty(complaintProblemInfo.RepealReason))
                {
                    displayResult.Append(trColspanEven);
                    displayResult.Append("驳回原因：" + HtmlText(complaintProblemInfo.RejectReason) + trEnd);
                    displayResult.Append(trColspanOdd);
                    displayResult.Append("撤销原因：" + HtmlText(complaintProblemInfo.RepealReason) + trEnd);

                }
                displayResult.Append("</table></body>");

                // A busy browser keeps its previous page and the new table is not applied.
                if (!webBrowser1.IsBusy)
                {
                    if (webBrowser1.Document != null)
                    {
                        if (webBrowser1.Document.Window != null)
                        {
                            webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                    }
                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 20;
                    webBrowser1.Top = 20;
                    webBrowser1.Font = new Font("Tahoma", 9);

                    webBrowser1.DocumentText = displayResult.ToString();
                }
            }
            catch (Exception err)
            {
                // Failures in the lookups or the formatting are reported through HandleUIException
                // instead of reaching the caller.
                CommonUI.HandleUIException(err);
            }
        }

        /// <summary>
        /// 弹出浏览器时隐藏错误信息。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            e.Handled = true;
        }

        private static string HtmlText(object value)
        {
            // Null becomes an empty string, and HTML-special characters are escaped before
            // insertion.
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// 清空界面。
        /// </summary>
        public void Reset()
        {
            // Blanks the browser; SetComplaintProblemData fills it again.
            webBrowser1.DocumentText = ""; //清空浏览器中加载的数据

        }
    }
}
