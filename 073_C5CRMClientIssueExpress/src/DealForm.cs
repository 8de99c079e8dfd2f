/*
 * Drives a screen for handling one problem-shipment record. The constructor stores the record, the
 * caller's step name and a hub flag; Load then picks which decision group is shown, fills the
 * read-only editors and renders the record's handling history into webDealLog. Submitting reads
 * the chosen status through GetStatus, builds an OverRangeDealRequestInfo and closes the form only
 * when the helper reports success. The query button renders waybill details into webWaybillNo with
 * this form as ObjectForScripting, so the public methods below can be called from that page's
 * script through window.external; most of them forward to WaybillNoBiz, IssueProccessBiz or
 * ShowIMBiz. Picking a radio option fills in the comment box while it is still blank, and every
 * close raises DealFormClosing.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;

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
using NORRAREL.WDGJ.Client.CommonBusiness;
using DevExpress.XtraEditors;
using NORRAREL.SecurityCenter.Core;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace C5.CRM.Client.IssueExpress
{
    /// <summary>
    /// 问题件处理
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisible(true)]
    public partial class DealForm : FrmBase
    {
        #region 属性
        /// <summary>
        /// Static, so one cache is shared by every DealForm instance. The query button clears it
        /// and adds the queried number, and ShowSelectHeadless, ShowImageForm, IssueProcessForm and
        /// ShowAddProblemForms read from it. Because Clear runs on each query, a query in another
        /// DealForm removes this form's entry.
        /// </summary>
        public static Dictionary<string, JgWaybillAllInfo> JgWaybillAllInfos = new Dictionary<string, JgWaybillAllInfo>();
        
        /// <summary>
        /// The record being handled. When it is null, Load's visibility checks, SetData and SetLog
        /// do nothing, but btnDeal_Click reads its fields directly, so submitting needs it set.
        /// </summary>
        public SuperAreaInfo SuperAreaInfo;

        /// <summary>
        /// Load compares it with the literal "理赔审批". For the second vendor code, a decision group
        /// stays visible only when this matches and StatusName is one of two literals.
        /// </summary>
        public string StatusInName; //当前步骤

        /// <summary>
        /// When true, btnDeal_Click appends the current user's station ID and name to the submitted
        /// comment.
        /// </summary>
        bool IsConcentArea = false; //网点是枢纽

        /// <summary>
        /// GetDealRecord alternates between these two row tags. The toggle runs before each row is
        /// written, so the first data row gets the even class.
        /// </summary>
        private string trSign = "<tr align=\"center\" >";
        private string trDouble = "<tr align=\"center\" class=\"even\">";
        /// <summary>
        /// Width style for the label cells in the query result header table.
        /// </summary>
        private string queryStyle = "style=\"width:75px;\"";
        /// <summary>
        /// Font tag written right after &lt;body&gt; in the query result page.
        /// </summary>
        private string fontSize = "<font style=\"FONT-SIZE: 12px; COLOR: black; FONT-FAMILY: SimHei;\">";

        /// <summary>
        /// ExpWaybillDigestDisplay fills these two fields through ref, and WaybillTraceQuery then
        /// reads them, so the digest must be built before the trace.
        /// </summary>
        private string deliveryEmpName = string.Empty;
        private string deliveryEmpCode = string.Empty;

        /// <summary>
        /// ProblemSearch fills this through ref during a query. GetOnlineStatusAsync returns an
        /// empty string until it holds at least one code.
        /// </summary>
        private List<string> userCodeList = new List<string>();

        /// <summary>
        /// Helper used by the script-callable methods. btnWaybillNoQuery_Click creates its own
        /// local instance instead.
        /// </summary>
        private WaybillNoBiz waybillNoBiz = new WaybillNoBiz();

        /// <summary>
        /// Passed to IssueProccessBiz.ShowAddProblemForms on each call. It is an instance field, so
        /// its contents carry over between calls for this form.
        /// </summary>
        Dictionary<string, Form> frmAddProblemForms = new Dictionary<string, Form>();

        /// <summary>
        /// GetAddProblemBatchTel and GetIssueDealTel update it through ref, and the two copy
        /// methods read it, so a copy call uses the value left by whichever lookup ran last.
        /// </summary>
        private string CopyMobileId = "";

        /// <summary>
        /// Passed to WaybillNoBiz.ShowImageForm with its current value on each call.
        /// </summary>
        FrmIssueImage showImageForm;

        /// <summary>
        /// Passed to IssueProccessBiz.IssueProcessForm with its current value on each call.
        /// </summary>
        ReplyIssueForm ReplyIssueForm;

        #endregion 属性

        /// <summary>
        /// Leaves SuperAreaInfo null, so Load, SetData and SetLog skip all record-dependent work
        /// and no decision group is hidden.
        /// </summary>
        public DealForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These values must be set before the form loads, because Load reads them once to choose
        /// which decision group to show.
        /// </summary>
        public DealForm(SuperAreaInfo info, string statusInName, bool isConcentArea)
        {
            InitializeComponent();
            this.SuperAreaInfo = info;
            this.StatusInName = statusInName;
            this.IsConcentArea = isConcentArea;
        }

        /// <summary>
        /// 显示编辑界面
        /// </summary>
        /// <param name="info"></param>
        public void ShowEdit(SuperAreaInfo info)
        {
            // Only the caption uses info; SuperAreaInfo is not changed here, so the record must
            // already have come in through the constructor.
            FrmMainBase frmMain = FrmMainParent.GetFrmMain;
            frmMain.LoadView(this, "问题件处理[单号：" + info.WaybillNo, 5);
        }

        #region 方法

        /// <summary>
        /// Load decides which decision group the operator sees, and GetStatus reads the result back
        /// from item visibility. For TELLERA, only rgPaid is left. For NORRAREL at claim approval,
        /// 待打印理赔单 leaves rgTELLERA and 客户已确认审批 leaves rgTELLERAProcessing. Any other NORRAREL state hides
        /// the whole decision area and disables the submit button.
        /// </summary>
        private void DealForm_Load(object sender, EventArgs e)
        {
            // Puts webDealLog on a blank page; that page is what stays shown if SetLog writes
            // nothing.
            webDealLog.Navigate("about:blank");
            if (SuperAreaInfo != null)
            {
                if (SuperAreaInfo.VenderCode == TransferTypeEnum.TELLERA.ToString())
                {
                    lcTELLERA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcTELLERAProcessing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else if (SuperAreaInfo.VenderCode == TransferTypeEnum.NORRAREL.ToString())
                {
                    // Both parts are exact string comparisons, so any other wording of
                    // StatusInName or StatusName falls through to the else branch, which hides the
                    // decision area.
                    if (StatusInName == "理赔审批" && SuperAreaInfo.StatusName == "待打印理赔单")
                    {
                        lcpaid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lcTELLERAProcessing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else if (StatusInName == "理赔审批" && SuperAreaInfo.StatusName == "客户已确认审批")
                    {
                        lcpaid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lcTELLERA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else
                    {
                        lcDeal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        btnDeal.Enabled = false;
                    }
                }
            }
            // SetData runs before SetLog. Both read SuperAreaInfo and do nothing when it is null.
            this.SetData();
            this.SetLog();
        }

        /// <summary>
        /// Copies record fields into the read-only editors. DestOrgCode and DestOrgName go to the
        /// editors labelled 登记网点, while SourceOrgCode and SourceOrgName go to those labelled 始发网点.
        /// </summary>
        public void SetData()
        {
            if (SuperAreaInfo != null)
            {
                txtAddress.Text = SuperAreaInfo.ReceiverAddr;
                txtDestContent.Text = SuperAreaInfo.DestContent;
                txtDestWeight.Text = SuperAreaInfo.DestWeight;
                txtVenderName.Text = SuperAreaInfo.VenderName;
                txtWaybillNo.Text = SuperAreaInfo.WaybillNo;
                txtStatusName.Text = SuperAreaInfo.StatusName;
                txtPiontName.Text = SuperAreaInfo.UzPoint;
                txtSourceStationCode.Text = SuperAreaInfo.SourceOrgCode;
                txtSourceStationName.Text = SuperAreaInfo.SourceOrgName;
                txtCreateStationCode.Text = SuperAreaInfo.DestOrgCode;
                txtCreateStationName.Text = SuperAreaInfo.DestOrgName;
                txtCreateUserName.Text = SuperAreaInfo.Reporter;
                txtFinalAmt.Text = SuperAreaInfo.FinalAmt;
                txtJudgeAmt.Text = SuperAreaInfo.JudgeAmt;
                txtJudgeWeight.Text = SuperAreaInfo.JudgeWeight;
                txtExchWaybillNo.Text = SuperAreaInfo.ExchWaybillNo;
                txtDestAmt.Text = SuperAreaInfo.DestAmt;
            }
        }

        private void btnDeal_Click(object sender, EventArgs e)
        {
            // A comment made only of whitespace is rejected before any status is read.
            if (string.IsNullOrEmpty(txtDealContent.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请先填写处理意见！");
                return;
            }
            // Null here means the group GetStatus reads has no selection.
            string status = GetStatus();
            if (string.IsNullOrEmpty(status))
            {
                CommonUI.ShowMessageBox("请选择处理！");
                return;
            }

            OverRangeHelper helper = new OverRangeHelper();
            OverRangeDealRequestInfo info = new OverRangeDealRequestInfo();
            // Only these record fields, the trimmed comment and the status go to the service.
            // DealNumber is always "1".
            info.CreateTime = SuperAreaInfo.CreateTime;
            info.StatusId = SuperAreaInfo.StatusId;
            info.DestAmt = SuperAreaInfo.DestAmt;
            info.DealNumber = "1";
            info.SourceContent = txtDealContent.Text.Trim();
            if (IsConcentArea)
            {
                // For hub operators, a suffix with their own station ID and name is appended to
                // the comment text that goes to the service.
                info.SourceContent += " ,由网点ID：" + AuthManager.AuthUserInfo.StationId + "网点名称：" + AuthManager.AuthUserInfo.StationName + "进行枢纽操作。";
            }
            info.Status = status;
            // dealOrgCode is the record's SourceOrgCode, not the operator's station.
            info.dealOrgCode = SuperAreaInfo.SourceOrgCode;
            // On success the form closes, which raises DealFormClosing through the FormClosing
            // handler. On failure it stays open with the comment and selection kept, so the
            // operator can submit again.
            if (helper.DealExpuzInfo(info))
            {
                this.Close();
            }
            else
            {
                CommonUI.ShowMessageBox("操作在结果此处！");
            }
        }

        /// <summary>
        /// 获取操作步骤
        /// </summary>
        public string GetStatus()
        {
            // Only one radio group is read. The checks run in a fixed order, so if more than one
            // group is visible the last visible one wins. For a vendor that is neither TELLERA nor
            // NORRAREL, all three stay visible and rgTELLERAProcessing is used. Returns null when the
            // chosen group has no selection.
            object editValue = null;
            if (lcpaid.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                editValue = rgPaid.EditValue;
            }
            if (lcTELLERA.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                editValue = rgTELLERA.EditValue;
            }
            if (lcTELLERAProcessing.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                editValue = rgTELLERAProcessing.EditValue;
            }
            if (editValue != null)
                return editValue.ToString();
            else
                return null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing here also raises DealFormClosing through the FormClosing handler.
            this.Close();
        }

        /// <summary>
        /// GetDealRecord supplies the rows. This method wraps them in the HTML head, styles, a
        /// title bar and the table element. When there are no rows, nothing is written and the
        /// blank page set in Load stays.
        /// </summary>
        public void SetLog()
        {
            if (SuperAreaInfo != null)
            {
                try
                {
                    string res = GetDealRecord(SuperAreaInfo);
                    if (!string.IsNullOrEmpty(res))
                    {
                        StringBuilder sb = new StringBuilder();
                        string tablestyle = "style=\"width:100%;\"";
                        #region
                        List<string> titles = new List<string>() { "操作记录" };
                        List<string> stytles = new List<string>()
                        {
                            "<style type=text/css>\n TR.even {\n BACKGROUND-COLOR: white; \n }\n",
                            "TR.odd {\n BACKGROUND-COLOR: #edf7f7\n }\n</style>"
                        };
                        // GetHtmlHead receives the title and two style fragments, which together
                        // form one <style> block defining the row classes.
                        sb.Append(WebBrowseStyleHelper.GetHtmlHead(titles, stytles));
                        sb.Append(@"<body style=""border-style: none; font-size: 12px;"">
                            <h4 style=""text-align:center; color:white; width:1174px; font-family:微软雅黑; font-size:12px; background-color: rgb(119,181,254); height:25px; vertical-align:middle; padding-top:0px; padding-left: 0px; margin==0px;"">" + "操作记录</h4>" +
                            "<table id=\"list\" border=\"1\" cellspacing=\"1\" cellpadding=\"1\" " + tablestyle + " > " +
                            "<tbody>");
                        #endregion
                        #region
                        // 数据行
                        if (!string.IsNullOrEmpty(res))
                        {
                            sb.Append(res);
                        }
                        #endregion
                        #region
                        // 页脚信息
                        sb.Append("</tbody></table></body>" + WebBrowseStyleHelper.GetHtmlEnd());
                        #endregion
                        webDealLog.DocumentText = sb.ToString();
                    }
                }
                catch(Exception err)
                {
                    // The error text is HTML-encoded before it is appended, so any markup in the
                    // message shows as plain text.
                    webDealLog.DocumentText = "当前没有问题件处理记录！" + HtmlText(err.Message);
                }
            }
        }

        /// <summary>
        /// 获取操作记录
        /// </summary>
        /// <param name="info"></param>
        public string GetDealRecord(SuperAreaInfo info)
        {
            // Returns an empty string when info or its UzDeal list is null or empty. Otherwise it
            // returns a header row, then one row per item holding the 1-based index, method,
            // remark, time, user code/name and org code/name, each value HTML-encoded.
            StringBuilder sb = new StringBuilder();
            try
            {
                List<UzDealItem> uzDeals = new List<UzDealItem>();
                if (info != null && info.UzDeal != null && info.UzDeal.Count > 0)
                {
                    uzDeals = info.UzDeal;
                }
                if (uzDeals.Count > 0)
                {
                    sb.Append(@"<tr align=""center"" style=""font-weight: 700; background-color:#77b5fe;"">");
                    sb.Append(@"<td nowrap=""nowrap""><strong>处理方法</strong></td>");
                    // tr starts as trSign and flips before each row, so rows 1, 3 and 5 get
                    // trDouble (class even) and rows 2 and 4 get the plain tag.
                    string tr = trSign;
                    for (int i = 0; i < uzDeals.Count; i++)
                    { 
                        if (tr == trSign)
                        {
                            tr = trDouble;
                        }
                        else
                        {
                            tr = trSign;
                        }
                        UzDealItem dealItem = uzDeals[i];
                        sb.Append(tr);
                        sb.Append(@"<td nowrap=""nowrap""> " + (i + 1) + " </td>");
                        sb.Append(@"<td nowrap=""nowrap""> " + HtmlText(dealItem.DealMethod) + " </td>");
                        sb.Append(@"<td nowrap=""nowrap""> " + HtmlText(dealItem.DealRemark) + " </td>");
                        sb.Append(@"<td nowrap=""nowrap""> " + HtmlText(dealItem.CreateTime) + " </td>");
                        sb.Append(@"<td nowrap=""nowrap""> " + HtmlText(dealItem.CreateUserCode) + "/" + HtmlText(dealItem.CreateUserName) + " </td>");
                        sb.Append(@"<td nowrap=""nowrap""> " + HtmlText(dealItem.CreateOrgCode) + "/" + HtmlText(dealItem.CreateOrgName) + " </td>");
                        sb.Append("</tr>");
                    }
                    sb.Append("</tr>");
                }
            }
            catch (Exception err)
            {
                // On an exception, the rows built so far are kept and an error cell with the
                // encoded message is appended.
                sb.Append("<td colspan=\"14\">");
                sb.Append("错误信息：" + HtmlText(err.Message));
                sb.Append("</td>");
            }
            return sb.ToString();
        }

        private static string HtmlText(object value)
        {
            // Convert.ToString turns null into an empty string, so a null field renders as an
            // empty cell instead of throwing.
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        private static string JsString(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                if (c < 128 && char.IsLetterOrDigit(c))
                    sb.Append(c);
                else
                    sb.AppendFormat("\\u{0:x4}", (int)c);
            }
            return sb.ToString();
        }

        private void btnWaybillNoQuery_Click(object sender, EventArgs e)
        {
            // Any exception from the lookup or from building the page is caught below, and the
            // whole page is replaced with a fixed message.
            try
            {
                // Clearing first leaves only the current number in the static cache, so the Add
                // below cannot hit a duplicate key.
                JgWaybillAllInfos.Clear();
                var jobNo = txtWaybillNo.Text.Trim();

                WaybillNoBiz waybillNoBiz = new WaybillNoBiz();
                // A blank text box is passed to NewWaybillBaseInfo as null. The trimmed text,
                // including an empty string, then becomes the cache key.
                JgWaybillAllInfo jgWaybillAllInfo = waybillNoBiz.NewWaybillBaseInfo(string.IsNullOrWhiteSpace(txtWaybillNo.Text.Trim()) ? null : txtWaybillNo.Text.Trim(), false);
                JgWaybillAllInfos.Add(txtWaybillNo.Text.Trim(), jgWaybillAllInfo);
                StringBuilder sb = new StringBuilder();
                List<string> titles = new List<string>() { "运单查询结果" };
                List<string> stytles = new List<string>() 
                { 
                    "<style type=text/css>\n TD { \n font-weight: bold;\n}\n TR.operation {\n height: 20px;\n}\n",
                    "TR.even {\n BACKGROUND-COLOR: white; \n }\n", 
                    "TR.odd {\n BACKGROUND-COLOR: #edf7f7\n }\n</style>" 
                };
                sb.Append(WebBrowseStyleHelper.GetHtmlHead(titles, stytles));
                sb.Append("<body>" + this.fontSize + @"<table cellspacing=""0"" cellpadding=""0"" border=""0"">" +
                    @"<tbody>" +
                    @"<tr>" +
                    @"<td " + this.queryStyle + ">出发系统:</td>" +
                    @"<td>HQ**总部/**人工/</td>" +
                    @"</tr>");
                string stationStr = "";
                if (jgWaybillAllInfo.LHMaterielInfo != null)
                {
                    // Matches on the trimmed text. Only the first matching entry supplies the org,
                    // employee and optional customer fields.
                    List<LHMaterielInfo> LHMaterielInfo = jgWaybillAllInfo.LHMaterielInfo.Where(l => l.waybillno == jobNo).ToList();
                    if (LHMaterielInfo != null && LHMaterielInfo.Count > 0)
                    {
                        stationStr = @"<td id='LHMInfo'>" + HtmlText(LHMaterielInfo[0].orgCode) + "/" + HtmlText(LHMaterielInfo[0].orgName) + "/ " + HtmlText(LHMaterielInfo[0].empCode) + "/" + HtmlText(LHMaterielInfo[0].empName);
                        if (LHMaterielInfo[0].customerCode != null)
                        {
                            stationStr += "/" + HtmlText(LHMaterielInfo[0].customerCode) + "/" + HtmlText(LHMaterielInfo[0].customerName);
                        }
                        // Seller fields are added only when the number is 18 characters long and
                        // sellerId is non-empty.
                        if (jobNo.Length == 18 && !string.IsNullOrEmpty(LHMaterielInfo[0].sellerId))
                        {
                            stationStr += "/" + HtmlText(LHMaterielInfo[0].sellerId) + "/" + HtmlText(LHMaterielInfo[0].sellerName);
                        }                        
                    }
                }
                // The links pass the number escaped by JsString. The 登记问题件 link calls
                // ShowAddProblemForms on this form through window.external.
                sb.Append(@"<tr id=""billno"" name=""billno"">" +
                    @"<td>运单号: </td>" +
                    @"<td>" + HtmlText(jobNo) + "&nbsp;" + @"<a href=""javascript:doPost('" + JsString(jobNo) + @"');"">查看图片</a>" + "&nbsp;" +
                    @"</td>" + stationStr ?? "");
                sb.Append(@"</td>" +
                    @"<td><a href=""javascript:gotocenter('" + JsString(jobNo) + @"');"">问题件详情</a>" + "&nbsp;" +
                    @"<a href=""javascript:window.external.ShowAddProblemForms('" + JsString(jobNo) + @"');"">登记问题件</a>" +
                    @" </td>" +
                    @"</tr>" +
                    @"</tbody>" +
                    @"</table>" +
                    @"<br>" +
                    @"<table border=""1"" cellspacing=""1"" cellpadding=""1"" style=""width: 100%;"">" +
                    @"<tbody>" +
                    @"<tr align=""center"" style=""font-weight: 700; background-color: rgb(119, 181, 254);"">" +
                    @"<td colspan=""13"">最新状态</td>" +
                    @"</tr>" +
                    @"<tr align=""center"" style=""font-weight: 700; background-color: rgb(205, 219, 242);"">" +
                    @"<td nowrap=""nowrap"">运单号</td>" +
                    @"<td nowrap=""nowrap"">下单客户</td>" +
                    @"<td nowrap=""nowrap"">件数</td>" +
                    @"<td nowrap=""nowrap"">贵重物品</td>" +
                    @"<td nowrap=""nowrap"">派件人员</td>" +
                    @"<td nowrap=""nowrap"">派件网点</td>" +
                    @"<td nowrap=""nowrap"">操作类型</td>" +
                    @"<td nowrap=""nowrap"">操作网点</td>" +
                    @"<td nowrap=""nowrap"">签收人</td>" +
                    @"<td nowrap=""nowrap"">操作时间</td>" +
                    @"<td nowrap=""nowrap"">操作人员</td>" +
                    @"<td nowrap=""nowrap"">操作人员电话</td>" +
                    @"</tr>");
                sb.Append(@"<tr id=""trdigest"" style=""background-color:rgb(209,238,190)"">");
                // The three WaybillNoBiz calls append digest, trace and problem search, in that
                // order. The digest fills the delivery employee fields that the trace reads, and
                // the problem search fills userCodeList.
                sb.Append(waybillNoBiz.ExpWaybillDigestDisplay(jgWaybillAllInfo, jobNo, ref deliveryEmpName, ref deliveryEmpCode));
                sb.Append(waybillNoBiz.WaybillTraceQuery(jgWaybillAllInfo, jobNo, deliveryEmpName, deliveryEmpCode));
                sb.Append(waybillNoBiz.ProblemSearch(jgWaybillAllInfo, jobNo, ref userCodeList));
                sb.Append("</tr>");
                sb.Append("</tbody></table></body>" + WebBrowseStyleHelper.GetHtmlEnd());
                // ObjectForScripting is set before DocumentText, so the new page's window.external
                // calls reach this form's public methods. The class's ComVisible attribute is what
                // lets WebBrowser expose them.
                webWaybillNo.ObjectForScripting = this;
                webWaybillNo.DocumentText = sb.ToString();
            }
            catch
            {
                webWaybillNo.DocumentText = "暂未查询到改单号信息！";
            }
        }

        public string CreateValidateGraphic(string validateCode)
        {
            // Called from page script; forwards the code to WaybillNoBiz and returns its string
            // unchanged.
            return waybillNoBiz.CreateValidateGraphic(validateCode);
        }

        /// <summary>
        ///订阅问题件
        /// </summary>
        /// <param name="billNo"></param>
        public void WabillNoSub(string billNo)
        {
            SubscribeHelper.WabillNoSub(billNo);
        }

        /// <summary>
        /// 右键电话所在网点再电话簿中是否有电话
        /// </summary>
        /// <returns></returns>
        public bool ShowTel(string creatOrg, string reciveOrg)
        {
            return waybillNoBiz.ShowTel(creatOrg, reciveOrg);
            
        }

        /// <summary>
        /// 显示空白提示登记问题
        /// </summary>
        /// <param name="wayBillNo"></param>
        public void ShowSelectHeadless(string wayBillNo)
        {
            // Uses the static cache's indexer, so the number must equal the key stored by the last
            // query. Any other number throws KeyNotFoundException.
            waybillNoBiz.ShowHeadLess(wayBillNo, JgWaybillAllInfos[wayBillNo]);
        }
        
        /// <summary>
        /// 显示聊天
        /// </summary>
        /// <param name="userCodes"></param>
        /// <param name="waybillNo"></param>
        public void ShowChatForm(string userCodes,string waybillNo)
        {
            // Casts MdiParent. If the form is not shown as an MDI child, MdiParent is null and the
            // next call throws.
            FrmMainBase frmBase = (FrmMainBase)this.MdiParent;
            // The user codes and the waybill number are joined with a comma into one argument.
            frmBase.CreateChatForm(userCodes + "," + waybillNo);
        }

        /// <summary>
        /// 复制电话记录功能
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CopyTelContent(string id)
        {
            // Uses the CopyMobileId left by the most recent telephone lookup.
            return waybillNoBiz.CopyTelContent(id, CopyMobileId);
        }

        /// <summary>
        /// 登记问题件界面复制单个电话号码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CopyOneTelContent(string id)
        {
            return waybillNoBiz.CopyOneTelContent(id, CopyMobileId);
        }

        /// <summary>
        /// 登记问题件界面显示电话记录功能
        /// </summary>
        /// <param name="mobileId"></param>
        /// <returns></returns>
        public string GetAddProblemBatchTel(string mobileId)
        {
            // ref lets WaybillNoBiz update CopyMobileId, which the copy methods later read.
            return waybillNoBiz.GetAddProblemBatchTel(mobileId, ref CopyMobileId);
        }

        /// <summary>
        /// 显示发货/收货网点电话记录 
        /// </summary>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public string GetIssueDealTel(string mobile)
        {
            // Like GetAddProblemBatchTel, this lookup also updates CopyMobileId through ref.
            return waybillNoBiz.GetIssueDealTel(mobile, ref CopyMobileId);
        }

        /// <summary>
        /// 显示图片
        /// </summary>
        /// <param name="id"></param>
        public void ShowImageForm(string id)
        {
            waybillNoBiz.ShowImageForm(id, JgWaybillAllInfos, showImageForm);
        }

        /// <summary>
        /// 问题件处理流程
        /// </summary>
        /// <param name="id"></param>
        public void IssueProcessForm(string id)
        {
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            // The working area of the screen holding this form is passed along with the static
            // cache.
            Rectangle rectangle = Screen.GetWorkingArea(this);
            issueProccessBiz.IssueProcessForm(id, ReplyIssueForm, JgWaybillAllInfos, rectangle);
        }

        /// <summary>
        /// 图片关闭按钮
        /// </summary>
        /// <returns></returns>
        public string GetHtmlCloseBtn()
        {
            string strPath = "NORRAREL.WDGJ.Client.CommonBusiness.Properties.Resources";
            // Looks up the "Close" bitmap in the named resource set of the assembly containing
            // FrmChatList, and returns the string that ImgToBase64String produces from it.
            System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(strPath, typeof(FrmChatList).Assembly);
            return waybillNoBiz.ImgToBase64String((System.Drawing.Bitmap)
                                                resourceManager.GetObject("Close"));
        }

        /// <summary>
        /// 获取是否在线状态
        /// </summary>
        /// <returns></returns>
        public string GetOnlineStatusAsync()
        {
            // Returns an empty string when no query has filled userCodeList yet.
            if (userCodeList != null && userCodeList.Count > 0)
            {
                return waybillNoBiz.GetOnlineStatusAsync(userCodeList);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 获取电话按钮
        /// </summary>
        /// <returns></returns>
        public string GetHtmlTelBtn()
        {
            return ShowIMBiz.FullPath("tel_btn.png");
        }

        /// <summary>
        /// 显示网点管理人信息
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public string ShowStationMessage(string stationCode)
        {
            return WaybillDetailHtmlTag.OrgManagerInfo(stationCode);
        }

        /// <summary>
        /// 弹框展示
        /// </summary>
        /// <param name="Alert"></param>
        public void ShowAlertMessage(string Alert)
        {
            CommonUI.ShowAlertSurcess(this, Alert);
        }

        /// <summary>
        /// 获取网点详情
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public string GetOrgDetailInfo(string stationCode)
        {
            return waybillNoBiz.GetOrgDetailInfo(stationCode);
        }

        /// <summary>
        /// 获取电话
        /// </summary>
        /// <param name="workercode"></param>
        /// <returns></returns>
        public string GetWorkerTel(string workercode)
        {
            return waybillNoBiz.GetWorkerTel(workercode);
        }

        /// <summary>
        /// 拨打电话
        /// </summary>
        /// <param name="Tel"></param>
        public void GallWorkerTel(string Tel)
        {
            // Puts the number into both the call window's text box and its PhoneNum, then starts
            // the call through the phone control instance.
            FrmOutCall outCall = FrmOutCall.Instance();
            outCall.StartPosition = FormStartPosition.CenterScreen;
            outCall.txtCallNumber.Text = Tel;
            outCall.PhoneNum = Tel;
            UcJustPhone ucjp = UcJustPhone.Instance();
            ucjp.CallOutForAll();

        }

        /// <summary>
        /// 显示转网点在线对话框
        /// </summary>
        /// <param name="stationCodes"></param>
        /// <param name="waybillNo"></param>
        public void ShowStationOnlineForm(string stationCodes, string waybillNo)
        {
            ShowIMBiz.ShowStationOnlineForm(stationCodes, waybillNo);
        }

        /// <summary>
        /// 获取电话记录
        /// </summary>
        /// <param name="id"></param>
        /// <param name="waybillNo"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public string GetTel(string id, string waybillNo, string time)
        {
            return waybillNoBiz.GetTel(id, waybillNo, time);
        }

        /// <summary>
        /// 复制到粘贴板
        /// </summary>
        /// <param name="copyContent"></param>
        public void CopyContent(string copyContent)
        {
            // Clipboard.SetText throws ArgumentNullException when the text is null or empty.
            Clipboard.SetText(copyContent);
        }

        /// <summary>
        /// 获取收货信息
        /// </summary>
        /// <param name="Info"></param>
        /// <returns></returns>
        public string GetReceiveInfo(string Info)
        {
            return waybillNoBiz.GetReceiveInfo(Info);
        }

        /// <summary>
        /// 获取GPS信息
        /// </summary>
        /// <param name="Info"></param>
        /// <returns></returns>
        public string GetGPSInfo(string Info)
        {
            return waybillNoBiz.GetGPSInfo(Info);
        }

        /// <summary>
        /// 获取异常信息
        /// </summary>
        /// <param name="Info"></param>
        /// <returns></returns>
        public string GetExceptInfo(string Info)
        {
            return waybillNoBiz.GetExceptInfo(Info);
        }

        /// <summary>
        /// 显示问题件
        /// </summary>
        /// <param name="wabyillNo"></param>
        public void ShowAddProblemForms(string wabyillNo)
        {
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            // frmAddProblemForms belongs to this form, while the waybill cache passed with it is
            // the static one shared by all instances.
            issueProccessBiz.ShowAddProblemForms(wabyillNo, JgWaybillAllInfos, frmAddProblemForms);
        }

        /// <summary>
        /// 发起举报
        /// </summary>
        /// <param name="wayBillNo"></param>
        public void ShowReportOverRange(string wayBillNo)
        {
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            issueProccessBiz.ShowReportOverRange(wayBillNo);
        }

        /// <summary>
        /// 完整路径
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public string FullPath(string state)
        {
            return ShowIMBiz.FullPath(state);
        }

        private void rgPaid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills in the comment with the chosen item's Description only when the box is blank
            // or holds the NullText prompt, so a typed comment is never overwritten. Example:
            // choosing the second rgPaid item on an empty box writes "驳回".
            if (string.IsNullOrEmpty(txtDealContent.Text.Trim()) ||
                txtDealContent.Text.Trim() == txtDealContent.Properties.NullText)
            {
                txtDealContent.Text = rgPaid.Properties.Items[rgPaid.SelectedIndex].Description;
            }
        }

        private void rgTELLERA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same fill-in rule as rgPaid, using this group's item descriptions.
            if (string.IsNullOrEmpty(txtDealContent.Text.Trim()) ||
                txtDealContent.Text.Trim() == txtDealContent.Properties.NullText)
            {
                txtDealContent.Text = rgTELLERA.Properties.Items[rgTELLERA.SelectedIndex].Description;
            }
        }

        private void rgTELLERAProcessing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same fill-in rule as rgPaid, using this group's item descriptions.
            if (string.IsNullOrEmpty(txtDealContent.Text.Trim()) ||
                txtDealContent.Text.Trim() == txtDealContent.Properties.NullText)
            {
                txtDealContent.Text = rgTELLERAProcessing.Properties.Items[rgTELLERAProcessing.SelectedIndex].Description;
            }
        }
        #endregion 方法

        #region 事件

        /// <summary>
        /// Raised from FormClosing on every close, including after a successful submit, after
        /// Cancel and from the window's close box. The close is never cancelled here.
        /// </summary>
        public event Action DealFormClosing;
        private void OnDealFormClosing()
        {
            // Skips the call when there are no subscribers.
            if (DealFormClosing != null)
            {
                DealFormClosing();
            }
        }

        private void DealForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnDealFormClosing();
        }
        #endregion
    }
}
