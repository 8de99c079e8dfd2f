/*
 * Checks the complaint entry form before it is saved, and fills phone numbers for the loaded
 * complaint on request. ValidationData clears old error marks, then tests the fields in a fixed
 * order and stops at the first failure, marking that control through SetError and returning false.
 * One branch calls ICalderenOrderService through ServiceInvoker and keeps the result in the shared
 * OrderList field. The three lookup handlers read ComplaintProblemInfo and write each non-empty
 * number back into both that model and its text box. Two small handlers limit what can go into the
 * customer-required-time box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.IService;
using NORRAREL.SecurityCenter.Contract.Co;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using C5.Common.Client.ClientModels;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Common;
using C5.Mdm.Service.Contract;
using System.Linq;
using C5.CRM.Client.Ord.Repository;
using CefSharp.WinForms;
using C5.CRM.Client.Common.StaticFemberData;
using C5.CRM.Client.Common;
using C5.CRM.Client.InformationSearch.ControlLibrary;
using Newtonsoft.Json;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Json;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintBaseCommon : UcBaseControl
    {
        #region 事件
        /// <summary>
        /// 验证数据
        /// </summary>
        public virtual bool ValidationData()
        {
            // Clearing first stops marks from an earlier run from lingering. Every failing check
            // below returns at once, so one call leaves at most one control marked.
            errorProvider1.Clear();
            string message = string.Empty;
            // The barcode type is worked out once, from the trimmed and upper-cased waybill
            // number. Only the Calderen-phone branch further down uses it.
            var checkType = BarcodeHelper.GetBarCodeType(txtWaybillNo.Text.Trim().ToUpper());
            if (string.IsNullOrEmpty(txtCustomerName.Text))
            {
                this.SetError(txtCustomerName, CrmConstants.EMPTY_CUSTOMERNAME);
                return false;
            }
            // A false result from CheckCharLength with the given limit fails the field.
            if (!txtCustomerName.Text.CheckCharLength(50))
            {
                this.SetError(txtCustomerName, CrmConstants.HAVE_CUSTOMERNAME);
                return false;
            }
            if (string.IsNullOrEmpty(txtTelephone.Text))
            {
                this.SetError(txtTelephone, CrmConstants.EMPTY_TELEPHONE);
                return false;
            }
            if (!txtTelephone.Text.CheckCharLength(60))
            {
                this.SetError(txtTelephone, CrmConstants.HAVE_TELEPHONE);
                return false;
            }
            // Receiver telephone and receiver name have no emptiness check before their length
            // checks, unlike customer name and telephone.
            if (!txtReceiverTel.Text.CheckCharLength(20))
            {
                this.SetError(txtReceiverTel, CrmConstants.HAVE_RECEIVER_TEL);
                return false;
            }
            if (!txtReceiverName.Text.CheckCharLength(50))
            {
                this.SetError(txtReceiverName, CrmConstants.HAVE_RECEIVER_NAME);
                return false;
            }
            // The platform-value length check is skipped for the two named model screens. With
            // CurrentModelName set to "CODE查询", a value over the limit still passes.
            if (!txtPlatformValue.Text.CheckCharLength(500)&&CurrentModelName!="客户无预约在途问题反馈"&&CurrentModelName!= "CODE查询")
            {
                this.SetError(txtPlatformValue, CrmConstants.HAVE_PLATFORMVALUE);
                return false;
            }
            // The format checks come after the length checks. The helper fills message by
            // reference, and that text becomes the error shown.
            if (!ValidationHelper.ValidateTel(txtTelephone.Text, ref message))
            {
                this.SetError(txtTelephone, message);
                return false;
            }
            if (!ValidationHelper.ValidateTelCanEmpty(txtOtherPhone.Text, ref message))
            {
                this.SetError(txtOtherPhone, message);
                return false;
            }

            if (string.IsNullOrEmpty(cmbBigProblem.Text))
            {
                this.SetError(cmbBigProblem, CrmConstants.EMPTY_COMPLAINTTYPE);
                return false;
            }

            if (string.IsNullOrEmpty(cmbSmallProblem.Text))
            {
                this.SetError(cmbSmallProblem, CrmConstants.EMPTY_PROBLEMTYPE);
                return false;
            }

            if (string.IsNullOrEmpty(cmbComplaintSource.Text))
            {
                this.SetError(cmbComplaintSource, CrmConstants.EMPTY_COMPLAINTFROM);
                return false;
            }
            // The waybill rule depends on the problem category and the source. If the category
            // text contains WAYBILLSERVICE, the number only has to be non-empty. If the source is
            // the Calderen phone channel, the code is an InterCode and it lacks WAYBILLPREFIX, the
            // orders are looked up instead. Any other case goes through standard barcode
            // validation.
            if (cmbBigProblem.Text.Contains(CrmConstants.WAYBILLSERVICE))
            {
                if (string.IsNullOrEmpty(txtWaybillNo.Text.Trim().ToUpper().NullToEmpty()))
                {
                    this.SetError(txtWaybillNo, CrmConstants.EMPTY_WAYBILLNO);
                    return false;
                }
            }
            else if (cmbComplaintSource.Text.Contains(CrmConstants.NEW_CALDERENPHONE) && checkType == BarCodeType.InterCode && !txtWaybillNo.Text.Trim().StartsWith(CrmConstants.WAYBILLPREFIX))
            {
                // The result is kept in the OrderList field for the rest of the class. A null or
                // empty list rejects the form without error text; it only focuses and selects the
                // waybill box.
                OrderList = ServiceInvoker.Invoke<ICalderenOrderService, IList<CalderenOrderInfo>>(s => s.FindOrderListByCode(txtWaybillNo.Text.Trim().ToUpper()), ModuleName.CRM);
                if (OrderList == null || OrderList.Count < 1)
                {
                    txtWaybillNo.Focus();
                    txtWaybillNo.SelectAll();
                    return false;
                }
            }
            else if (!BarcodeHelper.Vaildate(txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.Standard, ref message))
            {
                this.SetError(txtWaybillNo, message);
                return false;
            }
            // The order code is required only while its box is visible, and a blank one reuses the
            // empty-waybill message.
            if (txtOrderCode.Visible)
            {
                if (string.IsNullOrEmpty(txtOrderCode.Text.Trim().ToUpper().NullToEmpty()))
                {
                    this.SetError(txtOrderCode, CrmConstants.EMPTY_WAYBILLNO);
                    return false;
                }
            }
            // The office picker counts as unset while its Tag is null. The error is shown on
            // autotxtSendStation.
            if (autoOfficeCode.Visible && autoOfficeCode.Enabled && autoOfficeCode.Tag == null)
            {
                this.SetError(autotxtSendStation, CrmConstants.EMPTY_OFFICECODE);
                return false;
            }
            // A null Tag is treated as no station chosen. If text is present, the does-not-exist
            // message is shown; if the box is empty, the empty message is shown.
            if (autotxtSendStation.Tag == null)
            {
                if (!string.IsNullOrEmpty(autotxtSendStation.Text))
                {
                    this.SetError(autotxtSendStation, CrmConstants.DONTEXSIT_OFFICECODE);
                }
                else
                {
                    this.SetError(autotxtSendStation, CrmConstants.EMPTY_DUTYOFFICECODE);
                }
                return false;
            }
            // The duty station is checked only when chkDuty is unchecked, using the same Tag and
            // text logic as the send station.
            if (!chkDuty.Checked && autotxtDutyStation.Tag == null)
            {
                if (!string.IsNullOrEmpty(autotxtDutyStation.Text))
                {
                    this.SetError(autotxtDutyStation, CrmConstants.DONTEXSIT_DUTYOFFCODE);
                }
                else
                {
                    this.SetError(autotxtDutyStation, CrmConstants.EMPTY_HAPPENEDCODE);
                }
                return false;
            }
            // The two stations are compared by their display text, and a match marks the duty
            // station.
            if (autotxtSendStation.Text==autotxtDutyStation.Text)
            {
                SetError(autotxtDutyStation, CrmConstants.EMPTY_OFFICECODES);
                return false;
            }
            // Outside the "客户无预约在途问题反馈" model, the receive address is required. In that model both
            // addresses are optional, but each is still held to the 400 limit when filled.
            if (CurrentModelName != "客户无预约在途问题反馈")
            {
                if (!string.IsNullOrEmpty(txtSendAddress.Text) && !txtSendAddress.Text.CheckCharLength(400))
                {
                    this.SetError(txtSendAddress, CrmConstants.EMPTY_SENDADDRESS);
                    return false;
                }
                if (string.IsNullOrEmpty(txtReceiveAddress.Text))
                {
                    this.SetError(txtReceiveAddress, CrmConstants.EMPTY_RECEIVECADDRESS);
                    return false;
                }
                if (!txtReceiveAddress.Text.CheckCharLength(400))
                {
                    this.SetError(txtReceiveAddress, CrmConstants.EMPTY_SHOULDRECEIVEADDRESS);
                    return false;
                }
            }

            else
            {
                if (!string.IsNullOrEmpty(txtSendAddress.Text) && !txtSendAddress.Text.CheckCharLength(400))
                {
                    this.SetError(txtSendAddress, CrmConstants.EMPTY_SENDADDRESS);
                    return false;
                }
                if (!string.IsNullOrEmpty(txtReceiveAddress.Text) && !txtReceiveAddress.Text.CheckCharLength(400))
                {
                    this.SetError(txtReceiveAddress, CrmConstants.EMPTY_SHOULDRECEIVEADDRESS);
                    return false;
                }
            }

            if (string.IsNullOrEmpty(txtComplaintContent.Text))
            {
                this.SetError(txtComplaintContent, CrmConstants.EMPTY_COMPLAINTCONTENT);
                return false;
            }
            if (!txtComplaintContent.Text.CheckCharLength(2000))
            {
                this.SetError(txtComplaintContent, CrmConstants.HAVE_COMPLAINTCONTENT);
                return false;
            }
            // The remark is optional, and text made only of whitespace counts as empty here.
            if (!string.IsNullOrWhiteSpace(txtRemark.Text) && !txtRemark.Text.CheckCharLength(300))
            {
                this.SetError(txtRemark, "备注应小于100个字符");
                return false;
            }
            //产品名称必填
            if (string.IsNullOrEmpty(cbbGoodsName.Text))
            {
                this.SetError(cbbGoodsName, CrmConstants.EMPTY_GOODSNAME);
                return false;
            }
            //货物价值必填
            if (string.IsNullOrEmpty(txtGoodsValue.Text))
            {
                this.SetError(txtGoodsValue, CrmConstants.EMPTY_GOODSVALUE);
                return false;
            }
            //货物价值输入只能是非零数字
            if (!ValidationHelper.IsFloatAndNotZero(txtGoodsValue.Text))
            {
                message = CrmConstants.ORDER_SHOULD_GOODSVALUE;
                this.SetError(txtGoodsValue, CrmConstants.ORDER_SHOULD_GOODSVALUE);
                return false;
            }
            // Because && binds tighter than ||, the 100000 comparison runs in both ifs whether or
            // not there is a dot. "123456.5" passes the digit test (integer part is 6 long) but
            // fails because it is over 100000. "1234567" fails the length test. "100000" equals
            // the cap and passes.
            if (!string.IsNullOrEmpty(txtGoodsValue.Text.Trim()))
            {
                if (txtGoodsValue.Text.Trim().Contains(".") && txtGoodsValue.Text.Trim().Substring(0, txtGoodsValue.Text.Trim().IndexOf('.')).Length > 6 || Convert.ToDecimal(txtGoodsValue.Text.Trim()) > 100000m)
                {
                    SetError(txtGoodsValue, CrmConstants.ORDER_SHOULD_GOODSVALUELIMIT);
                    return false;
                }
                if (!txtGoodsValue.Text.Trim().Contains(".") && txtGoodsValue.Text.Trim().Length > 6 || Convert.ToDecimal(txtGoodsValue.Text.Trim()) > 100000m)
                {
                    SetError(txtGoodsValue, CrmConstants.ORDER_SHOULD_GOODSVALUELIMIT);
                    return false;
                }
            }
            //客户要求上门时间校验
            if (!string.IsNullOrEmpty(txtCustomerRequireTime.Text))
            {
                // The required time is optional, but when filled it must parse within 5 to 30
                // inclusive: "4" fails and "30" passes. TryParse still guards text that did not
                // arrive through the KeyPress filter.
                double requireTime;
                if (!double.TryParse(txtCustomerRequireTime.Text, out requireTime) || requireTime < 5 || requireTime > 30)
                {
                    SetError(txtCustomerRequireTime, "客户要求上门时间范围为 5~30分钟");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Every key except digits and backspace is rejected by setting Handled. char.IsNumber also
        /// accepts other Unicode numeric characters, which the TryParse check may then reject.
        /// </summary>
        private void txtCustomerRequireTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// This runs when the button's visibility changes but reads its Enabled state. The time box
        /// is read-only while the edit button is enabled and editable otherwise.
        /// </summary>
        private void btnEdit_VisibleChanged(object sender, EventArgs e)
        {
            if (btnEdit.Enabled)
            {
                this.txtCustomerRequireTime.ReadOnly = true;
            }
            else
            {
                this.txtCustomerRequireTime.ReadOnly = false;
            }
        }

        /// <summary>
        /// 查客户电话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindCustomerTel_Click(object sender, EventArgs e)
        {
            // A CheckPhoneRequest is built for the complaint's Id with TypeCode 1 and one query
            // flag set. The three lookup handlers differ only in that flag and in which response
            // field they copy back. A null response or an empty number leaves the model and the
            // box unchanged, and any exception goes to HandleUIException.
            try
            {
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("投诉详情为空");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = ComplaintProblemInfo.Id;
                request.TypeCode = 1;
                request.IsQueryCustomerTel = 1;
                CheckPhoneResponse response = ComplaintNetHelper.getComplaintCustomerTel(request);
                if (response != null && !string.IsNullOrEmpty(response.CustomerTel))
                {
                    ComplaintProblemInfo.CustomerTel = response.CustomerTel;
                    this.txtTelephone.Text = response.CustomerTel;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        // 查客户其他电话
        private void btnFindOtherPhone_Click(object sender, EventArgs e)
        {
            try
            {
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("投诉详情为空");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = ComplaintProblemInfo.Id;
                request.TypeCode = 1;
                request.IsQueryCustomerOtherPhone = 1;
                CheckPhoneResponse response = ComplaintNetHelper.getComplaintCustomerTel(request);
                if (response != null && !string.IsNullOrEmpty(response.CustomerOtherPhone))
                {
                    // The other phone is stored in the model's Extend5 field.
                    ComplaintProblemInfo.Extend5 = response.CustomerOtherPhone;
                    this.txtOtherPhone.Text = response.CustomerOtherPhone;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查收件人电话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindReceiveMobile_Click(object sender, EventArgs e)
        {
            try
            {
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("投诉详情为空");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = ComplaintProblemInfo.Id;
                request.TypeCode = 1;
                request.IsQueryReceiveMobile = 1;
                CheckPhoneResponse response = ComplaintNetHelper.getComplaintCustomerTel(request);
                if (response != null && !string.IsNullOrEmpty(response.ReceiverUserMobile))
                {
                    // The receiver mobile goes into ReceiveMobile and is shown in txtReceiverTel,
                    // whose ValidationData length limit is 20.
                    ComplaintProblemInfo.ReceiveMobile = response.ReceiverUserMobile;
                    this.txtReceiverTel.Text = response.ReceiverUserMobile;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

    }
}
