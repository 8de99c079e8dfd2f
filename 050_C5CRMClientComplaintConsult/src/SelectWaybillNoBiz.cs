/*
 * Builds the HTML fragments a client screen shows for a waybill or an order, with order
 * operations, order details, the waybill digest, trace steps and issue records, and turns phone
 * numbers into base64 JPEG images so they are never sent as text. Waybill data comes either from
 * an invoked information service that returns JSON or from an encrypted HTTP post, and order data
 * comes from paged order queries. The instance keeps state between calls: ExpWaybillDigestDisplay
 * records the delivery employee that the trace builders read, so it must run first. ProblemSearch
 * stores each issue's phone numbers under its Id, and GetAddProblemBatchTel later reads them back
 * when the page sends an "Id|waybill" pair. User codes and online states also build up across
 * ProblemSearch calls on the same instance.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C5.CRM.Common;
using C5.CRM.Client.Ord;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
#endregion

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// Holds per-view state (delivery employee, collected user codes, issue phones, cached
    /// organisation codes), so one instance should serve one screen session rather than be shared
    /// between unrelated queries.
    /// </summary>
    public class SelectWaybillNoBiz
    {
        /// <summary>
        /// Set by ExpWaybillDigestDisplay from the matched digest record and reset to empty when
        /// that record has no delivery name. WaybillTraceQuery and the WaybillNoBiz trace builder
        /// read it to add a clickable deliverer link.
        /// </summary>
        private string deliveryEmpName = string.Empty;
        /// <summary>
        /// Paired with deliveryEmpName and always assigned together with it, so the link's
        /// "code|name" value stays consistent with the shown name.
        /// </summary>
        private string deliveryEmpCode = string.Empty;
        /// <summary>
        /// Creator codes of issues and their deal records, collected by ProblemSearch and also
        /// passed by ref to WaybillNoBiz.ProblemSearch. It is not cleared here, so codes from
        /// earlier waybills stay in the list for later online-status queries.
        /// </summary>
        private List<string> userCodeList = new List<string>();
        /// <summary>
        /// Maps a user code to the online state returned by ShowIMBiz.GetOnlineStatus. An entry is
        /// only added when the code is absent, so the first state seen for a user is kept for the
        /// life of the instance.
        /// </summary>
        private Dictionary<string, string> userStateList = new Dictionary<string, string>();
        // 判断走件流程有无重复出现
        private readonly List<string> waybillNoRepeatList = new List<string>();
        private WaybillNoBiz waybillNoBiz = new WaybillNoBiz();
        #region 属性
        /// <summary>
        /// 业务员联系方式
        /// </summary>
        private string EmpUserMobile { get; set; }

        /// <summary>
        /// 问题件查询电话号码
        /// </summary>
        public Dictionary<string, List<string>> dictMobileList = new Dictionary<string, List<string>>();

        #endregion

        #region 查询标准运单信息

        /// <summary>
        /// 查询标准运单信息
        /// </summary>
        /// <returns></returns>
        public JgWaybillAllInfo WaybillBaseInfo(string waybillNo)
        {
            // Sends the display flag "0" and selection level 3 to NewFindWaybillNo. The service
            // answers with a JSON string that is deserialized straight into the aggregate waybill
            // model.
            string isDisplay = "0";
            // Goes through ServiceInvoker under the CRM module, unlike NewWaybillBaseInfo, which
            // posts over HTTP to a configured address.
            var result = ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.NewFindWaybillNo(waybillNo, 3, isDisplay), ModuleName.CRM);
            JgWaybillAllInfo waybillInfo = JsonConvert.DeserializeObject<JgWaybillAllInfo>(result);
            return waybillInfo;
        }

        /// <summary>
        /// 新接口
        /// </summary>
        /// <returns></returns>
        public JgWaybillAllInfo NewWaybillBaseInfo(string waybillNo)
        {
            // Carries the same three inputs as WaybillBaseInfo, sent here as a JSON object with
            // the keys waybillNos, selectLevel and isDisplay.
            string isDisplay = "0";
            var para = new Newtonsoft.Json.Linq.JObject();
            para["waybillNos"] = waybillNo;
            para["selectLevel"] = 3;
            para["isDisplay"] = isDisplay;
            // The base address is read from the service configuration entry named
            // WayBillNoServiceAddress on each call, and the fixed path is appended to it.
            var wayBillNoHttpAddress = ServiceConfigs.GetServiceElement("WayBillNoServiceAddress").ServiceAddress;
            var url = wayBillNoHttpAddress + "/v1/express/findAll";
            BodyResponse<JgWaybillAllInfo> resp = null;
            resp = EncryptHttpHelper.OpenHttpRequest<JgWaybillAllInfo, Newtonsoft.Json.Linq.JObject>(url, para);
            // A null response or any status other than "0" counts as failure. The server message
            // is only shown when a response object exists, because a null response has nothing to
            // display.
            if (resp == null || resp != null && resp.status != "0")
            {

                if (resp != null)
                    CommonUI.ShowNoticeMessageBox(resp.message);

                // Callers get an empty model instead of null, so they can read its list properties
                // (which may themselves be null) without checking the return value first.
                return new JgWaybillAllInfo();
            }
            else if (resp.status == "0")
            {
                // Status "0" is the only success value, and the typed Data payload is returned
                // as-is.
                return resp.Data;
            }
            else
                return new JgWaybillAllInfo();
        }

        /// <summary>
        /// Looks up a station by code and returns its query phone text, normalised by
        /// PhoneMatchHelper.VaildPhone. It returns null when there is no station record and also on
        /// any exception, which is logged first.
        /// </summary>
        public string GetOrgDetailInfo(string stationCode)
        {
            try
            {
                var str = ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.FindStationByCode(stationCode), ModuleName.CRM);
                StationDataAbnormalInfo stationDataAbnormalInfo = JsonConvert.DeserializeObject<StationDataAbnormalInfo>(str);
                // Only null is checked here. An empty StationDataInfos list fails on index 0, and
                // that exception ends in the catch, which returns null.
                if (stationDataAbnormalInfo.StationDataInfos != null && stationDataAbnormalInfo.StationDataInfos[0] != null)
                {
                    var record = stationDataAbnormalInfo.StationDataInfos[0];
                    // The service separates numbers with HTML line breaks. For example, "A<br/>B"
                    // becomes "A;B" before the phone helper processes it.
                    var tel = Regex.Replace(record.QueryTel, "<br/>", ";");
                    tel = PhoneMatchHelper.VaildPhone(tel);
                    return tel;
                }
                return null;
            }
            catch (Exception ex)
            {
                //记录异常
                Logger.Write("获取其他电话失败" + ex);
                // The error is logged and swallowed, so the caller cannot tell "no station" apart
                // from "lookup failed". Both give null.
                return null;
            }
        }
        #endregion

        #region 查询订单信息

        /// <summary>
        /// 查询运单信息
        /// </summary>
        /// <returns></returns>
        public string SelectOrderInfo(string orderNo)
        {
            // Asks for the first page of at most 10 orders whose logistics code equals orderNo,
            // sorted by creation time descending, so DataBody[0] is the newest match.
            PageData<CalderenOrderInfo> pagedata;
            var calderenOrderCriterion = new CalderenOrderCriterion();
            calderenOrderCriterion.OrderLogisticsCode = orderNo;
            var pageCriterion = new PageCriterion<CalderenOrderCriterion>
            {
                PageIndex = 0,
                PageSize = 10,
                Criterion = calderenOrderCriterion,
                OrderField = "T1.ORDER_CREATE_TIME", //排序字段
                OrderType = OrderType.Desc //排序方式             
            };
            // The whole page is fetched only to confirm a match exists and to take its first row.
            // SetOrderOpreationDetails runs its own, separate query for the operation log.
            pagedata = ServiceInvoker.Invoke<ICalderenOrderService, PageData<CalderenOrderInfo>>
                                           (service => service.FindOrderPage(pageCriterion), ModuleName.CRM);
            // With no matching order the method returns null and builds no HTML.
            if (pagedata != null && pagedata.DataBody != null && pagedata.DataBody.Count > 0)
            {
                StringBuilder FormOrderInfoHtml = new StringBuilder();
                // The same wrapper class and the same CSS and script list are used by
                // BillBaseInfors, so order and waybill views share one page style.
                var divclass = "main yellowish";
                //css文件的地址
                List<string> cssPath = new List<string>() { "QueryWaybill.css" };
                //引用的js文件
                List<string> jsPath = new List<string>() { "jquery-1.9.1.min.js", "jquery.qtip-1.0.min.js", "Trace.js" };

                // The page head must come first because it links the stylesheet and scripts that
                // the later table classes and image inputs depend on.
                FormOrderInfoHtml.Append(WebBrowseStyleHelper.GetHtmlHead(cssPath, jsPath));
                FormOrderInfoHtml.Append("<div id='divFrom' class='" + divclass + "'>");
                // The order number is HTML-encoded before it goes into the heading, as are all
                // other dynamic values in this class.
                FormOrderInfoHtml.Append("<span> &nbsp;</span><p class='first-p'>【" + HtmlText(orderNo) + "】的操作记录&nbsp;&nbsp;&nbsp;</p>");
                // SetOrderOpreationDetails returns null when there are no operation records or on
                // error. StringBuilder.Append ignores a null string, so the heading then shows
                // with no table under it.
                FormOrderInfoHtml.Append(SetOrderOpreationDetails(orderNo));

                FormOrderInfoHtml.Append("<span> &nbsp;</span><p class='first-p'>【" + HtmlText(orderNo) + "】的详细信息&nbsp;&nbsp;&nbsp;</p>");
                // Only the newest order (index 0 of the descending page) is rendered in detail.
                FormOrderInfoHtml.Append(SetOrderDetailData(pagedata.DataBody[0]));

                //尾部
                FormOrderInfoHtml.Append("</body>");
                // The container div is closed before the shared page ending is added.
                FormOrderInfoHtml.Append("</div>" + WebBrowseStyleHelper.GetHtmlEnd());

                // The returned markup is a complete page, unlike the table-only fragments from the
                // other builders.
                return FormOrderInfoHtml.ToString();
            }
            else
                return null;
        }

        //订单详细信息
        public string SetOrderOpreationDetails(string orderNo)
        {
            // Any exception in the query or rendering is passed to CommonUI.HandleUIException, and
            // the method returns null.
            try
            {
                // A criterion holding only the logistics code is built, separate from the one
                // SelectOrderInfo uses.
                CalderenOrderCriterion calderenOrderCriterion = new CalderenOrderCriterion();
                calderenOrderCriterion.OrderLogisticsCode = orderNo;
                // Trim makes a whitespace-only orderNo skip the query. A null orderNo throws here
                // and goes through the catch, giving null.
                if (!string.IsNullOrEmpty(calderenOrderCriterion.OrderLogisticsCode.Trim()))
                {

                    //查询订单的操作记录
                    var pageCriterion = new PageCriterion<CalderenOrderCriterion>
                    {
                        PageIndex = 0,
                        PageSize = 100,
                        Criterion = calderenOrderCriterion,
                        OrderType = OrderType.Desc //排序方式             
                    };
                    // Fetches up to 100 operation records in descending order with no explicit
                    // sort field, so the order depends on the service's default field.
                    var pageData = ServiceInvoker.Invoke<ICalderenOrderService, PageData<OrderOperInfo>>
                                                       (service => service.GetOrderOper(pageCriterion), ModuleName.CRM);

                    // An empty or missing page falls through to the null return at the end.
                    if (pageData != null && pageData.DataBody != null && pageData.DataBody.Count > 0)
                    {
                        // The table has a fixed seven-column header, and each record adds one row
                        // with the same seven cells in that order.
                        StringBuilder sbCheckProcess = new StringBuilder();
                        var endTd = "</td>";

                        sbCheckProcess.Append("<table class='table-process'>");
                        sbCheckProcess.Append(@"<tr class='table-process-first-tr'>
                                 <td style='width:5%;'>序号</td>
                                 <td style='width:8%;'>操作类型</td>
                                 <td style='width:10%;'>操作网点编号</td>
                                 <td style='width:20%;'>操作网点名称</td>
                                 <td style='width:8%;'>操作人编号</td>
                                 <td style='width:8%;'>操作人姓名</td>
                                 <td style='width:12%;'>操作时间</td>
                             </tr>");


                        // index is both the shown row number and the stripe selector. Rows 1 and 3
                        // stay plain, while rows 2 and 4 get the light tinted background.
                        int index = 1;

                        // Records are rendered in the order the service returned them, with no
                        // local sorting.
                        foreach (OrderOperInfo check in pageData.DataBody)
                        {
                            // Even row numbers get the inline tinted background. The first row
                            // (index 1) is always plain.
                            if (index % 2 == 0)
                            {
                                sbCheckProcess.Append("<tr class='table-process-not-first-tr'  style='background-color: rgb(225,255,245)'>");
                            }
                            else
                            {
                                sbCheckProcess.Append("<tr class='table-process-not-first-tr'>");
                            }

                            //序号
                            sbCheckProcess.Append("<td class='text-left'>" + index + endTd);
                            //快件状态名称
                            sbCheckProcess.Append("<td class='text-left'>" + GetOperTypeName(check.OrderOperType) + endTd);
                            //操作网点代码
                            sbCheckProcess.Append("<td class='text-left'>" + HtmlText(check.WithdrawOrgCode) + endTd);
                            //操作网点名称
                            sbCheckProcess.Append("<td class='text-left'>" + HtmlText(check.WithdrawOrgName));
                            // After the org name, an image input carries the order number as value
                            // and the org code as name. The page reads both from the element with
                            // id StationCustomerService.
                            sbCheckProcess.Append("<input type='image' style='vertical-align:middle;' id='StationCustomerService' value='" + HtmlText(orderNo) + "' name='" + HtmlText(check.WithdrawOrgCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/>" + endTd);

                            //操作人编号
                            sbCheckProcess.Append("<td class='text-left'>" + HtmlText(check.WithdrawUserCode) + endTd);
                            //操作人姓名
                            sbCheckProcess.Append("<td class='text-left'>" + HtmlText(check.WithdrawUserName) + endTd);

                            //操作时间
                            sbCheckProcess.Append("<td class='text-left'>" + check.OrderOperTime + endTd);
                            sbCheckProcess.Append("</tr>");
                            // index is only incremented after the row is closed, so the shown
                            // number and the stripe choice use the same value.
                            index++;
                        }
                        sbCheckProcess.Append("</table>");
                        // Only the table is returned. The caller supplies the surrounding page.
                        return sbCheckProcess.ToString();
                    }
                }
                // Reached for a whitespace-only order number or when there are no operation
                // records.
                return null;
            }
            catch (Exception ex)
            {
                // The UI helper handles the exception and the method returns null, so
                // SelectOrderInfo still returns a page with an empty section.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        /// <summary>
        /// 订单操作类型
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private string GetOperTypeName(int? i)
        {
            // The empty string is the result for null input and for values with no matching enum
            // field.
            string name = "";
            // A null type returns at once without building the enum description array.
            if (!i.HasValue)
            {
                return name;
            }
            // Reads the display texts of all OrderOperType fields on every call. There is no
            // cache.
            EnumDescription[] dics = EnumDescription.GetFieldTexts(typeof(OrderOperType));
            // Linear search. The first field whose EnumValue equals i gives the name, and the loop
            // stops there.
            foreach (var dic in dics)
            {
                // Lifted int? comparison. A match requires i to have a value, which is already
                // ensured above.
                if (dic.EnumValue == i)
                {
                    name = dic.EnumDisplayText;
                    break;
                }
            }
            // For example, a value with no OrderOperType field returns "" instead of throwing.
            return name;
        }


        //将订单详细信息放入html中
        public string SetOrderDetailData(CalderenOrderInfo orderinfos)
        {
            // Used only for a failed pickup (waybill status 4) to turn the failure code into text.
            OrderFailureReason orderFailureReason = new OrderFailureReason();
            // Any exception is logged and the method returns null, which the caller's Append turns
            // into an empty section.
            try
            {
                // The detail table is laid out as four columns. Every row opens with one of the
                // prefixes below, and each label/value pair ends with enggTd or endTd.
                StringBuilder sbCheckProcess = new StringBuilder();
                // Opens a row with no inline background and its first left-aligned cell.
                var td = "<tr class='table-process-not-first-tr'><td class='text-left'>";  //显示红色

                // Opens a row with the light tinted background, giving the alternating look of the
                // detail rows.
                var tdGray = "<tr class='table-process-not-first-tr' style='background-color: rgb(225,255,245)'><td  class='text-left'>"; //显示绿色
                // Opens a row whose single cell spans all four columns, used for the remark.
                var bigtd = "<tr class='table-process-not-first-tr'><td class='text-left' colspan='4'>";
                // Tinted full-width row, used for the sender address.
                var trGray = "<tr class='table-process-not-first-tr' style='background-color: rgb(225,255,245)'><td class='text-left' colspan='4'>";
                // Closes the current cell and the row together.
                var endTd = "</td></tr>";
                // Closes the current cell and opens the next one in the same row, moving to the
                // next of the four columns.
                var enggTd = "</td><td class='text-left'>";

                // Opens the table. Rows follow in a fixed sequence: order, waybill, sender region,
                // sender address, recipient, recipient region, fees, acceptance/pickup, remark.
                sbCheckProcess.Append("<table class='table-process'>");


                //1.物流订单号，下单网点，下单人

                sbCheckProcess.Append(td);
                // The order logistics code starts the first row, followed by the ordering station,
                // the ordering user and the order time.
                sbCheckProcess.Append("物流号：" + HtmlText(orderinfos.OrderLogisticsCode) + enggTd);
                sbCheckProcess.Append("下单网点：" + HtmlText(orderinfos.CreateOrgCode) + "/" + HtmlText(orderinfos.CreateOrgName));
                // Same image input pattern as the operation table: order number as value and
                // ordering station code as name.
                sbCheckProcess.Append("<input type='image' style='vertical-align:middle;' id='StationCustomerService' value='" + HtmlText(orderinfos.OrderLogisticsCode) + "' name='" + HtmlText(orderinfos.CreateOrgCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/>" + enggTd);
                sbCheckProcess.Append("下单人：" + HtmlText(orderinfos.CreateUserCode) + "/" + HtmlText(orderinfos.CreateUserName) + enggTd);
                // The order time is appended unencoded with its default string form, and endTd
                // closes the first row.
                sbCheckProcess.Append("下单时间：" + orderinfos.OrderCreateTime + endTd);

                //2.运单号，发件人，联系方式
                sbCheckProcess.Append(tdGray);
                // Second row, tinted: waybill number, sender name, sender mobile and sender phone.
                sbCheckProcess.Append("运单号：" + HtmlText(orderinfos.WaybillNo) + enggTd);
                sbCheckProcess.Append("发件人：" + HtmlText(orderinfos.SenderName) + enggTd);
                sbCheckProcess.Append("发件人手机：" + HtmlText(orderinfos.SenderMobile) + enggTd);
                sbCheckProcess.Append("发件人电话：" + HtmlText(orderinfos.SenderPhone) + endTd);


                //3.邮编，发件人所在省市区                 
                sbCheckProcess.Append(td);
                // Third row: sender postal code, then province, city and county.
                sbCheckProcess.Append("发件人邮编：" + HtmlText(orderinfos.SenderPostalCode) + enggTd);
                sbCheckProcess.Append("发件人所在省：" + HtmlText(orderinfos.SenderProvName) + enggTd);
                sbCheckProcess.Append("发件人所在市：" + HtmlText(orderinfos.SenderCityName) + enggTd);
                sbCheckProcess.Append("发件人所在区：" + HtmlText(orderinfos.SenderCountyName) + endTd);

                //3.1发件地址
                sbCheckProcess.Append(trGray);
                // The sender address takes the whole width because it can be long.
                sbCheckProcess.Append("发件地址：" + HtmlText(orderinfos.SenderAddress) + endTd);

                //4.收件人
                sbCheckProcess.Append(td);
                // Recipient name and contacts, with the province in the fourth column.
                sbCheckProcess.Append("收件人：" + HtmlText(orderinfos.RecipientName) + enggTd);
                sbCheckProcess.Append("收件人手机：" + HtmlText(orderinfos.RecipientMobile) + enggTd);
                sbCheckProcess.Append("收件人电话：" + HtmlText(orderinfos.RecipientPhone) + enggTd);
                sbCheckProcess.Append("收件人所在省：" + HtmlText(orderinfos.RecipientProvName) + endTd);

                //5.收件信息

                sbCheckProcess.Append(tdGray);
                // City and county take two columns, and the address cell below spans the other
                // two, so the row still fills four columns.
                sbCheckProcess.Append("收件人所在市：" + HtmlText(orderinfos.RecipientCityName) + enggTd);
                sbCheckProcess.Append("收件人所在区：" + HtmlText(orderinfos.RecipientCountyName));
                // The county cell is closed by hand and a two-column cell is opened for the
                // address.
                sbCheckProcess.Append("</td><td class='text-left' colspan='2'>");
                sbCheckProcess.Append("收件地址：" + HtmlText(orderinfos.RecipientAddress) + endTd);

                //6.收件人邮编
                sbCheckProcess.Append(td);
                // Postal code, cash-on-delivery amount, insured amount and pre-assigned station.
                // The two amounts are appended unencoded.
                sbCheckProcess.Append("收件人邮编：" + HtmlText(orderinfos.RecipientPostalCode) + enggTd);
                sbCheckProcess.Append("代收货款金额：" + orderinfos.CodFee + enggTd);
                sbCheckProcess.Append("保价金额：" + orderinfos.OfferFee + enggTd);
                sbCheckProcess.Append("预分配网点：" + HtmlText(orderinfos.AssignOrgCode) + "/" + HtmlText(orderinfos.AssignOrgName) + endTd);

                //6接单，订单撤销，客户取消订单
                sbCheckProcess.Append(tdGray);
                // Only three order statuses get specific acceptance text. Any other status,
                // including null, falls to default with empty labels.
                switch (orderinfos.OrderStatus)
                {

                    // Status 5 shows the acceptance time, the accepting org, and an image input
                    // carrying order number and org code.
                    case 5:
                        sbCheckProcess.Append("接单情况：接单成功&nbsp;&nbsp;" + orderinfos.AcceptTime + enggTd);
                        sbCheckProcess.Append("接单网点：" + HtmlText(orderinfos.AcceptOrgCode) + "&nbsp;&nbsp;" + HtmlText(orderinfos.AcceptOrgName));
                        sbCheckProcess.Append("<input type='image' style='vertical-align:middle;' id='StationCustomerService' value='" + HtmlText(orderinfos.OrderLogisticsCode) + "' name='" + HtmlText(orderinfos.AcceptOrgCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/>" + enggTd);
                        break;
                    // Status 6 shows the cancel time with an empty org cell.
                    case 6:
                        sbCheckProcess.Append("接单情况：订单已撤销&nbsp;&nbsp" + orderinfos.OrderCancelTime + enggTd);
                        sbCheckProcess.Append("接单网点：" + enggTd);
                        break;
                    // Status 2 also shows the cancel time with an empty org cell, but with a
                    // different label from status 6.
                    case 2:
                        sbCheckProcess.Append("接单情况：客户取消订单&nbsp;&nbsp" + orderinfos.OrderCancelTime + enggTd);
                        sbCheckProcess.Append("接单网点：" + enggTd);
                        break;

                    // Unlisted statuses still output both label cells, so the row keeps the same
                    // number of cells.
                    default:
                        sbCheckProcess.Append("接单情况：" + enggTd);
                        sbCheckProcess.Append("接单网点：" + enggTd);
                        break;
                }

                //揽收成功或揽收失败
                if (orderinfos.WaybillStatus == 3 || orderinfos.WaybillStatus == 4)
                {
                    // Both branches output two cells, each ending with enggTd, plus an image
                    // input.
                    switch (orderinfos.WaybillStatus)
                    {
                        //收件成功
                        case 3:
                            // Status 3 shows the pickup time and pickup org.
                            sbCheckProcess.Append("揽收情况：揽收成功&nbsp;&nbsp;" + orderinfos.CanvassTime + enggTd);
                            sbCheckProcess.Append("揽收网点：" + HtmlText(orderinfos.CanvassOrgCode) + "&nbsp;&nbsp;" + HtmlText(orderinfos.CanvassOrgName) + "&nbsp;&nbsp;");
                            sbCheckProcess.Append("<input type='image' style='vertical-align:middle;' id='StationCustomerService' value='" + HtmlText(orderinfos.OrderLogisticsCode) + "' name='" + HtmlText(orderinfos.CanvassOrgCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/>" + enggTd);
                            break;

                        //收件失败
                        case 4:
                            // Status 4 also shows the failure reason. Convert.ToString turns a
                            // null code into "" before the lookup.
                            sbCheckProcess.Append("揽收情况：揽收失败&nbsp;&nbsp;" + orderinfos.CanvassTime + "&nbsp;" + HtmlText(orderFailureReason.GetCanvassFailureReason(Convert.ToString(orderinfos.CanvassFailureCode))) +
                                                  enggTd);
                            sbCheckProcess.Append("揽收网点：" + HtmlText(orderinfos.CanvassOrgCode) + "&nbsp;&nbsp;" + HtmlText(orderinfos.CanvassOrgName));
                            sbCheckProcess.Append("<input type='image' style='vertical-align:middle;' id='StationCustomerService' value='" + HtmlText(orderinfos.OrderLogisticsCode) + "' name='" + HtmlText(orderinfos.CanvassOrgCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/>" + enggTd);
                            break;
                    }
                }
                else
                {
                    // Keeps the column count when no pickup has been recorded.
                    sbCheckProcess.Append("<td colspan='2'></td>");
                }
                //7.备注
                sbCheckProcess.Append(bigtd);
                // The remark spans the full row and is the last line of the table.
                sbCheckProcess.Append("备注：" + HtmlText(orderinfos.Remark) + endTd);
                sbCheckProcess.Append("</table>");

                // On success only the table markup is returned. There is no page head or ending.
                return sbCheckProcess.ToString();
            }
            catch (Exception ex)
            {
                // The exception is logged without showing anything to the user, and null is
                // returned.
                Logger.Write(ex);
            }
            return null;
        }
        #endregion


        #region 拼接标准运单信息

        /// <summary>
        /// 标准运单信息
        /// </summary>
        /// <returns></returns>
        public string BillBaseInfors(JgWaybillAllInfo billInfo, string waybillNo, WaybillNoBiz waybillNoBiz)
        {
            try
            {
                // A null aggregate shows a plain message box and returns "", so the caller still
                // gets a string.
                if (billInfo == null)
                {
                    MessageBox.Show("billInfo is null");
                    return "";
                }
                // Uses the same wrapper class and CSS and script list as the order view.
                var divclass = "main yellowish";
                StringBuilder sbHtml = new StringBuilder();
                //css文件的地址
                var cssPath = new List<string>() { "QueryWaybill.css" };
                //引用的js文件
                List<string> jsPath = new List<string>() { "jquery-1.9.1.min.js", "jquery.qtip-1.0.min.js", "Trace.js" };

                sbHtml.Append(WebBrowseStyleHelper.GetHtmlHead(cssPath, jsPath));
                sbHtml.Append("<div id='divFrom' class='" + divclass + "'>");

                #region  物料信息
                // Stays empty when there is no material record for this waybill. The heading then
                // shows only the label.
                string materialinfomation = "";
                
                // The material list may hold entries for several waybills, so it is filtered to
                // the requested number first.
                if (billInfo.LHMaterielInfo != null)
                {
                    var lhMaterielInfos = billInfo.LHMaterielInfo.Where(l => l.waybillno == waybillNo).ToList();
                    // Only the first matching material record is used, even if several match.
                    if (lhMaterielInfos != null && lhMaterielInfos.Count > 0)
                    {
                        // Combines the origin org, an image input (waybill number as value, org
                        // code as name) and the issuing employee.
                        materialinfomation = "  始发网点：" + HtmlText(lhMaterielInfos[0].orgCode) + "-" + HtmlText(lhMaterielInfos[0].orgName) //始发网点编码+始发网点名称  
                              + "<input type='image' style='vertical-align:middle;' id='StationCustomerService' value='" + HtmlText(lhMaterielInfos[0].waybillno) //运单号
                               + "' name='" + HtmlText(lhMaterielInfos[0].orgCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/> &nbsp;发放业务员:"
                              + HtmlText(lhMaterielInfos[0].empCode) + "-" + HtmlText(lhMaterielInfos[0].empName);                       //物料发放业务员编码+姓名
                        // The issuing customer is appended only when customerCode is non-null. An
                        // empty string still adds the label.
                        if (lhMaterielInfos[0].customerCode != null)
                        {
                            materialinfomation = materialinfomation + "发放客户:" + HtmlText(lhMaterielInfos[0].customerCode) + "-" + HtmlText(lhMaterielInfos[0].customerName);//物料发放客户编码+客户名称
                        }
                        // Seller details need an 18-character waybill number and a non-empty
                        // sellerId. For example, an 18-character number with a sellerId shows the
                        // seller, while a 12-character number never does.
                        if (waybillNo.Length == 18 && !string.IsNullOrEmpty(lhMaterielInfos[0].sellerId))
                        {
                            materialinfomation = materialinfomation + "&nbsp;&nbsp;商家编号:" + HtmlText(lhMaterielInfos[0].sellerId) + "-" + HtmlText(lhMaterielInfos[0].sellerName);//物料发放意商家编码+商家名称
                        }

                    }
                }
                #endregion
                #region 走件tab页
                //二级菜单栏
                sbHtml.Append("<span> &nbsp;</span><p id='" + HtmlText(waybillNo) + "' class='first-p'>【" + HtmlText(waybillNo) + "】基本信息&nbsp;&nbsp;&nbsp;物料信息：" + materialinfomation ?? "");//用户点击查询栏，标题中附带运单号
                // The report button carries the waybill number in its name attribute, and the page
                // reads it from the element with id importProblem.
                sbHtml.Append("<input type='button' id='importProblem' class='mediumbutton' value='上报问题件' name='" + HtmlText(waybillNo) + "' ></input>");//上报问题件按钮，传递运单号
                // The sections that follow must stay in this order: the digest table sets
                // deliveryEmpName and deliveryEmpCode, which are then passed to the trace builder.
                // Issue and out-of-area sections come after.
                sbHtml.Append("</p>");
               
                //标准源数据
                sbHtml.Append(this.ExpWaybillDigestDisplay(billInfo, waybillNo));//标准运单号显示信息表格

                //走件流程
                sbHtml.Append(waybillNoBiz.WaybillTraceQuery(billInfo, waybillNo, deliveryEmpName, deliveryEmpCode));
                //问题件信息
                sbHtml.Append(waybillNoBiz.ProblemSearch(billInfo, waybillNo, ref userCodeList));
                //揽件超区信息
                sbHtml.Append(waybillNoBiz.ExpuzSearch(billInfo, waybillNo));

                // A thin red rule ends this waybill's block, which separates blocks when several
                // waybills are shown together.
                sbHtml.Append("</br><HR SIZE=1 color='red'>");
                //尾部
                sbHtml.Append("</div>" + WebBrowseStyleHelper.GetHtmlEnd());
                #endregion
                // A complete page, including head and ending, is returned for the one waybill.
                return sbHtml.ToString();
            }
            catch (Exception ex)
            {
                // Any failure in one of the section builders is logged and gives "", so the caller
                // shows nothing, not a partial page.
                Logger.Write("走件信息拼接失败:" + ex);
                // An empty string, not null, is returned here.
                return "";
            }
        }
        #endregion

        //获取快递员处理问题件接收人电话
        public string GetReceiveInfo(string Info)
        {
            try
            {
                // The endpoint is the general HTTP service address with the receiver service path
                // appended, both read from the regular settings on each call.
                string httpAddress = ((Settings)BaseRegularSettings.Instance()).GetString("HttpServiceAddress") + ((Settings)BaseRegularSettings.Instance()).GetString("HttpReceiveService");
                HttpReceiverQueryReqsInfo para = new HttpReceiverQueryReqsInfo();
                // Info must look like "waybill|currentStation|pjStation", the same shape as the
                // title of the show-phone button in ExpWaybillDigestDisplay. For example,
                // "W1|S9|S3" gives waybill W1, current station S9 and the other station S3.
                para.WayBillNo = Info.Split('|')[0].ToString();
                para.NowStationId = Info.Split('|')[1].ToString();
                // Fewer than three parts throws IndexOutOfRange, which the catch turns into null.
                para.PJStationId = Info.Split('|')[2].ToString();

                // The request body is the three parsed values, and the typed response carries the
                // receiver info.
                BodyResponse<HttpReceiverQueryRespInfo> resp = EncryptHttpHelper.OpenHttpRequest<HttpReceiverQueryRespInfo, HttpReceiverQueryReqsInfo>(httpAddress, para);
                // Status is parsed as an integer, and 0 means success. A null response or a
                // non-numeric status throws and also ends in the catch.
                if (Convert.ToInt32(resp.status) == 0)
                {
                    // Image is returned unchanged as the result string.
                    return resp.Data.Image;
                }
                else
                {
                    // A non-zero status is turned into an exception carrying the server message,
                    // and the catch below handles it at once.
                    throw new Exception("错误原因:" + resp.message);
                }
            }
            catch (Exception ex)
            {
                Exception ex1=new Exception("走件流程查询收件人信息失败:", ex);
                // Every failure path, whether bad input, transport error or non-zero status,
                // returns null, so callers cannot tell them apart.
                return null;
            }
        }

        //获取快递员处理问题件接收人电话
        public string GetWorkerTel(string workercode)
        {
            try
            {
                // Uses the same base address as GetReceiveInfo with a different service path from
                // settings.
                string httpAddress = ((Settings)BaseRegularSettings.Instance()).GetString("HttpServiceAddress") + ((Settings)BaseRegularSettings.Instance()).GetString("HttpTelService");
                HttpTelQueryReqsInfo para = new HttpTelQueryReqsInfo();
                // The only request field is the worker code, passed through as given.
                para.Usercode = workercode;
                BodyResponse<HttpTelQueryRespInfo> resp = EncryptHttpHelper.OpenHttpRequest<HttpTelQueryRespInfo, HttpTelQueryReqsInfo>(httpAddress, para);
                // Same success rule as GetReceiveInfo: status 0 returns the phone text.
                if (Convert.ToInt32(resp.status) == 0)
                {
                    // Telnum is returned as plain text, not as an image.
                    return resp.Data.Telnum;
                }
                else
                {
                    throw new Exception("错误原因:" + resp.message);
                }
            }
            catch (Exception ex)
            {
                Exception ex1=new Exception("走件流程通过工号查询电话失败:", ex);
                // Errors of any kind give null.
                return null;
            }
        }

     
    

        //获取网点问题件接收人电话

        public string GetAddProblemBatchTel(string mobileId)
        {
            // info is replaced by the service result. The empty instance only matters if the
            // service call never runs.
            IssueMobileInfo info = new IssueMobileInfo();
            IssueExpressInfo issueInfo = new IssueExpressInfo();
            // Starts with an empty list, so the Count check below is safe even when dictMobileList
            // has no entry for the id.
            issueInfo.MobileList = new List<string>();
            // The result is a base64 JPEG of the numbers when any were collected. Otherwise it is
            // "".
            string smsImage = "";

            //存储查看电话
            string smsMobile = "";

            //如果查询电话不为空
            if (!string.IsNullOrWhiteSpace(mobileId))
            {
                // mobileId must be "issueId|waybillNo", which is the rel value ProblemSearch
                // writes on its phone links. Input without '|' throws on idinfo[1].
                string[] idinfo = mobileId.Split('|');
             var id = idinfo[0];
                var waybillNoMobile = idinfo[1];

                //问题件对应电话不为空
                if (dictMobileList != null && dictMobileList.Keys.Count > 0)
                {
                    // Scans the whole dictionary for the issue id. If several keys matched, the
                    // last would win, but dictionary keys are unique.
                    foreach (var item in dictMobileList)
                    {
                        if (item.Key == id)
                        {
                            // The stored list object itself is attached to the request, so later
                            // changes to it also show in dictMobileList.
                            issueInfo.MobileList = item.Value;
                        }
                    }
                }

                // If ProblemSearch did not store numbers for this issue, no request is sent and
                // the method returns "".
                if (issueInfo.MobileList.Count > 0)
                {
                    issueInfo.WaybillNo = waybillNoMobile;
                    // The service result decides the flow through Status: -1 is an error message,
                    // -2 and -3 need SMS verification, and any other value returns the numbers
                    // directly.
                    info = IssueExepressClientHelper.GetAddProblemBatchTel(issueInfo);

                    // A null result counts as "nothing to show".
                    if (info == null)
                    {
                        return "";
                    }
                    else
                    {
                        // Status -1 shows the service message and stops.
                        if (info.Status == -1)
                        {
                            CommonUI.ShowMessageBox(info.Message);
                            return "";
                        }
                        else if (info.Status == -2)
                        {

                            #region 弹出验证
                            // Only a message containing one of two fixed phrases leads to the
                            // verification dialog. Any other -2 message is shown and the method
                            // returns "".
                            if (info.Msg != null && (info.Msg.Contains("网点管家客户端") || info.Msg.Contains("您的验证码已发送")))
                            {
                                // The dialog opens only if the user confirms the notice with OK.
                                // Otherwise smsMobile stays empty and the method returns "".
                                if (CommonUI.ShowMessageBox(info.Msg) == DialogResult.OK)
                                {
                                    FrmVerification frm = new FrmVerification();
                                    // The dialog gets the mobile the code was sent to as
                                    // UserMobile, together with the original request and its
                                    // number list.
                                    info.UserMobile = info.Mobile;
                                    frm.IssueMobileInfo = info;
                                    frm.MobileList = issueInfo.MobileList;
                                    frm.IssueExpressInfo = issueInfo;
                                    // After a successful verification the dialog's MobileList
                                    // holds the numbers to show.
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {

                                        if (frm.MobileList != null && frm.MobileList.Count > 0)
                                        {
                                            foreach (var item in frm.MobileList)
                                            {
                                                if (!string.IsNullOrWhiteSpace(item))
                                                {
                                                    // Non-blank numbers are joined with two spaces after
                                                    // each. For example, numbers A and B become "A  B
                                                    // ".
                                                    smsMobile = smsMobile + item + "  ";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                CommonUI.ShowMessageBox(info.Msg);
                                return "";
                            }
                            #endregion
                        }
                        else if (info.Status == -3)
                        {
                            #region 弹出消息框

                            // The prompt includes the service's visit count, and nothing continues
                            // unless the user answers Yes.
                            string msg = "你已经查询" + info.VisitCount + "次,查看手机号码需要短信验证,是否继续？";
                            if (CommonUI.ShowQuestionMessageBox(msg) == DialogResult.Yes)
                            {
                                // With no mobile for the logged-in user no code can be sent, so
                                // the flow ends with "".
                                if (!string.IsNullOrEmpty(info.Mobile))
                                {
                                    // The mobile is kept in EmpUserMobile so the dialogs below can
                                    // pass it on as UserMobile.
                                    EmpUserMobile = info.Mobile;
                                    // Asks the service to send a verification code to the
                                    // logged-in user. The returned status decides whether the
                                    // dialog opens.
                                    var retInfo = IssueExepressClientHelper.SendMessageToLoginUser(info.Mobile);

                                    if (retInfo == null)
                                    {
                                        return "";
                                    }
                                    else
                                    {
                                        // Status -1 shows the message and returns "".
                                        if (retInfo.Status == -1)
                                        {
                                            CommonUI.ShowMessageBox(retInfo.Message);
                                            return "";
                                        }
                                        else if (retInfo.Status == 0)
                                        {

                                            FrmVerification frm = new FrmVerification();
                                            info.UserMobile = EmpUserMobile;
                                            frm.IssueMobileInfo = info;
                                            frm.MobileList = issueInfo.MobileList;
                                            frm.IssueExpressInfo = issueInfo;
                                            if (frm.ShowDialog() == DialogResult.OK)
                                            {
                                                if (frm.MobileList != null && frm.MobileList.Count > 0)
                                                {
                                                    foreach (var item in frm.MobileList)
                                                    {
                                                        if (!string.IsNullOrWhiteSpace(item))
                                                        {
                                                            smsMobile = smsMobile + item + "  ";
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (retInfo.Status == -2)
                                        {
                                            // Status -2 always shows the message. Only the two
                                            // known phrases continue to the dialog, and any other
                                            // text returns "".
                                            if (retInfo.Message != null && (retInfo.Message.Contains("网点管家客户端") || retInfo.Message.Contains("您的验证码已发送")))
                                            {
                                                CommonUI.ShowMessageBox(retInfo.Message);
                                            }
                                            else
                                            {
                                                CommonUI.ShowMessageBox(retInfo.Message);
                                                return "";
                                            }

                                            // Same dialog flow as status 0, reached after the
                                            // notice has been shown.
                                            FrmVerification frm = new FrmVerification();
                                            info.UserMobile = EmpUserMobile;
                                            frm.IssueMobileInfo = info;
                                            frm.MobileList = issueInfo.MobileList;
                                            frm.IssueExpressInfo = issueInfo;
                                            if (frm.ShowDialog() == DialogResult.OK)
                                            {
                                                if (frm.MobileList != null && frm.MobileList.Count > 0)
                                                {
                                                    foreach (var item in frm.MobileList)
                                                    {
                                                        if (!string.IsNullOrWhiteSpace(item))
                                                        {
                                                            smsMobile = smsMobile + item + "  ";
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // Any status other than -1, -2 or -3 means the service already
                            // returned the numbers without verification.
                            if (info.MobileList != null && info.MobileList.Count > 0)
                            {
                                foreach (var item in info.MobileList)
                                {
                                    if (!string.IsNullOrWhiteSpace(item))
                                    {
                                        smsMobile = smsMobile + item + "  ";
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reset before the final check. Every path that did not return early ends here.
            smsImage = "";
            if (!string.IsNullOrEmpty(smsMobile))
            {
                // Numbers are turned into an image so they are not placed in the page as text.
                smsImage = this.CreateValidateGraphic(smsMobile);
            }

            return smsImage;
        }

        //问题件处理，查询预付款手机
        public string GetIssueDealTel(string mobile)
        {
            // mobile must be "phone|waybillNo", the rel value ProblemSearch writes on deal phone
            // links. Null or empty input returns null, not "".
            if (!string.IsNullOrEmpty(mobile))
            {
                string smsMobile = "";
                string[] mobileinfo = mobile.Split('|');
                var telnum = mobileinfo[0];
                // The second part is the waybill number, even though the variable is named id.
                var id = mobileinfo[1];
                IssueMobileInfo info = new IssueMobileInfo();
                IssueExpressInfo issueInfo = new IssueExpressInfo();
                issueInfo.WaybillNo = id;
                // The request carries just the one phone number parsed from the input.
                List<String> mobileList = new List<String>() { telnum };
                issueInfo.MobileList = mobileList;

                if (issueInfo.MobileList.Count > 0)
                {
                    // The status is ignored here. Numbers are taken from the result's MobileList
                    // without any verification step, and a null result gives "".
                    info = IssueExepressClientHelper.GetAddProblemBatchTel(issueInfo);
                    if (info != null && info.MobileList != null && info.MobileList.Count > 0)
                    {
                        foreach (var item in info.MobileList)
                        {
                            if (!string.IsNullOrWhiteSpace(item))
                            {
                                // Uses the same two-space joining as GetAddProblemBatchTel.
                                smsMobile = smsMobile + item + "  ";
                            }
                        }
                    }
                }

                string smsImage = "";
                smsImage = "";
                if (!string.IsNullOrEmpty(smsMobile))
                {
                    smsImage = this.CreateValidateGraphic(smsMobile);
                }
                // "" when the service returned no usable numbers, otherwise the base64 image.
                return smsImage;
            }
            return null;
        }

        /// <summary>
        /// Draws the text onto a noisy bitmap and returns it as a base64 JPEG string. The input
        /// must be non-empty, because a zero width makes the Bitmap constructor throw.
        /// </summary>
        public string CreateValidateGraphic(string validateCode)
        {
            var byteval = Encoding.Default.GetBytes(validateCode);
            // The two terms add up to 10 pixels per encoded byte. For example, "A  B  " with
            // single-letter A and B is 6 single-byte characters, so the width is 10*(6-6)+6*10 =
            // 60. Characters that take two bytes in the default encoding add another 10 each.
            double width = 10 * (byteval.Length - validateCode.Length) + validateCode.Length * 10;
            // Height is fixed at 27 pixels. The width is already whole, so Ceiling does not change
            // it.
            var image = new Bitmap((int)(Math.Ceiling(width)), 27);
            var g = Graphics.FromImage(image);
            try
            {
                // A new Random each call. Only the noise depends on it, and the drawn text does
                // not.
                var random = new Random();

                g.Clear(Color.White);
                // 25 silver lines at random positions are drawn before the text, so the text stays
                // on top of them.
                for (int i = 0; i < 25; i++)
                {
                    var x1 = random.Next(image.Width);
                    var x2 = random.Next(image.Width);
                    var y1 = random.Next(image.Height);
                    var y2 = random.Next(image.Height);
                    g.DrawLine(new Pen(System.Drawing.Color.Silver), x1, x2, y1, y2);
                }

                // Bold italic Arial at size 13, drawn with a blue to dark-red gradient across the
                // whole image.
                var font = new Font("Arial", 13, (FontStyle.Bold | FontStyle.Italic));
                var brush = new LinearGradientBrush(new Rectangle(0, 0, image.Width, image.Height),
                    Color.Blue, Color.DarkRed, 1.2f, true);

                // The text starts at (3,2), leaving a small margin inside the border drawn later.
                g.DrawString(validateCode, font, brush, 3, 2);



                // 100 random pixels with random ARGB values are drawn after the text, so some may
                // land on the characters.
                for (int i = 0; i < 100; i++)
                {
                    var x = random.Next(image.Width);
                    var y = random.Next(image.Height);
                    // random.Next() gives any non-negative int, which FromArgb splits into alpha
                    // and colour bytes.
                    image.SetPixel(x, y, Color.FromArgb(random.Next()));
                }

                // The border is drawn last, one pixel inside the edges, so it stays fully visible.
                g.DrawRectangle(new Pen(Color.Silver), 0, 0, image.Width - 1, image.Height - 1);

                var ms = new MemoryStream();//初始化一个内存流
                // JPEG is used here, while ImgToBase64String uses PNG.
                image.Save(ms,System.Drawing.Imaging.ImageFormat.Jpeg);

                // The base64 string is what the page uses as image data.
                var bytedata = Convert.ToBase64String(ms.ToArray());

                return bytedata;
            }
            finally
            {
                // The graphics object and the bitmap are released even if encoding throws. The
                // exception itself still propagates.
                g.Dispose();
                image.Dispose();
            }
        }


        /// <summary> 
        /// 将Bitmap转换成二进制数组 
        /// </summary> 
        /// <param name="bmp">要操作的图片</param> 
        /// <returns></returns> 

        public string ImgToBase64String(System.Drawing.Bitmap bmp)
        {
            // Any failure while saving or reading returns null, not an exception.
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // Encodes as PNG into memory, then copies the whole stream into a byte array.
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                byte[] arr = new byte[ms.Length];
                // Rewinds the stream after Save so Read starts at the first byte.
                ms.Position = 0;
                ms.Read(arr, 0, (int)ms.Length);
                ms.Close();
                // The full encoded image as a base64 string.
                return Convert.ToBase64String(arr);
            }
            catch (System.Exception)
            {
                return null;
            }
        }





        /// <summary>
        /// 运单表头
        /// </summary>
        /// <returns></returns>
        private string GetProblemHead(string jobNo)
        {

            // When the current system name differs from the constant checked here, the header has
            // an extra last column for the process button. ProblemSearch adds the matching cell
            // under the same test, so each row has the same number of cells as its header.
            if (ChooseSystem.SystemName != ChooseSystem.C5System)
            {
                // The paragraph id is the HTML-encoded waybill number. The tbody and rows are
                // added by ProblemSearch after this header.
                return @"<div class='table-question-div'>
                    <p id='"+HtmlText(jobNo)+"'>【"+HtmlText(jobNo)+ @"】问题件信息 </p><table class='table-question'>
                            <tr  class='font-color-hui table-question-first-tr'>
                            <td style='width;4%'>序号</td>
                            <td style='width;8%'>问题种类</td>
                            <td style='width;20%'>问题描述</td>
                            <td style='width;8.5%'>手机号码</td>
                            <td style='width;8.5%'>收款帐号</td>
                            <td style='width;8.5%'>上报时间</td>
                            <td style='width;8.5%'>上报网点</td>
                            <td style='width;6%''>上报人</td>
                            <td>接收网点</td>
                            <td>揽收网点</td>
                            <td style='width;5%'>状态</td>
                            <td style='width;10.7%'>图片</td>
                            <td style='width;6%'>操作</td>
                        </tr>";

            }
            // The other header has no operations column, and two of its columns are wider to fill
            // the space.
            return @"<div class='table-question-div'>
                    <p id='" + HtmlText(jobNo) + @"'>【" + HtmlText(jobNo) + @"】问题件信息 </p><table class='table-question'>
                            <tr  class='font-color-hui table-question-first-tr'>
                            <td style='width;4%'>序号</td>
                            <td style='width;8%'>问题种类</td>
                            <td style='width;20%'>问题描述</td>
                            <td style='width;8.5%'>手机号码</td>
                            <td style='width;8.5%'>收款帐号</td>
                            <td style='width;8.5%'>上报时间</td>
                            <td style='width;8.5%'>上报网点</td>
                            <td style='width;9%''>上报人</td>
                            <td>接收网点</td>
                            <td>揽收网点</td>
                            <td style='width;8%'>状态</td>
                            <td style='width;10.7%'>图片</td>
                        </tr>";
        }


        /// <summary>
        /// 问题件信息
        /// </summary>
        /// <param name="waybillAllInfo"></param>
        /// <returns></returns>
        public string ProblemSearch(JgWaybillAllInfo waybillAllInfo, string jobNo)
        {
            // Returns a self-contained div. With no issues it holds only a notice, and otherwise a
            // table with one main row per issue plus sub-rows for its deal records.
            StringBuilder sbSB = new StringBuilder();

            // A null aggregate, a null issue list or an empty issue list all produce the same "no
            // issues" paragraph.
            if (waybillAllInfo == null || waybillAllInfo.ExpIssueInfos == null || waybillAllInfo.ExpIssueInfos.Count == 0)
            {
                sbSB.Append("<div class='table-question-div'><p>【"+HtmlText(jobNo)+"】没有问题件信息</p>");
                sbSB.Append("</div>");
                return sbSB.ToString();
            }

            // The list may contain issues for several waybills. The rendering loop below filters
            // by jobNo, but the user-code collection does not.
            var issueInfos = waybillAllInfo.ExpIssueInfos;

            //收集未显示状态的用户code
            foreach (var info in issueInfos)
            {
                // Collects creator codes from every issue and deal, regardless of waybill, into
                // the instance-wide list.
                if (!userCodeList.Contains(info.CreateUserCode))
                {
                    userCodeList.Add(info.CreateUserCode);
                }
                var infoDeal = info.DealList;
                if (infoDeal != null && infoDeal.Count > 0)
                {
                    foreach (var d in infoDeal)
                    {
                        if (!userCodeList.Contains(d.CreateUserCode))
                        {
                            userCodeList.Add(d.CreateUserCode);
                        }
                    }
                }
            }

            //查询用户在线状态
            if (userCodeList != null && userCodeList.Count > 0)
            {
                // Online states are fetched for the whole accumulated list, including codes
                // gathered in earlier calls.
                var onlineStatusList = ShowIMBiz.GetOnlineStatus(userCodeList);
                if (onlineStatusList != null)
                {
                    for (int index = 0; index < onlineStatusList.Count; index++)
                    {
                        // Codes already in userStateList keep their first state. A later status
                        // change for the same code is not recorded.
                        if (!userStateList.ContainsKey(onlineStatusList[index].UserCode))
                        {
                            userStateList.Add(onlineStatusList[index].UserCode, onlineStatusList[index].State);
                        }
                    }
                }
            }

            // i counts only the issues rendered for jobNo. It gives the row number and the suffix
            // of the element ids.
            int i = 1;
            // All main issue rows share one background class. There is no alternating stripe here.
            var tdGray = "<tr class='table-process-not-first-tr table-question-background-1'>";
            // Cells end with a non-breaking space, so an empty value still gives a visible cell.
            var endTd = "&nbsp;</td>";
            var td = "<td style='width:7%;'>";
            var enggTd = "<td class='text-left' style='width:8%;'>";
            // The header choice must match the optional operations cell added near the end of each
            // row.
            sbSB.Append(GetProblemHead(jobNo));
            sbSB.Append("<tbody id='table-process-tbody'>");

            foreach (var info in issueInfos)
            {
                // Issues belonging to other waybills in the same response are skipped.
                if (info.WaybillNo != jobNo)
                {
                    continue;
                }

                sbSB.Append(tdGray);
                sbSB.Append("<td style='width:2%;'>" + i + endTd);
                // With the issue service flag "Y" the readable type name is shown. Otherwise the
                // raw type value is shown, and the same rule is used for status further down.
                if (waybillAllInfo.IsUseExpIssueService == "Y")
                {
                    sbSB.Append(enggTd + HtmlText(info.IssueTypeName) + endTd);
                }
                else
                {
                    sbSB.Append(enggTd + HtmlText(info.IssueType) + endTd);
                }

                sbSB.Append("<td class='text-left' style='width:20%;'>" + HtmlText(info.IssueDesc) + endTd);

                #region 查看手机号码

                // The phone cell is always opened. What goes inside depends on whether numbers
                // exist and on the viewer's station.
                sbSB.Append("<td class='text-left' style='width:8.5%;'>");
                // The test uses IsNullOrEmpty while the list below uses IsNullOrWhiteSpace.
                // Numbers made only of whitespace therefore pass here but are not stored, and the
                // later lookup returns "".
                if (string.IsNullOrEmpty(info.Mobile) &&
                    string.IsNullOrEmpty(info.Mobile2) &&
                    string.IsNullOrEmpty(info.Mobile3) &&
                    string.IsNullOrEmpty(info.Mobile4))
                {
                    sbSB.Append(endTd);
                }
                else
                {
                    // Collects up to four non-blank numbers in field order: Mobile, Mobile2,
                    // Mobile3, Mobile4.
                    List<string> problemMobileList = new List<string>();
                    if (!string.IsNullOrWhiteSpace(info.Mobile))
                    {
                        problemMobileList.Add(info.Mobile);
                    }
                    if (!string.IsNullOrWhiteSpace(info.Mobile2))
                    {
                        problemMobileList.Add(info.Mobile2);
                    }
                    if (!string.IsNullOrWhiteSpace(info.Mobile3))
                    {
                        problemMobileList.Add(info.Mobile3);
                    }
                    if (!string.IsNullOrWhiteSpace(info.Mobile4))
                    {
                        problemMobileList.Add(info.Mobile4);
                    }

                    if (problemMobileList.Count > 0)
                    {
                        // The first list stored for an issue Id is kept. A later call with changed
                        // numbers does not replace it.
                        if (!dictMobileList.ContainsKey(info.Id))
                        {
                            // Stored so GetAddProblemBatchTel can look the numbers up by issue Id.
                            // The page only receives the Id and waybill number, never the numbers.
                            dictMobileList.Add(info.Id, problemMobileList);
                        }
                    }

                    #region 判断权限

                    //1、如果是网点，则上报、和回复网点可以查看
                    if (AuthManager.AuthUserInfo.StationCode == info.OrgCode || AuthManager.AuthUserInfo.StationCode == info.RecOrgCode)
                    {
                        // rel is "Id|WaybillNo", which is the input format GetAddProblemBatchTel
                        // splits.
                        sbSB.Append("<a class='tip6' rel='" + HtmlText(info.Id + "|" + info.WaybillNo) + "'>查看手机号码</a>" + endTd);
                    }
                    else
                    {
                        // Department-level stations compare against their parent org code instead
                        // of their own.
                        if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT ||
                            AuthManager.AuthUserInfo.StationType == StationType.DEPARTMENT)
                        {
                            //2、如果是2、3级机构，则上报和回复网点的上级、2、3级机构可以查看
                            if (string.IsNullOrEmpty(BranchStationCode))
                            {
                                // The parent org id is found by the user's station code, then the
                                // parent row is loaded and its CODE column read.
                                var parentId = OrgDataService.FindParentOrgIdByCode(AuthManager.AuthUserInfo.StationCode);
                                var rows = OrgDataService.FindOrgById(parentId);
                                // Cached in BranchStationCode, so the two lookups run at most once
                                // per instance, unless the CODE value is null or empty.
                                BranchStationCode = rows["CODE"] as string;
                            }

                            // The link appears when the parent org is the reporting or the
                            // receiving org.
                            if (BranchStationCode == info.OrgCode || BranchStationCode == info.RecOrgCode)
                            {
                                sbSB.Append("<a class='tip6' rel='" + HtmlText(info.Id + "|" + info.WaybillNo) + "'>查看手机号码</a>" + endTd);
                            }
                            else
                            {
                                sbSB.Append(endTd);
                            }
                        }
                        else if (AuthManager.AuthUserInfo.StationType == StationType.BRANCH)
                        {
                            //3、如果是分公司，则上报和回复网点的下级机构可以查看

                            DownStations = OrgDataService.FindDownOrg();

                            // ShowTel checks the freshly loaded list of lower-level orgs. That
                            // list is loaded again for each issue row that reaches this branch.
                            if (ShowTel(info.OrgCode, info.RecOrgCode))
                            {
                                sbSB.Append("<a class='tip6' rel='" + HtmlText(info.Id + "|" + info.WaybillNo) + "'>查看手机号码</a>" + endTd);
                            }
                            else
                            {
                                sbSB.Append(endTd);
                            }
                        }
                        else if (AuthManager.AuthUserInfo.StationType == StationType.HEAD ||
                                 AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA)
                        {
                            // Head-office and regional station types always see the link.
                            sbSB.Append("<a class='tip6' rel='" + HtmlText(info.Id + "|" + info.WaybillNo) + "'>查看手机号码</a>" + endTd);
                            //4、如果是总公司，大区管理，则都可以查看
                        }
                        else
                        {
                            // Any other station type gets an empty cell.
                            sbSB.Append(endTd);
                        }
                    }

                    #endregion
                }
                #endregion

                // Account and formatted creation time fill the next two cells.
                sbSB.Append(td + HtmlText(info.Account) + "</td>");
                sbSB.Append(td + UtilityHelper.FormatTime(info.CreateTime) + "</td>");

                // Element ids add the row number to the org code, so the same org in two rows gets
                // distinct ids. For example, org S01 on row 2 gives the id S012.
                string code = info.OrgCode + Convert.ToString(i);
                string codes = info.RecOrgCode + Convert.ToString(i);
                string Sources = info.SourceOrgCode + Convert.ToString(i);

                sbSB.Append(enggTd + "<a onselectstart='return false;' class='tip1' rel='" + HtmlText(info.OrgCode) + "' id = '" + HtmlText(code) + "'> " + HtmlText(info.OrgName) + "</a>" + endTd);
                // rel carries "userCode|userName" for the page's tip2 handler.
                sbSB.Append(td + "<a class='tip2' rel = '" + HtmlText(info.CreateUserCode + "|" + info.CreateUserName) + "' >" + HtmlText(info.CreateUserName) + "</a>&nbsp&nbsp");
                
                // Receiving org and pickup org use the same tip1 link pattern with row-suffixed
                // ids.
                sbSB.Append(enggTd + "<a onselectstart='return false;' class='tip1' rel='" + HtmlText(info.RecOrgCode) + "' id = '" + HtmlText(codes) + "' >" + HtmlText(info.RecOrgName) + "</a>" + endTd);
                sbSB.Append(enggTd + "<a onselectstart='return false;' class='tip1' rel='" + HtmlText(info.SourceOrgCode) + "' id = '" + HtmlText(Sources) + "'>" + HtmlText(info.SourceOrgName) + "</a>" + endTd);
                // Same flag as for the issue type: readable status name or raw status value.
                if (waybillAllInfo.IsUseExpIssueService == "Y")
                {
                    sbSB.Append(td + HtmlText(info.StatusName) + endTd);
                }
                else
                {
                    sbSB.Append(td + HtmlText(info.Status) + endTd);
                }
                var mediaList = info.MediaList;
                sbSB.Append(td);

                // Each media item adds a small thumbnail. Its src is a fixed image endpoint prefix
                // plus the encoded ContentAddress, and its name carries "Id|WaybillNo".
                if (mediaList != null && mediaList.Count > 0)
                {
                    string imgUrl = "http://issue-images.example:7081/IssueShowImage/ShowImage.aspx?ImageId=";
                    foreach (var media in mediaList)
                    {
                        sbSB.Append("<a  target='_blank'><img style='width:35px;height:15px;' src='" + imgUrl + HtmlText(media.ContentAddress) + "' alt='" + HtmlText(media.Key) + "' name='" + HtmlText(info.Id + "|" + info.WaybillNo) + "'></img></a>");
                    }
                }
                // The extra operations cell is only added under the same system test as the extra
                // header column in GetProblemHead.
                if (ChooseSystem.SystemName != ChooseSystem.C5System)
                {
                    sbSB.Append(endTd);
                    sbSB.Append(td);
                    #region 判断是否有权限

                    // Only the receiving station gets a process button, and only while the issue
                    // is still open.
                    if (AuthManager.AuthUserInfo.StationCode == info.RecOrgCode)
                    {
                        if (waybillAllInfo.IsUseExpIssueService == "Y")
                        {
                            // With the service flag the open check uses the two status names.
                            // Without it, issues whose raw status is one of the two listed codes
                            // get no button.
                            if (info.StatusName == "处理中" || info.StatusName == "未处理")
                            {
                                // In this case name is "Id|WaybillNo". In the other case below it
                                // is the Id alone.
                                sbSB.Append("<input type='button' id='issueProcess' style='background-color: #62b900;color:black;height:23px;'  value='处理问题件' name='" + HtmlText(info.Id + "|" + info.WaybillNo) + "' ></input>");
                            }
                        }
                        else
                        {
                            if (info.Status != "PD30" && info.Status != "PD40")
                            {
                                sbSB.Append("<input type='button' id='issueProcess' style='background-color: #62b900;color:white;height:23px;'  value='处理问题件' name='" + HtmlText(info.Id) + "' ></input>");
                            }
                        }

                    }
                    #endregion
                }

                // Closes the last cell, which is either the media cell or the operations cell.
                sbSB.Append(endTd);

                sbSB.Append("</tr>");

                // Deal records follow their issue as sub-rows with their own header row.
                var deals = info.DealList;
                if (deals != null && deals.Count > 0)
                {
                    // The sub-header uses colspans so the deal columns line up under the wider
                    // issue table.
                    sbSB.Append(@"<tr class='font-color-hui table-question-background-3 table-question-background-font-color'>
                                                    <td colspan='3'>处理内容</td>
                                                    <td colspan='2'>处理网点</td>
                                                    <td>处理人</td>
                                                    <td style='width;8.5%'>手机号码</td>
                                                    <td style='width;8.5%'>收款帐号</td>
                                                    <td colspan='2'>处理时间</td>
                                                    <td colspan='2'>&nbsp;</td></tr>");
                    foreach (var deal in deals)
                    {
                        sbSB.Append("<tr class='table-process-not-first-tr table-question-background-2 table-question-background-3'>");
                        // The deal content spans three columns and the handling org spans two.
                        sbSB.Append("<td colspan='3' class='text-left'>" + HtmlText(deal.DealContent) + endTd);
                        sbSB.Append("<td colspan='2'><a  class='tip1' rel='" + HtmlText(deal.CreateOrgCode) + "'>" + HtmlText(deal.CreateOrgName) + "</a></td>");
                        sbSB.Append(td + HtmlText(deal.CreateUserName) + "&nbsp&nbsp");
                        // A hidden offline image carries the waybill number and the deal creator's
                        // code. It starts hidden through display:none.
                        sbSB.Append("<input type='image' style='vertical-align:middle;display:none;' class = 'offline' id='offline' value='" + HtmlText(info.WaybillNo) + "' name='" + HtmlText(deal.CreateUserCode) + "' src='" + ShowIMBiz.FullPath("offline") + "'/>" + endTd);

                        #region 查询手机号码
                        sbSB.Append("<td class='text-left' style='width:8.5%;'>");
                        // Deals have a single phone field, and an empty one gives an empty cell.
                        if (string.IsNullOrEmpty(deal.Mobile))
                        {
                            sbSB.Append(endTd);
                        }
                        else
                        {
                            // rel is "phone|WaybillNo", which is the input format GetIssueDealTel
                            // splits.
                            sbSB.Append("<a class='tip5' rel='" + HtmlText(deal.Mobile + "|" + info.WaybillNo) + "'>查看手机号码</a>" + endTd);
                        }
                        #endregion

                        sbSB.Append(td + HtmlText(deal.Account) + "</td>");
                        sbSB.Append("<td colspan='2'>" + UtilityHelper.FormatTime(deal.CreateTime) + "</td>");
                        sbSB.Append("<td colspan='2' class='none-td'>&nbsp;</td>");
                        sbSB.Append("</tr>");
                    }
                }


                // Only incremented for rendered issues, so numbering has no gaps for skipped
                // waybills.
                i++;
            }

            sbSB.Append("</tbody></table></div>");

            // The table and the outer div are closed together.
            return sbSB.ToString();
        }

        /// <summary>
        /// For example, width 10 gives "&lt;td style='width:10%;' class='table-msg-even'&gt;". The
        /// width is added using the current culture's number format.
        /// </summary>
        private string GetTdStyle(double width)
        {
            return "<td style='width:" + width + "%;' class='table-msg-even'>";
        }

        private string GetTdStyle()
        {
            // The fixed 8% version of GetTdStyle, used for the first value cell of the digest
            // table.
            return "<td style='width:8%;' class='table-msg-even'>";

        }

        /// <summary>
        /// Convert.ToString turns null into "", and HtmlEncode escapes angle brackets, ampersands
        /// and both quote kinds. That lets values sit inside the single-quoted attributes used
        /// throughout this class.
        /// </summary>
        private static string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }


        /// <summary>
        /// 标准运单信息
        /// </summary>
        /// <returns></returns>
        public string ExpWaybillDigestDisplay(JgWaybillAllInfo billInfo, string jobNo)
        {

            // billInfo must be non-null. Callers check for null before calling.
            StringBuilder sbHtml = new StringBuilder();
            JgExpWaybillDigestDisplayInfo displayInfo = null;
            // Scans every digest entry. Without a break, the last entry matching jobNo is used.
            if (billInfo.ExpWaybillDigestDisplayInfo != null && billInfo.ExpWaybillDigestDisplayInfo.Count > 0)
            {
                foreach (var waybillInfo in billInfo.ExpWaybillDigestDisplayInfo)
                {
                    if (waybillInfo.WaybillNo == jobNo)
                    {
                        displayInfo = waybillInfo;
                    }
                }

            }

            // The table and its wrapper div are always output, even when no digest entry matches.
            var tableclass = "table-msg";
            // Closes the label cell and opens a value cell. Label and value are written into one
            // string for each pair.
            var td = "</td><td class='table-msg-even'>";
            // Same as td, but the recipient name cell gets a fixed id so the page can find it.
            var tdreceivename = "</td><td class='table-msg-even' id='tdreceivename'>";
            sbHtml.Append("<div id='divWaybillBaseInfo' >");
            sbHtml.Append("<table  class=" + tableclass + ">");
            #region 运单基本信息

            // With no matching digest entry the table stays empty, and the delivery fields keep
            // their previous values.
            if (displayInfo != null)
            {
                //发件人手机和电话
                var hand = HtmlText(displayInfo.SenderMobilePhone + "," + displayInfo.SenderTel);
                //发件人地址
                var senderaddress = HtmlText(displayInfo.SenderDetailAddress);

                //收件人手机和电话
                var incommingHand = HtmlText(displayInfo.ReceiverMobilePhone + "," + displayInfo.ReceiverTel);

                //收件人地址
                var receiveraddress = HtmlText(displayInfo.DesProvName + " " + displayInfo.DesCityName + " " + displayInfo.DesCountryName + " " + displayInfo.ReceiverDetailAddress);

                //航空禁用标识
                var aircraft = "有";
                // Only the exact string "0" chooses the other label. Null, empty or any other
                // value keeps the default.
                if (displayInfo.AirForbidden == "0")
                {
                    aircraft = "无";
                }


                //1（第一行快件类型，回单号码）
                sbHtml.Append("<tr><td style='width:8%;'>快件类型</td>");
                // First row: express type, return waybill, taker, deliverer and insured value,
                // with set column widths.
                sbHtml.Append(GetTdStyle() + HtmlText(displayInfo.ExpTypeName) + "</td>");
                sbHtml.Append("<td style='width:8%; '>回单号码</td>");
                sbHtml.Append(GetTdStyle(10) + HtmlText(displayInfo.ReturnWaybillNo) + "</td>");
                sbHtml.Append("<td style='width:8%; '>收件员</td>");
                sbHtml.Append(GetTdStyle(17) + HtmlText(displayInfo.TakingEmpName) + "</td>");
                sbHtml.Append("<td style='width:8%; '>派件员</td>");
                sbHtml.Append(GetTdStyle(17) + HtmlText(displayInfo.DeliveryEmpName) + "</td>");
                // 获取派件员和派件员编码
                if (!string.IsNullOrEmpty(displayInfo.DeliveryEmpName))
                {
                    deliveryEmpName = displayInfo.DeliveryEmpName;
                    deliveryEmpCode = displayInfo.DeliveryEmpCode;
                }
                else
                {
                    // Cleared when the current waybill has no deliverer, so a previous waybill's
                    // deliverer is not linked by mistake.
                    deliveryEmpName = string.Empty;
                    deliveryEmpCode = string.Empty;
                }
                sbHtml.Append("<td style='width:8%; '>保价金额</td>");
                sbHtml.Append("<td class='table-ms -even'>" + HtmlText(displayInfo.GoodsValue) + "</td>");
                sbHtml.Append("</tr>");


                //2（快件内容，始发网点，寄件人姓名，收件人姓名，到付，）
                sbHtml.Append("<tr>");
                // Second row: content, origin org, sender name, recipient name and the to-pay fee.
                sbHtml.Append("<td>快件内容" + td + HtmlText(displayInfo.ExpressContentName) + "</td>");
                sbHtml.Append("<td>始发网点" + td + HtmlText(displayInfo.SourceOrgName) + "</td>");
                sbHtml.Append("<td>寄件人姓名" + td + HtmlText(displayInfo.SenderName) + "</td>");
                sbHtml.Append("<td>收件人姓名" + tdreceivename + HtmlText(displayInfo.ReceiverCustomerName) + "</td>");

                //到付
                sbHtml.Append("<td>到付费" + td + HtmlText(displayInfo.DfFee) + "</td>");

                sbHtml.Append("</tr>");

                //3（时效，目的网点，寄件客户编号，收件客户编号）
                sbHtml.Append("<tr>");
                // Third row: effective type, destination org, both customer codes and the freight
                // fee.
                sbHtml.Append("<td>时效" + td + HtmlText(displayInfo.EffectiveTypeName) + "</td>");
                sbHtml.Append("<td>目的网点" + td + HtmlText(displayInfo.DesOrgName) + "</td>");
                sbHtml.Append("<td>寄件客户编号" + td + HtmlText(displayInfo.SenderCustomerCode) + "</td>");
                sbHtml.Append("<td id='tdreceiveid'>收件客户编号" + td + HtmlText(displayInfo.ReceiverCustomerCode) + "</td>");

                sbHtml.Append("<td>运费" + td + HtmlText(displayInfo.CustomerTransferFee) + "</td>");

                sbHtml.Append("</tr>");

                //4（揽收重量，面单发放地，寄件联系方式，收件联系方式）
                sbHtml.Append("<tr>");
                // Fourth row starts with the pickup weight, followed by the bill source org.
                sbHtml.Append("<td>揽收重量" + td + HtmlText(displayInfo.CollectWeight) + "</td>");

                // The stored org name is used when present. Otherwise the org code is looked up
                // through a new WaybillNoBiz.
                if (!string.IsNullOrWhiteSpace(displayInfo.BillSourceOrgName))
                {
                    sbHtml.Append("<td>面单发放地" + td + HtmlText(displayInfo.BillSourceOrgName) + "</td>");
                }
                else
                {
                    WaybillNoBiz wb = new WaybillNoBiz();
                    sbHtml.Append("<td>面单发放地" + td + HtmlText(wb.FindStationName(displayInfo.BillSourceOrgCode)) + "</td>");
                }

                // Contact cells hold "mobile,phone", already encoded above. One missing part
                // leaves a bare comma.
                sbHtml.Append("<td>寄件联系方式" + td + hand + "</td>");

                sbHtml.Append("<td id='tdreceiveaddress'>收件联系方式" + td + incommingHand + "</td>");
                sbHtml.Append("<td>代收金额" + td + HtmlText(displayInfo.DsAmt) + "</td>");
                sbHtml.Append("</tr>");

                //5 (航空禁用标识 ，预约派送，寄件人地址，收件人地址)
                sbHtml.Append("<tr>");
                // Fifth row: air flag, reserved delivery time, and both addresses. The recipient
                // address includes province, city and county.
                sbHtml.Append("<td>航空禁用标识" + td + aircraft + "</td>");
                sbHtml.Append("<td>预约派送" + td + HtmlText(displayInfo.LimitTime) + "</td>");
                sbHtml.Append("<td>寄件人地址" + td + senderaddress + "</td>");
                sbHtml.Append("<td>收件人地址" + td + receiveraddress);

                string optWT = "";
                string wayNo = "";
                // optWT ends up as the site of the last 310 trace record of this waybill. wayNo
                // ends up as this waybill's number when it has trace records.
                if (billInfo.WaybillTraceQueryInfos != null)
                {
                    foreach (JgServiceTraceResponceInfo respInfo in billInfo.WaybillTraceQueryInfos)
                    {
                        if (respInfo.WaybillNo != jobNo)
                        {
                            continue;
                        }

                        wayNo = respInfo.WaybillNo;
                        // The trace OpCode is text, so it is compared with the numeric value of
                        // OPCODE_310 written as a string.
                        if (respInfo.OpCode == Convert.ToInt32(OpCode.OPCODE_310).ToString())
                        {
                            optWT = respInfo.OpOrgCode;
                        }
                    }
                }
                // The show-phone button appears only for the station that did the last matching
                // 310 operation or for the origin org. The user's StationId is compared, not
                // StationCode.
                if (AuthManager.AuthUserInfo.StationId == optWT || AuthManager.AuthUserInfo.StationId == displayInfo.SourceOrgCode)
                {

                    // The title is "waybill|userStation|optWT", the format GetReceiveInfo splits.
                    // For example, W1, S9 and S3 give "W1|S9|S3".
                    sbHtml.Append("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<input title = '" + HtmlText(wayNo + "|" + AuthManager.AuthUserInfo.StationId + "|" + optWT) + "' value = '显示电话' type='button' class='btn_showtel' style='repeat-x;border:2px;width:65px;height:25px;'>");

                }


                sbHtml.Append("</td>");
                // Waybill status closes the fifth row and the table body.
                sbHtml.Append("<td>运单状态" + td + HtmlText(displayInfo.StatusName) + "</td></tr>");
            }

            #endregion
            sbHtml.Append("</table>");
            sbHtml.Append("</div>");
            // Returns only the div-wrapped table. BillBaseInfors puts it inside the full page.
            return sbHtml.ToString();

        }



        /// <summary>
        /// 走件流程（显示操作流程）
        /// </summary>
        /// <returns></returns>
        public string WaybillTraceQuery(JgWaybillAllInfo waybillAllInfo, string jobNo)
        {
            // Renders the trace table for one waybill, then may add a notice about a stale
            // waybill. The trace records in the aggregate are changed along the way.
            StringBuilder sbHtml = new StringBuilder();
            // Cleared on every call, so each trace table tracks repeated org names from scratch.
            waybillNoRepeatList.Clear();

            sbHtml.Append("<table class='table-process' id='queryTableId'>");
            var td = "</td>";
            // count holds the index, in the full list, of the last record rendered for jobNo. With
            // no match it stays 0 and the stale check reads the list's first entry.
            int count = 0;
            // A null or empty trace list gives only the opening table tag, with no header or body.
            if (waybillAllInfo.WaybillTraceQueryInfos != null && waybillAllInfo.WaybillTraceQueryInfos.Count > 0)
            {
                sbHtml.Append(@"<tr class='table-process-first-tr'>
                                 <td style='width:10%;'>操作时间</td>
                                 <td style='width:10%;'>操作网点</td>
                                 <td style='width:7%;'>操作</td>
                                 <td style='width:9%;'>上一网点</td>
                                 <td style='width:9%;'>下一网点</td>
                                 <td style='width:7%;'>操作员</td>
                                 <td style='width:7%;'>收发类型</td>
                                 <td style='width:8%;'>其他信息</td>
                                 <td style='width:8%;'>容器条码</td>
                                 <td style='width:8%;'>上传时间</td>
                                 <td style='width:7%;'>时效</td>
                                 <td style='width:5%;'>重量</td>
                             </tr>");
                // i counts rendered rows only. It drives the stripe and the element id suffix.
                int i = 0;
                sbHtml.Append("<tbody id='table-process-tbody'>");
                foreach (var traceInfo in waybillAllInfo.WaybillTraceQueryInfos)
                {
                    if (traceInfo.WaybillNo != jobNo)
                    {
                        continue;
                    }

                    // Even rendered rows are plain and odd rows get the tr-3 class. The first row
                    // is always plain.
                    if (i % 2 == 0)
                    {
                        sbHtml.Append("<tr class='table-process-not-first-tr'>");

                    }
                    else
                    {
                        sbHtml.Append("<tr class='table-process-not-first-tr table-process-tr-3'>");
                    }


                    // Like ProblemSearch, ids add the row number to each org code so repeated orgs
                    // get distinct ids.
                    string code = traceInfo.OpOrgCode + Convert.ToString(i);
                    string codes = traceInfo.PreviousOrgCode + Convert.ToString(i);
                    string Sources = traceInfo.NextOrgCode + Convert.ToString(i);
                    sbHtml.Append("<td class='text-left'>" + HtmlText(traceInfo.OpTime) + td);
                    sbHtml.Append("<td onselectstart='return false;' class='text-left'><a class='tip1' rel='" + HtmlText(traceInfo.OpOrgCode) + "' id = '" + HtmlText(code) + "'> " + HtmlText(traceInfo.OpOrgName) + "</a>&nbsp&nbsp");
                    // Each org name gets at most one service icon per table, across all three org
                    // columns. For example, org A as operating org on row 1 and as previous org on
                    // row 2 gets the icon only on row 1.
                    if (!string.IsNullOrEmpty(traceInfo.OpOrgName))
                    {
                        // 判断走件流程有无重复出现
                        if (!waybillNoRepeatList.Contains(traceInfo.OpOrgName))
                        {
                            waybillNoRepeatList.Add(traceInfo.OpOrgName);
                            sbHtml.Append("<input type='image' style='vertical-align:middle;' id='StationCustomerService' value='" + HtmlText(traceInfo.WaybillNo) + "' name='" + HtmlText(traceInfo.OpOrgCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/>" + td);
                        }

                    }
                    else
                    {
                        sbHtml.Append(td);

                    }


                    // The operation name is encoded like every other dynamic value.
                    sbHtml.Append("<td>" + HtmlText(traceInfo.OpName) + td);

                    sbHtml.Append("<td onselectstart='return false;' class='text-left'><a class='tip1' rel='" + HtmlText(traceInfo.PreviousOrgCode) + "' id = '" + HtmlText(codes) + "'> " + HtmlText(traceInfo.PreviousOrgName) + "</a>&nbsp&nbsp");
                    // Uses the same repeat rule as the operating org, sharing one list, so the
                    // previous-org column is checked against names already seen in any column.
                    if (!string.IsNullOrEmpty(traceInfo.PreviousOrgName))
                    {
                        // 判断走件流程有无重复出现
                        if (!waybillNoRepeatList.Contains(traceInfo.PreviousOrgName))
                        {
                            waybillNoRepeatList.Add(traceInfo.PreviousOrgName);
                            sbHtml.Append("<input type='image' style='vertical-align:middle;' id='StationCustomerService' value='" + HtmlText(traceInfo.WaybillNo) + "' name='" + HtmlText(traceInfo.PreviousOrgCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/>" + td);
                        }
                    }
                    else
                    {
                        sbHtml.Append(td);
                    }

                    sbHtml.Append("<td onselectstart='return false;' class='text-left'><a class='tip1' rel='" + HtmlText(traceInfo.NextOrgCode) + "' id = '" + HtmlText(Sources) + "'> " + HtmlText(traceInfo.NextOrgName) + "</a>&nbsp&nbsp");
                    // The next-org column follows the same shared repeat rule.
                    if (!string.IsNullOrEmpty(traceInfo.NextOrgName))
                    {
                        // 判断走件流程有无重复出现
                        if (!waybillNoRepeatList.Contains(traceInfo.NextOrgName))
                        {
                            waybillNoRepeatList.Add(traceInfo.NextOrgName);
                            sbHtml.Append("<input type='image' style='vertical-align:middle;' id='StationCustomerService' value='" + HtmlText(traceInfo.WaybillNo) + "' name='" + HtmlText(traceInfo.NextOrgCode) + "' src='" + ShowIMBiz.FullPath("online") + "'/>" + td);
                        }
                    }
                    else
                    {
                        sbHtml.Append(td);

                    }

                    // rel "code|name" lets the page show the operator tip.
                    sbHtml.Append("<td><a class='tip2' rel = '" + HtmlText(traceInfo.OpEmpCode + "|" + traceInfo.OpEmpName) + "' >" + HtmlText(traceInfo.OpEmpName) + "</a>" + td);
                    sbHtml.Append("<td>" + HtmlText(traceInfo.IoType) + td);

                    //其他信息加上前面加上簽收人或者取件人,运单轨迹查询
                    if (!string.IsNullOrEmpty(traceInfo.OpCode))
                    {
                        // The five listed operation codes replace OtherInfo with a fixed label
                        // plus EmpName or RevName. The record object is changed, so other readers
                        // of the same aggregate see the new text. Other codes keep OtherInfo
                        // unchanged.
                        switch (Convert.ToInt32(traceInfo.OpCode))
                        {
                            case 311:
                                traceInfo.OtherInfo = "取件人：" + traceInfo.EmpName;
                                break;
                            case 310:
                                traceInfo.OtherInfo = "取件人：" + traceInfo.EmpName;
                                break;
                            case 710:
                                traceInfo.OtherInfo = "派件人：" + traceInfo.EmpName;
                                break;
                            case 745:
                                traceInfo.OtherInfo = "签收人：" + traceInfo.RevName;
                                break;
                            case 740:
                                traceInfo.OtherInfo = "签收人：" + traceInfo.RevName;
                                break;
                        }
                    }

                    // 派件员那条记录
                    if (!string.IsNullOrEmpty(traceInfo.OtherInfo) && traceInfo.OtherInfo.Contains("派件人") && deliveryEmpName != string.Empty && !string.IsNullOrEmpty(traceInfo.OrderInfo) && traceInfo.OrderInfo.Contains(deliveryEmpName))
                    {
                        // The deliverer link is added only when the relabelled OtherInfo has the
                        // deliverer label, a deliverer was recorded by ExpWaybillDigestDisplay,
                        // and OrderInfo contains that name. The link uses the recorded code and
                        // name.
                        sbHtml.Append("<td>" + HtmlText(traceInfo.OtherInfo));
                        sbHtml.Append("<a class='tip2' rel = '" + HtmlText(deliveryEmpCode + "|" + deliveryEmpName) + "' >" + HtmlText(deliveryEmpName) + "</a>" + td);
                    }
                    else
                    {
                        // The default cell shows OrderInfo followed by DirectOperation. The
                        // relabelled OtherInfo is not shown here.
                        sbHtml.Append("<td>" + HtmlText(traceInfo.OrderInfo) + HtmlText(traceInfo.DirectOperation) + td);
                    }
                    // 添加容器条码
                    sbHtml.Append("<td class='text-left'>" + HtmlText(traceInfo.ContainerNo) + td);
                    // 添加上传时间 至表尾
                    if (traceInfo.UpLoadTime.HasValue)
                    {
                        DateTime upLoadTime = traceInfo.UpLoadTime.Value;
                        // Upload time is shown as month-day and 24-hour time without the year. A
                        // missing value gives an empty cell.
                        sbHtml.Append("<td class='text-left'>" + upLoadTime.ToString("MM-dd HH:mm") + td);
                    }
                    else
                    {
                        sbHtml.Append("<td class='text-left'>" + td);
                    }
                    // Effective type and weight fill the last two columns.
                    sbHtml.Append("<td>" + HtmlText(traceInfo.EffectiveTypeName) + td);
                    sbHtml.Append("<td>" + HtmlText(traceInfo.Weight) + td);
                    sbHtml.Append("</tr>");
                    i++;
                    // IndexOf finds the record's position in the full list, which can differ from
                    // i when other waybills' records come first.
                    count = waybillAllInfo.WaybillTraceQueryInfos.IndexOf(traceInfo);
                }
                sbHtml.Append("</tbody></table>");

            }
            // The stale-waybill notice is only added under the same system test used for the issue
            // operations column.
            if (ChooseSystem.SystemName != ChooseSystem.C5System)
            {
                try
                {
                    if (waybillAllInfo.WaybillTraceQueryInfos != null && waybillAllInfo.WaybillTraceQueryInfos.Count > 0)
                    {
                        // A record without an operation time is never flagged.
                        if (waybillAllInfo.WaybillTraceQueryInfos[count].OpTime.HasValue)
                        {

                            DateTime runTime = Convert.ToDateTime(waybillAllInfo.WaybillTraceQueryInfos[count].OpTime);
                            // The record at count is flagged when it is at least three days old.
                            // For example, an operation four days ago is flagged and one two days
                            // ago is not.
                            if (DateTime.Now.AddDays(-3) >= runTime)
                            {

                                var RunCode = waybillAllInfo.WaybillTraceQueryInfos[count].OpCode;
                                if (!string.IsNullOrEmpty(RunCode))
                                {
                                    // Records whose code is 740 or 745 are never flagged. Any
                                    // other non-empty code gets the notice and the claim button.
                                    if ((Convert.ToInt32(RunCode) != 740) && !(Convert.ToInt32(RunCode) == 745))
                                    {
                                        sbHtml.Append("<p style='color:blue '> 该件长时间无状态更新，可能已经产生无着件");

                                        // The claim button carries the waybill number in its name,
                                        // and the page reads it from the element with id
                                        // selectHeadless.
                                        sbHtml.Append("<input type='button' id='selectHeadless' style='background-color: #62b900;color:white;height:23px;'  value='点我去认领' name='" + HtmlText(jobNo) + "' ></input>");
                                        sbHtml.Append("</p>");
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {

                }
            }
            // Any exception in the stale check, such as a non-numeric code, is ignored, so the
            // trace table is still returned.
            return sbHtml.ToString();
        }

        private Dictionary<string, string> stationList = new Dictionary<string, string>();
        /// <summary>
        /// Loaded in ProblemSearch just before ShowTel is called. ShowTel needs it to be non-null.
        /// </summary>
        private DataTable DownStations;
        /// <summary>
        /// Returns true when either org code matches the CODE column of any row in DownStations.
        /// For example, creatOrg S1 with a row coded S1 gives true even if reciveOrg matches
        /// nothing.
        /// </summary>
        public bool ShowTel(string creatOrg, string reciveOrg)
        {
            foreach (DataRow item in DownStations.Rows)
            {
                // The as-cast gives null for a non-string CODE, and null matches only a null
                // argument.
                string stationCode = item["CODE"] as string;
                if (stationCode == creatOrg || stationCode == reciveOrg)
                {
                    return true;
                }
            }
            // No match in any row, or an empty table, gives false.
            return false;
        }

        /// <summary>
        /// The parent org code of the user's station, filled the first time ProblemSearch needs it
        /// and reused for the rest of the instance's life.
        /// </summary>
        private string BranchStationCode;
    }
}
