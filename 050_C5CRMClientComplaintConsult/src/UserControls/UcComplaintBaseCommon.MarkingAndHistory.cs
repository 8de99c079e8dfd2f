using C5.CRM.Client.ComplaintConsult.Forms;
using C5.CRM.Client.Service;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Model;
using HtmlAgilityPack;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintBaseCommon : UcBaseControl
    {
        /// <summary>
        /// Runs once per process, so a change to the ESHostIp setting is only seen after restart.
        /// </summary>
        static UcComplaintBaseCommon()
        {
            hostIp = C5.Common.Client.SystemData.GetStringValue("ESHostIp");
        }

        private IList<ComplaintProblemInfo> GetComplaintProblem(IComplaintConsultService service)
        {
            return service.FindComplaintByWaybillNum(ComplaintProblemInfo);
        }
        private void UpdateComplaint(IComplaintConsultService service)
        {
            service.UpdateComplaint(ComplaintProblemInfo);
        }
        private void Repeal(IComplaintConsultService service)
        {
            service.Repeal(ComplaintProblemInfo);
        }
        private IList<CalderenOrderInfo> GetOrderByOrderCode(ICalderenOrderService service)
        {
            // The waybill box is trimmed and upper-cased before lookup, so " ab12 " and "AB12"
            // find the same orders.
            return service.FindOrderListByCode(txtWaybillNo.Text.Trim().ToUpper());
        }
    }
    #region 行走标记
    public class UcWalkerMarking : UserControl
    {
        private System.ComponentModel.IContainer components;

        public UcWalkerMarking()
        {
            InitializeComponent();
        }

        private System.Windows.Forms.WebBrowser webBrowser1;

        /// <summary>
        /// Looks up the record by id and renders it as HTML; on any failure the error goes to the
        /// shared UI handler instead of propagating.
        /// </summary>
        public void GetWalkerMarking(string id)
        {
            try
            {
                WalkerMarkingInfo model = ServiceInvoker.Invoke<IComplaintConsultService, WalkerMarkingInfo>(p => p.FindWalkerMarkingById(id), C5.Common.ModuleName.CRM);
                StringBuilder html = new StringBuilder();
                // With no record the browser still gets an empty document, which clears the
                // previous record's display.
                if (model != null)
                {
                    string blank = "&nbsp;";
                    html.Append("<div class=\"title\"><span class=\"sTit\">行走信息</span></div>");
                    html.Append("<div class=\"mod-info\">");
                    html.Append("</div>");
                    html.Append("</div>");
                    html.Append(blank);

                    // Every service value passes through HtmlText, so markup in addresses or
                    // numbers shows as text rather than being parsed.
                    html.Append("<span>收件人地址:" + HtmlText(model.ReceiverCityName) + HtmlText(model.ReceiverAreaName) + HtmlText(model.ReceiverAddress));
                    html.Append("<div class=\"dash-r\"></div>");
                    html.Append(blank);

                    html.Append("<span>生成问题件" + HtmlText(model.Complaintno));
                    html.Append("<div class=\"dash-r\"></div>");
                    html.Append(blank);

                    html.Append("<span>升级问题件：" + HtmlText(model.UpgradeComplaintNum));
                    html.Append("<div class=\"dash-r\"></div>");
                    html.Append(blank);

                    html.Append(string.Format("<span>下一步操作时间：{0}</span>", HtmlText(model.OpTime)));
                    html.Append("<div class=\"dash-r\"></div>");
                    html.Append("</div>");
                    html.Append("<br />");
                    // Trailing breaks pad the page below the last line.
                    html.Append("<br /><br /><br /><br /><br /><br /><br /><br /><br /><br /><br />");
                }
                // While the browser is still loading, the new content is dropped rather than
                // queued, so a fast second call can leave the old record showing.
                if (!webBrowser1.IsBusy)
                {
                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 10;
                    webBrowser1.Top = 10;
                    webBrowser1.Font = new System.Drawing.Font("微软雅黑", 9F);
                    webBrowser1.DocumentText = html.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, so null fields render as nothing
        /// instead of throwing.
        /// </summary>
        private static string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // webBrowser1
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(597, 150);
            this.webBrowser1.TabIndex = 1;
            // UcWalkerMarking
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Name = "UcWalkerMarking";
            this.Size = new System.Drawing.Size(597, 150);
            this.ResumeLayout(false);

        }
    }


    #endregion

    #region 历史轨迹
    public class UcWebHistoTra : UcBaseControl
    {
        private System.ComponentModel.IContainer components;

        public UcWebHistoTra()
        {
            InitializeComponent();
        }

        private System.Windows.Forms.WebBrowser webBrowser1;

        /// <summary>
        /// A null or empty waybill leaves the current page untouched and makes no service call.
        /// </summary>
        public void InitWebHistoTra(string waybillNo)
        {
            if (!string.IsNullOrEmpty(waybillNo))
            {
                IList<ComplaintProblemInfo> list = FindHistoryTrajectoryInfo(waybillNo);
                string html = CreateHtml(list);
                if (!webBrowser1.IsBusy)
                {
                    // Setting DocumentText lets the control load the markup once its own blank
                    // page is ready, so no Document needs to exist before the call.
                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.DocumentText = html;
                }
            }

        }

        /// <summary>
        /// Builds one title block and one content block per complaint; a null or empty list yields
        /// only the styles and a trailing blank row.
        /// </summary>
        public string CreateHtml(IList<ComplaintProblemInfo> list)
        {
            StringBuilder htm = new StringBuilder();
            htm.Append("<html>");
            htm.Append("<head>");
            htm.Append("<meta http-equiv='Content-Type' content='text/html; charset=utf-8'>");
            htm.Append(" <title>Insert title here</title>");


            // Shared stylesheet is prepended before the timeline rules below, so the rules here
            // win on equal specificity.
            htm.Append(WebBrowseStyleHelper.GetCommonStyle(new List<string>
            {
                @"/Content/css/compliant.css"
            }));

            htm.Append("<style>");
            htm.Append("  ul li{ color:green;}");
            #region 时间轴样式
            htm.Append("  .tc-15-xuxian-inpage{position:relative;margin:10px 0;box-sizing:border-box;}");
            htm.Append("  .tc-15-xuxian-inpage .tip{position: absolute;text-align: right;height: 100%;line-height: 18px;left: -84px;width: 68px;overflow: hidden;color: #666;}");
            htm.Append("  .tc-15-xuxian-inpage .ti-content{margin-left: 0;padding-left: 40px;padding-bottom: 20px;border-left: 1px solid #dadada;}");
            htm.Append("  .tc-15-xuxian-inpage .ti-content .content{padding-bottom: 10px;cursor: pointer;border-bottom: 1px solid #f6f6f6;}");
            htm.Append("  .tc-15-xuxian-inpage .ti-content .content_none{padding-bottom: 10px;}");
            htm.Append("  .tc-15-xuxian-inpage .ti-content .content .title{padding: 4px 0;font-size: 16px;line-height: 28px;}");
            htm.Append("</style>");
            #endregion
            htm.Append("</div>");

            if (list != null && list.Count > 0)
            {
                foreach (ComplaintProblemInfo info in list)
                {

                    htm.Append("<div class=\"content_none\">");
                    htm.Append(string.Format("<div class=\"title\"><span class=\"text\"><span>运单号:{0};问题件类型", HtmlText(info.WaybillNo)));
                    // Type code goes through IntToString, giving an empty label for null or
                    // unknown codes rather than the raw number.
                    htm.Append(IntToString(info.TypeCode));
                    htm.Append(string.Format(";</span><span>反馈人:{0};</span>", HtmlText(info.RegisterUserCode) + "  " + HtmlText(info.RegisterUserName)));
                    htm.Append(string.Format("<span>反馈网点:{0};</span>", HtmlText(info.RegisterStationCode) + "  " + HtmlText(info.RegisterStationName)));
                    htm.Append(string.Format("<span>反馈时间:{0}</span></span></div>", HtmlText(info.ComplaintTime)));

                    htm.Append("</div>");
                    htm.Append("<div class=\"content_none\">");
                    // The pre element keeps line breaks and spacing of the complaint text as
                    // entered.
                    htm.Append("<pre>");
                    htm.Append(string.Format("<span> 反馈内容：{0}；" + "</span>", HtmlText(info.ComplaintContent)));
                    htm.Append("</div>");
                }
            }

            htm.Append("<div class=\"content_none\"><span> </span></div>");
            htm.Append("</div></body>");
            htm.Append("</html>");
            return htm.ToString();
        }

        private static string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// 问题件类型
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string IntToString(int? value)
        {
            // Codes 0 to 5 map to fixed labels; any other value, including null, gives an empty
            // string.
            switch (value)
            {
                case 0:
                    return "破损件";
                case 1:
                    return "缺失件";
                case 2:
                    return "多件";
                case 3:
                    return "质量问题件";
                case 4:
                    return "运费差异件";
                case 5:
                    return "其他";
                default:
                    return "";
            }
        }


        /// <summary>
        /// 历史轨迹
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public IList<ComplaintProblemInfo> FindHistoryTrajectoryInfo(string waybillNo)
        {
            try
            {

                // Failures are reported through the UI handler and turned into null, which
                // CreateHtml treats the same as an empty history.
                return ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintProblemInfo>>(p => p.FindHistoryTrajectory(waybillNo), "CRM");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(622, 342);
            this.webBrowser1.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Name = "UcWebHistoTra";
            this.Size = new System.Drawing.Size(622, 342);
            this.ResumeLayout(false);
        }
    }
    #endregion
}
