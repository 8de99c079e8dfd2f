/*
 * Shows one liability case in two tabs: the arbitration result fields, which InitAibitrationResult
 * fills, and an appeal page that InitLiabilitysReplyInfo renders as HTML in the embedded
 * WebBrowser. LiabilitysReplyBaseInfo builds that page as a string from the reply and the two
 * attachment lists. Its links call back into ShowAnvance and ShowAudio through window.external, so
 * the class is COM-visible and registers itself as the browser's scripting object. picList and
 * audioList are shared state: they must be filled before the HTML is built, because both the links
 * and the viewers read them. ClearData resets the fields and re-renders the empty appeal page.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using System.Runtime.InteropServices;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using NORRAREL.SecurityCenter.Core;
using CRM.Client.ArbitrationOffice.UI.Common;
using NORRAREL.Framework.Utility;
using C5.CRM.Client.Common;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 理赔信息详细
    /// </summary>
    [ComVisible(true)]
    public partial class UcLiabilityInformationAdvanced : UcBaseControl
    {
        /// <summary>
        /// Picture entries for the current reply, replaced on each InitLiabilitysReplyInfo call; a
        /// non-empty list is what makes the picture link appear and ShowAnvance open a viewer.
        /// </summary>
        public List<String> picList = new List<string>();
        /// <summary>
        /// Audio entries for the current reply, managed the same way as picList and read by the
        /// audio link and ShowAudio.
        /// </summary>
        public List<String> audioList = new List<string>();

        /// <summary>
        /// Base service address, resolved once when the instance is created; endpoint paths are
        /// appended to it.
        /// </summary>
        private string strUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
        /// <summary>
        /// Original header colour of the tabs, kept so the appeal tab can be restored after it has
        /// been marked red.
        /// </summary>
        Color backColor;

        public UcLiabilityInformationAdvanced()
        {
            InitializeComponent();
            // The colour is captured right after InitializeComponent, before any appeal has turned
            // a tab header red.
            this.backColor = this.GroupInformation.AppearanceTabPage.Header.BackColor;
            this.tabGroupInformation.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// 理赔申诉信息内容
        /// </summary>
        /// <param name="liabilityReplyInfo"></param>
        /// <param name="liabilityReplyPicInfos"></param>
        public void InitLiabilitysReplyInfo(LiabilityReplyInfo item, IList<LiabilityReplyPicInfo> liabilityReplyPicInfos, string waybillNo)
        {
            try
            {
                // While the browser is still loading, the whole update is skipped, so the
                // attachment lists and the page keep their previous content.
                if (!this.webBrowser1.IsBusy)
                {
                    this.webBrowser1.ObjectForScripting = new ServerJsToClient();
                    this.webBrowser1.ScriptErrorsSuppressed = true;
                    this.webBrowser1.Left = 10;
                    this.webBrowser1.Top = 10;
                    this.webBrowser1.Font = new System.Drawing.Font("Tahoma", 9F);

                    // The lists are reset first so a failure below does not leave the previous
                    // reply's attachments linked.
                    picList.Clear();
                    audioList.Clear();
                    // Judging by its use below, the helper returns pictures under key 0 and audio
                    // under key 1; a missing key throws and ends in the catch block.
                    Dictionary<int, List<string>> dicReplyFiles = new AoCommonHelper().DealReplyFile(liabilityReplyPicInfos);
                    picList = dicReplyFiles[0];
                    audioList = dicReplyFiles[1];
                    // Must run after the lists are assigned, because the HTML builder checks their
                    // counts to decide whether to emit the picture and audio links.
                    string Image = LiabilitysReplyBaseInfo(item, liabilityReplyPicInfos, waybillNo);
                    // Set before DocumentText so that window.external calls from the loaded page
                    // reach ShowAnvance and ShowAudio on this control.
                    this.webBrowser1.ObjectForScripting = this;
                    this.webBrowser1.DocumentText = Image;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through the shared UI handler and not rethrown, so callers
                // cannot detect a failed load.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ClearData()
        {
            this.GroupInformation.Text = "仲裁结果";
            // The chained assignment sets all nine fields to the empty string.
            this.txtWaybillNo.Text = txtStatus.Text = txtAppealType.Text = txtMoney.Text = this.txtProcessUserCode.Text = this.txtProcessDate.Text = txtArbitrageResult.Text = txtProcessUserName.Text = txtAmercementReason.Text = string.Empty;
            // A null reply makes the HTML builder render the "no appeal" page and restore the
            // appeal tab's header colour.
            InitLiabilitysReplyInfo(null, null, string.Empty);
            this.tabGroupInformation.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// 加载仲裁结果
        /// </summary>
        /// <param name="liabilitysInfo"></param>
        /// <param name="status"></param>
        public void InitAibitrationResult(LiabilitysInfo liabilitysInfo, string status, ProblemApplyInfo problemApplyInfo)
        {
            try
            {
                // A null liabilitysInfo throws here and is caught below, leaving every field
                // unchanged.
                this.GroupInformation.Text = string.Format("仲裁结果[{0}]", liabilitysInfo.WaybillNo);
                string aibitrationResult = null;

                // Status is written before problemApplyInfo is dereferenced, so a null
                // problemApplyInfo leaves only this field updated.
                this.txtStatus.Text = status; 
                if (problemApplyInfo.ApplyType != null)
                {
                    aibitrationResult = CommonDataService.FindApplyTypeNameById(problemApplyInfo.ApplyType.ToString());
                }

                // The suffix marks the direction: （赔进） when IsReward is true, otherwise （赔出）. If
                // ApplyType is null, the name stays null and string.Format renders it as empty,
                // giving only the suffix.
                this.txtAppealType.Text = liabilitysInfo.IsReward ? string.Format("{0}（赔进）", aibitrationResult) : string.Format("{0}（赔出）", aibitrationResult); 
                this.txtMoney.Text = liabilitysInfo.Amercement.ToString();
                this.txtAmercementReason.Text = liabilitysInfo.LiabilityDescription;  // 理赔描述 
                this.txtWaybillNo.Text = liabilitysInfo.WaybillNo;

                //处理结果
                this.txtArbitrageResult.Text = problemApplyInfo.ArbitrageResult;
                this.txtProcessDate.Text = problemApplyInfo.ArbitrageDate.ToString();
                this.txtProcessUserCode.Text = problemApplyInfo.ArbitrageUserCode;
                this.txtProcessUserName.Text = problemApplyInfo.ArbitrageUserName;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 根据理赔ID获取催办信息
        /// </summary>
        /// <param name="ApplyId"></param>
        /// <param name="liabilityStationCode"></param>
        /// <returns></returns>
        private IList<AoUrgeInfo> GetUrgeDetailByLiaId(string liabilityStationCode, string ApplyId)
        {
            try
            {
                IList<AoUrgeInfo> aoUrgeInfos = new List<AoUrgeInfo>();
                // The endpoint path is appended directly to the configured base address.
                string urlUrge = this.strUrl + "arbitrageUrge/findDetailListPAndStation";
                Newtonsoft.Json.Linq.JObject jo = new Newtonsoft.Json.Linq.JObject();
                jo["applyId"] = ApplyId;
                jo["liabilityStationCode"] = liabilityStationCode;
                var response = EncryptHttpHelper.OpenHttpRequest<DataBody<AoUrgeInfo>, Newtonsoft.Json.Linq.JObject>(urlUrge, jo);
                // Any status other than "0" counts as a failure and yields null, which callers
                // must tell apart from an empty list.
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                if (response != null)
                {
                    aoUrgeInfos = response.Data.items;
                }
                return aoUrgeInfos;
            }
            catch (Exception ex)
            {
                // Exceptions are reported and also turned into a null result.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 修改金额
        /// </summary>
        /// <param name="money"></param>
        public void InitMoneyModified(string money)
        {
            // Only the displayed amount changes; nothing else on the control is recalculated.
            this.txtMoney.Text = money;
        }
 

        /// <summary>
        /// 理赔信息内容
        /// </summary>
        /// <param name="liabilityReplyInfo"></param>
        /// <param name="liabilityReplyPicInfos"></param>
        /// <returns></returns>
        private string LiabilitysReplyBaseInfo(LiabilityReplyInfo liabilityReplyInfo, IList<LiabilityReplyPicInfo> liabilityReplyPicInfos, string waybillNo)
        {
            try
            {

                StringBuilder sbuil = new StringBuilder();
                //html标签
                if (liabilityReplyInfo != null)
                {
                    // A red header signals that appeal material exists; the else branch puts the
                    // saved colour back.
                    GroupAppealInformation.AppearanceTabPage.Header.BackColor = Color.Red;
                    sbuil.Append("<html>");
                    sbuil.Append("<head>");
                    sbuil.Append("<meta http-equiv='Content-Type' content='text/html; charset=UTF-8' />");
                    // These script functions forward the clicked argument to the host's public
                    // methods through window.external.
                    sbuil.Append("<script type='text/javascript'>\r\n                                               function LoadPicture(name)\r\n                                               {                                              \r\n                                                  window.external.ShowAnvance(name);\r\n                                               };\r\n\r\n                                                function LoadAudio(name)\r\n                                                {\r\n                                                    window.external.ShowAudio(name);\r\n                                                }\r\n\r\n                                           </script>");
                    sbuil.Append(@"</head>");
                    sbuil.Append("<body>");
                    sbuil.Append(@"<table cellspacing='1' style='background: none repeat scroll 0 0 #E2CBFF;border: 0 none;width: 100%'>");
                    //第一行
                    sbuil.Append("<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>");

                    // Every server value goes through HtmlText so markup characters in it are
                    // shown as text and do not alter the page.
                    sbuil.Append(@"<td width='20%' style='font-size:16px;font-family: 宋体' >申诉网点编号</td><td width='30%' style='font-size:16px;font-family: 宋体'>" + HtmlText(liabilityReplyInfo.LiabilityStationId));
                    sbuil.Append(@"</td><td width='20%' style='font-size:16px;font-family: 宋体'>申诉网点名称</td><td width='30%' style='font-size:16px;font-family: 宋体'>" + HtmlText(liabilityReplyInfo.LiabilityStationName) + "</td></tr>");
                    //第二行
                    sbuil.Append("<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>");
                    sbuil.Append(@"<td width='20%' style='font-size:16px;font-family: 宋体'>申诉人</td><td width='30%'style='font-size:16px;font-family: 宋体'>" + HtmlText(liabilityReplyInfo.LiabilityReplyUserCode));
                    sbuil.Append(@"</td><td width='20%' style='font-size:16px;font-family: 宋体'>最后申诉时间</td><td width='30%' style='font-size:16px;font-family: 宋体'>" + HtmlText(liabilityReplyInfo.LiabilityStationReplyDate) + "</td></tr>");

                    //第三行
                    sbuil.Append("<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>");

                    // The reply text is first passed through GetDefaultReply and then HTML-encoded
                    // before it goes into the read-only textarea.
                    sbuil.Append(@"<td width='20%' style='font-size:16px;font-family: 宋体'>申诉资料</td><td width='82%' colspan ='6'><textarea id='txtArbitrageContent' readonly='value' style='font-size:16px;wbackground-color:#F8F8FF;width: 100%; height: 100px;'>" + HtmlText(new BaseCommon().GetDefaultReply(liabilityReplyInfo.LiabilityStationReply)));
                    sbuil.Append("</textarea>");
                    sbuil.Append("</td></tr>");
                    //第四行
                    sbuil.Append("<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>");

                    sbuil.Append(@"<td width='20%' style='font-size:16px;font-family: 宋体'>资料图片</td><td colspan='6' style='padding:0px;text-align:left; margin:1px;border: 1px solid #E2CBFF'>");

                    if (picList.Count > 0)
                    {
                        // The argument is "replyId|waybill", with the reply id taken from the
                        // first picture record; ShowAnvance expects exactly these two parts.
                        sbuil.Append(@"<a href='javascript: LoadPicture(" + ScriptArgument(liabilityReplyPicInfos[0].LiabilityReplyId + "|" + waybillNo) + @")' >查看图片</a>&nbsp;</td>");
                    }

                    sbuil.Append("</td></tr>");
                    //第五行
                    sbuil.Append("<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>");
                    sbuil.Append(@"<td width='20%' style='font-size:16px;font-family: 宋体'>语音凭证</td><td colspan='6' style='padding:0px;text-align:left; margin:1px;border: 1px solid #E2CBFF'>");

                    if (audioList.Count > 0)
                    {
                        // Here the reply's own Id is paired with the waybill, in the same two-part
                        // form that ShowAudio checks.
                        sbuil.Append(@"<a href='javascript: LoadAudio(" + ScriptArgument(liabilityReplyInfo.Id + "|" + waybillNo) + @")' >听录音</a>&nbsp;</td>");
                    }

                    sbuil.Append("</td></tr>");

                    sbuil.Append(@"</table>");
                    // The populated page builds its own head and takes only the closing markup
                    // from the shared helper.
                    sbuil.Append(WebBrowseStyleHelper.GetHtmlEnd());
                }
                else
                {

                    GroupAppealInformation.AppearanceTabPage.Header.BackColor = this.backColor;
                    // The empty page takes its head from the shared style helper.
                    sbuil.Append(NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.GetHtmlHead());
                    sbuil.Append("<div class='title'>" + "申诉基本信息（没有申诉信息）" + "</div><br/>");
                }
                return sbuil.ToString();

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                // On failure the browser is given an empty document.
                return "";
            }
        }
        private static string HtmlText(object value)
        {
            // Convert.ToString turns null into an empty string, so missing fields render blank.
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        private static string ScriptArgument(string value)
        {
            string literal = Newtonsoft.Json.JsonConvert.ToString(value ?? string.Empty).Replace("%", "\\u0025");
            // HTML encoding lets the literal sit inside the single-quoted href; for "12|W1" the
            // attribute holds &quot;12|W1&quot;, which the browser decodes back to "12|W1".
            return System.Net.WebUtility.HtmlEncode(literal);
        }

        /// <summary>
        /// 获取仲裁包含的DevExpress.XtraLayout.TabbedControlGroup
        /// </summary>
        public DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroup
        {
            // Exposes the tab group so hosts can switch or inspect tabs directly.
            get { return tabGroupInformation; }
        }

        /// <summary>
        /// Gets a value indicating whether [design mode].
        /// </summary>
        /// <value><c>true</c> if [design mode]; otherwise, <c>false</c>.</value>
        protected bool DesignMode
        {
            get
            {
                bool returnFlag = false;
                // True when the control is created by a designer host; the second check also
                // covers code running inside a process named devenv, compared case-insensitively.
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    returnFlag = true;
                }
                else if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    returnFlag = true;
                }

                return returnFlag;
            }
        }


        /// <summary>
        /// 显示图片
        /// </summary>
        /// <param name="id"></param>
        public void ShowAnvance(string id)
        {
            // Called from page script; with no pictures loaded, the click does nothing.
            if (picList.Count > 0)
            {
                string[] strs = id.Split('|');
                // Input that does not split into exactly two parts, for example when a value
                // contains an extra '|', is ignored.
                if (strs.Length == 2)
                {
                    string waybill = strs[1];
                    FrmPicShow netAdReplyForm = new FrmPicShow();
                    // Only the waybill part is used: for "R7|W123" with three pictures, the title
                    // reads "W123申诉3张图片".
                    netAdReplyForm.ShowEdit(picList, string.Format("{0}申诉{1}张图片", waybill, picList.Count));
                }
            }

        }

        /// <summary>
        /// 获取音频
        /// </summary>
        /// <param name="id"></param>
        public void ShowAudio(string id)
        {
            // Called from page script; with no audio entries loaded, the click does nothing.
            if (audioList.Count > 0)
            {
                string[] strs = id.Split('|');
                if (strs.Length == 2)
                {
                    // Opens a modal player over the current audio list; the id only needs to pass
                    // the two-part check.
                    new FrmAudio(audioList).ShowDialog();
                }
            }
        }
    }
}
