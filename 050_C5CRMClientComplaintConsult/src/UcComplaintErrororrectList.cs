/*
 * Renders a complaint's error-correction records as HTML in an embedded browser.
 * GetComplaintStationReplay wraps the complaint id in a paged criterion and sends it to the CRM
 * service as JSON. It deserializes the JSON reply into a list and writes one block per record with
 * the correction type, station, user and time, encoding every value through HtmlText. The markup
 * replaces the browser page only when the browser is not busy, and Window_Error swallows script
 * errors on that page. Reset blanks the page; the Load handler does nothing at runtime.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Data.Model;
using System.Collections;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Utility;
using C5.CRM.Common;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class UcComplaintErrororrectList : UcBaseControl
    {
        /// <summary>
        /// Builds the designer controls and turns off the browser's own right-click menu, so
        /// right-clicking the rendered records shows nothing.
        /// </summary>
        public UcComplaintErrororrectList()
        {
            InitializeComponent();
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
        }

        /// <summary>
        /// 加载事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcComplaintErrororrectList_Load(object sender, EventArgs e)
        {
            // The runtime branch is empty, so loading the control fetches nothing; records appear
            // only after GetComplaintStationReplay is called.
            if (!this.DesignMode)
            {

            }
        }

        #region 加载纠错记录
        /// <summary>
        /// 绑定纠错记录
        /// </summary>
        /// <param name="complaintId"></param>
        public void GetComplaintStationReplay(string complaintId)
        {
            ComplaintErrorCorrectCriterion cerCriteion = new ComplaintErrorCorrectCriterion();
            cerCriteion.ComplaintId = complaintId;

            try
            {
                // The service takes its criterion as a JSON string, so the paged wrapper is
                // serialized with Json.NET first; only ComplaintId is set, and no paging fields
                // are set.
                PageCriterion<ComplaintErrorCorrectCriterion> criteria = new PageCriterion<ComplaintErrorCorrectCriterion>()
                {
                    Criterion = cerCriteion
                };
                string jsoncriterion = Newtonsoft.Json.JsonConvert.SerializeObject(criteria);

                string ComplaintErrorCorrectInfoList = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.FindComplaintErrorCorrectList(jsoncriterion), ModuleName.CRM);

                // The reply is also JSON; a null result or an empty list skips the loop and leaves
                // searchResult empty, so the browser ends up showing a blank page.
                IList<ComplaintErrorCorrectInfo> StationReplayList = JsonConvert.DeserializeObject<IList<ComplaintErrorCorrectInfo>>(ComplaintErrorCorrectInfoList);

                StringBuilder searchResult = new StringBuilder();
                if (StationReplayList != null && StationReplayList.Count > 0)
                {
                    bool isOdd = true;
                    string trOdd = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string trEven = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                    string trContentOdd = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string trContentEven = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                    searchResult.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;'>");
                    searchResult.Append("<body style='background-color:#E5E8ED;font-size:12px'>");
                    searchResult.Append("<div>");


                    for (int i = 0; i < StationReplayList.Count; i++)
                    {

                        ComplaintErrorCorrectInfo info = StationReplayList[i];
                        // CorrectType is mapped to the CorrectErrorType enum and then to its
                        // description text, which is what the user sees as the type.
                        CorrectErrorType correctErrorType = EnumHelper.GetEnumByValue<CorrectErrorType>(info.CorrectType);
                        string correctType = EnumDescription.GetFieldText(correctErrorType);

                        // isOdd starts true and flips after every record, so records 0, 2 and 4
                        // take this branch and 1, 3 and 5 the other; both branches append the same
                        // fields.
                        if (isOdd)
                        {
                            //奇数纠错记录
                            searchResult.Append("<div>");
                            // Each field goes through HtmlText, so a value such as <b> shows as
                            // literal characters instead of becoming markup.
                            searchResult.Append("纠错类型：" + HtmlText(correctType));
                            searchResult.Append("</br>");
                            searchResult.Append("纠 错 人：" + HtmlText(info.CreateStationCode) + "/" + HtmlText(info.CreateStationName));
                            searchResult.Append("   (" + HtmlText(info.CreateUserCode) + "/");
                            searchResult.Append(HtmlText(info.CreateUserName) + ")    ");
                            searchResult.Append("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;纠错时间：" + (UtilityHelper.FormatTime(info.CorrectTime.Value)));
                            searchResult.Append("</br>");
                            searchResult.Append("</div>");

                            isOdd = false;
                        }
                        else
                        {
                            //偶数纠错记录
                            searchResult.Append("<div>");
                            searchResult.Append("纠错类型：" + HtmlText(correctType));
                            searchResult.Append("</br>");
                            searchResult.Append("纠 错 人：" + HtmlText(info.CreateStationCode) + "/" + HtmlText(info.CreateStationName));
                            searchResult.Append("   (" + HtmlText(info.CreateUserCode) + "/");
                            searchResult.Append(HtmlText(info.CreateUserName) + ")    ");
                            searchResult.Append("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;纠错时间：" + (UtilityHelper.FormatTime(info.CorrectTime.Value)));
                            searchResult.Append("</br>");
                            searchResult.Append("</div>");
                            isOdd = true;
                        }
                    }
                    searchResult.Append("</div></body>");
                }

                // While the browser is still loading a previous document, the new markup is not
                // applied and the old page stays visible.
                if (!webBrowser1.IsBusy)
                {
                    if (webBrowser1.Document != null)
                    {
                        if (webBrowser1.Document.Window != null)
                        {
                            // Hooks the current page's script error event to Window_Error so error
                            // dialogs are suppressed; this is possible only once a document
                            // exists.
                            webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                    }

                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 10;
                    webBrowser1.Top = 10;
                    webBrowser1.Font = new Font("Tahoma", 9);

                    webBrowser1.DocumentText = searchResult.ToString();
                }
            }
            catch (Exception err)
            {
                // Failures in the service call, the JSON parsing or the markup building are
                // reported through CommonUI.HandleUIException instead of reaching the caller, and
                // the browser keeps its earlier page.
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

        /// <summary>
        /// Convert.ToString turns null into an empty string, so missing fields render as nothing;
        /// HtmlEncode then escapes characters such as &lt;, &gt; and &amp;, e.g. "A&amp;B" becomes
        /// "A&amp;amp;B".
        /// </summary>
        private static string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// 清空界面。
        /// </summary>
        public void Reset()
        {
            // Blanks the browser without calling any service; the next GetComplaintStationReplay
            // call fills it again.
            webBrowser1.DocumentText = "";
        }
        #endregion
    }
}
