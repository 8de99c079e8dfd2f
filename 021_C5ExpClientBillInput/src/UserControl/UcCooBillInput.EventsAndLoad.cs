/*
 * Event handlers and loading logic for a waybill entry control: leaving the size and amount boxes
 * recalculates volume and total amount, and the to-pay, collection and civil to-pay check boxes
 * switch which amount boxes can be edited. Keyboard handlers move focus from field to field on
 * Enter and toggle check boxes on Ctrl+Enter. SetText fills the form from a WaybillInputInfo after
 * resetting it with ClearText(false), and picks which payment options are open from the barcode
 * type of the waybill number in txtWaybillNo. The sender fields are skipped on reset and load
 * while chkLockSend is checked, and SetSendDistrict fills the sender district from the logged-in
 * user's station when the bill has no sender city.
 */
using System;
using System.Windows.Forms;
using C5.Exp.Service.Contract;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using C5.Exp.Client.BillPrint;
using C5.Mdm.Client.Service;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.SecurityCenter.Contract;
using C5.Common;
using NORRAREL.Framework.Utility;
using System.Data;
using NORRAREL.Framework.Client.Net;
using C5.Common.Client;
using C5.Framework.Service.SystemManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.DataAccess;
using C5.Exp.Service;
using NORRAREL.Framework.Client.BaseConfig;
using C5.Exp.Client.BillInput.Module;
using C5.Exp.Client.BillInput.Statistics;

namespace C5.Exp.Client.BillInput.UserControl
{
    public partial class UcCooBillInput : UcBaseControl
    {
        #region Events

        /// <summary>
        /// Volume is height × width × length, set only when all three boxes hold non-blank text
        /// after trimming, e.g. 10, 20 and 30 give 6000 shown with two decimals by "N2"; if any is
        /// blank the volume is cleared, and text that does not parse lands in the catch and leaves
        /// txtVolume unchanged.
        /// </summary>
        private void txtLong_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtHeight.Text.Trim())
                    && !string.IsNullOrEmpty(txtWidth.Text.Trim())
                    && !string.IsNullOrEmpty(txtLong.Text.Trim()))
                {
                    txtVolume.Text = (Convert.ToDouble(txtHeight.Text.Trim()) * Convert.ToDouble(txtWidth.Text.Trim()) * Convert.ToDouble(txtLong.Text.Trim())).ToString("N2");
                }
                else
                {
                    txtVolume.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        private void txtTransportAmt_Leave(object sender, EventArgs e)
        {
            double transportAmt = 0;
            double topaymentAmt = 0;
            double serviceAmt = 0;
            double collectionAmt = 0;

            try
            {
                if (!string.IsNullOrEmpty(txtTransportAmt.Text))
                {
                    transportAmt = Convert.ToDouble(txtTransportAmt.Text);
                }
                if (!string.IsNullOrEmpty(txtToPaymentAmt.Text))
                {
                    topaymentAmt = Convert.ToDouble(txtToPaymentAmt.Text);
                }
                if (!string.IsNullOrEmpty(txtServiceAmt.Text))
                {
                    serviceAmt = Convert.ToDouble(txtServiceAmt.Text);
                }
                if (!string.IsNullOrEmpty(txtCollectionAmt.Text))
                {
                    collectionAmt = Convert.ToDouble(txtCollectionAmt.Text);
                }
                txtTotalAmt.Text = (transportAmt + topaymentAmt + serviceAmt + collectionAmt).ToString("N2");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 选中指定的CheckEdit
        /// </summary>
        /// <param name="checkEdit"></param>
        private void IsChecked(CheckEdit checkEdit)
        {
            // Toggles rather than sets, so a second Ctrl+Enter undoes the first; hidden or
            // disabled boxes are left alone so keyboard input cannot reach an option the current
            // barcode type has closed.
            if (checkEdit.Visible && checkEdit.Enabled)
            {
                checkEdit.Checked = !checkEdit.Checked;
            }
        }

        /// <summary>
        /// 到付款
        /// </summary>
        private void chkToPay_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                // To-pay and transport amount are kept exclusive: the box that gets disabled is
                // also emptied, so a stale value cannot stay in a field the user can no longer
                // edit.
                if (this.chkToPay.Checked)
                {
                    this.txtToPaymentAmt.Enabled = true;
                    this.txtTransportAmt.Enabled = false;
                    this.txtTransportAmt.Text = string.Empty;
                }
                else
                {
                    this.txtToPaymentAmt.Enabled = false;
                    this.txtToPaymentAmt.Text = string.Empty;
                    this.txtTransportAmt.Enabled = true;
                }
                JumptxtToPay();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 代收货款
        /// </summary>
        private void chkCollection_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                // Both branches empty the collection amount, so any change of the check state
                // discards the amount previously typed; SetText relies on this by setting Checked
                // before it writes the amount.
                if (this.chkCollection.Checked)
                {
                    this.txtCollectionAmt.Enabled = true;
                    this.txtCollectionAmt.Text = String.Empty;
                }
                else
                {
                    this.txtCollectionAmt.Enabled = false;
                    this.txtCollectionAmt.Text = string.Empty;
                }
                JumptxtToPay();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 民航到付
        /// </summary>
        private void chkCivilToPay_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                // Same switching as chkToPay, so checking either to-pay box disables and empties
                // txtTransportAmt.
                if (this.chkCivilToPay.Checked)
                {
                    this.txtToPaymentAmt.Enabled = true;
                    this.txtTransportAmt.Enabled = false;
                    this.txtTransportAmt.Text = string.Empty;
                }
                else
                {
                    this.txtToPaymentAmt.Enabled = false;
                    this.txtToPaymentAmt.Text = string.Empty;
                    this.txtTransportAmt.Enabled = true;
                }
                JumptxtToPay();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #region 键盘事件

        private void txtToPaymentAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                JumpTxtCollection();
            }
        }

        private void txtCollectionAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                JumpSendUser();
            }
            // ModifierKeys reads the current keyboard state rather than e.Modifiers; Ctrl+Up goes
            // back to the to-pay amount when it is editable, otherwise to its check box.
            if ((ModifierKeys & Keys.Control) != 0 && e.KeyCode == Keys.Up)
            {
                if (this.txtToPaymentAmt.Enabled)
                {
                    this.txtToPaymentAmt.Focus();
                }
                else
                {
                    this.chkToPay.Focus();
                }
            }
        }

        private void chkToPay_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter toggles the box, and because the key code is still Enter the following
            // check also runs, so focus moves on to chkCollection after the toggle.
            if ((ModifierKeys & Keys.Control) != 0 && e.KeyCode == Keys.Enter)
            {
                IsChecked(chkToPay);
            }
            if (e.KeyCode == Keys.Enter)
            {
                this.chkCollection.Focus();
            }
        }

        private void chkCollection_KeyDown(object sender, KeyEventArgs e)
        {
            // As with chkToPay, Ctrl+Enter both toggles and moves focus on to chkCivilToPay.
            if ((ModifierKeys & Keys.Control) != 0 && e.KeyCode == Keys.Enter)
            {
                IsChecked(chkCollection);
            }
            if (e.KeyCode == Keys.Enter)
            {
                this.chkCivilToPay.Focus();
            }
        }

        private void chkCivilToPay_KeyDown(object sender, KeyEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) != 0 && e.KeyCode == Keys.Enter)
            {
                IsChecked(chkCivilToPay);
            }
            if (e.KeyCode == Keys.Enter)
            {
                JumptxtToPay();
            }
        }
        #endregion
        #endregion
        #region Method

        #region ClearTextBox

        /// <summary>
        /// Full reset including the waybill number; SetText uses ClearText(false) instead so the
        /// number that was just entered survives the reset.
        /// </summary>
        private void ClearText()
        {
            ClearText(true);
        }
        private void ClearText(bool clearWaybillNo)
        {
            // Resets the state shared with SetText: SetText sets IsLanShow back to true and
            // SetWayBillNo to the loaded number right after calling this.
            SetWayBillNo = string.Empty;
            IsLanShow = false;
            UpTxtWaybillNoValue = string.Empty;

            if (clearWaybillNo)
            {
                this.txtWaybillNo.Text = string.Empty;
            }
            // Re-opens the sender fields and the two layout groups that SetText disables when the
            // loaded waybill matches UpdateWaybillNoInfo.
            this.atxtSendName.Enabled = this.atxtSendCustomerCode.Enabled = this.atxtSendCustomerName.Enabled = true;
            this.layoutControlGroup3.Enabled = this.layoutControlGroup8.Enabled = true;

            atxtTakeUserName.Text = this.atxtTakeUserCode.Text = string.Empty;

            InitTextBox();

            rgExpressType.SelectedIndex = 0;
            rgPayType.SelectedIndex = 0;

            this.cbbExpressType.ItemIndex = 0;

            // Unchecking a box that was checked raises its CheckStateChanged handler, which
            // disables and empties the to-pay or collection amount again.
            this.chkToPay.Checked = this.chkCollection.Checked = this.chkCivilToPay.Checked = false;

            this.txtTransportAmt.Text = this.txtTotalAmt.Text = this.txtSupportAmt.Text = this.txtServiceAmt.Text = string.Empty;
            // A locked sender keeps all sender fields, their district tags, the province code and
            // the SMS flag across bills.
            if (!chkLockSend.Checked)
            {
                this.atxtSendTel.Text = this.atxtSendPhone.Text = this.atxtSendCounty.Text = this.atxtSendName.Text = this.atxtSendCustomerCode.Text = this.atxtSendCustomerName.Text
                    = this.atxtSendCounty.Text = this.atxtSendAddress.Text = this.atxtSendStationCode.Text = this.atxtSendCity.Text = this.atxtSendProv.Text = string.Empty;
                this.atxtSendCity.Tag = this.atxtSendCounty.Tag = SendProvinceCode = null;

                this.chkSendLanShouMsg.Checked = false;
            }

            // Receiver fields and their district and destination org tags are always cleared,
            // including ReceiveProvinceCode.
            this.atxtReceiveTel.Text = this.atxtReceivePhone.Text = this.atxtReceiveCity.Text = this.atxtReceiveCounty.Text = this.atxtReceiveName.Text
                = this.atxtReceiveCustomerName.Text = this.atxtReceiveCounty.Text = this.atxtReceiveAddress.Text = this.atxtDesOrg.Text = string.Empty;
            this.atxtDesOrg.Tag = this.atxtReceiveCity.Tag = this.atxtReceiveCounty.Tag = ReceiveProvinceCode = null;
            this.txtHeight.Text = this.txtWidth.Text = this.txtLong.Text = this.txtVolume.Text = this.txtWeight.Text = this.txtRemark.Text = this.txtContent.Text = this.txtCount.Text = string.Empty;
        }

        #endregion

        #region 加载运单信息

        /// <summary>
        /// 加载运单信息
        /// </summary>
        private void SetText(WaybillInputInfo billInfo)
        {
            // A null bill returns before the progress display is shown, so nothing needs hiding.
            if (null == billInfo)
            {
                return;
            }
            try
            {

                this.ShowProgress("正在加载运单信息...");
                // The form is reset first so no value of the previous bill remains when the new
                // bill leaves a field empty.
                this.ClearText(false);

                IsLanShow = true;

                this.SetMessage(string.Empty);
                this.SetWayBillNo = billInfo.WaybillNo;
          
                this.cbbExpressType.EditValue = billInfo.EffectiveTypeCode;
                //快件内容
                if (string.IsNullOrEmpty(billInfo.ExpressContentCode))
                {
                    rgExpressType.SelectedIndex = 0;
                }
                else
                {
                    rgExpressType.EditValue = billInfo.ExpressContentCode;
                }
                //付款方式
                if (string.IsNullOrEmpty(billInfo.PayType))
                {
                    rgPayType.SelectedIndex = 0;
                }
                else
                {
                    rgPayType.EditValue = billInfo.PayType;
                }
                chkCollection.Checked = chkToPay.Checked = chkCivilToPay.Checked = false;
                //计算条码类型
                var barCodeType = BarcodeHelper.GetBarCodeType(this.txtWaybillNo.Text);
                //先禁用到付、代收货款和民航到付
                chkToPay.Enabled = chkCollection.Enabled = chkCivilToPay.Enabled = false;
                // When the bill is the one held in UpdateWaybillNoInfo, the sender fields and both
                // layout groups are locked and all three payment boxes stay disabled.
                if (UpdateWaybillNoInfo != null && billInfo.WaybillNo == UpdateWaybillNoInfo.WaybillNo)
                {
                    layoutControlGroup8.Enabled = false;
                    layoutControlGroup3.Enabled = false;
                    atxtSendName.Enabled = atxtSendCustomerCode.Enabled = atxtSendCustomerName.Enabled = false;
                }
                else
                {
                    if (barCodeType == BarCodeType.揽收码)
                    {
                        //散户:打开到付和代收货款
                        chkToPay.Enabled = chkCollection.Enabled = true;
                        // Numbers of this type starting with "1001" allow collection only: to-pay
                        // is closed again and collection is checked, which enables
                        // txtCollectionAmt through its handler.
                        if (txtWaybillNo.Text.StartsWith("1001"))
                        {
                            chkToPay.Enabled = false;
                            txtToPaymentAmt.Enabled = false;
                            chkCivilToPay.Enabled = false;
                            chkCollection.Checked = true;
                        }
                    }
                    else if (barCodeType == BarCodeType.贵宾码)
                    {
                        chkCivilToPay.Enabled = true;
                    }
                    else
                    {
                        // Barcode types other than the two named ones disable layoutControlGroup3.
                        layoutControlGroup3.Enabled = false;
                    }
                }

                // Payment amounts are loaded only for the two barcode types that can have the
                // payment boxes enabled.
                if (barCodeType == BarCodeType.贵宾码 || barCodeType == BarCodeType.揽收码)
                {
                    //到付款
                    if (billInfo.ToTransAmt > 0)
                    {
                        // The check box is set before the amount text because its handler empties
                        // txtTransportAmt and enables txtToPaymentAmt; writing the amount first
                        // would not survive the handler.
                        if (barCodeType == BarCodeType.贵宾码)
                        {
                            //贵宾
                            chkCivilToPay.Checked = true;
                        }
                        else
                        {
                            //散户
                            chkToPay.Checked = true;
                        }
                        txtToPaymentAmt.Text = billInfo.ToTransAmt.ToString();
                    }
                    //费用-代收货款
                    if (billInfo.CollectionAmt > 0)
                    {
                        // Checked must come before Text here, since the collection handler empties
                        // txtCollectionAmt whenever the check state changes.
                        chkCollection.Checked = true;
                        txtCollectionAmt.Text = billInfo.CollectionAmt.ToString();
                    }
                    if (billInfo.ExpIncrementServices != null && billInfo.ExpIncrementServices.Count > 0)
                    {
                        //增值服务信息赋值
                        foreach (ExpIncrementServiceInfo service in billInfo.ExpIncrementServices)
                        {
                            if (service.IncrementCode == IncrementConst.PAY_ON_ARRIVE)
                            {
                                if (barCodeType == BarCodeType.揽收码)
                                {
                                    this.chkToPay.Checked = true;
                                }
                                else
                                {
                                    if (barCodeType == BarCodeType.贵宾码)
                                    {
                                        // A to-pay service on this barcode type re-enables
                                        // chkCivilToPay, which stays disabled when the bill
                                        // matched UpdateWaybillNoInfo, before checking it.
                                        this.chkCivilToPay.Enabled = true;
                                        this.chkCivilToPay.Checked = true;
                                    }
                                }
                                this.txtToPaymentAmt.Text = service.IncrementAmt.ToString();
                            }
                            else if (service.IncrementCode == IncrementConst.COLLECT_MONEY)
                            {
                                this.chkCollection.Checked = true;
                                this.txtCollectionAmt.Text = service.Attribute1;
                            }
                            else if (service.IncrementCode == IncrementConst.KEEP_PRICE)
                            {//保价
                                // txtSupportAmt is written again further down by SetDoubleValue
                                // with GoodsValue.
                                this.txtSupportAmt.Text = service.Attribute1;
                            }
                        }
                    }

                }
                // Runs after all check box handlers above, so the transport amount written here is
                // not emptied by them even when a to-pay box is checked.
                SetDoubleValue(txtTransportAmt, billInfo.TransAmt);
                if (!chkLockSend.Checked)
                {
                    this.atxtSendCustomerCode.Text = billInfo.SenderCustomerCode;
                    this.atxtSendCustomerName.Text = billInfo.SenderCustomerName;
                    // When only the customer code is stored, the name is looked up; a missing
                    // customer leaves the name empty.
                    if (!string.IsNullOrEmpty(billInfo.SenderCustomerCode) && string.IsNullOrEmpty(billInfo.SenderCustomerName))
                    {
                        DataRow sendCustomerInfo = CustomerService.FindSendCustomerInfoByCode(billInfo.SenderCustomerCode);
                        if (sendCustomerInfo != null)
                        {
                            this.atxtSendCustomerName.Text = sendCustomerInfo["CUSTOMER_NAME"] as string;
                        }
                    }
                    this.atxtSendName.Text = billInfo.SenderName;
                    this.atxtSendPhone.Text = billInfo.SenderMobilePhone;
                    this.atxtSendTel.Text = billInfo.SenderTel;
               
                    // City and province are looked up only when the bill names a sender city; the
                    // province code is taken from the CITY_CODE column of the province row.
                    if (!string.IsNullOrEmpty(billInfo.SenderCity))
                    {
                        DataRow drSendCity = DistrictService.FindCityName(billInfo.SenderCity);
                        if (drSendCity != null)
                        {
                            this.atxtSendCity.Text = drSendCity["CN_NAME"] as string;
                            this.atxtSendCity.Tag = drSendCity["CITY_CODE"] as string;
                        }

                        DataRow drSendProvice = DistrictService.FindProvinceName(billInfo.SenderProv);
                        if (drSendProvice != null)
                        {
                            this.atxtSendProv.Text = drSendProvice["CN_NAME"] as string;
                            this.SendProvinceCode = drSendProvice["CITY_CODE"] as string;
                        }
                    }
                    else
                    {
                        // Without a sender city, the sender district comes from the logged-in
                        // user's station.
                        SetSendDistrict();
                    }
                    if (!string.IsNullOrEmpty(billInfo.SenderTown))
                    {
                        DataRow drSendTown = DistrictService.FindDistrictName(billInfo.SenderTown);
                        if (drSendTown != null)
                        {
                            this.atxtSendCounty.Text = drSendTown["CN_NAME"] as string;
                            this.atxtSendCounty.Tag = drSendTown["CITY_CODE"] as string;
                        }
                    }

                    this.atxtSendAddress.Text = billInfo.SenderApp;
                }

                this.atxtReceiveAddress.Text = billInfo.ReceiverApp;

                this.atxtReceiveName.Text = billInfo.ReceiverName;
                this.atxtReceivePhone.Text = billInfo.ReceiverMobilePhone;
                this.atxtReceiveTel.Text = billInfo.ReceiverTel;
                this.atxtReceiveCustomerName.Text = billInfo.ReceiverCorp;

                // A destination org code takes precedence: receiver city and county are filled
                // only when the bill has none.
                if (!string.IsNullOrEmpty(billInfo.DesOrgCode))
                {
                    DataRowView drReceiveOrg = OrgDataService.FindOrgByCode(billInfo.DesOrgCode);
                    if (null != drReceiveOrg)
                    {
                        this.atxtDesOrg.Text = drReceiveOrg["CN_NAME"] as string;
                        this.atxtDesOrg.Tag = billInfo.DesOrgCode;

                        this.SetDesOrgPower(drReceiveOrg);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(billInfo.ReceiverCity))
                    {
                        DataRow drReceiveCity = DistrictService.FindCityName(billInfo.ReceiverCity);
                        if (drReceiveCity != null)
                        {
                            this.atxtReceiveCity.Text = drReceiveCity["CN_NAME"] as string;
                            this.atxtReceiveCity.Tag = drReceiveCity["CITY_CODE"] as string;

                            // The receiver province code is read from the city row rather than
                            // looked up separately.
                            this.ReceiveProvinceCode = drReceiveCity["PROVINCE_CODE"] as string;
                        }
                    }
                    if (!string.IsNullOrEmpty(billInfo.ReceiverTown))
                    {
                        DataRow drReceiveTown = DistrictService.FindDistrictName(billInfo.ReceiverTown);
                        if (drReceiveTown != null)
                        {
                            this.atxtReceiveCounty.Text = drReceiveTown["CN_NAME"] as string;
                            this.atxtReceiveCounty.Tag = drReceiveTown["CITY_CODE"] as string;
                        }
                    }
                }
                SetDoubleValue(txtLong, billInfo.PkgLength);
                SetDoubleValue(txtWidth, billInfo.PkgWidth);
                SetDoubleValue(txtHeight, billInfo.PkgHeight);
                SetDoubleValue(txtVolume, billInfo.Volume);
                SetDoubleValue(txtWeight, billInfo.InputWeight);
                if (billInfo.GoodsNumber != 1)
                {
                    SetDoubleValue(txtServiceAmt, billInfo.ServiceAmt);
                }

                SetDoubleValue(txtCount, billInfo.GoodsNumber);
                SetDoubleValue(txtServiceAmt, billInfo.ServiceAmt);
                SetDoubleValue(txtSupportAmt, billInfo.GoodsValue);

                this.txtContent.Text = billInfo.Goods;
                this.txtRemark.Text = billInfo.Remark;
                if (!string.IsNullOrEmpty(billInfo.SendTime))
                {
                    // The send time is parsed with Convert.ToDateTime; text that does not parse
                    // throws out of this method after the finally hides the progress.
                    this.detTakeDate.Text = UtilityHelper.FormatDate(Convert.ToDateTime(billInfo.SendTime));
                }
                this.atxtTakeUserCode.Text = billInfo.TakingEmpCode;
                this.atxtTakeUserName.Text = billInfo.TakingEmpName;
                // As with the sender customer, a stored employee code without a name triggers a
                // lookup of the name by code.
                if (!string.IsNullOrEmpty(billInfo.TakingEmpCode) && string.IsNullOrEmpty(billInfo.TakingEmpName))
                {
                    this.atxtTakeUserName.Text = UserDataService.FindUserByCode(billInfo.TakingEmpCode);
                }
            }

            finally
            {
                // The progress shown at the start is hidden on every path; there is no catch, so
                // load errors reach the caller.
                this.HideProgress();
            }
        }

        private void SetSendDistrict()
        {
            // The sender district is derived from the district of the logged-in user's station
            // org, and the fields filled depend on that district's LEVEL_FLAG.
            DataRowView drSendOrg = OrgDataService.FindOrgByCode(AuthManager.AuthUserInfo.StationId);
            if (drSendOrg != null)
            {
                DataRow drSendDistrict = DistrictService.FindDistrict(drSendOrg["DISTRICT_CODE"] as string);
                if (drSendDistrict != null)
                {
                    int level = Convert.ToInt32(drSendDistrict["LEVEL_FLAG"]);
                    string code = drSendDistrict["CITY_CODE"] as string;
                    string name = drSendDistrict["CN_NAME"] as string;
                    switch (level)
                    {
                        // A country-level district leaves all sender district fields as they are.
                        case (int)DistrictLevel.COUNTRY:
                            break;
                        case (int)DistrictLevel.PROVINCE:
                            this.atxtSendProv.Text = name;
                            this.SendProvinceCode = code;
                            break;
                        case (int)DistrictLevel.CITY:
                            DataRow drCity = DistrictService.FindCityName(code);
                            SetSendCity(drCity);
                            break;
                        case (int)DistrictLevel.DISTRICT:
                            DataRow drDistrict = DistrictService.FindDistrictName(code);
                            if (drDistrict != null)
                            {
                                // The district row's PROVINCE_CODE column is used as the key of
                                // its parent city for the city lookup.
                                DataRow drParentCity = DistrictService.FindCityName(drDistrict["PROVINCE_CODE"] as string);
                                SetSendCity(drParentCity);
                            }
                            // The county name and code come from the station's district row, so
                            // they are set even when the district lookup above finds nothing.
                            this.atxtSendCounty.Text = name;
                            this.atxtSendCounty.Tag = code;
                            break;
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
