/*
 * Shows a waybill's life-cycle page in an embedded browser. The view is opened with a JSON
 * argument that holds waybillNo. When the form loads, it fetches the waybill's base info once and
 * passes it to four rendering calls on WaybillNoBiz. Their HTML fragments are joined between a
 * shared page head and end into one document.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Client.CoreManager;

namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    /// <summary>
    /// 运单基本信息（运单生命周期）：参数为 {waybillNo:'单号'}
    /// </summary>
    [View("/InformationSearch/FrmWaybillBaseInfo")]
    public class FrmWaybillBaseInfo : FrmBase
    {
        private readonly WebBrowser webBrowser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };

        private readonly WaybillNoBiz waybillNoBiz = new WaybillNoBiz();

        /// <summary>
        /// 单号
        /// </summary>
        public string WaybillNo { get; private set; }

        public FrmWaybillBaseInfo(string data)
        {
            Text = "运单基本信息";
            Controls.Add(webBrowser);
            // Null or empty data leaves WaybillNo null, and so does JSON without a waybillNo key;
            // QueryWaybill then renders nothing.
            WaybillNo = string.IsNullOrEmpty(data) ? null : (string)JObject.Parse(data)["waybillNo"];
            // The query runs on Load, not in the constructor, so the page is built only when the
            // form is about to be shown.
            Load += (s, e) => QueryWaybill();
        }

        /// <summary>
        /// 查询运单并显示走件页面
        /// </summary>
        public string QueryWaybill()
        {
            if (string.IsNullOrEmpty(WaybillNo))
                return "";
            try
            {
                var info = waybillNoBiz.NewWaybillBaseInfo(WaybillNo, false);
                string empName = "", empCode = "";
                var userCodes = new List<string>();
                var sb = new StringBuilder(WebBrowseStyleHelper.GetHtmlHead(new List<string> { "QueryWaybill.css" }));
                sb.Append("<div id='divFrom' class='main yellowish'>");
                // The summary call fills empName and empCode by ref, and the trace call after it
                // reads them, so these two calls must stay in this order.
                sb.Append(waybillNoBiz.ExpWaybillDigestDisplay(info, WaybillNo, ref empName, ref empCode));
                sb.Append(waybillNoBiz.WaybillTraceQuery(info, WaybillNo, empName, empCode));
                sb.Append(waybillNoBiz.ProblemSearch(info, WaybillNo, ref userCodes));
                sb.Append(waybillNoBiz.ExpuzSearch(info, WaybillNo));
                sb.Append("</div>" + WebBrowseStyleHelper.GetHtmlEnd());
                webBrowser.DocumentText = sb.ToString();
                // The same HTML is returned to the caller. An empty string means there was no
                // number, or the query failed and the user has already been told.
                return sb.ToString();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return "";
            }
        }
    }
}
