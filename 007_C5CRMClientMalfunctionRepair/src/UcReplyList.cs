/*
 * Fetches the processing history of a malfunction request and shows it as an HTML table in a
 * docked WebBrowser. GetComplaintStationReplay gets a compressed JSON string from the repair
 * service, decompresses it, and deserializes it into process entries. It sorts the entries newest
 * first, builds the table rows in a StringBuilder, and writes the markup into the browser's
 * current document. ClearWebBrowser loads an empty page. Window_Error and ScriptErrorsSuppressed
 * keep script errors in that page from interrupting the user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.MalfunctionRepair.Contract;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Common;


namespace C5.CRM.Client.MalfunctionRepair
{
    /// <summary>
    /// User control whose whole surface is one WebBrowser; it holds no reply data between calls,
    /// only the rendered page.
    /// </summary>
    public class UcReplyList : UcBaseControl
    {
        private IContainer components = null;

        public UcReplyList()
        {
            // Creates webBrowser1, so it has to run before any code touches the browser.
            this.InitializeComponent();
            // Turns off the browser's own right-click menu over the rendered list.
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
        }
        /// <summary>
        /// 获取投诉回复列
        /// </summary>
        /// <param name="malfunctionApplyInfo"></param>
        public void GetComplaintStationReplay(MalfunctionApplyInfo malfunctionApplyInfo)
        {
            // Alternates row colouring: it starts true, so the first and newest entry gets the
            // blue styles, and each entry flips it. With three entries, rows one and three are
            // blue and row two is white.
            bool IsOdd = true;
            string dlpsstyle = "style='background-color:#DEE8F7'";
            string wwhdtyle = "style='background-color:#FFFFFF'";
            // Indents cell text 20px and breaks long unbroken strings, so text wraps inside the
            // fixed-width columns set on the table.
            string divstyle = "style='padding-left:20px;word-break:break-all'";
            string fontstyle = "style='background-color:#FFFFFF'";
            try
            {
                string id = malfunctionApplyInfo.Id;
                // The service returns the process list as a compressed string, not as objects.
                string compressedResultObj = ServiceProxyFactory.Create<IMalfunctionRepairService>(ModuleName.CRM).GetProcessInfos(id);
                // Deflate must match how the service compressed the payload; the result is parsed
                // as JSON into the entry list.
                IList<MalfunctionProcessInfo> malfunctionList = SerializerUtil<IList<MalfunctionProcessInfo>>.Deserialize(DataCompressor.Instance.Decompress(compressedResultObj, CompressionAlgorithm.Deflate), SerializeType.Json);
                // A null list from the deserializer is left unsorted and skipped by the check
                // below. Entries with no ProcessTime sort after all dated ones in
                // descending order.
                if (malfunctionList != null) malfunctionList = malfunctionList.OrderByDescending(i => i.ProcessTime).ToList();
                StringBuilder resultreplyinfo = new StringBuilder();
                if (malfunctionList != null && malfunctionList.Count > 0)
                {
                    resultreplyinfo.Append("<table width='100%' cellspacing='0' cellpadding='2' style='table-layout: fixed'>");
                    resultreplyinfo.Append("<tbody>");
                    resultreplyinfo.Append("<tr>");
                    // Each entry becomes one table row followed by a separator row, in sorted
                    // order.
                    for (int i = 0; i < malfunctionList.Count; i++)
                    {

                        MalfunctionProcessInfo replyItem = malfunctionList[i];
                        // The odd and even branches build the same cells and differ only in
                        // background styles. Blue uses dlpsstyle; white uses wwhdtyle and
                        // fontstyle.
                        if (IsOdd)
                        {
                            resultreplyinfo.Append("<tr>");
                            resultreplyinfo.Append("<td valign='top' " + dlpsstyle + ">");
                            resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(replyItem.ProcessUserCode) + " " + HtmlText(replyItem.ProcessUserName) + "</div>");
                            resultreplyinfo.Append("</td>");
                            resultreplyinfo.Append("<td valign='top'" + divstyle + ">");
                            // Time text comes from UtilityHelper.FormatTime and is HTML-encoded
                            // like the other fields.
                            resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(UtilityHelper.FormatTime(replyItem.ProcessTime.Value)) + "</div>");
                            resultreplyinfo.Append("</td>");
                            resultreplyinfo.Append("<td valign='top' " + dlpsstyle + ">");
                            // Enum members are converted to their numeric values, so they can be
                            // compared with the decimal RelpyType. For these two types, the third
                            // cell holds service user and phone, and a fourth cell holds the
                            // problem description.
                            if (replyItem.RelpyType == System.Convert.ToDecimal(ReplyType.客户录入) || replyItem.RelpyType == System.Convert.ToDecimal(ReplyType.客服填写))
                            {
                                resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(replyItem.ServiceUser) + " " + "<font size='1' face='微软雅黑'>" + HtmlText(replyItem.ServicePhone) + "</font></div>");
                                resultreplyinfo.Append("</td>");
                                resultreplyinfo.Append("<td valign='top' " + divstyle + ">");
                                resultreplyinfo.Append("<div " + divstyle + "'>" + "<font color='black'>" + HtmlText(replyItem.ProblemDesc) + "</font>" + "</div>");
                                // Only an IsVisit of exactly 1 adds the red on-site marker; any
                                // other value adds an empty red div in its place.
                                if (replyItem.IsVisit == 1)
                                {
                                    resultreplyinfo.Append("<div " + divstyle + "'>" + "<font color='red'>" + "(需上门)" + "</font>" + "</div>");

                                }
                                else
                                {
                                    resultreplyinfo.Append("<div " + divstyle + "'>" + "<font color='red'>" + "" + "</font>" + "</div>");
                                }
                                resultreplyinfo.Append("</td>");

                            }
                            // 回复 and 评价 entries prefix the content with the handler's code and
                            // name; every other type shows ReplyContent alone.
                            if (replyItem.RelpyType == System.Convert.ToDecimal(ReplyType.回复))
                            {
                                resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(replyItem.ProcessUserCode) + " " + "<font size='1' face='微软雅黑'>" + HtmlText(replyItem.ProcessUserName) + " </font>:" + HtmlText(replyItem.ReplyContent) + "</div>");
                            }
                            else if (replyItem.RelpyType == System.Convert.ToDecimal(ReplyType.评价))
                            {
                                resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(replyItem.ProcessUserCode) + " " + "<font size='1' face='微软雅黑'>" + HtmlText(replyItem.ProcessUserName) + " </font>:" + HtmlText(replyItem.ReplyContent) + "</div>");
                            }
                            else
                            {
                                resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(replyItem.ReplyContent) + "</div>");
                            }
                            resultreplyinfo.Append("</td>");
                            resultreplyinfo.Append("</tr>");
                            // Separator row spanning four columns, matching the widest row layout.
                            resultreplyinfo.Append("<tr><td width='100%' colspan='4'><hr></td></tr>");
                            // Hands the next entry the white styles.
                            IsOdd = false;
                        }
                        else
                        {
                            resultreplyinfo.Append("<tr>");
                            resultreplyinfo.Append("<td valign='top' " + wwhdtyle + ">");
                            resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(replyItem.ProcessUserCode) + " " + HtmlText(replyItem.ProcessUserName) + "</div>");
                            resultreplyinfo.Append("</td>");
                            resultreplyinfo.Append("<td valign='top'" + fontstyle + ">");
                            resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(UtilityHelper.FormatTime(replyItem.ProcessTime.Value)) + "</div>");
                            resultreplyinfo.Append("</td>");
                            resultreplyinfo.Append("<td valign='top' " + wwhdtyle + ">");
                            if (replyItem.RelpyType == System.Convert.ToDecimal(ReplyType.客户录入) || replyItem.RelpyType == System.Convert.ToDecimal(ReplyType.客服填写))
                            {
                                resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(replyItem.ServiceUser) + " " + "<font size='1' face='微软雅黑'>" + HtmlText(replyItem.ServicePhone) + "</font></div>");
                                resultreplyinfo.Append("</td>");
                                resultreplyinfo.Append("<td valign='top' " + fontstyle + ">");
                                resultreplyinfo.Append("<div " + divstyle + "'>" + "<font color='black'>" + HtmlText(replyItem.ProblemDesc) + "</font>" + "</div>");
                                if (replyItem.IsVisit == 1)
                                {
                                    resultreplyinfo.Append("<div " + divstyle + "'>" + "<font color='red'>" + "(需上门)" + "</font>" + "</div>");

                                }
                                else
                                {
                                    resultreplyinfo.Append("<div " + divstyle + "'>" + "<font color='red'>" + "" + "</font>" + "</div>");
                                }
                                resultreplyinfo.Append("</td>");

                            }
                            if (replyItem.RelpyType == System.Convert.ToDecimal(ReplyType.回复))
                            {
                                resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(replyItem.ProcessUserCode) + " " + "<font size='1' face='微软雅黑'>" + HtmlText(replyItem.ProcessUserName) + " </font>:" + HtmlText(replyItem.ReplyContent) + "</div>");
                            }
                            else if (replyItem.RelpyType == System.Convert.ToDecimal(ReplyType.评价))
                            {
                                resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(replyItem.ProcessUserCode) + " " + "<font size='1' face='微软雅黑'>" + HtmlText(replyItem.ProcessUserName) + " </font>:" + HtmlText(replyItem.ReplyContent) + "</div>");
                            }
                            else
                            {
                                resultreplyinfo.Append("<div " + divstyle + "'>" + HtmlText(replyItem.ReplyContent) + "</div>");
                            }
                            resultreplyinfo.Append("</td>");
                            resultreplyinfo.Append("</tr>");
                            resultreplyinfo.Append("<tr><td width='100%' colspan='4'><hr></td></tr>");
                            // Hands the next entry back to the blue styles.
                            IsOdd = true;
                        }

                    }

                    // Closes the table and appends the closing markup supplied by
                    // WebBrowseStyleHelper.
                    resultreplyinfo.Append("</tbody></table>" + WebBrowseStyleHelper.GetHtmlEnd());
                    // A load still running, such as the blank page of ClearWebBrowser, is stopped
                    // so that the built HTML is written.
                    if (this.webBrowser1.IsBusy)
                    {
                        this.webBrowser1.Stop();
                    }
                    // If the browser is still busy after Stop, nothing is written on this call and
                    // the old content stays.
                    if (!this.webBrowser1.IsBusy)
                    {
                        if (this.webBrowser1.Document != null && this.webBrowser1.Document.Window != null)
                        {
                            // Routes script errors raised in the current page to Window_Error,
                            // which marks them handled.
                            this.webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                        // Stops the browser from showing its own script-error dialogs.
                        this.webBrowser1.ScriptErrorsSuppressed = true;
                        this.webBrowser1.Left = 10;
                        this.webBrowser1.Top = 10;
                        if (this.webBrowser1.Document != null)
                        {
                            // Writes into whatever document is currently loaded. When Document is
                            // null the HTML is dropped, so an empty page must already exist, as
                            // after ClearWebBrowser.
                            this.webBrowser1.Document.Write(resultreplyinfo.ToString());
                        }
                        this.webBrowser1.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the service call, decompression, parsing or row building ends
                // up here. The browser then keeps its previous content.
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 清空回复列
        /// </summary>
        public void ClearWebBrowser()
        {
            // Loads an empty page. It serves as the document that GetComplaintStationReplay later
            // writes into.
            this.webBrowser1.DocumentText = "";
        }
        /// <summary>
        /// 捕获web脚本错误
        /// </summary>
        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marking the error handled suppresses the default error processing for that page.
            e.Handled = true;
        }

        /// <summary>
        /// Turns any field into safe markup text. Null gives an empty string; other values are
        /// converted with ToString and HTML-encoded, so "a&lt;b" becomes "a&amp;lt;b" and cannot
        /// open a tag.
        /// </summary>
        private static string HtmlText(object value)
        {
            return value == null ? string.Empty : WebUtility.HtmlEncode(value.ToString());
        }

        /// <summary>
        /// Designer dispose pattern: the container is released only on explicit disposal, and the
        /// base control is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(494, 150);
            this.webBrowser1.TabIndex = 0;
            // 
            // UcReplyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Name = "UcReplyList";
            this.Size = new Size(494, 150);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Created and docked to fill the control in InitializeComponent; every display method
        /// reads and writes through it.
        /// </summary>
        private WebBrowser webBrowser1;

        #endregion
    }
}
