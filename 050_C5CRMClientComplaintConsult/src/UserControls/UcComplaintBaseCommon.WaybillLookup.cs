/*
 * Handles the waybill and order-number lookup for the complaint entry control. Pressing Enter in
 * the waybill box, or the load button, checks the number and may query an order service, storing
 * the result in the shared OrderList member. It then fills sender, receiver and remark fields from
 * the first order, raises the bill-selection event, and finally loads goods details and addresses
 * from network helpers. Send-station resolution walks organisation rows found by code or id. Name
 * and phone buttons raise request events, and public setters write customer data into the form.
 * Most lookup handlers report exceptions through CommonUI.HandleUIException instead of letting
 * them escape.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Cef.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors.Controls;
    using HtmlAgilityPack;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Cef.Core;
    using C5.CRM.Service.Contract.Model;
    using C5.CRM.Service.Contract.IService;
    using System.Linq;
    using C5.Common;
    using C5.CRM.Service.Contract;
    using System.Windows.Forms;
    using C5.Mdm.Client.Service;
    using C5.CRM.Client.Common;
    using C5.CRM.Common;
    using NORRAREL.Framework.Client.DataAccess;
    using NORRAREL.Framework.Client.Net;
    using NORRAREL.Framework.Data;
    using NORRAREL.Framework.Utility;
    using NORRAREL.SecurityCenter.Core;
    using NORRAREL.WDGJ.Client.CommonBusiness;

    public partial class UcComplaintBaseCommon : UcBaseControl
    {
        #region 事件
        /// <summary>
        /// 查客户姓名
        /// </summary>
        public event Action DoGetCustomerName
        {
            // Subscribers are kept in the anq delegate field; btnAddName_Click raises this event
            // through OnDoGetCustomerName.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { anq += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { anq -= value; }
        }

        /// <summary>
        /// 查客户电话
        /// </summary>
        public event Action DoGetCustomerPhone
        {
            // Subscribers are kept in the anr delegate field; btnAddPhone_Click raises this event
            // through OnDoGetCustomerPhone.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { anr += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { anr -= value; }
        }
        #endregion

        /// <summary>
        /// Returns false after showing a notice and selecting the box's text for retyping. That
        /// happens when the text is empty, equals one rejected value, or neither starts with a
        /// fixed prefix nor matches RegexWaybillNo. Prefix and regex tests use the trimmed
        /// upper-case text, so " abc" is checked as "ABC".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        bool ValidateWaybillNo()
        {
            // Uses IsNullOrEmpty, so whitespace-only text passes this step; txtWaybillNo_KeyDown
            // rejects blank text before it gets here.
            if (string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45742));
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }
            // A number starting with the prefix is accepted at once and never reaches the
            // rejected-value or regex checks.
            if (txtWaybillNo.Text.Trim().ToUpper().StartsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16300)))
                return true;
            // Compared against the raw text, not the trimmed form, so the same value with
            // surrounding spaces misses this branch and falls through to the regex check.
            if (txtWaybillNo.Text == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21328))
            {
                CommonUI.ShowNoticeMessageBox(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45758));
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }
            // By this point the text is non-empty and lacks the prefix, so it is accepted only if
            // its trimmed upper-case form matches RegexWaybillNo.
            if (!string.IsNullOrEmpty(txtWaybillNo.Text) && !txtWaybillNo.Text.Trim().ToUpper().StartsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16300)) && !RegexWaybillNo.IsMatch(txtWaybillNo.Text.Trim().ToUpper()))
            {
                CommonUI.ShowNoticeMessageBox(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37960));
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnLoadBill_Click(object sender, EventArgs e)
        {
            try
            {
                this.InitComplaintInfo();
                // The sender is passed as null; the handler only reads e.KeyCode, so a synthetic
                // Return key is enough to trigger the lookup.
                this.txtWaybillNo_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOrderQuery_Click(object sender, EventArgs e)
        {
            // Reuses the order-code Enter handler. Unlike btnLoadBill_Click, there is no try/catch
            // around this call.
            this.txtOrderCode_KeyDown(null, new KeyEventArgs(Keys.Return));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtWaybillNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Blank text and text containing a fixed substring both get the same notice as
                    // an empty number and stop here.
                    if (string.IsNullOrWhiteSpace(this.txtWaybillNo.Text.Trim()) || this.txtWaybillNo.Text.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(32990)))
                    {
                        CommonUI.ShowNoticeMessageBox(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45742));
                        return;
                    }
                    // Only customer complaints at the network position query the order service.
                    // Addresses and remark are cleared first, so the remark built below starts
                    // from empty.
                    if (this.UsePosition == UsePosition.Network && this.ComplaintType == C5.CRM.Common.ComplaintType.Customer)
                    {
                        this.txtSendAddress.Text = string.Empty;
                        this.txtReceiveAddress.Text = string.Empty;
                        this.txtRemark.Text = string.Empty;
                        // The order service is queried with the trimmed upper-case number; the
                        // result replaces OrderList for the rest of this call.
                        string orderCode = string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper();
                        /*竞刚（电商）单号查询*/
                        OrderList = ServiceInvoker.Invoke<ICalderenOrderService, IList<CalderenOrderInfo>>(
                            client => client.FindOrderListByCode(orderCode), ModuleName.CRM);
                        // With no orders found, the notice label is cleared and focus returns to
                        // the box, but processing continues to validation and the later lookups.
                        if (OrderList == null || OrderList.Count < 1)
                        {
                            this.labRegisterNoticeInfo.Text = string.Empty;
                            this.txtWaybillNo.Focus();
                            this.txtWaybillNo.SelectAll();
                        }
                        else
                        {
                            // Text with the prefix, or text not matching RegexWaybillNo, is
                            // treated as an order code and fills from the first order whatever the
                            // count. A standard waybill fills only when exactly one order came
                            // back.
                            if (this.txtWaybillNo.Text.Trim().ToUpper().StartsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16300))
                               || !RegexWaybillNo.IsMatch(txtWaybillNo.Text.Trim().ToUpper())) 
                            {                                
                                if (OrderList[0] != null)
                                {
                                    // Orders from either of two channel codes first get the goods
                                    // name and fee added to the remark.
                                    if (OrderList[0].OrderChannelCode == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77378) || OrderList[0].OrderChannelCode == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77402))
                                    {
                                        this.txtRemark.Text += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77422) + OrderList[0].GoodsName + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77438) + OrderList[0].GoodsFee + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77454);
                                    }
                                    // Recipient and sender names and mobiles are appended after
                                    // any goods text, so the remark reads goods first, then
                                    // contacts.
                                    this.txtRemark.Text += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77462) + OrderList[0].RecipientName + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77476) + OrderList[0].RecipientMobile + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77494) + OrderList[0].SenderName + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77508) + OrderList[0].SenderMobile;
                                    this.txtSendAddress.Text = OrderList[0].SenderAddress;
                                    this.txtReceiveAddress.Text = OrderList[0].RecipientAddress;
                                    // The label shows the channel name, and the code is kept in
                                    // the OrderChannelCode member.
                                    this.labRegisterNoticeInfo.Text = OrderList[0].OrderChannelName;
                                    OrderChannelCode = OrderList[0].OrderChannelCode;
                                }
                                
                            }
                            else if (OrderList[0] != null && OrderList.Count == 1)
                            {
                                this.txtSendAddress.Text = OrderList[0].SenderAddress;
                                this.txtReceiveAddress.Text = OrderList[0].RecipientAddress;
                                if (OrderList[0].OrderChannelCode == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77378) || OrderList[0].OrderChannelCode == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77402))
                                {
                                    this.txtRemark.Text += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77422) + OrderList[0].GoodsName + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77438) + OrderList[0].GoodsFee + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77454);
                                }
                                // For waybills starting with either of two other prefixes, the
                                // contact remark comes from a format string taking recipient name,
                                // sender name and sender mobile; the recipient mobile is left out.
                                if ((txtWaybillNo.Text.Trim().ToUpper().StartsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77526)) || txtWaybillNo.Text.Trim().ToUpper().StartsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(29672))))
                                {
                                    this.txtRemark.Text += string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77532),OrderList[0].RecipientName, OrderList[0].SenderName, OrderList[0].SenderMobile);

                                }
                                else
                                {
                                    this.txtRemark.Text += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77586) + OrderList[0].RecipientName + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77476) + OrderList[0].RecipientMobile + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77494) + OrderList[0].SenderName + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77508) + OrderList[0].SenderMobile;
                                }
                            }
                        }
                    }
                    //寄件人显示信息
                    if (this.UsePosition == UsePosition.Network && this.cmbComplaintSource.Text.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77048)))
                    {
                        // For network users whose complaint source contains a fixed text, the send
                        // station, customer and address fields are reset. OrderList may come from
                        // this call, or from an earlier lookup if the query above did not run.
                        this.autotxtSendStation.Text = string.Empty;
                        this.autotxtSendStation.Tag = null;
                        this.txtCustomerName.Text = string.Empty;
                        this.txtTelephone.Text = string.Empty;
                        this.txtSendAddress.Text = string.Empty;
                        this.txtReceiveAddress.Text = string.Empty;
                        // The sender is filled only when there is exactly one order, so
                        // multi-order results leave these fields empty.
                        if (OrderList != null && OrderList.Count == 1 && OrderList[0] != null)
                        {
                            this.txtCustomerName.Text = OrderList[0].SenderName;
                            // The mobile is used unless it is null; an empty mobile does not fall
                            // back to the phone.
                            this.txtTelephone.Text = OrderList[0].SenderMobile ?? OrderList[0].SenderPhone;
                            this.txtSendAddress.Text = OrderList[0].SenderAddress;
                            this.txtReceiveAddress.Text = OrderList[0].RecipientAddress;

                            if (!string.IsNullOrWhiteSpace(OrderList[0].AcceptOrgCode))
                            {
                                var subscribeOrg = OrgDataService.FindOrgByCode(OrderList[0].AcceptOrgCode);
                                if (subscribeOrg != null)
                                {
                                    // The station box shows one column of the organisation row,
                                    // and its Tag keeps the whole row.
                                    this.autotxtSendStation.Text = subscribeOrg[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4322)] as string;
                                    this.autotxtSendStation.Tag = subscribeOrg;
                                }
                            }
                        }
                    }

                    // Special complaints are always validated. Other types are validated only when
                    // the number matches RegexWaybillNo, so order codes that do not match go on
                    // unchecked.
                    if (this.ComplaintType == C5.CRM.Common.ComplaintType.SpecialComplaint)
                    {
                        if (!this.ValidateWaybillNo())
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (RegexWaybillNo.IsMatch(txtWaybillNo.Text.Trim().ToUpper()))
                        {
                            if (!this.ValidateWaybillNo())
                            {
                                return;
                            }
                        }
                    }
                    // Raises bill selection with the trimmed upper-case number, only after
                    // validation has passed.
                    this.OnDoSelectBillEvent(string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper());
                    if (this.ComplaintType == C5.CRM.Common.ComplaintType.SpecialComplaint && this.ComplaintProblemInfo == null)
                    {
                        // For special complaints with no ComplaintProblemInfo, the send station is
                        // resolved from material data; the text passed is trimmed but not
                        // upper-cased.
                        DoSelectBillEventSendStation(this.txtWaybillNo.Text.Trim());
                    }

                    /*查询物品信息显示*/
                    this.InitGoodsInfoShow();
                    // Runs after the goods lookup. When it finds an address record, it overwrites
                    // the send and receive addresses taken from the order service above.
                    this.InitAddressInfo();
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }
        /// <summary>
        /// 查运单信息之前初始化值
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitComplaintInfo()
        {
            // Resets the fields a new waybill lookup fills. The waybill box, customer name and
            // telephone are left unchanged.
            this.txtPlatformValue.Text = "";
            this.txtSendAddress.Text = "";
            this.txtReceiveAddress.Text = "";
            this.txtReceiverTel.Text = "";
            this.txtReceiverName.Text = "";
            txtRemark.Text = "";
            txtComplaintContent.Text = "";
            txtGoodsValue.Text = "";
            autotxtDutyStation.Text = "";
            autotxtDutyStation.Tag = null;
            autotxtSendStation.Text = "";
            autotxtSendStation.Tag = null;
            chkInsuredFlag.Checked = false;
            chkDuty.Checked = false;
        }

        /// <summary>
        /// 物品信息超级提示
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitGoodsInfoShow()
        {
            // Shows goods details only when the flag boo is set. Branch, sub-department and
            // department users need a local link: a local material site or a matching trace
            // operation at a local organisation. Head, region-manage and manage-area users are
            // always allowed.
            try
            {
                // When the big-problem text contains a fixed value, the method returns at once and
                // leaves txtPlatformValue and its tooltip as they were.
                if (this.cmbBigProblem.Text.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27840)))
                {
                    return;
                }
                bool boo = false;
                var waybillNoRequest = new WaybillNoRequest();
                waybillNoRequest.WaybillNo = this.txtWaybillNo.Text.Trim();

                if (AuthManager.AuthUserInfo.StationType == StationType.BRANCH
                    || AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT
                    || AuthManager.AuthUserInfo.StationType == StationType.DEPARTMENT)
                {
                    // A material record whose site code belongs to the local area allows the
                    // lookup on its own.
                    JgMatResponse jgMat = ComplaintNetHelper.GetJgMaterial(waybillNoRequest);
                    if (jgMat != null && ConcentratAreaHelper.CheckIsLocalStation(jgMat.siteCode))
                    {
                        boo = true;
                    }
                    // A blank number is passed as null; trace records are checked only when the
                    // list is non-empty.
                    JgWaybillAllInfo jgWaybillAllInfo = new WaybillNoBiz().NewWaybillBaseInfo(string.IsNullOrWhiteSpace(this.txtWaybillNo.Text.Trim()) ? null : this.txtWaybillNo.Text.Trim(), false);
                    if (jgWaybillAllInfo != null && jgWaybillAllInfo.WaybillTraceQueryInfos != null && jgWaybillAllInfo.WaybillTraceQueryInfos.Count > 0)
                    {
                        foreach (JgServiceTraceResponceInfo jgServiceTraceResponceInfo in jgWaybillAllInfo.WaybillTraceQueryInfos)
                        {
                            // Trace records whose number contains a fixed substring are skipped.
                            // Any remaining record with one of the listed op codes at a local
                            // organisation sets the flag.
                            if (!jgServiceTraceResponceInfo.WaybillNo.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77598)))
                            {
                                if (jgServiceTraceResponceInfo.OpCode == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17964) || jgServiceTraceResponceInfo.OpCode == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17974) || jgServiceTraceResponceInfo.OpCode == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17964) || jgServiceTraceResponceInfo.OpCode == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(18032) || jgServiceTraceResponceInfo.OpCode == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(18022))
                                {
                                    if (ConcentratAreaHelper.CheckIsLocalStation(jgServiceTraceResponceInfo.OpOrgCode))
                                    {
                                        boo = true;
                                    }
                                }
                            }
                        }
                    }
                }

                // These station types set the flag regardless of the checks above.
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD
                    || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE
                    || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA)
                {
                    boo = true;
                }
                if (boo)
                {
                    // The goods query runs only after access is granted, so denied users do not
                    // trigger it.
                    MianxinOrderResponse goodsInfo = ComplaintNetHelper.GetGoodsInfo(waybillNoRequest);
                    this.txtPlatformValue.Text = string.Empty;
                    if (goodsInfo != null)
                    {
                        if (!string.IsNullOrEmpty(goodsInfo.ItemsValue))
                        {
                            // The panel text is built with +=. It is cleared just before the
                            // goods lookup result is applied, so it always starts empty.
                            this.txtPlatformValue.Text = goodsInfo.ItemsValue + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77612);
                        }
                        // Appends a header, then each item's name and number, each ending with a
                        // fixed separator; a value is added only when non-empty. Two items without
                        // values give header plus four segments.
                        if (goodsInfo.Items != null && goodsInfo.Items.Count > 0)
                        {
                            this.txtPlatformValue.Text += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77618);
                            foreach (MianxinOrderItemResponse item in goodsInfo.Items)
                            {
                                this.txtPlatformValue.Text += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77634) + item.itemName + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2964);
                                this.txtPlatformValue.Text += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77646) + item.itemNumber + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2964);
                                if (!string.IsNullOrEmpty(item.itemValue))
                                {
                                    this.txtPlatformValue.Text += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77656) + item.itemValue + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77666);
                                }
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(this.txtPlatformValue.Text))
                    {
                        string superToolTipText = this.txtPlatformValue.Text.Replace(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2964), Environment.NewLine);//回车特殊字符只用Environment.NewLine
                        // The tooltip is built only for non-empty text; otherwise any SuperTip
                        // assigned earlier stays on the box.
                        SuperToolTip superToolTip = new SuperToolTip();
                        DevExpress.Utils.SuperToolTipSetupArgs setupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                        setupArgs.Contents.Text = superToolTipText;
                        setupArgs.ShowFooterSeparator = true;
                        // Uses a fixed font family name at 11 points for the tooltip body.
                        setupArgs.Contents.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22210), 11.0F);
                        superToolTip.Setup(setupArgs);
                        this.txtPlatformValue.SuperTip = superToolTip;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 查询寄件人、收件人地址信息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitAddressInfo()
        {
            try
            {
                // Province, city, county and street are joined with no separator, for example
                // "A"+"B"+"C"+"D" gives "ABCD"; null parts add nothing. If the response is null,
                // the existing field values are kept.
                WaybillNoRequest waybillNoRequest = new WaybillNoRequest();
                waybillNoRequest.WaybillNo = this.txtWaybillNo.Text.Trim();
                WaybillDetailSearchResponse complaintAddress = ComplaintNetHelper.GetComplaintAddress(waybillNoRequest);
                if (complaintAddress != null)
                {
                    this.txtSendAddress.Text = complaintAddress.senderProvName + complaintAddress.senderCityName + complaintAddress.senderCountyName + complaintAddress.senderAddress;
                    this.txtReceiveAddress.Text = complaintAddress.recipientProvName + complaintAddress.recipientCityName + complaintAddress.recipientCountyName + complaintAddress.recipientAddress;
                    this.txtReceiverTel.Text = complaintAddress.recipientPhone;
                    this.txtReceiverName.Text = complaintAddress.recipientName;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtOrderCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Raises the same bill-selection event with the trimmed upper-case order code; no
            // validation is done, and blank text sends null.
            if (e.KeyCode == Keys.Return)
            {
                this.OnDoSelectBillEvent(string.IsNullOrWhiteSpace(this.txtOrderCode.Text) ? null : this.txtOrderCode.Text.Trim().ToUpper());
            }
        }
        /// <summary>
        /// Clears the send station, then resolves it from material data. A subscribe organisation
        /// is used first. Otherwise the allot organisation's type column decides: two types use the
        /// parent organisation, a third uses the allot organisation itself, and other types leave
        /// the box empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DoSelectBillEventSendStation(string waybillNo)
        {
            try
            {
                this.autotxtSendStation.Text = string.Empty;
                this.autotxtSendStation.Tag = null;
                // Calls NewWaybillBaseInfo with an extra argument of 4; only the ExpMaterialInfo
                // part of the result is used.
                MaterialInfo materialInfo = new WaybillNoBiz().NewWaybillBaseInfo(string.IsNullOrWhiteSpace(waybillNo) ? null : waybillNo, false, 4).ExpMaterialInfo;
                if (materialInfo != null && !string.IsNullOrEmpty(materialInfo.SubscribeOrgCode))
                {
                    DataRowView subscribeOrg = OrgDataService.FindOrgByCode(materialInfo.SubscribeOrgCode);
                    if (subscribeOrg != null)
                    {
                        this.autotxtSendStation.Text = subscribeOrg[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4322)] as string;
                        this.autotxtSendStation.Tag = subscribeOrg;
                    }
                }
                else if (materialInfo != null && !string.IsNullOrEmpty(materialInfo.AllotOrgCode))
                {
                    DataRowView dataRowView = OrgDataService.FindOrgByCode(materialInfo.AllotOrgCode);
                    // The type column is compared through ToString, so the match is a plain string
                    // equality against the two fixed values.
                    if (dataRowView != null && (dataRowView[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51546)].ToString() == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77674) || dataRowView[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51546)].ToString() == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77706)))
                    {
                        string parentOrgCode = string.Empty;
                        // The parent is found by id, its code is read from another column, and
                        // that code is looked up again to get the full row stored in Tag.
                        var parentOrgID = OrgDataService.FindParentOrgIdByCode(materialInfo.AllotOrgCode);
                        DataRowView parentOrg = OrgDataService.FindOrgById(parentOrgID);
                        if (parentOrg != null)
                        {
                            // If the parent row is missing, parentOrgCode keeps its initial value
                            // for the lookup below.
                            parentOrgCode = parentOrg[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5126)] as string;
                        }
                        DataRowView parentHubDr = OrgDataService.FindOrgByCode(parentOrgCode);
                        if (parentHubDr != null)
                        {
                            this.autotxtSendStation.Text = parentHubDr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4322)] as string;
                            this.autotxtSendStation.Tag = parentHubDr;
                        }

                    }
                    else if (dataRowView != null && dataRowView[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51546)].ToString() == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77730))
                    {
                        // For the third type, the allot organisation's own row becomes the send
                        // station.
                        DataRowView lasthubDr = OrgDataService.FindOrgByCode(materialInfo.AllotOrgCode);
                        if (lasthubDr != null)
                        {
                            this.autotxtSendStation.Text = lasthubDr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4322)] as string;
                            this.autotxtSendStation.Tag = lasthubDr;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnAddName_Click(object sender, EventArgs e)
        {
            // Only raises the name request; this control does no lookup itself.
            this.OnDoGetCustomerName();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnAddPhone_Click(object sender, EventArgs e)
        {
            // Only raises the phone request; this control does no lookup itself.
            this.OnDoGetCustomerPhone();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOutCallPhone_Click(object sender, EventArgs e)
        {
            // Requires a non-blank telephone; the trimmed number is what gets dialled.
            if (string.IsNullOrWhiteSpace(this.txtTelephone.Text.Trim()))
            {
                CommonUI.ShowMessageBox(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77746));
                return;
            }
            CallPhoneManager.OutCallAutoPhone(this.txtTelephone.Text.Trim());
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCustomerName(CustomerCallInfo customerCallInfo)
        {
            this.txtCustomerName.Text = customerCallInfo.CusName;

            if (string.IsNullOrEmpty(customerCallInfo.Sex))
            {
                this.rgSex.SelectedIndex = 0;
                return;
            }
            this.rgSex.SelectedIndex = customerCallInfo.Sex == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23098) ? 0 : 1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCustomerPhone(CustomerCallInfo customerCallInfo)
        {
            this.txtTelephone.Text = customerCallInfo.Mobilephone;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCustomerOtherPhone(CustomerCallInfo customerCallInfo)
        {
            this.txtOtherPhone.Text = customerCallInfo.Phone;
        }
    }
}
