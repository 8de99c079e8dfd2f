/*
 * Validates the bill entry form and saves or updates a waybill. btnSave_Click runs the
 * insured-value checks first, then CheckBill. After that it either hands international receivers
 * to the international tab, updates the waybill held in UpdateWaybillNoInfo through
 * UpdateWaybillNo, or inserts a new bill through BillInputDao. Both save paths call
 * IsCanInputPayAndKeep when a support amount is entered or the waybill number starts with
 * MessageData.WaybillNo_CodPrintChange, and both build print details with GetPrintDetailsInfo
 * before ClearText empties the form. Each Check method stops at the first problem it finds: it
 * shows one message through SetMessage, focuses the field at fault and returns false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.BaseConfig;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract;
using C5.Framework.Service.SystemManager;
using C5.Mdm.Client.Service;

namespace C5.Exp.Client.BillInput
{
    public partial class FrmInputBill : FrmBase
    {
        /// <summary>
        /// 验证代收货款和到付款
        /// </summary>
        /// <returns>False：否；True：是</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool CheckDBillCode()
        {
            // At least one of the two services must be ticked. With neither ticked, the method
            // stops here and puts the cursor on the to-pay check box.
            if (chkToPay.Checked == false && chkCollection.Checked == false)
            {
                SetMessage(MessageData.DBill_NoSelect_Service);
                chkToPay.Focus();
                return false;
            }

            // Each ticked service goes through the same three steps: the box is non-empty, the
            // value is numeric after trimming, and the value is strictly positive. For example "0"
            // or "-5" passes the numeric step but stops at the zero check.
            if (chkToPay.Checked)
            {
                if (string.IsNullOrEmpty(txtToPaymentAmt.Text))
                {
                    SetMessage(MessageData.Input_ToPayAmt);
                    txtToPaymentAmt.Focus();
                    return false;
                }
                // The trimmed text is written back into the box, so the numeric test, the later
                // conversion and any later reader of the box see the value without surrounding
                // spaces.
                txtToPaymentAmt.Text = txtToPaymentAmt.Text.Trim();

                if (!CheckIsFloat(txtToPaymentAmt))
                {
                    SetMessage(MessageData.txtToPayAmt_Error);
                    txtToPaymentAmt.Focus();
                    return false; 
                }

                //大于0金额元
                if (Convert.ToDouble(txtToPaymentAmt.Text) <= 0)
                {
                    SetMessage(MessageData.txtToPayAmt_Zero);
                    txtToPaymentAmt.Focus();
                    return false;
                }
            }
            // The collection amount is checked independently of the to-pay amount, so when both
            // are ticked both must be valid.
            if (chkCollection.Checked)
            {
                if (string.IsNullOrEmpty(txtCollectionAmt.Text))
                {
                    SetMessage(MessageData.Input_CollectionAmt);
                    txtCollectionAmt.Focus();
                    return false;
                }
                // The same write-back trim as for the to-pay amount, done before the numeric test.
                txtCollectionAmt.Text = txtCollectionAmt.Text.Trim();
                if (!CheckIsFloat(txtCollectionAmt))
                {
                    SetMessage(MessageData.txtCollectionAmt_Error);
                    txtCollectionAmt.Focus();
                    return false; 
                }

                //大于0金额元
                if (Convert.ToDouble(txtCollectionAmt.Text) <= 0)
                {
                    SetMessage(MessageData.txtCollectionAmt_Zero);
                    txtCollectionAmt.Focus();
                    return false;
                }
            }
            return true; 
        }
        /// <summary>
        /// 验证寄件人信息
        /// </summary>
        /// <returns>False：否；True：是</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool CheckTakeUser()
        {
            // The name check works together with atxtTakeUserCode_TextChanged, which empties the
            // name on every edit of the code. A code that was changed without the name being
            // filled in again fails at the second check.
            if (string.IsNullOrEmpty(atxtTakeUserCode.Text))
            {
                SetMessage(MessageData.TakeUser_Null);
                atxtTakeUserCode.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(atxtTakeUserName.Text))
            {
                SetMessage(MessageData.TakeUser_Error);
                atxtTakeUserName.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 验证寄件人信息
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool CheckSendUser()
        {
            // The sender needs a mobile or a landline, or both. Each number that is filled in is
            // then format-checked on its own with UtilityHelper.IsMobilePhone or
            // UtilityHelper.IsPhone, and SelectAll highlights the bad entry so it can be typed
            // over.
            if (string.IsNullOrEmpty(atxtSendPhone.Text) && string.IsNullOrEmpty(atxtSendTel.Text))
            {
                SetMessage(MessageData.SendPhoneAndTel_Null);
                atxtSendPhone.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(atxtSendPhone.Text) && !UtilityHelper.IsMobilePhone(atxtSendPhone.Text))
            {
                SetMessage(MessageData.SendPhone_Error);
                atxtSendPhone.Focus();
                atxtSendPhone.SelectAll();
                return false; 
            }
            if (!string.IsNullOrEmpty(atxtSendTel.Text) && !UtilityHelper.IsPhone(atxtSendTel.Text))
            {
                SetMessage(MessageData.SendTel_Error);
                atxtSendTel.Focus();
                atxtSendTel.SelectAll();
                return false;
            }

            // The name, city and address checks come only after the phone checks, so a phone
            // problem is reported first even when these fields are also empty.
            if (string.IsNullOrEmpty(atxtSendName.Text))
            {
                SetMessage(MessageData.SendName_Null);
                atxtSendName.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(atxtSendCity.Text))
            {
                SetMessage(MessageData.SendCity_Null);
                atxtSendCity.Focus();
                return false;
            }
            // Non-empty city text is not enough: the city box's Tag and SendProvinceCode must both
            // be set as well, otherwise SendCity_Error is shown.
            if (atxtSendCity.Tag == null || SendProvinceCode == null)
            {
                SetMessage(MessageData.SendCity_Error);
                atxtSendCity.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(atxtSendAddress.Text))
            {
                SetMessage(MessageData.SendAddress_Null);
                atxtSendAddress.Focus();
                return false;
            }
            // IsUsableJson returns an empty string when the address text is acceptable. Any other
            // result is an explanation, which is appended to SendAddress_Null in the message.
            string message = UtilityHelper.IsUsableJson(atxtSendAddress.Text);
            if (!string.IsNullOrEmpty(message))
            {
                SetMessage(MessageData.SendAddress_Null + message);
                atxtSendAddress.Focus();
                return false;
            }

            // When chkSendQianShouMsg is checked, a mobile number is required even if a landline
            // already passed the checks above.
            if (chkSendQianShouMsg.Checked && string.IsNullOrEmpty(atxtSendPhone.Text))
            {
                SetMessage(MessageData.SendPhone_Message_Null);
                atxtSendPhone.Focus();
                return false;
            }
            return true; 
        }
        /// <summary>
        /// 验证收件人信息
        /// </summary>
        /// <returns>False：否；True：是</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool CheckReceiveUser()
        {
            // Uses the same order of checks as the sender side (name, city text, city Tag with
            // province code, address, IsUsableJson), but no receiver phone is required here.
            if (string.IsNullOrEmpty(atxtReceiveName.Text))
            {
                SetMessage(MessageData.ReceiveName_Null);
                atxtReceiveName.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(atxtReceiveCity.Text))
            {
                SetMessage(MessageData.ReceiveCity_Null);
                atxtReceiveCity.Focus();
                return false; 
            }
            // As on the sender side, the receiver city needs a set Tag and a non-null
            // ReceiveProvinceCode in addition to its text.
            if (atxtReceiveCity.Tag == null || ReceiveProvinceCode == null)
            {
                SetMessage(MessageData.ReceiveCity_Error);
                atxtReceiveCity.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(atxtReceiveAddress.Text))
            {
                SetMessage(MessageData.ReceiveAddress_Null);
                atxtReceiveAddress.Focus();
                return false;
            }

            string message = UtilityHelper.IsUsableJson(atxtReceiveAddress.Text);
            if (!string.IsNullOrEmpty(message))
            {
                SetMessage(MessageData.ReceiveAddress_Null + message);
                atxtReceiveAddress.Focus();
                return false;
            }
            return true; 
        }
        /// <summary>
        /// 验证货物信息
        /// </summary>
        /// <returns>False：否；True：是</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool CheckGoosInfo()
        {
            // Weight is mandatory only when rgExpressType's value equals MessageData.Package. For
            // other types an empty weight passes here and reaches only the CheckIsFloat test near
            // the end.
            if ((string)rgExpressType.EditValue == MessageData.Package &&
                string.IsNullOrEmpty(txtWeight.Text)) 
            {
                SetMessage(MessageData.Must_InputWeight);
                txtWeight.Focus();
                return false; 
            }
            // The three dimension boxes are format-checked in the order length, width, height, and
            // focus goes to the first one that fails.
            if (!CheckIsFloat(txtLong))
            {
                SetMessage(MessageData.txtLong_Error);
                txtLong.Focus();
                return false; 
            }
            if (!CheckIsFloat(txtWidth))
            {
                SetMessage(MessageData.txtWidth_Error);
                txtWidth.Focus();
                return false;
            }
            if (!CheckIsFloat(txtHeight))
            {
                SetMessage(MessageData.txtHeight_Error);
                txtHeight.Focus();
                return false;
            }

            // An empty dimension box counts as 0. Leaving any one of them blank makes the product
            // 0, so the size test below passes.
            double height = 0;
            double len = 0;
            double width = 0;
            if (!string.IsNullOrEmpty(txtHeight.Text)) { height = Convert.ToDouble(txtHeight.Text); }
            if (!string.IsNullOrEmpty(txtLong.Text)) { len = Convert.ToDouble(txtLong.Text); }
            if (!string.IsNullOrEmpty(txtWidth.Text)) { width = Convert.ToDouble(txtWidth.Text); }
            // Size is limited by the character count of the product's default string form. For
            // example 50 x 40 x 30 = 60000 has 5 characters and passes, while 100 x 100 x 100 =
            // 1000000 has 7 and is rejected with the height message. A decimal point and
            // fractional digits also count toward the six characters.
            if ((height * len * width).ToString().Length > 6)
            {
                SetMessage(MessageData.txtHeight_Error);
                txtHeight.Focus();
                return false; 
            }

            // Piece counts are optional, but a filled one must pass UtilityHelper.IsInt. All four
            // counts share the txtCount_Error message, and the user can tell them apart only by
            // which box gets focus.
            if (!string.IsNullOrEmpty(txtCountOne.Text) && !UtilityHelper.IsInt(txtCountOne.Text))
            {
                SetMessage(MessageData.txtCount_Error);
                txtCountOne.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(txtCountTwo.Text) && !UtilityHelper.IsInt(txtCountTwo.Text))
            {
                SetMessage(MessageData.txtCount_Error);
                txtCountTwo.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(txtCountThree.Text) && !UtilityHelper.IsInt(txtCountThree.Text))
            {
                SetMessage(MessageData.txtCount_Error);
                txtCountThree.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(txtCountFour.Text) && !UtilityHelper.IsInt(txtCountFour.Text))
            {
                SetMessage(MessageData.txtCount_Error);
                txtCountFour.Focus();
                return false;
            }

            // Weight is format-checked for every express type, including the Package case that
            // already passed the emptiness test above.
            if (!CheckIsFloat(txtWeight))
            {
                SetMessage(MessageData.txtWeight_Error);
                txtWeight.Focus();
                return false;
            }

            // The remark goes through the same IsUsableJson check as the addresses, and any
            // explanation is appended to GoosInfo_Remark_Error.
            string message = UtilityHelper.IsUsableJson(txtRemark.Text);
            if (!string.IsNullOrEmpty(message))
            {
                SetMessage(MessageData.GoosInfo_Remark_Error + message);
                txtRemark.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 验证目的机构
        /// </summary>
        /// <returns>False：否；True：是</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool CheckDesOrg()
        {
            // The Tag must be set as well as the text. atxtDesOrg_TextChanged clears the Tag on
            // every edit, so a typed destination fails with DesOrg_Error until the Tag is assigned
            // again.
            if (string.IsNullOrEmpty(atxtDesOrg.Text))
            {
                SetMessage(MessageData.DesOrg_Null);
                atxtDesOrg.Focus();
                return false;
            }

            if (atxtDesOrg.Tag == null)
            {
                SetMessage(MessageData.DesOrg_Error);
                atxtDesOrg.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 修改运单
        /// </summary>
        /// <param name="waybillInputInfo">运单信息</param>
        /// <param name="customerStaionCode">客户网点编码</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateWaybillNo(WaybillInputInfo waybillInputInfo, string customerStaionCode)
        {
            // This repeats the guard in btnSave_Click so that any direct call also refuses it. A
            // loaded waybill that has an order number, and whose upper-cased number starts with
            // MessageData.WaybillNo_CodPrintChange, is not updated.
            if (!string.IsNullOrEmpty(UpdateWaybillNoInfo.OrderNo) && UpdateWaybillNoInfo.WaybillNo.ToUpper().StartsWith(MessageData.WaybillNo_CodPrintChange))
            {
                SetMessage(MessageData.CodNo_Change);
                return;
            }

            try
            {
                // The progress display is shown before the guarded work. The finally block hides
                // it on every exit, including the early return after IsCanInputPayAndKeep and any
                // exception.
                base.ShowProgress(MessageData.InfoSaving);
                // The creator fields are copied from the loaded record, overwriting whatever the
                // passed object held, so the update carries the creator data of the stored
                // waybill.
                waybillInputInfo.CreateUserName = UpdateWaybillNoInfo.CreateUserName;
                waybillInputInfo.CreateUserCode = UpdateWaybillNoInfo.CreateUserCode;
                waybillInputInfo.CreateTime = UpdateWaybillNoInfo.CreateTime;
                waybillInputInfo.CreateOrgCode = UpdateWaybillNoInfo.CreateOrgCode;
                waybillInputInfo.CreateTime = UpdateWaybillNoInfo.CreateTime;

                // This is the same time-limit gate used on the insert path in btnSave_Click. It
                // applies when a support amount is entered or the number has the prefix.
                if (!string.IsNullOrEmpty(txtSupportAmt.Text) || txtWaybillNo.Text.ToUpper().StartsWith(MessageData.WaybillNo_CodPrintChange))
                {
                    if (!IsCanInputPayAndKeep(waybillInputInfo))
                    {
                        return;
                    }
                }
                BillInputDao dao = new BillInputDao();
                string errorMsg;
                // On failure the service's errorMsg is shown, and the form and UpdateWaybillNoInfo
                // are kept so the user can correct the data and save again.
                if (dao.UpdateToService(waybillInputInfo, customerStaionCode, out errorMsg))
                {
                    // Print details are taken before ClearText because GetPrintDetailsInfo reads
                    // many values directly from the text boxes.
                    HistoryDetailsInfo details = GetPrintDetailsInfo(waybillInputInfo);
                    historyPrintDetails.Add(details);

                    // On success, isCanUpdateInsured is set so btnSave_Click accepts positive
                    // support amounts again. Nulling UpdateWaybillNoInfo ends update mode, so the
                    // next save inserts a new bill.
                    isCanUpdateInsured = true;
                    SetMessage(MessageData.Update_Success, true);
                    ClearText();
                    UpdateWaybillNoInfo = null;
                    txtWaybillNo.Focus();
                }
                else
                {
                    SetMessage(errorMsg);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown in the message line and not rethrown, so the form stays
                // open with its data.
                SetMessage(ex.Message);
            }
            finally
            {
                base.HideProgress();
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The insured checks run before any other validation. With a non-empty support amount,
            // a positive value is refused while isCanUpdateInsured is false, and the waybill must
            // pass BillInputDao.IsExpWaybillTaking. An amount of 0 skips the first test but still
            // needs the second.
            try
            {
                //保价验证
                if (!string.IsNullOrEmpty(txtSupportAmt.Text.Trim()))
                {
                    //更新保价验证
                    if (!isCanUpdateInsured && Convert.ToDouble(txtSupportAmt.Text.Trim()) > 0)
                    {
                        CommonUI.ShowNoticeMessageBox(MessageData.SupportFee_IsNotEmpty);
                        return;
                    }

                    BillInputDao billInputDao = new BillInputDao();
                    if (!billInputDao.IsExpWaybillTaking(txtWaybillNo.Text.Trim()))
                    {
                        CommonUI.ShowNoticeMessageBox(MessageData.WaybillNo_NoTaking);
                        return;
                    }
                }

                // Nothing below runs unless CheckBill returns true.
                if (CheckBill())
                {
                    // ProvReceiveAddress must equal the current receive address text exactly. Any
                    // difference stops the save with BillInputOperator_ReceiveAddressChanged.
                    if (ProvReceiveAddress != atxtReceiveAddress.Text)
                    {
                        CommonUI.ShowNoticeMessageBox(MessageData.BillInputOperator_ReceiveAddressChanged);
                        return;
                    }
                    WaybillInputInfo waybillInputInfo = GetText();
                    // A receiver matching any of these tests (province code "905" or "906", or an
                    // address containing the MessageData.HongKong, Macau or Xinail text) is not
                    // saved here. The built object goes to ucInternationalInputBill1 and tab index
                    // 5 is selected.
                    if (ReceiveProvinceCode == "905" || ReceiveProvinceCode == "906"
                              || atxtReceiveAddress.Text.Contains(MessageData.HongKong)
                              || atxtReceiveAddress.Text.Contains(MessageData.Macau)
                              || atxtReceiveAddress.Text.Contains(MessageData.Xinail))
                    {
                        SetMessage(MessageData.ReceiverInternational);
                        ucInternationalInputBill1.UpdateLoadForeignBill(waybillInputInfo);
                        this.xtraTabControl1.SelectedTabPageIndex = 5;
                        return;
                    }
                    BillInputDao dao = new BillInputDao();
                    // Update mode applies only when a record is loaded and the waybill number box
                    // still equals its number exactly. If the number has been edited, the save
                    // falls through to the insert path.
                    if (UpdateWaybillNoInfo != null && txtWaybillNo.Text == UpdateWaybillNoInfo.WaybillNo)
                    {
                        if (!string.IsNullOrEmpty(UpdateWaybillNoInfo.OrderNo) && UpdateWaybillNoInfo.WaybillNo.ToUpper().StartsWith(MessageData.WaybillNo_CodPrintChange))
                        {
                            SetMessage(MessageData.CodNo_Change);
                            return;
                        } 
                        UpdateWaybillNo(waybillInputInfo, atxtSendStationCode.Text);
                    }
                    else
                    {
                        // The insert path applies the same IsCanInputPayAndKeep gate as
                        // UpdateWaybillNo before anything is written.
                        if (!string.IsNullOrEmpty(txtSupportAmt.Text) || txtWaybillNo.Text.ToUpper().StartsWith(MessageData.WaybillNo_CodPrintChange))
                        {
                            if (!IsCanInputPayAndKeep(waybillInputInfo))
                            {
                                return;
                            }
                        }
                        // InsertBill must return a value greater than 0 for success. The bill is
                        // then added to the local grid, removed from the service list, and counted
                        // in the session total.
                        if (dao.InsertBill(waybillInputInfo, atxtSendStationCode.Text) > 0)
                        {
                            HistoryDetailsInfo details = GetPrintDetailsInfo(waybillInputInfo);
                            historyPrintDetails.Add(details);

                            ucSelectLocalBill1.InsertRow(waybillInputInfo);
                            ucSelectServiceBill1.RemoveInfo(waybillInputInfo.WaybillNo);
                            SetMessage(txtWaybillNo.Text + MessageData.Save_Bill_Success, true);
                            ClearText();
                            isCanUpdateInsured = true;
                            UpdateWaybillNoInfo = null;
                            AddTotalCount();
                        }
                    }
                    // Focus returns to the waybill number after an update or insert attempt, but
                    // not after the early returns above.
                    txtWaybillNo.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 获取打印信息
        /// </summary>
        /// <param name="waybillInputInfo">WaybillInputInfo</param>
        /// <returns>HistoryDetailsInfo</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private HistoryDetailsInfo GetPrintDetailsInfo(WaybillInputInfo waybillInputInfo)
        {
            // Entity fields are mixed with raw trimmed text box values, so this must run before
            // ClearText. Each phone falls back from the mobile box to the landline box when the
            // mobile is empty, and both time stamps use the local DateTime.Now.
            HistoryDetailsInfo details = new HistoryDetailsInfo
            {
                JobnNo = waybillInputInfo.WaybillNo,
                ToName = waybillInputInfo.ReceiverName,
                ToPhone = !string.IsNullOrEmpty(atxtReceivePhone.Text.Trim()) ? atxtReceivePhone.Text.Trim() : atxtReceiveTel.Text.Trim(),
                ToCompany = waybillInputInfo.ReceiverCorp,
                ToProvince = DistrictService.FindProvinceNameByCode(waybillInputInfo.ReceiverProv),
                ToCity = atxtReceiveCity.Text.Trim(),
                ToTown = atxtReceiveCounty.Text.Trim(),
                ToAddress = atxtReceiveAddress.Text.Trim(),
                CreateTime = DateTime.Now,
                Destination = atxtReceiveCity.Text.Trim(),
                Remark = txtRemark.Text.Trim(),
                Name = waybillInputInfo.SenderName,
                Phone = !string.IsNullOrEmpty(atxtSendPhone.Text.Trim()) ? atxtSendPhone.Text.Trim() : atxtSendTel.Text.Trim(),
                Company = waybillInputInfo.SenderCorp,
                Province = DistrictService.FindProvinceNameByCode(waybillInputInfo.SenderProv),
                City = atxtSendCity.Text.Trim(),
                Town = atxtSendCounty.Text.Trim(),
                Address = atxtSendAddress.Text.Trim(),
                Departrue = atxtSendCity.Text.Trim(),
                NameOfContents = txtContentOne.Text.Trim(),
                PrintDate = DateTime.Now,
                Goods = txtContentOne.Text.Trim(),
                Weight = txtWeight.Text.Trim(),
                Volume = txtVolume.Text.Trim(),
                Collect = txtCollectionAmt.Text.Trim(),
                Topay = txtToPaymentAmt.Text.Trim(),
                Insured = waybillInputInfo.GoodsValue.ToString()
            };

            // At most one of the three settlement flags is set, chosen by matching rgPayType's
            // value. A value that matches none leaves all three unset. The check box flags below
            // are set independently of each other.
            string settle = (string)rgPayType.EditValue;
            if (settle == MessageData.CashPay)
            {
                details.CashPay = MessageData.IsSelected;
            }
            if (settle == MessageData.MonthPay)
            {
                details.MouthPay = MessageData.IsSelected;
            }
            if (settle == MessageData.ToPay)
            {
                details.ToPay = MessageData.IsSelected;
            }
            if (chkToPay.Checked)
            {
                details.IsFreightCollect = MessageData.IsSelected;
            }
            if (chkCollection.Checked)
            {
                details.IsCON = MessageData.IsSelected;
            }
            if (chkSupportAmt.Checked)
            {
                details.IsInsured = MessageData.IsSelected; 
            }

            return details;
        }
        /// <summary>
        /// 增加本次录入总单数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddTotalCount()
        {
            // The session counter is the label's text parsed as an Int32 and incremented, so "5"
            // becomes "6". The label must therefore hold an integer.
            lblTotalCount.Text = (Convert.ToInt32(lblTotalCount.Text) + 1).ToString();
        }
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Besides clearing the fields, reset leaves update mode and blanks the message line,
            // so the next save inserts a new bill.
            ClearText();
            UpdateWaybillNoInfo = null;
            SetMessage(string.Empty);
        }
        /// <summary>
        /// 是否能录取支付时限
        /// </summary>
        /// <param name="waybillInputInfo">录入信息实体</param>
        /// <returns>False：否；True：是</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsCanInputPayAndKeep(WaybillInputInfo waybillInputInfo)
        {
            // There are two separate limits, both measured from lanShouTime to
            // CoreTime.SystemTime. One applies to waybills with the prefix and the other to an
            // entered support amount, and either one can reject the save.
            if (waybillInputInfo.WaybillNo.StartsWith(MessageData.WaybillNo_CodPrintChange))
            {
                // Every configured entry for the user's station must pass. An entry over 7 days
                // rejects outright. Otherwise, elapsed whole hours (Days*24+Hours, with minutes
                // dropped) are compared with TimeOutDays*24. For example, with TimeOutDays "3", 2
                // days 23 hours 59 minutes gives 71 and passes, while exactly 3 days gives 72 and
                // is rejected.
                IList<TimeOutInfo> list = TimeOutInputDao.CheckIsTimeOutTable(AuthManager.AuthUserInfo.StationId, "1");
                if (list != null && list.Count > 0)
                {
                    foreach (TimeOutInfo info in list)
                    {
                        if (Convert.ToInt32(info.TimeOutDays) > 7)
                        {
                            SetMessage(MessageData.TimeOut_Input);
                            return false;
                        }
                        TimeSpan span = CoreTime.SystemTime - lanShouTime;
                        if (span.Days * 24 + span.Hours >= Convert.ToInt32(info.TimeOutDays) * 24)
                        {
                            SetMessage(MessageData.TimeOut_Input);
                            return false;
                        }
                    }
                }
                else
                {
                    // With no configured entries, the same hour formula is used against
                    // billInputTimeOut days.
                    TimeSpan span = CoreTime.SystemTime - lanShouTime;
                    if (span.Days * 24 + span.Hours >= billInputTimeOut * 24)
                    {
                        SetMessage(MessageData.TimeOut_Input);
                        return false;
                    }
                }
            }

            if (!string.IsNullOrEmpty(txtSupportAmt.Text))
            {
                // Only entries whose Def converts to 2 are applied, and the others are ignored.
                // Each applied entry follows the same over-7-days and elapsed-hours rules as
                // above, but rejects with SupportFee_CannotInput.
                IList<TimeOutInfo> list = TimeOutInputDao.CheckSupportFeeTimeOutTable(AuthManager.AuthUserInfo.StationId, "2");
                if (list != null && list.Count > 0)
                {
                    foreach (TimeOutInfo info in list)
                    {
                        if (Convert.ToInt32(info.Def) == 2)
                        {
                            if (Convert.ToInt32(info.TimeOutDays) > 7)
                            {
                                SetMessage(MessageData.SupportFee_CannotInput);
                                return false;
                            }
                            TimeSpan span = CoreTime.SystemTime - lanShouTime;
                            if (span.Days * 24 + span.Hours >= Convert.ToInt32(info.TimeOutDays) * 24)
                            {
                                SetMessage(MessageData.SupportFee_CannotInput);
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // With no entries, a support amount is allowed only when lanShouTime falls on
                    // the same calendar date as the system time, compared as short date strings.
                    // For example, 23:50 yesterday against 00:10 today fails even though only 20
                    // minutes have passed.
                    if (!lanShouTime.ToShortDateString().Equals(CoreTime.SystemTime.ToShortDateString()))
                    {
                        SetMessage(MessageData.SupportFee_CannotInput);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 寄件人员工号
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void atxtTakeUserCode_TextChanged(object sender, EventArgs e)
        {
            // Clearing the name on every code edit makes CheckTakeUser reject the code until the
            // name is filled in again.
            atxtTakeUserName.Text = string.Empty;
        }

        /// <summary>
        /// 目的机构文本框输入事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void atxtDesOrg_TextChanged(object sender, EventArgs e)
        {
            // Each edit clears CanPostPay, CanCollection and the Tag, so values tied to an earlier
            // destination are not kept once the text changes.
            CanPostPay = CanCollection = string.Empty;
            atxtDesOrg.Tag = null;
        }
        /// <summary>
        /// 快件类型 keydown事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rgExpressType_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter calls JumpGctlCollect, which moves focus only when chkToPay is disabled.
            // Otherwise focus stays where it is.
            if (e.KeyCode == Keys.Enter)
            {
                JumpGctlCollect(); 
            }
        }
        /// <summary>
        /// 支持费用 keydown事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtServiceAmt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down have the same effect: both move focus to the sender section.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    JumpSendUser();//跳到寄件人信息
                    break;
                case Keys.Down:
                    JumpSendUser();//跳到寄件人信息
                    break;
            }
        }
        /// <summary>
        /// 跳到运单号
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void JumpBill()
        {
            // The focus chain JumpBill, JumpTakeUser, JumpGctlCollect, JumpSendUser stops at the
            // first empty required field and focuses it. Each step hands on to the next only when
            // its own field is filled.
            if (string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                txtWaybillNo.Focus();
                return;
            }
            JumpTakeUser();
        }
        /// <summary>
        /// 跳到寄件人信息
        /// </summary>      
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void JumpTakeUser()
        {
            // An empty take-user code keeps focus on that box. Otherwise the chain continues to
            // the step that depends on chkToPay.
            if (string.IsNullOrEmpty(atxtTakeUserCode.Text))
            {
                atxtTakeUserCode.Focus();
                return;
            }
            JumpGctlCollect();
        }
        /// <summary>
        /// 跳到gctl号
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void JumpGctlCollect()
        {
            if (chkToPay.Enabled == false)//不可点击为内部开单单位不需要录入gctl （返货，现付！也可录gctl）
            {
                JumpSendUser();//跳到寄件人信息
            }
        }
        /// <summary>
        /// 到付款
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void JumptxtToPay()
        {
            // The amount chain runs JumptxtToPay, then JumpTxtCollection, then JumpSendUser. A
            // disabled amount box is skipped, while an enabled but empty one receives focus and
            // ends the chain.
            if (txtToPaymentAmt.Enabled && string.IsNullOrEmpty(txtToPaymentAmt.Text))
            {
                txtToPaymentAmt.Focus();
                return;
            }
            JumpTxtCollection();
        }
        /// <summary>
        /// 代收货款
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void JumpTxtCollection()
        {
            // The collection amount follows the same enabled-and-empty rule before focus moves on
            // to the sender section.
            if (txtCollectionAmt.Enabled && string.IsNullOrEmpty(txtCollectionAmt.Text))
            {
                txtCollectionAmt.Focus();
                return;
            }
            JumpSendUser();
        }
        /// <summary>
        /// 跳转到寄件人信息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void JumpSendUser()
        {
            // With chkLockSend checked, the sender fields are skipped and focus goes to the
            // receiver phone. Otherwise it goes to the sender county box. In both cases SelectAll
            // lets new typing replace the existing text.
            if (chkLockSend.Checked)
            {
                atxtReceivePhone.Focus();
                atxtReceivePhone.SelectAll();
            }
            else
            {
                atxtSendCounty.Focus();
                atxtSendCounty.SelectAll();
            }
        }
    }
}
