/*
 * Shows an urge's recent modification history as HTML in a docked WebBrowser. When the control
 * loads, LoadOtherInfo asks GetUrgeUpdateRecord for a table fragment built from service records.
 * GetContent and HtmlText HTML-encode the record fields, and the fragment is wrapped in a page
 * with its stylesheet and scripts. The page is kept in otherInfoHtml and pushed to the browser by
 * SetData; urgeId must be set before loading, because it is the only key sent to the query.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using C5.CRM.Common;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 其它信息
    /// </summary>
    public class UcUrgeWebOtherInfo : UcBaseControl
    {

        /// <summary>
        /// Holds the last page built by LoadOtherInfo. SetData ignores it when empty, which is why
        /// the empty branch clears the browser directly.
        /// </summary>
        private string otherInfoHtml;

        private WebBrowser webOtherInfo;

        public string urgeId { get; set; }

        #region 样式
        /// <summary>
        /// Row openers for alternating background colours; GetUrgeUpdateRecord toggles between
        /// these two exact strings by reference comparison of their values.
        /// </summary>
        string trSign = "<tr style='background-color:#D4BFFF;'><td style='text-align:left;'>";
        string trDouble = "<tr style='background-color:white;'><td style='text-align:left;'>";
        #endregion

        /// <summary>
        /// Tells callers whether the last LoadOtherInfo call found at least one history record.
        /// </summary>
        public bool hasModifyRecord = false;

        private IContainer components = null;

        public UcUrgeWebOtherInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// load加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcUrgeWebOtherInfo_Load(object sender, EventArgs e)
        {
            LoadOtherInfo();
        }

        /// <summary>
        /// 初始化web框架
        /// </summary>
        private void SetData()
        {
            // An empty page is skipped, so whatever the browser showed before stays visible unless
            // the caller clears it.
            if (!string.IsNullOrEmpty(otherInfoHtml))
            {
                webOtherInfo.DocumentText = otherInfoHtml;
            }
        }

        /// <summary>
        /// 加载其他
        /// </summary>
        public void LoadOtherInfo()
        {
            try
            {
                // Reset first so a failed or empty query does not leave the flag from an earlier
                // load.
                hasModifyRecord = false;
                string otherInfo = GetUrgeUpdateRecord();
                if (!string.IsNullOrEmpty(otherInfo))
                {
                    StringBuilder pageBuilder = new StringBuilder();
                    string className = "main yellowish";

                    //web样式
                    List<string> webCssList = new List<string>()
                    {
                        "QueryWaybill.css",
                    };

                    //web js
                    List<string> webJsList = new List<string>()
                    {
                        "jquery-1.9.1.min.js",
                        "jquery.qtip-1.0.min.js",
                    };
                    pageBuilder.Append(WebBrowseStyleHelper.GetHtmlHead(webCssList, webJsList));
                    // The fragment is placed inside a styled div under a red heading, between the
                    // shared head and end markup.
                    pageBuilder.Append("<div id='divFrom' class='" + className + "'>");
                    pageBuilder.Append("<span> &nbsp;</span><p id='' class='first-p' style='color:red'>修改信息</p>");
                    pageBuilder.Append(otherInfo);
                    pageBuilder.Append("</div>" + WebBrowseStyleHelper.GetHtmlEnd());
                    pageBuilder.Append("</table></body>");
                    otherInfoHtml = pageBuilder.ToString();
                }
                else
                {
                    otherInfoHtml = string.Empty;
                    // Cleared here because SetData would otherwise leave the previous history on
                    // screen.
                    webOtherInfo.DocumentText = string.Empty;
                }
                SetData();
            }
            catch (Exception exp)
            {
                otherInfoHtml = "查询其它信息错误" + exp.Message;
                Logger.Write("LoadOtherInfo", exp.Message);
            }
        }


        public string GetUrgeUpdateRecord()
        {
            StringBuilder builder = new StringBuilder();
            try
            {
                CrmUrgeUpdateHistoryInfo info = new CrmUrgeUpdateHistoryInfo();
                info.UrgeId = this.urgeId;
                // The query carries a creation time two months before now alongside the urge id.
                info.CreateTime = DateTime.Now.AddMonths(-2);
                var dataRes = ServiceInvoker.Invoke<IConsultQueryReminderService, IList<CrmUrgeUpdateHistoryInfo>>(service => service.FindUrgeUpdateHistory(info), "CRM");
                if (dataRes != null && dataRes.Count > 0)
                {
                    // Newest changes come first.
                    dataRes = dataRes.OrderByDescending(p => p.CreateTime).ToList();
                    // This is set only when at least one record comes back. LoadOtherInfo resets it
                    // to false before each load.
                    hasModifyRecord = true;
                    builder.Append("<table>");
                    // Starting at trSign means the first pass flips to trDouble. The rows then run
                    // white, purple, white, and so on, one colour per record.
                    string sign = trSign;
                    string endLable = "</td></tr>";
                    string splitLable = "</td><td style='text-align:left;'>";
                    for (int i = 0; i < dataRes.Count; i++)
                    {
                        if (sign == trSign)
                        {
                            sign = trDouble;
                        }
                        else
                        {
                            sign = trSign;
                        }

                        CrmUrgeUpdateHistoryInfo customInfo = dataRes[i];

                        builder.Append(sign);
                        // Station code, station name, user code and user name are each encoded.
                        // Text from the records therefore shows as text rather than markup.
                        builder.Append("修改人：" + HtmlText(customInfo.CreateStationCode) + "/");
                        builder.Append(HtmlText(OrgDataService.FindOrgName(customInfo.CreateStationCode)));
                        builder.Append("   (" + HtmlText(customInfo.CreateUserCode) + "/");
                        builder.Append(HtmlText(customInfo.CreateUserName) + ")");
                        builder.Append(splitLable);

                        builder.Append("修改时间：" + customInfo.CreateTime);
                        builder.Append(endLable);
                        // The content row keeps the record's colour but spans both columns. For
                        // example, a white record gives "<tr style='background-color:white;'><td
                        // colspan='2' style='text-align:left;'>".
                        string newSign = sign.Replace("<td", "<td colspan='2'");
                        builder.Append(newSign);
                        builder.Append("修改内容：" + GetContent(customInfo.UpdateContent));
                        builder.Append(endLable);
                    }
                    builder.Append("</table>");
                }
            }
            catch (Exception exp)
            {
                // A failed query returns a blue error paragraph instead of a table. LoadOtherInfo
                // sees a non-empty string and renders it like normal content.
                builder.Append("<span> &nbsp;</span><p id='' class='first-p' style='color:blue'>");
                builder.Append("查询修改内容信息时异常：" + HtmlText(exp.Message));
                builder.Append("</p>");
                Logger.Write("查询修改内容信息时异常：" + exp.Message);
            }
            return builder.ToString();
        }


        /// <summary>
        /// 修改内容格式转换
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public string GetContent(string content)
        {
            string respStr = string.Empty;
            if (!string.IsNullOrEmpty(content))
            {
                // Each semicolon-separated part becomes its own line. For example, "a;b;c" gives
                // "a</br>b</br>c", and "a;" gives "a</br>" followed by an empty last part.
                string[] strs = content.Split(';');
                if (strs != null && strs.Length > 0)
                {
                    for (int i = 0; i < strs.Length; i++)
                    {
                        if (i != (strs.Length - 1))
                        {
                            // Every part except the last is followed by a break, so no break
                            // trails the final part.
                            respStr = respStr + HtmlText(strs[i]) + "</br>";
                        }
                        else
                        {
                            respStr += HtmlText(strs[i]);
                        }
                    }
                }
            }
            // Null or empty content yields an empty string.
            return respStr;
        }

        private static string HtmlText(string value)
        {
            // Null becomes an empty string before encoding, so callers can pass missing fields
            // directly.
            return System.Net.WebUtility.HtmlEncode(value ?? string.Empty);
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
        /// Designer-style setup: the browser fills the control, and hooking Load means
        /// LoadOtherInfo runs once when the control is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.webOtherInfo = new WebBrowser();
            this.SuspendLayout();
            // 
            // webOtherInfo
            // 
            this.webOtherInfo.Dock = DockStyle.Fill;
            this.webOtherInfo.Location = new Point(0, 0);
            this.webOtherInfo.MinimumSize = new Size(20, 20);
            this.webOtherInfo.Name = "webOtherInfo";
            this.webOtherInfo.Size = new Size(736, 360);
            this.webOtherInfo.TabIndex = 2;
            // 
            // UcUrgeWebOtherInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webOtherInfo);
            this.Name = "UcUrgeWebOtherInfo";
            this.Size = new Size(736, 360);
            this.Load += new EventHandler(this.UcUrgeWebOtherInfo_Load);
            this.ResumeLayout(false);
        }
    }
}
