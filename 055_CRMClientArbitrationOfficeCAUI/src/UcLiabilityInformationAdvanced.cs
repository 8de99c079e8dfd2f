/*
 * A user control that shows one arbitration case in two tabs: read-only fields with the
 * arbitration result, and the appeal material as HTML generated here and shown in a WebBrowser.
 * InitAibitrationResult fills the fields. InitLiabilitysReplyInfo builds the page through
 * LiabilitysReplyBaseInfo and loads it into the browser. ClearData empties both tabs. The page's
 * picture link calls window.external, which reaches ShowAnvance because the control is COM-visible
 * and is set as the browser's scripting object. The appeal tab header turns red when appeal data
 * exists, and otherwise returns to the color captured in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using C5.CRM.Client.Common;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 仲裁结果及申诉资料区域
    /// </summary>
    [ComVisibleAttribute(true)]
    public partial class UcLiabilityInformationAdvanced : UcBaseControl
    {
        //设置商讨结果颜色变量
        private Color backColor;

        public UcLiabilityInformationAdvanced()
        {
            InitializeComponent();

            // Read after InitializeComponent so it holds the designer's header color, which
            // LiabilitysReplyBaseInfo restores when there is no appeal data.
            backColor = GroupInformation.AppearanceTabPage.Header.BackColor;

            // Index 0 is GroupInformation, the first entry in the tab group's TabPages, so the
            // control opens on the result fields.
            tabGroupInformation.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// 初始化数据()
        /// </summary>
        /// <param name="item">申诉基本信息</param>
        /// <param name="liabilityReplyPicInfos">申诉图片</param>
        /// <param name="waybillNo">运单编号</param>
        public void InitLiabilitysReplyInfo(LiabilityReplyInfo item, IList<LiabilityReplyPicInfo> liabilityReplyPicInfos, string waybillNo)
        {
            try
            {
                // While the browser is still busy, the call does nothing at all: the new content
                // is neither loaded nor queued.
                if (!webBrowser1.IsBusy)
                {
                    webBrowser1.ObjectForScripting = new ServerJsToClient();
                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 10;
                    webBrowser1.Top = 10;
                    webBrowser1.Font = new System.Drawing.Font("Tahoma", 9f);

                    // Building the HTML also recolors the appeal tab header as a side effect, so
                    // this call must stay on every load path.
                    var htmlString = LiabilitysReplyBaseInfo(item, liabilityReplyPicInfos, waybillNo);

                    // The scripting object set above is replaced here, before the document is
                    // assigned, so window.external in the page resolves to this control and its
                    // public ShowAnvance.
                    webBrowser1.ObjectForScripting = this;
                    webBrowser1.DocumentText = htmlString;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported through CommonUI.HandleUIException instead of
                // propagating to the caller.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void ClearData()
        {
            GroupInformation.Text = "仲裁结果";

            this.txtWaybillNo.Text = this.txtStatus.Text = this.txtAppealType.Text = this.txtMoney.Text = this.txtProcessUserCode.Text =
              this.txtProcessDate.Text = txtArbitrageResult.Text = this.txtAmercementReason.Text = txtProcessUserName.Text = string.Empty;

            // A null reply renders the "no appeal information" page and restores the default
            // header color.
            InitLiabilitysReplyInfo(null, null, string.Empty);

            tabGroupInformation.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// 初始化仲裁结果数据
        /// </summary>
        /// <param name="liabilitysInfo">赔偿基本信息</param>
        /// <param name="status">状态</param>
        /// <param name="problemApplyInfo">申请单基本信息</param>
        public void InitAibitrationResult(LiabilitysInfo liabilitysInfo, string status, ProblemApplyInfo problemApplyInfo)
        {
            // Both liabilitysInfo and problemApplyInfo are dereferenced without null checks, so
            // callers must pass non-null objects.
            GroupInformation.Text = string.Format("仲裁结果[{0}]", liabilitysInfo.WaybillNo);
            
            string appealValue = null;

            txtStatus.Text = status;
            // When ApplyType is null, appealValue stays null and string.Format renders it as
            // empty, so the field shows only the suffix, e.g. "（赔出）".
            if (problemApplyInfo.ApplyType != null)
            {
                appealValue = CommonDataService.FindApplyTypeNameById(problemApplyInfo.ApplyType.ToString());
            }

            // IsReward picks the suffix: with appealValue "X", true gives "X（赔进）" and false gives
            // "X（赔出）".
            this.txtAppealType.Text = liabilitysInfo.IsReward ? string.Format("{0}（赔进）", appealValue) : string.Format("{0}（赔出）", appealValue);
            this.txtMoney.Text = liabilitysInfo.Amercement.ToString();
            this.txtAmercementReason.Text = liabilitysInfo.LiabilityDescription;

            this.txtWaybillNo.Text = liabilitysInfo.WaybillNo;

            txtArbitrageResult.Text = problemApplyInfo.ArbitrageResult;
            txtProcessDate.Text = problemApplyInfo.ArbitrageDate.ToString();
            txtProcessUserCode.Text = problemApplyInfo.ArbitrageUserCode;
            txtProcessUserName.Text = problemApplyInfo.ArbitrageUserName;
        }

        /// <summary>
        /// Overwrites only the displayed amount; no other field or data is touched.
        /// </summary>
        public void InitMoneyModified(string money)
        {
            this.txtMoney.Text = money;
        }

        /// <summary>
        /// 获取申诉人基本信息
        /// </summary>
        /// <param name="liabilityReplyInfo">基本信息</param>
        /// <param name="liabilityReplyPicInfos">申诉图片</param>
        /// <param name="waybillNo">运单编号</param>
        private string LiabilitysReplyBaseInfo(LiabilityReplyInfo liabilityReplyInfo,IList<LiabilityReplyPicInfo> liabilityReplyPicInfos,string waybillNo)
        {
            // A non-null reply produces a full table with a script block; a null reply produces
            // only the shared head and a placeholder line.
            var htmlString = new System.Text.StringBuilder();
            if (liabilityReplyInfo!=null)
            {
                GroupAppealInformation.AppearanceTabPage.Header.BackColor = Color.Red;

                htmlString.Append("<html>");
                htmlString.Append("<head>");
                htmlString.Append(@"<meta http-equiv='Content-Type' content='text/html; charset=UTF-8' />");
                // LoadPicture only forwards its argument to window.external.ShowAnvance, the
                // method on this control.
                htmlString.Append(@"<script type='text/javascript'>
                                               function LoadPicture(name)
                                               {                                                 
                                                   window.external.ShowAnvance(name);
                                               }
                                           </script>");

                htmlString.Append("</head>");
                htmlString.Append("<body>");
                htmlString.Append("<table cellspacing='1' style='background: none repeat scroll 0 0 #E2CBFF;border: 0 none;width: 100%'>");
                htmlString.Append("<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>");

                // Every data value goes through HtmlText, so markup characters in the data display
                // as text instead of being parsed.
                htmlString.Append("<td width='20%' style='font-size:16px;font-family: 宋体' >申诉网点编号</td><td width='30%' style='font-size:16px;font-family: 宋体'>" + HtmlText(liabilityReplyInfo.LiabilityStationId));
                htmlString.Append("</td><td width='20%' style='font-size:16px;font-family: 宋体'>申诉网点名称</td><td width='30%' style='font-size:16px;font-family: 宋体'>" + HtmlText(liabilityReplyInfo.LiabilityStationName) + "</td></tr>");

                htmlString.Append("<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>");

                htmlString.Append("<td width='20%' style='font-size:16px;font-family: 宋体'>申诉人</td><td width='30%'style='font-size:16px;font-family: 宋体'>" + HtmlText(liabilityReplyInfo.LiabilityReplyUserCode));
                htmlString.Append("</td><td width='20%' style='font-size:16px;font-family: 宋体'>最后申诉时间</td><td width='30%' style='font-size:16px;font-family: 宋体'>" + HtmlText(liabilityReplyInfo.LiabilityStationReplyDate) + "</td></tr>");
                htmlString.Append("<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>");

                // The reply text is passed through BaseCommon.GetDefaultReply before encoding, and
                // the result is placed inside a read-only textarea.
                htmlString.Append("<td width='20%' style='font-size:16px;font-family: 宋体'>申诉资料</td><td width='82%' colspan ='6'><textarea id='txtArbitrageContent' readonly='value' style='font-size:16px;wbackground-color:#F8F8FF;width: 100%; height: 100px;'>" + HtmlText(new BaseCommon().GetDefaultReply(liabilityReplyInfo.LiabilityStationReply)));
                htmlString.Append("</textarea>");
                htmlString.Append("</td></tr>");

                htmlString.Append("<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>");
                htmlString.Append("<td width='20%' style='font-size:16px;font-family: 宋体'>资料图片</td><td colspan='6' style='padding:0px;text-align:left; margin:1px;border: 1px solid #E2CBFF'>");
                // Only the first picture's LiabilityReplyId is used, and the link is written only
                // when the list has at least one entry.
                if (liabilityReplyPicInfos != null && liabilityReplyPicInfos.Count > 0)
                {
                    // The argument has the form "replyId|waybillNo", matching the two-part split
                    // in ShowAnvance. ScriptText escapes each part so it cannot end the JavaScript
                    // string or the single-quoted href.
                    htmlString.Append("<a href='javascript: LoadPicture(\"" + ScriptText(liabilityReplyPicInfos[0].LiabilityReplyId) + "|" + ScriptText(waybillNo) + "\")' >查看图片</a>&nbsp;</td>");
                }

                htmlString.Append("</td></tr>");
                htmlString.Append("</table>");
                htmlString.Append(WebBrowseStyleHelper.GetHtmlEnd());
            }
            else
            {
                GroupAppealInformation.AppearanceTabPage.Header.BackColor = backColor;    
                htmlString.Append(WebBrowseStyleHelper.GetHtmlHead());
                htmlString.Append("<div class='title'>申诉基本信息（没有申诉信息）</div><br/>");
            }
            return htmlString.ToString();
        }

        private static string HtmlText(object value)
        {
            // Convert.ToString turns null into an empty string, so missing fields render as blank
            // cells.
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        private static string ScriptText(object value)
        {
            var text = Convert.ToString(value) ?? string.Empty;
            var result = new System.Text.StringBuilder(text.Length);
            foreach (char c in text)
            {
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '_')
                {
                    result.Append(c);
                }
                else
                {
                    // A char is at most 0xFFFF, so "x4" always gives exactly four hex digits. A
                    // surrogate pair is written as two escapes, which JavaScript joins back into
                    // one character.
                    result.Append("\\u").Append(((int)c).ToString("x4"));
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// 标签区域
        /// </summary>
        public TabbedControlGroup TabbedControlGroup
        {
            // Exposes the tab group so the hosting form can switch or inspect tabs.
            get { return this.tabGroupInformation; }
        }

        ///<summary>
        ///是否处于设计模式
        ///</summary>
        protected bool DesignMode
        {
            get
            {
               
                    bool returnFlag = false;
                    // True when LicenseManager reports design time, or when the process name is
                    // devenv.
                    if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    {
                        returnFlag = true;
                    }
                    else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                    {
                        returnFlag = true;
                    }
 
                    return returnFlag;
                
            }
        }

        /// <summary>
        /// Public so that page script can call it through window.external; the id arrives as
        /// "replyId|waybillNo".
        /// </summary>
        public void ShowAnvance(string id)
        {
            // An empty id, or one that does not split into exactly two parts, returns silently
            // without showing anything.
            if (String.IsNullOrEmpty(id)) return;

            string[] ids = id.Split('|');
            if (ids.Length != 2)
            {
                return;
            }

            // Picture URLs are looked up by the reply id only; the waybill number is used only in
            // the title.
            List<string> urls = (new PictureHelpercs()).GetUrlsNew(ids[0]);

            if (urls != null)
            {
                //图片预览新逻辑
                FrmPicShow frmPicShow = new FrmPicShow();
                // Title example: ids[1] "123" with three URLs gives "123申诉3张图片".
                frmPicShow.ShowEdit(urls, ids[1] + "申诉" + urls.Count + "张图片");
            }
        }
    }
}
