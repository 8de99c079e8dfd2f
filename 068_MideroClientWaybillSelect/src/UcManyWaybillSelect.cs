/*
 * Lets a user paste up to 20 waybill numbers, one per line, checks and de-duplicates them, and
 * sends them as one caret-joined request to the WaybillSearch web service. The returned
 * WaybillAllInfo is rendered as an HTML report in the embedded browser. btnSelect_Click drives the
 * flow: WaybillBaseInfo fetches the data, then BillBaseInfors filters or marks the trace rows
 * according to chkDisplay. For each waybill it then joins the digest section from
 * ExpWaybillDigestDisplay, the trace table from WaybillTraceQuery and the issue table from
 * ProblemSearch. Issue records are grouped per waybill by RevIssue, and response field values are
 * HTML-encoded through HtmlText before they go into the markup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Midero.Client.Common;
using Midero.Entity;
using System.Text;
using Midero.Cache;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Utility;
using System.Linq;
using Midero.BLL;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Net;
namespace Midero.Client.WaybillSelect
{
    /// <summary>
    /// User control with a multi-line waybill input, query and clear buttons, a checkbox that
    /// decides whether direct-operation trace rows are shown, and a browser pane that shows the
    /// generated report.
    /// </summary>
    public class UcManyWaybillSelect : UcBaseControl
    {
        /// <summary>
        /// Dictionary logic used by FormatProblemReason to turn issue type and status codes into
        /// names; it is created in the constructor.
        /// </summary>
        private TMdmDictBll _bll = null;
        private IContainer components = null;
        private PanelControl panelControl1;
        private PanelControl panelControl4;
        private Label lalCount;
        private SimpleButton btnClear;
        private SimpleButton btnSelect;
        private CheckEdit chkDisplay;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// Input box that holds one waybill number per line; both the query and the live line count
        /// read its Text.
        /// </summary>
        public MemoEdit txtWaybillNo;
        private PanelControl panelControl2;
        /// <summary>
        /// Shows the report; BillBaseInfors replaces its whole document on each query.
        /// </summary>
        private WebBrowser webBrowser1;

        public UcManyWaybillSelect()
        {
            // The dictionary object is created before the designer controls are built; nothing in
            // the constructor uses it, and it is first needed when a query formats issue codes.
            _bll = new TMdmDictBll();
            InitializeComponent();
        }

        /// <summary>
        /// Convert.ToString turns a null object into an empty string and formats numbers or dates
        /// as text, then HtmlEncode escapes markup characters, so "A&lt;B" is written as
        /// "A&amp;lt;B" and cannot open a tag in the report.
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                var sb = new System.Text.StringBuilder();
                // Input that is empty or only whitespace is rejected before any parsing or service
                // call.
                if (txtWaybillNo.Text.Trim().Equals(""))
                {
                    CommonUI.ShowNoticeMessageBox("运单号为空！");
                    return;
                }
                // Trims, upper-cases and turns each Environment.NewLine into a caret so the text
                // splits on one separator; "abc123456\r\n\r\nXYZ987654" becomes
                // "ABC123456^^XYZ987654", and RemoveEmptyEntries then yields two tokens, so blank
                // lines are ignored.
                var singleLine = txtWaybillNo.Text.Trim().ToUpper().Replace(Environment.NewLine, "^");
                List<string> expressList = new List<string>();
                var singleLineArr = singleLine.Split(new string[] { "^" }, StringSplitOptions.RemoveEmptyEntries);
                // The anchors make the whole token match, so a single space or dash inside a
                // number fails the check.
                Regex rx = new Regex("^[0-9a-zA-Z]+$");
                // Validation stops at the first bad token and shows its value; no request is sent
                // for any of the numbers.
                foreach (string _ in singleLineArr)
                {
                    if (!rx.IsMatch(_))
                    {
                        CommonUI.ShowNoticeMessageBox("运单号，" + _ + "有误，包含非字母或数据！");
                        return;
                    }
                    // Accepted length is 9 to 18 characters inclusive: an 8-character token is
                    // rejected and an 18-character one passes.
                    if (_.Length > 18 || _.Length < 9)
                    {
                        CommonUI.ShowNoticeMessageBox("运单号，" + _ + "有误，包含非字母或数据！");
                        return;
                    }
                    var temp = _.Trim();
                    // De-duplicates while keeping first-seen order, so input A, B, A queries A and
                    // B, and the report lists them in that order.
                    if (!expressList.Contains(temp))
                    {
                        expressList.Add(temp);
                    }

                }

                var WaybillNumbers = expressList.ToArray();
                // The service receives all distinct numbers in one caret-separated string, for
                // example "A123456789^B123456789".
                var waybillNolist = string.Join("^", WaybillNumbers);

                // The count comes from the raw tokens, before de-duplication, so 21 lines are
                // refused even if some repeat. Text made only of caret characters splits into no
                // tokens and does nothing.
                if (singleLineArr.Length > 0)
                {
                    if (singleLineArr.Length < 21)
                    {
                        // The button stays disabled while the service call and rendering run on
                        // the UI thread, and it is re-enabled here or in the catch block.
                        btnSelect.Enabled = false;
                        WaybillAllInfo waybillAllInfo = WaybillBaseInfo(string.IsNullOrWhiteSpace(waybillNolist) ? null : waybillNolist);
                        BillBaseInfors(waybillAllInfo, WaybillNumbers, sb);
                        btnSelect.Enabled = true;
                    }
                    else
                    {
                        // Reached with 21 or more non-empty lines.
                        CommonUI.ShowNoticeMessageBox("只能输入20条运单！");
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the service call restores the button and shows a generic
                // "busy" message; the exception details are not shown.
                btnSelect.Enabled = true;
                CommonUI.ShowNoticeMessageBox("系统繁忙，请稍后再试");
            }
        }

        /// <summary>
        /// Builds a request holding the caret-joined numbers, query level 6, the signed-in user's
        /// code and station, the internal and public IP addresses, a machine identifier and the
        /// auth ticket. It serializes the request with Json.NET, calls FindWaybillQueryInfos at the
        /// address configured under "WaybillSearch", and deserializes the reply. A non-empty
        /// Message is treated as a service error: it is shown and null is returned, which
        /// BillBaseInfors then renders as nothing.
        /// </summary>
        public WaybillAllInfo WaybillBaseInfo(string waybillNo)
        {
            WaybillInfo requestInfo = new WaybillInfo();
            requestInfo.WaybillNo = waybillNo; //运单号码
            requestInfo.selectLevel = 6;       //指定查询级别
            requestInfo.userCode = AuthManager.AuthUserInfo.UserCode;
            requestInfo.orgCode = AuthManager.AuthUserInfo.StationId; ;
            requestInfo.IntIpAddress = ComputerHelper.GetNetCardIP();//内部Ip 
            requestInfo.OutIpAddress = ComputerHelper.GetIP();//公网Ip 
            // The machine identifier is the network card MAC address with the first hard disk
            // identifier appended.
            requestInfo.UserMac = ComputerHelper.GetNetCardMac() + ComputerHelper.GetFirstHardDisks();
            requestInfo.Key = AuthManager.AuthTicket;
            string serviceAddress = ServiceConfigs.GetServiceElement("WaybillSearch").ServiceAddress;
            string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(requestInfo);
            // Exceptions from the web service call or from JSON parsing are not caught here; they
            // reach the catch block in btnSelect_Click.
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WaybillAllInfo>(Client.Common.WSHelper.InvokeWebService(serviceAddress, "FindWaybillQueryInfos", new object[] { jsonString }));
            if (!string.IsNullOrEmpty(result.Message))
            {
                CommonUI.HandleUIException(new Exception(result.Message));
                return null;
            }
            return result;
        }

        /// <summary>
        /// Does nothing when billInfo is null, and silently skips rendering if the browser is still
        /// busy with a previous document. It rewrites billInfo.WaybillTraceQueryInfos in place
        /// before building the page, so the section builders see the filtered list.
        /// </summary>
        public void BillBaseInfors(WaybillAllInfo billInfo, string[] WaybillNumbers, StringBuilder sb)
        {
            try
            {
                if (billInfo == null)
                {
                    return;
                }
                if (!webBrowser1.IsBusy)
                {
                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 0;
                    webBrowser1.Top = 0;
                    this.webBrowser1.BackColor = Color.Gainsboro;
                    // Starting from null is harmless because C# string concatenation treats null
                    // as empty.
                    string htmlStr = null;
                    if (chkDisplay.Checked == false)
                    {
                        // Unchecked box: trace rows whose DirectOperation is "Y" are dropped, and
                        // every other row gets OtherInfo from ConvertOpcodeData.
                        if (billInfo.WaybillTraceQueryInfos != null && billInfo.WaybillTraceQueryInfos.Count > 0)
                        {
                            var count = billInfo.WaybillTraceQueryInfos.Count;
                            var list = new List<WaybillTraceQueryInfo>();
                            for (var i = 0; i < count; i++)
                            {
                                // The comparison is case-sensitive and ordinal, so a value such as
                                // "y" is kept as a normal row.
                                if (billInfo.WaybillTraceQueryInfos[i].DirectOperation != "Y")
                                {
                                    // OpCode is cast to int and then to text so the switch in
                                    // ConvertOpcodeData can match numeric codes such as "220".
                                    billInfo.WaybillTraceQueryInfos[i].OtherInfo = ConvertOpcodeData(((int)billInfo.WaybillTraceQueryInfos[i].OpCode).ToString(), billInfo.WaybillTraceQueryInfos[i]);
                                    list.Add(billInfo.WaybillTraceQueryInfos[i]);
                                }
                            }
                            billInfo.WaybillTraceQueryInfos = list;
                        }
                    }
                    else
                    {
                        // Checked box: no row is dropped, and direct-operation rows are marked
                        // with OtherInfo "Y" instead of a converted opcode text.
                        if (billInfo.WaybillTraceQueryInfos != null && billInfo.WaybillTraceQueryInfos.Count > 0)
                        {
                            var count = billInfo.WaybillTraceQueryInfos.Count;
                            var list = new List<WaybillTraceQueryInfo>();
                            for (var i = 0; i < count; i++)
                            {
                                if (billInfo.WaybillTraceQueryInfos[i].DirectOperation != "Y")
                                {
                                    billInfo.WaybillTraceQueryInfos[i].OtherInfo = ConvertOpcodeData(((int)billInfo.WaybillTraceQueryInfos[i].OpCode).ToString(), billInfo.WaybillTraceQueryInfos[i]);
                                    list.Add(billInfo.WaybillTraceQueryInfos[i]);
                                }
                                else
                                {

                                    billInfo.WaybillTraceQueryInfos[i].OtherInfo = "Y";
                                    list.Add(billInfo.WaybillTraceQueryInfos[i]);
                                }
                            }
                            billInfo.WaybillTraceQueryInfos = list;
                        }
                    }
                    // Per waybill, in this order: digest section, a red heading, the trace table,
                    // a second red heading, the issue table, then spacing before the next waybill.
                    foreach (string jobNo in WaybillNumbers)
                    {

                        htmlStr += ExpWaybillDigestDisplay(billInfo, jobNo);
                        htmlStr = htmlStr + "<table border='1px'><h3><font size='4' face='verdana' color='red'>" + jobNo + "-运单初始信息" + "</font></h3></table>";
                        htmlStr += WaybillTraceQuery(billInfo, jobNo);
                        htmlStr = htmlStr + "<table border='1px'><h3><font size='4' face='verdana' color='red'>" + jobNo + "-运单轨迹信息" + "</font></h3></table>";

                        htmlStr += ProblemSearch(billInfo, jobNo);
                        htmlStr += "<br/><br/><br/>";
                    }
                    // The closing markup is added once, after all waybills.
                    htmlStr += WebBrowseStyleHelper.GetHtmlEnd();

                    // Setting DocumentText loads the whole report at once and replaces any earlier
                    // result.
                    webBrowser1.DocumentText = htmlStr;
                }
            }
            catch (Exception ex)
            {
                // Rendering failures are reported through the shared UI handler instead of
                // escaping to the button handler.
                btnSelect.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// When the response has no issue records at all, each waybill gets a page head and a "no
        /// waybill and issue info" message. When there are records but none for this jobNo,
        /// RevIssue returns an empty list and only the script block is written, with no table.
        /// </summary>
        public string ProblemSearch(WaybillAllInfo waybillAllInfo, string jobNo)
        {
            var sb = new StringBuilder();
            if (waybillAllInfo != null && waybillAllInfo.ExpIssueInfos != null && waybillAllInfo.ExpIssueInfos.Count > 0)
            {
                sb.Append("");
                sb.Append("");
                sb.Append(WebBrowseStyleHelper.GetTracePodScript());
                // RevIssue returns the issue objects from the response itself, so the code-to-name
                // rewrite below changes them for later readers too.
                var revExpIssueInfos = RevIssue(waybillAllInfo.ExpIssueInfos, jobNo);
                // When the response does not set IsUseExpIssueService to "Y", codes are replaced
                // with names here; when it does, the ready-made IssueTypeName and StatusName
                // fields are shown below instead.
                if (waybillAllInfo.IsUseExpIssueService != "Y")
                {
                    FormatProblemReason(revExpIssueInfos);
                }


                // Running row number written into the first cell of each issue row.
                var num = 1;
                var trStart = @"<tr>";
                var trEnd = @"</tr>";
                var tdStart = @"<td>";
                if (revExpIssueInfos != null && revExpIssueInfos.Count > 0)
                {
                    sb.Append(@"<table width='99%' border='1' cellspacing='0' bordercolor='Black'>");
                    //大问题件信息
                    foreach (var item in revExpIssueInfos)
                    {
                        // Deal entries were attached to this issue by RevIssue; they are shown as
                        // a nested table in the last cell.
                        var expIssueDealInfolist = item.ExpIssueDealInfolist;
                        sb.Append(trStart);
                        sb.Append(tdStart + num + trEnd);
                        if (waybillAllInfo.IsUseExpIssueService == "Y")
                        {
                            sb.Append(tdStart + HtmlText(item.IssueTypeName) + trEnd);
                        }
                        else
                        {
                            sb.Append(tdStart + HtmlText(item.IssueType) + trEnd);
                        }
                        sb.Append(tdStart + HtmlText(item.IssueDesc) + trEnd);
                        sb.Append(tdStart + HtmlText(item.CreateTime.FormatTime()) + trEnd);//全部格式化时间
                        sb.Append(tdStart + HtmlText(item.CreateStationCode.FindStationName()) + trEnd);
                        sb.Append(tdStart + HtmlText(item.CreateUserName) + trEnd);
                        sb.Append(tdStart + HtmlText(item.RecOrgCode.FindStationName()) + trEnd);
                        sb.Append(tdStart + HtmlText(item.SourceOrgCode.FindStationName()) + trEnd);
                        if (waybillAllInfo.IsUseExpIssueService == "Y")
                        {
                            sb.Append(tdStart + HtmlText(item.StatusName) + trEnd);
                        }
                        else
                        {
                            sb.Append(tdStart + HtmlText(item.Status) + trEnd);
                        }
                        
                        sb.Append("<td>");
                        if (expIssueDealInfolist != null && expIssueDealInfolist.Count > 0)
                        {
                            sb.Append(@"<table  border='1'  bordercolor='Black'>");
                            //小处理动态信息
                            foreach (var issunedealinfo in expIssueDealInfolist)
                            {
                                sb.Append(trStart);

                                sb.Append(tdStart + HtmlText(issunedealinfo.DealContent) + trEnd);
                                sb.Append(tdStart + HtmlText(issunedealinfo.CreateStationCode.FindStationName()) + trEnd);
                                sb.Append(tdStart + HtmlText(issunedealinfo.CreateUserName) + trEnd);
                                sb.Append(tdStart + HtmlText(issunedealinfo.CreateTime.FormatTime()) + trEnd);//全部格式化时间

                                sb.Append(trEnd);
                                sb.Append("<td>");

                            }
                        }
                        num++;
                    }
                    sb.Append("</table>");
                }
            }
            else
            {
                sb.Append(WebBrowseStyleHelper.GetHtmlHead());
                sb.Append("<center><table border='1px'><h2>暂无运单及问题件信息</h2></table></center>");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 问题原因转换
        /// </summary>
        /// <param name="ExpIssueInfos"></param>
        private void FormatProblemReason(IList<ExpIssueInfo> ExpIssueInfos)
        {
            // Both dictionaries are reloaded on every call, and ProblemSearch calls this once per
            // waybill. Each issue takes the name from the first dictionary row whose code matches;
            // with no match, the field is set to an empty string, so an unknown code shows as a
            // blank cell.
            List<TMdmDict> allStatus = _bll.FindExpressDealStatus();
            List<TMdmDict> allproblemReason = _bll.FindProblemReason();
            if (ExpIssueInfos != null && ExpIssueInfos.Count > 0)
            {
                foreach (var item in ExpIssueInfos)
                {
                    var reason = allproblemReason.Where(l => l.code == item.IssueType).ToList();
                    if (reason != null && reason.Count > 0)
                    {
                        item.IssueType = Convert.ToString(reason[0].name);

                    }
                    else
                    {
                        item.IssueType = "";
                    }
                    var status = allStatus.Where(l => l.code == item.Status).ToList();
                    if (status != null && status.Count > 0)
                    {
                        item.Status = Convert.ToString(status[0].name);

                    }
                    else
                    {
                        item.Status = "";
                    }
                }
            }
        }

        /// <summary>
        /// First pass: issues whose WaybillNo equals jobNo become the main issues. Second pass: any
        /// record whose WaybillNo equals a main issue's Id is a deal record for it and is copied
        /// into that issue's ExpIssueDealInfolist, with its IssueDesc becoming DealContent. For
        /// example, a main issue with Id "X1" collects every record whose WaybillNo is "X1". A null
        /// or empty input returns an empty list.
        /// </summary>
        private static IList<ExpIssueInfo> RevIssue(IList<ExpIssueInfo> ExpIssueInfos, string jobNo)
        {
            IList<ExpIssueInfo> mainExpIssueInfos = new List<ExpIssueInfo>();
            if (ExpIssueInfos != null && ExpIssueInfos.Count > 0)
            {
                foreach (var item in ExpIssueInfos)
                {
                    if (item.WaybillNo == jobNo) //通过运单号找到最原始的问题小件信息
                    {
                        mainExpIssueInfos.Add(item);
                        continue;
                    }
                }

                foreach (var item in mainExpIssueInfos)
                {
                    if (item.WaybillNo == jobNo)
                    {
                        foreach (var ditem in ExpIssueInfos)
                        {
                            if (item.Id == ditem.WaybillNo) //通过Id找到处理信息
                            {
                                var detailInfo = new ExpIssueDealInfo();
                                detailInfo.Id = ditem.WaybillNo;
                                detailInfo.DealContent = ditem.IssueDesc;
                                detailInfo.CreateUserName = ditem.CreateUserName;
                                detailInfo.CreateTime = ditem.CreateTime;
                                detailInfo.CreateStationCode = ditem.CreateStationCode;
                                // The deal list is created on first use, so issues with no
                                // matching deal records keep a null list, which ProblemSearch
                                // checks before rendering.
                                if (item.ExpIssueDealInfolist == null)
                                {
                                    item.ExpIssueDealInfolist = new List<ExpIssueDealInfo>();
                                }
                                item.ExpIssueDealInfolist.Add(detailInfo);
                            }

                        }
                    }
                }
            }
            return mainExpIssueInfos;
        }

        /// <summary>
        /// Linear search over the described OpCode enum members; returns the display text of the
        /// first member whose value equals code, or an empty string when none does.
        /// </summary>
        public string GetOpCode(int code)
        {
            var list = EnumDescription.GetFieldTexts(typeof(OpCode));
            foreach (EnumDescription item in list)
            {
                if (item.EnumValue == code)
                {
                    return item.EnumDisplayText;
                }
            }
            return "";
        }
        /// <summary>
        /// Writes one row for each trace record whose WaybillNo equals jobNo, in the order the list
        /// holds them. The table is opened whenever the response has any trace rows, so a waybill
        /// with no matching rows gets an empty table. waybillAllInfo must not be null;
        /// BillBaseInfors returns early on null before calling this.
        /// </summary>
        public string WaybillTraceQuery(WaybillAllInfo waybillAllInfo, string jobNo)
        {
            var sb = new StringBuilder();
            sb.Append("");
            sb.Append("");

            sb.Append(WebBrowseStyleHelper.GetTracePodScript());
            var num = 1;
            var trStart = @"<tr>";
            var trEnd = @"</tr>";
            var tdStart = @"<td>";

            if (waybillAllInfo.WaybillTraceQueryInfos != null && waybillAllInfo.WaybillTraceQueryInfos.Count > 0)
            {
                sb.Append(@"<table width='99%' border='1' cellspacing='0' bordercolor='Black'>");
                foreach (var item in waybillAllInfo.WaybillTraceQueryInfos)
                {
                    if (item.WaybillNo != jobNo)
                    {
                        continue;
                    }
                    else
                    {
                        sb.Append(trStart);
                        sb.Append(tdStart + HtmlText(item.WaybillNo) + trEnd);
                        sb.Append(tdStart + HtmlText(item.CreateTime) + trEnd);
                        sb.Append(tdStart + HtmlText(item.OrgName) + trEnd);
                        sb.Append(tdStart + HtmlText(item.UploadTime) + trEnd);
                        sb.Append(tdStart + HtmlText(item.OpCode.ToString().FindOpName()) + trEnd);//将操作类型通过缓存转换为文字
                        sb.Append(tdStart + HtmlText(item.PreviousOrgName) + trEnd);
                        sb.Append(tdStart + HtmlText(item.NextOrgName) + trEnd);
                        sb.Append(tdStart + HtmlText(item.CreateUserName) + trEnd);
                        sb.Append(tdStart + HtmlText(item.IoType) + trEnd);
                        sb.Append(tdStart + HtmlText(item.AddInfo) + trEnd);
                        sb.Append(tdStart + HtmlText(item.ContainerNo) + trEnd);
                        // Empty or missing codes give an empty cell; a code not found in the cache
                        // leaves null through the ?. operator, which HtmlText turns into an empty
                        // string.
                        string effectiveType = string.Empty;
                        if (!string.IsNullOrEmpty(item.EffectiveTypeCode))
                        {
                            effectiveType = CacheEntity.GetName<TMdmEffectiveType>(item.EffectiveTypeCode, CacheType.EffectiveType)?.name;
                        }
                        sb.Append(tdStart + HtmlText(effectiveType) + trEnd);
                        sb.Append(tdStart + HtmlText(item.FrequencyNo) + trEnd);
                        sb.Append(tdStart + HtmlText(item.WeighWeight) + trEnd);
                        sb.Append(trEnd);
                        num++;
                    } 
                }
                
                sb.Append("</table>");
            }
            return sb.ToString();
        }

        /// <summary>
        /// First builds a paragraph from the first material record for jobNo: outlet and courier,
        /// plus the customer when customerCode is not null, and the seller only for 18-character
        /// numbers with a non-empty sellerId. That paragraph is written only inside the digest
        /// branches, so when the response has no digest list at all the method returns an empty
        /// string.
        /// </summary>
        public string ExpWaybillDigestDisplay(WaybillAllInfo billInfo, string jobNo)
        {
            StringBuilder sb = new StringBuilder();
            string htmlStrMater = string.Empty;
            if (billInfo.ExpMaterialInfo != null)
            {
                var materielInfo = billInfo.ExpMaterialInfo.Where(l => l.waybillno == jobNo).ToList();
                if (materielInfo != null && materielInfo.Count > 0)
                {
                    htmlStrMater = "<p>网点：" + HtmlText(materielInfo[0].orgCode) + "-" + HtmlText(materielInfo[0].orgName) + "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;快递员：" + HtmlText(materielInfo[0].empCode) + "-" + HtmlText(materielInfo[0].empName) + "</p>";
                    if (materielInfo[0].customerCode != null)
                    {
                        htmlStrMater = htmlStrMater + "<p>客户编号：" + HtmlText(materielInfo[0].customerCode) + "-" + HtmlText(materielInfo[0].customerName);
                    }

                    if (jobNo.Length == 18 && !string.IsNullOrEmpty(materielInfo[0].sellerId))
                    {
                        htmlStrMater = htmlStrMater + "<p>商家编号：" + HtmlText(materielInfo[0].sellerId) + "-" + HtmlText(materielInfo[0].sellerName);
                    }
                   
                }
            }
            if (billInfo.ExpWaybillDigestDisplayInfo != null)
            {
                var WaybillDigest = billInfo.ExpWaybillDigestDisplayInfo.Where(l => l.WaybillNo == jobNo).ToList();
                // Only the first digest record for jobNo is used; if it is missing or has an empty
                // WaybillNo, the "no digest info" message is written instead of the table.
                if (WaybillDigest != null && WaybillDigest.Count > 0 && !string.IsNullOrEmpty(WaybillDigest[0].WaybillNo))
                {
                    var receiverName = WaybillDigest[0].ReceiverName;
                    var receiverApp = WaybillDigest[0].ReceiverApp;
                
                    var airForbidden = "否";
                    // Case-sensitive match on the text "true"; any other value, including null,
                    // shows as "否".
                    if (WaybillDigest[0].AirForbidden == "true")
                    {
                        airForbidden = "是";
                    }
                    var tdStart = @"<td>";
                    // Each waybill section starts with its own page head, since this method runs
                    // once per number.
                    sb.Append(WebBrowseStyleHelper.GetHtmlHead());
                    if (!string.IsNullOrEmpty(htmlStrMater))
                    {
                        sb.Append("<p>" + ("运单号：" + jobNo) + "</p>" + htmlStrMater + "<table border='1px'><h3><font size='4' face='verdana' color='red'>" + "-运单摘要信息" + "</font></h3></table>");
                    }
                    else
                    {
                        sb.Append("<p>" + ("运单号：" + jobNo) + "</p>" +   "<table border='1px'><h3><font size='4' face='verdana' color='red'>" + "-运单摘要信息" + "</font></h3></table>");
                    }
                    // Two-row table: the first row holds the return waybill number, receiver
                    // contact and phone, the air-forbidden flag and the latest delivery time; the
                    // second row holds the amounts, with a fixed 0 in its third cell.
                    sb.Append(@"<table border='1' bordercolor='Black'><tr>");
                    sb.Append(WebBrowseStyleHelper.GetSingleTrStart());
                    sb.Append(tdStart + HtmlText(WaybillDigest[0].ReturnWaybillNo) + WebBrowseStyleHelper.tdEnd);
                    sb.Append(tdStart + HtmlText(receiverName) + WebBrowseStyleHelper.tdEnd);//收方联系人
                    sb.Append(tdStart + HtmlText(receiverApp) + WebBrowseStyleHelper.tdEnd); //收方手机号
                    sb.Append(tdStart + airForbidden + WebBrowseStyleHelper.tdEnd);//是否禁航
                    sb.Append(tdStart + HtmlText(WaybillDigest[0].LimitTime) + WebBrowseStyleHelper.trEnd);//最迟派件时间 
                    sb.Append(WebBrowseStyleHelper.GetDoubleTrStart());

                    sb.Append(tdStart + HtmlText(WaybillDigest[0].AssuranceAmt) + WebBrowseStyleHelper.tdEnd);//保价金额
                    sb.Append(tdStart + HtmlText(WaybillDigest[0].DfFee) + WebBrowseStyleHelper.tdEnd);
                    sb.Append(tdStart + 0 + WebBrowseStyleHelper.tdEnd);
                    sb.Append(tdStart + HtmlText(WaybillDigest[0].DsAmt) + WebBrowseStyleHelper.trEnd);//代收金额

                    sb.Append("</table>");
                }
                else
                {
                    sb.Append(WebBrowseStyleHelper.GetHtmlHead());
                    if (!string.IsNullOrEmpty(htmlStrMater))
                    {
                        sb.Append("<p>" + ("运单号：" + jobNo) + "</p>" +
                                   htmlStrMater + "<table border='1px'><h2>暂无摘要信息</h2></table>");
                    }
                    else
                    {
                        sb.Append("<p>" + ("运单号：" + jobNo) + "</p>" + "<table border='1px'><h2>暂无摘要信息</h2></table>");
                    }
                }
            }
            return sb.ToString();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtWaybillNo.Text = string.Empty;
        }

        /// <summary>
        /// Uses the same normalization as the query, so the count matches the tokens checked there;
        /// it counts lines before validation and de-duplication, so "A\r\nA\r\n" shows 2.
        /// </summary>
        private void txtWaybillNo_EditValueChanged(object sender, EventArgs e)
        {
            var singleLine = txtWaybillNo.Text.Trim().ToUpper().Replace(Environment.NewLine, "^");
            var singleLineArr = singleLine.Split(new string[] { "^" }, StringSplitOptions.RemoveEmptyEntries);
            lalCount.Visible = true;
            lalCount.Text = "共输入" + singleLineArr.Length.ToString() + "条";
        }

        private void txtWaybillNo_KeyPress(object sender, KeyPressEventArgs e)
        {   //将小写字母转化为大写
            // Subtracting 32 maps ASCII 'a' to 'z' onto 'A' to 'Z'; for example 'b' (98) becomes
            // 'B' (66). Other characters pass through unchanged.
            if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
            {
                e.KeyChar = (char)(e.KeyChar - 32);
            }
        }


        /// <summary>
        /// Maps an opcode string to extra display text: 200, 20100 and 20200 return AddInfo; 220
        /// and 240 return a driver label followed by EmpName; any other code or null returns an
        /// empty string.
        /// </summary>
        public string ConvertOpcodeData(string opCode, WaybillTraceQueryInfo info)
        {
            if (opCode != null)
            {
                switch (opCode)
                {
                    case "200":
                        return info.AddInfo;
                    case "220":
                        return string.Format("司机：" + info.EmpName);
                    case "240":
                        return string.Format("司机：" + info.EmpName);
                    case "20100":
                        return info.AddInfo;
                    case "20200":
                        return info.AddInfo;
                    default:
                        return "";
                }
            }
            return "";
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// control release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 134-pixel panel docked to the top holds the input box, buttons,
        /// checkbox and labels, and a fill-docked panel below holds the browser. Layout is
        /// suspended while the controls are set up and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.panelControl4 = new PanelControl();
            this.lalCount = new Label();
            this.btnClear = new SimpleButton();
            this.btnSelect = new SimpleButton();
            this.chkDisplay = new CheckEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.txtWaybillNo = new MemoEdit();
            this.panelControl2 = new PanelControl();
            this.webBrowser1 = new WebBrowser();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((ISupportInitialize)(this.chkDisplay.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1203, 134);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lalCount);
            this.panelControl4.Controls.Add(this.btnClear);
            this.panelControl4.Controls.Add(this.btnSelect);
            this.panelControl4.Controls.Add(this.chkDisplay);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Controls.Add(this.txtWaybillNo);
            this.panelControl4.Dock = DockStyle.Fill;
            this.panelControl4.Location = new Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new Size(1199, 130);
            this.panelControl4.TabIndex = 30;
            // 
            // lalCount
            // 
            this.lalCount.AutoSize = true;
            this.lalCount.Font = new Font("", 15F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lalCount.ForeColor = Color.Red;
            this.lalCount.Location = new Point(571, 95);
            this.lalCount.Name = "lalCount";
            this.lalCount.Size = new Size(105, 20);
            this.lalCount.TabIndex = 28;
            this.lalCount.Text = "";
            // 
            // btnClear
            // 
            this.btnClear.Location = new Point(328, 86);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(75, 25);
            this.btnClear.TabIndex = 27;
            this.btnClear.Text = "";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Appearance.Font = new Font("", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSelect.Appearance.Options.UseFont = true;
            this.btnSelect.Location = new Point(328, 27);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(75, 25);
            this.btnSelect.TabIndex = 22;
            this.btnSelect.Text = "";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // chkDisplay
            // 
            this.chkDisplay.Location = new Point(425, 96);
            this.chkDisplay.Name = "chkDisplay";
            this.chkDisplay.Properties.Caption = "";
            this.chkDisplay.Size = new Size(126, 19);
            this.chkDisplay.TabIndex = 26;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl2.Appearance.ForeColor = Color.Red;
            this.labelControl2.Location = new Point(425, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(276, 56);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelControl1.Location = new Point(18, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(35, 14);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "";
            this.txtWaybillNo.Location = new Point(59, 8);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.Appearance.Font = new Font("", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtWaybillNo.Properties.Appearance.Options.UseFont = true;
            this.txtWaybillNo.Size = new Size(254, 119);
            this.txtWaybillNo.TabIndex = 23;
            this.txtWaybillNo.EditValueChanged += new EventHandler(this.txtWaybillNo_EditValueChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.webBrowser1);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(0, 134);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(1203, 408);
            this.panelControl2.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(2, 2);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(1199, 404);
            this.webBrowser1.TabIndex = 33;
            // 
            // UcManyWaybillSelect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "UcManyWaybillSelect";
            this.Size = new Size(1203, 542);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((ISupportInitialize)(this.chkDisplay.Properties)).EndInit();
            ((ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
