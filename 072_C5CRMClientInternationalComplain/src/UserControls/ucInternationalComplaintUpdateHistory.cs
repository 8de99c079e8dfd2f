/*
 * Renders complaint update history as an HTML table inside the embedded WebBrowser.
 * InitComplaintUpdateRecord takes a list that has already been fetched and writes one block per
 * record. GetComplaintUpdateRecord fetches a single record from the CRM service by complaint ID
 * and writes one block. Both paths build markup in a StringBuilder from WebBrowseStyleHelper
 * fragments, HTML-encode the data values through HtmlText, and assign DocumentText only when the
 * browser is not busy. Reset blanks the view, and exceptions are routed to ExceptionHelper under
 * the business policy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C5.CRM.Client.Service;
using C5.CRM.Common.Enums;
using C5.CRM.Common.String;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.InternationalComplaintConsult.UserControls
{
    /// <summary>
    /// 更新历史
    /// </summary>
    public partial class ucInternationalComplaintUpdateHistory : UserControl
    {
        /// <summary>
        /// 构造初始化
        /// </summary>
        public ucInternationalComplaintUpdateHistory()
        {
            InitializeComponent();
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;//IE右击菜单,F5刷新等,如：view source/back
        }

        /// <summary>
        /// 初始化投诉订更新记录
        /// </summary>
        /// <param name="historyInfo"></param>
        public void InitComplaintUpdateRecord(IList<InternationalComplaintUpdateHistoryInfo> historyInfo)
        {
            // These row-start fragments are fetched once and reused for every record's later rows,
            // while the first row of each record alternates by index below.
            string tr = WebBrowseStyleHelper.GetSingleTrStart();
            string tr1 = WebBrowseStyleHelper.GetDoubleTrStart();
            try
            {
                StringBuilder tXmlDes = new StringBuilder();
                // A null or empty list builds nothing and leaves whatever the browser already
                // shows, because DocumentText is never assigned in that case.
                if (historyInfo != null && historyInfo.Count > 0)
                {
                    tXmlDes.Append(WebBrowseStyleHelper.GetHtmlStart());
                    tXmlDes.Append(WebBrowseStyleHelper.tableStart);
                    
                    for (int i = 0; i < historyInfo.Count; i++)
                    {
                        var info = historyInfo[i];
                        // Even indexes use the single-row style and odd indexes use the double-row
                        // style, so records 0, 2, 4 share one look and records 1, 3 share the
                        // other.
                        if (i % 2 == 0)
                        {
                            tXmlDes.Append(WebBrowseStyleHelper.GetSingleTrStart());
                        }
                        else
                        {
                            tXmlDes.Append(WebBrowseStyleHelper.GetDoubleTrStart());
                        }
                        tXmlDes.Append(tr);
                        tXmlDes.Append(@" <td style='width:10%;word-wrap:break-word'> 更新站点:" + HtmlText(info.UpdateStationCode) + @"&nbsp;&nbsp;</td>");
                        // The station code is resolved to an organisation name once per record,
                        // and that name is encoded like the other values.
                        tXmlDes.Append(HtmlText(OrgDataService.FindOrgName(info.UpdateStationCode)));
                        tXmlDes.Append(@"<td style='width:20%;word-wrap:break-word'>  更新工号: " + HtmlText(info.UpdateUserCode) + @"&nbsp;&nbsp;</td>");
                        tXmlDes.Append(HtmlText(info.UpdateUserName) + @"</td>");
                        //结束行
                        tXmlDes.Append(WebBrowseStyleHelper.trEnd);
                        //新一行开始
                        tXmlDes.Append(tr1);
                        // If UpdateTime is null, Value throws, and the catch below handles it, so
                        // no HTML is shown for the whole list.
                        tXmlDes.Append(@" <td style='width:10%;word-wrap:break-word'> 更新时间: " + UtilityHelper.FormatTime(info.UpdateTime.Value));
                        tXmlDes.Append(WebBrowseStyleHelper.trEnd);
                        //新一行开始
                        tXmlDes.Append(tr);
                        // Content is encoded as one piece here, without the ';'-to-line-break
                        // split that GetContent applies in the single-record path.
                        tXmlDes.Append(@"<td style='height:18px;width:auto;word-wrap:break-word'> 更新内容: " + HtmlText(info.UpdateContent));
                        tXmlDes.Append(@"</td>");
                        tXmlDes.Append(WebBrowseStyleHelper.tdEnd);//结束列
                        tXmlDes.Append(WebBrowseStyleHelper.trEnd);
                    }
                    tXmlDes.Append(WebBrowseStyleHelper.TableEnd + WebBrowseStyleHelper.GetHtmlEnd());
                    // If the browser is still busy, the HTML that was built is dropped and the
                    // call leaves the display unchanged.
                    if (!this.webBrowser1.IsBusy)
                    {
                        if (this.webBrowser1.Document != null)
                        {
                            if (this.webBrowser1.Document.Window != null)
                            {
                                // The handler is attached to the window of the document that is
                                // currently loaded, before the new text replaces that document.
                                this.webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                            }
                        }
                        this.webBrowser1.ScriptErrorsSuppressed = true;
                        this.webBrowser1.Left = 10;
                        this.webBrowser1.Top = 10;
                        // Assigning DocumentText makes the browser load the built HTML as a new
                        // page.
                        this.webBrowser1.DocumentText = tXmlDes.ToString();
                    }
                }
            }
            catch (Exception bex)
            {
                // Exceptions are passed to the framework handler with BusinessPolicy and are not
                // rethrown to the caller.
                ExceptionHelper.HandleException(bex,PolicyEmnu.BusinessPolicy);
            }
        }
        /// <summary>
        /// Marking the error as handled stops the browser from reporting the script error itself.
        /// </summary>
        void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// WebUtility.HtmlEncode escapes markup characters, so "a&lt;b" becomes "a&amp;lt;b", and a
        /// null value produces nothing when it is appended.
        /// </summary>
        private static string HtmlText(string value)
        {
            return global::System.Net.WebUtility.HtmlEncode(value);
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Reset()
        {
            // Assigning an empty string loads a blank page.
            webBrowser1.DocumentText = "";
        }

        /// <summary>
        /// 获取投诉更新
        /// </summary>
        public void GetComplaintUpdateRecord(string complaintId)
        {
            try
            {
                // The criterion carries only the complaint ID.
                var criterion = new InternationalComplaintUpdateHistoryCriterion {ComplaintId = complaintId};
                // The service call returns a single history object, not a list, so this path
                // renders at most one update.
                var returnInfo =
                    ServiceInvoker.Invoke<IInternationalComplaintConsultService, InternationalComplaintUpdateHistoryInfo>(
                        service => service.FindInternationalComplaintUpdateHistoryListById(criterion),
                        C5.Common.ModuleName.CRM);
                var tXmlDes=new StringBuilder();
               
                // When nothing is returned, the builder stays empty, and the empty string is still
                // assigned below, which blanks the view just as Reset does.
                if (returnInfo != null)
                {
                    var tr = WebBrowseStyleHelper.GetSingleTrStart();
                    var tr2 = WebBrowseStyleHelper.GetDoubleTrStart();
                    tXmlDes.Append(WebBrowseStyleHelper.GetHtmlStart());
                    //开始头行
                    tXmlDes.Append(WebBrowseStyleHelper.tableStart);
                    tXmlDes.Append(tr);
                    //1
                    tXmlDes.Append(@" <td style='width:10%;word-wrap:break-word'> 更新站点:" + HtmlText(returnInfo.UpdateStationCode) +
                                   @"&nbsp;&nbsp;</td>");
                    tXmlDes.Append(HtmlText(OrgDataService.FindOrgName(returnInfo.UpdateStationCode)));
                    tXmlDes.Append(@"<td style='width:20%;word-wrap:break-word'>  更新工号: " + HtmlText(returnInfo.UpdateUserCode) +
                                   @"&nbsp;&nbsp;</td>");
                    tXmlDes.Append(HtmlText(returnInfo.UpdateUserName) + @"</td>");
                    //结束行
                    tXmlDes.Append(WebBrowseStyleHelper.trEnd);


                    //新一行开始
                    tXmlDes.Append(tr2);
                    tXmlDes.Append(@" <td style='width:10%;word-wrap:break-word'> 更新时间: " +
                                           UtilityHelper.FormatTime(returnInfo.UpdateTime.Value));
                    tXmlDes.Append(WebBrowseStyleHelper.trEnd);

                    //新一行开始
                    tXmlDes.Append(tr);
                    // GetContent turns each ';'-separated part of the content into its own line.
                    tXmlDes.Append(@" <td style='height:18px;width:auto;word-wrap:break-word'> 更新内容: " +
                                   GetContent(returnInfo.UpdateContent));
                    tXmlDes.Append(@"</td>");
                    tXmlDes.Append(WebBrowseStyleHelper.tdEnd);//结束列
                    tXmlDes.Append(WebBrowseStyleHelper.trEnd);
                    tXmlDes.Append(WebBrowseStyleHelper.TableEnd + WebBrowseStyleHelper.GetHtmlEnd());
                }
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
                    this.webBrowser1.Left = 10;
                    this.webBrowser1.Top = 10;
                    // The font is set again on every call, before the new text is assigned.
                    this.webBrowser1.Font = new Font("新宋体", 9);
                    this.webBrowser1.DocumentText = tXmlDes.ToString();
                }
            }
            catch (Exception bex)
            {
                ExceptionHelper.HandleException(bex, PolicyEmnu.BusinessPolicy);
            }
        }

        /// <summary>
        /// 把;按照换行符加入
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public string GetContent(string content)
        {
            // Each ';'-separated part is encoded, and all but the last are followed by <br>. For
            // example, "a;b;" gives "a<br>b<br>". Null content throws here, and the exception is
            // handled by the caller's catch.
            string sContent = string.Empty;
            string[] sArray = content.Split(';');
            if (sArray != null && sArray.Count() > 0)
            {
                // Count() is evaluated on every pass, and the last index is compared against it so
                // that no break follows the final part.
                for (int i = 0; i < sArray.Count(); i++)
                {
                    if (i != sArray.Count() - 1)
                    {
                        sContent += HtmlText(sArray[i]) + "<br>";
                    }
                    else
                    {
                        sContent += HtmlText(sArray[i]);
                    }
                }
            }
            return sContent;
        }
    }
}
