/*
 * Loads the station replies for the current complaint from a CRM service and renders them as an
 * HTML block, stored in ReplyHtml, with entries in alternating row colours. The service takes and
 * returns JSON, which is converted to and from typed objects here. After the load, whether it
 * succeeded or failed, the method atomically increments the shared counter field i. Only the call
 * that brings that counter to exactly 3 goes on to SetData, which moves onto the UI thread and
 * calls lw. Every reply field written into the markup is first passed through HtmlText.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.Config;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Request;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Cef.Core;
using CefSharp.WinForms;
using CefSharp;
using C5.Mdm.Client.Service;
using Newtonsoft.Json;
using C5.CRM.Service.Contract.Response;
using System.Threading;
using System.Security.Permissions;
using C5.CRM.Client.Ord;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Common;
using NORRAREL.Framework.Client.FileHelper;
using C5.Mdm.Service.Contract.Request;
using C5.Mdm.Service.Contract.IService;
namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmStationUrgeExpressProcess : FrmBase
    {
        /// <summary>
        /// 获取转托站回复信息
        /// </summary>
        /// <param name="obj">问题单对象</param>
        public void GetUrgeStationReplay(object obj)
        {
            // The builder starts empty, so if the service returns null or an empty list, ReplyHtml
            // ends up as an empty string rather than a message.
            StringBuilder html = new StringBuilder();
            try
            {
                // provProblemInfo must already be set; if it is null, this line throws and the
                // catch block reports failure.
                ComplaintStationReplayCriterion criterion = new ComplaintStationReplayCriterion()
                {
                    ComplaintId = provProblemInfo.Id
                };
                //查询回复件信息
                string jsonCriterion = JsonConvert.SerializeObject(criterion);
                string jRes = ServiceInvoker.Invoke<IConsultQueryReminderService, string>(service => service.FindUrgeStationReply(jsonCriterion), C5.Common.ModuleName.CRM);
                // The service result is a JSON array string, deserialized into the list of replies
                // that drives the loop below.
                IList<ComplaintStationReplayInfo> iCSTRInfo = JsonConvert.DeserializeObject<IList<ComplaintStationReplayInfo>>(jRes);
                if (iCSTRInfo != null && iCSTRInfo.Count > 0)
                {
                    // isTRUE flips after every entry to alternate the background colours. With
                    // three replies, the first and third use the lighter colours and the second
                    // uses #E5E8ED.
                    bool isTRUE = true;
                    // These fragments each open a tr and a td without closing them. The first
                    // variant of each pair is used when isTRUE is true, and the "1" variant when
                    // it is false.
                    string tableReplyUserCode = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string tableReplyUserCode1 = " <tr style='background: none repeat scroll 0 0 #E5E8ED;'>" + "<td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>" ;
                         
                    string tableReplyTime = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string tableReplyTime1 = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'>" + "<td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>" ;
                    
                    // The table tag is emitted before body, and this order is kept as the page
                    // receives it.
                    html.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;'>"); 
                    html.Append("<body style='background-color:#E5E8ED;font-size:9px'>"); 
                    html.Append("<div>");
                    // The local loop variable i hides the counter field i only inside this loop.
                    // The Interlocked call after the try block uses the field.
                    for (int i = 0; i < iCSTRInfo.Count; i++)
                    {
                        ComplaintStationReplayInfo reInfo = iCSTRInfo[i];
                        // A reply with no ReplyUserCode shows only the user name, highlighted in
                        // red. Otherwise the entry shows the station code, the organisation name
                        // looked up from it, the user code and the user name.
                        if (reInfo.ReplyUserCode == null)
                        {
                            if (isTRUE)
                            {
                                html.Append("<div>");
                                html.Append(tableReplyUserCode);
                                html.Append("回 复 人：" + "<font color=\"red\">" + HtmlText(reInfo.ReplyUserName) + " </font>");
                                html.Append("</br>");
                                html.Append(tableReplyTime);
                                // ReplyTime.Value throws if ReplyTime is null. In that case the
                                // catch block replaces everything built so far with the failure
                                // text.
                                html.Append("回复时间：" + "<font color=\"red\">" + UtilityHelper.FormatTime(reInfo.ReplyTime.Value) + " </font>");
                                html.Append("</br>");
                                html.Append(tableReplyUserCode);
                                // The reply content is HTML-encoded before it goes inside the
                                // textarea, so characters such as < or & in a reply are shown as
                                // text rather than parsed as markup.
                                html.Append("回复内容：" + "<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;width: 80%; height: 60px; color: red'>" + HtmlText(reInfo.ReplyContent));
                                html.Append("</textarea></br>");
                                html.Append("<Hr />");
                                html.Append("</div>");
                                isTRUE = false;
                            }
                            else{
                                html.Append("<div>");
                                html.Append(tableReplyUserCode1);
                                html.Append("回 复 人：" + "<font color=\"red\">" + HtmlText(reInfo.ReplyUserName) + " </font>");
                                html.Append("</br>");
                                html.Append(tableReplyTime1);
                                html.Append("回复时间：" + "<font color=\"red\">" + UtilityHelper.FormatTime(reInfo.ReplyTime.Value) + " </font>");
                                html.Append("</br>");
                                html.Append(tableReplyUserCode1);
                                html.Append("回复内容：" + "<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#E5E8ED;width: 80%; height: 60px;color: red'>" + HtmlText(reInfo.ReplyContent));
                                html.Append("</textarea></br>");
                                html.Append("<Hr />");
                                html.Append("</div>");
                                isTRUE = true;
                            }
                        }
                        else
                        {
                            if (isTRUE)
                            {
                                html.Append("<div>");
                                html.Append(tableReplyUserCode);
                                html.Append("回 复 人：" + HtmlText(reInfo.ReplyStationCode) + "/");
                                // The organisation name is looked up once per reply with a station
                                // code, so a list of n such replies makes n lookups.
                                html.Append(HtmlText(OrgDataService.FindOrgName(reInfo.ReplyStationCode)));
                                html.Append("   (" + HtmlText(reInfo.ReplyUserCode) + "/");
                                html.Append(HtmlText(reInfo.ReplyUserName) + ")");
                                html.Append("</br>");
                                html.Append(tableReplyTime);
                                html.Append("回复时间：" + UtilityHelper.FormatTime(reInfo.ReplyTime.Value));
                                html.Append("</br>");
                                html.Append(tableReplyUserCode);
                                html.Append("回复内容：" + "<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;width: 80%; height: 60px;'>" + HtmlText(reInfo.ReplyContent));
                                html.Append("</textarea></br>");
                                html.Append("<Hr />");
                                html.Append("</div>");
                                isTRUE = false;
                            }
                            else{
                                  html.Append("<div>");
                                html.Append(tableReplyUserCode1);
                                html.Append("回 复 人：" + HtmlText(reInfo.ReplyStationCode) + "/");
                                html.Append(HtmlText(OrgDataService.FindOrgName(reInfo.ReplyStationCode)));
                                html.Append("   (" + HtmlText(reInfo.ReplyUserCode) + "/");
                                html.Append(HtmlText(reInfo.ReplyUserName) + ")");
                                html.Append("</br>");
                                html.Append(tableReplyTime1);
                                html.Append("回复时间：" + UtilityHelper.FormatTime(reInfo.ReplyTime.Value));
                                html.Append("</br>");
                                html.Append(tableReplyUserCode1);
                                html.Append("回复内容：" + "<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#E5E8ED;width: 80%; height: 60px;'>" + HtmlText(reInfo.ReplyContent));
                                html.Append("</textarea></br>");
                                html.Append("<Hr />");
                                html.Append("</div>");
                                isTRUE = true;
                            }
                        }

                    }
                    // This closes the div and body opened before the loop. It is only reached when
                    // at least one reply was returned.
                    html.Append("</div></body>");

                }
                // The result is assigned even when empty, replacing any earlier ReplyHtml value.
                ReplyHtml= html.ToString();
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                // Any exception during the query, deserialization, name lookup or formatting
                // discards the partial markup and uses this message instead.
                ReplyHtml = "获取回复信息失败!";
            }
            // Interlocked.Increment returns the new value without races between threads. Exactly
            // one caller sees 3, so SetData runs once even if the loads finish concurrently.
            if (Interlocked.Increment(ref i) == 3)
            {
                this.SetData(obj);
            }
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        private void SetData(object obj)
        {
            // When called from a worker thread, BeginInvoke posts the same call to the form's UI
            // thread and returns at once without waiting. On the UI thread InvokeRequired is
            // false, so the re-entered call reaches lw.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ThreadStart(() =>
                {
                    SetData(obj);
                }));
                return;
            }
            lw();
        }

        /// <summary>
        /// Encodes characters such as &lt;, &gt; and &amp; as entities. WebUtility.HtmlEncode
        /// returns null for null input, and that null adds nothing when concatenated or appended.
        /// </summary>
        private static string HtmlText(string value)
        {
            return global::System.Net.WebUtility.HtmlEncode(value);
        }
    }
}
