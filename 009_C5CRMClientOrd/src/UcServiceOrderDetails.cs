/*
 * Shows one order's details as an HTML table inside an embedded WebBrowser. A caller either passes
 * an order it already holds or passes an order code, which is looked up through the remote order
 * service. Both paths end in SetOrderDetailData. That method builds the markup in a StringBuilder
 * and passes every field value through Html for encoding. It assigns the page to the browser only
 * when the browser is not busy. Reset blanks the browser, and any exception raised while building
 * or showing the page is routed to the framework's UI exception handler.
 */
using NORRAREL.Framework.Client.CoreManager;
using System;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
namespace C5.CRM.Client.Ord
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// 服务订单详情
    /// </summary>
    public class UcServiceOrderDetails : UcBaseControl
    {
        /// <summary>
        /// 设置订单详情
        /// </summary>
        /// <param name="info">订单信息</param>
        public void SetOrderDetails(CalderenOrderInfo info)
        {
            // Passes the order straight to the renderer, which reads its fields inside its try
            // block, so a null order ends in the framework exception handler rather than at the
            // caller.
            this.SetOrderDetailData(info);
        }

        /// <summary>
        /// 设置订单详情
        /// </summary>
        /// <param name="orderNo">订单号</param>
        public void SetOrderDetails(string orderNo)
        {
            // Only OrderLogisticsCode is filled in on the criterion before it is sent to the
            // service.
            CalderenOrderCriterion calderenCriterion = new CalderenOrderCriterion();
            calderenCriterion.OrderLogisticsCode = orderNo;
            // FindOrderList runs through the framework's service invoker under the CRM module
            // name, and the list it returns may be null or empty.
            var list = NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<ICalderenOrderService, System.Collections.Generic.IList<CalderenOrderInfo>>(service => service.FindOrderList(calderenCriterion), C5.Common.ModuleName.CRM);

            // Null and empty results are handled alike: a notice is shown and the browser keeps
            // whatever page it was already displaying.
            if (list == null || list.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("订单信息不存在！");

                return;
            }
            // When several orders come back, only the first one in the returned list is rendered.
            this.SetOrderDetailData(list[0]);              
        }

        public UcServiceOrderDetails()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 设置订单详情
        /// </summary>
        /// <param name="orderinfos"></param>
        public void SetOrderDetailData(CalderenOrderInfo orderinfos)
        {
            try
            {
                // Fragments reused for every row: tr_nb gives the first cell 30% width, tr_nr2 and
                // tr_th open a single cell spanning three columns, td_next closes one cell and
                // opens the next, and td_end_tr closes the row, so most data rows hold three
                // cells.
                System.Text.StringBuilder stringDetail = new System.Text.StringBuilder();
                string tr_nr = "<tr><td >";
                string tr_nb = "<tr><td width=30% >";
                string tr_nr2 = "<tr><td colspan='3' >";
                string tr_th = "<tr><td style='background:#F0F0F0' colspan='3' >";
                string td_end_tr = "</td></tr>";
                string td_next = "</td><td >";

                //订单表头
                stringDetail.Append("<table width='100%'    style='text-align:left;font:13px 微软雅黑;'>");
                stringDetail.Append("<tr>");
                stringDetail.Append(tr_th);
                stringDetail.Append("订单标头" + td_end_tr);
                stringDetail.Append(tr_nr);
                // A code and its name are joined by a space; Html turns a null value into an empty
                // string, so code "A01" with a null name prints "A01 ".
                stringDetail.Append("建单网点：" + Html(orderinfos.CreateOrgCode) + " " + Html(orderinfos.CreateOrgName) + td_next);
                stringDetail.Append("建单用户：" + Html(orderinfos.CreateUserCode) + " " + Html(orderinfos.CreateUserName) + td_next);
                stringDetail.Append("下单时间：" + Html(orderinfos.OrderCreateTime) + td_end_tr);

                //基本信息
                stringDetail.Append(tr_th);
                stringDetail.Append("订单基本信息" + td_end_tr);
                stringDetail.Append(tr_nr);
                stringDetail.Append("物流订单号：" + Html(orderinfos.OrderLogisticsCode) + td_next);
                stringDetail.Append("运单号：" + Html(orderinfos.WaybillNo) + td_next);
                //寄件人信息
                stringDetail.Append("寄件人名称：" + Html(orderinfos.SenderName) + td_end_tr);
                stringDetail.Append(tr_nb);
                stringDetail.Append("寄件人手机：" + Html(orderinfos.SenderMobile) + td_next);
                stringDetail.Append("寄件人电话：" + Html(orderinfos.SenderPhone) + td_next);
                stringDetail.Append("寄件人邮编：" + Html(orderinfos.SenderPostalCode) + td_end_tr);
                stringDetail.Append(tr_nr);
                stringDetail.Append("省：" + Html(orderinfos.SenderProvName) + td_next);
                stringDetail.Append("市：" + Html(orderinfos.SenderCityName) + td_next);
                stringDetail.Append("区：" + Html(orderinfos.SenderCountyName) + td_end_tr);
                stringDetail.Append(tr_nr2);
                stringDetail.Append("寄件人地址：" + Html(orderinfos.SenderAddress) + td_end_tr);

                //收件人信息
                stringDetail.Append(tr_nr2);
                stringDetail.Append("收件人信息" + td_end_tr);
                stringDetail.Append(tr_nb);
                stringDetail.Append("收件人名称：" + Html(orderinfos.RecipientName) + td_next);
                stringDetail.Append("收件人手机：" + Html(orderinfos.RecipientMobile) + td_next);
                stringDetail.Append("收件人电话：" + Html(orderinfos.RecipientPhone) + td_end_tr);
                stringDetail.Append(tr_nr);
                stringDetail.Append("省：" + Html(orderinfos.RecipientProvName) + td_next);
                stringDetail.Append("市：" + Html(orderinfos.RecipientCityName) + td_next);
                stringDetail.Append("区：" + Html(orderinfos.RecipientCountyName) + td_end_tr);
                stringDetail.Append(tr_th);
                stringDetail.Append("收件人地址：" + Html(orderinfos.RecipientAddress) + td_end_tr);
                stringDetail.Append(tr_nr);
                stringDetail.Append("邮编：" + Html(orderinfos.RecipientPostalCode) + td_next);
                stringDetail.Append("保价：" + Html(orderinfos.OfferFee) + td_next);
                stringDetail.Append("代收货款：" + Html(orderinfos.CodFee) + td_end_tr);

                stringDetail.Append(tr_th);
                stringDetail.Append("订单初次保存" + td_end_tr);
                stringDetail.Append(tr_nr);
                //订单确认
                if (orderinfos.OrderStatus != null)
                {
                    //订单确认
                    switch ((short)orderinfos.OrderStatus)
                    {
                        // Status 5 fills the confirmation time plus the accept and canvass org
                        // cells; status 6 shows only the cancel time with blank org cells; any
                        // other value, or a null status, prints the three labels with no values,
                        // so the row always has three cells.
                        case 5:
                            stringDetail.Append("订单确认时间：" + Html(orderinfos.AcceptTime) + td_next);
                            stringDetail.Append("发件网点：" + Html(orderinfos.AcceptOrgCode) + " " + Html(orderinfos.AcceptOrgName) + td_next);
                            stringDetail.Append("揽件网点：" + Html(orderinfos.CanvassOrgCode) + " " + Html(orderinfos.CanvassOrgName) + " " + Html(orderinfos.CanvassTime) + td_end_tr);
                            break;
                        case 6:
                            stringDetail.Append("订单取消时间：" + Html(orderinfos.OrderCancelTime) + td_next);
                            stringDetail.Append("发件网点：" + td_next);
                            stringDetail.Append("揽件网点：" + td_end_tr);
                            break;
                        default:
                            stringDetail.Append("订单确认时间：" + td_next);
                            stringDetail.Append("发件网点：" + td_next);
                            stringDetail.Append("揽件网点：" + td_end_tr);
                            break;
                    }
                }
                else
                {
                    stringDetail.Append("订单确认时间：" + td_next);
                    stringDetail.Append("发件网点：" + td_next);
                    stringDetail.Append("揽件网点：" + td_end_tr);
                }

                //订单备注
                stringDetail.Append(tr_th);
                stringDetail.Append("备注：" + Html(orderinfos.Remark) + td_end_tr);
                stringDetail.Append("</table>");

                // The page is replaced only when the browser is idle, so a call made while an
                // earlier page is still loading leaves the display unchanged.
                if (!this.webBrowser1.IsBusy)
                {
                    // The error handler is attached to the window of the document that is loaded
                    // at this moment, which is why Document and Window are null-checked; there may
                    // be none before the first page is shown.
                    if (webBrowser1.Document != null && webBrowser1.Document.Window != null)
                    {
                        webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                    }
                    // Stops the WebBrowser from showing its own dialogs for script errors on the
                    // page.
                    this.webBrowser1.ScriptErrorsSuppressed = true;
                    this.webBrowser1.Left = 20;
                    this.webBrowser1.Top = 20;
                    webBrowser1.Font = new System.Drawing.Font("宋体",9);
                    // Assigning DocumentText replaces the whole page with the newly built table.
                    this.webBrowser1.DocumentText = stringDetail.ToString();
                }
             }
            catch (Exception ex)
            {
                // Exceptions from building or displaying the page are handled here under the UI
                // policy and never reach the caller.
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.UIPolicy);
            }
        }

        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marking the error as handled keeps the browser from reporting it any further.
            e.Handled = true;
        }

        private static string Html(object value)
        {
            // HtmlEncode escapes markup characters so field text cannot break the table; for
            // example, "A&B" becomes "A&amp;B", and null becomes an empty cell.
            return value == null ? string.Empty : System.Net.WebUtility.HtmlEncode(value.ToString());
        }

        /// <summary>
        /// 清空所有控件
        /// </summary>
        public void Reset()
        {
            // Blanks the page by assigning empty content; unlike SetOrderDetailData, this does not
            // check IsBusy first.
            this.webBrowser1.DocumentText = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser is docked to fill the whole control, so resizing the control resizes the
        /// rendered page.
        /// </summary>
        private void InitializeComponent()
        {
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(600, 300);
			this.webBrowser1.TabIndex = 2;
			// 
			// UcServiceOrderDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.webBrowser1);
			this.Name = "UcServiceOrderDetails";
			this.Size = new System.Drawing.Size(600, 300);
			this.ResumeLayout(false);

        }

        private IContainer components;

        private WebBrowser webBrowser1;
    }
}
