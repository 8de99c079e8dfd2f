/*
 * Builds the HTML that shows a waybill's current details, its reported issues with their handling
 * records, and its material-collection record, and also builds a one-line text summary of a grid's
 * focused row. GetWaybillBaseInfo and GetProblemInfo each produce a whole page. They add a shared
 * page head, an outer full-width table and an inner fixed-width table whose bgcolor holds
 * queryStyle, then close both tables and the page. The body of each page comes from
 * ExpWaybillDigestDisplay and ProblemSearch, which both read the same JgWaybillAllInfo. Most text
 * taken from the data passes through Html before it is inserted. The only state shared between
 * calls is queryStyle, which the constructor sets once.
 */
namespace C5.CRM.Client.InformationSearch
{
    using C5.CRM.Service.Contract.Model;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Text;
    using NORRAREL.Framework.Client.CoreManager;

    /// <summary>
    /// Holds no per-waybill state, so one instance can render any number of waybills as long as
    /// queryStyle does not need to change.
    /// </summary>
    public class WaybillNoDao
    {
        /// <summary>
        /// Text placed into the inner table's bgcolor attribute by both page builders. It is fixed
        /// for the life of the instance once the constructor has run.
        /// </summary>
        private string queryStyle;

        /// <summary>
        /// Starts from a built-in default style and replaces it with the "QueryInfoStyle" value
        /// from the shared regular settings. A null or empty setting keeps the default, so a blank
        /// entry cannot erase the style.
        /// </summary>
        public WaybillNoDao()
        {
            queryStyle = "background-color: #F8F7F5;";
            string key = "QueryInfoStyle";
            // The cast assumes BaseRegularSettings.Instance() returns a Settings object; any other
            // type throws InvalidCastException and no instance is created.
            Settings application = (Settings)C5.Common.Client.BaseRegularSettings.Instance();
            string configuredStyle = application.GetString(key);
            if (!string.IsNullOrEmpty(configuredStyle))
            {
                queryStyle = configuredStyle;
            }
        }

        /// <summary>
        /// Turns any value into encoded text so that markup characters in the data show as text
        /// instead of changing the page. Convert.ToString maps a null object to an empty string, so
        /// a missing field gives an empty cell rather than an exception.
        /// </summary>
        private static string Html(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Returns the fixed heading rows of the issue section: a title row with an icon, then a
        /// row of column captions. ProblemSearch adds this only when at least one issue exists,
        /// just before the tbody that holds the issue rows.
        /// </summary>
        public string GetProblemHead()
        {
            return ("<tr height='30px' align='center' style='background-color: whitesmoke;'>                  <td colspan='7' style='cursor:hand; background-color: whitesmoke;' align='left'>&nbsp;<img border='0' src='../images/会员权益.png' width='20px' height= '20px'/>&nbsp;&nbsp;<span class='collapsible'>异常信息</span> &nbsp;&nbsp;&nbsp;&nbsp;                   </td>              </tr>              <tr  align='center' style='background-color: whitesmoke;'>                  <td width='100px' style='background-color: whitesmoke;' class='dllbg'>序号</td>                      <td width='100px' style='background-color: whitesmoke;' class='dllbg'>异常类型</td>                      <td width='250px' style='background-color: whitesmoke;' class='dllbg'>异常描述</td>                      <td width='120px' style='background-color: whitesmoke;' class='dllbg'>提交时间</td>                      <td width='250px' style='background-color: whitesmoke;' class='dllbg'>处理部门</td>                      <td width='100px' style='background-color: whitesmoke;' class='dllbg'>提交人</td>                  <td width='120px' style='background-color: whitesmoke;' class='dllbg'>创建部门</td>                  <td width='120px' style='background-color: whitesmoke;' class='dllbg'>接收部门</td>                  <td width='120px' style='background-color: whitesmoke;' class='dllbg'>来源部门</td>                      <td width='100px' style='background-color: whitesmoke;' class='dllbg'>异常状态</td>                  <td width='120px' style='background-color: whitesmoke;' class='dllbg'>图片照片</td>              </tr>");
        }

        /// <summary>
        /// Builds a standalone page that shows only the issue section. The "&lt;BASE
        /// target='_blank'&gt;" entry passed to the page head makes the links in the page, such as
        /// the media file links, open in a new browser window.
        /// </summary>
        public string GetProblemInfo(JgWaybillAllInfo waybillAllInfo)
        {
            StringBuilder builder = new StringBuilder();
            List<string> head = new List<string> { "<BASE target='_blank'>" };
            builder.Append(WebBrowseStyleHelper.GetHtmlHead(head));
            // The outer table has the fixed light background, while the inner 1100px table takes
            // queryStyle through bgcolor. The closing tags added after the body must match these
            // two tables.
            builder.Append(@"<table width='100%' border='0' cellspacing='0' cellpadding='0' style='background-color: #F8F7F5;'><tr><td><table width='1100px' border='0' cellspacing='0' cellpadding='0' .padding_table style='border:1px #d0cbc9' bgcolor='" + queryStyle + "' class='newCaHeader'>");
            // Whatever ProblemSearch returns is inserted as is, including its own closing tags,
            // between this opening markup and the wrapper's closing markup.
            builder.Append(ProblemSearch(waybillAllInfo));
            builder.Append(@"</table></td></tr></table>" + WebBrowseStyleHelper.GetHtmlEnd());
            return builder.ToString();
        }

        /// <summary>
        /// Builds the main waybill page: a notice row, then the digest grid, then the issue section
        /// when isAddProblem is true. The page header and closing markup are the same as in
        /// GetProblemInfo, so both pages look alike.
        /// </summary>
        public string GetWaybillBaseInfo(JgWaybillAllInfo waybillAllInfo, bool isAddProblem)
        {
            StringBuilder builder = new StringBuilder();
            List<string> head = new List<string> { "<BASE target='_blank'>" };
            builder.Append(WebBrowseStyleHelper.GetHtmlHead(head));
            builder.Append(@"<table width='100%' border='0' cellspacing='0' cellpadding='0' style='background-color: #F8F7F5;'><tr><td><table width='1100px' border='0' cellspacing='0' cellpadding='0' .padding_table style='border:1px #d0cbc9' bgcolor='" + queryStyle + "' class='newCaHeader'>");
            // The waybill number in the notice row comes from the first digest entry. It stays
            // empty when the info object, its digest list, or the first element is missing, so the
            // row still renders without a number.
            string str = "";
            if ((waybillAllInfo != null) && ((waybillAllInfo.ExpWaybillDigestDisplayInfo != null) && (waybillAllInfo.ExpWaybillDigestDisplayInfo.Count > 0)))
            {
                str = waybillAllInfo.ExpWaybillDigestDisplayInfo[0].WaybillNo;
            }
            // The red notice spans eight columns and ends with the encoded waybill number. The
            // digest rows follow directly after it in the same inner table.
            builder.Append("<BASE target='_blank'><tr height='30px' align='center' style='background-color: whitesmoke;'><td colspan='8' align='left'>&nbsp;<span style='color: red;font-weight:bold'>此处展示的运单信息为运单现状，最终结果以结算系统系统为准。</span>&nbsp;" + Html(str) + "</td></tr>");
            builder.Append(ExpWaybillDigestDisplay(waybillAllInfo));
            // With isAddProblem false, the page ends after the digest grid and no issue section is
            // added.
            if (isAddProblem)
            {
                builder.Append(ProblemSearch(waybillAllInfo));
            }
            builder.Append(@"</table></td></tr></table>" + WebBrowseStyleHelper.GetHtmlEnd());
            return builder.ToString();
        }

        /// <summary>
        /// Renders the issue section as table markup that is not a full page, so callers must wrap
        /// it. When there are no issues it writes only the title row followed by closing tags.
        /// Otherwise it writes the heading from GetProblemHead, then one row for each issue, each
        /// possibly followed by a nested table of that issue's handling records, and finally closes
        /// the tbody and table.
        /// </summary>
        public string ProblemSearch(JgWaybillAllInfo waybillAllInfo)
        {
            StringBuilder builder = new StringBuilder();
            // A null info object, a null issue list and an empty issue list all take this path, so
            // the section title still shows with no data rows.
            if ((waybillAllInfo == null) || ((waybillAllInfo.ExpIssueInfos == null) || (waybillAllInfo.ExpIssueInfos.Count == 0)))
            {
                builder.Append("<tr height='30px' align='center' style='background-color: whitesmoke;'><td colspan='7' style='cursor:hand; background-color: whitesmoke;' align='left'>&nbsp;<img border='0' src='../images/会员权益.png' width='20px' height='20px'/>&nbsp;&nbsp;<span class='collapsible'>异常信息</span> &nbsp;&nbsp;&nbsp;&nbsp;</td></tr>");
                builder.Append("</table></td></tr></table>");
                return builder.ToString();
            }
            IList<JgExpIssueInfo> expIssueInfos = waybillAllInfo.ExpIssueInfos;
            // Numbering starts at 1 and goes up once per issue, not once per handling record.
            // Three issues with two records each therefore show the numbers 1, 2 and 3.
            int rowNumber = 1;
            string rowTag = "<tr height='30px' align='center' style='background-color: whitesmoke;'>";
            string cellTag = "</td>";
            string autoCellTag = "<td class='wpcauto' style='word-break:break-all;text-align:center;'>";
            // This cell style keeps its text on a single 300px line with an ellipsis and shows the
            // full text in a tooltip on hover. It is used for the type and organisation columns,
            // whose values can be long.
            string tipCellTag = "<td class='wpc' style='min-width:300px;max-width:300px; word - break:break-all;text-align:center;white-space:nowrap;overflow:hidden;text-overflow:ellipsis;white-space:pre;text-align:center;' onmouseover='tooltip.show(this.innerText);'onmouseout='tooltip.hide();' >";
            builder.Append(this.GetProblemHead());
            builder.Append("<tbody class='newCaHeader'>");
            foreach (JgExpIssueInfo info in expIssueInfos)
            {
                builder.Append(rowTag);
                builder.Append("<td class='wpc' style='text-align:center;'>" + rowNumber + cellTag);
                // A flag of exactly "1" shows the readable type name; any other value, including
                // null, shows the raw IssueType. The status column further down uses the same
                // rule.
                if (waybillAllInfo.IsUseExpIssueService == "1")
                {
                    builder.Append(tipCellTag + Html(info.IssueTypeName) + cellTag);
                }
                else
                {
                    builder.Append(tipCellTag + Html(info.IssueType) + cellTag);
                }
                builder.Append("<td width='35%' style='word-break:break-all;text-align:center;' >" + Html(info.IssueDesc) + cellTag);
                builder.Append(autoCellTag + UtilityHelper.FormatTime(info.CreateTime) + "</td>");
                // Each organisation cell shows the code, and the organisation name is kept in a
                // nested "tooltiptext" span that appears over it. The receiving and source
                // organisation cells below follow the same pattern.
                builder.Append(tipCellTag + "<span class='tooltip' style='text-align:center;'>" + Html(info.OrgCode) + "<span class='tooltiptext'>" + Html(info.OrgName) + "</span></span>" + cellTag);
                builder.Append(autoCellTag + Html(info.CreateUserName) + cellTag);
                builder.Append(tipCellTag + "<span class='tooltip' style='text-align:center;'>" + Html(info.RecOrgCode) + "<span class='tooltiptext'>" + Html(info.RecOrgName) + "</span></span>" + cellTag);
                builder.Append(tipCellTag + "<span class='tooltip' style='text-align:center;'>" + Html(info.SourceOrgCode) + "<span class='tooltiptext'>" + Html(info.SourceOrgName) + "</span></span>" + cellTag);
                if (waybillAllInfo.IsUseExpIssueService == "1")
                {
                    builder.Append(autoCellTag + Html(info.StatusName) + cellTag);
                }
                else
                {
                    builder.Append(autoCellTag + Html(info.Status) + cellTag);
                }
                // Each media item becomes a link made of a fixed server prefix and the encoded
                // ContentAddress, and it is labelled with the encoded Key. The cell is still
                // written, empty, when the list is null or has no items.
                IList<JgExpIssueMedia> mediaList = info.MediaList;
                builder.Append(autoCellTag);
                if ((mediaList != null) && (mediaList.Count > 0))
                {
                    // The prefix is joined to the address by plain concatenation, so
                    // ContentAddress is expected to be a relative path without a leading slash.
                    string fileServer = "http://files.example/";
                    foreach (JgExpIssueMedia media in mediaList)
                    {
                        builder.Append("<a href='" + fileServer + Html(media.ContentAddress) + "' title='" + fileServer + Html(media.ContentAddress) + "'>文件" + Html(media.Key) + "</a> <br/>");
                    }
                }
                builder.Append(cellTag);
                builder.Append("</tr>");
                // Handling records are written right after the issue's row is closed, as a cell
                // spanning 100 columns that holds a nested table. That nested table has a header
                // row and then one row per record.
                IList<WaybillIssueDeal> dealList = info.DealList;
                if ((dealList != null) && (dealList.Count > 0))
                {
                    builder.Append("<td height='35px' colspan='100'><table width='100%' border='0' cellspacing='0' cellpadding='0' ><tbody><tr align='center' ><td width='5%' align='center' style='background-color: whitesmoke;'> </td> <td width='45%' align='center' style='background-color: whitesmoke;'>处理结果 </td><td width='10%' align='center' style='background-color: whitesmoke;'>受理部门 </td><td width='5%' align='center' style='background-color: whitesmoke;'>受理人 </td><td width='10%' align='center' style='background-color: whitesmoke;'>受理时间</td></tr>");
                    // Each record row shows the content (left-aligned, wrapping), the organisation
                    // from WaybillDetailHtmlTag.OrgManagerInfo with its name in a tooltip span,
                    // the user, and the formatted creation time.
                    foreach (WaybillIssueDeal deal in dealList)
                    {
                        builder.Append("<tr  height='30px' align='center'><td width='5%' align='center'> </ td>");
                        builder.Append("<td width='45%' style='word-break:break-all;text-align:left;'>" + Html(deal.DealContent) + cellTag);
                        builder.Append("<td class='wpcauto' style='word-break:break-all;text-align:center;'>" + WaybillDetailHtmlTag.OrgManagerInfo(deal.CreateOrgCode) + "<span class='tooltiptext'>" + Html(deal.CreateOrgName) + "</span></span></ td>");
                        builder.Append(autoCellTag + Html(deal.CreateUserName) + cellTag);
                        builder.Append("<td class='wpcauto' style='word-break:break-all;text-align:center;'>" + UtilityHelper.FormatTime(deal.CreateTime) + "</td>");
                        builder.Append("</tr>");
                        builder.Append("</tr>");
                    }
                }
                rowNumber++;
            }
            // These tags close the tbody opened before the loop and the inner table that the page
            // builders opened. GetProblemInfo then closes the outer wrapper itself.
            builder.Append("</tbody></table>");
            return builder.ToString();
        }

        /// <summary>
        /// Builds a value cell with a percentage width. The double is written with its default
        /// string form, so 10.00 and 17 appear as 10% and 17%.
        /// </summary>
        private string GetTdStyle(double width)
        {
            return ("<td width='" + width + "%' class='wpcauto auto' align='center' style=' word-break:break-all ;overflow: hidden;line-height: 12px; text-align: center; '>");
        }

        /// <summary>
        /// Same cell style as the overload above but with no width, so the browser sizes the
        /// column.
        /// </summary>
        private string GetTdStyle()
        {
            return "<td class='wpcauto auto' align='center' style=' word-break:break-all ;overflow: hidden;line-height: 12px; text-align: center; '>";
        }

        /// <summary>
        /// Renders the waybill digest as five rows of five label/value pairs. It uses only the
        /// first digest entry and ignores any later ones. When there is no entry, it writes the
        /// labels with empty value cells so the grid keeps its shape. Both branches end by closing
        /// the tbody and the inner table.
        /// </summary>
        public string ExpWaybillDigestDisplay(JgWaybillAllInfo billInfo)
        {
            StringBuilder builder = new StringBuilder();
            JgExpWaybillDigestDisplayInfo info = null;
            if ((billInfo != null) && (billInfo.ExpWaybillDigestDisplayInfo != null) && (billInfo.ExpWaybillDigestDisplayInfo.Count > 0))
            {
                info = billInfo.ExpWaybillDigestDisplayInfo[0];
            }
            string rowTag = "<tr height='40px'>";
            string valueCellTag = "<td class='wpcauto auto' align='center' style='text-align: center;' onmouseover='tooltip.show(this.innerText);' onmouseout='tooltip.hide();'>";
            builder.Append("<tbody class='newCaHeader'>" + rowTag + "\n");
            // This branch is taken when the info object, its digest list, or the first element is
            // missing.
            if (info == null)
            {
                builder.Append("<td class='dllbg' align='center'>产品类型</td>");
                builder.Append(this.GetTdStyle() + "</td>");
                builder.Append("<td class='dllbg' align='center'>回单运单号</td>");
                builder.Append(this.GetTdStyle(10.00) + "</td>");
                builder.Append("<td class='dllbg' align='center'>入仓员工</td>");
                builder.Append(this.GetTdStyle(17) + "</td>");
                builder.Append("<td class='dllbg' align='center'>派送员工</td>");
                builder.Append(this.GetTdStyle(17) + "</td>");
                builder.Append("<td class='dllbg' align='center'>商品价值</td>");
                builder.Append("<td class='wpcauto auto'></td>");
                builder.Append("</tr><tr height='40px'>");
                builder.Append("<td class='dllbg' align='center'>物品类型</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>入仓机构</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>发货客户编码</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>收货客户编码</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>到付款</td>" + valueCellTag + "</td>");
                builder.Append("</tr><tr height='40px'>");
                builder.Append("<td class='dllbg' align='center'>时限性质</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>目的地机构</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>发货客户代码</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>收货客户代码</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>揽件员工编码</td>" + valueCellTag + "</td>");
                builder.Append("</tr><tr height='40px'>");
                builder.Append("<td class='dllbg' align='center'>计费重量</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>资源所属机构</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>寄件人手机/座机</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>收件人手机/座机</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>上浮区域</td>" + valueCellTag + "</td>");
                builder.Append("</tr><tr height='40px'>");
                builder.Append("<td class='dllbg' align='center'>禁飞标志</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>最长时限</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>寄件人地址</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>收件人手机/座机</td>" + valueCellTag + "</td>");
                builder.Append("<td class='dllbg' align='center'>收件人地址</td>" + valueCellTag + "</td>");
            }
            else
            {
                // The mobile number and the landline are joined with a slash, and a null part
                // becomes empty. For example, "139..." with a null landline gives "139.../", and
                // two nulls give just "/".
                string senderPhone = info.SenderMobilePhone + '/' + info.SenderTel;
                string senderAddress = info.SenderDetailAddress;
                string receiverPhone = info.ReceiverMobilePhone + '/' + info.ReceiverTel;
                // The address is built as province-city-district-detail. string.Concat writes a
                // null element as empty text, so a missing city gives "P--D-Street" and the dash
                // positions stay fixed.
                string receiverAddress = string.Concat(new object[] { info.DesProvName, '-', info.DesCityName, '-', info.DesCountryName, '-', info.ReceiverDetailAddress });
                // Only the exact value "0" shows the affirmative label. Every other value,
                // including null or "1", shows the negative label. The chosen label is a fixed
                // constant, so it is not encoded.
                string airForbidden = "否";
                if (info.AirForbidden == "0")
                {
                    airForbidden = "是";
                }
                builder.Append("<td class='dllbg' align='center'>产品类型</td>");
                builder.Append(this.GetTdStyle() + Html(info.ExpTypeName) + "</td>");
                builder.Append("<td class='dllbg' align='center'>回单运单号</td>");
                builder.Append(this.GetTdStyle(10.00) + Html(info.ReturnWaybillNo) + "</td>");
                builder.Append("<td class='dllbg' align='center'>入仓员工</td>");
                builder.Append(this.GetTdStyle(17) + Html(info.TakingEmpName) + "</td>");
                builder.Append("<td class='dllbg' align='center'>派送员工</td>");
                builder.Append(this.GetTdStyle(17) + Html(info.DeliveryEmpName) + "</td>");
                builder.Append("<td class='dllbg' align='center'>商品价值</td>");
                builder.Append("<td class='wpcauto auto'>" + Html(info.GoodsValue) + "</td>");
                builder.Append("</tr><tr height='40px'>");
                builder.Append("<td class='dllbg' align='center'>物品类型</td>" + valueCellTag + Html(info.ExpressContentName) + "</td>");
                builder.Append("<td class='dllbg' align='center'>入仓机构</td>" + valueCellTag + Html(info.SourceOrgName) + "</td>");
                builder.Append("<td class='dllbg' align='center'>发货客户编码</td>" + valueCellTag + Html(info.SenderName) + "</td>");
                builder.Append("<td class='dllbg' align='center'>收货客户编码</td>" + valueCellTag + Html(info.ReceiverCustomerName) + "</td>");
                builder.Append("<td class='dllbg' align='center'>到付款</td>" + valueCellTag + Html(info.DfFee) + "</td>");
                builder.Append("</tr><tr height='40px'>");
                builder.Append("<td class='dllbg' align='center'>时限性质</td>" + valueCellTag + Html(info.EffectiveTypeName) + "</td>");
                builder.Append("<td class='dllbg' align='center'>目的地机构</td>" + valueCellTag + Html(info.DesOrgName) + "</td>");
                builder.Append("<td class='dllbg' align='center'>发货客户代码</td>" + valueCellTag + Html(info.SenderCustomerCode) + "</td>");
                builder.Append("<td class='dllbg' align='center'>收货客户代码</td>" + valueCellTag + Html(info.ReceiverCustomerCode) + "</td>");
                builder.Append("<td class='dllbg' align='center'>揽件员工编码</td>" + valueCellTag + Html(info.CustomerTransferFee) + "</td>");
                builder.Append("</tr><tr height='40px'>");
                builder.Append("<td class='dllbg' align='center'>计费重量</td>" + valueCellTag + Html(info.CollectWeight) + "</td>");
                builder.Append("<td class='dllbg' align='center'>资源所属机构</td>" + valueCellTag + Html(info.BillSourceOrgName) + "</td>");
                builder.Append("<td class='dllbg' align='center'>寄件人手机/座机</td>" + valueCellTag + Html(senderPhone) + "</td>");
                builder.Append("<td class='dllbg' align='center'>收件人手机/座机</td>" + valueCellTag + Html(receiverPhone) + "</td>");
                builder.Append("<td class='dllbg' align='center'>上浮区域</td>" + valueCellTag + Html(info.DsAmt) + "</td>");
                builder.Append("</tr><tr height='40px'>");
                builder.Append("<td class='dllbg' align='center'>禁飞标志</td>" + valueCellTag + airForbidden + "</td>");
                builder.Append("<td class='dllbg' align='center'>最长时限</td>" + valueCellTag + Html(info.LimitTime) + "</td>");
                builder.Append("<td class='dllbg' align='center'>寄件人地址</td>" + valueCellTag + Html(senderAddress) + "</td>");
                builder.Append("<td class='dllbg' align='center'>收件人地址</td>" + valueCellTag + Html(receiverAddress) + "</td>");
                builder.Append("<td class='dllbg' align='center'>运单状态</td>" + valueCellTag + Html(info.StatusName) + "</td>");
            }
            builder.Append("</tbody></table>");
            return builder.ToString();
        }

        /// <summary>
        /// Returns an empty string when there is no info object or no material record, so a caller
        /// can append the result without checking. Otherwise it writes a title row that includes
        /// the encoded waybill number given by the caller, then two rows of three label/value
        /// pairs. The first row holds warehouse-out time and the subscribing department, and the
        /// second holds material allotment time and department.
        /// </summary>
        public string WaybillMaterialInfo(JgWaybillAllInfo billInfo, string waybillNo)
        {
            StringBuilder builder = new StringBuilder();
            if ((billInfo != null) && (billInfo.ExpMaterialInfo != null))
            {
                MaterialInfo expMaterialInfo = billInfo.ExpMaterialInfo;
                builder.Append("<tr height='30px' align='center' style='background-color: whitesmoke;'>          <td colspan='4' style='background-color: whitesmoke;cursor:hand;' align='left'>&nbsp;&nbsp;&nbsp;&nbsp;<img border='0' src='../images/会员权益.png' width='20px' height='20px'/>&nbsp;&nbsp;<span class='collapsible'>领料信息</span> &nbsp;&nbsp;&nbsp;&nbsp;" + Html(waybillNo) + "</td></tr>");
                builder.Append("<tbody class='newCaHeader'>");
                builder.Append("<tr height='30px'>");
                builder.Append(string.Concat(new object[] { "<td class='dllbg' width='85px' style='word-break:break-all;text-align:center;'>  出仓时间</td><td width='85px' style='word-break:break-all;text-align:center;'>  ", Html(expMaterialInfo.OutwarehouseTime), "</td>" }));
                builder.Append("<td class='dllbg' width='85px' style='word-break:break-all;text-align:center;'>  领料部门</td><td width='85px' style='word-break:break-all;text-align:center;' >  " + Html(expMaterialInfo.SubscribeOrgName) + "</td>");
                builder.Append("<td class='dllbg' width='85px' style='word-break:break-all;text-align:center;'>  领料部门代码</td><td width='85px' style='word-break:break-all;text-align:center;' >  " + Html(expMaterialInfo.SubscribeOrgCode) + "</td>");
                builder.Append("</tr>");
                builder.Append("<tr height='30px'>");
                builder.Append(string.Concat(new object[] { "<td class='dllbg' width='100px' style='word-break:break-all;text-align:center;'>物料领取时间</td><td width='100px' style='word-break:break-all;text-align:center;'>  ", Html(expMaterialInfo.AllotTime), "</td>" }));
                builder.Append("<td class='dllbg' width='225px' style='word-break:break-all;text-align:center;'>  物料领取部门</td><td width='225px' style='word-break:break-all;text-align:center;' >  " + Html(expMaterialInfo.AllotOrgName) + "</td>");
                builder.Append("<td class='dllbg' width='161px' style='word-break:break-all;text-align:center;'>  物料领取部门代码</td><td width='161px' style='word-break:break-all;text-align:center;' >  " + Html(expMaterialInfo.AllotOrgCode) + "</td></tr>");
                // These tags close the tbody opened above and a table that the caller must already
                // have opened, because this method opens no table of its own.
                builder.Append("</tbody></table>");
            }
            return builder.ToString();
        }

        /// <summary>
        /// Builds a single line of text from the grid's focused row, with fields separated by four
        /// spaces, suitable for copying. Each value is the cell's display text, so it matches the
        /// grid's formatting rather than the raw data.
        /// </summary>
        public string CopyWaybillInfo(GridView gridview)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("运单号: " + gridview.GetFocusedRowCellDisplayText("WayBillNO"));
            builder.Append("    里程: " + gridview.GetFocusedRowCellDisplayText("DFSZ"));
            builder.Append("    公里数: " + gridview.GetFocusedRowCellDisplayText("KMS"));
            // The two weight fields are left out entirely when their display text is null or
            // empty. The waybill number, mileage, kilometre and time-limit fields are always
            // included, even if empty. A row with no weights gives text like "运单号: X    里程: Y
            // 公里数: Z    最长时限: T".
            if (!string.IsNullOrEmpty(gridview.GetFocusedRowCellDisplayText("CollectWeight")))
            {
                builder.Append("    计费重量: " + gridview.GetFocusedRowCellDisplayText("CollectWeight"));
            }
            if (!string.IsNullOrEmpty(gridview.GetFocusedRowCellDisplayText("CargoWeight")))
            {
                builder.Append("    体积重量: " + gridview.GetFocusedRowCellDisplayText("CargoWeight"));
            }
            builder.Append("    最长时限: " + gridview.GetFocusedRowCellDisplayText("TimeNailNum"));
            return builder.ToString();
        }
    }
}
